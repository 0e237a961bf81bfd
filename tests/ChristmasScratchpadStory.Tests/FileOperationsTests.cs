using ChristmasScratchpadStory;
using Xunit;

namespace ChristmasScratchpadStory.Tests
{
    public class FileOperationsTests
    {
        [Fact]
        public void OnlineBrowserAddressGetsAScheme()
        {
            Assert.Equal("http://www.openclipart.org", AppFileOperations.TransformToWeb("www.openclipart.org"));
            Assert.Equal("https://www.openclipart.org", AppFileOperations.TransformToWeb("https://www.openclipart.org"));
        }
    }
}
