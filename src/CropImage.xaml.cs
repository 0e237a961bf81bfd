/*
 * Handles the crop window's button. After validating that two corner markers bound a usable region
 * inside the main window's canvas2, it renders the whole canvas to a bitmap and crops the region
 * between the corners. The result is added to the canvas as a new draggable control. All positions
 * and sizes come from the MainWindow passed to the constructor. The handler temporarily enlarges
 * that canvas and hides the window's multi-corner controls, then restores both in a finally block,
 * so every early return and any exception leaves the canvas at the slider-chosen size. Each failed
 * check is reported through AppError.HandleError(true, false) and ends the handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for CropImage.xaml
    /// </summary>
    public partial class CropImage : Window
    {
        /// <summary>
        /// The owner window whose canvas2, sliders and corner queries drive the crop. It is set
        /// only by the constructor.
        /// </summary>
        private MainWindow mainWindow = null;
        /// <summary>
        /// A new AppError is assigned for each failed check, reported at once, and then the handler
        /// returns.
        /// </summary>
        private AppError error = null;
        /// <summary>
        /// This helper is reused for conversion, cropping and disposal. After a failed crop, its
        /// Error property can carry the reason.
        /// </summary>
        private AppBitmapOperations bitmapOps = null;
        private AppTools tools = null;

        /// <summary>
        /// The window passed in must be the one whose canvas is to be cropped. The handler's main
        /// body is skipped when it is null.
        /// </summary>
        public CropImage(MainWindow mainWindowParam)
        {
            InitializeComponent();
            this.mainWindow = mainWindowParam;
            this.bitmapOps = new AppBitmapOperations();
            this.tools = new AppTools();
        }

        //button 1 - btnCrop Click
        private void btnCrop_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.mainWindow != null)
                {
                    // These controls are hidden before any check runs, and the finally block shows
                    // them again on every exit path.
                    this.mainWindow.SetVisibilityForMultiCornersAndAssociatedControls(Visibility.Hidden);
                    this.tools.DoEvents(20);

                    // The canvas limit below applies unless both PrimaryA and ActiveLicenseKey are
                    // non-empty.
                    if ((!AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty)) && (!AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty)))
                    {
                        //do nothing - registered
                    }
                    else
                    {
                        // With 10 or more draggable controls already on the canvas the crop stops
                        // here. With 9 it proceeds, and the cropped image becomes the tenth.
                        if (this.mainWindow.GetDraggableControlsOnMainCanvas() >= 10)
                        {
                            this.error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS,
                                                      AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                      AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS,
                                                      AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS,
                                                      AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_TEXT);
                            this.error.HandleError(true, false);
                            return;
                        }
                    }

                    // Both corners are required because the crop rectangle is measured between
                    // them.
                    if ((!this.mainWindow.IsTopLeftGifCornerPresent()) || (!this.mainWindow.IsBottomRightGifCornerPresent()))
                    {
                        this.error = new AppError(AppDefs.ERROR_GUI_PLEASE_ENSURE_THAT_BOTH_GIF_CORNERS_ARE_ADDED_TO_THE_CANVAS_BEFORE_ADDING_THE_FRAME,
                                                  AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                  AppDefs.ERROR_GUI_PLEASE_ENSURE_THAT_BOTH_GIF_CORNERS_ARE_ADDED_TO_THE_CANVAS_BEFORE_ADDING_THE_FRAME_DETAILS,
                                                  AppDefs.ERROR_GUI_PLEASE_ENSURE_THAT_BOTH_GIF_CORNERS_ARE_ADDED_TO_THE_CANVAS_BEFORE_ADDING_THE_FRAME_DETAILS,
                                                  AppDefs.ERROR_GUI_PLEASE_ENSURE_THAT_BOTH_GIF_CORNERS_ARE_ADDED_TO_THE_CANVAS_BEFORE_ADDING_THE_FRAME_TEXT);
                        this.error.HandleError(true, false);
                        return;
                    }

                    Point innerAreaSize = this.mainWindow.GetInnerAreaSize();

                    // A zero or negative inner-area width or height leaves nothing to crop.
                    if ((innerAreaSize.X <= 0) || (innerAreaSize.Y <= 0))
                    {
                        this.error = new AppError(AppDefs.ERROR_GUI_THE_GIF_CORNERS_SHOULD_BE_CORRECTLY_SEPARATED,
                                                  AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                  AppDefs.ERROR_GUI_THE_GIF_CORNERS_SHOULD_BE_CORRECTLY_SEPARATED_DETAILS,
                                                  AppDefs.ERROR_GUI_THE_GIF_CORNERS_SHOULD_BE_CORRECTLY_SEPARATED_DETAILS,
                                                  AppDefs.ERROR_GUI_THE_GIF_CORNERS_SHOULD_BE_CORRECTLY_SEPARATED_TEXT);
                        this.error.HandleError(true, false);
                        return;
                    }

                    Size topSize, bottomSize;
                    Point topPosition, bottomPosition;

                    // The crop rectangle later starts at the far edge of the top corner and ends
                    // at the near edge of the bottom corner, so all four values are read up front.
                    topSize = this.mainWindow.GetSizeForTopGifCorner();
                    bottomSize = this.mainWindow.GetSizeForBottomGifCorner();
                    topPosition = this.mainWindow.GetPositionForTopGifCorner();
                    bottomPosition = this.mainWindow.GetPositionForBottomGifCorner();

                    // The origin of the top-left corner must not lie left of or above the canvas.
                    if ((topPosition.X < 0) || (topPosition.Y < 0))
                    {
                        this.error = new AppError(AppDefs.ERROR_GUI_THE_TOP_LEFT_GIF_CORNER_SHOULD_BE_ENTIRELY_VISIBLE,
                                                  AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                  AppDefs.ERROR_GUI_THE_TOP_LEFT_GIF_CORNER_SHOULD_BE_ENTIRELY_VISIBLE_DETAILS,
                                                  AppDefs.ERROR_GUI_THE_TOP_LEFT_GIF_CORNER_SHOULD_BE_ENTIRELY_VISIBLE_DETAILS,
                                                  AppDefs.ERROR_GUI_THE_TOP_LEFT_GIF_CORNER_SHOULD_BE_ENTIRELY_VISIBLE_TEXT);
                        this.error.HandleError(true, false);
                        return;
                    }

                    // The far edge of the bottom-right corner must fit within the canvas's current
                    // ActualWidth and ActualHeight. This is checked before the canvas is enlarged
                    // below.
                    if (((bottomPosition.X + bottomSize.Width) > this.mainWindow.canvas2.ActualWidth) || ((bottomPosition.Y + bottomSize.Height) > this.mainWindow.canvas2.ActualHeight))
                    {
                        this.error = new AppError(AppDefs.ERROR_GUI_THE_BOTTOM_RIGHT_GIF_CORNER_SHOULD_BE_ENTIRELY_VISIBLE,
                                                  AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                  AppDefs.ERROR_GUI_THE_BOTTOM_RIGHT_GIF_CORNER_SHOULD_BE_ENTIRELY_VISIBLE_DETAILS,
                                                  AppDefs.ERROR_GUI_THE_BOTTOM_RIGHT_GIF_CORNER_SHOULD_BE_ENTIRELY_VISIBLE_DETAILS,
                                                  AppDefs.ERROR_GUI_THE_BOTTOM_RIGHT_GIF_CORNER_SHOULD_BE_ENTIRELY_VISIBLE_TEXT);
                        this.error.HandleError(true, false);
                        return;
                    }

                    // Together these two points give the extent of all controls. The leftmost
                    // top-left point and the rightmost bottom-right point must both lie on the
                    // canvas.
                    Point xyForLeftmostControlOnMainCanvas = this.mainWindow.GetPositionXYForTheLeftMostControlOnTheMainCanvas();
                    Point xyConsideringWidthAndHeightForRightmostControlOnMainCanvas = this.mainWindow.GetPositionXYConsideringWidthAndHeightForTheRightMostControlOnTheMainCanvas();

                    if ((xyForLeftmostControlOnMainCanvas.X < 0) || (xyForLeftmostControlOnMainCanvas.Y < 0) ||
                        ((xyConsideringWidthAndHeightForRightmostControlOnMainCanvas.X > this.mainWindow.canvas2.ActualWidth)) || ((xyConsideringWidthAndHeightForRightmostControlOnMainCanvas.Y > this.mainWindow.canvas2.ActualHeight)))
                    {
                        this.error = new AppError(AppDefs.ERROR_GUI_CROP_WINDOW_AT_LEAST_ONE_CONTROL_IS_OUTSITE_OF_THE_CANVAS,
                                                  AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                  AppDefs.ERROR_GUI_CROP_WINDOW_AT_LEAST_ONE_CONTROL_IS_OUTSITE_OF_THE_CANVAS_DETAILS,
                                                  AppDefs.ERROR_GUI_CROP_WINDOW_AT_LEAST_ONE_CONTROL_IS_OUTSITE_OF_THE_CANVAS_DETAILS,
                                                  AppDefs.ERROR_GUI_CROP_WINDOW_AT_LEAST_ONE_CONTROL_IS_OUTSITE_OF_THE_CANVAS_TEXT);
                        this.error.HandleError(true, false);
                        return;
                    }

                    //***
                    //note: image taken from canvas2 can be different from the rectangle specified
                    //because canvas2 tries to fit in contents to the full dimensions of the canvas
                    //if we do not extent the size of canvas2 slightly beyond the inner rectangle area,
                    //if the one of the two gif corners is exactly on the border of the inner rectangle,
                    //the green circle indicating the border of that gif corner therefore gets excluded from the image
                    //and thus the non-transparent area computation goes incorrect
                    //solution: temporarily increase size of canvas2 such that there is ample space beyond the inner rectangle,
                    //so that the entire gif corner gets included, moreover draw 2 circles at the bottom corners
                    //so that the algorithms don't fail because these circles have been destroyed

                    this.mainWindow.canvas2.Width = bottomPosition.X + bottomSize.Width + 100;
                    // Each dimension is extended 100 units past the far edge of the bottom corner.
                    // For example, a bottom corner at (200,150) sized 30x30 gives a 330x280
                    // canvas. The finally block puts the slider values back.
                    this.mainWindow.canvas2.Height = bottomPosition.Y + bottomSize.Height + 100;

                    this.tools.DoEvents(20);

                    //add cordinate circles
                    Ellipse cord1 = new Ellipse();
                    // A 5x5 outlined circle pinned at the canvas origin. Together with cord2, it
                    // marks both extremes of the enlarged canvas in the captured image.
                    cord1.Width = 5;
                    cord1.Height = 5;
                    cord1.Stroke = new SolidColorBrush(System.Windows.Media.Colors.Black);
                    cord1.StrokeThickness = 1;
                    this.mainWindow.canvas2.Children.Add(cord1);
                    Canvas.SetLeft(cord1, 0);
                    Canvas.SetTop(cord1, 0);
                    cord1.Visibility = Visibility.Visible;

                    Ellipse cord2 = new Ellipse();
                    cord2.Width = 5;
                    cord2.Height = 5;
                    cord2.Stroke = new SolidColorBrush(System.Windows.Media.Colors.Black);
                    cord2.StrokeThickness = 1;
                    this.mainWindow.canvas2.Children.Add(cord2);
                    // This circle sits flush against the bottom-right of the enlarged canvas. On a
                    // 330x280 canvas it lands at (325,275).
                    Canvas.SetLeft(cord2, this.mainWindow.canvas2.Width - cord2.Width);
                    Canvas.SetTop(cord2, this.mainWindow.canvas2.Height - cord2.Height);
                    cord2.Visibility = Visibility.Visible;

                    this.tools.DoEvents(40); //long time

                    // The capture includes both circles. They are removed right after, so they
                    // never remain on the canvas once the capture is taken.
                    BitmapSource sourceImageForCanvas = this.mainWindow.GetImageForEntireMainCanvas();

                    //remove cordinate circles
                    this.mainWindow.canvas2.Children.Remove(cord1);
                    this.mainWindow.canvas2.Children.Remove(cord2);

                    // Cropping works on a BitmapImage, so the captured source is converted first.
                    // Both images are disposed only after the new control has been added.
                    BitmapImage img = this.bitmapOps.GetBitmapImageFromBitmapSource(sourceImageForCanvas);

                    // If either corner has zero width or height, nothing is cropped or added, and
                    // the finally block still restores the canvas.
                    if ((topSize.Width != 0) && (topSize.Height != 0) &&
                       (bottomSize.Width != 0) && (bottomSize.Height != 0))
                    {
                        BitmapImage croppedImageForCanvas = null;

                        if (this.mainWindow != null)
                        {
                            if (this.mainWindow.canvas2.Background == null)
                            {
                                // The rectangle spans from the inner edge of one corner to the
                                // inner edge of the other. With the top corner at (10,20) sized
                                // 30x30 and the bottom corner at (200,150): x = 40, y = 50, width
                                // = 200 - 10 - 30 = 160, height = 150 - 20 - 30 = 100. The int
                                // casts truncate any fractional canvas coordinates.
                                croppedImageForCanvas = this.bitmapOps.CropBitmapImage(img, (int)topPosition.X + (int)topSize.Width, (int)topPosition.Y + (int)topSize.Height,
                                                                                            (int)bottomPosition.X - (int)topPosition.X - (int)topSize.Width, (int)bottomPosition.Y - (int)topPosition.Y - (int)topSize.Height);
                                // A null result is reported through bitmapOps.Error when its
                                // ErrorNumber is non-zero. Otherwise a generic could-not-crop
                                // error is raised.
                                if (croppedImageForCanvas == null)
                                {
                                    if (this.bitmapOps.Error.ErrorNumber != 0)
                                    {
                                        this.bitmapOps.Error.HandleError(true, false);
                                        return;
                                    }
                                    else
                                    {
                                        this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CROP_IMAGE,
                                                                  AppDefs.ERROR_GUI_COULD_NOT_CROP_IMAGE_DETAILS,
                                                                  AppDefs.ERROR_GUI_COULD_NOT_CROP_IMAGE_DETAILS,
                                                                  AppDefs.ERROR_GUI_COULD_NOT_CROP_IMAGE_TEXT);
                                        this.error.HandleError(true, false);
                                        return;

                                    }
                                }

                            }
                            else //if there is a background, we clip it too
                            {
                                // The same rectangle as the branch above is cropped, so the
                                // background inside it is kept in the result.
                                croppedImageForCanvas = this.bitmapOps.CropBitmapImage(img, (int)topPosition.X + (int)topSize.Width, (int)topPosition.Y + (int)topSize.Height,
                                                                                           (int)bottomPosition.X - (int)topPosition.X - (int)topSize.Width, (int)bottomPosition.Y - (int)topPosition.Y - (int)topSize.Height);
                            }
                            // The cropped image becomes the source of a new draggable control
                            // marked as filtered, which the main window then places on the canvas.
                            ucDraggable newControl = new ucDraggable();
                            newControl.IsFiltered = true;
                            newControl.image1.Source = croppedImageForCanvas;
                            this.mainWindow.AddThisUserControlInMiddleOfScreen(newControl, false,
                                                                                   String.Empty, String.Empty, String.Empty, String.Empty,
                                                                                   String.Empty, String.Empty,
                                                                                   String.Empty, String.Empty,
                                                                                   200, 200);

                            this.tools.DoEvents(75);

                            // The captured and cropped images are disposed only after the new
                            // control is added and the pause has run.
                            this.bitmapOps.DisposeBitmapImage(img);
                            this.bitmapOps.DisposeBitmapImage(croppedImageForCanvas);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception is reported with its message and source appended, and the finally
                // block still runs afterwards.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CROP_IMAGE,
                                          AppDefs.ERROR_GUI_COULD_NOT_CROP_IMAGE_DETAILS,
                                          err.Message + " " + err.Source,
                                          AppDefs.ERROR_GUI_COULD_NOT_CROP_IMAGE_TEXT);
                this.error.HandleError(true, false);
            }
            finally
            {
                // This block runs on every exit, including the early returns. canvas2 goes back to
                // the sizes held by the width and height sliders, and the hidden corner controls
                // are shown again.
                this.tools.DoEvents(20);
                this.mainWindow.canvas2.Width = this.mainWindow.sliderCanvasWidth.Value;
                this.mainWindow.canvas2.Height = this.mainWindow.sliderCanvasHeight.Value;
                this.mainWindow.SetVisibilityForMultiCornersAndAssociatedControls(Visibility.Visible);
            }
        }
    }
}
