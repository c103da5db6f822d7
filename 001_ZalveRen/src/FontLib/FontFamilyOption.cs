using System;

namespace ZalveRen.FontLib
{
    /// <summary>
    /// The drawing options of a font family for FontToChars. Changed is raised whenever a value
    /// changes; ToString and Parse give the text form stored in the options file.
    /// </summary>
    public class FontFamilyOption
    {
        private int[] _values = new int[7];

        public event EventHandler Changed;

        private int fGet(int index)
        {
            return _values[index];
        }

        private void fSet(int index, int value)
        {
            if (_values[index] != value)
            {
                _values[index] = value;
                if (Changed != null)
                {
                    Changed(this, new EventArgs());
                }
            }
        }

        public bool VirtualBold
        {
            get { return fGet(0) != 0; }
            set { fSet(0, value ? 1 : 0); }
        }

        public int CharHeightAdjust
        {
            get { return fGet(1); }
            set { fSet(1, value); }
        }

        public int CharHeightMode
        {
            get { return fGet(2); }
            set { fSet(2, value); }
        }

        public bool CharCustomWidthEnabled
        {
            get { return fGet(3) != 0; }
            set { fSet(3, value ? 1 : 0); }
        }

        public int CharCustomWidth
        {
            get { return fGet(4); }
            set { fSet(4, value); }
        }

        public int CharXOffset
        {
            get { return fGet(5); }
            set { fSet(5, value); }
        }

        public int CharYOffset
        {
            get { return fGet(6); }
            set { fSet(6, value); }
        }

        public FontFamilyOption Clone()
        {
            FontFamilyOption option = new FontFamilyOption();
            option._values = (int[])_values.Clone();
            return option;
        }

        /// <summary>
        /// The values in property order, separated by commas: "1,0,0,0,16,-2,0".
        /// </summary>
        public override string ToString()
        {
            return String.Join(",", Array.ConvertAll(_values, v => v.ToString()));
        }

        /// <summary>
        /// Reads the text form back; null when it does not hold seven whole numbers.
        /// </summary>
        public static FontFamilyOption Parse(string text)
        {
            FontFamilyOption option = new FontFamilyOption();
            string[] parts = text.Split(',');
            if (parts.Length != option._values.Length)
            {
                return null;
            }
            for (int i = 0; i < parts.Length; i++)
            {
                if (!int.TryParse(parts[i], out option._values[i]))
                {
                    return null;
                }
            }
            return option;
        }
    }
}
