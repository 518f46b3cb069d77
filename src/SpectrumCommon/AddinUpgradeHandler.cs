using System;
using System.IO;

namespace SpectrumCommon
{
    public static class AddinUpgradeHandler
    {
        private const string strRelPath = @"Evritra\Vantage\AddinData\ThinkSpectrumAddin\";//per-user
        private const string strConfigFile = @"ModeConfig.ini";

        public static void Handle()
        {
            // Removes the modes an earlier version saved for the current user, so the upgraded
            // add-in starts from its defaults.
            File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                @"\" + strRelPath + strConfigFile);
        }
    }
}
