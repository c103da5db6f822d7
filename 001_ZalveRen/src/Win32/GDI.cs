/*
 * Declares gdi32 calls for brushes, device contexts, compatible bitmaps, text colour, alignment
 * and block transfers, along with the flag and raster-operation values they take. Handles from
 * CreateSolidBrush and CreateCompatibleBitmap are the caller's to free with DeleteObject. A DC
 * from CreateCompatibleDC is freed with DeleteDC.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZalveRen.Win32
{
    /// <summary>
    /// Summary description for GDI.
    /// </summary>
    public class GDI
    {
        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateSolidBrush(int crColor);
        [DllImport("gdi32.dll")]
        public static extern int DeleteObject(IntPtr hObject);
        [DllImport("gdi32.dll")]
        public static extern IntPtr SelectObject(IntPtr hdc, IntPtr hObject);
        [DllImport("gdi32.dll")]
        public static extern int SetTextColor(IntPtr hdc, int crColor);
        [DllImport("gdi32.dll")]
        public static extern int SetBkColor(IntPtr hdc, int crColor);
        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleDC(IntPtr hdc);
        [DllImport("gdi32.dll")]
        public static extern int DeleteDC(IntPtr hdc);
        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleBitmap(IntPtr hdc, int nWidth, int nHeight);
        [DllImport("gdi32.dll")]
        public static extern int BitBlt(IntPtr hDestDC, int x, int y, int nWidth, int nHeight, IntPtr hSrcDC, int xSrc, int ySrc, eROP dwRop);
        [DllImport("gdi32.dll")]
        public static extern int SetTextAlign(IntPtr hdc, eTA wFlags);

        /// <summary>
        /// Alignment flags combine with OR. TA_LEFT, TA_TOP and TA_NOUPDATECP are all 0, so they
        /// apply whenever no other flag on their axis is set.
        /// </summary>
        public enum eTA : int
        {
            TA_BASELINE = 24,
            TA_BOTTOM = 8,
            TA_CENTER = 6,
            TA_LEFT = 0,
            TA_MASK = 287, //( TA_BASELINE + TA_CENTER + TA_UPDATECP + TA_RTLREADING)
            TA_NOUPDATECP = 0,
            TA_RIGHT = 2,
            TA_RTLREADING = 256,
            TA_TOP = 0,
            TA_UPDATECP = 1
        };
        /// <summary>
        /// These are ternary raster-operation codes for BitBlt's last argument, and each names how
        /// source and destination pixels are combined.
        /// </summary>
        public enum eROP : int
        {
            SRCCOPY = 0x00CC0020, /* dest = source                   */
            SRCPAINT = 0x00EE0086, /* dest = source OR dest           */
            SRCAND = 0x008800C6, /* dest = source AND dest          */
        };
    }
}
