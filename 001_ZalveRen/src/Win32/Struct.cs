/*
 * Holds the Win32 RECT layout, four ints in order, which is passed by reference to
 * User32.FillRect.
 */
using System.Runtime.InteropServices;

namespace ZalveRen.Win32
{
    /// <summary>
    /// Summary description for Structures.
    /// </summary>
	public class Struct
	{
        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            internal int Left;
            internal int Top;
            internal int Right;
            internal int Bottom;
        }
		public Struct()
		{
		}
	}
}
