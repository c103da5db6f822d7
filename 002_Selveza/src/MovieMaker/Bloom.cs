/*
 * Applies a bloom effect to a numbered sequence of TGA frames and saves each result as a new TGA
 * file. Settings live in fields: first frame number, frame count, blur size and passes, and input
 * and output path prefixes. They can be loaded from and saved to a "bloom" section of an INI file,
 * and setting InFolder rescans the input files to learn the frame size and limit the count. Start
 * runs synchronously on the caller's thread: for each frame it builds the file names, reads the
 * pixels, runs negative, equalize, subtract, color boost, repeated box blur and add, then writes
 * the result. Along the way it raises PictureStart, PictureEnd with a preview, Error on the first
 * failure and finally Done, while Cancel sets a flag that is polled between frames and between
 * blur passes.
 */
using ZalveRen.Drawing;
using static ZalveRen.Drawing.TGA;
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace Selveza.MovieMaker
{
    public class Bloom
    {
        /// <summary>
        /// Byte offsets of each color within a pixel: TGA stores pixels as blue, green, red, then
        /// alpha for 32-bit data, so red is at offset 2.
        /// </summary>
        const int
            RED = 2,
            GREEN = 1,
            BLUE = 0;
        private const string
            SECTION = "bloom";
        /// <summary>
        /// The INI keys are these names in lower case, such as "firstindex" or "in_dir". fIniSet
        /// treats every member declared before In_dir as an integer, so numeric settings must stay
        /// ahead of In_dir and Out_dir.
        /// </summary>
        private enum Properties
        {
            FirstIndex,
            Count,
            BlurSize,
            BlurPass,
            In_dir,
            Out_dir
        }
        /// <summary>
        /// Serves as the size of the 256-level gray histograms in fEqualize and as the character
        /// buffer size when reading INI values, so longer stored values come back truncated.
        /// </summary>
        private const int
            DEFAULT_CAPACITY = 256;

        /// <summary>
        /// Windows API that writes the key and value into the named section of the INI file.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern int WriteProfile(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        /// <summary>
        /// Windows API that copies the key's value into the buffer, or lpDefault when the key is
        /// missing.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int ReadProfile(string lpAppName, string lpKeyName, string lpDefault,
            StringBuilder lpReturnedString, int nSize, string lpFileName);

        private Size _previewSize;
        /// <summary>
        /// Bytes per pixel of the last TGA read: 3 for 24-bit, 4 for 32-bit. fReadTGA overwrites it
        /// for every input, and every pixel routine and fSaveTGA use it to step through buffers.
        /// </summary>
        private int _bpp = 4;
        private bool _etqw;
        private bool _image;
        private bool _cancel;
        private int _firstIndex;
        private int _count;
        private int
            _width,
            _height,
            _blurSize = 30,
            _blurPass = 4;
        /// <summary>
        /// Stays -1 until fCheckInFolder finds at least one matching file; fAdjustCount and Check
        /// rely on that value.
        /// </summary>
        private int _filesCount = -1;
        /// <summary>
        /// _inFolder and _outFolder are path prefixes, a directory plus the start of a file name,
        /// to which fBuildName appends the frame number and ".tga".
        /// </summary>
        private string
            _iniPath,
            _inFolder = string.Empty,
            _outFolder = string.Empty;

        private List<string> _errorMessages = new List<string>();

        public class ErrorArgs : EventArgs
        {
            public Exception exception;

            public ErrorArgs(Exception ex)
            {
                exception = ex;
            }
        }
        public delegate void ErrorEventHandler(object sender, ErrorArgs e);
        public event ErrorEventHandler Error;

        /// <summary>
        /// Records the message in Errors before notifying handlers, so the list is filled even when
        /// nothing is subscribed.
        /// </summary>
        private void fRaisesErrorEvent(Exception ex)
        {
            _errorMessages.Add(ex.Message);
            if (Error != null)
                Error(this, new ErrorArgs(ex));
        }
        /// <summary>
        /// Returns the live list, which Start clears at the beginning of each run.
        /// </summary>
        public List<string> Errors
        {
            get
            {
                return _errorMessages;
            }
        }

        public event EventHandler Done;

        private void fRaisesDoneEvent()
        {
            if (Done != null)
                Done(this, new EventArgs());
        }

        public class PictureStartArgs : EventArgs
        {
            public int num;
            public string name = string.Empty;

            public PictureStartArgs(string name, int index)
            {
                this.name = name;
                num = index;
            }
        }
        public delegate void PictureStartEventHandler(object sender, PictureStartArgs e);
        public event PictureStartEventHandler PictureStart;

        private void fRaisesPictureStartEvent(string name, int index)
        {
            if (PictureStart != null)
                PictureStart(this, new PictureStartArgs(name, index));
        }

        public class PictureEndArgs : EventArgs
        {
            public int num;
            public string name = string.Empty;
            public Bitmap image;

            public PictureEndArgs(string name, int index, Bitmap image)
            {
                this.name = name;
                num = index;
                this.image = image;
            }
        }
        public delegate void PictureEndEventHandler(object sender, PictureEndArgs e);
        public event PictureEndEventHandler PictureEnd;

        /// <summary>
        /// The preview bitmap is passed to handlers as is; fProcessFiles disposes only the
        /// full-size bitmap it was made from.
        /// </summary>
        private void fRaisesPictureEndEvent(string name, int index, Bitmap image)
        {
            if (PictureEnd != null)
                PictureEnd(this, new PictureEndArgs(name, index, image));
        }

        /// <summary>
        /// previewSize is the box each preview image is fitted into.
        /// </summary>
        public Bloom(string iniPath, Size previewSize)
        {
            _iniPath = iniPath;
            _previewSize = previewSize;
        }


        #region Properties
        /// <summary>
        /// No range check here; fNormalizeBlurSize clamps the value and makes it odd when Start
        /// runs.
        /// </summary>
        public int BlurSize
        {
            get
            {
                return _blurSize;
            }
            set
            {
                _blurSize = value;
            }
        }

        /// <summary>
        /// Selects five-digit frame numbers in file names and takes precedence over Image.
        /// </summary>
        public bool ETQW
        {
            get
            {
                return _etqw;
            }
            set
            {
                _etqw = value;
            }
        }

        /// <summary>
        /// Selects ten-digit frame numbers when ETQW is off.
        /// </summary>
        public bool Image
        {
            get
            {
                return _image;
            }
            set
            {
                _image = value;
            }
        }

        /// <summary>
        /// Clamps to 1..10: 0 becomes 1 and 25 becomes 10.
        /// </summary>
        public int BlurPasses
        {
            get
            {
                return _blurPass;
            }
            set
            {
                if (value < 1)
                    value = 1;
                else
                    if (value > 10)
                        value = 10;
                _blurPass = value;
            }
        }
        #endregion

        /// <summary>
        /// Only sets a flag. The running loop sees it before the next frame or blur pass, so a
        /// frame interrupted while blurring is not written.
        /// </summary>
        public void Cancel()
        {
            _cancel = true;
        }
        public bool Canceled
        {
            get
            {
                return _cancel;
            }
        }

        /// <summary>
        /// Needs InFolder set, or ReadAll called, so the frame size is known; Check tells whether
        /// the settings are usable. Done is raised even when an error or a cancel ended the run
        /// early.
        /// </summary>
        public void Start()
        {
            // One input file per frame: fProcessFiles reads only the first of its three input
            // slots.
            short
                useArgsNb = 1;
            _errorMessages.Clear();

            short
                outIdx = (short)_firstIndex,
                inIdx = 0,
                nbFiles = (short)Count;
            _cancel = false;

            // Must follow the frame scan, since the blur size is capped by the larger frame
            // dimension.
            fNormalizeBlurSize();
            // Input and output numbering both start at FirstIndex, so input frame 12 is written as
            // output frame 12.
            inIdx = outIdx;

            fProcessFiles(InFolder, OutFolder, nbFiles, outIdx, inIdx, inIdx, ref outIdx, useArgsNb);
            fRaisesDoneEvent();
        }

        /// <summary>
        /// Each of the three input slots has its own base path and running index, and fBuildName
        /// advances an index each time it builds a name from it. outStart is passed by reference,
        /// so the caller's output counter advances too.
        /// </summary>
        private void fProcessFiles(string inBase, string outBase, short count, short in1Start, short in2Start, short in3Start, ref short outStart, short inArgs)
        {
            short[] inIndexes = new short[3] { in1Start, in2Start, in3Start };
            string[] inBases = new string[3] { inBase, inBase, inBase };
            string[] inFilenames = new string[3];
            string dest, name;
            Bitmap img, resized;
            byte[][] photos = new byte[3][];
            // Buffers hold 4 bytes per pixel, enough for 24- or 32-bit frames; the pixel routines
            // touch only width*height*_bpp bytes of them.
            byte[] dst = new byte[_width * _height * 4];
            Size previewSize = Size.Empty;

            for (int i = 0; i < 3; i++)
                photos[i] = new byte[_width * _height * 4];

            // The try wraps the whole loop, so the first exception raises Error and ends the run,
            // while frames already saved stay on disk.
            try
            {
                for (int j = 0; j < count; j++)
                {
                    if (_cancel)
                        break;

                    for (int k = 0; k < inArgs; k++)
                    {
                        inFilenames[k] = fBuildName(inBases[k], ref inIndexes[k]);
                        // fReadTGA replaces photos[k] with a new array sized from that file's own
                        // header and also resets _bpp.
                        fReadTGA(out photos[k], inFilenames[k]);
                    }
                    name = Path.GetFileName(inFilenames[0]);
                    // The index handed to handlers is the 1-based position within this run, not
                    // the frame number.
                    fRaisesPictureStartEvent(name, j + 1);

                    dest = fBuildName(outBase, ref outStart);

                    fClear(ref photos[2], 255);
                    // photos[1] becomes the frame's negative, equalized, and then the frame minus
                    // that negative, so mainly bright areas keep a positive value. Red is then
                    // raised 40% and green 10%, and after blurring this glow is added back onto
                    // the original.
                    fCopy(photos[0], ref photos[1]);
                    fNegative(ref photos[1]);
                    fEqualize(photos[1], ref photos[1]);
                    fSub(photos[0], photos[1], ref photos[1]);
                    fColorAdjust(photos[1], ref photos[1], 0.4f, 0.1f, 0);
                    // Blurring into the same array works because fBlur writes its first pass to a
                    // separate buffer.
                    for (int k = 0; k < _blurPass; k++)
                    {
                        if (_cancel)
                            break;
                        fBlur(photos[1], ref photos[1], _blurSize);
                    }
                    // Leaves without saving when a cancel arrived during the blur passes.
                    if (_cancel)
                        break;
                    fAdd(photos[0], photos[1], ref dst);
                    fSaveTGA(dst, dest);

                    img = ImageEx.BitmapFromBytes(_width, _height, _bpp, dst, true);
                    // The preview size is computed once, from the first frame, and reused for the
                    // rest of the run.
                    if (previewSize.Equals(Size.Empty))
                        previewSize = ImageEx.GetClippedSize(new Size(_width, _height), _previewSize);
                    resized = ImageEx.ResizeImage(img, previewSize);
                    fRaisesPictureEndEvent(name, j + 1, resized);
                    // Only the full-size bitmap is released here; the resized preview went to the
                    // PictureEnd handlers.
                    img.Dispose();
                }
            }
            catch (Exception ex)
            {
                fRaisesErrorEvent(ex);
            }
        }

        /// <summary>
        /// Writes an uncompressed true-color TGA, the header followed by the raw pixel bytes in
        /// buffer order. Descriptor 8 declares 8 alpha bits for 32-bit data and is reset to 0 for
        /// 24-bit output. Each failing step is rethrown wrapped with a message naming that step,
        /// and the stream is closed after success and after a write failure.
        /// </summary>
        private bool fSaveTGA(byte[] datas, string filePath)
        {
            TGA_Header header = new TGA_Header();
            FileStream fs = null;
            byte[] s_ta = null;

            header.ImageType = IMAGETYPE.IMAGETYPE_COLOR;
            header.BitsPerPixel = 32;
            header.Descriptor = 8;

            // An existing file is deleted first because FileMode.CreateNew fails when the file is
            // present.
            if (File.Exists(filePath))
                try
                {
                    File.Delete(filePath);
                }
                catch (Exception ex)
                {
                    throw new Exception("Bloom : error while deleting the existing ouput file.", ex);
                }
            try
            {
                fs = new FileStream(filePath, FileMode.CreateNew);
            }
            catch (Exception ex)
            {
                throw new Exception("Bloom : error while output file creation.", ex);
            }
            if (_bpp != 4)
            {
                header.BitsPerPixel = 24;
                header.Descriptor = 0;
            }
            // Width and height come from the scanned first input; the header fields hold 16 bits.
            header.Width = (UInt16)_width;
            header.Height = (UInt16)_height;

            try
            {
                s_ta = header.ToByteArray();
                fs.Write(s_ta, 0, s_ta.Length);
                // Writes exactly width*height*_bpp bytes, using the _bpp of the last frame read.
                fs.Write(datas, 0, _width * _height * _bpp);
            }
            catch (Exception ex)
            {
                fs.Close();
                throw new Exception("Bloom : error while saving ouput file.", ex);
            }
            if (fs != null)
                fs.Close();
            return true;
        }

        /// <summary>
        /// Reads the header through TGA.GetHeader before opening the file here. Only 24- and 32-bit
        /// images are accepted; anything else closes the stream and throws. The buffer is sized
        /// from this file's header.
        /// </summary>
        private bool fReadTGA(out byte[] store, string filePath)
        {
            TGA_Header header = TGA.GetHeader(filePath);

            FileStream fs = null;
            try
            {
                fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            }
            catch (Exception ex)
            {
                throw new Exception("Bloom : cannot read the input file.", ex);
            }

            if (header.BitsPerPixel == 24)
                _bpp = 3;
            else
                if (header.BitsPerPixel == 32)
                    _bpp = 4;
                else
                {
                    fs.Close();
                    throw new Exception("Bloom : unsupported TGA file.");
                }

            store = new byte[header.Width * header.Height * _bpp];

            try
            {
                // Pixel data is read starting after the 18-byte fixed TGA header and the ID field.
                fs.Seek(18 + header.IdentSize, SeekOrigin.Begin);
                // Bytes are copied raw, so the buffer keeps the file's own channel order and row
                // order.
                fs.Read(store, 0, store.Length);
            }
            catch (Exception ex)
            {
                fs.Close();
                throw new Exception("Bloom : error while TGA loading.", ex);
            }
            if (fs != null)
                fs.Close();
            return true;
        }

        /// <summary>
        /// Builds basePath plus a zero-padded number plus ".tga", then increments the caller's
        /// index. With neither flag set, base "C:\in\shot_" and index 7 give "C:\in\shot_0007.tga",
        /// and the index becomes 8.
        /// </summary>
        private string fBuildName(string basePath, ref short fileIndex)
        {
            string val;

            // With ETQW, index 7 gives "shot_00007.tga"; with Image it gives
            // "shot_0000000007.tga". An index beyond each scheme's range falls back to a fixed
            // all-nines name.
            if (_etqw)
            {
                double dIndex = (double)fileIndex;
                if (dIndex < 99999.0)
                    val = basePath + dIndex.ToString().PadLeft(5, '0') + ".tga";
                else
                    val = basePath + "99999.tga";
            }
            else
                if (_image)
                {
                    double dIndex = (double)fileIndex;
                    if (dIndex < 9.99999999E8)
                        val = basePath + dIndex.ToString().PadLeft(10, '0') + ".tga";
                    else
                        val = basePath + "9999999999.tga";
                }
                else
                    if (fileIndex < 9999)
                        val = basePath + fileIndex.ToString().PadLeft(4, '0') + ".tga";
                    else
                        val = basePath + "99999.tga";

            fileIndex++;
            return val;
        }

        /// <summary>
        /// Per-channel difference clamped at 0, so 50 - 80 = -30 is stored as 0; alpha is processed
        /// too. It works with outData being an input array because each byte is read before it is
        /// written.
        /// </summary>
        private void fSub(byte[] in1Data, byte[] in2Data, ref byte[] outData)
        {
            int ii;
            int val;
            for (int i = 0; i < _width * _height; i++)
            {
                ii = i * _bpp;
                for (int j = 0; j < _bpp; j++)
                {
                    val = in1Data[ii + j] - in2Data[ii + j];
                    fNormalizeLayer(ref val);
                    outData[ii + j] = (byte)val;
                }
            }
        }
        /// <summary>
        /// Per-channel sum clamped at 255, so 200 + 100 = 300 is stored as 255.
        /// </summary>
        private void fAdd(byte[] in1Data, byte[] in2Data, ref byte[] outData)
        {
            int ii;
            int val;
            for (int i = 0; i < _width * _height; i++)
            {
                ii = i * _bpp;
                for (int j = 0; j < _bpp; j++)
                {
                    val = in1Data[ii + j] + in2Data[ii + j];
                    fNormalizeLayer(ref val);
                    outData[ii + j] = (byte)val;
                }
            }
        }
        /// <summary>
        /// Per-channel mean rounded down by integer division: 3 and 4 give 3.
        /// </summary>
        private void fAverage(byte[] in1Data, byte[] in2Data, ref byte[] outData)
        {
            int ii;
            int val;
            for (int i = 0; i < _width * _height; i++)
            {
                ii = i * _bpp;
                for (int j = 0; j < _bpp; j++)
                {
                    val = (in1Data[ii + j] + in2Data[ii + j]) / 2;
                    fNormalizeLayer(ref val);
                    outData[ii + j] = (byte)val;
                }
            }
        }
        /// <summary>
        /// Inverts every byte in place, alpha included for 32-bit data: 200 becomes 55.
        /// </summary>
        private void fNegative(ref byte[] data)
        {
            for (int i = 0; i < _width * _height * _bpp; i++)
                data[i] = (byte)(255 - data[i]);
        }
        /// <summary>
        /// Scales each color channel by one plus its factor, truncating the added part, then
        /// clamps. With r = 0.4, red 100 becomes 140 and red 200 becomes 280, stored as 255. Alpha
        /// is not written.
        /// </summary>
        private void fColorAdjust(byte[] inData, ref byte[] outData, float r, float g, float b)
        {
            int
                ii,
                valR, valG, valB;

            for (int i = 0; i < _width * _height; i++)
            {
                ii = i * _bpp;
                valR = inData[ii + RED] + (int)((float)inData[ii + RED] * r);
                fNormalizeLayer(ref valR);
                valG = inData[ii + GREEN] + (int)((float)inData[ii + GREEN] * g);
                fNormalizeLayer(ref valG);
                valB = inData[ii + BLUE] + (int)((float)inData[ii + BLUE] * b);
                fNormalizeLayer(ref valB);
                outData[ii + RED] = (byte)valR;
                outData[ii + GREEN] = (byte)valG;
                outData[ii + BLUE] = (byte)valB;
            }
        }

        /// <summary>
        /// Clamps to 0..255 so the following byte cast cannot wrap around.
        /// </summary>
        private void fNormalizeLayer(ref int colorValue)
        {
            if (colorValue < 0)
                colorValue = 0;
            else
                if (colorValue > 255)
                    colorValue = 255;
        }

        /// <summary>
        /// Copies only width*height*_bpp bytes, so outData may be longer than the image.
        /// </summary>
        private void fCopy(byte[] inData, ref byte[] outData)
        {
            Array.Copy(inData, outData, _width * _height * _bpp);
        }
        private void fClear(ref byte[] data, byte color)
        {
            for (int i = 0; i < data.Length; i++)
                data[i] = color;
        }

        /// <summary>
        /// Rounds halves up for the non-negative values used here: 127.5 gives 128.
        /// </summary>
        private int fRound(float x)
        {
            return (int)(x + 0.5);
        }

        /// <summary>
        /// Equalizes by luminance. Each pixel's gray level is mapped through the normalized
        /// cumulative histogram, and its three color channels are multiplied by the ratio of new
        /// level to old. This changes brightness while keeping the ratios between channels, except
        /// where a channel clamps at 255. In-place use works because the histogram is complete
        /// before any pixel changes and each pixel reads its own values first.
        /// </summary>
        private void fEqualize(byte[] inData, ref byte[] outData)
        {
            int i;

            //calcul des fréquences de chaque nuance de gris
            int max = 0;
            int[] freq = new int[DEFAULT_CAPACITY];
            int[] sommeCumulee = new int[DEFAULT_CAPACITY];

            //calcul des fréquences
            for (i = 0; i < _width * _height; i++)
            {
                int ii = i * _bpp;
                float r = inData[ii + RED],
                g = inData[ii + GREEN],
                b = inData[ii + BLUE];
                // These Rec. 601 weights sum to 1, so the rounded level stays in 0..255 and
                // indexes the 256-entry tables.
                int niveau_gris = fRound(r * 0.299f + g * 0.587f + b * 0.114f);
                freq[niveau_gris]++;
            }

            //déterminer la fréquence max
            max = 0;
            for (i = 0; i < DEFAULT_CAPACITY; i++)
            {
                if (freq[i] > max)
                    max = freq[i];
            }

            //calcul des sommes cumulées
            sommeCumulee[0] = freq[0];
            for (i = 1; i < DEFAULT_CAPACITY; i++)
                sommeCumulee[i] = sommeCumulee[i - 1] + freq[i];

            //normalisation des fréquences et des sommes cumulées
            for (i = 0; i < DEFAULT_CAPACITY; i++)
            {
                freq[i] = fRound(freq[i] * 255f / max);
                // Scales the cumulative count to 0..255. In a 100x100 frame where 5000 pixels have
                // gray level 100 or lower, sommeCumulee[100] becomes fRound(5000 * 255 / 10000) =
                // fRound(127.5) = 128.
                sommeCumulee[i] = fRound(sommeCumulee[i] * 255f / (_width * _height));
            }

            //attribuer les nouvelles valeurs pour chaque pixel
            for (i = 0; i < _width * _height; i++)
            {
                int ii = i * _bpp;
                float r = inData[ii + RED],
                g = inData[ii + GREEN],
                b = inData[ii + BLUE];
                int niveau_gris = fRound(r * 0.299f + g * 0.587f + b * 0.114f);
                // A pixel with red 80 and gray level 100 looks up 128 here.
                int niveauCie = sommeCumulee[niveau_gris];
                // Continuing the example: 128 / 100 gives a gamma of 1.28, so red 80 becomes
                // 102.4, stored as 102. A gray level of 0 keeps the pixel as it is.
                float gamma = niveau_gris == 0 ? 1f : ((float)niveauCie / (float)niveau_gris);

                r = r * gamma;
                b = b * gamma;
                g = g * gamma;
                // Values above 255 are clamped and the cast drops fractions.
                outData[ii + RED] = r > 255 ? (byte)255 : (byte)r;
                outData[ii + GREEN] = g > 255 ? (byte)255 : (byte)g;
                outData[ii + BLUE] = b > 255 ? (byte)255 : (byte)b;
            }
        }

        /// <summary>
        /// Clamps the blur window to between 3 and the larger frame dimension, then makes it odd so
        /// the window has a center pixel. A 1920x1080 frame with size 30 gives 31, and size 1 gives
        /// 3. It overwrites _blurSize, so a later WriteAll stores the adjusted value.
        /// </summary>
        private void fNormalizeBlurSize()
        {
            int val = (_width > _height) ? _width : _height;

            if (val < 3)
                val = 3;
            if (_blurSize < 3)
                _blurSize = 3;
            else
                if (_blurSize > val)
                    _blurSize = val;
            if (_blurSize % 2 == 0)
                _blurSize++;
        }
        /// <summary>
        /// Separable box blur: a horizontal pass averages each row into tmptab, then a vertical
        /// pass averages tmptab's columns into outData. Because the first pass writes a separate
        /// buffer, inData and outData may be the same array. All _bpp channels are blurred, with v
        /// keeping one running sum per channel, up to four.
        /// </summary>
        private void fBlur(byte[] inData, ref byte[] outData, int size)
        {
            int
                ii,
                i, j,
                k, l,
                m, n;
            byte[] tmptab = new byte[_width * _height * _bpp];
            double[] v;
            int val;
            int position;
            // With size 31, hsiz is 15 and each sample is weighted 1/31.
            int hsiz = size / 2;
            double di = 1.0 / size;

            for (i = 0; i < _height; i++)
            {
                position = i * _width;
                v = new double[4];
                // Seeds the row's running sum with columns 1-hsiz through 1+hsiz, size samples in
                // all. Positions off the image are clamped to the edge pixel, so edge values count
                // several times.
                for (j = 1 - hsiz; j < 2 + hsiz; j++)
                {
                    k = j < 0 ? 0 : (j >= _width) ? (_width - 1) : j;
                    ii = (k + position) * _bpp;

                    for (m = 0; m < _bpp; m++)
                        v[m] += ((byte)inData[ii + m]) * di;
                }
                for (m = 0; m < _bpp; m++)
                    tmptab[(position) * _bpp + m] = (byte)v[m];

                // Slides the window one column: adds column n-hsiz+size and subtracts column
                // n-hsiz, both clamped to the row, so each output costs the same work whatever the
                // size. With size 31, step n adds column n+16 and removes n-15.
                for (n = 1; n < _width; n++)
                {
                    l = n - hsiz; k = l + size;
                    if (l < 0)
                        l = 0;
                    if (k >= _width)
                        k = _width - 1;
                    ii = (l + position) * _bpp;
                    j = (k + position) * _bpp;

                    for (m = 0; m < _bpp; m++)
                    {
                        v[m] += ((byte)inData[j + m]) * di;
                        v[m] -= ((byte)inData[ii + m]) * di;
                    }
                    ii = (n + position) * _bpp;
                    for (m = 0; m < _bpp; m++)
                        tmptab[ii + m] = (byte)v[m];
                }
            }

            // The same running-sum scheme down each column, reading the horizontally blurred
            // tmptab and writing final values.
            for (n = 0; n < _width; n++)
            {
                v = new double[4];
                for (j = 1 - hsiz; j < 2 + hsiz; j++)
                {
                    k = j < 0 ? 0 : (j >= _height) ? (_height - 1) : j;
                    ii = (n + k * _width) * _bpp;

                    for (m = 0; m < _bpp; m++)
                        v[m] += (tmptab[ii + m]) * di;
                }
                for (m = 0; m < _bpp; m++)
                {
                    val = (int)v[m];
                    outData[n * _bpp + m] = (byte)val;
                }

                for (i = 1; i < _height; i++)
                {
                    l = i - hsiz; k = l + size;
                    if (l < 0)
                        l = 0;
                    if (k >= _height)
                        k = _height - 1;

                    ii = (n + l * _width) * _bpp;
                    j = (n + k * _width) * _bpp;
                    for (m = 0; m < _bpp; m++)
                    {
                        v[m] += (tmptab[j + m]) * di;
                        v[m] -= (tmptab[ii + m]) * di;
                    }
                    ii = (n + i * _width) * _bpp;
                    for (m = 0; m < _bpp; m++)
                    {
                        val = (int)v[m];
                        outData[ii + m] = (byte)val;
                    }
                }
            }
        }

        #region Properties
        /// <summary>
        /// Number of the first frame, used for both input and output names.
        /// </summary>
        public int FirstIndex
        {
            get
            {
                return _firstIndex;
            }
            set
            {
                _firstIndex = value;
            }
        }

        /// <summary>
        /// Setting it clamps the value to the number of matching input files once a scan has found
        /// any.
        /// </summary>
        public int Count
        {
            get
            {
                return _count;
            }
            set
            {
                _count = value;
                fAdjustCount();
            }
        }

        /// <summary>
        /// Width and Height come from the header of the first matching input file in sorted order,
        /// and are 0 when none was found.
        /// </summary>
        public int Width
        {
            get
            {
                return _width;
            }
        }

        public int Height
        {
            get
            {
                return _height;
            }
        }

        /// <summary>
        /// Setting it trims the value, rescans for matching .tga files and resets width, height and
        /// file count.
        /// </summary>
        public string InFolder
        {
            get
            {
                return _inFolder;
            }
            set
            {
                _inFolder = value;
                fCheckInFolder();
            }
        }

        public string OutFolder
        {
            get
            {
                return _outFolder;
            }
            set
            {
                _outFolder = value;
            }
        }

        public string IniPath
        {
            get
            {
                return _iniPath;
            }
        }
        #endregion

        /// <summary>
        /// Loads every setting from the INI file. Missing keys read as empty strings, which become
        /// 0 for numbers, and BlurPasses then clamps that to 1. The input prefix is rescanned at
        /// the end, which also reapplies the count limit.
        /// </summary>
        public void ReadAll()
        {
            StringBuilder res = null;

            foreach (Properties val in Enum.GetValues(typeof(Properties)))
            {
                res = new StringBuilder(DEFAULT_CAPACITY);
                ReadProfile(SECTION, val.ToString().ToLower(), string.Empty, res, res.Capacity, _iniPath);
                fIniSet(val, res.ToString());
            }
            fCheckInFolder();
        }

        /// <summary>
        /// Saves all six settings as strings under the same lowercase keys.
        /// </summary>
        public void WriteAll()
        {
            foreach (Properties val in Enum.GetValues(typeof(Properties)))
                WriteProfile(SECTION, val.ToString().ToLower(), fIniGet(val), _iniPath);
        }

        private string fIniGet(Properties prop)
        {
            string val = string.Empty;

            switch (prop)
            {
                case Properties.FirstIndex:
                    val = _firstIndex.ToString();
                    break;
                case Properties.Count:
                    val = _count.ToString();
                    break;
                case Properties.BlurSize:
                    val = _blurSize.ToString();
                    break;
                case Properties.BlurPass:
                    val = _blurPass.ToString();
                    break;
                case Properties.In_dir:
                    val = _inFolder;
                    break;
                case Properties.Out_dir:
                    val = _outFolder;
                    break;
            }
            return val;
        }

        private void fIniSet(Properties prop, string value)
        {
            int intVal;

            // Relies on the enum order: every member before In_dir is numeric.
            if ((int)prop < (int)Properties.In_dir)
            {
                intVal = fGetInt(value);
                switch (prop)
                {
                    case Properties.FirstIndex:
                        _firstIndex = intVal;
                        break;
                    case Properties.Count:
                        _count = intVal;
                        break;
                    case Properties.BlurSize:
                        // Goes through the properties so that BlurPasses is clamped; BlurSize is
                        // adjusted only when Start runs.
                        BlurSize = intVal;
                        break;
                    case Properties.BlurPass:
                        BlurPasses = intVal;
                        break;
                }
            }
            else
                switch (prop)
                {
                    case Properties.In_dir:
                        _inFolder = value;
                        break;
                    case Properties.Out_dir:
                        _outFolder = value;
                        break;
                }
        }

        /// <summary>
        /// True when a frame size is known, the first index is not negative, the count is positive,
        /// matching input files exist and an output prefix is set. The output directory itself is
        /// not checked.
        /// </summary>
        public bool Check()
        {
            return (_width > 0 && _height > 0 && _firstIndex > -1 && _count > 0 && _filesCount > 0 && _outFolder.Length > 0);
        }

        /// <summary>
        /// Splits the prefix into a directory and a file-name start, so "C:\frames\shot_" searches
        /// C:\frames for "shot_*.tga". Found files are sorted and the first one's header sets the
        /// frame size. Width, height and file count are reset first, so a failed scan leaves Check
        /// false.
        /// </summary>
        private void fCheckInFolder()
        {
            string
                dirPath,
                filePattern;
            _filesCount = -1;
            _width = 0;
            _height = 0;
            _inFolder = _inFolder.Trim();
            if (_inFolder.Length > 0)
            {
                dirPath = Path.GetDirectoryName(_inFolder);
                if (Directory.Exists(dirPath))
                {
                    filePattern = Path.GetFileName(_inFolder);
                    string[] sArray = Directory.GetFiles(dirPath, filePattern + "*.tga");
                    if (sArray.Length > 0)
                    {
                        _filesCount = sArray.Length;
                        Array.Sort(sArray);
                        fStoreTgaSize(sArray[0]);
                    }
                }
                else
                {
                    // A missing directory shows a message box and sets the prefix to null.
                    MessageBox.Show("Couldn't find the Input or Output Folder, setting to default folder", "Bloom Error!");
                    _inFolder = null;
                }
            }
            fAdjustCount();
        }

        /// <summary>
        /// Does nothing until a scan has found files; after that, count 500 with 120 files becomes
        /// 120.
        /// </summary>
        private void fAdjustCount()
        {
            if (_filesCount > -1)
                if (_count > _filesCount)
                    _count = _filesCount;
        }

        /// <summary>
        /// Header sizes of 0 leave width and height at 0.
        /// </summary>
        private void fStoreTgaSize(string tgaPath)
        {
            TGA_Header header = TGA.GetHeader(tgaPath);
            if (header.Width > 0 && header.Height > 0)
            {
                _width = header.Width;
                _height = header.Height;
            }
            else
            {
                _width = 0;
                _height = 0;
            }
        }

        /// <summary>
        /// TryParse leaves 0 on failure, so empty or malformed INI values read as 0.
        /// </summary>
        private int fGetInt(string stringValue)
        {
            int value = 0;
            int.TryParse(stringValue, out value);
            return value;
        }
    }
}
