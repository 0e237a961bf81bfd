using ChristmasScratchpadStory;
using Xunit;

namespace ChristmasScratchpadStory.Tests
{
    public class ScratchpadTests
    {
        // MainWindow builds its clip-art tabs and every image its menu from the product named at start
        [Fact]
        public void TheProductNamedAtStartChoosesTheTabsAndTheImageMenu()
        {
            string saved = AppPrimaryDefs.APPLICATION_NAME;
            try
            {
                AppWhichProductIsThisManager product = new AppWhichProductIsThisManager();

                AppPrimaryDefs.APPLICATION_NAME = AppPrimaryDefs.ChooseProduct(new[] { "Character Creator Scratchpad" });
                Assert.True(product.IsThisCharacterCreatorScratchpad() && product.IsThisOneOfTheInitialThreeProducts());

                AppPrimaryDefs.APPLICATION_NAME = AppPrimaryDefs.ChooseProduct(new[] { "Scratchpad For Images" });
                Assert.False(product.IsThisCharacterCreatorScratchpad() || product.IsThis2DWorldCreatorScratchpad());
                Assert.True(product.IsThisOneOfTheInitialThreeProducts());

                AppPrimaryDefs.APPLICATION_NAME = AppPrimaryDefs.ChooseProduct(new[] { "Template Program Creator" });
                Assert.False(product.IsThisOneOfTheInitialThreeProducts());
            }
            finally
            {
                AppPrimaryDefs.APPLICATION_NAME = saved;
            }
        }
    }
}
