/*
 * Drives a browser window that walks through numbered pages. NextPage appends a counter and an
 * optional extension to the typed address, then navigates the embedded WebBrowser control. The
 * counter comes from a base number, a per-click dynamic value or an accumulating static step. The
 * GO icon, the Enter key, the Space key, Reload and the slide-show timer all feed that same path.
 * Browser events update the title, the back and forward icons and a URL log, and with autosave on
 * they save each finished document under a timestamped name. Menu captions come from .po files
 * under lang; the chosen language and the update-check flag persist in set\settings.dat, and on
 * close an enabled check compares versions and can download a setup program over FTP.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;// regularni vyrazy,  pole shody

using System.Runtime.InteropServices;
using System.Net;//WebRequest

namespace sablona
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the chosen language file name including its .po extension, for example czech.po;
        /// it is written to settings.dat after the [lang] key line.
        /// </summary>
        String _sNazevSouboruJazykaInterface = "";
        /// <summary>
        /// Static lists shared by every instance: the .po names found under lang, the lines of the
        /// last loaded language file, and the key and value lines of settings.dat.
        /// </summary>
        static List<string> _listOfLangFile = new List<string>();
        static List<string> _listLangSettContent = new List<string>();
        static List<string> _listSettings = new List<string>();

        /// <summary>
        /// Command ids reported by the WebBrowser CommandStateChange event; 1 means the forward
        /// command changed availability, 2 the back command.
        /// </summary>
        private const int CSC_NAVIGATEFORWARD = 1;
        private const int CSC_NAVIGATEBACK = 2;

        /// <summary>
        /// Distinct URLs reached so far, in first-visit order; currentUrlIndex points into it and
        /// stays -1 until the first NavigateComplete2.
        /// </summary>
        ArrayList urlsVisited = new ArrayList();        // Visited URLs
        int currentUrlIndex = -1;

        /// <summary>
        /// Folder for autosaved pages; it defaults to download beside the executable and can be
        /// replaced through the Down folder button.
        /// </summary>
        String _sDownloadPath = Application.StartupPath + "\\download";
        String _sPuvodniTextRiche = "";
        String _sUpravenyTextRiche = "";
        bool _bZmacknutoCTRL = false;
        bool _bZmacknutSHIFT = false;

        static int nn = 0;

        static List<KeyValuePair<int, String>> _list = new List<KeyValuePair<int, String>>();//pro funkci s foreach
        KeyValuePair<int, String> _rep = new KeyValuePair<int, string>();
        /// <summary>
        /// FTP host and credentials come from the application configuration's appSettings; a
        /// missing key leaves the field null, and Download builds its request from these values.
        /// </summary>
        String ftpServerIP = System.Configuration.ConfigurationManager.AppSettings["ftpServerIP"];
        String ftpUserID = System.Configuration.ConfigurationManager.AppSettings["ftpUserID"];
        String ftpPassword = System.Configuration.ConfigurationManager.AppSettings["ftpPassword"];

        /// <summary>
        /// Never assigned, so it stays null and serves as the by-ref placeholder for the optional
        /// arguments of Navigate.
        /// </summary>
        object empty; //pro axWebBrowser1.Navigate();

        /// <summary>
        /// _bExtension is written by both the extension and the base check boxes, so it reflects
        /// whichever of them changed last.
        /// </summary>
        bool _bExtension = false, _bFullScreen = false;
        int _nDistancSpliterOld = 0;
       
        /// <summary>
        /// Running offset for static increments: NextPage adds the static step to it, and
        /// numUpDwStatic_ValueChanged resets it to 0.
        /// </summary>
        int _nIncremStat = 0;

        /// <summary>
        /// Browser location, form size and form location are saved before full screen so that
        /// FullScreenFC can restore them.
        /// </summary>
        Point _axBrowser = new Point(0, 0);
        Size _ThisFormSize = new Size(0, 0);
        Point _ThisFormLocation = new Point(0, 0);

        /// <summary>
        /// InitializeComponent must run first, because Form1_Load later adds language items to the
        /// menu it builds.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void browserKeyDownHandler(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Sets the Ctrl flag on key down; Shift is only ever cleared in MujKeyUpHandler and is
        /// never set here.
        /// </summary>
        private void MujKeyDownHandler(object sender, KeyEventArgs e)
        {                       
                if (e.KeyCode == Keys.ControlKey)
                        {
                            _bZmacknutoCTRL = true;
                        }
                    
        }

        private void MujKeyUpHandler(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey)
            {
                _bZmacknutoCTRL = false;
            }
            if (e.KeyCode == Keys.ShiftKey)
            {
                _bZmacknutSHIFT = false;
            }
        }

        private void richTextBox2_KeyPress(object sender, KeyPressEventArgs e)//key press se dije primo
        {
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
        
           // Passes the main window's location to the about dialog; ShowDialog blocks until that
           // dialog closes.
           FormAbout f = new FormAbout(this.Location);
            f.ShowDialog();
        }

        private void contaktToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Version v = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                String n = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                String ss = n + " " + v.ToString() + " ";
               
               // Starting a process with an http address opens it with the default browser; any
               // failure goes to the error dialog.
               System.Diagnostics.Process.Start("http://software-author.example/kontakt.php?s=" + ss);//Statistic_Kontakt
                
            }
            catch (Exception mm)
            {
                ExceptionFC("contaktToolStripMenuItem_Click \n ", mm);
            }
        }
        /// <summary>
        /// Shows a two-part error dialog. The short line holds the assembly name, the version, the
        /// caller text and the exception message; the full exception text follows for detail.
        /// </summary>
        private static void ExceptionFC(string sHlavicka, Exception ex)
        {
            System.Version v = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            String aN = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            sHlavicka = aN + " " + v.ToString() + " " + sHlavicka + "-";

            string sEx = ex.ToString();
            String sInFile = "";
            // Exception.ToString has the form "Type: message", then a newline and the stack trace,
            // so the text between the first colon and the first newline is the message.
            int first_n = sEx.IndexOf('\n');
            int first_dot = sEx.IndexOf(':');
            string sKratce = "";
            string sCelyText = ex.ToString();
            // Stack trace text is searched for a fixed project root folder in two letter cases;
            // the part after its last occurrence becomes the "In File" suffix.
            string folder = @"G:\docum_nty";//nalezen root slozku projektu
            string folderB = @"g:\docum_nty";//nalezen root slozku projektu
            int nStart = sEx.LastIndexOf(folder);
            if (nStart == -1) nStart = sEx.LastIndexOf(folderB);
            if (nStart != -1)
                if (nStart + folder.Length < sEx.Length)
                    sInFile = "\n In File: " + sEx.Substring(nStart + (folder.Length), sEx.Length - (nStart + (folder.Length)));
            // Worked case: in "System.IO.IOException: Disk full\r\n at ..." the colon is at 21 and
            // the newline at 33. sKratce is then the header plus " Disk full\r" plus any suffix.
            // When there is no colon, or it comes after the newline, the whole text is used.
            if (first_n != -1 && first_dot != -1 && first_dot + 1 < sEx.Length && first_n > first_dot)
            {
                sKratce = sHlavicka + sEx.Substring(first_dot + 1, first_n - (first_dot + 1)) + sInFile;
            }
            else
            {
                sKratce = sHlavicka + ex.ToString();
            }

            FormException f = new FormException(sKratce, aN + " " + v.ToString() + "-" 
              + sCelyText
                );
            f.ShowDialog();
        }

        /// <summary>
        /// Lists the names of files directly inside sPath whose string form ends with sExtension;
        /// the comparison is case-sensitive and subfolders are not searched.
        /// </summary>
        public static List<string> GetDirectoryFileToList(string sPath, string sExtension)
        {
            List<string> _listOfFile = new List<string>();
            try
            {
                DirectoryInfo d = new DirectoryInfo(sPath);
                FileInfo[] infos = d.GetFiles();//soubory zadaneho parametru akceptuji relativni cestu
                foreach (FileInfo f in infos)
                {
                    if (f.ToString().Trim().EndsWith(sExtension))
                        _listOfFile.Add(f.Name);
                }
                return _listOfFile;
            }
            catch (Exception ww)
            {
                // On error, for example a missing folder, the dialog is shown and the names
                // gathered so far, usually none, are returned instead of null.
                ExceptionFC("GetDirectoryFileToList \n " , ww);
            }
         
            return _listOfFile;

        }
        /// <summary>
        /// Runs once at load. It fills the language menu from lang\*.po, then reads settings.dat, a
        /// plain list in which each key line such as [lang] or [checkNewVersion] is followed by its
        /// value line.
        /// </summary>
        private void NactiSettingsFC()
        {
            //nacita po.soubory adr. lang
            _listOfLangFile = GetDirectoryFileToList(Application.StartupPath + "\\lang", ".po");
            // Each entry becomes a menu item whose click loads that language; empty names are
            // skipped because pridaniPolozekMenuFC reads their first character.
            foreach (string sZeSeznamu in _listOfLangFile)
            {

                if (sZeSeznamu.Length > 0)
                    //pridani polozky menu s nazvem souboru jazyka
                    languageInterfaceToolStripMenuItem.DropDownItems.Add(pridaniPolozekMenuFC(sZeSeznamu));
            }
            // naczteni nat.settings  //////// update
            if (File.Exists(Application.StartupPath + "\\set\\settings.dat"))
                ReadFileToListFC(Application.StartupPath + "\\set\\settings.dat", ref _listSettings);


            // nastaveni jazyka po nactenu ze settingsu  //////// update
            int in_star = 0;
            // foreach gives no index, so in_star counts positions by hand to reach the value line
            // after a key; a key on the last line is ignored by the Count check.
            foreach (string ss in _listSettings)
            {
                if (ss.Trim().Equals("[lang]"))//string v settings\settings.dat
                    if (_listSettings.Count > in_star + 1)
                    {
                        // Example: the lines "[lang]" and "czech.po" set the name to czech.po and
                        // apply it at once; nastavNovyJazykMenu searches the whole list again for
                        // the [lang] value.
                        _sNazevSouboruJazykaInterface = _listSettings[in_star + 1];
                        if (_sNazevSouboruJazykaInterface.Length > 0)
                            nastavNovyJazykMenu(_listSettings);
                    }
                // check new version
                string r = "";
                if (ss.Trim().Equals("[checkNewVersion]"))//Auto kontrola nove verze      
                    if (_listSettings.Count > in_star + 1)
                    {
                        // The value is compared in lower case, so "True" as written by
                        // bool.ToString checks the item. Any other non-empty text unchecks it, and
                        // an empty line leaves the designer default, which is checked.
                        r = _listSettings[in_star + 1].ToLower();
                        if (r.Length > 0)
                        {
                            if (r.Equals("true"))
                                autoCheckNewVersionToolStripMenuItem.Checked = true;
                            else
                                autoCheckNewVersionToolStripMenuItem.Checked = false;

                        }
                    }
                in_star++;
            }
        }

        /// <summary>
        /// Builds the caption from the file name: "czech.po" becomes "Czech" by upper-casing the
        /// first letter and cutting at the first dot. The item Name drops all dots, giving
        /// "czechpo".
        /// </summary>
        private ToolStripMenuItem pridaniPolozekMenuFC(string s)//vytvoreni polozky menu s nazvem souboru jazyka
        {
          
            string sNazevJazyka = s[0].ToString().ToUpper() + s.Substring(1, s.Length - 1);
            int indexTecky = sNazevJazyka.IndexOf('.');
            if (indexTecky != -1)
                sNazevJazyka = sNazevJazyka.Substring(0, indexTecky);
            ToolStripMenuItem polozka = new ToolStripMenuItem();
            polozka.Name = s.Replace(".", "");
            polozka.Size = new System.Drawing.Size(152, 22);
            polozka.Text = sNazevJazyka;
            polozka.Click += new System.EventHandler(myToolStripMenuItem_Click);
            return polozka;
        }

        private void myToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rebuilds the file name from the caption, so "Czech" maps back to czech.po. A name
            // with capitals or several dots does not come back in its original spelling:
            // "en.us.po" returns as "en.po".
            _sNazevSouboruJazykaInterface = ((ToolStripMenuItem)sender).Text.ToLower() + ".po";
            //************ nacteni PO souboru jazyka prostredi (Po podsystem) *******
            _listLangSettContent = ReadTextFileLineByLineToListSt(Application.StartupPath + "\\lang\\" + _sNazevSouboruJazykaInterface, 8);

            // ******** update  sem soubor, list, vysledek, naplneni settings.dat na disk
            FileCreateAndWriteUTF8(Application.StartupPath + "\\set\\settings.dat", settingsAddToListFC());

            // Order matters here. The settings write above rebuilds _listSettings through
            // settingsAddToListFC, so the [lang] entry read here already holds the new file name.
            nastavNovyJazykMenu(_listSettings);

        }
        /// <summary>
        /// Clears and refills the shared static list with the current state, key line then value
        /// line, and returns that same list. A new setting needs a pair here and a matching reader
        /// in NactiSettingsFC.
        /// </summary>
        private List<string> settingsAddToListFC()//Ulozeni settings do _listSettings
        {
            _listSettings.Clear();

            _listSettings.Add("[lang]");
            _listSettings.Add(_sNazevSouboruJazykaInterface);

            _listSettings.Add("[checkNewVersion]");
            _listSettings.Add(autoCheckNewVersionToolStripMenuItem.Checked.ToString());//** pridani dalsi polozky sem ""

            return _listSettings;
        }
        /// <summary>
        /// Always creates the set folder under the startup path, whatever folder lPath names.
        /// FileMode.Create truncates an existing file, and errors go to the error dialog rather
        /// than to the caller.
        /// </summary>
        public static void FileCreateAndWriteUTF8(string lPath, List<string> list)
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(Application.StartupPath + "\\set");
                if (!dir.Exists) dir.Create();

                FileStream fs = new FileStream(lPath, FileMode.Create);

                // Encoding.UTF8 writes a byte order mark, which the plain StreamReader in
                // ReadFileToListFC detects and skips.
                Encoding enc = Encoding.UTF8;
                StreamWriter sw = new StreamWriter(fs, enc);

                foreach (string sLine in list)
                {
                    sw.WriteLine(sLine);
                }
                sw.Flush();
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                ExceptionFC("FileCreateAndWriteUTF8 \n ", ex);
            }

        }
        /// <summary>
        /// nUTF picks the decoding: 7, 8, 16 (little-endian UTF-16) or 32. Any other value uses the
        /// reader's default detection.
        /// </summary>
        public static List<string> ReadTextFileLineByLineToListSt(string sFilePath, int nUTF)//only .txt
        {
            string sCtenaData = "";
            List<string> list = new List<string>();
            try
            {
                FileStream fs2 = new FileStream(sFilePath, FileMode.Open);
                StreamReader sr = null;
                switch (nUTF)
                {
                    case 7:
                        sr = new StreamReader(fs2, Encoding.UTF7);
                        break;
                    case 8:
                        sr = new StreamReader(fs2, Encoding.UTF8);
                        break;
                    case 16:
                        sr = new StreamReader(fs2, Encoding.Unicode);
                        break;
                    case 32:
                        sr = new StreamReader(fs2, Encoding.UTF32);
                        break;
                    default:
                        sr = new StreamReader(fs2);
                        break;
                }
                // The final ReadLine returns null and is still added, so the list always ends with
                // a null entry; an empty file gives a list holding only null.
                sCtenaData = sr.ReadLine();
                list.Add(sCtenaData);
                while (sCtenaData != null)
                {
                    sCtenaData = sr.ReadLine();
                    list.Add(sCtenaData);
                }
                fs2.Close();
                sr.Close();
            }
            catch (IOException)
            {
                // Any IOException, including a missing file, returns null rather than an empty
                // list, so callers must check for null.
                return null;
            }

            return list;
        }
        /// <summary>
        /// Appends lines to the given list without clearing it, so calling it twice on the same
        /// list doubles the entries; only a missing file is caught and reported.
        /// </summary>
        static void ReadFileToListFC(string sPath, ref List<string> list)
        {
            FileStream myFStream;
            try
            {
                myFStream = new FileStream(sPath, FileMode.Open);
            }
            catch (FileNotFoundException ex)
            {
                MessageBox.Show(ex.Message, "Cannot open file:");
                return;
            }
            StreamReader sr1 = new StreamReader(myFStream);
            string strContents;
            while ((strContents = sr1.ReadLine()) != null)
            {
                list.Add(strContents);
            }
            sr1.Close();
        }

        /// <summary>
        /// Applies a language. It finds the .po name after [lang] in listFC, then sets the Text of
        /// each known menu item, and the window title for FormText, from the msgstr line that
        /// follows its msgid.
        /// </summary>
        public void nastavNovyJazykMenu(List<string> listFC)
        {
            string sUmisteniSouboruJazykaInterface = Application.StartupPath + "\\lang\\";
            int indexX = 0;
            foreach (string ssText in listFC)
            {
                if (ssText != null)
                {
                    // Each [lang] key appends its value line to the folder path, so the list
                    // should hold exactly one such pair; null entries are skipped.
                    if (ssText.Equals("[lang]"))
                    {
                        if (indexX + 1 < listFC.Count)
                            sUmisteniSouboruJazykaInterface += listFC[indexX + 1];
                    }
                }
                indexX++;
            }
            // The combined path is already absolute, so Path.Combine returns it unchanged.
            string strFilePath = System.IO.Path.Combine(Application.StartupPath, sUmisteniSouboruJazykaInterface);//ulozeni v slozce nainstalavane ap.

            System.IO.FileStream fs;
            try
            {
                fs = new FileStream(strFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
            }
            catch (IOException ex)//soubor jazyka ze settings mohl byt smazan
            {
                // A language named in settings may have been deleted; the open failure is shown
                // and the menu keeps its current captions.
                MessageBox.Show(ex.Message, "Cannot open file:");
                return;
            }
            System.IO.StreamReader sr = new System.IO.StreamReader(fs, System.Text.Encoding.UTF8);
            while (sr.Peek() >= 0)//konec streamu
            {
                string ss = sr.ReadLine().Trim();
                if (ss.Length > 0)
                {
                    // Example: the lines msgid "fileToolStripMenuItem" and msgstr "Soubor" set the
                    // File menu caption to Soubor. The id is the text between the first two quotes
                    // and must match a case label exactly.
                    if (ss.StartsWith("msgid "))
                    {
                        int n1_prvni = ss.IndexOf('"');//msgid "file"   
                        int n2 = ss.IndexOf('"', n1_prvni + 1);
                        if (n1_prvni != -1 && n2 != -1 && n1_prvni < n2)
                        {
                            ss = ss.Substring(n1_prvni + 1, n2 - (n1_prvni + 1));
                            // Ids without a case label fall through; their msgstr line is then
                            // read by the loop and ignored because it does not start with msgid.
                            switch (ss)
                            {
                                case "viewToolStripMenuItem":
                                    // The translation is taken from the very next line, so each
                                    // msgid must be directly followed by its msgstr. At end of
                                    // stream ReadLine returns null and the Trim call throws.
                                    viewToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolbarAdressToolStripMenuItem":
                                    toolbarAdressToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolbarSettingsToolStripMenuItem":
                                    toolbarSettingsToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "fullScreenToolStripMenuItem":
                                    fullScreenToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                case "homeSiteToolStripMenuItem":
                                    homeSiteToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "autoCheckNewVersionToolStripMenuItem":
                                    autoCheckNewVersionToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                case "menuStrip1":
                                    menuStrip1.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "fileToolStripMenuItem":
                                    fileToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "exitToolStripMenuItem":
                                    exitToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "settingsToolStripMenuItem":
                                    settingsToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "helpToolStripMenuItem":
                                    helpToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "aboutToolStripMenuItem":
                                    aboutToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "contaktToolStripMenuItem":
                                    contaktToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                case "languageInterfaceToolStripMenuItem":
                                    languageInterfaceToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                case "FormText":
                                    this.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                            }
                        }
                    }
                }
            }
            sr.Close();
            fs.Close();
        }
        /// <summary>
        /// Returns the text between the first two double quotes. msgstr "Soubor" yields Soubor,
        /// msgstr "" yields an empty caption, and a line without two quotes is returned whole. Text
        /// holding an escaped quote is cut at that inner quote.
        /// </summary>
        private string VyberZ_msgstrFC(string ss)
        {//do msg="" dá doplní "suma sumárum"...
            string sVystupniText = ss;
            int n1_prvni = sVystupniText.IndexOf('"');//msgstr "file"
            int n2 = sVystupniText.IndexOf('"', n1_prvni + 1);
            if (n1_prvni != -1 && n2 != -1 && n1_prvni < n2)
            {
                sVystupniText = sVystupniText.Substring(n1_prvni + 1, n2 - (n1_prvni + 1));
            }
            return sVystupniText;
        }



        /// <summary>
        /// Settings and language are loaded after the form's controls exist but before the window
        /// is shown.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            NactiSettingsFC();
        }

        private void homeSiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Otevri_v_prohlizeciFC("http://software-author.example/download/gallery_browser.html");
        }
        /// <summary>
        /// Opens the link with the shell's default handler; failures show a Network Error box
        /// instead of propagating.
        /// </summary>
        static private void Otevri_v_prohlizeciFC(string sLink)
        {
            try
            {
                System.Diagnostics.Process.Start(sLink);
            }
            catch (Exception y)
            {
                MessageBox.Show("Network Error: " + y.Message);
            }
        }

        /// <summary>
        /// Downloads a page named after the assembly and reads the version written between a marker
        /// comment and the next line break tag. It offers an update when that version is newer than
        /// the running build.
        /// </summary>
        private void isNewVersionOnWeb()
        {
            try
            {
                System.Version v = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                String aN = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                Uri uri = new Uri("http://software-author.example/download/" + aN + ".html");
                System.Net.WebRequest req = System.Net.WebRequest.Create(uri);
                // The timeout is 1000 ms. A timeout or any other WebException is swallowed by the
                // outer catch, so an unreachable server shows nothing.
                req.Timeout = 1000;
                System.Net.WebResponse resp = req.GetResponse();
                System.IO.Stream stream = resp.GetResponseStream();
                System.IO.StreamReader sr = new System.IO.StreamReader(stream);
                String Html = sr.ReadToEnd();//cely zdrojak
                sr.Close();
                resp.Close();
                int vv = 0;
                int v2 = -1;
                bool bVerzeZjistena = false;
                string st1 = "";
                string s2 = "<!--version ex: 1.0.2.0-->";//vezmu od znacky
                vv = Html.IndexOf(s2);

                if (vv != -1)
                {
                    // The version text ends at "<br/" or, failing that, at "<br /" after the
                    // marker; if neither follows, the version counts as unknown.
                    v2 = Html.IndexOf("<br/", vv);
                    if (v2 == -1)
                        v2 = Html.IndexOf("<br /", vv);
                }
                if (vv != -1 && v2 != -1)
                {
                    st1 = Html.Substring(vv + s2.Length, (v2 - (vv + s2.Length)));
                    st1 = st1.Trim();
                    Version onLine;//porovnani po castech verze, ne spojenych cislic
                    bVerzeZjistena = Version.TryParse(st1, out onLine);
                    st1 = st1.Replace(".", "");//odeberu tecky // do vystupni stringu

                    if (bVerzeZjistena)
                    {
                        // An equal or older server version gets the up-to-date message; only a
                        // strictly newer one asks to update.
                        if (!(onLine > v))
                        {
                            MessageBox.Show("You have latest version");
                        }
                        else
                        {
                            DialogResult dr = MessageBox.Show("This Version available:" + "\n" + st1 + "\n\nUpdate Your version?", "Your version is: " + v.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == DialogResult.Yes)
                                AutoUpdateFC();//download bez puvodni steamu
                        }
                    }
                }
                // Reached when the marker, the break tag or a parsable version is missing; the
                // user may then open the download site instead.
                if (!bVerzeZjistena)
                {
                    DialogResult dt = MessageBox.Show("No data available about new version from server.\nOpen download site?", "Your version is: " + v.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dt == DialogResult.Yes)
                        Otevri_v_prohlizeciFC("http://software-author.example/");
                }
            }
            catch (System.Net.WebException)
            {

            }
            //tzv. Auto pozdrav pokud je povolen
            try
            {
                // A second request whose response is closed unread; WebException failures are
                // ignored here too.
                Uri uri = new Uri("http://toplist.cz/count.asp?id=YOUR_TOPLIST_ID");
                System.Net.WebRequest req = System.Net.WebRequest.Create(uri);
                req.Timeout = 1000;
                System.Net.WebResponse resp = req.GetResponse();
                resp.Close();
            }
            catch (System.Net.WebException)
            {

            }
        } // konec isNewVetrsion()

        /// <summary>
        /// The GZip stream is disposed when the using block ends; that flushes the compressed
        /// trailer and also closes destination.
        /// </summary>
        void Compress(Stream source, Stream destination)
        {
            using (var compressor = new System.IO.Compression.GZipStream(destination, System.IO.Compression.CompressionMode.Compress))
            {
                CopyStream(source, compressor);
            }
        }
        /// <summary>
        /// Disposing the decompressor also closes source, while destination stays open for the
        /// caller.
        /// </summary>
        void Decompress(Stream source, Stream destination)
        {
            using (var decompressor = new System.IO.Compression.GZipStream(source, System.IO.Compression.CompressionMode.Decompress))
            {
                CopyStream(decompressor, destination);
            }
        }
        void CopyStream(Stream input, Stream output)
        {
            // Copies in 4096-byte chunks until Read returns 0, which marks the end of the input.
            byte[] buffer = new byte[0x1000];
            int bytesRead;
            while ((bytesRead = input.Read(buffer, 0, buffer.Length)) != 0)
            {
                output.Write(buffer, 0, bytesRead);
            }
        }
        /// <summary>
        /// Fetches fileName from the configured FTP host in binary mode into filePath and returns
        /// true on success. Any failure closes the local file, shows the message and returns false,
        /// leaving whatever bytes were already written.
        /// </summary>
        private bool Download(String filePath, String fileName)
        {
            String host = ftpServerIP;
            FileStream outputFileStream = null;
            try
            {
                // FileMode.Create replaces an existing file, and the local file is created before
                // the server is contacted.
                outputFileStream = new FileStream(filePath, FileMode.Create);

                FtpWebRequest FTPRequest;
                FTPRequest = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + host + "/" + fileName));
                FTPRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                FTPRequest.UseBinary = true;
                FTPRequest.Credentials = new NetworkCredential(ftpUserID, ftpPassword);

                FtpWebResponse response = (FtpWebResponse)FTPRequest.GetResponse();
                Stream ftpStream = response.GetResponseStream();
                Int64 fileSize = response.ContentLength;
                int bufferSize = 2048;
                int readCount;
                byte[] buffer = new byte[bufferSize];


                readCount = ftpStream.Read(buffer, 0, bufferSize);
                while (readCount > 0)
                {
                    outputFileStream.Write(buffer, 0, readCount);
                    readCount = ftpStream.Read(buffer, 0, bufferSize);
                }
                ftpStream.Close();
                outputFileStream.Close();
                response.Close();
                return true;

            }
            catch (Exception w)
            {
                if (outputFileStream != null)
                    outputFileStream.Close();
                MessageBox.Show(w.Message);
                return false;
            }
        }// konec Download(String filePath, String fileName)

         /// <summary>
         /// Deletes any earlier local installer, downloads the new one and starts it. For assembly
         /// name X the local path is StartupPath\setup_X.exe and the remote one is
         /// download/X/setup_X.exe.
         /// </summary>
         private void AutoUpdateFC()
        {
            string aN = "";
            try
            {
                 aN = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                String path = Path.Combine(Application.StartupPath, "setup_");//

                String program = aN; //nazev adr. pro download

                String filePath = path + program + ".exe";

                String folderDownload = "download/";//adr. pro download
                // The Program Files path only decides how the installer is started.
                String path2 = System.Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);//"C:\\Program Files";
                path2 = path2 + "\\" + program;

                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
                String fileName = folderDownload + program + "/setup_" + program + ".exe";

                if (Download(filePath, fileName))
                {
                    if (File.Exists(filePath))
                    {
                        // When the program runs from the Program Files folder of the same name,
                        // setup starts with the command-line switches; otherwise it starts with no
                        // arguments.
                        if (Application.StartupPath.StartsWith(path2))
                            System.Diagnostics.Process.Start(filePath, "/SP- /silent /noicons");//autoupdate
                        else
                            System.Diagnostics.Process.Start(filePath);//normal
                    }
                    else
                    {
                        MessageBox.Show(filePath + " don't exist.\nAutoupdate failed");
                    }
                }

                }//konec try
                catch (System.Net.WebException)
            {
            }
        }

        private void toolStripMenuItem100_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem120_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem150_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem170_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem200_Click(object sender, EventArgs e)
        {

        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The item does not toggle itself, so the check mark is flipped here and settings.dat is
        /// rewritten at once.
        /// </summary>
        private void autoCheckNewVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (autoCheckNewVersionToolStripMenuItem.Checked)
            {
                autoCheckNewVersionToolStripMenuItem.Checked = false;
            }
            else
            {
                autoCheckNewVersionToolStripMenuItem.Checked = true;
            }

            FileCreateAndWriteUTF8(Application.StartupPath + "\\set\\settings.dat", settingsAddToListFC());
        }

        private void autoUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AutoUpdateFC();
        }

        private void btGO_Click(object sender, EventArgs e)
        {
            NextPage();

        }

        /// <summary>
        /// Builds the next address from the address box plus a number suffix and an optional
        /// extension. It records the bare address in the history drop-down, then navigates the
        /// browser.
        /// </summary>
        private void NextPage()
        {
            String sCombo = comBoxAdress.Text.Trim();
            int nNumericEdit = 0;
            String sEdit = "";
            int nEditlength = textBoxBase.Text.Trim().Length;
            String sEditInner = "";

            // Keeps the history short: once it holds more than 20 entries, the entry at index 20
            // is dropped before adding, so it never exceeds 21.
            if (comBoxAdress.Items.Count > 20)//Omezeni pocet polozek v ComboBoxu
            {
                comBoxAdress.Items.Remove(comBoxAdress.Items[20]);
            }
            // Duplikace v ComboxBoxu
            bool bItamExist = false;
            for (int i = 0; i < comBoxAdress.Items.Count; i++)//Zapisu Polozku do ComboxBoxu
            {
                // Equals compares the exact trimmed text, so addresses that differ in case or by a
                // trailing slash are stored separately. The address is stored before any number or
                // extension is added.
                if (comBoxAdress.Items[i].Equals(sCombo))
                    bItamExist = true;
            }
            if (bItamExist == false)
            {
                comBoxAdress.Items.Add(sCombo);
            }

            decimal valDina = numericUpDwDynamic.Value;
            decimal valStat = numUpDwStatic.Value;

            // Base mode: the suffix is the parsed base number plus an offset, padded with zeros to
            // the typed length of the base box. This runs whether or not Enable increment is
            // checked.
            if (chBoxBase.Checked == true)
            {
                try
                {
                    // Only thousands separators are allowed; a sign or letters fail parsing and
                    // stop the navigation with a message.
                    nNumericEdit = int.Parse(textBoxBase.Text.Trim(), System.Globalization.NumberStyles.AllowThousands);
                }
                catch (Exception)
                {
                    MessageBox.Show("Invalid number in base edit", "Error");
                    return;
                }

                if (radioDynamic.Checked == true)
                    nNumericEdit = nNumericEdit + (int)valDina;
                else
                    nNumericEdit = nNumericEdit + _nIncremStat;

                // Adds one zero per character of the base text, so "00000" gives the format
                // {0:00000}.
                for (int i = 0; i < nEditlength; i++)
                {
                    sEditInner += "0";//Doplnim nulami, da se menit na mezery pokud do dma=0000
                }
                // Worked example: base "00000" with dynamic value 1 gives 0 + 1 = 1, formatted as
                // 00001, so the address "pic" becomes "pic00001". The dynamic box then moves to 2.
                // A number longer than the pattern is printed in full.
                sEdit = String.Format("{0:" + sEditInner + "}", nNumericEdit);//odstrani mezery v cisle
                sCombo += sEdit;

                // Dynamic
                if (radioDynamic.Checked == true)
                {
                    valDina++;//NumericUpDown dynamics
                    // Assigning a value above the control's Maximum of 10000 throws
                    // ArgumentOutOfRangeException.
                    numericUpDwDynamic.Value = valDina;
                }
                // Static increment
                else
                {
                    // In base mode the static offset is used before it grows, so with step 40 the
                    // pages are base+0, base+40, base+80. The result box is not updated on this
                    // path.
                    _nIncremStat += (int)numUpDwStatic.Value;
                }
            }
            else
                //pokud je vypnuta baze, je povalen increment ( v edit baze s increment_skladam jednoduse, zde vic rozepisuji navigaci, znam)
                if ((radioDynamic.Checked == true) && (chBoxEnableIncrement.Checked == true))
                {
                    // Without a base, the dynamic value itself is appended unpadded: "pic" plus 7
                    // gives "pic7", and the box moves to 8.
                    sCombo += valDina.ToString();
                    valDina++;//NumericUpDown dynamics
                    numericUpDwDynamic.Value = valDina;


                }
                else if ((radioBtStatic.Checked == true) && (chBoxEnableIncrement.Checked == true))
                {
                    // Without a base, static mode grows the offset first: step 40 gives the
                    // suffixes 40, 80 and 120, each shown in the read-only result box.
                    _nIncremStat += (int)numUpDwStatic.Value;
                    sCombo += _nIncremStat.ToString();
                    textBXIncrStaticResult.Text = _nIncremStat.ToString();
                }

            // The extension comes from the combo's text, so a typed value works as well as .jpg,
            // .html or .htm from the list.
            if (chBoxExtension.Checked == true)
                sCombo += cBoxExtension.Text.Trim();

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            picBoxReload.Visible = false;
            // The Stop and Reload icons share one position; showing Stop marks a load in progress
            // until DocumentComplete swaps them back.
            picBoxStop.Visible = true;


            // The wait cursor set above is reset on the very next line, right after Navigate.
            axWebBrowser1.Navigate(sCombo, ref empty, ref empty, ref empty, ref empty);

            System.Windows.Forms.Cursor.Current = Cursors.Default;
            this.Text = sCombo;
        }

       
        /// <summary>
        /// When autosave is on, saves the current document under a UTC time-based name in the
        /// download folder, then scans the saved page for XML links. Any failure is silently
        /// ignored.
        /// </summary>
        private void SaveFileFromAx()
        {
            String filename = "";
            //Save file
            if (filename.Length == 0)
            {
                // DateTime.ToString uses the current culture and only colons, dots and spaces are
                // removed, so the remaining characters of the name depend on that culture.
                filename = System.DateTime.UtcNow.ToString();
                filename = filename.Replace(":", "");
                filename = filename.Replace(".", "");
                filename = filename.Replace(" ", "");
                filename = _sDownloadPath + "\\" + filename + ".html";
            }
            if (checkBoxAutosave.Checked == true)
            {
                try
                {
                    UCOMIPersistFile file = (System.Runtime.InteropServices.UCOMIPersistFile)axWebBrowser1.Document;
                    if (file != null)
                    {
                        file.Save(filename, true);


                        // necti xml odkazy z ulozene stranky, projdi http://... , uloz na disk
                        StahovaniMojeFC(filename);

                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private static void StahovaniMojeFC(string sFileName)
        {
            string contentOfFile;
            using (StreamReader str = new StreamReader(sFileName))
            {
                contentOfFile = str.ReadToEnd();

                string pattern = @"http://[^h\n\r]*.xml";//odradkovani nelze tak to tim redukuju

                MatchCollection matches = Regex.Matches(contentOfFile, pattern, RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
                // Pages with 37 or fewer matches are left alone; only a larger count starts the
                // downloads.
                if (matches.Count > 37)//henaj form.html.. = 37 xml misto je tam i xml pro index.htm (toho se to ne)
                {
                    foreach (Match match in matches)
                    {
                        string match2 = match.ToString();
                        // The Uri is built outside the inner try, so a match that is not a valid
                        // URI ends the method with UriFormatException. Request failures inside the
                        // try are skipped one at a time.
                        Uri uri = new Uri(match.ToString());

                        System.Net.WebRequest req = System.Net.WebRequest.Create(uri);
                        req.Timeout = 2000;
                        try
                        {
                            System.Net.WebResponse resp = req.GetResponse();
                            System.IO.Stream stream = resp.GetResponseStream();
                            System.IO.StreamReader sr = new System.IO.StreamReader(stream);
                            // The saved name is the last path segment, so an address ending in
                            // /item.xml is saved as item.xml; File.CreateText overwrites an
                            // existing file of that name.
                            string sXmlName = match2.Substring(match2.LastIndexOf('/'), match2.Length - match2.LastIndexOf('/'));
                            sXmlName = sXmlName.Replace("/", "");

                            string Html = sr.ReadToEnd();

                            string sSave = "G:\\docum_nty\\java2s_com\\javascript\\neco\\Nová složka\\xml_soubory\\";
                            //stejna kontrola jako u old dle se download uloží xml
                            if (Html.Contains("<Program_Type>Freeware"))
                            {
                                using (StreamWriter strw = File.CreateText(sSave + sXmlName))
                                {
                                    strw.Write(Html);
                                }
                            }
                        }
                        catch (Exception)
                        {
                            
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Appends the current dynamic counter to the address text without advancing it; the button
        /// is hidden in the designer.
        /// </summary>
        private void btnPlus_Click(object sender, EventArgs e)
        {
            string s = comBoxAdress.Text.Trim();
            decimal _fin = numericUpDwDynamic.Value;
            s += _fin.ToString();
            comBoxAdress.Text = s;
        }

        private void btnAddAdress_Click(object sender, EventArgs e)
        {
            // Copies the whole URL log, trimmed at both ends, into the address box; with several
            // logged lines, the address receives all of them.
            comBoxAdress.Text = textBoxeUrl.Text.Trim();
        }
        /// <summary>
        /// Toggles on the browser's own FullScreen flag. Entering hides both tool panels, remembers
        /// position and size, maximizes a borderless window and moves the browser to the top-left
        /// corner; leaving reverses this. Exceptions are swallowed.
        /// </summary>
        private void FullScreenFC()
        {
            try
            {
                if (axWebBrowser1.FullScreen == false)
                {
                    panelTools1.Visible = false;
                    panelTool2.Visible = false;
                    _ThisFormLocation = this.Location;
                    _ThisFormSize = this.Size;
                    this.WindowState = FormWindowState.Maximized;
                    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    _axBrowser = axWebBrowser1.Location;
                    Point p = new Point(0, 0);
                    axWebBrowser1.Location = p;
                    int h = this.Height;
                    axWebBrowser1.Height = h;
                    axWebBrowser1.FullScreen = true;
                }
                else
                {
                    this.WindowState = FormWindowState.Normal;
                    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                    this.Location = _ThisFormLocation;
                    _ThisFormSize = _ThisFormSize;
                    axWebBrowser1.FullScreen = false;
                    
                    axWebBrowser1.Location = _axBrowser;
                    // On restore the browser is sized from the form's outer size minus its saved
                    // offset, 30 more pixels in height and 10 more in width. Example: form height
                    // 600 with a saved Y of 247 gives 600 - 277 = 323.
                    axWebBrowser1.Height = this.Height - (_axBrowser.Y + 30);
                    axWebBrowser1.Width = this.Width - (_axBrowser.X + 10);
                    
                    panelTools1.Visible = true;
                    panelTool2.Visible = true;
                }
            }
            catch (Exception)
            {

            }
        }

        private void axWebBrowser1_Enter(object sender, EventArgs e)
        {
        }

        private void Form1_Scroll(object sender, ScrollEventArgs e)
        {
        }

        /// <summary>
        /// While the browser has focus, Space loads the next page and F11 toggles full screen; the
        /// full-screen menu caption names F11 as the way back.
        /// </summary>
        private void axWebBrowser1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                NextPage();
            }
            if (e.KeyCode == Keys.F11)
            {
                FullScreenFC();
            }
        }

        /// <summary>
        /// Re-reads the seconds box on every tick, so a new period applies from the next interval.
        /// Ten seconds becomes 10000 ms, and the box's 1–1000 range keeps it between 1000 and
        /// 1000000 ms.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Decimal decx = numericUpDownTime.Value;
            timer1.Interval = (int)decx * 1000;
            NextPage();
        }


        /// <summary>
        /// The interval is set before the timer is enabled, so the first page comes after one full
        /// period, not at once. The group turns grey while active and white when off, the same cue
        /// the other group boxes use.
        /// </summary>
        private void chBoxSlideShow_CheckedChanged(object sender, EventArgs e)
        {
            if (chBoxSlideShow.Checked)
            {
                Decimal decx = numericUpDownTime.Value;

                timer1.Interval = (int)decx * 1000;
                timer1.Enabled = true;
                numericUpDownTime.Enabled = true;
                groupBoxSlideShow.BackColor = SystemColors.Control;
            }
            else
            {
                timer1.Enabled = false;
                numericUpDownTime.Enabled = false;
                groupBoxSlideShow.BackColor = Color.White;
            }
        }

        private void chBoxExtension_CheckedChanged(object sender, EventArgs e)
        {
            if (chBoxExtension.Checked)
            {
               _bExtension = true;
               cBoxExtension.Enabled = true;
              
            }
            else
            {
                _bExtension = false;
                cBoxExtension.Enabled = false;
            }
            
        }

       /// <summary>
       /// Records the navigated document's URL: an address already in urlsVisited just moves
       /// currentUrlIndex to it, and a new one is appended with its index taken from ArrayList.Add.
       /// </summary>
       private void axWebBrowser1_NavigateComplete2(object sender, AxSHDocVw.DWebBrowserEvents2_NavigateComplete2Event e)
        {
            this.Text = "Navig.complete: " + e.uRL.ToString();

            // Removes the pressed look that btPicGO_Click gave the GO icon.
            this.btPicGO.BorderStyle = System.Windows.Forms.BorderStyle.None;

            //Save clicked URL
            mshtml.HTMLDocumentClass domDoc = (mshtml.HTMLDocumentClass)axWebBrowser1.Document;
            string currUrl = domDoc.url;


            int result = urlsVisited.IndexOf(currUrl);
            if (result >= 0)
                currentUrlIndex = result;
            else
                currentUrlIndex = urlsVisited.Add(currUrl);
        }//konec navigateComplete2

        /// <summary>
        /// Swaps Stop back to Reload and inserts the URL as a new first line of the log. With
        /// autosave on, it saves the document under a 17-digit UTC timestamp name in the download
        /// folder.
        /// </summary>
        private void axWebBrowser1_DocumentComplete(object sender, AxSHDocVw.DWebBrowserEvents2_DocumentCompleteEvent e)
        {
            picBoxStop.Visible = false;
            picBoxReload.Visible = true;
            this.Text = "Doc.complete: " + e.uRL.ToString();

            // An empty selection at position 0 makes SelectedText insert before the existing text,
            // so the newest URL sits on top.
            textBoxeUrl.SelectionStart = 0;
            textBoxeUrl.SelectionLength = 0;
            
            textBoxeUrl.SelectedText = e.uRL.ToString() + "\r\n";
            String filename = String.Empty;

            if (filename.Length == 0)
            {
                // Uses the format MM/dd/yyyy HH:mm:ss.fff with the invariant culture. Removing the
                // separators leaves month, day, year, hour, minute, second and millisecond digits,
                // 2+2+4+2+2+2+3 = 17, so two saves in the same second still get different names.
                filename = System.DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);//s milisekundami, at se stranky z jedne sekundy neprepisuji
                filename = filename.Replace(":", "");
                filename = filename.Replace(".", "");
                filename = filename.Replace(" ", "");
                filename = filename.Replace("/", "");
                filename = _sDownloadPath + "\\" + filename + ".html";
            }
            if (checkBoxAutosave.Checked == true)
            {
                // The download folder may not exist yet; CreateDirectory does nothing when it
                // already exists, so it can run before every save.
                Directory.CreateDirectory(_sDownloadPath);//slozka download nemusi existovat
                UCOMIPersistFile file = (System.Runtime.InteropServices.UCOMIPersistFile)axWebBrowser1.Document;
                file.Save(filename, true);
            }
        }

        /// <summary>
        /// The hidden Save menu entry loads the next page rather than saving anything.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NextPage();
        }

        /// <summary>
        /// Enables the base number box and colours the Extension group grey while base mode is on;
        /// NextPage reads chBoxBase directly.
        /// </summary>
        private void chBoxBase_CheckedChanged(object sender, EventArgs e)
        {
            if (chBoxBase.Checked)
            {
                _bExtension = true;
                textBoxBase.Enabled = true;
                groupBoxExtension.BackColor = SystemColors.Control;
            }
            else
            {
                _bExtension = false;
                textBoxBase.Enabled = false;
                groupBoxExtension.BackColor = Color.White;
            }
        }

        /// <summary>
        /// The item does not toggle itself, so the handler flips the check mark and the panel
        /// visibility, then lays out the browser again.
        /// </summary>
        private void toolbarAdressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (toolbarAdressToolStripMenuItem.Checked)
            {
                toolbarAdressToolStripMenuItem.Checked = false;
                panelTools1.Visible = false;
            }
            else
            {
                toolbarAdressToolStripMenuItem.Checked = true;
                panelTools1.Visible = true;
            }
            OnToolbarHideShow();
        }

        private void toolbarSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (toolbarSettingsToolStripMenuItem.Checked)
            {
                toolbarSettingsToolStripMenuItem.Checked = false;
                panelTool2.Visible = false;
            }
            else
            {
                toolbarSettingsToolStripMenuItem.Checked = true;
                panelTool2.Visible = true;
            }
            OnToolbarHideShow();
        }

        /// <summary>
        /// Programove zobrazovaní a skryvani Menuber Panelu1 a 2
        /// </summary>
        private void OnToolbarHideShow()
        {
            // Stacks the visible panels under the menu and gives the browser the remaining client
            // height. With the designer sizes (menu 26, address panel 37, settings panel 155,
            // client height 537) and both panels shown, the browser starts at 218 and is 319 high.
            int axHeight = this.ClientRectangle.Height;
            int axWidth = this.ClientRectangle.Width;
            // nic se nezobrazuje
            if (panelTools1.Visible == false && panelTool2.Visible == false)
            {
                // With both panels hidden, the browser moves up to just below the menu and its
                // height is set to the full client height.
                _axBrowser = axWebBrowser1.Location;
                axWebBrowser1.Location = new System.Drawing.Point(0, menuStrip1.Height);
                axWebBrowser1.Height = axHeight;
            }
            // 1 i 2 je viditelny
            else if (panelTools1.Visible == true && panelTool2.Visible == true)
            {
                //p1
                panelTools1.Location = new System.Drawing.Point(0, menuStrip1.Height);
                //p2
                panelTool2.Location = new System.Drawing.Point(0, menuStrip1.Height + panelTools1.Height);
                axWebBrowser1.Location = new System.Drawing.Point(0, (panelTools1.Height + panelTool2.Height + menuStrip1.Height));
                axWebBrowser1.Height = axHeight - (panelTools1.Height + panelTool2.Height + menuStrip1.Height);
            }
            // p2 je visible
            else if (panelTools1.Visible == false)
            {
                //p1
                panelTool2.Location = new System.Drawing.Point(0, menuStrip1.Height);
                //p2
                axWebBrowser1.Location = new System.Drawing.Point(0, panelTool2.Height + menuStrip1.Height);
                axWebBrowser1.Height = axHeight - (panelTool2.Height + menuStrip1.Height);
            }
            // p1 je visible - bez event na
            else if (panelTool2.Visible == false)
            {
                //p1
                panelTools1.Location = new System.Drawing.Point(0, menuStrip1.Height);
                //p2
                axWebBrowser1.Location = new System.Drawing.Point(0, panelTools1.Height + menuStrip1.Height);

                axWebBrowser1.Height = axHeight - (panelTools1.Height + menuStrip1.Height);
            }
        }

        private void btPicGO_Click(object sender, EventArgs e)
        {
            // The sunken border marks the GO icon as pressed until NavigateComplete2 clears it.
            btPicGO.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            NextPage();
        }

        /// <summary>
        /// GoBack throws when there is no earlier entry; the exception is ignored, and
        /// CommandStateChange disables the icon in that state.
        /// </summary>
        private void picBoxBack_Click(object sender, EventArgs e)
        {
            try
            {
                axWebBrowser1.GoBack();
            }
            catch (Exception)
            {
            }
        }

        private void picBoxForward_Click(object sender, EventArgs e)
        {
            try
            {
                axWebBrowser1.GoForward();

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// After the toggle, the check mark is set from the browser's FullScreen flag rather than
        /// flipped.
        /// </summary>
        private void fullScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FullScreenFC();
            if (!axWebBrowser1.FullScreen)
                fullScreenToolStripMenuItem.Checked = false;
            else
                fullScreenToolStripMenuItem.Checked = true;
        }

        /// <summary>
        /// Reload moves the dynamic counter back by one, so NextPage requests the number just
        /// loaded again: after page 4 the box shows 5, reload sets it to 4, loads page 4 and leaves
        /// 5. At the Minimum of 0 the decrement throws, the message appears, and NextPage still
        /// runs.
        /// </summary>
        private void picBoxReload_Click(object sender, EventArgs e)
        {
            try
            {
                numericUpDwDynamic.Value--;
                picBoxReload.Visible = false;
                picBoxStop.Visible = true;
            }
            catch (Exception)
            {
                MessageBox.Show("Wrong value of numericUpDown1");
            }
            NextPage();
        }

        /// <summary>
        /// Shared by all the icon picture boxes: a thin border appears on hover and is removed on
        /// leave.
        /// </summary>
        private void pictureBox_MouseHover(object sender, EventArgs e)
        {
            ((PictureBox)sender).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        private void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            ((PictureBox)sender).BorderStyle = System.Windows.Forms.BorderStyle.None;
        }

        private void picBoxStop_Click(object sender, EventArgs e)
        {
            axWebBrowser1.Stop();
           
        }

        /// <summary>
        /// Enables the dynamic box only while dynamic mode is selected.
        /// </summary>
        private void chBoxIncrement_CheckedChanged(object sender, EventArgs e)
        {
            if (radioDynamic.Checked)
                numericUpDwDynamic.Enabled = true;
            else
                numericUpDwDynamic.Enabled = false;
        }

        private void axWebBrowser1_BeforeNavigate2(object sender, AxSHDocVw.DWebBrowserEvents2_BeforeNavigate2Event e)
        {
            // Shows the target address in the title before loading begins.
            this.Text = "Conect to: " + e.uRL.ToString();
        }

        /// <summary>
        /// statusCode is the error code the browser reports, such as an HTTP status like 404, and
        /// is shown in the title; the cursor is reset to default.
        /// </summary>
        private void axWebBrowser1_NavigateError(object sender, AxSHDocVw.DWebBrowserEvents2_NavigateErrorEvent e)
        {
            this.Cursor = Cursors.Default;
            this.Text = "Error: " + e.statusCode.ToString();
        }

        /// <summary>
        /// Keeps the back and forward icons in step with the browser history: enabled icons use
        /// images 2 and 3 of imageList1, disabled ones images 0 and 1.
        /// </summary>
        private void axWebBrowser1_CommandStateChange(object sender, AxSHDocVw.DWebBrowserEvents2_CommandStateChangeEvent e)
        {
            switch (e.command)
            {
                case CSC_NAVIGATEBACK:
                    this.picBoxBack.Enabled = e.enable;
                    if (e.enable)
                        this.picBoxBack.Image = imageList1.Images[2];
                    else
                        this.picBoxBack.Image = imageList1.Images[0];

                    break;

                case CSC_NAVIGATEFORWARD:
                    this.picBoxForward.Enabled = e.enable;
                    if (e.enable)
                        this.picBoxForward.Image = imageList1.Images[3];
                    else
                        this.picBoxForward.Image = imageList1.Images[1];
                    break;
            }
        }

        /// <summary>
        /// With increments on, only the up-down of the selected mode is enabled; with them off,
        /// both are disabled and the group turns white.
        /// </summary>
        private void chBoxEnableIncrement_CheckedChanged(object sender, EventArgs e)
        {
            if (chBoxEnableIncrement.Checked)
            {
                numericUpDwDynamic.Enabled = radioDynamic.Checked;
                numUpDwStatic.Enabled = radioBtStatic.Checked;
                groupBoxIcrement.BackColor = SystemColors.Control;
            }
            else
            {
                numericUpDwDynamic.Enabled = false;
                numUpDwStatic.Enabled = false;
                groupBoxIcrement.BackColor = Color.White;

            }
        }

        /// <summary>
        /// Checking one radio button of the pair unchecks the other, so this event fires on every
        /// switch in either direction and one handler covers both.
        /// </summary>
        private void radioDynamic_CheckedChanged(object sender, EventArgs e)
        {
            chBoxEnableIncrement_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Changing the static step restarts the accumulated offset from 0. With step 40, the
        /// offset is 120 after three pages; switching to 50 resets it, so the next page without
        /// base mode uses 50.
        /// </summary>
        private void numUpDwStatic_ValueChanged(object sender, EventArgs e)
        {
            _nIncremStat = 0;
            textBXIncrStaticResult.Text = _nIncremStat.ToString();
        }

        private void checkBoxAutosave_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAutosave.Checked)
            {
                groupBoxFile.BackColor = SystemColors.Control;
            }
            else
            {
                groupBoxFile.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Returns the chosen folder, or sPath unchanged when the dialog is cancelled.
        /// </summary>
        private string GetFolderName(string sPath)
        {

            FolderBrowserDialog FolderBrowserDialog1 = new FolderBrowserDialog();
            if (FolderBrowserDialog1.ShowDialog() == DialogResult.OK)
                sPath = FolderBrowserDialog1.SelectedPath;

            return sPath;
        }

        private void btDownloadPath_Click(object sender, EventArgs e)
        {
            _sDownloadPath = GetFolderName(_sDownloadPath);
        }

        private void axWebBrowser1_DownloadComplete(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The version check runs synchronously while the window closes, so with a slow server,
        /// closing waits up to the request timeouts.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (autoCheckNewVersionToolStripMenuItem.Checked)
                isNewVersionOnWeb();
        }

        /// <summary>
        /// Only Enter triggers navigation, acting exactly like a click on the GO icon, including
        /// its pressed look.
        /// </summary>
        private void comBoxAdress_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)//adresa se nacte az po Enter, ne po kazde klavese
                btPicGO_Click(sender, e);
        }
    }
}
