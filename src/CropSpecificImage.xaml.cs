/*
 * Drives cropping of the image in the main window's last clicked draggable control. Start flips a
 * point or ellipse cropping flag on the AppCurrentContext instance returned by GetInstance. Clear
 * removes the selection controls the user placed. Get copies the selected region into a new
 * draggable control, optionally with a red contour as a second control. Cut makes the selected or
 * the inverted area transparent in place. Get and Cut both build a path from the selection, scale
 * it from display units to pixels and pass it to a filter through AppFilterContainerObject, and
 * every failure is reported through AppError.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for CropSpecificImage.xaml
    /// </summary>
    public partial class CropSpecificImage : Window
    {
        private AppError error;
        private MainWindow mainWindow;
        private double angle;
        private AppTools tools;
        private AppBitmapOperations bitmapOps;

        public CropSpecificImage(MainWindow mainWindowParam)
        {
            InitializeComponent();
            error = new AppError();
            mainWindow = mainWindowParam;
            this.Title = "Crop Specific Image";
            lblStartCropping.Visibility = Visibility.Hidden;
            bitmapOps = new AppBitmapOperations();
            tools = new AppTools();
        }

        /// <summary>
        /// Puts imageSource into the imgOriginal preview and stores angleParam, so
        /// UpdateImageRotationBasedOnAngle can turn the preview by that angle.
        /// </summary>
        public void SetOriginalImageTo(ucDraggable lastUcClickedParam, ImageSource imageSource, double angleParam)
        {
            imgOriginal.Source = imageSource;
            angle = angleParam;
            UpdateImageRotationBasedOnAngle(imgOriginal);
            UpdateStartButtonAndLabelDependingOnLastUcClickedCroppingMode();
        }

        public void UpdateStartButtonAndLabelDependingOnLastUcClickedCroppingMode()
        {
        }

        /// <summary>
        /// Brings angle back into range before rotating: a value above 360 becomes 10 and a value
        /// below 0 becomes 350, so 365 gives 10 and -5 gives 350. The changed value stays in the
        /// field. The rotation turns about the centre computed from the image's Width and Height.
        /// </summary>
        public void UpdateImageRotationBasedOnAngle(Image imageToRotate)
        {
            if (angle > 360.0)
            {
                angle = 10.0;
            }
            if (angle < 0.0)
            {
                angle = 350.0;
            }
            imageToRotate.RenderTransform = new RotateTransform(angle, imageToRotate.Width / 2.0, imageToRotate.Height / 2.0);
        }

        private void btnStartCropping_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (mainWindow != null)
                {
                    // IsChecked is a nullable bool; when it has no value, point mode is assumed.
                    bool workWithPoints = true;
                    if (rdoWorkWithPoints.IsChecked.HasValue)
                    {
                        workWithPoints = rdoWorkWithPoints.IsChecked.Value;
                    }

                    AppCurrentContext context = AppCurrentContext.GetInstance();
                    bool isCroppingEnabled;
                    // Only the flag of the chosen mode is flipped, so one click starts that mode
                    // and the next click stops it.
                    if (workWithPoints)
                    {
                        context.IsCropImageEnabled = !context.IsCropImageEnabled;
                        isCroppingEnabled = context.IsCropImageEnabled;
                    }
                    else
                    {
                        context.IsEllipseCropImageEnabled = !context.IsEllipseCropImageEnabled;
                        isCroppingEnabled = context.IsEllipseCropImageEnabled;
                    }

                    if (isCroppingEnabled)
                    {
                        btnStartCropping.Content = "Stop";
                        lblStartCropping.Visibility = Visibility.Visible;
                        lblStartCropping.Content = workWithPoints
                            ? "Click anywhere inside the image to add selection points"
                            : "Click any image to show the cropping ellipse.";
                        // The mode buttons stay locked while cropping is on. If the mode could
                        // change, the Stop click would flip the other flag and leave the first one
                        // switched on.
                        rdoWorkWithPoints.IsEnabled = false;
                        rdoWorkWithEllipse.IsEnabled = false;
                    }
                    else
                    {
                        btnStartCropping.Content = "Start";
                        lblStartCropping.Visibility = Visibility.Hidden;
                        rdoWorkWithPoints.IsEnabled = true;
                        rdoWorkWithEllipse.IsEnabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_START_OR_STOP_THE_CROPPING_PROCESS, AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_START_OR_STOP_THE_CROPPING_PROCESS_DETAILS, ex.Message + AppDefs.NEWLINE + ex.StackTrace, AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_START_OR_STOP_THE_CROPPING_PROCESS_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnClearSelectionPoints_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (mainWindow != null && mainWindow.LastUcClicked != null)
                {
                    ucDraggable lastUc = mainWindow.LastUcClicked;
                    // Each crop point has a line to the next control on the same canvas, so both
                    // are removed. The point is unregistered from layout updates before it leaves
                    // the canvas.
                    foreach (ucImageCrop cropPoint in lastUc.ImageCropUserControls)
                    {
                        lastUc.UnregisterUcImageCropFromLayoutUpdated(cropPoint);
                        lastUc.canvas1.Children.Remove(cropPoint.ForCropLineToNextControl);
                        lastUc.canvas1.Children.Remove(cropPoint);
                    }
                    foreach (ucImageCrop ellipseCrop in lastUc.EllipseImageCropuserControls)
                    {
                        lastUc.canvas1.Children.Remove(ellipseCrop);
                    }
                    // The lists are cleared only after the loops, because changing a collection
                    // while a foreach walks it throws. Setting the clip to null shows the whole
                    // image again.
                    lastUc.ImageCropUserControls.Clear();
                    lastUc.EllipseImageCropuserControls.Clear();
                    lastUc.image1.Clip = null;
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CLEAR_SELECTION_POINTS, AppDefs.ERROR_GUI_COULD_NOT_CLEAR_SELECTION_POINTS_DETAILS, ex.Message + AppDefs.NEWLINE + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_CLEAR_SELECTION_POINTS_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnGetSelectedImage_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A contour width is checked only when the contour box is ticked, and only whole
                // numbers from 1 to 100 pass. Text such as 0, 150 or abc shows an error and stops
                // here.
                int contourSize = -1;
                bool withContour = chkGetImageWithContourAsWell.IsChecked.HasValue && chkGetImageWithContourAsWell.IsChecked.Value;
                if (withContour)
                {
                    if (!int.TryParse(txtContourSize.Text, out contourSize) || contourSize > 100 || contourSize <= 0)
                    {
                        error = new AppError(AppDefs.ERROR_GUI_PLEASE_FILL_IN_A_NUMBER_IN_THE_COUNTOUR_SIZE_FIELD, AppDefs.ERROR_GUI_PLEASE_FILL_IN_A_NUMBER_IN_THE_COUNTOUR_SIZE_FIELD_DETAILS, AppDefs.ERROR_GUI_PLEASE_FILL_IN_A_NUMBER_IN_THE_COUNTOUR_SIZE_FIELD_DETAILS, AppDefs.ERROR_GUI_PLEASE_FILL_IN_A_NUMBER_IN_THE_COUNTOUR_SIZE_FIELD_TEXT);
                        error.HandleError(true, false);
                        return;
                    }
                }

                if (mainWindow != null && mainWindow.LastUcClicked != null)
                {
                    ucDraggable lastUc = mainWindow.LastUcClicked;
                    // A point selection needs at least three points to enclose an area, while any
                    // ellipse control is enough on its own.
                    if (lastUc.ImageCropUserControls.Count > 2 || lastUc.EllipseImageCropuserControls.Count > 0)
                    {
                        PathGeometry selectionGeometry = lastUc.BuildPathGeometryFromSelectionPoints();
                        WPFProjectFilters.AppFilterContainerObject filterParams = new WPFProjectFilters.AppFilterContainerObject();
                        ImageSource originalSource = lastUc.image1.Source;
                        BitmapImage originalBitmap = (BitmapImage)originalSource;
                        // The path is built in display units, so it is scaled to the bitmap's
                        // pixels: a 1200 by 800 image shown at 400 by 200 gets factors of 3 and 4.
                        // The cast throws for a source that is not a BitmapImage, and the catch
                        // below reports that.
                        selectionGeometry.Transform = new ScaleTransform(originalBitmap.PixelWidth / lastUc.image1.ActualWidth, originalBitmap.PixelHeight / lastUc.image1.ActualHeight);
                        filterParams.Property1 = selectionGeometry;

                        ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS filterType = ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.GET_IMAGE_FROM_SELECTION;
                        ProjectFilters.AppScratchpadFilters filters = new ProjectFilters.AppScratchpadFilters();
                        // The filter gets the scaled path in Property1. Its result goes into a new
                        // draggable control of 200 by 200 that takes the source control's angle,
                        // and the source control keeps its image but loses its clip.
                        BitmapImage selectedImage = filters.FilterImage(filterType, lastUc.image1.Source, filterParams);

                        ucDraggable newUc = new ucDraggable();
                        newUc.IsFiltered = true;
                        newUc.image1.Source = selectedImage;
                        ucDraggable addedUc = mainWindow.AddThisUserControlInMiddleOfScreen(newUc, false, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 200, 200);
                        addedUc.Angle = lastUc.Angle;
                        lastUc.image1.Clip = null;

                        if (withContour)
                        {
                            // The render target takes its size from a transparent image created at
                            // the original's pixel size. A null brush with a red pen strokes only
                            // the outline, contourSize wide. Because the path carries the scale
                            // transform, the line follows the selection in pixel space, and at 96
                            // DPI one drawing unit maps to one pixel.
                            BitmapImage transparentImage = bitmapOps.CreateTransparentImage(originalBitmap.PixelWidth, originalBitmap.PixelHeight);
                            DrawingVisual contourVisual = new DrawingVisual();
                            using (DrawingContext contourContext = contourVisual.RenderOpen())
                            {
                                contourContext.DrawGeometry(null, new Pen(Brushes.Red, contourSize), selectionGeometry);
                            }
                            RenderTargetBitmap contourRender = new RenderTargetBitmap(transparentImage.PixelWidth, transparentImage.PixelHeight, 96.0, 96.0, PixelFormats.Pbgra32);
                            contourRender.Render(contourVisual);

                            ucDraggable contourUc = new ucDraggable();
                            contourUc.IsFiltered = true;
                            contourUc.image1.Source = contourRender;
                            ucDraggable addedContourUc = mainWindow.AddThisUserControlInMiddleOfScreen(contourUc, false, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 200, 200);
                            addedContourUc.Angle = lastUc.Angle;
                            bitmapOps.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(contourUc.image1.Source);
                            // The transparent image is needed only for its size, so it can be
                            // released once the render target exists.
                            bitmapOps.DisposeBitmapImage(transparentImage);

                            // The rendered contour is converted through a System.Drawing.Bitmap
                            // into a BitmapImage, which becomes the added contour control's
                            // source. The intermediate bitmap is disposed once the BitmapImage has
                            // been made from it.
                            System.Drawing.Bitmap contourBitmap = bitmapOps.GetBitmapFromImageSource(contourUc.image1.Source);
                            BitmapImage contourBitmapImage = bitmapOps.GetBitmapImageFromBitmap(contourBitmap);
                            addedContourUc.image1.Source = contourBitmapImage;
                            contourBitmap.Dispose();
                        }
                    }
                    else
                    {
                        error = new AppError(AppDefs.ERROR_GUI_THERE_MUST_BE_AT_LEAST_THREE_POINTS_FOR_IMAGE_SELECTION, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THERE_MUST_BE_AT_LEAST_THREE_POINTS_FOR_IMAGE_SELECTION_DETAILS, AppDefs.ERROR_GUI_THERE_MUST_BE_AT_LEAST_THREE_POINTS_FOR_IMAGE_SELECTION_DETAILS, AppDefs.ERROR_GUI_THERE_MUST_BE_AT_LEAST_THREE_POINTS_FOR_IMAGE_SELECTION_TEXT);
                        error.HandleError(true, false);
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_GET_IMAGE_BASED_ON_SELECTED_POINTS, AppDefs.ERROR_GUI_COULD_NOT_GET_IMAGE_BASED_ON_SELECTED_POINTS_DETAILS, ex.Message + AppDefs.NEWLINE + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_GET_IMAGE_BASED_ON_SELECTED_POINTS_TEXT);
                error.HandleError(true, false);
            }
        }

        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape closes the dialog and gives focus back to the main window.
                if (e.Key == Key.Escape)
                {
                    this.Close();
                    if (mainWindow != null)
                    {
                        mainWindow.Activate();
                    }
                }
            }
            catch
            {
            }
        }

        private void btnCutSelectedArea_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (mainWindow != null && mainWindow.LastUcClicked != null)
                {
                    ucDraggable lastUc = mainWindow.LastUcClicked;
                    if (lastUc.ImageCropUserControls.Count > 2 || lastUc.EllipseImageCropuserControls.Count > 0)
                    {
                        WPFProjectFilters.AppFilterContainerObject filterParams = new WPFProjectFilters.AppFilterContainerObject();
                        PathGeometry selectionGeometry = lastUc.BuildPathGeometryFromSelectionPoints();
                        ImageSource originalSource = lastUc.image1.Source;
                        BitmapImage originalBitmap = (BitmapImage)originalSource;
                        selectionGeometry.Transform = new ScaleTransform(originalBitmap.PixelWidth / lastUc.image1.ActualWidth, originalBitmap.PixelHeight / lastUc.image1.ActualHeight);
                        filterParams.Property1 = selectionGeometry;

                        // Property2 is true to cut the area inside the selection. It is false when
                        // the inverted option is ticked, so the area outside the selection is cut
                        // instead.
                        bool cutSelectedArea = true;
                        if (rdoCutAreaSelectionInverted.IsChecked.HasValue && rdoCutAreaSelectionInverted.IsChecked.Value)
                        {
                            cutSelectedArea = false;
                        }
                        filterParams.Property2 = cutSelectedArea;

                        ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS filterType = ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.CUT_SELECTION_TO_TRANSPARENT;
                        ProjectFilters.AppScratchpadFilters filters = new ProjectFilters.AppScratchpadFilters();
                        // The filtered image replaces the source in place, and the old bitmap is
                        // released only after the filter has read it.
                        lastUc.image1.Source = filters.FilterImage(filterType, lastUc.image1.Source, filterParams);
                        bitmapOps.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(originalSource);
                        bitmapOps.DisposeBitmapImage(originalBitmap);
                    }
                    else
                    {
                        error = new AppError(AppDefs.ERROR_GUI_THERE_MUST_BE_AT_LEAST_THREE_POINTS_FOR_IMAGE_SELECTION_IN_ORDER_TO_CUT_THE_IMAGE, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THERE_MUST_BE_AT_LEAST_THREE_POINTS_FOR_IMAGE_SELECTION_IN_ORDER_TO_CUT_THE_IMAGE_DETAILS, AppDefs.ERROR_GUI_THERE_MUST_BE_AT_LEAST_THREE_POINTS_FOR_IMAGE_SELECTION_IN_ORDER_TO_CUT_THE_IMAGE_DETAILS, AppDefs.ERROR_GUI_THERE_MUST_BE_AT_LEAST_THREE_POINTS_FOR_IMAGE_SELECTION_IN_ORDER_TO_CUT_THE_IMAGE_TEXT);
                        error.HandleError(true, false);
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_GET_IMAGE_BASED_ON_SELECTED_POINTS_FOR_CUTTING_TO_TRANSPARENT, AppDefs.ERROR_GUI_COULD_NOT_GET_IMAGE_BASED_ON_SELECTED_POINTS_FOR_CUTTING_TO_TRANSPARENT_DETAILS, ex.Message + AppDefs.NEWLINE + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_GET_IMAGE_BASED_ON_SELECTED_POINTS_FOR_CUTTING_TO_TRANSPARENT_TEXT);
                error.HandleError(true, false);
            }
        }
    }
}
