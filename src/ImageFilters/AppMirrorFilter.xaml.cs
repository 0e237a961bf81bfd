/*
 * Runs a dialog, owned by the main window, that mirrors the image in the last clicked control
 * horizontally, vertically or both. Apply maps the checked radio button to one of three mirror
 * filters and asks AppScratchpadFilters for the filtered source without extra settings. It swaps
 * that source into the control and passes the old source to AppBitmapOperations. Errors are shown
 * through AppError, and Escape closes the dialog and reactivates the main window.
 */
using ProjectFilters;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ChristmasScratchpadStory.ImageFilters
{
    /// <summary>
    /// Interaction logic for AppMirrorFilter.xaml
    /// </summary>
    public partial class AppMirrorFilter : Window
    {
        private MainWindow parentWindow;
        private AppError error;

        public AppMirrorFilter(MainWindow parentWindowParam)
        {
            this.InitializeComponent();
            this.parentWindow = parentWindowParam;
            this.Owner = this.parentWindow;
        }

        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With no control clicked yet, Apply does nothing.
                if (this.parentWindow.LastUcClicked != null)
                {
                    // Horizontal is the starting value, so if no radio button is checked the
                    // horizontal mirror is still used.
                    AppFilterDefinitions.INDIVIDUAL_FILTERS whichFilter = AppFilterDefinitions.INDIVIDUAL_FILTERS.MIRROR_HORIZONTAL;

                    if (this.rdoMirrorHorizontal.IsChecked == true)
                    {                        
                        whichFilter = AppFilterDefinitions.INDIVIDUAL_FILTERS.MIRROR_HORIZONTAL;
                    }
                    else if (this.rdoMirrorVertical.IsChecked == true)
                    {
                        whichFilter = AppFilterDefinitions.INDIVIDUAL_FILTERS.MIRROR_VERTICAL;
                    }
                    else if (this.rdoMirrorHorizontalVertical.IsChecked == true)
                    {
                        whichFilter = AppFilterDefinitions.INDIVIDUAL_FILTERS.MIRROR_HORIZONTAL_VERTICAL;
                    }

                    AppScratchpadFilters appScratchpadFilters = new AppScratchpadFilters();
                    
                    AppBitmapOperations appBitmapOperations = new AppBitmapOperations();
                    // The old source is captured before replacement and handed over for disposal
                    // only after the new one is set.
                    System.Windows.Media.ImageSource riBitmapSourceToBeDisposedOf = this.parentWindow.LastUcClicked.image1.Source;
                    // Mirror filters take no parameters here, so null is passed where the
                    // grayscale dialog passes an AppFilterContainerObject.
                    this.parentWindow.LastUcClicked.image1.Source = (System.Windows.Media.ImageSource)appScratchpadFilters.FilterImage(whichFilter, this.parentWindow.LastUcClicked.image1.Source, null);
                    appBitmapOperations.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(riBitmapSourceToBeDisposedOf);
                    
                }

            }
            catch (Exception excp)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                                    excp.Message + " " + excp.StackTrace,
                                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);

                // This is the same HandleError(true, false) call the grayscale dialog makes.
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
