using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;

namespace ZalveRen.FontLib
{
    /// <summary>
    /// Lists the installed font families in a font list box and the styles of the selected one
    /// in a style list box.
    /// </summary>
    public class FontFamilyManager
    {
        private static readonly string[] GDI_STYLE_NAMES = { "Regular", "Bold", "Italic", "Bold Italic" };

        private ListBox _fontList;
        private ListBox _styleList;
        private List<FontFamilyEx> _families = new List<FontFamilyEx>();
        private bool _fillingStyles = false;

        public event EventHandler SelectedStyleChanged;

        public FontFamilyManager(ListBox fontList, ListBox styleList)
        {
            _fontList = fontList;
            _styleList = styleList;
            _fontList.SelectedIndexChanged += fontList_SelectedIndexChanged;
            _styleList.SelectedIndexChanged += styleList_SelectedIndexChanged;
        }

        public int Count
        {
            get { return _families.Count; }
        }

        public FontFamilyEx this[int index]
        {
            get { return _families[index]; }
        }

        public ListBox LinkedFontList
        {
            get { return _fontList; }
        }

        public ListBox LinkedStyleList
        {
            get { return _styleList; }
        }

        /// <summary>
        /// Read from the list's selection each time, so it is right inside any handler of it.
        /// </summary>
        public FontFamilyEx SelectedFontFamily
        {
            get
            {
                int index = _fontList.SelectedIndex;
                return (index < 0 || index >= _families.Count) ? null : _families[index];
            }
        }

        /// <summary>
        /// Lists the installed families. Their styles come from the TrueType files in the Windows
        /// Fonts folder; a family without a file there keeps the styles GDI+ has for it.
        /// </summary>
        public void Refresh()
        {
            List<FontInfo> files = new List<FontInfo>();
            string fontsDir = Environment.GetEnvironmentVariable("windir") + @"\Fonts";
            if (Directory.Exists(fontsDir))
            {
                string[] paths = Directory.GetFiles(fontsDir, "*.ttf");
                Array.Sort(paths);
                foreach (string path in paths)
                {
                    FontInfo info = null;
                    if (FontUtils.GetFontInfo(path, ref info))
                    {
                        info.FileName = Path.GetFileName(path);
                        files.Add(info);
                    }
                }
            }

            _families.Clear();
            foreach (FontFamily family in new InstalledFontCollection().Families)
            {
                if (_families.Exists(known => known.Name.Equals(family.Name)))
                {
                    continue;
                }
                List<FontInfo> fonts = files.FindAll(info => family.Name.ToLower().Equals(info.FamilyName.ToLower()));
                if (fonts.Count == 0)
                {
                    for (int style = 0; style < GDI_STYLE_NAMES.Length; style++)
                    {
                        if (family.IsStyleAvailable((FontStyle)style))
                        {
                            FontInfo info = new FontInfo();
                            info.FamilyName = family.Name;
                            info.SubfamilyName = GDI_STYLE_NAMES[style];
                            fonts.Add(info);
                        }
                    }
                }
                if (fonts.Count > 0)
                {
                    _families.Add(new FontFamilyEx(family.Name, fonts));
                }
            }
            fFillFontList();
        }

        /// <summary>
        /// Gives other clones of these families, so each manager keeps its own options.
        /// </summary>
        public void CopyTo(FontFamilyManager other)
        {
            other._families.Clear();
            foreach (FontFamilyEx family in _families)
            {
                other._families.Add(family.Clone());
            }
            other.fFillFontList();
        }

        /// <summary>
        /// Family name to option text, for each family that has an option.
        /// </summary>
        public Hashtable SerializeOptions()
        {
            Hashtable options = new Hashtable();
            foreach (FontFamilyEx family in _families)
            {
                if (family.Option != null)
                {
                    options[family.Name] = family.Option.ToString();
                }
            }
            return options;
        }

        public void LoadOptions(Hashtable options)
        {
            foreach (FontFamilyEx family in _families)
            {
                if (options.ContainsKey(family.Name))
                {
                    family.Option = FontFamilyOption.Parse((string)options[family.Name]);
                }
            }
        }

        private void fFillFontList()
        {
            _fontList.BeginUpdate();
            _fontList.Items.Clear();
            foreach (FontFamilyEx family in _families)
            {
                _fontList.Items.Add(family.Name);
            }
            _fontList.EndUpdate();
            _styleList.Items.Clear();
        }

        private void fontList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Filling the list selects the family's style, which is not a choice of the user.
            _fillingStyles = true;
            _styleList.Items.Clear();
            FontFamilyEx family = SelectedFontFamily;
            if (family != null)
            {
                _styleList.Items.AddRange(family.AvailableStyleNames.ToArray());
                _styleList.SelectedIndex = family.SelectedFontIndex;
            }
            _fillingStyles = false;
        }

        private void styleList_SelectedIndexChanged(object sender, EventArgs e)
        {
            FontFamilyEx family = SelectedFontFamily;
            if (!_fillingStyles && family != null && _styleList.SelectedIndex != -1)
            {
                family.SelectFont(_styleList.SelectedIndex);
                if (SelectedStyleChanged != null)
                {
                    SelectedStyleChanged(this, new EventArgs());
                }
            }
        }
    }
}
