/*
 * An Image whose point hit test reports a hit only where the pixel under the pointer is not fully
 * transparent, so clicks pass through transparent areas; geometry hit tests use the base
 * behaviour.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ChristmasScratchpadStory
{
    public class OpaqueClickableImage : Image
    {
        public OpaqueClickableImage()
            : base()
        {
        }

        protected override System.Windows.Media.HitTestResult HitTestCore(System.Windows.Media.PointHitTestParameters hitTestParameters)
        {
            // Source must be a BitmapSource, or the cast throws.
            System.Windows.Media.Imaging.BitmapSource bitmap = (System.Windows.Media.Imaging.BitmapSource)Source;
            int x;
            int y;

            Point p = hitTestParameters.HitPoint;

            // Map from this object's coords to the underlying BitmapSource's 
            // coords.
            x = (int)(p.X / ActualWidth * bitmap.PixelWidth);
            // Scales the hit point to pixel coordinates. For example, with ActualWidth 200 and
            // PixelWidth 100, a point at X 200 maps to 100, which is then clamped to 99.
            y = (int)(hitTestParameters.HitPoint.Y / ActualHeight * bitmap.PixelHeight);

            // bounds
            if (x == bitmap.PixelWidth)
                x--;
            if (y == bitmap.PixelHeight)
                y--;

            // Get the pixel value.
            byte[] byteArray = new byte[4];
            // Reads one pixel into four bytes and treats byte 3 as alpha, which assumes a
            // four-byte pixel format.
            bitmap.CopyPixels(new Int32Rect(x, y, 1, 1), byteArray, 4, 0);

            // false for go through only
            if (byteArray[3] < 1)
                return null;

            // true for mouse enter responses.
            return new PointHitTestResult(this, hitTestParameters.HitPoint);
        }

        protected override System.Windows.Media.GeometryHitTestResult HitTestCore(System.Windows.Media.GeometryHitTestParameters hitTestParameters)
        {
            return base.HitTestCore(hitTestParameters);
        }
    }
}
