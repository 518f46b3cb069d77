using Evritra.Vantage.Installer;

namespace SpectrumCommon
{
    public static class AddinUpgradeHandler
    {
        public static void Handle()
        {
            // Removes the modes an earlier version saved for the current user, so the upgraded
            // add-in starts from its defaults.
            Uninstaller.PerformUninstall();
        }
    }
}
