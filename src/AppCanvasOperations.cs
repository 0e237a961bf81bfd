/*
 * Runs image operations against the main window's canvas. It sizes a draggable image control to
 * its bitmap, cuts one image into a grid of tile controls, lists the named WPF colours, and
 * renders a series of rotated snapshots of an image to PNG files or to on-screen tiles. New
 * controls come from parentWindow.AddThisUserControlInMiddleOfScreen, bitmap conversion and
 * release go through AppBitmapOperations, and AppTools.DoEvents lets the UI apply layout before
 * results are read back. The sizing and splitting methods report failures through AppError, while
 * GetColors and RotateImageFunctionality let exceptions propagate to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Media.Imaging;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Documents;

namespace ChristmasScratchpadStory
{
    public class AppCanvasOperations
    {        
        private MainWindow parentWindow;
        private AppBitmapOperations bitmapOps;
        /// <summary>
        /// Created only inside catch blocks, replacing any earlier error each time.
        /// </summary>
        private AppError error;
        private AppTools tools;
        
        public AppCanvasOperations(MainWindow parentWindowParam)
        {
            this.bitmapOps = new AppBitmapOperations();
            this.tools = new AppTools();
            this.parentWindow = parentWindowParam;
        }
        
        /// <summary>
        /// Sets the control to the pixel size of the bitmap it holds, with 30 as the minimum for
        /// each side; for example, a 12x80 bitmap gives a 30x80 control. A null parameter does
        /// nothing, and any exception is routed to AppError instead of being thrown.
        /// </summary>
        public void SetUcDraggableToImageWidthAndHeight(ucDraggable ucDraggableParam)
        {
            try
            {
                if (ucDraggableParam != null)
                {
                    System.Drawing.Size size = this.bitmapOps.GetSizeOfBitmapInsideUcDraggable(ucDraggableParam);
                    if (size.Width < 30)
                    {
                        size.Width = 30;
                    }
                    if (size.Height < 30)
                    {
                        size.Height = 30;
                    }
                    ucDraggableParam.Width = size.Width;
                    ucDraggableParam.Height = size.Height;
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_UC_DRAGGABLE_WIDTH_AND_HEIGHT_BASED_ON_CONTAINED_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_SET_UC_DRAGGABLE_WIDTH_AND_HEIGHT_BASED_ON_CONTAINED_IMAGE_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SET_UC_DRAGGABLE_WIDTH_AND_HEIGHT_BASED_ON_CONTAINED_IMAGE_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Crops the clicked image into rows x columns bitmaps and adds each one as a new control
        /// of resultingImageWidth x resultingImageHeight. The controls are laid out in list order,
        /// left to right, starting at (xPos, yPos) and wrapping after `columns` tiles. Example:
        /// xPos 10, width 50, columns 3 gives X = 10, 60, 110; the next X would be 160, which is at
        /// least 10 + 150, so it resets to 10 and Y moves down by one tile height.
        /// </summary>
        public void SplitUcDraggableImageIntoRowsAndColumns(ucDraggable lastUcClicked, int xPos, int yPos, int columns, int rows,
                                                            int resultingImageWidth, int resultingImageHeight)
        {
            try
            {
                //prepare to load images
                WPFProjectFilters.AppFilterInterfaceClassForOtherProjectsToCall filter = new WPFProjectFilters.AppFilterInterfaceClassForOtherProjectsToCall();
                List<BitmapImage> listWithBitmapImages = filter.CropBasedOnRowsAndColumns(lastUcClicked.image1.Source, rows, columns);

                int newScreenX = xPos;
                int newScreenY = yPos;
                foreach (BitmapImage imageToAdd in listWithBitmapImages)
                {
                    ucDraggable uc = new ucDraggable();
                    uc.IsFiltered = true;
                    uc.image1.Source = imageToAdd;

                    ucDraggable newDragContainer = this.parentWindow.AddThisUserControlInMiddleOfScreen(uc, false, string.Empty, string.Empty, string.Empty, string.Empty,
                                                                                                        string.Empty, string.Empty, string.Empty, string.Empty,
                                                                                                        resultingImageWidth, resultingImageHeight);
                    Canvas.SetLeft(newDragContainer, newScreenX);
                    Canvas.SetTop(newDragContainer, newScreenY);

                    newScreenX = newScreenX + resultingImageWidth;
                    if (newScreenX >= xPos + resultingImageWidth * columns)
                    {
                        newScreenX = xPos;
                        newScreenY = newScreenY + resultingImageHeight;
                    }
                }

                //clean up memory
                tools.DoEvents(200);
                // The cropped bitmaps are released only after DoEvents has given the UI 200 to
                // process the newly added tiles.
                foreach (BitmapImage bm in listWithBitmapImages)
                {
                    this.bitmapOps.DisposeBitmapImage(bm);
                }
            }
            catch (Exception exc)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SPLIT_IMAGE_INTO_ROWS_AND_COLUMNS,
                    AppDefs.ERROR_GUI_COULD_NOT_SPLIT_IMAGE_INTO_ROWS_AND_COLUMNS_DETAILS,
                    exc.Message + " " + exc.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SPLIT_IMAGE_INTO_ROWS_AND_COLUMNS_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Reflects over the static properties of Colors. Each property name is a colour name that
        /// BrushConverter can parse, so every conversion yields a SolidColorBrush whose Color is
        /// collected. The list follows the order in which GetProperties returns the properties.
        /// </summary>
        public List<System.Windows.Media.Color> GetColors()
        {
            List<System.Windows.Media.Color> colors = new List<System.Windows.Media.Color>();
            var values = typeof(System.Windows.Media.Colors).GetProperties();
            BrushConverter bc = new BrushConverter();

            foreach (var info in values)
            {
                System.Windows.Media.SolidColorBrush colsolid = bc.ConvertFromString(info.Name) as System.Windows.Media.SolidColorBrush;
                colors.Add(colsolid.Color);
            }

            return colors;
        }

        /// <summary>
        /// The control being rotated is moved into a temporary square canvas, so each frame can be
        /// rendered to a bitmap and cropped to a fixed square. The square is centred on the image
        /// and its side is the image's diagonal. angleSteps must be positive, or the loop index
        /// never advances. toFileOrToScreen set to true writes PNGs into folderPath; false places
        /// 100x100 tiles starting at (screenX, screenY).
        /// </summary>
        public void RotateImageFunctionality(int angleSteps, ucDraggable lastUcClicked, bool toFileOrToScreen,
                                             string folderPath, int screenX, int screenY)
        {
            /*
            PLAN
            1. take the last image clicked
            2. create a processing canvas big enough to hold the image at any rotation
            3. place the processing canvas at (0,0)
            4. move the image into the processing canvas
            5. center the image in the processing canvas
            6. add a marker element in the top left-hand corner
            7. add another marker element in the bottom right-hand corner
            8. work out the crop rectangle from the diagonal of the image
            9. rotate the image from 0 to 360 degrees in angleSteps steps
            10. for each rotation render the canvas to a bitmap and crop it
            11. save the result to disk or draw it onto the screen
            12. clear the processing canvas and remove it
            */

            // 1.
            System.Drawing.Size sizeOfImage = this.bitmapOps.GetSizeOfBitmapInsideUcDraggable(lastUcClicked);
            // The control returned here, sized to the bitmap's pixel size, is the one that is
            // rotated and rendered. lastUcClicked serves only as the source passed in.
            ucDraggable ucDraggableToWorkOn = this.parentWindow.AddThisUserControlInMiddleOfScreen(lastUcClicked, false, string.Empty, string.Empty, string.Empty,
                                                                                                   string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                                                                                                   sizeOfImage.Width, sizeOfImage.Height);
            
            // 2.
            Canvas cProcessing = new Canvas();
            this.parentWindow.canvas2.Children.Add(cProcessing);
            // The processing canvas is a square whose side is twice the longer image side; for
            // example, an 80x120 image gives 240x240. The diagonal is at most 1.42 times the
            // longer side, so the rotated image always fits inside.
            if (sizeOfImage.Width < sizeOfImage.Height)
            {
                cProcessing.Width = sizeOfImage.Height * 2;
                cProcessing.Height = sizeOfImage.Height * 2;
            }
            else
            {
                cProcessing.Width = sizeOfImage.Width * 2;
                cProcessing.Height = sizeOfImage.Width * 2;
            }
            
            // 3.
            Canvas.SetLeft(cProcessing, 0);
            Canvas.SetTop(cProcessing, 0);

            // 4.
            this.parentWindow.canvas2.Children.Remove(ucDraggableToWorkOn);
            tools.DoEvents(50);
            cProcessing.Children.Add(ucDraggableToWorkOn);

            // 5.
            Canvas.SetLeft(ucDraggableToWorkOn, (cProcessing.Width / 2) - (ucDraggableToWorkOn.Width / 2));
            Canvas.SetTop(ucDraggableToWorkOn, (cProcessing.Height / 2) - (ucDraggableToWorkOn.Height / 2));

            // 6.
            System.Windows.Controls.Button tbLeftTop = new System.Windows.Controls.Button();
            tbLeftTop.Content = "TEXT";
            tbLeftTop.Width = 10;
            tbLeftTop.Height = 10;
            Canvas.SetLeft(tbLeftTop, 0);
            Canvas.SetTop(tbLeftTop, 0);
            cProcessing.Children.Add(tbLeftTop);

            // 7.
            System.Windows.Controls.Button tbRightBottom = new System.Windows.Controls.Button();
            tbRightBottom.Content = "TEXT";
            tbRightBottom.Width = 10;
            tbRightBottom.Height = 10;
            Canvas.SetLeft(tbRightBottom, cProcessing.Width - tbRightBottom.Width);
            Canvas.SetTop(tbRightBottom, cProcessing.Height - tbRightBottom.Height);
            cProcessing.Children.Add(tbRightBottom);

            // 8.
            tools.DoEvents(50);
            ProjectFilters.AppScratchpadFilters filterOps = new ProjectFilters.AppScratchpadFilters();
            int c = int.MinValue;
            // c is the image diagonal, truncated to an int; for 80x120, sqrt(6400 + 14400) = 144.2
            // gives 144. A circle of diameter c around the image centre covers the image at any
            // angle about that centre, and rec is the square around that circle: on a 240 canvas,
            // X = Y = 120 - 72 = 48, giving a 144x144 crop.
            c = (int)Math.Sqrt(sizeOfImage.Width * sizeOfImage.Width + sizeOfImage.Height * sizeOfImage.Height);
            System.Drawing.Rectangle rec = new System.Drawing.Rectangle();
            rec.X = Convert.ToInt32(cProcessing.Width / 2) - (c / 2);
            rec.Y = Convert.ToInt32(cProcessing.Height / 2) - (c / 2);
            rec.Width = c;
            rec.Height = c;

            // do actual processing
            int newScreenX = screenX;
            int newScreenY = screenY;
            int howManyColumns = 0;
            // The bound is inclusive, so both 0 and 360 are produced when 360 is a multiple of
            // angleSteps; for example, a step of 45 yields 9 frames.
            for (int i = 0; i <= 360; i = i + angleSteps)
            {
                ucDraggableToWorkOn.Angle = i;

                // Lets WPF apply the new angle and re-render before the canvas is captured.
                tools.DoEvents(10);
                
                // 10.
                Bitmap bm = tools.CreateBitmapFromVisualAndReturnIt(cProcessing);
                // Each iteration owns two bitmaps: the full capture, which is released immediately
                // after cropping, and the cropped frame, which is released at the end of the
                // iteration once it has been saved or converted.
                Bitmap bmNew = filterOps.CallCrop(bm, rec);
                bm.Dispose();
                
                // 11.
                if (toFileOrToScreen)
                {
                    // One file per angle, named by the angle in degrees, so a run with the same
                    // folder and step produces the same set of names.
                    bmNew.Save(Path.Combine(folderPath, "rotatedImage_at_" + i + ".png"));
                }
                else // draw directly onto screen
                {
                    // Each frame gets a new 100x100 control built from lastUcClicked. The
                    // BitmapImage that control starts with is released before the cropped frame
                    // replaces it.
                    ucDraggable ucResult = this.parentWindow.AddThisUserControlInMiddleOfScreen(lastUcClicked, false, string.Empty, string.Empty, string.Empty,
                                                                                                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 100, 100);
                    ucResult.Width = 100;
                    ucResult.Height = 100;
                    if (ucResult.image1.Source is BitmapImage)
                    {
                        this.bitmapOps.DisposeBitmapImage((BitmapImage)ucResult.image1.Source);
                    }

                    ucResult.image1.Source = this.bitmapOps.GetBitmapImageFromBitmap(bmNew);
                    Canvas.SetLeft(ucResult, newScreenX);
                    Canvas.SetTop(ucResult, newScreenY);

                    newScreenX = newScreenX + (int)ucResult.Width;
                    howManyColumns = howManyColumns + 1;
                    // The counter is incremented before the test, so a row holds 17 tiles before
                    // the next row begins; a step of 10 gives 37 frames, laid out in rows of 17,
                    // 17 and 3.
                    if (howManyColumns > 16)
                    {
                        newScreenX = screenX;
                        newScreenY = newScreenY + (int)ucResult.Height;
                        howManyColumns = 0;
                    }
                }
                bmNew.Dispose();
                try
                {
                    // A forced full collection runs only on angles that are multiples of 10; with
                    // a step of 15 that means 0, 30, 60 and so on. Any exception from the
                    // collection is ignored.
                    if (i % 10 == 0)
                    {
                        System.GC.Collect(System.GC.MaxGeneration, GCCollectionMode.Forced);
                    }
                }
                catch
                {
                }
            }

            // 12.
            cProcessing.Children.Clear();
            // Removing the processing canvas also takes the rotated control and both corner
            // buttons off the screen, because they were its children.
            this.parentWindow.canvas2.Children.Remove(cProcessing);
        }
    }
}
