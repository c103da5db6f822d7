using System;
using System.Collections.Generic;
using System.Drawing;

namespace ZalveRen.FontLib
{
    /// <summary>
    /// A font family with its styles, one FontInfo each, the style in use and the drawing
    /// options that FontToChars reads.
    /// </summary>
    public class FontFamilyEx
    {
        private string _name;
        private List<FontInfo> _fonts;
        private List<string> _styleNames = new List<string>();
        private int _selectedFontIndex = 0;
        private FontFamilyOption _option = null;

        public event EventHandler OptionChanged;

        public FontFamilyEx(string name, List<FontInfo> fonts)
        {
            _name = name;
            _fonts = fonts;
            foreach (FontInfo font in fonts)
            {
                _styleNames.Add(font.SubfamilyName);
            }
        }

        public string Name
        {
            get { return _name; }
        }

        public List<string> AvailableStyleNames
        {
            get { return _styleNames; }
        }

        public int SelectedFontIndex
        {
            get { return _selectedFontIndex; }
        }

        public FontInfo SelectedFont
        {
            get { return _fonts[_selectedFontIndex]; }
        }

        /// <summary>
        /// An index outside the styles keeps the current one.
        /// </summary>
        public void SelectFont(int index)
        {
            if (index >= 0 && index < _fonts.Count)
            {
                _selectedFontIndex = index;
            }
        }

        public FontFamilyOption Option
        {
            get { return _option; }
            set
            {
                if (_option != null)
                {
                    _option.Changed -= fOptionChanged;
                }
                _option = value;
                if (_option != null)
                {
                    _option.Changed += fOptionChanged;
                }
                fOptionChanged(this, new EventArgs());
            }
        }

        private void fOptionChanged(object sender, EventArgs e)
        {
            if (OptionChanged != null)
            {
                OptionChanged(this, e);
            }
        }

        /// <summary>
        /// A copy with the same styles and selection and its own copy of the option.
        /// </summary>
        public FontFamilyEx Clone()
        {
            FontFamilyEx clone = new FontFamilyEx(_name, _fonts);
            clone._selectedFontIndex = _selectedFontIndex;
            if (_option != null)
            {
                clone.Option = _option.Clone();
            }
            return clone;
        }

        private bool fHasStyle(params string[] words)
        {
            string style = SelectedFont.SubfamilyName.ToLower();
            return Array.Exists(words, word => style.Contains(word));
        }

        /// <summary>
        /// The GDI font handle of the selected style; the caller frees it with DeleteObject.
        /// </summary>
        public IntPtr CreateFont(int height, int width, bool virtualBold)
        {
            FontUtils.CFWeight weight = fHasStyle("bold") ? FontUtils.CFWeight.FW_BOLD : FontUtils.CFWeight.FW_NORMAL;
            FontUtils.CFStyle style = fHasStyle("italic", "oblique") ? FontUtils.CFStyle.Italic : FontUtils.CFStyle.Regular;
            return FontUtils.CreateFont(_name, height, width, weight, style, virtualBold);
        }

        /// <summary>
        /// The selected style as a Font of size pixels; false when the family can't be had.
        /// </summary>
        public bool CreateFont(ref Font font, int size)
        {
            FontStyle style = FontStyle.Regular;
            if (fHasStyle("bold"))
            {
                style |= FontStyle.Bold;
            }
            if (fHasStyle("italic", "oblique"))
            {
                style |= FontStyle.Italic;
            }
            try
            {
                font = new Font(_name, size, style, GraphicsUnit.Pixel);
                return font.Name.ToLower().Equals(_name.ToLower());
            }
            catch
            {
                return false;
            }
        }
    }
}
