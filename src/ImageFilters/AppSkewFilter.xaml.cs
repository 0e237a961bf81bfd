/*
 * Applies the skew filter to the image last clicked in the main window and shows the two slider
 * values in labels as they move. The horizontal and vertical slider values become the filter's two
 * parameters. Escape closes the dialog and brings the main window back to the front.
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
    public partial class AppSkewFilter : Window
    {
        /// <summary>
        /// Gives access to LastUcClicked, whose image1 is the image the filter replaces.
        /// </summary>
        private MainWindow parentWindow;
        private AppError error;

        public AppSkewFilter(MainWindow parentWindowParam)
        {
            InitializeComponent();
            parentWindow = parentWindowParam;
            // As the owned window of the main window, this dialog stays in front of it and closes
            // with it.
            this.Owner = parentWindow;
        }

        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // If nothing is selected in the main window, Apply does nothing.
                if (parentWindow.LastUcClicked != null)
                {
                    AppFilterContainerObject filCo = new AppFilterContainerObject();
                    // The double slider values are cut to whole numbers (12.7 becomes 12); the
                    // horizontal value goes in Property1 and the vertical value in Property2.
                    filCo.Property1 = (int)this.sldHorizontal.Value;
                    filCo.Property2 = (int)this.sldVertical.Value;

                    AppScratchpadFilters appSP = new AppScratchpadFilters();
                    AppBitmapOperations bitoOps = new AppBitmapOperations();

                    // The old source is kept so it can be handed for disposal only after the
                    // filtered source has replaced it.
                    ImageSource isOld = parentWindow.LastUcClicked.image1.Source;
                    parentWindow.LastUcClicked.image1.Source = (ImageSource)appSP.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.SKEW,
                        parentWindow.LastUcClicked.image1.Source, filCo);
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

        private void sld_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // The labels may not exist yet if this handler is raised while InitializeComponent is
            // still building the window.
            if (this.lblHorizontal != null && this.lblVertical != null)
            {
                // Both labels are refreshed on every call, so one handler can serve either slider.
                this.lblHorizontal.Content = (int)this.sldHorizontal.Value;
                this.lblVertical.Content = (int)this.sldVertical.Value;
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
                        // Activating the main window after the close hands focus back to it.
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
