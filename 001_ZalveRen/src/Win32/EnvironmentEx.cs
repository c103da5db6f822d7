/*
 * Returns a millisecond tick count from winmm's timeGetTime, and falls back to
 * Environment.TickCount once that call throws.
 */
using System;
using System.Runtime.InteropServices;

namespace ZalveRen.Win32
{
	/// <summary>
	/// Summary description for Environment.
	/// </summary>
	public class EnvironmentEx
	{
        [DllImport("winmm.dll")]
        private static extern int timeGetTime();

        /// <summary>
        /// The flag is static, so a single failure, such as the DLL not loading, moves every later
        /// read in the process to the fallback with no retry.
        /// </summary>
        private static bool _timeGetTimeError = false;

        public static int TickCount
        {
            get
            {
                int tickCount=0;
                if(!_timeGetTimeError)
                {
                    try
                    {
                        tickCount = timeGetTime();
                    }
                    catch
                    {
                        _timeGetTimeError = true;
                        tickCount = System.Environment.TickCount;
                    }
                }
                else
                    tickCount = System.Environment.TickCount;
                return tickCount;
            }
        }
	}
}
