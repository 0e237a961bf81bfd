using ProjectFilters;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Xceed.Wpf.Toolkit;


namespace ChristmasScratchpadStory.ImageFilters
{
    /// <summary>
    /// Interaction logic for AppPadBottomFilter.xaml
    /// </summary>
    public partial class AppPadBottomFilter : Window
    {
        /// <summary>        
        /// color to pad bottom section with
        /// </summary>
        private System.Drawing.Color selectedColor;

        /// <summary>        
        /// color picker to use
        /// </summary>
        private ColorPicker dialogColorPicker;

        /// <summary>       
        /// parent window to reference
        /// </summary>
        private MainWindow parentWindow;

        /// <summary>
        /// this is an AppError class instance to manage error handling
        /// </summary>
        private AppError error;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="parentWindowParam">parent window to reference</param>
        public AppPadBottomFilter(MainWindow parentWindowParam)
        {
            this.InitializeComponent();
            this.parentWindow = parentWindowParam;
            this.Owner = (Window)this.parentWindow;
            // Starts as opaque white, matching the picker's initial value, so padding has a color
            // even if the picker is never touched.
            this.selectedColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);

            this.dialogColorPicker = new ColorPicker();

            this.dialogColorPicker.ColorMode = ColorMode.ColorCanvas;

            this.canvas1.Children.Add(this.dialogColorPicker);

            Canvas.SetLeft(this.dialogColorPicker, 6);

            Canvas.SetTop(this.dialogColorPicker, 66);

            this.dialogColorPicker.Width = 255;

            this.dialogColorPicker.Height = 24;

            // The color is set before the handler is attached, so this assignment does not raise
            // the event.
            this.dialogColorPicker.SelectedColor = System.Windows.Media.Colors.White;
            this.dialogColorPicker.SelectedColorChanged += new RoutedPropertyChangedEventHandler<System.Windows.Media.Color>(dialogColorPicker_SelectedColorChanged);
        }

        /// <summary>        
        /// handles the user changing colors
        /// </summary>
        /// <param name="sender">can be anything</param>
        /// <param name="e">routerd property eventargs</param>
        private void dialogColorPicker_SelectedColorChanged
            (object sender, RoutedPropertyChangedEventArgs<System.Windows.Media.Color> e)
        {

            this.selectedColor = System.Drawing.Color.FromArgb(this.dialogColorPicker.SelectedColor.A,
                    this.dialogColorPicker.SelectedColor.R,
                    this.dialogColorPicker.SelectedColor.G,
                    this.dialogColorPicker.SelectedColor.B);

        }// end of dialogColorPicker_SelectedColorChanged

        /// <summary>
        /// handles the number of pixels changing for padding the image bottom
        /// </summary>
        /// <param name="sender">can be anything</param>
        /// <param name="e">routed property event arguments</param>
        private void sldPixels_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // This null check guards against the event firing during InitializeComponent before
            // the label is created.
            if (this.lblValue1 != null)
            {
                this.lblValue1.Content = (int)this.sldPixels.Value;
            }

        }// end of sldPixels_ValueChanged

        /// <summary>
        /// handles the user clicking on the apply button to pad the bottom
        /// </summary>
        /// <param name="sender">can be anything</param>
        /// <param name="e">routed event arguments</param>
        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A selected image is required even when padding every image on the canvas.
                if (this.parentWindow.LastUcClicked != null)
                {
                    List<ucDraggable> listOfImages = new List<ucDraggable>();

                    bool applyToAllImagesInCanvas = false;

                    // A null (indeterminate) checkbox leaves the default of false, so only the
                    // selected image is padded.
                    if (this.chkApplyToAllOnCanvas.IsChecked.HasValue)
                    {
                        applyToAllImagesInCanvas = this.chkApplyToAllOnCanvas.IsChecked.Value;
                    }

                    if (!applyToAllImagesInCanvas)
                    {
                        listOfImages.Add(this.parentWindow.LastUcClicked);
                    }
                    else
                    {
                        //find all of the images in the ucMainCanvas
                        foreach (UIElement element in this.parentWindow.canvas2.Children)
                        {
                            if (element is ucDraggable)
                            {
                                ucDraggable ucTemp = (ucDraggable)element;
                                // Controls flagged IsCopyControl are not padded.
                                if (!ucTemp.IsCopyControl)
                                {
                                    listOfImages.Add(ucTemp);
                                }
                            }
                        }
                    }

                    

                    // The parameters are built once before the loop, so every image gets the same
                    // pixel count and color.
                    WPFProjectFilters.AppFilterContainerObject filterParams =
                            new WPFProjectFilters.AppFilterContainerObject();

                    // The slider value is truncated, so 12.9 pads 12 pixels.
                    filterParams.Property1 = (int)this.sldPixels.Value;

                    filterParams.Property2 = this.selectedColor;

                    AppScratchpadFilters appFilters = new AppScratchpadFilters();

                    AppBitmapOperations bitmapOps = new AppBitmapOperations();

                    ImageSource imageSourceTemp;

                    foreach (ucDraggable item in listOfImages)
                    {
                        // The old source is disposed only after the padded source has replaced it.
                        imageSourceTemp = item.image1.Source;

                        item.image1.Source = (ImageSource)appFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.PAD_BOTTOM,
                            item.image1.Source, filterParams);

                        bitmapOps.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(imageSourceTemp);
                    }//end of foreach (ucDraggable item in listOfImages)
                }//end of if (this.parentWindow.LastUcClicked != null)
            }
            catch (Exception ex)
            {
                // Images padded before a failure keep their new source, and the error is reported
                // once.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                this.error.HandleError(true, false);
            }

        }//end of btnApply_Click

        /// <summary>
        /// handles the user pushing the escape button to close the window
        /// </summary>
        /// <param name="sender">can be anything</param>
        /// <param name="e">keyboard event arguments</param>
        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == System.Windows.Input.Key.Escape)
                {
                    this.Close();
                    if (this.parentWindow != null)
                    {
                        this.parentWindow.Activate();
                    }
                }//end of if
            }//end of try
            catch { }


        }// end of Window_PreviewKeyDown
    } // end of class AppPadBottomFilter
} // end of namespace ChristmasScratchpadStory.ImageFilters
