/*
 * Crops and straightens photographed ID cards and passports with OpenCV, and stacks two images
 * vertically into one JPEG. Both crop methods follow the same path: read the image in color, build
 * a binary mask, pick one large rectangular outer contour, order its four corners with
 * OrderPoints, size the output from edge lengths measured by Distance, then warp and save a
 * quality-95 JPEG beside the input. Once their arguments pass validation, the crop methods return
 * the input path on failure, most of the time after a warning box, so the caller gets either the
 * new file or the original. MergeCardFrontBack throws on failure, while
 * MergePictureBoxWithScannedDocument shows a message and returns null.
 */
using OpenCvSharp;
using OpenCvSharp.Extensions;
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Point = OpenCvSharp.Point;
using Size = OpenCvSharp.Size;

namespace ARCHIVE_SYS.DAL
{
    /// <summary>
    /// Stateless helpers that share no fields; on success each public method writes its result as a
    /// new file and returns that file's path.
    /// </summary>
    public static class DocumentCropper
    {
        /// <summary>
        /// Finds a card on a bright background and returns the path of a deskewed crop saved as
        /// &lt;name&gt;_.jpg beside the input, or inputPath if any step fails. It fits a
        /// minimum-area rectangle at any angle, so the crop follows a tilted card and not its
        /// upright bounding box.
        /// </summary>
        public static string AutoCropCard(string inputPath)
        {
            // Argument problems are thrown to the caller, while failures inside the try below are
            // shown or swallowed and end in a return of inputPath.
            if (string.IsNullOrWhiteSpace(inputPath))
                throw new ArgumentException("مسار الصورة فارغ.");

            if (!File.Exists(inputPath))
                throw new FileNotFoundException("لم يتم العثور على الصورة.", inputPath);

            // ==========================================================
            // مجلد الحفظ
            // ==========================================================
            string outputFolder = Path.GetDirectoryName(inputPath);

            // GetDirectoryName returns empty for a bare file name and null for a root, so the
            // output then goes to the application's base folder.
            if (string.IsNullOrEmpty(outputFolder))
                outputFolder = AppDomain.CurrentDomain.BaseDirectory;

            string outputName = Path.GetFileNameWithoutExtension(inputPath);

            // ImWrite overwrites any file already at this path; for example, folder\id.png gives
            // folder\id_.jpg.
            string outputPath = Path.Combine(
                outputFolder,
                outputName + "_.jpg"
            );

            try
            {
            // ImreadModes.Color yields three-channel BGR even for grayscale or alpha inputs, which
            // is what the BGR2GRAY conversion below expects.
            using (Mat src = Cv2.ImRead(inputPath, ImreadModes.Color))
            {
                // ImRead does not throw on an unreadable file; it returns an empty Mat, so
                // emptiness is the failure signal.
                if (src == null || src.Empty())
                {
                    MessageBox.Show("فشل في قراءة الصورة.", "AutoCrop",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return inputPath;
                }

                using (Mat gray = new Mat())
                {
                    Cv2.CvtColor(
                        src,
                        gray,
                        ColorConversionCodes.BGR2GRAY
                    );

                    // ==========================================================
                    // تحديد الخلفية البيضاء
                    // ==========================================================
                    using (Mat whiteMask = new Mat())
                    {
                        // الخلفية البيضاء غالبًا أعلى من 220
                        Cv2.Threshold(
                            gray,
                            whiteMask,
                            220,
                            255,
                            ThresholdTypes.BinaryInv
                        );

                        // إزالة الضوضاء
                        using (var kernel =
                            Cv2.GetStructuringElement(
                                MorphShapes.Rect,
                                new Size(15, 15)
                            ))
                        {
                            // After the inverted threshold, the card is white (255) and the bright
                            // background is black. Closing (dilate, then erode) with a 15x15
                            // rectangle fills gaps narrower than about 15 pixels, such as glare or
                            // light print on the card, so the card becomes one solid blob and
                            // yields one outer contour instead of many fragments.
                            Cv2.MorphologyEx(
                                whiteMask,
                                whiteMask,
                                MorphTypes.Close,
                                kernel
                            );
                        }

                        // The mask is written beside the input on every run, replacing the
                        // previous DEBUG_THRESHOLD.png. Its path is quoted in the failure messages
                        // below so the threshold result can be inspected.
                        string debugPath = Path.Combine(
    outputFolder,
    "DEBUG_THRESHOLD.png"
);

                        Cv2.ImWrite(debugPath, whiteMask);


                        // ==========================================================
                        // البحث عن الحدود
                        // ==========================================================
                        Cv2.FindContours(
                            whiteMask,
                            out Point[][] contours,
                            out HierarchyIndex[] hierarchy,
                            RetrievalModes.External,
                            ContourApproximationModes.ApproxSimple
                        );

                        // External retrieval returns only outermost contours, so print and holes
                        // inside the card blob are ignored; the list is empty only when the mask
                        // has no white pixels at all.
                        if (contours == null || contours.Length == 0)
                        {
                            MessageBox.Show(
    "لم يتم العثور على أي حدود للبطاقة.\n\n" +
    "تم حفظ صورة التشخيص هنا:\n" +
    debugPath,
    "AutoCrop",
    MessageBoxButtons.OK,
    MessageBoxIcon.Warning);

                            return inputPath;
                        }

                        // The size filter below is relative to this area, so the same rule works
                        // at any photo resolution.
                        double imageArea =
                            src.Width * src.Height;

                        double bestArea = 0;
                        // Holds the four corners of the winning rotated rectangle, not the raw
                        // contour points.
                        Point[] bestContour = null;

                        // Counts contours that pass the size filter; it is used only in the
                        // diagnostic message.
                        int countLargeContours = 0;

                        // ==========================================================
                        // اختيار أكبر مستطيل
                        // ==========================================================
                        foreach (Point[] contour in contours)
                        {
                            // ApproxSimple keeps only the end points of straight segments, so an
                            // upright rectangular blob comes back as four points; anything with
                            // fewer cannot outline a card and is skipped.
                            if (contour == null || contour.Length < 4)
                                continue;

                            double area =
                                Cv2.ContourArea(contour);

                            // Blobs under 3% of the photo are dropped; for a 4000x3000 image the
                            // limit is 360,000 square pixels.
                            if (area < imageArea * 0.03)
                                continue;

                            countLargeContours++;

                            // MinAreaRect fits the smallest rectangle at any angle, so a tilted
                            // card is still framed tightly.
                            RotatedRect rect =
                                Cv2.MinAreaRect(contour);

                            Point2f[] points =
                                rect.Points();

                            double rectArea =
                                rect.Size.Width * rect.Size.Height;

                            // Rectangularity compares the blob with its fitted rectangle. A blob
                            // of 80,000 inside a 400x250 rectangle (100,000) scores 0.8 and is
                            // kept, while a shape filling under 60% of its rectangle is skipped.
                            double rectangularity =
                                area / rectArea;

                            if (rectangularity < 0.6)
                                continue;

                            // The winner is the largest blob by contour area, not by rectangle
                            // area. Ties keep the earlier contour because the test is strictly
                            // greater.
                            if (area > bestArea)

                            {
                                bestArea = area;

                                // The rectangle's corners, truncated to integers, replace the
                                // contour, so the crop region is the fitted rectangle even where
                                // the blob's outline is ragged.
                                bestContour =
                                    new[]
                                    {
                                    new Point(
                                        (int)points[0].X,
                                        (int)points[0].Y),

                                    new Point(
                                        (int)points[1].X,
                                        (int)points[1].Y),

                                    new Point(
                                        (int)points[2].X,
                                        (int)points[2].Y),

                                    new Point(
                                        (int)points[3].X,
                                        (int)points[3].Y)
                                    };
                            }
                        }

                        // ==========================================================
                        // Fallback إذا فشل اختيار أفضل كونتور
                        // ==========================================================
                        if (bestContour == null)
                        {
                            // bestArea is still 0 when this message appears, because it only
                            // changes when a contour is accepted; the counts show how many
                            // contours were found and how many were large enough.
                            MessageBox.Show(
                                $"لم يتم التعرف على البطاقة.\n\n" +
                                $"إجمالي Contours: {contours.Length}\n\n" +
                                $"Contours الكبيرة: {countLargeContours}\n\n" +
                                $"أكبر مساحة: {bestArea}\n\n" +
                                $"صورة التشخيص:\n{debugPath}",
                                "AutoCrop",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning
                            );

                            return inputPath;
                        }

                        // Corners come back as top-left, top-right, bottom-right and bottom-left,
                        // the same order the destination array below uses.
                        Point2f[] sortedPoints =
                            OrderPoints(bestContour);

                        // ==========================================================
                        // حساب الأبعاد
                        // ==========================================================
                        double widthA =
                            Distance(
                                sortedPoints[2],
                                sortedPoints[3]);

                        // widthA above is the bottom edge (bottom-right to bottom-left) and widthB
                        // is the top edge.
                        double widthB =
                            Distance(
                                sortedPoints[1],
                                sortedPoints[0]);

                        // Taking the longer of two opposite edges keeps full resolution when
                        // perspective shortens one side; for example, edges of 400.1 and 395.1
                        // give 400 after truncation.
                        int maxWidth =
                            (int)Math.Max(widthA, widthB);

                        double heightA =
                            Distance(
                                sortedPoints[1],
                                sortedPoints[2]);

                        double heightB =
                            Distance(
                                sortedPoints[0],
                                sortedPoints[3]);

                        // Heights use the right edge (top-right to bottom-right) and the left edge
                        // the same way; 250.2 and 250.05 give 250.
                        int maxHeight =
                            (int)Math.Max(heightA, heightB);

                        // A rectangle less than one pixel wide or high returns the input silently,
                        // with no message.
                        if (maxWidth <= 0 || maxHeight <= 0)
                            return inputPath;

                        // ==========================================================
                        // Perspective Transform
                        // ==========================================================
                        Point2f[] destination = new[]
                        {
                            new Point2f(0, 0),
                            new Point2f(maxWidth - 1, 0),
                            new Point2f(maxWidth - 1, maxHeight - 1),
                            new Point2f(0, maxHeight - 1)
                        };

                        // The 3x3 matrix maps each ordered source corner onto the matching
                        // destination corner, so both arrays must list corners in the same order;
                        // a mismatch would mirror or twist the output.
                        using (Mat matrix =
                            Cv2.GetPerspectiveTransform(
                                sortedPoints,
                                destination))
                        using (Mat output = new Mat())
                        {
                            // The full-color source, not the mask, is sampled with bilinear
                            // interpolation. Output pixels that map outside the source get the
                            // constant border value.
                            Cv2.WarpPerspective(
                                src,
                                output,
                                matrix,
                                new Size(maxWidth, maxHeight),
                                InterpolationFlags.Linear,
                                BorderTypes.Constant
                            );

                            // The output is always JPEG at quality 95, whatever the input format.
                            bool saved =
                                Cv2.ImWrite(
                                    outputPath,
                                    output,
                                    new ImageEncodingParam(
                                        ImwriteFlags.JpegQuality,
                                        95
                                    )
                                );

                            // The ImWrite result, the file's presence and a non-zero size are each
                            // checked, and any failure returns inputPath without a message.
                            if (!saved)
                                return inputPath;

                            if (!File.Exists(outputPath))
                                return inputPath;

                            var fi = new FileInfo(outputPath);

                            if (fi.Length == 0)
                                return inputPath;

                            return outputPath;
                        }
                    }
                }
            }
            }
            catch (Exception ex)
            {
                // Any OpenCV or I/O exception is shown in full, including the stack trace, and the
                // caller still gets the original path.
                MessageBox.Show(ex.ToString(), "AutoCrop Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                return inputPath;
            }
        }

        /// <summary>
        /// Has the same contract as AutoCropCard, but saves the result as &lt;name&gt;_PASSPORT.jpg
        /// and shows a message for each failure after the argument checks. It does not depend on a
        /// white background: it combines an Otsu threshold with Canny edges, and scores candidates
        /// by their upright bounding box and aspect ratio. For the warp it prefers a four-vertex
        /// polygon approximation and falls back to the bounding box.
        /// </summary>
        public static string AutoCropPassport(string inputPath)
        {
            if (string.IsNullOrWhiteSpace(inputPath))
                throw new ArgumentException("مسار الصورة فارغ.");

            if (!File.Exists(inputPath))
                throw new FileNotFoundException("لم يتم العثور على الصورة.", inputPath);

            try
            {
            // The image is read in color so the warp produces a color crop, while detection runs
            // on the gray copy.
            using (Mat src = Cv2.ImRead(inputPath, ImreadModes.Color))
            {
                if (src == null || src.Empty())
                {
                    MessageBox.Show("فشل في قراءة صورة الجواز.", "AutoCropPassport",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return inputPath;
                }

                // -------------------------------------------------
                // تجهيز الصورة وتقليل الضوضاء
                // -------------------------------------------------
                using (Mat gray = new Mat())
                using (Mat blur = new Mat())
                using (Mat thresh = new Mat())
                using (Mat closed = new Mat())
                using (Mat edges = new Mat())
                {
                    Cv2.CvtColor(src, gray, ColorConversionCodes.BGR2GRAY);
                    // A 5x5 Gaussian blur, with sigma derived from the kernel size because 0 is
                    // passed, suppresses paper texture and noise that would otherwise produce
                    // stray edges and Otsu speckles.
                    Cv2.GaussianBlur(gray, blur, new Size(5, 5), 0);

                    // Otsu بدل الثابت 220
                    Cv2.Threshold(blur, thresh, 0, 255, ThresholdTypes.BinaryInv | ThresholdTypes.Otsu);

                    // Close لتقوية الشكل
                    using (Mat kernelClose = Cv2.GetStructuringElement(MorphShapes.Rect, new Size(7, 7)))
                    {
                        // Otsu picks the threshold from the histogram, so the 0 passed above is
                        // ignored; with BinaryInv, pixels darker than that threshold become 255.
                        // Two closing passes with a 7x7 kernel then bridge small gaps in the mask.
                        Cv2.MorphologyEx(thresh, closed, MorphTypes.Close, kernelClose, iterations: 2);
                    }

                    // Canny بديل/مكمل
                    Cv2.Canny(blur, edges, 30, 100);

                    // دمج النتائج
                    Cv2.BitwiseOr(edges, closed, edges);

                    // -------------------------------------------------
                    // البحث عن الحدود
                    // -------------------------------------------------
                    Cv2.FindContours(
                        edges,
                        out Point[][] contours,
                        out HierarchyIndex[] hierarchy,
                        RetrievalModes.External,
                        ContourApproximationModes.ApproxSimple
                    );

                    // Contours come from the union of Canny edges (30/100 hysteresis) and the
                    // closed Otsu mask, so a passport outlined by only one of the two is still
                    // found; the list is empty only when both are blank.
                    if (contours == null || contours.Length == 0)
                    {
                        MessageBox.Show("لم يتم العثور على حدود واضحة للجواز.", "AutoCropPassport",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return inputPath;
                    }

                    double imageArea = src.Width * src.Height;

                    Point[] bestContour = null;
                    // The score starts at 0, so the first accepted contour with positive area
                    // replaces null.
                    double bestScore = 0;

                    foreach (var contour in contours)
                    {
                        if (contour == null || contour.Length < 4)
                            continue;

                        // Blobs under 10% of the photo are skipped, a stricter floor than the
                        // card's 3%; for 3000x2000 pixels the limit is 600,000 square pixels.
                        double area = Cv2.ContourArea(contour);

                        // تجاهل الأشياء الصغيرة
                        if (area < imageArea * 0.10)
                            continue;

                        double perimeter = Cv2.ArcLength(contour, true);
                        if (perimeter <= 0)
                            continue;

                        Point[] approx = Cv2.ApproxPolyDP(contour, 0.03 * perimeter, true);

                        // Rectangularity here uses the upright bounding box, not a rotated
                        // rectangle, so a tilted passport scores lower than a straight one; a
                        // square turned 45 degrees fills only half its box.
                        Rect boundingRect = Cv2.BoundingRect(contour);
                        if (boundingRect.Width <= 0 || boundingRect.Height <= 0)
                            continue;

                        double boxArea = boundingRect.Width * boundingRect.Height;
                        if (boxArea <= 0)
                            continue;

                        // For example, an area of 500,000 in an 800x700 box gives 0.89 and passes
                        // this test, but its aspect ratio of 800/700 = 1.14 falls under the 1.15
                        // floor below, so the contour is still skipped. The ratio divides the long
                        // side by the short side, so orientation does not matter.
                        double rectangularity = area / boxArea;

                        // الجواز عادة مستطيل نسبيًا
                        if (rectangularity < 0.55)
                            continue;

                        // نسبة الطول إلى العرض
                        double ratio = (double)Math.Max(boundingRect.Width, boundingRect.Height) /
                                       (double)Math.Min(boundingRect.Width, boundingRect.Height);

                        // الجواز عادة بين 1.3 و 1.8، نخليها مرنة
                        if (ratio < 1.15 || ratio > 2.5)
                            continue;

                        // درجة اختيار
                        double score = area * rectangularity;

                        // The score equals area squared over box area, so a larger blob can beat a
                        // tighter one: 500,000 at 0.9 scores 450,000 and beats 400,000 at 1.0.
                        // Ties keep the earlier contour.
                        if (score > bestScore)
                        {
                            bestScore = score;
                            // Unlike the card path, the raw contour is kept here and reduced to
                            // corners after the loop.
                            bestContour = contour;
                        }
                    }

                    if (bestContour == null)
                    {
                        MessageBox.Show("تم العثور على Contours ولكن لم يتم العثور على منطقة مناسبة تمثل الجواز.",
                            "AutoCropPassport", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return inputPath;
                    }

                    // -------------------------------------------------
                    // تقريب الشكل إلى 4 زوايا
                    // -------------------------------------------------
                    double perimeterBest = Cv2.ArcLength(bestContour, true);
                    // Douglas-Peucker drops points that lie within 3% of the perimeter of the
                    // simplified outline; a 2,800-pixel perimeter, for example, gives an 84-pixel
                    // tolerance.
                    Point[] approxFinal = Cv2.ApproxPolyDP(bestContour, 0.03 * perimeterBest, true);

                    Point2f[] pts;
                    // Only a four-vertex result gives a true perspective correction, because
                    // OrderPoints picks exactly four corners.
                    if (approxFinal.Length == 4)
                    {
                        pts = OrderPoints(approxFinal);
                    }
                    else
                    {
                        // The fallback crops to the upright bounding box without deskewing. Right
                        // and Bottom are exclusive (X+Width, Y+Height), hence the -1 to land on
                        // the last pixel; the corners are listed in the same top-left, top-right,
                        // bottom-right, bottom-left order.
                        Rect rect = Cv2.BoundingRect(bestContour);

                        pts = new Point2f[]
                        {
                    new Point2f(rect.Left,  rect.Top),
                    new Point2f(rect.Right - 1,  rect.Top),
                    new Point2f(rect.Right - 1,  rect.Bottom - 1),
                    new Point2f(rect.Left,  rect.Bottom - 1)
                        };
                    }

                    // -------------------------------------------------
                    // احسب الأبعاد
                    // -------------------------------------------------
                    double widthA = Distance(pts[2], pts[3]);
                    double widthB = Distance(pts[1], pts[0]);
                    // This uses the same edge arithmetic as the card path: widthA is the bottom
                    // edge, widthB is the top edge, and the longer one is kept, just as for the
                    // two heights.
                    int maxWidth = (int)Math.Max(widthA, widthB);

                    double heightA = Distance(pts[1], pts[2]);
                    double heightB = Distance(pts[0], pts[3]);
                    int maxHeight = (int)Math.Max(heightA, heightB);

                    // A box one pixel wide, for example, gives Right - 1 = Left and a width of 0,
                    // so it is rejected here.
                    if (maxWidth <= 0 || maxHeight <= 0)
                    {
                        MessageBox.Show("لم يتم الحصول على أبعاد صحيحة للجواز.", "AutoCropPassport",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return inputPath;
                    }
                       

                    Point2f[] destination = new Point2f[]
                    {
                new Point2f(0, 0),
                new Point2f(maxWidth - 1, 0),
                new Point2f(maxWidth - 1, maxHeight - 1),
                new Point2f(0, maxHeight - 1)
                    };

                    // -------------------------------------------------
                    // تشغيل Perspective Correction
                    // -------------------------------------------------
                    using (Mat matrix = Cv2.GetPerspectiveTransform(pts, destination))
                    using (Mat output = new Mat())
                    {
                        // As in the card path, the color source is warped into a maxWidth x
                        // maxHeight image whose corners match destination.
                        Cv2.WarpPerspective(
                            src,
                            output,
                            matrix,
                            new Size(maxWidth, maxHeight),
                            InterpolationFlags.Linear,
                            BorderTypes.Constant
                        );

                        // استخرج مجلد الملف الأصلي ودمجه ليصبح المسار الكامل
                        string dir = Path.GetDirectoryName(inputPath);
                        // The folder is resolved only after a successful warp, with the same
                        // base-folder fallback as the card path.
                        if (string.IsNullOrEmpty(dir))
                        {
                            dir = AppDomain.CurrentDomain.BaseDirectory;
                        }
                        string namePart = Path.GetFileNameWithoutExtension(inputPath);
                        // For example, folder\p1.png gives folder\p1_PASSPORT.jpg; any existing
                        // file is overwritten.
                        string passportFilePath = Path.Combine(
                            dir,
                            namePart + "_PASSPORT.jpg"
                        );

                        bool saved = Cv2.ImWrite(
                            passportFilePath,
                            output,
                            new ImageEncodingParam(ImwriteFlags.JpegQuality, 95)
                        );

                        // Each of the three save checks shows its own warning before returning
                        // inputPath.
                        if (!saved)
                        {
                            MessageBox.Show("فشل حفظ صورة الجواز.", "AutoCropPassport",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return inputPath;
                        }

                        if (!File.Exists(passportFilePath))
                        {
                            MessageBox.Show("تم تنفيذ الحفظ ولكن الملف غير موجود.", "AutoCropPassport",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return inputPath;
                        }

                        FileInfo fi = new FileInfo(passportFilePath);
                        if (fi.Length == 0)
                        {
                            MessageBox.Show("تم إنشاء الملف ولكن حجمه صفر.", "AutoCropPassport",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return inputPath;
                        }

                        return passportFilePath;
                    }
                }
            }
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is shown, and the caller
                // still receives inputPath.
                MessageBox.Show("حدث خطأ أثناء قص الجواز:\n\n" + ex.ToString(), "AutoCropPassport Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return inputPath;
            }
        }

        /// <summary>
        /// Stacks the back image under the front one into &lt;frontName&gt;_I.jpg beside the front
        /// image and returns that path. It has no catch: read, save and verification failures throw
        /// to the caller, and no message box is shown.
        /// </summary>
        public static string MergeCardFrontBack(string frontPath, string backPath)
        {
            if (string.IsNullOrWhiteSpace(frontPath))
                throw new ArgumentException("مسار الصورة الأمامية فارغ.");

            if (string.IsNullOrWhiteSpace(backPath))
                throw new ArgumentException("مسار الصورة الخلفية فارغ.");

            if (!File.Exists(frontPath))
                throw new FileNotFoundException("الصورة الأمامية غير موجودة.", frontPath);

            if (!File.Exists(backPath))
                throw new FileNotFoundException("الصورة الخلفية غير موجودة.", backPath);

            // Both images are read in color, so they share the 8-bit three-channel type that
            // VConcat requires.
            using (Mat front = Cv2.ImRead(frontPath, ImreadModes.Color))
            using (Mat back = Cv2.ImRead(backPath, ImreadModes.Color))
            {
                if (front == null || front.Empty())
                {
                    // ImRead reports failure with an empty Mat rather than an exception, so the
                    // failure is raised here.
                    throw new Exception("فشل في قراءة الصورة الأمامية.");
                }

                if (back == null || back.Empty())
                {
                    throw new Exception("فشل في قراءة الصورة الخلفية.");
                }

                // The intermediates start as null so the finally block disposes only those
                // actually created, whichever step throws.
                Mat frontFinal = null;
                Mat backFinal = null;
                Mat resizedBack = null;
                Mat merged = null;

                try
                {
                    // -------------------------------------------------
                    // فحص: إذا الصورة طولا → اقلبها
                    // -------------------------------------------------

                    if (front.Height > front.Width)
                    {
                        // A portrait image (taller than wide) is turned 90 degrees clockwise so
                        // both sides end up landscape; a square image is left as it is.
                        frontFinal = new Mat();
                        Cv2.Rotate(front, frontFinal, RotateFlags.Rotate90Clockwise);
                    }
                    else
                    {
                        // Cloning gives frontFinal its own Mat in both branches, so finally can
                        // dispose it without touching front, which the using statement owns.
                        frontFinal = front.Clone();
                    }

                    if (back.Height > back.Width)
                    {
                        backFinal = new Mat();
                        Cv2.Rotate(back, backFinal, RotateFlags.Rotate90Clockwise);
                    }
                    else
                    {
                        backFinal = back.Clone();
                    }

                    // -------------------------------------------------
                    // توحيد العرض
                    // -------------------------------------------------

                    int width = frontFinal.Width;

                    // The back is scaled to the front's width with its aspect kept: a 1000-wide
                    // front and an 800x500 back give a ratio of 1.25 and a 1000x625 back. The
                    // height is truncated, not rounded.
                    double ratio =
                        (double)width / backFinal.Width;

                    int height =
                        (int)(backFinal.Height * ratio);

                    resizedBack = new Mat();

                    // Lanczos4 is used whether the back grows or shrinks.
                    Cv2.Resize(
                        backFinal,
                        resizedBack,
                        new Size(width, height),
                        0,
                        0,
                        InterpolationFlags.Lanczos4
                    );

                    // -------------------------------------------------
                    // دمج الصور
                    // -------------------------------------------------

                    merged = new Mat();

                    // The front sits on top; the widths match because of the resize above, and the
                    // types match because of the color reads.
                    Cv2.VConcat(
                        frontFinal,
                        resizedBack,
                        merged
                    );

                    // -------------------------------------------------
                    // الحفظ بجانب الصورة الأمامية
                    // -------------------------------------------------

                    string outputFolder = Path.GetDirectoryName(frontPath);

                    // This is the same folder fallback as in the crop methods.
                    if (string.IsNullOrEmpty(outputFolder))
                    {
                        outputFolder =
                            AppDomain.CurrentDomain.BaseDirectory;
                    }

                    string outputName = Path.GetFileNameWithoutExtension(frontPath);

                    // For example, folder\id.jpg gives folder\id_I.jpg; any existing file is
                    // overwritten.
                    string outputPath =
                        Path.Combine(
                            outputFolder,
                            outputName + "_I.jpg"
                        );

                    bool saved =
                        Cv2.ImWrite(
                            outputPath,
                            merged,
                            new ImageEncodingParam(
                                ImwriteFlags.JpegQuality,
                                95
                            )
                        );

                    // Each failed check throws, and the finally block below still runs.
                    if (!saved)
                    {
                        throw new Exception(
                            "فشل حفظ الصورة المدمجة."
                        );
                    }

                    if (!File.Exists(outputPath))
                    {
                        throw new Exception(
                            "تم تنفيذ الحفظ ولكن الصورة المدمجة غير موجودة."
                        );
                    }

                    FileInfo fi = new FileInfo(outputPath);

                    if (fi.Length == 0)
                    {
                        throw new Exception(
                            "الصورة المدمجة تم إنشاؤها ولكن حجمها صفر."
                        );
                    }

                    return outputPath;
                }
                finally
                {
                    // front and back are released by their using statements, so only the four
                    // intermediates are disposed here.
                    if (merged != null) merged.Dispose();
                    if (resizedBack != null) resizedBack.Dispose();
                    if (frontFinal != null) frontFinal.Dispose();
                    if (backFinal != null) backFinal.Dispose();
                }
            }
        }

        /// <summary>
        /// Orders corners as top-left, top-right, bottom-right, bottom-left using coordinate sums
        /// and differences: x+y is smallest at the top-left and largest at the bottom-right, and
        /// y-x is smallest at the top-right and largest at the bottom-left. For (10,20), (410,30),
        /// (400,280) and (5,270), the sums 30, 440, 680 and 275 pick (10,20) and (400,280), and the
        /// differences 10, -380, -120 and 265 pick (410,30) and (5,270). Each corner is chosen
        /// separately, and ties go to the earliest point because LINQ ordering is stable.
        /// </summary>
        private static Point2f[] OrderPoints(Point[] points)
        {
            Point2f[] orderedPoints =
                new Point2f[4];

            // Sum = الزاوية العليا اليسرى
            Point topLeft =
                points.OrderBy(
                    p => p.X + p.Y
                ).First();

            // Sum = الزاوية السفلى اليمنى
            Point bottomRight =
                points.OrderByDescending(
                    p => p.X + p.Y
                ).First();

            // Difference = الزاوية العليا اليمنى
            Point topRight =
                points.OrderBy(
                    p => p.Y - p.X
                ).First();

            // Difference = الزاوية السفلى اليسرى
            Point bottomLeft =
                points.OrderByDescending(
                    p => p.Y - p.X
                ).First();

            // Integer corners are widened to Point2f because GetPerspectiveTransform takes
            // floating-point points.
            orderedPoints[0] =
                new Point2f(
                    topLeft.X,
                    topLeft.Y
                );

            orderedPoints[1] =
                new Point2f(
                    topRight.X,
                    topRight.Y
                );

            orderedPoints[2] =
                new Point2f(
                    bottomRight.X,
                    bottomRight.Y
                );

            orderedPoints[3] =
                new Point2f(
                    bottomLeft.X,
                    bottomLeft.Y
                );

            return orderedPoints;
        }

        /// <summary>
        /// Returns the Euclidean distance in pixels; for example, (0,0) to (3,4) is 5. Callers
        /// truncate the result to an integer size.
        /// </summary>
        private static double Distance(
            Point2f p1,
            Point2f p2)
        {
            double dx =
                p1.X - p2.X;

            double dy =
                p1.Y - p2.Y;

            return Math.Sqrt(
                dx * dx +
                dy * dy
            );
        }




        /// <summary>
        /// Stacks the image currently shown in the PictureBox above a scanned document, scaling the
        /// narrower one up to the wider width. It saves a JPEG at outputPath or, when that is blank
        /// or cannot be resolved, at &lt;scanName&gt;_MERGED.jpg beside the scan. Argument errors
        /// throw; later failures are shown in a message box and the method returns null, so callers
        /// must check for null rather than for the input path as with the crop methods.
        /// </summary>
        public static string MergePictureBoxWithScannedDocument(
    Image pictureBoxImage,
    string scannedPath,
    string outputPath)
        {
            if (pictureBoxImage == null)
                throw new ArgumentException("لا توجد صورة في PictureBox.");

            if (string.IsNullOrWhiteSpace(scannedPath))
                throw new ArgumentException("مسار صورة المستند فارغ.");

            if (!File.Exists(scannedPath))
                throw new FileNotFoundException("صورة المستند غير موجودة.", scannedPath);

            // ----------------------------------------------------------
            // تحديد مسار الحفظ
            // ----------------------------------------------------------
            if (string.IsNullOrWhiteSpace(outputPath))
            {
                // GetFullPath runs first so that a relative scan path still yields a folder to
                // save in.
                string scannedDir = Path.GetDirectoryName(Path.GetFullPath(scannedPath));
                string name = Path.GetFileNameWithoutExtension(scannedPath);
                outputPath = Path.Combine(scannedDir, name + "_MERGED.jpg");
            }
            else
            {
                try
                {
                    // An outputPath that GetFullPath rejects falls back to the default name beside
                    // the scan instead of failing the call.
                    outputPath = Path.GetFullPath(outputPath);
                }
                catch
                {
                    string scannedDir = Path.GetDirectoryName(Path.GetFullPath(scannedPath));
                    string name = Path.GetFileNameWithoutExtension(scannedPath);
                    outputPath = Path.Combine(scannedDir, name + "_MERGED.jpg");
                }
            }

            // The Mats start as null so finally disposes only those actually created, on any
            // failure path.
            Mat top = null;
            Mat bottom = null;
            Mat topResized = null;
            Mat bottomResized = null;
            Mat merged = null;

            try
            {
                // ----------------------------------------------------------
                // تحويل الصورة الحالية في PictureBox إلى Mat
                // لا نأخذ أي بيانات من Form1 هنا
                // الصورة المعروضة فقط
                // ----------------------------------------------------------
                using (Bitmap currentBitmap = new Bitmap(
                    pictureBoxImage.Width,
                    pictureBoxImage.Height,
                    System.Drawing.Imaging.PixelFormat.Format24bppRgb))
                {
                    // Redrawing onto a new 24bpp RGB bitmap of the same size converts any source
                    // pixel format, such as 32bpp ARGB or indexed, to three channels. ToMat then
                    // yields the same type as the color scan read below, which VConcat requires.
                    using (Graphics g = Graphics.FromImage(currentBitmap))
                    {
                        g.DrawImage(
                            pictureBoxImage,
                            new Rectangle(0, 0, currentBitmap.Width, currentBitmap.Height)
                        );
                    }

                    top = BitmapConverter.ToMat(currentBitmap);
                }

                // The scan is read in color, so a grayscale scan still has three channels like the
                // top image.
                bottom = Cv2.ImRead(scannedPath, ImreadModes.Color);

                if (top == null || top.Empty())
                    throw new Exception("فشل قراءة الصورة الموجودة في PictureBox.");

                if (bottom == null || bottom.Empty())
                    throw new Exception("فشل قراءة صورة المستند.");

                // ----------------------------------------------------------
                // توحيد العرض
                // ----------------------------------------------------------
                int targetWidth = Math.Max(top.Width, bottom.Width);

                // The wider image sets the width, and the other is scaled up with its aspect kept.
                // For example, a 600x380 top over a 2480x3508 scan gives a scale of 4.133, a
                // 2480x1570 top (truncated) and a 2480x5078 result.
                double scaleTop = (double)targetWidth / top.Width;
                // Math.Max(1, ...) keeps the height at least one pixel, because Resize rejects a
                // zero target size.
                int targetTopHeight = Math.Max(1, (int)(top.Height * scaleTop));

                topResized = new Mat();
                Cv2.Resize(
                    top,
                    topResized,
                    new Size(targetWidth, targetTopHeight),
                    0, 0,
                    InterpolationFlags.Lanczos4
                );

                // The scan still passes through Resize when its width already matches; the scale
                // is then 1 and its size is unchanged.
                double scaleBottom = (double)targetWidth / bottom.Width;
                int targetBottomHeight = Math.Max(1, (int)(bottom.Height * scaleBottom));

                bottomResized = new Mat();
                Cv2.Resize(
                    bottom,
                    bottomResized,
                    new Size(targetWidth, targetBottomHeight),
                    0, 0,
                    InterpolationFlags.Lanczos4
                );

                // ----------------------------------------------------------
                // الدمج عمودياً
                // ----------------------------------------------------------
                merged = new Mat();
                // The top image comes first and the scan below; at this point the widths match and
                // both Mats are 8-bit three-channel.
                Cv2.VConcat(topResized, bottomResized, merged);

                // ----------------------------------------------------------
                // التأكد من مجلد الحفظ
                // ----------------------------------------------------------
                string outputDir = Path.GetDirectoryName(Path.GetFullPath(outputPath));
                // GetDirectoryName returns null for a root path, so the scan's folder is used
                // instead.
                if (string.IsNullOrWhiteSpace(outputDir))
                {
                    outputDir = Path.GetDirectoryName(Path.GetFullPath(scannedPath));
                }

                // Unlike the other methods, this one creates a missing output folder so ImWrite
                // does not fail on it.
                if (!string.IsNullOrWhiteSpace(outputDir) && !Directory.Exists(outputDir))
                {
                    Directory.CreateDirectory(outputDir);
                }

                // ----------------------------------------------------------
                // حفظ الصورة بدون أي استدعاءات للوظائف العلوية
                // ----------------------------------------------------------
                bool saved = Cv2.ImWrite(
                    outputPath,
                    merged,
                    new ImageEncodingParam(ImwriteFlags.JpegQuality, 95)
                );

                // The three checks throw with the path included, and the catch below turns them
                // into a message and a null return.
                if (!saved)
                    throw new Exception(
                        "فشل حفظ الصورة المدمجة.\n\n" +
                        "مسار الحفظ:\n" +
                        outputPath
                    );

                if (!File.Exists(outputPath))
                    throw new Exception(
                        "تم تنفيذ الحفظ ولكن الصورة المدمجة غير موجودة.\n\n" +
                        "مسار الحفظ:\n" +
                        outputPath
                    );

                FileInfo fi = new FileInfo(outputPath);
                if (fi.Length <= 0)
                    throw new Exception(
                        "الصورة المدمجة تم إنشاؤها ولكن حجمها صفر.\n\n" +
                        "مسار الحفظ:\n" +
                        outputPath
                    );

                return outputPath;
            }
            catch (Exception ex)
            {
                // The message shows the exception together with both paths; outputPath is already
                // in its resolved full form here.
                MessageBox.Show(
                    "حدث خطأ أثناء دمج الهوية مع المستند:\n\n" +
                    ex.ToString() +
                    "\n\nمسار Scan:\n" + scannedPath +
                    "\n\nمسار الإخراج:\n" + outputPath,
                    "Merge Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                // Here null, not a path, signals failure.
                return null;
            }
            finally
            {
                // This runs after the return value is chosen, on success and failure alike.
                if (merged != null) merged.Dispose();
                if (topResized != null) topResized.Dispose();
                if (bottomResized != null) bottomResized.Dispose();
                if (top != null) top.Dispose();
                if (bottom != null) bottom.Dispose();
            }
        }


    }
}
