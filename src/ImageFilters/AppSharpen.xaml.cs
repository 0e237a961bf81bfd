/*
 * Applies a sharpen filter that takes no settings to the image of the main window's most recently
 * clicked control. The source is replaced and the old one is passed to the bitmap helper for
 * disposal, and repeated presses sharpen the already sharpened result. Errors are reported through
 * AppError, and Escape closes the dialog and reactivates the main window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using WPFProjectFilters;
using ProjectFilters;

namespace ChristmasScratchpadStory.ImageFilters
{
    public partial class AppSharpen : Window
    {
        private MainWindow parentWindow;
        private AppError error;

        public AppSharpen(MainWindow parentWindowParam)
        {
            InitializeComponent();
            parentWindow = parentWindowParam;
            this.Owner = parentWindow;
        }

        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With no selected control, there is no work to do.
                if (parentWindow.LastUcClicked != null)
                {
                    AppScratchpadFilters appSP = new AppScratchpadFilters();
                    AppBitmapOperations bitoOps = new AppBitmapOperations();

                    // Captured before reassignment so that the old image is released only once the
                    // new one is shown.
                    ImageSource isOld = parentWindow.LastUcClicked.image1.Source;
                    // Sharpen takes no settings, so null is passed in place of a parameter
                    // container.
                    parentWindow.LastUcClicked.image1.Source = (ImageSource)appSP.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.SHARPEN,
                        parentWindow.LastUcClicked.image1.Source, null);
                    bitoOps.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(isOld);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Escape)
                {
                    this.Close();
                    if (parentWindow != null)
                    {
                        parentWindow.Activate();
                    }
                }
            }
            catch
            {
            }
        }
    }
}
