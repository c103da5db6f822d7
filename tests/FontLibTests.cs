/*
 * Tests font handling against fonts installed in the Windows Fonts folder. FontFamilyManager fills
 * a family list on Refresh and a style list when a family is selected, and raises
 * SelectedStyleChanged for a style choice. Per-family options are copied between managers, saved
 * into options.ini through ConfigManager and loaded back. FontUtils.GetFontInfo reads names from
 * real and hand-built TrueType files, and FontToChars renders a glyph texture to TGA and paints a
 * narrow preview.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;
using Selveza.Components;
using ZalveRen.FontLib;

namespace Selveza.MovieMaker.Tests
{
    [TestFixture]
    public class FontLibTests
    {
        private static string FontFile(string name)
        {
            // The path is built from the windir environment variable, so these tests need a
            // Windows install holding the named font files.
            return Path.Combine(Environment.GetEnvironmentVariable("windir"), "Fonts", name);
        }

        private static FontFamilyManager NewManager()
        {
            // Two new list boxes serve as the family and style lists; Refresh fills them before
            // any family can be found by index.
            FontFamilyManager manager = new FontFamilyManager(new ListBox(), new ListBox());
            manager.Refresh();
            return manager;
        }

        private static int IndexOf(FontFamilyManager manager, string name)
        {
            // The tests use a family's position in the family list as the index into the manager
            // itself.
            return manager.LinkedFontList.Items.IndexOf(name);
        }

        [Test]
        public void RefreshListsThisMachinesFamiliesWithTheirStylesAndFiles()
        {
            FontFamilyManager manager = NewManager();
            int index = IndexOf(manager, "DejaVu Sans");
            Assert.GreaterOrEqual(index, 0);
            FontFamilyEx family = manager[index];
            CollectionAssert.IsSubsetOf(new string[] { "Book", "Bold" }, family.AvailableStyleNames);

            int styleChanges = 0;
            manager.SelectedStyleChanged += delegate { styleChanges++; };
            // Selecting a family fills the style list without raising SelectedStyleChanged; only
            // selecting a style below counts.
            manager.LinkedFontList.SelectedIndex = index;
            CollectionAssert.AreEqual(family.AvailableStyleNames, manager.LinkedStyleList.Items);
            Assert.AreEqual(0, styleChanges, "filling the style list is not a choice");

            manager.LinkedStyleList.SelectedIndex = family.AvailableStyleNames.IndexOf("Bold");
            Assert.AreEqual(1, styleChanges);
            Assert.AreSame(family, manager.SelectedFontFamily);
            // The chosen style decides SelectedFont, so picking Bold points at the bold file.
            Assert.AreEqual("DejaVuSans-Bold.ttf", family.SelectedFont.FileName);
        }

        [Test]
        public void OptionsRoundTripThroughOptionsIniAndCopyToKeepsThemApart()
        {
            FontFamilyManager hud = NewManager();
            FontFamilyManager console = new FontFamilyManager(new ListBox(), new ListBox());
            // CopyTo fills a manager that was never refreshed with the same number of families.
            hud.CopyTo(console);
            int index = IndexOf(console, "DejaVu Sans");
            Assert.AreEqual(hud.Count, console.Count);

            int changes = 0;
            console[index].OptionChanged += delegate { changes++; };
            // Assigning Option and then setting two of its properties raises OptionChanged three
            // times, and the source manager's family keeps a null option.
            console[index].Option = new FontFamilyOption();
            console[index].Option.CharXOffset = -3;
            console[index].Option.VirtualBold = true;
            Assert.AreEqual(3, changes);
            Assert.IsNull(hud[index].Option);

            string folder = Program.NewFolder("ini");
            ConfigManager config = new ConfigManager(folder + @"\options.ini");
            // The options go to the console section (false), so reading the HUD section (true)
            // gives an empty table.
            config.SaveFontOptions(false, console.SerializeOptions());
            Assert.IsEmpty(config.ReadFontOptions(true));

            FontFamilyManager restarted = NewManager();
            // A freshly refreshed manager takes the options read back, and a field never set keeps
            // its default, as CharCustomWidthEnabled shows.
            restarted.LoadOptions(config.ReadFontOptions(false));
            FontFamilyOption option = restarted[IndexOf(restarted, "DejaVu Sans")].Option;
            Assert.AreEqual(-3, option.CharXOffset);
            Assert.IsTrue(option.VirtualBold);
            Assert.IsFalse(option.CharCustomWidthEnabled);
        }

        [Test]
        public void GetFontInfoReadsTheNamesOfATrueTypeFileAndRefusesOtherFiles()
        {
            FontInfo info = null;
            Assert.IsTrue(FontUtils.GetFontInfo(FontFile("DejaVuSans-Bold.ttf"), ref info));
            Assert.AreEqual("DejaVu Sans", info.FamilyName);
            Assert.AreEqual("Bold", info.SubfamilyName);
            Assert.AreEqual("DejaVu Sans Bold", info.FullName);

            string notAFont = Path.Combine(Program.NewFolder("font"), "x.ttf");
            File.WriteAllText(notAFont, "not a font file at all");
            // A text file named .ttf is refused with false.
            Assert.IsFalse(FontUtils.GetFontInfo(notAFont, ref info));

            // A font holding only a name table, whose family name is 16-bit text past ASCII.
            byte[] family = Encoding.BigEndianUnicode.GetBytes("Caf\u00e9 \u0416");
            List<byte> font = new List<byte>();
            // Appends a value as two bytes, high byte first, since TrueType numbers are
            // big-endian.
            Action<int> u16 = delegate (int value) { font.Add((byte)(value >> 8)); font.Add((byte)value); };
            foreach (int value in new int[] { 1, 0, 1, 16, 0, 0 })
                u16(value);
            font.AddRange(Encoding.ASCII.GetBytes("name"));
            // The lengths in this table are computed from family.Length, so they stay matched to
            // the encoded text.
            foreach (int value in new int[] { 0, 0, 0, 28, 0, 18 + family.Length, 0, 1, 18, 3, 1, 0x409, 1, family.Length, 0 })
                u16(value);
            font.AddRange(family);
            string nameOnly = Path.Combine(Path.GetDirectoryName(notAFont), "name-only.ttf");
            File.WriteAllBytes(nameOnly, font.ToArray());
            Assert.IsTrue(FontUtils.GetFontInfo(nameOnly, ref info));
            // The family name comes back with é and Ж intact only if the reader decodes it as
            // UTF-16 big-endian rather than as single-byte text.
            Assert.AreEqual("Caf\u00e9 \u0416", info.FamilyName);
        }

        [Test]
        public void SaveToTgaSizesTheTextureByQualityAndTheCharsByTheOption()
        {
            FontFamilyManager manager = NewManager();
            FontFamilyEx family = manager[IndexOf(manager, "DejaVu Sans")];
            string tga = Path.Combine(Program.NewFolder("tga"), "chars.tga");
            int charSize;

            FontToChars chars = new FontToChars(family);
            // High quality gives a 32-pixel character cell and a 512-pixel texture; TGA header
            // bytes 12 and 13 hold the width, low byte first.
            Assert.IsTrue(chars.SaveToTga(tga, FontToChars.Qualities.High, out charSize));
            Assert.AreEqual(32, charSize);
            byte[] bytes = File.ReadAllBytes(tga);
            Assert.AreEqual(512, bytes[12] | (bytes[13] << 8));
            // The file holds an 18-byte header and 4 bytes per pixel: 18 + 512 × 512 × 4 =
            // 1,048,594 bytes.
            Assert.AreEqual(18 + 512 * 512 * 4, bytes.Length);

            family.Option = new FontFamilyOption();
            family.Option.CharHeightAdjust = 5;
            // Quality may also be passed as its int value; at standard quality with
            // CharHeightAdjust 5 the cell is 21 pixels.
            Assert.IsTrue(chars.SaveToTga(tga, (int)FontToChars.Qualities.Standard, out charSize));
            Assert.AreEqual(21, charSize);
            chars.Dispose();
        }

        /// <summary>
        /// The 60-second timeout turns a paint that never finishes into a failure instead of a
        /// stuck run.
        /// </summary>
        [Test, Timeout(60000)]
        public void PreviewWithItsGridPaintsWhenLayoutMakesItNarrow()
        {
            FontFamilyManager manager = NewManager();
            FontToChars chars = new FontToChars(manager[IndexOf(manager, "DejaVu Sans")]);
            // A width of 10 pixels forces the narrow layout before the control and its grid are
            // painted into a bitmap.
            chars.Width = 10;
            chars.DrawToBitmap(new Bitmap(10, 10), new Rectangle(0, 0, 10, 10));
            chars.Dispose();
        }
    }
}
