/*
 * Tests that run AppScratchpadFilters.FilterBitmap on tiny bitmaps built pixel by pixel, then
 * check single pixels or the size of the result. The filter argument is an object, so values of
 * every enum in AppFilterDefinitions go through one call. Parameters travel in an
 * AppFilterContainerObject, or are left null to test the defaults. Expected values come from
 * tracing the small inputs by hand.
 */
using System;
using System.Drawing;
using System.Linq;
using ProjectFilters;
using WPFProjectFilters;
using Xunit;
using F = ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS;

namespace ChristmasScratchpadStory.Tests
{
    public class FilterTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so no filter state carries from one test to
        /// another.
        /// </summary>
        private readonly AppScratchpadFilters filters = new AppScratchpadFilters();

        /// <summary>
        /// A Bitmap made from a size alone is 32-bit ARGB, so partial alpha set through color(x, y)
        /// reaches the filters.
        /// </summary>
        private static Bitmap Image(int w, int h, Func<int, int, Color> color)
        {
            Bitmap bmp = new Bitmap(w, h);
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                    bmp.SetPixel(x, y, color(x, y));
            return bmp;
        }

        /// <summary>
        /// A null container makes the filter fall back to its defaults.
        /// </summary>
        private Color Pixel(object filter, Bitmap source, int x, int y, AppFilterContainerObject parameters = null)
        {
            return filters.FilterBitmap(filter, source, parameters).GetPixel(x, y);
        }

        private static AppFilterContainerObject Params(object p1, object p2 = null)
        {
            return new AppFilterContainerObject() { Property1 = p1, Property2 = p2 };
        }

        [Fact]
        public void ColourFiltersComputeEachPixelAndKeepAlpha()
        {
            Bitmap red = Image(1, 1, (x, y) => Color.FromArgb(128, 255, 0, 0));
            // The BT.709 red weight of about 0.2126 gives 255 × 0.2126 ≈ 54 for all three
            // channels.
            Assert.Equal(Color.FromArgb(128, 54, 54, 54), Pixel(F.GrayscaleBT709, red, 0, 0));
            Assert.Equal(Color.FromArgb(128, 0, 255, 255), Pixel(F.INVERT, red, 0, 0));
            // Only alpha is inverted: 255 − 128 = 127, while red stays 255.
            Assert.Equal(Color.FromArgb(127, 255, 0, 0), Pixel(F.INVERT_TRANSPARENCY, red, 0, 0));
            Assert.Equal(Color.FromArgb(255, 255, 255, 239), Pixel(F.SEPIA, Image(1, 1, (x, y) => Color.White), 0, 0));
        }

        [Fact]
        public void ChannelFiltersFollowTheirNames()
        {
            Bitmap bmp = Image(1, 1, (x, y) => Color.FromArgb(255, 10, 20, 30));
            // three letters in memory order (blue, green, red), long names in red, green, blue order
            Assert.Equal(Color.FromArgb(255, 10, 20, 30), Pixel(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BGR, bmp, 0, 0));
            // RGB puts red (10) into memory channel 0, which is blue, and blue (30) into channel
            // 2, which is red, so the colour reads back as 30, 20, 10.
            Assert.Equal(Color.FromArgb(255, 30, 20, 10), Pixel(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RGB, bmp, 0, 0));
            // Red takes blue's 30, green keeps 20 and blue keeps 30.
            Assert.Equal(Color.FromArgb(255, 30, 20, 30), Pixel(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_BLUE_GREEN_BLUE, bmp, 0, 0));
            Assert.Equal(Color.FromArgb(255, 20, 10, 30), Pixel(AppFilterDefinitions.SWITCH_CHANNEL_WITH_SPECIFIED_CHANNEL.GREEN_WITH_RED, bmp, 0, 0));
            Assert.Equal(Color.FromArgb(255, 10, 255, 255), Pixel(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.RED10, Image(1, 1, (x, y) => Color.White), 0, 0));
            Assert.Equal(Color.FromArgb(255, 0, 20, 30), Pixel(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.REMOVE_RED, bmp, 0, 0));
            Assert.Equal(Color.FromArgb(255, 10, 0, 0), Pixel(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.Red, bmp, 0, 0));
            Assert.Equal(Color.FromArgb(200, 10, 20, 30), Pixel(AppFilterDefinitions.SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE.ALPHA, bmp, 0, 0, Params((byte)200)));
        }

