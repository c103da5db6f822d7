using System;

namespace ZalveRen.FontLib
{
    /// <summary>
    /// Names read from a TrueType file by FontUtils.GetFontInfo, and the file's name in the
    /// Windows Fonts folder (empty for a style that has no file there).
    /// </summary>
    public class FontInfo
    {
        public string FamilyName = String.Empty;
        public string SubfamilyName = String.Empty;
        public string FullName = String.Empty;
        public string FileName = String.Empty;
    }
}
