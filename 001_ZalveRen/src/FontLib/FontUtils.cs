/*
 * Creates GDI fonts from a face name and reads names out of TrueType files. The CreateFont
 * overloads all lead to one extern call that turns a face name, size, weight and style flags into
 * a GDI font handle. The bool overload converts that handle into a Font and deletes it.
 * GetFontInfo reads the big-endian offset table and table directory through packed sequential
 * structs, finds the "name" table, and hands it to fFIGetNames, which fills the family, subfamily
 * and full names. Byte order is fixed before marshalling: fFILittle2BigEndian handles the 16-bit
 * headers and fFIFixTable handles the directory's 32-bit offset and length.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;
using System.Drawing;
using ZalveRen.Win32;

namespace ZalveRen.FontLib
{
    /// <summary>
    /// Summary description for FontUtils.
    /// </summary>
    public class FontUtils
    {
        /// <summary>
        /// This is the 12-byte header at the start of the file. All six fields are 16-bit, so a
        /// pairwise byte swap is enough to read them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1)]
            private struct TT_OFFSET_TABLE
        {
            public ushort uMajorVersion;
            public ushort uMinorVersion;
            public ushort uNumOfTables;
            public ushort uSearchRange;
            public ushort uEntrySelector;
            public ushort uRangeShift;
        }
        /// <summary>
        /// This is a 16-byte directory record. Under the struct's default ANSI charset each tag
        /// char marshals as one byte, so the tag reads in file order. The three 32-bit fields keep
        /// file byte order until fFIFixTable.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1)]
            private struct TT_TABLE_DIRECTORY
        {
            public char   szTag1;
            public char   szTag2;
            public char   szTag3;
            public char   szTag4;
            public uint uCheckSum;
            public uint uOffset;
            public uint uLength;
        }
        /// <summary>
        /// This 6-byte header sits at the start of the name table, and it also goes through the
        /// pairwise swap.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1)]
            private struct TT_NAME_TABLE_HEADER
        {
            public ushort uFSelector;		//format selector. Always 0
            public ushort uNRCount;		//Name Records count
            public ushort uStorageOffset;	//Offset for strings storage, 
            //from start of the table
        }
        /// <summary>
        /// These are the name IDs stored in each record. fFIGetNames stores only IDs 1, 2 and 4.
        /// </summary>
        private enum eNrNamesID:ushort
        {
            Copyright = 0,
            FontFamilyName = 1,
            FontSubfamilyName = 2,
            UniqueFontID = 3,
            FullFontName = 4,
            VersionString = 5,
            PostScriptName = 6,
            Trademark = 7,
            ManufacturerName = 8,
            Designer = 9,
            Description = 10,
            URLVendor= 11,
            URLDesigner = 12,
            LicenseDesc = 13,
            LicenseInfoURL = 14,
            PreferredFamily = 16, 
            PreferredSubfamily = 17,
            CompatibleFull = 18,
            SampleText = 19,
            PostScriptCID = 20
        };
        /// <summary>
        /// This is a 12-byte record. Its string starts at the name table's offset plus
        /// uStorageOffset plus uStringOffset.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1)]
            private struct TT_NAME_RECORD
        {
            public ushort uPlatformID;
            public ushort uEncodingID;
            public ushort uLanguageID;
            public eNrNamesID uNameID;
            public ushort uStringLength;
            public ushort uStringOffset;	//from start of storage area
        }
        private enum eOS2WC:ushort
        {
            FW_THIN = 100,
            FW_EXTRALIGHT = 200,
            FW_LIGHT = 300,
            FW_NORMAL = 400,
            FW_MEDIUM = 500,
            FW_SEMIBOLD = 600,
            FW_BOLD = 700,
            FW_EXTRABOLD = 800,
            FW_BLACK = 900
        };
        /// <summary>
        /// These are the OS/2 table layouts by version. Version 1 splits the range array into four
        /// fields and adds code page ranges. Versions 2 and 3 add sxHeight through usMaxContext and
        /// have the same layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1)]
            private struct TT_OS2_TABLE_HEADER0
        {
            public ushort version;
            public short xAvgCharWidth;
            public eOS2WC usWeightClass;			
            public ushort usWidthClass;
            public ushort fsType;
            public short ySubscriptXSize;
            public short ySubscriptYSize;
            public short ySubscriptXOffset;
            public short ySubscriptYOffset;
            public short ySuperscriptXSize;
            public short ySuperscriptYSize;
            public short ySuperscriptXOffset;
            public short ySuperscriptYOffset;
            public short yStrikeoutSize;
            public short yStrikeoutPosition;
            public short sFamilyClass;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=10)]
                public byte [] panose;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
                public ulong [] ulCharRange;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
                public char [] achVendID;
            public ushort fsSelection;
            public ushort usFirstCharIndex;
            public ushort usLastCharIndex;
            public short sTypoAscender;
            public short sTypoDescender;
            public short sTypoLineGap;
            public ushort usWinAscent;
            public ushort usWinDescent;
        }
        [StructLayout(LayoutKind.Sequential, Pack=1)]
            private struct TT_OS2_TABLE_HEADER1
        {
            public ushort version;
            public short xAvgCharWidth;
            public eOS2WC usWeightClass;			
            public ushort usWidthClass;
            public ushort fsType;
            public short ySubscriptXSize;
            public short ySubscriptYSize;
            public short ySubscriptXOffset;
            public short ySubscriptYOffset;
            public short ySuperscriptXSize;
            public short ySuperscriptYSize;
            public short ySuperscriptXOffset;
            public short ySuperscriptYOffset;
            public short yStrikeoutSize;
            public short yStrikeoutPosition;
            public short sFamilyClass;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=10)]
                public byte [] panose;
            public ulong ulUnicodeRange1;
            public ulong ulUnicodeRange2;
            public ulong ulUnicodeRange3;
            public ulong ulUnicodeRange4;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
                public char [] achVendID;
            public ushort fsSelection;
            public ushort usFirstCharIndex;
            public ushort usLastCharIndex;
            public short sTypoAscender;
            public short sTypoDescender;
            public short sTypoLineGap;
            public ushort usWinAscent;
            public ushort usWinDescent;
            public ulong ulCodePageRange1;
            public ulong ulCodePageRange2;
        }
        [StructLayout(LayoutKind.Sequential, Pack=1)]
            private struct TT_OS2_TABLE_HEADER2
        {
            public ushort version;
            public short xAvgCharWidth;
            public eOS2WC usWeightClass;			
            public ushort usWidthClass;
            public ushort fsType;
            public short ySubscriptXSize;
            public short ySubscriptYSize;
            public short ySubscriptXOffset;
            public short ySubscriptYOffset;
            public short ySuperscriptXSize;
            public short ySuperscriptYSize;
            public short ySuperscriptXOffset;
            public short ySuperscriptYOffset;
            public short yStrikeoutSize;
            public short yStrikeoutPosition;
            public short sFamilyClass;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=10)]
                public byte [] panose;
            public ulong ulUnicodeRange1;
            public ulong ulUnicodeRange2;
            public ulong ulUnicodeRange3;
            public ulong ulUnicodeRange4;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
                public char [] achVendID;
            public ushort fsSelection;
            public ushort usFirstCharIndex;
            public ushort usLastCharIndex;
            public short sTypoAscender;
            public short sTypoDescender;
            public short sTypoLineGap;
            public ushort usWinAscent;
            public ushort usWinDescent;
            public ulong ulCodePageRange1;
            public ulong ulCodePageRange2;
            public short sxHeight;
            public short sCapHeight;
            public ushort usDefaultChar;
            public ushort usBreakChar;
            public ushort usMaxContext;
        }
        [StructLayout(LayoutKind.Sequential, Pack=1)]
            private struct TT_OS2_TABLE_HEADER3
        {
            public ushort version;
            public short xAvgCharWidth;
            public eOS2WC usWeightClass;			
            public ushort usWidthClass;
            public ushort fsType;
            public short ySubscriptXSize;
            public short ySubscriptYSize;
            public short ySubscriptXOffset;
            public short ySubscriptYOffset;
            public short ySuperscriptXSize;
            public short ySuperscriptYSize;
            public short ySuperscriptXOffset;
            public short ySuperscriptYOffset;
            public short yStrikeoutSize;
            public short yStrikeoutPosition;
            public short sFamilyClass;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=10)]
                public byte [] panose;
            public ulong ulUnicodeRange1;
            public ulong ulUnicodeRange2;
            public ulong ulUnicodeRange3;
            public ulong ulUnicodeRange4;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
                public char [] achVendID;
            public ushort fsSelection;
            public ushort usFirstCharIndex;
            public ushort usLastCharIndex;
            public short sTypoAscender;
            public short sTypoDescender;
            public short sTypoLineGap;
            public ushort usWinAscent;
            public ushort usWinDescent;
            public ulong ulCodePageRange1;
            public ulong ulCodePageRange2;
            public short sxHeight;
            public short sCapHeight;
            public ushort usDefaultChar;
            public ushort usBreakChar;
            public ushort usMaxContext;
        }

        /// <summary>
        /// These four statics are only passed to Marshal.SizeOf to size each read, and their
        /// contents are never filled.
        /// </summary>
        private static TT_OFFSET_TABLE _offsetTable  = new TT_OFFSET_TABLE();
        private static TT_TABLE_DIRECTORY _tableDir  = new TT_TABLE_DIRECTORY();
        private const int ANSI_CHARSET = 0;
        /// <summary>
        /// DEFAULT_CHARSET is the charset value that every font created here requests.
        /// </summary>
        private const int DEFAULT_CHARSET = 1;
        private static TT_NAME_TABLE_HEADER _nameTableHeader = new TT_NAME_TABLE_HEADER();
        private static TT_NAME_RECORD _nameRecord = new TT_NAME_RECORD(); 

        /// <summary>
        /// This is bound to the ANSI entry point, so the face name goes across as an ANSI string. A
        /// non-zero handle it returns is freed with GDI.DeleteObject.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="CreateFontA", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern IntPtr CreateFont(
            int nHeight,
            int nWidth,
            int nEscapement,
            int nOrientation,
            CFWeight fnWeight,
            int fdwItalic,
            int fdwUnderline,
            int fdwStrikeOut,
            int fdwCharSet,
            eOP fdwOutputPrecision,
            eCP fdwClipPrecision,
            eOQ fdwQuality,
            ePF fdwPitchAndFamily,
            string lpszFace);

        /// <summary>
        /// The flags combine with OR. Only Italic, Underscore and Strikeout reach the GDI call, and
        /// Bold there changes nothing.
        /// </summary>
        [Flags]
        public enum CFStyle:ushort
        {
            Italic=1,
            Underscore=2,
            Negative=4,
            Outlined=8,
            Strikeout=0x10,
            Bold=0x20,
            Regular=0x40
        };

        /// <summary>
        /// These weight values are passed straight to GDI, and some names share a value, such as
        /// FW_NORMAL and FW_REGULAR at 400.
        /// </summary>
        public enum CFWeight
        {
            FW_DONTCARE = 0,
            FW_THIN = 100,
            FW_EXTRALIGHT = 200,
            FW_ULTRALIGHT = 200,
            FW_LIGHT = 300,
            FW_NORMAL = 400,
            FW_REGULAR = 400,
            FW_MEDIUM = 500,
            FW_SEMIBOLD = 600,
            FW_DEMIBOLD = 600,
            FW_BOLD = 700,
            FW_EXTRABOLD = 800,
            FW_ULTRABOLD = 800,
            FW_HEAVY = 900,
            FW_BLACK = 900
        };
        /// <summary>
        /// These are the output precision values. The wrappers pass OUT_DEFAULT_PRECIS,
        /// CLIP_DEFAULT_PRECIS and ANTIALIASED_QUALITY from these three enums.
        /// </summary>
        private enum eOP
        {
            OUT_CHARACTER_PRECIS=2,
            OUT_DEFAULT_PRECIS=0,
            OUT_DEVICE_PRECIS=5,
            OUT_OUTLINE_PRECIS=8,
            OUT_RASTER_PRECIS=6,
            OUT_STRING_PRECIS=1,
            OUT_STROKE_PRECIS=3,
            OUT_TT_ONLY_PRECIS=7,
            OUT_TT_PRECIS=4
        };
        private enum eCP
        {
            CLIP_CHARACTER_PRECIS=1,
            CLIP_DEFAULT_PRECIS=0,
            CLIP_EMBEDDED=0x80,
            CLIP_LH_ANGLES=16,
            CLIP_MASK=0xF,
            CLIP_STROKE_PRECIS=2,
            CLIP_TT_ALWAYS=0x20
        };

        private enum eOQ
        {
            DEFAULT_QUALITY = 0,
            DRAFT_QUALITY = 1,
            PROOF_QUALITY = 2,
            NONANTIALIASED_QUALITY = 3,
            ANTIALIASED_QUALITY = 4
        };

        /// <summary>
        /// Pitch sits in the low bits and family from bit 4 up, so one of each can be ORed, as
        /// VARIABLE_PITCH | FF_SWISS = 0x22.
        /// </summary>
        private enum ePF
        {
            DEFAULT_PITCH = 0,
            FIXED_PITCH = 1,
            VARIABLE_PITCH = 2,

            FF_DONTCARE = 0 << 4,
            FF_ROMAN = 1 << 4,
            FF_SWISS = 2 << 4 ,
            FF_MODERN = 3 << 4 ,
            FF_SCRIPT = 4 << 4 ,
            FF_DECORATIVE = 5 << 4 
        };

        /// <summary>
        /// The result is true only when the Font's name matches the requested one, ignoring case. A
        /// substituted face therefore gives false even though font has already been set. If
        /// FromHfont throws, font is left as it was. A non-zero handle is deleted after the attempt
        /// either way.
        /// </summary>
        public static bool CreateFont(string name,ref Font font,int height,FontUtils.CFWeight weight,FontUtils.CFStyle style,bool virtualBold)
        {
            bool result = false;
            IntPtr handle = CreateFont(name,height,weight,style,virtualBold);
            if(!handle.Equals(IntPtr.Zero))
            {
                try
                {
                    font = Font.FromHfont(handle);
                    result = font.Name.ToLower().Equals(name.ToLower());
                }
                catch
                {
                }
                GDI.DeleteObject(handle);
            }
            return result;
        }
        /// <summary>
        /// Width 0 asks GDI to choose a width that matches the height.
        /// </summary>
        public static IntPtr CreateFont(string name,int height,FontUtils.CFWeight weight,FontUtils.CFStyle style,bool virtualBold)
        {
            return CreateFont(name,height,0,weight,style,virtualBold);
        }

        public static IntPtr CreateFont(string name,int height,int width, FontUtils.CFWeight weight,FontUtils.CFStyle style,bool virtualBold)
        {
            // virtualBold replaces whatever weight was requested with FW_BOLD.
            if(virtualBold)
                weight = CFWeight.FW_BOLD;
            // For example, style Italic | Strikeout (0x11) gives italic 1, underline 0 and
            // strike-out 1. Escapement and orientation are 0, and pitch is left at the default.
            return CreateFont(height,width,0,0,weight,(ushort)(style & CFStyle.Italic) > 0 ? 1 : 0,
                (ushort)(style & CFStyle.Underscore) > 0 ? 1 : 0 ,
                (ushort)(style & CFStyle.Strikeout) > 0 ? 1 : 0,
                DEFAULT_CHARSET,
                eOP.OUT_DEFAULT_PRECIS,
                eCP.CLIP_DEFAULT_PRECIS,
                eOQ.ANTIALIASED_QUALITY,
                ePF.DEFAULT_PITCH,name);
        }

        /// <summary>
        /// The result is true once a "name" table is found, even if none of its strings could be
        /// read. fontInfo is replaced with a new FontInfo first, so names that are not found keep
        /// that object's values. Any failure opening or reading the header returns false.
        /// </summary>
        public static bool GetFontInfo(string fontPath,ref FontInfo fontInfo)
        {
            bool isok = false;
            fontInfo = new FontInfo();
            FileStream fs = null;
            BinaryReader reader = null;
            byte [] bytes = null;
            TT_OFFSET_TABLE tblOffset = new TT_OFFSET_TABLE();
            TT_TABLE_DIRECTORY tblDirectory = new TT_TABLE_DIRECTORY();
            try
            {
                fs = new FileStream(fontPath,FileMode.Open,FileAccess.Read);
                // Latin-1 reads one char per byte, so ReadChars takes a name's length in bytes.
                reader = new BinaryReader(fs, Encoding.GetEncoding(28591));
                bytes = reader.ReadBytes(Marshal.SizeOf(_offsetTable));
                // A short file is padded with zeros, which no version 1.0 header has.
                Array.Resize(ref bytes, Marshal.SizeOf(_offsetTable));
                isok = true;
            }
            catch{}

            if(isok)
            {
                isok = false;
                bytes = fFILittle2BigEndian(bytes);
                IntPtr structPtr = Marshal.AllocHGlobal(bytes.Length);
                Marshal.Copy(bytes,0,structPtr,bytes.Length);
                // PtrToStructure returns a copy, so the unmanaged buffer can be freed straight
                // after.
                tblOffset = (TT_OFFSET_TABLE)Marshal.PtrToStructure(structPtr,typeof(TT_OFFSET_TABLE));
                Marshal.FreeHGlobal(structPtr);

                // Only file bytes 00 01 00 00 pass this check, since after the swap they read as
                // major 1 and minor 0.
                if(tblOffset.uMajorVersion == 1 && tblOffset.uMinorVersion == 0)
                {
                    //ttf file
                    isok = true;
                }
            }

            if(isok)
            {
                isok = false;
                byte [] tableDirBytes = null;
                IntPtr tableDirPtr = IntPtr.Zero;
                string szTag = null;
                bool found = false;

                // The directory starts right after the 12-byte header, so the scan begins where
                // the header read stopped.
                long curPos = fs.Position;
                for(int i=0 ; i<tblOffset.uNumOfTables ; i++)
                {
                    if(found)
                        break;
                    
                    // Each pass seeks back to the saved position, so the records are read one
                    // after another, 16 bytes apart.
                    fs.Position = curPos;
                    tableDirBytes = reader.ReadBytes(Marshal.SizeOf(_tableDir));
                    Array.Resize(ref tableDirBytes, Marshal.SizeOf(_tableDir));
                    curPos = fs.Position;
                
                    tableDirPtr = Marshal.AllocHGlobal(tableDirBytes.Length);
                    Marshal.Copy(tableDirBytes,0,tableDirPtr,tableDirBytes.Length);
                    tblDirectory = (TT_TABLE_DIRECTORY)Marshal.PtrToStructure(tableDirPtr,typeof(TT_TABLE_DIRECTORY));
                    Marshal.FreeHGlobal(tableDirPtr);

                    // The match against "name" is case-sensitive, and every other tag is passed
                    // over.
                    szTag = string.Concat(tblDirectory.szTag1,tblDirectory.szTag2,tblDirectory.szTag3,tblDirectory.szTag4);
                    if(szTag != null)
                    {
                        switch(szTag)
                        {
                            case "name":
                            {
                                isok = true;
                                found = true;
                                // The directory bytes were never swapped, so the offset and length
                                // must be byte-reversed before fFIGetNames seeks with them.
                                fFIFixTable(ref tblDirectory);
                                fFIGetNames(ref fs,ref reader,ref tblDirectory,ref fontInfo);
                                break;
                            }
                        }//switch
                    }//if szTag
                }//for
            }
            try
            {
                // Closing the reader also closes the stream. When the open failed the reader is
                // still null, and the exception this causes is swallowed.
                reader.Close();
            }
            catch{}
            return isok;
        }
        /// <summary>
        /// This reverses all four bytes of uLength and uOffset to undo the raw read of big-endian
        /// data: file bytes 00 00 01 2C first read as 0x2C010000 and become 300. uCheckSum is left
        /// as read.
        /// </summary>
        private static void fFIFixTable(ref TT_TABLE_DIRECTORY tableDir)
        {
            byte [] len = BitConverter.GetBytes(tableDir.uLength);
            byte [] off = BitConverter.GetBytes(tableDir.uOffset);
            Array.Reverse(len);
            Array.Reverse(off);
            tableDir.uLength = BitConverter.ToUInt32(len,0);
            tableDir.uOffset = BitConverter.ToUInt32(off,0);
        }
        /// <summary>
        /// Seeks to the table, reads the swapped header, then walks the records. The position after
        /// each record is saved because reading a string seeks elsewhere in the file.
        /// </summary>
        private static void fFIGetNames(ref FileStream file,ref BinaryReader reader,ref TT_TABLE_DIRECTORY tableDir,ref FontInfo fontInfo)
        {
            file.Position = tableDir.uOffset;
            byte [] bytes = reader.ReadBytes(Marshal.SizeOf(_nameTableHeader));
            Array.Resize(ref bytes, Marshal.SizeOf(_nameTableHeader));
            bytes = fFILittle2BigEndian(bytes);
            IntPtr structPtr = Marshal.AllocHGlobal(bytes.Length);
            Marshal.Copy(bytes,0,structPtr,bytes.Length);
            TT_NAME_TABLE_HEADER nthHeader = (TT_NAME_TABLE_HEADER)Marshal.PtrToStructure(structPtr,typeof(TT_NAME_TABLE_HEADER));
            Marshal.FreeHGlobal(structPtr);
            TT_NAME_RECORD nrRecord;
            byte [] nrBytes = null;
            IntPtr nrPtr = IntPtr.Zero;
            char [] names = null;
            string szName = null;
            bool [] needNames = new bool[3];
            long curPos = file.Position;
            for(int i=0 ; i<nthHeader.uNRCount ; i++)
            {
                file.Position = curPos;
                nrBytes = reader.ReadBytes(Marshal.SizeOf(_nameRecord));
                Array.Resize(ref nrBytes, Marshal.SizeOf(_nameRecord));
                curPos = file.Position;
                nrBytes = fFILittle2BigEndian(nrBytes);
                nrPtr = Marshal.AllocHGlobal(nrBytes.Length);
                Marshal.Copy(nrBytes,0,nrPtr,nrBytes.Length);
                nrRecord = (TT_NAME_RECORD)Marshal.PtrToStructure(nrPtr,typeof(TT_NAME_RECORD));
                Marshal.FreeHGlobal(nrPtr);
                // These flags stay set for later records, so once any is set every following
                // record is read, but only the three IDs are stored.
                if(nrRecord.uNameID == eNrNamesID.FontFamilyName)
                    needNames[0] = true;
                if(nrRecord.uNameID == eNrNamesID.FontSubfamilyName)
                    needNames[1] = true;
                if(nrRecord.uNameID == eNrNamesID.FullFontName)
                    needNames[2] = true;
                if(needNames[0] || needNames[1] || needNames[2])
                {
                    try
                    {
                        // For example, a table offset of 300, a storage offset of 54 and a record
                        // offset of 10 put the string at byte 364.
                        file.Position = tableDir.uOffset + nrRecord.uStringOffset + nthHeader.uStorageOffset;
                        names = reader.ReadChars(nrRecord.uStringLength);
                        if(names.Length > 0)
                        {
                            szName = fFIGetString(names);
                            // A later record with the same ID overwrites an earlier one, so the
                            // last such record read before the method returns wins.
                            if(nrRecord.uNameID == eNrNamesID.FontFamilyName)
                                fontInfo.FamilyName = szName;
                            else if(nrRecord.uNameID == eNrNamesID.FontSubfamilyName)
                                fontInfo.SubfamilyName = szName;
                            else if(nrRecord.uNameID == eNrNamesID.FullFontName)
                                fontInfo.FullName = szName;
                        }
                    }
                    catch{}
                }
                // The loop ends right after the record that sets the third flag. A file lacking
                // one of the three IDs is read to its last record.
                if(needNames[0] && needNames[1] && needNames[2])
                    return;
            }
        }
        /// <summary>
        /// Turns raw name bytes into a string. A zero first byte is taken as 16-bit big-endian
        /// text, each pair making one character. Otherwise the bytes are taken as single-byte text.
        /// </summary>
        private static string fFIGetString(char [] chars)
        {
            // The caller skips empty arrays, so chars[0] always exists here.
            if(chars[0] == 0)
            {
                char [] dest = new char[chars.Length/2];
                int j = 0;
                // Bytes 00 41 00 72 give "Ar". With an odd length, the last byte is dropped.
                for(int i=0 ; i<chars.Length-1 ; i+=2)
                {
                    dest[j]=(char)(chars[i] << 8 | chars[i+1]);
                    j++;
                }
                return new string(dest);
            }
            else
            {
                return new string(chars);
            }
        }
        /// <summary>
        /// Swaps each adjacent byte pair into a new array so 16-bit big-endian fields marshal
        /// correctly on a little-endian machine: 00 01 00 00 becomes 01 00 00 00, which reads as
        /// ushorts 1 and 0. A 32-bit field would keep its two halves in file order, so the
        /// directory goes through fFIFixTable instead. A trailing odd byte is not copied and stays
        /// zero.
        /// </summary>
        private static byte [] fFILittle2BigEndian(byte [] little)
        {
            byte [] big = new byte[little.Length];
            for(int i=0 ; i<little.Length-1 ; i+=2)
            {
                big[i] = little[i+1];
                big[i+1] = little[i];
            }
            return big;
        }
    }
}
