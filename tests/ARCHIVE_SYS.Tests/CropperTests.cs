/*
 * Checks DocumentCropper.AutoCropCard on synthetic scans written as PNG files to the temp folder.
 * One is a filled rectangle turned about the centre of a white 1200×900 image; the other is all
 * white. Results are judged by the output path and by the shape and colour of the cropped bitmap.
 */
using System.Drawing;
using System.IO;
using ARCHIVE_SYS.DAL;
using Xunit;

namespace ARCHIVE_SYS.Tests
{
    public class CropperTests
    {
        // A coloured card, tilted, on the white bed of a scanner.
        static string DrawCard(string name, float angle)
        {
            // Drawn about the image centre (600, 450), a 856×540 rectangle has a ratio of 856/540
            // ≈ 1.585. That lies inside the 1.45–1.72 range the test accepts after cropping.
            string path = Path.Combine(Path.GetTempPath(), name + ".png");
            using (Bitmap scan = new Bitmap(1200, 900))
            using (Graphics g = Graphics.FromImage(scan))
            {
                g.Clear(Color.White);
                g.TranslateTransform(600, 450);
                g.RotateTransform(angle);
                using (Brush card = new SolidBrush(Color.FromArgb(90, 140, 200)))
                    g.FillRectangle(card, -428, -270, 856, 540);
                scan.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        [Fact]
        public void AutoCropCard_straightens_a_tilted_card_to_its_own_shape()
        {
            string input = DrawCard("card", 8);
            string output = null;
            // A changed path shows a crop was written; the input file is left as it was.
            Ui.Answering(() => output = DocumentCropper.AutoCropCard(input));
            Assert.NotEqual(input, output);
            using (Bitmap card = new Bitmap(output))
            {
                Assert.InRange((double)card.Width / card.Height, 1.45, 1.72);
                // The card colour has B 200 and R 90, while the white bed has R 255, so R < 150
                // rules the bed out.
                Color middle = card.GetPixel(card.Width / 2, card.Height / 2);
                Assert.True(middle.B > 150 && middle.R < 150, "the crop holds the card, not the bed");
            }
        }

        [Fact]
        public void AutoCropCard_returns_the_input_when_no_card_is_found()
        {
            string input = Path.Combine(Path.GetTempPath(), "blank.png");
            using (Bitmap blank = new Bitmap(400, 300))
            using (Graphics g = Graphics.FromImage(blank)) { g.Clear(Color.White); blank.Save(input); }
            string output = null;
            // With nothing to find, the same path comes back and the cropper must have shown
            // something through Ui.Answering.
            var shown = Ui.Answering(() => output = DocumentCropper.AutoCropCard(input));
            Assert.Equal(input, output);
            Assert.NotEmpty(shown);
        }
    }
}
