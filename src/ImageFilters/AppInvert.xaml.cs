/*
 * Tool window that inverts the colours of the image on the element last clicked in the main
 * window. Apply replaces that element's image source with the filtered result, then passes the
 * previous source to a helper that disposes it if it is a bitmap image. Failures go to the
 * application error handler. Escape closes the window and brings the main window forward.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ChristmasScratchpadStory.ImageFilters
{
    public partial class AppInvert : Window
    {
        private MainWindow parentWindow;
        private AppError error;

        public AppInvert(MainWindow parentWindowParam)
        {
            InitializeComponent();
            parentWindow = parentWindowParam;
            // As owner, the main window keeps this tool window above it and closes it when it
            // closes.
            this.Owner = parentWindow;
        }

        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // If nothing has been clicked yet, the button does nothing and shows no error.
                if (parentWindow.LastUcClicked != null)
                {
                    ProjectFilters.AppScratchpadFilters asf = new ProjectFilters.AppScratchpadFilters();
                    AppBitmapOperations abo = new AppBitmapOperations();
                    // The old source is kept so that it is released only after the new image has
                    // been assigned.
                    ImageSource imageSource = parentWindow.LastUcClicked.image1.Source;
                    parentWindow.LastUcClicked.image1.Source = (ImageSource)asf.FilterImage(ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.INVERT, parentWindow.LastUcClicked.image1.Source, null);
                    abo.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(imageSource);
                }
            }
            catch (Exception exc)
            {
                // The exception message and stack trace are joined into one details string for the
                // error report.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS, exc.Message + " " + exc.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Escape)
                {
                    // The main window is activated after closing so that keyboard focus goes back
                    // to it.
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
