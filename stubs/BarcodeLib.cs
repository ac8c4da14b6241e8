// STAND-IN for BarcodeLib, the outside barcode-drawing library that the program was built
// against and that no package registry here serves. This file is not that library: it is our own
// code, written from what src/ calls (boxes.cs, BarCodeTest.cs; ArchiveFiles_manag.cs and
// ArchiveFiles_branches.cs only import the namespace), and it has only those members.
// The symbol patterns of Code 93 and Code 128 come from ZXing.Net's one-dimensional writers;
// Standard (Industrial) 2 of 5, which ZXing has no writer for, is encoded here. The bars are then
// drawn into a Bitmap of the asked size, with the data as a label under them when IncludeLabel
// is set.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using ZXing;
using ZXing.OneD;

namespace BarcodeLib
{
    /// <summary>The symbologies the program asks for.</summary>
    public enum TYPE
    {
        UNSPECIFIED,
        CODE93,
        Standard2of5,
        CODE128,
        CODE128A,
        CODE128B,
        CODE128C
    }

    public enum SaveTypes { UNSPECIFIED, BMP, GIF, JPG, PNG, TIFF }

    /// <summary>Where the label goes; the program only ever puts it centred under the bars.</summary>
    public enum LabelPositions { BOTTOMCENTER }

    public class Barcode
    {
        private Image encodedImage;

        public Barcode()
        {
            ForeColor = Color.Black;
            BackColor = Color.White;
            LabelFont = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold);
            LabelPosition = LabelPositions.BOTTOMCENTER;
            RotateFlipType = RotateFlipType.RotateNoneFlipNone;
        }

        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        /// <summary>When true, the next Encode writes the data under the bars.</summary>
        public bool IncludeLabel { get; set; }
        public Font LabelFont { get; set; }
        public LabelPositions LabelPosition { get; set; }
        /// <summary>Applied to the drawn image, after the bars and label.</summary>
        public RotateFlipType RotateFlipType { get; set; }

        /// <summary>
        /// Draws <paramref name="data"/> in the symbology <paramref name="type"/> into a new image
        /// of width x height pixels (before rotation), bars in foreColor on backColor, each module
        /// a whole number of pixels wide and the symbol centred. Throws when the type is
        /// UNSPECIFIED, the data cannot be written in the symbology, or the size is too small.
        /// </summary>
        public Image Encode(TYPE type, string data, Color foreColor, Color backColor, int width, int height)
        {
            if (type == TYPE.UNSPECIFIED)
                throw new ArgumentException("No barcode type was specified.");
            if (string.IsNullOrEmpty(data))
                throw new ArgumentException("There is no data to encode.");
            if (width <= 0 || height <= 0)
                throw new ArgumentException("The image width and height must be greater than zero.");

            ForeColor = foreColor;
            BackColor = backColor;

            bool[] modules = Trim(EncodeModules(type, data));
            int moduleWidth = width / modules.Length;
            if (moduleWidth < 1)
                throw new ArgumentException("The image is too narrow for this barcode: it needs at least "
                    + modules.Length + " pixels of width, " + width + " were given.");

            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            try
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                using (SolidBrush fore = new SolidBrush(foreColor))
                {
                    g.Clear(backColor);

                    int barHeight = height;
                    Font font = LabelFont ?? SystemFonts.DefaultFont;
                    if (IncludeLabel)
                    {
                        int labelHeight = (int)Math.Ceiling(g.MeasureString(data, font).Height);
                        barHeight = height - labelHeight;
                        if (barHeight < 1)
                            throw new ArgumentException("The image is too short for the bars and the label: "
                                + height + " pixels were given, the label alone takes " + labelHeight + ".");
                    }

                    int left = (width - modules.Length * moduleWidth) / 2;
                    int i = 0;
                    while (i < modules.Length)
                    {
                        if (!modules[i]) { i++; continue; }
                        int start = i;
                        while (i < modules.Length && modules[i]) i++;
                        g.FillRectangle(fore, left + start * moduleWidth, 0, (i - start) * moduleWidth, barHeight);
                    }

                    if (IncludeLabel)
                    {
                        using (StringFormat format = new StringFormat())
                        {
                            format.Alignment = StringAlignment.Center;
                            format.LineAlignment = StringAlignment.Near;
                            g.DrawString(data, font, fore, new RectangleF(0, barHeight, width, height - barHeight), format);
                        }
                    }
                }
                bitmap.RotateFlip(RotateFlipType);
            }
            catch
            {
                bitmap.Dispose();
                throw;
            }

