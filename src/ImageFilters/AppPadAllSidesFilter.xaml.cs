/*
 * Shows a dialog that pads the image of one or more draggable controls on the main window's
 * canvas, using a pixel count taken from a slider and a colour taken from a palette picker. The
 * picker's WPF colour is copied into a System.Drawing colour whenever it changes, and Apply packs
 * that colour and the slider value into one container object. Apply then runs the PAD_ALL_SIDES
 * filter over each target control's image source in turn. Escape closes the dialog and gives focus
 * back to the main window.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Xceed.Wpf.Toolkit;
using ProjectFilters;
using WPFProjectFilters;

namespace ChristmasScratchpadStory.ImageFilters
{
    public partial class AppPadAllSidesFilter : Window
    {
        /// <summary>
        /// Padding colour in System.Drawing form, because it is stored in the filter container's
        /// Property2; it is only updated by the picker's change handler.
        /// </summary>
        private System.Drawing.Color selectedColor;
        private Xceed.Wpf.Toolkit.ColorPicker dialogColorPicker;
        /// <summary>
        /// Owner of this dialog and source of both the target controls and the canvas searched in
        /// apply-to-all mode.
        /// </summary>
        private MainWindow parentWindow = null;
        private AppError error = null;
        
        public AppPadAllSidesFilter(MainWindow parentWindowParam)
        {
            InitializeComponent();
            parentWindow = parentWindowParam;
            this.Owner = parentWindow;

            // Opaque white, matching the picker's initial White below, so the field and the picker
            // agree before any change event fires.
            this.selectedColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);

            // The picker is built in code rather than XAML and is placed on canvas1 at left 6, top
            // 66, with a size of 255 by 24.
            this.dialogColorPicker = new Xceed.Wpf.Toolkit.ColorPicker();
            this.dialogColorPicker.ColorMode = Xceed.Wpf.Toolkit.ColorMode.ColorPalette;
            this.canvas1.Children.Add(this.dialogColorPicker);
            Canvas.SetLeft(this.dialogColorPicker, 6);
            Canvas.SetTop(this.dialogColorPicker, 66);
            this.dialogColorPicker.Width = 255;
            this.dialogColorPicker.Height = 24;
            this.dialogColorPicker.SelectedColor = System.Windows.Media.Colors.White;
            // The handler is attached after SelectedColor is set, so the initial White assignment
            // does not pass through it.
            this.dialogColorPicker.SelectedColorChanged += new RoutedPropertyChangedEventHandler<System.Windows.Media.Color>(dialogColorPicker_SelectedColorChanged);
        }

        private void dialogColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<System.Windows.Media.Color> e)
        {
            // Copies all four channels, alpha included, so a translucent pick gives a translucent
            // padding colour.
            this.selectedColor = System.Drawing.Color.FromArgb(this.dialogColorPicker.SelectedColor.A, this.dialogColorPicker.SelectedColor.R, this.dialogColorPicker.SelectedColor.G, this.dialogColorPicker.SelectedColor.B);
        }

        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With no last-clicked control nothing is filtered, even when the apply-to-all box
                // is checked; in that mode LastUcClicked only gates the operation.
                if (this.parentWindow.LastUcClicked != null)
                {
                    List<ucDraggable> drgAbleList = new List<ucDraggable>();
                    
                    bool IsChecked = false;
                    // IsChecked is nullable; a null (indeterminate) state counts as unchecked.
                    if (this.chkApplyToAllOnCanvas.IsChecked.HasValue)
                    {
                        IsChecked = this.chkApplyToAllOnCanvas.IsChecked.Value;
                    }

                    if (IsChecked == false)
                    {
                        drgAbleList.Add(this.parentWindow.LastUcClicked);
                    }
                    else
                    {
                        // Apply-to-all takes every ucDraggable child of canvas2 except those whose
                        // IsCopyControl is true; other element types are skipped.
                        foreach (UIElement uie in this.parentWindow.canvas2.Children)
                        {
                            if (uie is ucDraggable)
                            {
                                ucDraggable drg = (ucDraggable)uie;

                                if (drg.IsCopyControl == false)
                                {
                                    drgAbleList.Add(drg);
                                }
                            }
                        }
                    }

                    ImageSource sourceBak;

                    WPFProjectFilters.AppFilterContainerObject containerObject = new WPFProjectFilters.AppFilterContainerObject();
                    // The slider value is truncated, so 12.7 becomes 12 pixels; one container is
                    // shared by every control in the loop.
                    containerObject.Property1 = (int)this.sldPixels.Value;
                    containerObject.Property2 = this.selectedColor;
                    ProjectFilters.AppScratchpadFilters classScratchpadFilters = new ProjectFilters.AppScratchpadFilters();
                    AppBitmapOperations appBitmapOperations = new AppBitmapOperations();
                    foreach (ucDraggable drg in drgAbleList)
                    {
                        // The old source is saved before replacement and handed to the dispose
                        // helper only after the control holds the filtered image, so the control
                        // never shows a disposed source.
                        sourceBak = drg.image1.Source;
                        drg.image1.Source = (ImageSource)classScratchpadFilters.FilterImage(ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.PAD_ALL_SIDES, drg.image1.Source, containerObject);
                        appBitmapOperations.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(sourceBak);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception partway through the loop leaves the controls already processed
                // filtered and the rest unchanged.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                this.error.HandleError(true, false);
            }
        }

        private void sldPixels_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // The label can still be null when the slider raises ValueChanged while the XAML is
            // loading.
            if (this.lblValue1 != null)
            {
                this.lblValue1.Content = (int)this.sldPixels.Value;
            }
        }

        private void Window_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            try
            {
                // PreviewKeyDown tunnels, so Escape reaches the window before any focused child
                // control can handle it.
                if (e.Key == System.Windows.Input.Key.Escape)
                {
                    this.Close();

                    // After Close the main window is reactivated so keyboard focus returns to it;
                    // any exception here is ignored.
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
