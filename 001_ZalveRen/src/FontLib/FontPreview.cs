using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRen.FontLib
{
    public partial class FontPreview : Form
    {
        private FontFamilyManager _fontManager;
        private FontToChars _fontToChars;
        private int _fontIndex = -1;
        private int _defaultCustomWidth;
        private bool _styleInternalChange = false;

        public FontPreview(FontFamilyManager fontManager)
        {
            InitializeComponent();
            _fontManager = fontManager;
            // The character preview is drawn inside pnlBackGround.
            _fontToChars = new FontToChars(pnlBackGround);

            /********* X - offset *********/

            //assign optionOffsetPanel as parent so the panel don't hide pnlBackGround
            pnlOptions.Parent = this;
            //fix optionOffsetPanel left offset
            pnlOptions.Left = 0;
            //front optionOffsetPanel for having edit control in front of FontToChars control
            pnlOptions.BringToFront();

            //store the default custom width
            _defaultCustomWidth = tkbCustomWidth.Value;
            //for all trackbar
            foreach (TrackBar eTrackBar in new TrackBar[] { tkbCharsHeightAdjust, tkbCharXOffset, tkbCharYOffset, tkbCustomWidth })
            {
                //retrieve local trackbar's label and store it on tag
                string labelName = "lbl" + eTrackBar.Name.Substring(3);
                // The value label is found by name, "lbl" plus the trackbar name after its "tkb"
                // prefix, directly in pnlOptions; a trackbar without such a label throws here. The
                // label is kept in Tag for fUpdateOptionLabel.
                eTrackBar.Tag = pnlOptions.Controls.Find(labelName, false)[0];

                //assign trackbar event
                eTrackBar.Scroll += optionTrackbar_Scroll;
                // ValueChanged also fires when code sets Value (as in fReadOptions), so labels
                // follow loaded values. Scroll fires only on user action and is the only path that
                // writes the font option.
                eTrackBar.ValueChanged += optionTrackbar_ValueChanged;
            }
            /********* X - offset *********/

            //assign hide
            this.FormClosing += FontPreview_FormClosing;
        }

        /// <summary>
        /// Show to preview
        /// </summary>
        /// <param name="fontIndex">selected font index, -1 for none</param>
        /// <param name="qualityIndex">selected quality index, previous if -1</param>
        public void SelectFont(int fontIndex, int qualityIndex)
        {
            // Quality is applied first so the preview has its size before the font is loaded.
            fSetQuality(qualityIndex);
            fSelectFont(fontIndex);
            this.Show();
        }

        /// <summary>
        /// Select next font
        /// </summary>
        private void cmdNextFont_Click(object sender, EventArgs e)
        {
            fSelectFont(_fontIndex + 1);
        }

        /// <summary>
        /// Select prev font
        /// </summary>
        private void cmdPrevFont_Click(object sender, EventArgs e)
        {
            fSelectFont(_fontIndex - 1);
        }

        /// <summary>
        /// Select font
        /// </summary>
        /// <param name="fontIndex">selected font index, -1 for none</param>
        private void fSelectFont(int fontIndex)
        {
            // The upper bound is checked first. With a non-empty list, an index past either end
            // lands on the nearest end, and -1 shows the first font.
            _fontIndex = fontIndex;
            if (_fontIndex > _fontManager.Count - 1)
            {
                _fontIndex = _fontManager.Count - 1;
            }
            else if (_fontIndex < 0)
            {
                _fontIndex = 0;
            }

            //left info
            if (_fontIndex > 0)
            {
                lblPrevFont.Text = _fontManager[_fontIndex - 1].Name;
                cmdPrevFont.Enabled = true;
            }
            else
            {
                lblPrevFont.Text = String.Empty;
                cmdPrevFont.Enabled = false;
            }
            //right info
            if (_fontIndex < _fontManager.Count - 1)
            {
                lblNextFont.Text = _fontManager[_fontIndex + 1].Name;
                cmdNextFont.Enabled = true;
            }
            else
            {
                lblNextFont.Text = String.Empty;
                cmdNextFont.Enabled = false;
            }

            //center font
            if (_fontManager.Count > 0)
            {
                _fontToChars.BeginUpdate();
                _fontToChars.FontFamily = _fontManager[_fontIndex];

                _fontToChars.EndUpdate();

                // Options are read after the font is set so the controls show this font's stored
                // values. fReadOptions raises no option writes.
                fReadOptions();

                this.Text = "Preview for Font " + _fontManager[_fontIndex].Name;
            }
            else
            {
                this.Text = "No font selected";
            }

            //refresh font styles
            fUpdateStyleList();
        }

        /// <summary>
        /// Update styles list
        /// </summary>
        private void fUpdateStyleList()
        {
            cboStyles.BeginUpdate();
            // Setting DataSource and SelectedIndex both raise SelectedIndexChanged. This flag
            // keeps that handler from pushing those interim indexes back into the font family,
            // which would overwrite its stored style.
            _styleInternalChange = true;

            cboStyles.DataSource = _fontToChars.FontFamily.AvailableStyleNames;
            cboStyles.SelectedIndex = _fontToChars.FontFamily.SelectedFontIndex;

            _styleInternalChange = false;
            //disable if there is only one font
            cboStyles.Enabled = cboStyles.Items.Count > 1;

            cboStyles.EndUpdate();
        }

        /// <summary>
        /// Style index changed for selected font, update style
        /// </summary>
        private void cboStyles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_styleInternalChange)
            {
                // The preview is redrawn after the family's selected style changes.
                _fontToChars.FontFamily.SelectFont(cboStyles.SelectedIndex);
                _fontToChars.Refresh();
            }
        }

        /// <summary>
        /// Font chosen by user
        /// </summary>
        public event EventHandler FontChosen;

        /// <summary>
        /// Font chose, raise event
        /// </summary>
        private void cmdChooseFont_Click(object sender, EventArgs e)
        {
            //select parent font
            if (_fontManager.LinkedFontList.SelectedIndex != _fontIndex)
            {
                // Only one list is written per click; the style list is synced only when the font
                // list already matches.
                _fontManager.LinkedFontList.SelectedIndex = _fontIndex;
            }
            else if (_fontManager.LinkedStyleList.SelectedIndex != _fontToChars.FontFamily.SelectedFontIndex)
            {
                _fontManager.LinkedStyleList.SelectedIndex = _fontToChars.FontFamily.SelectedFontIndex;
            }

            
            //raise FontChosen event
            if (FontChosen != null)
            {
                // FontChosen is raised before the form hides and Hidden follows.
                FontChosen(this, new EventArgs());
            }
            //hide
            fHide();
        }

        /// <summary>
        /// Form closing, only from code
        /// </summary>
        private void FontPreview_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close becomes a hide, so the form instance survives for reuse. Other
            // close reasons, such as application exit, close it normally.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                //canceling closing
                e.Cancel = true;
                fHide();
            }
        }

        /// <summary>
        /// Quit button clicked
        /// </summary>
        private void lblHideButton_Click(object sender, EventArgs e)
        {
            fHide();
        }

        /// <summary>
        /// Form hidden
        /// </summary>
        public event EventHandler Hidden;

        /// <summary>
        /// Hide form and raise event
        /// </summary>
        private void fHide()
        {
            this.Hide();
            //raise Hidden event
            if (Hidden != null)
            {
                Hidden(this, new EventArgs());
            }
        }

        /// <summary>
        /// Quality changed
        /// </summary>
        public event EventHandler QualityChanged;

        /// <summary>
        /// Current quality
        /// </summary>
        public FontToChars.Qualities Quality
        {
            get
            {
                // This relies on the combo items (Default, High, Ultra) being in the same order as
                // the Qualities values 0 to 2.
                return (FontToChars.Qualities)cboQualities.SelectedIndex;
            }
        }

        /// <summary>
        /// Safe set quality index
        /// </summary>
        private void fSetQuality(int qualityIndex)
        {
            // -1 keeps the current selection, or picks 0 if there is none. Any other value outside
            // 0 to 2 also keeps the current selection, falling back to 0. A real change raises the
            // quality handler, which resizes and raises QualityChanged.
            if (qualityIndex == -1)
            {
                //restore previous default
                if (cboQualities.SelectedIndex == -1)
                {
                    //default value
                    qualityIndex = 0;
                }
                else
                {
                    return;
                }
            }

            if (qualityIndex >= 0 && qualityIndex <= 2)
            {
                cboQualities.SelectedIndex = qualityIndex;
            }
            else
            {
                //default value
                if (cboQualities.SelectedIndex == -1)
                {
                    cboQualities.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Resize window on quality switch
        /// </summary>
        private void cboQualitySwitch_SelectedIndexChanged(object sender, EventArgs e)
        {
            fResize(cboQualities.SelectedIndex);
            //raiser QualityChanged event
            if (QualityChanged != null)
            {
                QualityChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Resize all control
        /// </summary>
        /// <param name="qualityIndex">quality index</param>
        private void fResize(int qualityIndex)
        {
            //controls size
            Size qualitySize = FontToChars.GetQualitySize(qualityIndex);
            // For a quality size of 400x200 the main size is 410x200. The preview top becomes -25
            // and the form height 200+86-25+73 = 334. pnlOptions.Top is then 334-73-25-29 = 207.
            Size mainSize = new Size(qualitySize.Width + 10, qualitySize.Height);

            //top panel
            //change visibility for controls if quality == default
            lblPrevFont.Visible = qualityIndex != 0;
            // The side font names are shown only for qualities other than 0.
            lblNextFont.Visible = lblPrevFont.Visible;
            //center
            int middle = mainSize.Width / 2;
            lblPrevFont.Location = new Point(3, 0);
            // The 31-pixel buttons sit at middle-62, middle-25 and middle+11, which leaves 6-pixel
            // gaps; with middle 205 they start at 143, 180 and 216.
            cmdPrevFont.Location = new Point(middle - 62, 0);
            cmdChooseFont.Location = new Point(middle - 25, 0);
            cmdNextFont.Location = new Point(middle + 11, 0);
            lblNextFont.Location = new Point(mainSize.Width - lblNextFont.Width - 12, 0);
            
            //calc preview font top to center font
            _fontToChars.Top = -(mainSize.Height / 8);

            //safe check, must be >= value given in desinger
            mainSize = new Size(mainSize.Width, qualitySize.Height + 86 - mainSize.Height / 8 + pnlOptions.Height);

            //move option panel to bottom
            pnlOptions.Top = mainSize.Height - pnlOptions.Height - 25 - lblPrevFont.Height;

            //set form size
            this.MaximumSize = mainSize;
            // Equal minimum and maximum sizes fix the form at mainSize so the user cannot resize
            // it.
            this.MinimumSize = mainSize;
            this.Size = mainSize;
            //set quit label at top right
            lblHideButton.Location = new Point(mainSize.Width - 32, 8);

            //update font preview quality size
            _fontToChars.Quality = (FontToChars.Qualities)qualityIndex;
        }

        /// <summary>
        /// Save current font text to tga
        /// </summary>
        /// <param name="tgaPath">folder path where text must be writed</param>
        public void SaveToTga(string tgaPath)
        {
            _fontToChars.SaveToTga(tgaPath);
        }

        #region option

        private bool _internalChange = false;

        /// <summary>
        /// Read all options from current font
        /// </summary>
        private void fReadOptions()
        {
            //safe, not raising events
            _internalChange = true;

            //retrieve option
            FontFamilyOption option = _fontManager[_fontIndex].Option;
            // A font without an option shows defaults, but nothing is attached to it until the
            // user edits a value (see fGetFontOption).
            if (option == null)
            {
                option = new FontFamilyOption();
            }

            //simple value
            chkVirtualBold.Checked = option.VirtualBold;
            tkbCharsHeightAdjust.Value = option.CharHeightAdjust;
            // The stored int maps to CheckState: 0 unchecked, 1 checked, 2 indeterminate.
            chkCharsHeightMode.CheckState = (CheckState)option.CharHeightMode;
            chkCustomWidth.Checked = option.CharCustomWidthEnabled;

            //value with range verification

            if (option.CharCustomWidth >= tkbCustomWidth.Minimum && option.CharCustomWidth <= tkbCustomWidth.Maximum)
            {
                // Stored values outside the trackbar range (1 to 32 here) fall back to the
                // designer value captured in the constructor.
                tkbCustomWidth.Value = option.CharCustomWidth;
            }
            else
            {
                tkbCustomWidth.Value = _defaultCustomWidth;
            }

            if (option.CharXOffset >= tkbCharXOffset.Minimum && option.CharXOffset <= tkbCharXOffset.Maximum)
            {
                // An out-of-range offset falls back to 0, the centre of the -10 to 10 range.
                tkbCharXOffset.Value = option.CharXOffset;
            }
            else
            {
                tkbCharXOffset.Value = 0;
            }

            if (option.CharYOffset >= tkbCharYOffset.Minimum && option.CharYOffset <= tkbCharYOffset.Maximum)
            {
                tkbCharYOffset.Value = option.CharYOffset;
            }
            else
            {
                tkbCharYOffset.Value = 0;
            }

            
            //end funcion
            _internalChange = false;
        }

        /// <summary>
        /// Virtual bold changed
        /// </summary>
        private void chkVirtualBold_CheckedChanged(object sender, EventArgs e)
        {
            if (!_internalChange)
            {
                fGetFontOption().VirtualBold = chkVirtualBold.Checked;
            }
        }

        private void chkCharsHeightMode_CheckedChanged(object sender, EventArgs e)
        {
            if (!_internalChange)
            {
                // The three-state value is stored as its int, 0 to 2.
                fGetFontOption().CharHeightMode = (int)chkCharsHeightMode.CheckState;
            }
        }

        private void chkCustomWidth_CheckedChanged(object sender, EventArgs e)
        {
            // This runs even during internal changes so the trackbar enable state always matches
            // the loaded checkbox.
            tkbCustomWidth.Enabled = chkCustomWidth.Checked;

            if (!_internalChange)
            {
                fGetFontOption().CharCustomWidthEnabled = chkCustomWidth.Checked;
            }
        }

        /// <summary>
        /// Option trackbar value changed, only raised when user action
        /// </summary>
        private void optionTrackbar_Scroll(object sender, EventArgs e)
        {
            //cast sender
            TrackBar senderTrackBar = (TrackBar)sender;

            //safe check
            fUpdateOptionLabel(senderTrackBar);

            //update option
            if (!_internalChange)
            {
                // Only user scrolling reaches this, so an option is created only when the user
                // changes a value.
                FontFamilyOption option = fGetFontOption();

                if (senderTrackBar.Equals(tkbCharsHeightAdjust))
                {
                    option.CharHeightAdjust = senderTrackBar.Value;
                }
                else if (senderTrackBar.Equals(tkbCharXOffset))
                {
                    option.CharXOffset = senderTrackBar.Value;
                }
                else if (senderTrackBar.Equals(tkbCharYOffset))
                {
                    option.CharYOffset = senderTrackBar.Value;
                }
                else if (senderTrackBar.Equals(tkbCustomWidth))
                {
                    option.CharCustomWidth = senderTrackBar.Value;
                }
            }
        }

        /// <summary>
        /// Option trackbar value changed
        /// </summary>
        private void optionTrackbar_ValueChanged(object sender, EventArgs e)
        {
            fUpdateOptionLabel((TrackBar)sender);
        }

        /// <summary>
        /// Update option label
        /// </summary>
        /// <param name="trackBar">trackbar which value owner</param>
        private void fUpdateOptionLabel(TrackBar trackBar)
        {
            //set label
            Label valueLabel = (Label)trackBar.Tag;
            // The label Tag holds the prefix, so "X : " and a value of -4 give "X : -4".
            valueLabel.Text = valueLabel.Tag + trackBar.Value.ToString();
        }

        /// <summary>
        /// Get or create selected font option
        /// </summary>
        private FontFamilyOption fGetFontOption()
        {
            // The option is attached to the font on first edit so later edits and reloads use the
            // same object.
            if (_fontManager[_fontIndex].Option == null)
            {
                _fontManager[_fontIndex].Option = new FontFamilyOption();
            }

            return _fontManager[_fontIndex].Option;
        }

        #endregion option
    }
}
