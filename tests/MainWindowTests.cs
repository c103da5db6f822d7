/*
 * Drives MainWindow through the Program helpers, which write options.ini for a fresh game folder,
 * empty the pack library, call private handlers and read private fields by reflection. The tests
 * check that saving a HUD or console font packs a glyph texture into a .pk3 in the library. They
 * also check that the home panel lists, installs, replaces and removes packs and deletes demos.
 * Further tests cover settings writing and clearing paths, and the menu's game mode surviving into
 * a new window.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NUnit.Framework;
using Selveza.Components;
using ZalveRen.FontLib;

namespace Selveza.MovieMaker.Tests
{
    [TestFixture]
    public class MainWindowTests
    {
        /// <summary>
        /// Library packs carry this prefix, and the home panel lists them without it, as the A, B,
        /// C and D checks show.
        /// </summary>
        private const string PREFIX = "zzz-SelveZa-";

        /// <summary>
        /// A 32-bit texture of side pixels with white colour, glyphs in alpha on a transparent
        /// ground.
        /// </summary>
        private static void AssertGlyphTexture(byte[] tga, int side)
        {
            // In a TGA header byte 16 is bits per pixel and bytes 12 and 13 the width, low byte
            // first; pixels follow the 18-byte header.
            Assert.AreEqual(32, tga[16]);
            Assert.AreEqual(side, tga[12] | (tga[13] << 8));
            Assert.AreEqual(18 + side * side * 4, tga.Length);
            int glyph = 0, ground = 0;
            for (int i = 18; i < tga.Length; i += 4)
            {
                // The AND of blue, green and red is 0xFF only when all three are 255, so every
                // pixel must be white whatever its alpha.
                Assert.AreEqual(0xFF, tga[i] & tga[i + 1] & tga[i + 2], "colour at " + i);
                if (tga[i + 3] > 128) glyph++;
                if (tga[i + 3] == 0) ground++;
            }
            // For a side of 256 this needs more than 1,310 mostly opaque pixels and more than
            // 32,768 fully transparent ones.
            Assert.Greater(glyph, side * side / 50, "glyph pixels");
            Assert.Greater(ground, side * side / 2, "transparent pixels");
        }

        [Test]
        public void HudFontSaveToTheLibraryPacksTheTextureAsHudcharsOrBigcharsInQuake3Mode()
        {
            using (MainWindow window = Program.Start(Program.NewGame()))
            {
                Program.Select(Program.Get<ListBox>(window, "lstHudFonts"), "DejaVu Sans");
                Program.Get<CheckBox>(window, "chkHudFontModDir").Checked = true;
                Program.Get<CheckBox>(window, "chkHudFontPK3").Checked = true;
                // With the mod-folder and PK3 boxes checked, the save writes a pack named after
                // the family with its space turned into an underscore, and leaves no loose .tga
                // beside it.
                Program.Click(window, "cmdHudFontSave_Click");

                string pk3 = Path.Combine(Program.Library, PREFIX + "DejaVu_Sans.pk3");
                AssertGlyphTexture(Program.ReadZipEntry(pk3, "gfx/2d/hudchars.tga"), 256);
                Assert.IsFalse(File.Exists(Path.Combine(Program.Library, PREFIX + "DejaVu_Sans.tga")));
                // The pack is deleted so the second save below is checked on its own.
                File.Delete(pk3);

                Program.Click(window, "rTCWToolStripMenuItem_Click");
                Program.Click(window, "cmdHudFontSave_Click");
                // After rTCWToolStripMenuItem_Click the same save holds a single entry,
                // bigchars.tga, in place of hudchars.tga.
                CollectionAssert.AreEqual(new string[] { "gfx/2d/bigchars.tga" }, Program.ZipEntryNames(pk3));
            }
        }

        [Test]
        public void ConsoleFontSaveToTheLibraryPacksConsolecharsAndTheQ3FontFiles()
        {
            using (MainWindow window = Program.Start(Program.NewGame()))
            {
                Program.Select(Program.Get<ListBox>(window, "lstConFonts"), "DejaVu Sans Mono");
                Program.Get<CheckBox>(window, "chkConPanelModDir").Checked = true;
                Program.Click(window, "cmdConFontSave_Click");

                // The console pack is named from the selected font's file name, not its family
                // name, with _Console added.
                string font = Program.Get<FontFamilyEx>(window, "_selectedConFontFamily").SelectedFont.FileName;
                string pk3 = Path.Combine(Program.Library, PREFIX + Path.GetFileNameWithoutExtension(font) + "_Console.pk3");
                AssertGlyphTexture(Program.ReadZipEntry(pk3, "gfx/2d/consolechars.tga"), 256);

                // every page that the .dat names is in the pack, renamed to size 30
                string dat = Encoding.ASCII.GetString(Program.ReadZipEntry(pk3, "fonts/courbd_30.dat"));
                // Each page path named in the .dat must end in _30.tga and be present in the pack,
                // since ReadZipEntry returns null for a missing entry.
                MatchCollection pages = Regex.Matches(dat, @"fonts/courbd_\d+_\d+\.tga");
                Assert.Greater(pages.Count, 0);
                foreach (Match page in pages)
                {
                    StringAssert.EndsWith("_30.tga", page.Value);
                    Assert.IsNotNull(Program.ReadZipEntry(pk3, page.Value), page.Value);
                }
                Assert.IsTrue(Program.Get<Button>(window, "cmdConFontExplore").Enabled);
            }
        }

        [Test]
        public void HomePanelInstallsAndRemovesPacksAndDeletesDemos()
        {
            string game = Program.NewGame();
            string mod = Path.Combine(game, "etmain");
            using (MainWindow window = Program.Start(game))
            {
                // Each pack file holds only its own name as text; the _Console suffix decides
                // whether it is listed as a console or a HUD pack.
                foreach (string pack in new string[] { "A.pk3", "B.pk3", "C_Console.pk3", "D_Console.pk3" })
                    File.WriteAllText(Path.Combine(Program.Library, PREFIX + pack), pack);
                File.WriteAllText(Path.Combine(mod, "demos", "one.dm_84"), "");
                File.WriteAllText(Path.Combine(mod, "demos", "two.dm_84"), "");
                // The home panel is filled again because these files were written after the window
                // opened.
                Program.Call(window, "fHomePanelInit");

                ComboBox hudPacks = Program.Get<ComboBox>(window, "pnlHomeComboBox2");
                ComboBox consolePacks = Program.Get<ComboBox>(window, "pnlHomeComboBox1");
                ListBox demos = Program.Get<ListBox>(window, "pnlHomeDemoList");
                CollectionAssert.AreEquivalent(new string[] { "A", "B" }, hudPacks.Items);
                CollectionAssert.AreEquivalent(new string[] { "C", "D" }, consolePacks.Items);
                CollectionAssert.AreEquivalent(new string[] { "one", "two" }, demos.Items);

                // installing a pack replaces the one installed before
                Program.Select(hudPacks, "A");
                // button4 installs the selected HUD pack and button3 the console pack; installing
                // B after A, and D after C, leaves only B and D in etmain, prefix kept.
                Program.Click(window, "button4_Click");
                Program.Select(hudPacks, "B");
                Program.Click(window, "button4_Click");
                Program.Select(consolePacks, "C");
                Program.Click(window, "button3_Click");
                Program.Select(consolePacks, "D");
                Program.Click(window, "button3_Click");
                CollectionAssert.AreEquivalent(new string[] { PREFIX + "B.pk3", PREFIX + "D_Console.pk3" },
                    Array.ConvertAll(Directory.GetFiles(mod, "*.pk3"), Path.GetFileName));
                // pnlHomeLabel3 shows the installed HUD pack and pnlHomeLabel4 the installed
                // console pack.
                Assert.AreEqual("B", Program.Get<Label>(window, "pnlHomeLabel3").Text);
                Assert.AreEqual("D", Program.Get<Label>(window, "pnlHomeLabel4").Text);

                // removing from the library, then the installed packs
                Program.Select(hudPacks, "A");
                // button1 and button2 delete the selected pack from the library, while the
                // installed B and D stay listed.
                Program.Click(window, "button1_Click");
                Program.Select(consolePacks, "C");
                Program.Click(window, "button2_Click");
                CollectionAssert.AreEquivalent(new string[] { "B" }, hudPacks.Items);
                CollectionAssert.AreEquivalent(new string[] { "D" }, consolePacks.Items);
                // These handlers remove the installed packs from etmain, and the HUD label then
                // reads None.
                Program.Click(window, "pnlHomeDelHUD_Click");
                Program.Click(window, "pnlHomeDelCon_Click");
                Assert.IsEmpty(Directory.GetFiles(mod, "*.pk3"));
                Assert.AreEqual("None", Program.Get<Label>(window, "pnlHomeLabel3").Text);

                Program.Select(demos, "one");
                // Deleting the selected demo removes both its file and its list entry.
                Program.Click(window, "pnlHomeDemoDel_Click");
                CollectionAssert.AreEqual(new string[] { "two" }, demos.Items);
                Assert.IsFalse(File.Exists(Path.Combine(mod, "demos", "one.dm_84")));
            }
        }

        [Test]
        public void SettingsModChoiceSetsTheEtPathAndClearForgetsEveryPath()
        {
            string game = Program.NewGame();
            using (MainWindow window = Program.Start(game))
            {
                ConfigManager config = Program.Get<ConfigManager>(window, "_mainConfig");
                // Choosing a mod stores MOD and sets ET-path to the game folder, the mod name and
                // a trailing backslash.
                Program.Select(Program.Get<ComboBox>(window, "SettingsPanelETModComboBox"), "etpro");
                Assert.AreEqual("etpro", config.Read("MOD"));
                Assert.AreEqual(game + @"\etpro\", config.Read("ET-path"));

                Program.Click(window, "pnlSettingsClearButton_Click");
                // After clearing, each key reads as NotFoundValue, and the exe text box shows that
                // same value.
                foreach (string key in new string[] { "ET-path", "ET-exe", "MOD", "q3font", "Media-Lib" })
                    Assert.AreEqual(config.NotFoundValue, config.Read(key), key);
                Assert.AreEqual(config.NotFoundValue, Program.Get<TextBox>(window, "txtSettingsEtExe").Text);
            }
        }

        [Test]
        public void Quake3ModeIsKeptForTheNextStart()
        {
            using (MainWindow window = Program.Start(Program.NewGame()))
                Program.Click(window, "rTCWToolStripMenuItem_Click");
            using (MainWindow window = new MainWindow())
            {
                // _softVersion 1 marks the mode set from the menu, which also changes the window
                // title and disables the console font panel.
                Assert.AreEqual(1, Program.Get<int>(window, "_softVersion"));
                StringAssert.Contains("Quake 3", window.Text);
                Assert.IsFalse(Program.Get<Panel>(window, "_pnlConsoleFonts").Enabled);
                // Switching back resets _softVersion to 0, which the last window checks after
                // another restart.
                Program.Click(window, "eTToolStripMenuItem_Click");
            }
            using (MainWindow window = new MainWindow())
                Assert.AreEqual(0, Program.Get<int>(window, "_softVersion"));
        }
    }
}
