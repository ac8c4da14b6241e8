using System.Drawing;
using System.IO;
using ARCHIVE_SYS.DAL;
using Xunit;

namespace ARCHIVE_SYS.Tests
{
    public class CropperTests
    {
        // A white card, tilted, on a dark desk: what a scanner gives of an ID card.
        static string DrawCard(string name, int width, int height, float angle)
        {
            string path = Path.Combine(Path.GetTempPath(), name + ".png");
            using (Bitmap scan = new Bitmap(1200, 900))
            using (Graphics g = Graphics.FromImage(scan))
            {
                g.Clear(Color.FromArgb(40, 40, 40));
                g.TranslateTransform(600, 450);
                g.RotateTransform(angle);
                g.FillRectangle(Brushes.White, -width / 2, -height / 2, width, height);
                g.FillRectangle(Brushes.Black, -width / 2 + 30, -height / 2 + 30, 120, 150);
                scan.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        [Fact]
        public void AutoCropCard_straightens_a_tilted_card_to_its_own_size()
        {
            string input = DrawCard("card", 856, 540, 8);
            string output = DocumentCropper.AutoCropCard(input);
            Assert.NotEqual(input, output);
            using (Bitmap card = new Bitmap(output))
            {
                double ratio = (double)card.Width / card.Height;
                Assert.InRange(ratio, 1.45, 1.72);
                Assert.True(card.GetPixel(card.Width / 2, card.Height / 2).R > 200, "the middle of the crop is the white card");
            }
        }

        [Fact]
        public void AutoCropCard_refuses_a_missing_file()
        {
            Assert.Throws<FileNotFoundException>(() => DocumentCropper.AutoCropCard("/nonexistent/card.png"));
        }
    }
}
