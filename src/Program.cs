/*
 * Picks a browser and either starts it or hands it a URL. App settings are loaded first, then a
 * rules file is read from a folder chosen by whether those settings exist. With no arguments, the
 * configured default browser is started; otherwise the rules pick a browser for the first
 * argument, falling back to the configured default and then the engine's default.
 */
using System;
using System.Windows.Forms;
using LanmeVo.BrowserSwitcher.DataEngine;
using LanmeVo.RalriZaUtils;

namespace LanmeVo.BrowserSwitcher
{
    internal static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            var dataEngine = new DataEngine.DataEngine();

            var appsettings = new AppSettings();

            var settings = new RalriZaGlobalFilesSettings();
            settings.SubDirectory = Application.ProductName;
            settings.PathType = RalriZaFilesSettingsPathType.LocalAppDataAllUsers;
            // When the app settings report they don't exist, rules are read from the application
            // start path instead of the all-users local app data folder.
            if (!appsettings.IsExists())
            {
                settings.PathType = RalriZaFilesSettingsPathType.ApplicationStartPath;
            }
            appsettings.Load();
            dataEngine.LoadFromFile(settings.Path + "Rules.xml");

            Browser browser;
            if (args.Length < 1)
            {
                browser = dataEngine.GetBrowserByIdent(appsettings.DefaultBrowserIdent);
                if (browser == null)
                {
                    browser = dataEngine.DefaultBrowser;
                }
                browser.Start();
            }
            else
            {
                // Only the first argument is used; any others are ignored.
                browser = dataEngine.FindBrowser(args[0]);
                if (browser == null)
                {
                    browser = dataEngine.GetBrowserByIdent(appsettings.DefaultBrowserIdent);
                }
                if (browser == null)
                {
                    browser = dataEngine.DefaultBrowser;
                }
                // If the chosen browser has the ident LanmeVoBrowserSwitcher, the URL is not
                // opened at all.
                if (browser.Ident != "LanmeVoBrowserSwitcher")
                {
                    browser.OpenURL(args[0]);
                }
            }
        }
    }
}
