// STAND-IN for OpenCvSharp.Extensions.BitmapConverter (the OpenCvSharp4.Extensions package's
// System.Drawing bridge), which is not used here. This file is not that library: it is our own
// code with the one member src/DAL/DocumentCropper.cs calls, ToMat. The pixel work is handed to
// OpenCvSharp itself: the Bitmap is written as PNG in memory and decoded by Cv2.ImDecode, so a
// 24bpp Bitmap becomes a 3-channel BGR Mat and one with alpha a 4-channel BGRA Mat.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace OpenCvSharp.Extensions
{
    public static class BitmapConverter
    {
        /// <summary>A new Mat holding the pixels of <paramref name="src"/>; the caller disposes it.</summary>
        public static Mat ToMat(Bitmap src)
        {
            if (src == null) throw new ArgumentNullException("src");
            using (MemoryStream png = new MemoryStream())
            {
                src.Save(png, ImageFormat.Png);
                return Cv2.ImDecode(png.ToArray(), ImreadModes.Unchanged);
            }
        }
    }
}
