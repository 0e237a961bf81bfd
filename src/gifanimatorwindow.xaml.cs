/*
 * Builds an animated GIF from snapshots of a marked region of the main window's drawing canvas.
 * Each add-frame click hides the corner markers and renders the whole main canvas to a bitmap. It
 * crops that bitmap to the area inside the two GIF corner controls and adds the crop as a 125-unit
 * ucGifFrame thumbnail on this window's canvas2, whose child order is the frame order. The first
 * accepted frame locks the frame size, and frames can then be moved, duplicated, retimed or
 * deleted through public methods that take the frame control as argument. Saving or previewing
 * walks canvas2 in order, feeds each frame with its delay and transparent colour into an
 * AnimatedGifEncoder, and writes the encoder's output to a file, while a list box shows the files
 * kept in the storage folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.IO;
using System.Diagnostics;
using System.Windows.Threading;
using Xceed.Wpf.Toolkit;
using Microsoft.Win32;
using Gif.Components;


namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for GifAnimatorWindow.xaml
    /// </summary>
    public partial class GifAnimatorWindow : Window
    {
        // Member variables
        AppBitmapOperations bitmapOps;
        /// <summary>
        /// Main window that owns the drawing canvas and the GIF corner controls; it may be null,
        /// and most handlers skip their work when it is.
        /// </summary>
        MainWindow mainWindow;

        /// <summary>
        /// Left and top position on canvas2 for the next frame thumbnail; x grows by 125 per frame
        /// and is recomputed whenever frames are reordered, duplicated, removed or cleared, while y
        /// stays 0.
        /// </summary>
        int x;
        int y;

        /// <summary>
        /// Current frame size, read from the corner controls or set by btnSetFrameSize_Click;
        /// adding a frame refuses to go on while either value is zero or negative.
        /// </summary>
        int gifWidth;
        int gifHeight;
        /// <summary>
        /// Set by UpdateWidthAndSize when the first frame is added and cleared by btnNewGif_Click;
        /// while set, the width and height text boxes are disabled and keep the first frame's size.
        /// </summary>
        bool hasLockedSize;

        /// <summary>
        /// Window-wide transparency switch flipped by btnTransparentColorYesNo_Click; each new
        /// frame copies it, and the UpdateUseTransparentColor methods push it onto frames already
        /// added.
        /// </summary>
        bool useTransparentColor = true;
        /// <summary>
        /// Both of these are copied from the switch and the colour picker when the first frame of
        /// an unlocked size is added.
        /// </summary>
        bool firstUseTransparentColor = true;
        System.Drawing.Color firstUseTransparentActualColor = System.Drawing.Color.Empty;

        /// <summary>
        /// Holds the most recent error or question; HandleError shows it, and for questions
        /// IsOkOrCancel is read afterwards to learn the user's answer.
        /// </summary>
        AppError error;
        private ColorPicker colorPicker;
        /// <summary>
        /// Supplies DoEvents, called between visibility or size changes and the canvas capture so
        /// that each change has a chance to take effect first.
        /// </summary>
        AppTools tools;                

        /// <summary>
        /// Registers the window with the main window and creates the colour picker inside canvas1
        /// at a fixed position. It then reads the current corner size and fills the stored-files
        /// list, so the size fields and the list are filled as soon as the window opens. If the
        /// corners give a zero width or height, the separation warning appears while the window is
        /// still being built.
        /// </summary>
        public GifAnimatorWindow(MainWindow mainWindowParam)
        {
            InitializeComponent();

            this.btnGetWidthFromGifControls.ToolTip = "Gets the size (Width and Height) of the area between the Multi corners on the main canvas and " +
                                                        "updates those values under the 'Current' column above." +
                                                        AppDefs.NEWLINE +
                                                        "Move one of the Multi corners and then click this button to see this in action.";

            this.gifWidth = 0;
            this.gifHeight = 0;

            this.mainWindow = mainWindowParam;

            // Adds this window to the main window's list of active animators; with a null main
            // window this step is skipped.
            if (this.mainWindow != null)
            {
                this.mainWindow.AddThisGifAnimatorToTheListOfActiveGifAnimators(this);
            }

            this.Title = "Gif Animation Creator";

            this.bitmapOps = new AppBitmapOperations();

            // The picker's colour is copied into the border brush of each new frame, and
            // SaveOrPreviewGif later reads it back from there as that frame's transparent colour.
            this.colorPicker = new ColorPicker();
            //This is somehow SO IMPORTANT! It ensures that dragging the sliders on the color picker does not get cancelled by
            //the behavior defined in MainWindow.xaml.cs
            this.colorPicker.TabIndex = 1750;
            this.colorPicker.ColorMode = ColorMode.ColorCanvas;
            this.canvas1.Children.Add(this.colorPicker);
            Canvas.SetLeft(this.colorPicker, 479);
            Canvas.SetTop(this.colorPicker, 52);
            this.colorPicker.Width = 99.0;
            this.colorPicker.Height = 23.0;
            // Opaque black is the starting transparent colour, the same value
            // btnSetDefaultColor_Click restores.
            this.colorPicker.SelectedColor = Colors.Black;
            this.colorPicker.ToolTip = "The transparent color for the last added frame. Since all colors are subject to modification " + AppDefs.NEWLINE +
                                        "in the quantization process, the color in the final palette for each frame closest to the given " + 
                                        AppDefs.NEWLINE + " color becomes the transparent color for that frame.";
            // Thumbnails start at the left edge, and the size stays unlocked until the first frame
            // is added.
            this.x = 0;
            this.y = 0;

            this.hasLockedSize = false;

            this.tools = new AppTools();

            this.error = new AppError();

            this.txtQuality.ToolTip = "This value sets the quality of color quantization (conversion of images to the maximum 256 colors allowed by the GIF specification). " + AppDefs.NEWLINE +
                                        "Lower values (minimum = 1) produce better colors, but slow processing significantly. 10 is the default, and produces good color mapping " + AppDefs.NEWLINE +
                                        "at reasonable speeds.  Values greater than 20 do not yield significant improvements in speed.";

            // Refresh canvas height and width - it seems to work sometimes without this, but not always.
            this.btnGetWidthFromGifControls_Click(null, null);
            // Fills listBox1 from the storage folder; a failure here is reported by
            // btnRefresh_Click instead of escaping the constructor.
            this.btnRefresh_Click(null, null);
        }

        /// <summary>
        /// Public entry that runs the add-frame handler with null arguments, which the handler
        /// never reads.
        /// </summary>
        public void Call_AddImageFromCanvas_Click()
        {
            btnAddImageFromCanvas_Click(null, null);
        }

        /// <summary>
        /// Captures the region between the GIF corners on the main canvas and appends it as a new
        /// frame. The checks run in this order: delay text, stored frame size, main canvas controls
        /// inside the canvas, both corners present, positive inner area, text boxes against inner
        /// size, each corner fully visible, and a frame-count gate. The first check that fails
        /// shows its message and returns. The finally block restores the main canvas size from its
        /// sliders and shows the corners again on every exit, including those early returns.
        /// </summary>
        private void btnAddImageFromCanvas_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With no main window nothing is captured, but the finally block still runs.
                if (this.mainWindow != null)
                {
                    // The corner markers and their controls are hidden so they do not appear in
                    // the captured bitmap.
                    this.mainWindow.SetVisibilityForMultiCornersAndAssociatedControls(Visibility.Hidden);
                    this.tools.DoEvents(20);

                    String delayText = this.txtDelay.Text;
                    int delayInt;

                    try
                    {
                        // Convert.ToInt32 throws on text such as "abc", "1.5" or an empty box,
                        // which lands in this catch.
                        delayInt = Convert.ToInt32(delayText);
                    }
                    catch (Exception ex)
                    {
                        // The message carries the exception text and stack trace, and no frame is
                        // added.
                        this.error = new AppError(AppDefs.ERROR_GUI_THE_DELAY_FOR_GIF_FRAME_IS_NOT_VALID,
                                                AppDefs.ERROR_GUI_THE_DELAY_FOR_GIF_FRAME_IS_NOT_VALID_DETAILS,
                                                ex.Message + " " + ex.StackTrace,
                                                AppDefs.ERROR_GUI_THE_DELAY_FOR_GIF_FRAME_IS_NOT_VALID_TEXT);
                        this.error.HandleError(true, false);
                        return;
                    }

                    // Accepted delays run from 0 to 10000000 inclusive; the parsed value is not
                    // used again here, because the frame stores the text of txtDelay itself.
                    if (delayInt < 0 || delayInt > 10000000)
                    {
                        this.error = new AppError(AppDefs.ERROR_GUI_THE_DELAY_SHOULD_BE_BETWEEN_0_and_10000,
                                                AppDefs.ERROR_GUI_THE_DELAY_SHOULD_BE_BETWEEN_0_and_10000_DETAILS,
                                                AppDefs.ERROR_GUI_THE_DELAY_SHOULD_BE_BETWEEN_0_and_10000_DETAILS,
                                                AppDefs.ERROR_GUI_THE_DELAY_SHOULD_BE_BETWEEN_0_and_10000_TEXT);
                        this.error.HandleError(true, false);
                        return;
                    }

                    // gifWidth and gifHeight come from btnGetWidthFromGifControls_Click or
                    // btnSetFrameSize_Click, so a zero here means neither has produced a usable
                    // size yet.
                    if (this.gifWidth <= 0 || this.gifHeight <= 0)
                    {
                        this.error = new AppError(AppDefs.ERROR_GUI_PLEASE_ENTER_VALID_VALUES_FOR_THE_GIF_FRAME_WIDTH_AND_HEIGHT,
                                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                AppDefs.ERROR_GUI_PLEASE_ENTER_VALID_VALUES_FOR_THE_GIF_FRAME_WIDTH_AND_HEIGHT_DETAILS,
                                                AppDefs.ERROR_GUI_PLEASE_ENTER_VALID_VALUES_FOR_THE_GIF_FRAME_WIDTH_AND_HEIGHT_DETAILS,
                                                AppDefs.ERROR_GUI_PLEASE_ENTER_VALID_VALUES_FOR_THE_GIF_FRAME_WIDTH_AND_HEIGHT_TEXT);
                        this.error.HandleError(true, false);
                        return;
                    }

                    // The leftmost control's position must be non-negative, and the rightmost
                    // control's far edge must not pass canvas2's ActualWidth or ActualHeight.
                    System.Windows.Point gifControlsUpperLeftPosition = mainWindow.GetPositionXYForTheLeftMostControlOnTheMainCanvas();
                    System.Windows.Point gifControlsLowerRightPosition = mainWindow.GetPositionXYConsideringWidthAndHeightForTheRightMostControlOnTheMainCanvas();

                    if (gifControlsUpperLeftPosition.X < 0 ||
                        gifControlsUpperLeftPosition.Y < 0 ||
                        gifControlsLowerRightPosition.X > mainWindow.canvas2.ActualWidth ||
                        gifControlsLowerRightPosition.Y > mainWindow.canvas2.ActualHeight)
                    {
                        this.error = new AppError(AppDefs.ERROR_GUI_GIF_ANIMATOR_AT_LEAST_ONE_CONTROL_IS_OUTSITE_OF_THE_CANVAS,
                                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                AppDefs.ERROR_GUI_GIF_ANIMATOR_AT_LEAST_ONE_CONTROL_IS_OUTSITE_OF_THE_CANVAS_DETAILS,
                                                AppDefs.ERROR_GUI_GIF_ANIMATOR_AT_LEAST_ONE_CONTROL_IS_OUTSITE_OF_THE_CANVAS_DETAILS,
                                                AppDefs.ERROR_GUI_GIF_ANIMATOR_AT_LEAST_ONE_CONTROL_IS_OUTSITE_OF_THE_CANVAS_TEXT);
                        this.error.HandleError(true, false);
                        return;
                    }

                    // Both corners must exist, because the crop below is computed from their
                    // positions and sizes.
                    if (!this.mainWindow.IsTopLeftGifCornerPresent() ||
                        !this.mainWindow.IsBottomRightGifCornerPresent())
                    {
                        this.error = new AppError(AppDefs.ERROR_GUI_PLEASE_ENSURE_THAT_BOTH_GIF_CORNERS_ARE_ADDED_TO_THE_CANVAS_BEFORE_ADDING_THE_FRAME,
                                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                AppDefs.ERROR_GUI_PLEASE_ENSURE_THAT_BOTH_GIF_CORNERS_ARE_ADDED_TO_THE_CANVAS_BEFORE_ADDING_THE_FRAME_DETAILS,
                                                AppDefs.ERROR_GUI_PLEASE_ENSURE_THAT_BOTH_GIF_CORNERS_ARE_ADDED_TO_THE_CANVAS_BEFORE_ADDING_THE_FRAME_DETAILS,
                                                AppDefs.ERROR_GUI_PLEASE_ENSURE_THAT_BOTH_GIF_CORNERS_ARE_ADDED_TO_THE_CANVAS_BEFORE_ADDING_THE_FRAME_TEXT);
                        this.error.HandleError(true, false);
                        return;
                    }

                    // The area enclosed by the corners must have a positive width and height.
                    System.Windows.Point innerSize = mainWindow.GetInnerAreaSize();

                    if (innerSize.X <= 0 || innerSize.Y <= 0)
                    {
                        this.error = new AppError(AppDefs.ERROR_GUI_THE_GIF_CORNERS_SHOULD_BE_CORRECTLY_SEPARATED,
                                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                AppDefs.ERROR_GUI_THE_GIF_CORNERS_SHOULD_BE_CORRECTLY_SEPARATED_DETAILS,
                                                AppDefs.ERROR_GUI_THE_GIF_CORNERS_SHOULD_BE_CORRECTLY_SEPARATED_DETAILS,
                                                AppDefs.ERROR_GUI_THE_GIF_CORNERS_SHOULD_BE_CORRECTLY_SEPARATED_TEXT);
                        this.error.HandleError(true, false);
                        return;
                    }

                    // Need to check if the width and height are the same as those in the text boxes
                    if (innerSize.X.ToString() != this.txtFrameWidthValue.Text ||
                        innerSize.Y.ToString() != this.txtFrameHeightValue.Text)
                    {
                        // The comparison is between strings, so an inner width of 200 matches the
                        // text "200" but not "0200". With no frames yet the question is about the
                        // size fields, otherwise about the first frame's size; either way Cancel
                        // stops the add.
                        if (this.canvas2.Children.Count == 0)
                        {
                            this.error = new AppError(AppDefs.ERROR_GUI_THE_SIZE_OF_THE_FRAME_YOU_WANT_TO_ADD_IS_DIFFERENT_FROM_THE_VALUES_IN_THE_FRAME_WIDTH_HEIGHT_FIELDS_CONTINUE,
                                                    AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                                    AppDefs.ERROR_GUI_THE_SIZE_OF_THE_FRAME_YOU_WANT_TO_ADD_IS_DIFFERENT_FROM_THE_VALUES_IN_THE_FRAME_WIDTH_HEIGHT_FIELDS_CONTINUE_DETAILS,
                                                    AppDefs.ERROR_GUI_THE_SIZE_OF_THE_FRAME_YOU_WANT_TO_ADD_IS_DIFFERENT_FROM_THE_VALUES_IN_THE_FRAME_WIDTH_HEIGHT_FIELDS_CONTINUE_DETAILS,
                                                    AppDefs.ERROR_GUI_THE_SIZE_OF_THE_FRAME_YOU_WANT_TO_ADD_IS_DIFFERENT_FROM_THE_VALUES_IN_THE_FRAME_WIDTH_HEIGHT_FIELDS_CONTINUE_TEXT);
                            this.error.HandleError(true, false);
                            // IsOkOrCancel is read after the question has been answered; false
                            // means Cancel was chosen.
                            if (!this.error.IsOkOrCancel)
                            {
                                return; // Cancel was chosen
                            }
                        }
                        else
                        {
                            this.error = new AppError(AppDefs.ERROR_GUI_THE_SIZE_OF_THE_FRAME_YOU_WANT_TO_ADD_IS_DIFFERENT_THAN_THE_SIZE_OF_THE_FIRST_FRAME_CONTINUE,
                                                    AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                                    AppDefs.ERROR_GUI_THE_SIZE_OF_THE_FRAME_YOU_WANT_TO_ADD_IS_DIFFERENT_THAN_THE_SIZE_OF_THE_FIRST_FRAME_CONTINUE_DETAILS,
                                                    AppDefs.ERROR_GUI_THE_SIZE_OF_THE_FRAME_YOU_WANT_TO_ADD_IS_DIFFERENT_THAN_THE_SIZE_OF_THE_FIRST_FRAME_CONTINUE_DETAILS,
                                                    AppDefs.ERROR_GUI_THE_SIZE_OF_THE_FRAME_YOU_WANT_TO_ADD_IS_DIFFERENT_THAN_THE_SIZE_OF_THE_FIRST_FRAME_CONTINUE_TEXT);
                            this.error.HandleError(true, false);
                            if (!this.error.IsOkOrCancel)
                            {
                                return; // Cancel was chosen                                
                            }
                        }

                        // Ok was chosen, which means that we need to refresh the actual width and height of the gif - 
                        // we do that by calling the btnGetWidthFromGifControls_Click event!                        
                        this.btnGetWidthFromGifControls_Click(null, null);
                    }

                    // Positions are the main canvas coordinates of each corner control's top-left
                    // point. The sizes are needed because the captured region starts past the
                    // top-left corner's far edge and ends at the bottom-right corner's near edge.
                    Size upperLeftGifControlSize = mainWindow.GetSizeForTopGifCorner();
                    Size lowerRightGifControlSize = mainWindow.GetSizeForBottomGifCorner();

                    Point upperLeftGifControl = mainWindow.GetPositionForTopGifCorner();
                    Point lowerRightGifControl = mainWindow.GetPositionForBottomGifCorner();

                    // The top-left corner must not start left of or above the canvas origin.
                    if (upperLeftGifControl.X < 0 ||
                        upperLeftGifControl.Y < 0)
                    {
                        this.error = new AppError(AppDefs.ERROR_GUI_THE_TOP_LEFT_GIF_CORNER_SHOULD_BE_ENTIRELY_VISIBLE,
                                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                AppDefs.ERROR_GUI_THE_TOP_LEFT_GIF_CORNER_SHOULD_BE_ENTIRELY_VISIBLE_DETAILS,
                                                AppDefs.ERROR_GUI_THE_TOP_LEFT_GIF_CORNER_SHOULD_BE_ENTIRELY_VISIBLE_DETAILS,
                                                AppDefs.ERROR_GUI_THE_TOP_LEFT_GIF_CORNER_SHOULD_BE_ENTIRELY_VISIBLE_TEXT);
                        this.error.HandleError(true, false);
                        return;
                    }

                    // The bottom-right corner's far edge, its position plus its size, must fit
                    // inside canvas2's actual size.
                    if (lowerRightGifControl.X + lowerRightGifControlSize.Width > mainWindow.canvas2.ActualWidth ||
                        lowerRightGifControl.Y + lowerRightGifControlSize.Height > mainWindow.canvas2.ActualHeight)
                    {
                        this.error = new AppError(AppDefs.ERROR_GUI_THE_BOTTOM_RIGHT_GIF_CORNER_SHOULD_BE_ENTIRELY_VISIBLE,
                                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                AppDefs.ERROR_GUI_THE_BOTTOM_RIGHT_GIF_CORNER_SHOULD_BE_ENTIRELY_VISIBLE_DETAILS,
                                                AppDefs.ERROR_GUI_THE_BOTTOM_RIGHT_GIF_CORNER_SHOULD_BE_ENTIRELY_VISIBLE_DETAILS,
                                                AppDefs.ERROR_GUI_THE_BOTTOM_RIGHT_GIF_CORNER_SHOULD_BE_ENTIRELY_VISIBLE_TEXT);
                        this.error.HandleError(true, false);
                        return;
                    }

                    // The first frame of an unlocked GIF fixes the frame size and records the
                    // transparency switch and colour as they are at that moment.
                    if (!this.hasLockedSize)
                    {
                        // UpdateWidthAndSize receives the current gifWidth and gifHeight, which
                        // the size question above may just have refreshed.
                        UpdateWidthAndSize(this.gifWidth, this.gifHeight);

                        this.firstUseTransparentColor = this.useTransparentColor;
                        if (this.firstUseTransparentColor)
                        {
                            this.firstUseTransparentActualColor = System.Drawing.Color.FromArgb(
                                                                this.colorPicker.SelectedColor.A,
                                                                this.colorPicker.SelectedColor.R,
                                                                this.colorPicker.SelectedColor.G,
                                                                this.colorPicker.SelectedColor.B);
                        }
                    }

                    // Seven or more existing frames means this is the eighth frame or later. Such
                    // an add needs both context values to be non-empty and a PrimaryBType other
                    // than STANDARD, compared without regard to case; otherwise the warning is
                    // shown and no frame is added. The size lock above has already taken effect
                    // when this returns.
                    if (this.canvas2.Children.Count >= 7)
                    {
                        if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) ||
                            AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                        {
                            this.error = new AppError(AppDefs.ERROR_GUI_YOU_NEED_TO_HAVE_A_PROFESSIONAL_LICENSE_TO_ACCESS_GIF_ANIMATOR,
                                                        AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                        AppDefs.ERROR_GUI_YOU_NEED_TO_HAVE_A_PROFESSIONAL_LICENSE_TO_ACCESS_GIF_ANIMATOR_DETAILS,
                                                        AppDefs.ERROR_GUI_YOU_NEED_TO_HAVE_A_PROFESSIONAL_LICENSE_TO_ACCESS_GIF_ANIMATOR_DETAILS,
                                                        AppDefs.ERROR_GUI_YOU_NEED_TO_HAVE_A_PROFESSIONAL_LICENSE_TO_ACCESS_GIF_ANIMATOR_TEXT);
                            this.error.HandleError(true, false);
                            return;
                        }

                        if (AppPrimaryCurrentContext.GetInstance().PrimaryBType.ToUpper().Equals("STANDARD"))
                        {
                            this.error = new AppError(AppDefs.ERROR_GUI_YOU_NEED_TO_HAVE_A_PROFESSIONAL_LICENSE_TO_ACCESS_GIF_ANIMATOR,
                                                            AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                            AppDefs.ERROR_GUI_YOU_NEED_TO_HAVE_A_PROFESSIONAL_LICENSE_TO_ACCESS_GIF_ANIMATOR_DETAILS,
                                                            AppDefs.ERROR_GUI_YOU_NEED_TO_HAVE_A_PROFESSIONAL_LICENSE_TO_ACCESS_GIF_ANIMATOR_DETAILS,
                                                            AppDefs.ERROR_GUI_YOU_NEED_TO_HAVE_A_PROFESSIONAL_LICENSE_TO_ACCESS_GIF_ANIMATOR_TEXT);
                            this.error.HandleError(true, false);
                            return;
                        }
                    }

                    // Now that all checks are done, create the ucGifFrame control
                    ucGifFrame tmpGifFrame = new ucGifFrame();
                    // The frame keeps a reference back to this window and is shown as a 125 by 125
                    // thumbnail, whatever its pixel size.
                    tmpGifFrame.ParentWindow = this;
                    tmpGifFrame.Width = 125;
                    tmpGifFrame.Height = 125;

                    // The border brush stores this frame's transparent colour; SaveOrPreviewGif
                    // and DuplicateThisGifFrame read it from there.
                    tmpGifFrame.borderForImage.BorderBrush = new SolidColorBrush(
                        Color.FromArgb(
                    this.colorPicker.SelectedColor.A,
                    this.colorPicker.SelectedColor.R,
                    this.colorPicker.SelectedColor.G,
                    this.colorPicker.SelectedColor.B));
                    // The frame keeps its own copy of the switch, so later toggles affect only
                    // frames added afterwards unless pushed with UpdateUseTransparentColor.
                    tmpGifFrame.UseTransparentColor = this.useTransparentColor;

                    // The main canvas is enlarged to reach 100 units past the bottom-right
                    // corner's far edge, so the whole region lies inside what is rendered. For a
                    // corner at 400,300 with size 20 by 20 the canvas becomes 520 by 420. The
                    // finally block sets the size back from the sliders.
                    this.mainWindow.canvas2.Width = lowerRightGifControl.X + lowerRightGifControlSize.Width + 100;
                    this.mainWindow.canvas2.Height = lowerRightGifControl.Y + lowerRightGifControlSize.Height + 100;
                    // Gives the size change a chance to take effect before the marker dots are
                    // placed relative to it.
                    this.tools.DoEvents(20);

                    // Create tmp ellipses, which will be inserted as dot markers to make sure we place things
                    // correctly and we don't have artifacts returned by the canvas as a bitmap
                    System.Windows.Shapes.Ellipse tmpTopLeftDot = new System.Windows.Shapes.Ellipse();
                    // A 5 by 5 outlined dot at the origin marks the top-left limit of the rendered
                    // area.
                    tmpTopLeftDot.Width = 5;
                    tmpTopLeftDot.Height = 5;
                    tmpTopLeftDot.Stroke = new SolidColorBrush(Colors.Black);
                    tmpTopLeftDot.StrokeThickness = 1.0;
                    this.mainWindow.canvas2.Children.Add(tmpTopLeftDot);
                    Canvas.SetLeft(tmpTopLeftDot, 0);
                    Canvas.SetTop(tmpTopLeftDot, 0);
                    tmpTopLeftDot.Visibility = Visibility.Visible;

                    // The second dot sits in the lower-right corner of the enlarged canvas, 5
                    // units in from each edge: for a 520 by 420 canvas it is placed at 515,415.
                    System.Windows.Shapes.Ellipse tmpBottomRightDot = new System.Windows.Shapes.Ellipse();
                    tmpBottomRightDot.Width = 5;
                    tmpBottomRightDot.Height = 5;
                    tmpBottomRightDot.Stroke = new SolidColorBrush(Colors.Black);
                    tmpBottomRightDot.StrokeThickness = 1.0;
                    this.mainWindow.canvas2.Children.Add(tmpBottomRightDot);
                    Canvas.SetLeft(tmpBottomRightDot, mainWindow.canvas2.Width - tmpBottomRightDot.Width);
                    Canvas.SetTop(tmpBottomRightDot, mainWindow.canvas2.Height - tmpBottomRightDot.Height);
                    tmpBottomRightDot.Visibility = Visibility.Visible;

                    // Now take the bitmap of the entire main canvas
                    this.tools.DoEvents(20);
                    // The capture has to happen while both dots are on the canvas; they are
                    // removed right afterwards so they never stay in the drawing.
                    System.Windows.Media.Imaging.BitmapSource totalBitmapSource = mainWindow.GetImageForEntireMainCanvas();

                    // Remove the tmp ellipses from the canvas
                    this.mainWindow.canvas2.Children.Remove(tmpTopLeftDot);
                    this.mainWindow.canvas2.Children.Remove(tmpBottomRightDot);

                    // Need to convert the bitmapSource to a bitmap and further crop the bitmap to get only the image between the gif corners
                    System.Windows.Media.Imaging.BitmapImage bitmapToBeCropped = this.bitmapOps.GetBitmapImageFromBitmapSource(totalBitmapSource);

                    // Need to crop the image so that only the desired area is returned
                    System.Windows.Media.Imaging.BitmapImage newImage;

                    // If any corner dimension is zero the crop is skipped, so no frame is added
                    // and no message appears; the bitmaps below are still released.
                    if (upperLeftGifControlSize.Width != 0 &&
                        upperLeftGifControlSize.Height != 0 &&
                        lowerRightGifControlSize.Width != 0 &&
                        lowerRightGifControlSize.Height != 0)
                    {
                        // The image bounderies return by canvas2 will be the same as those for its border! So we need
                        // to crop it before display. The size of the upperLeftGifConrol should always be the same as
                        // lowerRightGifControl.
                        newImage = null;
                        if (this.mainWindow != null)
                        {
                            // Both branches compute the same rectangle and differ only in where
                            // fractions are truncated to int. Left is the top-left corner's X plus
                            // its width, top is its Y plus its height, and the width and height
                            // reach up to the bottom-right corner's origin. For a top-left corner
                            // at 10,20 of size 15 by 15 and a bottom-right corner at 210,170, the
                            // crop starts at 25,35 and is 185 by 135.
                            if (this.mainWindow.canvas2.Background == null)
                            {
                                newImage = this.bitmapOps.CropBitmapImage(bitmapToBeCropped,
                                  (int)(upperLeftGifControl.X + upperLeftGifControlSize.Width), // Left
                                  (int)(upperLeftGifControl.Y + upperLeftGifControlSize.Height), // Top
                                  (int)(lowerRightGifControl.X - (int)upperLeftGifControl.X - upperLeftGifControlSize.Width), // New width
                                  (int)(lowerRightGifControl.Y - upperLeftGifControl.Y - upperLeftGifControlSize.Height)); // New height 
                            }
                            else
                            {
                                newImage = this.bitmapOps.CropBitmapImage(bitmapToBeCropped,
                                              (int)upperLeftGifControl.X + (int)upperLeftGifControlSize.Width, // Left
                                              (int)upperLeftGifControl.Y + (int)upperLeftGifControlSize.Height, // Top
                                              (int)lowerRightGifControl.X - (int)upperLeftGifControl.X - (int)upperLeftGifControlSize.Width, // New width
                                              (int)lowerRightGifControl.Y - (int)upperLeftGifControl.Y - (int)upperLeftGifControlSize.Height); // New height 
                            }
                        }

                        // A null result means the crop failed; the bitmap helper's Error is shown
                        // only when it carries a non-zero error number.
                        if (newImage != null)
                        {
                            // The label shows the cropped bitmap's real pixel size, while image1
                            // is stretched to the 125 by 125 thumbnail; the delay is stored as the
                            // text of txtDelay, which passed the checks above.
                            tmpGifFrame.lblWidthAndHeight.Content = "Width:" + newImage.PixelWidth + " px Height:" + (newImage.PixelHeight) + " px";
                            tmpGifFrame.image1.Source = newImage;
                            this.canvas2.Children.Add(tmpGifFrame);
                            Canvas.SetLeft(tmpGifFrame, this.x);
                            Canvas.SetTop(tmpGifFrame, this.y);
                            tmpGifFrame.image1.Width = tmpGifFrame.Width;
                            tmpGifFrame.image1.Height = tmpGifFrame.Height;
                            tmpGifFrame.label1.Content = this.txtDelay.Text;

                            // After the third frame x is 375, so canvas2 becomes 625 wide, or as
                            // wide as the scroll viewer if that is larger, which leaves room past
                            // the last thumbnail.
                            this.x += 125;
                            this.canvas2.Width = this.x + 250;
                            if (this.canvas2.Width < this.scrollViewer1.Width)
                            {
                                this.canvas2.Width = scrollViewer1.Width;
                            }
                        }
                        else
                        {
                            if (this.bitmapOps.Error != null &&
                                (this.bitmapOps.Error.ErrorNumber != 0))
                            {
                                this.bitmapOps.Error.HandleError(true, false);
                            }
                        }
                    }

                    // bitmapToBeCropped is always a BitmapImage when not null, so it goes to
                    // DisposeBitmapImage; the whole-canvas source is released that way only when
                    // it is itself a BitmapImage.
                    if ((bitmapToBeCropped != null) &&
                        (bitmapToBeCropped is System.Windows.Media.Imaging.BitmapImage))
                    {
                        bitmapOps.DisposeBitmapImage(bitmapToBeCropped);
                    }
                    else
                    {
                        bitmapToBeCropped = null;
                    }

                    if ((totalBitmapSource != null) &&
                        (totalBitmapSource is System.Windows.Media.Imaging.BitmapImage))
                    {
                        bitmapOps.DisposeBitmapImage((System.Windows.Media.Imaging.BitmapImage)totalBitmapSource);
                    }
                    else
                    {
                        totalBitmapSource = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the capture or the crop is reported with its message and
                // stack trace, and no frame is added.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_GIF_FRAME,
                                        AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_GIF_FRAME_DETAILS,
                                        ex.Message + " " + ex.StackTrace,
                                        AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_GIF_FRAME_TEXT);
                this.error.HandleError(true, false);
            }
            finally
            {
                // If an error is thrown before we get to the part where mainWindow.setVisibilityForMultiCornersAndAssociatedControls(Visibility.hidden)
                // is called, then I need to call the 'Visible' command again here!
                this.tools.DoEvents(20);
                if (this.mainWindow != null)
                {
                    // The main canvas size is set back from its width and height sliders even when
                    // this method returned before enlarging it.
                    this.mainWindow.canvas2.Width = this.mainWindow.sliderCanvasWidth.Value;
                    this.mainWindow.canvas2.Height = this.mainWindow.sliderCanvasHeight.Value;
                    this.mainWindow.SetVisibilityForMultiCornersAndAssociatedControls(Visibility.Visible);
                }
            }
        }

        /// <summary>
        /// Refuses to save when there are no frames; otherwise asks for a path and hands it to
        /// SaveOrPreviewGif, and nothing is written when the dialog is cancelled.
        /// </summary>
        private void btnSaveGif_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.canvas2.Children.Count == 0)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_THERE_ARE_NO_GIF_FRAMES_IN_THE_GIF_FILE_PLEASE_ADD_AT_LEAST_ONE_FRAME,
                                            AppPrimaryDefs.ERROR_TYPE_WARNING,
                                            AppDefs.ERROR_GUI_THERE_ARE_NO_GIF_FRAMES_IN_THE_GIF_FILE_PLEASE_ADD_AT_LEAST_ONE_FRAME_DETAILS,
                                            AppDefs.ERROR_GUI_THERE_ARE_NO_GIF_FRAMES_IN_THE_GIF_FILE_PLEASE_ADD_AT_LEAST_ONE_FRAME_DETAILS,
                                            AppDefs.ERROR_GUI_THERE_ARE_NO_GIF_FRAMES_IN_THE_GIF_FILE_PLEASE_ADD_AT_LEAST_ONE_FRAME_TEXT);
                    this.error.HandleError(true, false);
                    return;
                }

                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Title = "Save GIF file";
                dlg.Filter = "GIF (*.gif)|*.gif|All Files (*.*)|*.*";
                dlg.FilterIndex = 1;

                Nullable<bool> result = dlg.ShowDialog();

                // ShowDialog returns a nullable bool, and only an explicit true means a file name
                // was chosen.
                if ((result.HasValue) &&
                    (result == true))
                {
                    string filePath = dlg.FileName;
                    this.SaveOrPreviewGif("SAVE", filePath);
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_COULD_NOT_SAVE_GIF_FILE,
                                        AppDefs.ERROR_COULD_NOT_SAVE_GIF_FILE_DETAILS,
                                        ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                        AppDefs.ERROR_COULD_NOT_SAVE_GIF_FILE_TEXT);
                this.error.HandleError(true, false);
                return;
            }
        }

        // "SAVE" possible value - to save the gif file
        // "PREVIEW" possible value - to create a temporary gif file in a temp folder for previewing
        // returns the full path of the created file
        // returns null if there was an error creating it or if it was canceled.
        public String SaveOrPreviewGif(string command, string filePath)
        {
            // The shared cancel flag is cleared before work begins and again in finally, so a
            // cancel left over from an earlier run cannot stop this one. The loop below reads the
            // flag once per frame.
            AppCurrentContext.GetInstance().CancelGifWindowProgressForm = false;
            AppProgressManager tmpProgressForm = new AppProgressManager();
            tmpProgressForm.BehaviorOnEscape = AppDefs.PROGRES_WINDOW_BEHAVIOR_ON_ESCAPE.GIF_WINDOW;
            string gifFileName = null;
            
            try
            {
                // Get Settings From Text Fields
                int quality = 10;

                try
                {
                    // Quality must parse and lie between 1 and 1000; it is passed unchanged to
                    // SetQuality.
                    quality = Convert.ToInt32(this.txtQuality.Text);
                }
                catch (Exception ex)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_THE_QUALITY_NUMBER_USED_TO_GENERATE_THE_GIF_IS_NOT_VALID,
                                            AppPrimaryDefs.ERROR_TYPE_WARNING,
                                            AppDefs.ERROR_GUI_THE_QUALITY_NUMBER_USED_TO_GENERATE_THE_GIF_IS_NOT_VALID_DETAILS,
                                            ex.StackTrace + AppDefs.NEWLINE + ex.StackTrace,
                                            AppDefs.ERROR_GUI_THE_QUALITY_NUMBER_USED_TO_GENERATE_THE_GIF_IS_NOT_VALID_TEXT);
                    this.error.HandleError(true, false);
                    return null;
                }

                if (quality < 1 || quality > 1000)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_THE_QUALITY_NUMBER_USED_TO_GENERATE_THE_GIF_IS_NOT_VALID,
                                            AppPrimaryDefs.ERROR_TYPE_WARNING,
                                            AppDefs.ERROR_GUI_THE_QUALITY_NUMBER_USED_TO_GENERATE_THE_GIF_IS_NOT_VALID_DETAILS,
                                            AppDefs.ERROR_GUI_THE_QUALITY_NUMBER_USED_TO_GENERATE_THE_GIF_IS_NOT_VALID_DETAILS,
                                            AppDefs.ERROR_GUI_THE_QUALITY_NUMBER_USED_TO_GENERATE_THE_GIF_IS_NOT_VALID_TEXT);
                    this.error.HandleError(true, false);
                    return null;
                }

                int repeats = 0;

                try
                {
                    // The repeats box must hold a non-negative integer, which is translated below
                    // before it reaches SetRepeat.
                    repeats = Convert.ToInt32(this.txtRepeats.Text);
                }
                catch (Exception ex)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_THE_NUMBER_OF_REPEATS_FOR_GIF_IS_NOT_VALID,
                                            AppPrimaryDefs.ERROR_TYPE_WARNING,
                                            AppDefs.ERROR_GUI_THE_NUMBER_OF_REPEATS_FOR_GIF_IS_NOT_VALID_DETAILS,
                                            ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                            AppDefs.ERROR_GUI_THE_NUMBER_OF_REPEATS_FOR_GIF_IS_NOT_VALID_TEXT);
                    this.error.HandleError(true, false);
                    return null;
                }

                if (repeats < 0)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_THE_NUMBER_OF_REPEATS_FOR_GIF_IS_NOT_VALID,
                                            AppPrimaryDefs.ERROR_TYPE_WARNING,
                                            AppDefs.ERROR_GUI_THE_NUMBER_OF_REPEATS_FOR_GIF_IS_NOT_VALID_DETAILS,
                                            AppDefs.ERROR_GUI_THE_NUMBER_OF_REPEATS_FOR_GIF_IS_NOT_VALID_DETAILS,
                                            AppDefs.ERROR_GUI_THE_NUMBER_OF_REPEATS_FOR_GIF_IS_NOT_VALID_TEXT);
                    this.error.HandleError(true, false);
                    return null;
                }

                // The entered count is translated before SetRepeat: 0 stays 0, 1 becomes -1, and
                // any larger n becomes n - 1, so 3 becomes 2. With this encoder 0 loops without
                // end and -1 writes no repeat setting, so an entry of n means n plays in total.
                if (repeats == 1)
                {
                    repeats = -1;
                }
                else if (repeats == 0)
                {
                    // It stays as 0
                }
                else
                {
                    repeats = repeats - 1;
                }

                // The progress value climbs by 10 per frame and wraps: it reaches 100 at the tenth
                // frame, is set to -2, and the eleventh frame shows 8.
                double progressCounter = 0.0;

                // From here on the waiting form is shown; finally ends it only if BeginWaiting was
                // reached, so the validation returns above never call EndWaiting.
                tmpProgressForm.BeginWaiting();

                AppBitmapOperations appBitmapOps = new AppBitmapOperations();

                //Create the encoder
                AnimatedGifEncoder e = new AnimatedGifEncoder();
                // Start, SetQuality and SetRepeat are called before any frame is added. SetDelay
                // and SetTransparent are called again before each AddFrame so that each frame is
                // encoded with its own values.
                e.Start();
                e.SetQuality(quality);
                e.SetRepeat(repeats);

                // A command other than SAVE or PREVIEW leaves gifFileName null, so creating the
                // FileStream throws and the catch returns null.
                if (command == "SAVE")
                {
                    gifFileName = filePath;
                }
                else if (command == "PREVIEW")
                {                    
                    // Preview files get a fresh GUID name in the preview folder, so repeated
                    // previews never overwrite each other.
                    gifFileName = System.IO.Path.Combine(AppCurrentContext.GetInstance().MyGifPreviewFolder, System.Guid.NewGuid().ToString() + ".gif");
                }

                int frameNumber = 0;
                int frameWidth = 0;
                int frameHeight = 0;
                int currentFrameDelay = 0;

                // Keeps each System.Drawing image passed to the encoder so it can be disposed once
                // the output has been written.
                List<System.Drawing.Image> frameList = new List<System.Drawing.Image>();
                              
                // canvas2's child order is the frame order of the GIF; children that are not
                // ucGifFrame still advance the frame number but are skipped.
                foreach (System.Windows.Controls.Control tmpControl in this.canvas2.Children)
                {                    
                    frameNumber++;

                    if (AppCurrentContext.GetInstance().CancelGifWindowProgressForm)
                    {
                        // Cancel was clicked, so break away from the loop
                        break;
                    }                    

                    // Progress moves once per child before its frame is encoded, so the shown
                    // value leads the work by one step.
                    progressCounter += 10.0;
                    if (progressCounter >= 100.0)
                    {
                        progressCounter = -2.0;
                    }                    

                    tmpProgressForm.ChangeStatus("Adding frame number: " + frameNumber);
                    tmpProgressForm.ChangeProgress(progressCounter);                    

                    if (tmpControl is ucGifFrame)
                    {
                        ucGifFrame tmpGifFrame = (ucGifFrame)tmpControl;

                        // The size comes from the image source's Width and Height truncated to
                        // int, and it is used only to size the filler frame below.
                        frameWidth = (int)tmpGifFrame.image1.Source.Width;
                        frameHeight = (int)tmpGifFrame.image1.Source.Height;

                        // label1 holds the delay either as text from the add-frame handler or as
                        // an int from the UpdateFrameDelay methods; Convert.ToInt32 accepts both.
                        currentFrameDelay = Convert.ToInt32(tmpGifFrame.label1.Content);
                        e.SetDelay(currentFrameDelay);

                        // The border brush is cast to SolidColorBrush; its colour is this frame's
                        // transparent colour when the frame uses transparency.
                        System.Windows.Media.SolidColorBrush colorInBorder = (System.Windows.Media.SolidColorBrush)tmpGifFrame.borderForImage.BorderBrush;

                        if (tmpGifFrame.UseTransparentColor)
                        {
                            e.SetTransparent(
                                System.Drawing.Color.FromArgb(
                                                colorInBorder.Color.A,
                                                colorInBorder.Color.R,
                                                colorInBorder.Color.G,
                                                colorInBorder.Color.B));
                        }
                        else
                        {
                            // Each frame sets the transparent colour explicitly, so the previous
                            // frame's colour is replaced before the next AddFrame.
                            e.SetTransparent(System.Drawing.Color.Empty);                            
                        }

                        // The WPF source is converted to a System.Drawing image for the encoder,
                        // and the same object is kept in frameList for disposal.
                        System.Drawing.Image tmpDrawingImage = appBitmapOps.GetBitmapFromBitmapSource(((System.Windows.Media.Imaging.BitmapSource)tmpGifFrame.image1.Source));
                        e.AddFrame(tmpDrawingImage);
                        frameList.Add(tmpDrawingImage);

                        // In the case of non-transparent images, add the colored image after the current frame has already been added
                        // One has to also assign the transparancy color to this artificially added image, since GIF CANNOT have transparency below 50% - so 
                        // it ends up being either fully transparent or fully opague.
                        if (!tmpGifFrame.UseTransparentColor)
                        {
                            // The filler is added only between an opaque frame and a following
                            // frame that uses transparency. It has delay 0, takes the current
                            // frame's size, is filled completely with the next frame's transparent
                            // colour and uses that same colour as transparent.
                            ucGifFrame tmpGifFrameAfter = GetGifFrameAfterThisOne(tmpGifFrame);

                            if ((tmpGifFrameAfter != null) &&
                                tmpGifFrameAfter.UseTransparentColor)
                            {
                                System.Windows.Media.SolidColorBrush colorInBorderOfSubsequentFrame = (System.Windows.Media.SolidColorBrush)tmpGifFrameAfter.borderForImage.BorderBrush;

                                e.SetTransparent(
                                    System.Drawing.Color.FromArgb(
                                                colorInBorderOfSubsequentFrame.Color.A,
                                                colorInBorderOfSubsequentFrame.Color.R,
                                                colorInBorderOfSubsequentFrame.Color.G,
                                                colorInBorderOfSubsequentFrame.Color.B));

                                e.SetDelay(0);

                                e.AddFrame(appBitmapOps.GetBitmapWithSpecifiedColorAndSize(
                                    System.Drawing.Color.FromArgb(
                                        colorInBorderOfSubsequentFrame.Color.A,
                                        colorInBorderOfSubsequentFrame.Color.R,
                                        colorInBorderOfSubsequentFrame.Color.G,
                                        colorInBorderOfSubsequentFrame.Color.B),
                                        frameWidth,
                                        frameHeight));
                            }
                        }
                    }
                }

                // After a cancel no output is written and null is returned; finally still ends the
                // waiting form and clears the flag.
                if (AppCurrentContext.GetInstance().CancelGifWindowProgressForm)
                {
                    // Cancel was clicked, so break away
                    this.error = new AppError(AppDefs.ERROR_GUI_GIF_FILE_CREATION_HAS_BEEN_CANCELED,
                                            AppPrimaryDefs.ERROR_TYPE_WARNING,
                                            AppDefs.ERROR_GUI_GIF_FILE_CREATION_HAS_BEEN_CANCELED_DETAILS,
                                            AppDefs.ERROR_GUI_GIF_FILE_CREATION_HAS_BEEN_CANCELED_DETAILS, 
                                            AppDefs.ERROR_GUI_GIF_FILE_CREATION_HAS_BEEN_CANCELED_TEXT);
                    this.error.HandleError(true, false);
                    return null;                    
                }
                // Finish completes the encoded stream, and Output returns it as a MemoryStream,
                // which is copied whole into the file below.
                e.Finish();

                progressCounter += 10.0;
                if (progressCounter >= 100.0)
                {
                    progressCounter = -2.0;
                }

                tmpProgressForm.ChangeStatus("Encoding finished.");
                tmpProgressForm.ChangeProgress(progressCounter);
                
                MemoryStream gifMemoryStream = e.Output();
                // FileMode.Create replaces any existing file of the same name, and FileShare.None
                // keeps other handles from opening it while it is written.
                FileStream fs = new FileStream(gifFileName, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);
                fs.Write(gifMemoryStream.ToArray(), 0, (int)gifMemoryStream.Length);
                fs.Close();
                fs.Dispose();

                gifMemoryStream.Close();
                gifMemoryStream.Dispose();

                fs = null;
                gifMemoryStream = null;
                
                // Go over the frame list and dispose of all images
                foreach (System.Drawing.Image tmpImage in frameList)
                {
                    // Disposed only after the output is written, because the encoder was handed
                    // these same images.
                    tmpImage.Dispose();
                }

                frameList.Clear();
                frameList = null;                
            }
            catch (Exception ex)
            {
                // Any failure during encoding or writing, such as a frame label that cannot be
                // parsed, is reported and turns into a null return.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CREATE_GIF_FILE,
                                        AppDefs.ERROR_GUI_COULD_NOT_CREATE_GIF_FILE_DETAILS,
                                        ex.Message + AppDefs.NEWLINE + ex.Source,
                                        AppDefs.ERROR_GUI_COULD_NOT_CREATE_GIF_FILE_TEXT);
                this.error.HandleError(true, false);
                return null;
            }
            finally
            {
                if (tmpProgressForm != null &&
                    tmpProgressForm.AlreadyCalledBeginWaiting)
                {
                    tmpProgressForm.EndWaiting();
                }
                AppCurrentContext.GetInstance().CancelGifWindowProgressForm = false;
            }
            // Reached only after the file was written; callers treat a non-null result as success.
            return gifFileName;
        }

        /// <summary>
        /// Locks the frame size on its first call after an unlock. It stores the size, shows the
        /// lock message in red, fills both labels and text boxes with the size and disables the
        /// text boxes. Later calls do nothing until btnNewGif_Click clears hasLockedSize.
        /// </summary>
        public void UpdateWidthAndSize(int width, int height)
        {
            // If the size is not yet locked, then lock it
            if (!this.hasLockedSize)
            {
                this.gifWidth = width;
                this.gifHeight = height;

                this.hasLockedSize = true;

                this.lblWidthHeightFirstFrameInfo.Foreground = new SolidColorBrush(Color.FromArgb((byte)255, (byte)255, (byte)0, (byte)0));
                this.lblWidthHeightFirstFrameInfo.Content = "First frame size is locked.";
                this.lblFrameWidthValue.Content = this.gifWidth;
                this.lblFrameHeightValue.Content = this.gifHeight;
                this.txtFrameWidthValue.Text = this.gifWidth.ToString();
                this.txtFrameHeightValue.Text = this.gifHeight.ToString();
                this.txtFrameWidthValue.IsEnabled = false;
                this.txtFrameHeightValue.IsEnabled = false;
            }
        }

        /// <summary>
        /// Exposes the stored frame width; setting it does not touch the lock or the size fields.
        /// </summary>
        public int GifWidth
        {
            get
            {
                return this.gifWidth;
            }
            set
            {
                this.gifWidth = value;
            }
        }

        /// <summary>
        /// Counterpart of GifWidth for the height, with the same behaviour.
        /// </summary>
        public int GifHeight
        {
            get
            {
                return this.gifHeight;
            }
            set
            {
                this.gifHeight = value;
            }
        }

        /// <summary>
        /// Asks for confirmation when frames remain and cancels the close unless the answer is OK;
        /// on OK the frame images are released before the window closes. An exception here is
        /// swallowed and does not stop the close.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // We need to dispose of all images here
                if (this.canvas2.Children.Count > 0)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THIS_WINDOW_THERE_ARE_STILL_GIF_FRAMES_ADDED,
                                            AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                            AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THIS_WINDOW_THERE_ARE_STILL_GIF_FRAMES_ADDED_DETAILS,
                                            AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THIS_WINDOW_THERE_ARE_STILL_GIF_FRAMES_ADDED_DETAILS,
                                            AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THIS_WINDOW_THERE_ARE_STILL_GIF_FRAMES_ADDED_TEXT);
                    this.error.HandleError(true, false);
                    if (!this.error.IsOkOrCancel)
                    {
                        // Cancel the close if Yes wasn't selected
                        e.Cancel = true;
                    }
                    else
                    {
                        DisposeImagesFromEachGifFrame();
                    }
                }
            }
            catch
            {
            }

            // Runs on every close attempt, whether or not the close was cancelled.
            this.tools.DoEvents(25);
        }
       
        // Frame is being closed and it is OK to dispose of all images 
        public void DisposeImagesFromEachGifFrame()
        {            
            // Only BitmapImage sources are passed to DisposeBitmapImage; the controls stay on
            // canvas2, so ResetGIFFrameCanvas clears them right after this call.
            ucGifFrame tmpGifFrame;
            System.Windows.Media.Imaging.BitmapImage tmpImage;

            foreach (System.Windows.Controls.Control tmpControl in this.canvas2.Children)
            {
                if (tmpControl is ucGifFrame)
                {
                    tmpGifFrame = (ucGifFrame)tmpControl;

                    if (tmpGifFrame.image1.Source is System.Windows.Media.Imaging.BitmapImage)
                    {
                        tmpImage = (System.Windows.Media.Imaging.BitmapImage)tmpGifFrame.image1.Source;
                        this.bitmapOps.DisposeBitmapImage(tmpImage);
                    }
                }
            }           
        }
      
        /// <summary>
        /// Reads the size enclosed by the GIF corners into the Current labels and into gifWidth and
        /// gifHeight. The text boxes change only while enabled, so after the first frame they keep
        /// the locked size. A zero width or height is still stored and then raises the separation
        /// warning. The constructor and the add-frame size question also call this.
        /// </summary>
        private void btnGetWidthFromGifControls_Click(object sender, RoutedEventArgs e)
        {
            // Get the size based on the Gif Corner Upper Left and the Gif Corner Bottom Right
            if (this.mainWindow != null)
            {
                Size entireImageSize = this.mainWindow.GetSizeBasedOnGifCorners();

                lblFrameWidthValue.Content = entireImageSize.Width;
                lblFrameHeightValue.Content = entireImageSize.Height;

                // Set the size inside of the text boxes only if they are not deactivated
                if (this.txtFrameWidthValue.IsEnabled)
                {
                    this.txtFrameWidthValue.Text = entireImageSize.Width.ToString();
                }

                if (this.txtFrameHeightValue.IsEnabled)
                {
                    this.txtFrameHeightValue.Text = entireImageSize.Height.ToString();
                }

                // Fractions are truncated, so a width of 200.7 is stored as 200.
                this.gifWidth = (int)entireImageSize.Width;
                this.gifHeight = (int)entireImageSize.Height;

                if (entireImageSize.Width == 0 ||
                    entireImageSize.Height == 0)
                {
                    // There may be a problem here!
                    this.error = new AppError(AppDefs.ERROR_GUI_THE_GIF_CORNERS_SHOULD_BE_CORRECTLY_SEPARATED,
                                            AppPrimaryDefs.ERROR_TYPE_WARNING,
                                            AppDefs.ERROR_GUI_THE_GIF_CORNERS_SHOULD_BE_CORRECTLY_SEPARATED_DETAILS,
                                            AppDefs.ERROR_GUI_THE_GIF_CORNERS_SHOULD_BE_CORRECTLY_SEPARATED_DETAILS,
                                            AppDefs.ERROR_GUI_THE_GIF_CORNERS_SHOULD_BE_CORRECTLY_SEPARATED_TEXT);
                    this.error.HandleError(true, false);
                }
            }
        }

        /// <summary>
        /// Parses both text boxes, requires positive values and passes them to the main window's
        /// MoveBottomRightGIFCorner; gifWidth and gifHeight change only if that call returns
        /// without throwing.
        /// </summary>
        private void btnSetFrameSize_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Check if the values in the text fields are valid - if not then show an error
                int newWidth = 0;
                int newHeight = 0;

                try
                {
                    // Both values are parsed before either is used, so one bad field rejects the
                    // pair.
                    newWidth = Convert.ToInt32(this.txtFrameWidthValue.Text);
                    newHeight = Convert.ToInt32(this.txtFrameHeightValue.Text);
                }
                catch (Exception ex)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_PLEASE_ENTER_VALID_VALUES_FOR_THE_GIF_FRAME_WIDTH_AND_HEIGHT,
                                            AppPrimaryDefs.ERROR_TYPE_WARNING,
                                            AppDefs.ERROR_GUI_PLEASE_ENTER_VALID_VALUES_FOR_THE_GIF_FRAME_WIDTH_AND_HEIGHT_DETAILS,
                                            ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                            AppDefs.ERROR_GUI_PLEASE_ENTER_VALID_VALUES_FOR_THE_GIF_FRAME_WIDTH_AND_HEIGHT_TEXT);
                    this.error.HandleError(true, false);
                    return;
                }

                if (newWidth <= 0 ||
                    newHeight <= 0)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_PLEASE_ENTER_VALID_VALUES_FOR_THE_GIF_FRAME_WIDTH_AND_HEIGHT,
                                            AppPrimaryDefs.ERROR_TYPE_WARNING,
                                            AppDefs.ERROR_GUI_PLEASE_ENTER_VALID_VALUES_FOR_THE_GIF_FRAME_WIDTH_AND_HEIGHT_DETAILS,
                                            AppDefs.ERROR_GUI_PLEASE_ENTER_VALID_VALUES_FOR_THE_GIF_FRAME_WIDTH_AND_HEIGHT_DETAILS,
                                            AppDefs.ERROR_GUI_PLEASE_ENTER_VALID_VALUES_FOR_THE_GIF_FRAME_WIDTH_AND_HEIGHT_TEXT);
                    this.error.HandleError(true, false);
                    return;
                }

                mainWindow.MoveBottomRightGIFCorner(newWidth, newHeight);
                this.gifWidth = newWidth;
                this.gifHeight = newHeight;
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_GIF_FRAME_SIZE_IN_MAIN_CANVAS,
                                        AppDefs.ERROR_GUI_COULD_NOT_SET_GIF_FRAME_SIZE_IN_MAIN_CANVAS_DETAILS,
                                        ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                        AppDefs.ERROR_GUI_COULD_NOT_SET_GIF_FRAME_SIZE_IN_MAIN_CANVAS_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Calls SetUpGifAnimatorCorners on the main window; with no main window the click does
        /// nothing.
        /// </summary>
        private void btnShowGifCorners_Click(object sender, RoutedEventArgs e)
        {
            if (this.mainWindow != null)
            {
                this.mainWindow.SetUpGifAnimatorCorners();
            }
        }

        /// <summary>
        /// Resets the repeats box to 0, which SaveOrPreviewGif passes to SetRepeat unchanged.
        /// </summary>
        private void btnRepeatsSetDefault_Click(object sender, RoutedEventArgs e)
        {            
            this.txtRepeats.Text = "0";
        }

        /// <summary>
        /// Resets quality to 10, the same value SaveOrPreviewGif starts from before parsing.
        /// </summary>
        private void btnSetDefaultQuality_Click(object sender, RoutedEventArgs e)
        {
            this.txtQuality.Text = "10";
        }

        /// <summary>
        /// Restores opaque black as the transparent colour, the same value set in the constructor.
        /// </summary>
        private void btnSetDefaultColor_Click(object sender, RoutedEventArgs e)
        {
            this.colorPicker.SelectedColor = Color.FromArgb((byte)255, (byte)0, (byte)0, (byte)0);
        }

        /// <summary>
        /// Flips the window-wide switch and shows or hides the colour picker and its default button
        /// to match. Frames already added keep their own setting until one of the
        /// UpdateUseTransparentColor methods is called.
        /// </summary>
        private void btnTransparentColorYesNo_Click(object sender, RoutedEventArgs e)
        {
            this.useTransparentColor = !this.useTransparentColor;

            if (this.useTransparentColor)
            {
                this.colorPicker.Visibility = Visibility.Visible;
                this.btnTransparentColorYesNo.Content = "Yes";
                this.btnSetDefaultColor.Visibility = Visibility.Visible;
            }
            else
            {
                this.colorPicker.Visibility = Visibility.Hidden;
                this.btnTransparentColorYesNo.Content = "No";
                this.btnSetDefaultColor.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Encodes the frames into a GUID-named file in the preview folder and opens a GifPreview
        /// window owned by this one; nothing opens when encoding returned null.
        /// </summary>
        private void btnPreviewGif_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.canvas2.Children.Count == 0)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_THERE_ARE_NO_GIF_FRAMES_IN_THE_GIF_FILE_PLEASE_ADD_AT_LEAST_ONE_FRAME,
                                            AppPrimaryDefs.ERROR_TYPE_WARNING,
                                            AppDefs.ERROR_GUI_THERE_ARE_NO_GIF_FRAMES_IN_THE_GIF_FILE_PLEASE_ADD_AT_LEAST_ONE_FRAME_DETAILS,
                                            AppDefs.ERROR_GUI_THERE_ARE_NO_GIF_FRAMES_IN_THE_GIF_FILE_PLEASE_ADD_AT_LEAST_ONE_FRAME_DETAILS,
                                            AppDefs.ERROR_GUI_THERE_ARE_NO_GIF_FRAMES_IN_THE_GIF_FILE_PLEASE_ADD_AT_LEAST_ONE_FRAME_TEXT);
                    this.error.HandleError(true, false);
                    return;
                }
                String fileCreated = SaveOrPreviewGif("PREVIEW", String.Empty);
                if (fileCreated != null)
                {
                    new GifPreview(fileCreated) { Owner = this }.Show();
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_PREVIEW_GIF_FILE,
                                        AppDefs.ERROR_GUI_COULD_NOT_PREVIEW_GIF_FILE_DETAILS,
                                        ex.Message + AppDefs.NEWLINE + ex.Source,
                                        AppDefs.ERROR_GUI_COULD_NOT_PREVIEW_GIF_FILE_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// On confirmation, or when there are no frames, disposes and removes all frames. The size
        /// lock is cleared and the size text boxes are enabled in either case, so the next frame
        /// added locks a new size.
        /// </summary>
        private void btnNewGif_Click(object sender, RoutedEventArgs e)
        {
            // Check if the canvas still has controls on it - if so, then see if the user is sure that they want to create a new image...
            if (this.canvas2.Children.Count > 0)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CREATE_A_NEW_GIF_FILE,
                                        AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                        AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CREATE_A_NEW_GIF_FILE_DETAILS,
                                        AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CREATE_A_NEW_GIF_FILE_DETAILS,
                                        AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CREATE_A_NEW_GIF_FILE_TEXT);
                this.error.HandleError(true, false);

                if (this.error.IsOkOrCancel)
                {
                    // The user has selected ok to delete all gif frames - so call the code for that
                    ResetGIFFrameCanvas();
                }
            }
            else
            {
                ResetGIFFrameCanvas();
            }

            this.hasLockedSize = false;
            this.lblWidthHeightFirstFrameInfo.Content = "First frame size is unlocked.";
            this.lblWidthHeightFirstFrameInfo.Foreground = new SolidColorBrush(Colors.Black);
            this.txtFrameWidthValue.IsEnabled = true;
            this.txtFrameHeightValue.IsEnabled = true;
        }

        /// <summary>
        /// Images are released before the controls are removed, because afterwards the frames can
        /// no longer be reached through canvas2; x and y go back to 0 so the next frame starts at
        /// the left.
        /// </summary>
        public void ResetGIFFrameCanvas()
        {
            this.DisposeImagesFromEachGifFrame();

            this.canvas2.Children.Clear();
            this.x = 0;
            this.y = 0;
        }

        /// <summary>
        /// A second save button that runs the same save handler.
        /// </summary>
        private void btnSaveGif2_Click(object sender, RoutedEventArgs e)
        {
            btnSaveGif_Click(null, null);
        }

        /// <summary>
        /// Saves under a GUID name in the storage folder without asking for a path and then reloads
        /// the list; the list is refreshed even when the save returned null.
        /// </summary>
        private void btnSaveGifToDefaultFolder_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.canvas2.Children.Count == 0)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_THERE_ARE_NO_GIF_FRAMES_IN_THE_GIF_FILE_PLEASE_ADD_AT_LEAST_ONE_FRAME,
                                            AppPrimaryDefs.ERROR_TYPE_WARNING,
                                            AppDefs.ERROR_GUI_THERE_ARE_NO_GIF_FRAMES_IN_THE_GIF_FILE_PLEASE_ADD_AT_LEAST_ONE_FRAME_DETAILS,
                                            AppDefs.ERROR_GUI_THERE_ARE_NO_GIF_FRAMES_IN_THE_GIF_FILE_PLEASE_ADD_AT_LEAST_ONE_FRAME_DETAILS,
                                            AppDefs.ERROR_GUI_THERE_ARE_NO_GIF_FRAMES_IN_THE_GIF_FILE_PLEASE_ADD_AT_LEAST_ONE_FRAME_TEXT);
                    this.error.HandleError(true, false);
                    return;
                }

                // Call the save command and send a temporary full path
                string tmpGifFile = AppCurrentContext.GetInstance().MyGifStorageFolder;                
                tmpGifFile = System.IO.Path.Combine(tmpGifFile, System.Guid.NewGuid().ToString() + ".gif");
                
                SaveOrPreviewGif("SAVE", tmpGifFile);
                this.RefreshGifFilesList();
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_COULD_NOT_SAVE_GIF_FILE,
                                        AppDefs.ERROR_COULD_NOT_SAVE_GIF_FILE_DETAILS,
                                        ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                        AppDefs.ERROR_COULD_NOT_SAVE_GIF_FILE_TEXT);
                this.error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// Replaces the list contents with the strings returned for the storage folder;
        /// double-click and delete treat each entry's text as a file path.
        /// </summary>
        public void RefreshGifFilesList()
        {
            AppFileOperations tmpFileOps = new AppFileOperations();
            String[] files = tmpFileOps.GetFilesFromFolder(AppCurrentContext.GetInstance().MyGifStorageFolder);

            this.listBox1.Items.Clear();

            foreach (String tmpFileStr in files)
            {
                this.listBox1.Items.Add(tmpFileStr);
            }
        }

        /// <summary>
        /// Opens the selected entry only if it still exists as a file, by starting iexplore.exe
        /// with the path as its argument; a failure to start is reported.
        /// </summary>
        private void listBox1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Open the selected file in Internet Explorer
                if ((this.listBox1.SelectedItem != null) &&
                    (File.Exists(this.listBox1.SelectedItem.ToString())))
                {
                    Process.Start("iexplore.exe", this.listBox1.SelectedItem.ToString());
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_OPEN_THE_SELECTED_GIF_FILE_FOR_PREVIEW,
                                        AppDefs.ERROR_GUI_COULD_NOT_OPEN_THE_SELECTED_GIF_FILE_FOR_PREVIEW_DETAILS,
                                        ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                        AppDefs.ERROR_GUI_COULD_NOT_OPEN_THE_SELECTED_GIF_FILE_FOR_PREVIEW_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Wraps the list reload so that a folder error shows a message instead of escaping; the
        /// constructor and both delete paths use it.
        /// </summary>
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Refreshes the list of already created GIF files
                this.RefreshGifFilesList();
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REFRESH_LIST_WITH_GIF_FILES,
                                        AppDefs.ERROR_GUI_COULD_NOT_REFRESH_LIST_WITH_GIF_FILES_DETAILS,
                                        ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                        AppDefs.ERROR_GUI_COULD_NOT_REFRESH_LIST_WITH_GIF_FILES_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Asks before deleting the selected file if it exists. Returns 0 only when an exception
        /// occurred; no selection, a missing file or a declined question still return 1, so callers
        /// then refresh the list.
        /// </summary>
        public int DeleteSelectedGIFFile()
        {
            try
            {
                // Delete the selected file
                if ((this.listBox1.SelectedItem != null) &&
                    (File.Exists(this.listBox1.SelectedItem.ToString())))
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_SELECTED_GIF_FILE,
                                            AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                            AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_SELECTED_GIF_FILE_DETAILS,
                                            AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_SELECTED_GIF_FILE_DETAILS,
                                            AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_SELECTED_GIF_FILE_TEXT);
                    this.error.HandleError(true, false);

                    if (this.error.IsOkOrCancel)
                    {
                        // The user has selected ok to delete - so delete the file...
                        File.Delete(this.listBox1.SelectedItem.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_DELETE_SELECTED_GIF_FILE,
                                        AppDefs.ERROR_GUI_COULD_NOT_DELETE_SELECTED_GIF_FILE_DETAILS,
                                        ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                        AppDefs.ERROR_GUI_COULD_NOT_DELETE_SELECTED_GIF_FILE_TEXT);
                this.error.HandleError(true, false);

                return 0;
            }

            return 1;
        }

        private void btnDeleteSelectedGIFFile_Click(object sender, RoutedEventArgs e)
        {
            if (this.DeleteSelectedGIFFile() == 1)
            {
                // Call the refresh automatically after delete is called
                this.btnRefresh_Click(null, null);
            }
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so the delete question appears only when the key is
        /// Delete.
        /// </summary>
        private void listBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Key == Key.Delete) &&
               (this.DeleteSelectedGIFFile() == 1))
            {
                // Call the refresh automatically after delete is called
                this.btnRefresh_Click(null, null);
            }
        }

        /// <summary>
        /// Disposes the frame's image, removes the control and closes the gap by moving the
        /// remaining frames into place.
        /// </summary>
        public void DeleteThisGifFrame(ucGifFrame removeThis)
        {
            DisposeImageFromThisGifFrame(removeThis);
            this.canvas2.Children.Remove(removeThis);
            RearrangeGifFrames();
        }

        /// <summary>
        /// Only a BitmapImage source is released; other source types are left alone.
        /// </summary>
        public void DisposeImageFromThisGifFrame(ucGifFrame tmpGifFrame)
        {
            if (tmpGifFrame.image1.Source is System.Windows.Media.Imaging.BitmapImage)
            {
                System.Windows.Media.Imaging.BitmapImage tmpImage = (System.Windows.Media.Imaging.BitmapImage)tmpGifFrame.image1.Source;
                this.bitmapOps.DisposeBitmapImage(tmpImage);
            }
        }
        
        /// <summary>
        /// Lays out frames left to right 125 units apart in child order and leaves x where the next
        /// frame will go: three frames end with x at 375. Each child is cast to ucGifFrame, so
        /// canvas2 must hold only frames.
        /// </summary>
        public void RearrangeGifFrames()
        {
            this.x = 0;
            foreach (UIElement tmpElement in this.canvas2.Children)
            {                
                Canvas.SetLeft((ucGifFrame)tmpElement, x);
                x += 125;                
            }
        }

        /// <summary>
        /// Validates txtDelay the same way the add-frame handler does and stores the parsed int in
        /// the given frame's label; a null frame or invalid text leaves the label unchanged.
        /// </summary>
        public void UpdateFrameDelay(ucGifFrame updateThis)
        {
            if (updateThis != null)
            {
                String delayText = this.txtDelay.Text;
                int delayInt;

                try
                {
                    delayInt = Convert.ToInt32(delayText);
                }
                catch (Exception ex)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_THE_DELAY_FOR_GIF_FRAME_IS_NOT_VALID,
                                            AppDefs.ERROR_GUI_THE_DELAY_FOR_GIF_FRAME_IS_NOT_VALID_DETAILS,
                                            ex.Message + " " + ex.StackTrace,
                                            AppDefs.ERROR_GUI_THE_DELAY_FOR_GIF_FRAME_IS_NOT_VALID_TEXT);
                    this.error.HandleError(true, false);                    
                    return;
                }

                if (delayInt < 0 || delayInt > 10000000)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_THE_DELAY_SHOULD_BE_BETWEEN_0_and_10000,
                                            AppDefs.ERROR_GUI_THE_DELAY_SHOULD_BE_BETWEEN_0_and_10000_DETAILS,
                                            AppDefs.ERROR_GUI_THE_DELAY_SHOULD_BE_BETWEEN_0_and_10000_DETAILS,
                                            AppDefs.ERROR_GUI_THE_DELAY_SHOULD_BE_BETWEEN_0_and_10000_TEXT);
                    this.error.HandleError(true, false);                    
                    return;
                }

                updateThis.label1.Content = delayInt;
            }
        }

        /// <summary>
        /// Same validation, then writes the delay to every frame; with no frames only the
        /// validation runs.
        /// </summary>
        public void UpdateFrameDelayForAll()
        {
            String delayText = this.txtDelay.Text;
            int delayInt;

            try
            {
                delayInt = Convert.ToInt32(delayText);
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_THE_DELAY_FOR_GIF_FRAME_IS_NOT_VALID,
                                        AppDefs.ERROR_GUI_THE_DELAY_FOR_GIF_FRAME_IS_NOT_VALID_DETAILS,
                                        ex.Message + " " + ex.StackTrace,
                                        AppDefs.ERROR_GUI_THE_DELAY_FOR_GIF_FRAME_IS_NOT_VALID_TEXT);
                this.error.HandleError(true, false);
                return;
            }

            if (delayInt < 0 || delayInt > 10000000)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_THE_DELAY_SHOULD_BE_BETWEEN_0_and_10000,
                                        AppDefs.ERROR_GUI_THE_DELAY_SHOULD_BE_BETWEEN_0_and_10000_DETAILS,
                                        AppDefs.ERROR_GUI_THE_DELAY_SHOULD_BE_BETWEEN_0_and_10000_DETAILS,
                                        AppDefs.ERROR_GUI_THE_DELAY_SHOULD_BE_BETWEEN_0_and_10000_TEXT);
                this.error.HandleError(true, false);                
                return;
            }

            // Go over each frame and update the delay variable
            if (this.canvas2.Children.Count > 0)
            {                
                ucGifFrame tmpGifFrame;

                foreach (UIElement tmpElement in this.canvas2.Children)
                {                    
                    tmpGifFrame = (ucGifFrame)tmpElement;
                    tmpGifFrame.label1.Content = delayInt;                    
                }
            }
        }        

        /// <summary>
        /// Copies the window's transparency switch onto one frame; null is ignored.
        /// </summary>
        public void UpdateUseTransparentColor(ucGifFrame updateThis)
        {
            if (updateThis != null)
            {
                updateThis.UseTransparentColor = this.useTransparentColor;
            }
        }

        /// <summary>
        /// Copies the window's transparency switch onto every frame on canvas2.
        /// </summary>
        public void UpdateUseTransparentColorForAll()
        {
            // Go over each frame and update various variables
            if (this.canvas2.Children.Count > 0)
            {
                ucGifFrame tmpGifFrame;

                foreach (UIElement tmpElement in this.canvas2.Children)
                {
                    tmpGifFrame = (ucGifFrame)tmpElement;
                    tmpGifFrame.UseTransparentColor = this.useTransparentColor;
                }
            }
        }

        /// <summary>
        /// Writes the picker colour into one frame's border brush, which is where that frame's
        /// transparent colour is kept.
        /// </summary>
        public void UpdateTransparentColor(ucGifFrame updateThis)
        {
            if (updateThis != null)
            {
                updateThis.borderForImage.BorderBrush = new SolidColorBrush(
                                                                Color.FromArgb(this.colorPicker.SelectedColor.A,
                                                                this.colorPicker.SelectedColor.R,
                                                                this.colorPicker.SelectedColor.G,
                                                                this.colorPicker.SelectedColor.B));
            }
        }

        /// <summary>
        /// Same as UpdateTransparentColor for every frame, with a new brush created for each one.
        /// </summary>
        public void UpdateTransparentColorForAll()
        {
            // Go over each frame and update various variables
            if (this.canvas2.Children.Count > 0)
            {
                ucGifFrame tmpGifFrame;

                foreach (UIElement tmpElement in this.canvas2.Children)
                {
                    tmpGifFrame = (ucGifFrame)tmpElement;
                    tmpGifFrame.borderForImage.BorderBrush = new SolidColorBrush(
                                                                Color.FromArgb(this.colorPicker.SelectedColor.A,
                                                                this.colorPicker.SelectedColor.R,
                                                                this.colorPicker.SelectedColor.G,
                                                                this.colorPicker.SelectedColor.B));
                }
            }
        }

        /// <summary>
        /// Swaps a frame with its left neighbour by copying the children to a list, clearing
        /// canvas2 and adding them back in the new order at new positions. For A, B, C with C moved
        /// left, A goes to 0, C goes to 125 and B to 250 when B is reached, and C is skipped on its
        /// own turn. The first frame has no left neighbour and stays where it is.
        /// </summary>
        public void MoveThisGifFrameToLeft(ucGifFrame moveThisGifFrame)
        {
            ucGifFrame gifFrameBeforeThisOne = GetGifFrameBeforeThisOne(moveThisGifFrame);

            if (gifFrameBeforeThisOne != null)
            {
                // Get all frames in a list first
                List<ucGifFrame> childrenList = new List<ucGifFrame>();

                // The copy is needed because canvas2 is cleared before the frames are added back,
                // and the Children collection cannot change while it is being enumerated.
                foreach (ucGifFrame tmpGifFrame in this.canvas2.Children)
                {
                    childrenList.Add(tmpGifFrame);
                }

                // remove all of the Children
                this.canvas2.Children.Clear();

                // Re-add all of the items in the right order
                x = 0;

                foreach (ucGifFrame tmpGifFrame in childrenList)
                {
                    if (tmpGifFrame == gifFrameBeforeThisOne)
                    {
                        // Insert This Frame Instead Of The One Before It
                        this.canvas2.Children.Add(moveThisGifFrame);
                        Canvas.SetLeft(moveThisGifFrame, x);
                        x = x + 125;

                        // Insert The Frame Before It
                        this.canvas2.Children.Add(gifFrameBeforeThisOne);
                        Canvas.SetLeft(gifFrameBeforeThisOne, x);
                        x = x + 125;                        
                    }
                    else if (tmpGifFrame != moveThisGifFrame)
                    {
                        this.canvas2.Children.Add(tmpGifFrame);
                        Canvas.SetLeft(tmpGifFrame, x);
                        x = x + 125;
                    }
                    // Need this ELSE IF (above) to skip through this current GifFrame (moveThisGifFrame)
                    // Since we have inserted it manually to replace the GifFrame being replaced!
                }
            }
        }

        /// <summary>
        /// Swaps a frame with its right neighbour. For A, B, C with A moved right, A only sets the
        /// flag, B is placed at 0 with A at 125 right after it, and C goes to 250. The last frame
        /// has no right neighbour and stays where it is.
        /// </summary>
        public void MoveThisGifFrameToRight(ucGifFrame moveThisGifFrame)
        {
            ucGifFrame gifFrameAfterThisOne = GetGifFrameAfterThisOne(moveThisGifFrame);

            if (gifFrameAfterThisOne != null)
            {
                // Get all frames in a list first
                List<ucGifFrame> childrenList = new List<ucGifFrame>();

                foreach (ucGifFrame tmpGifFrame in this.canvas2.Children)
                {
                    childrenList.Add(tmpGifFrame);
                }

                // remove all of the Children
                this.canvas2.Children.Clear();

                // Re-add all of the items in the right order
                x = 0;
                bool atGifFrameAfterCurrent = false;

                foreach (ucGifFrame tmpGifFrame in childrenList)
                {
                    if (atGifFrameAfterCurrent)
                    {
                        // Insert The Frame Before It
                        this.canvas2.Children.Add(tmpGifFrame);
                        Canvas.SetLeft(tmpGifFrame, x);
                        x = x + 125;

                        // Insert The Current Frame
                        this.canvas2.Children.Add(moveThisGifFrame);
                        Canvas.SetLeft(moveThisGifFrame, x);
                        x = x + 125;
                        atGifFrameAfterCurrent = false;
                    }
                    else if (tmpGifFrame == moveThisGifFrame)
                    {
                        // If we are at the current frame - skip it and set the value
                        // to true so that the next GifFrame is moved before it.
                        atGifFrameAfterCurrent = true;
                    }
                    else
                    {
                        // When at any other GifFrame - do as they were originally ordered
                        this.canvas2.Children.Add(tmpGifFrame);
                        Canvas.SetLeft(tmpGifFrame, x);
                        x = x + 125;
                    }
                }
            }
        }
        
        /// <summary>
        /// Walks the children while remembering the previous one: returns null for the first frame
        /// and the preceding frame otherwise; when the frame is not found it returns the last
        /// child.
        /// </summary>
        public ucGifFrame GetGifFrameBeforeThisOne(ucGifFrame gifFrameParam)
        {
            ucGifFrame tmpFrame1 = null;
            ucGifFrame tmpFrame2 = null;
            foreach (ucGifFrame tmpGifFrame in this.canvas2.Children)
            {
                tmpFrame2 = tmpGifFrame;
                if (gifFrameParam.Equals(tmpGifFrame))
                {                    
                    return tmpFrame1;
                }
                tmpFrame1 = tmpFrame2;
            }

            return tmpFrame1;
        }

        /// <summary>
        /// Returns the child that follows the given frame, or null when the frame is last or not
        /// present.
        /// </summary>
        public ucGifFrame GetGifFrameAfterThisOne(ucGifFrame gifFrameParam)
        {
            bool returnNext = false;

            foreach (ucGifFrame tmpGifFrame in this.canvas2.Children)
            {
                if (returnNext)
                {
                    return tmpGifFrame;
                }

                if (gifFrameParam.Equals(tmpGifFrame))
                {
                    returnNext = true;
                }
            }

            return null;
        }

        /// <summary>
        /// Copies the delay, transparency flag and border colour into a new frame and gives it a
        /// clone of the image source rather than the same object. The copy is inserted right after
        /// the original, and all frames are laid out again at 125-unit steps with top 0.
        /// </summary>
        public void DuplicateThisGifFrame(ucGifFrame gifFrameParam)
        {
            // Create a gif frame from the same type as the original gif frame and duplicate in a Deep Copy way everything from the original frame
            ucGifFrame newGifFrame = new ucGifFrame();
            newGifFrame.ParentWindow = this;
            newGifFrame.UseTransparentColor = gifFrameParam.UseTransparentColor;
            newGifFrame.label1.Content = gifFrameParam.label1.Content;
            System.Windows.Media.SolidColorBrush origBrush = (System.Windows.Media.SolidColorBrush)gifFrameParam.borderForImage.BorderBrush;
            newGifFrame.borderForImage.BorderBrush = new SolidColorBrush(Color.FromArgb(origBrush.Color.A, origBrush.Color.R, origBrush.Color.G, origBrush.Color.B));

            newGifFrame.image1.Source = gifFrameParam.image1.Source.Clone();

            // IndexOf plus one places the copy directly after the original: duplicating the second
            // of four frames puts the copy at index 2.
            this.canvas2.Children.Insert(this.canvas2.Children.IndexOf(gifFrameParam) + 1, newGifFrame);

            // Need to reset all of the left positions (X variable)
            x = 0;
            foreach (ucGifFrame tmpGifFrame in this.canvas2.Children)
            {
                Canvas.SetLeft(tmpGifFrame, x);
                Canvas.SetTop(tmpGifFrame, 0);
                x = x + 125;
            }
        }

        private void Window_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Records this window as the main window's last clicked GIF animator each time it is
        /// activated.
        /// </summary>
        private void Window_Activated(object sender, EventArgs e)
        {
            if (this.mainWindow != null)
            {
                this.mainWindow.LastClickedGifAnimatorWindow = this;
            }
        }

        /// <summary>
        /// Clears that reference only if it still points to this window, so closing another
        /// animator leaves the current entry in place.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            if (this.mainWindow != null &&
                this.mainWindow.LastClickedGifAnimatorWindow == this)
            {
                // This is the last clicked window, so assign it to null
                this.mainWindow.LastClickedGifAnimatorWindow = null;
            }            
        }
    }
}
