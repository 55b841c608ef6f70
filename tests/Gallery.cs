/*
 * A test fixture that runs the main window and drives it through reflection and a message pump,
 * then puts back the files the run changed. Field initializers snapshot set\settings.dat and the
 * download folder before the constructor calls Start, so Dispose can restore or delete what
 * changed. Tests read and poke fields with Get and Set, invoke handlers with Call or Click, and
 * wait on the window title with WaitFor, which pumps messages so the browser's BeginInvoke
 * callbacks can run. Answer closes modal dialogs from a timer while a blocking action runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using sablona;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Form1 as Program.Main creates it, shown, its private members reached by reflection.
// Disposing it gives back set\ and download\ beside the program as they were found.
class Gallery : IDisposable
{
    /// <summary>
    /// These flags reach private, public and static members alike, which covers Form1's fields, its
    /// handlers and its static settings list.
    /// </summary>
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
    public static readonly string StartupPath = Application.StartupPath;
    static readonly string Settings = Path.Combine(StartupPath, "set", "settings.dat");
    static readonly string Download = Path.Combine(StartupPath, "download");

    public Form1 Form;
    /// <summary>
    /// Each fixture gets its own temp folder, so pages from different tests never collide.
    /// </summary>
    public string Pages = Path.Combine(Path.GetTempPath(), "gallery_pages_" + Guid.NewGuid().ToString("N"));
    byte[] _settings = File.Exists(Settings) ? File.ReadAllBytes(Settings) : null;
    bool _setExisted = Directory.Exists(Path.GetDirectoryName(Settings));
    bool _downloadExisted = Directory.Exists(Download);
    string[] _downloaded = Directory.Exists(Download) ? Directory.GetFiles(Download) : new string[0];

    public Gallery()
    {
        Directory.CreateDirectory(Pages);
        Start();
    }

    // as a new start of the program: Form1 keeps the settings it read in a static list
    public void Start()
    {
        if (Form != null)
            Form.Dispose();
        // The list is static, so without this reset the settings read by the previous Form1 would
        // carry over into the new one.
        typeof(Form1).GetField("_listSettings", Any).SetValue(null, new List<string>());
        Form = new Form1();
        Form.Show();
        Pump(50);
    }

    public T Get<T>(string name)
    {
        return (T)typeof(Form1).GetField(name, Any).GetValue(Form);
    }

    public void Set(string name, object value)
    {
        typeof(Form1).GetField(name, Any).SetValue(Form, value);
    }

    public object Call(string name, params object[] args)
    {
        // This unwraps the reflection wrapper, so a test fails with the handler's own exception.
        try { return typeof(Form1).GetMethod(name, Any).Invoke(Form, args); }
        catch (TargetInvocationException e) { throw e.InnerException; }
    }

    // a handler of the designer's wiring, as a click calls it
    public void Click(string handler)
    {
        Call(handler, Form, EventArgs.Empty);
    }

    public string Page(string name, string text = null)
    {
        string path = Path.Combine(Pages, name);
        File.WriteAllText(path, text ?? "<html><body>" + name + "</body></html>");
        // The page is returned as a file URI, which WebRequest.Create in the browser stub can
        // load.
        return new Uri(path).AbsoluteUri;
    }

    // types an address into the address box and presses Go
    public void Go(string address)
    {
        Get<ComboBox>("comBoxAdress").Text = address;
        Click("btPicGO_Click");
    }

    public void WaitForTitle(string title, int ms = 10000)
    {
        WaitFor(() => Form.Text == title, ms);
        Assert.Equal(title, Form.Text);
    }

    public static void WaitFor(Func<bool> done, int ms = 10000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        // done is checked before each pump, so a condition that already holds returns at once. A
        // timeout just returns, and the caller asserts.
        while (!done() && DateTime.Now < end)
            Pump(10);
    }

    public static void Pump(int ms)
    {
        // DoEvents runs on both sides of the sleep so queued messages are handled before and after
        // the wait.
        Application.DoEvents();
        Thread.Sleep(ms);
        Application.DoEvents();
    }

    // runs the action, answering each dialog that it opens; returns each dialog's texts
    public static List<string> Answer(DialogResult answer, Action action)
    {
        List<string> seen = new List<string>();
        // Forms already open are recorded first, so only dialogs opened by the action get
        // answered, and known.Add makes each one answered once.
        HashSet<Form> known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
        using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
        {
            timer.Interval = 100;
            // A WinForms timer keeps ticking inside the modal dialog's own message loop, so it
            // fires while action() is still blocked in ShowDialog.
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && known.Add(f)).ToList())
                {
                    seen.Add(Texts(f) + " @" + f.Location);
                    // Setting DialogResult on a modal form closes it and hands that result back to
                    // ShowDialog.
                    f.DialogResult = answer;
                }
            };
            timer.Start();
            action();
        }
        return seen;
    }

    static string Texts(Control c)
    {
        // A control whose type has a private msgbox_text field adds that field's value; any other
        // control adds nothing.
        FieldInfo message = c.GetType().GetField("msgbox_text", Any);
        string s = c.Text + (message != null ? "|" + message.GetValue(c) : "");
        // This recurses into child controls, so every label and text box of a dialog is joined
        // into the result with |.
        foreach (Control child in c.Controls)
            s += "|" + Texts(child);
        return s;
    }

    public void Dispose()
    {
        Form.Dispose();
        Directory.Delete(Pages, true);
        // There are three cases: settings that existed are written back, a set folder the run
        // created is removed whole, and otherwise a settings file the run created is deleted.
        if (_settings != null)
            File.WriteAllBytes(Settings, _settings);
        else if (!_setExisted && Directory.Exists(Path.GetDirectoryName(Settings)))
            Directory.Delete(Path.GetDirectoryName(Settings), true);
        else if (File.Exists(Settings))
            File.Delete(Settings);
        // The download folder is removed if the run created it; otherwise only files not present
        // at the start are deleted.
        if (!_downloadExisted && Directory.Exists(Download))
            Directory.Delete(Download, true);
        else if (Directory.Exists(Download))
            foreach (string f in Directory.GetFiles(Download).Except(_downloaded))
                File.Delete(f);
    }
}
