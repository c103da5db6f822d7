/*
 * Copies arrays element by element between short and byte, keeping the length.
 */
using System;

namespace ZalveRen.Utils
{
	public class Array
	{
		public static byte[] ShortsToBytes( short[] shorts )
		{
			byte[] buffer = new byte[shorts.Length];
			for ( int i = 0; i < shorts.Length; i++ )
			{
				// Keeps only the low 8 bits when unchecked, so 300 becomes 44 and -1 becomes 255.
				buffer[i] = (byte)shorts[i];
			}

			return buffer;
		}

		public static short[] BytesToShort( byte[] bytes )
		{
			short[] buffer = new short[bytes.Length];
			for ( int i = 0; i < bytes.Length; i++ )
			{
				buffer[i] = bytes[i];
			}

			return buffer;
		}
	}
}
