using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ProjectFilters;
using WPFProjectFilters;
using Xceed.Wpf.Toolkit;

namespace ChristmasScratchpadStory.ImageFilters
{
    /// <summary>
    /// Interaction logic for AppRoundedCornersFilter.xaml
    /// </summary>
    public partial class AppRoundedCornersFilter : Window
    {
        private System.Drawing.Color selectedColor;
        private ColorPicker dialogColorPicker;

        private MainWindow parentWindow;
        AppError error;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parentWindowParam"></param>
        public AppRoundedCornersFilter(MainWindow parentWindowParam)
        {
            this.InitializeComponent();
            parentWindow = parentWindowParam;
            this.Owner = parentWindow;

            //Color picker - created during startup / resized/positioned here
            this.dialogColorPicker = new ColorPicker();
            this.dialogColorPicker.ColorMode = ColorMode.ColorCanvas;
            this.canvas1.Children.Add(this.dialogColorPicker);
            Canvas.SetLeft(this.dialogColorPicker, 6);
            Canvas.SetTop(this.dialogColorPicker, 66);
            this.dialogColorPicker.Width = 255;
            this.dialogColorPicker.Height = 24;
            this.selectedColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.dialogColorPicker.SelectedColor = System.Windows.Media.Colors.White;
            this.dialogColorPicker.SelectedColorChanged += new RoutedPropertyChangedEventHandler<System.Windows.Media.Color>(dialogColorPicker_SelectedColorChanged);
        }

        /// <summary>
        /// Colorpicker event - sets color picker change to selected color
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dialogColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<System.Windows.Media.Color> e)
        {
            this.selectedColor = System.Drawing.Color.FromArgb(this.dialogColorPicker.SelectedColor.A, this.dialogColorPicker.SelectedColor.R, this.dialogColorPicker.SelectedColor.G, this.dialogColorPicker.SelectedColor.B);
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
                if (parentWindow.LastUcClicked != null)
                {
                    //Get parameters
                    AppFilterContainerObject filterObject = new AppFilterContainerObject();
                    filterObject.Property1 = (float)this.sldRadius.Value;
                    filterObject.Property2 = this.selectedColor;

                    //Get intances
                    AppScratchpadFilters filter = new AppScratchpadFilters();
                    AppBitmapOperations appBitmapOperations = new AppBitmapOperations();

                    //Remember the current image so that it can be disposed after the filter pipeline
                    ImageSource disposableVersion = parentWindow.LastUcClicked.image1.Source;//Remember original

                    //Apply to the image
                    parentWindow.LastUcClicked.image1.Source = filter.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.WPF_ROUNDEDCORNERS, parentWindow.LastUcClicked.image1.Source, filterObject);

                    //Dispose the original version
                    appBitmapOperations.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(disposableVersion);
                }
            }
            catch (Exception ee)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    ee.Message + " " + ee.StackTrace, 
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Slider event - shows the current radius
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sldRadius_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (lblValue1 != null)
            {
                this.lblValue1.Content = (int)this.sldRadius.Value;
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
