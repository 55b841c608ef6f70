/*
 * Runs a local update server as a python process on loopback HTTP and FTP ports, and points the
 * default web proxy at its HTTP port, so the version check made when the form closes reaches it.
 * One UpdateSite is shared by the test class. Each test writes the version page, closes the form
 * while Gallery.Answer answers the dialogs, and checks the messages, the downloaded setup and
 * whether it ran. Dispose restores the proxy and deletes the setup files after each test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

// The stand-in update site (stubs/update-server) on loopback, with a site folder of its own
public class UpdateSite : IDisposable
{
    /// <summary>
    /// A GUID makes the site folder unique to each fixture, so runs do not share site files.
    /// </summary>
    public readonly string Folder = Path.Combine(Path.GetTempPath(), "gallery_site_" + Guid.NewGuid().ToString("N"));
    public readonly int HttpPort = FreePort(), FtpPort = FreePort();
    Process _server;

    public UpdateSite()
    {
        // Walks four levels up from the startup folder to reach the stubs folder holding the
        // server script.
        string serve = Path.GetFullPath(Path.Combine(Gallery.StartupPath, "..", "..", "..", "..", "stubs", "update-server", "serve.py"));
        // The script takes the HTTP port, FTP port and site folder as arguments; stdout is
        // redirected so its first line can be read.
        _server = Process.Start(new ProcessStartInfo("/usr/bin/python3", serve + " " + HttpPort + " " + FtpPort + " " + Folder)
        {
            UseShellExecute = false,
            RedirectStandardOutput = true
        });
        // Blocks until the server prints a line starting with serving, so no test closes a form
        // before the server has reported.
        Assert.StartsWith("serving", _server.StandardOutput.ReadLine());
    }

    public void Page(string html)
    {
        // Overwrites the page the version check reads, in the download subfolder of the site
        // folder.
        File.WriteAllText(Path.Combine(Folder, "download", "gallery_browser.html"), html);
    }

    static int FreePort()
    {
        // Port 0 lets the system choose a free loopback port, read from the local endpoint before
        // the listener stops.
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    public void Dispose()
    {
        // WaitForExit after Kill makes sure the process has ended before its folder is deleted.
        _server.Kill();
        _server.WaitForExit();
        Directory.Delete(Folder, true);
    }
}

// The version check on closing (Form1_FormClosing -> isNewVersionOnWeb -> AutoUpdateFC)
public class UpdateTests : IClassFixture<UpdateSite>, IDisposable
{
    static readonly string Setup = Path.Combine(Gallery.StartupPath, "setup_gallery_browser.exe");
    static readonly string SetupRan = Path.Combine(Gallery.StartupPath, "setup_ran.txt");
    UpdateSite _site;
    /// <summary>
    /// Saved because DefaultWebProxy is process-wide; Dispose puts it back.
    /// </summary>
    IWebProxy _proxy = WebRequest.DefaultWebProxy;

    public UpdateTests(UpdateSite site)
    {
        _site = site;
        // xUnit builds a new instance for each test, so the proxy is set for every test and routes
        // web requests to the local HTTP port.
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + site.HttpPort);
    }

    Gallery Start()
    {
        Gallery g = new Gallery();
        // Sets these form members so the FTP download goes to the local server with an anonymous
        // login.
        g.Set("ftpServerIP", "127.0.0.1:" + _site.FtpPort);
        g.Set("ftpUserID", "anonymous");
        g.Set("ftpPassword", "");
        return g;
    }

    [Fact]
    public void NewerVersion_YesDownloadsTheSetupAndStartsIt()
    {
        _site.Page("<!--version ex: 1.0.2.0-->1.0.1.0<br/>");
        using (Gallery g = Start())
        {
            var seen = Gallery.Answer(DialogResult.Yes, () => g.Form.Close());

            Assert.Contains("This Version available:|1010", Assert.Single(seen).Replace("\n", "|"));
            Assert.Equal(File.ReadAllBytes(Path.Combine(_site.Folder, "download", "gallery_browser", "setup_gallery_browser.exe")), File.ReadAllBytes(Setup));
            // The setup runs on its own, so the test waits until the file it writes appears.
            Gallery.WaitFor(() => File.Exists(SetupRan));
            Assert.True(File.Exists(SetupRan));
        }
    }

    [Fact]
    public void SameVersion_SaysLatest()
    {
        _site.Page("Gallery Browser <!--version ex: 1.0.2.0--> 1.0.0.0 <br />");
        using (Gallery g = Start())
        {
            var seen = Gallery.Answer(DialogResult.OK, () => g.Form.Close());
            Assert.Contains("You have latest version", Assert.Single(seen));
            Assert.False(File.Exists(Setup));
        }
    }

    [Fact]
    public void PageWithoutVersion_OffersTheDownloadSite()
    {
        _site.Page("<html>no version here</html>");
        using (Gallery g = Start())
        {
            var seen = Gallery.Answer(DialogResult.No, () => g.Form.Close());
            Assert.Contains("No data available about new version from server.", Assert.Single(seen));
        }
        // Yes where no desktop browser opens the site: the error is shown and the window closes
        using (Gallery g = Start())
        {
            var seen = Gallery.Answer(DialogResult.Yes, () => g.Form.Close());
            // Answering Yes to the offer leads to a second message starting with Network Error,
            // and the form still closes.
            Assert.Equal(2, seen.Count);
            Assert.Contains("Network Error: ", seen[1]);
            Assert.False(g.Form.Visible);
        }
    }

    [Fact]
    public void AutoCheckOff_AsksNothingOnClosing()
    {
        // A listener that never accepts acts as the proxy; Pending stays false only if no request
        // was sent to it.
        TcpListener proxy = new TcpListener(IPAddress.Loopback, 0);
        proxy.Start();
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)proxy.LocalEndpoint).Port);
        try
        {
            using (Gallery g = Start())
            {
                g.Click("autoCheckNewVersionToolStripMenuItem_Click");
                var seen = Gallery.Answer(DialogResult.OK, () => g.Form.Close());
                Assert.Empty(seen);
                Assert.False(proxy.Pending());
            }
        }
        finally
        {
            proxy.Stop();
        }
    }

    public void Dispose()
    {
        // Runs after each test; File.Delete does nothing where the file does not exist.
        WebRequest.DefaultWebProxy = _proxy;
        File.Delete(Setup);
        File.Delete(SetupRan);
    }
}
