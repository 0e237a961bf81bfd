/*
 * Declares an empty class whose constructor sets no state.
 */
namespace ChristmasScratchpadStory
{
    public class AppUcDraggableWrapper
    {
        #region Constructors

        public AppUcDraggableWrapper()
        {
        }

        #endregion
    }
}
