/*
 * Exported through MEF as the add-in's installation hook. Install runs the upgrade handler and
 * uninstall deletes per-user configuration, and neither lets an exception reach the host.
 */
using SpectrumCommon;

namespace Evritra.Vantage.Installer
{
    [System.ComponentModel.Composition.Export(typeof(Evritra.Vantage.Addin.IAddinInstallation))]
    public class AddinInstaller : Evritra.Vantage.Addin.IAddinInstallation
    {
        public void Install(string previousVersion)
        {
            // Any upgrade failure is swallowed, so installation proceeds regardless.
            try
            {
                AddinUpgradeHandler.Handle();
            }
            catch (System.Exception) { }
        }

        public void Uninstall()
        {
            try
            {
                Uninstaller.PerformUninstall();
            }
            catch (System.Exception) { }
        }
    }
}
