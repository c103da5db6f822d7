/*
 * Exercises image helpers on small bitmaps and on TGA files written to temporary folders. It
 * covers the Sharpen2 filter and TgaBrowser's lookup of a numbered frame run. It also covers
 * TgaBrowser drawing a frame scaled into a PictureBox while another stream holds the file open,
 * and PathEx.CompactPath for a path that already fits.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Allavio.Drawing;
using NUnit.Framework;
using ZalveRen.Drawing;
using ZalveRen.Win32;

namespace Selveza.MovieMaker.Tests
{
    [TestFixture]
    public class DrawingTests
    {
        [Test]
        public void Sharpen2KeepsAFlatImageAndRaisesTheContrastAcrossAnEdge()
        {
            // Columns 0 to 3 are grey 100 and columns 4 to 7 are grey 200, so the only edge lies
            // between columns 3 and 4.
            Bitmap bitmap = new Bitmap(8, 8, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            for (int x = 0; x < 8; x++)
                for (int y = 0; y < 8; y++)
                    bitmap.SetPixel(x, y, x < 4 ? Color.FromArgb(100, 100, 100) : Color.FromArgb(200, 200, 200));

            Assert.IsTrue(BitmapFilter.Sharpen2(bitmap, 80));
            // Columns 1 and 6 are away from the edge, so sharpening leaves them unchanged, while
            // columns 3 and 4 are pushed apart beyond their first values.
            Assert.AreEqual(100, bitmap.GetPixel(1, 4).R, "flat dark side");
            Assert.AreEqual(200, bitmap.GetPixel(6, 4).G, "flat bright side");
            Assert.Less(bitmap.GetPixel(3, 4).R, 100, "dark side of the edge");
            Assert.Greater(bitmap.GetPixel(4, 4).R, 200, "bright side of the edge");
        }

        [Test]
        public void TgaBrowserKeepsTheNumberedRunUpToTheFirstGapAndDrawsAFrame()
        {
            string folder = Program.NewFolder("frames");
            // shot0003 is absent, so the run stops after shot0002, and other0003 is ignored
            // because its prefix differs.
            foreach (string name in new string[] { "shot0001", "shot0002", "shot0004", "other0003" })
                Program.WriteTga(Path.Combine(folder, name + ".tga"), 16, 16, Program.Frame(16));

            PictureBox box = new PictureBox();
            box.Size = new Size(8, 8);
            TgaBrowser browser = new TgaBrowser(box);
            browser.SetPath(Path.Combine(folder, "shot"));
            Assert.AreEqual(2, browser.FileCount);
            // For a run holding frames 1 and 2, number 2 maps to index 2 and number 4, outside the
            // run, maps to 0.
            Assert.AreEqual(2, browser.GetFileIndex(2));
            Assert.AreEqual(0, browser.GetFileNumber(4));

            Assert.IsTrue(browser.DrawTga(2));
            Assert.AreEqual("shot0002.tga", browser.LastFilename);
            // The drawn image takes the 8×8 size of the box, not the 16×16 size of the frame.
            Assert.AreEqual(new Size(8, 8), box.Image.Size);
            Assert.IsFalse(browser.DrawTga(3));
        }

        [Test]
        public void TgaBrowserDrawsAFrameOfAnyWidthThatAnotherProgramHolds()
        {
            string folder = Program.NewFolder("frames");
            string frame = Path.Combine(folder, "shot0001.tga");
            // Pixels are stored blue, green, red, so setting every third byte from index 2 makes
            // each pixel red; 10 pixels give 30-byte rows, not a multiple of four.
            byte[] red = new byte[10 * 10 * 3];
            for (int i = 2; i < red.Length; i += 3)
                red[i] = 200;
            Program.WriteTga(frame, 10, 10, red);

            PictureBox box = new PictureBox();
            box.Size = new Size(10, 10);
            TgaBrowser browser = new TgaBrowser(box);
            browser.SetPath(Path.Combine(folder, "shot"));
            // The stream stays open with read sharing while DrawTga runs, so the draw succeeds
            // only if it opens the file with read sharing too.
            using (new FileStream(frame, FileMode.Open, FileAccess.Read, FileShare.Read))
                Assert.IsTrue(browser.DrawTga(1));
            Color middle = ((Bitmap)box.Image).GetPixel(5, 5);
            // The tolerance of 2 allows for rounding when the frame is scaled into the box.
            Assert.AreEqual(200, middle.R, 2);
            Assert.AreEqual(0, middle.G, 2);
        }

        [Test]
        public void CompactPathGivesBackAPathThatFits()
        {
            Assert.AreEqual(@"C:\ET\shot", PathEx.CompactPath(new Label(), @"C:\ET\shot", 400));
        }
    }
}
