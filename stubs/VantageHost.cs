// Stand-in for the Vantage host: finds the add-in installers in its folder through MEF and
// runs the action given (install VERSION, or uninstall) on each.
#:project ../src/Installer.csproj
using System.ComponentModel.Composition.Hosting;
using Evritra.Vantage.Addin;

var container = new CompositionContainer(new DirectoryCatalog(AppContext.BaseDirectory));
foreach (var addin in container.GetExportedValues<IAddinInstallation>())
{
    if (args[0] == "install") addin.Install(args[1]);
    else addin.Uninstall();
    Console.WriteLine(args[0] + " " + addin.GetType().FullName);
}
