/*
 * Dialog for the pad-right image filter. A colour picker created in code sets the padding colour,
 * and a slider sets the pixel count. Apply runs the filter on the last clicked draggable or, if
 * the checkbox is ticked, on every draggable on the main window's canvas2 that is not a copy
 * control. It replaces each image source with the filtered result. Escape closes the dialog and
 * reactivates the main window.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Xceed.Wpf.Toolkit;
using System.Drawing;
using WPFProjectFilters;
using ProjectFilters;

namespace ChristmasScratchpadStory.ImageFilters
{
    /// <summary>
    /// Interaction logic for AppPadRightFilter.xaml
    /// </summary>
    public partial class AppPadRightFilter : Window
    {
        private System.Drawing.Color selectedColor;
        private Xceed.Wpf.Toolkit.ColorPicker dialogColorPicker;
        private MainWindow parentWindow;
        private AppError error;


        public AppPadRightFilter(MainWindow parentWindowParam)
        {
            InitializeComponent();

            this.parentWindow = parentWindowParam;
            this.Owner = parentWindow;


            // Starts as opaque white to match the picker's initial SelectedColor, so applying the
            // filter without touching the picker pads with white.
            selectedColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            dialogColorPicker = new ColorPicker();
            dialogColorPicker.ColorMode = ColorMode.ColorCanvas;

            canvas1.Children.Add(dialogColorPicker);

            Canvas.SetLeft(dialogColorPicker, 6);
            Canvas.SetTop(dialogColorPicker, 66);
            dialogColorPicker.Width = 255;
            dialogColorPicker.Height = 24;
            dialogColorPicker.SelectedColor = System.Windows.Media.Colors.White;

            dialogColorPicker.SelectedColorChanged += new RoutedPropertyChangedEventHandler<System.Windows.Media.Color>(dialogColorPicker_SelectedColorChanged);
        }

        /// <summary>
        /// Copies the picker's WPF colour channel by channel, alpha included, into the
        /// System.Drawing colour that goes into the filter container.
        /// </summary>
        private void dialogColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<System.Windows.Media.Color> e)
        {
            selectedColor = System.Drawing.Color.FromArgb(dialogColorPicker.SelectedColor.A,
                                               dialogColorPicker.SelectedColor.R,
                                               dialogColorPicker.SelectedColor.G,
                                               dialogColorPicker.SelectedColor.B);
        }

        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Nothing is done unless some draggable was last clicked, even when apply-to-all
                // is checked.
                if (parentWindow.LastUcClicked != null)
                {
                    List<ucDraggable> ucDraggables = new List<ucDraggable>();
                    bool applyToAllOnCanvas = false;
                    // An indeterminate checkbox has no value and counts as unchecked.
                    if (chkApplyToAllOnCanvas.IsChecked.HasValue)
                    {
                        applyToAllOnCanvas = chkApplyToAllOnCanvas.IsChecked.Value;
                    }
                    if (!applyToAllOnCanvas)
                    {
                        ucDraggables.Add(parentWindow.LastUcClicked);
                    }
                    else
                    {
                        foreach (UIElement element in parentWindow.canvas2.Children)
                        {
                            if (element is ucDraggable)
                            {
                                ucDraggable ucDraggableObject = (ucDraggable)element;
                                // Draggables flagged IsCopyControl are left out of the batch.
                                if (!ucDraggableObject.IsCopyControl)
                                    ucDraggables.Add(ucDraggableObject);
                            }
                        }
                    }


                    // The filter reads its settings from the container: Property1 holds the pixel
                    // count as an int and Property2 holds the padding colour.
                    AppFilterContainerObject filterContainerObject = new AppFilterContainerObject();
                    filterContainerObject.Property1 = (int)sldPixels.Value;
                    filterContainerObject.Property2 = selectedColor;                    

                    AppScratchpadFilters scratchpadFilters = new AppScratchpadFilters();
                    AppBitmapOperations appBitmapOperations = new AppBitmapOperations();
                    ImageSource sourceImage;
                    foreach (ucDraggable ucDraggable in ucDraggables)
                    {
                        // The old source is kept so it can be handed to the disposal helper after
                        // the filtered image has replaced it.
                        sourceImage = ucDraggable.image1.Source;
                        ucDraggable.image1.Source = (ImageSource)scratchpadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.FILTER_PAD_RIGHT, ucDraggable.image1.Source, filterContainerObject);
                        appBitmapOperations.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(sourceImage);
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE
                    , AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS
                    , ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void sldPixels_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // The check guards against ValueChanged arriving before lblValue1 exists, as can
            // happen while InitializeComponent loads the XAML.
            if (lblValue1 != null)
            {
                lblValue1.Content = (int)sldPixels.Value;
            }
        }

        /// <summary>
        /// Escape closes the dialog and gives focus back to the main window; any exception from
        /// doing so is ignored.
        /// </summary>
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
            catch { }
        }
    }
}
