/*
 * Carries out a WPF canvas image control's context-menu commands, hover sounds, scaling, text
 * editing and filter cycling. Layer order comes from two shared lists on the AppCurrentContext
 * singleton. BackgroundQueue entries get negative z-indexes and NormalImageQueue entries get
 * positive ones, and each entry's CopyControl and coordinatesImageControl get the same index.
 * Duplicating goes through AddThisUserControlInMiddleOfScreen and then offsets, layers and
 * refreshes the new control. When PrimaryA or ActiveLicenseKey is empty, the canvas is capped at
 * 10 draggable controls. Other commands are passed to CallCommand as text keys, and methods that
 * replace image1.Source first dispose a BitmapImage they replace.
 */
using System;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;
using WPFProjectFilters;
using ProjectFilters;
using System.Windows.Interop;
using Microsoft.Win32;
using System.Diagnostics;
using Xceed.Wpf.Toolkit;
using ChristmasScratchpadStory.Applications;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for ucDraggableForApps.xaml
    /// </summary>
    public partial class ucDraggableForApps : UserControl
    {
        /// <summary>
        /// When the pointer leaves the control, the layer order is rebuilt from the shared queues,
        /// any drag or resize in progress ends, and the configured leave sounds play.
        /// </summary>
        private void UserControl_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                // Runs before the sound code so the stacking order is put back even if a sound
                // fails.
                SetZIndexBackIfNecessary();
                // Clearing both flags here means a drag or resize stops as soon as the pointer
                // leaves the control, even if a mouse button is still held.
                _draggingStarted = false;
                _resizingStarted = false;

                #region playsound
                // Nothing plays unless sound is switched on globally, whatever paths are stored on
                // the control.
                if (AppCurrentContext.GetInstance().SoundActivated)
                {
                    // Equals is called directly on the path, so a null path throws. The empty
                    // catch at the end takes that and any playback failure, so leaving the control
                    // never reports an error.
                    if (!this.soundPathMouseLeave.Equals(string.Empty))
                    {
                        if (parentForm != null)
                        {
                            parentForm.PlaySound(this.soundPathMouseLeave);
                        }
                    }

                    // The file sound and the resource sound are separate settings. When both are
                    // non-empty, both are played, file first.
                    if (!this.soundPathMouseLeaveResources.Equals(string.Empty))
                    {
                        if (parentForm != null)
                        {
                            if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Creator Scratchpad") ||
                               AppPrimaryDefs.APPLICATION_NAME.Equals("Character Creator Scratchpad") ||
                               AppPrimaryDefs.APPLICATION_NAME.Equals("Scratchpad For Images"))
                            {
                                parentForm.PlaySoundFromResources("pack://application:,,,/ProjectResources;component/" + this.soundPathMouseLeaveResources);
                            }
                            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("2D World Creator Scratchpad"))
                            {
                                parentForm.PlaySoundFromResources("pack://application:,,,/ProjectResources2DWorld;component/" + this.soundPathMouseLeaveResources);
                            }
                            else
                            {
                                parentForm.PlaySoundFromResources("pack://application:,,,/ProjectResources;component/" + this.soundPathMouseLeaveResources);
                            }
                        }
                    }
                }
                #endregion
            }
            catch { }            
        }

        //Background Normalimage adjustments
        public void SetZIndexBackIfNecessary()
        {
            // Rebuilds every queued control's z-index from its position in the two shared queues,
            // using steps of 1000. Queue order alone sets the stacking, whatever indexes the
            // controls had before.
            int zIndex = 0;

            // Backgrounds go down in queue order. With three entries the first gets -1000, the
            // second -2000 and the third -3000, so a later-queued background sits further behind.
            foreach (ucDraggableForApps ucDraggableForApps in AppCurrentContext.GetInstance().BackgroundQueue)
            {
                zIndex = zIndex - 1000;
                Panel.SetZIndex(ucDraggableForApps, zIndex);

                // Copies and coordinate overlays take their owner's index so they stay in the same
                // layer as the image they belong to.
                if (ucDraggableForApps.CopyControl != null)
                {
                    Panel.SetZIndex(ucDraggableForApps.CopyControl, zIndex);
                }

                if (ucDraggableForApps.coordinatesImageControl != null)
                {
                    Panel.SetZIndex(ucDraggableForApps.coordinatesImageControl, zIndex);
                }
            }

            // The count restarts from zero, so normal images start at +1000 and always sit above
            // every background, which is at -1000 or lower.
            zIndex = 0;

            // Normal images go up in queue order. The first gets 1000 and the second 2000, so the
            // most recently queued image is on top.
            foreach (ucDraggableForApps tmpucDraggableForApps in AppCurrentContext.GetInstance().NormalImageQueue)
            {
                zIndex = zIndex + 1000;
                Panel.SetZIndex(tmpucDraggableForApps, zIndex);

                if (tmpucDraggableForApps.CopyControl != null)
                {
                    Panel.SetZIndex(tmpucDraggableForApps.CopyControl, zIndex);
                }

                if (tmpucDraggableForApps.coordinatesImageControl != null)
                {
                    Panel.SetZIndex(tmpucDraggableForApps.coordinatesImageControl, zIndex);
                }
            }

        }

        /// <summary>
        /// When true, the control acts as a menu entry. The duplicate paths return without adding
        /// anything, delete does nothing, and the context menu disables its editing items.
        /// </summary>
        public bool IsPartOfMenu
        {
            get { return _isPartOfMenu; }
            set { this._isPartOfMenu = value; }
        }

        public String SoundPathMouseEnter
        {
            get { return this.soundPathMouseEnter; }
            set { this.soundPathMouseEnter = value; }
        }

        public String SoundPathMouseLeave
        {
            get { return this.soundPathMouseLeave; }
            set { this.soundPathMouseLeave= value; }
        }

        /// <summary>
        /// Works like UserControl_MouseLeave but with the enter paths. It does not touch z-order or
        /// the drag and resize flags.
        /// </summary>
        private void UserControl_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                #region playsound
                if (AppCurrentContext.GetInstance().SoundActivated)
                {
                    // A null path throws here and is absorbed by the empty catch below, so no
                    // enter sound plays.
                    if (!this.soundPathMouseEnter.Equals(string.Empty))
                    {
                        if (parentForm != null)
                        {
                            parentForm.PlaySound(this.soundPathMouseEnter);
                        }
                    }

                    if (!this.soundPathMouseEnterResources.Equals(string.Empty))
                    {
                        if (parentForm != null)
                        {
                            // Picks the same assemblies as the leave handler:
                            // ProjectResources2DWorld only for "2D World Creator Scratchpad", and
                            // ProjectResources otherwise.
                            if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Creator Scratchpad") ||
                               AppPrimaryDefs.APPLICATION_NAME.Equals("Character Creator Scratchpad") ||
                               AppPrimaryDefs.APPLICATION_NAME.Equals("Scratchpad For Images"))
                            {
                                parentForm.PlaySoundFromResources("pack://application:,,,/ProjectResources;component/" + this.soundPathMouseEnterResources);
                            }
                            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("2D World Creator Scratchpad"))
                            {
                                parentForm.PlaySoundFromResources("pack://application:,,,/ProjectResources2DWorld;component/" + this.soundPathMouseEnterResources);
                            }
                            else
                            {
                                parentForm.PlaySoundFromResources("pack://application:,,,/ProjectResources;component/" + this.soundPathMouseEnterResources);
                            }
                        }
                    }
                }
                #endregion
            }
            catch { }
        }

        /// <summary>
        /// Takes "up", "down" or "reset", matched case-sensitively, and applies the result to this
        /// control's scale transform and to its CopyControl. Any other string leaves currentScale
        /// as it is but still applies it again.
        /// </summary>
        public void UpdateScaleOfThisUcDraggable(String upOrDownOrReset)
        {
            try
            {
                // "down" only subtracts while the scale is above 1, so 1.0 never goes down, and
                // 1.2 goes down to about 1.1.
                if (upOrDownOrReset.Equals("down"))
                {
                    //Avoid scale below 1 to avoid errors
                    if (currentScale > 1)
                    {
                        currentScale -= 0.1;
                    }
                }
                else if (upOrDownOrReset.Equals("up"))
                {
                    currentScale += 0.1;
                }
                else if (upOrDownOrReset.Equals("reset"))
                {
                    currentScale = 1;
                }

                // Second guard that keeps the floor at 1. It covers a currentScale that was
                // already below 1 when the method was entered.
                if (currentScale < 1)
                {
                    currentScale = 1;
                }

                // Repeated additions of 0.1 are not exact in binary floating point. Rounding to
                // one decimal keeps steps on values such as 1.1 or 1.2 rather than a value
                // slightly off.
                currentScale = Math.Round(currentScale, 1);


                // X and Y always get the same factor, so scaling never distorts the aspect ratio.
                scaleTransform.ScaleX = currentScale;
                scaleTransform.ScaleY = currentScale;

                // The copy gets the same factor so the two stay the same size.
                if (this.copyControl != null)
                {
                    this.copyControl.ScaleTransform.ScaleX = currentScale;
                    this.copyControl.ScaleTransform.ScaleY = currentScale;
                }
            }
            catch (Exception excp)
            {
                // Any failure, such as a null scaleTransform or a null argument, is reported
                // through AppError instead of being thrown to the caller.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CHANGE_SCALE_FOR_SELECTED_IMAGE,
                                     AppDefs.ERROR_GUI_COULD_NOT_CHANGE_SCALE_FOR_SELECTED_IMAGE_DETAILS,
                                     excp.Message + " " + excp.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_CHANGE_SCALE_FOR_SELECTED_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Returns null without duplicating when canBeDuplicatedWhenDoubleClicked is false.
        /// Otherwise it defers to DuplicateUCDraggableAndReturnDuplicated, which applies the
        /// 10-control cap and the menu-entry check. The GamingMode check is made only in the menu
        /// click handler, not here.
        /// </summary>
        public ucDraggableForApps CallDuplicate()
        {
            if (!this.canBeDuplicatedWhenDoubleClicked)
            {
                return null;
            }
            else
            {
                return DuplicateUCDraggableAndReturnDuplicated();
            }
        }

        /// <summary>
        /// Copies this control onto canvasFromForm_WhereToAddThis near the visible top-left of the
        /// scroll viewer. It returns the new control, or null when the cap is hit or this control
        /// is a menu entry.
        /// </summary>
        public ucDraggableForApps AddUcDraggableControlToCanvasFromOnlineCanvas()
        {
            ucDraggableForApps ourDraggable = null;

            // An empty PrimaryA or an empty ActiveLicenseKey is enough to apply the cap. Both must
            // be non-empty to add without limit.
            if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) ||
              AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
            {
                // The count is checked before adding, so with 10 controls already on the canvas
                // the 11th is refused and null is returned.
                if (parentForm.GetDraggableControlsOnMainCanvas() >= 10)
                {
                    error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS,
                    AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS,
                        AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS,
                        AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_TEXT);
                    error.HandleError(true, false);
                    return null;
                }
            }

            if (parentForm != null)
            {
                // Menu entries are not copied. In that case ourDraggable stays null and is
                // returned as null.
                if (!_isPartOfMenu)
                {
                    // The new control is built from this control's sound paths, file and resource
                    // image paths, and size, with Width and Height cast to int so fractional sizes
                    // are cut off.
                    ourDraggable = AddThisUserControlInMiddleOfScreen(this, this.canvasFromForm_WhereToAddThis, this._isBackground, soundPath, this.soundPathMouseEnter, this.soundPathMouseLeave, soundPathResources, this.soundPathMouseEnterResources, this.soundPathMouseLeaveResources,imagePath,imagePathResources,(int)this.Width,(int)this.Height);
                    // Marking the copy as filtered keeps Delete enabled in
                    // image1_ContextMenuOpening even when the control is a menu entry.
                    ourDraggable.IsFiltered = true;
                    // Clone gives the copy its own ImageSource instance instead of a reference to
                    // this control's.
                    ourDraggable.image1.Source = this.image1.Source.Clone();
                    // Opacity is kept as an int percentage and applied as a fraction by
                    // ApplySavedOpacity.
                    ourDraggable.savedOpacity = this.savedOpacity;
                    ourDraggable.ApplySavedOpacity();

                    if (ourDraggable != null)
                    {
                        // Adding 30 to the scroll offsets places the copy 30 units inside the
                        // top-left of the part of the canvas currently on screen, wherever the
                        // user has scrolled.
                        Canvas.SetLeft(ourDraggable, parentForm.scrollViewer1.ContentHorizontalOffset + 30);
                        Canvas.SetTop(ourDraggable, parentForm.scrollViewer1.ContentVerticalOffset + 30);
                        
                        ourDraggable.Focus();

                        // A normal image goes one above the highest z-index on this control's
                        // parent canvas, and a background goes one below the lowest. This requires
                        // this.Parent to be a Canvas; any other parent makes the cast throw.
                        if (this._isBackground == false)
                        {
                            Panel.SetZIndex(ourDraggable, GetHighestZIndex((Canvas)this.Parent) + 1);
                        }
                        else
                        {
                            Panel.SetZIndex(ourDraggable, GetLowestZIndex((Canvas)this.Parent) - 1);
                        }
                    }

                    // In this path the copy control is created and rotation applied before
                    // UpdateDependencies. In DuplicateUCDraggableAndReturnDuplicated,
                    // UpdateDependencies runs first.
                    ourDraggable.CreateCopyControlAfterLoadingProject();

                    ourDraggable.UpdateImageRotationBasedOnAngle();

                    ourDraggable.UpdateDependencies();
                }
            }

            return ourDraggable;
        }
        
        /// <summary>
        /// Menu handler for Duplicate. It refuses while GamingMode is on, applies the 10-control
        /// cap, and then duplicates and discards the returned control.
        /// </summary>
        private void duplicateUserControl_Click(object sender, RoutedEventArgs e)
        {
            // The GamingMode check only happens on this click path. CallDuplicate and
            // DuplicateUCDraggableAndReturnDuplicated do not check it.
            if (AppDrawACardFromTheDeckCurrentContext.GetInstance().GamingMode)
            {
                error = new AppError(AppDefs.ERROR_GUI_CANNOT_DUPLICATE_CARD_WHILE_GAMING_MODE_IS_ON,
                    AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_GUI_CANNOT_DUPLICATE_CARD_WHILE_GAMING_MODE_IS_ON_DETAILS,
                    AppDefs.ERROR_GUI_CANNOT_DUPLICATE_CARD_WHILE_GAMING_MODE_IS_ON_DETAILS,
                     AppDefs.ERROR_GUI_CANNOT_DUPLICATE_CARD_WHILE_GAMING_MODE_IS_ON_TEXT);
                error.HandleError(true, false);
                return;
            }

            // This cap check is repeated inside DuplicateUCDraggableAndReturnDuplicated. With 10
            // controls the warning is raised here and the method returns before that second check.
            if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) ||
               AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
            {
                if (parentForm.GetDraggableControlsOnMainCanvas() >= 10)
                {
                    error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS,
                    AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS,
                        AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS,
                        AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_TEXT);
                    error.HandleError(true, false);
                    return;
                }
            }

            DuplicateUCDraggableAndReturnDuplicated();
        }

        /// <summary>
        /// Creates a copy of this control offset 20 units down and right of it, in the same layer
        /// kind. It returns the copy, or null when the cap is reached or this control is a menu
        /// entry.
        /// </summary>
        public ucDraggableForApps DuplicateUCDraggableAndReturnDuplicated()
        {
            ucDraggableForApps duplicate = null;

            if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) ||
               AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
            {
                if (parentForm.GetDraggableControlsOnMainCanvas() >= 10)
                {
                    error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS,
                    AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS,
                        AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS,
                        AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_TEXT);
                    error.HandleError(true, false);

                    return null;
                }
            }

            // Menu entries are never duplicated, and null is returned for them.
            if (!_isPartOfMenu)
            {
               // Uses the same factory and arguments as the online-canvas path. Only the
               // placement, the refresh order and the IsFiltered flag differ.
               duplicate
                    = AddThisUserControlInMiddleOfScreen(this, this.canvasFromForm_WhereToAddThis, this._isBackground, soundPath, this.soundPathMouseEnter, this.soundPathMouseLeave, soundPathResources, this.soundPathMouseEnterResources, this.soundPathMouseLeaveResources, imagePath, imagePathResources, (int)this.Width, (int)this.Height);
                
                 // Gives the duplicate its own cloned ImageSource and this control's opacity
                 // percentage. For example, a savedOpacity of 60 becomes an Opacity of 0.6.
                 duplicate.image1.Source = this.image1.Source.Clone();
                 duplicate.savedOpacity = this.savedOpacity;
                 duplicate.ApplySavedOpacity();


                if (duplicate != null)
                {
                    // Offsets from this control's own canvas position. Repeated duplication from
                    // the same source puts every copy at the same spot, 20 units down and right.
                    Canvas.SetLeft(duplicate, Canvas.GetLeft(this) + 20);
                    Canvas.SetTop(duplicate, Canvas.GetTop(this) + 20);
                    
                    // Runs before the copy control exists. The online-canvas path calls it last,
                    // after CreateCopyControlAfterLoadingProject.
                    duplicate.UpdateDependencies();
                    duplicate.Focus();

                    // Same layering rule as the online-canvas path: one above the parent canvas's
                    // highest z-index for normal images, one below the lowest for backgrounds.
                    if (this._isBackground == false)
                    {
                        Panel.SetZIndex(duplicate, GetHighestZIndex((Canvas)this.Parent) + 1);
                    }
                    else
                    {
                        Panel.SetZIndex(duplicate, GetLowestZIndex((Canvas)this.Parent) - 1);
                    }
                }

                duplicate.CreateCopyControlAfterLoadingProject();

                duplicate.UpdateImageRotationBasedOnAngle();


            }

            return duplicate;
        }

        /// <summary>
        /// Menu handler for Delete. It does nothing for menu entries, refuses while GamingMode is
        /// on, and otherwise asks CallCommand to delete this control.
        /// </summary>
        private void deleteUserControl_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!_isPartOfMenu)
                {
                    if (AppDrawACardFromTheDeckCurrentContext.GetInstance().GamingMode)
                    {
                        error = new AppError(AppDefs.ERROR_GUI_CANNOT_DELETE_CARD_MANUALLY_WHILE_GAMING_MODE_IS_ON,
                                             AppPrimaryDefs.ERROR_TYPE_WARNING,
                                             AppDefs.ERROR_GUI_CANNOT_DELETE_CARD_MANUALLY_WHILE_GAMING_MODE_IS_ON_DETAILS,
                                             AppDefs.ERROR_GUI_CANNOT_DELETE_CARD_MANUALLY_WHILE_GAMING_MODE_IS_ON_DETAILS,
                                             AppDefs.ERROR_GUI_CANNOT_DELETE_CARD_MANUALLY_WHILE_GAMING_MODE_IS_ON_TEXT);
                        error.HandleError(true, false);
                        return;
                    }

                    // Removal itself is carried out by CallCommand with the "DELETE" key. Any
                    // exception it throws is turned into an AppError below.
                    CallCommand("DELETE", this);

                }
            }
            catch(Exception excp_)
            {
                error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_DELETE_THE_SELECTED_IMAGE,
                                     AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_DELETE_THE_SELECTED_IMAGE_DETAILS,
                                     excp_.Message + " " + excp_.StackTrace,
                                     AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_DELETE_THE_SELECTED_IMAGE_TEXT);
                error.HandleError(true, false);
            }

        }

        /// <summary>
        /// Sets which context-menu items are usable before the menu shows, based on whether this
        /// control is a menu entry.
        /// </summary>
        private void image1_ContextMenuOpening(object sender, System.Windows.Controls.ContextMenuEventArgs e)
        {
            // Menu entries lose duplicate, layering, text, image-option, filter and property
            // items.
            if (_isPartOfMenu)
            {
                duplicateUserControl.IsEnabled = false;
                behaveAsBackground.IsEnabled = false;
                behaveAsNormalImage.IsEnabled = false;
                textOptions.IsEnabled = false;
                thisImageOptions.IsEnabled = false;
                quickFilters.IsEnabled = false;
                imageProperties.IsEnabled = false;

                // Delete stays available on a menu entry only when it is marked filtered, which
                // the online-canvas copy sets.
                if (_isFiltered)
                {
                    deleteUserControl.IsEnabled = true;
                }
                else
                {
                    deleteUserControl.IsEnabled = false;
                }
            }
            else
            {
                // Only these four items are switched back on. textOptions, thisImageOptions,
                // quickFilters and imageProperties keep whatever IsEnabled state they already
                // have.
                duplicateUserControl.IsEnabled = true;
                behaveAsBackground.IsEnabled = true;
                behaveAsNormalImage.IsEnabled = true;
                deleteUserControl.IsEnabled = true;
            }
        }

        public string ImagePathResources
        {
            get { return this.imagePathResources; }
            // Storing a new path immediately calls UpdateImageaAccordingly, so the image refresh
            // happens on every assignment, including one with the same value.
            set
            {
                this.imagePathResources = value;
                UpdateImageaAccordingly();
            }
        }

        public String SoundPathResources
        {
            get { return this.soundPathResources; }
            set { this.soundPathResources = value; }
        }

        public String SoundPathMouseEnterResources
        {
            get { return this.soundPathMouseEnterResources; }
            set { this.soundPathMouseEnterResources = value; }
        }

        public String SoundPathMouseLeaveResources
        {
            get { return this.soundPathMouseLeaveResources; }
            set { this.soundPathMouseLeaveResources = value; }
        }

        public bool IsBackground
        {
            get { return this._isBackground; }
            set { this._isBackground = value; }
        }

        public bool IsFiltered
        {
            get { return this._isFiltered; }
            set { this._isFiltered = value; }
        }

        public double Angle
        {
            get {
                    return this.angle;
                }
            // Every assignment reapplies the rotation, so setting Angle is enough to turn the
            // image.
            set
            {
                    this.angle = value;
                    UpdateImageRotationBasedOnAngle();
            }   
        }

        /// <summary>
        /// The mirrored control that follows this one's scale, text and z-index in the methods of
        /// this class.
        /// </summary>
        public ucDraggableForApps CopyControl
        {
            get { return this.copyControl; }
            set { this.copyControl = value; }
        }

        /// <summary>
        /// Lets other code run the "behave as background" action without a real click. The null
        /// sender and args are not read by the handler.
        /// </summary>
        public void CallBehaveAsBackground_Click()
        {
            behaveAsBackground_Click(null, null);
        }

        /// <summary>
        /// Moves this control to the end of BackgroundQueue and restacks every background with
        /// steps of 100. Normal images are not restacked here.
        /// </summary>
        private void behaveAsBackground_Click(object sender, RoutedEventArgs e)
        {
            this._isBackground = true;
            this.UpdateLayout();

            // Removing from both queues first ensures the control appears once, in the background
            // queue only, even if it was already a background.
            if (AppCurrentContext.GetInstance().BackgroundQueue.Contains(this))
            {
                AppCurrentContext.GetInstance().BackgroundQueue.Remove(this);
            }

            if (AppCurrentContext.GetInstance().NormalImageQueue.Contains(this))
            {
                AppCurrentContext.GetInstance().NormalImageQueue.Remove(this);
            }

            // Being appended last gives it the most negative index, which puts it behind every
            // other background.
            AppCurrentContext.GetInstance().BackgroundQueue.Add(this);

            // With three backgrounds queued, the indexes become -100, -200 and -300, with this
            // control at -300. SetZIndexBackIfNecessary later respaces them in steps of 1000.
            int zIndex = 0;

            foreach (ucDraggableForApps ucDraggableForApps in AppCurrentContext.GetInstance().BackgroundQueue)
            {
                zIndex = zIndex - 100;
                Panel.SetZIndex(ucDraggableForApps, zIndex);

                if (ucDraggableForApps.copyControl != null)
                {
                    Panel.SetZIndex(ucDraggableForApps.copyControl, zIndex);
                }

                if (ucDraggableForApps.coordinatesImageControl != null)
                {
                    Panel.SetZIndex(ucDraggableForApps.coordinatesImageControl, zIndex);
                }

                // Sets the overlay's index again from its owner's current value and forces a
                // redraw, so the new stacking shows at once.
                if (ucDraggableForApps.coordinatesImageControl != null)
                {
                    Panel.SetZIndex(ucDraggableForApps.coordinatesImageControl, Panel.GetZIndex(ucDraggableForApps));
                    ucDraggableForApps.coordinatesImageControl.InvalidateVisual();
                    ucDraggableForApps.coordinatesImageControl.UpdateLayout();
                }
            }
        }

        /// <summary>
        /// Runs the "behave as normal image" action from code, with a null sender and null args.
        /// </summary>
        public void CallBehaveAsNormalImage_Click()
        {
            behaveAsNormalImage_Click(null, null);
        }

        /// <summary>
        /// Makes this control a normal image, moves it to the end of NormalImageQueue and restacks
        /// all normal images upward in steps of 100.
        /// </summary>
        private void behaveAsNormalImage_Click(object sender, RoutedEventArgs e)
        {
            this._isBackground = false;

            // Same removal from both queues as the background handler, so the control is never
            // listed twice or in both queues.
            if (AppCurrentContext.GetInstance().BackgroundQueue.Contains(this))
            {
                AppCurrentContext.GetInstance().BackgroundQueue.Remove(this);
            }

            if (AppCurrentContext.GetInstance().NormalImageQueue.Contains(this))
            {
                AppCurrentContext.GetInstance().NormalImageQueue.Remove(this);
            }

            // Appended last, so it gets the highest index and is drawn above every other normal
            // image.
            AppCurrentContext.GetInstance().NormalImageQueue.Add(this);

            this.UpdateLayout();

            this.InvalidateVisual();
            this.UpdateLayout();

            // For example, with three normal images queued the indexes become 100, 200 and 300.
            int zIndex = 0;

            foreach (ucDraggableForApps ucDraggableForApps in AppCurrentContext.GetInstance().NormalImageQueue)
            {
                zIndex = zIndex + 100;
                Panel.SetZIndex(ucDraggableForApps, zIndex);

                if (ucDraggableForApps.copyControl != null)
                {
                    Panel.SetZIndex(ucDraggableForApps.copyControl, zIndex);
                }

                if (ucDraggableForApps.coordinatesImageControl != null)
                {
                    Panel.SetZIndex(ucDraggableForApps.coordinatesImageControl, zIndex);
                }

                if (ucDraggableForApps.coordinatesImageControl != null)
                {
                    Panel.SetZIndex(ucDraggableForApps.coordinatesImageControl, Panel.GetZIndex(ucDraggableForApps));
                    ucDraggableForApps.coordinatesImageControl.InvalidateVisual();
                    ucDraggableForApps.coordinatesImageControl.UpdateLayout();
                }
            }
        }
        
        public string FilePathMyImage
        {
            get { return filePathMyImage; }
            set { filePathMyImage = value; }
        }

        public string ImageLocationOrPublicDomain
        {
            get {
                return imageLocationOrPublicDomain;
                }
            set {
                    imageLocationOrPublicDomain = value;
            }
        }

        public bool IsCopyControl
        {
            get { return this.isCopyControl; }
            set { this.isCopyControl = value; }
        }

        /// <summary>
        /// Index into AppFilterCurrentContext's FilterEnumerations used by
        /// FilterImageWithNextFilter. That method does not change it, so callers advance it through
        /// this property.
        /// </summary>
        public int CurrentFilterIndex
        {
            get { return this.currentFilterIndex; }
            set { this.currentFilterIndex = value; }
        }

        /// <summary>
        /// Applies the filter at currentFilterIndex to the unfiltered snapshot, shows the result,
        /// and returns the filter's name. An index outside FilterEnumerations throws.
        /// </summary>
        public string FilterImageWithNextFilter()
        {

            // The first call stores the current image as the snapshot. Later calls reuse it, so
            // each filter starts from the original image and filters do not stack.
            if (copyOfImageSource == null)
            {
                copyOfImageSource = this.image1.Source.Clone();
            }

            //Don't add filters to copyOfImageSource
            //so the filters order is maintained when images are darkened etc.



            //From the possible filters add a filter on the RecentMadeImage
            AppScratchpadFilters filter = new AppScratchpadFilters();
            BitmapImage bitmapImageFiltered
                = filter.FilterImage(AppFilterCurrentContext.GetInstance().FilterEnumerations[currentFilterIndex], this.copyOfImageSource, null);
            // When the filter returns null, the current image stays on screen, but the filter's
            // name is still returned.
            if (bitmapImageFiltered != null)
            {
                // The old bitmap is disposed only when it is a BitmapImage. Other ImageSource
                // types are just replaced.
                if (image1.Source is BitmapImage)
                {
                    bitmapOps.DisposeBitmapImage(((BitmapImage)image1.Source));
                }

                this.image1.Source = bitmapImageFiltered;
            }

            return (AppFilterCurrentContext.GetInstance().FilterEnumerations[currentFilterIndex]).ToString();
        }

        /// <summary>
        /// Restores the image stored by FilterImageWithNextFilter. It does nothing if no filter has
        /// been applied yet.
        /// </summary>
        public void GetInitialImageFromCopy()
        {
            if (this.copyOfImageSource != null)
            {
                if (image1.Source is BitmapImage)
                {
                    bitmapOps.DisposeBitmapImage(((BitmapImage)image1.Source));
                }

                // A clone is shown so the stored snapshot stays untouched for later filters.
                // copyOfImageSource is not cleared, so the next filter still starts from it.
                this.image1.Source = this.copyOfImageSource.Clone();
            }
        }

        /// <summary>
        /// Opacity as a whole-number percentage, where 100 is fully opaque.
        /// </summary>
        public int SavedOpacity
        {
            get { return this.savedOpacity; }
            set { this.savedOpacity = value; }
        }

        public void ApplySavedOpacity()
        {
            // Dividing by 100.0 keeps the division in floating point. A value of 75 gives 0.75,
            // while integer division would give 0.
            this.Opacity = this.savedOpacity / 100.0;
        }

        public ImageSource CopyOfImageSource
        {
            get { return this.copyOfImageSource; }
            set { this.copyOfImageSource = value; }
        }
        

        private void textOptions_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Opens the text editor from code, with the same effect as the Edit Text menu item.
        /// </summary>
        public void CallTextOptionsEditText()
        {
            textOptionsEditText_Click(null, null);
        }

        /// <summary>
        /// Shows the text box for typing and focuses it. If a parent form exists, it also gives
        /// both text elements fresh brushes and asks CallCommand for the text properties editor.
        /// </summary>
        private void textOptionsEditText_Click(object sender, RoutedEventArgs e)
        {            
            textBox1.Visibility = Visibility.Visible;
            textBox1.Focus();

            if (parentForm != null)
            {
                // The cast requires textBox1 to be painted with a SolidColorBrush. Any other brush
                // type throws here.
                SolidColorBrush tmpColorBrush = (SolidColorBrush)textBox1.Foreground;

                // Each element gets its own new brush with the same ARGB values taken from
                // textBox1, so the two no longer share one brush object.
                textBox1.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(tmpColorBrush.Color.A, tmpColorBrush.Color.R, tmpColorBrush.Color.G, tmpColorBrush.Color.B));
                textBlock1.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(tmpColorBrush.Color.A, tmpColorBrush.Color.R, tmpColorBrush.Color.G, tmpColorBrush.Color.B));
                
                CallCommand("EDIT TEXT PROPERTIES", null);                
                
            }
        }

        /// <summary>
        /// Hides both the edit box and the displayed text, then tells CallCommand that the text is
        /// hidden.
        /// </summary>
        private void textOptionsHideText_Click(object sender, RoutedEventArgs e)
        {
            textBox1.Visibility = Visibility.Hidden;
            textBlock1.Visibility = Visibility.Hidden;

            if (parentForm != null)
            {
                CallCommand("EDIT TEXT PROPERTIES HIDE", null);                
            }
        }

        /// <summary>
        /// Ends text editing. It hides the edit box, copies the typed text into textBlock1 and the
        /// CopyControl's textBlock1, and shows textBlock1 again.
        /// </summary>
        private void UserControl_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Only the right Ctrl key is checked, so Left Ctrl plus Return does not commit. Escape
            // also keeps the typed text rather than discarding it.
            if ((e.Key.Equals(Key.Return) && Keyboard.IsKeyDown(Key.RightCtrl)) || e.Key.Equals(Key.Escape))
            {
                textBox1.Visibility = Visibility.Hidden;
                textBlock1.Text = this.textBox1.Text;

                if (this.copyControl != null)
                {
                    copyControl.textBlock1.Text = this.textBlock1.Text;
                }

                textBlock1.Visibility = Visibility.Visible;

            }
        }

        public TextBox TextBox1
        {
            get { return this.textBox1; }
        }

        public TextBlock TextBlock1
        {
            get { return this.textBlock1; }
        }

        public bool IsFromOnlineBrowser
        {
            get { return this._isFromOnlineBrowser; }
            set { this._isFromOnlineBrowser = value; }
        }

        private void textBox1_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            
        }

        /// <summary>
        /// Clicking the edit box records this control as the last one clicked, selects it, opens
        /// the text properties editor, and then runs the image's own mouse-down handler.
        /// </summary>
        private void textBox1_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            AppDrawACardFromTheDeckCurrentContext.GetInstance().LastUcClicked = this;

            if (parentForm != null)
            {
                CallCommand("SELECT", this);
                CallCommand("EDIT TEXT PROPERTIES", null);
            }

            // image1_MouseDown is called with null sender and args, so that handler must not read
            // them.
            this.image1_MouseDown(null, null);
        }

        /// <summary>
        /// Same as the text box handler, but it asks for "EDIT TEXT PROPERTIES UPDATE IF VISIBLE"
        /// instead of opening the editor.
        /// </summary>
        private void textBlock1_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            AppDrawACardFromTheDeckCurrentContext.GetInstance().LastUcClicked = this;

            if (parentForm != null)
            {
                CallCommand("SELECT", this);
                CallCommand("EDIT TEXT PROPERTIES UPDATE IF VISIBLE", null);
            }

            this.image1_MouseDown(null, null);
        }

        public OnlineImageBrowser OnlineImageBrowser
        {
            get { return this.onlineImageBrowser; }
            set { this.onlineImageBrowser = value; }
        }

        public String OnlineBrowserImageUri
        {
            get { return this.onlineBrowserImageUri; }
            set { this.onlineBrowserImageUri = value; }
        }

        private void saveThisImageToASpecificFolder_Click(object sender, RoutedEventArgs e)
        {
            // Choosing the folder and writing the file are handled by CallCommand with this
            // control.
            CallCommand("SAVE_THIS_IMAGE_TO_SPECIFIED_FOLDER", this);
        }

        private void saveThisImageClipboard_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Clipboard failures thrown out of CallCommand become an AppError that includes
                // the message and stack trace.
                CallCommand("SAVE_IMAGE_TO_CLIPBOARD", this);
            }
            catch(Exception excp_)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_CLIPBOARD,
                                     AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_CLIPBOARD_DETAILS,
                                     excp_.Message + AppDefs.NEWLINE + excp_.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_CLIPBOARD_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Stores the flag and sets the border to 1 unit when true or 0 when false, so the flag and
        /// the drawn border stay in step.
        /// </summary>
        public void ShowHideBorderForImage(bool showHide)
        {
            this._isImageBorderVisible = showHide;

            if (showHide == true)
            {
                this.borderForImage.BorderThickness = new Thickness(1.0);
            }
            else
            {
                this.borderForImage.BorderThickness = new Thickness(0.0);
            }
        }

        private void showHideBorderAroundImage_Click(object sender, RoutedEventArgs e)
        {
            // Toggles the border from the stored flag.
            ShowHideBorderForImage(!this._isImageBorderVisible);
        }

        /// <summary>
        /// The setter only changes the flag without redrawing the border. ShowHideBorderForImage
        /// updates both.
        /// </summary>
        public bool IsImageBorderVisible
        {
            get { return this._isImageBorderVisible; }
            set { this._isImageBorderVisible = value; }
        }

       
        /// <summary>
        /// Overlay image that is kept at this control's z-index by the restacking methods.
        /// </summary>
        public System.Windows.Controls.Image CoordinatesImageControl
        {
            get { return coordinatesImageControl; }
            set { this.coordinatesImageControl = value; }
        }

        /// <summary>
        /// Replaces the image with a 100 by 100 transparent bitmap, disposing the old one if it is
        /// a BitmapImage.
        /// </summary>
        private void makeThisImageTransparent_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (image1.Source is BitmapImage)
                {
                    bitmapOps.DisposeBitmapImage(((BitmapImage)image1.Source));
                }

                image1.Source = bitmapOps.CreateTransparentImage(100, 100);
                // The border is turned on because a fully transparent image shows nothing else on
                // the canvas.
                ShowHideBorderForImage(true);
            }
            catch (Exception excp_)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_IMAGE_BACKGROUND_TO_TRANSPARENT_COLOR,
                                     AppDefs.ERROR_GUI_COULD_NOT_SET_IMAGE_BACKGROUND_TO_TRANSPARENT_COLOR_DETAILS,
                                     excp_.Message + AppDefs.NEWLINE + excp_.Source,
                                     AppDefs.ERROR_GUI_COULD_NOT_SET_IMAGE_BACKGROUND_TO_TRANSPARENT_COLOR_TEXT);
                error.HandleError(true, false);
            }
        }

        private void setupSoundsForThisImage_Click(object sender, RoutedEventArgs e)
        {
            
        }

        public string SoundPathMouseDown
        {
            get { return this.soundPathMouseDown; }
            set { this.soundPathMouseDown = value;}
        }

        public string SoundPathMouseResize
        {
            get { return this.soundPathMouseResize; }
            set { this.soundPathMouseResize = value; }
        }

        /// <summary>
        /// Plays only the file-based enter sound, with a null check before Equals. parentForm is
        /// not checked here, so a null form throws, and the empty catch takes it.
        /// </summary>
        private void image1_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                if (AppCurrentContext.GetInstance().SoundActivated)
                {
                    if (soundPathMouseEnter != null)
                    {
                        if (!this.soundPathMouseEnter.Equals(String.Empty))
                        {
                            this.parentForm.PlaySound(soundPathMouseEnter);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Leave counterpart of image1_MouseEnter: only the file sound, with a null check, and
        /// failures are dropped silently.
        /// </summary>
        private void image1_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                if (AppCurrentContext.GetInstance().SoundActivated)
                {
                    if (soundPathMouseLeave != null)
                    {
                        if (!this.soundPathMouseLeave.Equals(String.Empty))
                        {
                            this.parentForm.PlaySound(soundPathMouseLeave);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Sets every sound path to an empty string rather than null. The hover handlers that call
        /// Equals directly then just skip playback.
        /// </summary>
        private void clearAllSoundsForThisImage_Click(object sender, RoutedEventArgs e)
        {
            soundPath = String.Empty;
            soundPathMouseEnter = String.Empty;
            soundPathMouseLeave = String.Empty;
            soundPathMouseDown = String.Empty;
            soundPathMouseResize = String.Empty;
            soundPathResources = String.Empty;
            soundPathMouseEnterResources = String.Empty;
            soundPathMouseLeaveResources = String.Empty;
        }

        /// <summary>
        /// Opens a modal color dialog and, only if a color was chosen, replaces the image with a
        /// 100 by 100 bitmap of that color.
        /// </summary>
        private void makeThisImageSpecifiedColor_Click(object sender, RoutedEventArgs e)
        {
            ColorSelectDialog colorSelectDialog = new ColorSelectDialog("Color Select");
            colorSelectDialog.ShowDialog();

            if (colorSelectDialog.IsColorSelected)
            {
                if (image1.Source is BitmapImage)
                {
                    bitmapOps.DisposeBitmapImage(((BitmapImage)image1.Source));
                }

                image1.Source = bitmapOps.CreateImageWithThisColor(100, 100, colorSelectDialog.SelectedColor);

                // A color with alpha below 255, for example A = 128, turns the border on because
                // the fill is see-through. An opaque color leaves the border as it was.
                if (colorSelectDialog.SelectedColor.A < 255)
                {
                    ShowHideBorderForImage(true);                   
                }
            }
        }
    }
}
