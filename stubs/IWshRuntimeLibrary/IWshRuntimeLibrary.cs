// Stand-in for the Windows Script Host object model (COM, wshom.ocx), which Mono cannot load.
// Only what xtfw calls: WshShell.CreateShortcut and IWshShortcut's properties and Save().
// Save() writes the shortcut file as a plain desktop entry naming its target.
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string WorkingDirectory { get; set; }
        int WindowStyle { get; set; }
        string IconLocation { get; set; }
        void Save();
    }

    public class WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }

        private class WshShortcut : IWshShortcut
        {
            private readonly string path;
            public WshShortcut(string path) { this.path = path; }
            public string TargetPath { get; set; }
            public string WorkingDirectory { get; set; }
            public int WindowStyle { get; set; }
            public string IconLocation { get; set; }

            public void Save()
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("[Desktop Entry]");
                sb.AppendLine("Type=Application");
                sb.AppendLine("Name=" + Path.GetFileNameWithoutExtension(path));
                sb.AppendLine("Exec=mono \"" + TargetPath + "\"");
                sb.AppendLine("Path=" + WorkingDirectory);
                sb.AppendLine("Icon=" + IconLocation);
                File.WriteAllText(path, sb.ToString());
            }
        }
    }
}
