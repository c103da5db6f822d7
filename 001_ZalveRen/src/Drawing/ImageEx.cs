using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace ZalveRen.Drawing
{
    public class ImageEx
    {
        public static Bitmap BitmapFromBytes(int width, int height, int bpp, byte[] bytes, bool fromTga)
        {
            //Create a new bitmap with dimensions and a format type, here xxBpp RGBA
            Bitmap bmp = new Bitmap(width, height, (bpp == 3) ? PixelFormat.Format24bppRgb : PixelFormat.Format32bppArgb);

            //Create a BitmapData and Lock all pixels to be written
            BitmapData bmpData = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, bmp.PixelFormat);
            
            // Stride is the padded row length in bytes, so a 24-bit row of 10 pixels (30 bytes)
            // takes 32 bytes per row here; the rows are copied one by one to their stride.
            int rowLength = width * bpp;
            // If the buffer is shorter than the rows nothing is copied and the bitmap stays blank.
            if (bytes.Length >= rowLength * height)
            {
                //Copy the bytes to the bitmap object
                for (int y = 0; y < height; y++)
                    Marshal.Copy(bytes, y * rowLength, bmpData.Scan0 + y * bmpData.Stride, rowLength);
            }

            //Unlock the pixels
            bmp.UnlockBits(bmpData);

            if (fromTga)
            {
                // Targa stores rows bottom-up; rotating 180 degrees and flipping horizontally
                // amounts to a vertical flip.
                bmp.RotateFlip(RotateFlipType.Rotate180FlipX);
            }

            return bmp;
        }

        public static Bitmap ResizeImage(Bitmap source, Size newSize)
        {
            return ResizeImage(source, newSize, SmoothingMode.AntiAlias, InterpolationMode.HighQualityBicubic);
        }
        public static Bitmap ResizeImage(Bitmap source, Size newSize, SmoothingMode smoothingMode, InterpolationMode interpolationMode)
        {
            // A zero width or height cannot make a bitmap, so a same-size copy is returned
            // instead.
            if (newSize.Width == 0 || newSize.Height == 0)
            {
                return source.Clone(new Rectangle(new Point(), source.Size), source.PixelFormat);
            }

            // GetHbitmap creates a GDI bitmap that must be freed with DeleteObject after the copy
            // is drawn.
            IntPtr hBitmap = source.GetHbitmap();
            Image bmpSource = Image.FromHbitmap(hBitmap);
            Bitmap bmp = new Bitmap(newSize.Width, newSize.Height, bmpSource.PixelFormat);
            Graphics g = Graphics.FromImage(bmp);

            g.SmoothingMode = smoothingMode; // new SmoothingMode
            g.InterpolationMode = interpolationMode; // new InterpolationMode
            g.DrawImage(bmpSource, 0, 0, newSize.Width, newSize.Height);

            g.Dispose();
            bmpSource.Dispose();

            Win32.GDI.DeleteObject(hBitmap);

            return bmp;
        }

        /// <summary>
        /// Scales source to cover destination while keeping the aspect ratio, and never scales
        /// above the source size.
        /// </summary>
        public static Size GetClippedSize(Size source, Size destination)
        {
            // Width that matches destination height, e.g. source 400x200 into 100x100 gives 200; a
            // zero source height throws DivideByZeroException.
            int newWidth = (destination.Height * source.Width) / source.Height;
            int newHeight = 0;

            if (newWidth >= destination.Width)
            {
                newHeight = destination.Height;
            }
            else
            {
                newWidth = destination.Width;
                newHeight = (destination.Width * source.Height) / source.Width;
            }

            // Enlarging is refused: the whole source size is kept if either side would grow.
            if (newWidth > source.Width || newHeight > source.Height)
            {
                newWidth = source.Width;
                newHeight = source.Height;
            }

            return new Size(newWidth, newHeight);
        }
    }
}