        [Fact]
        public void ParametersArriveAsAnyNumberTypeAndDefaultWhenMissing()
        {
            Bitmap bmp = Image(2, 2, (x, y) => Color.Black);
            // 0x80 arrives as an int, not as a byte the way ALPHA's value does, and it still sets
            // red, green and blue to 128.
            Assert.Equal(Color.FromArgb(255, 128, 128, 128), Pixel(AppFilterDefinitions.SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE.RGB, bmp, 0, 0, Params(0x80)));
            // no container: padding of 10 white pixels
            Bitmap padded = filters.FilterBitmap(F.PAD_TOP, bmp, null);
            // Ten white rows on top turn 2 × 2 into 2 × 12, so row 9 is padding and row 10 is the
            // first black row.
            Assert.Equal(new Size(2, 12), padded.Size);
            Assert.Equal(Color.FromArgb(255, 255, 255, 255), padded.GetPixel(0, 9));
            Assert.Equal(Color.FromArgb(255, 0, 0, 0), padded.GetPixel(0, 10));
        }

        [Fact]
        public void BlurAndSharpenConvolve()
        {
            Bitmap dot = Image(5, 5, (x, y) => x == 2 && y == 2 ? Color.White : Color.Black);
            Bitmap blurred = filters.FilterBitmap(F.BLUR, dot, null);
            // The expected values imply rounding: 255 × 36 / 256 is 35.86, which truncation would
            // make 35.
            Assert.Equal(36, blurred.GetPixel(2, 2).R);   // 255 * 36 / 256
            Assert.Equal(1, blurred.GetPixel(0, 0).R);    // 255 * 1 / 256
            // A uniform grey of 100 stays 100, as it does when the sharpen weights sum to one.
            Assert.Equal(Color.FromArgb(255, 100, 100, 100), Pixel(F.SHARPEN, Image(3, 3, (x, y) => Color.FromArgb(100, 100, 100)), 1, 1));
        }

        [Fact]
        public void EdgeDetectorsFindTheStepOnly()
        {
            Bitmap step = Image(8, 8, (x, y) => x < 4 ? Color.Black : Color.White);
            Bitmap sobel = filters.FilterBitmap(F.SOBEL_MONO, step, null);
            // Column 1 sees only black, giving 0; column 3 borders the white step and saturates at
            // 255.
            Assert.Equal(0, sobel.GetPixel(1, 4).R);
            Assert.Equal(255, sobel.GetPixel(3, 4).R);
            Bitmap canny = filters.FilterBitmap(F.CANNY_EDGE_DETECTOR, step, null);
            Assert.Equal(0, canny.GetPixel(1, 4).R);
            Assert.Equal(2, Enumerable.Range(0, 8).Count(x => canny.GetPixel(x, 4).R == 255));
            Assert.Equal(0, Pixel(F.HOMOGENITY_EDGE_DETECTOR, step, 6, 4).R);
        }

        [Fact]
        public void OutlineOfLineArtKeepsTheLinesVisible()
        {
            // ucDraggable.GetOutlineOrLineArt(true): line art (black lines on transparent white) -> INVERT_RGB -> white made transparent -> INVERT_RGB
            Bitmap lineArt = Image(3, 1, (x, y) => x == 1 ? Color.Black : Color.FromArgb(0, 255, 255, 255));
            Bitmap inverted = filters.FilterBitmap(F.INVERT_RGB, lineArt, null);
            // ToArgb compares alpha too, so the line must end opaque black and its neighbours
            // opaque white.
            Bitmap outline = filters.FilterBitmap(F.INVERT_RGB, filters.FilterBitmap(F.MAKE_TRANSPARENT_BASED_ON_BACKGROUND, inverted, Params(Color.White)), null);
            Assert.Equal(Color.Black.ToArgb(), outline.GetPixel(1, 0).ToArgb());
            Assert.Equal(Color.White.ToArgb(), outline.GetPixel(0, 0).ToArgb());
        }

        [Fact]
        public void BradleyMakesPixelsDarkerThanTheirSurroundingsBlack()
        {
            // A value of 150 lies well below the mean of its surroundings of 200, while (2, 2)
            // equals its even surroundings.
            Bitmap bmp = Image(16, 16, (x, y) => x == 8 && y == 8 ? Color.FromArgb(150, 150, 150) : Color.FromArgb(200, 200, 200));
            Bitmap result = filters.FilterBitmap(F.BRADLEY, bmp, null);
            Assert.Equal(0, result.GetPixel(8, 8).R);
            Assert.Equal(255, result.GetPixel(2, 2).R);
        }

