/*
 * Main window of a desktop tool that sets up HUD and console font editing, an HDR-style image
 * filter and program settings, all shown as panels in one frame. The constructor builds the
 * controls and then runs ProgramStart. ProgramStart loads the configuration, updates a start
 * counter, fills two font managers from the same font list, stacks every panel in the main frame,
 * rebuilds a temporary folder tree and picks ET or Quake 3 mode from the saved settings. Menu
 * handlers afterwards only change which panel is in front, open web pages or update the status
 * bar. All settings go through _mainConfig, and paths are built from _appPath, so both must be set
 * before any other step runs.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;

using Selveza.Components;
using ZalveRen.FontLib;
using ZalveRen.Drawing;

namespace Selveza.MovieMaker
{
	/// <summary>
	/// Summary description for MainWindow.
	/// </summary>
	public partial class MainWindow : System.Windows.Forms.Form
	{
		//Filter Types
		private const string FILTER_ALL = "All Files (*.*)|*.*";
		/// <summary>
		/// Each filter string is a file-dialog filter made of description|pattern pairs, so each of
		/// these holds two pairs: the specific type first, then all files.
		/// </summary>
		private const string FILTER_PK3 = "Zip Format (*.pk3)|*.pk3|All Files (*.*)|*.*";
		private const string FILTER_TGA = "TGA Picture (*.tga)|*.tga|All Files (*.*)|*.*";
		private const string FILTER_EXE = "EXE Datei (*.exe)|*.exe|All Files (*.*)|*.*";
		
		//Package Prefix
		private const string PACK_PREFIX = "zzz-SelveZa-";
		/// <summary>
		/// Prefix and suffix are joined around a name to build package file names, as
		/// CONFONT_DFT_PK3 below does with a fixed name.
		/// </summary>
		private const string PACK_SUFFIX = "_Console.pk3";
		private const string PACK_MSUFFIX = "_Console";
		
		//Registry-Settings Identifier A column-alike System
		private const string SG_Q3FONT = "q3font";
		/// <summary>
		/// These SG_ strings are keys for values read from and saved to _mainConfig.
		/// </summary>
		private const string SG_ETEXE = "ET-exe";
		private const string SG_MOD = "MOD";
		private const string SG_MEDIA = "Media-Lib";
		private const string SG_ETPATH = "ET-path";
		private const string SG_HDR_ENABLE = "HDR";
		/// <summary>
		/// SG_Version is not used as a settings key; fPanelsInit copies it into the About panel's
		/// version label.
		/// </summary>
		private const string SG_Version = "1.0 Build 783";
		private const string SG_F_START = "FirstStart";
		private const string SG_START = "Starts";
		private const string SG_SOFTVERSION = "Soft-Ver";
		private const string SG_HUDFONT_QUALITY = "hudfont-quality";
		private const string SG_CONFONT_QUALITY = "confont-quality";
		//Private Download Artifacts
		private const string SG_Q3FONT_DL_PATH = "http://project-site.example/stuff/movie/MovieMaker/Needed%20Files/q3font.exe";
		private const string SG_ET_DL_PATH = "http://et-scene.de/downloads.php?act=category&id=16";
		//Get Full Link Constants
		private const string SG_JB_PROD_LINK = "http://studio-one.example";
		private const string SG_WOLFSHORST_LINK = "http://clan-two.example";
		private const string SG_CLESS_LINK = "http://clan-three.example";
		private const string SG_UV_LINK = "http://selvezaproductions.example";
		private const string SG_PROJECT_SITE = "http://project-site.example/wordpress/?page_id=7"; 
		
		//Temp Dirs
		private const string TMP_DIR_MAIN = @"\tmpData";
		/// <summary>
		/// Every temp path starts with a backslash, because it is appended to _appPath, which has
		/// no trailing separator.
		/// </summary>
		private const string TMP_DIR_HUDFONT = TMP_DIR_MAIN + @"\hud\gfx\2d";
		/// <summary>
		/// The console subfolders are nested under the console path, so creating the deepest
		/// folders also creates the console folder itself.
		/// </summary>
		private const string TMP_DIR_CONSOLE = TMP_DIR_MAIN + @"\console";
		private const string TMP_DIR_CONFONT = TMP_DIR_CONSOLE + @"\fonts";
		private const string TMP_DIR_CONFONT2 = TMP_DIR_CONSOLE + @"\gfx\2d";
		//Backup Console Package (files without overwriting the console.pk3)
		private const string CONFONT_DFT_PK3 = @"\" + PACK_PREFIX + "courbd"+PACK_SUFFIX;
		
		//Global Variables for Generic Editing
		private string _appPath;
		/// <summary>
		/// _appPath is set once in ProgramStart from the executable's folder and is the base for
		/// the temp and media-library paths.
		/// </summary>
		private string _exploreDir;
		private StartSplash sPlash;
		
		//Global Variables for HUD Fonts
		private FontFamilyManager _hudFontManager;
		private FontPreview _hudFontPreview;
		private FontFamilyEx _selectedHudFontFamily;
		
		//Global Variables for Console Fonts
		private FontFamilyManager _conFontManager;
		private FontPreview _conFontPreview;
		private FontFamilyEx _selectedConFontFamily;
		
		//Global Variables for Settings
		private ConfigManager _mainConfig = null;
		/// <summary>
		/// These hold paths loaded by the settings code; this file only reads and writes the config
		/// keys directly.
		/// </summary>
		private string _q3FontPath;
		private string _etExePath;
		private string _etMainPath;
		private string _etMediaPath;
		/// <summary>
		/// _softVersion is 1 for Quake 3 mode and 0 for ET mode, as chosen in ProgramStart and
		/// saved back under SG_SOFTVERSION.
		/// </summary>
		private int _softVersion;
		
		//Global Variables for private Export
		private int _pub;
		
		//Global Variables for Temp
		private string _tempDirMain;
		/// <summary>
		/// fTempDirInit sets all five temp paths on every start.
		/// </summary>
		private string _tempDirHudFont;
		private string _tempDirConsole;
		private string _tempDirConFont;
		private string _tempDirConFont2;
		private string _windir;
		
		//Controls
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel _pnlMainFrame;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Panel _pnlHudFonts;
		private System.Windows.Forms.GroupBox HudCharsSettingsBox;
		private System.Windows.Forms.CheckBox chkHudFontModDir;
		private System.Windows.Forms.CheckBox chkHudFontPK3;
		private System.Windows.Forms.GroupBox HudCharsLoadedFontBox;
		private System.Windows.Forms.Label lblHudFontLoadedFont;
		private System.Windows.Forms.GroupBox HudCharsFontBox;
		private System.Windows.Forms.ComboBox cboHudFontQuality;
		private System.Windows.Forms.ListBox lstHudFonts;
		private System.Windows.Forms.Panel _pnlHomeScreen;
		private System.Windows.Forms.Panel _pnlSettings;
		private System.Windows.Forms.LinkLabel SettingsPanelETDL;
		private System.Windows.Forms.LinkLabel SettingsPanelQ3FontDL;
		private System.Windows.Forms.Button SettingsPanelETButton;
		private System.Windows.Forms.Button SettingsPanelQ3FontButton;
		private System.Windows.Forms.Label SettingsPanelETModDir;
		private System.Windows.Forms.Label SettingsPanelETLabel;
		private System.Windows.Forms.Label SettingsPanelQ3FontDesc;
		private System.Windows.Forms.Label SettingsPanelQ3FontLabel;
		private System.Windows.Forms.TextBox txtSettingsEtPath;
		private System.Windows.Forms.TextBox txtSettingsEtExe;
		private System.Windows.Forms.TextBox txtSettingsQ3Font;
		private System.Windows.Forms.Panel _pnlConsoleFonts;
		private System.Windows.Forms.GroupBox ConsolePanelSettingsBox;
		private System.Windows.Forms.CheckBox chkConPanelModDir;
		private System.Windows.Forms.GroupBox ConsolePanelLoadedFontBox;
		private System.Windows.Forms.Label lblConPanelLoadedFont;
		private System.Windows.Forms.GroupBox ConsolePanelFontBox;
		private System.Windows.Forms.ListBox lstConFonts;
		private System.Windows.Forms.Button cmdConFontChoose;
		private System.Windows.Forms.Button cmdConFontExplore;
		private System.Windows.Forms.Button cmdConFontSave;
		private System.Windows.Forms.Button cmdHudFontSave;
		private System.Windows.Forms.Button cmdHudFontExplore;
		private System.Windows.Forms.Button cmdHudFontChoose;
		private System.Windows.Forms.OpenFileDialog dlgOpenFile;
		private System.Windows.Forms.SaveFileDialog dlgSaveFile;
		private System.Windows.Forms.Panel _pnlAbout;
		private System.Windows.Forms.ListBox lstConFontStyles;
		private System.Windows.Forms.Label lblConFontFilename;
		private System.Windows.Forms.ListBox lstHudFontStyles;
		private System.Windows.Forms.Panel _pnlHDR;
		private System.Windows.Forms.Button cmdHDRExplorer;
		private System.Windows.Forms.ComboBox cboQ3FontCustomSize;
		private System.Windows.Forms.Button cmdHdrStart;
		private System.Windows.Forms.GroupBox grpHDRSettings;
		private System.Windows.Forms.Label lblHdrOutput;
		private System.Windows.Forms.Label lblHdrInput;
		private System.Windows.Forms.Button cmdHdrOutput;
		private System.Windows.Forms.TextBox txtHdrOutput;
		private System.Windows.Forms.Button cmdHdrInput;
		private System.Windows.Forms.TextBox txtHdrInput;
		private System.Windows.Forms.Button cmdHDRAbort;
		private System.Windows.Forms.Label lblConFontFilenameLabel;
		private System.Windows.Forms.CheckBox chkQ3FontCustomSize;
		private System.Windows.Forms.ComboBox cboConFontQuality;
		private System.Windows.Forms.Label lblHdrCurrentPicture;
		private System.Windows.Forms.Label lblHdrOutputTitle;
		private System.Windows.Forms.PictureBox picHdrPreview;
		private System.Windows.Forms.ProgressBar pgbHdrOutput;
		private Zzzz.RangeBar rbHdrTgaSelector;
		private System.Windows.Forms.TrackBar tkbHdrBlurPasses;
		private System.Windows.Forms.Label lblHdrBlurPasses;
		private System.Windows.Forms.Label lblHdrBlurSize;
		private System.Windows.Forms.TrackBar tkbHdrBlurSize;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel lblMainFrameStatus;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem homePanelToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem hudFontChangeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem consoleFontChangeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fakeHDRFilterToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem programSettingsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem germanToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem frenchToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tutorialsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem projectPageToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem getFullToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem linksToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem selveZaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem clessGamingToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem smirebouleToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem crossfireToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.Panel pnlSettings_right;
		private System.Windows.Forms.Panel pnlSettings_bottom;
		private System.Windows.Forms.Panel pnlSettings_top;
		private System.Windows.Forms.Panel pnlSettings_left;
		private System.Windows.Forms.Button pnlSettingsOkButton;
		private System.Windows.Forms.Button pnlSettingsClearButton;
		private System.Windows.Forms.Panel pnlHDRRight;
		private System.Windows.Forms.Panel pnlHDRLeft;
		private System.Windows.Forms.Panel pnl_HDR_top;
		private System.Windows.Forms.Panel pnlHDR_bottom;
		private System.Windows.Forms.Label pnlHDRTextOverView;
		private System.Windows.Forms.Label pnlHDRTextOverView2;
		private System.Windows.Forms.Label pnlHDRTextSelectRange;
		private System.Windows.Forms.Label SettingsPanelQ3FontLabel2;
		private System.Windows.Forms.ComboBox SettingsPanelETModComboBox;
		private System.Windows.Forms.Label SettingsPanelETModSwitch;
		private System.Windows.Forms.Label SettingsPanelQ3FontLabel3;
		private System.Windows.Forms.Panel pnlHome_bottom;
		private System.Windows.Forms.Panel pnlHome_top;
		private System.Windows.Forms.Panel pnlHome_right;
		private System.Windows.Forms.Panel pnlHome_left;
		private System.Windows.Forms.GroupBox pnlHomeGroupBox_3;
		private System.Windows.Forms.Label pnlHomeLabel3;
		private System.Windows.Forms.Label pnlHomeLabel4;
		private System.Windows.Forms.Label pnlHomeLabel2;
		private System.Windows.Forms.Label pnlHomeLabel1;
		private System.Windows.Forms.GroupBox pnlHomeGroupBox_4;
		private System.Windows.Forms.GroupBox pnlHomeGroupBox_5;
		private System.Windows.Forms.Button pnlHomeButton3;
		private System.Windows.Forms.Button pnlHomeButton2;
		private System.Windows.Forms.ComboBox pnlHomeComboBox1;
		private System.Windows.Forms.Button pnlHomeButton1;
		private System.Windows.Forms.ComboBox pnlHomeComboBox2;
		private System.Windows.Forms.Button pnlHomeButton4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox pnlSettingsMediaTextBox;
		private System.Windows.Forms.Label pnlHomeStarts;
		private System.Windows.Forms.Label pnlHomeVersion;
		private System.Windows.Forms.Label pnlHomeEXE;
		private System.Windows.Forms.Label pnlHomeLib;
		private System.Windows.Forms.Label pnlHomeMOD;
		private System.Windows.Forms.Label pnlHomeWelcomeLabel;
		private System.Windows.Forms.Label pnlHomeStartsValue;
		private System.Windows.Forms.Label pnlHomeVersionValue;
		private System.Windows.Forms.Label pnlHomeEXEValue;
		private System.Windows.Forms.Label pnlHomeLibValue;
		private System.Windows.Forms.Label pnlHomeMODValue;
		private System.Windows.Forms.GroupBox pnlHomeGroupBox_2;
		private System.Windows.Forms.GroupBox pnlHomeGroupBox_1;
		private System.Windows.Forms.ListBox pnlHomeDemoList;
		private System.Windows.Forms.Button pnlHomeDemoPlay;
		private System.Windows.Forms.Button pnlHomeDemoDel;
		private System.Windows.Forms.Panel pnlHUDFont_right;
		private System.Windows.Forms.Panel pnlHUDFont_left;
		private System.Windows.Forms.Panel pnlHUDFont_bottom;
		private System.Windows.Forms.Panel pnlHUDFont_top;
		private System.Windows.Forms.Panel pnlConsole_left;
		private System.Windows.Forms.Panel pnlConsole_right;
		private System.Windows.Forms.Panel pnlConsole_top;
		private System.Windows.Forms.Panel pnlConsole_bottom;
		private System.Windows.Forms.Panel pnlAbout_left;
		private System.Windows.Forms.Panel pnlAbout_right;
		private System.Windows.Forms.Panel pnlAbout_bottom;
		private System.Windows.Forms.Panel pnlAbout_top;
		private System.Windows.Forms.Label pnlHUDFontsDesc;
		private System.Windows.Forms.Label pnlHUDFontsUP;
		private System.Windows.Forms.Label pnlConsoleFontsDesc;
		private System.Windows.Forms.Label pnlConsoleFontsUP;
		private System.Windows.Forms.Panel pnlAboutLink_1;
		private System.Windows.Forms.Label pnlAboutLabel_1;
		private System.Windows.Forms.Label pnlAboutLabel_12;
		private System.Windows.Forms.Label pnlAboutLabel_2;
		private System.Windows.Forms.Panel pnlAboutLink_2;
		private System.Windows.Forms.Label pnlAboutLabel_13;
		private System.Windows.Forms.Label pnlAboutLabel_3;
		private System.Windows.Forms.Label pnlAboutLabel_14;
		private System.Windows.Forms.Label pnlAboutLabel_4;
		private System.Windows.Forms.Panel pnlAboutLink_3;
		private System.Windows.Forms.Label pnlAboutLabel_18;
		private System.Windows.Forms.Label pnlAboutLabel_17;
		private System.Windows.Forms.Label pnlAboutLabel_8;
		private System.Windows.Forms.Label pnlAboutLabel_16;
		private System.Windows.Forms.Label pnlAboutLabel_7;
		private System.Windows.Forms.Label pnlAboutLabel_15;
		private System.Windows.Forms.Label pnlAboutLabel_6;
		private System.Windows.Forms.Label pnlAboutLabel_5;
		private System.Windows.Forms.Label pnlAboutLabel_19;
		private System.Windows.Forms.Label pnlAboutLabel_9;
		private System.Windows.Forms.Label pnlAboutLabel_11;
		private System.Windows.Forms.Label pnlAboutLabel_10;
		private System.Windows.Forms.Label pnlAboutVersion;
		private System.Windows.Forms.Panel _pnlTutorials;
		private System.Windows.Forms.Panel pnlTutorials_right;
		private System.Windows.Forms.Panel pnlTutorials_left;
		private System.Windows.Forms.Label pnlTutorialsLabel_2;
		private System.Windows.Forms.Label pnlTutorialsLabel_1;
		private System.Windows.Forms.Panel pnlTutorials_bottom;
		private System.Windows.Forms.Panel pnlTutorials_top;
		private System.Windows.Forms.Button pnlHomeDelCon;
		private System.Windows.Forms.Button pnlHomeDelHUD;
		private System.Windows.Forms.ToolStripMenuItem switchModToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem rTCWToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem eTToolStripMenuItem;
		private System.Windows.Forms.ComboBox comboBox1;
		
		//Global Variables for HDR related Filters
		private ZalveRen.Drawing.TgaBrowser _hdrTgaBrowser;
		private Bloom _hdrBloom;
		private BackgroundWorker _hdrBloomWorker;
		private System.Windows.Forms.Timer _hdrPreviewTimer;
		private bool _hdrPreviewRefreshing;
		
		private System.Drawing.Font _msSansSerifFont = new Font("Microsoft Sans Serif", 8.25f);
		
		/// <summary>
		/// InitializeComponent has to run first, because ProgramStart reads and changes the
		/// controls it creates.
		/// </summary>
		public MainWindow()
		{
			//[1] Initialize the Panels
			InitializeComponent();

			//[3] start engine
			this.ProgramStart();
		}
		
		/// <summary>
		/// This function takes care of full settings
		/// analysis before setting up all resources used
		/// during the lifetime of the application
		/// </summary>
		/// <IntiParam>(void)</intiParam>
		private void ProgramStart(){
			// The splash is created first so each later stage can report its progress through
			// step().
			this.sPlash = new StartSplash(true);
			sPlash.step("Starting Main Window");
			//[2] Get PAth
			this._appPath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
			//[2] Allow moving Window
			new FormDrag(this);
			//[4] Load raw program settings
			bool _pnlSettingsHotFile = this.fSettingsInit();
			//[5] Load HUD Fonts
			this.sPlash.step("Loading HUD Fonts");
			// This runs after fSettingsInit, because _mainConfig starts as null and is used from
			// here on. The quality setting is read as an integer and used directly as the combo
			// box index.
			this.cboHudFontQuality.SelectedIndex = this._mainConfig.Read(SG_HUDFONT_QUALITY, 0, 0, 2);
			#region start-counter
			// The key is seeded with "0" when it is missing, so the integer read always finds a
			// stored value. On a first run this saves "0", reads 0 and saves 1; on the next run it
			// reads 1 and saves 2.
			if(this._mainConfig.Read(SG_START).Equals(this._mainConfig.NotFoundValue)){this._mainConfig.Save(SG_START, "0");}
			int curStart = this._mainConfig.Read(SG_START, 0, 0, 100000);
			this._mainConfig.Save(SG_START,curStart+1);
			// The first-start time is written only while the key is missing, so it keeps the time
			// of the very first run.
			if(this._mainConfig.Read(SG_F_START).Equals(this._mainConfig.NotFoundValue)){this._mainConfig.Save(SG_F_START, DateTime.Now.ToString());}
			#endregion
			this._hudFontManager = new FontFamilyManager(this.lstHudFonts, this.lstHudFontStyles);
			this._hudFontManager.SelectedStyleChanged += new EventHandler(this._hudFontManager_SelectedStyleChanged);
			// Refresh fills the HUD font lists. It must run before CopyTo below, which copies
			// these entries into the console manager instead of loading them again.
			this._hudFontManager.Refresh();
			
			this._hudFontPreview = new FontPreview(this._hudFontManager);
			this._hudFontPreview.QualityChanged += new EventHandler(this._hudFontPreview_QualityChanged);
			this._hudFontPreview.FontChosen +=new EventHandler(this._hudFontPreview_FontChosen);
			//[6] Load Console Fonts
			this.sPlash.step("Loading Console Fonts");
			// The console quality index is read the same way as the HUD one but under its own key,
			// so the two panels keep separate quality settings.
			this.cboConFontQuality.SelectedIndex = this._mainConfig.Read(SG_CONFONT_QUALITY, 0, 0, 2);
			this._conFontManager = new FontFamilyManager(this.lstConFonts, this.lstConFontStyles);
			this._conFontManager.SelectedStyleChanged +=new EventHandler(this._conFontManager_SelectedStyleChanged);
			// CopyTo is called after the console manager's event handler is attached, so any style
			// change raised while copying reaches _conFontManager_SelectedStyleChanged.
			this._hudFontManager.CopyTo(this._conFontManager);
			this._conFontPreview = new FontPreview(this._conFontManager);
			this._conFontPreview.QualityChanged += new EventHandler(this._conFontPreview_QualityChanged);
			this._conFontPreview.FontChosen +=new EventHandler(this._conFontPreview_FontChosen);
			this.fConFontInitQ3FontSizes();
			//[7] Load Options
			this._hudFontManager.LoadOptions(this._mainConfig.ReadFontOptions(true));
			this._conFontManager.LoadOptions(this._mainConfig.ReadFontOptions(false));
			//[8] Initialize Panels
			this.sPlash.step("Loading Panels");
			// fPanelsInit stacks all panels in the main frame and sets the HDR defaults; it runs
			// before the mode switch below enables or disables some of these panels.
			this.fPanelsInit();
			//[9] Synchronize and flush temp directories
			this.sPlash.step("Initialising Workspace");
			// The temp tree is deleted and rebuilt here on every start, so nothing from an earlier
			// session remains in it.
			this.fTempDirInit();
			//Special Modifications depending on private usage or exported usage
			if(_pub == 0){
				//[10] Prepare HDR Filter
				fakeHDRFilterToolStripMenuItem.Visible = this._mainConfig.Read(SG_HDR_ENABLE).Equals("1");
				fakeHDRFilterToolStripMenuItem.Enabled = this._mainConfig.Read(SG_HDR_ENABLE).Equals("1");
			}//end if not public
			// With _pub at 1, the HDR entry is hidden whatever the settings say.
			if(_pub == 1){
				//[10false] disable HDR Filter
				fakeHDRFilterToolStripMenuItem.Visible = false;
				fakeHDRFilterToolStripMenuItem.Enabled = false;
			}
			//[12] Finalize
			getFullToolStripMenuItem.Visible = false;
			//[11false] check if there is a movie-folder to use The used
				//Media-Libraries for Selveza
			if(!Directory.Exists(_appPath + "\\uv-lib\\")){Directory.CreateDirectory(_appPath+"\\uv-lib\\");}
			// The media-library folder is created if missing and its path is saved and shown on
			// every start, so any other stored SG_MEDIA value is replaced.
			this._mainConfig.Save(SG_MEDIA, this._appPath + "\\uv-lib\\");
			this.pnlSettingsMediaTextBox.Text = this._appPath + "\\uv-lib\\";
			
			sPlash.step("Reading config");
			//Init ReadOut of last Activated Mod to continue safe work
			if(this._mainConfig.Read(SG_SOFTVERSION, 0, 0, 12) == 1){
				//[12] Disable ET Only Features because of rtcw Modus
				this.rTCWToolStripMenuItem.Checked = true;
				this.eTToolStripMenuItem.Checked = false;
				this._softVersion = 1; // 1 = rtcw
				this._mainConfig.Save(SG_SOFTVERSION, this._softVersion);
				// In Quake 3 mode the console, home and settings panels are disabled, because they
				// are treated as ET-only features.
				this._pnlConsoleFonts.Enabled = false;
				this._pnlHomeScreen.Enabled = false;
				this._pnlSettings.Enabled = false;
				this.fUpdateStatusBar("Mod switched to Quake 3");
				this.Text = "Selveza Movie Maker [Quake 3 Modus]";
			}else{
				//[12] Enable ET Only Features because of ET Modus
				this.rTCWToolStripMenuItem.Checked = false;
				this.eTToolStripMenuItem.Checked = true;
				this._softVersion = 0; // 0 = ET
				this._mainConfig.Save(SG_SOFTVERSION, this._softVersion);
				this._pnlConsoleFonts.Enabled = true;
				this._pnlHomeScreen.Enabled = true;
				this._pnlSettings.Enabled = true;
				this.fUpdateStatusBar("Mod switched to ET");
				this.Text = "Selveza Movie Maker [ET Modus]";
			}//end else (ET was original value)
			//[12] Start up
			sPlash.step("Veryfying Settings");
			// The flag comes from fSettingsInit. When it is true, the settings panel is shown
			// instead of the home panel.
			if(_pnlSettingsHotFile){
				this.fSettingsShowPanel();
				sPlash.Dispose();
			}else{
				this.fPanelSelect(ePanels.Home);
			}//end else
			#region Finalize Panels
			// The splash is closed and the status bar is set whichever panel was chosen.
			this.sPlash.Dispose();
			this.fUpdateStatusBar("Program loaded successfully");
			#endregion
		}//end function
		
		/// <summary>
		/// This function takes the temp folder pathes
		/// and performs a full recreate of the directories
		/// contents.
		/// </summary>
		/// <IntiParam>(void)</intiParam>		
		private void fTempDirInit(){
			//[1] Get pathes
			this._tempDirMain = this._appPath + TMP_DIR_MAIN;
			// For an _appPath of C:\App this gives C:\App\tmpData\hud\gfx\2d.
			this._tempDirHudFont = this._appPath + TMP_DIR_HUDFONT;
			this._tempDirConsole = this._appPath + TMP_DIR_CONSOLE;
			this._tempDirConFont = this._appPath + TMP_DIR_CONFONT;
			this._tempDirConFont2 = this._appPath + TMP_DIR_CONFONT2;
			//[2] clear working directorys
			#region Delete
			if(Directory.Exists(this._tempDirMain)){
				// A recursive delete removes all files and subfolders. Directory.Delete throws an
				// IOException if a file inside is still open, and that would stop ProgramStart.
				Directory.Delete(this._tempDirMain, true);
			}//end if
			#endregion
			//[3] create new directorys
			#region Create
			Directory.CreateDirectory(this._tempDirHudFont);
			Directory.CreateDirectory(this._tempDirConFont);
			Directory.CreateDirectory(this._tempDirConFont2);
			#endregion
		}//end function
		
		private void clessGamingToolStripMenuItem_Click(object sender, System.EventArgs e){
			this.fVisitClessGaming();
		}
		
		/// <summary>
		/// All status text goes through this method, which only replaces the label text.
		/// </summary>
		private void fUpdateStatusBar(string value){
			this.lblMainFrameStatus.Text = value;
		}//end function
		
		#region Exit Control abort bg-Services
		private void MainWindow_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			//[2] save settings
			this.fSettingsSaveAll();
			// Settings are saved before the worker is stopped. CancelAsync only requests
			// cancellation, which the worker must notice through CancellationPending; the form
			// does not wait for it to finish.
			this._hdrBloomWorker.CancelAsync();
		}//end function
		#endregion
		#region Label placed Control
		/// <summary>
		/// This handler and the next two open fixed web pages through the default handler for the
		/// link.
		/// </summary>
		private void panel6_Click(object sender, System.EventArgs e)
		{
			//[1] visit website
			Process.Start(MainWindow.SG_JB_PROD_LINK);
		}//end button click event handler

		private void panel7_Click(object sender, System.EventArgs e)
		{
			//[1] visit website
			Process.Start(MainWindow.SG_WOLFSHORST_LINK);
		}//end button click event handler

		private void panel8_Click(object sender, System.EventArgs e)
		{
			//[1] visit website
			Process.Start(MainWindow.SG_UV_LINK);
		}//end button click event handler

		private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//[1] exit app
			this.Close();
		}//end button click event handler
		#endregion 
		#region Home-Panel Router
		private void homePanelToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//[1] show home panel
			this.fPanelSelect(ePanels.Home);
			// The home panel is initialised again each time it is opened from the menu, so the
			// values it shows are refreshed.
			this.fHomePanelInit();
			this.fUpdateStatusBar("Mode: Program Home");
		}//end button click event handler
		#endregion
		#region HUD-Panel Router
		private void hudFontChangeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//[1] switch to panel
			this.fHudFontShowPanel();
			this.fUpdateStatusBar("Mode: Change the \"You killed XXX Font\"");
		}//end button click event handler
		#endregion
		#region Console-Panel Router
		private void consoleFontChangeToolStripMenuItem_Click(object sender,  System.EventArgs e)
		{
			//[1] show panel
			this.fConFontShowPanel();
			this.fUpdateStatusBar("Mode: Change the Ingame Console Font");
		}//end button click event handler
		#endregion
		#region Settings-Panel Router
		private void programSettingsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//[1] show settings
			this.fSettingsShowPanel();
			this.fUpdateStatusBar("Mode: Settings");
		}//end button click event handler
		#endregion
		#region About-Panel Router
		private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//[1] show about page
			this.fPanelSelect(ePanels.About);
			this.fUpdateStatusBar("Mode: About Dialog");
		}//end button click event handler
		#endregion
		#region Tutorials-Panel Router
		private void tutorialsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//[1] show tutorials
			this.fPanelSelect(ePanels.Tutorials);
			this.fUpdateStatusBar("Mode: Tutorials");
		}//end button click event handler
		#endregion
		#region HDR Router
		private void fakeHDRFilterToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//[1] switch to panel
			this.fPanelSelect(ePanels.HDR);
			this.fUpdateStatusBar("Mode: Change the \"HDR Filter\" Mod");
		}//end button click event handler
		#endregion
		#region Website Link Router
		private void projectPageToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//[1] visit website
			Process.Start(MainWindow.SG_PROJECT_SITE);
			this.fUpdateStatusBar("Visiting project-site.example Project site");
		}

		private void selveZaToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//[1] visit website
			Process.Start(MainWindow.SG_UV_LINK);
			this.fUpdateStatusBar("Visiting SelveZa Website");
		}

		private void smirebouleToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//[1] visit website
			Process.Start(MainWindow.SG_JB_PROD_LINK);
			this.fUpdateStatusBar("Visiting Studio One Website");
		}

		private void crossfireToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//[1] visit website
			Process.Start("http://crossfire.nu");
			this.fUpdateStatusBar("Visiting Crossfire Community");
		}
		#endregion
		
		#region Panel Selectors
		#region Panel Init Selector
		private void fPanelsInit(){
			//[0] Set Window Size
			this.Height = 575;
			#region Settings init Panel
			//[1] Register all custom panels that should act as extended main Window Sectors
			this._pnlMainFrame.SuspendLayout();
			this._pnlMainFrame.Controls.Clear();
			//[2] Set panel-location as variable formated for programming
			#region Homescreen init Panel
			this._pnlMainFrame.Controls.Add(this._pnlHomeScreen);
			// Every panel is placed at the same point (0,20), so they overlap exactly and only the
			// z-order set by fPanelSelect decides which one is visible.
			this._pnlHomeScreen.Location = new Point(0,20);
			this.fHomePanelInit();
			#endregion
			#region HudFont init Panel
			this._pnlMainFrame.Controls.Add(this._pnlHudFonts);
			this._pnlHudFonts.Location = new Point(0,20);
			// The HUD font options and its explore and save buttons start disabled; this method
			// never enables them.
			this.chkHudFontModDir.Enabled = false;
			this.chkHudFontPK3.Enabled = false;
			this.cmdHudFontExplore.Enabled = false;
			this.cmdHudFontSave.Enabled = false;
			#endregion
			#region Tutorials init Panel
			this._pnlMainFrame.Controls.Add(this._pnlTutorials);
			this._pnlTutorials.Location = new Point(0,20);
			#endregion
			#region Console init Panel
			this._pnlMainFrame.Controls.Add(this._pnlConsoleFonts);
			this._pnlConsoleFonts.Location = new Point(0,20);
			// The console panel's mod-folder option and its explore and save buttons also start
			// disabled.
			this.chkConPanelModDir.Enabled = false;
			this.cmdConFontExplore.Enabled = false;
			this.cmdConFontSave.Enabled = false;
			#endregion
			#region HDR init Panel
			this._pnlMainFrame.Controls.Add(this._pnlHDR);
			this._pnlHDR.Location = new Point(0,20);
			// A blur size of 0 is replaced with 30 and a pass count of 1 with 4; any other values
			// are kept, so a size of 12 stays 12. This runs before fHdrPanelInit so that the panel
			// shows the adjusted values.
			if(this._hdrBloom.BlurSize == 0)this._hdrBloom.BlurSize = 30;
			if(this._hdrBloom.BlurPasses == 1)this._hdrBloom.BlurPasses = 4;
			this.fHdrPanelInit();
			#endregion
			#region Settings init Panel
			this._pnlMainFrame.Controls.Add(this._pnlSettings);
			this._pnlSettings.Location = new Point(0,20);
			#endregion
			#region About init Panel
			this._pnlMainFrame.Controls.Add(this._pnlAbout);
			// The About panel shows the fixed version text held in SG_Version.
			this.pnlAboutVersion.Text = MainWindow.SG_Version;
			this._pnlAbout.Location = new Point(0,20);
			#endregion
			this._pnlMainFrame.ResumeLayout();
			#endregion
		}//end function
		#endregion
		
		#region Panel Select Switcher
		/// <summary>
		/// Switches panels by bringing the chosen one to the front of the stack built in
		/// fPanelsInit; panels are never hidden or removed. A value that has no case leaves the
		/// current front panel unchanged.
		/// </summary>
		private void fPanelSelect(ePanels panel){
			switch(panel)
			{
				case MainWindow.ePanels.Home:
					_pnlHomeScreen.BringToFront();
					break;
				case MainWindow.ePanels.HUD:
					_pnlHudFonts.BringToFront();
					break;
				case MainWindow.ePanels.Console:
					_pnlConsoleFonts.BringToFront();
					break;
				case MainWindow.ePanels.HDR:
					_pnlHDR.BringToFront();
					break;
				case MainWindow.ePanels.Settings:
					_pnlSettings.BringToFront();
					break;
				case MainWindow.ePanels.About:
					_pnlAbout.BringToFront();
					break;
				case MainWindow.ePanels.Tutorials:
					_pnlTutorials.BringToFront();
					break;
			}//end switch
		}//end function
		#endregion
		#endregion
	}//end class
}//end namespace
