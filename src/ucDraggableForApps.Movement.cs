/*
 * Handles the image control's context actions: quick filters that replace the shown picture,
 * toggles for the drag, resize, rotate and key-delete permissions, and movement commands that
 * animate the control on its parent canvas. Filter handlers read image1.Source and build a new
 * image from it. They then dispose the old BitmapImage, assign the result and report any failure
 * through AppError. The movement handlers share the isMovingThreadRunning flag. The first click
 * starts a background thread running MoveImageThread, which builds a mover and stores it in
 * moveUcDraggable; later clicks only retarget that stored mover until a stop clears the flag.
 * Recorded path points are read back through the shared, wrapping recordedPointsIndex cursor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Windows.Threading;
using System.Windows.Markup;
using ChristmasScratchpadStory.Applications.DrawACardFromTheDeck;
using WPFProjectFilters;
using System.Threading;

namespace ChristmasScratchpadStory
{
    public partial class ucDraggableForApps : UserControl, IComponentConnector
    {
        #region quick filters
        /// <summary>
        /// Replaces the displayed image with a transformed copy. The source is turned into a GDI
        /// bitmap and passed to GetBitmapInARGBArray with mode 1, and the result becomes the new
        /// source. The three rotate handlers differ only in that mode argument and in their error
        /// constants.
        /// </summary>
        private void quickFilterRotateHorizontally_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With no image loaded the click does nothing.
                if (image1.Source != null)
                {
                    System.Drawing.Bitmap bitmap = bitmapOps.GetBitmapFromImageSource(this.image1.Source);
                    bitmap = AppBitmapOperations.GetBitmapInARGBArray(bitmap, 1);
                    // Only a BitmapImage source is released through bitmapOps; any other
                    // ImageSource type is simply replaced by the assignment below.
                    if (this.image1.Source is BitmapImage)
                    {
                        bitmapOps.DisposeBitmapImage((BitmapImage)this.image1.Source);
                    }
                    // The new image is built from the GDI bitmap before that bitmap is disposed on
                    // the next line.
                    this.image1.Source = bitmapOps.GetBitmapImageFromBitmap(bitmap);
                    bitmap.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Failures in conversion, transform or disposal land here. The exception message
                // and stack trace go to AppError as details, and image1.Source keeps whatever
                // value it had when the exception was thrown.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY, AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY_DETAILS, ex.Message + AppDefs.NEWLINE + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same sequence as the horizontal handler, with mode 2 passed to GetBitmapInARGBArray and
        /// the vertical error constants.
        /// </summary>
        private void quickFilterRotateVertically_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (image1.Source != null)
                {
                    System.Drawing.Bitmap bitmap = bitmapOps.GetBitmapFromImageSource(this.image1.Source);
                    bitmap = AppBitmapOperations.GetBitmapInARGBArray(bitmap, 2);
                    if (this.image1.Source is BitmapImage)
                    {
                        bitmapOps.DisposeBitmapImage((BitmapImage)this.image1.Source);
                    }
                    this.image1.Source = bitmapOps.GetBitmapImageFromBitmap(bitmap);
                    bitmap.Dispose();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_VERTICALLY, AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_VERTICALLY_DETAILS, ex.Message + AppDefs.NEWLINE + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_VERTICALLY_TEXT);
                error.HandleError(true, false);
            }
        }


        /// <summary>
        /// Same sequence again with mode 3; only the mode and the error constants change.
        /// </summary>
        private void quickFilterRotateHorizontallyAndVertically_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (image1.Source != null)
                {
                    System.Drawing.Bitmap bitmap = bitmapOps.GetBitmapFromImageSource(this.image1.Source);
                    bitmap = AppBitmapOperations.GetBitmapInARGBArray(bitmap, 3);
                    if (this.image1.Source is BitmapImage)
                    {
                        bitmapOps.DisposeBitmapImage((BitmapImage)this.image1.Source);
                    }
                    this.image1.Source = bitmapOps.GetBitmapImageFromBitmap(bitmap);
                    bitmap.Dispose();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY_AND_VERTICALLY, AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY_AND_VERTICALLY_DETAILS, ex.Message + AppDefs.NEWLINE + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY_AND_VERTICALLY_TEXT);
                error.HandleError(true, false);
            }
        }
        #endregion

        #region x y z and speed movement
        /// <summary>
        /// Exposes the mover of the current run. Each new thread start replaces it, so a reference
        /// taken earlier may belong to an earlier run.
        /// </summary>
        public AppMoveUcDraggableForApps MoveUcDraggable
        {
            get { return moveUcDraggable; }
            set { moveUcDraggable = value; }
        }

        /// <summary>
        /// Move the image using a thread
        /// </summary>
        /// <param name="moveSettings"></param>
        private void MoveImageThread(Object moveSettings)
        {
            // Runs on the worker thread started by the movement handlers and lives as long as the
            // mover's Run call lasts. Unless PrimaryBType of the primary context is PROFESSIONAL
            // (compared case-insensitively through ToUpper), a recorded path longer than 100
            // points is cut to its first 100 before the run starts. For example, 250 points become
            // points 0 to 99, while a path of exactly 100 is left alone.
            if (AppPrimaryCurrentContext.GetInstance().PrimaryBType.ToUpper().Equals("PROFESSIONAL") == false)
            {
                if (this.RecordedPoints != null)
                {
                    if (this.RecordedPoints.Count > 100)
                    {
                        // Copies the first 100 points into a new list and swaps it in, so the old
                        // list object is left as it was. The size and angle lists are not cut, and
                        // their first 100 entries still line up with the kept points by index.
                        int tempIndex = 0;
                        List<Point> points = new List<Point>();
                        foreach (Point p in this.RecordedPoints)
                        {
                            if (tempIndex >= 100)
                            {
                                break;
                            }
                            else
                            {
                                points.Add(p);
                                tempIndex++;
                            }
                        }
                        this.RecordedPoints = points;
                    }
                }   
            }
            
            // A fresh mover is created for every run and published in moveUcDraggable before Run
            // is called. This lets the click handlers and SetMovementDelay on the UI thread change
            // its method, direction or delay while it moves.
            moveUcDraggable = new AppMoveUcDraggableForApps();
            moveUcDraggable.DraggableToMove = this;
            // The delay is read from delayInThread at start; later changes reach the running mover
            // only through SetMovementDelay.
            moveUcDraggable.Delay = delayInThread;
            // The settings object carries the move method in Property1 and the direction in
            // Property2. The user path handler sets no Property2, so GeneralDirection is null for
            // that method.
            moveUcDraggable.MoveMethod = (string)((AppGeneralObject)moveSettings).Property1;
            moveUcDraggable.GeneralDirection = (string)((AppGeneralObject)moveSettings).Property2;

            // Circle runs also take a start angle from Property3. The handlers pass "0", and any
            // value Convert.ToInt32 cannot convert falls back to 0 instead of ending the thread
            // with an exception.
            if (moveUcDraggable.MoveMethod.Equals("circle"))
            {
                try
                {
                    moveUcDraggable.AngleForCircleMovement = Convert.ToInt32(((AppGeneralObject)moveSettings).Property3);
                }
                catch
                {
                    moveUcDraggable.AngleForCircleMovement = 0;
                }
            }

            // For updownstay the same Property2 value also becomes UpDownIndexDirection; the
            // up-down handler passes "down".
            if (moveUcDraggable.MoveMethod.Equals("updownstay"))
            {
                moveUcDraggable.UpDownIndexDirection = (string)((AppGeneralObject)moveSettings).Property2;
            }

            // These bounds are captured in UserControl_Loaded. For a menu instance, or before
            // loading, they hold whatever the fields held already.
            moveUcDraggable.ParentWindowWidth = parentWindowWidth;
            moveUcDraggable.ParentWindowHeight = parentWindowHeight;

            // The thread ends when Run returns. isMovingThreadRunning is not reset here; only
            // moveControlStop_Click clears it.
            moveUcDraggable.Run();
        }

        /// <summary>
        /// Move the image: Straight Line
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void moveControlStraightLine_Click(object sender, RoutedEventArgs e)
        {
            // The running flag chooses between two paths. With no active run, a background thread
            // is started with a settings object naming the method and direction. With an active
            // run, the existing mover is retargeted in place, so one movement thread drives this
            // control.
            if (isMovingThreadRunning == false)
            {
                // The flag is set before the thread starts, so the next click takes the retarget
                // path instead of starting another thread.
                isMovingThreadRunning = true;
                Thread t1 = new Thread(MoveImageThread);
                // A background thread does not keep the process alive when the application closes.
                t1.IsBackground = true;
                AppGeneralObject g1 = new AppGeneralObject();
                g1.Property1 = "straight";
                g1.Property2 = "right";
                t1.Start(g1);
            }
            else
            {
                // The mover is assigned inside the new thread, so just after a start it can still
                // be null, and a retarget request made then has no effect.
                if (moveUcDraggable != null)
                {
                    moveUcDraggable.MoveMethod = "straight";
                    moveUcDraggable.GeneralDirection = "right";
                }
            }
        }

        /// <summary>
        /// Move the image: Bouncing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void moveControlBouncing_Click(object sender, RoutedEventArgs e)
        {
            // Same start-or-retarget pattern as the straight line handler, with method bouncing
            // and direction right.
            if (isMovingThreadRunning == false)
            {
                isMovingThreadRunning = true;
                Thread t1 = new Thread(MoveImageThread);
                t1.IsBackground = true;
                AppGeneralObject g1 = new AppGeneralObject();
                g1.Property1 = "bouncing";
                g1.Property2 = "right";
                t1.Start(g1);
            }
            else
            {
                if (moveUcDraggable != null)
                {
                    moveUcDraggable.MoveMethod = "bouncing";
                    moveUcDraggable.GeneralDirection = "right";
                }
            }
        }

        /// <summary>
        /// Move the image: Bouncing Up and Down
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void moveControlBouncingUpDown_Click(object sender, RoutedEventArgs e)
        {
            // Same pattern with method bouncingupdown and direction right.
            if (isMovingThreadRunning == false)
            {
                isMovingThreadRunning = true;
                Thread t1 = new Thread(MoveImageThread);
                t1.IsBackground = true;
                AppGeneralObject g1 = new AppGeneralObject();
                g1.Property1 = "bouncingupdown";
                g1.Property2 = "right";
                t1.Start(g1);
            }
            else
            {
                if (moveUcDraggable != null)
                {
                    moveUcDraggable.MoveMethod = "bouncingupdown";
                    moveUcDraggable.GeneralDirection = "right";
                }
            }
        }

        /// <summary>
        /// Move the image: Straight Line Left
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void moveControlStraightLineLeft_Click(object sender, RoutedEventArgs e)
        {
            // Same pattern with method straight and direction left.
            if (isMovingThreadRunning == false)
            {
                isMovingThreadRunning = true;
                Thread t1 = new Thread(MoveImageThread);
                t1.IsBackground = true;
                AppGeneralObject g1 = new AppGeneralObject();
                g1.Property1 = "straight";
                g1.Property2 = "left";
                t1.Start(g1);
            }
            else
            {
                if (moveUcDraggable != null)
                {
                    moveUcDraggable.MoveMethod = "straight";
                    moveUcDraggable.GeneralDirection = "left";
                }
            }
        }

        /// <summary>
        /// Move the image: Bouncing Left
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void moveControlBouncingLeft_Click(object sender, RoutedEventArgs e)
        {
            // Same pattern with method bouncing and direction left.
            if (isMovingThreadRunning == false)
            {
                isMovingThreadRunning = true;
                Thread t1 = new Thread(MoveImageThread);
                t1.IsBackground = true;
                AppGeneralObject g1 = new AppGeneralObject();
                g1.Property1 = "bouncing";
                g1.Property2 = "left";
                t1.Start(g1);
            }
            else
            {
                if (moveUcDraggable != null)
                {
                    moveUcDraggable.MoveMethod = "bouncing";
                    moveUcDraggable.GeneralDirection = "left";
                }
            }
        }

        /// <summary>
        /// Move the image: Bouncing Up and Down Left
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void moveControlBouncingUpDownLeft_Click(object sender, RoutedEventArgs e)
        {
            // Same pattern with method bouncingupdown and direction left.
            if (isMovingThreadRunning == false)
            {
                isMovingThreadRunning = true;
                Thread t1 = new Thread(MoveImageThread);
                t1.IsBackground = true;
                AppGeneralObject g1 = new AppGeneralObject();
                g1.Property1 = "bouncingupdown";
                g1.Property2 = "left";
                t1.Start(g1);
            }
            else
            {
                if (moveUcDraggable != null)
                {
                    moveUcDraggable.MoveMethod = "bouncingupdown";
                    moveUcDraggable.GeneralDirection = "left";
                }
            }
        }

        /// <summary>
        /// Stop the movement method for this ucDraggable - this is called by ucMove when the Kill All Movement button is clicked in the GUI
        /// </summary>
        public void StopMoving()
        {
            // Delegates to the stop handler; the null arguments are harmless because that handler
            // reads neither sender nor event args.
            moveControlStop_Click(null, null);
        }

        /// <summary>
        /// Sets the movement delay, overriding the default value and the delay that was input in the GUI before the selected movement was clicked
        /// </summary>
        /// <param name="movementDelay"></param>
        public void SetMovementDelay(int movementDelay)
        {
            // The delay is stored for runs started later and pushed to the live mover, if there is
            // one, so it also affects the current movement. Setting DelayInThread instead only
            // changes the stored value.
            delayInThread = movementDelay;
            if (moveUcDraggable != null)
            {
                moveUcDraggable.Delay = delayInThread;
            }
        }

        /// <summary>
        /// Stop the movement method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void moveControlStop_Click(object sender, RoutedEventArgs e)
        {
            // Stopping works by setting the mover's StopMoving flag, which the worker sees on its
            // own thread. Clearing isMovingThreadRunning lets the next movement click start a
            // fresh thread and mover. With no mover yet, neither value changes.
            if (moveUcDraggable != null)
            {
                moveUcDraggable.StopMoving = true;
                isMovingThreadRunning = false;
            }
        }


        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Menu instances and controls without a parent form keep their previous bounds.
            // Otherwise the size of the parent's canvasTop is captured once at load and truncated
            // to whole pixels, so 812.7 wide becomes 812. Later resizes of that canvas are not
            // picked up here.
            if (_isPartOfMenu == false)
            {
                if (parentForm != null)
                {
                    parentWindowWidth = (int)parentForm.canvasTop.ActualWidth;
                    parentWindowHeight = (int)parentForm.canvasTop.ActualHeight;
                }
            }
        }

        private void moveControlCircleWiseLeft_Click(object sender, RoutedEventArgs e)
        {
            // Same start-or-retarget pattern with method circle and direction left. The start
            // angle "0" is used only when a new thread starts; a retarget leaves the mover's
            // AngleForCircleMovement as it was.
            if (isMovingThreadRunning == false)
            {
                isMovingThreadRunning = true;
                Thread t1 = new Thread(MoveImageThread);
                t1.IsBackground = true;
                AppGeneralObject g1 = new AppGeneralObject();
                g1.Property1 = "circle";
                g1.Property2 = "left";
                g1.Property3 = "0";
                t1.Start(g1);
            }
            else
            {
                if (moveUcDraggable != null)
                {
                    moveUcDraggable.MoveMethod = "circle";
                    moveUcDraggable.GeneralDirection = "left";
                }
            }
        }

        private void moveControlCircleWiseRight_Click(object sender, RoutedEventArgs e)
        {
            // Circle to the right, handled like the left variant, including the start angle used
            // only on a fresh start.
            if (isMovingThreadRunning == false)
            {
                isMovingThreadRunning = true;
                Thread t1 = new Thread(MoveImageThread);
                t1.IsBackground = true;
                AppGeneralObject g1 = new AppGeneralObject();
                g1.Property1 = "circle";
                g1.Property2 = "right";
                g1.Property3 = "0";
                t1.Start(g1);
            }
            else
            {
                if (moveUcDraggable != null)
                {
                    moveUcDraggable.MoveMethod = "circle";
                    moveUcDraggable.GeneralDirection = "right";
                }
            }
        }

        private void moveControlUpDown_Click(object sender, RoutedEventArgs e)
        {
            // Method updownstay with direction down. A retarget changes only MoveMethod and
            // GeneralDirection, so UpDownIndexDirection keeps the value set when its run started.
            if (isMovingThreadRunning == false)
            {
                isMovingThreadRunning = true;
                Thread t1 = new Thread(MoveImageThread);
                t1.IsBackground = true;
                AppGeneralObject g1 = new AppGeneralObject();
                g1.Property1 = "updownstay";
                g1.Property2 = "down";
                t1.Start(g1);
            }
            else
            {
                if (moveUcDraggable != null)
                {
                    moveUcDraggable.MoveMethod = "updownstay";
                    moveUcDraggable.GeneralDirection = "down";
                }
            }
        }

        public bool IsRecording
        {
            get { return isRecording; }
            set { isRecording = value; }
        }

        /// <summary>
        /// Replacing the list does not reset recordedPointsIndex. If the new list is shorter, the
        /// next GetNextPointOnPath call wraps to index 0: an index of 150 with 100 points fails
        /// index + 1 &lt; Count.
        /// </summary>
        public List<Point> RecordedPoints
        {
            get { return recordedPoints; }
            set { recordedPoints = value; }
        }

        public int DelayInThread
        {
            get { return delayInThread; }
            set { delayInThread = value; }
        }

        /// <summary>
        /// get the next point
        /// </summary>
        /// <returns></returns>
        public Point? GetNextPointOnPath()
        {
            // Advances the shared cursor before reading and wraps at the end. With three points
            // and the index at 0, successive calls return points 1, 2, 0, 1 and so on, so point 0
            // comes first only after a wrap. An empty list yields null; the list itself must be
            // non-null because Count is read unconditionally.
            if (recordedPoints.Count > 0)
            {
                if (recordedPointsIndex + 1 < recordedPoints.Count)
                {
                    recordedPointsIndex++;
                    return this.recordedPoints[recordedPointsIndex];
                }
                else
                {
                    recordedPointsIndex = 0;
                    return this.recordedPoints[recordedPointsIndex];
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// get the next point
        /// </summary>
        /// <returns></returns>
        public AppGeneralObject GetNextPointSizeAngleOnPath()
        {
            // Moves the same cursor as GetNextPointOnPath, so calls to both methods advance one
            // shared position. The size and angle lists are read at the same index and must be at
            // least as long as the point list.
            if (recordedPoints.Count > 0)
            {
                if (recordedPointsIndex + 1 < recordedPoints.Count)
                {
                    recordedPointsIndex++;
                    // The same genObjectForNextPoint instance is filled and returned on every
                    // call, so a caller that keeps the result sees it overwritten by the next
                    // call.
                    genObjectForNextPoint.Property1 = this.recordedPoints[recordedPointsIndex];
                    genObjectForNextPoint.Property2 = this.recordedSizePoints[recordedPointsIndex];
                    genObjectForNextPoint.Property3 = this.recordedAnglePoints[recordedPointsIndex];
                    return genObjectForNextPoint;
                }
                else
                {
                    recordedPointsIndex = 0;
                    genObjectForNextPoint.Property1 = this.recordedPoints[recordedPointsIndex];
                    genObjectForNextPoint.Property2 = this.recordedSizePoints[recordedPointsIndex];
                    genObjectForNextPoint.Property3 = this.recordedAnglePoints[recordedPointsIndex];
                    return genObjectForNextPoint;
                }
            }
            else
            {
                // An empty path returns null rather than the shared object with values from an
                // earlier call.
                return null;
            }
        }

        /// <summary>
        /// allows the user to call this method from otuside the object
        /// </summary>
        public void Call_moveControlUserPath_Click()
        {
            // Public entry for starting or retargeting to the recorded path; passes nulls because
            // the handler ignores its arguments.
            moveControlUserPath_Click(null, null);
        }

        private void moveControlUserPath_Click(object sender, RoutedEventArgs e)
        {
            // Start-or-retarget with method userpath; no direction is supplied on either path.
            if (isMovingThreadRunning == false)
            {
                isMovingThreadRunning = true;
                Thread t1 = new Thread(MoveImageThread);
                t1.IsBackground = true;
                AppGeneralObject g1 = new AppGeneralObject();
                g1.Property1 = "userpath";
                t1.Start(g1);
            }
            else
            {
                if (moveUcDraggable != null)
                {
                    moveUcDraggable.MoveMethod = "userpath";
                }
            }
        }
        #endregion

        #region Calling control
        /// <summary>
        /// switches button states for the draggable so that a mouse click will not trigger the moveableness of this object
        /// </summary>
        public void SwitchButtonIsEnabledState()
        {
            // Each call flips btnTempX, so two calls restore the original state; a null button is
            // skipped.
            if (btnTempX != null)
            {
                btnTempX.IsEnabled = !btnTempX.IsEnabled;
            }
        }
        #endregion

        #region utility - WITH RESKIN
        /// <summary>
        /// Lets queued UI work run, then waits. The empty delegate is invoked synchronously at
        /// Background priority, so the dispatcher first handles pending work of higher priority,
        /// such as layout and rendering, before Invoke returns. The calling thread then sleeps for
        /// the given milliseconds. Zero or negative delays skip both steps, and any exception is
        /// swallowed.
        /// </summary>
        public void DoEvents(Int32 milliSecondsDelay)
        {
            if (milliSecondsDelay > 0)
            {
                try
                {
                    Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Background, new Action(delegate { }));
                    Thread.Sleep(milliSecondsDelay);
                }
                catch
                {
                }
            }
        }
        #endregion

        #region other methods
        private void quickFilterDuplicateAndRemoveColorChannel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Creates six copies of this control, each showing the image with a different
                // channel set, stacked diagonally. tempMargin and tempMargin2 grow by 20 per copy,
                // so the copies sit 20, 40, 60, 80, 100 and 120 pixels right of and below this
                // control's Canvas position.
                int tempMargin = 0;
                int tempMargin2 = 0;

                WPFProjectFilters.AppFilterInterfaceClassForOtherProjectsToCall filterAll = new WPFProjectFilters.AppFilterInterfaceClassForOtherProjectsToCall();


                #region remove all but red
                // Only the copy's own image1.Source is filtered, so this control keeps its image.
                ucDraggableForApps last = DuplicateUCDraggableAndReturnDuplicated();
                tempMargin += 20;
                tempMargin2 += 20;
                Canvas.SetLeft(last, Canvas.GetLeft(this) + tempMargin);
                Canvas.SetTop(last, Canvas.GetTop(this) + tempMargin2);
                last.image1.Source = filterAll.LeaveOnlyTheFollowingChannels(ProjectFilters.AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.Red, last.image1.Source);
                last.image1.ToolTip = "Red Channel Removed";
                // The short pause lets the UI show this copy before the next one is made.
                DoEvents(20);
                #endregion

                #region remove all but green
                last = DuplicateUCDraggableAndReturnDuplicated();
                tempMargin += 20;
                tempMargin2 += 20;
                Canvas.SetLeft(last, Canvas.GetLeft(this) + tempMargin);
                Canvas.SetTop(last, Canvas.GetTop(this) + tempMargin2);
                // From the second copy on, the copy's CopyControl is moved to the same offset as
                // the copy itself.
                Canvas.SetLeft(last.CopyControl, Canvas.GetLeft(this) + tempMargin);
                Canvas.SetTop(last.CopyControl, Canvas.GetTop(this) + tempMargin2);
                last.image1.Source = filterAll.LeaveOnlyTheFollowingChannels(ProjectFilters.AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.Green, last.image1.Source);
                last.image1.ToolTip = "Green Channel Removed";
                DoEvents(20);
                #endregion

                #region remove all but blue
                last = DuplicateUCDraggableAndReturnDuplicated();
                tempMargin += 20;
                tempMargin2 += 20;
                Canvas.SetLeft(last, Canvas.GetLeft(this) + tempMargin);
                Canvas.SetTop(last, Canvas.GetTop(this) + tempMargin2);
                Canvas.SetLeft(last.CopyControl, Canvas.GetLeft(this) + tempMargin);
                Canvas.SetTop(last.CopyControl, Canvas.GetTop(this) + tempMargin2);
                last.image1.Source = filterAll.LeaveOnlyTheFollowingChannels(ProjectFilters.AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.Blue, last.image1.Source);
                last.image1.ToolTip = "Blue Channel Removed";
                DoEvents(20);
                #endregion

                #region remove all but red and green
                // The last three copies are created back to back without a DoEvents pause.
                last = DuplicateUCDraggableAndReturnDuplicated();
                tempMargin += 20;
                tempMargin2 += 20;
                Canvas.SetLeft(last, Canvas.GetLeft(this) + tempMargin);
                Canvas.SetTop(last, Canvas.GetTop(this) + tempMargin2);
                Canvas.SetLeft(last.CopyControl, Canvas.GetLeft(this) + tempMargin);
                Canvas.SetTop(last.CopyControl, Canvas.GetTop(this) + tempMargin2);
                last.image1.Source = filterAll.LeaveOnlyTheFollowingChannels(ProjectFilters.AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.RedGreen, last.image1.Source);
                last.image1.ToolTip = "Red and Green Channel Removed";
                #endregion

                #region remove all but red and blue
                last = DuplicateUCDraggableAndReturnDuplicated();
                tempMargin += 20;
                tempMargin2 += 20;
                Canvas.SetLeft(last, Canvas.GetLeft(this) + tempMargin);
                Canvas.SetTop(last, Canvas.GetTop(this) + tempMargin2);
                Canvas.SetLeft(last.CopyControl, Canvas.GetLeft(this) + tempMargin);
                Canvas.SetTop(last.CopyControl, Canvas.GetTop(this) + tempMargin2);
                last.image1.Source = filterAll.LeaveOnlyTheFollowingChannels(ProjectFilters.AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.RedBlue, last.image1.Source);
                last.image1.ToolTip = "Red and Blue Channel Removed";
                #endregion

                #region remove all but blue and green
                last = DuplicateUCDraggableAndReturnDuplicated();
                tempMargin += 20;
                tempMargin2 += 20;
                Canvas.SetLeft(last, Canvas.GetLeft(this) + tempMargin);
                Canvas.SetTop(last, Canvas.GetTop(this) + tempMargin2);
                Canvas.SetLeft(last.CopyControl, Canvas.GetLeft(this) + tempMargin);
                Canvas.SetTop(last.CopyControl, Canvas.GetTop(this) + tempMargin2);
                last.image1.Source = filterAll.LeaveOnlyTheFollowingChannels(ProjectFilters.AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.BlueGreen, last.image1.Source);
                last.image1.ToolTip = "Blue and Green Channel Removed";
                #endregion
            }
            catch (Exception ex)
            {
                // If any step fails, the copies created so far stay on the canvas, and the error
                // is reported once through AppError.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_AND_FILTER_IMAGES_BY_REMOVING_COLOR_CHANNELS, AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_AND_FILTER_IMAGES_BY_REMOVING_COLOR_CHANNELS_DETAILS, AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_AND_FILTER_IMAGES_BY_REMOVING_COLOR_CHANNELS_DETAILS + ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_AND_FILTER_IMAGES_BY_REMOVING_COLOR_CHANNELS_TEXT);
                error.HandleError(true, false);
            }
        }
        #endregion

        /// <summary>
        /// Setting this moves the shared cursor; the next Get call returns the point after the set
        /// index, or index 0 when the set index is the last one.
        /// </summary>
        public int RecordedPointsIndex
        {
            get { return recordedPointsIndex; }
            set { recordedPointsIndex = value; }
        }

        #region scale transform, width and height, angles
        public ScaleTransform ScaleTransform
        {
            get { return scaleTransform; }
            set { scaleTransform = value; }
        }

        public double CurrentScale 
        {
            get { return currentScale; }
            set { currentScale = value; }
        }
        #endregion

        #region properties enabling and disabling
        /// <summary>
        /// Each toggle flips one permission flag; enableAllProperties_Click and
        /// disableAllProperties_Click set all four at once.
        /// </summary>
        private void enableDisableDragging_Click(object sender, RoutedEventArgs e)
        {
            canBeDragged = !canBeDragged;
        }

        private void enableDisableResizing_Click(object sender, RoutedEventArgs e)
        {
            canBeResized = !canBeResized;
        }

        private void enableDisableRotating_Click(object sender, RoutedEventArgs e)
        {
            canBeRotated = !canBeRotated;
        }

        public bool CanBeDragged
        {
            get { return canBeDragged; }
            set { canBeDragged = value; }
        }

        public bool CanBeResized
        {
            get { return canBeResized; }
            set { canBeResized = value; }
        }

        public bool CanBeRotated
        {
            get { return canBeRotated; }
            set { canBeRotated = value; }
        }
        #endregion

        /// <summary>
        /// Asks the scratchpad filter to make pixels matching white transparent, with the colour
        /// passed in the container's Property1. The old BitmapImage is released only when the
        /// filter returns an image, so a null result leaves the displayed picture untouched.
        /// </summary>
        private void quickFilterMakeImageTransparentBasedOnWhiteBackground_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ProjectFilters.AppScratchpadFilters filters = new ProjectFilters.AppScratchpadFilters();
                WPFProjectFilters.AppFilterContainerObject container = new WPFProjectFilters.AppFilterContainerObject();
                container.Property1 = System.Drawing.Color.White;
                BitmapImage filteredImage = filters.FilterImage(ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.MakeTransparentBasedOnColor, image1.Source, container);
                if (filteredImage != null)
                {
                    if (this.image1.Source is BitmapImage)
                    {
                        bitmapOps.DisposeBitmapImage((BitmapImage)this.image1.Source);
                    }
                    this.image1.Source = filteredImage;
                }
            }
            catch (Exception ex)
            {
                // These filter handlers share the generic filter error constants rather than one
                // per filter.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void enableDisableDelete_Click(object sender, RoutedEventArgs e)
        {
            canBeDeletedFromKey = !canBeDeletedFromKey;
        }

        public bool CanBeDeletedFromKey
        {
            get { return canBeDeletedFromKey; }
            set { canBeDeletedFromKey = value; }
        }

        /// <summary>
        /// Sets dragging, resizing, rotating and key deletion together, whatever their current
        /// states.
        /// </summary>
        private void enableAllProperties_Click(object sender, RoutedEventArgs e)
        {
            canBeDragged = true;
            canBeResized = true;
            canBeRotated = true;
            canBeDeletedFromKey = true;
        }

        private void disableAllProperties_Click(object sender, RoutedEventArgs e)
        {
            canBeDragged = false;
            canBeResized = false;
            canBeRotated = false;
            canBeDeletedFromKey = false;
        }

        private void resetMovementPointer_Click(object sender, RoutedEventArgs e)
        {
            // Because the getters advance before reading, the next call after this reset returns
            // the point at index 1, not index 0.
            recordedPointsIndex = 0;
        }

        #region texts
        /// <summary>
        /// Stores the text and mirrors it to image1's tooltip; null or empty text removes the
        /// tooltip instead of showing an empty one.
        /// </summary>
        public string ImageTooltipText
        {
            get { return imageTooltipText; }
            set
            {
                imageTooltipText = value;
                if (!string.IsNullOrEmpty(imageTooltipText))
                {
                    image1.ToolTip = imageTooltipText;
                }
                else
                {
                    image1.ToolTip = null;
                }
            }
        }

        public string Description1Text
        {
            get { return description1Text; }
            set { description1Text = value; }
        }

        public string Description2Text
        {
            get { return description2Text; }
            set { description2Text = value; }
        }
        #endregion

        /// <summary>
        /// Black-background variant of the white handler above; only the colour in Property1
        /// differs.
        /// </summary>
        private void quickFilterMakeImageTransparentBasedOnBlackBackground_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ProjectFilters.AppScratchpadFilters filters = new ProjectFilters.AppScratchpadFilters();
                WPFProjectFilters.AppFilterContainerObject container = new WPFProjectFilters.AppFilterContainerObject();
                container.Property1 = System.Drawing.Color.Black;
                BitmapImage filteredImage = filters.FilterImage(ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.MakeTransparentBasedOnColor, image1.Source, container);
                if (filteredImage != null)
                {
                    if (this.image1.Source is BitmapImage)
                    {
                        bitmapOps.DisposeBitmapImage((BitmapImage)this.image1.Source);
                    }
                    this.image1.Source = filteredImage;
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        #region grayscale quick filters
        /// <summary>
        /// Each grayscale handler runs FilterImage with its own filter constant and no container.
        /// It swaps in the result with the same dispose-then-assign step as the transparency
        /// filters, keeping the old image when the filter returns null.
        /// </summary>
        private void quickFilterGrayscaleBT709_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ProjectFilters.AppScratchpadFilters filters = new ProjectFilters.AppScratchpadFilters();
                BitmapImage filteredImage = filters.FilterImage(ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.GrayscaleBT709, image1.Source, null);
                if (filteredImage != null)
                {
                    if (this.image1.Source is BitmapImage)
                    {
                        bitmapOps.DisposeBitmapImage((BitmapImage)this.image1.Source);
                    }
                    this.image1.Source = filteredImage;
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same steps as the BT709 handler, using the GrayscaleRMY filter constant.
        /// </summary>
        private void quickFilterGrayscaleRMY_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ProjectFilters.AppScratchpadFilters filters = new ProjectFilters.AppScratchpadFilters();
                BitmapImage filteredImage = filters.FilterImage(ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.GrayscaleRMY, image1.Source, null);
                if (filteredImage != null)
                {
                    if (this.image1.Source is BitmapImage)
                    {
                        bitmapOps.DisposeBitmapImage((BitmapImage)this.image1.Source);
                    }
                    this.image1.Source = filteredImage;
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same steps again, using the GrayscaleY filter constant.
        /// </summary>
        private void quickFilterGrayscaleY_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ProjectFilters.AppScratchpadFilters filters = new ProjectFilters.AppScratchpadFilters();
                BitmapImage filteredImage = filters.FilterImage(ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.GrayscaleY, image1.Source, null);
                if (filteredImage != null)
                {
                    if (this.image1.Source is BitmapImage)
                    {
                        bitmapOps.DisposeBitmapImage((BitmapImage)this.image1.Source);
                    }
                    this.image1.Source = filteredImage;
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }
        #endregion
    }
}
