/*
 * xUnit tests that each start a fresh Gallery fixture and check the main window through its title,
 * controls and dialogs. A finished load shows in the title as "Doc.complete: " plus the address,
 * and a failed one as a title starting "Error: ". Tests wait for these titles while messages are
 * pumped. Pages are either file URIs in the fixture's temp folder or come from a loopback
 * TcpListener that writes HTTP/1.0 answers by hand. Moving the lang folder and sharing the
 * settings file rely on the assembly-wide setting that disables parallel tests.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// What the main window does, each through Form1 as Program creates it.
public class MainWindowTests
{
    [Fact]
    public void Start_ShowsWindowWithToolbarsAndLanguages()
    {
        using (Gallery g = new Gallery())
        {
            Assert.Equal("Gallery Browser - beta version", g.Form.Text);
            Assert.True(g.Get<Panel>("panelTools1").Visible);
            Assert.True(g.Get<Panel>("panelTool2").Visible);
            Assert.True(g.Get<Control>("axWebBrowser1").Visible);
            ToolStripMenuItem languages = g.Get<ToolStripMenuItem>("languageInterfaceToolStripMenuItem");
            // The names are sorted before comparing, so only the set of languages is checked, not
            // their menu order.
            Assert.Equal(new[] { "Czech", "English" }, languages.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).OrderBy(t => t));
        }
    }

    [Fact]
    public void GoToAddress_LoadsTypedHttpAddressOnEnterAndLogsIt()
    {
        // Port 0 lets the OS choose a free port, which is read back from LocalEndpoint below.
        TcpListener server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        // The accept loop runs on a background thread, with one thread per connection. server.Stop
        // makes AcceptTcpClient throw SocketException, which ends the loop.
        new Thread(delegate ()
        {
            try
            {
                while (true)
                {
                    TcpClient client = server.AcceptTcpClient();
                    new Thread(delegate () { Serve(client); }) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }     // the server was stopped
        }) { IsBackground = true }.Start();
        try
        {
            using (Gallery g = new Gallery())
            {
                // typed as the form receives it: the box grows by one character, with a KeyUp for each;
                // only Enter loads the address
                string page = "http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port + "/page.html";
                ComboBox box = g.Get<ComboBox>("comBoxAdress");
                int items = box.Items.Count;
                // This imitates typing, with the prefixes h, ht, htt and so on, each followed by a
                // KeyUp of Keys.A. None of them may change the title or add to the list.
                for (int i = 1; i <= page.Length; i++)
                {
                    box.Text = page.Substring(0, i);
                    g.Call("comBoxAdress_KeyUp", box, new KeyEventArgs(Keys.A));
                    Gallery.Pump(20);
                }
                Assert.Equal("Gallery Browser - beta version", g.Form.Text);
                Assert.Equal(items, box.Items.Count);
                g.Call("comBoxAdress_KeyUp", box, new KeyEventArgs(Keys.Enter));
                g.WaitForTitle("Doc.complete: " + page, 5000);
                // Loading the same address again through Go checks that the address list gets no
                // duplicate entry.
                g.Go(page);
                g.WaitForTitle("Doc.complete: " + page);

                Assert.Equal(1, box.Items.Cast<object>().Count(i => i.Equals(page)));
                Assert.Equal(items + 1, box.Items.Count);
                // Both loads are logged, each address followed by CRLF.
                Assert.StartsWith(page + "\r\n" + page + "\r\n", g.Get<TextBox>("textBoxeUrl").Text);
            }
        }
        finally
        {
            server.Stop();
        }
    }

    // /page.html is a page, any other path a 404
    static void Serve(TcpClient client)
    {
        using (client)
        {
            try
            {
                StreamReader reader = new StreamReader(client.GetStream());
                // A request line reads like GET /page.html HTTP/1.1, so its second word is the
                // path.
                bool page = reader.ReadLine().Split(' ')[1] == "/page.html";
                // This skips the request headers up to the blank line that ends them.
                while (reader.ReadLine() != "") { }
                // Content-Length tells the client exactly how many body bytes to read before the
                // connection closes.
                byte[] answer = System.Text.Encoding.ASCII.GetBytes(page
                    ? "HTTP/1.0 200 OK\r\nContent-Length: 4\r\n\r\npage"
                    : "HTTP/1.0 404 Not Found\r\nContent-Length: 0\r\n\r\n");
                client.GetStream().Write(answer, 0, answer.Length);
            }
            catch (Exception) { }           // the browser aborted the load
        }
    }

    [Fact]
    public void About_ShowsNameAndVersionAtFormLocation()
    {
        using (Gallery g = new Gallery())
        {
            g.Form.Location = new Point(120, 80);
            // Answer closes the About dialog as soon as it opens and records its texts and
            // location.
            var seen = Gallery.Answer(DialogResult.OK, () => g.Click("aboutToolStripMenuItem_Click"));

            Assert.Equal(1, seen.Count);
            Assert.Contains("gallery_browser", seen[0]);
            Assert.Contains("1.0.0.0", seen[0]);
            // Point.ToString prints the location as {X=120,Y=80}, so this checks that the dialog
            // opened at the main window's location.
            Assert.EndsWith("@" + new Point(120, 80), seen[0]);
        }
    }

    [Fact]
    public void ErrorDialog_ShowsShortAndFullTextWhenLangFolderIsMissing()
    {
        string lang = Path.Combine(Gallery.StartupPath, "lang");
        // The folder is moved aside so starting Form1 fails. The finally block restores it even
        // when an assert fails.
        Directory.Move(lang, lang + "_away");
        try
        {
            // The fixture is disposed at once; the error dialog shown while it starts is the one
            // that Answer records.
            var seen = Gallery.Answer(DialogResult.OK, () => new Gallery().Dispose());

            Assert.Equal(1, seen.Count);
            Assert.Contains("GetDirectoryFileToList", seen[0]);
            Assert.Contains("System.IO.DirectoryNotFoundException", seen[0]);
        }
        finally
        {
            Directory.Move(lang + "_away", lang);
        }
    }

    // Enable increment (Dynamic) and Extens .html on the address ".../p"
    static string Numbered(Gallery g)
    {
        g.Get<CheckBox>("chBoxEnableIncrement").Checked = true;
        g.Get<CheckBox>("chBoxExtension").Checked = true;
        g.Get<ComboBox>("cBoxExtension").Text = ".html";
        // This creates p1.html, then cuts its name back to p, so the address box holds the folder
        // URI plus p.
        g.Get<ComboBox>("comBoxAdress").Text = g.Page("p1.html").Replace("p1.html", "p");
        g.Page("p2.html");
        g.Page("p3.html");
        return g.Get<ComboBox>("comBoxAdress").Text;
    }

    [Fact]
    public void NextAddress_AppendsCounterAndExtension()
    {
        using (Gallery g = new Gallery())
        {
            string p = Numbered(g);
            // Each press of Go loads the next numbered page, first p1.html and then p2.html.
            g.Click("btPicGO_Click");
            g.WaitForTitle("Doc.complete: " + p + "1.html");
            g.Click("btPicGO_Click");
            g.WaitForTitle("Doc.complete: " + p + "2.html");
        }
    }

    [Fact]
    public void SlideShow_LoadsNextAddressEachPeriodUntilUnchecked()
    {
        using (Gallery g = new Gallery())
        {
            string p = Numbered(g);
            // A low period lets two pages load within the 3000 ms waits.
            g.Get<NumericUpDown>("numericUpDownTime").Value = 1;
            CheckBox slideShow = g.Get<CheckBox>("chBoxSlideShow");
            slideShow.Checked = true;
            g.WaitForTitle("Doc.complete: " + p + "1.html", 3000);
            g.WaitForTitle("Doc.complete: " + p + "2.html", 3000);

            slideShow.Checked = false;
            // The condition never holds, so this just pumps messages for 2 s; a further tick would
            // show p3.html in the title.
            Gallery.WaitFor(() => false, 2000);
            Assert.Equal("Doc.complete: " + p + "2.html", g.Form.Text);
        }
    }

    [Fact]
    public void SlideShow_TimeTurnedDownToZeroStillLoadsTheNextAddress()
    {
        using (Gallery g = new Gallery())
        {
            string p = Numbered(g);
            NumericUpDown time = g.Get<NumericUpDown>("numericUpDownTime");
            g.Get<CheckBox>("chBoxSlideShow").Checked = true;
            time.Value = 1;
            // DownButton lowers the value by one step from 1. The tick is then fired by hand to
            // check that p1.html still loads.
            time.DownButton();
            g.Click("timer1_Tick");
            g.WaitForTitle("Doc.complete: " + p + "1.html");
            g.Get<CheckBox>("chBoxSlideShow").Checked = false;
        }
    }

    [Fact]
    public void BackAndForward_FollowTheHistory()
    {
        using (Gallery g = new Gallery())
        {
            string a = g.Page("a.html"), b = g.Page("b.html");
            PictureBox back = g.Get<PictureBox>("picBoxBack"), forward = g.Get<PictureBox>("picBoxForward");
            g.Go(a);
            g.WaitForTitle("Doc.complete: " + a);
            // After one page there is nothing to go back to. After two, only back is enabled, and
            // after going back, only forward.
            Assert.False(back.Enabled);
            g.Go(b);
            g.WaitForTitle("Doc.complete: " + b);
            Assert.True(back.Enabled);
            Assert.False(forward.Enabled);

            g.Click("picBoxBack_Click");
            g.WaitForTitle("Doc.complete: " + a);
            Assert.False(back.Enabled);
            Assert.True(forward.Enabled);

            g.Click("picBoxForward_Click");
            g.WaitForTitle("Doc.complete: " + b);
            Assert.False(forward.Enabled);
        }
    }

    [Fact]
    public void ReloadLoadsTheSameAddressAgain_StopHaltsALoad()
    {
        using (Gallery g = new Gallery())
        {
            string p = Numbered(g);
            g.Click("btPicGO_Click");
            g.WaitForTitle("Doc.complete: " + p + "1.html");
            // The title is cleared so the wait below can only pass on a new DocumentComplete from
            // the reload.
            g.Form.Text = "";
            g.Click("picBoxReload_Click");
            g.WaitForTitle("Doc.complete: " + p + "1.html");
            // The counter stays at 2, where the single Go press left it, so reload loads p1.html
            // again without advancing.
            Assert.Equal(2, g.Get<NumericUpDown>("numericUpDwDynamic").Value);

            System.Net.Sockets.TcpListener server = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            server.Start();
            try
            {
                // With both boxes unchecked, Go loads the typed address as it stands, with no
                // counter or extension.
                g.Get<CheckBox>("chBoxEnableIncrement").Checked = false;
                g.Get<CheckBox>("chBoxExtension").Checked = false;
                g.Go("http://127.0.0.1:" + ((System.Net.IPEndPoint)server.LocalEndpoint).Port + "/slow.html");
                // This waits until the browser's connection is queued, so Stop hits a load that is
                // still in progress.
                Gallery.WaitFor(() => server.Pending());
                g.Click("picBoxStop_Click");
                // The connection is answered anyway. The write may throw IOException because the
                // request was aborted, and any late answer must not complete the load.
                using (System.Net.Sockets.TcpClient client = server.AcceptTcpClient())
                {
                    byte[] answer = System.Text.Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: 2\r\n\r\nok");
                    try { client.GetStream().Write(answer, 0, answer.Length); } catch (IOException) { }
                    Gallery.WaitFor(() => false, 1000);
                }
                // Stop raises the stub's load number, so Report drops the late result and no
                // DocumentComplete title appears.
                Assert.DoesNotContain("complete", g.Form.Text);
            }
            finally
            {
                server.Stop();
            }
        }
    }

    [Fact]
    public void NavigationError_ShowsStatusInTitle()
    {
        using (Gallery g = new Gallery())
        {
            // A file URI to a page that doesn't exist makes the load fail.
            g.Go(new Uri(Path.Combine(g.Pages, "missing.html")).AbsoluteUri);
            Gallery.WaitFor(() => g.Form.Text.StartsWith("Error: "));
            Assert.StartsWith("Error: ", g.Form.Text);
        }
    }

    [Fact]
    public void View_TogglesToolbarsAndFullScreen()
    {
        using (Gallery g = new Gallery())
        {
            Panel address = g.Get<Panel>("panelTools1"), settings = g.Get<Panel>("panelTool2");
            Control browser = g.Get<Control>("axWebBrowser1");
            int top = browser.Top;

            g.Click("toolbarAdressToolStripMenuItem_Click");
            Assert.False(address.Visible);
            // Hiding the address bar moves the browser up into the freed space.
            Assert.True(browser.Top < top);
            g.Click("toolbarSettingsToolStripMenuItem_Click");
            Assert.False(settings.Visible);
            g.Click("toolbarAdressToolStripMenuItem_Click");
            g.Click("toolbarSettingsToolStripMenuItem_Click");
            Assert.True(address.Visible && settings.Visible);
            // With both bars shown, the browser sits directly below the menu and the two panels.
            Assert.Equal(address.Height + settings.Height + g.Get<MenuStrip>("menuStrip1").Height, browser.Top);

            top = browser.Top;
            g.Click("fullScreenToolStripMenuItem_Click");
            Assert.False(address.Visible || settings.Visible);
            Assert.Equal(Point.Empty, browser.Location);
            Assert.Equal(FormBorderStyle.None, g.Form.FormBorderStyle);
            Assert.True(g.Get<ToolStripMenuItem>("fullScreenToolStripMenuItem").Checked);

            // F11 in the browser leaves full screen, restoring the bars, the browser's earlier top
            // and the sizable border.
            g.Call("axWebBrowser1_PreviewKeyDown", browser, new PreviewKeyDownEventArgs(Keys.F11));
            Assert.True(address.Visible && settings.Visible);
            Assert.Equal(top, browser.Top);
            Assert.Equal(FormBorderStyle.Sizable, g.Form.FormBorderStyle);
        }
    }

    [Fact]
    public void ContactAndProductWeb_ShowTheErrorWhereNoBrowserOpens()
    {
        using (Gallery g = new Gallery())
        {
            // Each item shows an error dialog: the contact item's names its handler, and the web
            // item's reads "Network Error: ".
            var contact = Gallery.Answer(DialogResult.OK, () => g.Click("contaktToolStripMenuItem_Click"));
            var web = Gallery.Answer(DialogResult.OK, () => g.Click("homeSiteToolStripMenuItem_Click"));

            Assert.Contains("contaktToolStripMenuItem_Click", Assert.Single(contact));
            Assert.Contains("Network Error: ", Assert.Single(web));
        }
    }

    [Fact]
    public void Add_PutsLogTextIntoAddressBox()
    {
        using (Gallery g = new Gallery())
        {
            // The surrounding spaces and the trailing CRLF must be trimmed when the text is copied
            // into the address box.
            g.Get<TextBox>("textBoxeUrl").Text = " http://example.test/gallery/ \r\n";
            g.Click("btnAddAdress_Click");
            Assert.Equal("http://example.test/gallery/", g.Get<ComboBox>("comBoxAdress").Text);
        }
    }

    [Fact]
    public void Exit_ClosesTheWindow()
    {
        using (Gallery g = new Gallery())
        {
            // This is unchecked first, so Exit runs without the automatic version check enabled.
            g.Get<ToolStripMenuItem>("autoCheckNewVersionToolStripMenuItem").Checked = false;
            g.Click("exitToolStripMenuItem_Click");
            // Closing only hides the form here; the fixture disposes it afterward.
            Assert.False(g.Form.Visible);
        }
    }
}
