using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using ICSharpCode.SharpZipLib.Zip;

namespace Selveza.MovieMaker
{
    public partial class MainWindow
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this._pnlMainFrame = new System.Windows.Forms.Panel();
            this._pnlHDR = new System.Windows.Forms.Panel();
            this.pnlHDRRight = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.cmdHDRExplorer = new System.Windows.Forms.Button();
            this.cmdHdrStart = new System.Windows.Forms.Button();
            this.pnlHDRTextSelectRange = new System.Windows.Forms.Label();
            this.cmdHDRAbort = new System.Windows.Forms.Button();
            this.picHdrPreview = new System.Windows.Forms.PictureBox();
            this.lblHdrOutputTitle = new System.Windows.Forms.Label();
            this.rbHdrTgaSelector = new Zzzz.RangeBar();
            this.lblHdrCurrentPicture = new System.Windows.Forms.Label();
            this.pnlHDRLeft = new System.Windows.Forms.Panel();
            this.pnlHDRTextOverView2 = new System.Windows.Forms.Label();
            this.pnlHDRTextOverView = new System.Windows.Forms.Label();
            this.grpHDRSettings = new System.Windows.Forms.GroupBox();
            this.lblHdrBlurSize = new System.Windows.Forms.Label();
            this.tkbHdrBlurSize = new System.Windows.Forms.TrackBar();
            this.lblHdrBlurPasses = new System.Windows.Forms.Label();
            this.tkbHdrBlurPasses = new System.Windows.Forms.TrackBar();
            this.lblHdrOutput = new System.Windows.Forms.Label();
            this.lblHdrInput = new System.Windows.Forms.Label();
            this.cmdHdrOutput = new System.Windows.Forms.Button();
            this.txtHdrOutput = new System.Windows.Forms.TextBox();
            this.cmdHdrInput = new System.Windows.Forms.Button();
            this.txtHdrInput = new System.Windows.Forms.TextBox();
            this.pgbHdrOutput = new System.Windows.Forms.ProgressBar();
            this.pnl_HDR_top = new System.Windows.Forms.Panel();
            this.pnlHDR_bottom = new System.Windows.Forms.Panel();
            this._pnlSettings = new System.Windows.Forms.Panel();
            this.pnlSettings_left = new System.Windows.Forms.Panel();
            this.SettingsPanelQ3FontLabel3 = new System.Windows.Forms.Label();
            this.SettingsPanelQ3FontLabel2 = new System.Windows.Forms.Label();
            this.SettingsPanelQ3FontDesc = new System.Windows.Forms.Label();
            this.SettingsPanelQ3FontDL = new System.Windows.Forms.LinkLabel();
            this.SettingsPanelETDL = new System.Windows.Forms.LinkLabel();
            this.pnlSettings_right = new System.Windows.Forms.Panel();
            this.pnlSettingsOkButton = new System.Windows.Forms.Button();
            this.pnlSettingsClearButton = new System.Windows.Forms.Button();
            this.pnlSettingsMediaTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SettingsPanelETModSwitch = new System.Windows.Forms.Label();
            this.SettingsPanelETModComboBox = new System.Windows.Forms.ComboBox();
            this.txtSettingsQ3Font = new System.Windows.Forms.TextBox();
            this.SettingsPanelQ3FontLabel = new System.Windows.Forms.Label();
            this.txtSettingsEtExe = new System.Windows.Forms.TextBox();
            this.SettingsPanelETButton = new System.Windows.Forms.Button();
            this.SettingsPanelETLabel = new System.Windows.Forms.Label();
            this.txtSettingsEtPath = new System.Windows.Forms.TextBox();
            this.SettingsPanelETModDir = new System.Windows.Forms.Label();
            this.SettingsPanelQ3FontButton = new System.Windows.Forms.Button();
            this.pnlSettings_bottom = new System.Windows.Forms.Panel();
            this.pnlSettings_top = new System.Windows.Forms.Panel();
            this._pnlAbout = new System.Windows.Forms.Panel();
            this.pnlAbout_left = new System.Windows.Forms.Panel();
            this.pnlAboutVersion = new System.Windows.Forms.Label();
            this.pnlAboutLabel_11 = new System.Windows.Forms.Label();
            this.pnlAboutLabel_10 = new System.Windows.Forms.Label();
            this.pnlAboutLabel_19 = new System.Windows.Forms.Label();
            this.pnlAboutLabel_9 = new System.Windows.Forms.Label();
            this.pnlAboutLabel_18 = new System.Windows.Forms.Label();
            this.pnlAboutLabel_17 = new System.Windows.Forms.Label();
            this.pnlAboutLabel_8 = new System.Windows.Forms.Label();
            this.pnlAboutLabel_16 = new System.Windows.Forms.Label();
            this.pnlAboutLabel_7 = new System.Windows.Forms.Label();
            this.pnlAboutLabel_15 = new System.Windows.Forms.Label();
            this.pnlAboutLabel_6 = new System.Windows.Forms.Label();
            this.pnlAboutLabel_5 = new System.Windows.Forms.Label();
            this.pnlAboutLabel_14 = new System.Windows.Forms.Label();
            this.pnlAboutLabel_4 = new System.Windows.Forms.Label();
            this.pnlAboutLabel_13 = new System.Windows.Forms.Label();
            this.pnlAboutLabel_3 = new System.Windows.Forms.Label();
            this.pnlAboutLabel_12 = new System.Windows.Forms.Label();
            this.pnlAboutLabel_2 = new System.Windows.Forms.Label();
            this.pnlAboutLabel_1 = new System.Windows.Forms.Label();
            this.pnlAbout_right = new System.Windows.Forms.Panel();
            this.pnlAboutLink_3 = new System.Windows.Forms.Panel();
            this.pnlAboutLink_1 = new System.Windows.Forms.Panel();
            this.pnlAboutLink_2 = new System.Windows.Forms.Panel();
            this.pnlAbout_bottom = new System.Windows.Forms.Panel();
            this.pnlAbout_top = new System.Windows.Forms.Panel();
            this._pnlConsoleFonts = new System.Windows.Forms.Panel();
            this.pnlConsole_left = new System.Windows.Forms.Panel();
            this.pnlConsoleFontsDesc = new System.Windows.Forms.Label();
            this.pnlConsoleFontsUP = new System.Windows.Forms.Label();
            this.ConsolePanelFontBox = new System.Windows.Forms.GroupBox();
            this.cboConFontQuality = new System.Windows.Forms.ComboBox();
            this.chkQ3FontCustomSize = new System.Windows.Forms.CheckBox();
            this.cboQ3FontCustomSize = new System.Windows.Forms.ComboBox();
            this.lstConFontStyles = new System.Windows.Forms.ListBox();
            this.cmdConFontChoose = new System.Windows.Forms.Button();
            this.lstConFonts = new System.Windows.Forms.ListBox();
            this.pnlConsole_right = new System.Windows.Forms.Panel();
            this.cmdConFontSave = new System.Windows.Forms.Button();
            this.cmdConFontExplore = new System.Windows.Forms.Button();
            this.ConsolePanelSettingsBox = new System.Windows.Forms.GroupBox();
            this.chkConPanelModDir = new System.Windows.Forms.CheckBox();
            this.ConsolePanelLoadedFontBox = new System.Windows.Forms.GroupBox();
            this.lblConPanelLoadedFont = new System.Windows.Forms.Label();
            this.lblConFontFilenameLabel = new System.Windows.Forms.Label();
            this.lblConFontFilename = new System.Windows.Forms.Label();
            this.pnlConsole_top = new System.Windows.Forms.Panel();
            this.pnlConsole_bottom = new System.Windows.Forms.Panel();
            this._pnlHudFonts = new System.Windows.Forms.Panel();
            this.pnlHUDFont_right = new System.Windows.Forms.Panel();
            this.cmdHudFontExplore = new System.Windows.Forms.Button();
            this.HudCharsSettingsBox = new System.Windows.Forms.GroupBox();
            this.chkHudFontModDir = new System.Windows.Forms.CheckBox();
            this.chkHudFontPK3 = new System.Windows.Forms.CheckBox();
            this.cmdHudFontSave = new System.Windows.Forms.Button();
            this.HudCharsLoadedFontBox = new System.Windows.Forms.GroupBox();
            this.lblHudFontLoadedFont = new System.Windows.Forms.Label();
            this.pnlHUDFont_left = new System.Windows.Forms.Panel();
            this.pnlHUDFontsDesc = new System.Windows.Forms.Label();
            this.pnlHUDFontsUP = new System.Windows.Forms.Label();
            this.HudCharsFontBox = new System.Windows.Forms.GroupBox();
            this.lstHudFontStyles = new System.Windows.Forms.ListBox();
            this.cboHudFontQuality = new System.Windows.Forms.ComboBox();
            this.lstHudFonts = new System.Windows.Forms.ListBox();
            this.cmdHudFontChoose = new System.Windows.Forms.Button();
            this.pnlHUDFont_bottom = new System.Windows.Forms.Panel();
            this.pnlHUDFont_top = new System.Windows.Forms.Panel();
            this._pnlHomeScreen = new System.Windows.Forms.Panel();
            this.pnlHome_right = new System.Windows.Forms.Panel();
            this.pnlHomeGroupBox_5 = new System.Windows.Forms.GroupBox();
            this.pnlHomeButton3 = new System.Windows.Forms.Button();
            this.pnlHomeButton2 = new System.Windows.Forms.Button();
            this.pnlHomeComboBox1 = new System.Windows.Forms.ComboBox();
            this.pnlHomeGroupBox_4 = new System.Windows.Forms.GroupBox();
            this.pnlHomeButton4 = new System.Windows.Forms.Button();
            this.pnlHomeButton1 = new System.Windows.Forms.Button();
            this.pnlHomeComboBox2 = new System.Windows.Forms.ComboBox();
            this.pnlHomeGroupBox_3 = new System.Windows.Forms.GroupBox();
            this.pnlHomeDelCon = new System.Windows.Forms.Button();
            this.pnlHomeDelHUD = new System.Windows.Forms.Button();
            this.pnlHomeLabel3 = new System.Windows.Forms.Label();
            this.pnlHomeLabel4 = new System.Windows.Forms.Label();
            this.pnlHomeLabel2 = new System.Windows.Forms.Label();
            this.pnlHomeLabel1 = new System.Windows.Forms.Label();
            this.pnlHome_left = new System.Windows.Forms.Panel();
            this.pnlHomeGroupBox_1 = new System.Windows.Forms.GroupBox();
            this.pnlHomeDemoList = new System.Windows.Forms.ListBox();
            this.pnlHomeDemoPlay = new System.Windows.Forms.Button();
            this.pnlHomeDemoDel = new System.Windows.Forms.Button();
            this.pnlHomeGroupBox_2 = new System.Windows.Forms.GroupBox();
            this.pnlHomeEXE = new System.Windows.Forms.Label();
            this.pnlHomeStartsValue = new System.Windows.Forms.Label();
            this.pnlHomeMOD = new System.Windows.Forms.Label();
            this.pnlHomeVersionValue = new System.Windows.Forms.Label();
            this.pnlHomeLib = new System.Windows.Forms.Label();
            this.pnlHomeEXEValue = new System.Windows.Forms.Label();
            this.pnlHomeVersion = new System.Windows.Forms.Label();
            this.pnlHomeLibValue = new System.Windows.Forms.Label();
            this.pnlHomeStarts = new System.Windows.Forms.Label();
            this.pnlHomeMODValue = new System.Windows.Forms.Label();
            this.pnlHomeWelcomeLabel = new System.Windows.Forms.Label();
            this.pnlHome_bottom = new System.Windows.Forms.Panel();
            this.pnlHome_top = new System.Windows.Forms.Panel();
            this._pnlTutorials = new System.Windows.Forms.Panel();
            this.pnlTutorials_right = new System.Windows.Forms.Panel();
            this.pnlTutorials_left = new System.Windows.Forms.Panel();
            this.pnlTutorialsLabel_2 = new System.Windows.Forms.Label();
            this.pnlTutorialsLabel_1 = new System.Windows.Forms.Label();
            this.pnlTutorials_bottom = new System.Windows.Forms.Panel();
            this.pnlTutorials_top = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.dlgSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblMainFrameStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.homePanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.switchModToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rTCWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hudFontChangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.consoleFontChangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fakeHDRFilterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.germanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frenchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tutorialsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projectPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getFullToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selveZaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clessGamingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smirebouleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.crossfireToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._pnlMainFrame.SuspendLayout();
            this._pnlHDR.SuspendLayout();
            this.pnlHDRRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHdrPreview)).BeginInit();
            this.pnlHDRLeft.SuspendLayout();
            this.grpHDRSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tkbHdrBlurSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbHdrBlurPasses)).BeginInit();
            this._pnlSettings.SuspendLayout();
            this.pnlSettings_left.SuspendLayout();
            this.pnlSettings_right.SuspendLayout();
            this._pnlAbout.SuspendLayout();
            this.pnlAbout_left.SuspendLayout();
            this.pnlAbout_right.SuspendLayout();
            this._pnlConsoleFonts.SuspendLayout();
            this.pnlConsole_left.SuspendLayout();
            this.ConsolePanelFontBox.SuspendLayout();
            this.pnlConsole_right.SuspendLayout();
            this.ConsolePanelSettingsBox.SuspendLayout();
            this.ConsolePanelLoadedFontBox.SuspendLayout();
            this._pnlHudFonts.SuspendLayout();
            this.pnlHUDFont_right.SuspendLayout();
            this.HudCharsSettingsBox.SuspendLayout();
            this.HudCharsLoadedFontBox.SuspendLayout();
            this.pnlHUDFont_left.SuspendLayout();
            this.HudCharsFontBox.SuspendLayout();
            this._pnlHomeScreen.SuspendLayout();
            this.pnlHome_right.SuspendLayout();
            this.pnlHomeGroupBox_5.SuspendLayout();
            this.pnlHomeGroupBox_4.SuspendLayout();
            this.pnlHomeGroupBox_3.SuspendLayout();
            this.pnlHome_left.SuspendLayout();
            this.pnlHomeGroupBox_1.SuspendLayout();
            this.pnlHomeGroupBox_2.SuspendLayout();
            this._pnlTutorials.SuspendLayout();
            this.pnlTutorials_left.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _pnlMainFrame
            // 
            this._pnlMainFrame.BackColor = System.Drawing.SystemColors.Control;
            this._pnlMainFrame.Controls.Add(this._pnlHDR);
            this._pnlMainFrame.Controls.Add(this._pnlSettings);
            this._pnlMainFrame.Controls.Add(this._pnlAbout);
            this._pnlMainFrame.Controls.Add(this._pnlConsoleFonts);
            this._pnlMainFrame.Controls.Add(this._pnlHudFonts);
            this._pnlMainFrame.Controls.Add(this._pnlHomeScreen);
            this._pnlMainFrame.Controls.Add(this._pnlTutorials);
            this._pnlMainFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlMainFrame.Location = new System.Drawing.Point(0, 0);
            this._pnlMainFrame.Name = "_pnlMainFrame";
            this._pnlMainFrame.Size = new System.Drawing.Size(743, 780);
            this._pnlMainFrame.TabIndex = 8;
            // 
            // _pnlHDR
            // 
            this._pnlHDR.BackColor = System.Drawing.Color.White;
            this._pnlHDR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._pnlHDR.Controls.Add(this.pnlHDRRight);
            this._pnlHDR.Controls.Add(this.pnlHDRLeft);
            this._pnlHDR.Controls.Add(this.pnl_HDR_top);
            this._pnlHDR.Controls.Add(this.pnlHDR_bottom);
            this._pnlHDR.Location = new System.Drawing.Point(13, 46);
            this._pnlHDR.Name = "_pnlHDR";
            this._pnlHDR.Size = new System.Drawing.Size(749, 550);
            this._pnlHDR.TabIndex = 11;
            // 
            // pnlHDRRight
            // 
            this.pnlHDRRight.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.right1;
            this.pnlHDRRight.Controls.Add(this.comboBox1);
            this.pnlHDRRight.Controls.Add(this.cmdHDRExplorer);
            this.pnlHDRRight.Controls.Add(this.cmdHdrStart);
            this.pnlHDRRight.Controls.Add(this.pnlHDRTextSelectRange);
            this.pnlHDRRight.Controls.Add(this.cmdHDRAbort);
            this.pnlHDRRight.Controls.Add(this.picHdrPreview);
            this.pnlHDRRight.Controls.Add(this.lblHdrOutputTitle);
            this.pnlHDRRight.Controls.Add(this.rbHdrTgaSelector);
            this.pnlHDRRight.Controls.Add(this.lblHdrCurrentPicture);
            this.pnlHDRRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlHDRRight.Location = new System.Drawing.Point(342, 80);
            this.pnlHDRRight.Name = "pnlHDRRight";
            this.pnlHDRRight.Size = new System.Drawing.Size(407, 423);
            this.pnlHDRRight.TabIndex = 18;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Standard",
            "ETQW",
            "Image"});
            this.comboBox1.Location = new System.Drawing.Point(7, 392);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(112, 21);
            this.comboBox1.TabIndex = 17;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged_1);
            // 
            // cmdHDRExplorer
            // 
            this.cmdHDRExplorer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHDRExplorer.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cmdHDRExplorer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdHDRExplorer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdHDRExplorer.Location = new System.Drawing.Point(129, 392);
            this.cmdHDRExplorer.Name = "cmdHDRExplorer";
            this.cmdHDRExplorer.Size = new System.Drawing.Size(62, 23);
            this.cmdHDRExplorer.TabIndex = 8;
            this.cmdHDRExplorer.Text = "Explorer";
            this.toolTip1.SetToolTip(this.cmdHDRExplorer, "Browse the Location where you have stored the converted Screens");
            this.cmdHDRExplorer.UseVisualStyleBackColor = true;
            this.cmdHDRExplorer.Click += new System.EventHandler(this.cmdHDRExplorer_Click);
            // 
            // cmdHdrStart
            // 
            this.cmdHdrStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdHdrStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHdrStart.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cmdHdrStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdHdrStart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdHdrStart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdHdrStart.Location = new System.Drawing.Point(309, 392);
            this.cmdHdrStart.Name = "cmdHdrStart";
            this.cmdHdrStart.Size = new System.Drawing.Size(62, 23);
            this.cmdHdrStart.TabIndex = 7;
            this.cmdHdrStart.Text = "Start";
            this.toolTip1.SetToolTip(this.cmdHdrStart, "Start the Conversation!");
            this.cmdHdrStart.UseVisualStyleBackColor = true;
            this.cmdHdrStart.Click += new System.EventHandler(this.cmdHdrStart_Click);
            // 
            // pnlHDRTextSelectRange
            // 
            this.pnlHDRTextSelectRange.AutoSize = true;
            this.pnlHDRTextSelectRange.BackColor = System.Drawing.Color.Transparent;
            this.pnlHDRTextSelectRange.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHDRTextSelectRange.Location = new System.Drawing.Point(12, 289);
            this.pnlHDRTextSelectRange.Name = "pnlHDRTextSelectRange";
            this.pnlHDRTextSelectRange.Size = new System.Drawing.Size(218, 14);
            this.pnlHDRTextSelectRange.TabIndex = 15;
            this.pnlHDRTextSelectRange.Text = "Select the Pictures for conversion:";
            // 
            // cmdHDRAbort
            // 
            this.cmdHDRAbort.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHDRAbort.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cmdHDRAbort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdHDRAbort.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdHDRAbort.Location = new System.Drawing.Point(219, 392);
            this.cmdHDRAbort.Name = "cmdHDRAbort";
            this.cmdHDRAbort.Size = new System.Drawing.Size(62, 23);
            this.cmdHDRAbort.TabIndex = 9;
            this.cmdHDRAbort.Text = "Abort";
            this.toolTip1.SetToolTip(this.cmdHDRAbort, "Abort current Task");
            this.cmdHDRAbort.UseVisualStyleBackColor = true;
            this.cmdHDRAbort.Click += new System.EventHandler(this.cmdHdrAbort_Click);
            // 
            // picHdrPreview
            // 
            this.picHdrPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(125)))), ((int)(((byte)(200)))));
            this.picHdrPreview.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.hdr_preview1;
            this.picHdrPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picHdrPreview.Location = new System.Drawing.Point(13, 35);
            this.picHdrPreview.Name = "picHdrPreview";
            this.picHdrPreview.Size = new System.Drawing.Size(376, 234);
            this.picHdrPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picHdrPreview.TabIndex = 10;
            this.picHdrPreview.TabStop = false;
            // 
            // lblHdrOutputTitle
            // 
            this.lblHdrOutputTitle.AutoSize = true;
            this.lblHdrOutputTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblHdrOutputTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHdrOutputTitle.Location = new System.Drawing.Point(12, 13);
            this.lblHdrOutputTitle.Name = "lblHdrOutputTitle";
            this.lblHdrOutputTitle.Size = new System.Drawing.Size(101, 13);
            this.lblHdrOutputTitle.TabIndex = 11;
            this.lblHdrOutputTitle.Text = "Output preview :";
            // 
            // rbHdrTgaSelector
            // 
            this.rbHdrTgaSelector.BackColor = System.Drawing.Color.Transparent;
            this.rbHdrTgaSelector.BarHeight = 8;
            this.rbHdrTgaSelector.DivisionNum = 10;
            this.rbHdrTgaSelector.InnerColor = System.Drawing.Color.SteelBlue;
            this.rbHdrTgaSelector.Location = new System.Drawing.Point(17, 308);
            this.rbHdrTgaSelector.MarkHeight = 16;
            this.rbHdrTgaSelector.Name = "rbHdrTgaSelector";
            this.rbHdrTgaSelector.Orientation = Zzzz.RangeBar.RangeBarOrientation.Horizontal;
            this.rbHdrTgaSelector.RangeMaximum = 10;
            this.rbHdrTgaSelector.RangeMinimum = 1;
            this.rbHdrTgaSelector.ScaleOrientation = Zzzz.RangeBar.TopBottomOrientation.Bottom;
            this.rbHdrTgaSelector.Size = new System.Drawing.Size(373, 31);
            this.rbHdrTgaSelector.TabIndex = 14;
            this.rbHdrTgaSelector.TickHeight = 3;
            this.rbHdrTgaSelector.TotalMaximum = 10;
            this.rbHdrTgaSelector.TotalMinimum = 1;
            this.rbHdrTgaSelector.RangeChanged += new Zzzz.RangeBar.RangeChangeEventHandler(this.rbHdrRangeSelector_RangeChanged);
            this.rbHdrTgaSelector.RangeChanging += new Zzzz.RangeBar.RangeChangeEventHandler(this.rbHdrRangeSelector_RangeChanging);
            // 
            // lblHdrCurrentPicture
            // 
            this.lblHdrCurrentPicture.AutoSize = true;
            this.lblHdrCurrentPicture.BackColor = System.Drawing.Color.Transparent;
            this.lblHdrCurrentPicture.Location = new System.Drawing.Point(119, 13);
            this.lblHdrCurrentPicture.Name = "lblHdrCurrentPicture";
            this.lblHdrCurrentPicture.Size = new System.Drawing.Size(0, 13);
            this.lblHdrCurrentPicture.TabIndex = 12;
            this.lblHdrCurrentPicture.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHdrCurrentPicture.UseMnemonic = false;
            // 
            // pnlHDRLeft
            // 
            this.pnlHDRLeft.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.hdr_left;
            this.pnlHDRLeft.Controls.Add(this.pnlHDRTextOverView2);
            this.pnlHDRLeft.Controls.Add(this.pnlHDRTextOverView);
            this.pnlHDRLeft.Controls.Add(this.grpHDRSettings);
            this.pnlHDRLeft.Controls.Add(this.pgbHdrOutput);
            this.pnlHDRLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlHDRLeft.Location = new System.Drawing.Point(0, 80);
            this.pnlHDRLeft.Name = "pnlHDRLeft";
            this.pnlHDRLeft.Size = new System.Drawing.Size(343, 423);
            this.pnlHDRLeft.TabIndex = 17;
            // 
            // pnlHDRTextOverView2
            // 
            this.pnlHDRTextOverView2.AutoSize = true;
            this.pnlHDRTextOverView2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHDRTextOverView2.Location = new System.Drawing.Point(13, 38);
            this.pnlHDRTextOverView2.Name = "pnlHDRTextOverView2";
            this.pnlHDRTextOverView2.Size = new System.Drawing.Size(294, 78);
            this.pnlHDRTextOverView2.TabIndex = 15;
            this.pnlHDRTextOverView2.Text = resources.GetString("pnlHDRTextOverView2.Text");
            // 
            // pnlHDRTextOverView
            // 
            this.pnlHDRTextOverView.AutoSize = true;
            this.pnlHDRTextOverView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHDRTextOverView.Location = new System.Drawing.Point(11, 10);
            this.pnlHDRTextOverView.Name = "pnlHDRTextOverView";
            this.pnlHDRTextOverView.Size = new System.Drawing.Size(269, 13);
            this.pnlHDRTextOverView.TabIndex = 14;
            this.pnlHDRTextOverView.Text = "High Definition Range Rendering Filter (Bloom)";
            // 
            // grpHDRSettings
            // 
            this.grpHDRSettings.BackColor = System.Drawing.Color.Transparent;
            this.grpHDRSettings.Controls.Add(this.lblHdrBlurSize);
            this.grpHDRSettings.Controls.Add(this.tkbHdrBlurSize);
            this.grpHDRSettings.Controls.Add(this.lblHdrBlurPasses);
            this.grpHDRSettings.Controls.Add(this.tkbHdrBlurPasses);
            this.grpHDRSettings.Controls.Add(this.lblHdrOutput);
            this.grpHDRSettings.Controls.Add(this.lblHdrInput);
            this.grpHDRSettings.Controls.Add(this.cmdHdrOutput);
            this.grpHDRSettings.Controls.Add(this.txtHdrOutput);
            this.grpHDRSettings.Controls.Add(this.cmdHdrInput);
            this.grpHDRSettings.Controls.Add(this.txtHdrInput);
            this.grpHDRSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
            this.grpHDRSettings.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.grpHDRSettings.Location = new System.Drawing.Point(5, 158);
            this.grpHDRSettings.Name = "grpHDRSettings";
            this.grpHDRSettings.Size = new System.Drawing.Size(329, 165);
            this.grpHDRSettings.TabIndex = 3;
            this.grpHDRSettings.TabStop = false;
            this.grpHDRSettings.Text = "Settings";
            // 
            // lblHdrBlurSize
            // 
            this.lblHdrBlurSize.AutoSize = true;
            this.lblHdrBlurSize.BackColor = System.Drawing.Color.White;
            this.lblHdrBlurSize.Location = new System.Drawing.Point(130, 131);
            this.lblHdrBlurSize.Name = "lblHdrBlurSize";
            this.lblHdrBlurSize.Size = new System.Drawing.Size(55, 13);
            this.lblHdrBlurSize.TabIndex = 23;
            this.lblHdrBlurSize.Tag = "Blur size : ";
            this.lblHdrBlurSize.Text = "Blur size";
            // 
            // tkbHdrBlurSize
            // 
            this.tkbHdrBlurSize.BackColor = System.Drawing.Color.White;
            this.tkbHdrBlurSize.Location = new System.Drawing.Point(127, 108);
            this.tkbHdrBlurSize.Minimum = 1;
            this.tkbHdrBlurSize.Name = "tkbHdrBlurSize";
            this.tkbHdrBlurSize.Size = new System.Drawing.Size(123, 45);
            this.tkbHdrBlurSize.TabIndex = 22;
            this.tkbHdrBlurSize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tkbHdrBlurSize.Value = 4;
            this.tkbHdrBlurSize.ValueChanged += new System.EventHandler(this.tkbHdrBlurSize_ValueChanged);
            // 
            // lblHdrBlurPasses
            // 
            this.lblHdrBlurPasses.AutoSize = true;
            this.lblHdrBlurPasses.BackColor = System.Drawing.Color.White;
            this.lblHdrBlurPasses.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblHdrBlurPasses.Location = new System.Drawing.Point(13, 131);
            this.lblHdrBlurPasses.Name = "lblHdrBlurPasses";
            this.lblHdrBlurPasses.Size = new System.Drawing.Size(72, 13);
            this.lblHdrBlurPasses.TabIndex = 21;
            this.lblHdrBlurPasses.Tag = "Blur passes : ";
            this.lblHdrBlurPasses.Text = "Blur passes";
            // 
            // tkbHdrBlurPasses
            // 
            this.tkbHdrBlurPasses.BackColor = System.Drawing.Color.White;
            this.tkbHdrBlurPasses.Location = new System.Drawing.Point(11, 108);
            this.tkbHdrBlurPasses.Minimum = 1;
            this.tkbHdrBlurPasses.Name = "tkbHdrBlurPasses";
            this.tkbHdrBlurPasses.Size = new System.Drawing.Size(118, 45);
            this.tkbHdrBlurPasses.TabIndex = 20;
            this.tkbHdrBlurPasses.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tkbHdrBlurPasses.Value = 4;
            this.tkbHdrBlurPasses.ValueChanged += new System.EventHandler(this.tkbHdrBlurPasses_ValueChanged);
            // 
            // lblHdrOutput
            // 
            this.lblHdrOutput.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHdrOutput.Location = new System.Drawing.Point(8, 65);
            this.lblHdrOutput.Name = "lblHdrOutput";
            this.lblHdrOutput.Size = new System.Drawing.Size(199, 16);
            this.lblHdrOutput.TabIndex = 19;
            this.lblHdrOutput.Text = "Output Screenshot Folder";
            // 
            // lblHdrInput
            // 
            this.lblHdrInput.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHdrInput.Location = new System.Drawing.Point(8, 20);
            this.lblHdrInput.Name = "lblHdrInput";
            this.lblHdrInput.Size = new System.Drawing.Size(191, 16);
            this.lblHdrInput.TabIndex = 18;
            this.lblHdrInput.Text = "Input Screenshot Folder";
            // 
            // cmdHdrOutput
            // 
            this.cmdHdrOutput.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHdrOutput.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cmdHdrOutput.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdHdrOutput.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdHdrOutput.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdHdrOutput.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdHdrOutput.Location = new System.Drawing.Point(261, 79);
            this.cmdHdrOutput.Name = "cmdHdrOutput";
            this.cmdHdrOutput.Size = new System.Drawing.Size(62, 23);
            this.cmdHdrOutput.TabIndex = 17;
            this.cmdHdrOutput.Text = "Search";
            this.cmdHdrOutput.UseVisualStyleBackColor = true;
            this.cmdHdrOutput.Click += new System.EventHandler(this.cmdHdrOutput_Click);
            // 
            // txtHdrOutput
            // 
            this.txtHdrOutput.Enabled = false;
            this.txtHdrOutput.Location = new System.Drawing.Point(11, 82);
            this.txtHdrOutput.Name = "txtHdrOutput";
            this.txtHdrOutput.ReadOnly = true;
            this.txtHdrOutput.Size = new System.Drawing.Size(242, 20);
            this.txtHdrOutput.TabIndex = 16;
            // 
            // cmdHdrInput
            // 
            this.cmdHdrInput.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHdrInput.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cmdHdrInput.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdHdrInput.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdHdrInput.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdHdrInput.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdHdrInput.Location = new System.Drawing.Point(262, 39);
            this.cmdHdrInput.Name = "cmdHdrInput";
            this.cmdHdrInput.Size = new System.Drawing.Size(62, 23);
            this.cmdHdrInput.TabIndex = 15;
            this.cmdHdrInput.Text = "Search";
            this.cmdHdrInput.UseVisualStyleBackColor = true;
            this.cmdHdrInput.Click += new System.EventHandler(this.cmdHdrInput_Click);
            // 
            // txtHdrInput
            // 
            this.txtHdrInput.Enabled = false;
            this.txtHdrInput.Location = new System.Drawing.Point(11, 39);
            this.txtHdrInput.Name = "txtHdrInput";
            this.txtHdrInput.ReadOnly = true;
            this.txtHdrInput.Size = new System.Drawing.Size(242, 20);
            this.txtHdrInput.TabIndex = 14;
            // 
            // pgbHdrOutput
            // 
            this.pgbHdrOutput.Location = new System.Drawing.Point(14, 387);
            this.pgbHdrOutput.Name = "pgbHdrOutput";
            this.pgbHdrOutput.Size = new System.Drawing.Size(283, 14);
            this.pgbHdrOutput.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pgbHdrOutput.TabIndex = 13;
            // 
            // pnl_HDR_top
            // 
            this.pnl_HDR_top.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.hdr_header1;
            this.pnl_HDR_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_HDR_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_HDR_top.Name = "pnl_HDR_top";
            this.pnl_HDR_top.Size = new System.Drawing.Size(749, 80);
            this.pnl_HDR_top.TabIndex = 16;
            // 
            // pnlHDR_bottom
            // 
            this.pnlHDR_bottom.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.footer;
            this.pnlHDR_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlHDR_bottom.Location = new System.Drawing.Point(0, 503);
            this.pnlHDR_bottom.Name = "pnlHDR_bottom";
            this.pnlHDR_bottom.Size = new System.Drawing.Size(749, 47);
            this.pnlHDR_bottom.TabIndex = 15;
            // 
            // _pnlSettings
            // 
            this._pnlSettings.BackColor = System.Drawing.Color.White;
            this._pnlSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._pnlSettings.Controls.Add(this.pnlSettings_left);
            this._pnlSettings.Controls.Add(this.pnlSettings_right);
            this._pnlSettings.Controls.Add(this.pnlSettings_bottom);
            this._pnlSettings.Controls.Add(this.pnlSettings_top);
            this._pnlSettings.Location = new System.Drawing.Point(690, 571);
            this._pnlSettings.Name = "_pnlSettings";
            this._pnlSettings.Size = new System.Drawing.Size(749, 550);
            this._pnlSettings.TabIndex = 9;
            // 
            // pnlSettings_left
            // 
            this.pnlSettings_left.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.left_with_lines;
            this.pnlSettings_left.Controls.Add(this.SettingsPanelQ3FontLabel3);
            this.pnlSettings_left.Controls.Add(this.SettingsPanelQ3FontLabel2);
            this.pnlSettings_left.Controls.Add(this.SettingsPanelQ3FontDesc);
            this.pnlSettings_left.Controls.Add(this.SettingsPanelQ3FontDL);
            this.pnlSettings_left.Controls.Add(this.SettingsPanelETDL);
            this.pnlSettings_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSettings_left.Location = new System.Drawing.Point(0, 80);
            this.pnlSettings_left.Name = "pnlSettings_left";
            this.pnlSettings_left.Size = new System.Drawing.Size(343, 423);
            this.pnlSettings_left.TabIndex = 21;
            // 
            // SettingsPanelQ3FontLabel3
            // 
            this.SettingsPanelQ3FontLabel3.BackColor = System.Drawing.Color.Transparent;
            this.SettingsPanelQ3FontLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.SettingsPanelQ3FontLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SettingsPanelQ3FontLabel3.Location = new System.Drawing.Point(11, 268);
            this.SettingsPanelQ3FontLabel3.Name = "SettingsPanelQ3FontLabel3";
            this.SettingsPanelQ3FontLabel3.Size = new System.Drawing.Size(100, 13);
            this.SettingsPanelQ3FontLabel3.TabIndex = 19;
            this.SettingsPanelQ3FontLabel3.Text = "Downloads:";
            // 
            // SettingsPanelQ3FontLabel2
            // 
            this.SettingsPanelQ3FontLabel2.BackColor = System.Drawing.Color.White;
            this.SettingsPanelQ3FontLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.SettingsPanelQ3FontLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SettingsPanelQ3FontLabel2.Location = new System.Drawing.Point(13, 33);
            this.SettingsPanelQ3FontLabel2.Name = "SettingsPanelQ3FontLabel2";
            this.SettingsPanelQ3FontLabel2.Size = new System.Drawing.Size(100, 13);
            this.SettingsPanelQ3FontLabel2.TabIndex = 18;
            this.SettingsPanelQ3FontLabel2.Text = "Settings:";
            // 
            // SettingsPanelQ3FontDesc
            // 
            this.SettingsPanelQ3FontDesc.AutoSize = true;
            this.SettingsPanelQ3FontDesc.BackColor = System.Drawing.Color.Transparent;
            this.SettingsPanelQ3FontDesc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SettingsPanelQ3FontDesc.Location = new System.Drawing.Point(13, 67);
            this.SettingsPanelQ3FontDesc.Name = "SettingsPanelQ3FontDesc";
            this.SettingsPanelQ3FontDesc.Size = new System.Drawing.Size(297, 130);
            this.SettingsPanelQ3FontDesc.TabIndex = 7;
            this.SettingsPanelQ3FontDesc.Text = resources.GetString("SettingsPanelQ3FontDesc.Text");
            // 
            // SettingsPanelQ3FontDL
            // 
            this.SettingsPanelQ3FontDL.AutoSize = true;
            this.SettingsPanelQ3FontDL.BackColor = System.Drawing.Color.Transparent;
            this.SettingsPanelQ3FontDL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SettingsPanelQ3FontDL.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.SettingsPanelQ3FontDL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SettingsPanelQ3FontDL.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.SettingsPanelQ3FontDL.Location = new System.Drawing.Point(11, 294);
            this.SettingsPanelQ3FontDL.Name = "SettingsPanelQ3FontDL";
            this.SettingsPanelQ3FontDL.Size = new System.Drawing.Size(314, 13);
            this.SettingsPanelQ3FontDL.TabIndex = 16;
            this.SettingsPanelQ3FontDL.TabStop = true;
            this.SettingsPanelQ3FontDL.Text = "Download \"q3font\" from fonts.example                            ";
            this.SettingsPanelQ3FontDL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SettingsPanelQ3FontDL_LinkClicked);
            // 
            // SettingsPanelETDL
            // 
            this.SettingsPanelETDL.AutoSize = true;
            this.SettingsPanelETDL.BackColor = System.Drawing.Color.Transparent;
            this.SettingsPanelETDL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SettingsPanelETDL.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.SettingsPanelETDL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SettingsPanelETDL.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.SettingsPanelETDL.Location = new System.Drawing.Point(11, 322);
            this.SettingsPanelETDL.Name = "SettingsPanelETDL";
            this.SettingsPanelETDL.Size = new System.Drawing.Size(173, 13);
            this.SettingsPanelETDL.TabIndex = 17;
            this.SettingsPanelETDL.TabStop = true;
            this.SettingsPanelETDL.Text = "Download the ET-Client            ";
            this.SettingsPanelETDL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SettingsPanelETDL_LinkClicked);
            // 
            // pnlSettings_right
            // 
            this.pnlSettings_right.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.right1;
            this.pnlSettings_right.Controls.Add(this.pnlSettingsOkButton);
            this.pnlSettings_right.Controls.Add(this.pnlSettingsClearButton);
            this.pnlSettings_right.Controls.Add(this.pnlSettingsMediaTextBox);
            this.pnlSettings_right.Controls.Add(this.label1);
            this.pnlSettings_right.Controls.Add(this.SettingsPanelETModSwitch);
            this.pnlSettings_right.Controls.Add(this.SettingsPanelETModComboBox);
            this.pnlSettings_right.Controls.Add(this.txtSettingsQ3Font);
            this.pnlSettings_right.Controls.Add(this.SettingsPanelQ3FontLabel);
            this.pnlSettings_right.Controls.Add(this.txtSettingsEtExe);
            this.pnlSettings_right.Controls.Add(this.SettingsPanelETButton);
            this.pnlSettings_right.Controls.Add(this.SettingsPanelETLabel);
            this.pnlSettings_right.Controls.Add(this.txtSettingsEtPath);
            this.pnlSettings_right.Controls.Add(this.SettingsPanelETModDir);
            this.pnlSettings_right.Controls.Add(this.SettingsPanelQ3FontButton);
            this.pnlSettings_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSettings_right.Location = new System.Drawing.Point(343, 80);
            this.pnlSettings_right.Name = "pnlSettings_right";
            this.pnlSettings_right.Size = new System.Drawing.Size(406, 423);
            this.pnlSettings_right.TabIndex = 20;
            // 
            // pnlSettingsOkButton
            // 
            this.pnlSettingsOkButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlSettingsOkButton.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.pnlSettingsOkButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlSettingsOkButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlSettingsOkButton.Location = new System.Drawing.Point(309, 392);
            this.pnlSettingsOkButton.Name = "pnlSettingsOkButton";
            this.pnlSettingsOkButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSettingsOkButton.Size = new System.Drawing.Size(62, 23);
            this.pnlSettingsOkButton.TabIndex = 1;
            this.pnlSettingsOkButton.Text = "OK";
            this.pnlSettingsOkButton.UseVisualStyleBackColor = true;
            this.pnlSettingsOkButton.Click += new System.EventHandler(this.pnlSettingsOkButton_Click);
            // 
            // pnlSettingsClearButton
            // 
            this.pnlSettingsClearButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlSettingsClearButton.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.pnlSettingsClearButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlSettingsClearButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlSettingsClearButton.Location = new System.Drawing.Point(219, 392);
            this.pnlSettingsClearButton.Name = "pnlSettingsClearButton";
            this.pnlSettingsClearButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSettingsClearButton.Size = new System.Drawing.Size(62, 23);
            this.pnlSettingsClearButton.TabIndex = 0;
            this.pnlSettingsClearButton.Text = "Clear";
            this.pnlSettingsClearButton.UseVisualStyleBackColor = true;
            this.pnlSettingsClearButton.Click += new System.EventHandler(this.pnlSettingsClearButton_Click);
            // 
            // pnlSettingsMediaTextBox
            // 
            this.pnlSettingsMediaTextBox.Enabled = false;
            this.pnlSettingsMediaTextBox.Location = new System.Drawing.Point(24, 253);
            this.pnlSettingsMediaTextBox.Name = "pnlSettingsMediaTextBox";
            this.pnlSettingsMediaTextBox.ReadOnly = true;
            this.pnlSettingsMediaTextBox.Size = new System.Drawing.Size(204, 20);
            this.pnlSettingsMediaTextBox.TabIndex = 23;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(21, 232);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 14);
            this.label1.TabIndex = 22;
            this.label1.Text = "Media Library:";
            // 
            // SettingsPanelETModSwitch
            // 
            this.SettingsPanelETModSwitch.BackColor = System.Drawing.Color.Transparent;
            this.SettingsPanelETModSwitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.SettingsPanelETModSwitch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SettingsPanelETModSwitch.Location = new System.Drawing.Point(21, 182);
            this.SettingsPanelETModSwitch.Name = "SettingsPanelETModSwitch";
            this.SettingsPanelETModSwitch.Size = new System.Drawing.Size(100, 14);
            this.SettingsPanelETModSwitch.TabIndex = 20;
            this.SettingsPanelETModSwitch.Text = "Change Mod:";
            // 
            // SettingsPanelETModComboBox
            // 
            this.SettingsPanelETModComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SettingsPanelETModComboBox.FormattingEnabled = true;
            this.SettingsPanelETModComboBox.Items.AddRange(new object[] {
            "etmain",
            "etpro",
            "uvMovieMod"});
            this.SettingsPanelETModComboBox.Location = new System.Drawing.Point(24, 199);
            this.SettingsPanelETModComboBox.Name = "SettingsPanelETModComboBox";
            this.SettingsPanelETModComboBox.Size = new System.Drawing.Size(204, 21);
            this.SettingsPanelETModComboBox.TabIndex = 19;
            this.SettingsPanelETModComboBox.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // txtSettingsQ3Font
            // 
            this.txtSettingsQ3Font.Enabled = false;
            this.txtSettingsQ3Font.Location = new System.Drawing.Point(24, 51);
            this.txtSettingsQ3Font.Name = "txtSettingsQ3Font";
            this.txtSettingsQ3Font.ReadOnly = true;
            this.txtSettingsQ3Font.Size = new System.Drawing.Size(204, 20);
            this.txtSettingsQ3Font.TabIndex = 1;
            // 
            // SettingsPanelQ3FontLabel
            // 
            this.SettingsPanelQ3FontLabel.BackColor = System.Drawing.Color.Transparent;
            this.SettingsPanelQ3FontLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.SettingsPanelQ3FontLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SettingsPanelQ3FontLabel.Location = new System.Drawing.Point(21, 33);
            this.SettingsPanelQ3FontLabel.Name = "SettingsPanelQ3FontLabel";
            this.SettingsPanelQ3FontLabel.Size = new System.Drawing.Size(100, 13);
            this.SettingsPanelQ3FontLabel.TabIndex = 6;
            this.SettingsPanelQ3FontLabel.Text = "Q3Font:";
            // 
            // txtSettingsEtExe
            // 
            this.txtSettingsEtExe.Enabled = false;
            this.txtSettingsEtExe.Location = new System.Drawing.Point(24, 101);
            this.txtSettingsEtExe.Name = "txtSettingsEtExe";
            this.txtSettingsEtExe.ReadOnly = true;
            this.txtSettingsEtExe.Size = new System.Drawing.Size(204, 20);
            this.txtSettingsEtExe.TabIndex = 2;
            // 
            // SettingsPanelETButton
            // 
            this.SettingsPanelETButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SettingsPanelETButton.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.SettingsPanelETButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsPanelETButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsPanelETButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SettingsPanelETButton.Location = new System.Drawing.Point(305, 98);
            this.SettingsPanelETButton.Name = "SettingsPanelETButton";
            this.SettingsPanelETButton.Size = new System.Drawing.Size(62, 23);
            this.SettingsPanelETButton.TabIndex = 14;
            this.SettingsPanelETButton.Text = "Search";
            this.SettingsPanelETButton.UseVisualStyleBackColor = true;
            this.SettingsPanelETButton.Click += new System.EventHandler(this.SettingsPanelETButton_Click);
            // 
            // SettingsPanelETLabel
            // 
            this.SettingsPanelETLabel.BackColor = System.Drawing.Color.Transparent;
            this.SettingsPanelETLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.SettingsPanelETLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SettingsPanelETLabel.Location = new System.Drawing.Point(21, 82);
            this.SettingsPanelETLabel.Name = "SettingsPanelETLabel";
            this.SettingsPanelETLabel.Size = new System.Drawing.Size(100, 13);
            this.SettingsPanelETLabel.TabIndex = 8;
            this.SettingsPanelETLabel.Text = "ET.exe:";
            // 
            // txtSettingsEtPath
            // 
            this.txtSettingsEtPath.Enabled = false;
            this.txtSettingsEtPath.Location = new System.Drawing.Point(24, 153);
            this.txtSettingsEtPath.Name = "txtSettingsEtPath";
            this.txtSettingsEtPath.ReadOnly = true;
            this.txtSettingsEtPath.Size = new System.Drawing.Size(204, 20);
            this.txtSettingsEtPath.TabIndex = 3;
            // 
            // SettingsPanelETModDir
            // 
            this.SettingsPanelETModDir.BackColor = System.Drawing.Color.Transparent;
            this.SettingsPanelETModDir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.SettingsPanelETModDir.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SettingsPanelETModDir.Location = new System.Drawing.Point(21, 133);
            this.SettingsPanelETModDir.Name = "SettingsPanelETModDir";
            this.SettingsPanelETModDir.Size = new System.Drawing.Size(100, 14);
            this.SettingsPanelETModDir.TabIndex = 10;
            this.SettingsPanelETModDir.Text = "ET Mod Dir:";
            // 
            // SettingsPanelQ3FontButton
            // 
            this.SettingsPanelQ3FontButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SettingsPanelQ3FontButton.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.SettingsPanelQ3FontButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsPanelQ3FontButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsPanelQ3FontButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SettingsPanelQ3FontButton.Location = new System.Drawing.Point(305, 48);
            this.SettingsPanelQ3FontButton.Name = "SettingsPanelQ3FontButton";
            this.SettingsPanelQ3FontButton.Size = new System.Drawing.Size(62, 23);
            this.SettingsPanelQ3FontButton.TabIndex = 13;
            this.SettingsPanelQ3FontButton.Text = "Search";
            this.SettingsPanelQ3FontButton.UseVisualStyleBackColor = true;
            this.SettingsPanelQ3FontButton.Click += new System.EventHandler(this.SettingsPanelQ3FontButton_Click);
            // 
            // pnlSettings_bottom
            // 
            this.pnlSettings_bottom.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.footer;
            this.pnlSettings_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSettings_bottom.Location = new System.Drawing.Point(0, 503);
            this.pnlSettings_bottom.Name = "pnlSettings_bottom";
            this.pnlSettings_bottom.Size = new System.Drawing.Size(749, 47);
            this.pnlSettings_bottom.TabIndex = 19;
            // 
            // pnlSettings_top
            // 
            this.pnlSettings_top.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.settings_header1;
            this.pnlSettings_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSettings_top.Location = new System.Drawing.Point(0, 0);
            this.pnlSettings_top.Name = "pnlSettings_top";
            this.pnlSettings_top.Size = new System.Drawing.Size(749, 80);
            this.pnlSettings_top.TabIndex = 18;
            // 
            // _pnlAbout
            // 
            this._pnlAbout.BackColor = System.Drawing.Color.White;
            this._pnlAbout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._pnlAbout.Controls.Add(this.pnlAbout_left);
            this._pnlAbout.Controls.Add(this.pnlAbout_right);
            this._pnlAbout.Controls.Add(this.pnlAbout_bottom);
            this._pnlAbout.Controls.Add(this.pnlAbout_top);
            this._pnlAbout.Location = new System.Drawing.Point(660, 616);
            this._pnlAbout.Name = "_pnlAbout";
            this._pnlAbout.Size = new System.Drawing.Size(749, 550);
            this._pnlAbout.TabIndex = 11;
            // 
            // pnlAbout_left
            // 
            this.pnlAbout_left.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.left;
            this.pnlAbout_left.Controls.Add(this.pnlAboutVersion);
            this.pnlAbout_left.Controls.Add(this.pnlAboutLabel_11);
            this.pnlAbout_left.Controls.Add(this.pnlAboutLabel_10);
            this.pnlAbout_left.Controls.Add(this.pnlAboutLabel_19);
            this.pnlAbout_left.Controls.Add(this.pnlAboutLabel_9);
            this.pnlAbout_left.Controls.Add(this.pnlAboutLabel_18);
            this.pnlAbout_left.Controls.Add(this.pnlAboutLabel_17);
            this.pnlAbout_left.Controls.Add(this.pnlAboutLabel_8);
            this.pnlAbout_left.Controls.Add(this.pnlAboutLabel_16);
            this.pnlAbout_left.Controls.Add(this.pnlAboutLabel_7);
            this.pnlAbout_left.Controls.Add(this.pnlAboutLabel_15);
            this.pnlAbout_left.Controls.Add(this.pnlAboutLabel_6);
            this.pnlAbout_left.Controls.Add(this.pnlAboutLabel_5);
            this.pnlAbout_left.Controls.Add(this.pnlAboutLabel_14);
            this.pnlAbout_left.Controls.Add(this.pnlAboutLabel_4);
            this.pnlAbout_left.Controls.Add(this.pnlAboutLabel_13);
            this.pnlAbout_left.Controls.Add(this.pnlAboutLabel_3);
            this.pnlAbout_left.Controls.Add(this.pnlAboutLabel_12);
            this.pnlAbout_left.Controls.Add(this.pnlAboutLabel_2);
            this.pnlAbout_left.Controls.Add(this.pnlAboutLabel_1);
            this.pnlAbout_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlAbout_left.Location = new System.Drawing.Point(0, 80);
            this.pnlAbout_left.Name = "pnlAbout_left";
            this.pnlAbout_left.Size = new System.Drawing.Size(343, 423);
            this.pnlAbout_left.TabIndex = 3;
            // 
            // pnlAboutVersion
            // 
            this.pnlAboutVersion.AutoSize = true;
            this.pnlAboutVersion.BackColor = System.Drawing.Color.Transparent;
            this.pnlAboutVersion.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.pnlAboutVersion.Location = new System.Drawing.Point(265, 405);
            this.pnlAboutVersion.Name = "pnlAboutVersion";
            this.pnlAboutVersion.Size = new System.Drawing.Size(30, 13);
            this.pnlAboutVersion.TabIndex = 21;
            this.pnlAboutVersion.Text = "zadd";
            // 
            // pnlAboutLabel_11
            // 
            this.pnlAboutLabel_11.AutoSize = true;
            this.pnlAboutLabel_11.Location = new System.Drawing.Point(17, 323);
            this.pnlAboutLabel_11.Name = "pnlAboutLabel_11";
            this.pnlAboutLabel_11.Size = new System.Drawing.Size(298, 13);
            this.pnlAboutLabel_11.TabIndex = 20;
            this.pnlAboutLabel_11.Text = "kestrel from Stonegate Studio for ideas and code snippets.";
            // 
            // pnlAboutLabel_10
            // 
            this.pnlAboutLabel_10.AutoSize = true;
            this.pnlAboutLabel_10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAboutLabel_10.Location = new System.Drawing.Point(17, 301);
            this.pnlAboutLabel_10.Name = "pnlAboutLabel_10";
            this.pnlAboutLabel_10.Size = new System.Drawing.Size(66, 13);
            this.pnlAboutLabel_10.TabIndex = 19;
            this.pnlAboutLabel_10.Text = "Thanks to:";
            // 
            // pnlAboutLabel_19
            // 
            this.pnlAboutLabel_19.AutoSize = true;
            this.pnlAboutLabel_19.Location = new System.Drawing.Point(172, 259);
            this.pnlAboutLabel_19.Name = "pnlAboutLabel_19";
            this.pnlAboutLabel_19.Size = new System.Drawing.Size(84, 13);
            this.pnlAboutLabel_19.TabIndex = 18;
            this.pnlAboutLabel_19.Text = "Karl Vogt";
            // 
            // pnlAboutLabel_9
            // 
            this.pnlAboutLabel_9.AutoSize = true;
            this.pnlAboutLabel_9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAboutLabel_9.Location = new System.Drawing.Point(17, 259);
            this.pnlAboutLabel_9.Name = "pnlAboutLabel_9";
            this.pnlAboutLabel_9.Size = new System.Drawing.Size(111, 13);
            this.pnlAboutLabel_9.TabIndex = 17;
            this.pnlAboutLabel_9.Text = "Other Beta Tester:";
            // 
            // pnlAboutLabel_18
            // 
            this.pnlAboutLabel_18.AutoSize = true;
            this.pnlAboutLabel_18.Location = new System.Drawing.Point(172, 238);
            this.pnlAboutLabel_18.Name = "pnlAboutLabel_18";
            this.pnlAboutLabel_18.Size = new System.Drawing.Size(91, 13);
            this.pnlAboutLabel_18.TabIndex = 16;
            this.pnlAboutLabel_18.Text = "Mark Reid";
            // 
            // pnlAboutLabel_17
            // 
            this.pnlAboutLabel_17.AutoSize = true;
            this.pnlAboutLabel_17.Location = new System.Drawing.Point(172, 218);
            this.pnlAboutLabel_17.Name = "pnlAboutLabel_17";
            this.pnlAboutLabel_17.Size = new System.Drawing.Size(80, 13);
            this.pnlAboutLabel_17.TabIndex = 15;
            this.pnlAboutLabel_17.Text = "Tom Becker";
            // 
            // pnlAboutLabel_8
            // 
            this.pnlAboutLabel_8.AutoSize = true;
            this.pnlAboutLabel_8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAboutLabel_8.Location = new System.Drawing.Point(17, 218);
            this.pnlAboutLabel_8.Name = "pnlAboutLabel_8";
            this.pnlAboutLabel_8.Size = new System.Drawing.Size(140, 13);
            this.pnlAboutLabel_8.TabIndex = 14;
            this.pnlAboutLabel_8.Text = "Northlight Studio:";
            // 
            // pnlAboutLabel_16
            // 
            this.pnlAboutLabel_16.AutoSize = true;
            this.pnlAboutLabel_16.Location = new System.Drawing.Point(172, 198);
            this.pnlAboutLabel_16.Name = "pnlAboutLabel_16";
            this.pnlAboutLabel_16.Size = new System.Drawing.Size(76, 13);
            this.pnlAboutLabel_16.TabIndex = 13;
            this.pnlAboutLabel_16.Text = "Lars Fischer";
            // 
            // pnlAboutLabel_7
            // 
            this.pnlAboutLabel_7.AutoSize = true;
            this.pnlAboutLabel_7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAboutLabel_7.Location = new System.Drawing.Point(17, 198);
            this.pnlAboutLabel_7.Name = "pnlAboutLabel_7";
            this.pnlAboutLabel_7.Size = new System.Drawing.Size(71, 13);
            this.pnlAboutLabel_7.TabIndex = 12;
            this.pnlAboutLabel_7.Text = "Hillside Team:";
            // 
            // pnlAboutLabel_15
            // 
            this.pnlAboutLabel_15.AutoSize = true;
            this.pnlAboutLabel_15.Location = new System.Drawing.Point(172, 179);
            this.pnlAboutLabel_15.Name = "pnlAboutLabel_15";
            this.pnlAboutLabel_15.Size = new System.Drawing.Size(88, 13);
            this.pnlAboutLabel_15.TabIndex = 11;
            this.pnlAboutLabel_15.Text = "Paul Lemaire";
            // 
            // pnlAboutLabel_6
            // 
            this.pnlAboutLabel_6.AutoSize = true;
            this.pnlAboutLabel_6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAboutLabel_6.Location = new System.Drawing.Point(17, 179);
            this.pnlAboutLabel_6.Name = "pnlAboutLabel_6";
            this.pnlAboutLabel_6.Size = new System.Drawing.Size(96, 13);
            this.pnlAboutLabel_6.TabIndex = 10;
            this.pnlAboutLabel_6.Text = "Redfield Studio: ";
            // 
            // pnlAboutLabel_5
            // 
            this.pnlAboutLabel_5.AutoSize = true;
            this.pnlAboutLabel_5.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAboutLabel_5.Location = new System.Drawing.Point(17, 150);
            this.pnlAboutLabel_5.Name = "pnlAboutLabel_5";
            this.pnlAboutLabel_5.Size = new System.Drawing.Size(118, 17);
            this.pnlAboutLabel_5.TabIndex = 9;
            this.pnlAboutLabel_5.Text = "Program Testing:";
            // 
            // pnlAboutLabel_14
            // 
            this.pnlAboutLabel_14.AutoSize = true;
            this.pnlAboutLabel_14.Location = new System.Drawing.Point(172, 71);
            this.pnlAboutLabel_14.Name = "pnlAboutLabel_14";
            this.pnlAboutLabel_14.Size = new System.Drawing.Size(80, 13);
            this.pnlAboutLabel_14.TabIndex = 8;
            this.pnlAboutLabel_14.Text = "Tom Becker";
            // 
            // pnlAboutLabel_4
            // 
            this.pnlAboutLabel_4.AutoSize = true;
            this.pnlAboutLabel_4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAboutLabel_4.Location = new System.Drawing.Point(17, 71);
            this.pnlAboutLabel_4.Name = "pnlAboutLabel_4";
            this.pnlAboutLabel_4.Size = new System.Drawing.Size(112, 13);
            this.pnlAboutLabel_4.TabIndex = 7;
            this.pnlAboutLabel_4.Text = "Lead Programmer:";
            // 
            // pnlAboutLabel_13
            // 
            this.pnlAboutLabel_13.AutoSize = true;
            this.pnlAboutLabel_13.Location = new System.Drawing.Point(172, 90);
            this.pnlAboutLabel_13.Name = "pnlAboutLabel_13";
            this.pnlAboutLabel_13.Size = new System.Drawing.Size(76, 13);
            this.pnlAboutLabel_13.TabIndex = 6;
            this.pnlAboutLabel_13.Text = "Lars Fischer";
            // 
            // pnlAboutLabel_3
            // 
            this.pnlAboutLabel_3.AutoSize = true;
            this.pnlAboutLabel_3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAboutLabel_3.Location = new System.Drawing.Point(17, 90);
            this.pnlAboutLabel_3.Name = "pnlAboutLabel_3";
            this.pnlAboutLabel_3.Size = new System.Drawing.Size(142, 13);
            this.pnlAboutLabel_3.TabIndex = 5;
            this.pnlAboutLabel_3.Text = "Additional Programmer:";
            // 
            // pnlAboutLabel_12
            // 
            this.pnlAboutLabel_12.AutoSize = true;
            this.pnlAboutLabel_12.Location = new System.Drawing.Point(172, 49);
            this.pnlAboutLabel_12.Name = "pnlAboutLabel_12";
            this.pnlAboutLabel_12.Size = new System.Drawing.Size(88, 13);
            this.pnlAboutLabel_12.TabIndex = 3;
            this.pnlAboutLabel_12.Text = "Paul Lemaire";
            // 
            // pnlAboutLabel_2
            // 
            this.pnlAboutLabel_2.AutoSize = true;
            this.pnlAboutLabel_2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAboutLabel_2.Location = new System.Drawing.Point(17, 49);
            this.pnlAboutLabel_2.Name = "pnlAboutLabel_2";
            this.pnlAboutLabel_2.Size = new System.Drawing.Size(112, 13);
            this.pnlAboutLabel_2.TabIndex = 2;
            this.pnlAboutLabel_2.Text = "Lead Programmer:";
            // 
            // pnlAboutLabel_1
            // 
            this.pnlAboutLabel_1.AutoSize = true;
            this.pnlAboutLabel_1.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAboutLabel_1.Location = new System.Drawing.Point(17, 20);
            this.pnlAboutLabel_1.Name = "pnlAboutLabel_1";
            this.pnlAboutLabel_1.Size = new System.Drawing.Size(104, 17);
            this.pnlAboutLabel_1.TabIndex = 1;
            this.pnlAboutLabel_1.Text = "Program Code:";
            // 
            // pnlAbout_right
            // 
            this.pnlAbout_right.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.right1;
            this.pnlAbout_right.Controls.Add(this.pnlAboutLink_3);
            this.pnlAbout_right.Controls.Add(this.pnlAboutLink_1);
            this.pnlAbout_right.Controls.Add(this.pnlAboutLink_2);
            this.pnlAbout_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlAbout_right.Location = new System.Drawing.Point(343, 80);
            this.pnlAbout_right.Name = "pnlAbout_right";
            this.pnlAbout_right.Size = new System.Drawing.Size(406, 423);
            this.pnlAbout_right.TabIndex = 2;
            // 
            // pnlAboutLink_3
            // 
            this.pnlAboutLink_3.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.header2;
            this.pnlAboutLink_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlAboutLink_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlAboutLink_3.Location = new System.Drawing.Point(74, 277);
            this.pnlAboutLink_3.Name = "pnlAboutLink_3";
            this.pnlAboutLink_3.Size = new System.Drawing.Size(212, 59);
            this.pnlAboutLink_3.TabIndex = 9;
            this.pnlAboutLink_3.Click += new System.EventHandler(this.panel8_Click);
            // 
            // pnlAboutLink_1
            // 
            this.pnlAboutLink_1.BackColor = System.Drawing.Color.Transparent;
            this.pnlAboutLink_1.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.camtrace3d_logo_50;
            this.pnlAboutLink_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlAboutLink_1.Location = new System.Drawing.Point(103, 52);
            this.pnlAboutLink_1.Name = "pnlAboutLink_1";
            this.pnlAboutLink_1.Size = new System.Drawing.Size(154, 89);
            this.pnlAboutLink_1.TabIndex = 0;
            this.pnlAboutLink_1.Click += new System.EventHandler(this.panel6_Click);
            // 
            // pnlAboutLink_2
            // 
            this.pnlAboutLink_2.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.header1;
            this.pnlAboutLink_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlAboutLink_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlAboutLink_2.Location = new System.Drawing.Point(64, 178);
            this.pnlAboutLink_2.Name = "pnlAboutLink_2";
            this.pnlAboutLink_2.Size = new System.Drawing.Size(232, 57);
            this.pnlAboutLink_2.TabIndex = 4;
            this.pnlAboutLink_2.Click += new System.EventHandler(this.panel7_Click);
            // 
            // pnlAbout_bottom
            // 
            this.pnlAbout_bottom.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.footer;
            this.pnlAbout_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAbout_bottom.Location = new System.Drawing.Point(0, 503);
            this.pnlAbout_bottom.Name = "pnlAbout_bottom";
            this.pnlAbout_bottom.Size = new System.Drawing.Size(749, 47);
            this.pnlAbout_bottom.TabIndex = 1;
            // 
            // pnlAbout_top
            // 
            this.pnlAbout_top.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.header_home1;
            this.pnlAbout_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAbout_top.Location = new System.Drawing.Point(0, 0);
            this.pnlAbout_top.Name = "pnlAbout_top";
            this.pnlAbout_top.Size = new System.Drawing.Size(749, 80);
            this.pnlAbout_top.TabIndex = 0;
            // 
            // _pnlConsoleFonts
            // 
            this._pnlConsoleFonts.BackColor = System.Drawing.Color.White;
            this._pnlConsoleFonts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._pnlConsoleFonts.Controls.Add(this.pnlConsole_left);
            this._pnlConsoleFonts.Controls.Add(this.pnlConsole_right);
            this._pnlConsoleFonts.Controls.Add(this.pnlConsole_top);
            this._pnlConsoleFonts.Controls.Add(this.pnlConsole_bottom);
            this._pnlConsoleFonts.Location = new System.Drawing.Point(627, 635);
            this._pnlConsoleFonts.Name = "_pnlConsoleFonts";
            this._pnlConsoleFonts.Size = new System.Drawing.Size(749, 550);
            this._pnlConsoleFonts.TabIndex = 10;
            // 
            // pnlConsole_left
            // 
            this.pnlConsole_left.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.left;
            this.pnlConsole_left.Controls.Add(this.pnlConsoleFontsDesc);
            this.pnlConsole_left.Controls.Add(this.pnlConsoleFontsUP);
            this.pnlConsole_left.Controls.Add(this.ConsolePanelFontBox);
            this.pnlConsole_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlConsole_left.Location = new System.Drawing.Point(0, 80);
            this.pnlConsole_left.Name = "pnlConsole_left";
            this.pnlConsole_left.Size = new System.Drawing.Size(343, 423);
            this.pnlConsole_left.TabIndex = 12;
            // 
            // pnlConsoleFontsDesc
            // 
            this.pnlConsoleFontsDesc.AutoSize = true;
            this.pnlConsoleFontsDesc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlConsoleFontsDesc.Location = new System.Drawing.Point(20, 49);
            this.pnlConsoleFontsDesc.Name = "pnlConsoleFontsDesc";
            this.pnlConsoleFontsDesc.Size = new System.Drawing.Size(270, 78);
            this.pnlConsoleFontsDesc.TabIndex = 7;
            this.pnlConsoleFontsDesc.Text = resources.GetString("pnlConsoleFontsDesc.Text");
            // 
            // pnlConsoleFontsUP
            // 
            this.pnlConsoleFontsUP.AutoSize = true;
            this.pnlConsoleFontsUP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlConsoleFontsUP.Location = new System.Drawing.Point(20, 23);
            this.pnlConsoleFontsUP.Name = "pnlConsoleFontsUP";
            this.pnlConsoleFontsUP.Size = new System.Drawing.Size(201, 13);
            this.pnlConsoleFontsUP.TabIndex = 6;
            this.pnlConsoleFontsUP.Text = "Change the CONSOLE Ingame Font:";
            // 
            // ConsolePanelFontBox
            // 
            this.ConsolePanelFontBox.BackColor = System.Drawing.Color.Transparent;
            this.ConsolePanelFontBox.Controls.Add(this.cboConFontQuality);
            this.ConsolePanelFontBox.Controls.Add(this.chkQ3FontCustomSize);
            this.ConsolePanelFontBox.Controls.Add(this.cboQ3FontCustomSize);
            this.ConsolePanelFontBox.Controls.Add(this.lstConFontStyles);
            this.ConsolePanelFontBox.Controls.Add(this.cmdConFontChoose);
            this.ConsolePanelFontBox.Controls.Add(this.lstConFonts);
            this.ConsolePanelFontBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
            this.ConsolePanelFontBox.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.ConsolePanelFontBox.Location = new System.Drawing.Point(23, 143);
            this.ConsolePanelFontBox.Name = "ConsolePanelFontBox";
            this.ConsolePanelFontBox.Size = new System.Drawing.Size(236, 270);
            this.ConsolePanelFontBox.TabIndex = 3;
            this.ConsolePanelFontBox.TabStop = false;
            this.ConsolePanelFontBox.Text = "Chose your Font";
            // 
            // cboConFontQuality
            // 
            this.cboConFontQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConFontQuality.FormattingEnabled = true;
            this.cboConFontQuality.Items.AddRange(new object[] {
            "Standard Quality (256x256)",
            "High Quality (512x512)",
            "Ultra Quality (1024x1024)"});
            this.cboConFontQuality.Location = new System.Drawing.Point(6, 217);
            this.cboConFontQuality.Name = "cboConFontQuality";
            this.cboConFontQuality.Size = new System.Drawing.Size(214, 21);
            this.cboConFontQuality.TabIndex = 9;
            // 
            // chkQ3FontCustomSize
            // 
            this.chkQ3FontCustomSize.AutoSize = true;
            this.chkQ3FontCustomSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkQ3FontCustomSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkQ3FontCustomSize.ForeColor = System.Drawing.SystemColors.WindowText;
            this.chkQ3FontCustomSize.Location = new System.Drawing.Point(6, 244);
            this.chkQ3FontCustomSize.Name = "chkQ3FontCustomSize";
            this.chkQ3FontCustomSize.Size = new System.Drawing.Size(106, 17);
            this.chkQ3FontCustomSize.TabIndex = 8;
            this.chkQ3FontCustomSize.Text = "Custom font size :";
            this.chkQ3FontCustomSize.UseVisualStyleBackColor = true;
            this.chkQ3FontCustomSize.CheckedChanged += new System.EventHandler(this.chkQ3FontCustomSize_CheckedChanged);
            // 
            // cboQ3FontCustomSize
            // 
            this.cboQ3FontCustomSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQ3FontCustomSize.Enabled = false;
            this.cboQ3FontCustomSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboQ3FontCustomSize.FormattingEnabled = true;
            this.cboQ3FontCustomSize.Location = new System.Drawing.Point(115, 242);
            this.cboQ3FontCustomSize.Name = "cboQ3FontCustomSize";
            this.cboQ3FontCustomSize.Size = new System.Drawing.Size(38, 21);
            this.cboQ3FontCustomSize.TabIndex = 6;
            this.cboQ3FontCustomSize.SelectedIndexChanged += new System.EventHandler(this.cboQ3FontCustomSize_SelectedIndexChanged);
            // 
            // lstConFontStyles
            // 
            this.lstConFontStyles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstConFontStyles.FormattingEnabled = true;
            this.lstConFontStyles.Location = new System.Drawing.Point(132, 19);
            this.lstConFontStyles.Name = "lstConFontStyles";
            this.lstConFontStyles.Size = new System.Drawing.Size(94, 82);
            this.lstConFontStyles.TabIndex = 5;
            // 
            // cmdConFontChoose
            // 
            this.cmdConFontChoose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdConFontChoose.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cmdConFontChoose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdConFontChoose.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConFontChoose.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdConFontChoose.Location = new System.Drawing.Point(158, 177);
            this.cmdConFontChoose.Name = "cmdConFontChoose";
            this.cmdConFontChoose.Size = new System.Drawing.Size(62, 23);
            this.cmdConFontChoose.TabIndex = 3;
            this.cmdConFontChoose.Text = "Select";
            this.toolTip1.SetToolTip(this.cmdConFontChoose, "Quick Pick a Font from the List");
            this.cmdConFontChoose.UseVisualStyleBackColor = true;
            this.cmdConFontChoose.Click += new System.EventHandler(this.cmdConFontChoose_Click);
            // 
            // lstConFonts
            // 
            this.lstConFonts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lstConFonts.FormattingEnabled = true;
            this.lstConFonts.Location = new System.Drawing.Point(6, 19);
            this.lstConFonts.MaximumSize = new System.Drawing.Size(120, 186);
            this.lstConFonts.MinimumSize = new System.Drawing.Size(120, 186);
            this.lstConFonts.Name = "lstConFonts";
            this.lstConFonts.Size = new System.Drawing.Size(120, 186);
            this.lstConFonts.TabIndex = 2;
            this.lstConFonts.SelectedIndexChanged += new System.EventHandler(this.lstConFonts_SelectedIndexChanged);
            this.lstConFonts.DoubleClick += new System.EventHandler(this.lstConsoleFont_DoubleClicked);
            // 
            // pnlConsole_right
            // 
            this.pnlConsole_right.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.right1;
            this.pnlConsole_right.Controls.Add(this.cmdConFontSave);
            this.pnlConsole_right.Controls.Add(this.cmdConFontExplore);
            this.pnlConsole_right.Controls.Add(this.ConsolePanelSettingsBox);
            this.pnlConsole_right.Controls.Add(this.ConsolePanelLoadedFontBox);
            this.pnlConsole_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlConsole_right.Location = new System.Drawing.Point(343, 80);
            this.pnlConsole_right.Name = "pnlConsole_right";
            this.pnlConsole_right.Size = new System.Drawing.Size(406, 423);
            this.pnlConsole_right.TabIndex = 11;
            // 
            // cmdConFontSave
            // 
            this.cmdConFontSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdConFontSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdConFontSave.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cmdConFontSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdConFontSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConFontSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdConFontSave.Location = new System.Drawing.Point(309, 392);
            this.cmdConFontSave.Name = "cmdConFontSave";
            this.cmdConFontSave.Size = new System.Drawing.Size(62, 23);
            this.cmdConFontSave.TabIndex = 7;
            this.cmdConFontSave.Text = "Convert";
            this.toolTip1.SetToolTip(this.cmdConFontSave, "Save the Package to Disk");
            this.cmdConFontSave.UseVisualStyleBackColor = true;
            this.cmdConFontSave.Click += new System.EventHandler(this.cmdConFontSave_Click);
            // 
            // cmdConFontExplore
            // 
            this.cmdConFontExplore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdConFontExplore.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cmdConFontExplore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdConFontExplore.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConFontExplore.Location = new System.Drawing.Point(219, 392);
            this.cmdConFontExplore.Name = "cmdConFontExplore";
            this.cmdConFontExplore.Size = new System.Drawing.Size(62, 23);
            this.cmdConFontExplore.TabIndex = 8;
            this.cmdConFontExplore.Text = "Explorer";
            this.toolTip1.SetToolTip(this.cmdConFontExplore, "Browse the Location where you have stored the File");
            this.cmdConFontExplore.UseVisualStyleBackColor = true;
            this.cmdConFontExplore.Click += new System.EventHandler(this.cmdConFontExplore_Click);
            // 
            // ConsolePanelSettingsBox
            // 
            this.ConsolePanelSettingsBox.BackColor = System.Drawing.Color.Transparent;
            this.ConsolePanelSettingsBox.Controls.Add(this.chkConPanelModDir);
            this.ConsolePanelSettingsBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ConsolePanelSettingsBox.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.ConsolePanelSettingsBox.Location = new System.Drawing.Point(64, 255);
            this.ConsolePanelSettingsBox.Name = "ConsolePanelSettingsBox";
            this.ConsolePanelSettingsBox.Size = new System.Drawing.Size(225, 122);
            this.ConsolePanelSettingsBox.TabIndex = 4;
            this.ConsolePanelSettingsBox.TabStop = false;
            this.ConsolePanelSettingsBox.Text = "Settings";
            // 
            // chkConPanelModDir
            // 
            this.chkConPanelModDir.AutoSize = true;
            this.chkConPanelModDir.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkConPanelModDir.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkConPanelModDir.Location = new System.Drawing.Point(19, 54);
            this.chkConPanelModDir.Name = "chkConPanelModDir";
            this.chkConPanelModDir.Size = new System.Drawing.Size(194, 17);
            this.chkConPanelModDir.TabIndex = 2;
            this.chkConPanelModDir.Text = "Copy directly to Media Library";
            this.chkConPanelModDir.UseVisualStyleBackColor = true;
            // 
            // ConsolePanelLoadedFontBox
            // 
            this.ConsolePanelLoadedFontBox.BackColor = System.Drawing.Color.Transparent;
            this.ConsolePanelLoadedFontBox.Controls.Add(this.lblConPanelLoadedFont);
            this.ConsolePanelLoadedFontBox.Controls.Add(this.lblConFontFilenameLabel);
            this.ConsolePanelLoadedFontBox.Controls.Add(this.lblConFontFilename);
            this.ConsolePanelLoadedFontBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ConsolePanelLoadedFontBox.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.ConsolePanelLoadedFontBox.Location = new System.Drawing.Point(57, 57);
            this.ConsolePanelLoadedFontBox.Name = "ConsolePanelLoadedFontBox";
            this.ConsolePanelLoadedFontBox.Size = new System.Drawing.Size(232, 100);
            this.ConsolePanelLoadedFontBox.TabIndex = 6;
            this.ConsolePanelLoadedFontBox.TabStop = false;
            this.ConsolePanelLoadedFontBox.Text = "Loaded Font";
            // 
            // lblConPanelLoadedFont
            // 
            this.lblConPanelLoadedFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblConPanelLoadedFont.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblConPanelLoadedFont.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblConPanelLoadedFont.Location = new System.Drawing.Point(6, 19);
            this.lblConPanelLoadedFont.Name = "lblConPanelLoadedFont";
            this.lblConPanelLoadedFont.Size = new System.Drawing.Size(188, 63);
            this.lblConPanelLoadedFont.TabIndex = 0;
            this.lblConPanelLoadedFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblConFontFilenameLabel
            // 
            this.lblConFontFilenameLabel.AutoSize = true;
            this.lblConFontFilenameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConFontFilenameLabel.Location = new System.Drawing.Point(6, 82);
            this.lblConFontFilenameLabel.Name = "lblConFontFilenameLabel";
            this.lblConFontFilenameLabel.Size = new System.Drawing.Size(55, 13);
            this.lblConFontFilenameLabel.TabIndex = 7;
            this.lblConFontFilenameLabel.Text = "Filename :";
            // 
            // lblConFontFilename
            // 
            this.lblConFontFilename.AutoSize = true;
            this.lblConFontFilename.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConFontFilename.Location = new System.Drawing.Point(67, 82);
            this.lblConFontFilename.Name = "lblConFontFilename";
            this.lblConFontFilename.Size = new System.Drawing.Size(83, 13);
            this.lblConFontFilename.TabIndex = 6;
            this.lblConFontFilename.Text = "no font selected";
            // 
            // pnlConsole_top
            // 
            this.pnlConsole_top.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.hdr_header1;
            this.pnlConsole_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlConsole_top.Location = new System.Drawing.Point(0, 0);
            this.pnlConsole_top.Name = "pnlConsole_top";
            this.pnlConsole_top.Size = new System.Drawing.Size(749, 80);
            this.pnlConsole_top.TabIndex = 10;
            // 
            // pnlConsole_bottom
            // 
            this.pnlConsole_bottom.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.footer;
            this.pnlConsole_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlConsole_bottom.Location = new System.Drawing.Point(0, 503);
            this.pnlConsole_bottom.Name = "pnlConsole_bottom";
            this.pnlConsole_bottom.Size = new System.Drawing.Size(749, 47);
            this.pnlConsole_bottom.TabIndex = 9;
            // 
            // _pnlHudFonts
            // 
            this._pnlHudFonts.BackColor = System.Drawing.Color.White;
            this._pnlHudFonts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._pnlHudFonts.Controls.Add(this.pnlHUDFont_right);
            this._pnlHudFonts.Controls.Add(this.pnlHUDFont_left);
            this._pnlHudFonts.Controls.Add(this.pnlHUDFont_bottom);
            this._pnlHudFonts.Controls.Add(this.pnlHUDFont_top);
            this._pnlHudFonts.Location = new System.Drawing.Point(77, 79);
            this._pnlHudFonts.Name = "_pnlHudFonts";
            this._pnlHudFonts.Size = new System.Drawing.Size(749, 550);
            this._pnlHudFonts.TabIndex = 6;
            // 
            // pnlHUDFont_right
            // 
            this.pnlHUDFont_right.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.right1;
            this.pnlHUDFont_right.Controls.Add(this.cmdHudFontExplore);
            this.pnlHUDFont_right.Controls.Add(this.HudCharsSettingsBox);
            this.pnlHUDFont_right.Controls.Add(this.cmdHudFontSave);
            this.pnlHUDFont_right.Controls.Add(this.HudCharsLoadedFontBox);
            this.pnlHUDFont_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlHUDFont_right.Location = new System.Drawing.Point(343, 80);
            this.pnlHUDFont_right.Name = "pnlHUDFont_right";
            this.pnlHUDFont_right.Size = new System.Drawing.Size(406, 423);
            this.pnlHUDFont_right.TabIndex = 15;
            // 
            // cmdHudFontExplore
            // 
            this.cmdHudFontExplore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHudFontExplore.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cmdHudFontExplore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdHudFontExplore.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdHudFontExplore.Location = new System.Drawing.Point(219, 392);
            this.cmdHudFontExplore.Name = "cmdHudFontExplore";
            this.cmdHudFontExplore.Size = new System.Drawing.Size(62, 23);
            this.cmdHudFontExplore.TabIndex = 11;
            this.cmdHudFontExplore.Text = "Explorer";
            this.toolTip1.SetToolTip(this.cmdHudFontExplore, "Browse the Location where you have stored the File");
            this.cmdHudFontExplore.UseVisualStyleBackColor = false;
            this.cmdHudFontExplore.Click += new System.EventHandler(this.cmdHudFontExplore_Click);
            // 
            // HudCharsSettingsBox
            // 
            this.HudCharsSettingsBox.BackColor = System.Drawing.Color.Transparent;
            this.HudCharsSettingsBox.Controls.Add(this.chkHudFontModDir);
            this.HudCharsSettingsBox.Controls.Add(this.chkHudFontPK3);
            this.HudCharsSettingsBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.HudCharsSettingsBox.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.HudCharsSettingsBox.Location = new System.Drawing.Point(64, 255);
            this.HudCharsSettingsBox.Name = "HudCharsSettingsBox";
            this.HudCharsSettingsBox.Size = new System.Drawing.Size(225, 122);
            this.HudCharsSettingsBox.TabIndex = 4;
            this.HudCharsSettingsBox.TabStop = false;
            this.HudCharsSettingsBox.Text = "Settings";
            // 
            // chkHudFontModDir
            // 
            this.chkHudFontModDir.AutoSize = true;
            this.chkHudFontModDir.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkHudFontModDir.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkHudFontModDir.Location = new System.Drawing.Point(19, 69);
            this.chkHudFontModDir.Name = "chkHudFontModDir";
            this.chkHudFontModDir.Size = new System.Drawing.Size(194, 17);
            this.chkHudFontModDir.TabIndex = 2;
            this.chkHudFontModDir.Text = "Copy directly to Media Library";
            this.chkHudFontModDir.UseVisualStyleBackColor = true;
            // 
            // chkHudFontPK3
            // 
            this.chkHudFontPK3.AutoSize = true;
            this.chkHudFontPK3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkHudFontPK3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkHudFontPK3.Location = new System.Drawing.Point(19, 40);
            this.chkHudFontPK3.Name = "chkHudFontPK3";
            this.chkHudFontPK3.Size = new System.Drawing.Size(128, 17);
            this.chkHudFontPK3.TabIndex = 0;
            this.chkHudFontPK3.Text = "Create valid *.pk3";
            this.chkHudFontPK3.UseVisualStyleBackColor = true;
            // 
            // cmdHudFontSave
            // 
            this.cmdHudFontSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdHudFontSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHudFontSave.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cmdHudFontSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdHudFontSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdHudFontSave.Location = new System.Drawing.Point(309, 392);
            this.cmdHudFontSave.Name = "cmdHudFontSave";
            this.cmdHudFontSave.Size = new System.Drawing.Size(62, 23);
            this.cmdHudFontSave.TabIndex = 10;
            this.cmdHudFontSave.Text = "Convert";
            this.toolTip1.SetToolTip(this.cmdHudFontSave, "Save the Package to the Disk");
            this.cmdHudFontSave.UseVisualStyleBackColor = false;
            this.cmdHudFontSave.Click += new System.EventHandler(this.cmdHudFontSave_Click);
            // 
            // HudCharsLoadedFontBox
            // 
            this.HudCharsLoadedFontBox.BackColor = System.Drawing.Color.Transparent;
            this.HudCharsLoadedFontBox.Controls.Add(this.lblHudFontLoadedFont);
            this.HudCharsLoadedFontBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.HudCharsLoadedFontBox.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.HudCharsLoadedFontBox.Location = new System.Drawing.Point(57, 57);
            this.HudCharsLoadedFontBox.Name = "HudCharsLoadedFontBox";
            this.HudCharsLoadedFontBox.Size = new System.Drawing.Size(232, 100);
            this.HudCharsLoadedFontBox.TabIndex = 6;
            this.HudCharsLoadedFontBox.TabStop = false;
            this.HudCharsLoadedFontBox.Text = "Loaded Font";
            // 
            // lblHudFontLoadedFont
            // 
            this.lblHudFontLoadedFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblHudFontLoadedFont.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblHudFontLoadedFont.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHudFontLoadedFont.Location = new System.Drawing.Point(6, 19);
            this.lblHudFontLoadedFont.Name = "lblHudFontLoadedFont";
            this.lblHudFontLoadedFont.Size = new System.Drawing.Size(220, 78);
            this.lblHudFontLoadedFont.TabIndex = 0;
            this.lblHudFontLoadedFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlHUDFont_left
            // 
            this.pnlHUDFont_left.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.left;
            this.pnlHUDFont_left.Controls.Add(this.pnlHUDFontsDesc);
            this.pnlHUDFont_left.Controls.Add(this.pnlHUDFontsUP);
            this.pnlHUDFont_left.Controls.Add(this.HudCharsFontBox);
            this.pnlHUDFont_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlHUDFont_left.Location = new System.Drawing.Point(0, 80);
            this.pnlHUDFont_left.Name = "pnlHUDFont_left";
            this.pnlHUDFont_left.Size = new System.Drawing.Size(343, 423);
            this.pnlHUDFont_left.TabIndex = 14;
            // 
            // pnlHUDFontsDesc
            // 
            this.pnlHUDFontsDesc.AutoSize = true;
            this.pnlHUDFontsDesc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHUDFontsDesc.Location = new System.Drawing.Point(20, 49);
            this.pnlHUDFontsDesc.Name = "pnlHUDFontsDesc";
            this.pnlHUDFontsDesc.Size = new System.Drawing.Size(270, 78);
            this.pnlHUDFontsDesc.TabIndex = 5;
            this.pnlHUDFontsDesc.Text = resources.GetString("pnlHUDFontsDesc.Text");
            // 
            // pnlHUDFontsUP
            // 
            this.pnlHUDFontsUP.AutoSize = true;
            this.pnlHUDFontsUP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHUDFontsUP.Location = new System.Drawing.Point(20, 23);
            this.pnlHUDFontsUP.Name = "pnlHUDFontsUP";
            this.pnlHUDFontsUP.Size = new System.Drawing.Size(176, 13);
            this.pnlHUDFontsUP.TabIndex = 4;
            this.pnlHUDFontsUP.Text = "Change the HUD Ingame Font:";
            // 
            // HudCharsFontBox
            // 
            this.HudCharsFontBox.BackColor = System.Drawing.Color.Transparent;
            this.HudCharsFontBox.Controls.Add(this.lstHudFontStyles);
            this.HudCharsFontBox.Controls.Add(this.cboHudFontQuality);
            this.HudCharsFontBox.Controls.Add(this.lstHudFonts);
            this.HudCharsFontBox.Controls.Add(this.cmdHudFontChoose);
            this.HudCharsFontBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.HudCharsFontBox.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.HudCharsFontBox.Location = new System.Drawing.Point(23, 143);
            this.HudCharsFontBox.Name = "HudCharsFontBox";
            this.HudCharsFontBox.Size = new System.Drawing.Size(236, 244);
            this.HudCharsFontBox.TabIndex = 3;
            this.HudCharsFontBox.TabStop = false;
            this.HudCharsFontBox.Text = "Chose your Font";
            // 
            // lstHudFontStyles
            // 
            this.lstHudFontStyles.FormattingEnabled = true;
            this.lstHudFontStyles.Location = new System.Drawing.Point(132, 19);
            this.lstHudFontStyles.Name = "lstHudFontStyles";
            this.lstHudFontStyles.Size = new System.Drawing.Size(94, 82);
            this.lstHudFontStyles.TabIndex = 10;
            // 
            // cboHudFontQuality
            // 
            this.cboHudFontQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHudFontQuality.FormattingEnabled = true;
            this.cboHudFontQuality.Items.AddRange(new object[] {
            "Standard Quality (256x256)",
            "High Quality (512x512)",
            "Ultra Quality (1024x1024)"});
            this.cboHudFontQuality.Location = new System.Drawing.Point(6, 217);
            this.cboHudFontQuality.Name = "cboHudFontQuality";
            this.cboHudFontQuality.Size = new System.Drawing.Size(214, 21);
            this.cboHudFontQuality.TabIndex = 6;
            // 
            // lstHudFonts
            // 
            this.lstHudFonts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lstHudFonts.FormattingEnabled = true;
            this.lstHudFonts.Location = new System.Drawing.Point(6, 19);
            this.lstHudFonts.MaximumSize = new System.Drawing.Size(120, 186);
            this.lstHudFonts.MinimumSize = new System.Drawing.Size(120, 186);
            this.lstHudFonts.Name = "lstHudFonts";
            this.lstHudFonts.Size = new System.Drawing.Size(120, 186);
            this.lstHudFonts.TabIndex = 2;
            this.lstHudFonts.SelectedIndexChanged += new System.EventHandler(this.lstHudFonts_SelectedIndexChanged);
            this.lstHudFonts.DoubleClick += new System.EventHandler(this.lstHudFont_DoubleClicked);
            // 
            // cmdHudFontChoose
            // 
            this.cmdHudFontChoose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHudFontChoose.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cmdHudFontChoose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdHudFontChoose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdHudFontChoose.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdHudFontChoose.Location = new System.Drawing.Point(158, 177);
            this.cmdHudFontChoose.Name = "cmdHudFontChoose";
            this.cmdHudFontChoose.Size = new System.Drawing.Size(62, 23);
            this.cmdHudFontChoose.TabIndex = 9;
            this.cmdHudFontChoose.Text = "Select";
            this.toolTip1.SetToolTip(this.cmdHudFontChoose, "Quick Pick a Font from the List");
            this.cmdHudFontChoose.UseVisualStyleBackColor = false;
            this.cmdHudFontChoose.Click += new System.EventHandler(this.cmdHudFontChoose_Click);
            // 
            // pnlHUDFont_bottom
            // 
            this.pnlHUDFont_bottom.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.footer;
            this.pnlHUDFont_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlHUDFont_bottom.Location = new System.Drawing.Point(0, 503);
            this.pnlHUDFont_bottom.Name = "pnlHUDFont_bottom";
            this.pnlHUDFont_bottom.Size = new System.Drawing.Size(749, 47);
            this.pnlHUDFont_bottom.TabIndex = 13;
            // 
            // pnlHUDFont_top
            // 
            this.pnlHUDFont_top.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.hdr_header1;
            this.pnlHUDFont_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHUDFont_top.Location = new System.Drawing.Point(0, 0);
            this.pnlHUDFont_top.Name = "pnlHUDFont_top";
            this.pnlHUDFont_top.Size = new System.Drawing.Size(749, 80);
            this.pnlHUDFont_top.TabIndex = 12;
            // 
            // _pnlHomeScreen
            // 
            this._pnlHomeScreen.BackColor = System.Drawing.Color.White;
            this._pnlHomeScreen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._pnlHomeScreen.Controls.Add(this.pnlHome_right);
            this._pnlHomeScreen.Controls.Add(this.pnlHome_left);
            this._pnlHomeScreen.Controls.Add(this.pnlHome_bottom);
            this._pnlHomeScreen.Controls.Add(this.pnlHome_top);
            this._pnlHomeScreen.Location = new System.Drawing.Point(592, 682);
            this._pnlHomeScreen.Name = "_pnlHomeScreen";
            this._pnlHomeScreen.Size = new System.Drawing.Size(749, 550);
            this._pnlHomeScreen.TabIndex = 8;
            // 
            // pnlHome_right
            // 
            this.pnlHome_right.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.right1;
            this.pnlHome_right.Controls.Add(this.pnlHomeGroupBox_5);
            this.pnlHome_right.Controls.Add(this.pnlHomeGroupBox_4);
            this.pnlHome_right.Controls.Add(this.pnlHomeGroupBox_3);
            this.pnlHome_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlHome_right.Location = new System.Drawing.Point(343, 80);
            this.pnlHome_right.Name = "pnlHome_right";
            this.pnlHome_right.Size = new System.Drawing.Size(406, 423);
            this.pnlHome_right.TabIndex = 3;
            // 
            // pnlHomeGroupBox_5
            // 
            this.pnlHomeGroupBox_5.BackColor = System.Drawing.Color.Transparent;
            this.pnlHomeGroupBox_5.Controls.Add(this.pnlHomeButton3);
            this.pnlHomeGroupBox_5.Controls.Add(this.pnlHomeButton2);
            this.pnlHomeGroupBox_5.Controls.Add(this.pnlHomeComboBox1);
            this.pnlHomeGroupBox_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeGroupBox_5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlHomeGroupBox_5.Location = new System.Drawing.Point(32, 310);
            this.pnlHomeGroupBox_5.Name = "pnlHomeGroupBox_5";
            this.pnlHomeGroupBox_5.Size = new System.Drawing.Size(313, 100);
            this.pnlHomeGroupBox_5.TabIndex = 5;
            this.pnlHomeGroupBox_5.TabStop = false;
            this.pnlHomeGroupBox_5.Text = "Console Font Media Manager:";
            // 
            // pnlHomeButton3
            // 
            this.pnlHomeButton3.BackColor = System.Drawing.Color.White;
            this.pnlHomeButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlHomeButton3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.pnlHomeButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlHomeButton3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeButton3.Location = new System.Drawing.Point(92, 65);
            this.pnlHomeButton3.Name = "pnlHomeButton3";
            this.pnlHomeButton3.Size = new System.Drawing.Size(62, 23);
            this.pnlHomeButton3.TabIndex = 4;
            this.pnlHomeButton3.Text = "Apply";
            this.pnlHomeButton3.UseVisualStyleBackColor = false;
            this.pnlHomeButton3.Click += new System.EventHandler(this.button3_Click);
            // 
            // pnlHomeButton2
            // 
            this.pnlHomeButton2.BackColor = System.Drawing.Color.White;
            this.pnlHomeButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlHomeButton2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.pnlHomeButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlHomeButton2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeButton2.Location = new System.Drawing.Point(22, 65);
            this.pnlHomeButton2.Name = "pnlHomeButton2";
            this.pnlHomeButton2.Size = new System.Drawing.Size(62, 23);
            this.pnlHomeButton2.TabIndex = 3;
            this.pnlHomeButton2.Text = "Delete";
            this.pnlHomeButton2.UseVisualStyleBackColor = false;
            this.pnlHomeButton2.Click += new System.EventHandler(this.button2_Click);
            // 
            // pnlHomeComboBox1
            // 
            this.pnlHomeComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlHomeComboBox1.FormattingEnabled = true;
            this.pnlHomeComboBox1.Location = new System.Drawing.Point(22, 28);
            this.pnlHomeComboBox1.Name = "pnlHomeComboBox1";
            this.pnlHomeComboBox1.Size = new System.Drawing.Size(214, 21);
            this.pnlHomeComboBox1.TabIndex = 1;
            // 
            // pnlHomeGroupBox_4
            // 
            this.pnlHomeGroupBox_4.BackColor = System.Drawing.Color.Transparent;
            this.pnlHomeGroupBox_4.Controls.Add(this.pnlHomeButton4);
            this.pnlHomeGroupBox_4.Controls.Add(this.pnlHomeButton1);
            this.pnlHomeGroupBox_4.Controls.Add(this.pnlHomeComboBox2);
            this.pnlHomeGroupBox_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeGroupBox_4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlHomeGroupBox_4.Location = new System.Drawing.Point(32, 170);
            this.pnlHomeGroupBox_4.Name = "pnlHomeGroupBox_4";
            this.pnlHomeGroupBox_4.Size = new System.Drawing.Size(313, 100);
            this.pnlHomeGroupBox_4.TabIndex = 4;
            this.pnlHomeGroupBox_4.TabStop = false;
            this.pnlHomeGroupBox_4.Text = "HUD Font Media Manager:";
            // 
            // pnlHomeButton4
            // 
            this.pnlHomeButton4.BackColor = System.Drawing.Color.White;
            this.pnlHomeButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlHomeButton4.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.pnlHomeButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlHomeButton4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeButton4.Location = new System.Drawing.Point(92, 59);
            this.pnlHomeButton4.Name = "pnlHomeButton4";
            this.pnlHomeButton4.Size = new System.Drawing.Size(62, 23);
            this.pnlHomeButton4.TabIndex = 3;
            this.pnlHomeButton4.Text = "Apply";
            this.pnlHomeButton4.UseVisualStyleBackColor = false;
            this.pnlHomeButton4.Click += new System.EventHandler(this.button4_Click);
            // 
            // pnlHomeButton1
            // 
            this.pnlHomeButton1.BackColor = System.Drawing.Color.White;
            this.pnlHomeButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlHomeButton1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.pnlHomeButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlHomeButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeButton1.Location = new System.Drawing.Point(22, 59);
            this.pnlHomeButton1.Name = "pnlHomeButton1";
            this.pnlHomeButton1.Size = new System.Drawing.Size(62, 23);
            this.pnlHomeButton1.TabIndex = 2;
            this.pnlHomeButton1.Text = "Delete";
            this.pnlHomeButton1.UseVisualStyleBackColor = false;
            this.pnlHomeButton1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pnlHomeComboBox2
            // 
            this.pnlHomeComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlHomeComboBox2.FormattingEnabled = true;
            this.pnlHomeComboBox2.Location = new System.Drawing.Point(22, 24);
            this.pnlHomeComboBox2.Name = "pnlHomeComboBox2";
            this.pnlHomeComboBox2.Size = new System.Drawing.Size(214, 21);
            this.pnlHomeComboBox2.TabIndex = 1;
            // 
            // pnlHomeGroupBox_3
            // 
            this.pnlHomeGroupBox_3.BackColor = System.Drawing.Color.Transparent;
            this.pnlHomeGroupBox_3.Controls.Add(this.pnlHomeDelCon);
            this.pnlHomeGroupBox_3.Controls.Add(this.pnlHomeDelHUD);
            this.pnlHomeGroupBox_3.Controls.Add(this.pnlHomeLabel3);
            this.pnlHomeGroupBox_3.Controls.Add(this.pnlHomeLabel4);
            this.pnlHomeGroupBox_3.Controls.Add(this.pnlHomeLabel2);
            this.pnlHomeGroupBox_3.Controls.Add(this.pnlHomeLabel1);
            this.pnlHomeGroupBox_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeGroupBox_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlHomeGroupBox_3.Location = new System.Drawing.Point(32, 33);
            this.pnlHomeGroupBox_3.Name = "pnlHomeGroupBox_3";
            this.pnlHomeGroupBox_3.Size = new System.Drawing.Size(313, 100);
            this.pnlHomeGroupBox_3.TabIndex = 0;
            this.pnlHomeGroupBox_3.TabStop = false;
            this.pnlHomeGroupBox_3.Text = "Currently in use:";
            // 
            // pnlHomeDelCon
            // 
            this.pnlHomeDelCon.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources._24_em_cross;
            this.pnlHomeDelCon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlHomeDelCon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlHomeDelCon.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.pnlHomeDelCon.FlatAppearance.BorderSize = 0;
            this.pnlHomeDelCon.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.pnlHomeDelCon.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.pnlHomeDelCon.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.pnlHomeDelCon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlHomeDelCon.Location = new System.Drawing.Point(6, 30);
            this.pnlHomeDelCon.Name = "pnlHomeDelCon";
            this.pnlHomeDelCon.Size = new System.Drawing.Size(11, 11);
            this.pnlHomeDelCon.TabIndex = 5;
            this.toolTip1.SetToolTip(this.pnlHomeDelCon, "Move the Current Font to the Media Library");
            this.pnlHomeDelCon.UseVisualStyleBackColor = true;
            this.pnlHomeDelCon.Click += new System.EventHandler(this.pnlHomeDelCon_Click);
            // 
            // pnlHomeDelHUD
            // 
            this.pnlHomeDelHUD.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources._24_em_cross;
            this.pnlHomeDelHUD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlHomeDelHUD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlHomeDelHUD.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.pnlHomeDelHUD.FlatAppearance.BorderSize = 0;
            this.pnlHomeDelHUD.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.pnlHomeDelHUD.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.pnlHomeDelHUD.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.pnlHomeDelHUD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlHomeDelHUD.Location = new System.Drawing.Point(6, 61);
            this.pnlHomeDelHUD.Name = "pnlHomeDelHUD";
            this.pnlHomeDelHUD.Size = new System.Drawing.Size(11, 12);
            this.pnlHomeDelHUD.TabIndex = 4;
            this.toolTip1.SetToolTip(this.pnlHomeDelHUD, "Move the Current Font to the Media Library");
            this.pnlHomeDelHUD.UseVisualStyleBackColor = true;
            this.pnlHomeDelHUD.Click += new System.EventHandler(this.pnlHomeDelHUD_Click);
            // 
            // pnlHomeLabel3
            // 
            this.pnlHomeLabel3.AutoSize = true;
            this.pnlHomeLabel3.Location = new System.Drawing.Point(110, 60);
            this.pnlHomeLabel3.Name = "pnlHomeLabel3";
            this.pnlHomeLabel3.Size = new System.Drawing.Size(41, 13);
            this.pnlHomeLabel3.TabIndex = 3;
            this.pnlHomeLabel3.Text = "label2";
            // 
            // pnlHomeLabel4
            // 
            this.pnlHomeLabel4.AutoSize = true;
            this.pnlHomeLabel4.Location = new System.Drawing.Point(110, 29);
            this.pnlHomeLabel4.Name = "pnlHomeLabel4";
            this.pnlHomeLabel4.Size = new System.Drawing.Size(41, 13);
            this.pnlHomeLabel4.TabIndex = 2;
            this.pnlHomeLabel4.Text = "label1";
            // 
            // pnlHomeLabel2
            // 
            this.pnlHomeLabel2.AutoSize = true;
            this.pnlHomeLabel2.Location = new System.Drawing.Point(19, 60);
            this.pnlHomeLabel2.Name = "pnlHomeLabel2";
            this.pnlHomeLabel2.Size = new System.Drawing.Size(67, 13);
            this.pnlHomeLabel2.TabIndex = 1;
            this.pnlHomeLabel2.Text = "HUD Font:";
            // 
            // pnlHomeLabel1
            // 
            this.pnlHomeLabel1.AutoSize = true;
            this.pnlHomeLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeLabel1.Location = new System.Drawing.Point(19, 29);
            this.pnlHomeLabel1.Name = "pnlHomeLabel1";
            this.pnlHomeLabel1.Size = new System.Drawing.Size(85, 13);
            this.pnlHomeLabel1.TabIndex = 0;
            this.pnlHomeLabel1.Text = "Console Font:";
            // 
            // pnlHome_left
            // 
            this.pnlHome_left.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.left_with_lines;
            this.pnlHome_left.Controls.Add(this.pnlHomeGroupBox_1);
            this.pnlHome_left.Controls.Add(this.pnlHomeGroupBox_2);
            this.pnlHome_left.Controls.Add(this.pnlHomeWelcomeLabel);
            this.pnlHome_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlHome_left.Location = new System.Drawing.Point(0, 80);
            this.pnlHome_left.Name = "pnlHome_left";
            this.pnlHome_left.Size = new System.Drawing.Size(343, 423);
            this.pnlHome_left.TabIndex = 2;
            // 
            // pnlHomeGroupBox_1
            // 
            this.pnlHomeGroupBox_1.BackColor = System.Drawing.Color.Transparent;
            this.pnlHomeGroupBox_1.Controls.Add(this.pnlHomeDemoList);
            this.pnlHomeGroupBox_1.Controls.Add(this.pnlHomeDemoPlay);
            this.pnlHomeGroupBox_1.Controls.Add(this.pnlHomeDemoDel);
            this.pnlHomeGroupBox_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeGroupBox_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlHomeGroupBox_1.Location = new System.Drawing.Point(15, 33);
            this.pnlHomeGroupBox_1.Name = "pnlHomeGroupBox_1";
            this.pnlHomeGroupBox_1.Size = new System.Drawing.Size(313, 205);
            this.pnlHomeGroupBox_1.TabIndex = 12;
            this.pnlHomeGroupBox_1.TabStop = false;
            this.pnlHomeGroupBox_1.Text = "ET Demo Player:";
            // 
            // pnlHomeDemoList
            // 
            this.pnlHomeDemoList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeDemoList.FormattingEnabled = true;
            this.pnlHomeDemoList.Location = new System.Drawing.Point(20, 29);
            this.pnlHomeDemoList.Name = "pnlHomeDemoList";
            this.pnlHomeDemoList.Size = new System.Drawing.Size(273, 108);
            this.pnlHomeDemoList.TabIndex = 4;
            // 
            // pnlHomeDemoPlay
            // 
            this.pnlHomeDemoPlay.BackColor = System.Drawing.Color.White;
            this.pnlHomeDemoPlay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlHomeDemoPlay.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.pnlHomeDemoPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlHomeDemoPlay.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeDemoPlay.Location = new System.Drawing.Point(90, 158);
            this.pnlHomeDemoPlay.Name = "pnlHomeDemoPlay";
            this.pnlHomeDemoPlay.Size = new System.Drawing.Size(62, 23);
            this.pnlHomeDemoPlay.TabIndex = 3;
            this.pnlHomeDemoPlay.Text = "Play";
            this.pnlHomeDemoPlay.UseVisualStyleBackColor = false;
            this.pnlHomeDemoPlay.Click += new System.EventHandler(this.pnlHomeDemoPlay_Click);
            // 
            // pnlHomeDemoDel
            // 
            this.pnlHomeDemoDel.BackColor = System.Drawing.Color.White;
            this.pnlHomeDemoDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlHomeDemoDel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.pnlHomeDemoDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlHomeDemoDel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeDemoDel.Location = new System.Drawing.Point(20, 158);
            this.pnlHomeDemoDel.Name = "pnlHomeDemoDel";
            this.pnlHomeDemoDel.Size = new System.Drawing.Size(62, 23);
            this.pnlHomeDemoDel.TabIndex = 2;
            this.pnlHomeDemoDel.Text = "Delete";
            this.pnlHomeDemoDel.UseVisualStyleBackColor = false;
            this.pnlHomeDemoDel.Click += new System.EventHandler(this.pnlHomeDemoDel_Click);
            // 
            // pnlHomeGroupBox_2
            // 
            this.pnlHomeGroupBox_2.Controls.Add(this.pnlHomeEXE);
            this.pnlHomeGroupBox_2.Controls.Add(this.pnlHomeStartsValue);
            this.pnlHomeGroupBox_2.Controls.Add(this.pnlHomeMOD);
            this.pnlHomeGroupBox_2.Controls.Add(this.pnlHomeVersionValue);
            this.pnlHomeGroupBox_2.Controls.Add(this.pnlHomeLib);
            this.pnlHomeGroupBox_2.Controls.Add(this.pnlHomeEXEValue);
            this.pnlHomeGroupBox_2.Controls.Add(this.pnlHomeVersion);
            this.pnlHomeGroupBox_2.Controls.Add(this.pnlHomeLibValue);
            this.pnlHomeGroupBox_2.Controls.Add(this.pnlHomeStarts);
            this.pnlHomeGroupBox_2.Controls.Add(this.pnlHomeMODValue);
            this.pnlHomeGroupBox_2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeGroupBox_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlHomeGroupBox_2.Location = new System.Drawing.Point(12, 307);
            this.pnlHomeGroupBox_2.Name = "pnlHomeGroupBox_2";
            this.pnlHomeGroupBox_2.Size = new System.Drawing.Size(309, 97);
            this.pnlHomeGroupBox_2.TabIndex = 11;
            this.pnlHomeGroupBox_2.TabStop = false;
            this.pnlHomeGroupBox_2.Text = "Information";
            // 
            // pnlHomeEXE
            // 
            this.pnlHomeEXE.AutoSize = true;
            this.pnlHomeEXE.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeEXE.Location = new System.Drawing.Point(6, 17);
            this.pnlHomeEXE.Name = "pnlHomeEXE";
            this.pnlHomeEXE.Size = new System.Drawing.Size(74, 13);
            this.pnlHomeEXE.TabIndex = 3;
            this.pnlHomeEXE.Text = "ET EXE Path:";
            // 
            // pnlHomeStartsValue
            // 
            this.pnlHomeStartsValue.AutoSize = true;
            this.pnlHomeStartsValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeStartsValue.Location = new System.Drawing.Point(124, 63);
            this.pnlHomeStartsValue.Name = "pnlHomeStartsValue";
            this.pnlHomeStartsValue.Size = new System.Drawing.Size(98, 13);
            this.pnlHomeStartsValue.TabIndex = 10;
            this.pnlHomeStartsValue.Text = "First Start / Starts:";
            // 
            // pnlHomeMOD
            // 
            this.pnlHomeMOD.AutoSize = true;
            this.pnlHomeMOD.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeMOD.Location = new System.Drawing.Point(6, 32);
            this.pnlHomeMOD.Name = "pnlHomeMOD";
            this.pnlHomeMOD.Size = new System.Drawing.Size(83, 13);
            this.pnlHomeMOD.TabIndex = 1;
            this.pnlHomeMOD.Text = "Current Mod: ";
            // 
            // pnlHomeVersionValue
            // 
            this.pnlHomeVersionValue.AutoSize = true;
            this.pnlHomeVersionValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeVersionValue.Location = new System.Drawing.Point(124, 78);
            this.pnlHomeVersionValue.Name = "pnlHomeVersionValue";
            this.pnlHomeVersionValue.Size = new System.Drawing.Size(46, 13);
            this.pnlHomeVersionValue.TabIndex = 9;
            this.pnlHomeVersionValue.Text = "Version:";
            // 
            // pnlHomeLib
            // 
            this.pnlHomeLib.AutoSize = true;
            this.pnlHomeLib.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeLib.Location = new System.Drawing.Point(6, 47);
            this.pnlHomeLib.Name = "pnlHomeLib";
            this.pnlHomeLib.Size = new System.Drawing.Size(87, 13);
            this.pnlHomeLib.TabIndex = 2;
            this.pnlHomeLib.Text = "Media Library:";
            // 
            // pnlHomeEXEValue
            // 
            this.pnlHomeEXEValue.AutoSize = true;
            this.pnlHomeEXEValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeEXEValue.Location = new System.Drawing.Point(124, 18);
            this.pnlHomeEXEValue.Name = "pnlHomeEXEValue";
            this.pnlHomeEXEValue.Size = new System.Drawing.Size(69, 13);
            this.pnlHomeEXEValue.TabIndex = 8;
            this.pnlHomeEXEValue.Text = "ET EXE Path:";
            // 
            // pnlHomeVersion
            // 
            this.pnlHomeVersion.AutoSize = true;
            this.pnlHomeVersion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeVersion.Location = new System.Drawing.Point(6, 77);
            this.pnlHomeVersion.Name = "pnlHomeVersion";
            this.pnlHomeVersion.Size = new System.Drawing.Size(52, 13);
            this.pnlHomeVersion.TabIndex = 4;
            this.pnlHomeVersion.Text = "Version:";
            // 
            // pnlHomeLibValue
            // 
            this.pnlHomeLibValue.AutoSize = true;
            this.pnlHomeLibValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeLibValue.Location = new System.Drawing.Point(124, 48);
            this.pnlHomeLibValue.Name = "pnlHomeLibValue";
            this.pnlHomeLibValue.Size = new System.Drawing.Size(75, 13);
            this.pnlHomeLibValue.TabIndex = 7;
            this.pnlHomeLibValue.Text = "Media Library:";
            // 
            // pnlHomeStarts
            // 
            this.pnlHomeStarts.AutoSize = true;
            this.pnlHomeStarts.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeStarts.Location = new System.Drawing.Point(6, 62);
            this.pnlHomeStarts.Name = "pnlHomeStarts";
            this.pnlHomeStarts.Size = new System.Drawing.Size(114, 13);
            this.pnlHomeStarts.TabIndex = 5;
            this.pnlHomeStarts.Text = "First Start / Starts:";
            // 
            // pnlHomeMODValue
            // 
            this.pnlHomeMODValue.AutoSize = true;
            this.pnlHomeMODValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeMODValue.Location = new System.Drawing.Point(124, 33);
            this.pnlHomeMODValue.Name = "pnlHomeMODValue";
            this.pnlHomeMODValue.Size = new System.Drawing.Size(74, 13);
            this.pnlHomeMODValue.TabIndex = 6;
            this.pnlHomeMODValue.Text = "Current Mod: ";
            // 
            // pnlHomeWelcomeLabel
            // 
            this.pnlHomeWelcomeLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHomeWelcomeLabel.Location = new System.Drawing.Point(12, 272);
            this.pnlHomeWelcomeLabel.Name = "pnlHomeWelcomeLabel";
            this.pnlHomeWelcomeLabel.Size = new System.Drawing.Size(268, 23);
            this.pnlHomeWelcomeLabel.TabIndex = 0;
            this.pnlHomeWelcomeLabel.Text = "Current Settings:";
            // 
            // pnlHome_bottom
            // 
            this.pnlHome_bottom.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.footer;
            this.pnlHome_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlHome_bottom.Location = new System.Drawing.Point(0, 503);
            this.pnlHome_bottom.Name = "pnlHome_bottom";
            this.pnlHome_bottom.Size = new System.Drawing.Size(749, 47);
            this.pnlHome_bottom.TabIndex = 1;
            // 
            // pnlHome_top
            // 
            this.pnlHome_top.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.header_home1;
            this.pnlHome_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHome_top.Location = new System.Drawing.Point(0, 0);
            this.pnlHome_top.Name = "pnlHome_top";
            this.pnlHome_top.Size = new System.Drawing.Size(749, 80);
            this.pnlHome_top.TabIndex = 0;
            // 
            // _pnlTutorials
            // 
            this._pnlTutorials.BackColor = System.Drawing.Color.White;
            this._pnlTutorials.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._pnlTutorials.Controls.Add(this.pnlTutorials_right);
            this._pnlTutorials.Controls.Add(this.pnlTutorials_left);
            this._pnlTutorials.Controls.Add(this.pnlTutorials_bottom);
            this._pnlTutorials.Controls.Add(this.pnlTutorials_top);
            this._pnlTutorials.Location = new System.Drawing.Point(560, 718);
            this._pnlTutorials.Name = "_pnlTutorials";
            this._pnlTutorials.Size = new System.Drawing.Size(749, 550);
            this._pnlTutorials.TabIndex = 16;
            // 
            // pnlTutorials_right
            // 
            this.pnlTutorials_right.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.right1;
            this.pnlTutorials_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTutorials_right.Location = new System.Drawing.Point(343, 80);
            this.pnlTutorials_right.Name = "pnlTutorials_right";
            this.pnlTutorials_right.Size = new System.Drawing.Size(406, 423);
            this.pnlTutorials_right.TabIndex = 15;
            // 
            // pnlTutorials_left
            // 
            this.pnlTutorials_left.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.left;
            this.pnlTutorials_left.Controls.Add(this.pnlTutorialsLabel_2);
            this.pnlTutorials_left.Controls.Add(this.pnlTutorialsLabel_1);
            this.pnlTutorials_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTutorials_left.Location = new System.Drawing.Point(0, 80);
            this.pnlTutorials_left.Name = "pnlTutorials_left";
            this.pnlTutorials_left.Size = new System.Drawing.Size(343, 423);
            this.pnlTutorials_left.TabIndex = 14;
            // 
            // pnlTutorialsLabel_2
            // 
            this.pnlTutorialsLabel_2.AutoSize = true;
            this.pnlTutorialsLabel_2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTutorialsLabel_2.Location = new System.Drawing.Point(20, 49);
            this.pnlTutorialsLabel_2.Name = "pnlTutorialsLabel_2";
            this.pnlTutorialsLabel_2.Size = new System.Drawing.Size(261, 78);
            this.pnlTutorialsLabel_2.TabIndex = 5;
            this.pnlTutorialsLabel_2.Text = "Select a font from the List, activate with the arrow. \r\nAfter that you can create " +
                "the pk3 by clicking on the \r\nConvert Button.\r\n\r\nYou can open the Font Browser " +
                "with a double click in \r\nFontList.";
            // 
            // pnlTutorialsLabel_1
            // 
            this.pnlTutorialsLabel_1.AutoSize = true;
            this.pnlTutorialsLabel_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTutorialsLabel_1.Location = new System.Drawing.Point(20, 23);
            this.pnlTutorialsLabel_1.Name = "pnlTutorialsLabel_1";
            this.pnlTutorialsLabel_1.Size = new System.Drawing.Size(176, 13);
            this.pnlTutorialsLabel_1.TabIndex = 4;
            this.pnlTutorialsLabel_1.Text = "Change the HUD Ingame Font:";
            // 
            // pnlTutorials_bottom
            // 
            this.pnlTutorials_bottom.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.footer;
            this.pnlTutorials_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTutorials_bottom.Location = new System.Drawing.Point(0, 503);
            this.pnlTutorials_bottom.Name = "pnlTutorials_bottom";
            this.pnlTutorials_bottom.Size = new System.Drawing.Size(749, 47);
            this.pnlTutorials_bottom.TabIndex = 13;
            // 
            // pnlTutorials_top
            // 
            this.pnlTutorials_top.BackgroundImage = global::Selveza.MovieMaker.Properties.Resources.hdr_header1;
            this.pnlTutorials_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTutorials_top.Location = new System.Drawing.Point(0, 0);
            this.pnlTutorials_top.Name = "pnlTutorials_top";
            this.pnlTutorials_top.Size = new System.Drawing.Size(749, 80);
            this.pnlTutorials_top.TabIndex = 12;
            // 
            // statusStrip1
            // 
            this.statusStrip1.AllowMerge = false;
            this.statusStrip1.BackColor = System.Drawing.Color.Transparent;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblMainFrameStatus});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.statusStrip1.Location = new System.Drawing.Point(0, 760);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.statusStrip1.Size = new System.Drawing.Size(743, 20);
            this.statusStrip1.TabIndex = 12;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblMainFrameStatus
            // 
            this.lblMainFrameStatus.Name = "lblMainFrameStatus";
            this.lblMainFrameStatus.Size = new System.Drawing.Size(118, 15);
            this.lblMainFrameStatus.Text = "toolStripStatusLabel1";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.linksToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(743, 24);
            this.menuStrip1.TabIndex = 13;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.homePanelToolStripMenuItem,
            this.switchModToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // homePanelToolStripMenuItem
            // 
            this.homePanelToolStripMenuItem.Image = global::Selveza.MovieMaker.Properties.Resources._24_image;
            this.homePanelToolStripMenuItem.Name = "homePanelToolStripMenuItem";
            this.homePanelToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D4)));
            this.homePanelToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.homePanelToolStripMenuItem.Text = "Home Panel";
            this.homePanelToolStripMenuItem.Click += new System.EventHandler(this.homePanelToolStripMenuItem_Click);
            // 
            // switchModToolStripMenuItem
            // 
            this.switchModToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rTCWToolStripMenuItem,
            this.eTToolStripMenuItem});
            this.switchModToolStripMenuItem.Name = "switchModToolStripMenuItem";
            this.switchModToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.switchModToolStripMenuItem.Text = "Switch Mod";
            // 
            // rTCWToolStripMenuItem
            // 
            this.rTCWToolStripMenuItem.Name = "rTCWToolStripMenuItem";
            this.rTCWToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.rTCWToolStripMenuItem.Text = "Quake 3";
            this.rTCWToolStripMenuItem.Click += new System.EventHandler(this.rTCWToolStripMenuItem_Click);
            // 
            // eTToolStripMenuItem
            // 
            this.eTToolStripMenuItem.Checked = true;
            this.eTToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.eTToolStripMenuItem.Name = "eTToolStripMenuItem";
            this.eTToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.eTToolStripMenuItem.Text = "ET";
            this.eTToolStripMenuItem.Click += new System.EventHandler(this.eTToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(172, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::Selveza.MovieMaker.Properties.Resources.system_log_out;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.X)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hudFontChangeToolStripMenuItem,
            this.consoleFontChangeToolStripMenuItem,
            this.fakeHDRFilterToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // hudFontChangeToolStripMenuItem
            // 
            this.hudFontChangeToolStripMenuItem.Image = global::Selveza.MovieMaker.Properties.Resources._16_circle_blue;
            this.hudFontChangeToolStripMenuItem.Name = "hudFontChangeToolStripMenuItem";
            this.hudFontChangeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D1)));
            this.hudFontChangeToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.hudFontChangeToolStripMenuItem.Text = "Hud Font Change";
            this.hudFontChangeToolStripMenuItem.Click += new System.EventHandler(this.hudFontChangeToolStripMenuItem_Click);
            // 
            // consoleFontChangeToolStripMenuItem
            // 
            this.consoleFontChangeToolStripMenuItem.Image = global::Selveza.MovieMaker.Properties.Resources._16_circle_green;
            this.consoleFontChangeToolStripMenuItem.Name = "consoleFontChangeToolStripMenuItem";
            this.consoleFontChangeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D2)));
            this.consoleFontChangeToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.consoleFontChangeToolStripMenuItem.Text = "Console Font Change";
            this.consoleFontChangeToolStripMenuItem.Click += new System.EventHandler(this.consoleFontChangeToolStripMenuItem_Click);
            // 
            // fakeHDRFilterToolStripMenuItem
            // 
            this.fakeHDRFilterToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fakeHDRFilterToolStripMenuItem.Image")));
            this.fakeHDRFilterToolStripMenuItem.Name = "fakeHDRFilterToolStripMenuItem";
            this.fakeHDRFilterToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D3)));
            this.fakeHDRFilterToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.fakeHDRFilterToolStripMenuItem.Text = "Fake HDR Filter";
            this.fakeHDRFilterToolStripMenuItem.Click += new System.EventHandler(this.fakeHDRFilterToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programSettingsToolStripMenuItem,
            this.languageToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // programSettingsToolStripMenuItem
            // 
            this.programSettingsToolStripMenuItem.Image = global::Selveza.MovieMaker.Properties.Resources._24_settings_orange;
            this.programSettingsToolStripMenuItem.Name = "programSettingsToolStripMenuItem";
            this.programSettingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.O)));
            this.programSettingsToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.programSettingsToolStripMenuItem.Text = "Program Settings";
            this.programSettingsToolStripMenuItem.Click += new System.EventHandler(this.programSettingsToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.germanToolStripMenuItem,
            this.englishToolStripMenuItem,
            this.frenchToolStripMenuItem});
            this.languageToolStripMenuItem.Image = global::Selveza.MovieMaker.Properties.Resources.preferences_desktop_locale;
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.languageToolStripMenuItem.Text = "Language";
            this.languageToolStripMenuItem.Visible = false;
            // 
            // germanToolStripMenuItem
            // 
            this.germanToolStripMenuItem.Enabled = false;
            this.germanToolStripMenuItem.Name = "germanToolStripMenuItem";
            this.germanToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.germanToolStripMenuItem.Text = "German";
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.englishToolStripMenuItem.Text = "English";
            // 
            // frenchToolStripMenuItem
            // 
            this.frenchToolStripMenuItem.Enabled = false;
            this.frenchToolStripMenuItem.Name = "frenchToolStripMenuItem";
            this.frenchToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.frenchToolStripMenuItem.Text = "French";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.tutorialsToolStripMenuItem,
            this.projectPageToolStripMenuItem,
            this.getFullToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = global::Selveza.MovieMaker.Properties.Resources._24_message_info;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // tutorialsToolStripMenuItem
            // 
            this.tutorialsToolStripMenuItem.Image = global::Selveza.MovieMaker.Properties.Resources._24_message_warn;
            this.tutorialsToolStripMenuItem.Name = "tutorialsToolStripMenuItem";
            this.tutorialsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.T)));
            this.tutorialsToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.tutorialsToolStripMenuItem.Text = "Tutorials";
            this.tutorialsToolStripMenuItem.Visible = false;
            this.tutorialsToolStripMenuItem.Click += new System.EventHandler(this.tutorialsToolStripMenuItem_Click);
            // 
            // projectPageToolStripMenuItem
            // 
            this.projectPageToolStripMenuItem.Image = global::Selveza.MovieMaker.Properties.Resources.downloadIcon;
            this.projectPageToolStripMenuItem.Name = "projectPageToolStripMenuItem";
            this.projectPageToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.P)));
            this.projectPageToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.projectPageToolStripMenuItem.Text = "Project Page";
            this.projectPageToolStripMenuItem.Click += new System.EventHandler(this.projectPageToolStripMenuItem_Click);
            // 
            // getFullToolStripMenuItem
            // 
            this.getFullToolStripMenuItem.Image = global::Selveza.MovieMaker.Properties.Resources._24_security_key;
            this.getFullToolStripMenuItem.Name = "getFullToolStripMenuItem";
            this.getFullToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F)));
            this.getFullToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.getFullToolStripMenuItem.Text = "Get Full!";
            // 
            // linksToolStripMenuItem
            // 
            this.linksToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selveZaToolStripMenuItem,
            this.clessGamingToolStripMenuItem,
            this.smirebouleToolStripMenuItem,
            this.crossfireToolStripMenuItem});
            this.linksToolStripMenuItem.Name = "linksToolStripMenuItem";
            this.linksToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.linksToolStripMenuItem.Text = "Links";
            // 
            // selveZaToolStripMenuItem
            // 
            this.selveZaToolStripMenuItem.Name = "selveZaToolStripMenuItem";
            this.selveZaToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.selveZaToolStripMenuItem.Text = "Northlight";
            this.selveZaToolStripMenuItem.Click += new System.EventHandler(this.selveZaToolStripMenuItem_Click);
            // 
            // clessGamingToolStripMenuItem
            // 
            this.clessGamingToolStripMenuItem.Name = "clessGamingToolStripMenuItem";
            this.clessGamingToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.clessGamingToolStripMenuItem.Text = "Partner One";
            this.clessGamingToolStripMenuItem.Click += new System.EventHandler(this.clessGamingToolStripMenuItem_Click);
            // 
            // smirebouleToolStripMenuItem
            // 
            this.smirebouleToolStripMenuItem.Name = "smirebouleToolStripMenuItem";
            this.smirebouleToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.smirebouleToolStripMenuItem.Text = "Partner Two";
            this.smirebouleToolStripMenuItem.Click += new System.EventHandler(this.smirebouleToolStripMenuItem_Click);
            // 
            // crossfireToolStripMenuItem
            // 
            this.crossfireToolStripMenuItem.Name = "crossfireToolStripMenuItem";
            this.crossfireToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.crossfireToolStripMenuItem.Text = "Crossfire";
            this.crossfireToolStripMenuItem.Click += new System.EventHandler(this.crossfireToolStripMenuItem_Click);
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(743, 780);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this._pnlMainFrame);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainWindow";
            this.Text = "Northlight Movie Maker";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindow_FormClosing);
            this._pnlMainFrame.ResumeLayout(false);
            this._pnlHDR.ResumeLayout(false);
            this.pnlHDRRight.ResumeLayout(false);
            this.pnlHDRRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHdrPreview)).EndInit();
            this.pnlHDRLeft.ResumeLayout(false);
            this.pnlHDRLeft.PerformLayout();
            this.grpHDRSettings.ResumeLayout(false);
            this.grpHDRSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tkbHdrBlurSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbHdrBlurPasses)).EndInit();
            this._pnlSettings.ResumeLayout(false);
            this.pnlSettings_left.ResumeLayout(false);
            this.pnlSettings_left.PerformLayout();
            this.pnlSettings_right.ResumeLayout(false);
            this.pnlSettings_right.PerformLayout();
            this._pnlAbout.ResumeLayout(false);
            this.pnlAbout_left.ResumeLayout(false);
            this.pnlAbout_left.PerformLayout();
            this.pnlAbout_right.ResumeLayout(false);
            this._pnlConsoleFonts.ResumeLayout(false);
            this.pnlConsole_left.ResumeLayout(false);
            this.pnlConsole_left.PerformLayout();
            this.ConsolePanelFontBox.ResumeLayout(false);
            this.ConsolePanelFontBox.PerformLayout();
            this.pnlConsole_right.ResumeLayout(false);
            this.ConsolePanelSettingsBox.ResumeLayout(false);
            this.ConsolePanelSettingsBox.PerformLayout();
            this.ConsolePanelLoadedFontBox.ResumeLayout(false);
            this.ConsolePanelLoadedFontBox.PerformLayout();
            this._pnlHudFonts.ResumeLayout(false);
            this.pnlHUDFont_right.ResumeLayout(false);
            this.HudCharsSettingsBox.ResumeLayout(false);
            this.HudCharsSettingsBox.PerformLayout();
            this.HudCharsLoadedFontBox.ResumeLayout(false);
            this.pnlHUDFont_left.ResumeLayout(false);
            this.pnlHUDFont_left.PerformLayout();
            this.HudCharsFontBox.ResumeLayout(false);
            this._pnlHomeScreen.ResumeLayout(false);
            this.pnlHome_right.ResumeLayout(false);
            this.pnlHomeGroupBox_5.ResumeLayout(false);
            this.pnlHomeGroupBox_4.ResumeLayout(false);
            this.pnlHomeGroupBox_3.ResumeLayout(false);
            this.pnlHomeGroupBox_3.PerformLayout();
            this.pnlHome_left.ResumeLayout(false);
            this.pnlHomeGroupBox_1.ResumeLayout(false);
            this.pnlHomeGroupBox_2.ResumeLayout(false);
            this.pnlHomeGroupBox_2.PerformLayout();
            this._pnlTutorials.ResumeLayout(false);
            this.pnlTutorials_left.ResumeLayout(false);
            this.pnlTutorials_left.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



    }



}
