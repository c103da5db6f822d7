/*
 * Drives the main window's home panel and its HUD and console font panels, reading paths and
 * counters from _mainConfig each time. fHomePanelInit rebuilds the home panel from disk, listing
 * demos and font packs under the game path and the media library. Every handler that installs,
 * removes or deletes a file calls it afterwards so the lists match the folders again. The HUD path
 * renders the chosen font to a TGA and can pack it into a pk3 through a temporary folder. The
 * console path renders a TGA, runs an external font tool on a copy of the Windows font, patches
 * the tool's .dat output, zips the temporary console folder and moves the archive to its target.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using Microsoft.Win32;
using System.IO;
using ZalveRen;
using ZalveRen.FontLib;
using Selveza.Components;

namespace Selveza.MovieMaker
{
    public partial class MainWindow : Form
    {
        #region home panel

        /// <summary>
        /// Refreshes every home panel control from the stored settings and the folders they point
        /// to. It can be called again and again because each list and label is reset before being
        /// filled.
        /// </summary>
        private void fHomePanelInit()
        {
            int lenghtEt = this._mainConfig.Read(SG_ETEXE).Length;
            string fullEtPath = this._mainConfig.Read(SG_ETEXE);
            // Paths shorter than 32 characters are shown whole. Paths of 32 or more show their
            // first 32 characters plus "...", so a 40-character path is displayed as 32 characters
            // and an ellipsis.
            if (lenghtEt < 32 )
            {
                pnlHomeEXEValue.Text = fullEtPath;
            }
            else
            {
                pnlHomeEXEValue.Text = fullEtPath.Substring(lenghtEt - lenghtEt, 32) + "...";
            }

            // The media library path is cut the same way as the executable path above.
            int lenght = this._mainConfig.Read(SG_MEDIA).Length;
            string fullPath = this._mainConfig.Read(SG_MEDIA);
            if (lenght < 32)
            {
                pnlHomeLibValue.Text = fullPath;
            }
            else
            {
                pnlHomeLibValue.Text = fullPath.Substring(lenght - lenght, 32) + "...";
            }

            pnlHomeMODValue.Text = this._mainConfig.Read(SG_MOD);

            // Shows the SG_F_START and SG_START values side by side, separated by a slash.
            pnlHomeStartsValue.Text = this._mainConfig.Read(SG_F_START) + " / " + this._mainConfig.Read(SG_START);

            pnlHomeVersionValue.Text = SG_Version;

            #region scan directory for installed fonts
            pnlHomeComboBox1.Items.Clear();
            pnlHomeComboBox2.Items.Clear();
            pnlHomeDemoList.Items.Clear();

            // Both labels fall back to "None" when no matching pack is found below. button3 and
            // button4 treat this exact text as meaning no pack is installed.
            pnlHomeLabel4.Text = "None";
            pnlHomeLabel3.Text = "None";

            // Demo names are listed without the .dm_84 extension. The play and delete handlers
            // append it again to rebuild the file path.
            if (Directory.Exists(this._mainConfig.Read(SG_ETPATH) + "\\demos"))
            {
                string[] demoFiles = Directory.GetFiles(this._mainConfig.Read(SG_ETPATH) + "\\demos", "*.dm_84");
                foreach (string strFile in demoFiles)
                {
                    Console.WriteLine(strFile);
                    pnlHomeDemoList.Items.Add(Path.GetFileNameWithoutExtension(strFile));
                }
            }

            // Sorts the packs already in the game folder. A PACK_PREFIX name ending in
            // PACK_MSUFFIX is the console pack and goes to label 4. Any other PACK_PREFIX name is
            // the HUD pack and goes to label 3. If there are several of one kind, the last file
            // listed wins.
            if (Directory.Exists(this._mainConfig.Read(SG_ETPATH)) && !this._mainConfig.Read(SG_ETPATH).Equals(this._mainConfig.NotFoundValue))
            {
                string[] files = Directory.GetFiles(this._mainConfig.Read(SG_ETPATH), "*.pk3");
                foreach (string strFile in files)
                {
                    Console.WriteLine(strFile);
                    string fileName = Path.GetFileName(strFile);
                    fileName = fileName.Replace(".pk3", "");
                    if (fileName.StartsWith(PACK_PREFIX) && !fileName.EndsWith(PACK_MSUFFIX))
                    {
                        pnlHomeLabel3.Text = fileName.Replace(PACK_PREFIX, "");
                    }
                    else if (fileName.StartsWith(PACK_PREFIX) && fileName.EndsWith(PACK_MSUFFIX))
                    {
                        fileName = fileName.Replace(PACK_PREFIX, "");
                        fileName = fileName.Replace(PACK_MSUFFIX, "");
                        pnlHomeLabel4.Text = fileName;
                    }
                }
            }

            // The font buttons and combo boxes are enabled only when both the media library and
            // the game path are configured and the media folder exists. When the configured media
            // folder is missing, only the message is shown and the controls keep their earlier
            // state.
            if (!this._mainConfig.Read(SG_MEDIA).Equals(this._mainConfig.NotFoundValue) && !this._mainConfig.Read(SG_ETPATH).Equals(this._mainConfig.NotFoundValue))
            {
                if (Directory.Exists(this._mainConfig.Read(SG_MEDIA)))
                {
                    this.pnlHomeComboBox1.Enabled = true;
                    this.pnlHomeComboBox2.Enabled = true;
                    this.pnlHomeButton1.Enabled = true;
                    this.pnlHomeButton2.Enabled = true;
                    this.pnlHomeButton3.Enabled = true;
                    this.pnlHomeButton4.Enabled = true;
                    // Media library packs are sorted the same way: HUD packs go into combo box 2
                    // and console packs into combo box 1. Prefix and suffix are stripped, so the
                    // install and remove buttons add them back to rebuild the file name.
                    string[] files = Directory.GetFiles(this._mainConfig.Read(SG_MEDIA), "*.pk3");
                    foreach (string strFile in files)
                    {
                        Console.WriteLine(strFile);
                        string fileName = Path.GetFileName(strFile);
                        fileName = fileName.Replace(".pk3", "");
                        if (fileName.StartsWith(PACK_PREFIX) && !fileName.EndsWith(PACK_MSUFFIX))
                        {
                            pnlHomeComboBox2.Items.Add(fileName.Replace(PACK_PREFIX, ""));
                        }
                        else if (fileName.StartsWith(PACK_PREFIX) && fileName.EndsWith(PACK_MSUFFIX))
                        {
                            fileName = fileName.Replace(PACK_PREFIX, "");
                            fileName = fileName.Replace(PACK_MSUFFIX, "");
                            pnlHomeComboBox1.Items.Add(fileName);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Media Library missing, Please specify the Location of your ET.exe again", "Media Library Error");
                }
            }
            else
            {
                this.pnlHomeComboBox1.Enabled = false;
                this.pnlHomeComboBox2.Enabled = false;
                this.pnlHomeButton1.Enabled = false;
                this.pnlHomeButton2.Enabled = false;
                this.pnlHomeButton3.Enabled = false;
                this.pnlHomeButton4.Enabled = false;
            }
            #endregion
        }

        /// <summary>
        /// Deletes the selected demo file if it exists, then rebuilds the panel so the list drops
        /// the entry.
        /// </summary>
        private void pnlHomeDemoDel_Click(object sender, EventArgs e)
        {
            if (File.Exists(this._mainConfig.Read(SG_ETPATH) + "demos\\" + pnlHomeDemoList.Text + ".dm_84"))
            {
                File.Delete(this._mainConfig.Read(SG_ETPATH) + "demos\\" + pnlHomeDemoList.Text + ".dm_84");
            }
            this.fHomePanelInit();
        }

        /// <summary>
        /// Starts the game on the selected demo. Nothing happens unless both the demo file and the
        /// executable at _etExePath exist.
        /// </summary>
        private void pnlHomeDemoPlay_Click(object sender, EventArgs e)
        {
            if (pnlHomeDemoList.SelectedIndex == -1)
            {
                MessageBox.Show("No Demo selected");
                return;
            }

            if (File.Exists(this._mainConfig.Read(SG_ETPATH) + "demos\\" + pnlHomeDemoList.Text + ".dm_84"))
            {
                if (File.Exists(this._etExePath))
                {
                    try
                    {
                        Console.WriteLine(this._etExePath + " +set fs_game " + this._mainConfig.Read(SG_MOD) + " +demo " + pnlHomeDemoList.Text);
                        // The current directory is switched to the executable's folder (the path
                        // with "ET.exe" removed) so the started process inherits it. It is
                        // restored to _appPath as soon as Process.Start returns, which does not
                        // wait for the game to exit.
                        Directory.SetCurrentDirectory(this._etExePath.Replace("ET.exe", ""));
                        // fs_game selects the configured mod. The demo name goes both to
                        // mm_demoName and to +demo, quoted as it may hold spaces.
                        Process.Start(this._etExePath, "+set fs_game " + this._mainConfig.Read(SG_MOD) + " +set mm_demoName \"" + pnlHomeDemoList.Text + "\" +demo \"" + pnlHomeDemoList.Text + "\"");
                        Directory.SetCurrentDirectory(this._appPath);
                    }
                    catch (System.Exception ex)
                    {
                        InfoBox.ShowError(ex.Message, "Error while starting ET");
                    }
                }
            }
        }

        /// <summary>
        /// Removes the installed HUD pack named by label 3 from the game folder. If the media
        /// library has no copy, answering Yes moves the file there and answering No deletes it. If
        /// the library already has a copy, the file is simply deleted. The panel is refreshed only
        /// when the game folder exists.
        /// </summary>
        private void pnlHomeDelHUD_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(this._mainConfig.Read(SG_ETPATH)))
            {
                if (File.Exists(this._mainConfig.Read(SG_ETPATH) + "\\zzz-SelveZa-" + this.pnlHomeLabel3.Text + ".pk3"))
                {
                    if (!File.Exists(this._mainConfig.Read(SG_MEDIA) + "\\zzz-SelveZa-" + this.pnlHomeLabel3.Text + ".pk3"))
                    {
                        DialogResult dlgres = InfoBox.showYesNoWarning("This File does not exist in the Media Library. \nShould i copy it there first and delete the file then?", "File Error");
                        if (dlgres == DialogResult.Yes)
                        {
                            File.Move(this._mainConfig.Read(SG_ETPATH) + "\\zzz-SelveZa-" + this.pnlHomeLabel3.Text + ".pk3", this._mainConfig.Read(SG_MEDIA) + "\\zzz-SelveZa-" + this.pnlHomeLabel3.Text + ".pk3");
                        }
                        else
                        {
                            File.Delete(this._mainConfig.Read(SG_ETPATH) + "\\zzz-SelveZa-" + this.pnlHomeLabel3.Text + ".pk3");
                        }
                    }
                    else
                    {
                        File.Delete(this._mainConfig.Read(SG_ETPATH) + "\\zzz-SelveZa-" + this.pnlHomeLabel3.Text + ".pk3");
                    }
                }
                this.fHomePanelInit();
            }
        }

        /// <summary>
        /// Works like the HUD delete, but for the console pack named by label 4, whose file name
        /// ends in PACK_SUFFIX instead of ".pk3".
        /// </summary>
        private void pnlHomeDelCon_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(this._mainConfig.Read(SG_ETPATH)))
            {
                if (File.Exists(this._mainConfig.Read(SG_ETPATH) + "\\zzz-SelveZa-" + this.pnlHomeLabel4.Text + PACK_SUFFIX))
                {
                    if (!File.Exists(this._mainConfig.Read(SG_MEDIA) + "\\zzz-SelveZa-" + this.pnlHomeLabel4.Text + PACK_SUFFIX))
                    {
                        DialogResult dlgres = InfoBox.showYesNoWarning("This File does not exist in the Media Library. \nShould i copy it there first and delete the file then?", "File Error");
                        if (dlgres == DialogResult.Yes)
                        {
                            File.Move(this._mainConfig.Read(SG_ETPATH) + "\\zzz-SelveZa-" + this.pnlHomeLabel4.Text + PACK_SUFFIX, this._mainConfig.Read(SG_MEDIA) + "\\zzz-SelveZa-" + this.pnlHomeLabel4.Text + PACK_SUFFIX);
                        }
                        else
                        {
                            File.Delete(this._mainConfig.Read(SG_ETPATH) + "\\zzz-SelveZa-" + this.pnlHomeLabel4.Text + PACK_SUFFIX);
                        }
                    }
                    else
                    {
                        File.Delete(this._mainConfig.Read(SG_ETPATH) + "\\zzz-SelveZa-" + this.pnlHomeLabel4.Text + PACK_SUFFIX);
                    }
                }
                this.fHomePanelInit();
            }
        }

        #region links
        /// <summary>
        /// Process.Start with a link opens it in the system's default handler.
        /// </summary>
        private void cmdHomeUV_Click(object sender, EventArgs e)
        {
            Process.Start(SG_UV_LINK);
            fUpdateStatusBar("Mode: Visiting SelveZa Homepage");
        }

        private void cmdHomeCT3D_Click(object sender, EventArgs e)
        {
            Process.Start(SG_JB_PROD_LINK);
            fUpdateStatusBar("Mode: Visiting Camtrace3D Homepage");
        }

        private void cmdHomeClessPage_Click(object sender, EventArgs e)
        {
            this.fVisitClessGaming();
        }

        private void fVisitClessGaming()
        {
            Process.Start(SG_CLESS_LINK);
            fUpdateStatusBar("Mode: Visiting clanless Homepage");
        }
        #endregion

        /// <summary>
        /// Deletes the HUD font pack selected in combo box 2 from the media library, rebuilding its
        /// file name from PACK_PREFIX and ".pk3". The game folder must exist even though only the
        /// media library is touched. The refresh afterwards removes the entry from the combo box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(this._mainConfig.Read(SG_ETPATH)))
            {
                MessageBox.Show("Couldnt find the Mod Directory");
                return;
            }
            #region Remove Font from Media Library
            if (this.pnlHomeComboBox2.SelectedIndex == -1)
            {
                MessageBox.Show("No Font Selected");
                return;
            }
            string Filename = this.pnlHomeComboBox2.Text;
            Filename = PACK_PREFIX + Filename + ".pk3";
            if (File.Exists(this._mainConfig.Read(SG_MEDIA) + "\\" + Filename))
            {
                File.Delete(this._mainConfig.Read(SG_MEDIA) + "\\" + Filename);
            }
            else
            {
                MessageBox.Show("Couldnt find: " + this._mainConfig.Read(SG_MEDIA) + "\\" + Filename);
            }
            #endregion
            this.fHomePanelInit();
        }

        /// <summary>
        /// Console counterpart of button1_Click: deletes the pack selected in combo box 1,
        /// rebuilding its name with PACK_SUFFIX.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(this._mainConfig.Read(SG_ETPATH)))
            {
                MessageBox.Show("Couldnt find the Mod Directory");
                return;
            }
            #region Remove Font from Media Library
            if (this.pnlHomeComboBox1.SelectedIndex == -1)
            {
                MessageBox.Show("No Font Selected");
                return;
            }
            string Filename = this.pnlHomeComboBox1.Text;
            Filename = PACK_PREFIX + Filename + PACK_SUFFIX;
            if (File.Exists(this._mainConfig.Read(SG_MEDIA) + "\\" + Filename))
            {
                File.Delete(this._mainConfig.Read(SG_MEDIA) + "\\" + Filename);
            }
            else
            {
                MessageBox.Show("Couldnt find: " + this._mainConfig.Read(SG_MEDIA) + "\\" + Filename);
            }
            #endregion
            this.fHomePanelInit();
        }

        /// <summary>
        /// Installs the HUD pack selected in combo box 2 into the game folder, replacing whatever
        /// pack label 3 reports.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(this._mainConfig.Read(SG_ETPATH)))
            {
                MessageBox.Show("Couldnt find the Mod Directory");
                return;
            }


            #region install new HUD Font
            if (this.pnlHomeComboBox2.SelectedIndex == -1)
            {
                MessageBox.Show("No Font Selected");
                return;
            }
            #region remove old file
            // The old pack is deleted before the copy because File.Copy without the overwrite flag
            // throws when the target exists. Deleting first also allows the pack that is already
            // installed to be reinstalled.
            if (!this.pnlHomeLabel3.Text.Equals("None"))
            {
                string OldFilename = this.pnlHomeLabel3.Text;
                OldFilename = PACK_PREFIX + OldFilename + ".pk3";
                if (File.Exists(this._mainConfig.Read(SG_ETPATH) + "\\" + OldFilename))
                {
                    File.Delete(this._mainConfig.Read(SG_ETPATH) + "\\" + OldFilename);
                }
                else
                {
                    MessageBox.Show("Couldnt find: " + this._mainConfig.Read(SG_ETPATH) + "\\" + OldFilename);
                }
            }
            #endregion
            string Filename = this.pnlHomeComboBox2.Text;
            Filename = PACK_PREFIX + Filename + ".pk3";
            if (File.Exists(this._mainConfig.Read(SG_MEDIA) + "\\" + Filename))
            {
                File.Copy(this._mainConfig.Read(SG_MEDIA) + "\\" + Filename, this._mainConfig.Read(SG_ETPATH) + "\\" + Filename);
            }
            else
            {
                MessageBox.Show("Couldnt find: " + this._mainConfig.Read(SG_MEDIA) + "\\" + Filename);
            }
            #endregion
            this.fHomePanelInit();
        }

        /// <summary>
        /// Console counterpart of button4_Click, using combo box 1, label 4 and PACK_SUFFIX.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(this._mainConfig.Read(SG_ETPATH)))
            {
                MessageBox.Show("Couldnt find the Mod Directory");
                return;
            }


            #region install new Console Font
            if (this.pnlHomeComboBox1.SelectedIndex == -1)
            {
                MessageBox.Show("No Font Selected");
                return;
            }
            #region remove old file
            if (!this.pnlHomeLabel4.Text.Equals("None"))
            {
                string OldFilename = this.pnlHomeLabel4.Text;
                OldFilename = PACK_PREFIX + OldFilename + PACK_SUFFIX;
                if (File.Exists(this._mainConfig.Read(SG_ETPATH) + "\\" + OldFilename))
                {
                    File.Delete(this._mainConfig.Read(SG_ETPATH) + "\\" + OldFilename);
                }
                else
                {
                    MessageBox.Show("Couldnt find: " + this._mainConfig.Read(SG_ETPATH) + "\\" + OldFilename);
                }
            }
            #endregion
            string Filename = this.pnlHomeComboBox1.Text;
            Filename = PACK_PREFIX + Filename + PACK_SUFFIX;
            if (File.Exists(this._mainConfig.Read(SG_MEDIA) + "\\" + Filename))
            {
                File.Copy(this._mainConfig.Read(SG_MEDIA) + "\\" + Filename, this._mainConfig.Read(SG_ETPATH) + "\\" + Filename);
            }
            else
            {
                MessageBox.Show("Couldnt find: " + this._mainConfig.Read(SG_MEDIA) + "\\" + Filename);
            }
            #endregion
            this.fHomePanelInit();
        }
        #endregion

        #region --- hudfonts ---

        private void fHudFontShowPanel()
        {
            fPanelSelect(ePanels.HUD);
        }

        private void cmdHudFontChoose_Click(object sender, EventArgs e)
        {
            fHudFontChoose();
        }

        private void _hudFontManager_SelectedStyleChanged(object sender, EventArgs e)
        {
            fHudFontChoose();
        }

        private void _hudFontPreview_FontChosen(object sender, EventArgs e)
        {
            fHudFontChoose();
        }

        /// <summary>
        /// Takes the font picked in _hudFontManager as the current HUD font. Saving is enabled only
        /// when a 24-point preview font could be created from it.
        /// </summary>
        private void fHudFontChoose()
        {
            bool done = false;
            string info = string.Empty;

            if (lstHudFonts.SelectedIndex == -1)
            {
                string mess = "Please select a Font from the list before you continue";
                InfoBox.ShowInfo(mess, "Please select a Font first");
            }
            else
            {
                Font fprev = null;
                // The clone stored in _selectedHudFontFamily is what cmdHudFontSave_Click later
                // renders and names files after.
                _selectedHudFontFamily = _hudFontManager.SelectedFontFamily.Clone();
                if (_selectedHudFontFamily.CreateFont(ref fprev, 24))
                {
                    done = true;
                    lblHudFontLoadedFont.Text = _selectedHudFontFamily.Name;
                    info = "Loaded font " + _selectedHudFontFamily.Name;
                }
                else
                {
                    // The fallback font keeps the label readable when no preview can be made. The
                    // save controls stay disabled because done is still false.
                    fprev = _msSansSerifFont;
                    lblHudFontLoadedFont.Text = "No Preview available";
                    info = lblHudFontLoadedFont.Text;
                }
                lblHudFontLoadedFont.Font = fprev;
            }

            chkHudFontModDir.Enabled = done;
            cmdHudFontSave.Enabled = done;
            chkHudFontPK3.Enabled = done;
            // With _softVersion 1, saving straight into the media library is not offered.
            if (_softVersion == 1)
                chkHudFontModDir.Enabled = false;

            fUpdateStatusBar("Mode: HudChars --> " + info);
        }

        private void lstHudFont_DoubleClicked(object sender, EventArgs e)
        {
            fHudFontPreview();
        }

        /// <summary>
        /// Shows the selected list entry in _hudFontPreview at the quality chosen in the combo box.
        /// The combo box item order must follow the preview's Quality values, because
        /// _hudFontPreview_QualityChanged maps them back by casting to int.
        /// </summary>
        private void fHudFontPreview()
        {
            _hudFontPreview.SelectFont(lstHudFonts.SelectedIndex, cboHudFontQuality.SelectedIndex);
        }

        private void _hudFontPreview_QualityChanged(object sender, EventArgs e)
        {
            cboHudFontQuality.SelectedIndex = (int)_hudFontPreview.Quality;
        }

        /// <summary>
        /// _exploreDir is set only by a successful save, and the explore buttons are enabled
        /// according to the save result.
        /// </summary>
        private void cmdHudFontExplore_Click(object sender, EventArgs e)
        {
            fOpenExplorer(_exploreDir, ProcessWindowStyle.Normal);
            fUpdateStatusBar("Mode: HudChars --> Browsing Final Package Location");
        }

        /// <summary>
        /// Writes the HUD font as a TGA, and optionally as a pk3. With the mod-dir box checked it
        /// writes into the media library; otherwise it writes to a file picked in a save dialog.
        /// done tracks whether a target was settled, and info, which becomes the status text, stays
        /// "Canceled" unless the write happens.
        /// </summary>
        private void cmdHudFontSave_Click(object sender, EventArgs e)
        {
            bool done = false;
            string info = "Canceled";

            string directory = string.Empty;
            string filename = string.Empty;
            bool isPk3 = chkHudFontPK3.Checked;

            if (chkHudFontModDir.Checked)
            {
                if (this._mainConfig.Read(SG_MEDIA).Equals(this._mainConfig.NotFoundValue))
                {
                    MessageBox.Show("Error while opening the Media Library");
                    return;
                }
                // In media library mode, the result of fSettingsCheck for EtMain decides whether
                // to go on.
                done = fSettingsCheck(eSettings.EtMain);
                directory = this._mainConfig.Read(SG_MEDIA);
                filename = _selectedHudFontFamily.Name;
            }
            else
            {
                filename = _selectedHudFontFamily.Name;
                if (isPk3)
                    done = fFileSaveDlg(ref filename, FILTER_PK3);
                else
                    done = fFileSaveDlg(ref filename, FILTER_TGA);

                if (done)
                {
                    // Only the folder and the bare name of the chosen file are kept; prefix and
                    // extension are rebuilt below. For example, picking Arial.pk3 gives that
                    // folder plus PACK_PREFIX + "Arial.tga" and PACK_PREFIX + "Arial.pk3".
                    directory = Path.GetDirectoryName(filename) + "\\";
                    filename = Path.GetFileNameWithoutExtension(filename);
                }
            }

            if (done)
            {
                // Spaces become underscores, so a font named "My Font" is written as PACK_PREFIX +
                // "My_Font.tga".
                filename = filename.Replace(" ", "_");
                string fileTga = directory + PACK_PREFIX + filename + ".tga";
                string filePk3 = directory + PACK_PREFIX + filename + ".pk3";

                DialogResult dlgRes = DialogResult.Yes;
                // The TGA overwrite prompt comes first. The PK3 prompt is asked only after a Yes,
                // and only when a pk3 is wanted. Either No skips writing.
                if (File.Exists(fileTga))
                {
                    dlgRes = InfoBox.showYesNoWarning("Overwrite the existing TGA File?", "File Error");
                }

                if (dlgRes == DialogResult.Yes)
                {
                    if (isPk3 && File.Exists(filePk3))
                        dlgRes = InfoBox.showYesNoWarning("Overwrite the existing PK3 File?", "File Error");
                }

                if (dlgRes == DialogResult.Yes)
                {
                    //Using font //
                    FontToChars fonttochar = new FontToChars(_selectedHudFontFamily);
                    // FontToChars renders the glyph sheet at the selected quality and is disposed
                    // right after writing it.
                    fonttochar.SaveToTga(fileTga, cboHudFontQuality.SelectedIndex);
                    fonttochar.Dispose();

                    if (isPk3)
                    {
                        // In PK3 mode the TGA is moved into the archive's staging folder and
                        // deleted there, so afterwards only the pk3 remains in the target folder.
                        fHudFontWritePK3(fileTga);
                    }

                    _exploreDir = directory;
                    info = "Font saved successfully to : \"" + directory + "\"";
                }
            }

            cmdHudFontExplore.Enabled = done;
            fUpdateStatusBar("Mode: HudChars --> " + info);
        }

        /// <summary>
        /// Packs the rendered TGA into a pk3 that has the same name and sits in the same folder.
        /// The TGA is moved under _tempDirHudFont as hudchars.tga for _softVersion 0, or
        /// bigchars.tga otherwise. The "hud" folder under _tempDirMain is then zipped into
        /// _tempDirMain, and the result replaces any existing pk3 at the target. The staged TGA is
        /// deleted at the end, even when zipping fails.
        /// </summary>
        private void fHudFontWritePK3(string tgaPath)
        {
            ICSharpCode.SharpZipLib.Zip.FastZip fastZip = new ICSharpCode.SharpZipLib.Zip.FastZip();
            string directory = Path.GetDirectoryName(tgaPath);
            string fileName = Path.GetFileNameWithoutExtension(tgaPath) + ".pk3";

            // move file according to ET Version
            string futureTga = null;
            if (_softVersion == 0)
            {
                futureTga = _tempDirHudFont + "\\hudchars.tga";
            }
            else
            {
                futureTga = _tempDirHudFont + "\\bigchars.tga";
            }

            // File.Move throws when its target exists, so a TGA left over from an earlier run is
            // removed first.
            if (File.Exists(futureTga))
                File.Delete(futureTga);

            File.Move(tgaPath, futureTga);

            ////////// zip file //////
            string filePk3Exp = directory + "\\" + fileName;
            string tmpPk3 = _tempDirMain + "\\" + fileName;
            try
            {
                if (File.Exists(tmpPk3))
                {
                    File.Delete(tmpPk3);
                }
                // Recurses with no file filter, so every file under the hud folder goes into the
                // archive.
                fastZip.CreateZip(tmpPk3, _tempDirMain + "\\hud", 
                        true, null);

                // Because the archive is built in the temp folder first, an existing pk3 at the
                // target is deleted only after the new archive has been created.
                if (File.Exists(filePk3Exp))
                {
                    File.Delete(filePk3Exp);
                }
                File.Move(tmpPk3, filePk3Exp);
            }
            catch (Exception ex)
            {
                InfoBox.ShowError(ex.Message, "Error while compressing the File");
            }

            File.Delete(futureTga);
        }

        #endregion

        #region --- console ---

        private void fConFontShowPanel()
        {
            fPanelSelect(ePanels.Console);
        }

        private void cmdConFontChoose_Click(object sender, EventArgs e)
        {
            fConFontChoose();
        }

        private void _conFontManager_SelectedStyleChanged(object sender, EventArgs e)
        {
            fConFontChoose();
        }

        private void _conFontPreview_FontChosen(object sender, EventArgs e)
        {
            fConFontChoose();
        }

        /// <summary>
        /// Console counterpart of fHudFontChoose. Saving is also tied to the selected font having a
        /// file name, because cmdConFontSave_Click copies that file from the Windows Fonts folder.
        /// </summary>
        private void fConFontChoose()
        {
            string info = string.Empty;

            if (lstConFonts.SelectedIndex == -1)
            {
                string mess = "Please select a Font from the list before you continue";
                InfoBox.ShowInfo(mess, "Please select a Font first");
                lblConPanelLoadedFont.Text = string.Empty;
                chkConPanelModDir.Enabled = false;
                cmdConFontSave.Enabled = false;
                info = "Select a font";
            }
            else
            {
                Font fprev = null;
                _selectedConFontFamily = _conFontManager.SelectedFontFamily.Clone();
                if (_selectedConFontFamily.CreateFont(ref fprev, 24))
                {
                    lblConPanelLoadedFont.Text = _selectedConFontFamily.Name;
                }
                else
                {
                    fprev = _msSansSerifFont;
                    lblConPanelLoadedFont.Text = "No preview available";
                }
                lblConPanelLoadedFont.Font = fprev;
                lblConFontFilename.Text = _selectedConFontFamily.SelectedFont.FileName;

                // An empty FileName disables both the save button and the mod-dir box, and the
                // label then shows "not available".
                cmdConFontSave.Enabled = lblConFontFilename.Text.Length > 0;
                chkConPanelModDir.Enabled = cmdConFontSave.Enabled;
                if (cmdConFontSave.Enabled)
                {
                    info = "Selected font : " + lblConPanelLoadedFont.Text;
                }
                else
                {
                    lblConFontFilename.Text = "not available";
                    info = "Not available";
                }
            }
            fUpdateStatusBar("Mode: Console --> " + info);
        }

        private void lstConsoleFont_DoubleClicked(object sender, EventArgs e)
        {
            fConsoleFontPreview();
        }

        private void fConsoleFontPreview()
        {
            _conFontPreview.SelectFont(lstConFonts.SelectedIndex, cboConFontQuality.SelectedIndex);
        }

        private void _conFontPreview_QualityChanged(object sender, EventArgs e)
        {
            cboConFontQuality.SelectedIndex = (int)_conFontPreview.Quality;
        }

        private void cmdConFontExplore_Click(object sender, EventArgs e)
        {
            fOpenExplorer(_exploreDir, ProcessWindowStyle.Normal);
            fUpdateStatusBar("Mode: Console --> Browsing Final Package Location");
        }

        /// <summary>
        /// Builds the console font pk3. It requires a configured media library and a passing
        /// fSettingsCheck for Q3Font, then a target (the media library or a save dialog). It then
        /// runs fConFontCopyTGA and fConFontWritePK3, and after an overwrite prompt moves the
        /// archive to PACK_PREFIX + name + PACK_SUFFIX in the target folder.
        /// </summary>
        private void cmdConFontSave_Click(object sender, EventArgs e)
        {
            string info = "Canceled";
            // basename is the font's file name without its extension. ".ttf" is appended again
            // when copying from the Fonts folder, and the dialog's default name starts from
            // basename.
            string basename = Path.GetFileNameWithoutExtension(_selectedConFontFamily.SelectedFont.FileName);

            if (this._mainConfig.Read(SG_MEDIA).Equals(this._mainConfig.NotFoundValue))
            {
                MessageBox.Show("Error while opening the Media Library");
                return;
            }

            string directory = string.Empty;
            string filename = string.Empty;
            string filepath = null;

            bool done = fSettingsCheck(eSettings.Q3Font);
            if (done)
            {
                done = false;
                filename = basename;
                if (chkConPanelModDir.Checked)
                {
                    done = fSettingsCheck(eSettings.EtMain);
                    directory = this._mainConfig.Read(SG_MEDIA);
                }
                else
                {
                    done = fFileSaveDlg(ref filename, FILTER_PK3);
                    if (done)
                    {
                        directory = Path.GetDirectoryName(filename) + "\\";
                        filename = Path.GetFileNameWithoutExtension(filename);
                    }
                }
            }

            if (done)
            {
                done = false;

                // Both steps catch their own errors and return false, so the cursor is reset below
                // after a failure too.
                this.Cursor = Cursors.WaitCursor;

                filepath = directory + PACK_PREFIX + filename + PACK_SUFFIX;

                if (fConFontCopyTGA(basename + ".ttf"))
                {
                    // The archive is always built under the fixed name "courbd", matching the
                    // staged font file. The chosen name is applied only when the archive is moved.
                    done = fConFontWritePK3("courbd");
                }

                this.Cursor = Cursors.Default;
            }

            if (done)
            {
                DialogResult dlgRes = DialogResult.Yes;
                if (File.Exists(filepath))
                {
                    dlgRes = InfoBox.showYesNoWarning("Overwrite the existing File?", "File Error");
                    if (dlgRes == DialogResult.Yes)
                    {
                        File.Delete(filepath);
                    }
                }
                if (dlgRes == DialogResult.Yes)
                {
                    // Moves the temporary archive CONFONT_DFT_PK3 under _tempDirMain to the chosen
                    // path. File.Move needs a free target, which is why the existing file was
                    // deleted above.
                    File.Move(this._tempDirMain + CONFONT_DFT_PK3, filepath);

                    //clean all //
                    Directory.Delete(_tempDirConFont, true);
                    Directory.CreateDirectory(_tempDirConFont);
                    Directory.Delete(_tempDirConFont2, true);
                    Directory.CreateDirectory(_tempDirConFont2);

                    this._exploreDir = directory;
                    info = "Font saved successfully to \"" + this._exploreDir + "\"";
                }
            }

            cmdConFontExplore.Enabled = done;
            fUpdateStatusBar("Mode: Console --> " + info);
        }

        /// <summary>
        /// Prepares the console font files in the temp folders. fontFilename names a file in the
        /// Windows Fonts folder, which is copied in as courbd.ttf for the tool at _q3FontPath.
        /// Returns true only if every step finishes; otherwise it shows the error and returns
        /// false.
        /// </summary>
        private bool fConFontCopyTGA(string fontFilename)
        {
            bool done = false;
            string baseFontPath = _tempDirConsole + "\\courbd.ttf";

            try
            {
                string consolecharFullfile = _tempDirConFont2 + "\\consolechars.tga";
                int selectedIndex = -1;
                //Save conchars file//
                FontToChars fonttochar = new FontToChars(_selectedConFontFamily);
                // SaveToTga also reports a size through selectedIndex. That value becomes the
                // tool's -size argument unless the custom-size box is checked.
                fonttochar.SaveToTga(consolecharFullfile, cboConFontQuality.SelectedIndex, out selectedIndex);
                fonttochar.Dispose();

                //generate font files//
                File.Copy(this.WinDir + "\\Fonts\\" + fontFilename, baseFontPath, true);
                
                if (chkQ3FontCustomSize.Checked)
                {
                    // Custom-size items are the ints 8 to 60 added by fConFontInitQ3FontSizes, so
                    // the cast holds.
                    selectedIndex = (int)cboQ3FontCustomSize.Items[cboQ3FontCustomSize.SelectedIndex];
                }
                string fontSize = selectedIndex.ToString(); 

                // The tool is run with -createex -size N on courbd.ttf, with _tempDirConsole
                // passed as the folder. Its courbd output is then looked for in _tempDirConFont.
                ProcessEx.Execute(this._q3FontPath, _tempDirConsole + "\\", "-createex -size "+fontSize+" courbd.ttf", true, ProcessWindowStyle.Minimized);

                //check file conf//
                string confFontsDir = _tempDirConFont;
                string[] ConfFiles = Directory.GetFiles(confFontsDir, "courbd*.*", SearchOption.TopDirectoryOnly);
                string fconname = null;

                // Every courbd file has "_N." turned into "_30.", so with size 24, courbd_24.dat
                // becomes courbd_30.dat. The fixed 30 lets the .dat file be opened by name below,
                // whatever size was used.
                fontSize = "_" + fontSize + ".";
                foreach (string fconf in ConfFiles)
                {
                    fconname = Path.GetFileName(fconf);
                    File.Move(fconf, confFontsDir + "\\" + fconname.Replace(fontSize, "_30."));
                }

                string fileDat = confFontsDir + "\\courbd_30.dat";
				
				// Each byte becomes the char with the same code (0 to 255) so the regex can work
				// on the file. Mapping back with Convert.ToByte restores the same bytes, because
				// every char, including the inserted text, stays in that range.
				FileStream fs = File.OpenRead(fileDat);
				byte[] FileByte = new byte[fs.Length];
                char[] fileChar = new char[FileByte.Length];
                fs.Read(FileByte, 0, FileByte.Length);
				fs.Close();

                for (int i = 0; i < FileByte.Length; i++)
                {
                    fileChar[i] = Convert.ToChar(FileByte[i]);
                }

                string FileString = new string(fileChar);

                //replace injecting tga file name //
                StringBuilder sb = new StringBuilder(FileString.Length);
                // Each reference such as courbd_0_24.tga keeps its first number and gets 30 as its
                // second, giving courbd_0_30.tga to match the renamed files. Text between matches
                // is copied unchanged, and the file is rewritten only when there is at least one
                // match.
                Regex regex = new Regex(@"courbd_([\d^_]+)_([\d^\.]+)\.tga");
                MatchCollection matches = regex.Matches(FileString);

                int lastIndex = 0;
                if (matches.Count > 0)
                {
                    foreach (Match match in matches)
                    {
                        sb.Append(FileString.Substring(lastIndex, match.Index - lastIndex));
                        sb.Append("courbd_").Append(match.Groups[1].Value).Append("_30.tga");
                        lastIndex = match.Index + match.Length;
                    }
                    if (lastIndex < FileString.Length)
                    {
                        sb.Append(FileString.Substring(lastIndex));
                    }
                    fileChar = new char[sb.Length];
                    FileByte = new byte[sb.Length];
                    sb.CopyTo(0, fileChar, 0, sb.Length);
                    for (int i = 0; i < fileChar.Length; i++)
                        FileByte[i] = Convert.ToByte(fileChar[i]);
                    fs = File.OpenWrite(fileDat);
                    fs.Write(FileByte, 0, FileByte.Length);
                    fs.Close();

                }

                // Only the copied font is removed here; the generated files stay in the temp
                // folders for zipping.
                File.Delete(baseFontPath);
                done = true;
            }
            catch (Exception ex)
            {
                InfoBox.ShowError(ex.Message, "Error at creating the Console Font");
            }

            return done;
        }

        /// <summary>
        /// Zips _tempDirConsole recursively into _tempDirMain as PACK_PREFIX + fontName +
        /// PACK_SUFFIX, with spaces in fontName turned into underscores. Returns false after
        /// showing the error if zipping throws.
        /// </summary>
        private bool fConFontWritePK3(string fontName)
        {
            bool done = false;
            string pk3Name = PACK_PREFIX + fontName.Replace(" ", "_") + PACK_SUFFIX;
            ICSharpCode.SharpZipLib.Zip.FastZip fastZip = new ICSharpCode.SharpZipLib.Zip.FastZip();

            try
            {
                fastZip.CreateZip(_tempDirMain + "\\" + pk3Name, _tempDirConsole + "\\", true, null);
                done = true;
            }
            catch (Exception ex)
            {
                InfoBox.ShowError(ex.Message, "Error while compressing the Console File");
            }

            return done;
        }

        /// <summary>
        /// Fills the custom-size box with the ints 8 to 60 and preselects 40, which is found by its
        /// text at index 32. If it is not found, index 0 (size 8) is used. The (int) casts
        /// elsewhere rely on the items being ints.
        /// </summary>
        private void fConFontInitQ3FontSizes()
        {
            cboQ3FontCustomSize.BeginUpdate();
            cboQ3FontCustomSize.Items.Clear();
            for (int i = 8; i <= 60; i++) {
                cboQ3FontCustomSize.Items.Add(i);
            }

            int sizeIndex = cboQ3FontCustomSize.FindStringExact((40).ToString());
            if (sizeIndex == -1)
            {
                sizeIndex = 0;
            }

            // Setting SelectedIndex raises SelectedIndexChanged, so the status bar reports the
            // preselected size.
            cboQ3FontCustomSize.SelectedIndex = sizeIndex;

            cboQ3FontCustomSize.EndUpdate();
        }

        private void cboQ3FontCustomSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            int size = (int)cboQ3FontCustomSize.Items[cboQ3FontCustomSize.SelectedIndex];
            fUpdateStatusBar("Choosed font size " + size.ToString());
        }

        /// <summary>
        /// The size box is usable only while the custom-size box is checked, which matches
        /// fConFontCopyTGA reading it only in that case.
        /// </summary>
        private void chkQ3FontCustomSize_CheckedChanged(object sender, EventArgs e)
        {
            cboQ3FontCustomSize.Enabled = chkQ3FontCustomSize.Checked;
        }
        #endregion
    }
}
