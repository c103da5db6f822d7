/*
 * Tests ConfigManager on a fresh options.ini in its own temporary folder for each test. It checks
 * that keys match regardless of case and that numeric reads fall back to a default when the key is
 * missing or not a number. It also checks that numeric reads clamp into a given range, and that
 * HUD and console font option tables stay separate from each other and from plain settings.
 */
using System.Collections;
using System.IO;
using System.Text.RegularExpressions;
using NUnit.Framework;
using Selveza.Components;

namespace Selveza.MovieMaker.Tests
{
    [TestFixture]
    public class ConfigManagerTests
    {
        [Test]
        public void ValuesAreSavedAndReadWithoutRegardToCaseClampedOrDefaulted()
        {
            ConfigManager config = new ConfigManager(Program.NewFolder("ini") + @"\options.ini");
            Assert.AreEqual(config.NotFoundValue, config.Read("ET-exe"));
            Assert.AreEqual(7, config.Read("Starts", 7), "missing key");

            config.Save("ET-exe", @"C:\Games\ET\ET.exe");
            config.Save("Starts", 15);
            // Saving "starts" after "Starts" overwrites the same key instead of adding a second
            // one, so 16 is the stored value and the file check below finds one entry.
            config.Save("starts", 16);
            Assert.AreEqual(@"C:\Games\ET\ET.exe", config.Read("et-EXE"));
            Assert.AreEqual(7, config.Read("ET-exe", 7), "not a number");
            // 16 clamped into 1..10 gives the upper bound 10.
            Assert.AreEqual(10, config.Read("Starts", 0, 1, 10));
            // 16 is below the range 20..30, so the lower bound 20 is returned.
            Assert.AreEqual(20, config.Read("Starts", 0, 20, 30));
            Assert.AreEqual(1, Regex.Matches(File.ReadAllText(config.Path), "(?i)starts=").Count, "one Starts key");
        }

        [Test]
        public void FontOptionSectionsAreKeptApart()
        {
            ConfigManager config = new ConfigManager(Program.NewFolder("ini") + @"\options.ini");
            Assert.IsEmpty(config.ReadFontOptions(true), "no file yet");
            Hashtable hud = new Hashtable();
            hud["DejaVu Sans"] = "1,2,0,0,16,0,0";
            hud["Liberation Mono"] = "0,0,1,1,12,-2,3";
            config.SaveFontOptions(true, hud);
            config.Save("Starts", 1);
            Hashtable console = new Hashtable();
            console["DejaVu Sans"] = "0,0,0,0,16,4,0";
            config.SaveFontOptions(false, console);

            CollectionAssert.AreEquivalent(hud, config.ReadFontOptions(true));
            CollectionAssert.AreEquivalent(console, config.ReadFontOptions(false));
        }
    }
}
