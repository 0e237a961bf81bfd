/*
 * Exercises two separate pieces: horizontal mirroring of a bitmap, and the XML round trip of a
 * recorded movement path. The mirror test builds a 3x1 red, green, blue image without alpha and
 * expects the colors reversed at full opacity. The path tests save a two-point path to a temporary
 * file and read it back field by field. A path with points but no sizes or angles must yield no
 * document and set an error number.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ChristmasScratchpadStory;
using Xunit;

namespace ChristmasScratchpadStory.Tests
{
    public class ScratchpadPartsTests
    {
        [Fact]
        public void RotateHorizontallyMirrorsAnImageWithoutAlphaIntoAnOpaqueOne()
        {
            using (Bitmap source = new Bitmap(3, 1, PixelFormat.Format24bppRgb))
            {
                source.SetPixel(0, 0, Color.Red);
                source.SetPixel(1, 0, Color.Green);
                source.SetPixel(2, 0, Color.Blue);

                // Here the argument 1 asks for horizontal mirroring; ToArgb compares alpha as
                // well, so each mirrored pixel must come out fully opaque.
                using (Bitmap mirrored = AppBitmapOperations.GetBitmapInARGBArray(source, 1))
                {
                    Assert.Equal(Color.Blue.ToArgb(), mirrored.GetPixel(0, 0).ToArgb());
                    Assert.Equal(Color.Green.ToArgb(), mirrored.GetPixel(1, 0).ToArgb());
                    Assert.Equal(Color.Red.ToArgb(), mirrored.GetPixel(2, 0).ToArgb());
                }
            }
        }

        [Fact]
        public void ASavedUserPathLoadsBackWithItsPointsSizesAnglesAndDelay()
        {
            AppAutomaticMovementUserPath path = new AppAutomaticMovementUserPath();
            path.Delay = 25;
            path.RecordedPoints.Add(new System.Windows.Point(10, 20));
            path.RecordedPoints.Add(new System.Windows.Point(30, 40));
            path.RecordedSizePoints.Add(new System.Windows.Size(100, 50));
            path.RecordedSizePoints.Add(new System.Windows.Size(110, 60));
            path.RecordedAnglePoints.Add(0);
            path.RecordedAnglePoints.Add(45);

            AppXMLOperations xmlOps = new AppXMLOperations();
            // A new GUID name keeps repeated or parallel runs from reading each other's files.
            string fileName = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".xml");
            xmlOps.CreateXMLDocumentForUserPath(path).Save(fileName);
            AppAutomaticMovementUserPath loaded = xmlOps.GetUserPathFromXMLFile(fileName);
            // The file is deleted before the asserts, so a failing comparison leaves no file
            // behind.
            File.Delete(fileName);

            Assert.Equal(path.PathName, loaded.PathName);
            Assert.Equal(25, loaded.Delay);
            // Assert.Equal on the lists compares element by element, so both the order and the
            // count must survive the round trip.
            Assert.Equal(path.RecordedPoints, loaded.RecordedPoints);
            Assert.Equal(path.RecordedSizePoints, loaded.RecordedSizePoints);
            Assert.Equal(path.RecordedAnglePoints, loaded.RecordedAnglePoints);
        }

        [Fact]
        public void APathWithoutSizesAndAnglesIsRefusedWithAnError()
        {
            AppAutomaticMovementUserPath path = new AppAutomaticMovementUserPath();
            path.RecordedPoints.Add(new System.Windows.Point(10, 20));

            AppXMLOperations xmlOps = new AppXMLOperations();

            Assert.Null(xmlOps.CreateXMLDocumentForUserPath(path));
            Assert.Equal(AppDefs.ERROR_COULD_NOT_CREATE_XML_DOCUMENT_FOR_THE_SPECIFIED_USER_PATH, xmlOps.error.ErrorNumber);
        }
    }
}
