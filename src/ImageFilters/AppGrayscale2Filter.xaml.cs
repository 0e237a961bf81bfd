/*
 * Runs a dialog, owned by the main window, that applies the second grayscale filter to the image
 * in the control last clicked there. Apply reads the brighter or darker radio choice into a filter
 * container and has AppScratchpadFilters produce a new image source. It puts that source into the
 * control and then hands the old source to AppBitmapOperations. Failures become an AppError, and
 * Escape closes the dialog and brings the main window forward.
 */
using ProjectFilters;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WPFProjectFilters;

namespace ChristmasScratchpadStory.ImageFilters
{
    /// <summary>
    /// Interaction logic for AppGrayscale2Filter.xaml
    /// </summary>
    public partial class AppGrayscale2Filter : Window
    {
        private MainWindow parentWindow;
        private AppError error;

        public AppGrayscale2Filter(MainWindow parentWindowParam)
        {
            this.InitializeComponent();
            this.parentWindow = parentWindowParam;
            // Setting Owner ties the dialog to the main window so it stays above it.
            this.Owner = this.parentWindow;
        }

        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Nothing happens when no control has been clicked yet.
                if (parentWindow.LastUcClicked != null)
                {
                    AppFilterContainerObject filterObjectContainer = new AppFilterContainerObject();

                    if (this.rdoBrighter.IsChecked == true)
                    {
                        filterObjectContainer.Property1 = true; // Brighter
                    }
                    else if (this.rdoBrighter.IsChecked == false)
                    {
                        filterObjectContainer.Property1 = false; // Darker
                    }


                    AppScratchpadFilters appScratchpadFilters = new AppScratchpadFilters();

                    AppBitmapOperations appBitmapOperations = new AppBitmapOperations();
                    // The current source is kept before it is replaced, so it can be passed on for
                    // disposal only after the filtered image is in place.
                    System.Windows.Media.ImageSource riBitmapSourceToBeDisposedOf = parentWindow.LastUcClicked.image1.Source;
                    parentWindow.LastUcClicked.image1.Source = (System.Windows.Media.ImageSource)appScratchpadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.GRAYSCALE2, parentWindow.LastUcClicked.image1.Source, filterObjectContainer);
                    appBitmapOperations.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(riBitmapSourceToBeDisposedOf);
                }
            }
            catch (Exception excp)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                                    excp.Message + " " + excp.StackTrace,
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

                    // The null check guards only the reactivation; the dialog has already been
                    // closed by this point.
                    if (this.parentWindow != null)
                    {
                        this.parentWindow.Activate();
                    }
                }
            }
            catch
            {

            }
        }
    }
}
