/*
 * Lets the user fill a selected region of the last clicked draggable control's image, either with
 * a palette color or with a tiled snapshot image. The window registers with MainWindow as a
 * listener when built and unregisters when closed. Through that interface a control's snapshot and
 * angle arrive and are kept in imgOriginal unless the brush box is ticked. Both apply buttons take
 * the selection geometry from the control, draw the current bitmap plus the filled geometry at
 * pixel size, and store the result back as a BitmapImage.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ChristmasScratchpadStory.Interfaces;
 
namespace ChristmasScratchpadStory.ImageFilters
{
    /// <summary>
    /// Interaction logic for AppFillImageSectionWithColorOrImage.xaml
    /// </summary>
    public partial class AppFillImageSectionWithColorOrImage : Window, InterfaceListenToLastSelectedUcDraggable
    {
        private MainWindow parentWindow;
        private AppError error;
        private Xceed.Wpf.Toolkit.ColorPicker colorPicker;
        private AppBitmapOperations bitmapOps;
        /// <summary>
        /// Rotation angle in degrees taken from the latest snapshot;
        /// UpdateImageRotationBasedOnAngle wraps it into range.
        /// </summary>
        private double angle;

        public AppFillImageSectionWithColorOrImage(MainWindow parentWindowParam)
        {
            InitializeComponent();
            parentWindow = parentWindowParam;
            this.Owner = parentWindow;
            // Must be paired with the unregister call in Window_Closed, or MainWindow keeps
            // notifying a closed window.
            parentWindow.RegisterAsListenerToLastUcClickedChanged(this);

            //Add a color picker
            colorPicker = new Xceed.Wpf.Toolkit.ColorPicker();
            colorPicker.ColorMode = Xceed.Wpf.Toolkit.ColorMode.ColorPalette;
            this.canvas1.Children.Add(colorPicker);
            Canvas.SetLeft(colorPicker, 110);
            Canvas.SetTop(colorPicker, 40);
            colorPicker.Width = 135;
            colorPicker.Height = 26;
            colorPicker.TabIndex = 1000;
            colorPicker.SelectedColor = Colors.Green;
            // The picker starts disabled and is enabled, with the register notice hidden, only
            // when both PrimaryA and ActiveLicenseKey are non-empty.
            colorPicker.IsEnabled = false;
            Panel.SetZIndex(colorPicker, 1000);
            if (!AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
            {
                this.colorPicker.IsEnabled = true;
                this.txtPleaseRegister.Visibility = Visibility.Hidden;
            }

            bitmapOps = new AppBitmapOperations();
            if (AppPrimaryDefs.APPLICATION_NAME.Equals("Silhouette Image Creator"))
            {
                this.Title = "Fill Image Sections With Color Or Another Image";
            }
        }
        # region EVENTS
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

        /// <summary>
        /// Takes a fresh snapshot only when the brush box is definitely unchecked; when it is
        /// checked or null, imgOriginal and angle keep their earlier values, so the fill image
        /// stays fixed while other controls are clicked.
        /// </summary>
        void InterfaceListenToLastSelectedUcDraggable.SetOriginalImageTo(ucDraggable lastUcClickedParam, ImageSource imageSourceParam, double angleParam)
        {
            if (this.chkBoxBrush.IsChecked != null)
            {
                if (!this.chkBoxBrush.IsChecked.Value)
                {
                    // Renders the control itself to a bitmap source, then converts it to a
                    // BitmapImage, which btnApplyImage_Click later casts to.
                    imgOriginal.Source = bitmapOps.GetBitmapImageFromBitmapSource(bitmapOps.GetBitmapSourceBitmapFromVisual(lastUcClickedParam));
                    angle = angleParam;
                }
            }
        }

        /// <summary>
        /// Wraps out-of-range angles rather than taking a modulus: 370 becomes 10 and -5 becomes
        /// 350, while 0 and 360 are kept. It then rotates about the centre computed from the
        /// image's Width and Height.
        /// </summary>
        public void UpdateImageRotationBasedOnAngle(Image imageToRotate)
        {
            if (angle > 360)
            {
                angle = 10;
            }
            if (angle < 0)
            {
                angle = 350;
            }

            RotateTransform rotate = new RotateTransform(angle, imageToRotate.Width / 2, imageToRotate.Height / 2);
            imageToRotate.RenderTransform = rotate;
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            parentWindow.UnregisterAsListenerToLastUcClickedChanged(this);
        }

        private void btnApplyColor_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A polygon needs at least three points; with two or fewer and no ellipse
                // selection, a warning is shown and nothing is painted.
                if (parentWindow.LastUcClicked.ImageCropUserControls.Count <= 2 && parentWindow.LastUcClicked.EllipseImageCropuserControls.Count<=0)
                {
                    error = new AppError(AppDefs.ERROR_GUI_THERE_MUST_BE_AT_LEAST_THREE_POINTS_FOR_IMAGE_SELECTION_BEFORE_APPLYING_THE_COLOR,
                                  AppPrimaryDefs.ERROR_TYPE_WARNING,
                                  AppDefs.ERROR_GUI_THERE_MUST_BE_AT_LEAST_THREE_POINTS_FOR_IMAGE_SELECTION_BEFORE_APPLYING_THE_COLOR_DETAILS,
                                  AppDefs.ERROR_GUI_THERE_MUST_BE_AT_LEAST_THREE_POINTS_FOR_IMAGE_SELECTION_BEFORE_APPLYING_THE_COLOR_DETAILS,
                                  AppDefs.ERROR_GUI_THERE_MUST_BE_AT_LEAST_THREE_POINTS_FOR_IMAGE_SELECTION_BEFORE_APPLYING_THE_COLOR_TEXT);
                    error.HandleError(true, false);
                    return;
                }
                if (parentWindow != null && parentWindow.LastUcClicked != null)
                {
                    // The selection geometry is in the control's displayed coordinates, which the
                    // scale transform below maps onto bitmap pixels.
                    PathGeometry paintArea = parentWindow.LastUcClicked.BuildPathGeometryFromSelectionPoints();

                    SolidColorBrush brush = new SolidColorBrush(Color.FromArgb(colorPicker.SelectedColor.A,
                                                                               colorPicker.SelectedColor.R,
                                                                               colorPicker.SelectedColor.G,
                                                                               colorPicker.SelectedColor.B));

                    // The cast needs a BitmapImage; the conversion at the end of this method keeps
                    // the source in that form, so a second apply also passes this cast.
                    var imageSource = (BitmapImage)parentWindow.LastUcClicked.image1.Source;

                    var drawingVisual = new DrawingVisual();
                    using (DrawingContext drawingContext = drawingVisual.RenderOpen())
                    {
                        // At the 96 DPI used for the target bitmap one unit equals one pixel, so
                        // this rect covers the whole bitmap exactly.
                        drawingContext.DrawImage(imageSource, new Rect(0, 0, imageSource.PixelWidth, imageSource.PixelHeight));

                        // Scales from displayed size to pixel size: a 1000-pixel-wide bitmap shown
                        // 500 wide gives a factor of 2, so a selection point at x=100 lands on
                        // pixel 200.
                        drawingContext.PushTransform(new ScaleTransform(imageSource.PixelWidth / parentWindow.LastUcClicked.image1.ActualWidth, imageSource.PixelHeight / parentWindow.LastUcClicked.image1.ActualHeight));

                        // A default Pen has no brush, so only the fill is drawn and the selection
                        // gets no outline.
                        drawingContext.DrawGeometry(brush, new System.Windows.Media.Pen(), paintArea);
                    }

                    // Pbgra32 keeps the alpha channel, so transparent parts of the source stay
                    // transparent outside the filled area.
                    var bitmap = new RenderTargetBitmap(imageSource.PixelWidth,
                       imageSource.PixelHeight, 96, 96, PixelFormats.Pbgra32);

                    bitmap.Render(drawingVisual);

                    parentWindow.LastUcClicked.image1.Source = bitmap;

                    // Round-trips the rendered bitmap through System.Drawing to get a BitmapImage
                    // back; the intermediate bitmap is disposed only after the conversion returns.
                    System.Drawing.Bitmap bmpSrc = bitmapOps.GetBitmapFromImageSource(parentWindow.LastUcClicked.image1.Source);
                    BitmapImage bmpImage = bitmapOps.GetBitmapImageFromBitmap(bmpSrc);
                    parentWindow.LastUcClicked.image1.Source = bmpImage;
                    bmpSrc.Dispose();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_APPLY_COLOR_TO_SPECIFIC_SECTION_OF_IMAGE_BECAUSE,
                                                 AppDefs.ERROR_GUI_COULD_NOT_APPLY_COLOR_TO_SPECIFIC_SECTION_OF_IMAGE_BECAUSE_DETAILS,
                                                 ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                                 AppDefs.ERROR_GUI_COULD_NOT_APPLY_COLOR_TO_SPECIFIC_SECTION_OF_IMAGE_BECAUSE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnApplyImage_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same three-point or ellipse rule as the color fill; with fewer points a warning
                // is shown and nothing is drawn.
                if (parentWindow.LastUcClicked.ImageCropUserControls.Count <= 2 && parentWindow.LastUcClicked.EllipseImageCropuserControls.Count <= 0)
                {
                    error = new AppError(AppDefs.ERROR_GUI_THERE_MUST_BE_AT_LEAST_THREE_POINTS_FOR_IMAGE_SELECTION_BEFORE_APPLYING_THE_IMAGE,
                                  AppPrimaryDefs.ERROR_TYPE_WARNING,
                                  AppDefs.ERROR_GUI_THERE_MUST_BE_AT_LEAST_THREE_POINTS_FOR_IMAGE_SELECTION_BEFORE_APPLYING_THE_IMAGE_DETAILS,
                                  AppDefs.ERROR_GUI_THERE_MUST_BE_AT_LEAST_THREE_POINTS_FOR_IMAGE_SELECTION_BEFORE_APPLYING_THE_IMAGE_DETAILS,
                                  AppDefs.ERROR_GUI_THERE_MUST_BE_AT_LEAST_THREE_POINTS_FOR_IMAGE_SELECTION_BEFORE_APPLYING_THE_IMAGE_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                if (parentWindow != null && parentWindow.LastUcClicked != null)
                {
                    PathGeometry paintArea = parentWindow.LastUcClicked.BuildPathGeometryFromSelectionPoints();

                    var imageSource = (BitmapImage)parentWindow.LastUcClicked.image1.Source;
                    // The fill comes from the snapshot in imgOriginal, which is fixed while the
                    // brush box is ticked, so this cast needs that snapshot to be a BitmapImage.
                    var imageBrush = (BitmapImage)imgOriginal.Source;

                    // Uses the fill image's own size in device-independent units as one tile,
                    // anchored at the origin.
                    var rect = new Rect(0, 0, imageBrush.Width, imageBrush.Height);

                    ImageDrawing imageDrawing = new ImageDrawing(imageBrush, rect);

                    // An absolute viewport with Tile mode repeats the fill image at its own size
                    // across the selection instead of stretching it to the geometry's bounds.
                    // Because it is drawn under the same scale transform, tiles grow by that
                    // factor too: a 100-wide tile with a factor of 2 spans 200 pixels.
                    Brush imgbrush = new DrawingBrush()
                    {
                        Drawing = imageDrawing,
                        Viewport = rect,
                        ViewportUnits = BrushMappingMode.Absolute,
                        TileMode = TileMode.Tile
                    };
                    // Freezing makes the brush read-only before it is used for drawing.
                    imgbrush.Freeze();

                    DrawingVisual drawingVisual = new DrawingVisual();
                    using (DrawingContext drawingContext = drawingVisual.RenderOpen())
                    {
                        drawingContext.DrawImage(imageSource, new Rect(0, 0, imageSource.PixelWidth, imageSource.PixelHeight));

                        drawingContext.PushTransform(new ScaleTransform(imageSource.PixelWidth / parentWindow.LastUcClicked.image1.ActualWidth, imageSource.PixelHeight / parentWindow.LastUcClicked.image1.ActualHeight));

                        // Only the area inside the selection geometry shows the tiled image; the
                        // rest keeps the original pixels drawn above.
                        drawingContext.DrawGeometry(imgbrush, new System.Windows.Media.Pen(), paintArea);
                    }

                    var bitmap = new RenderTargetBitmap(imageSource.PixelWidth,
                       imageSource.PixelHeight, 96, 96, PixelFormats.Pbgra32);

                    bitmap.Render(drawingVisual);

                    parentWindow.LastUcClicked.image1.Source = bitmap;

                    // As with the color fill, the result is converted back to a BitmapImage so the
                    // casts above succeed on the next apply.
                    System.Drawing.Bitmap bmpSrc = bitmapOps.GetBitmapFromImageSource(parentWindow.LastUcClicked.image1.Source);
                    BitmapImage bmpImage = bitmapOps.GetBitmapImageFromBitmap(bmpSrc);
                    parentWindow.LastUcClicked.image1.Source = bmpImage;
                    bmpSrc.Dispose();
                }
            }
            catch (Exception ex)
            {
                // A failed cast, rendering or conversion ends here; if it happens before the
                // source is replaced, the control keeps its previous image.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_APPLY_IMAGE_TO_SPECIFIC_SECTION_OF_IMAGE_BECAUSE,
                                                 AppDefs.ERROR_GUI_COULD_NOT_APPLY_IMAGE_TO_SPECIFIC_SECTION_OF_IMAGE_BECAUSE_DETAILS,
                                                 ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                                 AppDefs.ERROR_GUI_COULD_NOT_APPLY_IMAGE_TO_SPECIFIC_SECTION_OF_IMAGE_BECAUSE_TEXT);
                error.HandleError(true, false);
            }
        }
        #endregion
    }
}
