using ChristmasScratchpadStory;
using Xunit;

namespace ChristmasScratchpadStory.Tests
{
    public class OnlineBrowserTests
    {
        [Fact]
        public void AnAddressTypedWithoutSchemeIsBrowsedOverHttp()
        {
            // A scheme is added only when it is missing. An https address passes through unchanged
            // and is not turned into http.
            Assert.Equal("http://www.openclipart.org", AppFileOperations.TransformToWeb("www.openclipart.org"));
            Assert.Equal("https://www.openclipart.org", AppFileOperations.TransformToWeb("https://www.openclipart.org"));
        }
    }
}
