/*
 * Declares user32 calls to get and release a window's device context and to fill a RECT with a
 * brush. A DC from GetDC or GetWindowDC is released with ReleaseDC.
 */
using System;
using System.Runtime.InteropServices;

namespace ZalveRen.Win32
{
    /// <summary>
    /// Summary description for User32.
    /// </summary>
	public class User32
	{
        [DllImport("user32.dll")]
        public static extern IntPtr GetWindowDC(IntPtr hwnd);
        [DllImport("user32.dll")]
        public static extern IntPtr GetDC(IntPtr hwnd);
        [DllImport("user32.dll")]
        public static extern int ReleaseDC(IntPtr hwnd, IntPtr hdc);
        [DllImport("user32.dll")]
        public static extern int FillRect(IntPtr hdc, ref Struct.RECT lpRect, IntPtr hBrush);
        
		public User32()
		{
		}
	}
}
