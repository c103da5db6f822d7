using System;
using System.Diagnostics;
using System.IO;

namespace ZalveRen
{
	public class ProcessEx
	{
		/// <summary>
		/// Starts fileName in workingDirectory with the arguments and window style given, and
		/// waits for it to end when waitForExit is set.
		/// </summary>
		public static void Execute(string fileName, string workingDirectory, string arguments, bool waitForExit, ProcessWindowStyle windowStyle)
		{
			ProcessStartInfo startInfo = new ProcessStartInfo(fileName, arguments);
			startInfo.WorkingDirectory = Path.GetFullPath(workingDirectory);
			startInfo.WindowStyle = windowStyle;
			startInfo.UseShellExecute = false;

			using (Process process = Process.Start(startInfo))
			{
				if (waitForExit)
				{
					process.WaitForExit();
				}
			}
		}
	}
}
