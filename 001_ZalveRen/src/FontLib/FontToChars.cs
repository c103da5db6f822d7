/*
 * Renders 224 printable characters of a FontFamilyEx font (codes 32 to 125 and 160 to 255) into a
 * 16 by 16 grid, one cell per code. The grid can be shown on the control or saved as a 32-bit TGA
 * font texture. fDrawFont does both jobs: it builds a GDI memory bitmap, measures and draws each
 * character, then either copies it to the screen or passes the pixels to fWriteTga. For a TGA,
 * fWriteTga ANDs the red channel with a special-characters bitmap of the same quality, which a
 * static cache extracts once from an embedded zip. It then turns red into alpha. The Quality
 * setting fixes both the control size and the texture size.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using ZalveRen.Win32;
using static ZalveRen.Win32.Struct;
using static ZalveRen.Drawing.TGA;

namespace ZalveRen.FontLib
{
	public class FontToChars : Control
	{
		#region SpecialChars

		/// <summary>
		/// One buffer per quality, indexed by the Qualities value: 0 is 256, 1 is 512 and 2 is 1024
		/// pixels wide. All instances share it, and fCacheSpecialCharsBitmaps fills it.
		/// </summary>
		static byte[][] _specialCharsDatas = new byte[3][];
		/// <summary>
		/// Grid lines are green at alpha 128, so the drawn characters stay visible under them.
		/// </summary>
		static Pen _gridPen = new Pen(Color.FromArgb(128, 0, 128, 0));

		#endregion

		#region Qualities

		/// <summary>
		/// Min and Max are aliases that bound the valid range (0 to 2). GetQuality returns Unknow
		/// for a size that matches none of the three levels.
		/// </summary>
		public enum Qualities : int
		{
			Unknow = -1,
			Min = 0,
			Standard = 0,
			High = 1,
			Ultra = 2,
			Max = 2
		}

		private static readonly Size QUAL_SZ_LOW = new Size(256, 256);
		private static readonly Size QUAL_SZ_HIG = new Size(512, 512);
		private static readonly Size QUAL_SZ_UHI = new Size(1024, 1024);

		#endregion

		#region RenderMode

		private enum TgaRenderMode : int
		{
			WhiteOnBlack = 0,
			BlackOnWhiteInverted = 1
		}

		#endregion

		#region APIDefinitions

		private enum eDTF : int
		{
			DT_LEFT          = 0x00000000,
			DT_CALCRECT	     = 0x00000400,
			DT_NOPREFIX      = 0x00000800
		}

		[DllImport("user32.dll", EntryPoint = "DrawTextA")]
		static extern int DrawText(IntPtr hdc, string lpStr, int nCount, ref RECT lpRect, eDTF wFormat);

		private const int ETO_OPAQUE   = 0x0002;
		private const int ETO_CLIPPED  = 0x0004;

		[DllImport("gdi32.dll", EntryPoint = "ExtTextOutA")]
		static extern int ExtTextOut(IntPtr hdc, int x, int y, int wOptions, ref RECT lpRect, string lpString, int nCount, int lpDx);

		private const int BGR_WHITE = 0xFFFFFF;
		private const int BGR_BLACK = 0x000000;

		private const byte BLUE_LAYER  = 0;
		private const byte GREEN_LAYER = 1;
		private const byte RED_LAYER   = 2;
		private const byte ALPHA_LAYER = 3;

		#endregion

		#region Contructors

		public FontToChars(FontFamilyEx fontFamily)
		{
			this.FontFamily = fontFamily;

			fInit(null);
		}

		public FontToChars(Control parent)
		{
			fInit(parent);
		}

		/// <summary>
		/// Quality is set before the control joins the parent. Because the Size setter throws, the
		/// Quality setter is what sizes the control.
		/// </summary>
		private void fInit(Control parent)
		{
			this.Quality = Qualities.Min;

			if (parent != null) {
				parent.Controls.Add(this);
			}

			#region Cache Special Chars

			fCacheSpecialCharsBitmaps();

			#endregion
		}

		/// <summary>
		/// Does its work only while slot 0 is empty, so later instances reuse the bytes already
		/// loaded. It writes the embedded zip into a new GUID-named temp folder, extracts it, and
		/// loads the three BMPs in 256, 512, 1024 order. That order matches the Qualities values.
		/// The folder is deleted afterwards.
		/// </summary>
		private static void fCacheSpecialCharsBitmaps()
		{
			if (_specialCharsDatas[0] == null) {
				string dir = Path.GetTempPath();
				string tmpDir;
				string zipPath;
				FileStream fs;

				Guid tmpGuid = Guid.NewGuid();
				tmpDir = dir + tmpGuid + "_UV_MM";

				zipPath = tmpDir + @"\SpecialChars.zip";
				if (!Directory.Exists(tmpDir)) {
					Directory.CreateDirectory(tmpDir);
				}

				fs = File.OpenWrite(zipPath);
				fs.Write(Resources.SpecialChars, 0, Resources.SpecialChars.Length);
				fs.Close();

				new FastZip().ExtractZip(zipPath, tmpDir, null);

				int i;
				int len;
				string[] sizeArray = { "256", "512", "1024" };
				System.Drawing.Bitmap bmp = null;

				for (i = 0, len = sizeArray.Length; i < len; i++) {
					fs = File.OpenRead(String.Format(@"{0}\SpecialChars_{1}.bmp", tmpDir, sizeArray[i]));
					bmp = (Bitmap)System.Drawing.Image.FromStream(fs);
					_specialCharsDatas[i] = fGetBitmapBytes(bmp);
					fs.Close();
					bmp.Dispose();
				}

				Directory.Delete(tmpDir, true);
			}
		}

		#endregion

		#region Properties

		#region Size

		/// <summary>
		/// Hides the inherited Size so callers cannot pick a size that GetQuality would report as
		/// Unknow.
		/// </summary>
		new public Size Size
		{
			get {
				return base.Size;
			}
			set {
				throw new ApplicationException("You cannot define the control's size by this Size property.\nUse the Quality property instead.");
			}
		}

		#endregion

		#region Quality

		public Qualities Quality
		{
			get {
				return this._quality;
			}
			// Values outside Min..Max are ignored without error. Otherwise the base Size is set
			// directly, because this class's own Size setter throws.
			set {
				if (value >= Qualities.Min && value <= Qualities.Max) {
					this._quality = value;
					base.Size = GetQualitySize(value);

					this.Refresh();
				}
			}
		}

		public static Qualities GetQuality(Size size)
		{
			Qualities quality = Qualities.Unknow;

			if (size.Width == QUAL_SZ_LOW.Width && size.Height == QUAL_SZ_LOW.Height) {
				quality = Qualities.Min;
			} else if (size.Width == QUAL_SZ_HIG.Width && size.Height == QUAL_SZ_HIG.Height) {
				quality = Qualities.High;
			} else if (size.Width == QUAL_SZ_UHI.Width && size.Height == QUAL_SZ_UHI.Height) {
				quality = Qualities.Ultra;
			}

			return quality;
		}

		public static Size GetQualitySize(int qual)
		{
			return GetQualitySize((Qualities)qual);
		}

		/// <summary>
		/// Any value other than High or Ultra, including Unknow or an out-of-range cast int, gives
		/// the 256 by 256 size.
		/// </summary>
		public static Size GetQualitySize(Qualities qual)
		{
			Size size = QUAL_SZ_LOW;

			switch (qual) {
				case Qualities.High:
					size = QUAL_SZ_HIG;
					break;
				case Qualities.Ultra:
					size = QUAL_SZ_UHI;
					break;
			}

			return size;
		}

		#endregion

		#region Font

		new public Font Font
		{
			get {
				throw new Exception("This property is disabled. Use the FontFamily property instead.");
			}
			set {
				throw new Exception("Use the FontFamily property to set the font.");
			}
		}

		#endregion

		#region FontFamily

		public FontFamilyEx FontFamily
		{
			get {
				return this._fontFamily;
			}
			// One handler instance is created and reused, so the -= on the old family removes
			// exactly the delegate that += attached.
			set {
				if (this._fontFamilyOptionChangedHandler == null) {
					this._fontFamilyOptionChangedHandler = new EventHandler(this.OnFontFamilyOptionChanged);
				}
				if (this._fontFamily != null) {
					this._fontFamily.OptionChanged -= this._fontFamilyOptionChangedHandler;
				}

				this._fontFamily = value;
				if (this._fontFamily != null) {
					this._fontFamily.OptionChanged += this._fontFamilyOptionChangedHandler;
				}
				this.Refresh();
			}
		}

		private void OnFontFamilyOptionChanged(Object sender, EventArgs e)
		{
			this.Refresh();
		}

		#endregion

		#region DebugMessage

		public bool DebugMessage
		{
			get {
				return this._debugEnabled;
			}
			set {
				this._debugEnabled = value;
			}
		}

		#endregion

		#region ShowGrid

		public bool ShowGrid
		{
			get {
				return this._showGrid;
			}
			set {
				this._showGrid = value;
				this.Refresh();
			}
		}

		#endregion

		#endregion

		#region Fields

		private Control _tgaDcControl = new Control();

		private Qualities _quality;
		private FontFamilyEx _fontFamily;

		private bool _debugEnabled = true;
		private int _debugTime = 0;

		private TgaRenderMode _tgaRenderMode = TgaRenderMode.BlackOnWhiteInverted;
		private string _savePath = String.Empty;
		private bool _createsCharsWidthFile = false;

		private EventHandler _fontFamilyOptionChangedHandler = null;

		private bool _showGrid = true;

		#endregion

		#region Events

		#region DebugEventArgs

		public class DebugEventArgs : EventArgs
		{
			public string Message = String.Empty;

			public DebugEventArgs(string sMsg)
			{
				this.Message = sMsg;
			}
		}

		public delegate void DebugEventHandler(object sender, DebugEventArgs e);
		public event DebugEventHandler Debug;

		private void fDebugPrint(string sMsg)
		{
			fDebugPrint(sMsg, false);
		}

		/// <summary>
		/// Each message gets the ticks elapsed since the previous message appended. Passing clear
		/// resets this, so the next message carries no suffix. With no Debug subscriber the text
		/// goes to the console without the trailing line break.
		/// </summary>
		private void fDebugPrint(string message, bool clear)
		{
			if (!this._debugEnabled) {
				return;
			}

			int tmpTime = EnvironmentEx.TickCount;
			if (clear) {
				this._debugTime = 0;
			} else if (this._debugTime > 0) {
				message = message + " " + (tmpTime - this._debugTime);
			}
			this._debugTime = tmpTime;

			if (this.Debug == null) {
				System.Console.WriteLine(message);
				return;
			}
			DebugEventArgs dEA = new DebugEventArgs(message + "\r\n");
			this.Debug(this, dEA);
		}

		#endregion

		#region ErrorEventArgs

		public class ErrorEventArgs : EventArgs
		{
			public Exception Exception;

			public ErrorEventArgs(Exception exception)
			{
				this.Exception = exception;
			}

		}

		public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);
		public event ErrorEventHandler Error;

		private void fRaiseError(Exception exc)
		{
			if (this.Error != null)
				this.Error(this, new ErrorEventArgs(exc));
		}

		#endregion

		#endregion

		#region Public Methods

		public bool SaveToTga(string tgaPath)
		{
			int cs = 0;
			return SaveToTga(tgaPath, this.Quality, out cs);
		}

		public bool SaveToTga(string tgaPath, int quality)
		{
			int cs = 0;
			return SaveToTga(tgaPath, (Qualities)quality, out cs);
		}

		public bool SaveToTga(string tgaPath, Qualities quality)
		{
			int cs = 0;
			return SaveToTga(tgaPath, quality, out cs);
		}

		public bool SaveToTga(string tgaPath, int quality, out int charSize)
		{
			return SaveToTga(tgaPath, (Qualities)quality, out charSize);
		}

		/// <summary>
		/// Draws on the graphics of a hidden, unparented control, so saving does not paint the
		/// visible control. Returns false with charSize -1 when no font family is set. The path is
		/// kept in _savePath because fDrawFont and fWriteTga read it from there.
		/// </summary>
		public bool SaveToTga(string tgaPath, Qualities quality, out int charSize)
		{
			bool res = false;
			charSize = -1;
			if (this._fontFamily != null) {
				this._savePath = tgaPath;

				Graphics g = this._tgaDcControl.CreateGraphics();
				res = fDrawFont(g, quality, true, out charSize);
				g.Dispose();
			}
			return res;
		}

		#region BeginUpdate

		private bool _updating = false;

		/// <summary>
		/// 命令控件从现在开始暂时停止绘制字体
		/// </summary>
		public void BeginUpdate()
		{
			this._updating = true;
		}

		/// <summary>
		/// 恢复绘制字体并刷新控件
		/// </summary>
		public void EndUpdate()
		{
			this._updating = false;
			this.Refresh();
		}
		#endregion

		#endregion

		#region Overrides

		protected override void OnPaint(PaintEventArgs e)
		{
			// Painting is skipped between BeginUpdate and EndUpdate, and while no font family is
			// assigned.
			if (!this._updating && this._fontFamily != null) {
				int cs = 0;
				this.fDrawFont(e.Graphics, this.Quality, false, out cs);
			}

			base.OnPaint (e);
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Returns through charSize the font height it asked for: the cell size plus
		/// CharHeightAdjust. On screen, the result is true once the font could be created. When
		/// saving, the result is whatever fWriteTga returns.
		/// </summary>
		private bool fDrawFont(Graphics graphics, Qualities quality, bool saveToTga, out int charSize)
		{
			bool bRes = false;
			Size lbs = GetQualitySize(quality);
			IntPtr hScreenDc = graphics.GetHdc();
			// Sixteen cells per row: 256 gives 16-pixel cells, 512 gives 32 and 1024 gives 64.
			int cellSize = (int)(lbs.Width / 16);

			FontFamilyOption option = this._fontFamily.Option;
			// A family with no option falls back to a default FontFamilyOption, so the offsets and
			// adjustments below are always readable.
			if (option == null) {
				option = new FontFamilyOption();
			}
			charSize = cellSize + option.CharHeightAdjust;

			int cellHeight = charSize;
			int cellWidth = 0;
			if (option.CharHeightMode == 1) {
				cellHeight *= -1;
			}
			if (option.CharCustomWidthEnabled) {
				cellWidth = option.CharCustomWidth;
			}
			IntPtr hNewFont = this._fontFamily.CreateFont(cellHeight, cellWidth, option.VirtualBold);

			// This early return happens before any GDI objects are created, so only the screen HDC
			// is released here.
			if (hNewFont.Equals(IntPtr.Zero)) {
				graphics.ReleaseHdc(hScreenDc);
				return false;
			}

			RECT lRc = new RECT();
			IntPtr hMemoryDc = GDI.CreateCompatibleDC(hScreenDc);
			IntPtr hBitmap = GDI.CreateCompatibleBitmap(hScreenDc, lbs.Width, lbs.Height);
			GDI.SelectObject(hMemoryDc, hBitmap);
			IntPtr hOldFont = GDI.SelectObject(hMemoryDc, hNewFont);

			int bgColor = 0;
			int txColor = 0;

			// The variable names do not match their use. txColor fills the background and bgColor
			// colours the text. In the default BlackOnWhiteInverted mode this gives white
			// characters on black. On screen it gives ForeColor text on BackColor.
			if (saveToTga) {
				if (_tgaRenderMode == TgaRenderMode.WhiteOnBlack) {
					bgColor = BGR_WHITE;
					txColor = BGR_BLACK;
				} else {
					bgColor = BGR_BLACK;
					txColor = BGR_WHITE;
				}
			}
			else {
				bgColor = this.fColor2BGR(this.ForeColor);
				txColor = this.fColor2BGR(this.BackColor);
			}

			// background brush
			IntPtr hBgBrush = GDI.CreateSolidBrush(txColor);

			lRc.Right = (int)lbs.Width;
			lRc.Bottom = lbs.Height;

			User32.FillRect(hMemoryDc, ref lRc, hBgBrush);
			GDI.SetBkColor(hMemoryDc, txColor);
			GDI.SetTextColor(hMemoryDc, bgColor);

			bool bWriteTFont = saveToTga && this._createsCharsWidthFile;
			byte b = 0;
			FileStream fs = null;

			if (bWriteTFont) {
				fs = new FileStream(_savePath + ".cw", FileMode.Create);
			}

			int maxWidth = 0;
			int maxHeight = 0;
			// Measures every one of the 256 codes, so the optional .cw file has exactly one byte
			// per code. Printable codes store their measured width plus 2. Control codes store 32.
			// For example, a measured width of 9 is written as 11.
			for (int i = 0; i < 256; i++) {
				lRc = new RECT();
				DrawText(hMemoryDc, ((char)i).ToString(), 1, ref lRc, eDTF.DT_NOPREFIX | eDTF.DT_CALCRECT);

				if ((i >= 32 && i <= 125) || (i >= 160)) {
					if (lRc.Right > maxWidth) {
						maxWidth = lRc.Right;
					}
					if (lRc.Bottom > maxHeight) {
						maxHeight = lRc.Bottom;
					}

					try {
						b = (byte)(lRc.Right + 2);
					} catch {
					}
				} else {
					b = 32;
				}

				if (bWriteTFont) {
					fs.WriteByte(b);
				}
			}

			if (bWriteTFont) {
				fs.Close();
			}

			GDI.SetTextAlign(hMemoryDc, GDI.eTA.TA_CENTER);

			// Codes 126 to 159 are left blank. Code 65 goes to column 65 % 16 = 1 and row 65 / 16
			// = 4, so with 16-pixel cells it starts at (16, 64).
			for (int i = 32; i < 256; i++) {
				if (i <= 125 || i >= 160) {
					lRc.Left = (i % 16) * cellSize;
					lRc.Top = (i / 16) * cellSize;
					lRc.Right = lRc.Left + cellSize;
					lRc.Bottom = lRc.Top + cellSize;

					// With TA_CENTER the x coordinate is the cell's centre. The y coordinate is
					// shifted up by half of CharHeightAdjust, which was added to the font height.
					// ETO_CLIPPED keeps each glyph inside its own cell rectangle.
					ExtTextOut(
						hMemoryDc,
						lRc.Left + (cellSize / 2) + option.CharXOffset,
						lRc.Top - (option.CharHeightAdjust / 2) + option.CharYOffset,
						ETO_CLIPPED,
						ref lRc,
						((char)i).ToString(),
						1,
						0
					);
				}
			}

			// The previous font is put back before the new one is deleted, so the DC never holds a
			// deleted font.
			GDI.SelectObject(hMemoryDc, hOldFont);
			GDI.DeleteObject(hNewFont);

			// The blit also runs when saving. In that case it lands on the hidden control's DC.
			GDI.BitBlt(hScreenDc, 0, 0, lbs.Width, lbs.Height, hMemoryDc, 0, 0, GDI.eROP.SRCCOPY);

			Bitmap bmp = null;
			if (saveToTga) {
				bmp = Image.FromHbitmap(hBitmap);
				// Flips the image vertically. The TGA header's descriptor leaves the origin at the
				// bottom-left, so the rows must be written bottom-up.
				bmp.RotateFlip(RotateFlipType.Rotate180FlipX);
				bRes = this.fWriteTga(bmp, lbs, quality);
			}
			else {
				bRes = true;
			}

			GDI.DeleteObject(hBgBrush);
			// The DC goes first: a bitmap still selected into a DC cannot be deleted.
			GDI.DeleteDC(hMemoryDc);
			GDI.DeleteObject(hBitmap);

			if (bmp != null) {
				bmp.Dispose();
			}

			graphics.ReleaseHdc(hScreenDc);

			// The grid is drawn with managed Graphics only after the HDC has been released.
			if (!saveToTga && this._showGrid) {
				// The lines are one cell apart, as the characters were drawn.
				for (int i = 0, len = lbs.Width; i < len; i += cellSize) {
					graphics.DrawLine(_gridPen, i, 0, i, lbs.Height);
					graphics.DrawLine(_gridPen, 0, i, lbs.Height, i);
				}
			}

			return bRes;
		}

		private bool fWriteTga(Bitmap bmp, Size size, Qualities quality)
		{
			bool bRes = false;
			TGA_Header tgaHeader = new TGA_Header();

			tgaHeader.BitsPerPixel = 32;
			tgaHeader.Width = (ushort)size.Width;
			tgaHeader.Height = (ushort)size.Height;
			tgaHeader.ImageType = IMAGETYPE.IMAGETYPE_COLOR;
			// In the TGA descriptor, the low four bits give 8 alpha bits per pixel, and bit 5
			// clear means a bottom-left origin.
			tgaHeader.Descriptor = 0x08;
			FileStream fileStream = null;
			try {
				byte[] bmpBytes = fGetBitmapBytes(bmp);

				// The quality value indexes the cached special-characters buffer of the same size.
				// Any exception from here to the write is caught, the stream is closed, and the
				// exception is reported through the Error event.
				fMergeRedLayer(ref bmpBytes, _specialCharsDatas[(int)quality]);

				fSetAlpha(ref bmpBytes);

				fileStream = new FileStream(_savePath, FileMode.Create);
				BinaryWriter bw = new BinaryWriter(fileStream);

				bw.Write(tgaHeader.ToByteArray());
				bw.Write(bmpBytes);

				bw.Close();
				fileStream.Close();

				bRes = true;
			}
			catch (Exception e) {
				if (fileStream != null) {
					fileStream.Close();
				}
				fRaiseError(e);
			}

			return bRes;
		}

		private void fMergeRedLayer(ref byte[] imgBytes1, byte[] imgBytes2)
		{
			// Works only when both buffers have the same length, meaning the same size and pixel
			// layout. Otherwise the image stays unchanged. Only byte 2 of each 4-byte pixel is
			// changed, and it becomes the bitwise AND of the two red values.
			if (imgBytes1.Length == imgBytes2.Length) {
				for (int i = RED_LAYER; i < imgBytes1.Length; i += 0x04) {
					imgBytes1[i] = (byte)(imgBytes1[i] & imgBytes2[i]);
				}
			}
		}

		/// <summary>
		/// Treats the buffer as 4 bytes per pixel in blue, green, red, alpha order. The shape moves
		/// into alpha and the colour bytes are set to white. In the default mode, a white glyph
		/// pixel with red 255 gets alpha 0, and the black background gets alpha 255.
		/// </summary>
		private void fSetAlpha(ref byte[] bytes)
		{
			for (int i = 0, len = bytes.Length; i < len; i += 4) {
				if (_tgaRenderMode == TgaRenderMode.WhiteOnBlack) {
					bytes[i + ALPHA_LAYER] = bytes[i + RED_LAYER];
				}
				else {
					bytes[i + ALPHA_LAYER] = (byte)(255 - bytes[i + RED_LAYER]);
				}
				bytes[i + GREEN_LAYER] = 0xFF;
				bytes[i + RED_LAYER]   = 0xFF;
				bytes[i]               = 0xFF;
			}
		}

		private static byte[] fGetBitmapBytes(Bitmap bitmap)
		{
			System.Drawing.Imaging.BitmapData bmpData = bitmap.LockBits(
				new Rectangle(new Point(), bitmap.Size),
				System.Drawing.Imaging.ImageLockMode.ReadOnly,
				bitmap.PixelFormat
			);
			// Stride includes any row padding, so the returned array can be longer than width
			// times height times bytes per pixel.
			int bytes = bmpData.Stride * bitmap.Height;
			byte[] retVal = new byte[bytes];

			System.Runtime.InteropServices.Marshal.Copy(bmpData.Scan0, retVal, 0, bytes);

			bitmap.UnlockBits(bmpData);

			return retVal;
		}

		private int fColor2BGR(Color clr)
		{
			// Builds a GDI colour value laid out as 0x00BBGGRR. Pure red (255, 0, 0) gives 255,
			// and pure blue gives 16711680.
			return clr.B * 65536 + clr.G * 256 + clr.R;
		}

		#endregion
	}
}
