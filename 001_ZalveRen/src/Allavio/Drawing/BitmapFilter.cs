using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Allavio.Drawing
{
	public class BitmapFilter
	{
		/// <summary>
		/// Sharpens in place: centre weight nWeight, -1 for each neighbour, divided by the
		/// kernel's sum so that a flat area keeps its colour.
		/// </summary>
		public static bool Sharpen2( Bitmap b, int nWeight )
		{
			Matrix3x3 m = new Matrix3x3( -1 );
			m.Pixel = nWeight;
			m.Factor = nWeight - 8;

			return Conv3x3( b, m );
		}

		/// <summary>
		/// 3x3 convolution of the colour channels of a 24- or 32-bit bitmap; alpha is kept and
		/// the edge pixels repeat outwards. Other formats are left as they are.
		/// </summary>
		public static bool Conv3x3( Bitmap b, Matrix3x3 m )
		{
			int bpp = Image.GetPixelFormatSize( b.PixelFormat ) / 8;
			if ( m.Factor == 0 || ( bpp != 3 && bpp != 4 ) )
				return false;

			int[] weights = { m.TopLeft, m.TopMid, m.TopRight, m.MidLeft, m.Pixel, m.MidRight, m.BottomLeft, m.BottomMid, m.BottomRight };
			BitmapData bmData = b.LockBits( new Rectangle( 0, 0, b.Width, b.Height ), ImageLockMode.ReadWrite, b.PixelFormat );
			int stride = bmData.Stride;
			byte[] src = new byte[stride * b.Height];
			Marshal.Copy( bmData.Scan0, src, 0, src.Length );
			byte[] dst = (byte[])src.Clone();

			for ( int y = 0; y < b.Height; ++y )
			{
				for ( int x = 0; x < b.Width; ++x )
				{
					for ( int c = 0; c < 3; ++c )
					{
						int sum = 0;
						for ( int k = 0; k < 9; ++k )
						{
							int sx = Math.Min( Math.Max( x + k % 3 - 1, 0 ), b.Width - 1 );
							int sy = Math.Min( Math.Max( y + k / 3 - 1, 0 ), b.Height - 1 );
							sum += src[sy * stride + sx * bpp + c] * weights[k];
						}
						int val = sum / m.Factor + m.Offset;
						dst[y * stride + x * bpp + c] = (byte)Math.Min( Math.Max( val, 0 ), 255 );
					}
				}
			}

			Marshal.Copy( dst, 0, bmData.Scan0, dst.Length );
			b.UnlockBits( bmData );
			return true;
		}
	}
}
