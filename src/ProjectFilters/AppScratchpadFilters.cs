/*
 * turns WPF images into System.Drawing bitmaps through a PNG round trip, runs one filter over the
 * image as an int array with one 32-bit ARGB pixel per entry, row after row, and returns the
 * result as a loaded BitmapImage. FilterBitmap picks a branch by the filter's enum type. For the
 * channel enums, the text of the enum value is parsed to find which channels to touch.
 * INDIVIDUAL_FILTERS values go to Apply, which can change the width and height (trim, pad, shear),
 * so the sizes travel by ref and the result is built from the updated sizes. A Geometry selection
 * is rasterised into a per-pixel mask before filtering.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using WPFProjectFilters;
using Bitmap = System.Drawing.Bitmap;
using Color = System.Drawing.Color;
using F = ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS;

namespace ProjectFilters
{
    /// <summary>
    /// the image filters of the application: the WPF entry points turn the image into a System.Drawing.Bitmap,
    /// the pixel work is done on 32 bpp ARGB pixels (AppScratchpadFilters.Pixels.cs)
    /// </summary>
    public partial class AppScratchpadFilters
    {
        /// <summary>
        /// filters the image with one of the AppFilterDefinitions values; parameters may be null (the filter's defaults)
        /// </summary>
        /// <returns>the filtered image as a PNG-backed BitmapImage, already loaded (its stream may be closed)</returns>
        public BitmapImage FilterImage(object filter, ImageSource source, AppFilterContainerObject parameters)
        {
            // the bitmap is disposed when filtering ends; the returned image does not depend on
            // it.
            using (Bitmap bmp = GetBitmap(source))
            {
                // a selection given as a WPF Geometry becomes a mask the size of the image; the
                // caller's object is replaced, not changed, and only Property1 and Property2 are
                // carried over.
                if (parameters != null && parameters.Property1 is Geometry)
                {
                    parameters = new AppFilterContainerObject()
                    {
                        Property1 = GetSelectionMask((Geometry)parameters.Property1, bmp.Width, bmp.Height),
                        Property2 = parameters.Property2
                    };
                }
                using (Bitmap result = FilterBitmap(filter, bmp, parameters))
                {
                    // GetBitmapImage loads the PNG during EndInit, so disposing result here leaves
                    // the returned image intact.
                    return GetBitmapImage(result);
                }
            }
        }

        /// <summary>
        /// the colours of the image, the most frequent first
        /// </summary>
        public List<AppColorPaletteChip> GetColorPallete(ImageSource source)
        {
            using (Bitmap bmp = GetBitmap(source))
            {
                return GetColorPalleteOfBitmap(bmp);
            }
        }

        /// <summary>
        /// the image as a 32 bpp ARGB bitmap (through PNG, as AppBitmapOperations.GetBitmapFromImageSource does)
        /// </summary>
        public static Bitmap GetBitmap(ImageSource source)
        {
            // encoding to PNG and decoding it with System.Drawing bridges the two image libraries;
            // a source that is not a BitmapSource makes this cast throw.
            PngBitmapEncoder encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create((BitmapSource)source));
            using (MemoryStream stream = new MemoryStream())
            {
                encoder.Save(stream);
                using (Bitmap png = new Bitmap(stream))
                {
                    // GDI+ needs a bitmap's stream to stay open, so the pixels are copied into a
                    // new Bitmap before the stream is disposed on return.
                    return new Bitmap(png);
                }
            }
        }

        public static BitmapImage GetBitmapImage(Bitmap bmp)
        {
            // the stream is not disposed here because it becomes the BitmapImage's source.
            MemoryStream stream = new MemoryStream();
            bmp.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
            stream.Position = 0;

            BitmapImage bitmapImage = new BitmapImage();
            bitmapImage.BeginInit();
            // OnLoad reads the whole stream during EndInit, so the image does not need the stream
            // afterwards.
            bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
            bitmapImage.StreamSource = stream;
            bitmapImage.EndInit();
            return bitmapImage;
        }

        /// <summary>
        /// the pixels inside the selection (the geometry is in image pixel coordinates)
        /// </summary>
        private static bool[] GetSelectionMask(Geometry selection, int width, int height)
        {
            // the geometry is filled in black with no pen, so only its interior counts;
            // anti-aliasing gives the boundary pixels partial alpha.
            DrawingVisual visual = new DrawingVisual();
            using (DrawingContext context = visual.RenderOpen())
            {
                context.DrawGeometry(System.Windows.Media.Brushes.Black, null, selection);
            }
            // at 96 dpi one WPF unit is one pixel. Pbgra32 stores blue, green, red, alpha in that
            // order, so read as a little-endian int, alpha is the top byte.
            RenderTargetBitmap render = new RenderTargetBitmap(width, height, 96, 96, PixelFormats.Pbgra32);
            render.Render(visual);
            int[] pixels = new int[width * height];
            // the stride is width * 4 bytes, one row of 32-bit pixels.
            render.CopyPixels(pixels, width * 4, 0);
            // a pixel is selected when at least half covered: alpha 127 is out, 128 is in.
            return pixels.Select(p => ((p >> 24) & 255) >= 128).ToArray();
        }

        /// <summary>
        /// filters a bitmap; the source is left as it is
        /// </summary>
        public Bitmap FilterBitmap(object filter, Bitmap source, AppFilterContainerObject parameters)
        {
            // a null container becomes an empty one, so filters can read its properties without
            // null checks.
            AppFilterContainerObject p = parameters ?? new AppFilterContainerObject();
            int w = source.Width, h = source.Height;
            // w and h start at the source size and are passed by ref, so they follow any size
            // change Apply makes.
            int[] px = Pixels(source);

            if (filter is F)
            {
                px = Apply((F)filter, px, ref w, ref h, p);
            }
            else if (filter is AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS)
            {
                // three letters name memory channels 0 (blue), 1 (green), 2 (red); long names red, green, blue
                string name = filter.ToString().Replace("REPLACE_CHANNELS_", "");
                // with underscores, the parts are reversed so that from[0] is the source of blue,
                // from[1] of green and from[2] of red. A three-letter name is read letter by
                // letter, already in that order. Shift gives the bit offset of a channel.
                int[] from = name.Contains("_") ? name.Split('_').Reverse().Select(Shift).ToArray() : name.Select(c => Shift(c.ToString())).ToArray();
                // alpha is kept and each output channel is copied from its source offset; for
                // example, a from[2] of 0 puts the old blue into red.
                px = Map(px, c => (c & ALPHA) | (((c >> from[2]) & 255) << 16) | (((c >> from[1]) & 255) << 8) | ((c >> from[0]) & 255));
            }
            else if (filter is AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE)
            {
                string name = filter.ToString();
                // a REMOVE_ name lists channels to zero, a name ending in digits sets the named
                // channels to that number, and any other name lists the channels to keep.
                if (name.StartsWith("REMOVE_"))
                {
                    // 7 is the length of "REMOVE_".
                    px = SetChannels(px, Mask(name.Substring(7)), 0);
                }
                else if (char.IsDigit(name[name.Length - 1]))
                {
                    // the trailing digits are split off, so RED200 gives the channel RED and the
                    // value 200.
                    string channel = name.TrimEnd("0123456789".ToCharArray());
                    px = SetChannels(px, Mask(channel), int.Parse(name.Substring(channel.Length)));
                }
                else
                {
                    // the colour channels that are not named become 0; alpha is outside 0xFFFFFF
                    // and stays.
                    px = SetChannels(px, 0xFFFFFF & ~Mask(name), 0);
                }
            }
            else if (filter is AppFilterDefinitions.SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE)
            {
                string name = filter.ToString();
                // RGB is handled here and not by Mask; the value comes from Property1, 0 by
                // default.
                px = SetChannels(px, name == "RGB" ? 0xFFFFFF : Mask(name), ToInt(p.Property1, 0));
            }
            else if (filter is AppFilterDefinitions.SWITCH_CHANNEL_WITH_SPECIFIED_CHANNEL)
            {
                // RED_WITH_GREEN becomes RED_GREEN and splits into the two channels to swap.
                string[] two = filter.ToString().Replace("_WITH", "").Split('_');
                int s1 = Shift(two[0]), s2 = Shift(two[1]);
                // both channels are cleared, then each gets the other's old byte; alpha and the
                // third channel are untouched.
                px = Map(px, c => (c & ~((255 << s1) | (255 << s2))) | (((c >> s1) & 255) << s2) | (((c >> s2) & 255) << s1));
            }
            else if (filter is AppFilterDefinitions.JITTER)
            {
                // the enum value plus one is the amount, so the first value means 1.
                px = Jitter(px, w, h, (int)(AppFilterDefinitions.JITTER)filter + 1);
            }
            else if (filter is AppFilterDefinitions.WATER_WAVE)
            {
                // the enum value plus one is the wave count in both directions; the amplitude is a
                // 25th of the shorter side, at least 1, e.g. 400 x 300 gives 12.
                int waves = (int)(AppFilterDefinitions.WATER_WAVE)filter + 1, amplitude = Math.Max(1, Math.Min(w, h) / 25);
                px = WaterWave(px, w, h, waves, waves, amplitude, amplitude);
            }
            else
            {
                // a null filter or a value of any other type ends here.
                throw new ArgumentException("Unknown image filter: " + (filter ?? "null"));
            }
            // after Apply, w and h may differ from the source's size.
            return ToBitmap(px, w, h);
        }

        /// <summary>
        /// the filters that trim, pad or shear set w and h to the new size; the others keep the
        /// size.
        /// </summary>
        private int[] Apply(F f, int[] px, ref int w, ref int h, AppFilterContainerObject p)
        {
            // the edge detectors and thresholds work on a grayscale made with the coefficients in Property1..3 (BT709 by default)
            double[] gray = null;
            if (new[] { F.ADAPTIVE_SMOOTHING, F.BRADLEY, F.CANNY_EDGE_DETECTOR, F.DIFFERENCE_EDGE_DETECTOR, F.EDGE_DETECTOR, F.EMBOSS,
                F.HOMOGENITY_EDGE_DETECTOR, F.ROBERTS_CROSS_EDGE_DETECTOR, F.SMART_THRESHOLD_PRECISE, F.SOBEL_MONO }.Contains(f))
            {
                // the default weights add up to 1, so a gray value stays within the channel range.
                double cr = ToDouble(p.Property1, 0.2125), cg = ToDouble(p.Property2, 0.7154), cb = ToDouble(p.Property3, 0.0721);
                gray = Plane(px, c => cr * Red(c) + cg * Green(c) + cb * Blue(c));
            }
            // these are copies for the lambdas, because a lambda cannot capture ref parameters.
            int width = w, height = h;
            switch (f)
            {
                case F.MIRROR_HORIZONTAL: case F.MIRROR_VERTICAL: case F.MIRROR_HORIZONTAL_AND_VERTICAL: case F.MIRROR_HORIZONTAL_VERTICAL:
                    // MIRROR_HORIZONTAL flips only x, MIRROR_VERTICAL only y, and both combined
                    // names flip both.
                    bool flipX = f != F.MIRROR_VERTICAL, flipY = f != F.MIRROR_HORIZONTAL;
                    return Remap(px, w, h, w, h, (x, y) => (flipX ? width - 1 - x : x, flipY ? height - 1 - y : y), 0);
                case F.TO_GRAY_SCALE:
                    return Gray(px, ToDouble(p.Property1, 0.299), ToDouble(p.Property2, 0.587), ToDouble(p.Property3, 0.114));
                case F.GRAYSCALE_BT709: case F.GrayscaleBT709: case F.GRAYSCALE_BT709_PRECISE:
                    return Gray(px, 0.2125, 0.7154, 0.0721);
                case F.GRAYSCALE_RMY: case F.GrayscaleRMY: case F.GRAYSCALE_RMY_PRECISE:
                    return Gray(px, 0.5, 0.419, 0.081);
                case F.GRAYSCALE_Y: case F.GrayscaleY: case F.GRAYSCALE_Y_PRECISE:
                    return Gray(px, 0.299, 0.587, 0.114);
                case F.GRAYSCALE2:
                    bool brighter = ToBool(p.Property1);
                    // Property1 true takes the largest channel, otherwise the smallest: (200, 50,
                    // 10) gives 200 or 10.
                    return Map(px, c => Argb(Alpha(c), brighter ? Math.Max(Red(c), Math.Max(Green(c), Blue(c))) : Math.Min(Red(c), Math.Min(Green(c), Blue(c)))));
                case F.SEPIA:
                    return Map(px, c => Argb(Alpha(c), 0.393 * Red(c) + 0.769 * Green(c) + 0.189 * Blue(c), 0.349 * Red(c) + 0.686 * Green(c) + 0.168 * Blue(c),
                        0.272 * Red(c) + 0.534 * Green(c) + 0.131 * Blue(c)));
                case F.INVERT:
                    // XOR with 0xFFFFFF flips red, green and blue and leaves alpha.
                    return Map(px, c => c ^ 0xFFFFFF);
                case F.INVERT_RGB:
                    // the inverted red, green and blue as an opaque image (outline: line art -> inverted -> white cut -> inverted)
                    return Map(px, c => (c ^ 0xFFFFFF) | ALPHA);
                case F.INVERT_TRANSPARENCY:
                    // only the alpha byte flips, so alpha 255 becomes 0 and the reverse.
                    return Map(px, c => c ^ ALPHA);
                case F.SATURATION:
                    // Property1 0 keeps the colours, -1 gives pure BT709 gray, and positive values
                    // push each channel away from the luma y.
                    double k = 1 + ToDouble(p.Property1, 0);
                    return Map(px, c =>
                    {
                        double y = 0.2125 * Red(c) + 0.7154 * Green(c) + 0.0721 * Blue(c);
                        return Argb(Alpha(c), y + (Red(c) - y) * k, y + (Green(c) - y) * k, y + (Blue(c) - y) * k);
                    });
                case F.SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE:
                    return SetChannels(px, 0xFFFFFF, ToInt(p.Property1, 0));
                case F.SILHOUETTE:
                    return Map(px, c => c & ALPHA);
                case F.MAKE_TRANSPARENT_BASED_ON_BACKGROUND: case F.MakeTransparentBasedOnColor: case F.REPLACE_COLOR_WITH_TRANSPARENT:
                    // the colours are compared without alpha; a match is written as the colour
                    // with alpha 0, which is fully transparent.
                    int background = ToColor(p.Property1, Color.White).ToArgb() & 0xFFFFFF;
                    return Map(px, c => (c & 0xFFFFFF) == background ? background : c);
                case F.BLUR:
                    return PerChannel(px, plane => Convolve(plane, width, height, GAUSSIAN_5X5, 256));
                case F.SHARPEN:
                    // the weights add up to 1, so flat areas keep their value.
                    return PerChannel(px, plane => Convolve(plane, width, height, new double[] { 0, -1, 0, -1, 5, -1, 0, -1, 0 }, 1));
                case F.OIL_PAINTING:
                    return OilPainting(px, w, h, 1);
                case F.IMAGE_FILTER_OIL_PAINTING:
                    return OilPainting(px, w, h, ToInt(p.Property1, 1));
                case F.JITTER:
                    return Jitter(px, w, h, ToInt(p.Property1, 3));
                case F.WATER_WAVE:
                    return WaterWave(px, w, h, ToInt(p.Property1, 5), ToInt(p.Property2, 3), ToInt(p.Property3, 10), ToInt(p.Property4, 10));
                case F.SOBEL_MONO:
                    return FromPlane(px, Neighbourhood(gray, w, h, Sobel), ToBool(p.Property4, true));
                case F.WPF_SOBELEDGEDETECTOR:
                    double[] factors = { ToDouble(p.Property1, 1), ToDouble(p.Property2, 1), ToDouble(p.Property3, 1) };
                    int channel = 0;
                    return PerChannel(px, plane =>
                    {
                        // channel advances on each call, so factors[i] goes with the i-th plane
                        // PerChannel hands over.
                        double factor = factors[channel++];
                        double[] edges = Neighbourhood(plane.Select(v => Math.Min(255, v * factor)).ToArray(), width, height, Sobel);
                        return ToBool(p.Property4) ? Scale(edges) : edges;
                    });
                case F.ROBERTS_CROSS_EDGE_DETECTOR:
                    // Roberts cross: the sum of the absolute differences along the two diagonals.
                    return FromPlane(px, Neighbourhood(gray, w, h, n => Math.Abs(n(0, 0) - n(1, 1)) + Math.Abs(n(1, 0) - n(0, 1))), ToBool(p.Property4));
                case F.EDGE_DETECTOR:
                    // the absolute Laplacian over the four direct neighbours, which is 0 on a flat
                    // area.
                    return FromPlane(px, Neighbourhood(gray, w, h, n => Math.Abs(4 * n(0, 0) - n(0, -1) - n(0, 1) - n(-1, 0) - n(1, 0))), false);
                case F.DIFFERENCE_EDGE_DETECTOR:
                    // the largest of four absolute differences taken across the centre pixel.
                    return FromPlane(px, Neighbourhood(gray, w, h, n => new[] { Math.Abs(n(-1, -1) - n(1, 1)), Math.Abs(n(0, -1) - n(0, 1)),
                        Math.Abs(n(1, -1) - n(-1, 1)), Math.Abs(n(-1, 0) - n(1, 0)) }.Max()), false);
                case F.HOMOGENITY_EDGE_DETECTOR:
                    return FromPlane(px, Neighbourhood(gray, w, h, n => Around.Max(d => Math.Abs(n(0, 0) - n(d[0], d[1])))), false);
                case F.EMBOSS:
                    // a flat area gives 128; the diagonal differences raise or lower it.
                    return FromPlane(px, Neighbourhood(gray, w, h, n => 128 + n(1, 1) + n(0, 1) + n(1, 0) - n(-1, -1) - n(0, -1) - n(-1, 0)), ToBool(p.Property4));
                case F.CANNY_EDGE_DETECTOR:
                    // Property4 and Property5 go to Canny as its two thresholds, 20 and 100 by
                    // default.
                    return FromPlane(px, Canny(gray, w, h, ToDouble(p.Property4, 20), ToDouble(p.Property5, 100)), false);
                case F.ADAPTIVE_SMOOTHING:
                    // weights exp(-|gradient|^2 / 2k^2), k = 3: edges get small weights and stay sharp
                    double[] weight = Neighbourhood(gray, w, h, n => Math.Exp(-(Square((n(1, 0) - n(-1, 0)) / 2) + Square((n(0, 1) - n(0, -1)) / 2)) / 18));
                    // the sum of the weights over the centre and the Around neighbours divides
                    // each channel's weighted sum into a weighted mean.
                    double[] weightSum = Neighbourhood(weight, w, h, n => Around.Sum(d => n(d[0], d[1])) + n(0, 0));
                    return PerChannel(px, plane =>
                    {
                        double[] sum = Neighbourhood(plane.Select((v, i) => v * weight[i]).ToArray(), width, height, n => Around.Sum(d => n(d[0], d[1])) + n(0, 0));
                        return sum.Select((v, i) => v / weightSum[i]).ToArray();
                    });
                case F.BRADLEY:
                    // the window is an eighth of the width, at least 2; Property4 defaults to
                    // 0.15.
                    return Threshold(px, gray, w, h, Math.Max(w / 8, 2), ToDouble(p.Property4, 0.15));
                case F.SMART_THRESHOLD_PRECISE:
                    // a window twice the longer side is larger than the whole image.
                    return Threshold(px, gray, w, h, 2 * Math.Max(w, h), ToDouble(p.Property4, 0.15));
                case F.REMOVE_TRANSPARENT_SIDES:
                    return Trim(px, ref w, ref h, c => Alpha(c) == 0);
                case F.BORDER_TRIMMING_PNG_TO_BLACK:
                    string mode = (p.Property1 as string) ?? "TRANSPARENT_SIDES";
                    if (mode == "TRANSPARENT_SIDES")
                    {
                        return Trim(px, ref w, ref h, c => Alpha(c) == 0);
                    }
                    // the key is either the Property2 colour or a corner pixel. A mode ending in
                    // MAX reads the last row, and one containing MAX0 or ending in MAXMAX reads
                    // the last column: ...0MAX gives (h-1)*w, ...MAX0 gives w-1, ...MAXMAX gives
                    // the bottom-right corner.
                    int key = mode == "SELECTED_COLOR" ? ToColor(p.Property2, Color.White).ToArgb()
                        : px[(mode.EndsWith("MAX") ? (h - 1) * w : 0) + (mode.Contains("MAX0") || mode.EndsWith("MAXMAX") ? w - 1 : 0)];
                    // the pixel must match the key exactly, alpha included.
                    return Trim(px, ref w, ref h, c => c == key);
                case F.PAD_LEFT_FILTER: case F.FILTER_PAD_RIGHT: case F.PAD_TOP: case F.PAD_BOTTOM: case F.PAD_ALL_SIDES:
                    int pad = ToInt(p.Property1, 10);
                    bool all = f == F.PAD_ALL_SIDES;
                    // the four amounts follow the filter names in the order left, top, right,
                    // bottom; the padding colour is Property2, white by default.
                    return Pad(px, ref w, ref h, all || f == F.PAD_LEFT_FILTER ? pad : 0, all || f == F.PAD_TOP ? pad : 0,
                        all || f == F.FILTER_PAD_RIGHT ? pad : 0, all || f == F.PAD_BOTTOM ? pad : 0, ToColor(p.Property2, Color.White).ToArgb());
                case F.WPF_ROUNDEDCORNERS:
                    // the radius is capped at half the shorter side so that corners cannot
                    // overlap: 100 x 40 with 30 gives 20.
                    double radius = Math.Min(ToDouble(p.Property1, 10), Math.Min(w, h) / 2.0);
                    int corner = ToColor(p.Property2, Color.Transparent).ToArgb();
                    // the distance from the pixel centre to the inner rectangle, which is inset by
                    // radius; a pixel farther than radius maps to (-1, -1), outside the image, and
                    // corner is passed to Remap for it.
                    return Remap(px, w, h, w, h, (x, y) => Square(x + 0.5 - Clamp(x + 0.5, radius, width - radius)) + Square(y + 0.5 - Clamp(y + 0.5, radius, height - radius))
                        > radius * radius ? (-1, -1) : (x, y), corner);
                case F.GET_IMAGE_FROM_SELECTION: case F.CUT_SELECTION_TO_TRANSPARENT:
                    bool[] selected = p.Property1 as bool[];
                    // the mask must hold one entry per pixel.
                    if (selected == null || selected.Length != px.Length)
                    {
                        throw new ArgumentException("The selection does not match the image.");
                    }
                    // CUT_SELECTION_TO_TRANSPARENT clears the selected pixels, or the unselected
                    // ones when Property2 is false; GET_IMAGE_FROM_SELECTION clears the unselected
                    // pixels and then trims.
                    bool cutInside = f == F.CUT_SELECTION_TO_TRANSPARENT && ToBool(p.Property2, true);
                    // c & 0xFFFFFF sets alpha to 0 and keeps the colour bits.
                    int[] cut = px.Select((c, i) => selected[i] == cutInside ? c & 0xFFFFFF : c).ToArray();
                    return f == F.CUT_SELECTION_TO_TRANSPARENT ? cut : Trim(cut, ref w, ref h, c => Alpha(c) == 0);
                case F.SKEW:
                    // angles in degrees become tangents (20° gives about 0.364) for two shear
                    // passes; Property2 defaults to 0.
                    int[] skewed = Shear(px, ref w, ref h, Math.Tan(ToDouble(p.Property1, 20) * Math.PI / 180), true);
                    return Shear(skewed, ref w, ref h, Math.Tan(ToDouble(p.Property2, 0) * Math.PI / 180), false);
                case F.FISH_EYE:
                    // a point at distance r from the centre (r < R) shows the point at R * (r / R)^(1 + strength)
                    double strength = ToInt(p.Property1, 50) / 100.0, cx = w / 2.0, cy = h / 2.0, lens = Math.Min(w, h) / 2.0;
                    return Remap(px, w, h, w, h, (x, y) =>
                    {
                        double dx = x + 0.5 - cx, dy = y + 0.5 - cy, r = Math.Sqrt(dx * dx + dy * dy) / lens;
                        // the centre and everything outside the lens circle keep scale 1. With
                        // strength 0.5 and r = 0.25, the scale is 0.5, so the pixel reads from an
                        // eighth of the lens radius.
                        double scale = r >= 1 || r == 0 ? 1 : Math.Pow(r, strength);
                        // subtracting 0.5 turns the pixel centre back into pixel coordinates.
                        return (cx + dx * scale - 0.5, cy + dy * scale - 0.5);
                    }, 0);
                default:
                    throw new ArgumentException("Unknown image filter: " + f);
            }
        }

        /// <summary>
        /// the part of the bitmap inside the rectangle (clipped to the bitmap), as a new bitmap
        /// </summary>
        public Bitmap CallCrop(Bitmap source, Rectangle rectangle)
        {
            // a rectangle partly outside the bitmap is cut to the part inside it.
            Rectangle inside = Rectangle.Intersect(rectangle, new Rectangle(0, 0, source.Width, source.Height));
            return ToBitmap(Crop(Pixels(source), source.Width, inside), inside.Width, inside.Height);
        }

        /// <summary>
        /// the tiles of the bitmap, row after row, each row from left to right
        /// </summary>
        public List<Bitmap> CropBitmapIntoRowsAndColumns(Bitmap source, int rows, int columns)
        {
            List<Bitmap> tiles = new List<Bitmap>();
            for (int row = 0; row < rows; row++)
            {
                for (int column = 0; column < columns; column++)
                {
                    // integer division places the edges, so the tiles cover the bitmap exactly;
                    // width 10 in 3 columns gives edges 0, 3, 6, 10.
                    int x = column * source.Width / columns, y = row * source.Height / rows;
                    tiles.Add(CallCrop(source, new Rectangle(x, y, (column + 1) * source.Width / columns - x, (row + 1) * source.Height / rows - y)));
                }
            }
            return tiles;
        }

        /// <summary>
        /// the colours of the bitmap (4 bits per channel, each chip the mean colour of its pixels), the most frequent first;
        /// transparent pixels are left out
        /// </summary>
        public List<AppColorPaletteChip> GetColorPalleteOfBitmap(Bitmap source)
        {
            // the top 4 bits of each colour channel form the group key, so red 0xA7 and 0xA0 fall
            // together; groups are ranked by pixel count, and each chip's colour is the mean of
            // its pixels.
            return Pixels(source).Where(c => Alpha(c) > 0).GroupBy(c => (c >> 4) & 0x0F0F0F).OrderByDescending(g => g.Count())
                .Select(g => new AppColorPaletteChip()
                {
                    Color = Color.FromArgb((int)g.Average(c => Red(c)), (int)g.Average(c => Green(c)), (int)g.Average(c => Blue(c))),
                    PixelCount = g.Count()
                }).ToList();
        }
    }
}
