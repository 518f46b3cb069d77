/*
 * Uninstall cleanup that deletes the per-user mode config file under roaming application data,
 * turning any exception into a false result instead of throwing.
 */
using System;
using System.IO;

namespace Evritra.Vantage.Installer
{
    static class Uninstaller
    {
        private const string strRelPath = @"Evritra\Vantage\AddinData\ThinkSpectrumAddin\";//per-user
        private const string strConfigFile = @"ModeConfig.ini";

        static bool ClearConfigFiles()
        {
            bool bresult = true;
            try
            {
                // The relative path already ends with a backslash, giving for example
                // AppData\Roaming\Evritra\Vantage\AddinData\ThinkSpectrumAddin\ModeConfig.ini.
                string configFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                    @"\" + strRelPath + strConfigFile;

                // An absent file does not throw, so it still yields true, but a missing directory
                // throws and yields false.
                File.Delete(configFilePath);

            }
            catch (Exception)
            {
                bresult = false;
            }
            return bresult;
        }

        public static bool PerformUninstall()
        {
            bool bresult = true;
            try
            {
                bresult = ClearConfigFiles();
            }
            catch (Exception)
            {
                bresult = false;
            }

            return bresult;
        }
    }
}
