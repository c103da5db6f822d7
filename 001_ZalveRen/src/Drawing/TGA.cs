using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace ZalveRen.Drawing
{
    public class TGA
    {
        /// <summary>
        /// The fixed Targa header is 18 bytes; pixel data is read after it and the ID field. The
        /// palette is never skipped.
        /// </summary>
        const int HEADER_SIZE = 18;

        /// <summary>
        /// Pack = 1 keeps the fields at their file offsets so the struct marshals to exactly 18
        /// bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TGA_Header
        {
            public Byte IdentSize;			// Size of ID field that follows 18 byte header (0 usually)
            public Byte ColorMapType;		// Type of colour map 0=none, 1=has palette
            public IMAGETYPE ImageType;     // Type of image 0=none,1=indexed,2=rgb,3=grey,+8=rle packed

            public UInt16 ColourMapStart;   // First colour map entry in palette
            public UInt16 ColourMapLength;  // Number of colours in palette
            public Byte ColourMapBits;		// Number of bits per palette entry 15,16,24,32

            public UInt16 Xorigin;			// Image x origin
            public UInt16 Yorigin;			// Image y origin
            public UInt16 Width;			// Image width in pixels
            public UInt16 Height;			// Image height in pixels
            public Byte BitsPerPixel;		// Image bits per pixel 8,16,24,32
            public Byte Descriptor;			// Image descriptor bits (vh flip bits)

            // pixel data follows header

            public byte[] ToByteArray()
            {
                byte[] array = new byte[HEADER_SIZE];
                // The array is pinned so the garbage collector cannot move it while the struct is
                // written into it.
                GCHandle p = GCHandle.Alloc(array, GCHandleType.Pinned);
                Marshal.StructureToPtr(this, p.AddrOfPinnedObject(), false);
                p.Free();

                return array;
            }

            public static TGA_Header FromBytesArray(byte[] datas)
            {
                IntPtr i = Marshal.AllocHGlobal(HEADER_SIZE);
                // Needs at least 18 bytes in datas, or Marshal.Copy throws.
                Marshal.Copy(datas, 0, i, HEADER_SIZE);
                TGA_Header h = (TGA_Header)Marshal.PtrToStructure(i, typeof(TGA_Header));
                Marshal.FreeHGlobal(i);
                
                return h;
            }
        }

        public enum IMAGETYPE : byte
        {
            IMAGETYPE_MAPPED = 1,
            IMAGETYPE_COLOR = 2,
            IMAGETYPE_GRAY = 3,
            IMAGETYPE_MAPPED_RLE = 9,
            IMAGETYPE_COLOR_RLE = 10,
            IMAGETYPE_GRAY_RLE = 11,
        }

        public static TGA_Header GetHeader(string tgaPath)
        {
            // Returned with all fields zero when the path is empty, missing or shorter than a
            // header, so callers see BitsPerPixel 0.
            TGA_Header header = new TGA_Header();
            FileInfo fileInfo = null;
            FileStream fileStream = null;

            if (!String.IsNullOrEmpty(tgaPath) && File.Exists(tgaPath))
            {
                fileInfo = new FileInfo(tgaPath);

                if (fileInfo.Length >= HEADER_SIZE)
                {
                    fileStream = fileInfo.OpenRead();

                    byte[] headerBytes = new byte[HEADER_SIZE];
                    fileStream.Read(headerBytes, 0, HEADER_SIZE);
                    fileStream.Close();

                    header = TGA_Header.FromBytesArray(headerBytes);
                }
            }

            return header;
        }

        public static bool GetBitmap(string tgaPath, out Bitmap bitmap, Size newSize)
        {
            bool success = false;
            TGA_Header header = GetHeader(tgaPath);

            FileStream readStream = null;
            int bpp = 0;
            int bytesLength = 0;
            byte[] bytes = null;
            
            bitmap = null;
            // An unopenable file leaves readStream null and the method returns false instead of
            // throwing.
            try
            {
                readStream = new FileStream(tgaPath, FileMode.Open, FileAccess.Read);
            }
            catch
            {
            }
            
            // Only 24- and 32-bit pixels are read; any other depth leaves bpp 0 and the load
            // fails.
            if (header.BitsPerPixel == 24) bpp = 3;
            else if (header.BitsPerPixel == 32) bpp = 4;
            
            // E.g. 640x480 at 32 bits gives 1228800 bytes, which the file must hold after the
            // header and the ID field.
            bytesLength = header.Width * header.Height * bpp; // size in byte (24 or 32 bbp)

            if (bpp > 0 && readStream != null && readStream.Length >= HEADER_SIZE + header.IdentSize + bytesLength)
            {
                try
                {
                    bytes = new byte[bytesLength];
                    readStream.Seek(HEADER_SIZE + header.IdentSize, SeekOrigin.Begin);
                    readStream.Read(bytes, 0, bytesLength);

                    // Descriptor bit 0x20 marks rows stored top-down, which need no flip.
                    bitmap = ImageEx.BitmapFromBytes(header.Width, header.Height, bpp, bytes, (header.Descriptor & 0x20) == 0);

                    // newSize is overwritten with the clipped size, so the result keeps the aspect
                    // ratio and never exceeds the source.
                    newSize = ImageEx.GetClippedSize(bitmap.Size, newSize);                    
                    Bitmap resizedBitmap = ImageEx.ResizeImage(bitmap, newSize);
                    // The unscaled bitmap is disposed once the resized copy exists, so only one
                    // bitmap goes back to the caller.
                    bitmap.Dispose();
                    bitmap = resizedBitmap;

                    success = true;
                }
                catch (Exception e)
                {
                    readStream.Close();
                    throw e;
                }
            }
            
            if (readStream != null) readStream.Close();
            return success;
        }
    }
}
