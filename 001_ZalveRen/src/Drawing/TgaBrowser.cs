/*
 * Browses a numbered sequence of TGA images in one folder and shows them one at a time in a
 * PictureBox. SetPath splits a path into a folder and a name prefix, and fLoadFileList builds
 * parallel arrays from the one run of files that share a digit count and have consecutive numbers.
 * DrawTga takes a 1-based number and gets the bitmap through fGetBitmap. fGetBitmap caches one
 * decoded bitmap per file and drops it when the file's size or timestamps change. Every reload
 * clears the arrays, the cache and the box's image together.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Collections.Generic;

namespace ZalveRen.Drawing
{
	/// <summary>
	/// Summary description for TgaBrowser.
	/// </summary>
	public class TgaBrowser
	{
		/// <summary>
		/// The box holds the shown Image, so a cached bitmap is taken off it before that bitmap is
		/// disposed.
		/// </summary>
		private PictureBox _outBox;
		/// <summary>
		/// These four arrays run in parallel, with one slot per listed file in sorted order, and
		/// fLoadFileList rebuilds them all together.
		/// </summary>
		private Bitmap [] _cachedBitmaps;
		private long [] _fileIDs;
		private string [] _filePaths;
		private int [] _fileIndexes;
		private int _fileCount;
		private string _tgaPath=string.Empty;
		private string _tgaBaseName=string.Empty;
        private string _lastFilename=string.Empty;
		public TgaBrowser(PictureBox outBox)
		{
            _outBox = outBox;
		}
		public string TgaPath
		{
			get{return _tgaPath;}
		}
		public string TgaBaseName
		{
			get{return _tgaBaseName;}
		}
		/// <summary>
		/// inFolder is a folder plus a name prefix: "C:\renders\shot" lists C:\renders\shot*.tga.
		/// If no file qualifies, both properties become empty.
		/// </summary>
		public void SetPath(string inFolder)
		{
			string newPath = Path.GetDirectoryName(inFolder);
			string newBaseName = Path.GetFileName(inFolder);
			if(fLoadFileList(newPath,newBaseName))
			{
				_tgaPath = newPath;
				_tgaBaseName = newBaseName;
			}
			else
			{
				_tgaPath = string.Empty;
				_tgaBaseName = string.Empty;
			}
		}
		public int FileCount
		{
			get{return _fileCount;}
		}
		/// <summary>
		/// num is 1-based. The number is parsed again from the file name, so shot0042 gives 42. An
		/// out-of-range num returns -1.
		/// </summary>
		public int GetFileIndex(int num)
		{
			int fileIndex=-1;
			if(_fileCount>0 && num>0 && num<=_fileCount)
			{
                string tgaName = Path.GetFileNameWithoutExtension(_filePaths[num-1]);
				int digitCount;
				fGetFileNameDetail(tgaName,out fileIndex,out digitCount);
			}
			return fileIndex;
		}
		/// <summary>
		/// This is the inverse of GetFileIndex: it gives the 1-based position of a parsed number,
		/// or 0 when the number is absent or no list is loaded.
		/// </summary>
		public int GetFileNumber(int fileIndex)
		{
			int result = 0;
			if(_fileIndexes != null)
				result = Array.IndexOf(_fileIndexes,fileIndex)+1;
			return result;
		}
		public bool DrawTga(int num)
		{
			bool result = false;
			if(_fileCount>0 && num>0 && num<=_fileCount)
			{
				Bitmap bmp;
				if(fGetBitmap(num-1,out bmp))
				{
					result = true;
					_outBox.Image = bmp;
				}
				else
				{
					// A missing or undecodable file triggers a full rescan, which disposes every
					// cached bitmap and clears the box.
					fLoadFileList(_tgaPath,_tgaBaseName);
				}
			}
			return result;
        }
        public string LastFilename
        {
            get { return _lastFilename; }
        }
		private bool fGetBitmap(int index,out Bitmap bitmap)
		{
			bool result = false;
			long fileID=0;
			bitmap = null;
			if(System.IO.File.Exists(_filePaths[index]))
			{
				fileID = fGetFileID(_filePaths[index]);
                // A changed signature means the file was rewritten, so the stale bitmap is
                // dropped, after first being taken off the box if it is shown there.
                if (_fileIDs[index] != fileID)
				{
                    _fileIDs[index] = fileID;
					if(_cachedBitmaps[index] != null)
					{
						if(_outBox.Image != null && _outBox.Image.Equals(_cachedBitmaps[index]))
							_outBox.Image = null;
						_cachedBitmaps[index].Dispose();
						_cachedBitmaps[index] = null;
					}
				}
				if(_cachedBitmaps[index] == null)
				{
                    // Decoding happens only when the slot is empty. A failed decode leaves result
                    // false and LastFilename empty.
                    if (TGA.GetBitmap(_filePaths[index], out _cachedBitmaps[index], _outBox.Size))
					{
						result = true;
						Allavio.Drawing.BitmapFilter.Sharpen2(_cachedBitmaps[index],80);
					}
				}
				else
				{
					result = true;
				}
				if(result)
				{
                    _lastFilename = Path.GetFileName(_filePaths[index]);
					bitmap = _cachedBitmaps[index];
				}
				else
				{
                    _lastFilename = string.Empty;
				}
			}
			return result;
		}
		private void fClearCachedBitmaps()
		{
			if(_cachedBitmaps != null)
			{
				// The image is detached first so the box never keeps a disposed bitmap.
				_outBox.Image = null;
				foreach(Bitmap bitmap in _cachedBitmaps)
				{
					if(bitmap != null)
						bitmap.Dispose();
				}
				_cachedBitmaps = null;
			}
		}
		private bool fLoadFileList(string newPath,string baseName)
		{
			bool result = false;
			int fileIndex = -1;
			int curIndex = -1;
			int digitCount = -1;
			int lastDigitCount = -1;
			string [] filePaths=null;
			newPath = newPath.Trim();
			baseName = baseName.Trim();
            List<string> list = new List<string>();
            List<int> indexes = new List<int>();
			_fileCount = 0;
			fClearCachedBitmaps();
			_fileIDs = null;
			_filePaths = null;
			_fileIndexes = null;
			if(newPath.Length>0 && Directory.Exists(newPath))
			{
                filePaths = Directory.GetFiles(newPath, baseName + "*.tga");
				if(filePaths.Length>0)
				{
                    // The sort puts same-width numbers with one prefix in ascending order, and the
                    // run check below depends on that order.
                    Array.Sort<string>(filePaths);
					foreach(string filePath in filePaths)
					{
						if(fGetFileNameDetail(Path.GetFileNameWithoutExtension(filePath), out fileIndex, out digitCount)) 
						{
							// The scan stops at the first name whose digit count differs from the
							// first match or whose number is not the previous one plus 1: shot001,
							// shot002, shot004 yields two files. Names without digits are skipped
							// without ending the scan.
							if(lastDigitCount != -1 && digitCount != lastDigitCount || curIndex != -1 && fileIndex != (curIndex + 1))
								break;
							if(lastDigitCount == -1)
								lastDigitCount = digitCount;
							curIndex = fileIndex;
                            list.Add(filePath);
                            indexes.Add(fileIndex);
						}
					}
                    _fileCount = list.Count;
                    if (_fileCount > 0)
					{
						result = true;
						_fileIDs = new long [_fileCount];
						_filePaths = new string [_fileCount];
						_fileIndexes = new int [_fileCount];
						_cachedBitmaps = new Bitmap [_fileCount];
						for(int i=0 ; i<_fileCount ; i++)
						{
                            _fileIDs[i] = fGetFileID(list[i]);
                            _filePaths[i] = list[i];
                            _fileIndexes[i] = indexes[i];
                        }
					}
				}
			}
			return result;
		}
        private long fGetFileID(string filePath)
        {
            FileInfo fileInfo = new FileInfo(filePath);
            // This is a change signature, not a unique ID: size plus both timestamps in ticks.
            return fileInfo.Length + fileInfo.LastWriteTime.Ticks + fileInfo.CreationTime.Ticks;
        }
		private bool fGetFileNameDetail(string baseName,out int fileIndex,out int digitCount)
		{
			bool result = false;
			fileIndex = -1;
			digitCount = -1;
			// The pattern takes a non-digit prefix and then the first run of digits, so
			// "shot0042_b" gives 42 with a digit count of 4. A run too long for int fails to
			// parse, which leaves fileIndex at -1 and returns false.
			Regex regex = new Regex(@"^([^\d]+)(\d+)");
			Match mat = regex.Match(baseName);
			if(mat.Success)
			{
				string name = mat.Groups[1].Value;
				try
				{
					digitCount = mat.Groups[2].Value.Length;
					fileIndex = int.Parse(mat.Groups[2].Value);
				}
				catch{}
				result = (fileIndex>-1);
			}
			return result;
        }
    }
}
