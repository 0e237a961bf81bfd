using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ProjectFilters;
using WPFProjectFilters;

namespace ChristmasScratchpadStory.ImageFilters
{
    /// <summary>
    /// Interaction logic for AppSobelEdgeDetector.xaml
    /// </summary>
    public partial class AppSobelEdgeDetector : Window
    {
        private MainWindow parentWindow;
        AppError error;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parentWindowParam"></param>
        public AppSobelEdgeDetector(MainWindow parentWindowParam)
        {
            this.InitializeComponent();
            parentWindow = parentWindowParam;
            // An owned window stays above the main window and closes with it.
            this.Owner = parentWindow;
        }

        /// <summary>
        /// Button event - Apply Method for this filter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With no image selected the button does nothing.
                if (parentWindow.LastUcClicked != null)
                {
                    //Get parameters
                    AppFilterContainerObject filterObject = new AppFilterContainerObject();
                    // The three slider values go to the filter as raw doubles. Property4 is the
                    // nullable IsChecked, so an indeterminate checkbox passes null.
                    filterObject.Property1 = this.sldCr.Value;
                    filterObject.Property2 = this.sldCg.Value;
                    filterObject.Property3 = this.sldCb.Value;
                    filterObject.Property4 = this.chkScaleIntensity.IsChecked;

                    //Get intances
                    AppScratchpadFilters filter = new AppScratchpadFilters();
                    // The original source is disposed only after the filtered one is assigned. If
                    // FilterImage throws, neither step runs and the image is left unchanged.
                    AppBitmapOperations appBitmapOperations = new AppBitmapOperations();

                    //Remember the current image so that it can be disposed after the filter pipeline
                    ImageSource disposableVersion = parentWindow.LastUcClicked.image1.Source;//Remember original

                    //Apply to the image
                    parentWindow.LastUcClicked.image1.Source = filter.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.WPF_SOBELEDGEDETECTOR, parentWindow.LastUcClicked.image1.Source, filterObject);

                    //Dispose the original version
                    appBitmapOperations.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(disposableVersion);
                }
            }
            catch (Exception ee)
            {
                // Failures are reported through AppError rather than leaving the click handler.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    ee.Message + " " + ee.StackTrace, 
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Slider event - shows the current value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sldCr_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // The label can be null while InitializeComponent is still running. The value is shown
            // unrounded.
            if (lblCr != null)
            {
                this.lblCr.Content = this.sldCr.Value;
            }
        }

        /// <summary>
        /// Slider event - shows the current value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sldCg_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (lblCg != null)
            {
                this.lblCg.Content = this.sldCg.Value;
            }
        }

        /// <summary>
        /// Slider event - shows the current value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sldCb_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (lblCb != null)
            {
                this.lblCb.Content = this.sldCb.Value;
            }
        }
        

        /// <summary>
        /// Closes this form and brings the parent window to front
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Escape)
                {
                    // The window closes first, then the parent is activated so focus returns to
                    // it.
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
