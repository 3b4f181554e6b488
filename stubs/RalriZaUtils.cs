// Stands in for the RalriZaUtils library: where the program keeps its files.
using System;
using System.Windows.Forms;

namespace LanmeVo.RalriZaUtils
{
    public enum RalriZaFilesSettingsPathType
    {
        LocalAppDataAllUsers,
        ApplicationStartPath
    }

    public class RalriZaGlobalFilesSettings
    {
        public string SubDirectory { get; set; }

        public RalriZaFilesSettingsPathType PathType { get; set; }

        public string Path => (PathType == RalriZaFilesSettingsPathType.ApplicationStartPath ? Application.StartupPath
            : Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "/" + SubDirectory) + "/";
    }
}
