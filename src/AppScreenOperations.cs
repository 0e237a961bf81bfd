/*
 * Exposes the width and height of the primary screen's work area, as reported by WPF
 * SystemParameters, through static methods.
 */
using System.Windows;

namespace ChristmasScratchpadStory
{
    public class AppScreenOperations
    {
        public static double GetWorkAreaWidth()
        {
            return SystemParameters.WorkArea.Width;
        }

        public static double GetWorkAreaHeight()
        {
            return SystemParameters.WorkArea.Height;
        }

        public AppScreenOperations()
        {
         
        }

   
    }
}
