using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZalveRen.Win32
{
    public class PathEx
    {
        private const int MAX_PATH = 260;

        [DllImport("shlwapi.dll", CharSet=CharSet.Auto)]
        private static extern bool PathCompactPath(IntPtr hDC, [MarshalAs(UnmanagedType.LPTStr)] string pszPath, int dx);
    
        /// <summary>
        /// Shortens a path with ellipses so it fits width pixels in the control's font. Returns an
        /// empty string when the call fails or no terminator is found.
        /// </summary>
        public static string CompactPath(Control dest, string path, int width)
        {
            bool hasMatched = false;
            // A separate copy is made because the native call writes the shortened text into the
            // buffer it is given.
            string str = new string(path.ToCharArray());
            System.Drawing.Graphics g = dest.CreateGraphics();
            IntPtr dc = g.GetHdc();
            if (PathCompactPath(dc, str, width))
            {
                // The native call ends the shortened text with a null; anything after it is stale
                // buffer content.
                int index = str.IndexOf('\0');

                if (index > -1)
                {
                    hasMatched = true;
                    str = str.Substring(0, index);
                }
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
