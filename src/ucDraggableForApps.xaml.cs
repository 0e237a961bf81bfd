/*
 * A WPF control that sits on a Canvas and can be dragged, resized and rotated, with menu,
 * card-game and recording behaviour built on top of it. The modifier keys held at mouse-down
 * choose the mode: Ctrl starts a resize, Shift rotates by a fixed step, and a plain press starts a
 * drag, which UserControl_MouseMove then carries out on each move. Each original control can own a
 * copy kept at its own position and size one z-step below it, and mouse positions during a drag
 * are read relative to that copy when one exists. A copy sends its own mouse events back to its
 * original as a mouse-up. Menu items clone themselves onto the canvas when clicked, a small image
 * above each control shows its coordinates through UpdateDependencies, and limits on count, size
 * and rotation apply while the primary or license key value is empty.
 */
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Media;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Windows.Threading;
using ChristmasScratchpadStory.Applications;
using ChristmasScratchpadStory.Applications.DrawACardFromTheDeck;
using ChristmasScratchpadStory.RenderEverything;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// ucDraggableForApps is a user control that is dynamically added in a Canvas at runtime.
    /// Developed in a general sense.
    /// This can be dragged around and will show the coordinates of where it currently is in the parentCanvas.
    /// 
    /// This can be resized by the user and the image shown can be replaced with any png jpg (or any other type readable in XAML) image-type by the user.
    /// </summary>
    public partial class ucDraggableForApps : UserControl
    {
        /// <summary>
        /// Set to a fresh GUID string in the constructor, so every instance, copies included, gets
        /// its own value.
        /// </summary>
        private string generalID = string.Empty;

        private double currentScale = 1.0;
        private bool isStarDelimiter;
        private bool isCardPlaceHolder;
        private bool isCardMovedInTriPeaksSolitaire;

        /// <summary>
        /// Card state read by the card games; a new card starts face-up (showsFaceValueImageOrBack
        /// is true) and not dealt, and a plain click can flip it in UserControl_MouseDown.
        /// </summary>
        private int cardPlaceHolderRank;
        private string faceValueOfThisCardPathToResources;
        private string backCoverValueOfThisCardPathToResources;
        private bool showsFaceValueImageOrBack;
        private bool isCard;
        private bool isArrowControl;
        private bool isCardDealt;
        private bool isPlayedByUserOrComputer;

        /// <summary>
        /// Dash pattern of 2 units drawn and 4 units gap, in StrokeDashArray terms, so the lengths
        /// scale with the line's thickness.
        /// </summary>
        private DoubleCollection doubleCollectionForLastLine = new DoubleCollection() { 2, 4 };
        private bool isDroppedImageOnCanvas;
        private AppWinFormsOperations winFormsOps;
        private ArrayList tmpArrayList;
        private Button btnTempX;
        private Canvas canvasFromForm_WhereToAddThis;

        #region
        /// <summary>
        /// The copy owned by an original; null until the first drag or until
        /// CreateCopyControlAfterLoadingProject runs, and never set on a copy, because both places
        /// that create one check isCopyControl first.
        /// </summary>
        private ucDraggableForApps copyControl;
        /// <summary>
        /// This control is the BIG control (the complete original one) of which the global variable copyControl represents a copy.
        /// </summary>
        private ucDraggableForApps associatedControlForCopyControl;
        private ImageSource copyOfImageSource;
        /// <summary>
        /// Do Not Assign because this is assigned in the constructor of this class
        /// </summary>
        private AppBitmapOperations bitmapOps;
        /// <summary>
        /// Do Not Assign because this is assigned in the constructor of this class
        /// </summary>
        private bool isCopyControl;
        /// <summary>
        /// Do Not Assign because this is assigned in the constructor of this class
        /// </summary>
        private string filePathMyImage;
        /// <summary>
        /// Do Not Assign because this is assigned in the constructor of this class
        /// </summary>
        AppError error;
        #endregion
        /// <summary>
        /// Do Not Assign because this is assigned in the constructor of this class
        /// </summary>
        private int currentFilterIndex;

        private ToolTip toolTip;
        private int addNewWidth;
        private int addNewHeight;

        /// <summary>
        /// Sound file paths; an empty path means no sound, and the mouse-down and resize sounds
        /// play only when SoundActivated is on and the path is non-empty.
        /// </summary>
        private string soundPath;
        private string soundPathMouseEnter;
        private string soundPathMouseLeave;
        private string soundPathMouseDown;
        private string soundPathMouseResize;
        private string soundPathResources;
        private string soundPathMouseEnterResources;
        private string soundPathMouseLeaveResources;
        /// <summary>
        /// imagePath is loaded as a relative URI and imagePathResources as a pack URI into a
        /// resource assembly; see UpdateImageaAccordingly.
        /// </summary>
        private string imagePath;
        private string imagePathResources;
        private string imageLocationOrPublicDomain;
        /// <summary>
        /// _mousPosDown is the grab offset inside the control (or its copy) at mouse-down;
        /// _mousPosMove is the latest mouse position in that same frame.
        /// </summary>
        private Point _mousPosDown;
        private Point _mousPosMove;
        /// <summary>
        /// A single mouse-down sets either the resize flag (Ctrl) or the drag flag (plain press),
        /// never both.
        /// </summary>
        private bool _draggingStarted;
        private bool _resizingStarted;
        /// <summary>
        /// Canvas position of the control when the current drag began, truncated to int.
        /// </summary>
        private int _actualStartX;
        private int _actualStartY;
        /// <summary>
        /// Canvas point under the cursor at mouse-down: the control's left and top plus the grab
        /// offset.
        /// </summary>
        private int _startX;
        private int _startY;
        /// <summary>
        /// Z-index recorded at each image mouse-down, before the control is raised.
        /// </summary>
        private int _savedZIndex;
        private DrawACardFromTheDeck parentForm;
        private EditTextProperties editTextProperties;
        private HwndSource editTextPropertiesHhwndSource;
        /// <summary>
        /// Mouse point and size at the last resize step; they are reset after every move, so each
        /// step adds only the newest delta.
        /// </summary>
        private Point startResizePoint;
        private Size startResizeSize;
        /// <summary>
        /// Smallest size a resize may reach; equal to MinWidth and MinHeight set in the
        /// constructor.
        /// </summary>
        private int _lowerWidthLimit;
        private int _lowerHeightLimit;
        private bool _isPartOfMenu;
        private bool _isBackground;
        private bool stayInFrontWhenClicked;
        private bool _isFiltered;
        private List<ucImageCrop> imageCropUserControls;
        private List<ucImageCrop> ellipseImageCropuserControls;
        private List<ucImageCrop> imageActionPoints;
        /// <summary>
        /// Rotation in degrees; UpdateImageRotationBasedOnAngle folds it back by one turn once it
        /// passes 360 or drops below 0.
        /// </summary>
        private double angle;
        /// <summary>
        /// Opacity as a percentage; CreateCopyControlAfterLoadingProject divides it by 100.0, so
        /// 100 gives full opacity.
        /// </summary>
        private int savedOpacity;
        /// <summary>
        /// The rotation is added to the group before the scale, and the group becomes the control's
        /// RenderTransform.
        /// </summary>
        private TransformGroup transformGroup;
        private RotateTransform rotateTransform;
        private ScaleTransform scaleTransform;
        private OnlineImageBrowser onlineImageBrowser;
        private bool _isFromOnlineBrowser;
        private string onlineBrowserImageUri;
        private bool _isImageBorderVisible;
        /// <summary>
        /// A 155 by 25 image placed 25 pixels above the control, showing where it is and how large
        /// it is.
        /// </summary>
        private Image coordinatesImageControl;
        private AppGeneralObject genObjectForNextPoint = new AppGeneralObject();
        private AppMoveUcDraggableForApps moveUcDraggable;
        private int parentWindowWidth;
        private int parentWindowHeight;
        /// <summary>
        /// While recording, each call of RecordIfRecordingIsEnabled adds one entry to each of the
        /// three lists, so index i in all of them describes the same sample.
        /// </summary>
        private bool isRecording;
        private List<Point> recordedPoints;
        private List<Size> recordedSizePoints;
        private List<double> recordedAnglePoints;
        private int delayInThread;
        private int recordedPointsIndex;
        private double lastRecordedX;
        private double lastRecordedY;
        /// <summary>
        /// If can be dragged= true then dragging is allowed
        /// If can be dragged= false then dragging is not allowed
        /// </summary>
        private bool canBeDragged;
        /// <summary>
        /// If can be resized= true then resizing is allowed
        /// If can be resized= false then resizing is not allowed
        /// </summary>
        private bool canBeResized;
        /// <summary>
        /// If can be rotated= true then rotating is allowed
        /// If can be rotated= false then rotating is not allowed
        /// </summary>
        private bool canBeRotated;
        /// <summary>
        /// If can be deleted from key= true then deleting is allowed
        /// If can be deleted from key= false then deleting is not allowed
        /// </summary>
        private bool canBeDeletedFromKey;
        /// <summary>
        /// If can be duplicated when double clicked= true then duplication double cliked is allowed
        /// If can be duplicated when double clicked= false then duplication double cliked is not allowed
        /// </summary>
        private bool canBeDuplicatedWhenDoubleClicked;

        private double containedImageWidth;
        private double containedImageHeight;
        private string imageTooltipText;
        private string description1Text;
        private string description2Text;
        private double newX;
        private double newY;
        private double tempXX;
        private double tempYY;
        private double previousX;
        private double previousY;
        private bool isMovingThreadRunning;
        private bool markDuplicateRequest;

        /// <summary>
        /// This ucDraggableForApps is the normal constructor that gets called when a user wants to create an original object that will be added on to a canvas.
        /// </summary>
        /// <param name="canvasFromForm"></param>
        public ucDraggableForApps(Canvas canvasFromForm)
        {
            canvasFromForm_WhereToAddThis = canvasFromForm;
            // The parent form comes from the shared context singleton and may be null; the menu
            // clone path and the resize sound check for that before using it.
            parentForm = AppDrawACardFromTheDeckCurrentContext.GetInstance().ParentForm;

            this.InitializeComponent();
            this.generalID = System.Guid.NewGuid().ToString();
            this.bitmapOps = new AppBitmapOperations();
            this.winFormsOps = new AppWinFormsOperations();

            // These minimums match _lowerWidthLimit and _lowerHeightLimit below, so a mouse resize
            // stops at the same 16 pixels the layout enforces.
            this.MinWidth = 16;
            this.MinHeight = 16;

            this.textBox1.FontSize = 16;
            this.textBox1.FontFamily = new FontFamily("Verdana");
            this.textBox1.FontStretch = FontStretches.Normal;
            this.textBox1.FontWeight = FontWeights.Normal;

            // The text block takes the text box font settings so both render alike.
            this.textBlock1.FontSize = textBox1.FontSize;
            this.textBlock1.FontFamily = textBox1.FontFamily;
            this.textBlock1.FontStretch = textBox1.FontStretch;
            this.textBlock1.FontWeight = textBox1.FontWeight;

            this._mousPosDown = new Point();
            this._mousPosMove = new Point();
            this._draggingStarted = false;

            this._startX = 0;
            this._startY = 0;

            this._lowerWidthLimit = 16;
            this._lowerHeightLimit = 16;
            this.stayInFrontWhenClicked = true;

            this._isPartOfMenu = false;
            this._isBackground = false;
            this._isFromOnlineBrowser = false;

            this.soundPath = string.Empty;
            this.soundPathMouseEnter = string.Empty;
            this.soundPathMouseLeave = string.Empty;
            this.soundPathMouseDown = string.Empty;
            this.soundPathMouseResize = string.Empty;
            this.soundPathResources = string.Empty;
            this.soundPathMouseEnterResources = string.Empty;
            this.soundPathMouseLeaveResources = string.Empty;
            this.imagePath = string.Empty;
            this.imagePathResources = string.Empty;
            this.imageLocationOrPublicDomain = string.Empty;
            this._isFiltered = false;

            this.imageCropUserControls = new List<ucImageCrop>();
            this.ellipseImageCropuserControls = new List<ucImageCrop>();
            this.imageActionPoints = new List<ucImageCrop>();

            this.angle = 0;
            this.savedOpacity = 100;

            // The rotation centre taken here from Width and Height is recomputed by
            // UpdateRotateTransform every time the angle is applied.
            this.rotateTransform = new RotateTransform(this.angle, this.Width / 2, this.Height / 2);
            this.scaleTransform = new ScaleTransform();
            this.transformGroup = new TransformGroup();
            this.transformGroup.Children.Add(this.rotateTransform);
            this.transformGroup.Children.Add(this.scaleTransform);

            this.RenderTransform = this.transformGroup;

            this.isCopyControl = false;
            this.filePathMyImage = string.Empty;
            this.currentFilterIndex = -1;
            this.error = new AppError();

            this.onlineImageBrowser = null;
            this.onlineBrowserImageUri = string.Empty;

            this.ShowHideBorderForImage(false);
            // Every instance, copies included, puts its own coordinates image on the canvas right
            // away; UpdateDependencies keeps it hidden for copies and browser images.
            this.coordinatesImageControl = new Image();
            this.coordinatesImageControl.Width = 155;
            this.coordinatesImageControl.Height = 25;
            this.canvasFromForm_WhereToAddThis.Children.Add(coordinatesImageControl);

            isRecording = false;
            this.recordedPoints = new List<Point>();
            this.recordedSizePoints = new List<Size>();
            this.recordedAnglePoints = new List<double>();
            this.recordedPointsIndex = -1;
            this.delayInThread = 10;

            this.lastRecordedX = int.MaxValue;
            this.lastRecordedX = int.MaxValue;

            // Everything is allowed by default; the drag, resize and rotate flags are checked in
            // UserControl_MouseDown.
            this.canBeDragged = true;
            this.canBeResized = true;
            this.canBeRotated = true;
            this.canBeDeletedFromKey = true;
            this.canBeDuplicatedWhenDoubleClicked = true;

            this.imageTooltipText = string.Empty;
            this.description1Text = string.Empty;
            this.description2Text = string.Empty;

            Canvas.SetLeft(this, Canvas.GetLeft(this) + 100);
            Canvas.SetTop(this, Canvas.GetTop(this) + 100);

            Canvas.SetLeft(this, Canvas.GetLeft(this) - 100);
            Canvas.SetTop(this, Canvas.GetTop(this) - 100);

            this.isStarDelimiter = false;
            this.isCardPlaceHolder = false;
            this.isCardMovedInTriPeaksSolitaire = false;

            this.isArrowControl = false;
            this.cardPlaceHolderRank = 0;
            this.isCard = false;
            this.isCardDealt = false;
            this.showsFaceValueImageOrBack = true;
            this.faceValueOfThisCardPathToResources = string.Empty;
            this.backCoverValueOfThisCardPathToResources = string.Empty;
            this.tmpArrayList = new ArrayList();
            this.isDroppedImageOnCanvas = false;
        }

        private void ucImageCrop_LayoutUpdated(object sender, EventArgs e)
        {

        }

    
        private void image1_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // A click on a copy hides it, hands the event to its original as a mouse-up, and
                // stops there.
                if (isCopyControl)
                {
                    HideCopyControlIfNecessary();
                    return;
                }

                _savedZIndex = Panel.GetZIndex(this);

                // Moves this control to the end of the queue; removing it first keeps one entry
                // per control, so the last entry is the most recently clicked one. Menu items and
                // backgrounds are never queued.
                if (!_isPartOfMenu && !_isBackground)
                {
                    if (AppCurrentContext.GetInstance().NormalImageQueue.Contains(this))
                    {
                        AppCurrentContext.GetInstance().NormalImageQueue.Remove(this);
                    }

                    AppCurrentContext.GetInstance().NormalImageQueue.Add(this);
                }

                // A left click on a menu item clones it onto the canvas, at 100 by 100 normally or
                // 600 by 500 for a background.
                if (parentForm != null && _isPartOfMenu && e.LeftButton == MouseButtonState.Pressed)
                {
                    addNewWidth = 100;
                    addNewHeight = 100;

                    if (_isBackground)
                    {
                        addNewWidth = 600;
                        addNewHeight = 500;
                    }

                    //trial limitations
                    if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                    {
                        // While either key value is empty, the main canvas may hold at most 10
                        // draggable controls; a click that would add another shows a warning and
                        // adds nothing.
                        if (parentForm.GetDraggableControlsOnMainCanvas() >= 10)
                        {
                            error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS, AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS, AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_TEXT);
                            error.HandleError(true, false);
                            return;
                        }
                    }

                    ucDraggableForApps newControl = AddThisUserControlInMiddleOfScreen(
                        this,
                        canvasFromForm_WhereToAddThis,
                        _isBackground,
                        soundPath,
                        soundPathMouseEnter,
                        soundPathMouseLeave,
                        soundPathResources,
                        soundPathMouseEnterResources, soundPathMouseLeaveResources,
                        imagePath, imagePathResources,
                        addNewWidth, addNewHeight);

                    newControl.IsFiltered = true;
                    // The clone gets its copy and then its rotation;
                    // CreateCopyControlAfterLoadingProject zeroes the rotate transform, so
                    // UpdateImageRotationBasedOnAngle has to come after it.
                    newControl.CreateCopyControlAfterLoadingProject();
                    newControl.UpdateImageRotationBasedOnAngle();

                    // A menu item backed by a file on disk gives its clone a private copy of that
                    // file in the temporary images directory. The GUID prefix keeps names
                    // distinct, because File.Copy with overwrite set to false throws when the
                    // target exists: photo.png becomes a name such as the GUID followed by
                    // photo.png.
                    if (!(filePathMyImage.Equals(string.Empty)) && File.Exists(filePathMyImage))
                    {
                        string tmpCopiedImagesDirectory = AppCurrentContext.GetInstance().MyTmpCopiedImagesDirectory;
                        string oldFileName = System.IO.Path.GetFileName(filePathMyImage);
                        oldFileName = Guid.NewGuid().ToString() + oldFileName;
                        string filePath = System.IO.Path.Combine(tmpCopiedImagesDirectory, oldFileName);

                        try
                        {
                            File.Copy(filePathMyImage, filePath, false);
                            AppTools tools = new AppTools();
                            BitmapSource temp = tools.GetImageFromDisk(filePath, 0, true);
                            
                            newControl.image1.Source = temp;
                        }
                        catch (Exception ex)
                        {
                            // A failed copy or load is reported, but the clone stays on the
                            // canvas.
                            error = new AppError(AppDefs.ERROR_COULD_NOT_ADD_SELECTED_IMAGE_TO_CANVAS, AppDefs.ERROR_COULD_NOT_ADD_SELECTED_IMAGE_TO_CANVAS_DETAILS, AppDefs.ERROR_COULD_NOT_ADD_SELECTED_IMAGE_TO_CANVAS_DETAILS, AppDefs.ERROR_COULD_NOT_ADD_SELECTED_IMAGE_TO_CANVAS_TEXT);
                            error.HandleError(true, false);
                        }

                        
                    }

                    // Non-background clones go above every draggable control and shape, and
                    // backgrounds go below them all, with the copy and the coordinates image
                    // sharing the clone's z-index. Example: with a highest z-index of 7, the
                    // clone, its copy and its coordinates image all get 8.
                    if (!_isBackground)
                    {
                        // The cast assumes the clone's parent is a Canvas.
                        Panel.SetZIndex(newControl, GetHighestZIndex((Canvas)newControl.Parent) + 1);

                        if (newControl.copyControl != null)
                        {
                            Panel.SetZIndex(newControl.copyControl, Panel.GetZIndex(newControl));
                        }

                        if (newControl.coordinatesImageControl != null)
                        {
                            Panel.SetZIndex(newControl.coordinatesImageControl, Panel.GetZIndex(newControl));
                        }
                    }
                    else
                    {
                        Panel.SetZIndex(newControl, GetLowestZIndex((Canvas)newControl.Parent) - 1);

                        if (newControl.copyControl != null)
                        {
                            Panel.SetZIndex(newControl.copyControl, Panel.GetZIndex(newControl));
                        }

                        if (newControl.coordinatesImageControl != null)
                        {
                            Panel.SetZIndex(newControl.coordinatesImageControl, Panel.GetZIndex(newControl));
                        }
                    }
                }

                // A clicked non-menu control is raised to the highest z-index plus 2, with its
                // copy and coordinates image one below, which still leaves both above every other
                // control. GetHighestZIndex also counts this control, so repeated clicks keep
                // raising it: at a highest of 5 it gets 7, then 9 on the next click.
                if (!_isPartOfMenu)
                {
                    if (!_isFromOnlineBrowser)
                    {
                        Panel.SetZIndex(this, GetHighestZIndex((Canvas)this.Parent) + 2);
                        AppDrawACardFromTheDeckCurrentContext.GetInstance().LastUcClicked = this;

                        if (this.copyControl != null)
                        {
                            Panel.SetZIndex(this.copyControl, Panel.GetZIndex(this) - 1);
                        }

                        if (this.coordinatesImageControl != null)
                        {
                            Panel.SetZIndex(this.coordinatesImageControl, Panel.GetZIndex(this) - 1);
                        }

                    }
                    else
                    {
                        // Images from the online browser are raised the same way and also report
                        // the selection to the browser, but they are not stored as the last
                        // clicked control.
                        Panel.SetZIndex(this, GetHighestZIndex((Canvas)this.Parent) + 2);

                        if (onlineImageBrowser != null)
                        {
                            onlineImageBrowser.CallCommand("SELECT", this);
                        }

                        if (this.copyControl != null)
                        {
                            Panel.SetZIndex(this.copyControl, Panel.GetZIndex(this) - 1);
                        }

                        if (this.coordinatesImageControl != null)
                        {
                            Panel.SetZIndex(this.coordinatesImageControl, Panel.GetZIndex(this) - 1);
                        }
                    }
                }

                if (AppCurrentContext.GetInstance().SoundActivated)
                {
                    // Sound errors are swallowed so that a bad or missing sound file cannot
                    // interrupt the click.
                    try
                    {
                        if (soundPathMouseDown != null && !(soundPathMouseDown.Equals(string.Empty)))
                        {
                            parentForm.PlaySound(soundPathMouseDown);
                        }

                    }
                    catch
                    {
                    }
                }

            }
            catch (Exception ex)
            {
                // Any other failure in the handler is reported as a problem adding the image to
                // the canvas.
                error = new AppError(AppDefs.ERROR_THERE_WAS_A_PROBLEM_TRYING_TO_ADD_THE_IMAGE_TO_THE_CANVAS, AppDefs.ERROR_THERE_WAS_A_PROBLEM_TRYING_TO_ADD_THE_IMAGE_TO_THE_CANVAS_DETAILS, AppDefs.ERROR_THERE_WAS_A_PROBLEM_TRYING_TO_ADD_THE_IMAGE_TO_THE_CANVAS_DETAILS, AppDefs.ERROR_THERE_WAS_A_PROBLEM_TRYING_TO_ADD_THE_IMAGE_TO_THE_CANVAS_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// Clones a menu item at 100 by 100 through the same helper the click path uses. Returns
        /// null when there is no parent form or this is not a menu item. LastUcClicked is set to
        /// this control, not to the clone, whenever a parent form exists.
        /// </summary>
        public ucDraggableForApps AddThisControlToScratchpad()
        {
            ucDraggableForApps uc = null;

            if (parentForm != null)
            {
                if (_isPartOfMenu)
                {
                    uc = AddThisUserControlInMiddleOfScreen(this,
                  canvasFromForm_WhereToAddThis,
                  _isBackground,
                  soundPath,
                  soundPathMouseEnter,
                  soundPathMouseLeave,
                  soundPathResources,
                  soundPathMouseEnterResources, soundPathMouseLeaveResources,
                 imagePath, imagePathResources,
                  100, 100);
                }

                AppDrawACardFromTheDeckCurrentContext.GetInstance().LastUcClicked = this;
            }

            return uc;
        }

        /// <summary>
        /// Only draggable controls and WPF shapes are compared, so the coordinates images and other
        /// elements don't count. Returns -100000 for a null canvas or when no such child exists.
        /// Example: children at 3, 9 and -2 give 9.
        /// </summary>
        public int GetHighestZIndex(Canvas parentCanvas)
        {
            int retVal = int.MinValue;
            int cur = int.MinValue;

            if (parentCanvas != null)
            {
                foreach (UIElement cntrl in parentCanvas.Children)
                {
                    if (cntrl is ucDraggableForApps ||
                        cntrl is System.Windows.Shapes.Shape)
                    {
                        cur = Panel.GetZIndex(cntrl);

                        if (retVal < cur)
                        {
                            retVal = cur;
                        }
                    }
                }
            }

            if (retVal == int.MinValue)
            {
                retVal = -100000;
            }

            return retVal;
        }

        /// <summary>
        /// The mirror of GetHighestZIndex: it returns the smallest z-index among draggable controls
        /// and shapes, or 100000 when there are none. Example: children at 3, 9 and -2 give -2.
        /// </summary>
        public int GetLowestZIndex(Canvas parentCanvas)
        {
            int retVal = int.MaxValue;
            int cur = int.MaxValue;

            if (parentCanvas != null)
            {
                foreach (UIElement cntrl in parentCanvas.Children)
                {
                    if (cntrl is ucDraggableForApps ||
                        cntrl is System.Windows.Shapes.Shape)
                    {
                        cur = Panel.GetZIndex(cntrl);

                        if (retVal > cur)
                        {
                            retVal = cur;
                        }
                    }
                }
            }

            if (retVal == int.MaxValue)
            {
                retVal = 100000;
            }

            return retVal;
        }

        #region accessors & mutators
        public string SoundPath
        {
            get
            {
                return this.soundPath;
            }
            set
            {
                this.soundPath = value;
            }
        }

        public string ImagePath
        {
            get
            {
                return this.imagePath;
            }
            set
            {
                // Setting ImagePath reloads the image immediately.
                this.imagePath = value;
                UpdateImageaAccordingly();
            }
        }

        /// <summary>
        /// Loads image1 from imagePath and then from imagePathResources; when both are set the
        /// resource image is loaded second and wins. Returns at once when _isFiltered is set, and
        /// leaves the image as it is when both paths are empty.
        /// </summary>
        public void UpdateImageaAccordingly()
        {
            
            if (_isFiltered)
            {
                return;
            }
            
            try
            {
                if (!imagePath.Equals(string.Empty))
                {
                    if (image1.Source is BitmapImage)
                    {
                        // The old bitmap goes to bitmapOps for disposal before the new one
                        // replaces it.
                        bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source);
                    }

                    BitmapImage bmp = new BitmapImage();
                    bmp.BeginInit();
                    bmp.UriSource = new System.Uri(imagePath, UriKind.Relative);

                    if (_isPartOfMenu)
                    {
                        // Menu thumbnails are decoded only 50 pixels wide; with only
                        // DecodePixelWidth set, WPF scales the height to keep the aspect ratio.
                        bmp.DecodePixelWidth = 50;
                    }

                    bmp.EndInit();
                    image1.Source = bmp;
                }

                if (!imagePathResources.Equals(string.Empty))
                {
                    if (image1.Source is BitmapImage)
                    {
                        bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source);
                    }

                    BitmapImage bmp = new BitmapImage();
                    bmp.BeginInit();

                    // The resource assembly named in the pack URI depends on the application name;
                    // unmatched names fall back to the same assembly as the first branch.
                    if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Creator Scratchpad") || AppPrimaryDefs.APPLICATION_NAME.Equals("Character Creator Scratchpad")
                        || AppPrimaryDefs.APPLICATION_NAME.Equals("Scratchpad For Images"))
                    {
                        bmp.UriSource = new System.Uri("pack://application:,,,/ProjectResources;component/" + imagePathResources, UriKind.Absolute);
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("2D World Creator Scratchpad"))
                    {
                        bmp.UriSource = new System.Uri("pack://application:,,,/ProjectResources2DWorld;component/" + imagePathResources, UriKind.Absolute);
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Draw A Card From The Deck"))
                    {
                        bmp.UriSource = new System.Uri("pack://application:,,,/ProjectResourcesPlayingCards;component/" + imagePathResources, UriKind.Absolute);
                    }
                    else 
                    {
                        bmp.UriSource = new System.Uri("pack://application:,,,/ProjectResources;component/" + imagePathResources, UriKind.Absolute);
                    }

                    if (_isPartOfMenu)
                    {
                        bmp.DecodePixelWidth = 50;
                    }

                    bmp.EndInit();
                    image1.Source = bmp;
                }
            }
            catch (Exception ex)
            {
                // On failure the message is shown, followed by a forced full collection with
                // pending finalizers run; errors during that are ignored.
                System.Windows.MessageBox.Show(ex.Message.ToString());

                try
	            {
                    GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
                    GC.WaitForPendingFinalizers();
                    GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
	            }
	            catch 
	            {
	            }
                
            }
            
        }
       #endregion
        
        #region events

        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // While either key value is empty, width and height are capped at 200 with a warning.
            // Setting Width or Height here raises SizeChanged again, but the second pass finds
            // nothing over 200 and stops. Example: 250 by 150 becomes 200 by 150. The coordinates
            // image is refreshed after every size change.
            if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
            {
                bool resized = false;

                if (this.Width > 200)
                {
                    resized = true;
                    this.Width = 200;
                }

                if (this.Height > 200)
                {
                    resized = true;
                    this.Height = 200;
                }

                if (resized)
                {
                    error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_IN_THE_UNLOCKED_VERSION_THE_APPLICATION_ALLOWS_FOR_WIDTH_AND_HEIGHT_HIGHER_THAN, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_TRIAL_MODE_IN_THE_UNLOCKED_VERSION_THE_APPLICATION_ALLOWS_FOR_WIDTH_AND_HEIGHT_HIGHER_THAN_DETAILS, AppDefs.ERROR_GUI_TRIAL_MODE_IN_THE_UNLOCKED_VERSION_THE_APPLICATION_ALLOWS_FOR_WIDTH_AND_HEIGHT_HIGHER_THAN_DETAILS, AppDefs.ERROR_GUI_TRIAL_MODE_IN_THE_UNLOCKED_VERSION_THE_APPLICATION_ALLOWS_FOR_WIDTH_AND_HEIGHT_HIGHER_THAN_TEXT);
                    error.HandleError(true, false);
                }
            }

            UpdateDependencies();
        }

        public void UserControl_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // e may be null, which this check allows; right-button presses do nothing.
            if ((e != null) && (e.RightButton == MouseButtonState.Pressed))
            {
                return;
            }

            // A press on a copy hides it and forwards a mouse-up to its original, then still runs
            // the code below.
            if (isCopyControl)
            {
                HideCopyControlIfNecessary();
            }

            if (!_isPartOfMenu)
            {
                // Ctrl plus a press starts a resize; the resize sound plays before the permission
                // check, so it is heard even when resizing is not allowed.
                if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                {
                    if (AppCurrentContext.GetInstance().SoundActivated && soundPathMouseResize != null && !soundPathMouseResize.Equals(string.Empty) && parentForm != null)
                    {
                        parentForm.PlaySound(soundPathMouseResize);
                    }

                    if (!canBeResized)
                    {
                        return;
                    }

                    _resizingStarted = true;
                    // The resize start point is taken in the control's own coordinates, the same
                    // frame UserControl_MouseMove reads.
                    startResizePoint = new Point(e.GetPosition(this).X, e.GetPosition(this).Y);
                    startResizeSize = new Size(this.Width, this.Height);
                }
                else if (Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift))
                {
                    if (!canBeRotated)
                    {
                        return;
                    }

                    //left shift rotates to the left, right shift to the right
                    bool toTheLeft = Keyboard.IsKeyDown(Key.LeftShift);

                    // While either key value is empty, a left turn is refused when the angle is in
                    // (180, 320], and a right turn is refused when it is in [50, 180). Example:
                    // with a step of 10, right turns go 30, 40, 50, and at 50 the next one is
                    // refused.
                    if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                    {
                        if (toTheLeft ? ((angle <= 320) && (angle > 180)) : ((angle >= 50) && (angle < 180)))
                        {
                            error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_ROTATION_ANGLE, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_TRIAL_MODE_ROTATION_ANGLE_DETAILS, AppDefs.ERROR_GUI_TRIAL_MODE_ROTATION_ANGLE_DETAILS, AppDefs.ERROR_GUI_TRIAL_MODE_ROTATION_ANGLE_TEXT);
                            error.HandleError(true, false);
                            return;
                        }
                    }

                    // Left Shift subtracts RotateImageBy and right Shift adds it. The transform is
                    // applied, then the angle is folded and applied again, then recorded and
                    // selected. Example: 355 plus 10 gives 365, which becomes 5.
                    angle += toTheLeft ? -AppCurrentContext.GetInstance().RotateImageBy : AppCurrentContext.GetInstance().RotateImageBy;
                    UpdateRotateTransform();
                    UpdateImageRotationBasedOnAngle();
                    RecordIfRecordingIsEnabled();
                    CallCommand("SELECT", this);
                }
                else
                {
                    // A plain click on a card flips it when the context asks for that and gaming
                    // mode is off, even if dragging is disabled.
                    if (isCard && AppDrawACardFromTheDeckCurrentContext.GetInstance().CycleBetweenFaceAndBackWhenClickingCard && !AppDrawACardFromTheDeckCurrentContext.GetInstance().GamingMode)
                    {
                        FlipFaceBackForThisCard();
                    }

                    if (!canBeDragged)
                    {
                        return;
                    }

                    _draggingStarted = true;
                    //where the control was before dragging (games put a card back there)
                    _actualStartX = (int)Canvas.GetLeft(this);
                    _actualStartY = (int)Canvas.GetTop(this);

                    // The grab offset is taken relative to the control when it is unrotated (0 or
                    // exactly 360, which folding can leave), relative to the copy when it is
                    // rotated, and otherwise it is the control's centre.
                    if ((this.angle == 0.0) || (this.angle == 360.0))
                    {
                        _mousPosDown = e.GetPosition(this);
                    }
                    else if (copyControl != null)
                    {
                        _mousPosDown = e.GetPosition(copyControl);
                    }
                    else
                    {
                        _mousPosDown = new Point((int)this.Width / 2, (int)this.Height / 2);
                    }

                    // Example: a control at (100, 40) grabbed at (30, 10) gives _startX 130 and
                    // _startY 50.
                    _startX = (int)Canvas.GetLeft(this) + (int)_mousPosDown.X;
                    _startY = (int)Canvas.GetTop(this) + (int)_mousPosDown.Y;

                    // The control is drawn at half opacity while it is being dragged.
                    this.Opacity = 0.5;

                    // The first drag of an original creates its copy at the same size and position
                    // one z-step below, hides the copy's coordinates image, and links the copy
                    // back to this control.
                    if ((copyControl == null) && !isCopyControl)
                    {
                        copyControl = AddThisUserControl(this, canvasFromForm_WhereToAddThis, this.IsBackground, soundPath, soundPathMouseEnter, soundPathMouseLeave, soundPathResources, soundPathMouseEnterResources, soundPathMouseLeaveResources, imagePath, imagePathResources, this.Width, this.Height, Canvas.GetTop(this), Canvas.GetLeft(this), Panel.GetZIndex(this) - 1, true);
                        copyControl.associatedControlForCopyControl = this;
                        copyControl.isCopyControl = true;
                        copyControl.coordinatesImageControl.Visibility = Visibility.Hidden;
                    }
                    else if ((copyControl != null) && (this.angle != 0))
                    {
                        // On later drags of a rotated control, the copy's size, position and angle
                        // are brought back in line with this control and the copy is hidden.
                        copyControl.associatedControlForCopyControl = this;
                        copyControl.Width = this.Width;
                        copyControl.Height = this.Height;
                        Canvas.SetTop(copyControl, Canvas.GetTop(this));
                        Canvas.SetLeft(copyControl, Canvas.GetLeft(this));
                        copyControl.Angle = this.angle;
                        copyControl.Visibility = Visibility.Hidden;
                    }
                }
            }
        }

        private void UserControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (isCopyControl)
            {
                HideCopyControlIfNecessary();
                return;
            }

            // Drag step: the new left is the mouse X (in the copy or control frame) plus the
            // current left minus the grab X. Because that frame moves with the control, the grab
            // point stays under the cursor. Example: left 100, grab 30, mouse at 35 gives left
            // 105; the next event then reads 30 and the left stays at 105.
            if (_draggingStarted)
            {
                newX = Canvas.GetLeft(this);
                newY = Canvas.GetTop(this);

                if (copyControl != null)
                {
                    _mousPosMove = e.GetPosition(copyControl);
                }
                else
                {
                    _mousPosMove = e.GetPosition(this);
                }

                tempXX = _mousPosMove.X + newX - _mousPosDown.X;
                tempYY = _mousPosMove.Y + newY - _mousPosDown.Y;

                // A position is written only when it changed.
                if (newX != tempXX)
                {
                    Canvas.SetLeft(this, tempXX);
                }
                if (newY != tempYY)
                {
                    Canvas.SetTop(this, tempYY);
                }
                RecordIfRecordingIsEnabled();
                UpdateDependencies();

                // The copy follows the original's size and position, so the next move reads the
                // mouse in a frame that matches the control.
                if (copyControl != null)
                {
                    copyControl.Width = this.Width;
                    copyControl.Height = this.Height;
                    Canvas.SetTop(copyControl, Canvas.GetTop(this));
                    Canvas.SetLeft(copyControl, Canvas.GetLeft(this));
                }
            }
            else if (_resizingStarted)
            {
                // Resize step: the size grows by the mouse travel since the last step, in whole
                // pixels. Example: width 100, last point x 50, mouse now at 62 gives 112; anything
                // under 16 is raised to 16.
                int newWidth = (int)this.Width + ((int)e.GetPosition(this).X - (int)startResizePoint.X);
                int newHeight = (int)this.Height + ((int)e.GetPosition(this).Y - (int)startResizePoint.Y);

                if (newWidth < _lowerWidthLimit)
                {
                    newWidth = _lowerWidthLimit;
                }

                if (newHeight < _lowerHeightLimit)
                {
                    newHeight = _lowerHeightLimit;
                }

                this.Width = newWidth;
                this.Height = newHeight;
                // Resetting the start point makes each event add only its own movement.
                startResizePoint = new Point(e.GetPosition(this).X, e.GetPosition(this).Y);
                startResizeSize = new Size(this.Width, this.Height);

                // Marking the event handled stops it from bubbling to the parent elements.
                e.Handled = true;

                if (btnTempX != null)
                {
                    // The temporary button, when present, is kept at three quarters of the
                    // control's size.
                    this.btnTempX.Width = this.Width * 0.75;
                    this.btnTempX.Height = this.Height * 0.75;
                }

                RecordIfRecordingIsEnabled();
            }
        }

        /// <summary>
        /// While recording, appends the position, size and angle at the same index in their lists;
        /// lastRecordedX and lastRecordedY keep the newest position.
        /// </summary>
        public void RecordIfRecordingIsEnabled()
        {
            if (this.isRecording)
            {
                lastRecordedX = Canvas.GetLeft(this);
                lastRecordedY = Canvas.GetTop(this);

                recordedPoints.Add(new Point(lastRecordedX, lastRecordedY));
                recordedSizePoints.Add(new Size(this.Width, this.Height));
                recordedAnglePoints.Add(this.angle);
            }
        }

        /// <summary>
        /// Rotates about the control's centre, so the centre has to be recomputed after a size
        /// change. Example: 100 by 60 rotates about (50, 30).
        /// </summary>
        public void UpdateRotateTransform()
        {
            rotateTransform.Angle = angle;
            rotateTransform.CenterX = this.Width / 2;
            rotateTransform.CenterY = this.Height / 2;
        }

        /// <summary>
        /// Makes the (hidden) copy control of this control; the games move cards together with their copy
        /// </summary>
        public void CreateCopyControlAfterLoadingProject()
        {
            // The rotate transform is zeroed on every call while the angle field is kept, so
            // callers re-apply the angle afterwards.
            OverrideImageRotation();

            // The copy is made only once and only for an original; it and its coordinates image
            // start hidden.
            if ((copyControl == null) && !isCopyControl)
            {
                copyControl = AddThisUserControl(this, canvasFromForm_WhereToAddThis, this.IsBackground, soundPath, soundPathMouseEnter, soundPathMouseLeave, soundPathResources, soundPathMouseEnterResources, soundPathMouseLeaveResources, imagePath, imagePathResources, this.Width, this.Height, Canvas.GetTop(this), Canvas.GetLeft(this), Panel.GetZIndex(this) - 1, true);
                copyControl.isCopyControl = true;
                copyControl.Visibility = Visibility.Hidden;

                if (copyControl.coordinatesImageControl != null)
                {
                    copyControl.coordinatesImageControl.Visibility = Visibility.Hidden;
                }

                // Opacity is restored from the percentage: 100 gives 1.0 and 50 gives 0.5.
                this.Opacity = this.savedOpacity / 100.0;
            }
        }

        /// <summary>
        /// Copies are skipped. Only one turn is removed: 370 becomes 10 and -15 becomes 345, while
        /// 360 itself stays 360.
        /// </summary>
        public void UpdateImageRotationBasedOnAngle()
        {
            if (isCopyControl)
            {
                return;
            }

            if (angle > 360)
            {
                angle -= 360;
            }
            if (angle < 0)
            {
                angle = 360 - Math.Abs(angle);
            }

            UpdateRotateTransform();
        }

        /// <summary>
        /// Resets to no rotation about the origin without touching the angle field.
        /// </summary>
        public void OverrideImageRotation()
        {
            rotateTransform.Angle = 0;
            rotateTransform.CenterX = 0;
            rotateTransform.CenterY = 0;
        }

        /// <summary>
        /// Does nothing for menu items. Copies and browser images keep the coordinates image
        /// hidden; otherwise it follows ShowImageCoordinates and is placed at the control's left,
        /// 25 pixels (its own height) above it. The bitmap is drawn with the coordinates image's
        /// own left and top, so the top it shows is 25 less than the control's.
        /// </summary>
        public void UpdateDependencies()
        {
            if (!_isPartOfMenu)
            {
                if (isCopyControl || _isFromOnlineBrowser)
                {
                    if (coordinatesImageControl != null)
                    {
                        coordinatesImageControl.Visibility = Visibility.Hidden;
                    }
                }
                else
                {
                    if (AppCurrentContext.GetInstance().ShowImageCoordinates)
                    {
                        if (coordinatesImageControl.Visibility != Visibility.Visible)
                        {
                            coordinatesImageControl.Visibility = Visibility.Visible;
                        }
                        Canvas.SetLeft(coordinatesImageControl, Canvas.GetLeft(this));
                        Canvas.SetTop(coordinatesImageControl, Canvas.GetTop(this) - 25);
                        string width = this.Width.ToString();
                        string height = this.Height.ToString();
                        coordinatesImageControl.Source = bitmapOps.CreateCoordinatesBitmapImage((int)coordinatesImageControl.Width, (int)coordinatesImageControl.Height, (int)Canvas.GetLeft(coordinatesImageControl), (int)Canvas.GetTop(coordinatesImageControl), width, height);
                    }
                    else
                    {
                        if (coordinatesImageControl.Visibility != Visibility.Hidden)
                        {
                            coordinatesImageControl.Visibility = Visibility.Hidden;
                        }
                    }
                }
            }
        }

        public void HideCopyControlIfNecessary()
        {
            // Hides this control; the handlers here call it only on copies.
            this.Visibility = Visibility.Hidden;

            if (associatedControlForCopyControl != null)
            {
                // The mouse-up is forwarded to the original with null event arguments.
                associatedControlForCopyControl.Call_UserControl_MouseUp(associatedControlForCopyControl, null);
            }
        }

        /// <summary>
        /// Public entry point that lets a copy reach its original's private mouse-up handler.
        /// </summary>
        public void Call_UserControl_MouseUp(object sender, MouseButtonEventArgs e)
        {
            UserControl_MouseUp(sender, e);
        }

        /// <summary>
        /// Redraws the lines attached to an action point after it moved. Each endpoint is the
        /// point's offset inside its parent control plus that parent's canvas left and top plus 1.
        /// Lines with no target are collapsed, and every line's Tag must be an AppLineTag for the
        /// cast to work.
        /// </summary>
        public void UpdateSpecificLineAssociatedToActionUserControl(ucImageCrop ucWhichMoved)
        {
            if (ucWhichMoved != null)
            {
                foreach (Line line in ucWhichMoved.LinesToNextControl)
                {
                    AppLineTag lineTag = (AppLineTag)line.Tag;

                    if (lineTag.ThisLineGoesTo != null)
                    {
                        line.X1 = Canvas.GetLeft(ucWhichMoved) + 1 + Canvas.GetLeft(ucWhichMoved.ParentUcDraggable);
                        line.Y1 = Canvas.GetTop(ucWhichMoved) + 1 + Canvas.GetTop(ucWhichMoved.ParentUcDraggable);

                        line.Visibility = Visibility.Visible;

                        line.X2 = Canvas.GetLeft(lineTag.ThisLineGoesTo.ParentUcDraggable) + 1 + Canvas.GetLeft(lineTag.ThisLineGoesTo);
                        line.Y2 = Canvas.GetTop(lineTag.ThisLineGoesTo.ParentUcDraggable) + 1 + Canvas.GetTop(lineTag.ThisLineGoesTo);

                        // Clearing the dash array draws the line solid.
                        line.StrokeDashArray = null;
                    }
                    else
                    {
                        line.Visibility = Visibility.Collapsed;
                    }
                }

                // Lines to the previous control are handled the same way, so in both lists X1 and
                // Y1 are the moved point and X2 and Y2 are the other end.
                foreach (Line line in ucWhichMoved.LinesToPreviousControl)
                {
                    AppLineTag lineTag = (AppLineTag)line.Tag;

                    if (lineTag.ThisLineGoesTo != null)
                    {
                        line.X1 = Canvas.GetLeft(ucWhichMoved) + 1 + Canvas.GetLeft(ucWhichMoved.ParentUcDraggable);
                        line.Y1 = Canvas.GetTop(ucWhichMoved) + 1 + Canvas.GetTop(ucWhichMoved.ParentUcDraggable);

                        line.Visibility = Visibility.Visible;

                        line.X2 = Canvas.GetLeft(lineTag.ThisLineGoesTo.ParentUcDraggable) + 1 + Canvas.GetLeft(lineTag.ThisLineGoesTo);
                        line.Y2 = Canvas.GetTop(lineTag.ThisLineGoesTo.ParentUcDraggable) + 1 + Canvas.GetTop(lineTag.ThisLineGoesTo);

                        line.StrokeDashArray = null;
                    }
                    else
                    {
                        line.Visibility = Visibility.Collapsed;
                    }
                }
            }
        }

       #endregion
    }
}
