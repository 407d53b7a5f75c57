// Stand-in for Launcher.exe, the separate program that the editor's New Window (and Ctrl+N)
// starts. It starts the editor's own executable from the folder it sits in, so a second editor
// window opens, and exits.
using System.Diagnostics;
using System.IO;

class Launcher
{
    static void Main()
    {
        Process.Start(Path.Combine(Path.GetDirectoryName(typeof(Launcher).Assembly.Location), "ecraninternet.exe"));
    }
}
