using System;
using System.Windows.Forms;

namespace ARCHIVE_SYS
{
    internal static class Program
    {
        /// <summary>
        /// Shared target size for resizing scanned ID-card images, 500×300 pixels; public static so
        /// any form can read it.
        /// </summary>
        public static int width_pixel = 500;
        public static int height_pixel = 300;

        /// <summary>
        /// Full-page document target size, 1240×1750 pixels.
        /// </summary>
        public static int w_pixel = 1240;
        public static int h_pixel = 1750;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new login());
        }
    }
}
