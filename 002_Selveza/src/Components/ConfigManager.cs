/*
 * Reads and writes settings in an INI file through the kernel32 private-profile calls, using the
 * path given at construction. Plain values live in the Settings section. Read returns the raw
 * text, the int overloads parse and clamp it, and Save writes values back. Font options go to one
 * of two sections chosen by the hudFont flag and pass to and from a Hashtable of strings.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;


namespace Selveza.Components
{
    public class ConfigManager
    {
        private const string SEC_SETTINGS = "Settings";
        private const string SEC_OPTIONS = "Options";
        private const string SEC_HUDFONT_OPTIONS = "HudFontOptions";
        private const string SEC_CONFONT_OPTIONS = "ConFontOptions";

        private const string VAL_STANDARD = "Standard";

        /// <summary>
        /// Passed as the API default, so Read returns exactly this text for a missing key; callers
        /// can compare against it.
        /// </summary>
        public const string VAL_NOT_FOUND = "Not Found";
        private const string VAL_NOT_AVAILABLE = "n/a";

        private string _iniPath;

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        protected static extern int WriteProfile(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        protected static extern int ReadProfile(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        protected static extern int ReadProfile(string lpAppName, string lpKeyName, string lpDefault, byte[] lpReturnedString, int nSize, string lpFileName);

        private int DEFAULT_CAPACITY = 4096;

        public ConfigManager(string iniPath)
        {
            _iniPath = iniPath;
        }

        public string Path
        {
            get
            {
                return _iniPath;
            }
        }

        public string NotFoundValue
        {
            get
            {
                return VAL_NOT_FOUND;
            }
        }
        
        /// <summary>
        /// The result is never null; a missing key or file gives VAL_NOT_FOUND, and values longer
        /// than DEFAULT_CAPACITY are cut short by the API.
        /// </summary>
        public string Read(string key)
        {
            StringBuilder buffer = new StringBuilder(DEFAULT_CAPACITY);
            
            ReadProfile(SEC_SETTINGS, key, VAL_NOT_FOUND, buffer, buffer.Capacity, _iniPath);

            return buffer.ToString();
        }

        /// <summary>
        /// int.TryParse sets its out value to 0 on failure, so the default is put back; "Not Found"
        /// fails to parse and yields defaultValue.
        /// </summary>
        public int Read(string key, int defaultValue)
        {
            int intValue = defaultValue;
            string val = Read(key);

            if (!int.TryParse(val, out intValue))
                intValue = defaultValue;

            return intValue;
        }

        /// <summary>
        /// With min 1 and max 10, a stored 15 returns 10 and a stored 0 returns 1; an out-of-range
        /// default is clamped the same way.
        /// </summary>
        public int Read(string key, int defaultValue, int min, int max)
        {
            int value = Read(key, defaultValue);

            if (value < min) { value = min; }
            else if (value > max) { value = max; }

            return value;
        }

        public void Save(string key, int value)
        {
            Save(key, value.ToString());
        }

        public void Save(string key, string value)
        {
            WriteProfile(SEC_SETTINGS, key, value, _iniPath);
        }

        /// <summary>
        /// A missing file gives an empty table; otherwise the section's key names are fetched
        /// first, then each value is read on its own.
        /// </summary>
        public Hashtable ReadFontOptions(bool hudFont)
        {
            Hashtable options = new Hashtable();

            if (File.Exists(this._iniPath))
            {
                string section = hudFont ? SEC_HUDFONT_OPTIONS : SEC_CONFONT_OPTIONS;

                int len;
                byte[] buff;
                char[] chars;
                string key;
                string[] keys;
                StringBuilder builder;

                // get section length
                len = (int)new FileInfo(this._iniPath).Length;

                buff = new byte[len];
                chars = null;
                key = null;
                keys = null;

                // read section
                len = ReadProfile(section, null, string.Empty, buff, len, this._iniPath);

                if (len > 0)
                {
                    chars = new char[len];

                    for (int 
                        i = 0; i < len; i++)
                    {
                        chars[i] = (char)buff[i];
                    }

                    key = new string(chars);
                    // RemoveEmptyEntries drops the empty pieces left by the trailing nulls.
                    keys = key.Split(new char[] { '\0' }, StringSplitOptions.RemoveEmptyEntries);
                    
                    if (keys.Length > 0)
                    {
                        builder = null;

                        foreach (string item in keys)
                        {
                            builder = new StringBuilder(256);
                            // Each value is limited to 256 characters, and keys whose value is
                            // empty are left out of the table.
                            ReadProfile(section, item, string.Empty, builder, builder.Capacity, this._iniPath);

                            if (builder.Length > 0)
                            {
                                options.Add(item, builder.ToString());
                            }
                        }
                    }
                }
            }

            return options;
        }

        /// <summary>
        /// Null or empty input writes nothing; keys absent from options keep their old values in
        /// the file, and a non-string key or value throws InvalidCastException at the cast.
        /// </summary>
        public void SaveFontOptions(bool hudFont, Hashtable options)
        {
            if (options == null || options.Count == 0)
            {
                return;
            }
            else
            {
                string section = hudFont ? SEC_HUDFONT_OPTIONS : SEC_CONFONT_OPTIONS;

                IDictionaryEnumerator enu = options.GetEnumerator();

                while (enu.MoveNext())
                {
                    WriteProfile(section, (string)enu.Key, (string)enu.Value, this._iniPath);
                }
            }
        }
    }
}
