/*
 * Provides a semi-transparent rectangle on a parent ucDraggable that the user can drag, or resize
 * while holding Ctrl, to mark either a crop region or a link point between images, as set by
 * Purpose. A mouse press lifts the control, its parent and its connecting lines above the highest
 * z-index found on the parent's canvas1 or the main window's canvas2, then starts a drag or a
 * resize. Each mouse move applies the pointer offset or size change and, for a drag, asks the
 * parent ucDraggable to redraw lines tied to this control and to its linked controls. Mouse up or
 * leaving the control ends either mode. Link state sits in next/previous lists of controls and
 * lines and in lists of destination IDs, which outside code fills and reads through the
 * properties.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Xml.Schema;
using System.Windows.Markup;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for ucImageCrop.xaml
    /// </summary>
    public partial class ucImageCrop : UserControl
    {
        private AppError error;

        /// <summary>
        /// Both are recomputed on every press and every drag move, so their start value only
        /// matters before the first press; GetHighestZIndex returns -100000 for a canvas with no
        /// crop controls or shapes.
        /// </summary>
        private int zIndexOfParentCanvas = Int32.MinValue; // may be -1 also
        private int zIndexOfMainCanvas = Int32.MinValue; // may be -1 also

        /// <summary>
        /// A fresh GUID string for each instance from the constructor, replaceable through
        /// GeneralID.
        /// </summary>
        private string generalID;

        private double tempOpacity = 1.0;
        /// <summary>
        /// Single crop line whose Tag is the plain string "DONT SAVE", unlike the lines from
        /// CreateLineAndLineTagForNextOrPreviousControls, which carry an AppLineTag.
        /// </summary>
        private Line forCropLineToNextControl;
        /// <summary>
        /// Lines toward next and previous controls; the mouse handlers keep them above this
        /// control, at offsets +4 and +5.
        /// </summary>
        private List<Line> linesToNextControl;
        private List<Line> linesToPreviousControl;

        private ucImageCrop forCropReferenceToNextUcImageCrop;

        private List<ucImageCrop> referencesToNextUcImageCrop;
        private List<ucImageCrop> referencesToPreviousUcImageCrop;

        private List<String> destinationActionPointGeneralIDs; // in the case of LINK_IMAGES
        private List<String> destinationImageGeneralIDs; // in the case of LINK_IMAGES

        /// <summary>
        /// Pointer position relative to this control at the press; the drag offset is measured from
        /// it.
        /// </summary>
        private Point _mousPosDown;
        private Point _mousPosMove;
        private bool _draggingStarted = false;
        private bool _resizingStarted = false;
        /// <summary>
        /// Press point in canvas coordinates: the control's Left/Top plus the local pointer
        /// position.
        /// </summary>
        private int _startX = 0;
        private int _startY = 0;

        private ucDraggable parentUcDraggable = null;
        private int _savedZIndex = 0;
        private MainWindow parentForm;

        /// <summary>
        /// Reset after every resize move, so each move adds only the change since the previous
        /// event.
        /// </summary>
        private Point startResizePoint;
        private Size startResizeSize;
        /// <summary>
        /// Same 16 as MinWidth and MinHeight in the constructor; resizing clamps to these values.
        /// </summary>
        private int _lowerWidthLimit = 16;
        private int _lowerHeightLimit = 16;

        private double newX;
        private double newY;
        private double tempXX;
        private double tempYY;
        /// <summary>
        /// Canvas position seen by the previous drag move; lines are redrawn only when the position
        /// differs from it.
        /// </summary>
        private double previousX;
        private double previousY;

        private double angle; // an angle to rotate wholly when the saving of an image crop is done

        /// <summary>
        /// Defaults to CROP_IMAGE in the constructor and picks which parent method redraws lines
        /// during a drag.
        /// </summary>
        private AppDefs.UC_IMAGE_CROP_PURPOSE purpose; // the purpose of this

        private Brush lineDrawingBrush;

        private bool isStartActionPoint;

        /// <summary>
        /// The parent ucDraggable supplies the main window reference, which the mouse handlers use
        /// to reach canvas2.
        /// </summary>
        public ucImageCrop(ucDraggable parentUcDraggableParam)
        {
            InitializeComponent();

            angle = 0.0;

            generalID = Guid.NewGuid().ToString();

            destinationActionPointGeneralIDs = new List<String>();
            destinationImageGeneralIDs = new List<String>();

            if (parentUcDraggableParam != null)
            {
                parentUcDraggable = parentUcDraggableParam;
            }
            else
            {
                parentUcDraggable = null;
            }
            parentForm = parentUcDraggable.ParentForm;

            this.MinWidth = 16;
            this.MinHeight = 16;

            _mousPosDown = new Point();
            _mousPosMove = new Point();
            _draggingStarted = false;
            _startX = 0;
            _startY = 0;

            _lowerWidthLimit = 16;
            _lowerHeightLimit = 16;

            // Starts at 0.4 opacity, so the image under the rectangle still shows through.
            Opacity = 0.4;

            forCropLineToNextControl = new Line();
            forCropLineToNextControl.Tag = "DONT SAVE";
            lineDrawingBrush = new SolidColorBrush(Colors.Red);
            forCropLineToNextControl.Stroke = lineDrawingBrush;
            forCropLineToNextControl.StrokeThickness = 2;
            forCropLineToNextControl.Opacity = 0.2;

            referencesToNextUcImageCrop = new List<ucImageCrop>();
            referencesToPreviousUcImageCrop = new List<ucImageCrop>();

            linesToNextControl = new List<Line>();
            linesToPreviousControl = new List<Line>();

            purpose = AppDefs.UC_IMAGE_CROP_PURPOSE.CROP_IMAGE;

            // ellipse1 comes from the XAML and starts hidden.
            ellipse1.Visibility = System.Windows.Visibility.Hidden;
        }

        /// <summary>
        /// Builds a red 2-pixel line at 0.2 opacity, styled like the crop line. IsHitTestVisible is
        /// false, so clicks pass through it to the controls below. Its AppLineTag has SaveInXMLFile
        /// set to "DONT SAVE" and no destination. The caller sets the endpoints and adds the line
        /// to a canvas.
        /// </summary>
        public Line CreateLineAndLineTagForNextOrPreviousControls()
        {
            Line retLine = new Line();
            retLine.IsHitTestVisible = false;
            retLine.Stroke = lineDrawingBrush;
            retLine.StrokeThickness = 2;
            retLine.Opacity = 0.2;
            RenderEverything.AppLineTag retLineTagForNext = new RenderEverything.AppLineTag();
            retLineTagForNext.SaveInXMLFile = "DONT SAVE";
            retLineTagForNext.ThisLineGoesTo = null;
            retLine.Tag = retLineTagForNext;
            return retLine;
        }

        private void UserControl_MouseDown(object sender, MouseButtonEventArgs e)
        {
            zIndexOfParentCanvas = GetHighestZIndex(parentUcDraggable.canvas1);
            zIndexOfMainCanvas = GetHighestZIndex(parentForm.canvas2);
            if (zIndexOfParentCanvas >= zIndexOfMainCanvas)
            {
                foreach (Line l in linesToNextControl)
                {
                    Panel.SetZIndex(l, zIndexOfParentCanvas + 4);
                }
                foreach (Line l in linesToPreviousControl)
                {
                    Panel.SetZIndex(l, zIndexOfParentCanvas + 5);
                }

                Panel.SetZIndex(parentUcDraggable, zIndexOfParentCanvas + 2);
                Panel.SetZIndex(this, zIndexOfParentCanvas + 3);
            }
            else
            {
                foreach (Line l in linesToNextControl)
                {
                    Panel.SetZIndex(l, zIndexOfMainCanvas + 4);
                }
                foreach (Line l in linesToPreviousControl)
                {
                    Panel.SetZIndex(l, zIndexOfMainCanvas + 5);
                }

                Panel.SetZIndex(parentUcDraggable, zIndexOfMainCanvas + 2);
                Panel.SetZIndex(this, zIndexOfMainCanvas + 3);
            }

            // The linking check runs before the right-button test, so a right press on a link
            // control still notifies the main window.
            if (purpose == AppDefs.UC_IMAGE_CROP_PURPOSE.LINK_IMAGES)
            {
                if (parentForm != null)
                {
                    parentForm.CheckIfLinkingIsActive(this);
                }
            }

            if (e != null)
            {
                // A right press starts neither mode and is not marked handled, so it keeps
                // routing.
                if (e.RightButton == MouseButtonState.Pressed)
                {
                    return;
                }
            }

            // Ctrl held at the press selects resizing; without it the press starts a drag.
            if ((Keyboard.IsKeyDown(Key.LeftCtrl) == true) || (Keyboard.IsKeyDown(Key.RightCtrl) == true))
            {
                _resizingStarted = true;
                startResizePoint = new Point(e.GetPosition(this).X, e.GetPosition(this).Y);
                startResizeSize = new Size(this.Width, this.Height);
            }
            else // otherwise it's a dragging operation
            {
                _draggingStarted = true;
                _mousPosDown = e.GetPosition(this);
                _startX = (int)Canvas.GetLeft(this) + (int)_mousPosDown.X;
                _startY = (int)Canvas.GetTop(this) + (int)_mousPosDown.Y;
            }

            // Marking the press handled stops it from routing on to the parent elements.
            e.Handled = true;
        }

        /// <summary>
        /// First the own parent redraws lines for this control. Then each linked next and previous
        /// control asks its own parent to redraw its lines, so lines held on the other side of a
        /// link follow the move too.
        /// </summary>
        public void CallUpdateLinesAssociatedToActionsBecauseUserControlHasMoved()
        {
            parentUcDraggable.UpdateLinesAssociatedToActionUserControls(this);

            if (referencesToNextUcImageCrop.Count > 0)
            {
                foreach (ucImageCrop u in referencesToNextUcImageCrop)
                {
                    (u.parentUcDraggable).UpdateLinesAssociatedToActionUserControls(u);
                }
            }

            if (referencesToPreviousUcImageCrop.Count > 0)
            {
                foreach (ucImageCrop u in referencesToPreviousUcImageCrop)
                {
                    (u.parentUcDraggable).UpdateLinesAssociatedToActionUserControls(u);
                }
            }
        }

        /// <summary>
        /// Drag mode repeats the z-index lift from the press on every move, so the control stays on
        /// top even if other elements were raised meanwhile.
        /// </summary>
        private void UserControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (_draggingStarted == true) // we are in dragging mode
            {
                zIndexOfParentCanvas = GetHighestZIndex(parentUcDraggable.canvas1);
                zIndexOfMainCanvas = GetHighestZIndex(parentForm.canvas2);
                if (zIndexOfParentCanvas >= zIndexOfMainCanvas)
                {
                    foreach (Line l in linesToNextControl)
                    {
                        Panel.SetZIndex(l, zIndexOfParentCanvas + 4);
                    }
                    foreach (Line l in linesToPreviousControl)
                    {
                        Panel.SetZIndex(l, zIndexOfParentCanvas + 5);
                    }

                    Panel.SetZIndex(parentUcDraggable, zIndexOfParentCanvas + 2);
                    Panel.SetZIndex(this, zIndexOfParentCanvas + 3);
                }
                else
                {
                    foreach (Line l in linesToNextControl)
                    {
                        Panel.SetZIndex(l, zIndexOfMainCanvas + 4);
                    }
                    foreach (Line l in linesToPreviousControl)
                    {
                        Panel.SetZIndex(l, zIndexOfMainCanvas + 5);
                    }

                    Panel.SetZIndex(parentUcDraggable, zIndexOfMainCanvas + 2);
                    Panel.SetZIndex(this, zIndexOfMainCanvas + 3);
                }

                newX = Canvas.GetLeft(this);
                newY = Canvas.GetTop(this);
                // The redraw uses the position reached by the previous move event, because this
                // event's new Left/Top is set further down.
                if ((newX != previousX) || (newY != previousY))
                {
                    if (this.purpose == AppDefs.UC_IMAGE_CROP_PURPOSE.CROP_IMAGE)
                    {
                        if (parentUcDraggable != null)
                        {
                            parentUcDraggable.UpdateLinesAssociatedToCropUserControls(this);
                        }
                    }
                    else if (purpose == AppDefs.UC_IMAGE_CROP_PURPOSE.LINK_IMAGES)
                    {
                        if (parentUcDraggable != null)
                        {
                            CallUpdateLinesAssociatedToActionsBecauseUserControlHasMoved();
                        }
                    }
                }
                previousX = newX;
                previousY = newY;

                _mousPosMove = e.GetPosition(this);
                // The pointer is measured relative to this control, which moves with it, so the
                // offset from the press point is the drag step; for example, pressed at local x 10
                // with Left 100, a pointer at local x 15 gives a new Left of 100 + 15 - 10 = 105.
                tempXX = (_mousPosMove.X + newX - _mousPosDown.X);
                tempYY = (_mousPosMove.Y + newY - _mousPosDown.Y);

                // Left and Top are written only when they change, which skips layout work when the
                // pointer moves along one axis.
                if (newX != tempXX)
                {
                    Canvas.SetLeft(this, tempXX);
                }
                if (newY != tempYY)
                {
                    Canvas.SetTop(this, tempYY);
                }

                e.Handled = true;
            }
            else // resize
            {
                if (_resizingStarted == true)
                {
                    // The new size is the current size plus the pointer change since the last
                    // event, truncated to int; for example, Width 100, start x 90 and pointer x 95
                    // give 105.
                    int newWidth = (int)Width + (int)(e.GetPosition(this).X) - (int)(startResizePoint.X);
                    int newHeight = (int)Height + (int)(e.GetPosition(this).Y) - (int)(startResizePoint.Y);

                    # region Minimum Width and Height setting
                    // Sizes below 16 are raised to 16, so dragging past the top-left corner never
                    // collapses the control.
                    if (newWidth < _lowerWidthLimit)
                    {
                        newWidth = _lowerWidthLimit;
                    }
                    if (newHeight < _lowerHeightLimit)
                    {
                        newHeight = _lowerHeightLimit;
                    }
                    # endregion Minimum Width and Height setting

                    # region Setting the final values
                    Width = (double)newWidth;
                    Height = (double)newHeight;
                    # endregion Setting the final values

                    // The start point moves to the current pointer so the next event adds only its
                    // own change.
                    startResizePoint = new Point(e.GetPosition(this).X, e.GetPosition(this).Y);
                    startResizeSize = new Size(this.Width, this.Height);

                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Ends both modes; Ctrl state is read only at the press, so releasing Ctrl mid-resize does
        /// not switch to dragging.
        /// </summary>
        private void UserControl_MouseUp(object sender, MouseButtonEventArgs e)
        {
            _draggingStarted = false;
            _resizingStarted = false;
        }

        /// <summary>
        /// Leaving the control also ends both modes, so a pointer that moves faster than the
        /// control stops the drag or resize.
        /// </summary>
        private void UserControl_MouseLeave(object sender, MouseEventArgs e)
        {
            _draggingStarted = false;
            _resizingStarted = false;
        }

        /// <summary>
        /// Only ucImageCrop and Shape children count, so other elements such as images never raise
        /// the result. A null canvas, or one with no such children, gives -100000.
        /// </summary>
        public Int32 GetHighestZIndex(Canvas parentCanvas)
        {
            int highestZIndex = Int32.MinValue;
            int currentZIndex = Int32.MinValue;

            if (parentCanvas != null)
            {
                foreach (UIElement u in parentCanvas.Children)
                {
                    # region Getting the highest ZIndex
                    if ((u is ucImageCrop) || (u is Shape))
                    {
                        currentZIndex = Panel.GetZIndex(u);
                        if (highestZIndex < currentZIndex)
                        {
                            highestZIndex = currentZIndex;
                        }
                    }
                    # endregion Getting the highest ZIndex
                }
            }

            if (highestZIndex == Int32.MinValue)
            {
                highestZIndex = -100000;
            }
            return highestZIndex;
        }

        /// <summary>
        /// Mirror of GetHighestZIndex: it returns the smallest ZIndex of ucImageCrop and Shape
        /// children, or 100000 when none are found.
        /// </summary>
        public Int32 GetLowestZIndex(Canvas parentCanvas)
        {
            int lowestZIndex = Int32.MaxValue;
            int currentZIndex = Int32.MaxValue;

            if (parentCanvas != null)
            {
                foreach (UIElement u in parentCanvas.Children)
                {
                    # region Getting the lowest ZIndex
                    if ((u is ucImageCrop) || (u is Shape))
                    {
                        currentZIndex = Panel.GetZIndex(u);
                        if (lowestZIndex > currentZIndex)
                        {
                            lowestZIndex = currentZIndex;
                        }
                    }
                    # endregion Getting the lowest ZIndex
                }
            }

            if (lowestZIndex == Int32.MaxValue)
            {
                lowestZIndex = 100000;
            }
            return lowestZIndex;
        }

        /// <summary>
        /// The setter swaps in the caller's list, which the mouse handlers iterate directly
        /// afterwards.
        /// </summary>
        public List<Line> LinesToNextControl
        {
            get { return linesToNextControl; }
            set { linesToNextControl = value; }
        }

        public List<ucImageCrop> ReferencesToNextUcImageCrop
        {
            get { return referencesToNextUcImageCrop; }
            set { referencesToNextUcImageCrop = value; }
        }

        public AppDefs.UC_IMAGE_CROP_PURPOSE Purpose
        {
            get { return purpose; }
            set { purpose = value; }
        }

        public ucDraggable ParentUcDraggable
        {
            get { return parentUcDraggable; }
            set { parentUcDraggable = value; }
        }

        /// <summary>
        /// Only the background changes; IsStartActionPoint is stored separately and is not set
        /// here.
        /// </summary>
        public void ColorThisAsStartActionPoint()
        {
            this.Background = new SolidColorBrush(Colors.Red);
        }

        public void ColorThisAsActionPoint()
        {
            this.Background = new SolidColorBrush(Colors.Green);
        }

        public List<ucImageCrop> ReferencesToPreviousUcImageCrop
        {
            get { return referencesToPreviousUcImageCrop; }
            set { referencesToPreviousUcImageCrop = value; }
        }

        public List<Line> LinesToPreviousControl
        {
            get { return linesToPreviousControl; }
            set { linesToPreviousControl = value; }
        }

        public string GeneralID
        {
            get { return generalID; }
            set { generalID = value; }
        }

        public Double Angle
        {
            get { return angle; }
            set { angle = value; }
        }

        public List<String> DestinationImageGeneralIDs
        {
            get { return destinationImageGeneralIDs; }
            set { destinationImageGeneralIDs = value; }
        }

        public List<String> DestinationActionPointGeneralIDs
        {
            get { return destinationActionPointGeneralIDs; }
            set { destinationActionPointGeneralIDs = value; }
        }

        public ucImageCrop ForCropReferenceToNextUcImageCrop
        {
            get { return forCropReferenceToNextUcImageCrop; }
            set { forCropReferenceToNextUcImageCrop = value; }
        }

        public Line ForCropLineToNextControl
        {
            get { return forCropLineToNextControl; }
            set { forCropLineToNextControl = value; }
        }

        public bool IsStartActionPoint
        {
            get { return isStartActionPoint; }
            set { isStartActionPoint = value; }
        }

        /// <summary>
        /// Deletion is left to the parent ucDraggable. Any exception it throws is wrapped with its
        /// message and stack trace in an AppError and reported through HandleError.
        /// </summary>
        void deleteThisUcImageCrop_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (parentUcDraggable != null)
                {
                    parentUcDraggable.DeleteUcImageCrop(this);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_DELETE_THIS_UCIMAGECROP,
                    AppDefs.ERROR_GUI_COULD_NOT_DELETE_THIS_UCIMAGECROP_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_DELETE_THIS_UCIMAGECROP_TEXT
                    );
                error.HandleError(true, false);
            }
        }
    }
}
