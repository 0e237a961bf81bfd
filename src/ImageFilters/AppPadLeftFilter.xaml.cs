/*
 * Applies a left-padding filter to images on the main window's canvas, taking the pad width from a
 * slider and the pad color from a color picker that is built in code. The constructor places the
 * picker on canvas1, and SelectedColorChanged keeps selectedColor in step with it. Apply puts both
 * values into an AppFilterContainerObject and replaces each chosen control's image with the
 * filtered result. The check box decides whether only the last clicked control is processed or
 * every non-copy draggable control on parentWindow.canvas2.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using WPFProjectFilters;
// ADD USING
using System.Drawing;

using Xceed.Wpf.Toolkit;
// END OF ADD USING

namespace ChristmasScratchpadStory.ImageFilters
{
    public partial class AppPadLeftFilter : Window
    {
        #region members
        /// <summary>
        /// Pad color in System.Drawing form, which is what the filter container receives; the
        /// picker handler keeps it equal to the picker's current color.
        /// </summary>
        private System.Drawing.Color selectedColor;
        private Xceed.Wpf.Toolkit.ColorPicker dialogColorPicker;
        private MainWindow parentWindow;
        private AppError error;
        #endregion // members

        #region constructor
        public AppPadLeftFilter(MainWindow parentWindowParam)
        {
            InitializeComponent();
            parentWindow = parentWindowParam;
            // Setting Owner keeps this dialog above the main window and lets it minimize and close
            // together with it.
            Owner = parentWindow;
            // Opaque white, matching the picker's initial SelectedColor set below, so Apply works
            // before the user ever touches the picker.
            selectedColor = System.Drawing.Color.FromArgb(255, 255, 255, 255); // Default to White.
            dialogColorPicker = new Xceed.Wpf.Toolkit.ColorPicker();
            dialogColorPicker.ColorMode = ColorMode.ColorCanvas;
            canvas1.Children.Add(dialogColorPicker);
            Canvas.SetLeft(dialogColorPicker, 6);
            Canvas.SetTop(dialogColorPicker, 66);
            dialogColorPicker.Width = 255;
            dialogColorPicker.Height = 24;
            dialogColorPicker.SelectedColor = System.Windows.Media.Colors.White;
            // The handler is subscribed after the initial color is assigned, so that assignment
            // does not raise it; selectedColor already holds the same white.
            dialogColorPicker.SelectedColorChanged += new RoutedPropertyChangedEventHandler<System.Windows.Media.Color>(dialogColorPicker_SelectedColorChanged);
        }
        #endregion // constructor

        #region events
        /// <summary>
        /// Copies the WPF color into selectedColor channel by channel; for example A=255, R=200,
        /// G=30, B=30 becomes the same four bytes in a System.Drawing.Color.
        /// </summary>
        void dialogColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<System.Windows.Media.Color> e)
        {
            selectedColor = System.Drawing.Color.FromArgb(
                                                            dialogColorPicker.SelectedColor.A,
                                                            dialogColorPicker.SelectedColor.R,
                                                            dialogColorPicker.SelectedColor.G,
                                                            dialogColorPicker.SelectedColor.B);
        }

        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // If no control has been clicked yet, the button does nothing, even when the
                // apply-to-all box is checked.
                if (parentWindow.LastUcClicked != null)
                {
                    List<ucDraggable> allInvolvedDraggableControls = new List<ucDraggable>();
                    bool applyToAllOnCanvas = false;
                    // IsChecked is nullable for three-state boxes, and a null state counts as
                    // unchecked here.
                    if (chkApplyToAllOnCanvas.IsChecked.HasValue)
                    {
                        applyToAllOnCanvas = chkApplyToAllOnCanvas.IsChecked.Value;
                    }
                    if (applyToAllOnCanvas == false)
                    {
                        allInvolvedDraggableControls.Add(parentWindow.LastUcClicked);
                    }
                    else
                    {
                        foreach (UIElement controlFromCanvas in parentWindow.canvas2.Children)
                        {
                            if (controlFromCanvas is ucDraggable)
                            {
                                ucDraggable draggableControlFromCanvas = (ucDraggable)controlFromCanvas;
                                // Copy controls are skipped, so only the non-copy draggable
                                // controls are filtered.
                                if (draggableControlFromCanvas.IsCopyControl == false)
                                {
                                    allInvolvedDraggableControls.Add(draggableControlFromCanvas);
                                }
                            }
                        }
                    }
                    AppFilterContainerObject filterContainerObject = new AppFilterContainerObject();
                    // The cast truncates the slider value, so a value of 12.7 gives a 12 pixel
                    // pad.
                    filterContainerObject.Property1 = (int)sldPixels.Value; // Amount of pixels.
                    filterContainerObject.Property2 = selectedColor;
                   
                    // A single filter engine, bitmap helper and container object are reused for
                    // every control in the list.
                    var filters = new ProjectFilters.AppScratchpadFilters();
                    var bitmapOps = new AppBitmapOperations();
                    foreach (var ucControlFromCanvas in allInvolvedDraggableControls)
                    {
                        // The old source is kept so that it is passed to bitmapOps only after the
                        // filtered image has replaced it on the control.
                        var temp = ucControlFromCanvas.image1.Source;
                        ucControlFromCanvas.image1.Source = (ImageSource)filters.FilterImage(ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.PAD_LEFT_FILTER,
                                                                                            ucControlFromCanvas.image1.Source,
                                                                                            filterContainerObject);
                        bitmapOps.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(temp);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the loop, and any controls already filtered keep their new
                // image.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                                        AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                                        ex.Message + " " + ex.StackTrace,
                                        AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void sldPixels_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // ValueChanged can fire while the XAML is still loading, before lblValue1 exists.
            if (lblValue1 != null)
            {
                lblValue1.Content = (int)sldPixels.Value;
            }
        }

        private void Window_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            try
            {
                // Escape closes the dialog and gives focus back to the main window; any exception
                // raised here is ignored.
                if (e.Key == System.Windows.Input.Key.Escape)
                {
                    Close();
                    if (parentWindow != null)
                    {
                        parentWindow.Activate();
                    }
                }
            }
            catch
            {
                // Do nothing
            }
        }



        #endregion // events
    }
}
