/*
 * Lets the user pick column and row counts and a result size with four sliders, then applies them
 * to the last clicked item on the parent window. Each slider copies its whole-number value into a
 * label, and the Apply button passes the truncated slider values to AppCanvasOperations, which the
 * constructor creates for the parent window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Controls.Primitives;
using System.Windows.Automation.Peers;
using System.Windows.Ink;

using ChristmasScratchpadStory.Applications.DrawACardFromTheDeck;

namespace ChristmasScratchpadStory.WindowsWithFunctionality
{
    /// <summary>
    /// Interaction logic for SplitImageInRowsAndColumns.xaml
    /// </summary>
    public partial class SplitImageInRowsAndColumns : Window
    {
        AppCanvasOperations canvasOps;
        MainWindow parentWindow;

        public SplitImageInRowsAndColumns(MainWindow parentWindowParam)
        {
            InitializeComponent();
            parentWindow = parentWindowParam;
            this.Owner = parentWindow;
            canvasOps = new AppCanvasOperations(parentWindow);
        }

        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            // Nothing happens unless there is a parent window and something on it has been
            // clicked; the fixed 100, 100 arguments are passed as they stand.
            if ((parentWindow != null) && (parentWindow.LastUcClicked != null))
            {
                canvasOps.SplitUcDraggableImageIntoRowsAndColumns(parentWindow.LastUcClicked, 100, 100, (int)sldColumns.Value, (int)sldRows.Value, 
                    (int)sldResultingImageWidth.Value, (int)sldResultingImageHeight.Value);
            }
        }

        private void sldColumns_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // A slider's ValueChanged can be raised while InitializeComponent is still applying
            // XAML values, before the label field is assigned; this check, repeated in the other
            // three handlers, avoids a null reference at that point.
            if (lblColumnsValue != null)
            {
                lblColumnsValue.Content = (int)sldColumns.Value;
            }
        }

        private void sldRows_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (lblRowsValue != null)
            {
                lblRowsValue.Content = (int)sldRows.Value;
            }
        }

        private void sldResultingImageWidth_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (lblResultingImageWidthValue != null)
            {
                lblResultingImageWidthValue.Content = (int)sldResultingImageWidth.Value;
            }
        }

        private void sldResultingImageHeight_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (lblResultingImageHeightValue != null)
            {
                lblResultingImageHeightValue.Content = (int)sldResultingImageHeight.Value;
            }
        }
    }
}
