/*
 * Lets the user manage action points on the selected image: it shows a rotated preview of the
 * image, turns adding action points on and off, links pairs of points, clears them, and starts
 * rendering. The add-points and start-point switches live in the shared AppCurrentContext
 * singleton rather than in this window, so other code can read them. Linking is a small state
 * machine: the link button arms it, each call to AnActionPointWasClicked fills the first and then
 * the second pending point, and each finished pair gets a line in each direction on
 * mainWindow.canvas2. The render button walks canvas2, copies each image's points and their
 * outgoing links into AppImageToBeRendered objects, and hands that list to a RendererOfImages
 * window.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Shapes;

namespace ChristmasScratchpadStory.RenderEverything
{
    /// <summary>
    /// Interaction logic for RenderEverythingManagerWindow.xaml
    /// </summary>
    public partial class RenderEverythingManagerWindow : Window
    {
        /// <summary>
        /// Holds the last error object built by a handler; each failing handler replaces it before
        /// calling HandleError.
        /// </summary>
        AppError error;
        private MainWindow mainWindow;
        /// <summary>
        /// Rotation in degrees for the preview image, kept within 0 to 360 by
        /// UpdateImageRotationBasedOnAngle.
        /// </summary>
        private double angle;
        /// <summary>
        /// Set by the link button and cleared only by the cancel button, so it stays true after a
        /// pair is linked and further pairs can be linked.
        /// </summary>
        private bool linkingIsActive;
        /// <summary>
        /// The pending pair; both are set back to null after a link is made or cancelled.
        /// </summary>
        private ucImageCrop firstLinkedPoint;
        private ucImageCrop secondLinkedPoint;


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mainWindowParam"></param>
        public RenderEverythingManagerWindow(MainWindow mainWindowParam)
        {
            InitializeComponent();
            mainWindow = mainWindowParam;
            this.Title = "Image Action Points Manager Window";

            // Linking starts off, and both hint labels stay hidden until the start or link buttons
            // show them.
            this.linkingIsActive = false;
            this.lblStartAddingPoints.Visibility = Visibility.Collapsed;
            this.lblStartClickingOnTheTwoPoints.Visibility = Visibility.Collapsed;
            this.firstLinkedPoint = null;
            this.secondLinkedPoint = null;
        }

        /// <summary>
        /// Sets the original Image to the specified one
        /// </summary>
        /// <param name="lastUcClickedParam"></param>
        /// <param name="imageSource"></param>
        /// <param name="angleParam"></param>
        public void SetOriginalImageTo(ucDraggable lastUcClickedParam, ImageSource imageSource, double angleParam)
        {
            this.imgOriginal.Source = imageSource;
            this.angle = angleParam;
            // Rotation is applied after the source is set. The button text is then refreshed from
            // the shared context, so it matches the adding state even if that state changed while
            // this window was closed.
            UpdateImageRotationBasedOnAngle(imgOriginal);
            UpdateStartButtonAndLabelDependingOnLastUcClickedCroppingMode();
        }

        /// <summary>
        /// A click action point was clicked. This method deals either with determining
        /// the first or second linked point 
        /// </summary>
        /// <param name="clickedActionPoint"></param>
        public void AnActionPointWasClicked(ucImageCrop clickedActionPoint)
        {
            // Clicks are ignored unless the link button has armed linking.
            if (linkingIsActive)
            {
                // The first click fills the first slot; each later click overwrites the second
                // slot.
                if (this.firstLinkedPoint == null)
                {
                    this.firstLinkedPoint = clickedActionPoint;
                    lblStartClickingOnTheTwoPoints.Content = "Click the second point to be linked!";
                }
                else
                {
                    this.secondLinkedPoint = clickedActionPoint;
                }

                // Reached on the second click, once both slots are filled.
                if (firstLinkedPoint != null && secondLinkedPoint != null)
                {
                    //Updating reference lists for next and previous
                    firstLinkedPoint.ReferencesToNextUcImageCrop.Add(secondLinkedPoint);
                    // References are added on both sides so the clear button can later find and
                    // remove the link from either end.
                    secondLinkedPoint.ReferencesToPreviousUcImageCrop.Add(firstLinkedPoint);

                    //Creating line between these two points and put the line into Tag cache
                    Line firstLine = firstLinkedPoint.CreateLineAndLineTagForNextOrPreviousControls();
                    // Hit testing is turned off so the line does not catch mouse clicks meant for
                    // the controls under it.
                    firstLine.IsHitTestVisible = false;
                    AppLineTag actionPointLineTag = new AppLineTag();
                    // Repeats the constructor's default value so the line is kept out of the XML
                    // file.
                    actionPointLineTag.SaveInXMLFile = "DONT SAVE";//Explicitly state to not write this line in an XML file
                    // The tag's destination is what the clear button matches on and what the
                    // renderer reads to find the target point and image.
                    actionPointLineTag.ThisLineGoesTo = secondLinkedPoint;
                    firstLine.Tag = actionPointLineTag;
                    // Only LinesToNextControl is read by the renderer, so this forward line is the
                    // one that carries the link into rendering.
                    firstLinkedPoint.LinesToNextControl.Add(firstLine);
                    mainWindow.canvas2.Children.Add(firstLine);

                    //Invert arrows
                    Line invertedDirectionLine = secondLinkedPoint.CreateLineAndLineTagForNextOrPreviousControls();
                    invertedDirectionLine.IsHitTestVisible = false;
                    AppLineTag actionPointLineTag2 = new AppLineTag();
                    actionPointLineTag2.SaveInXMLFile = "DONT SAVE";//Explicitly state to not write this line in an XML file
                    actionPointLineTag2.ThisLineGoesTo = firstLinkedPoint;
                    invertedDirectionLine.Tag = actionPointLineTag2;
                    // The reverse line goes into LinesToPreviousControl with a tag pointing back
                    // to the first point, so it is not exported as a second link.
                    secondLinkedPoint.LinesToPreviousControl.Add(invertedDirectionLine);
                    mainWindow.canvas2.Children.Add(invertedDirectionLine);
                    // Called only after both lines are registered in the points' lists and added
                    // to canvas2.
                    firstLinkedPoint.CallUpdateLinesAssociatedToActionsBecauseUserControlHasMoved();

                    // Clearing both slots starts a new pair. linkingIsActive stays true, so the
                    // next click becomes the new first point.
                    firstLinkedPoint = null;
                    secondLinkedPoint = null;

                    lblStartClickingOnTheTwoPoints.Content = "Click the first point to be linked!";
                }
            }
        }

        /// <summary>
        /// Button - updates display depending if ActionPoint adding has started or not
        /// </summary>
        public void UpdateStartButtonAndLabelDependingOnLastUcClickedCroppingMode()
        {
            // Without a main window, the button and label are left unchanged.
            if (mainWindow != null)
            {
                // Uses the same text and visibility mapping as btnStartAddingActionPoints_Click.
                if (AppCurrentContext.GetInstance().IsActionPointsAddingEnabled)
                {
                    this.btnStartAddingActionPoints.Content = "Stop";
                    this.lblStartAddingPoints.Visibility = Visibility.Visible;
                }
                else
                {
                    this.btnStartAddingActionPoints.Content = "Start";
                    this.lblStartAddingPoints.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Rotates the specified image based on the specified angle
        /// </summary>
        /// <param name="imageToRotate"></param>
        public void UpdateImageRotationBasedOnAngle(Image imageToRotate)
        {
            // This wraps the angle rather than taking a true modulo. For example, 365 or 400 both
            // become 10, -5 becomes 350, and exactly 360 is kept.
            if (this.angle > 360)
            {
                this.angle = 10;
            }

            if (this.angle < 0)
            {
                this.angle = 350;
            }

            // Rotates around the centre given by the image's Width and Height.
            imageToRotate.RenderTransform = new RotateTransform(this.angle, imageToRotate.Width / 2, imageToRotate.Height / 2);
        }

        /// <summary>
        /// Start adding more action points to this image
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStartAddingActionPoints_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (mainWindow != null)
                {
                    //Opposite action, since we clicked on a button:
                    AppCurrentContext.GetInstance().IsActionPointsAddingEnabled = !AppCurrentContext.GetInstance().IsActionPointsAddingEnabled;

                    // The shared flag is flipped first, and the button and label then mirror its
                    // new value.
                    if (AppCurrentContext.GetInstance().IsActionPointsAddingEnabled)
                    {
                        this.btnStartAddingActionPoints.Content = "Stop";
                        this.lblStartAddingPoints.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.btnStartAddingActionPoints.Content = "Start";
                        this.lblStartAddingPoints.Visibility = Visibility.Collapsed;
                    }
                }
            }
            catch (Exception ee)
            {
                // Any exception from toggling is reported through AppError instead of propagating
                // to WPF.
                error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_START_OR_STOP_THE_CROPPING_PROCESS, 
                    AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_START_OR_STOP_THE_CROPPING_PROCESS_DETAILS,
                    ee.Message + AppDefs.NEWLINE + ee.StackTrace, 
                    AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_START_OR_STOP_THE_CROPPING_PROCESS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Clears all actionpoints
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearSelectionPoints_Click(object sender, RoutedEventArgs e)
        {
            // Removes every action point of the selected image, along with all lines and
            // references that tie it to other points.
            try
            {
                if (mainWindow != null)
                {
                    // Only the points of the image last clicked in the main window are cleared.
                    if (mainWindow.LastUcClicked != null)
                    {
                        //Remove all cropping UIElements
                        foreach (ucImageCrop ii in mainWindow.LastUcClicked.ImageActionPoints)
                        {
                            //Removing in & out lines
                            foreach (Line l in ii.LinesToNextControl)
                            {
                                // The point's own outgoing lines are on canvas2, not on the
                                // image's canvas, so they are removed there.
                                mainWindow.canvas2.Children.Remove(l);
                            }
                            foreach (Line l2 in ii.LinesToPreviousControl)
                            {
                                // The point's own incoming lines are removed from canvas2 in the
                                // same way.
                                mainWindow.canvas2.Children.Remove(l2);
                            }

                            //Removing lines and references kept by linked points
                            foreach (ucImageCrop prev in new List<ucImageCrop>(ii.ReferencesToPreviousUcImageCrop))
                            {
                                // Works on a copy because matching lines are removed from
                                // prev.LinesToNextControl inside the loop.
                                foreach (Line pl in new List<Line>(prev.LinesToNextControl))
                                {
                                    AppLineTag plTag = pl.Tag as AppLineTag;
                                    // Only lines whose tag points at the point being removed are
                                    // touched; the previous point's links to other points stay.
                                    if (plTag != null && plTag.ThisLineGoesTo == ii)
                                    {
                                        mainWindow.canvas2.Children.Remove(pl);
                                        prev.LinesToNextControl.Remove(pl);
                                    }
                                }
                                // The back reference is dropped so the previous point no longer
                                // lists the removed point as a next point.
                                prev.ReferencesToNextUcImageCrop.Remove(ii);
                            }
                            // Mirrors the previous-point cleanup for points this one links to,
                            // removing their reverse lines that point back here.
                            foreach (ucImageCrop next in new List<ucImageCrop>(ii.ReferencesToNextUcImageCrop))
                            {
                                foreach (Line nl in new List<Line>(next.LinesToPreviousControl))
                                {
                                    AppLineTag nlTag = nl.Tag as AppLineTag;
                                    if (nlTag != null && nlTag.ThisLineGoesTo == ii)
                                    {
                                        mainWindow.canvas2.Children.Remove(nl);
                                        next.LinesToPreviousControl.Remove(nl);
                                    }
                                }
                                // The forward reference in the next point is dropped in the same
                                // way.
                                next.ReferencesToPreviousUcImageCrop.Remove(ii);
                            }

                            //Removing actionpoint
                            mainWindow.LastUcClicked.canvas1.Children.Remove(ii);
                        }

                        //Clear all cropping UIElements
                        mainWindow.LastUcClicked.ImageActionPoints.Clear();
                    }
                }
            }
            catch (Exception ee)
            {
                // Any failure during clearing is reported through AppError.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CLEAR_ACTION_POINTS, 
                    AppDefs.ERROR_GUI_COULD_NOT_CLEAR_ACTION_POINTS_DETAILS,
                    ee.Message + AppDefs.NEWLINE + ee.StackTrace, 
                    AppDefs.ERROR_GUI_COULD_NOT_CLEAR_ACTION_POINTS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// After pressing escape closes and brings the main window to front
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape closes the window and brings the main window back to the front.
                if (e.Key == Key.Escape)
                {
                    this.Close();

                    if (this.mainWindow != null)
                    {
                        this.mainWindow.Activate();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts linking two action points: the first click sets the first point,
        /// the second click sets the second point and links them
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLinkTwoActionPoints_Click(object sender, RoutedEventArgs e)
        {
            // Arms linking. The labels are reset even if linking was already active, but any
            // pending first point is kept.
            if (linkingIsActive == false)
            {
                linkingIsActive = true;
            }

            this.btnLinkTwoActionPoints.Content = "Linking";
            lblStartClickingOnTheTwoPoints.Content = "Click the first point to be linked!";
            lblStartClickingOnTheTwoPoints.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Cancel Linking of Two Points
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelLinking_Click(object sender, RoutedEventArgs e)
        {
            // Disarms linking and drops any half-chosen pair, so the next link starts from an
            // empty first slot.
            linkingIsActive = false;
            this.btnLinkTwoActionPoints.Content = "Link 2 Points";
            lblStartClickingOnTheTwoPoints.Visibility = Visibility.Collapsed;
            firstLinkedPoint = null;
            secondLinkedPoint = null;
        }

        /// <summary>
        /// Property
        /// </summary>
        public ucImageCrop FirstLinkedPoint
        {
            // Lets outside code read or replace the pending first point directly.
            get { return firstLinkedPoint; }
            set { firstLinkedPoint = value; }
        }

        /// <summary>
        /// Property
        /// </summary>
        public ucImageCrop SecondLinkedPoint
        {
            // Lets outside code read or replace the pending second point directly.
            get { return secondLinkedPoint; }
            set { secondLinkedPoint = value; }
        }

        /// <summary>
        /// Enabling start action point adding
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkIsStartActionPoint_Checked(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool; the null guard skips the indeterminate state, and here
            // the value copied is true.
            if (this.chkIsStartActionPoint.IsChecked != null)
            {
                AppCurrentContext.GetInstance().IsStartActionPointAddingEnabled = (bool)this.chkIsStartActionPoint.IsChecked;
            }
        }

        /// <summary>
        /// Disabling start action point adding
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkIsStartActionPoint_Unchecked(object sender, RoutedEventArgs e)
        {
            // Same handling as the Checked handler, so the shared flag ends up false.
            if (this.chkIsStartActionPoint.IsChecked != null)
            {
                AppCurrentContext.GetInstance().IsStartActionPointAddingEnabled = (bool)this.chkIsStartActionPoint.IsChecked;
            }
        }

        /// <summary>
        /// Renders everything the user has done (images, cropping, lines etc.)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStartRenderer_Click(object sender, RoutedEventArgs e)
        {
            //Create the image to be rendered
            List<AppImageToBeRendered> renderableImages = new List<AppImageToBeRendered>();

            // Only ucDraggable children of canvas2 that have at least one action point go into the
            // render list; lines and other elements are skipped.
            foreach (UIElement uiElement in mainWindow.canvas2.Children)
            {
                //Collect images (entire images with cropping)
                if (uiElement is ucDraggable)
                {
                    ucDraggable ucD = (ucDraggable)uiElement;

                    if (ucD.ImageActionPoints.Count > 0)
                    {
                        AppImageToBeRendered appImageToBeRendered = new AppImageToBeRendered();
                        // The object is added to the list first and filled in afterwards; the list
                        // holds the same reference, so the later assignments still show up.
                        renderableImages.Add(appImageToBeRendered);
                        appImageToBeRendered.ReferenceToActualImageOnCanvas = ucD;
                        appImageToBeRendered.IdCurrentImage = ucD.GeneralID;
                        appImageToBeRendered.WidthOfImageOnCanvas = ucD.ActualWidth;
                        appImageToBeRendered.HeightOfImageOnCanvas = ucD.ActualHeight;

                        appImageToBeRendered.ListOfActionPoints = new List<AppActionPointToImage>();

                        //Collecting all imagecrop UIE (ImageCrop)
                        foreach (ucImageCrop ucIC in ucD.ImageActionPoints)
                        {
                            AppActionPointToImage appActionPointToImage = new AppActionPointToImage();
                            // Each action point keeps a back reference to the image it belongs to.
                            appActionPointToImage.ReferenceToParentImageToBeRendered = appImageToBeRendered;
                            appImageToBeRendered.ListOfActionPoints.Add(appActionPointToImage);

                            appActionPointToImage.IdCurrentActionPoint = ucIC.GeneralID;
                            appActionPointToImage.ImageCrop = ucIC;
                            // The flag is only ever set to true here, so it is true if any point
                            // of the image is a start point.
                            if (ucIC.IsStartActionPoint == true)
                            {
                                appImageToBeRendered.HasAtLeastOneStartActionPoint = true;
                            }

                            // Every point is exported as a rectangle.
                            appActionPointToImage.ActionPointType = "RECTANGLE";//Currently we don't differentiate
                            // Position comes from the Canvas.Left and Canvas.Top attached values,
                            // which are relative to the image's own canvas that holds the points.
                            appActionPointToImage.PositionX = Canvas.GetLeft(ucIC);
                            appActionPointToImage.PositionY = Canvas.GetTop(ucIC);
                            appActionPointToImage.WidthX = ucIC.ActualWidth;
                            appActionPointToImage.HeightY = ucIC.ActualHeight;

                            appActionPointToImage.DestinationActionPointAndImage = new List<AppDestinationPointAndImage>();

                            //Collecting all lines (LinesToNextControl)
                            if (ucIC.LinesToNextControl.Count > 0)
                            {
                                // Only forward lines are read, so each link shows up once, under
                                // its source point; the reverse lines made during linking are not
                                // exported.
                                foreach (Line line in ucIC.LinesToNextControl)
                                {
                                    if (line.Tag != null)
                                    {
                                        if (line.Tag is AppLineTag)
                                        {
                                            AppLineTag appLineTag = (AppLineTag)line.Tag;

                                            // Lines without a destination are skipped; each
                                            // remaining line adds an entry with the target point's
                                            // ID and its parent image's ID plus direct references
                                            // to both.
                                            if (appLineTag.ThisLineGoesTo != null)
                                            {
                                                AppDestinationPointAndImage appDestinationPointAndImage = new AppDestinationPointAndImage();
                                                appActionPointToImage.DestinationActionPointAndImage.Add(appDestinationPointAndImage);
                                                appDestinationPointAndImage.IdDestinationActionPoint = appLineTag.ThisLineGoesTo.GeneralID;
                                                appDestinationPointAndImage.IdDestinationImage = appLineTag.ThisLineGoesTo.ParentUcDraggable.GeneralID;
                                                appDestinationPointAndImage.ActualDestinationActionPoint = appLineTag.ThisLineGoesTo;
                                                appDestinationPointAndImage.ActualDestinationImage = appLineTag.ThisLineGoesTo.ParentUcDraggable;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The renderer opens even when the list is empty, and it is shown modeless with the
            // main window as owner.
            RendererOfImages renderer = new RendererOfImages(mainWindow, renderableImages);
            renderer.Owner = mainWindow;
            renderer.Show();
        }

    }

    /// <summary>
    /// Line Tag class
    /// </summary>
    public class AppLineTag
    {
        /// <summary>
        /// Holds a flag controlling whether the line is written to the XML file, and the action
        /// point the line leads to.
        /// </summary>
        private string saveInXMLFile;//Explicitly state not to save some line
        private ucImageCrop thisLineGoesTo;

        /// <summary>
        /// Property
        /// </summary>
        public string SaveInXMLFile
        {
            get { return saveInXMLFile; }
            set { saveInXMLFile = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AppLineTag()
        {
            // New tags default to not being saved and to having no destination.
            this.saveInXMLFile = "DONT SAVE";
            this.thisLineGoesTo = null;
        }

        /// <summary>
        /// Property
        /// </summary>
        public ucImageCrop ThisLineGoesTo
        {
            get { return thisLineGoesTo; }
            set { thisLineGoesTo = value; }
        }
    }

}
