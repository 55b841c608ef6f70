namespace sablona
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.BottomToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.TopToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolbarAdressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolbarSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fullScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageInterfaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contaktToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.homeSiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoCheckNewVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RightToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.LeftToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.ContentPanel = new System.Windows.Forms.ToolStripContentPanel();
            this.numericUpDwDynamic = new System.Windows.Forms.NumericUpDown();
            this.btnPlus = new System.Windows.Forms.Button();
            this.btnAddAdress = new System.Windows.Forms.Button();
            this.axWebBrowser1 = new AxSHDocVw.AxWebBrowser();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.comBoxAdress = new System.Windows.Forms.ComboBox();
            this.chBoxSlideShow = new System.Windows.Forms.CheckBox();
            this.numericUpDownTime = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.cBoxExtension = new System.Windows.Forms.ComboBox();
            this.chBoxExtension = new System.Windows.Forms.CheckBox();
            this.textBoxBase = new System.Windows.Forms.TextBox();
            this.chBoxBase = new System.Windows.Forms.CheckBox();
            this.panelTools1 = new System.Windows.Forms.Panel();
            this.picBoxReload = new System.Windows.Forms.PictureBox();
            this.picBoxForward = new System.Windows.Forms.PictureBox();
            this.picBoxBack = new System.Windows.Forms.PictureBox();
            this.btPicGO = new System.Windows.Forms.PictureBox();
            this.picBoxStop = new System.Windows.Forms.PictureBox();
            this.panelTool2 = new System.Windows.Forms.Panel();
            this.textBoxeUrl = new System.Windows.Forms.TextBox();
            this.groupBoxFile = new System.Windows.Forms.GroupBox();
            this.btDownloadPath = new System.Windows.Forms.Button();
            this.checkBoxAutosave = new System.Windows.Forms.CheckBox();
            this.groupBoxExtension = new System.Windows.Forms.GroupBox();
            this.groupBoxSlideShow = new System.Windows.Forms.GroupBox();
            this.groupBoxIcrement = new System.Windows.Forms.GroupBox();
            this.textBXIncrStaticResult = new System.Windows.Forms.TextBox();
            this.chBoxEnableIncrement = new System.Windows.Forms.CheckBox();
            this.radioBtStatic = new System.Windows.Forms.RadioButton();
            this.numUpDwStatic = new System.Windows.Forms.NumericUpDown();
            this.radioDynamic = new System.Windows.Forms.RadioButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDwDynamic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime)).BeginInit();
            this.panelTools1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxReload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxForward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btPicGO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxStop)).BeginInit();
            this.panelTool2.SuspendLayout();
            this.groupBoxFile.SuspendLayout();
            this.groupBoxExtension.SuspendLayout();
            this.groupBoxSlideShow.SuspendLayout();
            this.groupBoxIcrement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwStatic)).BeginInit();
            this.SuspendLayout();
            // 
            // BottomToolStripPanel
            // 
            this.BottomToolStripPanel.Location = new System.Drawing.Point(0, 29);
            this.BottomToolStripPanel.Name = "BottomToolStripPanel";
            this.BottomToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.BottomToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.BottomToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // TopToolStripPanel
            // 
            this.TopToolStripPanel.Location = new System.Drawing.Point(0, 29);
            this.TopToolStripPanel.Name = "TopToolStripPanel";
            this.TopToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.TopToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.TopToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(824, 26);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(65, 22);
            this.fileToolStripMenuItem.Text = "Soubor";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.exitToolStripMenuItem.Text = "Konec";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Visible = false;
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Visible = false;
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.saveAsToolStripMenuItem.Text = "Save as";
            this.saveAsToolStripMenuItem.Visible = false;
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbarAdressToolStripMenuItem,
            this.toolbarSettingsToolStripMenuItem,
            this.fullScreenToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(71, 22);
            this.viewToolStripMenuItem.Text = "Zobrazit";
            // 
            // toolbarAdressToolStripMenuItem
            // 
            this.toolbarAdressToolStripMenuItem.Checked = true;
            this.toolbarAdressToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolbarAdressToolStripMenuItem.Name = "toolbarAdressToolStripMenuItem";
            this.toolbarAdressToolStripMenuItem.Size = new System.Drawing.Size(364, 22);
            this.toolbarAdressToolStripMenuItem.Text = "Panel adresa";
            this.toolbarAdressToolStripMenuItem.Click += new System.EventHandler(this.toolbarAdressToolStripMenuItem_Click);
            // 
            // toolbarSettingsToolStripMenuItem
            // 
            this.toolbarSettingsToolStripMenuItem.Checked = true;
            this.toolbarSettingsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolbarSettingsToolStripMenuItem.Name = "toolbarSettingsToolStripMenuItem";
            this.toolbarSettingsToolStripMenuItem.Size = new System.Drawing.Size(364, 22);
            this.toolbarSettingsToolStripMenuItem.Text = "Panel nastaveni";
            this.toolbarSettingsToolStripMenuItem.Click += new System.EventHandler(this.toolbarSettingsToolStripMenuItem_Click);
            // 
            // fullScreenToolStripMenuItem
            // 
            this.fullScreenToolStripMenuItem.Name = "fullScreenToolStripMenuItem";
            this.fullScreenToolStripMenuItem.Size = new System.Drawing.Size(364, 22);
            this.fullScreenToolStripMenuItem.Text = "Celá obrazovka - pro návrat stiskněte F11";
            this.fullScreenToolStripMenuItem.Click += new System.EventHandler(this.fullScreenToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageInterfaceToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(84, 22);
            this.settingsToolStripMenuItem.Text = "Nastavení";
            // 
            // languageInterfaceToolStripMenuItem
            // 
            this.languageInterfaceToolStripMenuItem.Name = "languageInterfaceToolStripMenuItem";
            this.languageInterfaceToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.languageInterfaceToolStripMenuItem.Text = "Jazyk prostředí";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contaktToolStripMenuItem,
            this.homeSiteToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.autoCheckNewVersionToolStripMenuItem,
            this.autoUpdateToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(86, 22);
            this.helpToolStripMenuItem.Text = "Nápověda";
            // 
            // contaktToolStripMenuItem
            // 
            this.contaktToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("contaktToolStripMenuItem.Image")));
            this.contaktToolStripMenuItem.Name = "contaktToolStripMenuItem";
            this.contaktToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.contaktToolStripMenuItem.Text = "Kontakt";
            this.contaktToolStripMenuItem.Click += new System.EventHandler(this.contaktToolStripMenuItem_Click);
            // 
            // homeSiteToolStripMenuItem
            // 
            this.homeSiteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("homeSiteToolStripMenuItem.Image")));
            this.homeSiteToolStripMenuItem.Name = "homeSiteToolStripMenuItem";
            this.homeSiteToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.homeSiteToolStripMenuItem.Text = "Web produktu";
            this.homeSiteToolStripMenuItem.Click += new System.EventHandler(this.homeSiteToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.aboutToolStripMenuItem.Text = "O programu";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // autoCheckNewVersionToolStripMenuItem
            // 
            this.autoCheckNewVersionToolStripMenuItem.Checked = true;
            this.autoCheckNewVersionToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autoCheckNewVersionToolStripMenuItem.Name = "autoCheckNewVersionToolStripMenuItem";
            this.autoCheckNewVersionToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.autoCheckNewVersionToolStripMenuItem.Text = "Auto kontrola nové verze";
            this.autoCheckNewVersionToolStripMenuItem.Click += new System.EventHandler(this.autoCheckNewVersionToolStripMenuItem_Click);
            // 
            // autoUpdateToolStripMenuItem
            // 
            this.autoUpdateToolStripMenuItem.Name = "autoUpdateToolStripMenuItem";
            this.autoUpdateToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.autoUpdateToolStripMenuItem.Text = "Auto Update";
            this.autoUpdateToolStripMenuItem.Visible = false;
            this.autoUpdateToolStripMenuItem.Click += new System.EventHandler(this.autoUpdateToolStripMenuItem_Click);
            // 
            // RightToolStripPanel
            // 
            this.RightToolStripPanel.Location = new System.Drawing.Point(0, 29);
            this.RightToolStripPanel.Name = "RightToolStripPanel";
            this.RightToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.RightToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.RightToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // LeftToolStripPanel
            // 
            this.LeftToolStripPanel.Location = new System.Drawing.Point(0, 29);
            this.LeftToolStripPanel.Name = "LeftToolStripPanel";
            this.LeftToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.LeftToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.LeftToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // ContentPanel
            // 
            this.ContentPanel.AutoScroll = true;
            this.ContentPanel.Size = new System.Drawing.Size(735, 94);
            // 
            // numericUpDwDynamic
            // 
            this.numericUpDwDynamic.Enabled = false;
            this.numericUpDwDynamic.Location = new System.Drawing.Point(108, 54);
            this.numericUpDwDynamic.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDwDynamic.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDwDynamic.Name = "numericUpDwDynamic";
            this.numericUpDwDynamic.Size = new System.Drawing.Size(67, 22);
            this.numericUpDwDynamic.TabIndex = 5;
            this.numericUpDwDynamic.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnPlus
            // 
            this.btnPlus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPlus.Location = new System.Drawing.Point(673, 5);
            this.btnPlus.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(23, 28);
            this.btnPlus.TabIndex = 7;
            this.btnPlus.Text = "+";
            this.btnPlus.UseVisualStyleBackColor = true;
            this.btnPlus.Visible = false;
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // btnAddAdress
            // 
            this.btnAddAdress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddAdress.Location = new System.Drawing.Point(717, 5);
            this.btnAddAdress.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnAddAdress.Name = "btnAddAdress";
            this.btnAddAdress.Size = new System.Drawing.Size(51, 28);
            this.btnAddAdress.TabIndex = 8;
            this.btnAddAdress.Text = "Add";
            this.btnAddAdress.UseVisualStyleBackColor = true;
            this.btnAddAdress.Click += new System.EventHandler(this.btnAddAdress_Click);
            // 
            // axWebBrowser1
            // 
            this.axWebBrowser1.Enabled = true;
            this.axWebBrowser1.Location = new System.Drawing.Point(-1, 247);
            this.axWebBrowser1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.axWebBrowser1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser1.OcxState")));
            this.axWebBrowser1.Size = new System.Drawing.Size(824, 290);
            this.axWebBrowser1.TabIndex = 3;
            this.axWebBrowser1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.axWebBrowser1_PreviewKeyDown);
            this.axWebBrowser1.BeforeNavigate2 += new AxSHDocVw.DWebBrowserEvents2_BeforeNavigate2EventHandler(this.axWebBrowser1_BeforeNavigate2);
            this.axWebBrowser1.Enter += new System.EventHandler(this.axWebBrowser1_Enter);
            this.axWebBrowser1.NavigateError += new AxSHDocVw.DWebBrowserEvents2_NavigateErrorEventHandler(this.axWebBrowser1_NavigateError);
            this.axWebBrowser1.DownloadComplete += new System.EventHandler(this.axWebBrowser1_DownloadComplete);
            this.axWebBrowser1.CommandStateChange += new AxSHDocVw.DWebBrowserEvents2_CommandStateChangeEventHandler(this.axWebBrowser1_CommandStateChange);
            this.axWebBrowser1.NavigateComplete2 += new AxSHDocVw.DWebBrowserEvents2_NavigateComplete2EventHandler(this.axWebBrowser1_NavigateComplete2);
            this.axWebBrowser1.DocumentComplete += new AxSHDocVw.DWebBrowserEvents2_DocumentCompleteEventHandler(this.axWebBrowser1_DocumentComplete);
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // comBoxAdress
            // 
            this.comBoxAdress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comBoxAdress.FormattingEnabled = true;
            this.comBoxAdress.Items.AddRange(new object[] {
            "http://software-author.example/download/index.php?lang=english"});
            this.comBoxAdress.Location = new System.Drawing.Point(108, 5);
            this.comBoxAdress.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.comBoxAdress.Name = "comBoxAdress";
            this.comBoxAdress.Size = new System.Drawing.Size(515, 24);
            this.comBoxAdress.TabIndex = 9;
            this.comBoxAdress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comBoxAdress_KeyUp);
            // 
            // chBoxSlideShow
            // 
            this.chBoxSlideShow.AutoSize = true;
            this.chBoxSlideShow.Location = new System.Drawing.Point(8, 23);
            this.chBoxSlideShow.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chBoxSlideShow.Name = "chBoxSlideShow";
            this.chBoxSlideShow.Size = new System.Drawing.Size(99, 21);
            this.chBoxSlideShow.TabIndex = 10;
            this.chBoxSlideShow.Text = "Slide Show";
            this.chBoxSlideShow.UseVisualStyleBackColor = true;
            this.chBoxSlideShow.CheckedChanged += new System.EventHandler(this.chBoxSlideShow_CheckedChanged);
            // 
            // numericUpDownTime
            // 
            this.numericUpDownTime.Enabled = false;
            this.numericUpDownTime.Location = new System.Drawing.Point(8, 57);
            this.numericUpDownTime.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDownTime.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTime.Name = "numericUpDownTime";
            this.numericUpDownTime.Size = new System.Drawing.Size(61, 22);
            this.numericUpDownTime.TabIndex = 5;
            this.numericUpDownTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(81, 62);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 17);
            this.label1.TabIndex = 11;
            this.label1.Text = "sec";
            // 
            // cBoxExtension
            // 
            this.cBoxExtension.Enabled = false;
            this.cBoxExtension.FormattingEnabled = true;
            this.cBoxExtension.Items.AddRange(new object[] {
            ".jpg",
            ".html",
            ".htm"});
            this.cBoxExtension.Location = new System.Drawing.Point(92, 21);
            this.cBoxExtension.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cBoxExtension.Name = "cBoxExtension";
            this.cBoxExtension.Size = new System.Drawing.Size(137, 24);
            this.cBoxExtension.TabIndex = 12;
            // 
            // chBoxExtension
            // 
            this.chBoxExtension.AutoSize = true;
            this.chBoxExtension.Location = new System.Drawing.Point(8, 23);
            this.chBoxExtension.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chBoxExtension.Name = "chBoxExtension";
            this.chBoxExtension.Size = new System.Drawing.Size(72, 21);
            this.chBoxExtension.TabIndex = 13;
            this.chBoxExtension.Text = "Extens";
            this.chBoxExtension.UseVisualStyleBackColor = true;
            this.chBoxExtension.CheckedChanged += new System.EventHandler(this.chBoxExtension_CheckedChanged);
            // 
            // textBoxBase
            // 
            this.textBoxBase.Enabled = false;
            this.textBoxBase.Location = new System.Drawing.Point(92, 78);
            this.textBoxBase.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxBase.Name = "textBoxBase";
            this.textBoxBase.Size = new System.Drawing.Size(137, 22);
            this.textBoxBase.TabIndex = 14;
            this.textBoxBase.Text = "00000";
            // 
            // chBoxBase
            // 
            this.chBoxBase.AutoSize = true;
            this.chBoxBase.Location = new System.Drawing.Point(8, 80);
            this.chBoxBase.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chBoxBase.Name = "chBoxBase";
            this.chBoxBase.Size = new System.Drawing.Size(62, 21);
            this.chBoxBase.TabIndex = 15;
            this.chBoxBase.Text = "Base";
            this.chBoxBase.UseVisualStyleBackColor = true;
            this.chBoxBase.CheckedChanged += new System.EventHandler(this.chBoxBase_CheckedChanged);
            // 
            // panelTools1
            // 
            this.panelTools1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTools1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelTools1.Controls.Add(this.picBoxReload);
            this.panelTools1.Controls.Add(this.picBoxForward);
            this.panelTools1.Controls.Add(this.picBoxBack);
            this.panelTools1.Controls.Add(this.btPicGO);
            this.panelTools1.Controls.Add(this.comBoxAdress);
            this.panelTools1.Controls.Add(this.btnPlus);
            this.panelTools1.Controls.Add(this.btnAddAdress);
            this.panelTools1.Controls.Add(this.picBoxStop);
            this.panelTools1.Location = new System.Drawing.Point(-1, 32);
            this.panelTools1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelTools1.Name = "panelTools1";
            this.panelTools1.Size = new System.Drawing.Size(825, 37);
            this.panelTools1.TabIndex = 16;
            // 
            // picBoxReload
            // 
            this.picBoxReload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picBoxReload.Image = ((System.Drawing.Image)(resources.GetObject("picBoxReload.Image")));
            this.picBoxReload.InitialImage = null;
            this.picBoxReload.Location = new System.Drawing.Point(68, 4);
            this.picBoxReload.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.picBoxReload.Name = "picBoxReload";
            this.picBoxReload.Size = new System.Drawing.Size(32, 30);
            this.picBoxReload.TabIndex = 11;
            this.picBoxReload.TabStop = false;
            this.picBoxReload.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.picBoxReload.Click += new System.EventHandler(this.picBoxReload_Click);
            this.picBoxReload.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // picBoxForward
            // 
            this.picBoxForward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picBoxForward.Enabled = false;
            this.picBoxForward.Image = ((System.Drawing.Image)(resources.GetObject("picBoxForward.Image")));
            this.picBoxForward.InitialImage = null;
            this.picBoxForward.Location = new System.Drawing.Point(35, 4);
            this.picBoxForward.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.picBoxForward.Name = "picBoxForward";
            this.picBoxForward.Size = new System.Drawing.Size(32, 30);
            this.picBoxForward.TabIndex = 11;
            this.picBoxForward.TabStop = false;
            this.picBoxForward.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.picBoxForward.Click += new System.EventHandler(this.picBoxForward_Click);
            this.picBoxForward.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // picBoxBack
            // 
            this.picBoxBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBoxBack.Enabled = false;
            this.picBoxBack.Image = ((System.Drawing.Image)(resources.GetObject("picBoxBack.Image")));
            this.picBoxBack.Location = new System.Drawing.Point(1, 4);
            this.picBoxBack.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.picBoxBack.Name = "picBoxBack";
            this.picBoxBack.Size = new System.Drawing.Size(32, 30);
            this.picBoxBack.TabIndex = 11;
            this.picBoxBack.TabStop = false;
            this.picBoxBack.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.picBoxBack.Click += new System.EventHandler(this.picBoxBack_Click);
            this.picBoxBack.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // btPicGO
            // 
            this.btPicGO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btPicGO.Image = ((System.Drawing.Image)(resources.GetObject("btPicGO.Image")));
            this.btPicGO.Location = new System.Drawing.Point(624, 5);
            this.btPicGO.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btPicGO.Name = "btPicGO";
            this.btPicGO.Size = new System.Drawing.Size(28, 26);
            this.btPicGO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btPicGO.TabIndex = 10;
            this.btPicGO.TabStop = false;
            this.btPicGO.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.btPicGO.Click += new System.EventHandler(this.btPicGO_Click);
            this.btPicGO.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // picBoxStop
            // 
            this.picBoxStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picBoxStop.Image = ((System.Drawing.Image)(resources.GetObject("picBoxStop.Image")));
            this.picBoxStop.InitialImage = null;
            this.picBoxStop.Location = new System.Drawing.Point(68, 4);
            this.picBoxStop.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.picBoxStop.Name = "picBoxStop";
            this.picBoxStop.Size = new System.Drawing.Size(32, 30);
            this.picBoxStop.TabIndex = 11;
            this.picBoxStop.TabStop = false;
            this.picBoxStop.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.picBoxStop.Click += new System.EventHandler(this.picBoxStop_Click);
            this.picBoxStop.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // panelTool2
            // 
            this.panelTool2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTool2.AutoScroll = true;
            this.panelTool2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelTool2.Controls.Add(this.textBoxeUrl);
            this.panelTool2.Controls.Add(this.groupBoxFile);
            this.panelTool2.Controls.Add(this.groupBoxExtension);
            this.panelTool2.Controls.Add(this.groupBoxSlideShow);
            this.panelTool2.Controls.Add(this.groupBoxIcrement);
            this.panelTool2.Location = new System.Drawing.Point(0, 71);
            this.panelTool2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelTool2.Name = "panelTool2";
            this.panelTool2.Size = new System.Drawing.Size(824, 155);
            this.panelTool2.TabIndex = 17;
            // 
            // textBoxeUrl
            // 
            this.textBoxeUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxeUrl.Location = new System.Drawing.Point(16, 146);
            this.textBoxeUrl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxeUrl.Multiline = true;
            this.textBoxeUrl.Name = "textBoxeUrl";
            this.textBoxeUrl.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxeUrl.Size = new System.Drawing.Size(1069, 130);
            this.textBoxeUrl.TabIndex = 20;
            // 
            // groupBoxFile
            // 
            this.groupBoxFile.Controls.Add(this.btDownloadPath);
            this.groupBoxFile.Controls.Add(this.checkBoxAutosave);
            this.groupBoxFile.Location = new System.Drawing.Point(291, 5);
            this.groupBoxFile.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxFile.Name = "groupBoxFile";
            this.groupBoxFile.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxFile.Size = new System.Drawing.Size(159, 123);
            this.groupBoxFile.TabIndex = 19;
            this.groupBoxFile.TabStop = false;
            this.groupBoxFile.Text = "File";
            // 
            // btDownloadPath
            // 
            this.btDownloadPath.Location = new System.Drawing.Point(11, 49);
            this.btDownloadPath.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btDownloadPath.Name = "btDownloadPath";
            this.btDownloadPath.Size = new System.Drawing.Size(100, 28);
            this.btDownloadPath.TabIndex = 1;
            this.btDownloadPath.Text = "Down folder";
            this.btDownloadPath.UseVisualStyleBackColor = true;
            this.btDownloadPath.Click += new System.EventHandler(this.btDownloadPath_Click);
            // 
            // checkBoxAutosave
            // 
            this.checkBoxAutosave.AutoSize = true;
            this.checkBoxAutosave.Location = new System.Drawing.Point(11, 23);
            this.checkBoxAutosave.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxAutosave.Name = "checkBoxAutosave";
            this.checkBoxAutosave.Size = new System.Drawing.Size(93, 21);
            this.checkBoxAutosave.TabIndex = 0;
            this.checkBoxAutosave.Text = "Auto save";
            this.checkBoxAutosave.UseVisualStyleBackColor = true;
            this.checkBoxAutosave.CheckedChanged += new System.EventHandler(this.checkBoxAutosave_CheckedChanged);
            // 
            // groupBoxExtension
            // 
            this.groupBoxExtension.Controls.Add(this.chBoxBase);
            this.groupBoxExtension.Controls.Add(this.chBoxExtension);
            this.groupBoxExtension.Controls.Add(this.cBoxExtension);
            this.groupBoxExtension.Controls.Add(this.textBoxBase);
            this.groupBoxExtension.Location = new System.Drawing.Point(599, 5);
            this.groupBoxExtension.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxExtension.Name = "groupBoxExtension";
            this.groupBoxExtension.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxExtension.Size = new System.Drawing.Size(247, 123);
            this.groupBoxExtension.TabIndex = 18;
            this.groupBoxExtension.TabStop = false;
            this.groupBoxExtension.Text = "Extension";
            // 
            // groupBoxSlideShow
            // 
            this.groupBoxSlideShow.Controls.Add(this.chBoxSlideShow);
            this.groupBoxSlideShow.Controls.Add(this.numericUpDownTime);
            this.groupBoxSlideShow.Controls.Add(this.label1);
            this.groupBoxSlideShow.Location = new System.Drawing.Point(457, 5);
            this.groupBoxSlideShow.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxSlideShow.Name = "groupBoxSlideShow";
            this.groupBoxSlideShow.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxSlideShow.Size = new System.Drawing.Size(133, 123);
            this.groupBoxSlideShow.TabIndex = 17;
            this.groupBoxSlideShow.TabStop = false;
            this.groupBoxSlideShow.Text = "Slide Show";
            // 
            // groupBoxIcrement
            // 
            this.groupBoxIcrement.BackColor = System.Drawing.Color.White;
            this.groupBoxIcrement.Controls.Add(this.textBXIncrStaticResult);
            this.groupBoxIcrement.Controls.Add(this.chBoxEnableIncrement);
            this.groupBoxIcrement.Controls.Add(this.radioBtStatic);
            this.groupBoxIcrement.Controls.Add(this.numUpDwStatic);
            this.groupBoxIcrement.Controls.Add(this.radioDynamic);
            this.groupBoxIcrement.Controls.Add(this.numericUpDwDynamic);
            this.groupBoxIcrement.Location = new System.Drawing.Point(4, 4);
            this.groupBoxIcrement.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxIcrement.Name = "groupBoxIcrement";
            this.groupBoxIcrement.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxIcrement.Size = new System.Drawing.Size(279, 124);
            this.groupBoxIcrement.TabIndex = 16;
            this.groupBoxIcrement.TabStop = false;
            this.groupBoxIcrement.Text = "Increment";
            // 
            // textBXIncrStaticResult
            // 
            this.textBXIncrStaticResult.Location = new System.Drawing.Point(183, 81);
            this.textBXIncrStaticResult.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBXIncrStaticResult.Name = "textBXIncrStaticResult";
            this.textBXIncrStaticResult.ReadOnly = true;
            this.textBXIncrStaticResult.Size = new System.Drawing.Size(87, 22);
            this.textBXIncrStaticResult.TabIndex = 20;
            // 
            // chBoxEnableIncrement
            // 
            this.chBoxEnableIncrement.AutoSize = true;
            this.chBoxEnableIncrement.Location = new System.Drawing.Point(19, 23);
            this.chBoxEnableIncrement.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chBoxEnableIncrement.Name = "chBoxEnableIncrement";
            this.chBoxEnableIncrement.Size = new System.Drawing.Size(140, 21);
            this.chBoxEnableIncrement.TabIndex = 19;
            this.chBoxEnableIncrement.Text = "Enable increment";
            this.chBoxEnableIncrement.UseVisualStyleBackColor = true;
            this.chBoxEnableIncrement.CheckedChanged += new System.EventHandler(this.chBoxEnableIncrement_CheckedChanged);
            // 
            // radioBtStatic
            // 
            this.radioBtStatic.AutoSize = true;
            this.radioBtStatic.Location = new System.Drawing.Point(19, 82);
            this.radioBtStatic.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioBtStatic.Name = "radioBtStatic";
            this.radioBtStatic.Size = new System.Drawing.Size(64, 21);
            this.radioBtStatic.TabIndex = 0;
            this.radioBtStatic.Text = "Static";
            this.radioBtStatic.UseVisualStyleBackColor = true;
            // 
            // numUpDwStatic
            // 
            this.numUpDwStatic.Enabled = false;
            this.numUpDwStatic.Location = new System.Drawing.Point(108, 82);
            this.numUpDwStatic.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numUpDwStatic.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numUpDwStatic.Name = "numUpDwStatic";
            this.numUpDwStatic.Size = new System.Drawing.Size(67, 22);
            this.numUpDwStatic.TabIndex = 5;
            this.numUpDwStatic.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numUpDwStatic.ValueChanged += new System.EventHandler(this.numUpDwStatic_ValueChanged);
            // 
            // radioDynamic
            // 
            this.radioDynamic.AutoSize = true;
            this.radioDynamic.Checked = true;
            this.radioDynamic.Location = new System.Drawing.Point(19, 54);
            this.radioDynamic.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioDynamic.Name = "radioDynamic";
            this.radioDynamic.Size = new System.Drawing.Size(83, 21);
            this.radioDynamic.TabIndex = 0;
            this.radioDynamic.TabStop = true;
            this.radioDynamic.Text = "Dynamic";
            this.radioDynamic.UseVisualStyleBackColor = true;
            this.radioDynamic.CheckedChanged += new System.EventHandler(this.radioDynamic_CheckedChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "backstop24.ico");
            this.imageList1.Images.SetKeyName(1, "forwardstop24.ico");
            this.imageList1.Images.SetKeyName(2, "back24x24.ico");
            this.imageList1.Images.SetKeyName(3, "forward24.ico");
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 537);
            this.Controls.Add(this.panelTool2);
            this.Controls.Add(this.panelTools1);
            this.Controls.Add(this.axWebBrowser1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "Form1";
            this.Text = "Gallery Browser - beta version";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Form1_Scroll);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDwDynamic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime)).EndInit();
            this.panelTools1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxReload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxForward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btPicGO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxStop)).EndInit();
            this.panelTool2.ResumeLayout(false);
            this.panelTool2.PerformLayout();
            this.groupBoxFile.ResumeLayout(false);
            this.groupBoxFile.PerformLayout();
            this.groupBoxExtension.ResumeLayout(false);
            this.groupBoxExtension.PerformLayout();
            this.groupBoxSlideShow.ResumeLayout(false);
            this.groupBoxSlideShow.PerformLayout();
            this.groupBoxIcrement.ResumeLayout(false);
            this.groupBoxIcrement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwStatic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
       
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageInterfaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contaktToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem homeSiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
       
        private System.Windows.Forms.ToolStripMenuItem autoCheckNewVersionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoUpdateToolStripMenuItem;

        private System.Windows.Forms.NumericUpDown numericUpDwDynamic;

        private System.Windows.Forms.Button btnPlus;
        private System.Windows.Forms.Button btnAddAdress;
        private AxSHDocVw.AxWebBrowser axWebBrowser1;
       
        private System.Windows.Forms.ToolStripPanel BottomToolStripPanel;
        private System.Windows.Forms.ToolStripPanel TopToolStripPanel;
        private System.Windows.Forms.ToolStripPanel RightToolStripPanel;
        private System.Windows.Forms.ToolStripPanel LeftToolStripPanel;
        private System.Windows.Forms.ToolStripContentPanel ContentPanel;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ComboBox comBoxAdress;
        private System.Windows.Forms.CheckBox chBoxSlideShow;
        private System.Windows.Forms.NumericUpDown numericUpDownTime;
        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.ComboBox cBoxExtension;

        private System.Windows.Forms.CheckBox chBoxExtension;
        private System.Windows.Forms.TextBox textBoxBase;
        private System.Windows.Forms.CheckBox chBoxBase;

        private System.Windows.Forms.Panel panelTools1;
        private System.Windows.Forms.Panel panelTool2;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolbarAdressToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolbarSettingsToolStripMenuItem;
        private System.Windows.Forms.PictureBox btPicGO;
        private System.Windows.Forms.PictureBox picBoxForward;
        private System.Windows.Forms.PictureBox picBoxBack;
        private System.Windows.Forms.ToolStripMenuItem fullScreenToolStripMenuItem;
        private System.Windows.Forms.PictureBox picBoxReload;

        private System.Windows.Forms.PictureBox picBoxStop;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox groupBoxIcrement;
        private System.Windows.Forms.RadioButton radioBtStatic;
        private System.Windows.Forms.RadioButton radioDynamic;
        private System.Windows.Forms.GroupBox groupBoxSlideShow;
        private System.Windows.Forms.GroupBox groupBoxExtension;
        private System.Windows.Forms.CheckBox chBoxEnableIncrement;
        private System.Windows.Forms.NumericUpDown numUpDwStatic;
        private System.Windows.Forms.TextBox textBXIncrStaticResult;
        private System.Windows.Forms.GroupBox groupBoxFile;
        private System.Windows.Forms.CheckBox checkBoxAutosave;
        private System.Windows.Forms.Button btDownloadPath;
        private System.Windows.Forms.TextBox textBoxeUrl;
        
    }
}
