using System.IO;
using System.Windows;
using ChristmasScratchpadStory;
using Xunit;

namespace ChristmasScratchpadStory.Tests
{
    public class ScratchpadTests
    {
        // the user paths of the automatic movement are kept as XML files (AppXMLOperations)
        [Fact]
        public void AUserPathSavedToXmlLoadsBackWithTheSamePointsSizesAndAngles()
        {
            AppAutomaticMovementUserPath path = new AppAutomaticMovementUserPath();
            path.PathName = "zigzag";
            path.Delay = 25;
            path.RecordedPoints.Add(new Point(10, 20));
            path.RecordedSizePoints.Add(new Size(100, 50));
            path.RecordedAnglePoints.Add(45);
            path.RecordedPoints.Add(new Point(300, 5));
            path.RecordedSizePoints.Add(new Size(80, 40));
            path.RecordedAnglePoints.Add(90);

            AppXMLOperations xmlOps = new AppXMLOperations();
            string file = Path.GetTempFileName();
            xmlOps.CreateXMLDocumentForUserPath(path).Save(file);
            AppAutomaticMovementUserPath loaded = xmlOps.GetUserPathFromXMLFile(file);

            Assert.Equal(0, xmlOps.error.ErrorNumber);
            Assert.Equal("zigzag", loaded.PathName);
            Assert.Equal(25, loaded.Delay);
            Assert.Equal(path.RecordedPoints, loaded.RecordedPoints);
            Assert.Equal(path.RecordedSizePoints, loaded.RecordedSizePoints);
            Assert.Equal(path.RecordedAnglePoints, loaded.RecordedAnglePoints);
        }
    }
}
