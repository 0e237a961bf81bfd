/*
 * Small tool window whose buttons forward to the image-processing handlers of the main window's
 * LastUcClicked control: cropping, inner rounded corners, border trimming, and padding on all
 * sides or on one side. Each button checks that the main window and LastUcClicked exist, then
 * calls the matching handler with null sender and event arguments. The action therefore applies to
 * whichever control was last clicked at the moment the button is pressed. Escape closes the window
 * and hands focus back to the main window.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

using ChristmasScratchpadStory.ImageBorderTrimmingPaddingRounding;

namespace ChristmasScratchpadStory.ImageBorderTrimmingPaddingRounding
{
    /// <summary>
    /// Interaction logic for ImageBTPRAccessFunctionalities.xaml
    /// </summary>
    public partial class ImageBTPRAccessFunctionalities : Window
    {
        /// <summary>
        /// Source of LastUcClicked; it may be null, which every handler checks before use.
        /// </summary>
        private MainWindow mainWindow;

        #region Constructors
        public ImageBTPRAccessFunctionalities(MainWindow mainWindowParam)
        {
            InitializeComponent();
            this.mainWindow = mainWindowParam;
        }
        #endregion Constructors


        #region Controls on Form Event Handlers

        /// <summary>
        /// PreviewKeyDown tunnels, so Escape is seen here before any focused child control handles
        /// it. Any exception from closing or activating is discarded.
        /// </summary>
        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Escape)
                {
                    this.Close();
                    if (mainWindow != null) mainWindow.Activate();
                }
            }
            catch { }
        }

        private void btnCropThisImageSelectSectionsOnThisImage_Click(object sender, RoutedEventArgs e)
        {
            if (mainWindow != null && mainWindow.LastUcClicked != null)
            {
                // The forwarded handler gets null for both sender and args, so it has to work
                // without them; the same holds for every button below.
                mainWindow.LastUcClicked.cropImage_Click(null, null);
            }
        }

        private void btnInnerRoundedCorners_Click(object sender, RoutedEventArgs e)
        {
            if (mainWindow != null && mainWindow.LastUcClicked != null)
            {
                mainWindow.LastUcClicked.imgBrdProcRoundedCorners_Click(null, null);
            }
        }

        private void btnBorderTrimming_Click(object sender, RoutedEventArgs e)
        {
            if (mainWindow != null && mainWindow.LastUcClicked != null)
            {
                mainWindow.LastUcClicked.imgBrdProcTrimmAll_Click(null, null);
            }
        }

        private void btnPadAllSides_Click(object sender, RoutedEventArgs e)
        {
            if (mainWindow != null && mainWindow.LastUcClicked != null)
            {
                mainWindow.LastUcClicked.imgBrdProcBorderAll_Click(null, null);
            }
        }

        private void btnLeftPad_Click(object sender, RoutedEventArgs e)
        {
            if (mainWindow != null && mainWindow.LastUcClicked != null)
            {
                mainWindow.LastUcClicked.imgBrdProcBorderLeft_Click(null, null);
            }
        }

        private void btnRightPad_Click(object sender, RoutedEventArgs e)
        {
            if (mainWindow != null && mainWindow.LastUcClicked != null)
            {
                mainWindow.LastUcClicked.imgBrdProcBorderRight_Click(null, null);
            }
        }

        private void btnTopPad_Click(object sender, RoutedEventArgs e)
        {
            if (mainWindow != null && mainWindow.LastUcClicked != null)
            {
                mainWindow.LastUcClicked.imgBrdProcBorderTop_Click(null, null);
            }
        }

        private void btnBottomPad_Click(object sender, RoutedEventArgs e)
        {
            if (mainWindow != null && mainWindow.LastUcClicked != null)
            {
                mainWindow.LastUcClicked.imgBrdProcBorderBottom_Click(null, null);
            }
        }
        #endregion Controls on Form Event Handlers
    }
}
