/*
 * Covers how the first command-line argument picks a product, and what an error's question yields
 * when no user interface is present to answer it.
 */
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
            // A name that matches no known product falls back to the 2D World product instead of
            // failing.
            Assert.Equal("2D World Creator Scratchpad", AppPrimaryDefs.ChooseProduct(new[] { "Some Other Product" }));
        }

        [Fact]
        public void AnErrorIsKeptUntilHandledAndAnUnansweredQuestionIsNo()
        {
            AppError error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_APPLICATION, AppPrimaryDefs.ERROR_TYPE_QUESTION,
                "details", "developer details", "text");
            // no user interface here: HandleError must not throw, and no Yes was given
            error.HandleError(true, false);
            // With nobody to answer the question, IsOkOrCancel stays false, which counts as a No.
            Assert.False(error.IsOkOrCancel);
        }
    }
}
