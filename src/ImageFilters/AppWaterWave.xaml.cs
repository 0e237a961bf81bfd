using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ProjectFilters;
using WPFProjectFilters;
using System.Windows.Controls.Primitives;

namespace ChristmasScratchpadStory.ImageFilters
{
    /// <summary>
    /// Interaction logic for AppWaterWave.xaml
    /// </summary>
    public partial class AppWaterWave : Window
    {
        //Create class variables
        private MainWindow parentWindow;
        private AppError error;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppWaterWave(MainWindow parentWindowParam)
        {
            InitializeComponent();

            this.parentWindow = parentWindowParam;

            //Whenever you use Show and ShowDialog the Owner must be set to prevent the Windows from appearing off center
            this.Owner = (Window)this.parentWindow;
        }//End of Constructor

        //*****
        //Action when apply button is clicked
        //*****
        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            //Apply filter
            try
            {
                //Verify that the user has selected an UserControl
                if (this.parentWindow.LastUcClicked != null)
                {
                    //Create filter container
                    AppFilterContainerObject filterContainerObject = new AppFilterContainerObject();
                    filterContainerObject.Property1 = (Int32)this.sldWaterWaveHorizontal.Value;
                    filterContainerObject.Property2 = (Int32)this.sldWaterWaveVertical.Value;
                    filterContainerObject.Property3 = (Int32)this.sldHorizontalWaveAmplitude.Value;
                    filterContainerObject.Property4 = (Int32)this.sldVerticalWaveAmplitude.Value;

                    //Create filter class
                    AppScratchpadFilters filter = new AppScratchpadFilters();

                    //Create variable to handle filter
                    System.Windows.Media.ImageSource previousImageFilterSource = this.parentWindow.LastUcClicked.image1.Source;

                    //Apply the filter
                    this.parentWindow.LastUcClicked.image1.Source = (System.Windows.Media.ImageSource)filter.FilterImage(
                        AppFilterDefinitions.INDIVIDUAL_FILTERS.WATER_WAVE,
                        this.parentWindow.LastUcClicked.image1.Source,
                        filterContainerObject);

                    //Clean up used memory
                    new AppBitmapOperations().CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(previousImageFilterSource);
                }//End of highest if block
            }//End of try block
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                this.error.HandleError(true, false);
            }//End of catch block
        }//End of btnApply_Click

        //*****
        //Action when slider is sliders the label value
        //*****
        private void sldWaterWaveHorizontal_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if(this.lblValue1 != null)
            {
                this.lblValue1.Content = (Int32)this.sldWaterWaveHorizontal.Value;
            }
        }//End of sldWaterWaveHorizontal_ValueChanged

        private void sldWaterWaveVertical_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (this.lblValue2 != null)
            {
                this.lblValue2.Content = (Int32)this.sldWaterWaveVertical.Value;
            }
        }//End of sldWaterWaveVertical_ValueChanged

        //*****
        //Action when slider is sliders the label value
        //*****
        private void sldHorizontalWaveAmplitude_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (this.lblValue3 != null)
            {
                this.lblValue3.Content = (Int32)this.sldHorizontalWaveAmplitude.Value;
            }
        }//End of sldHorizontalWaveAmplitude_ValueChanged

        private void sldVerticalWaveAmplitude_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (this.lblValue4 != null)
            {
                this.lblValue4.Content = (Int32)this.sldVerticalWaveAmplitude.Value;
            }
        }//End of sldVerticalWaveAmplitude_ValueChanged

        //*****
        //Close window when Escape Is Preseed
        //*****
        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.Key)
                {
                    case Key.Escape:
                        this.Close();
                        //Send the focus to main window instead
                        if (this.parentWindow != null) parentWindow.Activate();
                        break;
                }
            }//End of try block
            catch { }

        }//End of Window_PreviewKeyDown for KeyEventArgs e
    }//End of class AppWaterWave
}