        [Fact]
        public void GeometryFiltersMoveAndResize()
        {
            Bitmap bmp = Image(3, 2, (x, y) => Color.FromArgb(255, 10 * x, 10 * y, 0));
            Assert.Equal(Color.FromArgb(255, 20, 0, 0), Pixel(F.MIRROR_HORIZONTAL, bmp, 0, 0));
            // Mirroring both ways brings (2, 1) to (0, 0): red 20, green 10.
            Assert.Equal(Color.FromArgb(255, 20, 10, 0), Pixel(F.MIRROR_HORIZONTAL_VERTICAL, bmp, 0, 0));
            Bitmap padded = filters.FilterBitmap(F.PAD_BOTTOM, bmp, Params(2, Color.Red));
            Assert.Equal(new Size(3, 4), padded.Size);
            Assert.Equal(Color.FromArgb(255, 255, 0, 0), padded.GetPixel(2, 3));
            // At 45 degrees the bottom row shifts right by 3 × tan 45° = 3, so the width grows
            // from 4 to 7, (0, 3) is empty and that row starts at (3, 3).
            Bitmap skewed = filters.FilterBitmap(F.SKEW, Image(4, 4, (x, y) => Color.White), Params(45));
            Assert.Equal(new Size(7, 4), skewed.Size);
            Assert.Equal(0, skewed.GetPixel(0, 3).A);
            Assert.Equal(255, skewed.GetPixel(3, 3).A);
        }

        [Fact]
        public void TrimmingCutsTheBackgroundSidesAndLeavesAnImageOfOnlyBackgroundAsItIs()
        {
            Bitmap bmp = Image(5, 4, (x, y) => x >= 1 && x <= 2 && y == 2 ? Color.Red : Color.Transparent);
            Assert.Equal(new Size(2, 1), filters.FilterBitmap(F.BORDER_TRIMMING_PNG_TO_BLACK, bmp, null).Size);
            Bitmap framed = Image(5, 4, (x, y) => x == 0 || y == 0 ? Color.Blue : Color.White);
            // SELECTED_COLOR takes the colour from Property2: removing the blue left column and
            // top row leaves 4 × 3.
            Assert.Equal(new Size(4, 3), filters.FilterBitmap(F.BORDER_TRIMMING_PNG_TO_BLACK, framed, Params("SELECTED_COLOR", Color.Blue)).Size);
            Bitmap dot = Image(5, 4, (x, y) => x == 2 && y == 1 ? Color.Red : Color.White);
            // COLOR_AT_POSITION_MAXMAX reads the background from the bottom-right pixel, white
            // here, so only the red dot is left.
            Assert.Equal(new Size(1, 1), filters.FilterBitmap(F.BORDER_TRIMMING_PNG_TO_BLACK, dot, Params("COLOR_AT_POSITION_MAXMAX")).Size);
            Bitmap onlyBackground = filters.FilterBitmap(F.BORDER_TRIMMING_PNG_TO_BLACK, Image(2, 2, (x, y) => Color.Blue), Params("COLOR_AT_POSITION_00"));
            Assert.Equal(new Size(2, 2), onlyBackground.Size);
            Assert.Equal(Color.FromArgb(255, 0, 0, 255), onlyBackground.GetPixel(1, 1));
            Assert.Equal(new Size(2, 2), filters.FilterBitmap(F.BORDER_TRIMMING_PNG_TO_BLACK, Image(2, 2, (x, y) => Color.Transparent), null).Size);
            Assert.Throws<ArgumentException>(() => filters.FilterBitmap(null, bmp, null));
        }

