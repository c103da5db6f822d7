/*
 * Holds a 3x3 integer grid, eight neighbour cells around a centre Pixel, plus Offset and Factor;
 * cells are set to one value by Clear or in row order by FromArray.
 */
using System;

namespace Allavio.Drawing
{
	public class Matrix3x3 :System.Object
	{
		public int TopLeft;
		public int TopMid;
		public int TopRight;
		public int MidLeft;
		public int MidRight;
		public int BottomLeft;
		public int BottomMid;
		public int BottomRight;
		public int Offset;
		public int Pixel = 1;
		public int Factor = 1;

		public Matrix3x3()
		{
		}

		public  Matrix3x3( int nVal )
		{
			Clear( nVal );
		}

		public  void Clear( int nVal )
		{
			// Offset and Factor are left unchanged.
			TopLeft = TopMid = TopRight = MidLeft = Pixel = MidRight = BottomLeft = BottomMid = BottomRight = nVal;
		}

		/// <summary>
		/// Index 4 is the centre; an array shorter than nine throws.
		/// </summary>
		public void FromArray( int[] array )
		{
			TopLeft		= array[0];
			TopMid		= array[1];
			TopRight	= array[2];
			MidLeft		= array[3];
			Pixel		= array[4];
			MidRight	= array[5];
			BottomLeft	= array[6];
			BottomMid	= array[7];
			BottomRight	= array[8];
		}
	}
}
