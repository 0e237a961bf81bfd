/*
 * Provides a window for recording, storing, saving and replaying movement paths of the draggable
 * controls on the main window's canvas, and for starting, stopping and timing their movement. A
 * recording is active exactly while recordingStartedOnThisControl is non-null, and the record
 * button toggles between RecordStart and RecordStop on that basis. Finished recordings are written
 * as XML files under GUID names in the user paths folder and added to listBox1, from which a saved
 * path can be applied to the selected control. The main window reports selection changes through
 * LastUcClickedChanged and removals by enqueuing into EventsToProcess, which a one-second timer
 * drains one item per tick. Editions other than professional are warned on opening, and RecordStop
 * trims their recordings to 100 points.
 */
#pragma warning disable 1591

using System;
using System.Windows;

namespace ChristmasScratchpadStory {
    
    
    /// <summary>
    /// AutomaticMovementWindow
    /// </summary>
    public partial class AutomaticMovementWindow : System.Windows.Window {

        /// <summary>
        /// Owner window; supplies LastUcClicked, the selected control that most handlers act on,
        /// and canvas2, whose children the "all images" handlers iterate.
        /// </summary>
        private MainWindow mainWindow;

        /// <summary>
        /// Holds the most recently built AppError; every handler overwrites it before calling
        /// HandleError, so no earlier error is kept.
        /// </summary>
        private AppError error;

        /// <summary>
        /// Converts user paths to and from XML; after CreateXMLDocumentForUserPath returns null,
        /// its error field is reported only when its number is nonzero.
        /// </summary>
        private AppXMLOperations xmlOps;

        /// <summary>
        /// Runs its Tick on the UI thread, so the handler can touch window controls directly;
        /// started in the constructor and stopped in Window_Closed.
        /// </summary>
        private System.Windows.Threading.DispatcherTimer dispatcherTimer = new System.Windows.Threading.DispatcherTimer();

        /// <summary>
        /// Events handed in from outside this window; each tick dequeues at most one, so five
        /// queued events take about five seconds to be handled.
        /// </summary>
        private System.Collections.Generic.Queue<AppGenericObject> eventsToProcess;

        /// <summary>
        /// Non-null only while a recording is in progress; it is the control whose recorded lists
        /// were cleared on start and are copied when recording ends, is canceled, or the control is
        /// removed.
        /// </summary>
        private ucDraggable recordingStartedOnThisControl;

        /// <summary>
        /// In-memory path filled by the "get path" button and used by the "apply stored" and "save
        /// stored" buttons; it gets element-by-element copies, so later changes to the source
        /// control's lists leave it as it was.
        /// </summary>
        private AppAutomaticMovementUserPath storedPath;

