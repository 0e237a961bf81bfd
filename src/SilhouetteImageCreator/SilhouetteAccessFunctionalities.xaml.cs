/*
 * Shows a small window of silhouette and image tools whose buttons each forward to a matching
 * handler on the main window's LastUcClicked control, passing null sender and arguments. Each
 * button does nothing when either the main window or that control is null. Escape closes the
 * window and hands focus back to the main window.
 */
using System.Windows;
using System.Windows.Input;

namespace ChristmasScratchpadStory.SilhouetteImageCreator
{
    /// <summary>
    /// Interaction logic for SilhouetteAccessFunctionalities.xaml
    /// </summary>
    public partial class SilhouetteAccessFunctionalities : Window
    {
        MainWindow mainWindow;

        public SilhouetteAccessFunctionalities(MainWindow mainWindowParam)
        {
            InitializeComponent();
            mainWindow = mainWindowParam;
        }

        private void btnSilhouetteCreatorFillNonTransparentSectionsWithColor_Click(object sender, RoutedEventArgs e)
        {
            // LastUcClicked is read on every click, so each button acts on whichever control was
            // clicked last at that moment, not on the one current when this window opened.
            if (mainWindow != null && mainWindow.LastUcClicked != null)
            {
                mainWindow.LastUcClicked.tpcSilhouettesColorFiller_Click(null, null);
            }
        }

        private void btnCropThisImageSelectSectionsOnThisImage_Click(object sender, RoutedEventArgs e)
        {
            if (mainWindow != null && mainWindow.LastUcClicked != null)
            {
                mainWindow.LastUcClicked.cropImage_Click(null, null);
            }
        }

        private void btnSilhouetteCreatorFillSelectedSectionsWithColorAndImage_Click(object sender, RoutedEventArgs e)
        {
            if (mainWindow != null && mainWindow.LastUcClicked != null)
            {
                mainWindow.LastUcClicked.tpcSilhouettesColorAndImageFiller_Click(null, null);
            }
        }

        private void btnOutlineAndLineArtImageCreatorUsingEdgeDetectors_Click(object sender, RoutedEventArgs e)
        {
            if (mainWindow != null && mainWindow.LastUcClicked != null)
            {
                mainWindow.LastUcClicked.tpcSilhouetteCreatorUsingEdgeDetectors_Click(null, null);
            }
        }

        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Escape)
                {
                    // Activate runs after Close so that the main window regains focus; any
                    // exception from either call is swallowed by the empty catch.
                    this.Close();
                    if (mainWindow != null)
                        mainWindow.Activate();
                }
            }
            catch { }
        }
    }
}
