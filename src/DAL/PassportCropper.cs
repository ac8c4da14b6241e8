/*
 * Finds the passport data page in an image file, straightens and trims it with OpenCV, and writes
 * the result back over the same file. AutoCropPassportDataPage tries the photo at four
 * quarter-turn rotations. For each one, FindBestDataPage finds page-shaped contours, warps them
 * flat, lets ExtractBestPassportPage pick one half of a two-page spread, normalizes orientation
 * and scores the result by dark-pixel density and text-like rows near the bottom. The
 * highest-scoring page across all rotations is normalized again, cropped by CropWhiteBorders and
 * saved through a temporary file. Each Mat made along the way belongs to the code that receives it
 * and is disposed once it has been cloned or passed on.
 */
using OpenCvSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ARCHIVE_SYS.DAL
{
    public static class PassportCropper
    {
        /// <summary>
        /// Every return gives back inputPath, whether or not the crop worked; success shows only in
        /// the file, which is overwritten in place with the cropped page. A blank or missing path
        /// throws before any processing. Later failures, exceptions included, show a warning dialog
        /// and return.
        /// </summary>
        public static string AutoCropPassportDataPage(string inputPath)
        {
            if (string.IsNullOrWhiteSpace(inputPath))
                throw new ArgumentException("مسار الصورة فارغ.");

            if (!File.Exists(inputPath))
                throw new FileNotFoundException("لم يتم العثور على الصورة.", inputPath);

            // Declared outside the try so the outer finally can dispose it on every exit.
            Mat original = null;

            try
            {
                original = Cv2.ImRead(inputPath, ImreadModes.Color);

                // ImRead reports an unreadable or unsupported file with an empty Mat rather than
                // an exception, so this check is the guard for that case.
                if (original == null || original.Empty())
                {
                    ShowMessage("فشل في قراءة صورة الجواز.");
                    return inputPath;
                }

                // Any candidate from FindBestDataPage scores above zero, because the area bonus
                // alone adds areaRatio * 10 with areaRatio of at least 0.08, which is 0.8. So the
                // first real candidate always beats this starting value.
                double bestScore = 0;
                Mat bestPage = null;

                // The four quarter turns (none, 90° clockwise, 180°, 90° counter-clockwise) are
                // searched separately. On equal scores the earlier rotation is kept, because the
                // comparison below is strict.
                for (int rotation = 0; rotation < 4; rotation++)
                {
                    using (Mat rotated = RotateImage(original, rotation))
                    {
                        if (rotated == null || rotated.Empty())
                            continue;

                        PageCandidate candidate = FindBestDataPage(rotated);

                        if (candidate != null && candidate.Page != null && !candidate.Page.Empty())
                        {
                            if (candidate.Score > bestScore)
                            {
                                if (bestPage != null)
                                    bestPage.Dispose();

                                // The winner is cloned so the candidate's own Mat can be disposed
                                // just below, whether it won or lost.
                                bestPage = candidate.Page.Clone();
                                bestScore = candidate.Score;
                            }

                            candidate.Page.Dispose();
                        }
                    }
                }

                if (bestPage == null || bestPage.Empty())
                {
                    ShowMessage("لم يتم التعرف على صفحة بيانات الجواز.\n\nلم يتم تغيير الصورة الأصلية.");

                    if (bestPage != null)
                        bestPage.Dispose();

                    return inputPath;
                }

                // NormalizePassportOrientation returns a fresh Mat, so the input bestPage is
                // disposed straight after the call.
                Mat orderedPage = NormalizePassportOrientation(bestPage);
                bestPage.Dispose();

                if (orderedPage == null || orderedPage.Empty())
                {
                    if (orderedPage != null)
                        orderedPage.Dispose();

                    ShowMessage("تم التعرف على الصفحة ولكن فشل تجهيزها.");
                    return inputPath;
                }

                // Trims the near-white margins left around the warped page. CropWhiteBorders
                // returns a new Mat, so its input is disposed here in either case.
                Mat finalPage = CropWhiteBorders(orderedPage);
                orderedPage.Dispose();

                if (finalPage != null && !finalPage.Empty())
                {
                    orderedPage = finalPage;
                }
                else
                {
                    orderedPage = finalPage;
                }

                if (orderedPage == null || orderedPage.Empty())
                {
                    if (orderedPage != null)
                        orderedPage.Dispose();

                    ShowMessage("فشل قص الفراغات حول صفحة الجواز.");
                    return inputPath;
                }

                // The temp file keeps the input's extension, so ImWrite picks the same encoder. A
                // name with no extension is written as JPEG.
                string extension = Path.GetExtension(inputPath);
                if (string.IsNullOrWhiteSpace(extension))
                    extension = ".jpg";

                // Example: "scan.png" becomes "scan.png.passport_temp.png" in the same folder.
                string tempPath = inputPath + ".passport_temp" + extension;

                try
                {
                    ImageEncodingParam[] encodingParams = GetEncodingParams(extension);

                    // ImWrite reports failure with false rather than an exception. Its result, the
                    // file's existence and its size are all checked before the original is
                    // touched.
                    bool saved = Cv2.ImWrite(tempPath, orderedPage, encodingParams);

                    if (!saved)
                    {
                        ShowMessage("فشل حفظ صفحة الجواز المقصوصة.");
                        return inputPath;
                    }

                    if (!File.Exists(tempPath))
                    {
                        ShowMessage("تم تنفيذ القص ولكن الملف الناتج غير موجود.");
                        return inputPath;
                    }

                    FileInfo tempInfo = new FileInfo(tempPath);

                    if (tempInfo.Length <= 0)
                    {
                        ShowMessage("تم إنشاء الملف ولكن حجمه صفر.");
                        return inputPath;
                    }

                    // The original is overwritten only after the temp file has proved non-empty.
                    File.Copy(tempPath, inputPath, true);

                    File.Delete(tempPath);

                    return inputPath;
                }
                finally
                {
                    // Runs on every exit from the inner try, including the early returns and
                    // exceptions, so no temp file is left beside the original. A failing delete is
                    // ignored.
                    if (File.Exists(tempPath))
                    {
                        try { File.Delete(tempPath); }
                        catch { }
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, is shown in the warning dialog.
                ShowMessage("حدث خطأ أثناء قص الجواز:\n\n" + ex.ToString());
                return inputPath;
            }
            finally
            {
                if (original != null)
                    original.Dispose();
            }
        }

        /// <summary>
        /// Returns the highest-scoring page found in this one orientation, or null when no contour
        /// passes the filters. The caller owns and must dispose the returned candidate's Page.
        /// </summary>
        private static PageCandidate FindBestDataPage(Mat image)
        {
            using (Mat gray = new Mat())
            using (Mat edges = new Mat())
            using (Mat kernel = Cv2.GetStructuringElement(
                MorphShapes.Rect,
                new Size(9, 9)))
            {
                // Blurring before Canny damps fine print and paper texture, so the edges come
                // mostly from page borders. 40 and 120 are Canny's low and high hysteresis
                // thresholds.
                Cv2.CvtColor(image, gray, ColorConversionCodes.BGR2GRAY);
                Cv2.GaussianBlur(gray, gray, new Size(5, 5), 0);

                Cv2.Canny(gray, edges, 40, 120);

                // Closing with a 9x9 rectangle bridges small gaps in the border edges, so a page
                // outline comes out as one closed contour.
                Cv2.MorphologyEx(
                    edges,
                    edges,
                    MorphTypes.Close,
                    kernel);

                Point[][] contours;
                HierarchyIndex[] hierarchy;

                // External retrieval returns only the outermost contours, so the edges of text and
                // photos inside a page are not judged as separate candidates.
                Cv2.FindContours(
                    edges,
                    out contours,
                    out hierarchy,
                    RetrievalModes.External,
                    ContourApproximationModes.ApproxSimple);

                if (contours == null || contours.Length == 0)
                {
                    return null;
                }

                // The area limits below are fractions of this value. Example: a 2000x1500 photo
                // has 3,000,000 px, so a contour must cover between 240,000 and 2,700,000 px.
                // Outlines that fill nearly the whole frame are dropped by the upper bound.
                double imageArea = image.Width * image.Height;

                PageCandidate best = null;

                foreach (var contour in contours)
                {
                    if (contour == null || contour.Length < 4)
                    {
                        continue;
                    }

                    double area = Math.Abs(Cv2.ContourArea(contour));

                    if (area < imageArea * 0.08)
                    {
                        continue;
                    }

                    if (area > imageArea * 0.90)
                    {
                        continue;
                    }

                    RotatedRect rect = Cv2.MinAreaRect(contour);

                    if (rect.Size.Width <= 0 ||
                        rect.Size.Height <= 0)
                    {
                        continue;
                    }

                    double longSide = Math.Max(rect.Size.Width, rect.Size.Height);
                    double shortSide = Math.Min(rect.Size.Width, rect.Size.Height);

                    // Aspect ratio of the minimum-area rectangle, always at least 1. Example: a
                    // 1250x880 rectangle gives about 1.42 and passes; a square (1.0) or a thin
                    // strip (above 2.2) is skipped.
                    double ratio = longSide / shortSide;

                    if (ratio < 1.15 || ratio > 2.2)
                    {
                        continue;
                    }

                    Point2f[] raw = rect.Points();
                    // The rectangle's corners are reordered to top-left, top-right, bottom-right,
                    // bottom-left, the order WarpPage's destination corners expect.
                    Point2f[] points = OrderPoints(raw);

                    Mat page = WarpPage(image, points);

                    if (page == null || page.Empty())
                    {
                        if (page != null)
                            page.Dispose();

                        continue;
                    }

                    // A flattened two-page spread may be cut to one half here. The returned Mat is
                    // always new, so the warp output is disposed either way.
                    Mat refinedPage = ExtractBestPassportPage(page);
                    page.Dispose();

                    if (refinedPage == null || refinedPage.Empty())
                    {
                        if (refinedPage != null)
                            refinedPage.Dispose();

                        continue;
                    }

                    Mat orderedPage = NormalizePassportOrientation(refinedPage);
                    refinedPage.Dispose();

                    if (orderedPage == null || orderedPage.Empty())
                    {
                        if (orderedPage != null)
                            orderedPage.Dispose();

                        continue;
                    }

                    // Example: overall dark 0.10, bottom dark 0.20 and row fraction 0.30 give 10 +
                    // 36 + 12 = 58. A contour covering half the image then adds 0.5 * 10 = 5, for
                    // 63.
                    double score = CalculateDataPageScore(orderedPage);

                    double areaRatio = area / imageArea;

                    score += areaRatio * 10;

                    // Losing pages are disposed at once, so at most one candidate Mat stays alive
                    // per call.
                    if (best == null || score > best.Score)
                    {
                        if (best != null && best.Page != null)
                        {
                            best.Page.Dispose();
                        }

                        best = new PageCandidate();
                        best.Page = orderedPage;
                        best.Score = score;
                    }
                    else
                    {
                        orderedPage.Dispose();
                    }
                }

                return best;
            }
        }

        /// <summary>
        /// Decides whether a warped page is a two-page spread and, if so, keeps the half that looks
        /// more like the data page. Portrait pages and pages under 1000 px wide come back whole as
        /// a clone. The result is always a new Mat, never page itself.
        /// </summary>
        private static Mat ExtractBestPassportPage(Mat page)
        {
            if (page == null || page.Empty())
                return null;

            double originalScore = CalculateDataPageScore(page);

            if (page.Width < page.Height)
            {
                return page.Clone();
            }

            if (page.Width < 1000)
            {
                return page.Clone();
            }

            int half = page.Width / 2;

            if (half <= 100)
                return page.Clone();

            // A Mat built over a Rect shares page's pixels. Clone makes each half independent, so
            // it outlives page, which the caller disposes. With an odd width the right half gets
            // the extra column: 1201 px gives 600 and 601.
            Mat left = new Mat(
                page,
                new Rect(0, 0, half, page.Height)).Clone();

            Mat right = new Mat(
                page,
                new Rect(half, 0, page.Width - half, page.Height)).Clone();

            double leftScore = CalculateDataPageScore(left);
            double rightScore = CalculateDataPageScore(right);

            double leftLines = CalculateMRZLinesForPage(left);
            double rightLines = CalculateMRZLinesForPage(right);

            // مكافأة قوية إذا كانت الصفحة تحتوي سطور MRZ حقيقية
            leftScore += leftLines * 250;
            // The row fraction is at most 1, so this adds up to 250. Example: a half where 0.2 of
            // the tested rows qualify gains 50.
            rightScore += rightLines * 250;

            Mat selected;

            // When the two halves score the same, the left half is chosen.
            if (leftScore >= rightScore)
            {
                selected = left;
                right.Dispose();
            }
            else
            {
                selected = right;
                left.Dispose();
            }

            // The whole page's score carries no MRZ bonus and is compared with the boosted half
            // score. Example: whole page 60 and best half 35 gives 35 < 39, so the whole page is
            // returned.
            double selectedScore = Math.Max(leftScore, rightScore);

            // إذا كانت النسخة المقطوعة أسوأ من الأصلية
            // نرجع الأصل لأن بعض الجوازات
            // ليس فيها صفحة بيانات مركبة
            if (selectedScore < originalScore * 0.65)
            {
                selected.Dispose();
                return page.Clone();
            }

            return selected;
        }

        /// <summary>
        /// Tests rows in the bottom 40% of the page only. CalculateMRZLines looks at the last 35%
        /// of what it is given, so the rows examined start at 0.60 + 0.40 × 0.65 = 0.86 of the
        /// height. Example: a 1000 px tall half is cut at row 600, and rows 860–999 are tested.
        /// </summary>
        private static double CalculateMRZLinesForPage(Mat page)
        {
            if (page == null || page.Empty())
                return 0;

            using (Mat gray = new Mat())
            using (Mat binary = new Mat())
            {
                Cv2.CvtColor(page, gray, ColorConversionCodes.BGR2GRAY);

                // BinaryInv with 180 sets pixels of gray 180 or darker to 255 and brighter ones to
                // 0, so the non-zero pixels are ink.
                Cv2.Threshold(
                    gray,
                    binary,
                    180,
                    255,
                    ThresholdTypes.BinaryInv);

                int startY = (int)(binary.Height * 0.60);

                if (startY >= binary.Height)
                    return 0;

                using (Mat bottom = new Mat(
                    binary,
                    new Rect(
                        0,
                        startY,
                        binary.Width,
                        binary.Height - startY)))
                {
                    return CalculateMRZLines(bottom);
                }
            }
        }

        /// <summary>
        /// Expects points ordered top-left, top-right, bottom-right, bottom-left, as OrderPoints
        /// produces them. Returns null when either side is 20 px or less, or when OpenCV throws.
        /// </summary>
        private static Mat WarpPage(Mat image, Point2f[] points)
        {
            if (points == null || points.Length != 4)
                return null;

            double widthTop = Distance(points[0], points[1]);
            double widthBottom = Distance(points[2], points[3]);

            double heightLeft = Distance(points[0], points[3]);
            double heightRight = Distance(points[1], points[2]);

            // The longer of each pair of opposite edges sets the output size. Example: a top edge
            // of 1200.4 and a bottom edge of 1198.7 give width 1200, since the int cast drops the
            // fraction.
            int width = (int)Math.Max(widthTop, widthBottom);
            int height = (int)Math.Max(heightLeft, heightRight);

            if (width <= 20 || height <= 20)
                return null;

            Point2f[] destination =
            {
                new Point2f(0, 0),
                new Point2f(width - 1, 0),
                new Point2f(width - 1, height - 1),
                new Point2f(0, height - 1)
            };

            Mat transform = null;
            Mat output = null;

            try
            {
                // Maps the four source corners onto a width x height rectangle. The transform is
                // disposed in finally on every path; output is disposed only when an exception
                // stops it being returned.
                transform = Cv2.GetPerspectiveTransform(points, destination);

                output = new Mat();

                Cv2.WarpPerspective(
                    image,
                    output,
                    transform,
                    new Size(width, height),
                    InterpolationFlags.Linear,
                    BorderTypes.Constant);

                return output;
            }
            catch
            {
                if (output != null)
                    output.Dispose();

                return null;
            }
            finally
            {
                if (transform != null)
                    transform.Dispose();
            }
        }

        /// <summary>
        /// Scores how much a page looks like a data page from three measures: overall ink density,
        /// ink density in the bottom 40%, and the fraction of text-like rows in the bottom 35%.
        /// Each measure lies between 0 and 1, so the weighted sum runs from 0 to 320, and more ink
        /// low on the page raises it most.
        /// </summary>
        private static double CalculateDataPageScore(Mat page)
        {
            if (page == null || page.Empty())
                return 0;

            using (Mat gray = new Mat())
            using (Mat binary = new Mat())
            {
                Cv2.CvtColor(page, gray, ColorConversionCodes.BGR2GRAY);

                Cv2.Threshold(
                    gray,
                    binary,
                    180,
                    255,
                    ThresholdTypes.BinaryInv);

                double pageArea = page.Width * page.Height;

                if (pageArea <= 0)
                    return 0;

                // CountNonZero gives an int; dividing by the double area turns it into a fraction
                // between 0 and 1.
                double overallDark =
                    Cv2.CountNonZero(binary) / pageArea;

                int bottomStart = (int)(page.Height * 0.60);
                int bottomHeight = page.Height - bottomStart;

                double bottomDark = 0;

                if (bottomHeight > 0)
                {
                    using (Mat bottom = new Mat(
                        binary,
                        new Rect(
                            0,
                            bottomStart,
                            page.Width,
                            bottomHeight)))
                    {
                        double area = bottom.Width * bottom.Height;

                        if (area > 0)
                        {
                            bottomDark =
                                Cv2.CountNonZero(bottom) / area;
                        }
                    }
                }

                // Works on the full-page binary, so the rows tested start at 65% of the page
                // height.
                double lines = CalculateMRZLines(binary);

                double score = 0;

                // نسبة الحبر العامة
                score += overallDark * 100;

                // المنطقة السفلية تأخذ وزن أكبر
                score += bottomDark * 180;

                // عدد سطور MRZ
                score += lines * 40;

                return score;
            }
        }

        /// <summary>
        /// Returns a fraction of rows, not a count: the share of rows in the bottom 35% of a binary
        /// image whose non-zero pixels exceed 8% of the width. Example: height 200 gives startY 130
        /// and 70 rows; if 21 pass, the result is 0.3. Every pixel is read through At&lt;byte&gt;,
        /// so input must be single-channel 8-bit, and the cost grows with width times height.
        /// </summary>
        private static double CalculateMRZLines(Mat binary)
        {
            if (binary == null || binary.Empty())
                return 0;

            int startY = (int)(binary.Height * 0.65);
            int endY = binary.Height;

            int lineCount = 0;

            for (int y = startY; y < endY; y++)
            {
                int black = 0;

                for (int x = 0; x < binary.Width; x++)
                {
                    if (binary.At<byte>(y, x) > 0)
                        black++;
                }

                double ratio =
                    (double)black / binary.Width;

                // Example: on a 1000 px wide row, 81 dark pixels count the row and 80 do not,
                // since 0.08 is not above 0.08.
                if (ratio > 0.08)
                    lineCount++;
            }

            double result =
                (double)lineCount / Math.Max(1, endY - startY);

            return result;
        }

        /// <summary>
        /// Returns a new Mat (null for empty input) and leaves image untouched; the caller disposes
        /// both. A portrait image is first turned 90° clockwise so the long side is horizontal,
        /// then turned 180° when its top band is darker.
        /// </summary>
        private static Mat NormalizePassportOrientation(Mat image)
        {
            if (image == null || image.Empty())
                return null;

            Mat result = image.Clone();

            // نريد الجهة الطويلة أفقية
            if (result.Height > result.Width)
            {
                Mat rotated = new Mat();

                Cv2.Rotate(
                    result,
                    rotated,
                    RotateFlags.Rotate90Clockwise);

                result.Dispose();
                result = rotated;
            }

            double bottomDark = GetBottomDarkDensity(result);
            double topDark = GetTopDarkDensity(result);

            // لو الجزء العلوي أغمق من السفلي
            // غالبًا الصفحة مقلوبة 180°
            if (topDark > bottomDark && topDark > 0.03)
            {
                // Example: top density 0.08 over bottom 0.05 flips the page. Top 0.02 over bottom
                // 0.01 does not, because 0.02 is below the 0.03 floor.
                Mat flipped = new Mat();

                Cv2.Rotate(
                    result,
                    flipped,
                    RotateFlags.Rotate180);

                result.Dispose();
                result = flipped;
            }

            return result;
        }

        /// <summary>
        /// Fraction of pixels at gray 180 or darker in the bottom 35% of a color image, starting at
        /// row 0.65 of the height. Returns 0 when that band is empty.
        /// </summary>
        private static double GetBottomDarkDensity(Mat image)
        {
            using (Mat gray = new Mat())
            using (Mat binary = new Mat())
            {
                Cv2.CvtColor(image, gray, ColorConversionCodes.BGR2GRAY);

                Cv2.Threshold(
                    gray,
                    binary,
                    180,
                    255,
                    ThresholdTypes.BinaryInv);

                int bottomStart = (int)(image.Height * 0.65);
                int bottomHeight = image.Height - bottomStart;

                if (bottomHeight <= 0)
                    return 0;

                using (Mat bottom = new Mat(
                    binary,
                    new Rect(
                        0,
                        bottomStart,
                        image.Width,
                        bottomHeight)))
                {
                    double area = bottom.Width * bottom.Height;
                    double result = 0;

                    if (area > 0)
                    {
                        result = Cv2.CountNonZero(bottom) / area;
                    }

                    return result;
                }
            }
        }

        /// <summary>
        /// Same measure as GetBottomDarkDensity, over the top 35%. The two bands have matching
        /// sizes, so their densities compare directly. Example: height 1000 gives top rows 0–349
        /// and bottom rows 650–999.
        /// </summary>
        private static double GetTopDarkDensity(Mat image)
        {
            using (Mat gray = new Mat())
            using (Mat binary = new Mat())
            {
                Cv2.CvtColor(image, gray, ColorConversionCodes.BGR2GRAY);

                Cv2.Threshold(
                    gray,
                    binary,
                    180,
                    255,
                    ThresholdTypes.BinaryInv);

                int topHeight = (int)(image.Height * 0.35);

                // An image under 3 rows tall gives topHeight 0 and a density of 0.
                if (topHeight <= 0)
                    return 0;

                using (Mat top = new Mat(
                    binary,
                    new Rect(
                        0,
                        0,
                        image.Width,
                        topHeight)))
                {
                    double area = top.Width * top.Height;
                    double result = 0;

                    if (area > 0)
                    {
                        result = Cv2.CountNonZero(top) / area;
                    }

                    return result;
                }
            }
        }

        /// <summary>
        /// Finds the bounding box of everything darker than near-white and returns that area padded
        /// by 15 px, clipped to the image. The result is always a new Mat, and an image with no
        /// content comes back whole.
        /// </summary>
        private static Mat CropWhiteBorders(Mat image)
        {
            if (image == null || image.Empty())
                return null;

            using (Mat gray = new Mat())
            using (Mat binary = new Mat())
            {
                Cv2.CvtColor(image, gray, ColorConversionCodes.BGR2GRAY);

                // With a threshold of 245, only almost pure white counts as background, so light
                // print and paper tint are kept as content.
                Cv2.Threshold(
                    gray,
                    binary,
                    245,
                    255,
                    ThresholdTypes.BinaryInv);

                Mat kernel = Cv2.GetStructuringElement(
                    MorphShapes.Rect,
                    new Size(7, 7));

                // Closing joins nearby content pixels into solid regions before the bounding box
                // is taken.
                Cv2.MorphologyEx(
                    binary,
                    binary,
                    MorphTypes.Close,
                    kernel);

                kernel.Dispose();

                using (Mat points = new Mat())
                {
                    Cv2.FindNonZero(binary, points);

                    if (points.Empty())
                    {
                        return image.Clone();
                    }

                    Rect contentRect = Cv2.BoundingRect(points);

                    int padding = 15;

                    // Example: a 1000x700 image with content at x=5, y=40, 980x600 gives x=0,
                    // y=25, right=min(1000, 1000)=1000 and bottom=min(700, 655)=655, so a 1000x630
                    // crop.
                    int x = Math.Max(0, contentRect.X - padding);
                    int y = Math.Max(0, contentRect.Y - padding);

                    int right = Math.Min(
                        image.Width,
                        contentRect.X + contentRect.Width + padding);

                    int bottom = Math.Min(
                        image.Height,
                        contentRect.Y + contentRect.Height + padding);

                    int width = right - x;
                    int height = bottom - y;

                    if (width <= 0 || height <= 0)
                    {
                        return image.Clone();
                    }

                    return new Mat(
                        image,
                        new Rect(x, y, width, height)).Clone();
                }
            }
        }

        /// <summary>
        /// Returns a new Mat turned by the given number of quarter turns: 1 is 90° clockwise and 3
        /// is 90° counter-clockwise. A value outside 0–3 leaves an empty Mat, which the caller's
        /// Empty check skips.
        /// </summary>
        private static Mat RotateImage(Mat image, int rotation)
        {
            Mat result = new Mat();

            switch (rotation)
            {
                case 0:
                    image.CopyTo(result);
                    break;

                case 1:
                    Cv2.Rotate(
                        image,
                        result,
                        RotateFlags.Rotate90Clockwise);
                    break;

                case 2:
                    Cv2.Rotate(
                        image,
                        result,
                        RotateFlags.Rotate180);
                    break;

                case 3:
                    Cv2.Rotate(
                        image,
                        result,
                        RotateFlags.Rotate90Counterclockwise);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Assigns corners by coordinate sums and differences: the smallest x+y is top-left, the
        /// largest is bottom-right, the smallest y−x is top-right and the largest is bottom-left.
        /// Example: (10,10), (110,10), (110,60), (10,60) give sums 20, 120, 170, 70 and differences
        /// 0, −100, −50, 50, so they come out in that same order. Exactly four points are required.
        /// </summary>
        private static Point2f[] OrderPoints(Point2f[] points)
        {
            Point2f[] ordered = new Point2f[4];

            double[] sum =
            {
                points[0].X + points[0].Y,
                points[1].X + points[1].Y,
                points[2].X + points[2].Y,
                points[3].X + points[3].Y
            };

            double[] diff =
            {
                points[0].Y - points[0].X,
                points[1].Y - points[1].X,
                points[2].Y - points[2].X,
                points[3].Y - points[3].X
            };

            ordered[0] = points[GetMinIndex(sum)]; // top-left
            ordered[2] = points[GetMaxIndex(sum)]; // bottom-right
            ordered[1] = points[GetMinIndex(diff)]; // top-right
            ordered[3] = points[GetMaxIndex(diff)]; // bottom-left

            return ordered;
        }

        /// <summary>
        /// On equal values the first index wins, because the comparison is strict; GetMaxIndex does
        /// the same.
        /// </summary>
        private static int GetMinIndex(double[] values)
        {
            int index = 0;

            for (int i = 1; i < values.Length; i++)
            {
                if (values[i] < values[index])
                    index = i;
            }

            return index;
        }

        private static int GetMaxIndex(double[] values)
        {
            int index = 0;

            for (int i = 1; i < values.Length; i++)
            {
                if (values[i] > values[index])
                    index = i;
            }

            return index;
        }

        private static double Distance(Point2f p1, Point2f p2)
        {
            double dx = p1.X - p2.X;
            double dy = p1.Y - p2.Y;

            return Math.Sqrt((dx * dx) + (dy * dy));
        }

        /// <summary>
        /// Only ".png" in any letter case gets PNG compression level 3; every other extension gets
        /// the JPEG quality setting of 95.
        /// </summary>
        private static ImageEncodingParam[] GetEncodingParams(string extension)
        {
            extension = extension.ToLower();

            if (extension == ".png")
            {
                return new[]
                {
                    new ImageEncodingParam(
                        ImwriteFlags.PngCompression,
                        3)
                };
            }

            return new[]
            {
                new ImageEncodingParam(
                    ImwriteFlags.JpegQuality,
                    95)
            };
        }

        /// <summary>
        /// Shows a modal warning dialog that blocks the calling thread until it is dismissed.
        /// </summary>
        private static void ShowMessage(string message)
        {
            MessageBox.Show(
                message,
                "Passport Crop",
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Pairs a page Mat with its score. Whoever holds the candidate owns the Mat and must
        /// dispose it.
        /// </summary>
        private class PageCandidate
        {
            public Mat Page { get; set; }
            public double Score { get; set; }
        }
    }
}
