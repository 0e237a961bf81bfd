using ChristmasScratchpadStory;
using Xunit;

namespace ChristmasScratchpadStory.Tests
{
    public class StartAndErrorTests
    {
        [Fact]
        public void TheFirstArgumentChoosesAKnownProductElse2DWorld()
        {
            Assert.Equal("Draw A Card From The Deck", AppPrimaryDefs.ChooseProduct(new[] { "Draw A Card From The Deck" }));
            Assert.Equal("2D World Creator Scratchpad", AppPrimaryDefs.ChooseProduct(new[] { "Some Other Product" }));
            Assert.Equal("2D World Creator Scratchpad", AppPrimaryDefs.ChooseProduct(new string[0]));
        }

        [Fact]
        public void AnErrorIsKeptUntilHandledAndAnUnansweredQuestionIsNo()
        {
            AppError error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_APPLICATION, AppPrimaryDefs.ERROR_TYPE_QUESTION,
                "details", "developer details", "text");
            Assert.Equal(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_APPLICATION, error.ErrorNumber);

            // no user interface here: HandleError must not throw, and no Yes was given
            error.HandleError(true, false);
            Assert.False(error.IsOkOrCancel);
            Assert.Equal(0, new AppError().ErrorNumber);
        }
    }
}
