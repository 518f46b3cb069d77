// Stand-in for the add-in contract that ships with the Vantage host, which can't be had here.
namespace Evritra.Vantage.Addin
{
    public interface IAddinInstallation
    {
        void Install(string previousVersion);
        void Uninstall();
    }
}