        [Fact]
        public void TransparencyFiltersClearTheChosenPixels()
        {
            Bitmap bmp = Image(3, 3, (x, y) => x == 1 ? Color.Red : Color.White);
            Assert.Equal(0, Pixel(F.MAKE_TRANSPARENT_BASED_ON_BACKGROUND, bmp, 0, 0, Params(Color.White)).A);
            Assert.Equal(255, Pixel(F.MakeTransparentBasedOnColor, bmp, 1, 0, Params(Color.White)).A);
            // The mask is row-major with index y × 3 + x, so 4 and 5 select (1, 1) and (2, 1).
            bool[] selected = Enumerable.Range(0, 9).Select(i => i == 4 || i == 5).ToArray();
            Bitmap selection = filters.FilterBitmap(F.GET_IMAGE_FROM_SELECTION, bmp, Params(selected));
            Assert.Equal(new Size(2, 1), selection.Size);
            Assert.Equal(Color.FromArgb(255, 255, 0, 0), selection.GetPixel(0, 0));
            // With Property2 false the pixels outside the mask are cleared, so the unselected (0,
            // 0) turns transparent.
            Assert.Equal(0, Pixel(F.CUT_SELECTION_TO_TRANSPARENT, bmp, 0, 0, Params(selected, false)).A);
            Bitmap square = Image(6, 6, (x, y) => Color.White);
            Assert.Equal(255, Pixel(F.WPF_ROUNDEDCORNERS, square, 1, 1, Params(3f)).A);
            Assert.Equal(0, Pixel(F.WPF_ROUNDEDCORNERS, square, 0, 0, Params(3f)).A);
        }

        [Fact]
        public void DistortionsTakePixelsFromWithinTheirReach()
        {
            Bitmap bmp = Image(9, 9, (x, y) => Color.FromArgb(255, x, y, 0));
            Bitmap jittered = filters.FilterBitmap(AppFilterDefinitions.JITTER.JITTER_RADIUS_2, bmp, null);
            // Red equals x and green equals y, so each output pixel must come from at most 2
            // columns and 2 rows away; i maps to x = i % 9 and y = i / 9.
            Assert.All(Enumerable.Range(0, 81), i => Assert.True(Math.Abs(jittered.GetPixel(i % 9, i / 9).R - i % 9) <= 2
                && Math.Abs(jittered.GetPixel(i % 9, i / 9).G - i / 9) <= 2));
            // fish eye: the centre is magnified, what lies outside the lens stays
            Bitmap fishEye = filters.FilterBitmap(F.FISH_EYE, Image(21, 21, (x, y) => Color.FromArgb(255, x, y, 0)), null);
            // The lens centre maps to itself, while (7, 10) samples column 8, nearer the centre,
            // which is the magnification.
            Assert.Equal(Color.FromArgb(255, 10, 10, 0), fishEye.GetPixel(10, 10));
            Assert.Equal(Color.FromArgb(255, 8, 10, 0), fishEye.GetPixel(7, 10));
            Assert.Equal(Color.FromArgb(255, 0, 0, 0), fishEye.GetPixel(0, 0));
        }

        [Fact]
        public void CropTilesAndPaletteWorkOnBitmaps()
        {
            Bitmap bmp = Image(4, 3, (x, y) => x < 3 ? Color.Red : Color.Blue);
            // The rectangle is cut to the image: x 2 to 3 on row 2 only gives 2 × 1.
            Assert.Equal(new Size(2, 1), filters.CallCrop(bmp, new Rectangle(2, 2, 5, 5)).Size);
            var tiles = filters.CropBitmapIntoRowsAndColumns(bmp, 3, 2);
            Assert.Equal(6, tiles.Count);
            // Tiles go row by row, so tile 1 covers x 2 to 3 of row 0, where pixel 1 is blue, and
            // tile 2 covers x 0 to 1 of row 1.
            Assert.Equal(Color.FromArgb(255, 0, 0, 255), tiles[1].GetPixel(1, 0));
            Assert.Equal(Color.FromArgb(255, 255, 0, 0), tiles[2].GetPixel(1, 0));
            var palette = filters.GetColorPalleteOfBitmap(bmp);
            // Red covers 3 columns × 3 rows = 9 pixels and blue 1 × 3 = 3, with red first.
            Assert.Equal(new[] { 9, 3 }, palette.Select(chip => chip.PixelCount));
            Assert.Equal(Color.Red.ToArgb(), palette[0].Color.ToArgb());
        }

        [Fact]
        public void EveryFilterOfTheFilterSequenceApplies()
        {
            Bitmap bmp = Image(6, 6, (x, y) => Color.FromArgb(200, 40 * x, 40 * y, 90));
            // Every filter in the context's list must accept a null container and keep the 6 × 6
            // size; alpha 200 makes the input partly transparent.
            Assert.All(AppFilterCurrentContext.GetInstance().FilterEnumerations, filter => Assert.Equal(bmp.Size, filters.FilterBitmap(filter, bmp, null).Size));
        }
    }
}
