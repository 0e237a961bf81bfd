/*
 * Pixel-level helpers for the filters. A Bitmap is read into a flat int array (index y*w+x) and
 * worked on either as whole arrays or as double planes holding one value per pixel. The result is
 * written back into a new Bitmap. Every channel written passes through Argb, which rounds and
 * clamps it into 0..255. Neighbourhood underlies the convolution, Sobel and Canny code, and Remap
 * underlies jitter, waves, shear and padding. Shear, Pad and Trim take w and h by ref and change
 * them, so callers must pair the returned array with the updated sizes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;

namespace ProjectFilters
{
    /// <summary>
    /// pixel work of the filters on 32 bpp ARGB pixels (one int per pixel, 0xAARRGGBB), row after row
    /// </summary>
    public partial class AppScratchpadFilters
    {
        /// <summary>
        /// unchecked is needed because 0xFF000000 does not fit in a signed int; Mask uses this
        /// constant for the alpha byte.
        /// </summary>
        private const int ALPHA = unchecked((int)0xFF000000);

        /// <summary>
        /// 5x5 binomial weights summing to 256 (rows 16, 64, 96, 64, 16), so Canny divides by 256
        /// to keep the overall brightness.
        /// </summary>
        private static readonly double[] GAUSSIAN_5X5 = { 1, 4, 6, 4, 1, 4, 16, 24, 16, 4, 6, 24, 36, 24, 6, 4, 16, 24, 16, 4, 1, 4, 6, 4, 1 };

        /// <summary>
        /// The (dx, dy) offsets of the eight neighbours, used when Canny spreads strong edges.
        /// </summary>
        private static readonly int[][] Around = { new[] { -1, -1 }, new[] { 0, -1 }, new[] { 1, -1 }, new[] { -1, 0 },
            new[] { 1, 0 }, new[] { -1, 1 }, new[] { 0, 1 }, new[] { 1, 1 } };

        /// <summary>
        /// The shift is arithmetic on a negative int, so &amp; 255 is needed to drop the copied
        /// sign bits from the alpha byte.
        /// </summary>
        private static int Alpha(int c) { return (c >> 24) & 255; }
        private static int Red(int c) { return (c >> 16) & 255; }
        private static int Green(int c) { return (c >> 8) & 255; }
        private static int Blue(int c) { return c & 255; }
        private static double Square(double v) { return v * v; }
        private static double Clamp(double v, double min, double max) { return v < min ? min : v > max ? max : v; }
        /// <summary>
        /// Rounds, then clamps: 255.6 becomes 255 and -3.2 becomes 0. Math.Round rounds halves to
        /// even, so 2.5 becomes 2.
        /// </summary>
        private static int Byte(double v) { return (int)Clamp(Math.Round(v), 0, 255); }
        /// <summary>
        /// a is neither masked nor clamped, so callers pass a byte value such as Alpha(c).
        /// </summary>
        private static int Argb(int a, double r, double g, double b) { return (a << 24) | (Byte(r) << 16) | (Byte(g) << 8) | Byte(b); }
        private static int Argb(int a, double v) { return Argb(a, v, v, v); }

        /// <summary>
        /// null gives the default; any other value goes to Convert, which throws when the value
        /// cannot be converted.
        /// </summary>
        private static int ToInt(object value, int byDefault) { return value == null ? byDefault : Convert.ToInt32(value); }
        private static double ToDouble(object value, double byDefault) { return value == null ? byDefault : Convert.ToDouble(value); }
        private static bool ToBool(object value, bool byDefault = false) { return value == null ? byDefault : Convert.ToBoolean(value); }
        /// <summary>
        /// Only a boxed Color is used; any other type, convertible or not, falls back to the
        /// default.
        /// </summary>
        private static Color ToColor(object value, Color byDefault) { return value is Color ? (Color)value : byDefault; }

        /// <summary> the bit position of the channel a name starts with (Red, GREEN, B...) </summary>
        private static int Shift(string channel)
        {
            // Only the first letter counts: "GREEN" gives 8 and "Blue" gives 0. Any other letter
            // gives 24, the alpha byte, and an empty string throws.
            char first = char.ToUpper(channel[0]);
            return first == 'R' ? 16 : first == 'G' ? 8 : first == 'B' ? 0 : 24;
        }

        /// <summary> the bits of all the channels a name holds (RED_GREEN, RedBlue, ALPHA...) </summary>
        private static int Mask(string channels)
        {
            // Matching is by substring after upper-casing, so "RedBlue" gives 0xFF00FF and
            // "RED_GREEN" gives 0xFFFF00.
            string name = channels.ToUpper();
            return (name.Contains("RED") ? 0xFF0000 : 0) | (name.Contains("GREEN") ? 0xFF00 : 0) | (name.Contains("BLUE") ? 0xFF : 0)
                | (name.Contains("ALPHA") ? ALPHA : 0);
        }

        private static int[] Pixels(Bitmap bmp)
        {
            // Locking as Format32bppArgb converts any source format. At 4 bytes per pixel the rows
            // carry no padding, so w*h ints copy the whole image. In little-endian memory each int
            // reads as 0xAARRGGBB.
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int[] pixels = new int[bmp.Width * bmp.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            bmp.UnlockBits(data);
            return pixels;
        }

        private static Bitmap ToBitmap(int[] pixels, int w, int h)
        {
            // pixels.Length must equal w*h, since it is copied straight into the new bitmap's
            // rows.
            Bitmap bmp = new Bitmap(w, h, PixelFormat.Format32bppArgb);
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            bmp.UnlockBits(data);
            return bmp;
        }

        private static int[] Map(int[] px, Func<int, int> f) { return px.Select(f).ToArray(); }

        private static double[] Plane(int[] px, Func<int, double> f) { return px.Select(f).ToArray(); }

        /// <summary>
        /// Each channel is weighted and the result clamped, with alpha kept: weights of 1/3 each
        /// turn (30, 60, 90) into 60.
        /// </summary>
        private static int[] Gray(int[] px, double cr, double cg, double cb) { return Map(px, c => Argb(Alpha(c), cr * Red(c) + cg * Green(c) + cb * Blue(c))); }

        private static int[] SetChannels(int[] px, int mask, int value)
        {
            // The low byte of value is copied into all four bytes and then masked. Value 300 gives
            // 44 (0x2C), and with mask 0xFF00 the bits are 0x2C00. Channels outside the mask are
            // kept.
            int bits = mask & ((value & 255) * 0x01010101);
            return Map(px, c => (c & ~mask) | bits);
        }

        private static double[] Scale(double[] plane)
        {
            // Stretches the plane so its maximum becomes 255. When the maximum is 0 or below, the
            // plane is returned unchanged. An empty plane throws at Max.
            double max = plane.Max();
            return max <= 0 ? plane : plane.Select(v => v * 255 / max).ToArray();
        }

        /// <summary> a grayscale image of the plane, keeping the alpha of the pixels </summary>
        private static int[] FromPlane(int[] px, double[] plane, bool scaleIntensity)
        {
            double[] values = scaleIntensity ? Scale(plane) : plane;
            return px.Select((c, i) => Argb(Alpha(c), values[i])).ToArray();
        }

        /// <summary> the red, green and blue planes (in this order) each go through f; alpha is kept </summary>
        private static int[] PerChannel(int[] px, Func<double[], double[]> f)
        {
            // The shifts 16, 8 and 0 make planes[0] red, planes[1] green and planes[2] blue, each
            // passed through f separately.
            double[][] planes = new[] { 16, 8, 0 }.Select(shift => f(Plane(px, c => (c >> shift) & 255))).ToArray();
            return px.Select((c, i) => Argb(Alpha(c), planes[0][i], planes[1][i], planes[2][i])).ToArray();
        }

        /// <summary> f gets, for each pixel, the plane value at an offset from it (clamped at the borders) </summary>
        private static double[] Neighbourhood(double[] plane, int w, int h, Func<Func<int, int, double>, double> f)
        {
            double[] result = new double[plane.Length];
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    int cx = x, cy = y;
                    // Offsets that leave the image are clamped to the nearest edge pixel, so at x
                    // = 0 an offset of -1 reads x = 0 again.
                    result[y * w + x] = f((dx, dy) => plane[(int)Clamp(cy + dy, 0, h - 1) * w + (int)Clamp(cx + dx, 0, w - 1)]);
                }
            }
            return result;
        }

        private static double[] Convolve(double[] plane, int w, int h, double[] kernel, double divisor)
        {
            // The kernel must have a square length: 25 gives size 5 and half 2. Entry i then sits
            // at offset (i%5 - 2, i/5 - 2), so i = 7 is (0, -1).
            int size = (int)Math.Sqrt(kernel.Length), half = size / 2;
            return Neighbourhood(plane, w, h, n =>
            {
                double sum = 0;
                for (int i = 0; i < kernel.Length; i++)
                {
                    sum += kernel[i] * n(i % size - half, i / size - half);
                }
                return sum / divisor;
            });
        }

        private static double Sobel(Func<int, int, double> n)
        {
            // The first square is the right column minus the left column, weighted 1, 2, 1. The
            // second is the bottom row minus the top row. A flat area gives 0.
            return Math.Sqrt(Square(n(1, -1) + 2 * n(1, 0) + n(1, 1) - n(-1, -1) - 2 * n(-1, 0) - n(-1, 1))
                + Square(n(-1, 1) + 2 * n(0, 1) + n(1, 1) - n(-1, -1) - 2 * n(0, -1) - n(1, -1)));
        }

        /// <summary>
        /// Canny: Gaussian smoothing, Sobel gradient, thinning to the local maxima along the gradient, then the pixels above
        /// the low threshold that are connected to a pixel above the high threshold
        /// </summary>
        private static double[] Canny(double[] gray, int w, int h, double low, double high)
        {
            double[] smooth = Convolve(gray, w, h, GAUSSIAN_5X5, 256);
            double[] gx = Neighbourhood(smooth, w, h, n => n(1, -1) + 2 * n(1, 0) + n(1, 1) - n(-1, -1) - 2 * n(-1, 0) - n(-1, 1));
            double[] gy = Neighbourhood(smooth, w, h, n => n(-1, 1) + 2 * n(0, 1) + n(1, 1) - n(-1, -1) - 2 * n(0, -1) - n(1, -1));
            double[] magnitude = gx.Select((v, i) => Math.Sqrt(v * v + gy[i] * gy[i])).ToArray();
            double[] edges = new double[w * h];
            Stack<int> strong = new Stack<int>();
            // The one-pixel border is skipped so that i ± step stays inside the array. Border
            // pixels can never be edges.
            for (int y = 1; y < h - 1; y++)
            {
                for (int x = 1; x < w - 1; x++)
                {
                    int i = y * w + x;
                    // The angle is folded into [0, 180), so -45 degrees becomes 135. That value
                    // picks step w - 1, comparing (x-1, y+1) with (x+1, y-1).
                    double angle = (Math.Atan2(gy[i], gx[i]) * 180 / Math.PI + 180) % 180;
                    int step = angle < 22.5 || angle >= 157.5 ? 1 : angle < 67.5 ? w + 1 : angle < 112.5 ? w : w - 1;
                    // A pixel is kept only if it reaches the low threshold and is not below either
                    // neighbour along the gradient. Kept pixels start as weak (1).
                    if (magnitude[i] >= low && magnitude[i] >= magnitude[i + step] && magnitude[i] >= magnitude[i - step])
                    {
                        edges[i] = 1;
                        if (magnitude[i] >= high)
                        {
                            edges[i] = 255;
                            // Strong pixels are pushed as the seeds of the spreading below.
                            strong.Push(i);
                        }
                    }
                }
            }
            while (strong.Count > 0)
            {
                int i = strong.Pop();
                // Each weak neighbour is turned to 255 before it is pushed, so it is taken at most
                // once and the loop ends. Marked pixels all lie inside the border, so every
                // neighbour index is in range.
                foreach (int j in Around.Select(d => i + d[1] * w + d[0]).Where(j => edges[j] == 1))
                {
                    edges[j] = 255;
                    strong.Push(j);
                }
            }
            // Weak pixels that no strong pixel reached become 0.
            return edges.Select(v => v == 255 ? 255.0 : 0).ToArray();
        }

        /// <summary>
        /// Bradley: a pixel is black when it is darker by the limit than the mean of the window around it, else white
        /// </summary>
        private static int[] Threshold(int[] px, double[] gray, int w, int h, int window, double limit)
        {
            // An integral image with an extra zero row and column. Entry (y+1, x+1) holds the sum
            // of gray over rows 0..y and columns 0..x.
            double[] integral = new double[(w + 1) * (h + 1)];
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    integral[(y + 1) * (w + 1) + x + 1] = gray[y * w + x] + integral[y * (w + 1) + x + 1] + integral[(y + 1) * (w + 1) + x] - integral[y * (w + 1) + x];
                }
            }
            int[] result = new int[px.Length];
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    // The window is cut at the edges: with window 15, the pixel at x = 3 gets x1 =
                    // 0 and x2 = 11 (exclusive).
                    int x1 = Math.Max(0, x - window / 2), y1 = Math.Max(0, y - window / 2), x2 = Math.Min(w, x + window / 2 + 1), y2 = Math.Min(h, y + window / 2 + 1);
                    double sum = integral[y2 * (w + 1) + x2] - integral[y1 * (w + 1) + x2] - integral[y2 * (w + 1) + x1] + integral[y1 * (w + 1) + x1];
                    // This means black when gray ≤ mean × (1 - limit), computed without a
                    // division. With a mean of 100 and a limit of 0.15, values up to 85 turn
                    // black.
                    result[y * w + x] = Argb(Alpha(px[y * w + x]), gray[y * w + x] * (x2 - x1) * (y2 - y1) <= sum * (1 - limit) ? 0 : 255);
                }
            }
            return result;
        }

        /// <summary>
        /// each pixel takes the mean colour of the most frequent of 20 intensity levels within the radius
        /// </summary>
        private static int[] OilPainting(int[] px, int w, int h, int radius)
        {
            int[] result = new int[px.Length], count = new int[20];
            double[,] sums = new double[20, 3];
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    Array.Clear(count, 0, 20);
                    // The counts and sums are reused for every pixel, so they are cleared each
                    // time.
                    Array.Clear(sums, 0, 60);
                    for (int ny = Math.Max(0, y - radius); ny <= Math.Min(h - 1, y + radius); ny++)
                    {
                        for (int nx = Math.Max(0, x - radius); nx <= Math.Min(w - 1, x + radius); nx++)
                        {
                            // Integer division maps the intensity 0..765 onto levels 0..19: gray
                            // (100, 100, 100) gives 5700/765, which is level 7.
                            int c = px[ny * w + nx], level = (Red(c) + Green(c) + Blue(c)) * 19 / 765;
                            count[level]++;
                            sums[level, 0] += Red(c);
                            sums[level, 1] += Green(c);
                            sums[level, 2] += Blue(c);
                        }
                    }
                    // On a tie, IndexOf picks the lowest level. The window always holds the pixel
                    // itself, so count[best] is never 0.
                    int best = Array.IndexOf(count, count.Max());
                    result[y * w + x] = Argb(Alpha(px[y * w + x]), sums[best, 0] / count[best], sums[best, 1] / count[best], sums[best, 2] / count[best]);
                }
            }
            return result;
        }

        /// <summary> each pixel of the output (ow x oh) shows the source pixel at f(x, y); outside the source: fill </summary>
        private static int[] Remap(int[] px, int w, int h, int ow, int oh, Func<int, int, (double X, double Y)> f, int fill)
        {
            int[] result = new int[ow * oh];
            for (int y = 0; y < oh; y++)
            {
                for (int x = 0; x < ow; x++)
                {
                    (double X, double Y) source = f(x, y);
                    // Adding 0.5 and flooring rounds to the nearest pixel with halves going up:
                    // -0.5 becomes 0, but -0.6 becomes -1 and takes the fill.
                    int sx = (int)Math.Floor(source.X + 0.5), sy = (int)Math.Floor(source.Y + 0.5);
                    result[y * ow + x] = sx >= 0 && sy >= 0 && sx < w && sy < h ? px[sy * w + sx] : fill;
                }
            }
            return result;
        }

        private static int[] Jitter(int[] px, int w, int h, int radius)
        {
            // A new Random on every call makes each run different. Next(-radius, radius + 1) gives
            // offsets from -radius to radius, and clamping keeps every source inside the image.
            Random random = new Random();
            return Remap(px, w, h, w, h, (x, y) => (Clamp(x + random.Next(-radius, radius + 1), 0, w - 1), Clamp(y + random.Next(-radius, radius + 1), 0, h - 1)), 0);
        }

        /// <summary>
        /// horizontal waves move the pixels up and down along the width, vertical waves move them sideways along the height
        /// </summary>
        private static int[] WaterWave(int[] px, int w, int h, int horizontalWaves, int verticalWaves, int horizontalAmplitude, int verticalAmplitude)
        {
            // With verticalWaves 2 and h 100, the sideways shift runs through two full sine
            // periods down the height and never exceeds verticalAmplitude. Clamping keeps the
            // source inside the image.
            return Remap(px, w, h, w, h, (x, y) => (Clamp(x + verticalAmplitude * Math.Sin(2 * Math.PI * verticalWaves * y / h), 0, w - 1),
                Clamp(y + horizontalAmplitude * Math.Sin(2 * Math.PI * horizontalWaves * x / w), 0, h - 1)), 0);
        }

        /// <summary> shear by factor k (x += k*y, or y += k*x), the image grown to hold the result; new corners transparent </summary>
        private static int[] Shear(int[] px, ref int w, ref int h, double k, bool horizontal)
        {
            // With k = 0.5, a horizontal shear and h = 11, the width grows by ceil(0.5 × 10) = 5.
            // width and height keep the source size for Remap.
            int width = w, height = h, grow = (int)Math.Ceiling(Math.Abs(k) * ((horizontal ? h : w) - 1));
            // For negative k the offset moves the result right. With k = -0.5 and h = 11, the top
            // row is read at x - 5 and the bottom row at x, so both fit the grown width.
            double offset = k < 0 ? -k * ((horizontal ? h : w) - 1) : 0;
            w += horizontal ? grow : 0;
            h += horizontal ? 0 : grow;
            return Remap(px, width, height, w, h, (x, y) => horizontal ? (x - k * y - offset, y) : (x, y - k * x - offset), 0);
        }

        private static int[] Pad(int[] px, ref int w, ref int h, int left, int top, int right, int bottom, int color)
        {
            int width = w, height = h;
            w += left + right;
            h += top + bottom;
            // Output (x, y) reads source (x - left, y - top); the new border pixels get color.
            return Remap(px, width, height, w, h, (x, y) => (x - left, y - top), color);
        }

        private static int[] Crop(int[] px, int w, Rectangle rectangle)
        {
            // The rectangle must lie inside the image; each of its rows is copied as one block of
            // rectangle.Width ints.
            int[] result = new int[rectangle.Width * rectangle.Height];
            for (int y = 0; y < rectangle.Height; y++)
            {
                Array.Copy(px, (rectangle.Y + y) * w + rectangle.X, result, y * rectangle.Width, rectangle.Width);
            }
            return result;
        }

        /// <summary> cuts away the rows and columns at the sides made only of background pixels; an image made only of background stays as it is </summary>
        private static int[] Trim(int[] px, ref int w, ref int h, Func<int, bool> background)
        {
            int width = w;
            // The indexes run in row order, so kept[0] is in the top row and the last one in the
            // bottom row. The columns need Min and Max.
            int[] kept = Enumerable.Range(0, px.Length).Where(i => !background(px[i])).ToArray();
            if (kept.Length == 0)
            {
                // When every pixel is background, w and h stay unchanged and the same array comes
                // back.
                return px;
            }
            // With w = 5 and kept {6, 8, 12}, the columns are 1, 3 and 2. That gives left 1, right
            // 3, top 1 and bottom 2, so a 3x2 crop starting at (1, 1).
            int left = kept.Min(i => i % width), right = kept.Max(i => i % width), top = kept[0] / width, bottom = kept[kept.Length - 1] / width;
            w = right - left + 1;
            h = bottom - top + 1;
            return Crop(px, width, new Rectangle(left, top, w, h));
        }
    }
}