        /// <summary>
        /// AutomaticMovementWindow Constructor
        /// </summary>
        public AutomaticMovementWindow(MainWindow mainWindowParam) {
            // Must run first, because the lines below use named controls such as listBox1 and
            // txtSetDelay that it creates.
            InitializeComponent();

            mainWindow = mainWindowParam;
            Title = "Automatic Movement Window";

            recordingStartedOnThisControl = null;
            eventsToProcess = new System.Collections.Generic.Queue<AppGenericObject>();
            xmlOps = new AppXMLOperations();
            storedPath = new AppAutomaticMovementUserPath();

            // The tick handler is attached and the one-second interval set before Start, so the
            // first tick already uses both.
            dispatcherTimer.Tick += new System.EventHandler(dispatcherTimer_Tick);
            dispatcherTimer.Interval = new TimeSpan(0, 0, 1);
            dispatcherTimer.Start();

            // The saved-path list, its refresh and apply controls, and the auto-start check box
            // begin hidden.
            lblPathList.Visibility = Visibility.Hidden;
            btnRefresh.Visibility = Visibility.Hidden;
            listBox1.Visibility = Visibility.Hidden;
            btnApplySelectedPathToCurrentUcClicked.Visibility = Visibility.Hidden;
            lblApplySelectedPathToLastClickedControl.Visibility = Visibility.Hidden;
            chkAndStartTheMovement.Visibility = Visibility.Hidden;

            // PrimaryBType is upper-cased before comparing, so any casing of "professional"
            // counts; every other value gets this warning each time the window opens.
            if (!(AppPrimaryCurrentContext.GetInstance().PrimaryBType.ToUpper().Equals("PROFESSIONAL"))) {
                error = new AppError(AppDefs.ERROR_GUI_AUTOMATIC_MOVEMENT_DEMO_AND_STANDARD_ALLOW_UP_TO_100_POINTS, AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_GUI_AUTOMATIC_MOVEMENT_DEMO_AND_STANDARD_ALLOW_UP_TO_100_POINTS_DETAILS,
                    AppDefs.ERROR_GUI_AUTOMATIC_MOVEMENT_DEMO_AND_STANDARD_ALLOW_UP_TO_100_POINTS_DETAILS,
                    AppDefs.ERROR_GUI_AUTOMATIC_MOVEMENT_DEMO_AND_STANDARD_ALLOW_UP_TO_100_POINTS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Rebuilds listBox1 from every file in the user paths folder; each file is parsed by
        /// xmlOps and listed only when a non-null path comes back, and a file whose parsing throws
        /// is skipped without a message so the rest still load.
        /// </summary>
        public void LoadExistingUserPaths() {
            listBox1.Items.Clear();
            string[] files = System.IO.Directory.GetFiles(AppCurrentContext.GetInstance().MyUserPathsFolder);
            // An empty folder leaves the list cleared and empty.
            if (files.Length > 0) {
                AppAutomaticMovementUserPath oneUserPath;
                foreach (string file in files) {
                    try {
                        oneUserPath = xmlOps.GetUserPathFromXMLFile(file);
                        if (oneUserPath != null) {
                            listBox1.Items.Add(oneUserPath);
                        }
                    } catch {
                    }
                }
            }
        }

        /// <summary>
        /// Acts only on the "AMW-IMAGE-DELETED" tag with a non-null second object; any other
        /// dequeued item is dropped. GenericObject1 must be non-null, since ToString is called on
        /// it.
        /// </summary>
        private void dispatcherTimer_Tick(object sender, EventArgs e) {
            if (eventsToProcess.Count > 0) {
                AppGenericObject genericObject = eventsToProcess.Dequeue();
                if (genericObject.GenericObject1.ToString().Equals("AMW-IMAGE-DELETED") && (genericObject.GenericObject2 != null)) {
                    // Hands the removed control on, so a recording running on it can be offered
                    // for saving and then ended.
                    ADraggableControlWasRemovedFromCanvas((ucDraggable)genericObject.GenericObject2);
                }
            }
        }

        /// <summary>
        /// One button both starts and stops recording. Starting needs a selected control and a
        /// delay greater than zero; stopping calls RecordStop for the control the recording began
        /// on, whichever control is selected now.
        /// </summary>
        private void btnStartRecording_Click(object sender, RoutedEventArgs e) {
            try {
                if (mainWindow.LastUcClicked == null) {
                    error = new AppError(AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST, AppPrimaryDefs.ERROR_TYPE_WARNING, 
                        AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST_DETAILS, 
                        AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST_DETAILS,
                        AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                if (mainWindow.LastUcClicked != null) {
                    if (recordingStartedOnThisControl == null) {

                        //Check movement delay is accurate
                        try {
                            // Convert.ToInt32 throws for non-numeric text such as "abc" or values
                            // outside Int32, and the explicit throw covers "0" or "-5"; all of
                            // them end in the same message and no recording starts, while "25"
                            // passes.
                            int delay = Convert.ToInt32(txtSetDelay.Text);
                            if (delay <= 0) {
                                throw new Exception("Value must be higher than 0");
                            }
                        } catch (Exception excp) {
                            error = new AppError(AppDefs.ERROR_GUI_SPECIFIED_MOVEMENT_DELAY_IS_NOT_ACCURATE, AppDefs.ERROR_GUI_SPECIFIED_MOVEMENT_DELAY_IS_NOT_ACCURATE_DETAILS,
                                excp.StackTrace + " " + excp.Message, AppDefs.ERROR_GUI_SPECIFIED_MOVEMENT_DELAY_IS_NOT_ACCURATE_TEXT);
                            error.HandleError(true, false);
                            return;
                        }

                        // The delay is validated only here; RecordStart disables txtSetDelay, so
                        // RecordStop later parses this same checked value.
                        RecordStart();
                    } else {
                        RecordStop();
                    }
                }
            } catch (Exception exc) {
                // Catches anything thrown by RecordStart or RecordStop, including failures while
                // saving the XML file.
                error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_WHILE_RECORDING_THE_USER_PATH, AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_WHILE_RECORDING_THE_USER_PATH_DETAILS,
                    exc.Message + " " + exc.StackTrace, AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_WHILE_RECORDING_THE_USER_PATH_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Called when the selected control changes; it does something only if a recording is
        /// running on a different control. Reselecting the recording control, or changing selection
        /// with no recording, changes nothing.
        /// </summary>
        public void LastUcClickedChanged(ucDraggable newClickedControl) {
            if ((recordingStartedOnThisControl != null) && (newClickedControl != recordingStartedOnThisControl)) {
                // The recording flag is switched off before the question is shown, so the control
                // stops collecting points while the dialog is open.
                recordingStartedOnThisControl.IsRecording = false;
                AppError internalError = new AppError(AppDefs.ERROR_GUI_A_NEW_CONTROL_BECAME_THE_LAST_CLICKED_CONTROL_DO_YOU_WANT_TO_SAVE_THE_RECORDED_PATH_SO_FAR, AppPrimaryDefs.ERROR_TYPE_QUESTION,
                    AppDefs.ERROR_GUI_A_NEW_CONTROL_BECAME_THE_LAST_CLICKED_CONTROL_DO_YOU_WANT_TO_SAVE_THE_RECORDED_PATH_SO_FAR_DETAILS,
                    AppDefs.ERROR_GUI_A_NEW_CONTROL_BECAME_THE_LAST_CLICKED_CONTROL_DO_YOU_WANT_TO_SAVE_THE_RECORDED_PATH_SO_FAR_DETAILS,
                    AppDefs.ERROR_GUI_A_NEW_CONTROL_BECAME_THE_LAST_CLICKED_CONTROL_DO_YOU_WANT_TO_SAVE_THE_RECORDED_PATH_SO_FAR_TEXT);
                // Makes this window the owner of the question dialog.
                internalError.ParentWindow = this;
                internalError.HandleError(true, false);

                // The answer is read from IsOkOrCancel after HandleError returns; when true the
                // recorded lists are saved, and either way the recording state is reset below.
                if (internalError.IsOkOrCancel) {
                    AppAutomaticMovementUserPath newPath = new AppAutomaticMovementUserPath();
                    newPath.RecordedPoints.AddRange(recordingStartedOnThisControl.RecordedPoints);
                    newPath.RecordedSizePoints.AddRange(recordingStartedOnThisControl.RecordedSizePoints);
                    newPath.RecordedAnglePoints.AddRange(recordingStartedOnThisControl.RecordedAnglePoints);
                    // On a null document only xmlOps's error is shown; on success the file gets a
                    // new GUID name, so a save never replaces an earlier file, and the path is
                    // added to listBox1.
                    System.Xml.XmlDocument xmlDoc = xmlOps.CreateXMLDocumentForUserPath(newPath);
                    if (xmlDoc == null) {
                        if (xmlOps.error.ErrorNumber != 0) {
                            xmlOps.error.HandleError(true, false);
                        }
                    } else {
                        string fileName = System.IO.Path.Combine(AppCurrentContext.GetInstance().MyUserPathsFolder, Guid.NewGuid().ToString() + ".xml");
                        xmlDoc.Save(fileName);
                        listBox1.Items.Add(newPath);
                    }
                }

                // Returns the button text and delay box to the idle state, the same state
                // RecordStop leaves behind.
                btnStartRecording.Content = "Start Recording";
                txtSetDelay.IsEnabled = true;
                recordingStartedOnThisControl = null;
            }
        }

        /// <summary>
        /// Mirrors LastUcClickedChanged for a control taken off the canvas: the same save question
        /// is asked, and the lists are copied from the removed control object, which still holds
        /// what it recorded.
        /// </summary>
        public void ADraggableControlWasRemovedFromCanvas(ucDraggable removedControl) {
            // The null test matters because removedControl could itself be null, and null == null
            // would otherwise match.
            if ((recordingStartedOnThisControl != null) && (recordingStartedOnThisControl == removedControl)) {
                error = new AppError(AppDefs.ERROR_GUI_THE_CONTROL_ON_WHICH_YOU_STARTED_THE_PATH_RECORDING_WAS_REMOVED_SAVE_PATH, AppPrimaryDefs.ERROR_TYPE_QUESTION,
                    AppDefs.ERROR_GUI_THE_CONTROL_ON_WHICH_YOU_STARTED_THE_PATH_RECORDING_WAS_REMOVED_SAVE_PATH_DETAILS,
                    AppDefs.ERROR_GUI_THE_CONTROL_ON_WHICH_YOU_STARTED_THE_PATH_RECORDING_WAS_REMOVED_SAVE_PATH_DETAILS,
                    AppDefs.ERROR_GUI_THE_CONTROL_ON_WHICH_YOU_STARTED_THE_PATH_RECORDING_WAS_REMOVED_SAVE_PATH_TEXT);
                error.HandleError(true, false);

                if (error.IsOkOrCancel) {
                    AppAutomaticMovementUserPath newPath = new AppAutomaticMovementUserPath();
                    newPath.RecordedPoints.AddRange(recordingStartedOnThisControl.RecordedPoints);
                    newPath.RecordedSizePoints.AddRange(recordingStartedOnThisControl.RecordedSizePoints);
                    newPath.RecordedAnglePoints.AddRange(recordingStartedOnThisControl.RecordedAnglePoints);
                    System.Xml.XmlDocument xmlDoc = xmlOps.CreateXMLDocumentForUserPath(newPath);
                    if (xmlDoc == null) {
                        if (xmlOps.error.ErrorNumber != 0) {
                            xmlOps.error.HandleError(true, false);
                        }
                    } else {
                        string fileName = System.IO.Path.Combine(AppCurrentContext.GetInstance().MyUserPathsFolder, Guid.NewGuid().ToString() + ".xml");
                        xmlDoc.Save(fileName);
                        listBox1.Items.Add(newPath);
                    }
                }

                btnStartRecording.Content = "Start Recording";
                txtSetDelay.IsEnabled = true;
                // Cleared here, after the dialog, because the reference is still needed; it is
                // nulled only on the next line.
                recordingStartedOnThisControl.IsRecording = false;
                recordingStartedOnThisControl = null;
            }
        }

        /// <summary>
        /// Copies the path chosen in listBox1 onto the selected control, replacing its three
        /// recorded lists and its delay. Refused while recording so the lists being recorded are
        /// not overwritten; with nothing selected in the list, nothing happens.
        /// </summary>
        private void btnApplySelectedPathToCurrentUcClicked_Click(object sender, RoutedEventArgs e) {
            if (recordingStartedOnThisControl != null) {
                error = new AppError(AppDefs.ERROR_GUI_PLEASE_STOP_THE_RECORDING_OF_THE_PATH_FIRST, AppPrimaryDefs.ERROR_TYPE_INFO,
                    AppDefs.ERROR_GUI_PLEASE_STOP_THE_RECORDING_OF_THE_PATH_FIRST_DETAILS, AppDefs.ERROR_GUI_PLEASE_STOP_THE_RECORDING_OF_THE_PATH_FIRST_DETAILS,
                    AppDefs.ERROR_GUI_PLEASE_STOP_THE_RECORDING_OF_THE_PATH_FIRST_TEXT);
                error.HandleError(true, false);
                return;
            }

            if (mainWindow.LastUcClicked == null) {
                error = new AppError(AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST, AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST_DETAILS,
                    AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST_DETAILS,
                    AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST_TEXT);
                error.HandleError(true, false);
                return;
            }

            if (listBox1.SelectedItem != null) {
                AppAutomaticMovementUserPath selectedPath = (AppAutomaticMovementUserPath)listBox1.SelectedItem;
                mainWindow.LastUcClicked.RecordedPoints.Clear();
                mainWindow.LastUcClicked.RecordedPoints.AddRange(selectedPath.RecordedPoints);
                mainWindow.LastUcClicked.RecordedSizePoints.Clear();
                mainWindow.LastUcClicked.RecordedSizePoints.AddRange(selectedPath.RecordedSizePoints);
                mainWindow.LastUcClicked.RecordedAnglePoints.Clear();
                mainWindow.LastUcClicked.RecordedAnglePoints.AddRange(selectedPath.RecordedAnglePoints);
                mainWindow.LastUcClicked.SetMovementDelay(selectedPath.Delay);
                // IsChecked is a nullable bool, so comparing with true treats an indeterminate box
                // as unchecked.
                if (chkAndStartTheMovement.IsChecked == true) {
                    mainWindow.LastUcClicked.Call_moveControlUserPath_Click();
                }
            }
        }

        /// <summary>
        /// Lets other code add events for the timer to process; assigning a new queue makes the
        /// next tick read from that queue.
        /// </summary>
        public System.Collections.Generic.Queue<AppGenericObject> EventsToProcess {
            get {
                return eventsToProcess;
            }
            set {
                eventsToProcess = value;
            }
        }

        /// <summary>
        /// A recording still running is ended without the save question, and the timer is stopped
        /// so no tick runs after the window has closed.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e) {
            if (recordingStartedOnThisControl != null) {
                recordingStartedOnThisControl.IsRecording = false;
                recordingStartedOnThisControl = null;
            }
            dispatcherTimer.Stop();
        }

        /// <summary>
        /// Rereads the folder, so files added or removed since the last load are reflected.
        /// </summary>
        private void btnRefresh_Click(object sender, RoutedEventArgs e) {
            LoadExistingUserPaths();
        }

        /// <summary>
        /// Begins recording on the selected control: its movement is stopped, its three recorded
        /// lists cleared, and RecordedPointsIndex reset to -1, the same value the apply-stored
        /// handler sets after clearing.
        /// </summary>
        private void RecordStart() {
            mainWindow.LastUcClicked.StopMoving();
            recordingStartedOnThisControl = mainWindow.LastUcClicked;
            recordingStartedOnThisControl.RecordedPoints.Clear();
            recordingStartedOnThisControl.RecordedSizePoints.Clear();
            recordingStartedOnThisControl.RecordedAnglePoints.Clear();
            recordingStartedOnThisControl.RecordedPointsIndex = -1;
            // Flips the control's recording flag rather than setting it, so the result depends on
            // its value at this moment.
            mainWindow.LastUcClicked.IsRecording = !(mainWindow.LastUcClicked.IsRecording);
            btnStartRecording.Content = "Stop Recording";
            // The delay box is locked so the value RecordStop parses is the one checked when
            // recording began.
            txtSetDelay.IsEnabled = false;
        }

        /// <summary>
        /// Ends a recording, trims points for non-professional editions, builds a path with the
        /// current delay, applies that delay to the control, saves it as a GUID-named XML file,
        /// lists it, and clears the recording state.
        /// </summary>
        private void RecordStop() {
            //Check image movement recording points is acceptible
            if (!(AppPrimaryCurrentContext.GetInstance().PrimaryBType.ToUpper().Equals("PROFESSIONAL")) && (recordingStartedOnThisControl.RecordedPoints.Count > 100)) {
                int processedPoints = 0;
                System.Collections.Generic.List<System.Windows.Point> pointsToCopy = new System.Collections.Generic.List<System.Windows.Point>();
                foreach (System.Windows.Point onePoint in recordingStartedOnThisControl.RecordedPoints) {
                    // Keeps the first 100 points in recorded order: with 150 points, the points at
                    // positions 0 to 99 are kept and 50 are dropped; exactly 100 never enters this
                    // block because the test is greater than 100.
                    if (processedPoints >= 100) {
                        break;
                    }

                    pointsToCopy.Add(onePoint);
                    processedPoints++;
                }

                // The control's point list is replaced by the new list, not trimmed in place.
                recordingStartedOnThisControl.RecordedPoints = pointsToCopy;
                error = new AppError(AppDefs.ERROR_GUI_THE_PATH_HAS_BEEN_TRIMMED_TO_100_POINTS_TO_ALLOW_ALL_POINTS_PLEASE_REGISTER_PROFESSIONAL, AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_GUI_THE_PATH_HAS_BEEN_TRIMMED_TO_100_POINTS_TO_ALLOW_ALL_POINTS_PLEASE_REGISTER_PROFESSIONAL_DETAILS, AppDefs.ERROR_GUI_THE_PATH_HAS_BEEN_TRIMMED_TO_100_POINTS_TO_ALLOW_ALL_POINTS_PLEASE_REGISTER_PROFESSIONAL_DETAILS,
                    AppDefs.ERROR_GUI_THE_PATH_HAS_BEEN_TRIMMED_TO_100_POINTS_TO_ALLOW_ALL_POINTS_PLEASE_REGISTER_PROFESSIONAL_TEXT);
                error.HandleError(true, false);
            }

            AppAutomaticMovementUserPath newPath = new AppAutomaticMovementUserPath();
            // This text passed the greater-than-zero check when recording started and the box has
            // been disabled since, so it parses to that same value.
            newPath.Delay = Convert.ToInt32(txtSetDelay.Text);
            newPath.RecordedPoints.AddRange(recordingStartedOnThisControl.RecordedPoints);
            newPath.RecordedSizePoints.AddRange(recordingStartedOnThisControl.RecordedSizePoints);
            newPath.RecordedAnglePoints.AddRange(recordingStartedOnThisControl.RecordedAnglePoints);
            // Gives the control the delay stored with the path, so its own playback matches the
            // saved file.
            recordingStartedOnThisControl.SetMovementDelay(newPath.Delay);
            txtSetDelay.IsEnabled = true;

            System.Xml.XmlDocument xmlDoc = xmlOps.CreateXMLDocumentForUserPath(newPath);
            if (xmlDoc == null) {
                if (xmlOps.error.ErrorNumber != 0) {
                    xmlOps.error.HandleError(true, false);
                }
            } else {
                string fileName = System.IO.Path.Combine(AppCurrentContext.GetInstance().MyUserPathsFolder, Guid.NewGuid().ToString() + ".xml");
                xmlDoc.Save(fileName);
                listBox1.Items.Add(newPath);
            }

            btnStartRecording.Content = "Start Recording";
            // The flag is cleared and the reference nulled last because the lines above still read
            // from the control.
            recordingStartedOnThisControl.IsRecording = false;
            recordingStartedOnThisControl = null;
        }

        /// <summary>
        /// Copies the selected control's points, sizes, angles and delay into storedPath. It
        /// refuses only when there is no selection or no points; empty size or angle lists do not
        /// stop it.
        /// </summary>
        private void btnGetPathFromLastClickedElement_Click(object sender, RoutedEventArgs e) {
            try {

                if (mainWindow.LastUcClicked == null) {
                    error = new AppError(AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST, AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST_DETAILS,
                        AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST_DETAILS,
                        AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                if (mainWindow.LastUcClicked.RecordedPoints.Count == 0) {
                    error = new AppError(AppDefs.ERROR_GUI_THERE_IS_NO_PATH_FOR_THE_LAST_CLICKED_IMAGE, AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_THERE_IS_NO_PATH_FOR_THE_LAST_CLICKED_IMAGE_DETAILS, AppDefs.ERROR_GUI_THERE_IS_NO_PATH_FOR_THE_LAST_CLICKED_IMAGE_DETAILS,
                        AppDefs.ERROR_GUI_THERE_IS_NO_PATH_FOR_THE_LAST_CLICKED_IMAGE_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                // Clearing first makes each press replace the stored path instead of appending to
                // it.
                storedPath.RecordedPoints.Clear();
                storedPath.RecordedSizePoints.Clear();
                storedPath.RecordedAnglePoints.Clear();

                foreach (System.Windows.Point onePoint in mainWindow.LastUcClicked.RecordedPoints) {
                    // New Point and Size values are built from each element, and angles are copied
                    // as doubles, so storedPath gets its own values.
                    storedPath.RecordedPoints.Add(new System.Windows.Point(onePoint.X, onePoint.Y));
                }

                foreach (System.Windows.Size oneSize in mainWindow.LastUcClicked.RecordedSizePoints) {
                    storedPath.RecordedSizePoints.Add(new System.Windows.Size(oneSize.Width, oneSize.Height));
                }
                
                foreach (double oneAngle in mainWindow.LastUcClicked.RecordedAnglePoints) {
                    storedPath.RecordedAnglePoints.Add(oneAngle);
                }

                // The delay is taken from DelayInThread, not from txtSetDelay; the label then
                // reads, for example, "PATH IS STORED Delay = 25".
                storedPath.Delay = mainWindow.LastUcClicked.DelayInThread;

                lblGotPathStoredNotStored.Content = "PATH IS STORED Delay = " + storedPath.Delay;
            } catch (Exception exc) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_GET_MOVEMENT_PATH_FROM_LAST_CLICKED_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_GET_MOVEMENT_PATH_FROM_LAST_CLICKED_IMAGE_DETAILS,
                    exc.StackTrace + " " + exc.Message, AppDefs.ERROR_GUI_COULD_NOT_GET_MOVEMENT_PATH_FROM_LAST_CLICKED_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Replaces the selected control's path with storedPath: its lists are cleared, its index
        /// reset to -1, and its delay set before the copied values are added. Movement is not
        /// started here.
        /// </summary>
        private void btnApplyStoredPathToCurrentImage_Click(object sender, RoutedEventArgs e) {
            try {

                if (mainWindow.LastUcClicked == null) {
                    error = new AppError(AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST, AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST_DETAILS,
                        AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST_DETAILS,
                        AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                // An empty stored path is refused before anything on the control is cleared, so a
                // failed press leaves the control's own path intact.
                if (storedPath.RecordedPoints.Count == 0) {
                    error = new AppError(AppDefs.ERROR_GUI_THERE_ARE_NO_MOVEMENT_POINTS_IN_THE_STORED_PATH, AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_THERE_ARE_NO_MOVEMENT_POINTS_IN_THE_STORED_PATH_DETAILS,
                        AppDefs.ERROR_GUI_THERE_ARE_NO_MOVEMENT_POINTS_IN_THE_STORED_PATH_DETAILS,
                        AppDefs.ERROR_GUI_THERE_ARE_NO_MOVEMENT_POINTS_IN_THE_STORED_PATH_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                mainWindow.LastUcClicked.RecordedPoints.Clear();
                mainWindow.LastUcClicked.RecordedSizePoints.Clear();
                mainWindow.LastUcClicked.RecordedAnglePoints.Clear();
                mainWindow.LastUcClicked.RecordedPointsIndex = -1;
                mainWindow.LastUcClicked.SetMovementDelay(storedPath.Delay);

                foreach (System.Windows.Point onePoint in storedPath.RecordedPoints) {
                    mainWindow.LastUcClicked.RecordedPoints.Add(new System.Windows.Point(onePoint.X, onePoint.Y));
                }

                foreach (System.Windows.Size oneSize in storedPath.RecordedSizePoints) {
                    mainWindow.LastUcClicked.RecordedSizePoints.Add(new System.Windows.Size(oneSize.Width, oneSize.Height));
                }

                foreach (double oneAngle in storedPath.RecordedAnglePoints) {
                    mainWindow.LastUcClicked.RecordedAnglePoints.Add(oneAngle);
                }
            } catch (Exception exc) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_APPLY_STORED_PATH_TO_CURRENT_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_APPLY_STORED_PATH_TO_CURRENT_IMAGE_DETAILS,
                    exc.StackTrace + " " + exc.Message, AppDefs.ERROR_GUI_COULD_NOT_APPLY_STORED_PATH_TO_CURRENT_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Writes storedPath to a file the user picks; unlike recording saves, it is not placed in
        /// the user paths folder under a GUID name and is not added to listBox1.
        /// </summary>
        private void btnSaveStoredPath_Click(object sender, RoutedEventArgs e) {
            try {
                if (storedPath.RecordedPoints.Count == 0) {
                    error = new AppError(AppDefs.ERROR_GUI_THERE_ARE_NO_MOVEMENT_POINTS_IN_THE_STORED_PATH, AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_THERE_ARE_NO_MOVEMENT_POINTS_IN_THE_STORED_PATH_DETAILS,
                        AppDefs.ERROR_GUI_THERE_ARE_NO_MOVEMENT_POINTS_IN_THE_STORED_PATH_DETAILS,
                        AppDefs.ERROR_GUI_THERE_ARE_NO_MOVEMENT_POINTS_IN_THE_STORED_PATH_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                Microsoft.Win32.SaveFileDialog sv = new Microsoft.Win32.SaveFileDialog();
                sv.Filter = "XML (*.xml)|*.xml|All Files (*.*)|*.*";
                // FilterIndex is 1-based, so this preselects the XML filter.
                sv.FilterIndex = 1;

                // ShowDialog returns false on cancel, and only a true result saves, so canceling
                // writes nothing.
                Nullable<bool> result = sv.ShowDialog();
                if (result.HasValue) {
                    if (result == true) {
                        string fileName = sv.FileName;
                        System.Xml.XmlDocument xmlDoc = xmlOps.CreateXMLDocumentForUserPath(storedPath);
                        if (xmlDoc == null) {
                            if (xmlOps.error.ErrorNumber != 0) {
                                xmlOps.error.HandleError(true, false);
                            }
                        } else {
                            xmlDoc.Save(fileName);
                        }
                    }
                }
            } catch (Exception exc) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_STORED_PATH, AppDefs.ERROR_GUI_COULD_NOT_SAVE_STORED_PATH_DETAILS,
                    exc.StackTrace + " " + exc.Message, AppDefs.ERROR_GUI_COULD_NOT_SAVE_STORED_PATH_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Starts playback on the selected control only; the movement uses whatever path and delay
        /// the control already holds.
        /// </summary>
        private void btnStartMoving_Click(object sender, RoutedEventArgs e) {
            if (mainWindow.LastUcClicked == null) {
                error = new AppError(AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST, AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST_DETAILS,
                    AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST_DETAILS,
                    AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST_TEXT);
                error.HandleError(true, false);
                return;
            }

            if (mainWindow.LastUcClicked != null) {
                mainWindow.LastUcClicked.Call_moveControlUserPath_Click();
            }
        }

        /// <summary>
        /// Stops movement on the selected control only; other controls keep moving.
        /// </summary>
        private void btnStopMoving_Click(object sender, RoutedEventArgs e) {
            if (mainWindow.LastUcClicked == null) {
                error = new AppError(AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST, AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST_DETAILS,
                    AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST_DETAILS,
                    AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST_TEXT);
                error.HandleError(true, false);
                return;
            }

            if (mainWindow.LastUcClicked != null) {
                mainWindow.LastUcClicked.StopMoving();
            }
        }
        /// <summary>
        /// Starts every ucDraggable child of canvas2 and skips other elements; an exception ends
        /// the loop, so controls after the failing one are not started.
        /// </summary>
        private void btnStartMovingAll_Click(object sender, RoutedEventArgs e) {
            try {
                foreach (System.Windows.UIElement oneChild in mainWindow.canvas2.Children) {
                    if (oneChild is ucDraggable) {
                        ((ucDraggable)oneChild).Call_moveControlUserPath_Click();
                    }
                }
            } catch (Exception exc) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_START_MOVING_ALL_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_START_MOVING_ALL_IMAGES_DETAILS,
                    exc.Message + " " + exc.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_START_MOVING_ALL_IMAGES_TEXT);
                error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Stops every ucDraggable child of canvas2; as with starting, an exception leaves the
        /// remaining controls untouched.
        /// </summary>
        private void btnStopMovingAll_Click(object sender, RoutedEventArgs e) {
            try {
                foreach (System.Windows.UIElement oneChild in mainWindow.canvas2.Children) {
                    if (oneChild is ucDraggable) {
                        ((ucDraggable)oneChild).StopMoving();
                    }
                }
            } catch (Exception exc) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_STOP_MOVING_ALL_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_STOP_MOVING_ALL_IMAGES_DETAILS,
                    exc.Message + " " + exc.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_STOP_MOVING_ALL_IMAGES_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Applies the typed delay to the selected control. The delay is checked before the
        /// selection, so invalid text is reported even when no control is selected.
        /// </summary>
        private void btnSetDelayToLastClickedImage_Click(object sender, RoutedEventArgs e) {
            try {
                int delay = 0;
                try {
                    delay = Convert.ToInt32(txtSetDelay.Text);
                    if (delay <= 0) {
                        throw new Exception("Value must be higher than 0");
                    }
                } catch (Exception excp) {
                    error = new AppError(AppDefs.ERROR_GUI_SPECIFIED_MOVEMENT_DELAY_IS_NOT_ACCURATE, AppDefs.ERROR_GUI_SPECIFIED_MOVEMENT_DELAY_IS_NOT_ACCURATE_DETAILS,
                        excp.StackTrace + " " + excp.Message, AppDefs.ERROR_GUI_SPECIFIED_MOVEMENT_DELAY_IS_NOT_ACCURATE_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                if (mainWindow.LastUcClicked == null) {
                    error = new AppError(AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST, AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST_DETAILS,
                        AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST_DETAILS,
                        AppDefs.ERROR_GUI_THERE_IS_NO_CONTROL_SELECTED_IN_THE_MAIN_CANVAS_CLICK_A_CONTROL_FIRST_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                mainWindow.LastUcClicked.SetMovementDelay(delay);
            } catch (Exception exc) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_DELAY_FOR_LAST_CLICKED_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_SET_DELAY_FOR_LAST_CLICKED_IMAGE_DETAILS,
                    exc.Message + AppDefs.NEWLINE + exc.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SET_DELAY_FOR_LAST_CLICKED_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Applies the same validated delay to every ucDraggable on canvas2; an exception partway
        /// leaves later controls with their old delay.
        /// </summary>
        private void btnSetDelayToAllImages_Click(object sender, RoutedEventArgs e) {
            try {
                int delay = 0;
                try {
                    delay = Convert.ToInt32(txtSetDelay.Text);
                    if (delay <= 0) {
                        throw new Exception("Value must be higher than 0");
                    }
                } catch (Exception excp) {
                    error = new AppError(AppDefs.ERROR_GUI_SPECIFIED_MOVEMENT_DELAY_IS_NOT_ACCURATE, AppDefs.ERROR_GUI_SPECIFIED_MOVEMENT_DELAY_IS_NOT_ACCURATE_DETAILS,
                        excp.StackTrace + " " + excp.Message, AppDefs.ERROR_GUI_SPECIFIED_MOVEMENT_DELAY_IS_NOT_ACCURATE_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                foreach (System.Windows.UIElement oneChild in mainWindow.canvas2.Children) {
                    if (oneChild is ucDraggable) {
                        ((ucDraggable)oneChild).SetMovementDelay(delay);
                    }
                }
            } catch (Exception exc) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_MOVEMENT_DELAY_FOR_ALL_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_SET_MOVEMENT_DELAY_FOR_ALL_IMAGES_DETAILS,
                    exc.Message + AppDefs.NEWLINE + exc.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SET_MOVEMENT_DELAY_FOR_ALL_IMAGES_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Lowers the typed delay by one with 1 as the floor: "5" becomes "4", "1" shows an info
        /// message and stays, and "0", "-3" or "abc" show a warning. Only the text changes; nothing
        /// reaches a control until a set button is pressed or a recording stops.
        /// </summary>
        private void btnDelayLeft_Click(object sender, RoutedEventArgs e) {
            int delay = 0;
            try {
                delay = Convert.ToInt32(txtSetDelay.Text);
                if (delay <= 0) {
                    throw new Exception("Value must be higher than 0");
                }

                if (delay == 1) {
                    error = new AppError(AppDefs.ERROR_GUI_THE_MINIMUM_VALUE_OF_THE_MOVEMENT_DELAY_IS_1, AppPrimaryDefs.ERROR_TYPE_INFO,
                        AppDefs.ERROR_GUI_THE_MINIMUM_VALUE_OF_THE_MOVEMENT_DELAY_IS_1_DETAILS,
                        AppDefs.ERROR_GUI_THE_MINIMUM_VALUE_OF_THE_MOVEMENT_DELAY_IS_1_DETAILS,
                        AppDefs.ERROR_GUI_THE_MINIMUM_VALUE_OF_THE_MOVEMENT_DELAY_IS_1_TEXT);
                    error.HandleError(true, false);
                    return;
                }
            } catch (Exception excp) {
                error = new AppError(AppDefs.ERROR_GUI_SPECIFIED_MOVEMENT_DELAY_IS_NOT_ACCURATE, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_SPECIFIED_MOVEMENT_DELAY_IS_NOT_ACCURATE_DETAILS,
                    excp.StackTrace + " " + excp.Message, AppDefs.ERROR_GUI_SPECIFIED_MOVEMENT_DELAY_IS_NOT_ACCURATE_TEXT);
                error.HandleError(true, false);
                return;
            }

            delay--;
            txtSetDelay.Text = delay.ToString();
        }

        /// <summary>
        /// Raises the typed delay by one with 100000 as the ceiling: "99999" becomes "100000",
        /// "100000" shows an info message and stays, "0" becomes "1", and negative or non-numeric
        /// text shows a warning.
        /// </summary>
        private void btnDelayRight_Click(object sender, RoutedEventArgs e) {
            int delay = 0;
            try {
                delay = Convert.ToInt32(txtSetDelay.Text);
                if (delay < 0) {
                    throw new Exception("Value must be higher than 0");
                }

                if (delay >= 100000) {
                    error = new AppError(AppDefs.ERROR_GUI_THE_MAXIMIMUM_VALUE_OF_THE_MOVEMENT_DELAY_IS_100000, AppPrimaryDefs.ERROR_TYPE_INFO,
                        AppDefs.ERROR_GUI_THE_MAXIMIMUM_VALUE_OF_THE_MOVEMENT_DELAY_IS_100000_DETAILS,
                        AppDefs.ERROR_GUI_THE_MAXIMIMUM_VALUE_OF_THE_MOVEMENT_DELAY_IS_100000_DETAILS,
                        AppDefs.ERROR_GUI_THE_MAXIMIMUM_VALUE_OF_THE_MOVEMENT_DELAY_IS_100000_TEXT);
                    error.HandleError(true, false);
                    return;
                }
            } catch (Exception excp) {
                error = new AppError(AppDefs.ERROR_GUI_SPECIFIED_MOVEMENT_DELAY_IS_NOT_ACCURATE, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_SPECIFIED_MOVEMENT_DELAY_IS_NOT_ACCURATE_DETAILS,
                    excp.StackTrace + " " + excp.Message, AppDefs.ERROR_GUI_SPECIFIED_MOVEMENT_DELAY_IS_NOT_ACCURATE_TEXT);
                error.HandleError(true, false);
                return;
            }

            delay++;
            txtSetDelay.Text = delay.ToString();
        }

        /// <summary>
        /// PreviewKeyDown tunnels from the window down, so Escape closes the window even while
        /// focus is inside txtSetDelay; other keys pass on unchanged.
        /// </summary>
        private void Window_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            if (e.Key == System.Windows.Input.Key.Escape) {
                this.Close();
            }
        }
    }
}
