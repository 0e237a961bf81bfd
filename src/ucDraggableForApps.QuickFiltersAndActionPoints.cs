/*
 * Adds image quick filters, crop-handle bookkeeping, control duplication and a string command
 * dispatcher to the draggable canvas control. Each filter handler runs one or two
 * AppScratchpadFilters passes over image1.Source. Only when a pass returns an image does it
 * dispose the old BitmapImage and show the new one, and it reports any exception through AppError.
 * Polygon crop handles live in an ordered list whose next-links and connecting lines are repaired
 * by DeleteUcImageCrop and redrawn by the line update methods. AddThisUserControl builds a new
 * control, copies state from a source control, registers it in a shared image queue and adds it to
 * a canvas; the centring overload and the snapshot handler both route through it. CallCommand
 * handles delete, save, clipboard copy, select and the text properties window, which works on the
 * last clicked control kept in the shared draw-a-card context.
 */
using System.Windows.Input;
using ChristmasScratchpadStory;
using System;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;
using System.IO;
using System.Windows.Media.Imaging;
using System.Windows.Interop;
using System.Collections.Generic;
using System.Windows.Media.Effects;
using System.Drawing;
using System.Windows.Markup;
using Microsoft.Win32;
using ProjectFilters;
using WPFProjectFilters;
using ChristmasScratchpadStory.Applications;
using ChristmasScratchpadStory.Applications.DrawACardFromTheDeck;
using Size = System.Windows.Size;
using Point = System.Windows.Point;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for ucDraggableForApps.xaml
    /// </summary>

    public partial class ucDraggableForApps : UserControl
    {
        /// <summary>
        /// Applies the sepia filter to the shown image in place; this filter takes no extra
        /// properties, so null is passed as the third argument.
        /// </summary>
        private void quickFilterSepia_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A new filter object is created on every click, so no filter state carries over
                // between clicks.
                AppScratchpadFilters quickFilterScratchpadFilters = new AppScratchpadFilters();
                BitmapImage filteredImage = quickFilterScratchpadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.SEPIA,
                                                                                            this.image1.Source, null);

                // A null result leaves the current image untouched, so the old bitmap is released
                // only once a replacement exists.
                if (filteredImage != null)
                {
                    // Only BitmapImage sources are released through bitmapOps; a source of any
                    // other ImageSource type is simply replaced.
                    if (image1.Source is BitmapImage)
                    {
                        bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source);
                    }
                    this.image1.Source = filteredImage;
                }
            }
            catch (Exception ex)
            {
                // The failure is wrapped in an AppError carrying the exception message and stack
                // trace and passed to HandleError(true, false); the displayed image stays as it
                // was.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// Runs the set-channel-to-value filter with Property1 set to 0, using the same
        /// replace-on-success pattern as the sepia handler.
        /// </summary>
        private void quickFilterBlackOnly_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                AppScratchpadFilters quickFilterScratchpadFilters = new AppScratchpadFilters();
                AppFilterContainerObject filterContainerObject = new AppFilterContainerObject();
                // Property1 carries the value handed to the filter; this value is the only
                // difference from quickFilterGrayOnly_Click, which passes 128.
                filterContainerObject.Property1 = 0;
                BitmapImage filteredImage = quickFilterScratchpadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE,
                                                                                            this.image1.Source, filterContainerObject);

                if (filteredImage != null)
                {
                    if (image1.Source is BitmapImage)
                    {
                        bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source);
                    }
                    this.image1.Source = filteredImage;
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same pipeline as quickFilterBlackOnly_Click, with 128 passed as the value instead of 0.
        /// </summary>
        private void quickFilterGrayOnly_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                AppScratchpadFilters quickFilterScratchpadFilters = new AppScratchpadFilters();
                AppFilterContainerObject filterContainerObject = new AppFilterContainerObject();
                filterContainerObject.Property1 = 128;
                BitmapImage filteredImage = quickFilterScratchpadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE,
                                                                                            this.image1.Source, filterContainerObject);

                if (filteredImage != null)
                {
                    if (image1.Source is BitmapImage)
                    {
                        bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source);
                    }
                    this.image1.Source = filteredImage;
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

		/// <summary>
		/// Runs two passes: the Roberts cross edge detector with three channel weights, then an
		/// invert of its output. The displayed image is replaced only if both passes return an
		/// image.
		/// </summary>
		private void quicFilterSobelAndInvertBT709_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                AppScratchpadFilters quickFilterScratchpadFilters = new AppScratchpadFilters();
                AppFilterContainerObject filterContainerObject = new AppFilterContainerObject();
                // The three weights sum to 1.0 (0.2125 + 0.7154 + 0.0721). The weight values are
                // the only difference between the three edge-and-invert handlers.
                filterContainerObject.Property1 = 0.2125; //R
                filterContainerObject.Property2 = 0.7154; //G
                filterContainerObject.Property3 = 0.0721; //B
                filterContainerObject.Property4 = true; //usePropertiesIfAvailable-consider set properties from the properties passed
                BitmapImage filteredImage = quickFilterScratchpadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.ROBERTS_CROSS_EDGE_DETECTOR,
                                                                                            this.image1.Source, filterContainerObject);

                // If the edge pass returns null, the invert pass is skipped and nothing on screen
                // changes.
                if (filteredImage != null)
                {
                    // The edge result becomes the source of the invert pass, reusing the same
                    // filter instance.
                    filteredImage = quickFilterScratchpadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.INVERT,
                                                                                            filteredImage, null); //no properties needed

                    if (filteredImage != null)
                    {
                        // The original image1.Source is disposed only after the second pass
                        // succeeds, because it stays on screen until then.
                        if (image1.Source is BitmapImage)
                        {
                            bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source);
                        }
                        this.image1.Source = filteredImage;
                    }
                }
            }
            catch (Exception ex)
            {
                // Either pass throwing ends up here, and the original image stays displayed.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same edge-then-invert pipeline as quicFilterSobelAndInvertBT709_Click, with weights 0.5,
        /// 0.419 and 0.081, which also sum to 1.0.
        /// </summary>
        private void quickFilterSobelAndInvertRMY_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                AppScratchpadFilters quickFilterScratchpadFilters = new AppScratchpadFilters();
                AppFilterContainerObject filterContainerObject = new AppFilterContainerObject();
                filterContainerObject.Property1 = 0.5; //R
                filterContainerObject.Property2 = 0.419; //G
                filterContainerObject.Property3 = 0.081; //B
                filterContainerObject.Property4 = true; //usePropertiesIfAvailable-consider set properties from the properties passed
                BitmapImage filteredImage = quickFilterScratchpadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.ROBERTS_CROSS_EDGE_DETECTOR,
                                                                                            this.image1.Source, filterContainerObject);

                if (filteredImage != null)
                {
                    filteredImage = quickFilterScratchpadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.INVERT,
                                                                                            filteredImage, null); //no properties needed

                    if (filteredImage != null)
                    {
                        if (image1.Source is BitmapImage)
                        {
                            bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source);
                        }
                        this.image1.Source = filteredImage;
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same edge-then-invert pipeline, with weights 0.299, 0.587 and 0.114, which also sum to
        /// 1.0.
        /// </summary>
        private void quickFilterSobelAndInvertY_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                AppScratchpadFilters quickFilterScratchpadFilters = new AppScratchpadFilters();
                AppFilterContainerObject filterContainerObject = new AppFilterContainerObject();
                filterContainerObject.Property1 = 0.299; //R
                filterContainerObject.Property2 = 0.587; //G
                filterContainerObject.Property3 = 0.114; //B
                filterContainerObject.Property4 = true; //usePropertiesIfAvailable-consider set properties from the properties passed
                BitmapImage filteredImage = quickFilterScratchpadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.ROBERTS_CROSS_EDGE_DETECTOR,
                                                                                            this.image1.Source, filterContainerObject);

                if (filteredImage != null)
                {
                    filteredImage = quickFilterScratchpadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.INVERT,
                                                                                            filteredImage, null); //no properties needed

                    if (filteredImage != null)
                    {
                        if (image1.Source is BitmapImage)
                        {
                            bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source);
                        }
                        this.image1.Source = filteredImage;
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void saveImageAsItIsToASpecificFolder_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Each read refreshes the backing field from the pixel width of image1.Source, so a value
        /// written through the setter is replaced on the next read. The getter requires the source
        /// to be a BitmapImage; otherwise the as-cast yields null and the read throws.
        /// </summary>
        public double ContainedImageWidth
        {
            get
            {
                containedImageWidth = (this.image1.Source as BitmapImage).PixelWidth;
                return containedImageWidth;
            }
            set
            {
                containedImageWidth = value;
            }
        }

        /// <summary>
        /// Behaves like ContainedImageWidth, using PixelHeight instead of PixelWidth.
        /// </summary>
        public double ContainedImageHeight
        {
            get
            {
                containedImageHeight = (this.image1.Source as BitmapImage).PixelHeight;
                return containedImageHeight;
            }
            set
            {
                containedImageHeight = value;
            }
        }

        /// <summary>
        /// A double click only raises markDuplicateRequest when neither Shift key is held; with
        /// either Shift key down, the flag keeps its current value. Nothing is duplicated in this
        /// handler.
        /// </summary>
        private void UserControl_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (Keyboard.IsKeyDown(Key.LeftShift) == false && 
                Keyboard.IsKeyDown(Key.RightShift) == false)
            {
                markDuplicateRequest = true;
            }
        }

        /// <summary>
        /// Per-recording sizes. AddThisUserControl copies them element by element, but only when
        /// RecordedPoints is non-empty.
        /// </summary>
        public List<Size> RecordedSizePoints
        {
            get
            {
                return recordedSizePoints;
            }
            set
            {
                recordedSizePoints = value;
            }
        }        

        /// <summary>
        /// Per-recording angles, copied by AddThisUserControl under the same RecordedPoints check
        /// as the sizes.
        /// </summary>
        public List<double> RecordedAnglePoints
        {
            get
            {
                return recordedAnglePoints;
            }
            set
            {
                recordedAnglePoints = value;
            }
        }

        /// <summary>
        /// Ordered polygon crop handles. The list order defines the chain that
        /// ForCropReferenceToNextUcImageCrop links and that DeleteUcImageCrop repairs.
        /// </summary>
        public List<ucImageCrop> ImageCropUserControls
        {
            get
            {
                return imageCropUserControls;
            }
            set
            {
                imageCropUserControls = value;
            }
        }

        /// <summary>
        /// Snapshots this control as currently rendered into a new BitmapImage and adds a 200x200
        /// control holding it near the centre of the parent canvas. Nothing happens when parentForm
        /// is null.
        /// </summary>
        private void tpcNewImageFromVisual_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (parentForm != null)
                {
                    // The whole control, not only image1, is passed as the visual to render.
                    BitmapImage actualfilteredImage = bitmapOps.GetBitmapImageFromBitmapSource(
                        bitmapOps.GetBitmapSourceBitmapFromVisual(this));
                    ucDraggableForApps ucDraggableCopy;
                    // This instance serves only as a template. AddThisUserControl builds another
                    // new control from it and copies its fields, including a clone of the
                    // snapshot, so this one is never placed on a canvas.
                    ucDraggableCopy = new ucDraggableForApps(canvasFromForm_WhereToAddThis);
                    ucDraggableCopy.IsFiltered = true;
                    ucDraggableCopy.image1.Source = actualfilteredImage;

                    // All sound and image path arguments are empty strings; centring and queue
                    // registration happen inside AddThisUserControlInMiddleOfScreen and
                    // AddThisUserControl.
                    this.AddThisUserControlInMiddleOfScreen(ucDraggableCopy,
                        canvasFromForm_WhereToAddThis, false,
                        string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                        string.Empty, string.Empty, string.Empty,
                        200, 200);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_GET_EXACT_IMAGE_FROM_VISUAL,
                    AppDefs.ERROR_GUI_COULD_NOT_GET_EXACT_IMAGE_FROM_VISUAL_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_GET_EXACT_IMAGE_FROM_VISUAL_TEXT);
                error.HandleError(true, false);
            }
        }


        public List<ucImageCrop> ImageActionPoints
        {
            get
            {
                return imageActionPoints;
            }
            set
            {
                imageActionPoints = value;
            }
        }

        /// <summary>
        /// Handles for the ellipse crop. They have no connecting lines, so DeleteUcImageCrop only
        /// removes them from this list and from canvas1.
        /// </summary>
        public List<ucImageCrop> EllipseImageCropuserControls
        {
            get
            {
                return ellipseImageCropuserControls;
            }
            set
            {
                ellipseImageCropuserControls = value;
            }
        }

        public string GeneralID
        {
            get
            {
                return generalID;
            }
            set
            {
                generalID = value;
            }
        }
        /// <summary>
        /// Removes a crop handle. A polygon handle first has its neighbours relinked, then it and
        /// its outgoing line are removed from canvas1 and all lines are redrawn. An ellipse handle
        /// is simply removed, and a handle with any other Purpose is ignored.
        /// </summary>
        public void DeleteUcImageCrop(ucImageCrop imageCropToDelete)
        {
            if (imageCropToDelete.Purpose == AppDefs.UC_IMAGE_CROP_PURPOSE.CROP_IMAGE)
            {
                // The index is taken before removal because the relinking below depends on the
                // handle's position; the handle is expected to be in the list.
                int indexofControlToBeRemoved = imageCropUserControls.IndexOf(imageCropToDelete);

                if (imageCropUserControls.Count > 1)
                {
                    // With two handles, the survivor's next link is cleared, leaving a single
                    // handle whose line collapses onto itself.
                    if (imageCropUserControls.Count == 2)
                    {
                        if (indexofControlToBeRemoved == 1) imageCropUserControls[0].ForCropReferenceToNextUcImageCrop = null;
                        else imageCropUserControls[1].ForCropReferenceToNextUcImageCrop = null;
                    }
                    else if (imageCropUserControls.Count > 2)
                    {
                        // With three or more handles, deleting the last makes the second-to-last
                        // the new end of the chain, and deleting a middle one bridges over it. For
                        // example, in A, B, C, D, deleting C sets B's next to D.
                        if (indexofControlToBeRemoved == imageCropUserControls.Count - 1)
                        {
                            imageCropUserControls[imageCropUserControls.Count - 2].ForCropReferenceToNextUcImageCrop = null;
                        }
                        else if (indexofControlToBeRemoved == 0)
                        {
                            // Deleting the first handle clears the last handle's link. The redraw
                            // below then points the last handle's line at whichever handle is now
                            // first.
                            imageCropUserControls[imageCropUserControls.Count - 1].ForCropReferenceToNextUcImageCrop = null;
                        }
                        else
                            imageCropUserControls[indexofControlToBeRemoved - 1].ForCropReferenceToNextUcImageCrop =
                                imageCropUserControls[indexofControlToBeRemoved + 1];

                    }


                }
                if (imageCropUserControls.Contains(imageCropToDelete))
                {
                    imageCropUserControls.Remove(imageCropToDelete);
                }


                // The handle's outgoing line is removed together with the handle; both are
                // children of canvas1.
                this.canvas1.Children.Remove(imageCropToDelete.ForCropLineToNextControl);
                this.canvas1.Children.Remove(imageCropToDelete);

                // Redrawing after removal refreshes the dashed closing segment, whose end point
                // depends on which handle is now first.
                if (imageCropUserControls.Count > 0)
                    UpdateLinesAssociatedToCropUserControls(imageCropUserControls[0]);
            }
            else if (imageCropToDelete.Purpose == AppDefs.UC_IMAGE_CROP_PURPOSE.CROP_IMAGE_USING_ELLIPSE)
            {
                if (ellipseImageCropuserControls.Contains(imageCropToDelete))
                {
                    ellipseImageCropuserControls.Remove(imageCropToDelete);
                }
                this.canvas1.Children.Remove(imageCropToDelete);
            }


        }

        /// <summary>
        /// Recomputes one crop handle's outgoing line from canvas positions, offset by 1 on each
        /// axis. A linked handle gets a solid line to its next handle, a lone handle gets a
        /// zero-length line onto itself, and the unlinked end of a longer chain gets a dashed line
        /// back to the first handle. A null handle is ignored, and the handle's line object must
        /// exist.
        /// </summary>
        public void UpdateSpecificLineAssociatedToCropUserControl(ucImageCrop ucWhichMoved)
        {
            if (ucWhichMoved != null)
            {
                // The start point always follows the handle's own top-left position plus 1.
                ucWhichMoved.ForCropLineToNextControl.X1 = Canvas.GetLeft(ucWhichMoved) + 1;
                ucWhichMoved.ForCropLineToNextControl.Y1 = Canvas.GetTop(ucWhichMoved) + 1;
                if (ucWhichMoved.ForCropReferenceToNextUcImageCrop != null)
                {
                    ucWhichMoved.ForCropLineToNextControl.X2 = Canvas.GetLeft(ucWhichMoved.ForCropReferenceToNextUcImageCrop) + 1;
                    ucWhichMoved.ForCropLineToNextControl.Y2 = Canvas.GetTop(ucWhichMoved.ForCropReferenceToNextUcImageCrop) + 1;
                    // Clearing the dash pattern turns a former end handle's line from dashed back
                    // to solid once it gains a next link.
                    ucWhichMoved.ForCropLineToNextControl.StrokeDashArray = null;
                }
                else if (imageCropUserControls.Count == 1)
                {
                    // A single handle gets both ends at the same point; its dash pattern is left
                    // as it was.
                    ucWhichMoved.ForCropLineToNextControl.X2 = Canvas.GetLeft(ucWhichMoved) + 1;
                    ucWhichMoved.ForCropLineToNextControl.Y2 = Canvas.GetTop(ucWhichMoved) + 1;
                }
                else
                {
                    // Example: with handles at (10,10), (50,10) and (50,50), the third has no next
                    // link, so its line runs from (51,51) to (11,11) and is drawn dashed.
                    ucWhichMoved.ForCropLineToNextControl.X2 = Canvas.GetLeft(imageCropUserControls[0]) + 1;
                    ucWhichMoved.ForCropLineToNextControl.Y2 = Canvas.GetTop(imageCropUserControls[0]) + 1;
                    ucWhichMoved.ForCropLineToNextControl.StrokeDashArray = doubleCollectionForLastLine;
                }
            }
        }

        /// <summary>
        /// Redraws the line of every polygon crop handle in imageCropUserControls, in list order,
        /// whichever handle moved.
        /// </summary>
        public void UpdateLinesAssociatedToCropUserControls(ucImageCrop ucWhichMoved)
        {
            foreach (ucImageCrop uc in imageCropUserControls)
            {
                if (uc.Purpose == AppDefs.UC_IMAGE_CROP_PURPOSE.CROP_IMAGE)
                {
                    UpdateSpecificLineAssociatedToCropUserControl(uc);
                }
            }
        }

        /// <summary>
        /// Creates a new control, copies state from ucDraggableToAdd when it is non-null, then
        /// registers, sizes and positions it, adds it to a canvas and returns it. When
        /// isCalledForCreatingCopyControl is true, the image, angle, queue registration and image
        /// paths are not carried over.
        /// </summary>
        public ucDraggableForApps AddThisUserControl(ucDraggableForApps ucDraggableToAdd, 
            Canvas canvasWhereToAdd, bool isBackground,
            string soundPath, string soundPathMouseEnter, string soundPathMouseLeave,
            string soundPathResources, string soundPathMouseEnterResources, string soundPathMouseLeaveResources,
            string imagePath, string imagePathResources,
            double ucWidth, double ucHeight, double ucTop, double ucLeft, int? ucZIndex, bool isCalledForCreatingCopyControl)
        {
            ucDraggableForApps ucDraggableCopy;
            // The constructor receives this control's canvasFromForm_WhereToAddThis, not
            // canvasWhereToAdd. The argument only decides the parent when no online image browser
            // is attached.
            ucDraggableCopy = new ucDraggableForApps(canvasFromForm_WhereToAddThis);

            if (ucDraggableToAdd != null)
            {

                ucDraggableCopy.OnlineImageBrowser = ucDraggableToAdd.OnlineImageBrowser;

                // In copy-control mode the image is not copied at all. Otherwise the source is
                // cloned, so the two controls do not share one ImageSource object.
                if (isCalledForCreatingCopyControl == false)
                {
                    if (ucDraggableToAdd.image1.Source != null)
                        ucDraggableCopy.image1.Source = ucDraggableToAdd.image1.Source.Clone();
                }

                ucDraggableCopy.SavedOpacity = ucDraggableToAdd.SavedOpacity;
                // The saved opacity is applied straight away, so the new control matches the
                // source's look.
                ucDraggableCopy.ApplySavedOpacity();
                ucDraggableCopy.IsFiltered = ucDraggableToAdd.IsFiltered;

                // A copy control starts unrotated, while a full duplicate keeps the source's
                // angle.
                if (isCalledForCreatingCopyControl == true)
                {
                    ucDraggableCopy.Angle = 0;
                }
                else
                {
                    ucDraggableCopy.Angle = ucDraggableToAdd.Angle;
                }

                ucDraggableCopy.isCard = ucDraggableToAdd.isCard;                
                ucDraggableCopy.isStarDelimiter = ucDraggableToAdd.isStarDelimiter;

                ucDraggableCopy.isCardPlaceHolder = ucDraggableToAdd.isCardPlaceHolder;                
                // A card tag is replaced by a new AppCardFromDeck with the same type, number and
                // parent deck, so the controls do not share one tag object. Tags of other types
                // are not copied.
                if (ucDraggableToAdd.Tag != null && ucDraggableToAdd.Tag is AppCardFromDeck)
                {
                    ucDraggableCopy.Tag = new AppCardFromDeck
                        (((AppCardFromDeck)(ucDraggableToAdd.Tag)).CardType,
                        ((AppCardFromDeck)(ucDraggableToAdd.Tag)).CardNumber,
                        ((AppCardFromDeck)(ucDraggableToAdd.Tag)).ParentDeck);
                }
                
                ucDraggableCopy.isCardDealt = ucDraggableToAdd.isCardDealt;
                ucDraggableCopy.isPlayedByUserOrComputer = ucDraggableToAdd.isPlayedByUserOrComputer;                
                ucDraggableCopy.cardPlaceHolderRank = ucDraggableToAdd.cardPlaceHolderRank;
                

                ucDraggableCopy.faceValueOfThisCardPathToResources = ucDraggableToAdd.faceValueOfThisCardPathToResources;
                ucDraggableCopy.backCoverValueOfThisCardPathToResources = ucDraggableToAdd.backCoverValueOfThisCardPathToResources;
                ucDraggableCopy.showsFaceValueImageOrBack = ucDraggableToAdd.showsFaceValueImageOrBack;

                ucDraggableCopy.isDroppedImageOnCanvas = ucDraggableToAdd.isDroppedImageOnCanvas;

                ucDraggableCopy.RecordedPointsIndex = ucDraggableToAdd.RecordedPointsIndex;
                ucDraggableCopy.CanBeResized = ucDraggableToAdd.CanBeResized;
                ucDraggableCopy.CanBeDragged = ucDraggableToAdd.CanBeDragged;
                ucDraggableCopy.CanBeRotated = ucDraggableToAdd.CanBeRotated;
                ucDraggableCopy.CanBeDeletedFromKey = ucDraggableToAdd.CanBeDeletedFromKey;
                ucDraggableCopy.ImageTooltipText = ucDraggableToAdd.ImageTooltipText;                
                // ImageTooltipText is expected to be non-null; an empty string removes the tooltip
                // rather than showing an empty one.
                if (!ucDraggableCopy.ImageTooltipText.Equals(string.Empty))
                {
                    ucDraggableCopy.image1.ToolTip = ucDraggableCopy.ImageTooltipText;
                }
                else ucDraggableCopy.image1.ToolTip = null;

                ucDraggableCopy.Description1Text = ucDraggableToAdd.Description1Text;
                ucDraggableCopy.Description2Text = ucDraggableToAdd.Description2Text;
                
                ucDraggableCopy.CurrentScale = ucDraggableToAdd.CurrentScale;

                // At scale 1.0 the new control keeps its default transform. Otherwise the source
                // is first refreshed through UpdateScaleOfThisUcDraggable so its ScaleTransform
                // reflects CurrentScale, and the factors are then copied from it.
                if (ucDraggableCopy.CurrentScale != 1.0)
                {
                    ucDraggableToAdd.UpdateScaleOfThisUcDraggable("");
                    ucDraggableCopy.ScaleTransform.ScaleX = ucDraggableToAdd.ScaleTransform.ScaleX;
                    ucDraggableCopy.ScaleTransform.ScaleY = ucDraggableToAdd.ScaleTransform.ScaleY;
                }
                ucDraggableCopy.IsImageBorderVisible = ucDraggableToAdd.IsImageBorderVisible;
                ucDraggableCopy.ShowHideBorderForImage(ucDraggableCopy.IsImageBorderVisible);
                // Recordings are copied only when RecordedPoints has entries. Sizes and angles are
                // copied inside this check, into the new control's own lists as new Point and Size
                // values.
                if (ucDraggableToAdd.RecordedPoints.Count > 0)
                {
                    foreach (Point recPoint in ucDraggableToAdd.RecordedPoints)
                    {
                        ucDraggableCopy.RecordedPoints.Add(new Point(recPoint.X, recPoint.Y));
                    }
                    foreach (Size size in ucDraggableToAdd.RecordedSizePoints)
                    {
                        ucDraggableCopy.RecordedSizePoints.Add(new Size(size.Width, size.Height));
                    }
                    foreach (double angle in ucDraggableToAdd.RecordedAnglePoints)
                    {
                        ucDraggableCopy.RecordedAnglePoints.Add(angle);
                    }
                }

                // Both the text box and the text block of the new control take their text and font
                // settings from the source's text box, not from its text block.
                ucDraggableCopy.textBox1.Text = ucDraggableToAdd.textBox1.Text;
                ucDraggableCopy.textBlock1.Text = ucDraggableToAdd.textBox1.Text;
                
                ucDraggableCopy.textBox1.FontFamily = ucDraggableToAdd.textBox1.FontFamily;
                ucDraggableCopy.textBlock1.FontFamily = ucDraggableToAdd.textBox1.FontFamily;
                // The text block is made visible only when there is text; with empty text it keeps
                // the new control's default visibility.
                if (!ucDraggableCopy.textBox1.Text.Equals(string.Empty))
                {
                    ucDraggableCopy.textBlock1.Visibility = Visibility.Visible;
                }
                ucDraggableCopy.textBox1.FontStretch = ucDraggableToAdd.textBox1.FontStretch;
                ucDraggableCopy.textBlock1.FontStretch = ucDraggableToAdd.textBox1.FontStretch;
                ucDraggableCopy.textBox1.FontStyle = ucDraggableToAdd.textBox1.FontStyle;
                ucDraggableCopy.textBlock1.FontStyle = ucDraggableToAdd.textBox1.FontStyle;
                ucDraggableCopy.textBox1.FontWeight = ucDraggableToAdd.textBox1.FontWeight;
                ucDraggableCopy.textBlock1.FontWeight = ucDraggableToAdd.textBox1.FontWeight;
                ucDraggableCopy.textBox1.FontSize = ucDraggableToAdd.textBox1.FontSize;
                ucDraggableCopy.textBlock1.FontSize = ucDraggableToAdd.textBox1.FontSize;
                ucDraggableCopy.textBox1.Foreground = ucDraggableToAdd.textBox1.Foreground;
                ucDraggableCopy.textBlock1.Foreground = ucDraggableToAdd.textBox1.Foreground;
                ucDraggableCopy.textBox1.Background = ucDraggableToAdd.textBox1.Background;
                // The text block copies the background only when it is partly transparent (alpha
                // below 255). The cast assumes a SolidColorBrush, so any other brush type throws
                // here.
                if (ucDraggableToAdd.textBox1.Background != null)
                {
                    if (((SolidColorBrush)(ucDraggableToAdd.textBox1.Background)).Color.A < 255)
                    {
                        ucDraggableCopy.textBlock1.Background = ucDraggableToAdd.textBox1.Background;
                    }
                }

                // SoundPath and the three resource paths come from the arguments, while the mouse
                // enter, leave, down and resize paths come from the source control.
                ucDraggableCopy.SoundPath = soundPath;
                ucDraggableCopy.SoundPathMouseEnter = ucDraggableToAdd.SoundPathMouseEnter;
                ucDraggableCopy.SoundPathMouseLeave = ucDraggableToAdd.SoundPathMouseLeave;
                ucDraggableCopy.SoundPathMouseDown = ucDraggableToAdd.SoundPathMouseDown;
                ucDraggableCopy.SoundPathMouseResize = ucDraggableToAdd.SoundPathMouseResize;

                ucDraggableCopy.SoundPathResources = soundPathResources;
                ucDraggableCopy.SoundPathMouseEnterResources = soundPathMouseEnterResources;
                ucDraggableCopy.SoundPathMouseLeaveResources = soundPathMouseLeaveResources;
            }
            // From here on the steps also run when ucDraggableToAdd is null, so a blank control is
            // still sized, placed and added.
            ucDraggableCopy.IsBackground = isBackground;
            // Copy controls stay out of the shared queues. Every other new control goes into
            // exactly one of BackgroundQueue or NormalImageQueue, depending on isBackground.
            if (isCalledForCreatingCopyControl == false)
            {
                if (isBackground == true)
                    AppCurrentContext.GetInstance().BackgroundQueue.Add(ucDraggableCopy);
                else
                    AppCurrentContext.GetInstance().NormalImageQueue.Add(ucDraggableCopy);
            }

            if (isCalledForCreatingCopyControl == false)
            {
                ucDraggableCopy.ImagePath = imagePath;
                ucDraggableCopy.ImagePathResources = imagePathResources;
            }
            // Size and position always come from the arguments. The z-index is set only when one
            // is given; otherwise the canvas default applies.
            ucDraggableCopy.Width = ucWidth;
            ucDraggableCopy.Height = ucHeight;
            Canvas.SetTop(ucDraggableCopy, ucTop);
            Canvas.SetLeft(ucDraggableCopy, ucLeft);
            if (ucZIndex.HasValue)
            {
                Canvas.SetZIndex(ucDraggableCopy, ucZIndex.Value);
            }

            // A control tied to an online image browser goes onto that browser's canvas2 instead
            // of canvasWhereToAdd.
            if (ucDraggableCopy.OnlineImageBrowser != null)
            {
                ucDraggableCopy.OnlineImageBrowser.canvas2.Children.Add(ucDraggableCopy);
            }
            else
            {
                canvasWhereToAdd.Children.Add(ucDraggableCopy);
            }
            // Focus and BringIntoView are called once the control is in the tree.
            // UpdateDependencies runs last, after size, position and parent are all set.
            ucDraggableCopy.Focus();
            ucDraggableCopy.BringIntoView();

            ucDraggableCopy.UpdateDependencies();
            return ucDraggableCopy;
        }

        /// <summary>
        /// Centres a new control on this control's parent, which must be a Canvas, shifted up by
        /// 150, with no z-index and not as a copy control. For example, a parent 1000 wide and 800
        /// high with a 200x200 control gives a top of 800/2 - 100 - 150 = 150 and a left of 1000/2
        /// - 100 = 400.
        /// </summary>
        public ucDraggableForApps AddThisUserControlInMiddleOfScreen(ucDraggableForApps drabbleControlToAdd,
            Canvas canvasWhereToAdd, bool isBackground,
            string soundPath, string soundPathMouseEnter, string soundPathMouseLeave,
            string soundPathResources, string soundPathMouseEnterResources, string soundPathMouseLeaveResources,
            string imagePath, string imagePathResources,
            int ucWidth, int ucHeight)
        {
            // ucWidth / 2 and ucHeight / 2 are integer divisions, so an odd size such as 201 gives
            // 100. Before layout, ActualHeight is 0, which makes the top negative: 0 - 100 - 150 =
            // -250 for a 200-high control.
            return AddThisUserControl(drabbleControlToAdd, canvasWhereToAdd, isBackground, soundPath, soundPathMouseEnter, soundPathMouseLeave, soundPathResources, soundPathMouseEnterResources, soundPathMouseLeaveResources, imagePath, imagePathResources, ucWidth, ucHeight, (((Canvas)this.Parent).ActualHeight / 2 - ucHeight / 2 - 150), (((Canvas)this.Parent).ActualWidth / 2 - ucWidth / 2), null, false);
        }

        /// <summary>
        /// The canvas handed to the constructor of every control created by AddThisUserControl and
        /// by the snapshot handler.
        /// </summary>
        public Canvas CanvasFromForm_WhereToAddThis
        {
            get
            {
                return canvasFromForm_WhereToAddThis;
            }
            set
            {
                canvasFromForm_WhereToAddThis = value;
            }
        }

        public bool CanBeDuplicatedWhenDoubleClicked
        {
            get
            {
                return canBeDuplicatedWhenDoubleClicked;
            }
            set
            {
                canBeDuplicatedWhenDoubleClicked = value;
            }
        }

        public bool IsStarDelimiter
        {
            get
            {
                return isStarDelimiter;
            }
            set
            {
                isStarDelimiter = value;
            }
        }
        public bool IsCardPlaceHolder
        {
            get
            {
                return isCardPlaceHolder;
            }
            set
            {
                isCardPlaceHolder = value;
            }
        }

        public bool IsCard
        {
            get
            {
                return isCard;
            }
            set
            {
                isCard = value;
            }
        }       

        /// <summary>
        /// Dispatches a string command, compared case-insensitively through ToUpper; unknown
        /// commands do nothing. DELETE and both save commands act on obj, while SELECT and EDIT
        /// TEXT PROPERTIES act on this control and the shared last-clicked control. Any exception,
        /// including one from a null command, is reported through AppError.
        /// </summary>
        public void CallCommand(string command, object obj)
        {
            try
            {
                if (command.ToUpper().Equals("DELETE"))
                {
                    // Controls that are part of a menu are never deleted by this command.
                    if (obj is ucDraggableForApps)
                    {
                        ucDraggableForApps tempUc = (ucDraggableForApps)obj;
                        if (tempUc.IsPartOfMenu == false)
                        {
                            // Helper controls are detached from whatever Panel holds them before
                            // the control itself is detached; a helper without a Panel parent is
                            // left where it is.
                            if (tempUc.CoordinatesImageControl != null && tempUc.CoordinatesImageControl.Parent is Panel)
                            {
                                ((Panel)tempUc.CoordinatesImageControl.Parent).Children.Remove(tempUc.CoordinatesImageControl);
                            }

                            if (tempUc.CopyControl != null && tempUc.CopyControl.Parent is Panel)
                            {
                                ((Panel)tempUc.CopyControl.Parent).Children.Remove(tempUc.CopyControl);
                            }

                            if (tempUc.Parent is Panel)
                            {
                                ((Panel)tempUc.Parent).Children.Remove(tempUc);
                            }
                            // StopMoving is set on the control's mover, if it has one, after the
                            // control has left the tree.
                            if (tempUc != null && tempUc.MoveUcDraggable != null)
                            {
                                tempUc.MoveUcDraggable.StopMoving = true;
                            }

                            // The control is removed from both shared queues, because
                            // AddThisUserControl registers each non-copy control in one of them.
                            if (AppCurrentContext.GetInstance().BackgroundQueue.Contains(tempUc))
                            {
                                AppCurrentContext.GetInstance().BackgroundQueue.Remove(tempUc);
                            }

                            if (AppCurrentContext.GetInstance().NormalImageQueue.Contains(tempUc))
                            {
                                AppCurrentContext.GetInstance().NormalImageQueue.Remove(tempUc);
                            }

                            // Bitmaps are released last, after the control has left the visual
                            // tree and the queues. Only BitmapImage sources are disposed.
                            if (tempUc.image1.Source != null && tempUc.image1.Source is BitmapImage)
                            {
                                bitmapOps.DisposeBitmapImage((BitmapImage)tempUc.image1.Source);
                            }
                            if (tempUc.CopyOfImageSource != null && tempUc.CopyOfImageSource is BitmapImage)
                            {
                                bitmapOps.DisposeBitmapImage((BitmapImage)tempUc.CopyOfImageSource);
                            }
                        }
                    }
                }
                else if (command.ToUpper().Equals("SAVE_THIS_IMAGE_TO_SPECIFIED_FOLDER"))
                {
                    if (obj is ucDraggableForApps)
                    {
                        ucDraggableForApps tempUc = (ucDraggableForApps)obj;
                        // The chosen folder must be a non-empty path that exists; otherwise the
                        // command ends with no save and no message.
                        string resultFolder = winFormsOps.BrowserForFolder(string.Empty);
                        if (!resultFolder.Equals(string.Empty))
                        {
                            if (Directory.Exists(resultFolder))
                            {
                                // After saving, an info-type AppError serves as the success notice
                                // and is shown through the same HandleError path as failures.
                                bitmapOps.SaveImageToFolder(tempUc, resultFolder, true);

                                //success
                                error = new AppError(AppDefs.ERROR_GUI_IMAGE_SAVED,
                                        AppPrimaryDefs.ERROR_TYPE_INFO,
                                        AppDefs.ERROR_GUI_IMAGE_SAVED_DETAILS,
                                        AppDefs.ERROR_GUI_IMAGE_SAVED_DETAILS, AppDefs.ERROR_GUI_IMAGE_SAVED_TEXT);
                                error.HandleError(true, false);
                            }
                        }
                    }
                }
                else if (command.ToUpper().Equals("SAVE_IMAGE_TO_CLIPBOARD"))
                {
                    if (obj != null && obj is ucDraggableForApps)
                    {
                        ucDraggableForApps tempUc = (ucDraggableForApps)obj;
                        // The image is converted to a System.Drawing Bitmap and passed through
                        // AddPleaseRegisterToBitmap. The returned bitmap goes onto the Windows
                        // Forms clipboard, and both bitmaps are disposed afterwards.
                        Bitmap bm_src = bitmapOps.GetBitmapFromImageSource(tempUc.image1.Source);
                        Bitmap newBitmap = bitmapOps.AddPleaseRegisterToBitmap(bm_src);
                        System.Windows.Forms.Clipboard.SetImage(newBitmap);
                        bm_src.Dispose();
                        newBitmap.Dispose();
                    }
                }
                else if (command.ToUpper().Equals("SELECT"))
                {
                    // Records this control, not obj, as the last clicked one; EDIT TEXT PROPERTIES
                    // reads this value later.
                    AppDrawACardFromTheDeckCurrentContext.GetInstance().
                        LastUcClicked = this; //set the last uc clicked to the current uc
                }
                else if (command.ToUpper().Equals("EDIT TEXT PROPERTIES"))
                {
                    // One properties window is reused. It is created, owned by the shared parent
                    // form, when none exists or when its HwndSource reports disposed; it is
                    // restored when hidden and otherwise left as it is.
                    if (editTextProperties == null)
                    {
                        editTextProperties = new EditTextProperties(AppDrawACardFromTheDeckCurrentContext.GetInstance().ParentForm);
                        editTextProperties.Owner = AppDrawACardFromTheDeckCurrentContext.GetInstance().ParentForm;
                        editTextProperties.Show();
                        // The HwndSource is kept so a later call can tell whether the window's
                        // handle has been disposed.
                        editTextPropertiesHhwndSource =
                            PresentationSource.FromVisual(editTextProperties) as HwndSource;
                    }
                    else if (editTextPropertiesHhwndSource != null &&
                        editTextPropertiesHhwndSource.IsDisposed)
                    {
                        editTextProperties = new EditTextProperties(AppDrawACardFromTheDeckCurrentContext.GetInstance().ParentForm);
                        editTextProperties.Owner = AppDrawACardFromTheDeckCurrentContext.GetInstance().ParentForm;
                        editTextProperties.Show();
                        editTextPropertiesHhwndSource =
                            PresentationSource.FromVisual(editTextProperties) as HwndSource;
                    }
                    else if (editTextProperties.Visibility == Visibility.Hidden)
                    {
                        // A hidden window is restored to the normal state and shown again rather
                        // than recreated.
                        editTextProperties.WindowState = WindowState.Normal;
                        editTextProperties.Visibility = Visibility.Visible;
                    }
                    // The last clicked control is bound only if its presentation source exists and
                    // is not disposed, meaning it still sits in a live window.
                    HwndSource lastuchwndSource = PresentationSource.FromVisual(
                                                AppDrawACardFromTheDeckCurrentContext.GetInstance().LastUcClicked)
                                                as HwndSource;

                    if (AppDrawACardFromTheDeckCurrentContext.GetInstance().LastUcClicked != null &&
                        lastuchwndSource != null && !lastuchwndSource.IsDisposed)
                    {
                        editTextProperties.SelectedTextBox =
                                                    AppDrawACardFromTheDeckCurrentContext.GetInstance().LastUcClicked.TextBox1;
                        editTextProperties.SelectedTextBlock =
                                                    AppDrawACardFromTheDeckCurrentContext.GetInstance().LastUcClicked.TextBlock1;
                        // The text box and text block are assigned before
                        // ChangeEditTextWindowPropertiesWithoutReflectingBack runs, so that call
                        // sees the newly selected control.
                        ChangeEditTextWindowPropertiesWithoutReflectingBack();
                        
                    }



                }

                             
            }
            catch (Exception ex)
            {
                // The command text is appended to both the details and the user text, so the
                // report names the command that failed.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_COMMAND,
                    AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_COMMAND_DETAILS + ": " + command,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_COMMAND_TEXT + ": " + command);
                error.HandleError(true, false);
            }
        }

    }
}
