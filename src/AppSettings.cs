/*
 * Reads the default browser's identifier from an XML file in a program-named folder under the
 * shared application data directory. DefaultBrowserIdent stays null until Load runs.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using LanmeVo.RalriZaUtils;

namespace LanmeVo.BrowserSwitcher
{
    public class AppSettings
    {
        private readonly string fileName = new RalriZaGlobalFilesSettings
        {
            SubDirectory = Application.ProductName,
            PathType = RalriZaFilesSettingsPathType.LocalAppDataAllUsers
        }.Path + "AppSettings.xml";

        public string DefaultBrowserIdent { get; private set; }

        public bool IsExists() => File.Exists(fileName);

        /// <summary>
        /// A missing file or missing element both give null.
        /// </summary>
        public void Load() => DefaultBrowserIdent =
            IsExists() ? (string)XDocument.Load(fileName).Root.Element("DefaultBrowserIdent") : null;
    }
}
