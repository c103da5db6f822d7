using System;
using System.Drawing;
using System.IO;
using NUnit.Framework;
using ZalveRen.Drawing;

namespace Selveza.MovieMaker.Tests
{
    [TestFixture]
    public class BloomTests
    {
        private const int SIZE = 16;

        private static Bloom NewBloom(string folder, string inputPrefix, params string[] frames)
        {
            foreach (string frame in frames)
                Program.WriteTga(Path.Combine(folder, frame + ".tga"), SIZE, SIZE, Program.Frame(SIZE));
            Bloom bloom = new Bloom(Path.Combine(folder, "options.ini"), new Size(8, 8));
            bloom.InFolder = Path.Combine(folder, inputPrefix);
            bloom.BlurSize = 5;
            bloom.BlurPasses = 2;
            return bloom;
        }

        [Test]
        public void BloomAddsTheGlowToEachFrameUnderTheInputsNumber()
        {
            string folder = Program.NewFolder("bloom");
            Bloom bloom = NewBloom(folder, "shot", "shot0007", "shot0008", "shot0009");
            bloom.FirstIndex = 7;
            bloom.Count = 3;
            Assert.IsFalse(bloom.Check(), "no output prefix");
            bloom.OutFolder = Path.Combine(folder, "out");
            Assert.IsTrue(bloom.Check());

            int pictures = 0;
            bloom.PictureEnd += delegate (object sender, Bloom.PictureEndArgs e) { pictures++; Assert.AreEqual(new Size(8, 8), e.image.Size); };
            bloom.Start();
            CollectionAssert.IsEmpty(bloom.Errors);
            Assert.AreEqual(3, pictures);

            byte[] input = File.ReadAllBytes(Path.Combine(folder, "shot0008.tga"));
            byte[] output = File.ReadAllBytes(Path.Combine(folder, "out0008.tga"));
            Assert.AreEqual(24, output[16]);
            Assert.AreEqual(input.Length, output.Length);
            long added = 0;
            for (int i = 18; i < input.Length; i++)
            {
                Assert.GreaterOrEqual(output[i], input[i], "byte " + i);
                added += output[i] - input[i];
            }
            Assert.Greater(added, 0);
            Assert.IsTrue(File.Exists(Path.Combine(folder, "out0009.tga")));
            Assert.IsFalse(File.Exists(Path.Combine(folder, "out0010.tga")));
        }

        [Test]
        public void BloomReadsAFrameAnotherProgramHoldsAndKeepsANearWhiteFrameInTheGlow()
        {
            string folder = Program.NewFolder("bloom");
            byte[] nearWhite = new byte[SIZE * SIZE * 3];
            for (int i = 0; i < nearWhite.Length; i++)
                nearWhite[i] = (byte)(i % 3 == 0 ? 254 : 255);
            string frame = Path.Combine(folder, "shot0001.tga");
            Program.WriteTga(frame, SIZE, SIZE, nearWhite);
            Bloom bloom = NewBloom(folder, "shot");
            bloom.OutFolder = Path.Combine(folder, "out");
            bloom.FirstIndex = 1;
            bloom.Count = 1;

            using (new FileStream(frame, FileMode.Open, FileAccess.Read, FileShare.Read))
                bloom.Start();
            CollectionAssert.IsEmpty(bloom.Errors);
            byte[] output = File.ReadAllBytes(Path.Combine(folder, "out0001.tga"));
            Assert.AreEqual(255, output[18 + (SIZE * SIZE / 2 + SIZE / 2) * 3], "blue 254 gets its own glow");
        }

        [Test]
        public void EtqwAndImageFormatsNumberTheFramesWithFiveAndTenDigits()
        {
            string folder = Program.NewFolder("bloom");
            Bloom bloom = NewBloom(folder, "etqw", "etqw00001", "image0000000001");
            bloom.ETQW = true;
            bloom.FirstIndex = 1;
            bloom.Count = 1;
            bloom.OutFolder = Path.Combine(folder, "out");
            bloom.Start();
            Assert.IsTrue(File.Exists(Path.Combine(folder, "out00001.tga")));

            bloom.ETQW = false;
            bloom.Image = true;
            bloom.InFolder = Path.Combine(folder, "image");
            bloom.Start();
            Assert.IsTrue(File.Exists(Path.Combine(folder, "out0000000001.tga")));
            CollectionAssert.IsEmpty(bloom.Errors);
        }

        [Test]
        public void BloomSettingsComeBackFromTheIniAndCountStaysWithinTheFiles()
        {
            string folder = Program.NewFolder("bloom");
            Bloom bloom = NewBloom(folder, "shot", "shot0001", "shot0002");
            bloom.OutFolder = Path.Combine(folder, "out");
            bloom.FirstIndex = 1;
            bloom.Count = 2;
            bloom.WriteAll();
            File.Delete(Path.Combine(folder, "shot0002.tga"));

            Bloom read = new Bloom(bloom.IniPath, new Size(8, 8));
            read.ReadAll();
            Assert.AreEqual(bloom.InFolder, read.InFolder);
            Assert.AreEqual(bloom.OutFolder, read.OutFolder);
            Assert.AreEqual(5, read.BlurSize);
            Assert.AreEqual(2, read.BlurPasses);
            Assert.AreEqual(1, read.FirstIndex);
            Assert.AreEqual(1, read.Count, "capped at the one file left");
            Assert.AreEqual(SIZE, read.Width);
        }
    }
}