            encodedImage = bitmap;
            return bitmap;
        }

        /// <summary>Saves the image of the last Encode in the given file format.</summary>
        public void SaveImage(string filename, SaveTypes fileType)
        {
            if (encodedImage == null)
                throw new InvalidOperationException("No barcode has been encoded yet: there is no image to save.");

            ImageFormat format;
            switch (fileType)
            {
                case SaveTypes.BMP: format = ImageFormat.Bmp; break;
                case SaveTypes.GIF: format = ImageFormat.Gif; break;
                case SaveTypes.JPG: format = ImageFormat.Jpeg; break;
                case SaveTypes.PNG: format = ImageFormat.Png; break;
                case SaveTypes.TIFF: format = ImageFormat.Tiff; break;
                default: throw new ArgumentException("No image file type was specified.");
            }
            encodedImage.Save(filename, format);
        }

        /// <summary>The symbol as modules, true for a bar, one entry per narrowest element.</summary>
        private static bool[] EncodeModules(TYPE type, string data)
        {
            switch (type)
            {
                case TYPE.CODE93:
                    return new Code93Writer().encode(data);
                case TYPE.CODE128:
                    return new Code128Writer().encode(data);
                case TYPE.CODE128A:
                    return EncodeCode128(data, "A");
                case TYPE.CODE128B:
                    return EncodeCode128(data, "B");
                case TYPE.CODE128C:
                    return EncodeCode128(data, "C");
                case TYPE.Standard2of5:
                    return EncodeStandard2of5(data);
                default:
                    throw new ArgumentException("Unsupported barcode type: " + type + ".");
            }
        }

        private static bool[] EncodeCode128(string data, string codeSet)
        {
            if (codeSet == "C" && (data.Length % 2 != 0 || !AllDigits(data)))
                throw new ArgumentException("Code 128-C encodes an even number of digits only.");
            var hints = new Dictionary<EncodeHintType, object> { { EncodeHintType.FORCE_CODE_SET, codeSet } };
            return new Code128Writer().encode(data, hints);
        }

        // Standard (Industrial) 2 of 5: every character is five bars, two of them wide, each bar
        // followed by a narrow space; the spaces carry nothing. Digit patterns by the bar weights
        // 1, 2, 4, 7 and parity (0 is 4 + 7). Wide bars are three modules, narrow ones one.
        private static readonly string[] DigitBars =
        {
            "NNWWN", "WNNNW", "NWNNW", "WWNNN", "NNWNW",
            "WNWNN", "NWWNN", "NNNWW", "WNNWN", "NWNWN"
        };
        private const string StartBars = "WWN";
        private const string StopBars = "WNW";
        private const int WideModules = 3;

        private static bool[] EncodeStandard2of5(string data)
        {
            if (!AllDigits(data))
                throw new ArgumentException("Standard 2 of 5 encodes digits only.");
            var modules = new List<bool>();
            AppendBars(modules, StartBars);
            foreach (char c in data)
                AppendBars(modules, DigitBars[c - '0']);
            AppendBars(modules, StopBars);
            return modules.ToArray();
        }

        private static void AppendBars(List<bool> modules, string bars)
        {
            foreach (char b in bars)
            {
                int n = b == 'W' ? WideModules : 1;
                for (int k = 0; k < n; k++) modules.Add(true);
                modules.Add(false);
            }
        }

        private static bool AllDigits(string s)
        {
            foreach (char c in s)
                if (c < '0' || c > '9') return false;
            return true;
        }

        /// <summary>Drops the spaces before the first bar and after the last one.</summary>
        private static bool[] Trim(bool[] modules)
        {
            int first = Array.IndexOf(modules, true);
            int last = Array.LastIndexOf(modules, true);
            if (first < 0)
                throw new ArgumentException("The data gave no bars to draw.");
            bool[] result = new bool[last - first + 1];
            Array.Copy(modules, first, result, 0, result.Length);
            return result;
        }
    }
}
