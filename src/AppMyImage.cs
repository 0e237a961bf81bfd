/*
 * Pairs a WPF BitmapSource with a file path string. Both start empty, as a null bitmap and an
 * empty path, and are set independently through plain properties, with no loading or validation.
 */
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Controls;


namespace ChristmasScratchpadStory
{
    public class AppMyImage
    {
        private BitmapSource bmpSource;
        private string filePath;

        public AppMyImage()
        {
            bmpSource = null;
            filePath = string.Empty;
        
        }

        public BitmapSource BmpSource
        {
            get { return bmpSource; }
            set { bmpSource = value; }
        }

        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }
    }
}
