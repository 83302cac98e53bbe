/*
 * Runs the BM2NM program on small grey bump images and checks the colour it writes at the centre
 * of the normal map. A flat image gives the straight-up colour, slopes tilt the red or green
 * channel, and a call with too few arguments writes no file.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace Program.Tests.BM2NM
{
    public class NormalMapTests
    {
        /// <summary>
        /// Builds a 32×32 grey image from brightness(x, y), saves it, runs the program and reads
        /// pixel (16, 16), away from the edges.
        /// </summary>
        static Color Convert(Func<int, int, int> brightness)
        {
            string folder = Programs.TempFolder();
            string input = Path.Combine(folder, "bump.png"), output = Path.Combine(folder, "normal.png");
            using (var bump = new Bitmap(32, 32))
            {
                for (int x = 0; x < 32; x++)
                    for (int y = 0; y < 32; y++)
                    {
                        int v = brightness(x, y);
                        bump.SetPixel(x, y, Color.FromArgb(v, v, v));
                    }
                bump.Save(input);
            }
            Programs.Run("BM2NM", input, output);
            using (var normal = new Bitmap(output))
                return normal.GetPixel(16, 16);
        }

        [Fact]
        public void FlatImageGivesStraightUpNormal()
        {
            Color n = Convert((x, y) => 100);
            Assert.InRange(n.R, 127, 128);
            Assert.InRange(n.G, 127, 128);
            Assert.Equal(255, n.B);
        }

        [Fact]
        public void SlopesLeanTheNormalAwayFromTheRise()
        {
            // x * 8 climbs from 0 to 248 across the image, a steady slope at the centre.
            Color right = Convert((x, y) => x * 8);
            Assert.True(right.R < 120, "rising to the right leans the normal left: " + right);
            Assert.InRange(right.G, 127, 128);
            Assert.True(right.B < 255);

            Color down = Convert((x, y) => y * 8);
            Assert.True(down.G > 136, "rising downwards leans the normal up: " + down);
            Assert.InRange(down.R, 127, 128);
        }

        [Fact]
        public void FewerThanTwoArgumentsWriteNothing()
        {
            string folder = Programs.TempFolder();
            // Passes only an input path that was never created; the folder must stay empty
            // afterwards.
            Programs.Run("BM2NM", Path.Combine(folder, "in.png"));
            Assert.Empty(Directory.GetFiles(folder));
        }
    }
}
