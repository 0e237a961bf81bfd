/*
 * Dialog that runs the border-trimming filter on images of draggable controls in the owning
 * MainWindow. A palette color picker is built in code and placed on canvas1, and its choice is
 * kept in selectedColor as a System.Drawing.Color, starting as opaque white. On Apply, the targets
 * are either the last clicked control or every non-copy draggable on the parent's canvas2. The
 * trimming mode is read from the radio buttons into Property1 and the color into Property2. Each
 * target's image is then replaced with the filtered result and its old source is released.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using WPFProjectFilters;
 
namespace ChristmasScratchpadStory.ImageFilters
{
    /// <summary>
    /// Interaction logic for AppBorderTrimming.xaml
    /// </summary>
    public partial class AppBorderTrimming : Window
    {
        private System.Drawing.Color selectedColor;
        private Xceed.Wpf.Toolkit.ColorPicker dialogColorPicker;
        private MainWindow parentWindow;
        private AppError error;
        public AppBorderTrimming(MainWindow parentWindowParam)
        {
            InitializeComponent();
            parentWindow = parentWindowParam;
            this.Owner = parentWindow;
            // Opaque white matches the picker's initial Colors.White set below, so both agree
            // before the user picks anything.
            selectedColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);

            dialogColorPicker = new Xceed.Wpf.Toolkit.ColorPicker();
            dialogColorPicker.ColorMode = Xceed.Wpf.Toolkit.ColorMode.ColorPalette;
            this.canvas1.Children.Add(dialogColorPicker);
            Canvas.SetLeft(dialogColorPicker, 0);
            Canvas.SetTop(dialogColorPicker, 148);
            dialogColorPicker.Width = 255;
            dialogColorPicker.Height = 24;

            dialogColorPicker.SelectedColor = Colors.White;
            // Subscribing after the initial SelectedColor is assigned means that assignment does
            // not run the handler.
            dialogColorPicker.SelectedColorChanged += new RoutedPropertyChangedEventHandler<Color>(dialogColorPicker_SelectedColorChanged);
        }
        # region EVENTS
        void dialogColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color> e)
        {
            // Copies the WPF color channel by channel, alpha included, into the System.Drawing
            // form that the filter container carries.
            selectedColor = System.Drawing.Color.FromArgb(dialogColorPicker.SelectedColor.A,
                                                          dialogColorPicker.SelectedColor.R,
                                                          dialogColorPicker.SelectedColor.G,
                                                          dialogColorPicker.SelectedColor.B);
        }
        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With no last clicked control the whole apply does nothing, even when the
                // apply-to-all box is ticked.
                if (parentWindow.LastUcClicked != null)
                {
                    List<ucDraggable> lstUcDraggable = new List<ucDraggable>();
                        
                    // IsChecked is a nullable bool, so an indeterminate (null) box counts as
                    // unchecked here and only the last clicked control is filtered.
                    if(!(this.chkApplyToAllOnCanvas.IsChecked == true))
                    {
                        lstUcDraggable.Add(parentWindow.LastUcClicked);
                    }
                    else
                    {
                        foreach (UIElement element in parentWindow.canvas2.Children)
                        {
                            if (element is ucDraggable)
                            {
                                ucDraggable ucDraggable = (ucDraggable)element;
                                // Copy controls are skipped, so only the primary draggables get
                                // trimmed.
                                if (!ucDraggable.IsCopyControl)
                                {
                                    lstUcDraggable.Add(ucDraggable);
                                }
                            }
                        }
                    }

                    WPFProjectFilters.AppFilterContainerObject filterContainerObject = new AppFilterContainerObject();
                    // The checks run in order and each one that matches overwrites Property1, so
                    // the last checked option wins; if none is checked Property1 is not assigned
                    // here. The four position choices count only while rdoColorAtPosition00 is
                    // checked.
                    if (this.rdoTransparentSides.IsChecked == true)
                    {
                        filterContainerObject.Property1 = "TRANSPARENT_SIDES";
                    }
                    if (this.rdoColorAtPosition00.IsChecked == true)
                    {
                        if(this.rdoPos00.IsChecked == true)
                        {
                            filterContainerObject.Property1 = "COLOR_AT_POSITION_00";
                        }
                        if (this.rdoPos0Max.IsChecked == true)
                        {
                            filterContainerObject.Property1 = "COLOR_AT_POSITION_0MAX";
                        }
                        if (this.rdoPosMax0.IsChecked == true)
                        {
                            filterContainerObject.Property1 = "COLOR_AT_POSITION_MAX0";
                        }
                        if (this.rdoPosMaxMax.IsChecked == true)
                        {
                            filterContainerObject.Property1 = "COLOR_AT_POSITION_MAXMAX";
                        }
                    }
                    if (this.rdoSelectedColor.IsChecked == true)
                    {
                        filterContainerObject.Property1 = "SELECTED_COLOR";
                    }
                    
                    //Input 2
                    filterContainerObject.Property2 = selectedColor;

                    ProjectFilters.AppScratchpadFilters filters = new ProjectFilters.AppScratchpadFilters();
                    AppBitmapOperations bitmapOps = new AppBitmapOperations();
                    ImageSource imageSourceToDispose;
                    foreach (ucDraggable ucDraggable in lstUcDraggable)
                    {
                        // The old source is held so that it is released only after the control
                        // already points to the filtered image.
                        imageSourceToDispose = ucDraggable.image1.Source;
                        ucDraggable.image1.Source = (ImageSource)filters.FilterImage(ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.BORDER_TRIMMING_PNG_TO_BLACK, ucDraggable.image1.Source, filterContainerObject);
                        bitmapOps.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(imageSourceToDispose);
                    }

                }
            }

            catch(Exception ex)
	        {
                // Any exception stops the loop, so controls filtered before it keep their new
                // image and the rest stay unchanged.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                                                 AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                                                 ex.Message + " " + ex.StackTrace,
                                                 AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);

	        }
        }

        /// <summary>
        /// Escape closes the dialog and returns focus to MainWindow; any exception during this is
        /// ignored.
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
        #endregion
    }
}
