/*
 * Tests the installer through MEF. Each test points the roaming config root at a fresh temporary
 * folder holding an empty mode file, then checks that uninstalling deletes it, and that installing
 * over an earlier version deletes it too.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using Evritra.Vantage.Addin;
using Evritra.Vantage.Installer;
using Xunit;

public class AddinInstallerTests
{
    /// <summary>
    /// MEF's GetExportedValue throws unless exactly one export matches.
    /// </summary>
    readonly IAddinInstallation installer = new CompositionContainer(
        new AssemblyCatalog(typeof(AddinInstaller).Assembly)).GetExportedValue<IAddinInstallation>();
    readonly string configFile;

    public AddinInstallerTests()
    {
        // On Linux XDG_CONFIG_HOME is the roaming ApplicationData; the backslashes stay in the name.
        string dir = Directory.CreateTempSubdirectory().FullName;
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
        configFile = dir + @"\Evritra\Vantage\AddinData\ThinkSpectrumAddin\ModeConfig.ini";
        File.WriteAllText(configFile, "");
    }

    [Fact]
    public void UninstallRemovesConfigAndNeverThrows()
    {
        installer.Uninstall();
        Assert.False(File.Exists(configFile));
        // Repeated uninstalls, even with a directory at the file's path, must not throw.
        installer.Uninstall();
        Directory.CreateDirectory(configFile);
        installer.Uninstall();
    }

    [Fact]
    public void InstallRemovesConfigOfEarlierVersion()
    {
        installer.Install("1.0");
        Assert.False(File.Exists(configFile));
    }
}
