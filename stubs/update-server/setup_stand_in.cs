// Stand-in for the program's setup (setup_gallery_browser.exe) that the auto update downloads
// and starts: it installs nothing, it records in setup_ran.txt beside itself that it ran and
// with which arguments.
using System;
using System.IO;

class SetupStandIn
{
    static void Main(string[] args)
    {
        File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "setup_ran.txt"),
            "setup ran, arguments: " + string.Join(" ", args) + Environment.NewLine);
    }
}
