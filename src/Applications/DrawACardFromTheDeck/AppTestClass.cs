/*
 * Declares an empty class with a do-nothing constructor and no state.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Ink;

namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck
{
    public class AppTestClass
    {
        public AppTestClass()
        {
        }
    }
}
