using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace ZalveRen.Win32
{
    public class PathEx
    {
        private const int MAX_PATH = 260;

        [DllImport("shlwapi.dll", CharSet=CharSet.Auto)]
        private static extern bool PathCompactPath(IntPtr hDC, [MarshalAs(UnmanagedType.LPTStr)] StringBuilder pszPath, int dx);
    
        /// <summary>
        /// Shortens a path with ellipses so it fits width pixels in the control's font. Returns an
        /// empty string when the call fails.
        /// </summary>
        public static string CompactPath(Control dest, string path, int width)
        {
            bool hasMatched = false;
            // The native call writes the shortened text into the buffer it is given, which only
            // a StringBuilder brings back; the text ends at the null it writes.
            StringBuilder buffer = new StringBuilder(path, MAX_PATH);
            string str = path;
            System.Drawing.Graphics g = dest.CreateGraphics();
            IntPtr dc = g.GetHdc();
            if (PathCompactPath(dc, buffer, width))
            {
                hasMatched = true;
                str = buffer.ToString();
            }

            // The HDC must be released before the Graphics is disposed.
            g.ReleaseHdc(dc);
            g.Dispose();
            if (!hasMatched)
                str = string.Empty;

            return str;
        }
    }
}
