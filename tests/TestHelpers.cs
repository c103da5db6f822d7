using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using ZalveRen.Drawing;

namespace Selveza.MovieMaker.Tests
{
    /// <summary>
    /// Starts MainWindow as the program does. It keeps settings/, tmpData/ and uv-lib/ beside the
    /// running exe, the copy of nunit-console in build/nunit.
    /// </summary>
    static class Program
    {
        public static string AppPath
        {
            get { return Path.GetDirectoryName(Application.ExecutablePath); }
        }

        public static string Library
        {
            get { return Path.Combine(AppPath, "uv-lib"); }
        }

        public static string OptionsIni
        {
            get { return Path.Combine(AppPath, "settings", "options.ini"); }
        }

        /// <summary>
        /// A game folder with the ET.exe stand-in and an empty etmain\demos.
        /// </summary>
        public static string NewGame()
        {
            string game = NewFolder("game");
            Directory.CreateDirectory(Path.Combine(game, "etmain", "demos"));
            File.Copy(Path.Combine(AppPath, "..", "game", "ET.exe"), Path.Combine(game, "ET.exe"));
            return game;
        }

        public static string NewFolder(string name)
        {
            string folder = Path.Combine(Path.GetTempPath(), "mm-" + name + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Writes options.ini for that game first, so no first-start question waits for an answer.
        /// </summary>
        public static MainWindow Start(string game)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(OptionsIni));
            if (Directory.Exists(Library))
                Directory.Delete(Library, true);
            File.WriteAllLines(OptionsIni, new string[] {
                "[Settings]",
                "ET-exe=" + Path.Combine(game, "ET.exe"),
                "ET-path=" + Path.Combine(game, "etmain") + "/",
                "MOD=etmain",
                "q3font=" + Path.GetFullPath(Path.Combine(AppPath, "..", "bin", "q3font.exe")),
            });
            return new MainWindow();
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>
        /// Runs a button or menu handler of the window.
        /// </summary>
        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static void Select(ListControl list, string item)
        {
            int index = list is ListBox ? ((ListBox)list).Items.IndexOf(item) : ((ComboBox)list).Items.IndexOf(item);
            NUnit.Framework.Assert.GreaterOrEqual(index, 0, item + " is not listed");
            list.SelectedIndex = index;
        }

        /// <summary>
        /// The entry's bytes, or null when the zip has no such entry.
        /// </summary>
        public static byte[] ReadZipEntry(string zipPath, string entryName)
        {
            ZipFile zip = new ZipFile(zipPath);
            try
            {
                ZipEntry entry = zip.GetEntry(entryName);
                if (entry == null)
                    return null;
                MemoryStream copy = new MemoryStream();
                zip.GetInputStream(entry).CopyTo(copy);
                return copy.ToArray();
            }
            finally
            {
                zip.Close();
            }
        }

        public static List<string> ZipEntryNames(string zipPath)
        {
            List<string> names = new List<string>();
            ZipFile zip = new ZipFile(zipPath);
            foreach (ZipEntry entry in zip)
                names.Add(entry.Name);
            zip.Close();
            return names;
        }

        /// <summary>
        /// Writes a 24-bit TGA of the given pixels, rows bottom-up as the program reads them.
        /// </summary>
        public static void WriteTga(string path, int width, int height, byte[] bgr)
        {
            TGA.TGA_Header header = new TGA.TGA_Header();
            header.ImageType = TGA.IMAGETYPE.IMAGETYPE_COLOR;
            header.Width = (ushort)width;
            header.Height = (ushort)height;
            header.BitsPerPixel = 24;
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                byte[] bytes = header.ToByteArray();
                fs.Write(bytes, 0, bytes.Length);
                fs.Write(bgr, 0, bgr.Length);
            }
        }

        /// <summary>
        /// A grey frame with a white square in its middle.
        /// </summary>
        public static byte[] Frame(int size)
        {
            byte[] bgr = new byte[size * size * 3];
            for (int i = 0; i < size * size; i++)
            {
                int x = i % size, y = i / size;
                bool square = x >= size / 4 && x < size * 3 / 4 && y >= size / 4 && y < size * 3 / 4;
                bgr[i * 3] = bgr[i * 3 + 1] = bgr[i * 3 + 2] = (byte)(square ? 250 : 40);
            }
            return bgr;
        }
    }
}
