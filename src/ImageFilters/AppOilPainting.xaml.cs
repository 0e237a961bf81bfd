/*
 * A WPF dialog that applies an oil-painting filter to the image in the parent window's
 * LastUcClicked control, with the slider value as the radius. Apply swaps in the filtered source
 * and then passes the previous source to a disposal check. Any failure is reported through
 * AppError. The label shows the slider's integer value, and Escape closes the dialog and
 * reactivates the parent.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WPFProjectFilters;
using ProjectFilters;


namespace ChristmasScratchpadStory.ImageFilters
{
    /// <summary>
    /// Interaction logic for AppOilPainting.xaml
    /// </summary>
    public partial class AppOilPainting : Window
    {

        private MainWindow parentWindow = null;
        private AppError error = null;


        public AppOilPainting(MainWindow parentWindowParam)
        {
            InitializeComponent();
            parentWindow = parentWindowParam;
            // Setting Owner ties the dialog to the parent window.
            this.Owner = parentWindow;
        }


        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // If no control has been recorded, Apply does nothing.
                if (parentWindow.LastUcClicked != null)
                {
                    AppFilterContainerObject filterContainerObject = new AppFilterContainerObject();
                    // The slider value is truncated to an int, so 4.7 becomes radius 4.
                    filterContainerObject.Property1 = (int)sldRadius.Value;

                    AppScratchpadFilters filters = new AppScratchpadFilters();
                    AppBitmapOperations bitmapOperations = new AppBitmapOperations();

                    // The old source is kept so it can be disposed only after the filtered image
                    // has replaced it.
                    System.Windows.Media.ImageSource oldSource = parentWindow.LastUcClicked.image1.Source;
                    parentWindow.LastUcClicked.image1.Source = (System.Windows.Media.ImageSource)filters.FilterImage(ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.IMAGE_FILTER_OIL_PAINTING, parentWindow.LastUcClicked.image1.Source, filterContainerObject);

                    bitmapOperations.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(oldSource);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                        AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                        ex.Message + @" " + ex.StackTrace,
                        AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }


        private void sldRadius_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // ValueChanged can fire during InitializeComponent, before lblValue1 exists.
            if (lblValue1 != null)
            {
                lblValue1.Content = (int)sldRadius.Value;
            }
        }


        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Escape)
                {
                    // The dialog closes first and focus then returns to the parent.
                    Close();
                    if (parentWindow != null)
                    {
                        parentWindow.Activate();
                    }
                }
            }
            catch { }
        }
    }
}
