 /*
  * Loads, edits and checks the program's settings, which are kept in settings\options.ini through
  * a ConfigManager. fSettingsInit builds the config and the bloom object, and calls fSettingsRead
  * to copy stored values into the private path fields and the settings text boxes. Its result
  * tells the caller whether to open the settings tab. Dialog handlers write chosen paths back
  * through fSettingsSave, which updates field, text box and config together. fSettingsCheck later
  * confirms that the needed tools exist on disk. File dialog helpers, explorer and IRC launching,
  * and the ET/Quake 3 mode switch sit alongside.
  */
 #region Using

using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

using ZalveRen;
using ZalveRen.FontLib;

using Selveza.Components;
#endregion

namespace Selveza.MovieMaker
{
    public partial class MainWindow : Form
    {
        #region Settings

        /// <summary>
        /// Returns true only when options.ini was missing at startup and the user answered Yes to
        /// the first-start prompt; otherwise it returns false.
        /// </summary>
        private bool fSettingsInit()
        {

            string path = _appPath + @"\settings";
            bool ret = false, redirect = false;

            _mainConfig = new ConfigManager(path + @"\options.ini");
            // Bloom is given the same ini path, so its ReadAll and WriteAll share options.ini. It
            // must exist before fSettingsRead, which calls ReadAll.
            _hdrBloom = new Bloom(_mainConfig.Path, picHdrPreview.Size);

            // The existence test runs before fSettingsRead because that method can call Save for
            // the q3font path. A first start is detected by the file's absence beforehand.
            if (!File.Exists(_mainConfig.Path))
            {
                ret = true;
                if (!Directory.Exists(path))
                {
                    // The settings folder is created here so later Save calls have a directory to
                    // write into.
                    Directory.CreateDirectory(path);
                }
            }

            // Einstellungen einlesen
            fSettingsRead();

            if (ret)
            {
                string S = "This is the First Time you start this Software.\n";
                S       += "Would you like to switch to the Settings Tab?\n";

                if (InfoBox.showYesNoWarning(S, "First Program Start") == DialogResult.Yes)
                {
                    redirect = true;
                }
            }

            // The stored mod name maps to combo indices: etmain 0, etpro 1, uvMovieMod 2. A
            // missing or unknown value falls back to 0.
            switch (_mainConfig.Read(SG_MOD))
            {
                case "etpro":
                    SettingsPanelETModComboBox.SelectedIndex = 1;
                    break;

                case "etmain":
                    SettingsPanelETModComboBox.SelectedIndex = 0;
                    break;

                case "uvMovieMod":
                    SettingsPanelETModComboBox.SelectedIndex = 2;
                    break;

                default:
                    SettingsPanelETModComboBox.SelectedIndex = 0;
                    break;
            }

            // Without a stored ET path the mod combo is disabled, since its handler derives the
            // mod folder from the ET executable.
            if (_mainConfig.Read(SG_ETPATH).Equals(_mainConfig.NotFoundValue))
            {
                SettingsPanelETModComboBox.Enabled = false;
            }

            return redirect;
        }

        // Settings einlesen
        private void fSettingsRead()
        {

            // The text box gets the raw stored value before the check, so an unset key shows the
            // NotFoundValue marker while the field itself becomes empty.
            _q3FontPath = _mainConfig.Read(SG_Q3FONT);
            txtSettingsQ3Font.Text = (_q3FontPath);

            if (_q3FontPath.Equals(_mainConfig.NotFoundValue))
            {
                // When no q3font path is stored, a bundled bin\q3font.exe is adopted and saved, so
                // the next start reads it directly.
                if (File.Exists(_appPath + @"\bin\" + "q3font.exe"))
                {
                    _q3FontPath = _appPath + @"\bin\q3font.exe";
                    txtSettingsQ3Font.Text = _q3FontPath;
                    _mainConfig.Save(SG_Q3FONT, _q3FontPath);
                }
                else
                {
                    _q3FontPath = string.Empty;
                }
            }

            _etExePath = _mainConfig.Read(SG_ETEXE);
            txtSettingsEtExe.Text = (_etExePath);
            if (_etExePath.Equals(_mainConfig.NotFoundValue))
            {
                _etExePath = string.Empty;
            }

            _etMainPath = _mainConfig.Read(SG_ETPATH);
            txtSettingsEtPath.Text = (_etMainPath);
            if (_etMainPath.Equals(_mainConfig.NotFoundValue))
            {
                _etMainPath = string.Empty;
            }

            _etMediaPath = _mainConfig.Read(SG_MEDIA);
            pnlSettingsMediaTextBox.Text = (_etMediaPath);
            if (_etMediaPath.Equals(_mainConfig.NotFoundValue))
            {
                _etMediaPath = string.Empty;
            }

            // Bloom settings are reloaded from the same ini alongside the paths.
            _hdrBloom.ReadAll();
        }

        // Settings speichern
        private void fSettingsSave(string q3FontPath, string etExe, string etPath)
        {

            // A null argument leaves that setting untouched, while an empty string would be
            // stored. Callers pass null for the values they are not changing.
            if (q3FontPath != null)
            {
                _q3FontPath = q3FontPath;
                txtSettingsQ3Font.Text = q3FontPath;
                _mainConfig.Save(SG_Q3FONT, q3FontPath);
            }

            if (etExe != null)
            {
                _etExePath = etExe;
                txtSettingsEtExe.Text = etExe;
                _mainConfig.Save(SG_ETEXE, etExe);
            }

            if (etPath != null)
            {
                _etMainPath = etPath;
                txtSettingsEtPath.Text = etPath;
                _mainConfig.Save(SG_ETPATH, etPath);
            }
        }

        // Settings speichern
        private void fSettingsSaveAll()
        {

            // Quality choices are stored as combo indices. Font options are written once with true
            // for the HUD manager and once with false for the console manager.
            _mainConfig.Save(SG_HUDFONT_QUALITY, cboHudFontQuality.SelectedIndex);
            _mainConfig.Save(SG_CONFONT_QUALITY, cboConFontQuality.SelectedIndex);

            _mainConfig.SaveFontOptions(true, _hudFontManager.SerializeOptions());
            _mainConfig.SaveFontOptions(false, _conFontManager.SerializeOptions());


            _hdrBloom.WriteAll();
        }

        // Überprüft ob alle wichtigen Einstellungen vorhanden sind
        private bool fSettingsCheck(eSettings settings)
        {

            // An empty flag set starts as false, so it reports an error. Example: Q3Font|EtExe
            // with q3font present but ET.exe missing gives true & true & false, which is false and
            // shows the message. An empty path also fails, because File.Exists("") is false.
            bool ret = settings > 0;

            if ((settings & eSettings.Q3Font) > 0)
            {
                ret &= File.Exists(_q3FontPath);
            }

            if ((settings & eSettings.EtExe) > 0)
            {
                ret &= File.Exists(_etExePath);
            }

            if ((settings & eSettings.EtMain) > 0)
            {
                ret &= Directory.Exists(_etMainPath);
            }

            if (!ret)
            {
                InfoBox.ShowError("Couldnt find all neccessary Programs.\nPlease be sure to edit the Settings",
                                  "Tool Not Found");
            }

            return ret;
        }

        private void fSettingsShowPanel()
        {            
            fPanelSelect( ePanels.Settings );
        }

        private void SettingsPanelQ3FontButton_Click(object sender, EventArgs e)
        {
            // result stays "Canceled" unless a valid q3font.exe is chosen, including when a wrong
            // file is picked.
            string result = "Canceled";
            string filePath = @"q3font.exe";


            if (fFileOpenDlg(ref filePath, _q3FontPath, FILTER_EXE))
            {
                // The suffix test ignores case, so "D:\tools\Q3Font.EXE" is accepted.
                if (!filePath.ToLower().EndsWith( "q3font.exe" ))
                {
                    MessageBox.Show("Pls choose a proper File");
                }
                else
                {
                    fSettingsSave(filePath, null, null);
                    result = "Q3font updated";
                }
            }
            {
                // This block is not an else branch; the status bar is updated after every outcome
                // of the dialog.
                fUpdateStatusBar("Mode: Settings --> " + result);
            }
        }

        private void pnlSettingsClearButton_Click(object sender, EventArgs e)
        {
            // Each key is overwritten with the NotFoundValue marker, so later reads treat it as
            // unset.
            _mainConfig.Save(SG_ETPATH, _mainConfig.NotFoundValue);
            _mainConfig.Save(SG_ETEXE, _mainConfig.NotFoundValue);
            _mainConfig.Save(SG_MOD, _mainConfig.NotFoundValue);
            _mainConfig.Save(SG_Q3FONT, _mainConfig.NotFoundValue);
            _mainConfig.Save(SG_MEDIA, _mainConfig.NotFoundValue);

            // The text boxes are refilled from the config, so they display the marker value. The
            // mod combo is reset to etmain and locked until an ET executable is chosen again.
            pnlSettingsMediaTextBox.Text = _mainConfig.Read(SG_MEDIA);
            txtSettingsEtExe.Text = _mainConfig.Read(SG_ETEXE);
            txtSettingsEtPath.Text = _mainConfig.Read(SG_ETPATH);
            txtSettingsQ3Font.Text = _mainConfig.Read(SG_Q3FONT);
            SettingsPanelETModComboBox.SelectedIndex = 0;
            SettingsPanelETModComboBox.Enabled = false;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The mod and ET path are changed only when the stored ET executable exists on disk.
            if (File.Exists(_mainConfig.Read(SG_ETEXE)))
            {
                switch (SettingsPanelETModComboBox.Text)
                {
                    case "etpro":
                        _mainConfig.Save(SG_MOD, "etpro");
                        break;

                    case "etmain":
                        _mainConfig.Save(SG_MOD, "etmain");
                        break;

                    case "uvMovieMod":
                        _mainConfig.Save(SG_MOD, "uvMovieMod");
                        break;

                    default:
                        _mainConfig.Save(SG_MOD, "etmain");
                        break;
                }
                // The mod folder sits next to the executable. Example: C:\Games\ET\ET.exe with
                // etpro selected gives C:\Games\ET\etpro\.
                _mainConfig.Save(SG_ETPATH, Path.GetDirectoryName(_mainConfig.Read(SG_ETEXE)) + @"\" + SettingsPanelETModComboBox.Text + @"\");
                txtSettingsEtPath.Text = Path.GetDirectoryName(_mainConfig.Read(SG_ETEXE)) + @"\" + SettingsPanelETModComboBox.Text + @"\";
            }

            // The reread runs in every case, refreshing all path fields and the bloom values from
            // the config.
            fSettingsRead();
        }

        private void pnlSettingsOkButton_Click(object sender, EventArgs e)
        {
            _pnlHomeScreen.BringToFront();
            fHomePanelInit();
        }

        private void SettingsPanelETButton_Click(object sender, EventArgs e)
        {
            string result = "Canceled";
            string filePath = @"ET.exe";
            string initDir = string.Empty; 
            
            // With no ET path known yet, initDir stays empty and the dialog opens at its default
            // location.
            if (_etExePath.Length > 0)
            {
                initDir = Path.GetDirectoryName(_etExePath);
            }

            if (fFileOpenDlg(ref filePath, initDir, FILTER_EXE))
            {
                if (!filePath.ToLower().EndsWith("et.exe" ))
                {
                    MessageBox.Show("Pls choose a proper File");
                }
                else
                {
                    // The ET path defaults to the etmain folder beside the chosen executable.
                    // Example: C:\Games\ET\ET.exe gives C:\Games\ET\etmain\.
                    fSettingsSave(null, filePath, Path.GetDirectoryName(filePath) + @"\etmain\");

                    // The media library folder uv-lib under the application path is created if
                    // needed, then stored as the media path.
                    if (!Directory.Exists(_appPath + @"\uv-lib\"))
                    {
                        Directory.CreateDirectory(_appPath + @"\uv-lib\");
                    }
                    _mainConfig.Save(SG_MEDIA, _appPath + @"\uv-lib\");
                    pnlSettingsMediaTextBox.Text = _appPath + @"\uv-lib\";

                    // The mod combo is enabled now that an executable exists to derive mod folders
                    // from.
                    SettingsPanelETModComboBox.Enabled = true;

                    result = "ET settings updated";
                }
            }
            {
                fUpdateStatusBar("Mode: Settings --> " + result);
            }
        }

        private void SettingsPanelQ3FontDL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(SG_Q3FONT_DL_PATH);
            fUpdateStatusBar("Mode: Settings --> Downloaded q3Font");
        }

        private void SettingsPanelETDL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(SG_ET_DL_PATH);
            fUpdateStatusBar("Mode: Settings --> Downloaded ET");
        }

        #endregion

        #region Helper

        private void fOpenExplorer(string path, ProcessWindowStyle style)
        {
            // The full path has the system's own separators; Mono reads a backslash in the
            // arguments as an escape.
            ProcessStartInfo startInfo = new ProcessStartInfo("explorer.exe", Path.GetFullPath(path));
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;
            startInfo.WindowStyle = style;

            System.Diagnostics.Process.Start(startInfo);
        }

        /// <summary>
        /// filePath is both the suggested name and the result. It changes only when the user
        /// confirms with OK.
        /// </summary>
        private bool fFileSaveDlg(ref string filePath, string filters)
        {
            bool ret = false;

            dlgSaveFile.Filter = filters;
            dlgSaveFile.FileName = filePath;
            if (dlgSaveFile.ShowDialog() == DialogResult.OK)
            {
                ret = true;
                filePath = dlgSaveFile.FileName;
            }
            return ret;
        }

        /// <summary>
        /// The incoming filePath names the file in the dialog title and prefills the name.
        /// CheckFileExists makes an OK result point at an existing file, and filePath is
        /// overwritten only then.
        /// </summary>
        private bool fFileOpenDlg(ref string filePath, string initDir, string filters)
        {
            bool ret = false;

            dlgOpenFile.Title = "Please search for the " + filePath;
            dlgOpenFile.Filter = filters;
            dlgOpenFile.FileName = filePath;
            dlgOpenFile.InitialDirectory = initDir; 
            dlgOpenFile.CheckFileExists = true;
            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                ret = true;
                filePath = dlgOpenFile.FileName;
            }
            return ret;
        }

        private string WinDir
        {
            get
            {
                // The windir value is cached on first use. If the variable is unset it stays null
                // and is looked up again on each access.
                if (_windir == null)
                {
                    _windir = Environment.GetEnvironmentVariable("windir");
                }
                return _windir;
            }
        }

        private void OnIrcLink_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start("irc://" + ((LinkLabel)sender).Text);
            }
            catch
            {
                MessageBox.Show("I dont know how to open IRC Links.\r\nInstall mirc in order to use this link.");
            }
        }

        #endregion

        /// <summary>
        /// Quake 3 mode stores _softVersion 1 and disables the console-font, home and settings
        /// panels. It then switches to the HUD panel, because the home panel is disabled.
        /// </summary>
        private void rTCWToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rTCWToolStripMenuItem.Checked = true;
            eTToolStripMenuItem.Checked = false;
            _softVersion = 1;
            _mainConfig.Save(SG_SOFTVERSION, _softVersion);
            _pnlConsoleFonts.Enabled = false;
            _pnlHomeScreen.Enabled = false;
            _pnlSettings.Enabled = false;
            fPanelSelect( ePanels.HUD );
            fHomePanelInit();
            fUpdateStatusBar("Mod switched to Quake 3");
            this.Text = "Selveza Movie Maker [Quake 3 Modus]";
        }

        /// <summary>
        /// ET mode stores _softVersion 0, re-enables the three panels and returns to the home
        /// panel.
        /// </summary>
        private void eTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rTCWToolStripMenuItem.Checked = false;
            eTToolStripMenuItem.Checked = true;
            _softVersion = 0;
            _mainConfig.Save(SG_SOFTVERSION, _softVersion);
            _pnlConsoleFonts.Enabled = true;
            _pnlHomeScreen.Enabled = true;
            _pnlSettings.Enabled = true;
            fPanelSelect( ePanels.Home );
            fHomePanelInit();
            fUpdateStatusBar("Mod switched to ET");
            this.Text = "Selveza Movie Maker [ET Modus]";
        }

        private void lstConFonts_SelectedIndexChanged(object sender, EventArgs e)
        {
            fConFontChoose();
        }

        private void lstHudFonts_SelectedIndexChanged(object sender, EventArgs e)
        {
            fHudFontChoose();
        }

        private void comboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Index 0 clears both bloom flags, 1 sets ETQW only, and 2 sets Image only. Any other
            // index, such as -1 with nothing selected, leaves both flags as they were.
            switch (comboBox1.SelectedIndex)
            {
                case 0:
                    _hdrBloom.ETQW = false;
                    _hdrBloom.Image = false;
                    break;
                case 1:
                    _hdrBloom.ETQW = true;
                    _hdrBloom.Image = false;
                    break;
                case 2:
                    _hdrBloom.ETQW = false;
                    _hdrBloom.Image = true;
                    break;
            }
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
