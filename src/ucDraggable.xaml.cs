/*
 * Implements the image tile used both in the image menu and on the scratchpad canvas. Clicking a
 * menu tile spawns a new canvas tile. A canvas tile can be dragged, resized with Ctrl, rotated
 * with either Shift key, scaled, filtered, captioned, given sounds and moved automatically. A drag
 * relies on a hidden twin tile, the copy control, which sits one z-step below the original and
 * gives the pointer a frame that matches the tile while the original is rotated; mouse-up hides
 * the twin, restores opacity and restacks every tile from the background and normal-image queues
 * kept in the shared application context. Small marker controls on the inner canvas form crop
 * polygons, crop ellipses and action points, and their connecting lines are redrawn whenever a
 * marker or its tile moves. Most commands go through the main window's CallCommand, while
 * automatic movement runs on a background thread driven by an AppMoveUcDraggable that can replay
 * the positions, sizes and angles recorded during drags.
 */
namespace ChristmasScratchpadStory {
    
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using System.Windows.Shapes;
    using ChristmasScratchpadStory.ColorPaletteManager;
    using ChristmasScratchpadStory.ImageFilters;
    using ChristmasScratchpadStory.RenderEverything;
    using ChristmasScratchpadStory.SilhouetteImageCreator;
    using ChristmasScratchpadStory.WindowsWithFunctionality;
    using ProjectFilters;
    using WPFProjectFilters;

    /// <summary>
    /// Interaction logic for ucDraggable.xaml
    /// </summary>
    public partial class ucDraggable : UserControl {

        /// <summary>
        /// Uniform scale factor applied through scaleTransform; UpdateScaleOfThisUcDraggable keeps
        /// it at or above 1.0 and rounds it to one decimal place.
        /// </summary>
        private Double currentScale = 1;
        /// <summary>
        /// Random GUID string assigned in the constructor and exposed through GeneralID, where
        /// callers may replace it.
        /// </summary>
        private String generalID;
        /// <summary>
        /// Disabled placeholder button added by AddButtonInsteadOfImage; while it exists, each
        /// Ctrl-resize step keeps it at three quarters of the tile's width and height.
        /// </summary>
        private System.Windows.Controls.Button btnTempX;

        /// <summary>
        /// Twin tile created on the first drag or by CreateCopyControlAfterLoadingProject. It
        /// mirrors this tile's size and canvas position, sits one z-step below it, and is hidden
        /// again on mouse-up; the scale and caption are copied to it as well.
        /// </summary>
        private ucDraggable copyControl;
        /// <summary>
        /// Set only on a twin and points back at the tile that owns it, so a pointer event that
        /// lands on the twin can be forwarded to the owner as a mouse-up.
        /// </summary>
        private ucDraggable associatedControlForCopyControl;
        /// <summary>
        /// Snapshot of the picture taken on the first FilterImageWithNextFilter call; every later
        /// filter starts from it, and GetInitialImageFromCopy restores a clone of it.
        /// </summary>
        private ImageSource copyOfImageSource;
        /// <summary>
        /// Shared bitmap helper; almost every replacement of image1.Source in this tile first
        /// releases the old BitmapImage through it.
        /// </summary>
        private AppBitmapOperations bitmapOps;
        /// <summary>
        /// True on twins. Most mouse handlers then only hide the twin and hand control back to the
        /// owner, and UpdateImageRotationBasedOnAngle returns without doing anything.
        /// </summary>
        private bool isCopyControl;
        /// <summary>
        /// Path of a user image on disk; when a menu tile holding it is clicked, the file is copied
        /// into the temporary images folder and loaded into the new canvas tile.
        /// </summary>
        private String filePathMyImage;
        private AppError error;
        /// <summary>
        /// Index into AppFilterCurrentContext's FilterEnumerations; it starts at -1, so a caller
        /// must set a valid index before FilterImageWithNextFilter runs.
        /// </summary>
        private int currentFilterIndex;
        private ToolTip toolTip;

        /// <summary>
        /// Size requested for a tile spawned from a menu item: 100 by 100 for normal images and 600
        /// by 500 when the menu item is a background.
        /// </summary>
        private int addNewWidth;
        private int addNewHeight;
        /// <summary>
        /// Sound paths played on pointer events; an empty string means silence. The Resources
        /// variants hold names inside a resource assembly and are turned into pack URIs before
        /// playing.
        /// </summary>
        private String soundPath;
        private String soundPathMouseEnter;
        private String soundPathMouseLeave;
        private String soundPathMouseDown;
        private String soundPathMouseResize;
        private String soundPathResources;
        private String soundPathMouseEnterResources;
        private String soundPathMouseLeaveResources;
        /// <summary>
        /// File path of the picture; assigning it through ImagePath reloads image1 at once unless
        /// the tile is marked filtered.
        /// </summary>
        private String imagePath;
        private String imagePathResources;
        /// <summary>
        /// Free text describing where an online image came from; the online image location menu
        /// item shows it in an information dialog.
        /// </summary>
        private String imageLocationOrPublicDomain;

        /// <summary>
        /// Pointer position when the drag began, measured against this tile or, when it is rotated,
        /// against the twin; the drag keeps the pointer at this offset inside the tile.
        /// </summary>
        private Point _mousPosDown;
        /// <summary>
        /// Latest pointer position, read in the same frame as _mousPosDown so the two can be
        /// subtracted.
        /// </summary>
        private Point _mousPosMove;

        /// <summary>
        /// Gesture flags set on mouse-down and cleared on both mouse-up and mouse-leave;
        /// UserControl_MouseMove acts only while one of them is true.
        /// </summary>
        private bool _draggingStarted;
        private bool _resizingStarted;

        /// <summary>
        /// Canvas point, cut to whole pixels, where the pointer sat when the drag began.
        /// </summary>
        private int _startX;
        private int _startY;

        /// <summary>
        /// Z-index read at the start of every image click.
        /// </summary>
        private int _savedZIndex;

        private MainWindow parentForm;

        /// <summary>
        /// Pointer position and tile size at the last resize step; each move grows the tile by the
        /// pointer's travel since this point and then resets it.
        /// </summary>
        private Point startResizePoint;
        private Size startResizeSize;
        /// <summary>
        /// Smallest width and height a Ctrl-drag resize may produce; both are 16, matching MinWidth
        /// and MinHeight set in the constructor.
        /// </summary>
        private int _lowerWidthLimit;
        private int _lowerHeightLimit;

        /// <summary>
        /// Menu tiles spawn new canvas tiles when clicked and skip dragging, the coordinate label
        /// and most menu items; background tiles are stacked below every normal tile.
        /// </summary>
        bool _isPartOfMenu;
        bool _isBackground;

        bool stayInFrontWhenClicked;
        /// <summary>
        /// When true, UpdateImageaAccordingly leaves image1 alone, so a picture produced by
        /// filtering, cloning or copying a file is not replaced by a reload from the stored paths.
        /// </summary>
        bool _isFiltered;

        /// <summary>
        /// Polygon crop markers in click order. Each one points at the next through
        /// ForCropReferenceToNextUcImageCrop, and the last one is joined back to the first by a
        /// dashed line.
        /// </summary>
        private List<ucImageCrop> imageCropUserControls;
        /// <summary>
        /// Ellipse crop markers; each one adds a separate ellipse to the crop geometry and is not
        /// chained to the others.
        /// </summary>
        private List<ucImageCrop> ellipseImageCropuserControls;
        /// <summary>
        /// Action-point markers whose lines link this tile to markers on other tiles; they are
        /// redrawn whenever a drag actually moves this tile.
        /// </summary>
        private List<ucImageCrop> imageActionPoints;

        /// <summary>
        /// Rotation in degrees; UpdateImageRotationBasedOnAngle wraps it back into the range 0 to
        /// 360 after each change.
        /// </summary>
        Double angle;

        /// <summary>
        /// Opacity as a percentage, where 100 is fully opaque; it is applied as savedOpacity /
        /// 100.0, so 80 gives 0.8.
        /// </summary>
        int savedOpacity;

        /// <summary>
        /// Dash pattern for the closing line of a crop polygon: two stroke widths drawn, then four
        /// left blank.
        /// </summary>
        DoubleCollection doubleCollectionForLastLine = new DoubleCollection() { 2, 4 };
        /// <summary>
        /// Render transform holding the rotation first and the scale second; UpdateRotateTransform
        /// refreshes the rotation centre from the current size.
        /// </summary>
        TransformGroup transformGroup;
        RotateTransform rotateTransform;
        ScaleTransform scaleTransform;

        /// <summary>
        /// Browser window that shows this tile when it came from online browsing; for such tiles it
        /// receives the select command instead of the main window.
        /// </summary>
        OnlineImageBrowser onlineImageBrowser;
        private bool _isFromOnlineBrowser;
        private String onlineBrowserImageUri;

        /// <summary>
        /// One holder reused by GetNextPointSizeAngleOnPath, which overwrites and returns this same
        /// instance on every call.
        /// </summary>
        private AppGeneralObject genObjectForNextPoint = new AppGeneralObject();

        bool _isImageBorderVisible;

        /// <summary>
        /// Label image, 155 by 25 pixels, placed on the main canvas 25 pixels above the tile and
        /// showing its position and size.
        /// </summary>
        Image coordinatesImageControl;

        AppMoveUcDraggable moveUcDraggable;
        /// <summary>
        /// Size of the main window's canvas2, captured once on load and handed to the mover as its
        /// movement area.
        /// </summary>
        int parentWindowWidth;
        int parentWindowHeight;
        /// <summary>
        /// While true, each drag step, resize step and Shift rotation appends the position, size
        /// and angle to the three recorded lists.
        /// </summary>
        bool isRecording;

        /// <summary>
        /// Parallel lists filled together by RecordIfRecordingIsEnabled, so index i in each of them
        /// describes one recorded step.
        /// </summary>
        List<Point> recordedPoints;
        List<Size> recordedSizePoints;
        List<Double> recordedAnglePoints;

        /// <summary>
        /// Delay handed to each new mover; SetMovementDelay also pushes a new value into a running
        /// mover. It starts at 10.
        /// </summary>
        int delayInThread;

        /// <summary>
        /// Replay cursor; it starts at -1, so the first GetNextPointOnPath call steps to element 0.
        /// </summary>
        int recordedPointsIndex;

        double lastRecordedX;
        double lastRecordedY;

        /// <summary>
        /// Per-tile locks toggled from the context menu; a locked drag, resize or rotation shows a
        /// short label over the tile and stops the gesture.
        /// </summary>
        bool canBeDragged;
        bool canBeResized;
        bool canBeRotated;
        bool canBeDeletedFromKey;

        double containedImageWidth;
        double containedImageHeight;

        String imageTooltipText;
        String description1Text;
        String description2Text;

        /// <summary>
        /// Scratch values for one drag step in UserControl_MouseMove; previousX and previousY keep
        /// the position from the step before, so action lines are redrawn only after the tile
        /// really moved.
        /// </summary>
        double newX;
        double newY;
        double tempXX;
        double tempYY;
        double previousX;
        double previousY;

        /// <summary>
        /// Prevents a second movement thread from starting; while it is true, the movement menu
        /// items only change the running mover's method and direction.
        /// </summary>
        bool isMovingThreadRunning;
        /// <summary>
        /// Set by a double-click without Shift and consumed at the end of the next
        /// UserControl_MouseUp, which then duplicates the tile.
        /// </summary>
        bool markDuplicateRequest;

        /// <summary>
        /// Reads the main window from the application context before InitializeComponent, creates
        /// the coordinate label on the main canvas right away, and picks the grid context menu from
        /// the product manager. Every new tile gets its own label this way, including twins and
        /// menu tiles.
        /// </summary>
        public ucDraggable() {
            parentForm = AppCurrentContext.GetInstance().ParentForm;    
            InitializeComponent();
            generalID = Guid.NewGuid().ToString();
            
            bitmapOps = new AppBitmapOperations();

            this.MinWidth = 16;
            this.MinHeight = 16;

            // The text box and text block share one font, so the committed caption in textBlock1
            // looks the same as the text typed into textBox1.
            textBox1.FontSize = 16;
            textBox1.FontFamily = new System.Windows.Media.FontFamily("Verdana"); ;
            textBox1.FontStretch = FontStretches.Normal;
            textBox1.FontWeight = FontWeights.Normal;

            textBlock1.FontSize = textBox1.FontSize;
            textBlock1.FontFamily = textBox1.FontFamily;
            textBlock1.FontStretch = textBox1.FontStretch;
            textBlock1.FontWeight = textBox1.FontWeight;
            
            _mousPosDown = new Point();
            _mousPosMove = new Point();
            _draggingStarted = false;
            _startX = 0;
            _startY = 0;

            _lowerWidthLimit = 16; // minimum accepted size
            _lowerHeightLimit = 16; // minimum accepted size

            stayInFrontWhenClicked = true;

            _isPartOfMenu = false;
            _isBackground = false;

            _isFromOnlineBrowser = false;

            soundPath = String.Empty;
            soundPathMouseEnter = String.Empty;
            soundPathMouseLeave = String.Empty;
            soundPathMouseDown = String.Empty;
            soundPathMouseResize = String.Empty;

            soundPathResources = String.Empty;
            soundPathMouseEnterResources = String.Empty;
            soundPathMouseLeaveResources = String.Empty;

            imagePath = String.Empty;
            imagePathResources = String.Empty;

            imageLocationOrPublicDomain = String.Empty;

            _isFiltered = false;
            imageCropUserControls = new List<ucImageCrop>();
            ellipseImageCropuserControls = new List<ucImageCrop>();
            imageActionPoints = new List<ucImageCrop>(); // no need to add to clone
            angle = 0.0;

            savedOpacity = 100;
            
            // The rotation centre uses the size at this moment; UpdateRotateTransform recomputes
            // it from the current Width and Height whenever an angle is applied.
            rotateTransform = new RotateTransform(angle, this.Width / 2, this.Height / 2);
            scaleTransform = new ScaleTransform();
            transformGroup = new TransformGroup();
            transformGroup.Children.Add(rotateTransform);
            transformGroup.Children.Add(scaleTransform);
            this.RenderTransform = transformGroup;

            isCopyControl = false;

            filePathMyImage = String.Empty;
            currentFilterIndex = -1;
            error = new AppError();

            onlineImageBrowser = null;
            onlineBrowserImageUri = String.Empty;

            // The border starts hidden; filling the tile with a transparent or semi-transparent
            // colour turns it on so the tile stays visible.
            ShowHideBorderForImage(false);

            coordinatesImageControl = new Image();
            coordinatesImageControl.Width = 155;
            coordinatesImageControl.Height = 25;
            // The label is a child of the main canvas, not of this tile, so it is neither rotated
            // nor scaled with the tile.
            parentForm.AddThisImageControlToMainCanvas(coordinatesImageControl);

            isRecording = false;
            recordedPoints = new List<Point>();
            recordedSizePoints = new List<Size>();
            recordedAnglePoints = new List<Double>();
            recordedPointsIndex = -1;
            delayInThread = 10;

            lastRecordedX = int.MaxValue;
            lastRecordedX = int.MaxValue;

            canBeDragged = true;
            canBeResized = true;
            canBeRotated = true;
            canBeDeletedFromKey = true;

            imageTooltipText = String.Empty;
            description1Text = String.Empty;
            description2Text = String.Empty;

            Canvas.SetLeft(this, Canvas.GetLeft(this) + 100);
            Canvas.SetTop(this, Canvas.GetTop(this) + 100);

            Canvas.SetLeft(this, Canvas.GetLeft(this) - 100);
            Canvas.SetTop(this, Canvas.GetTop(this) - 100);

            // This applies only when a product manager exists and the product is not one of the
            // initial three. Two product checks pick among the context menus stored in this
            // control's resources, and the fallback uses the same menu as the silhouette branch.
            if (!(parentForm.WhichProductIsThisManager == null)) {
                if (!parentForm.WhichProductIsThisManager.IsThisOneOfTheInitialThreeProducts()) {
                    if (parentForm.WhichProductIsThisManager.IsThisImageBorderTrimmingPaddingAndRounding()) {
                        this.ucDraggableGrid.ContextMenu = (System.Windows.Controls.ContextMenu)this.Resources["imgBorderProcessingContextMenuKey"];
                    }else if (parentForm.WhichProductIsThisManager.IsThisSilhouetteImageCreator()) {
                        this.ucDraggableGrid.ContextMenu = (System.Windows.Controls.ContextMenu)this.Resources["templateProgramCreatorContextMenu"];
                    } else {
                        this.ucDraggableGrid.ContextMenu = (System.Windows.Controls.ContextMenu)this.Resources["templateProgramCreatorContextMenu"];
                    }
                }
            }
        }

        private void ucImageCrop_LayoutUpdated(object sender, EventArgs e) {}

        /// <summary>
        /// Handles a click on the picture. A twin hides itself and returns. A menu tile spawns a
        /// new canvas tile, stacks it above or below all others and copies in any user image file.
        /// A canvas tile is raised two steps above the highest z-index and selected. The click
        /// sound plays last, and any exception ends in one generic error dialog.
        /// </summary>
        private void image1_MouseDown(object sender, MouseButtonEventArgs e) {
            try {
                if (isCopyControl) {
                    HideCopyControlIfNecessary();
                    return;
                }

                _savedZIndex = Panel.GetZIndex(this);

                // Moving the tile to the end of NormalImageQueue makes it the last one stacked, so
                // SetZIndexBackIfNecessary gives it the highest z-index. For example, queue A, B,
                // C becomes B, C, A after clicking A, with z-indexes 100, 200, 300.
                if (!this._isPartOfMenu && !this._isBackground) { // this is a normal image; add it to the normal image queue
                    if (AppCurrentContext.GetInstance().NormalImageQueue.Contains(this)) {
                        AppCurrentContext.GetInstance().NormalImageQueue.Remove(this);
                    }
                    AppCurrentContext.GetInstance().NormalImageQueue.Add(this);
                }

                // e is read only after _isPartOfMenu has passed, so the caption handlers can pass
                // null arguments for canvas tiles without this read ever running.
                if ((parentForm != null) && _isPartOfMenu && (e.LeftButton == MouseButtonState.Pressed)) {
                    addNewWidth = 100;
                    addNewHeight = 100;
                    if (_isBackground) {
                        addNewWidth = 600;
                        addNewHeight = 500;
                    }

                    // Without both the primary value and an active license key, at most 10
                    // draggable tiles may be on the main canvas; the click that would add an
                    // eleventh shows a warning and adds nothing.
                    if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty) ||
                        (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty))) {

                        if(parentForm.GetDraggableControlsOnMainCanvas() >= 10) {
                            error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS,
                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS,
                                AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS,
                                AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_TEXT);
                            error.HandleError(true, false);
                            return;
                        }
                    }

                    ucDraggable newUCDraggable = parentForm.AddThisUserControlInMiddleOfScreen(this, _isBackground, soundPath, soundPathMouseEnter, soundPathMouseLeave, soundPathResources, soundPathMouseEnterResources, soundPathMouseLeaveResources, imagePath, imagePathResources, addNewWidth, addNewHeight);
                    // The new tile is marked filtered before its picture may be replaced below, so
                    // later path assignments do not reload over that picture.
                    newUCDraggable.IsFiltered = true;

                    // Creates the twin and then reapplies the rotation, because
                    // CreateCopyControlAfterLoadingProject begins by zeroing the rotate transform.
                    newUCDraggable.CreateCopyControlAfterLoadingProject();
                    newUCDraggable.UpdateImageRotationBasedOnAngle();

                    if (!filePathMyImage.Equals(String.Empty) && File.Exists(filePathMyImage)) {
                        // copy image first
                        String pathFolderMyImages = AppCurrentContext.GetInstance().MyTmpCopiedImagesDirectory;
                        String fileNameMyImages = System.IO.Path.GetFileName(filePathMyImage);
                        // A GUID prefix keeps the copied name unique, so File.Copy with overwrite
                        // set to false does not fail on a file left by an earlier click with the
                        // same source.
                        fileNameMyImages = Guid.NewGuid().ToString() + fileNameMyImages;
                        String destinationImage = System.IO.Path.Combine(pathFolderMyImages, fileNameMyImages);
                        
                        try {
                            // If the copy or the load fails, only an error dialog appears; the new
                            // tile stays on the canvas with the picture it was created with.
                            File.Copy(filePathMyImage, destinationImage, false);
                            AppTools appTools = new AppTools();
                            BitmapSource bitmap = appTools.GetImageFromDisk(destinationImage, 0, true);
                            newUCDraggable.image1.Source = bitmap;
                        } catch (Exception) {
                            error = new AppError(AppDefs.ERROR_COULD_NOT_ADD_SELECTED_IMAGE_TO_CANVAS,
                                AppDefs.ERROR_COULD_NOT_ADD_SELECTED_IMAGE_TO_CANVAS_DETAILS,
                                AppDefs.ERROR_COULD_NOT_ADD_SELECTED_IMAGE_TO_CANVAS_DETAILS,
                                AppDefs.ERROR_COULD_NOT_ADD_SELECTED_IMAGE_TO_CANVAS_TEXT);
                            error.HandleError(true, false);
                        }
                    }

                    if (!this._isBackground) {
                        // A new normal tile goes one step above the highest tile or shape, and a
                        // new background one step below the lowest. Its twin and label take
                        // exactly the same z-index as the tile.
                        Panel.SetZIndex(newUCDraggable, GetHighestZIndex((Canvas) newUCDraggable.Parent) + 1);
                        if (newUCDraggable.copyControl != null) {
                            Panel.SetZIndex(newUCDraggable.copyControl, Panel.GetZIndex(newUCDraggable));
                        }
                        if (newUCDraggable.coordinatesImageControl != null) {
                            Panel.SetZIndex(newUCDraggable.coordinatesImageControl, Panel.GetZIndex(newUCDraggable));
                        }
                    } else {
                        Panel.SetZIndex(newUCDraggable, GetLowestZIndex((Canvas) newUCDraggable.Parent) - 1);
                        if (newUCDraggable.copyControl != null) {
                            Panel.SetZIndex(newUCDraggable.copyControl, Panel.GetZIndex(newUCDraggable));
                        }
                        if (newUCDraggable.coordinatesImageControl != null) {
                            Panel.SetZIndex(newUCDraggable.coordinatesImageControl, Panel.GetZIndex(newUCDraggable));
                        }
                    }
                }

                // Canvas tiles rise two steps above the current highest, which leaves room for the
                // twin and label one step below them, still above everything else.
                if (!_isPartOfMenu) {
                    if (!this._isFromOnlineBrowser) {
                        Panel.SetZIndex(this, GetHighestZIndex((Canvas)this.Parent) + 2);
                        if (parentForm != null) {
                            parentForm.CallCommand("SELECT", this);    
                        }
                        if (this.copyControl != null) {
                            Panel.SetZIndex(copyControl, Panel.GetZIndex(this) - 1);
                        }
                        if (this.coordinatesImageControl != null) {
                            Panel.SetZIndex(coordinatesImageControl, Panel.GetZIndex(this) - 1);
                        }
                    } else {
                        Panel.SetZIndex(this, GetHighestZIndex((Canvas)this.Parent) + 2);
                        if (onlineImageBrowser != null) {
                            onlineImageBrowser.CallCommand("SELECT", this);
                        }
                        if (this.copyControl != null) {
                            Panel.SetZIndex(copyControl, Panel.GetZIndex(this) - 1);
                        }
                        if (this.coordinatesImageControl != null) {
                            Panel.SetZIndex(coordinatesImageControl, Panel.GetZIndex(this) - 1);
                        }
                    }
                }

                if (AppCurrentContext.GetInstance().SoundActivated) {
                    try {
                        // Sound errors are swallowed, so a missing or unreadable sound file cannot
                        // interrupt the click.
                        if (!(soundPathMouseDown == null)) {
                            if (!soundPathMouseDown.Equals(String.Empty)) {
                                parentForm.PlaySound(soundPathMouseDown);
                            }
                        }
                    } catch {}
                }
            }catch (Exception) {
                error = new AppError(AppDefs.ERROR_THERE_WAS_A_PROBLEM_TRYING_TO_ADD_THE_IMAGE_TO_THE_CANVAS,
                    AppDefs.ERROR_THERE_WAS_A_PROBLEM_TRYING_TO_ADD_THE_IMAGE_TO_THE_CANVAS_DETAILS,
                    AppDefs.ERROR_THERE_WAS_A_PROBLEM_TRYING_TO_ADD_THE_IMAGE_TO_THE_CANVAS_DETAILS,
                    AppDefs.ERROR_THERE_WAS_A_PROBLEM_TRYING_TO_ADD_THE_IMAGE_TO_THE_CANVAS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Spawns a 100 by 100 canvas tile from a menu tile, without the ten-tile check used by the
        /// click path, and then selects this tile. It returns null for non-menu tiles or when no
        /// main window is set.
        /// </summary>
        public ucDraggable AddThisControlToScratchpad() {
            ucDraggable newUCDraggable = null;
            if (parentForm != null) {
                if (_isPartOfMenu) {
                    newUCDraggable = parentForm.AddThisUserControlInMiddleOfScreen(this, _isBackground, soundPath, soundPathMouseEnter, soundPathMouseLeave, soundPathResources, soundPathMouseEnterResources, soundPathMouseLeaveResources, imagePath, imagePathResources, 100, 100);
                }
                parentForm.CallCommand("SELECT", this);
            }
            return (newUCDraggable);
        }

        /// <summary>
        /// Scans only ucDraggable and Shape children, so plain images such as the coordinate labels
        /// do not count. An empty or null canvas gives -100000, and children with z-indexes 5 and
        /// 12 give 12.
        /// </summary>
        public int GetHighestZIndex(Canvas parentCanvas) {
            int zIndexHighest = int.MinValue;
            int zIndex = int.MinValue;

            if (!(parentCanvas == null)) {
                foreach (UIElement control in parentCanvas.Children) {
                    if ((control is ucDraggable) || (control is Shape)) {
                        zIndex = Panel.GetZIndex(control);
                        if (zIndexHighest < zIndex) {
                            zIndexHighest = zIndex;
                        }
                    }
                }
            }

            if (zIndexHighest == int.MinValue) {
                zIndexHighest = -100000;
            }

            return (zIndexHighest);
        }

        /// <summary>
        /// Mirror of GetHighestZIndex: an empty or null canvas gives 100000, and children with
        /// z-indexes -300 and 100 give -300.
        /// </summary>
        public int GetLowestZIndex(Canvas parentCanvas) {
            int zIndexLowest = int.MaxValue;
            int zIndex = int.MaxValue;

            if (!(parentCanvas == null)) {
                foreach (UIElement control in parentCanvas.Children) {
                    if ((control is ucDraggable) || (control is Shape)) {
                        zIndex = Panel.GetZIndex(control);
                        if (zIndexLowest > zIndex) {
                            zIndexLowest = zIndex;
                        }
                    }
                }
            }

            if (zIndexLowest == int.MaxValue) {
                zIndexLowest = 100000;
            }

            return (zIndexLowest);
        }

        public String SoundPath {
            get { return (soundPath); }
            set { soundPath = value; }
        }

        /// <summary>
        /// Assigning the path reloads image1 at once through UpdateImageaAccordingly, unless the
        /// tile is filtered.
        /// </summary>
        public String ImagePath {
            get { return (imagePath); }
            set {
                imagePath = value;
                UpdateImageaAccordingly();
            }
        }

        /// <summary>
        /// Loads image1 first from imagePath as a relative URI and then from imagePathResources as
        /// a pack URI, so when both are set the resource picture wins because it is loaded second.
        /// Each load releases the previous BitmapImage through bitmapOps. Filtered tiles return at
        /// once, and errors show the exception message.
        /// </summary>
        public void UpdateImageaAccordingly() {

            if (_isFiltered) {
                return;
            }
            
            try {
                if (!imagePath.Equals(String.Empty)) {
                    if (image1.Source is BitmapImage) {
                        bitmapOps.DisposeBitmapImage(image1.Source as BitmapImage);
                    }
                    BitmapImage myImageX = new BitmapImage();
                    myImageX.BeginInit();
                    myImageX.UriSource = new Uri(imagePath, UriKind.Relative);
                    if (this._isPartOfMenu) {
                        // Menu tiles decode the bitmap at 50 pixels wide, with the height scaled
                        // to keep the aspect ratio, so thumbnails hold far fewer pixels in memory.
                        myImageX.DecodePixelWidth = 50;    
                    }
                    myImageX.EndInit();
                    image1.Source = myImageX;
                }

                if (!imagePathResources.Equals(String.Empty)) {
                    if (image1.Source is BitmapImage) {
                        bitmapOps.DisposeBitmapImage(image1.Source as BitmapImage);
                    }
                    BitmapImage myImageX = new BitmapImage();
                    myImageX.BeginInit();
                    // Chooses the resource assembly from the application name constant: one name
                    // maps to a separate resource assembly, and every other name uses the shared
                    // one.
                    if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Creator Scratchpad") ||
                        AppPrimaryDefs.APPLICATION_NAME.Equals("Character Creator Scratchpad") ||
                        AppPrimaryDefs.APPLICATION_NAME.Equals("Scratchpad For Images")) {
                        myImageX.UriSource = new Uri(@"pack://application:,,,/ProjectResources;component/" + imagePathResources, UriKind.Absolute);
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("2D World Creator Scratchpad")) {
                        myImageX.UriSource = new Uri(@"pack://application:,,,/ProjectResources2DWorld;component/" + imagePathResources, UriKind.Absolute);
                    }
                    else {
                        myImageX.UriSource = new Uri(@"pack://application:,,,/ProjectResources;component/" + imagePathResources, UriKind.Absolute);
                    }
                    
                    if (this._isPartOfMenu) {
                        myImageX.DecodePixelWidth = 50;
                    }

                    myImageX.EndInit();
                    image1.Source = myImageX;
                }
                
            } catch (Exception ex) {
                System.Windows.MessageBox.Show(ex.Message.ToString());

                try {
                    // After a load failure, a forced full collection, a wait for pending
                    // finalizers and a second collection reclaim memory held by objects that only
                    // become collectable once their finalizers have run.
                    GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
                    GC.WaitForPendingFinalizers();
                    GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
                } catch { }
            }
        }

        /// <summary>
        /// Without an active license, width and height are clipped to 200 and a warning is shown; a
        /// resize to 250 by 150 becomes 200 by 150. The clip raises SizeChanged again, and that
        /// pass finds the size within range. Every call refreshes the coordinate label.
        /// </summary>
        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e) {

            if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty) ||
                (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty))) {
                bool valueChanged = false;
                if (this.Width > 200) {
                    valueChanged = true;
                    this.Width = 200;
                }

                if (this.Height > 200) {
                    valueChanged = true;
                    this.Height = 200;
                }

                if (valueChanged) {
                    error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_IN_THE_UNLOCKED_VERSION_THE_APPLICATION_ALLOWS_FOR_WIDTH_AND_HEIGHT_HIGHER_THAN, 
                            AppPrimaryDefs.ERROR_TYPE_WARNING, 
                            AppDefs.ERROR_GUI_TRIAL_MODE_IN_THE_UNLOCKED_VERSION_THE_APPLICATION_ALLOWS_FOR_WIDTH_AND_HEIGHT_HIGHER_THAN_DETAILS, 
                            AppDefs.ERROR_GUI_TRIAL_MODE_IN_THE_UNLOCKED_VERSION_THE_APPLICATION_ALLOWS_FOR_WIDTH_AND_HEIGHT_HIGHER_THAN_DETAILS, 
                            AppDefs.ERROR_GUI_TRIAL_MODE_IN_THE_UNLOCKED_VERSION_THE_APPLICATION_ALLOWS_FOR_WIDTH_AND_HEIGHT_HIGHER_THAN_TEXT);
                    error.HandleError(true, false);
                }
            }

            UpdateDependencies();
        }

        /// <summary>
        /// Redraws every line leaving or entering an action marker. Markers sit inside their tile's
        /// inner canvas, so each end point adds the marker's left and top to its tile's left and
        /// top, plus one pixel: a marker at (10,20) in a tile at (100,50) gives (111,71). A line
        /// whose tag has no target is hidden instead.
        /// </summary>
        public void UpdateSpecificLineAssociatedToActionUserControl(ucImageCrop ucWhichMoved) {

            if (!(ucWhichMoved == null)) {
                AppLineTag tag;
                foreach (Line line in ucWhichMoved.LinesToNextControl) {
                    tag = (AppLineTag)line.Tag;
                    if (!(tag.ThisLineGoesTo == null)) {
                        line.X1 = Canvas.GetLeft(ucWhichMoved) + 1 + Canvas.GetLeft(ucWhichMoved.ParentUcDraggable);
                        line.Y1 = Canvas.GetTop(ucWhichMoved) + 1 + Canvas.GetTop(ucWhichMoved.ParentUcDraggable);
                        line.Visibility = Visibility.Visible;
                        line.X2 = Canvas.GetLeft(tag.ThisLineGoesTo.ParentUcDraggable) + 1 + Canvas.GetLeft(tag.ThisLineGoesTo);
                        line.Y2 = Canvas.GetTop(tag.ThisLineGoesTo.ParentUcDraggable) + 1 + Canvas.GetTop(tag.ThisLineGoesTo);
                        // Clearing the dash array draws linked lines solid.
                        line.StrokeDashArray = null;
                    } else {
                        line.Visibility = Visibility.Hidden;
                    }
                }

                foreach (Line line in ucWhichMoved.LinesToPreviousControl) {
                    tag = (AppLineTag)line.Tag;
                    if (!(tag.ThisLineGoesTo == null)) {
                        line.X1 = Canvas.GetLeft(ucWhichMoved) + 1 + Canvas.GetLeft(ucWhichMoved.ParentUcDraggable);
                        line.Y1 = Canvas.GetTop(ucWhichMoved) + 1 + Canvas.GetTop(ucWhichMoved.ParentUcDraggable);
                        line.Visibility = Visibility.Visible;
                        line.X2 = Canvas.GetLeft(tag.ThisLineGoesTo.ParentUcDraggable) + 1 + Canvas.GetLeft(tag.ThisLineGoesTo);
                        line.Y2 = Canvas.GetTop(tag.ThisLineGoesTo.ParentUcDraggable) + 1 + Canvas.GetTop(tag.ThisLineGoesTo);
                        line.StrokeDashArray = null;
                    } else {
                        line.Visibility = Visibility.Hidden;
                    }
                }
            }
        }

        /// <summary>
        /// Draws a crop marker's line from its own corner to the next marker's corner, in
        /// inner-canvas coordinates offset by one pixel. A marker with no next one is the last: if
        /// it is the only marker its line collapses to a single point; otherwise a dashed line
        /// closes the polygon back to the first marker.
        /// </summary>
        public void UpdateSpecificLineAssociatedToCropUserControl(ucImageCrop ucWhichMoved) {
            if (!(ucWhichMoved == null)) { 
                ucWhichMoved.ForCropLineToNextControl.X1 = Canvas.GetLeft(ucWhichMoved) + 1;
                ucWhichMoved.ForCropLineToNextControl.Y1 = Canvas.GetTop(ucWhichMoved) + 1;
                if (!(ucWhichMoved.ForCropReferenceToNextUcImageCrop == null)) {
                    ucWhichMoved.ForCropLineToNextControl.X2 = Canvas.GetLeft(ucWhichMoved.ForCropReferenceToNextUcImageCrop) + 1;
                    ucWhichMoved.ForCropLineToNextControl.Y2 = Canvas.GetTop(ucWhichMoved.ForCropReferenceToNextUcImageCrop) + 1;
                    ucWhichMoved.ForCropLineToNextControl.StrokeDashArray = null;
                } else {
                    if (imageCropUserControls.Count == 1) {
                        ucWhichMoved.ForCropLineToNextControl.X2 = Canvas.GetLeft(ucWhichMoved) + 1;
                        ucWhichMoved.ForCropLineToNextControl.Y2 = Canvas.GetTop(ucWhichMoved) + 1;
                    } else {
                        ucWhichMoved.ForCropLineToNextControl.X2 = Canvas.GetLeft(imageCropUserControls[0]) + 1;
                        ucWhichMoved.ForCropLineToNextControl.Y2 = Canvas.GetTop(imageCropUserControls[0]) + 1;
                        ucWhichMoved.ForCropLineToNextControl.StrokeDashArray = doubleCollectionForLastLine;
                    }
                }
            }
        }

        /// <summary>
        /// Only LINK_IMAGES markers carry lines to other tiles; markers with any other purpose are
        /// left as they are.
        /// </summary>
        public void UpdateLinesAssociatedToActionUserControls(ucImageCrop ucWhichMoved) {
            if (ucWhichMoved.Purpose == AppDefs.UC_IMAGE_CROP_PURPOSE.LINK_IMAGES) {
                UpdateSpecificLineAssociatedToActionUserControl(ucWhichMoved);
            }
        }

        /// <summary>
        /// Ignores its argument and redraws the line of every polygon marker, because adding or
        /// removing one marker also changes the line of its neighbour and the closing line.
        /// </summary>
        public void UpdateLinesAssociatedToCropUserControls(ucImageCrop ucWhichMoved) {
            foreach (ucImageCrop uc in imageCropUserControls) {
                if (uc.Purpose == AppDefs.UC_IMAGE_CROP_PURPOSE.CROP_IMAGE) {
                    UpdateSpecificLineAssociatedToCropUserControl(uc);
                }
            }
        }

        private void newUcImageCrop_LayoutUpdated(object sender, EventArgs e) { }

        public void UnregisterUcImageCropFromLayoutUpdated(ucImageCrop imageCropToUnregister) { }

        /// <summary>
        /// Dispatches a press by mode, and the first match wins. The ellipse-crop, polygon-crop and
        /// action-point modes add a marker at the pointer and return. Otherwise a right press is
        /// ignored. For canvas tiles, Ctrl starts a resize, Left Shift rotates back by one step,
        /// Right Shift rotates forward, and no modifier starts a drag.
        /// </summary>
        public void UserControl_MouseDown(object sender, MouseButtonEventArgs e) {

            if (AppCurrentContext.GetInstance().IsEllipseCropImageEnabled && (e.LeftButton == MouseButtonState.Pressed)){

                // Ellipse markers are 64 by 64, with the marker image hidden and its ellipse
                // shown; their line is added to the inner canvas, but the marker is not chained to
                // any other.
                ucImageCrop ucImageCrop = new ucImageCrop(this);
                ucImageCrop.Purpose = AppDefs.UC_IMAGE_CROP_PURPOSE.CROP_IMAGE_USING_ELLIPSE;
                ucImageCrop.Width = 64;
                ucImageCrop.Height = 64;
                Canvas.SetLeft(ucImageCrop, e.GetPosition(this).X);
                Canvas.SetTop(ucImageCrop, e.GetPosition(this).Y);
                canvas1.Children.Add(ucImageCrop);
                canvas1.Children.Add(ucImageCrop.ForCropLineToNextControl);
                ucImageCrop.image1.Visibility = Visibility.Hidden;
                ucImageCrop.Background = null;
                ucImageCrop.ellipse1.Visibility = Visibility.Visible;
                ellipseImageCropuserControls.Add(ucImageCrop);
                return;

            } else if (AppCurrentContext.GetInstance().IsCropImageEnabled && (e.LeftButton == MouseButtonState.Pressed)) {

                // Without an active license, polygon markers on the inner canvas are counted; at
                // seven the loop shows one warning and breaks, so the warning appears once, and
                // the new marker is refused.
                if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty) ||
                    (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty))) {
                    int count = 0;
                    foreach (UIElement control in canvas1.Children) {
                        if (control is ucImageCrop) {
                            if (((ucImageCrop)control).Purpose == AppDefs.UC_IMAGE_CROP_PURPOSE.CROP_IMAGE) {
                                count++;
                            }
                        }

                        if (count >= 7) {
                            error = new AppError(AppDefs.ERROR_GUI_PLEASE_REGISTER_TO_ALLOW_MORE_THAN_SEVEN_CROPPING_POINTS,
                            AppPrimaryDefs.ERROR_TYPE_WARNING,
                            AppDefs.ERROR_GUI_PLEASE_REGISTER_TO_ALLOW_MORE_THAN_SEVEN_CROPPING_POINTS_DETAILS,
                            AppDefs.ERROR_GUI_PLEASE_REGISTER_TO_ALLOW_MORE_THAN_SEVEN_CROPPING_POINTS_DETAILS,
                            AppDefs.ERROR_GUI_PLEASE_REGISTER_TO_ALLOW_MORE_THAN_SEVEN_CROPPING_POINTS_TEXT);
                            error.HandleError(true, false);
                            break;
                        }
                    }

                    if (count >= 7) {
                        return;
                    }
                }

                ucImageCrop newUcImageCrop = new ucImageCrop(this);

                newUcImageCrop.ContextMenu = newUcImageCrop.GridContextMenu;

                newUcImageCrop.Width = 16;
                newUcImageCrop.Height = 16;
                Canvas.SetLeft(newUcImageCrop, e.GetPosition(this).X);
                Canvas.SetTop(newUcImageCrop, e.GetPosition(this).Y);
                canvas1.Children.Add(newUcImageCrop);
                canvas1.Children.Add(newUcImageCrop.ForCropLineToNextControl);

                // Appending links the former last marker to the new one, so the chain follows
                // click order; the redraw then moves the dashed closing line onto the new last
                // marker.
                imageCropUserControls.Add(newUcImageCrop);
                if (imageCropUserControls.Count > 1) {
                    imageCropUserControls[imageCropUserControls.Count - 2].ForCropReferenceToNextUcImageCrop = newUcImageCrop;
                }

                UpdateLinesAssociatedToCropUserControls(newUcImageCrop);
                return;

            } else if (AppCurrentContext.GetInstance().IsActionPointsAddingEnabled && (e.LeftButton == MouseButtonState.Pressed)) {

                // Without an active license, a tile may hold at most two action markers; the press
                // that would add a third shows a warning and returns.
                if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty) ||
                    (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty))) {
                    int count = 0;
                    foreach (UIElement control in canvas1.Children) {
                        if (control is ucImageCrop) {
                            if (((ucImageCrop)control).Purpose == AppDefs.UC_IMAGE_CROP_PURPOSE.LINK_IMAGES) {
                                count++;
                            }
                        }

                        if (count >= 2) {
                            error = new AppError(AppDefs.ERROR_GUI_PLEASE_REGISTER_TO_ALLOW_MORE_THAN_TWO_ACTION_POINTS,
                            AppPrimaryDefs.ERROR_TYPE_WARNING, 
                            AppDefs.ERROR_GUI_PLEASE_REGISTER_TO_ALLOW_MORE_THAN_TWO_ACTION_POINTS_DETAILS, 
                            AppDefs.ERROR_GUI_PLEASE_REGISTER_TO_ALLOW_MORE_THAN_TWO_ACTION_POINTS_DETAILS, 
                            AppDefs.ERROR_GUI_PLEASE_REGISTER_TO_ALLOW_MORE_THAN_TWO_ACTION_POINTS_TEXT);
                            error.HandleError(true, false);
                            break;
                        }
                    }

                    if (count >= 2) {
                        return;
                    }
                }

                ucImageCrop newUcImageCrop = new ucImageCrop(this);

                newUcImageCrop.Purpose = AppDefs.UC_IMAGE_CROP_PURPOSE.LINK_IMAGES;

                // The start flag in the application context decides whether the new marker is
                // coloured and flagged as a start point or as an ordinary action point.
                if (AppCurrentContext.GetInstance().IsStartActionPointAddingEnabled) {
                    newUcImageCrop.ColorThisAsStartActionPoint();
                    newUcImageCrop.IsStartActionPoint = true;
                } else {
                    newUcImageCrop.ColorThisAsActionPoint();
                }

                newUcImageCrop.Width = 50;
                newUcImageCrop.Height = 50;
                
                Canvas.SetLeft(newUcImageCrop, e.GetPosition(this).X);
                Canvas.SetTop(newUcImageCrop, e.GetPosition(this).Y);
                canvas1.Children.Add(newUcImageCrop);
                
                imageActionPoints.Add(newUcImageCrop);
                UpdateLinesAssociatedToActionUserControls(newUcImageCrop);
                return;
            }

            // Checking e for null first lets programmatic calls pass; a right press returns here
            // so the context menu can open without starting a gesture.
            if ((e != null) && (e.RightButton == MouseButtonState.Pressed)) {
                return;
            }
            
            if (isCopyControl) {
                HideCopyControlIfNecessary();
            }

            if (!_isPartOfMenu) {
                // Ctrl-resize: the resize sound plays even when resizing is locked, and then the
                // start point and size are stored for UserControl_MouseMove.
                if (((Keyboard.IsKeyDown(Key.LeftCtrl)) || (Keyboard.IsKeyDown(Key.RightCtrl)))) {
                    if (AppCurrentContext.GetInstance().SoundActivated && !(this.soundPathMouseResize == null)) {
                        if (!this.soundPathMouseResize.Equals(String.Empty)) {
                            this.parentForm.PlaySound(this.soundPathMouseResize);
                        }
                    }

                    if (!canBeResized) {
                        if (!(parentForm == null)) {
                            parentForm.ShowActionLabel(this, "Resizing is disabled for this image!", 0, 30);
                        }
                        return;
                    }

                    _resizingStarted = true;
                    startResizePoint = new Point(e.GetPosition(this).X, e.GetPosition(this).Y);
                    startResizeSize = new Size(this.Width, this.Height);
                } else if ((Keyboard.IsKeyDown(Key.LeftShift))) {
                    if (!canBeRotated) {
                        if (!(parentForm == null)) {
                            parentForm.ShowActionLabel(this, "Rotating is disabled for this image!", 0, 30);
                        }
                        return;
                    }

                    // Trial rotation window, checked before turning. With a step of 10, Left Shift
                    // goes 0, 350, 340 down to 320 and then refuses, and Right Shift goes 0, 10 up
                    // to 50 and then refuses. Without a license the angle therefore stays between
                    // 320 and 50, passing through zero.
                    if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty) ||
                        (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty))) {
                        if ((angle <= 320) && (angle > 180)) {
                            error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_ROTATION_ANGLE,
                            AppPrimaryDefs.ERROR_TYPE_WARNING,
                            AppDefs.ERROR_GUI_TRIAL_MODE_ROTATION_ANGLE_DETAILS,
                            AppDefs.ERROR_GUI_TRIAL_MODE_ROTATION_ANGLE_DETAILS,
                            AppDefs.ERROR_GUI_TRIAL_MODE_ROTATION_ANGLE_TEXT);
                            error.HandleError(true, false);
                            return;
                        }
                    }

                    // The rotation is applied, wrapped into 0 to 360 and recorded if recording is
                    // on; for example, 0 minus a step of 15 gives -15, which is stored as 345.
                    angle -= AppCurrentContext.GetInstance().RotateImageBy;
                    UpdateRotateTransform();
                    UpdateImageRotationBasedOnAngle();
                    RecordIfRecordingIsEnabled();

                    if (!(parentForm == null)) {
                        parentForm.CallCommand("SELECT", this);
                        parentForm.ShowActionLabel(this, "ROTATED AT " + angle.ToString() + "°", 2, 30);
                    }
                } else if ((Keyboard.IsKeyDown(Key.RightShift))) {
                    if (!canBeRotated) {
                        if (!(parentForm == null)) {
                            parentForm.ShowActionLabel(this, "Rotating is disabled for this image!", 0, 30);
                        }
                        return;
                    }

                    if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty) ||
                        (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty))) {
                        if ((angle >= 50) && (angle < 180)) {
                            error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_ROTATION_ANGLE,
                            AppPrimaryDefs.ERROR_TYPE_WARNING, 
                            AppDefs.ERROR_GUI_TRIAL_MODE_ROTATION_ANGLE_DETAILS, 
                            AppDefs.ERROR_GUI_TRIAL_MODE_ROTATION_ANGLE_DETAILS, 
                            AppDefs.ERROR_GUI_TRIAL_MODE_ROTATION_ANGLE_TEXT);
                            error.HandleError(true, false);
                            return;
                        }
                    }

                    angle += AppCurrentContext.GetInstance().RotateImageBy;
                    UpdateRotateTransform();
                    UpdateImageRotationBasedOnAngle();
                    RecordIfRecordingIsEnabled();

                    if (!(parentForm == null)) {
                        parentForm.CallCommand("SELECT", this);
                        parentForm.ShowActionLabel(this, "ROTATED AT " + angle.ToString() + "°", 2, 30);
                    }
                } else {
                    if (!canBeDragged) {
                        if (!(parentForm == null)) {
                            parentForm.ShowActionLabel(this, "Dragging is disabled for this image!", 0, 30);
                        }
                        return;
                    }

                    _draggingStarted = true;
                    // At 0 or 360 degrees the tile's own frame lines up with the canvas, so the
                    // pointer is read against the tile. Otherwise it is read against the twin,
                    // which shares the tile's left, top and size, and with no twin the tile centre
                    // is used.
                    if ((this.angle == 0.0) || (this.angle == 360.0)) {
                        _mousPosDown = e.GetPosition(this);
                    } else if (!(copyControl == null)) {
                        _mousPosDown = e.GetPosition(copyControl);
                    } else {
                        _mousPosDown = new Point((int) this.Width / 2, (int) this.Height / 2);
                    }

                    _startX = (int)Canvas.GetLeft(this) + (int)_mousPosDown.X;
                    _startY = (int)Canvas.GetTop(this) + (int)_mousPosDown.Y;

                    // Half opacity marks the tile as being dragged; UserControl_MouseUp restores
                    // savedOpacity.
                    this.Opacity = 0.5;

                    // The first drag has the main window create the twin one z-step below with the
                    // same geometry and marks it as a twin; later drags of a rotated tile resync
                    // the twin's size, position and angle and keep it hidden.
                    if ((copyControl == null) && !isCopyControl) {
                        if (parentForm != null) {
                            copyControl = parentForm.AddThisUserControl(this, this.IsBackground, soundPath, soundPathMouseEnter, soundPathMouseLeave, soundPathResources, soundPathMouseEnterResources, soundPathMouseLeaveResources, imagePath, imagePathResources, this.Width, this.Height, Canvas.GetTop(this), Canvas.GetLeft(this), Panel.GetZIndex(this) - 1, true);
                            copyControl.associatedControlForCopyControl = this;
                            copyControl.isCopyControl = true;
                            copyControl.coordinatesImageControl.Visibility = Visibility.Hidden;
                        }
                    } else {
                        if (!(copyControl == null) && !(this.angle == 0)) {
                            copyControl.associatedControlForCopyControl = this;
                            copyControl.Width = this.Width;
                            copyControl.Height = this.Height;
                            Canvas.SetTop(copyControl, Canvas.GetTop(this));
                            Canvas.SetLeft(copyControl, Canvas.GetLeft(this));
                            // UpdateImageRotationBasedOnAngle returns at once on a twin, so this
                            // assignment only stores the number on the twin.
                            copyControl.Angle = this.angle;
                            copyControl.Visibility = Visibility.Hidden;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rotation step used by the automatic mover. It lowers the angle like Left Shift, but only
        /// with a license, and without recording, lock checks or labels.
        /// </summary>
        public void RotateRightForAppMoveUcDraggable() {

            if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty) || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty)) {
                return;
            }

            angle -= AppCurrentContext.GetInstance().RotateImageBy;
            UpdateRotateTransform();
            UpdateImageRotationBasedOnAngle();
        }

        /// <summary>
        /// Raises the angle like Right Shift for the automatic mover, under the same license-only
        /// rule as RotateRightForAppMoveUcDraggable.
        /// </summary>
        public void RotateLeftForAppMoveUcDraggable() {
            if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty) || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty)) {
                return;
            }

            angle += AppCurrentContext.GetInstance().RotateImageBy;
            UpdateRotateTransform();
            UpdateImageRotationBasedOnAngle();
        }

        /// <summary>
        /// Centres the rotation on the tile's current size, so after a resize the next rotation
        /// turns about the new centre; a 200 by 100 tile turns about (100,50).
        /// </summary>
        public void UpdateRotateTransform() {
            rotateTransform.Angle = angle;
            rotateTransform.CenterX = this.Width / 2;
            rotateTransform.CenterY = this.Height / 2;
        }

        /// <summary>
        /// Zeroes the rotate transform. Then, if no twin exists and this tile is not itself a twin,
        /// has the main window create a hidden twin with the same geometry one z-step below, with
        /// its label hidden. Callers reapply the angle afterwards through
        /// UpdateImageRotationBasedOnAngle, and opacity ends at savedOpacity / 100.
        /// </summary>
        public void CreateCopyControlAfterLoadingProject() {
            OverrideImageRotation();

            if ((copyControl == null) && !isCopyControl) { 
                if (parentForm != null) {
                    copyControl = parentForm.AddThisUserControl(this, this.IsBackground, soundPath, soundPathMouseEnter, soundPathMouseLeave, soundPathResources, soundPathMouseEnterResources, soundPathMouseLeaveResources, imagePath, imagePathResources, this.Width, this.Height, Canvas.GetTop(this), Canvas.GetLeft(this), Panel.GetZIndex(this) - 1, true);
                    this.Opacity = 0.5;
                    copyControl.isCopyControl = true;
                    copyControl.Visibility = Visibility.Hidden;

                    if (!(copyControl.coordinatesImageControl == null)) {
                        copyControl.coordinatesImageControl.Visibility = Visibility.Hidden;
                    }

                    this.Opacity = this.savedOpacity / 100.0;
                }
            }
        }

        /// <summary>
        /// Wraps the angle by at most one turn and reapplies it: 375 becomes 15 and -30 becomes
        /// 330. Twins return without any change.
        /// </summary>
        public void UpdateImageRotationBasedOnAngle() {
            if (isCopyControl) {
                return;
            }
            
            if (angle > 360) {
                angle -= 360;
            }
            if (angle < 0) {
                angle = 360 - Math.Abs(angle);
            }

            UpdateRotateTransform();
        }

        /// <summary>
        /// Only the transform is reset, while the angle field keeps its value, so
        /// UpdateRotateTransform or UpdateImageRotationBasedOnAngle can restore the rotation later.
        /// </summary>
        public void OverrideImageRotation() {
            rotateTransform.Angle = 0;
            rotateTransform.CenterX = 0;
            rotateTransform.CenterY = 0;
        }

        /// <summary>
        /// On pointer move, a twin hides itself and returns. During a drag the tile follows the
        /// pointer, and the twin, label and action lines follow the tile. During a resize the tile
        /// grows or shrinks by the pointer's travel.
        /// </summary>
        private void UserControl_MouseMove(object sender, MouseEventArgs e) {

            if (isCopyControl) { 
                HideCopyControlIfNecessary();
                return;
            }

            if (_draggingStarted) {
                newX = Canvas.GetLeft(this);
                newY = Canvas.GetTop(this);

                // Action lines are refreshed only when the tile's canvas position changed since
                // the previous move event, which saves work while the pointer rests.
                if ((newX != previousX) || (newY != previousY)) {
                    if (imageActionPoints.Count > 0) {
                        foreach (ucImageCrop ucImageCrop in imageActionPoints) {
                            ucImageCrop.CallUpdateLinesAssociatedToActionsBecauseUserControlHasMoved();
                        }
                    }
                }

                previousX = newX;
                previousY = newY;

                if (!(copyControl == null)) {
                    _mousPosMove = e.GetPosition(copyControl);
                } else {
                    _mousPosMove = e.GetPosition(this);
                }

                // Keeps the pointer at the same offset inside the tile. With the press at (40,30),
                // tile left 100 and the pointer now at (45,30) in tile coordinates, the new left
                // is 45 + 100 - 40 = 105.
                tempXX = _mousPosMove.X + newX - _mousPosDown.X;
                tempYY = _mousPosMove.Y + newY - _mousPosDown.Y;

                if (newX != tempXX) {
                    Canvas.SetLeft(this, tempXX);
                }
                if (newY != tempYY) {
                    Canvas.SetTop(this, tempYY);
                }
                RecordIfRecordingIsEnabled();
                UpdateDependencies();

                // The twin is kept over the tile, so the next move event measures the pointer in a
                // frame that matches the tile again.
                if (!(copyControl == null)) {
                    copyControl.Width = this.Width;
                    copyControl.Height = this.Height;
                    Canvas.SetTop(copyControl, Canvas.GetTop(this));
                    Canvas.SetLeft(copyControl, Canvas.GetLeft(this));
                }
            } else if (_resizingStarted) {
                // Growth equals the pointer travel since the last step, in whole pixels. Width
                // 100, last x 90 and pointer at 95 gives 105; any result below 16 is raised to 16.
                int newWidth = (int)this.Width + ((int)e.GetPosition(this).X - (int)startResizePoint.X);
                int newHeight = (int)this.Height + ((int)e.GetPosition(this).Y - (int)startResizePoint.Y);

                if (newWidth < _lowerWidthLimit) {
                    newWidth = _lowerWidthLimit;
                }

                if (newHeight < _lowerHeightLimit) {
                    newHeight = _lowerHeightLimit;
                }

                this.Width = newWidth;
                this.Height = newHeight;
                // Resetting the start point makes each step incremental, so earlier travel is
                // never added a second time.
                startResizePoint = new Point(e.GetPosition(this).X, e.GetPosition(this).Y);
                startResizeSize = new Size(this.Width, this.Height);

                // Marking the event handled stops enclosing elements from reacting to the same
                // move.
                e.Handled = true;

                if (btnTempX != null) {
                    this.btnTempX.Width = this.Width * 0.75;
                    this.btnTempX.Height = this.Height * 0.75;
                }

                RecordIfRecordingIsEnabled();
            }
        }

        /// <summary>
        /// Appends one sample to each of the three recorded lists, keeping them the same length;
        /// nothing happens unless recording is on.
        /// </summary>
        public void RecordIfRecordingIsEnabled() {
            if (this.isRecording) {
                lastRecordedX = Canvas.GetLeft(this);
                lastRecordedY = Canvas.GetTop(this);

                recordedPoints.Add(new Point(lastRecordedX, lastRecordedY));
                recordedSizePoints.Add(new Size(this.Width, this.Height));
                recordedAnglePoints.Add(this.angle);
            }
        }

        /// <summary>
        /// Shows, hides or refreshes the coordinate label. Menu tiles are skipped, twins and
        /// browser tiles hide it, and other tiles follow the application's ShowImageCoordinates
        /// switch. When shown, the label sits 25 pixels above the tile, and its bitmap is drawn
        /// from the label's own left and top with the tile's width and height as text, so the drawn
        /// Y is the tile's top minus 25.
        /// </summary>
        public void UpdateDependencies() {
            if (!_isPartOfMenu) {
                if (isCopyControl || _isFromOnlineBrowser) {
                    if (!(coordinatesImageControl == null)) {
                        coordinatesImageControl.Visibility = Visibility.Hidden;
                    }
                } else {
                    if (AppCurrentContext.GetInstance().ShowImageCoordinates) {
                        if (coordinatesImageControl.Visibility != Visibility.Visible) {
                            coordinatesImageControl.Visibility = Visibility.Visible;
                        }
                        Canvas.SetLeft(coordinatesImageControl, Canvas.GetLeft(this));
                        Canvas.SetTop(coordinatesImageControl, Canvas.GetTop(this) - 25);
                        String width = this.Width.ToString();
                        String height = this.Height.ToString();
                        coordinatesImageControl.Source = bitmapOps.CreateCoordinatesBitmapImage((int)coordinatesImageControl.Width, (int)coordinatesImageControl.Height, (int)Canvas.GetLeft(coordinatesImageControl), (int)Canvas.GetTop(coordinatesImageControl), width, height);
                    } else {
                        if (coordinatesImageControl.Visibility != Visibility.Hidden) {
                            coordinatesImageControl.Visibility = Visibility.Hidden;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hides a twin that received pointer input and ends its owner's gesture by sending a
        /// mouse-up with null arguments; UserControl_MouseUp never reads its event argument, so
        /// null is accepted.
        /// </summary>
        public void HideCopyControlIfNecessary() {
            this.Visibility = Visibility.Hidden;

            if (!(associatedControlForCopyControl == null)) {
                associatedControlForCopyControl.Call_UserControl_MouseUp(associatedControlForCopyControl, null);
            }
        }

        /// <summary>
        /// Public entry through which a twin ends its owner's drag or resize.
        /// </summary>
        public void Call_UserControl_MouseUp(object sender, MouseButtonEventArgs e) {
            UserControl_MouseUp(sender, e);
        }

        /// <summary>
        /// Finishes a gesture in a fixed order: restack every tile from the queues, clear the drag
        /// and resize flags, sync and hide the twin, restore opacity, wrap the angle, let the main
        /// window raise images tied to multi-corners, and lastly run a pending double-click
        /// duplicate, so the copy reflects the final state.
        /// </summary>
        private void UserControl_MouseUp(object sender, MouseButtonEventArgs e) {
            if (isCopyControl) {
                HideCopyControlIfNecessary();
            }

            SetZIndexBackIfNecessary();

            _draggingStarted = false;
            _resizingStarted = false;

            if (!(copyControl == null)) {
                copyControl.Width = this.Width;
                copyControl.Height = this.Height;
            }

            UpdateDependencies();

            if (!(copyControl == null)) {
                copyControl.Visibility = Visibility.Hidden;
                this.Opacity = this.savedOpacity / 100.0;
            }

            UpdateImageRotationBasedOnAngle();

            if (!(parentForm == null)) {
                parentForm.BringToFrontTheImagesAssociatedWithTheMultiCorners(this);
            }

            if (markDuplicateRequest) {
                markDuplicateRequest = false;
                CallDuplicate();
            }
        }

        public MainWindow ParentForm {
            get { return (parentForm); }
            set { parentForm = value; }
        }

        /// <summary>
        /// Leaving the tile also ends a drag or resize, so a pointer that outruns the tile stops
        /// the gesture. The sound lookups sit inside a catch-all so they never interfere with this.
        /// </summary>
        private void UserControl_MouseLeave(object sender, MouseEventArgs e) {
            try {
                this.SetZIndexBackIfNecessary();

                _draggingStarted = false;
                _resizingStarted = false;

                if (AppCurrentContext.GetInstance().SoundActivated) {
                    if (!this.soundPathMouseLeave.Equals(String.Empty)) {
                        if (!(this.parentForm == null)) {
                            this.parentForm.PlaySound(this.soundPathMouseLeave);
                        }
                    }

                    // Resource sounds are played through pack URIs, with the assembly chosen by
                    // application name in the same way as the images in UpdateImageaAccordingly.
                    if (!this.soundPathMouseLeaveResources.Equals(String.Empty)) {
                        if (!(this.parentForm == null)) {

                            if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Creator Scratchpad") ||
                                AppPrimaryDefs.APPLICATION_NAME.Equals("Character Creator Scratchpad") ||
                                AppPrimaryDefs.APPLICATION_NAME.Equals("Scratchpad For Images")) {
                                this.parentForm.PlaySoundFromResources("pack://application:,,,/ProjectResources;component/" + this.soundPathMouseLeaveResources);
                            }
                            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("2D World Creator Scratchpad")) {
                                this.parentForm.PlaySoundFromResources("pack://application:,,,/ProjectResources2DWorld;component/" + this.soundPathMouseLeaveResources);
                            }
                            else {
                                this.parentForm.PlaySoundFromResources("pack://application:,,,/ProjectResources;component/" + this.soundPathMouseLeaveResources);
                            }
                        }
                    }
                }
            } catch {}
        }

        /// <summary>
        /// Rebuilds z-indexes from the two shared queues: backgrounds step down by 100 from -100,
        /// normal tiles step up by 100 from 100, and each twin and label take their tile's value.
        /// Two backgrounds and three normal tiles get -100, -200 and 100, 200, 300, so the last
        /// queued normal tile is on top and every background stays below every normal tile.
        /// </summary>
        public void SetZIndexBackIfNecessary() {
            int zIndexCounter = 0;
            foreach (ucDraggable ucDraggable in AppCurrentContext.GetInstance().BackgroundQueue) {
                zIndexCounter -= 100;
                Panel.SetZIndex(ucDraggable, zIndexCounter);
                if (!(ucDraggable.CopyControl == null)) {
                    Panel.SetZIndex(ucDraggable.CopyControl, zIndexCounter);
                }

                if (!(ucDraggable.coordinatesImageControl == null)) {
                    Panel.SetZIndex(ucDraggable.coordinatesImageControl, zIndexCounter);
                }
            } 

            zIndexCounter = 0;
            foreach (ucDraggable ucDraggable in AppCurrentContext.GetInstance().NormalImageQueue) {
                zIndexCounter += 100;
                Panel.SetZIndex(ucDraggable, zIndexCounter);
                if (!(ucDraggable.CopyControl == null)) {
                    Panel.SetZIndex(ucDraggable.CopyControl, zIndexCounter);
                }

                if (!(ucDraggable.coordinatesImageControl == null)) {
                    Panel.SetZIndex(ucDraggable.coordinatesImageControl, zIndexCounter);
                }
            }
        }

        public bool IsPartOfMenu {
            get { return (_isPartOfMenu); }
            set { _isPartOfMenu = value; }
        }

        public String SoundPathMouseEnter {
            get { return (soundPathMouseEnter); }
            set { soundPathMouseEnter = value; }
        }

        public String SoundPathMouseLeave {
            get { return (soundPathMouseLeave); }
            set { soundPathMouseLeave = value; }
        }

        /// <summary>
        /// Plays the enter sounds when sounds are on: the file path sound first, then the resource
        /// sound, with any error swallowed.
        /// </summary>
        private void UserControl_MouseEnter(object sender, MouseEventArgs e) {
            try {
                if (AppCurrentContext.GetInstance().SoundActivated) {
                    if (!this.soundPathMouseEnter.Equals(String.Empty)) {
                        if (!(this.parentForm == null)) {
                            this.parentForm.PlaySound(this.soundPathMouseEnter);
                        }
                        
                    }

                    if (!this.soundPathMouseEnterResources.Equals(String.Empty)) {
                        if (!(this.parentForm == null)) {
                            if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Creator Scratchpad") ||
                                AppPrimaryDefs.APPLICATION_NAME.Equals("Character Creator Scratchpad") ||
                                AppPrimaryDefs.APPLICATION_NAME.Equals("Scratchpad For Images")) {
                                this.parentForm.PlaySoundFromResources("pack://application:,,,/ProjectResources;component/" + this.soundPathMouseEnterResources);
                            } 
                            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("2D World Creator Scratchpad")) {
                                this.parentForm.PlaySoundFromResources("pack://application:,,,/ProjectResources2DWorld;component/" + this.soundPathMouseEnterResources);
                            }
                            else
                            {
                                this.parentForm.PlaySoundFromResources("pack://application:,,,/ProjectResources;component/" + this.soundPathMouseEnterResources);
                            }
                        }
                    } 
                }
            } catch {}
        }

        /// <summary>
        /// Changes the uniform scale by 0.1 per step, never below 1.0, and copies it to the twin's
        /// scale transform. Rounding to one decimal keeps repeated steps exact: 1.0 stepped up
        /// three times gives 1.3, and a step down at 1.0 stays 1.0. An unknown word leaves the
        /// scale as it was, and a resize lock stops before any change.
        /// </summary>
        public void UpdateScaleOfThisUcDraggable(String upOrDownOrReset) {

            try {
                if (!canBeResized) {
                    if (!(parentForm == null)) {
                        parentForm.ShowActionLabel(this, "Resizing is disabled for this image!", 0, 30);
                    }
                    return;
                }

                if (upOrDownOrReset.Equals("down")) {
                    if (currentScale > 1.0) {
                        currentScale -= 0.1;
                    }
                } else if (upOrDownOrReset.Equals("up")) {
                    currentScale += 0.1;
                } else if (upOrDownOrReset.Equals("reset")) {
                    currentScale = 1.0;
                }

                if (currentScale < 1.0) {
                    currentScale = 1.0;
                }

                currentScale = Math.Round(currentScale, 1);
                scaleTransform.ScaleX = currentScale;
                scaleTransform.ScaleY = currentScale;

                if (!(copyControl == null)) {
                    copyControl.ScaleTransform.ScaleX = currentScale;
                    copyControl.ScaleTransform.ScaleY = currentScale;
                }
            } catch (System.Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CHANGE_SCALE_FOR_SELECTED_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_CHANGE_SCALE_FOR_SELECTED_IMAGE_DETAILS,
                    e1.Message + " " + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_CHANGE_SCALE_FOR_SELECTED_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Entry used by the double-click path in UserControl_MouseUp; returns the duplicate, or
        /// null when duplication was refused.
        /// </summary>
        public ucDraggable CallDuplicate() {
            return this.DuplicateUCDraggableAndReturnDuplicated();
        }

        /// <summary>
        /// Copies a tile from the online browser onto the main canvas. It checks the ten-tile trial
        /// cap, creates a tile with the same paths and size, clones the picture and opacity, places
        /// it 30 pixels inside the visible scroll area, stacks it, creates its twin and shows an
        /// ADDED label. It returns null for menu tiles, without a main window, or at the cap.
        /// </summary>
        public ucDraggable AddUcDraggableControlToCanvasFromOnlineCanvas() {

            if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty) ||
                (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty))) {

                if (parentForm.GetDraggableControlsOnMainCanvas() >= 10) {
                    error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS,
                        AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS,
                        AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS,
                        AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_TEXT);
                    error.HandleError(true, false);
                    return (null);
                }
            }

            if ((parentForm != null) && (!_isPartOfMenu)) {
                ucDraggable newUCDraggable = parentForm.AddThisUserControlInMiddleOfScreen(this, _isBackground, soundPath, soundPathMouseEnter, soundPathMouseLeave, soundPathResources, soundPathMouseEnterResources, soundPathMouseLeaveResources, imagePath, imagePathResources, (int)this.Width, (int)this.Height);

                // Marking the copy filtered before replacing its picture keeps later path
                // assignments from reloading over the cloned pixels.
                newUCDraggable.IsFiltered = true;
                newUCDraggable.image1.Source = image1.Source.Clone();

                newUCDraggable.savedOpacity = this.savedOpacity;
                newUCDraggable.ApplySavedOpacity();

                if (!(newUCDraggable == null)) {
                    // The scroll offsets place the copy near the top-left of the part of the
                    // canvas currently in view, wherever the user has scrolled.
                    Canvas.SetLeft(newUCDraggable, parentForm.scrollViewer1.ContentHorizontalOffset + 30);
                    Canvas.SetTop(newUCDraggable, parentForm.scrollViewer1.ContentVerticalOffset + 30);
                    newUCDraggable.Focus();
                    if (!_isBackground) {
                        // The stacking order is measured on this tile's own parent canvas.
                        Panel.SetZIndex(newUCDraggable, GetHighestZIndex((Canvas) this.Parent) + 1);
                    } else {
                        Panel.SetZIndex(newUCDraggable, GetLowestZIndex((Canvas) this.Parent) - 1);
                    }
                }

                newUCDraggable.CreateCopyControlAfterLoadingProject();
                newUCDraggable.UpdateImageRotationBasedOnAngle();
                newUCDraggable.UpdateDependencies();
                parentForm.ShowActionLabel(newUCDraggable, "ADDED", 2, 30);
                return (newUCDraggable);
            }
            return (null);
        }

        private void duplicateUserControl_Click(object sender, RoutedEventArgs e) {
            DuplicateUCDraggableAndReturnDuplicated();
        }

        /// <summary>
        /// Copies this canvas tile 20 pixels right and down with a cloned picture and the same
        /// paths, size and opacity. The copy is stacked just above all tiles, or just below for a
        /// background, and gets its own twin. It returns null for menu tiles, without a main
        /// window, or when the ten-tile trial cap is reached.
        /// </summary>
        public ucDraggable DuplicateUCDraggableAndReturnDuplicated() {

            ucDraggable newUCDraggable = null;

            if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty) ||
                (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty))) {

                if (parentForm.GetDraggableControlsOnMainCanvas() >= 10) {
                    error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS,
                        AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS,
                        AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS,
                        AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_TEXT);
                    error.HandleError(true, false);
                    return (null);
                }
            }

            if ((parentForm != null) && (!_isPartOfMenu)) {
                newUCDraggable = parentForm.AddThisUserControlInMiddleOfScreen(this, _isBackground, soundPath, soundPathMouseEnter, soundPathMouseLeave, soundPathResources, soundPathMouseEnterResources, soundPathMouseLeaveResources, imagePath, imagePathResources, (int)this.Width, (int)this.Height);
                // Cloning gives the duplicate its own picture, so filtering one tile leaves the
                // other unchanged.
                newUCDraggable.image1.Source = image1.Source.Clone();

                newUCDraggable.savedOpacity = this.savedOpacity;
                newUCDraggable.ApplySavedOpacity();

                if (!(newUCDraggable == null)) {
                    Canvas.SetLeft(newUCDraggable, Canvas.GetLeft(this) + 20);
                    Canvas.SetTop(newUCDraggable, Canvas.GetTop(this) + 20);
                    newUCDraggable.UpdateDependencies();
                    newUCDraggable.Focus();
                    if (!_isBackground) {
                        Panel.SetZIndex(newUCDraggable, GetHighestZIndex((Canvas) this.Parent) + 1);
                    } else {
                        Panel.SetZIndex(newUCDraggable, GetLowestZIndex((Canvas) this.Parent) - 1);
                    }
                }

                newUCDraggable.CreateCopyControlAfterLoadingProject();
                newUCDraggable.UpdateImageRotationBasedOnAngle();
                parentForm.ShowActionLabel(this, "DUPLICATED", 2, 30);
            }

            return (newUCDraggable);
        }

        /// <summary>
        /// Deletion is handed to the main window through the DELETE command for menu and canvas
        /// tiles alike; any error becomes a dialog with the stack trace.
        /// </summary>
        private void deleteUserControl_Click(object sender, RoutedEventArgs e) {
            try {
                if (!(parentForm == null)) {
                    if (!_isPartOfMenu) {
                        parentForm.CallCommand("DELETE", this);
                    } else if (_isPartOfMenu) {
                        parentForm.CallCommand("DELETE", this);               
                    }
                }
            } catch (System.Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_DELETE_THE_SELECTED_IMAGE,
                    AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_DELETE_THE_SELECTED_IMAGE_DETAILS,
                    e1.Message + " " + e1.StackTrace,
                    AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_DELETE_THE_SELECTED_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Menu tiles get a reduced menu: only filtered menu tiles can be deleted, and only
        /// unfiltered ones offer the online image location. Canvas tiles enable duplicate, filters,
        /// both background switches and delete, and disable the online location item.
        /// </summary>
        private void image1_ContextMenuOpening(object sender, ContextMenuEventArgs e) {
            if (_isPartOfMenu) {
                duplicateUserControl.IsEnabled = false;
                showFiltersWindow.IsEnabled = false;
                this.behaveAsBackground.IsEnabled = false;
                this.behaveAsNormalImage.IsEnabled = false;
                this.textOptions.IsEnabled = false;
                this.thisImageOptions.IsEnabled = false;
                this.quickFilters.IsEnabled = false;
                this.thisSoundOptions.IsEnabled = false;
                this.automaticMovementOptions.IsEnabled = false;
                this.imageProperties.IsEnabled = false;
                if (_isFiltered) {
                    deleteUserControl.IsEnabled = true;
                    this.onlineImageLocation.IsEnabled = false;
                } else {
                    deleteUserControl.IsEnabled = false;
                    this.onlineImageLocation.IsEnabled = true;
                }
            } else {
                duplicateUserControl.IsEnabled = true;
                showFiltersWindow.IsEnabled = true;
                this.behaveAsBackground.IsEnabled = true;
                this.behaveAsNormalImage.IsEnabled = true;
                deleteUserControl.IsEnabled = true;
                this.onlineImageLocation.IsEnabled = false;
            }
        }

        /// <summary>
        /// Assigning the resource name reloads image1 in the same way as ImagePath does.
        /// </summary>
        public String ImagePathResources {
            get { return (imagePathResources); }
            set {
                imagePathResources = value;
                UpdateImageaAccordingly();
            }
        }

        public String SoundPathResources {
            get { return (soundPathResources); }
            set { soundPathResources = value; }
        }

        public String SoundPathMouseEnterResources {
            get { return (soundPathMouseEnterResources); }
            set { soundPathMouseEnterResources = value; }
        }

        public String SoundPathMouseLeaveResources {
            get { return (soundPathMouseLeaveResources); }
            set { soundPathMouseLeaveResources = value; }
        }

        public bool IsBackground {
            get { return (_isBackground); }
            set { _isBackground = value; }
        }

        private void showFiltersWindow_Click(object sender, RoutedEventArgs e) {
            if (!(parentForm == null)) {
                parentForm.CallCommand("FILTERS WINDOW", this);
            }
        }

        public bool IsFiltered {
            get { return (_isFiltered); }
            set { _isFiltered = value; }
        }

        /// <summary>
        /// Assigning the angle wraps it into 0 to 360 and applies the rotation, except on twins,
        /// where the value is only stored.
        /// </summary>
        public double Angle {
            get { return (angle); }
            set { 
                angle = value;
                UpdateImageRotationBasedOnAngle();
            }
        }

        public ucDraggable CopyControl {
            get { return (copyControl); }
            set { copyControl = value; }
        }

        /// <summary>
        /// Turns this tile into a background: it leaves whichever queue held it and joins the end
        /// of BackgroundQueue. All backgrounds are then restacked at -100, -200 and so on, so the
        /// newest background ends deepest, and each label again takes its tile's z-index and is
        /// redrawn.
        /// </summary>
        private void behaveAsBackground_Click(object sender, RoutedEventArgs e) {
            _isBackground = true;
            UpdateLayout();

            if (AppCurrentContext.GetInstance().BackgroundQueue.Contains(this)) {
                AppCurrentContext.GetInstance().BackgroundQueue.Remove(this);
            }

            if (AppCurrentContext.GetInstance().NormalImageQueue.Contains(this)) {
                AppCurrentContext.GetInstance().NormalImageQueue.Remove(this);
            }

            AppCurrentContext.GetInstance().BackgroundQueue.Add(this);

            int zIndexCounter = 0;
            foreach (ucDraggable ucDraggable in AppCurrentContext.GetInstance().BackgroundQueue) {
                zIndexCounter -= 100;
                Panel.SetZIndex(ucDraggable, zIndexCounter);
                if (!(ucDraggable.CopyControl == null)) {
                    Panel.SetZIndex(ucDraggable.CopyControl, zIndexCounter);
                }
                if (!(ucDraggable.coordinatesImageControl == null)) {
                    Panel.SetZIndex(ucDraggable.coordinatesImageControl, zIndexCounter);
                }

                if (!(ucDraggable.coordinatesImageControl == null)) {
                    Panel.SetZIndex(ucDraggable.coordinatesImageControl, Panel.GetZIndex(ucDraggable));
                    ucDraggable.coordinatesImageControl.InvalidateVisual();
                    ucDraggable.coordinatesImageControl.UpdateLayout();
                }
            } 
        }

        /// <summary>
        /// Turns this tile into a normal image at the end of NormalImageQueue and restacks all
        /// normal tiles at 100, 200 and so on, which puts this tile on top.
        /// </summary>
        private void behaveAsNormalImage_Click(object sender, RoutedEventArgs e) {
            _isBackground = false;

            if (AppCurrentContext.GetInstance().BackgroundQueue.Contains(this)) {
                AppCurrentContext.GetInstance().BackgroundQueue.Remove(this);
            }

            if (AppCurrentContext.GetInstance().NormalImageQueue.Contains(this)) {
                AppCurrentContext.GetInstance().NormalImageQueue.Remove(this);
            }

            AppCurrentContext.GetInstance().NormalImageQueue.Add(this);
            UpdateLayout();
            this.InvalidateVisual();
            this.UpdateLayout();

            int zIndexCounter = 0;
            foreach (ucDraggable ucDraggable in AppCurrentContext.GetInstance().NormalImageQueue) {
                zIndexCounter += 100;
                Panel.SetZIndex(ucDraggable, zIndexCounter);
                if (!(ucDraggable.CopyControl == null)) {
                    Panel.SetZIndex(ucDraggable.CopyControl, zIndexCounter);
                }

                if (!(ucDraggable.coordinatesImageControl == null)) {
                    Panel.SetZIndex(ucDraggable.coordinatesImageControl, zIndexCounter);
                }

                if (!(ucDraggable.coordinatesImageControl == null)) {
                    Panel.SetZIndex(ucDraggable.coordinatesImageControl, Panel.GetZIndex(ucDraggable));
                    ucDraggable.coordinatesImageControl.InvalidateVisual();
                    ucDraggable.coordinatesImageControl.UpdateLayout();
                }
            }
        }

        public String FilePathMyImage {
            get { return (filePathMyImage); }
            set { filePathMyImage = value; }
        }

        /// <summary>
        /// Shows the stored location text in an information dialog, appended on a new line to each
        /// of the dialog texts.
        /// </summary>
        private void onlineImageLocation_Click(object sender, RoutedEventArgs e) {
            error = new AppError(AppDefs.ERROR_SHOW_ONLINE_IMAGE_LOCATION_OR_PUBLIC_DOMAIN,
                    AppPrimaryDefs.ERROR_TYPE_INFO,
                    AppDefs.ERROR_SHOW_ONLINE_IMAGE_LOCATION_OR_PUBLIC_DOMAIN_DETAILS + AppDefs.NEWLINE + this.ImageLocationOrPublicDomain,
                    AppDefs.ERROR_SHOW_ONLINE_IMAGE_LOCATION_OR_PUBLIC_DOMAIN_DETAILS + AppDefs.NEWLINE + this.ImageLocationOrPublicDomain,
                    AppDefs.ERROR_SHOW_ONLINE_IMAGE_LOCATION_OR_PUBLIC_DOMAIN_TEXT + AppDefs.NEWLINE + this.ImageLocationOrPublicDomain);
            error.HandleError(true, false);
        }

        public String ImageLocationOrPublicDomain {
            get { return (imageLocationOrPublicDomain); }
            set { imageLocationOrPublicDomain = value; }
        }

        public bool IsCopyControl {
            get { return (isCopyControl); }
            set { isCopyControl = value; }
        }

        public int CurrentFilterIndex {
            get { return (currentFilterIndex); }
            set { currentFilterIndex = value; }
        }

        /// <summary>
        /// Applies the filter at CurrentFilterIndex to the snapshot taken on the first call rather
        /// than to the current picture, so stepping through filters never stacks their effects. The
        /// previous result is released only when the filter returns an image. Returns the filter's
        /// name; CurrentFilterIndex must already be valid, because it starts at -1.
        /// </summary>
        public String FilterImageWithNextFilter() {
            if (copyOfImageSource == null) {
                copyOfImageSource = image1.Source.Clone();    
            }

            AppScratchpadFilters scratchPadFilters;
            scratchPadFilters = new AppScratchpadFilters();

            BitmapImage bitmapImage = 
                scratchPadFilters.FilterImage(
                        AppFilterCurrentContext.GetInstance().FilterEnumerations[currentFilterIndex],
                        copyOfImageSource, 
                        null);
            
            if (!(bitmapImage == null)) {
                if (image1.Source is BitmapImage) {
                    bitmapOps.DisposeBitmapImage(image1.Source as BitmapImage);
                }
                image1.Source = bitmapImage;
            }
            return(AppFilterCurrentContext.GetInstance().FilterEnumerations[currentFilterIndex].ToString());
        }

        /// <summary>
        /// Restores a fresh clone of the snapshot, so the snapshot itself is never replaced or
        /// released; before the first filter it does nothing.
        /// </summary>
        public void GetInitialImageFromCopy() {
            if (!(copyOfImageSource == null)) {
                if (image1.Source is BitmapImage) {
                    bitmapOps.DisposeBitmapImage(image1.Source as BitmapImage);
                }
                image1.Source = copyOfImageSource.Clone();
            }
        }

        public int SavedOpacity {
            get { return (savedOpacity); }
            set { savedOpacity = value; }
        }

        public void ApplySavedOpacity() {
            this.Opacity = this.savedOpacity / 100.0;
        }

        public ImageSource CopyOfImageSource {
            get { return (copyOfImageSource); }
            set { copyOfImageSource = value; }
        }

        private void textOptions_Click(object sender, RoutedEventArgs e) {}
        
        public void CallTextOptionsEditText() {
            this.textOptionsEditText_Click(null, null);
        }

        /// <summary>
        /// Shows the text box for editing and gives the text box and text block separate new
        /// brushes with the current colour; the cast requires the foreground to be a solid colour
        /// brush.
        /// </summary>
        private void textOptionsEditText_Click(object sender, RoutedEventArgs e) {
            textBox1.Visibility = Visibility.Visible;
            textBox1.Focus();
            if (!(parentForm == null)) {
                System.Windows.Media.SolidColorBrush colorTxt = (System.Windows.Media.SolidColorBrush)this.textBox1.Foreground;
                textBox1.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(colorTxt.Color.A, colorTxt.Color.R, colorTxt.Color.G, colorTxt.Color.B));
                textBlock1.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(colorTxt.Color.A, colorTxt.Color.R, colorTxt.Color.G, colorTxt.Color.B));
                parentForm.CallCommand("EDIT TEXT PROPERTIES", null);
            }
        }

        /// <summary>
        /// Hides both the edit box and the committed caption, then tells the main window to hide
        /// its text properties.
        /// </summary>
        private void textOptionsHideText_Click(object sender, RoutedEventArgs e) {
            textBox1.Visibility = Visibility.Hidden;
            textBlock1.Visibility = Visibility.Hidden;
            if (!(parentForm == null)) {
                parentForm.CallCommand("EDIT TEXT PROPERTIES HIDE", null);
            }
        }

        /// <summary>
        /// Right Ctrl with Enter, or Escape, commits the edit: the text box hides, and its text is
        /// copied to the text block and to the twin's text block, so both show the same caption.
        /// </summary>
        private void UserControl_KeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            if ( ((e.Key.Equals(Key.Return)) && (Keyboard.IsKeyDown(Key.RightCtrl))) || ((e.Key.Equals(Key.Escape))) ) {
                textBox1.Visibility = Visibility.Hidden;
                textBlock1.Text = textBox1.Text;
                if (!(copyControl == null)) {
                    copyControl.textBlock1.Text = textBlock1.Text;
                }
                textBlock1.Visibility = Visibility.Visible;
            }
        }

        public TextBox TextBox1 {
            get { return (textBox1); }
        }

        public TextBlock TextBlock1 {
            get { return (textBlock1); }
        }

        public bool IsFromOnlineBrowser {
            get { return (_isFromOnlineBrowser); }
            set { _isFromOnlineBrowser = value; }
        }

        private void textBox1_MouseDown(object sender, MouseButtonEventArgs e){ 
        }
        /// <summary>
        /// Clicking into the caption selects the tile and opens text properties, then runs the
        /// image click logic with null arguments, which raises and reselects a canvas tile just as
        /// a click on the picture would.
        /// </summary>
        private void textBox1_PreviewMouseDown(object sender, MouseButtonEventArgs e) {
            if (!(parentForm == null)) {
                parentForm.CallCommand("SELECT", this);
                parentForm.CallCommand("EDIT TEXT PROPERTIES", null);
            }

            this.image1_MouseDown(null, null);
        }

        /// <summary>
        /// Same as the text box handler, except the main window refreshes the text properties only
        /// if they are already visible.
        /// </summary>
        private void textBlock1_PreviewMouseDown(object sender, MouseButtonEventArgs e) {
            if (!(parentForm == null)) {
                parentForm.CallCommand("SELECT", this);
                parentForm.CallCommand("EDIT TEXT PROPERTIES UPDATE IF VISIBLE", null);
            }

            this.image1_MouseDown(null, null);
        }

        public OnlineImageBrowser OnlineImageBrowser {
            get { return (onlineImageBrowser); }
            set { onlineImageBrowser = value; }
        }

        public String OnlineBrowserImageUri {
            get { return (onlineBrowserImageUri); }
            set { onlineBrowserImageUri = value; }
        }

        private void saveThisImageToMyImagesFolder_Click(object sender, RoutedEventArgs e) {
            if (!(parentForm == null)) {
                parentForm.CallCommand("SAVE_THIS_IMAGE_TO_MYIMAGES_FOLDER", this);
            }
        }

        private void saveThisImageToASpecificFolder_Click(object sender, RoutedEventArgs e) {
            if (!(parentForm == null)) {
                parentForm.CallCommand("SAVE_THIS_IMAGE_TO_SPECIFIED_FOLDER", this);
            }
        }

        private void saveThisImageClipboard_Click(object sender, RoutedEventArgs e) {
            try {
                if (!(parentForm == null)) {
                    parentForm.CallCommand("SAVE_IMAGE_TO_CLIPBOARD", this);
                }
            } catch (System.Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_CLIPBOARD,
                    AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_CLIPBOARD_DETAILS,
                    e1.Message + AppDefs.NEWLINE + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_CLIPBOARD_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// A one-pixel border when shown and none when hidden; the flag is kept so the menu item
        /// can toggle it.
        /// </summary>
        public void ShowHideBorderForImage(bool showHide) {
            this._isImageBorderVisible = showHide;
            if (showHide) {
                borderForImage.BorderThickness = new Thickness(1);
            } else {
                borderForImage.BorderThickness = new Thickness(0);
            }
        }

        private void showHideBorderAroundImage_Click(object sender, RoutedEventArgs e) {
            this.ShowHideBorderForImage(!this._isImageBorderVisible);
        }

        public bool IsImageBorderVisible {
            get { return (_isImageBorderVisible); }
            set { _isImageBorderVisible = value; }
        }

        public Image CoordinatesImageControl {
            get { return (coordinatesImageControl); }
            set { coordinatesImageControl = value; }
        }

        /// <summary>
        /// Replaces the picture with a 100 by 100 transparent image and turns the border on so the
        /// empty tile can still be seen.
        /// </summary>
        private void makeThisImageTransparent_Click(object sender, RoutedEventArgs e) {
            try {
                if (image1.Source is BitmapImage) {
                    bitmapOps.DisposeBitmapImage(image1.Source as BitmapImage);
                }
                image1.Source = bitmapOps.CreateTransparentImage(100, 100);
                this.ShowHideBorderForImage(true);
            } catch (System.Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_IMAGE_BACKGROUND_TO_TRANSPARENT_COLOR,
                    AppDefs.ERROR_GUI_COULD_NOT_SET_IMAGE_BACKGROUND_TO_TRANSPARENT_COLOR_DETAILS,
                    e1.Message + AppDefs.NEWLINE + e1.Source,
                    AppDefs.ERROR_GUI_COULD_NOT_SET_IMAGE_BACKGROUND_TO_TRANSPARENT_COLOR_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Opens the sound setup dialog for this tile, filled with the current enter, leave, click
        /// and resize paths.
        /// </summary>
        private void setupSoundsForThisImage_Click(object sender, RoutedEventArgs e) {
            SetupSounds setupSounds = new SetupSounds(this);
            setupSounds.txtEnterImage.Text = this.soundPathMouseEnter;
            setupSounds.txtLeaveImage.Text = this.soundPathMouseLeave;
            setupSounds.txtClickImage.Text = this.soundPathMouseDown;
            setupSounds.txtResizingImage.Text = this.soundPathMouseResize;
            setupSounds.ShowDialog();
        }

        public String SoundPathMouseDown {
            get { return (soundPathMouseDown); }
            set { soundPathMouseDown = value; }
        }

        public String SoundPathMouseResize {
            get { return (soundPathMouseResize); }
            set { soundPathMouseResize = value; }
        }

        /// <summary>
        /// Enter and leave sounds for the picture element itself, played from the file path when
        /// sounds are on; errors are swallowed.
        /// </summary>
        private void image1_MouseEnter(object sender, MouseEventArgs e) {
            try {
                if (AppCurrentContext.GetInstance().SoundActivated) {
                    if (!(soundPathMouseEnter == null)) {
                        if (!soundPathMouseEnter.Equals(String.Empty)) {
                            parentForm.PlaySound(soundPathMouseEnter);
                        }
                    }
                }
            } catch {}
        }

        private void image1_MouseLeave(object sender, MouseEventArgs e) {
            try {
                if (AppCurrentContext.GetInstance().SoundActivated) {
                    if (!(soundPathMouseLeave == null)) {
                        if (!soundPathMouseLeave.Equals(String.Empty)) {
                            parentForm.PlaySound(soundPathMouseLeave);
                        }
                    }
                }
            } catch {}
        }

        /// <summary>
        /// Clears every sound path, file and resource alike, so every sound check sees an empty
        /// string and stays silent.
        /// </summary>
        private void clearAllSoundsForThisImage_Click(object sender, RoutedEventArgs e) {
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
        /// Fills the tile with a 100 by 100 image of the chosen colour; a colour with alpha below
        /// 255 also turns the border on so the tile stays visible.
        /// </summary>
        private void makeThisImageSpecifiedColor_Click(object sender, RoutedEventArgs e) {
            ColorSelectDialog colorSelectDialog = new ColorSelectDialog("Color Select");
            colorSelectDialog.ShowDialog();
            
            if (colorSelectDialog.IsColorSelected) {
                if (image1.Source is BitmapImage) {
                    bitmapOps.DisposeBitmapImage(image1.Source as BitmapImage);
                }
                image1.Source = bitmapOps.CreateImageWithThisColor(100, 100, colorSelectDialog.SelectedColor);
                if (colorSelectDialog.SelectedColor.A < 255) {
                    this.ShowHideBorderForImage(true);
                }
            }
        }

        /// <summary>
        /// The three quick flip handlers differ only in the mode number passed to
        /// GetBitmapInARGBArray. The picture is converted to a System.Drawing bitmap, transformed,
        /// converted back into image1, and the intermediate bitmap is disposed.
        /// </summary>
        private void quickFilterRotateHorizontally_Click(object sender, RoutedEventArgs e) {
            try {
                if (!(image1.Source == null)) {
                    System.Drawing.Bitmap bitmap = bitmapOps.GetBitmapFromImageSource(image1.Source);
                    bitmap = AppBitmapOperations.GetBitmapInARGBArray(bitmap, 1);
                    if (image1.Source is BitmapImage) {
                        bitmapOps.DisposeBitmapImage(image1.Source as BitmapImage);
                    }
                    image1.Source = bitmapOps.GetBitmapImageFromBitmap(bitmap);
                    bitmap.Dispose();
                }
            } catch (System.Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY,
                    AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY_DETAILS,
                    e1.Message + AppDefs.NEWLINE + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY_TEXT);
                error.HandleError(true, false);
            }
        }

        private void quickFilterRotateVertically_Click(object sender, RoutedEventArgs e) {
            try {
                if (!(image1.Source == null)) {
                    System.Drawing.Bitmap bitmap = bitmapOps.GetBitmapFromImageSource(image1.Source);
                    bitmap = AppBitmapOperations.GetBitmapInARGBArray(bitmap, 2);
                    if (image1.Source is BitmapImage) {
                        bitmapOps.DisposeBitmapImage(image1.Source as BitmapImage);
                    }
                    image1.Source = bitmapOps.GetBitmapImageFromBitmap(bitmap);
                    bitmap.Dispose();
                }
            } catch (System.Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_VERTICALLY, 
                    AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_VERTICALLY_DETAILS,
                    e1.Message + AppDefs.NEWLINE + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_VERTICALLY_TEXT);
                error.HandleError(true, false);
            }
        }

        private void quickFilterRotateHorizontallyAndVertically_Click(object sender, RoutedEventArgs e) {
            try {
                if (!(image1.Source == null)) {
                    System.Drawing.Bitmap bitmap = bitmapOps.GetBitmapFromImageSource(image1.Source);
                    bitmap = AppBitmapOperations.GetBitmapInARGBArray(bitmap, 3);
                    if (image1.Source is BitmapImage) {
                        bitmapOps.DisposeBitmapImage(image1.Source as BitmapImage);
                    }
                    image1.Source = bitmapOps.GetBitmapImageFromBitmap(bitmap);
                    bitmap.Dispose();
                }
            } catch (System.Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY_AND_VERTICALLY, 
                    AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY_AND_VERTICALLY_DETAILS,
                    e1.Message + AppDefs.NEWLINE + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY_AND_VERTICALLY_TEXT);
                error.HandleError(true, false);
            }
        }

        public AppMoveUcDraggable MoveUcDraggable {
            get { return (moveUcDraggable); }
            set { moveUcDraggable = value; }
        }

        /// <summary>
        /// Runs on a background thread. It trims the recorded path for non-professional editions,
        /// builds a new AppMoveUcDraggable from the settings object and runs it. Property1 is the
        /// move method, Property2 the direction, and Property3 an angle used only by circle
        /// movement.
        /// </summary>
        private void MoveImageThread(Object moveSettings) {

            if (!AppPrimaryCurrentContext.GetInstance().PrimaryBType.ToUpper().Equals("PROFESSIONAL") &&
                    (RecordedPoints != null)) {
                // Only the points list is cut, to its first 100 entries; the size and angle lists
                // keep their length, so indices the mover reads from them stay in range. For
                // example, 250 recorded points become 100.
                if (RecordedPoints.Count > 100) {
                    int counter = 0;
                    List<Point> tempPoints = new List<Point>();
                    foreach (Point point in RecordedPoints) {
                        if (counter >= 100) {
                            break;
                        }
                        tempPoints.Add(point);
                        counter++;
                    }

                    RecordedPoints = tempPoints;
                }
            }

            moveUcDraggable = new AppMoveUcDraggable();
            moveUcDraggable.DraggableToMove = this;
            moveUcDraggable.Delay = this.delayInThread;
            moveUcDraggable.MoveMethod = (String)((AppGeneralObject)moveSettings).Property1;
            moveUcDraggable.GeneralDirection = (String)((AppGeneralObject)moveSettings).Property2;

            if (moveUcDraggable.MoveMethod.Equals("circle")) {
                try {
                    // A missing or non-numeric angle falls back to 0.
                    moveUcDraggable.AngleForCircleMovement = Convert.ToInt32(((AppGeneralObject)moveSettings).Property3);
                } catch {
                    moveUcDraggable.AngleForCircleMovement = 0;
                }
            }

            // For up-down movement the direction string also becomes the mover's up-down starting
            // direction.
            if (moveUcDraggable.MoveMethod.Equals("updownstay")) {
                moveUcDraggable.UpDownIndexDirection = (String)((AppGeneralObject)moveSettings).Property2;
            }

            moveUcDraggable.ParentWindowWidth = this.parentWindowWidth;
            moveUcDraggable.ParentWindowHeight = this.parentWindowHeight;
            
            moveUcDraggable.Run();
        }

        /// <summary>
        /// Starts a background movement thread for straight motion to the right, or retargets the
        /// running mover. The flag is set before the thread starts, so a second click cannot start
        /// a second thread, and IsBackground lets the process exit without waiting for it.
        /// </summary>
        private void moveControlStraightLine_Click(object sender, RoutedEventArgs e) {
            if (!isMovingThreadRunning) {
                this.isMovingThreadRunning = true;
                System.Threading.Thread thread = new System.Threading.Thread(new ParameterizedThreadStart(MoveImageThread));
                thread.IsBackground = true;
                AppGeneralObject appGeneralObj = new AppGeneralObject();
                appGeneralObj.Property1 = "straight";
                appGeneralObj.Property2 = "right";
                thread.Start(appGeneralObj);
            } else {
                if (!(moveUcDraggable == null)) {
                    moveUcDraggable.MoveMethod = "straight";
                    moveUcDraggable.GeneralDirection = "right";
                }
            }
        }

        /// <summary>
        /// Same pattern as the straight-line handler, with bouncing motion to the right.
        /// </summary>
        private void moveControlBouncing_Click(object sender, RoutedEventArgs e) {
            if (!isMovingThreadRunning) {
                this.isMovingThreadRunning = true;
                System.Threading.Thread thread = new System.Threading.Thread(new ParameterizedThreadStart(MoveImageThread));
                thread.IsBackground = true;
                AppGeneralObject appGeneralObj = new AppGeneralObject();
                appGeneralObj.Property1 = "bouncing";
                appGeneralObj.Property2 = "right";
                thread.Start(appGeneralObj);
            } else {
                if (!(moveUcDraggable == null)) {
                    moveUcDraggable.MoveMethod = "bouncing";
                    moveUcDraggable.GeneralDirection = "right";
                }
            }
        }

        /// <summary>
        /// Same pattern, with up-and-down bouncing to the right.
        /// </summary>
        private void moveControlBouncingUpDown_Click(object sender, RoutedEventArgs e) {
            if (!isMovingThreadRunning) {
                this.isMovingThreadRunning = true;
                System.Threading.Thread thread = new System.Threading.Thread(new ParameterizedThreadStart(MoveImageThread));
                thread.IsBackground = true;
                AppGeneralObject appGeneralObj = new AppGeneralObject();
                appGeneralObj.Property1 = "bouncingupdown";
                appGeneralObj.Property2 = "right";
                thread.Start(appGeneralObj);
            } else {
                if (!(moveUcDraggable == null)) {
                    moveUcDraggable.MoveMethod = "bouncingupdown";
                    moveUcDraggable.GeneralDirection = "right";
                }
            }
        }

        /// <summary>
        /// Same pattern, with straight motion to the left.
        /// </summary>
        private void moveControlStraightLineLeft_Click(object sender, RoutedEventArgs e) {
            if (!isMovingThreadRunning) {
                this.isMovingThreadRunning = true;
                System.Threading.Thread thread = new System.Threading.Thread(new ParameterizedThreadStart(MoveImageThread));
                thread.IsBackground = true;
                AppGeneralObject appGeneralObj = new AppGeneralObject();
                appGeneralObj.Property1 = "straight";
                appGeneralObj.Property2 = "left";
                thread.Start(appGeneralObj);
            } else {
                if (!(moveUcDraggable == null)) {
                    moveUcDraggable.MoveMethod = "straight";
                    moveUcDraggable.GeneralDirection = "left";
                }
            }
        }

        /// <summary>
        /// Same pattern, with bouncing motion to the left.
        /// </summary>
        private void moveControlBouncingLeft_Click(object sender, RoutedEventArgs e) {
            if (!isMovingThreadRunning) {
                this.isMovingThreadRunning = true;
                System.Threading.Thread thread = new System.Threading.Thread(new ParameterizedThreadStart(MoveImageThread));
                thread.IsBackground = true;
                AppGeneralObject appGeneralObj = new AppGeneralObject();
                appGeneralObj.Property1 = "bouncing";
                appGeneralObj.Property2 = "left";
                thread.Start(appGeneralObj);
            } else {
                if (!(moveUcDraggable == null)) {
                    moveUcDraggable.MoveMethod = "bouncing";
                    moveUcDraggable.GeneralDirection = "left";
                }
            }
        }

        /// <summary>
        /// Same pattern, with up-and-down bouncing to the left.
        /// </summary>
        private void moveControlBouncingUpDownLeft_Click(object sender, RoutedEventArgs e) {
            if (!isMovingThreadRunning) {
                this.isMovingThreadRunning = true;
                System.Threading.Thread thread = new System.Threading.Thread(new ParameterizedThreadStart(MoveImageThread));
                thread.IsBackground = true;
                AppGeneralObject appGeneralObj = new AppGeneralObject();
                appGeneralObj.Property1 = "bouncingupdown";
                appGeneralObj.Property2 = "left";
                thread.Start(appGeneralObj);
            } else {
                if (!(moveUcDraggable == null)) {
                    moveUcDraggable.MoveMethod = "bouncingupdown";
                    moveUcDraggable.GeneralDirection = "left";
                }
            }
        }

        /// <summary>
        /// Public stop, equivalent to the Stop menu item.
        /// </summary>
        public void StopMoving() {
            this.moveControlStop_Click(null, null);
        }

        /// <summary>
        /// Stores the delay for the next mover and updates the running one, if any.
        /// </summary>
        public void SetMovementDelay(int movementDelay) {
            this.delayInThread = movementDelay;
            if (!(moveUcDraggable == null)) {
                moveUcDraggable.Delay = this.delayInThread;
            }
        }

        /// <summary>
        /// Signals the mover to stop and allows a new thread to start; with no mover nothing
        /// changes and the flag keeps its value.
        /// </summary>
        private void moveControlStop_Click(object sender, RoutedEventArgs e) {
            if (!(moveUcDraggable == null)) {
                moveUcDraggable.StopMoving = true;
                this.isMovingThreadRunning = false;
            }
        }

        /// <summary>
        /// Captures the main canvas size once when loaded; the mover receives these values as its
        /// bounds, and nothing shown here updates them afterwards.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e) {
            if (!_isPartOfMenu && !(parentForm == null)) {
                this.parentWindowWidth = (int)parentForm.canvas2.ActualWidth;
                this.parentWindowHeight = (int)parentForm.canvas2.ActualHeight;
            }
        }

        /// <summary>
        /// Circle motion to the left, starting at angle "0".
        /// </summary>
        private void moveControlCircleWiseLeft_Click(object sender, RoutedEventArgs e) {
            if (!isMovingThreadRunning) {
                this.isMovingThreadRunning = true;
                System.Threading.Thread thread = new System.Threading.Thread(new ParameterizedThreadStart(MoveImageThread));
                thread.IsBackground = true;
                AppGeneralObject appGeneralObj = new AppGeneralObject();
                appGeneralObj.Property1 = "circle";
                appGeneralObj.Property2 = "left";
                appGeneralObj.Property3 = "0";
                thread.Start(appGeneralObj);
            } else {
                if (!(moveUcDraggable == null)) {
                    moveUcDraggable.MoveMethod = "circle";
                    moveUcDraggable.GeneralDirection = "left";
                }
            }
        }

        /// <summary>
        /// Circle motion to the right, starting at angle "0".
        /// </summary>
        private void moveControlCircleWiseRight_Click(object sender, RoutedEventArgs e) {
            if (!isMovingThreadRunning) {
                this.isMovingThreadRunning = true;
                System.Threading.Thread thread = new System.Threading.Thread(new ParameterizedThreadStart(MoveImageThread));
                thread.IsBackground = true;
                AppGeneralObject appGeneralObj = new AppGeneralObject();
                appGeneralObj.Property1 = "circle";
                appGeneralObj.Property2 = "right";
                appGeneralObj.Property3 = "0";
                thread.Start(appGeneralObj);
            } else {
                if (!(moveUcDraggable == null)) {
                    moveUcDraggable.MoveMethod = "circle";
                    moveUcDraggable.GeneralDirection = "right";
                }
            }
        }

        /// <summary>
        /// Up-down motion starting downwards; "down" serves as both the direction and the up-down
        /// starting direction.
        /// </summary>
        private void moveControlUpDown_Click(object sender, RoutedEventArgs e) {
            if (!isMovingThreadRunning) {
                this.isMovingThreadRunning = true;
                System.Threading.Thread thread = new System.Threading.Thread(new ParameterizedThreadStart(MoveImageThread));
                thread.IsBackground = true;
                AppGeneralObject appGeneralObj = new AppGeneralObject();
                appGeneralObj.Property1 = "updownstay";
                appGeneralObj.Property2 = "down";
                thread.Start(appGeneralObj);
            } else {
                if (!(moveUcDraggable == null)) {
                    moveUcDraggable.MoveMethod = "updownstay";
                    moveUcDraggable.GeneralDirection = "down";
                }
            }
        }

        public bool IsRecording {
            get { return (isRecording); }
            set { isRecording = value; }
        }

        public List<Point> RecordedPoints {
            get { return (recordedPoints); }
            set { recordedPoints = value; }
        }

        public int DelayInThread {
            get { return (this.delayInThread); }
            set { this.delayInThread = value; }
        }

        /// <summary>
        /// Returns recorded points one at a time and wraps to the first after the last: with three
        /// points, the calls give indices 0, 1, 2, 0 and so on. Returns null when nothing was
        /// recorded.
        /// </summary>
        public Point? GetNextPointOnPath() {
            if (recordedPoints.Count == 0) {
                return (null);
            }

            if (recordedPointsIndex + 1 < recordedPoints.Count) {
                recordedPointsIndex += 1;
                return(this.recordedPoints[recordedPointsIndex]);
            } else {
                recordedPointsIndex = 0;
                return(this.recordedPoints[recordedPointsIndex]);
            }
        }

        /// <summary>
        /// Shares the cursor with GetNextPointOnPath and returns the position, size and angle from
        /// the parallel lists in Property1, Property2 and Property3 of one shared object, so
        /// callers must read the values before the next call overwrites them.
        /// </summary>
        public AppGeneralObject GetNextPointSizeAngleOnPath() {

            if (recordedPoints.Count == 0) {
                return (null);
            }

            if (recordedPointsIndex + 1 < recordedPoints.Count) {
                recordedPointsIndex += 1;
                genObjectForNextPoint.Property1 = this.recordedPoints[recordedPointsIndex];
                genObjectForNextPoint.Property2 = this.recordedSizePoints[recordedPointsIndex];
                genObjectForNextPoint.Property3 = this.recordedAnglePoints[recordedPointsIndex];
                return(genObjectForNextPoint);
            } else {
                recordedPointsIndex = 0;
                genObjectForNextPoint.Property1 = this.recordedPoints[recordedPointsIndex];
                genObjectForNextPoint.Property2 = this.recordedSizePoints[recordedPointsIndex];
                genObjectForNextPoint.Property3 = this.recordedAnglePoints[recordedPointsIndex];
                return (genObjectForNextPoint);
            }
        }

        public void Call_moveControlUserPath_Click() {
            this.moveControlUserPath_Click(null, null);
        }

        /// <summary>
        /// User path motion replays recorded samples and therefore sets no direction.
        /// </summary>
        private void moveControlUserPath_Click(object sender, RoutedEventArgs e) {
            if (!isMovingThreadRunning) {
                this.isMovingThreadRunning = true;
                System.Threading.Thread thread = new System.Threading.Thread(new ParameterizedThreadStart(MoveImageThread));
                thread.IsBackground = true;
                AppGeneralObject appGeneralObj = new AppGeneralObject();
                appGeneralObj.Property1 = "userpath";
                thread.Start(appGeneralObj);
            } else {
                if (!(moveUcDraggable == null)) {
                    moveUcDraggable.MoveMethod = "userpath";
                }
            }
        }

        public void cropImage_Click(object sender, RoutedEventArgs e) {
            if (!(parentForm == null)) {
                parentForm.ShowCropSpecificImageWindow();
            }
        }

        private void automaticMovementWindow_Click(object sender, RoutedEventArgs e) {
            if (!(parentForm == null)) {
                parentForm.ShowHideAutomaticMovementWindow();
            }
        }

        /// <summary>
        /// Puts a disabled, half-transparent button sized at three quarters of the tile into the
        /// grid; Ctrl-resizes keep that proportion.
        /// </summary>
        public void AddButtonInsteadOfImage() {
            this.btnTempX = new System.Windows.Controls.Button();
            this.btnTempX.Content = "Button";
            this.btnTempX.IsEnabled = false;
            this.btnTempX.Opacity = 0.5;
            this.btnTempX.Width = this.Width * 0.75;
            this.btnTempX.Height = this.Height * 0.75;
            this.ucDraggableGrid.Children.Add(btnTempX);
        }

        /// <summary>
        /// Flips the placeholder button between enabled and disabled; does nothing before
        /// AddButtonInsteadOfImage.
        /// </summary>
        public void SwitchButtonIsEnabledState() {
            if (!(btnTempX == null)) {
                btnTempX.IsEnabled = !btnTempX.IsEnabled;
            }
        }

        /// <summary>
        /// Lets the interface catch up. An empty delegate invoked at Background priority returns
        /// only after the dispatcher has run pending higher-priority work such as layout and
        /// rendering, and then the calling thread sleeps for the delay in milliseconds. A delay of
        /// zero or less does nothing.
        /// </summary>
        public void DoEvents(int delay) {
            if (delay <= 0) {
                return;
            }

            try {
                System.Windows.Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Background, new ThreadStart(delegate { }));
                Thread.Sleep(delay);
            } catch {}
        }

        /// <summary>
        /// Makes six duplicates, each with one colour channel or a pair of channels removed and a
        /// matching tooltip, stepped 20 pixels further right and down: 20, 40 and so on up to 120
        /// from this tile. Each placement overrides the offset set by the duplicate method and
        /// moves the twin too. If a duplicate comes back null, for instance at the trial cap, the
        /// next Canvas call throws, the catch reports it, and the duplicates already made stay.
        /// </summary>
        private void quickFilterDuplicateAndRemoveColorChannel_Click(object sender, RoutedEventArgs e) {

            try {
                int currentLeftPosition = 0;
                int currentTopPosition = 0;

                AppFilterInterfaceClassForOtherProjectsToCall interfaceForFilters = new AppFilterInterfaceClassForOtherProjectsToCall();
                ucDraggable newDuplicate = this.DuplicateUCDraggableAndReturnDuplicated();
                currentLeftPosition += 20;
                currentTopPosition += 20;
                Canvas.SetLeft(newDuplicate, Canvas.GetLeft(this) + currentLeftPosition);
                Canvas.SetTop(newDuplicate, Canvas.GetTop(this) + currentTopPosition);
                Canvas.SetLeft(newDuplicate.copyControl, Canvas.GetLeft(this) + currentLeftPosition);
                Canvas.SetTop(newDuplicate.copyControl, Canvas.GetTop(this) + currentTopPosition);

                newDuplicate.image1.Source = interfaceForFilters.LeaveOnlyTheFollowingChannels(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.REMOVE_RED, newDuplicate.image1.Source);
                newDuplicate.image1.ToolTip = "Red Channel Removed";

                // Lets the canvas render the duplicate before the next one is made; the last three
                // duplicates are made without this pause.
                this.DoEvents(20);

                newDuplicate = this.DuplicateUCDraggableAndReturnDuplicated();
                currentLeftPosition += 20;
                currentTopPosition += 20;
                Canvas.SetLeft(newDuplicate, Canvas.GetLeft(this) + currentLeftPosition);
                Canvas.SetTop(newDuplicate, Canvas.GetTop(this) + currentTopPosition);
                Canvas.SetLeft(newDuplicate.copyControl, Canvas.GetLeft(this) + currentLeftPosition);
                Canvas.SetTop(newDuplicate.copyControl, Canvas.GetTop(this) + currentTopPosition);

                newDuplicate.image1.Source = interfaceForFilters.LeaveOnlyTheFollowingChannels(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.REMOVE_GREEN, newDuplicate.image1.Source);
                newDuplicate.image1.ToolTip = "Green Channel Removed";

                this.DoEvents(20);
                
                newDuplicate = this.DuplicateUCDraggableAndReturnDuplicated();
                currentLeftPosition += 20;
                currentTopPosition += 20;
                Canvas.SetLeft(newDuplicate, Canvas.GetLeft(this) + currentLeftPosition);
                Canvas.SetTop(newDuplicate, Canvas.GetTop(this) + currentTopPosition);
                Canvas.SetLeft(newDuplicate.copyControl, Canvas.GetLeft(this) + currentLeftPosition);
                Canvas.SetTop(newDuplicate.copyControl, Canvas.GetTop(this) + currentTopPosition);

                newDuplicate.image1.Source = interfaceForFilters.LeaveOnlyTheFollowingChannels(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.REMOVE_BLUE, newDuplicate.image1.Source);
                newDuplicate.image1.ToolTip = "Blue Channel Removed";

                this.DoEvents(20);

                newDuplicate = this.DuplicateUCDraggableAndReturnDuplicated();
                currentLeftPosition += 20;
                currentTopPosition += 20;
                Canvas.SetLeft(newDuplicate, Canvas.GetLeft(this) + currentLeftPosition);
                Canvas.SetTop(newDuplicate, Canvas.GetTop(this) + currentTopPosition);
                Canvas.SetLeft(newDuplicate.copyControl, Canvas.GetLeft(this) + currentLeftPosition);
                Canvas.SetTop(newDuplicate.copyControl, Canvas.GetTop(this) + currentTopPosition);

                newDuplicate.image1.Source = interfaceForFilters.LeaveOnlyTheFollowingChannels(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.REMOVE_RED_GREEN, newDuplicate.image1.Source);
                newDuplicate.image1.ToolTip = "Red and Green Channel Removed";

                newDuplicate = this.DuplicateUCDraggableAndReturnDuplicated();
                currentLeftPosition += 20;
                currentTopPosition += 20;
                Canvas.SetLeft(newDuplicate, Canvas.GetLeft(this) + currentLeftPosition);
                Canvas.SetTop(newDuplicate, Canvas.GetTop(this) + currentTopPosition);
                Canvas.SetLeft(newDuplicate.copyControl, Canvas.GetLeft(this) + currentLeftPosition);
                Canvas.SetTop(newDuplicate.copyControl, Canvas.GetTop(this) + currentTopPosition);

                newDuplicate.image1.Source = interfaceForFilters.LeaveOnlyTheFollowingChannels(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.REMOVE_RED_BLUE, newDuplicate.image1.Source);
                newDuplicate.image1.ToolTip = "Red and Blue Channel Removed";

                newDuplicate = this.DuplicateUCDraggableAndReturnDuplicated();
                currentLeftPosition += 20;
                currentTopPosition += 20;
                Canvas.SetLeft(newDuplicate, Canvas.GetLeft(this) + currentLeftPosition);
                Canvas.SetTop(newDuplicate, Canvas.GetTop(this) + currentTopPosition);
                Canvas.SetLeft(newDuplicate.copyControl, Canvas.GetLeft(this) + currentLeftPosition);
                Canvas.SetTop(newDuplicate.copyControl, Canvas.GetTop(this) + currentTopPosition);

                newDuplicate.image1.Source = interfaceForFilters.LeaveOnlyTheFollowingChannels(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.REMOVE_BLUE_GREEN, newDuplicate.image1.Source);
                newDuplicate.image1.ToolTip = "Blue and Green Channel Removed";
            } catch (Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_AND_FILTER_IMAGES_BY_REMOVING_COLOR_CHANNELS,
                    AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_AND_FILTER_IMAGES_BY_REMOVING_COLOR_CHANNELS_DETAILS,
                    AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_AND_FILTER_IMAGES_BY_REMOVING_COLOR_CHANNELS_DETAILS + e1.Message + " " + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_AND_FILTER_IMAGES_BY_REMOVING_COLOR_CHANNELS_TEXT);
                error.HandleError(true, false);
            }
        }

        public int RecordedPointsIndex {
            get { return (recordedPointsIndex); }
            set { recordedPointsIndex = value; }
        }

        public ScaleTransform ScaleTransform {
            get { return (scaleTransform); }
            set { scaleTransform = value; }
        }

        public double CurrentScale {
            get { return (currentScale); }
            set { currentScale = value; }
        }

        /// <summary>
        /// Each toggle flips one lock; UserControl_MouseDown and UpdateScaleOfThisUcDraggable check
        /// these locks before acting.
        /// </summary>
        private void enableDisableDragging_Click(object sender, RoutedEventArgs e) {
            this.canBeDragged = !this.canBeDragged;
        }

        private void enableDisableResizing_Click(object sender, RoutedEventArgs e) {
            this.canBeResized = !this.canBeResized;
        }

        private void enableDisableRotating_Click(object sender, RoutedEventArgs e) {
            this.canBeRotated = !this.canBeRotated;
        }

        public bool CanBeDragged {
            get { return (canBeDragged); }
            set { canBeDragged = value; }
        }

        public bool CanBeResized {
            get { return (canBeResized); }
            set { canBeResized = value; }
        }

        public bool CanBeRotated {
            get { return (canBeRotated); }
            set { canBeRotated = value; }
        }

        /// <summary>
        /// Makes white pixels transparent, with white passed to the filter in Property1; the old
        /// picture is released only if the filter produced an image.
        /// </summary>
        private void quickFilterMakeImageTransparentBasedOnWhiteBackground_Click(object sender, RoutedEventArgs e) {
            try {
                AppScratchpadFilters scratchPadFilters = new AppScratchpadFilters();
                AppFilterContainerObject filterContainerObject = new AppFilterContainerObject();
                filterContainerObject.Property1 = System.Drawing.Color.White; // to make transparent

                BitmapImage bitmapImage =
                    scratchPadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.MAKE_TRANSPARENT_BASED_ON_BACKGROUND, image1.Source, filterContainerObject);

                    if (!(bitmapImage == null)) {
                        if (image1.Source is BitmapImage) {
                            bitmapOps.DisposeBitmapImage(image1.Source as BitmapImage);
                        }
                        image1.Source = bitmapImage;
                    }
            } catch (System.Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    e1.Message + " " + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Flips the flag exposed through CanBeDeletedFromKey.
        /// </summary>
        private void enableDisableDelete_Click(object sender, RoutedEventArgs e) {
            this.canBeDeletedFromKey = !this.canBeDeletedFromKey;
        }

        public bool CanBeDeletedFromKey {
            get { return (this.canBeDeletedFromKey); }
            set { this.canBeDeletedFromKey = value; }
        }

        /// <summary>
        /// Clears all four locks at once; the handler below sets them all.
        /// </summary>
        private void enableAllProperties_Click(object sender, RoutedEventArgs e) {
            this.canBeDragged = true;
            this.canBeResized = true;
            this.canBeRotated = true;
            this.canBeDeletedFromKey = true;
        }

        private void disableAllProperties_Click(object sender, RoutedEventArgs e) {
            this.canBeDragged = false;
            this.canBeResized = false;
            this.canBeRotated = false;
            this.canBeDeletedFromKey = false;
        }

        /// <summary>
        /// Sets the replay cursor to 0. The next-point methods step before reading, so the next
        /// sample returned is the second one, at index 1.
        /// </summary>
        private void resetMovementPointer_Click(object sender, RoutedEventArgs e) {
            this.recordedPointsIndex = 0;
            if (!(parentForm == null)) {
                parentForm.ShowActionLabel(this, "Movement pointer has been reset!", 0, 50);
            }
        }

        /// <summary>
        /// An empty string removes the tooltip; the value must not be null, because Equals is
        /// called on it.
        /// </summary>
        public String ImageTooltipText {
            get { return (imageTooltipText); }
            set { 
                imageTooltipText = value;
                if (!imageTooltipText.Equals(String.Empty)) {
                    image1.ToolTip = imageTooltipText;
                } else {
                    image1.ToolTip = null;
                }
            }
        }

        public String Description1Text {
            get { return (description1Text); }
            set { description1Text = value; }
        }

        public String Description2Text {
            get { return (description2Text); }
            set { description2Text = value; }
        }

        private void showImagePropertiesWindow_Click(object sender, RoutedEventArgs e) {
            if (!(parentForm == null)) {
                parentForm.ShowImagePropertiesWindow();
            }
        }

        /// <summary>
        /// Same as the white-background filter, with black as the colour made transparent.
        /// </summary>
        private void quickFilterMakeImageTransparentBasedOnBlackBackground_Click(object sender, RoutedEventArgs e) {
            try {
                AppScratchpadFilters scratchPadFilters = new AppScratchpadFilters();
                AppFilterContainerObject filterContainerObject = new AppFilterContainerObject();
                filterContainerObject.Property1 = System.Drawing.Color.Black; // to make transparent

                BitmapImage bitmapImage =
                    scratchPadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.MAKE_TRANSPARENT_BASED_ON_BACKGROUND, image1.Source, filterContainerObject);

                if (!(bitmapImage == null)) {
                    if (image1.Source is BitmapImage) {
                        bitmapOps.DisposeBitmapImage(image1.Source as BitmapImage);
                    }
                    image1.Source = bitmapImage;
                }
            } catch (System.Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    e1.Message + " " + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Grayscale conversion with the weights chosen by the filter enum; the picture is replaced
        /// only when the filter succeeds. The RMY and Y handlers below follow the same pattern.
        /// </summary>
        private void quickFilterGrayscaleBT709_Click(object sender, RoutedEventArgs e) {
            try {
                AppScratchpadFilters scratchPadFilters = new AppScratchpadFilters();

                BitmapImage bitmapImage =
                    scratchPadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.GRAYSCALE_BT709_PRECISE, image1.Source, null);

                if (!(bitmapImage == null)) {
                    if (image1.Source is BitmapImage) {
                        bitmapOps.DisposeBitmapImage(image1.Source as BitmapImage);
                    }
                    image1.Source = bitmapImage;
                }
            } catch (System.Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    e1.Message + " " + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void quickFilterGrayscaleRMY_Click(object sender, RoutedEventArgs e) {
            try {
                AppScratchpadFilters scratchPadFilters = new AppScratchpadFilters();

                BitmapImage bitmapImage =
                    scratchPadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.GRAYSCALE_RMY_PRECISE, image1.Source, null);

                if (!(bitmapImage == null)) {
                    if (image1.Source is BitmapImage) {
                        bitmapOps.DisposeBitmapImage(image1.Source as BitmapImage);
                    }
                    image1.Source = bitmapImage;
                }
            } catch (System.Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    e1.Message + " " + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void quickFilterGrayscaleY_Click(object sender, RoutedEventArgs e) {
            try {
                AppScratchpadFilters scratchPadFilters = new AppScratchpadFilters();

                BitmapImage bitmapImage =
                    scratchPadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.GRAYSCALE_Y_PRECISE, image1.Source, null);

                if (!(bitmapImage == null)) {
                    if (image1.Source is BitmapImage) {
                        bitmapOps.DisposeBitmapImage(image1.Source as BitmapImage);
                    }
                    image1.Source = bitmapImage;
                }
            } catch (System.Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    e1.Message + " " + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Sepia tone through the shared filter class, replacing the picture only on success.
        /// </summary>
        private void quickFilterSepia_Click(object sender, RoutedEventArgs e) {
            try {
                AppScratchpadFilters scratchPadFilters = new AppScratchpadFilters();
                BitmapImage bitmapImage =
                    scratchPadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.SEPIA, image1.Source, null);

                if (!(bitmapImage == null)) {
                    if (image1.Source is BitmapImage) {
                        bitmapOps.DisposeBitmapImage(image1.Source as BitmapImage);
                    }
                    image1.Source = bitmapImage;
                }
            } catch (System.Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    e1.Message + " " + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Sets the red, green and blue channels to 0x00 through the channel filter, which turns
        /// the picture black.
        /// </summary>
        private void quickFilterBlackOnly_Click(object sender, RoutedEventArgs e) {
            try {
                AppScratchpadFilters scratchPadFilters = new AppScratchpadFilters();
                AppFilterContainerObject filterContainerObject = new AppFilterContainerObject();
                filterContainerObject.Property1 = 0x00;
                BitmapImage bitmapImage =
                    scratchPadFilters.FilterImage(AppFilterDefinitions.SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE.RGB, image1.Source, filterContainerObject);

                if (!(bitmapImage == null)) {
                    if (image1.Source is BitmapImage) {
                        bitmapOps.DisposeBitmapImage(image1.Source as BitmapImage);
                    }
                    image1.Source = bitmapImage;
                }
            } catch (System.Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    e1.Message + " " + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same as the black-only filter, with 0x80, which is 128, halfway between 0 and 255.
        /// </summary>
        private void quickFilterGrayOnly_Click(object sender, RoutedEventArgs e) {
            try {
                AppScratchpadFilters scratchPadFilters = new AppScratchpadFilters();
                AppFilterContainerObject filterContainerObject = new AppFilterContainerObject();
                filterContainerObject.Property1 = 0x80;
                BitmapImage bitmapImage =
                    scratchPadFilters.FilterImage(AppFilterDefinitions.SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE.RGB, image1.Source, filterContainerObject);

                if (!(bitmapImage == null)) {
                    if (image1.Source is BitmapImage) {
                        bitmapOps.DisposeBitmapImage(image1.Source as BitmapImage);
                    }
                    image1.Source = bitmapImage;
                }
            } catch (System.Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    e1.Message + " " + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Mono edge detection followed by RGB inversion. Property1 to Property3 are the red, green
        /// and blue gray weights and add up to 1 (0.2125 + 0.7154 + 0.0721), so a white pixel maps
        /// to full gray. The inversion runs only if the edge step succeeded, and the old picture is
        /// released only when both steps succeeded.
        /// </summary>
        private void quicFilterSobelAndInvertBT709_Click(object sender, RoutedEventArgs e) {
            try {
                AppScratchpadFilters scratchPadFilters = new AppScratchpadFilters();
                AppFilterContainerObject filterContainerObject = new AppFilterContainerObject();
                filterContainerObject.Property1 = 0.2125;
                filterContainerObject.Property2 = 0.7154;
                filterContainerObject.Property3 = 0.0721;
                filterContainerObject.Property4 = true;
                BitmapImage bitmapImage =
                    scratchPadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.SOBEL_MONO, image1.Source, filterContainerObject);

                if (!(bitmapImage == null)) {
                    bitmapImage =
                        scratchPadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.INVERT_RGB, bitmapImage, null);

                    if (!(bitmapImage == null)) {
                        if (image1.Source is BitmapImage) {
                            bitmapOps.DisposeBitmapImage(image1.Source as BitmapImage);
                        }
                        image1.Source = bitmapImage;
                    }
                }
            } catch (System.Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    e1.Message + " " + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same chain as the BT.709 handler with weights 0.5, 0.419 and 0.081, which also add up to
        /// 1.
        /// </summary>
        private void quickFilterSobelAndInvertRMY_Click(object sender, RoutedEventArgs e) {
            try {
                AppScratchpadFilters scratchPadFilters = new AppScratchpadFilters();
                AppFilterContainerObject filterContainerObject = new AppFilterContainerObject();
                filterContainerObject.Property1 = 0.5;
                filterContainerObject.Property2 = 0.419;
                filterContainerObject.Property3 = 0.081;
                filterContainerObject.Property4 = true;
                BitmapImage bitmapImage =
                    scratchPadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.SOBEL_MONO, image1.Source, filterContainerObject);

                if (!(bitmapImage == null)) {
                    bitmapImage =
                        scratchPadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.INVERT_RGB, bitmapImage, null);

                    if (!(bitmapImage == null)) {
                        if (image1.Source is BitmapImage) {
                            bitmapOps.DisposeBitmapImage(image1.Source as BitmapImage);
                        }
                        image1.Source = bitmapImage;
                    }
                }
            } catch (System.Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    e1.Message + " " + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same chain with weights 0.299, 0.587 and 0.114, which add up to 1.
        /// </summary>
        private void quickFilterSobelAndInvertY_Click(object sender, RoutedEventArgs e) {
            try {
                AppScratchpadFilters scratchPadFilters = new AppScratchpadFilters();
                AppFilterContainerObject filterContainerObject = new AppFilterContainerObject();
                filterContainerObject.Property1 = 0.299;
                filterContainerObject.Property2 = 0.587;
                filterContainerObject.Property3 = 0.114;
                filterContainerObject.Property4 = true;
                BitmapImage bitmapImage =
                    scratchPadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.SOBEL_MONO, image1.Source, filterContainerObject);

                if (!(bitmapImage == null)) {
                    bitmapImage =
                        scratchPadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.INVERT_RGB, bitmapImage, null);

                    if (!(bitmapImage == null)) {
                        if (image1.Source is BitmapImage) {
                            bitmapOps.DisposeBitmapImage(image1.Source as BitmapImage);
                        }
                        image1.Source = bitmapImage;
                    }
                }
            } catch (System.Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    e1.Message + " " + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void saveImageAsItIsToASpecificFolder_Click(object sender, RoutedEventArgs e) {

        }

        /// <summary>
        /// Reads the pixel width of the current picture on every access; image1.Source must be a
        /// BitmapImage, or the cast throws. The setter only stores a value that the next read
        /// overwrites; ContainedImageHeight works the same way.
        /// </summary>
        public double ContainedImageWidth {
            get { 
                containedImageWidth = ((BitmapImage) image1.Source).PixelWidth;
                return (containedImageWidth); 
            }
            set { containedImageWidth = value; }
        }

        public double ContainedImageHeight {
            get {
                containedImageHeight = ((BitmapImage)image1.Source).PixelHeight;
                return (containedImageHeight);
            }
            set { containedImageHeight = value; }
        }

        /// <summary>
        /// Opens the row and column split window for the main window, without waiting for it to
        /// close.
        /// </summary>
        private void splitImageInColsAndRows_Click(object sender, RoutedEventArgs e) {
            SplitImageInRowsAndColumns splitImageInRowsAndColumns = new SplitImageInRowsAndColumns(this.parentForm);
            splitImageInRowsAndColumns.Show();
        }

        /// <summary>
        /// A double-click without Shift only marks a pending duplicate, which is made at the end of
        /// the following mouse-up.
        /// </summary>
        private void UserControl_MouseDoubleClick(object sender, MouseButtonEventArgs e) {
            if (!((Keyboard.IsKeyDown(Key.LeftShift)) || (Keyboard.IsKeyDown(Key.RightShift)))) {
                this.markDuplicateRequest = true;
            }
        }

        public List<Size> RecordedSizePoints {
            get { return (recordedSizePoints); }
            set { recordedSizePoints = value; }
        }

        public List<double> RecordedAnglePoints {
            get { return (recordedAnglePoints); }
            set { recordedAnglePoints = value; }
        }

        /// <summary>
        /// Opens the step rotation dialog for this tile and waits for it to close.
        /// </summary>
        private void rotateThisImageInSteps_Click(object sender, RoutedEventArgs e) {
            RotateImageInSteps rotateImageInSteps = new RotateImageInSteps(this.parentForm, this);
            rotateImageInSteps.ShowDialog();
        }

        private void cropScreen_Click(object sender, RoutedEventArgs e) {
            if (!(parentForm == null)) {
                parentForm.ShowCropWindow();
            }
        }

        public List<ucImageCrop> ImageCropUserControls {
            get { return (imageCropUserControls); }
            set { imageCropUserControls = value; }
        }

        public void tpcSilhouettesColorFiller_Click(object sender, RoutedEventArgs e) {
            AppSetSpecifiedChannelWithSpecifiedValue appSetSpecifiedChannelWithSpecifiedValue = new AppSetSpecifiedChannelWithSpecifiedValue(this.parentForm);
            appSetSpecifiedChannelWithSpecifiedValue.Show();
        }

        public void tpcSilhouettesColorAndImageFiller_Click(object sender, RoutedEventArgs e) {
            AppFillImageSectionWithColorOrImage appFillImageSectionWithColorOrImage = new AppFillImageSectionWithColorOrImage(this.parentForm);
            appFillImageSectionWithColorOrImage.Show();
        }

        /// <summary>
        /// Builds the crop shape for the main window's last clicked tile, which need not be this
        /// one. Polygon markers in list order form one closed figure from their top-left corners,
        /// and each ellipse marker adds an ellipse centred in its box with half its width and
        /// height as radii. A 64 by 64 marker at (10,20) adds an ellipse centred at (42,52) with
        /// radius 32.
        /// </summary>
        public System.Windows.Media.PathGeometry BuildPathGeometryFromSelectionPoints() {

            System.Windows.Media.PathGeometry pathGeometry = new System.Windows.Media.PathGeometry();
            System.Windows.Media.PathFigure pathFigure = new System.Windows.Media.PathFigure();

            bool firstPoint = false;
            foreach (ucImageCrop ucImageCrop in this.parentForm.LastUcClicked.ImageCropUserControls) {
                if (ucImageCrop.Purpose == AppDefs.UC_IMAGE_CROP_PURPOSE.CROP_IMAGE) {
                    if (!firstPoint) {
                        pathFigure.StartPoint = new System.Windows.Point(Canvas.GetLeft(ucImageCrop), Canvas.GetTop(ucImageCrop));
                        firstPoint = true;
                    } else {
                        pathFigure.Segments.Add(new System.Windows.Media.LineSegment(new System.Windows.Point(Canvas.GetLeft(ucImageCrop), Canvas.GetTop(ucImageCrop)), true));
                    }
                }
            }

            // The closing segment also gives a single marker one segment, so even one point
            // produces a figure.
            if (firstPoint) {
                pathFigure.Segments.Add(new System.Windows.Media.LineSegment(pathFigure.StartPoint, true));
            }

            if (pathFigure.Segments.Count > 0) {
                pathGeometry.Figures.Add(pathFigure);
            }

            foreach (ucImageCrop ucImageCrop in this.parentForm.LastUcClicked.EllipseImageCropuserControls) {
                if (ucImageCrop.Purpose == AppDefs.UC_IMAGE_CROP_PURPOSE.CROP_IMAGE_USING_ELLIPSE) {
                    pathGeometry.AddGeometry(new System.Windows.Media.EllipseGeometry(new System.Windows.Point(Canvas.GetLeft(ucImageCrop) + ucImageCrop.Width/2, Canvas.GetTop(ucImageCrop) + ucImageCrop.Height/2), ucImageCrop.Width / 2, ucImageCrop.Height / 2));
                }
            }

            return(pathGeometry);
        }

        /// <summary>
        /// Adds an ellipse centred on each marker's top-left corner, with the marker's full width
        /// and height as radii, taken from the last clicked tile's polygon marker list, and then
        /// appends an empty figure.
        /// </summary>
        public System.Windows.Media.PathGeometry BuildEllipseGeometryFromEllipses() {

            System.Windows.Media.PathGeometry pathGeometry = new System.Windows.Media.PathGeometry();
            System.Windows.Media.PathFigure pathFigure = new System.Windows.Media.PathFigure();

            foreach (ucImageCrop ucImageCrop in this.parentForm.LastUcClicked.ImageCropUserControls) {
                if (ucImageCrop.Purpose == AppDefs.UC_IMAGE_CROP_PURPOSE.CROP_IMAGE_USING_ELLIPSE) {
                    pathGeometry.AddGeometry(new System.Windows.Media.EllipseGeometry(new System.Windows.Point(Canvas.GetLeft(ucImageCrop), Canvas.GetTop(ucImageCrop)), ucImageCrop.Width, ucImageCrop.Height));
                }
            }
            pathGeometry.Figures.Add(pathFigure);

            return (pathGeometry);
        }

        /// <summary>
        /// Inverts the transparency of the last clicked tile's picture and releases the previous
        /// picture through both bitmap helpers.
        /// </summary>
        private void tpcInvertTransparency_Click(object sender, RoutedEventArgs e) {
            try {
                if (!(parentForm == null) && !(parentForm.LastUcClicked == null)) {
                    AppFilterContainerObject filterContainerObject = new AppFilterContainerObject();
                    ImageSource imageSource = parentForm.LastUcClicked.image1.Source;
                    BitmapImage bitmapImage = imageSource as BitmapImage;
                    AppFilterDefinitions.INDIVIDUAL_FILTERS individualFilters = AppFilterDefinitions.INDIVIDUAL_FILTERS.INVERT_TRANSPARENCY;
                    AppScratchpadFilters scratchPadFilters = new AppScratchpadFilters();

                    parentForm.LastUcClicked.image1.Source = scratchPadFilters.FilterImage(individualFilters, parentForm.LastUcClicked.image1.Source, filterContainerObject);
                    bitmapOps.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(imageSource);
                    bitmapOps.DisposeBitmapImage(bitmapImage);
                }
            } catch(Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INVERT_TRANSPARENCY_FOR_SELECTED_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_INVERT_TRANSPARENCY_FOR_SELECTED_IMAGE_DETAILS,
                    e1.Message + AppDefs.NEWLINE + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_INVERT_TRANSPARENCY_FOR_SELECTED_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Collects every non-twin tile on the main canvas first and then inverts the transparency
        /// of each; an error stops the loop, and tiles already processed stay changed.
        /// </summary>
        private void tpcInvertTransparencyForAll_Click(object sender, RoutedEventArgs e) {
            try {
                List<ucDraggable> ucDraggables = new List<ucDraggable>();
                foreach (UIElement control in parentForm.canvas2.Children) {
                    if ((control is ucDraggable) && !((ucDraggable)control).isCopyControl) {
                        ucDraggables.Add((ucDraggable)control);
                    }
                }

                AppFilterContainerObject filterContainerObject;
                ImageSource imageSource;
                BitmapImage bitmapImage;
                AppFilterDefinitions.INDIVIDUAL_FILTERS individualFilters;
                AppScratchpadFilters scratchPadFilters;

                foreach (ucDraggable ucDraggable in ucDraggables) {
                    filterContainerObject = new AppFilterContainerObject();
                    imageSource = ucDraggable.image1.Source;
                    bitmapImage = imageSource as BitmapImage;
                    individualFilters = AppFilterDefinitions.INDIVIDUAL_FILTERS.INVERT_TRANSPARENCY;
                    scratchPadFilters = new AppScratchpadFilters();

                    ucDraggable.image1.Source = scratchPadFilters.FilterImage(individualFilters, ucDraggable.image1.Source, filterContainerObject);
                    bitmapOps.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(imageSource);
                    bitmapOps.DisposeBitmapImage(bitmapImage);
                }
            } catch (Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INVERT_TRANSPARENCY_FOR_ONE_OF_THE_SELECTED_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_INVERT_TRANSPARENCY_FOR_ONE_OF_THE_SELECTED_IMAGES_DETAILS,
                    e1.Message + AppDefs.NEWLINE + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_INVERT_TRANSPARENCY_FOR_ONE_OF_THE_SELECTED_IMAGES_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Renders this tile as it is drawn, caption and border included, into a new bitmap and
        /// adds it as a fresh 200 by 200 filtered tile with no paths or sounds.
        /// </summary>
        private void tpcNewImageFromVisual_Click(object sender, RoutedEventArgs e) {
            try {
                if (!(parentForm == null)) {    
                    BitmapImage bitmapImage = bitmapOps.GetBitmapImageFromBitmapSource(bitmapOps.GetBitmapSourceBitmapFromVisual(this));
                    ucDraggable newUCDraggable = new ucDraggable();
                    newUCDraggable.IsFiltered = true;
                    newUCDraggable.image1.Source = bitmapImage;
                    parentForm.AddThisUserControlInMiddleOfScreen(newUCDraggable, false, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, 200, 200);
                }
            } catch (Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_GET_EXACT_IMAGE_FROM_VISUAL,
                    AppDefs.ERROR_GUI_COULD_NOT_GET_EXACT_IMAGE_FROM_VISUAL_DETAILS,
                    e1.Message + AppDefs.NEWLINE + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_GET_EXACT_IMAGE_FROM_VISUAL_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Trims transparent edges from the last clicked tile's picture; if there is no main window
        /// or no last clicked tile, the access throws and the catch reports it.
        /// </summary>
        private void tpcNewImageRemoveTransparentSides_Click(object sender, RoutedEventArgs e) {
            try {
                AppFilterContainerObject filterContainerObject = new AppFilterContainerObject();
                ImageSource imageSource = parentForm.LastUcClicked.image1.Source;
                BitmapImage bitmapImage = imageSource as BitmapImage;
                AppFilterDefinitions.INDIVIDUAL_FILTERS individualFilters = AppFilterDefinitions.INDIVIDUAL_FILTERS.REMOVE_TRANSPARENT_SIDES;
                AppScratchpadFilters scratchPadFilters = new AppScratchpadFilters();

                parentForm.LastUcClicked.image1.Source = scratchPadFilters.FilterImage(individualFilters, parentForm.LastUcClicked.image1.Source, filterContainerObject);
                bitmapOps.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(imageSource);
                bitmapOps.DisposeBitmapImage(bitmapImage);
            } catch (Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_TRANSPARENT_SIDES_FOR_SELECTED_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_REMOVE_TRANSPARENT_SIDES_FOR_SELECTED_IMAGE_DETAILS,
                    e1.Message + AppDefs.NEWLINE + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_REMOVE_TRANSPARENT_SIDES_FOR_SELECTED_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        public void tpcSilhouetteCreatorUsingEdgeDetectors_Click(object sender, RoutedEventArgs e) {
            SilhouetteImageCreatorEdgeDetectors silhouetteImageCreatorEdgeDetectors = new SilhouetteImageCreatorEdgeDetectors(this.parentForm);
            silhouetteImageCreatorEdgeDetectors.Show();
        }

        /// <summary>
        /// Runs a chain of filters on the last clicked tile, each step replacing the picture and
        /// releasing the one before. Mono edge detection, RGB inversion, a threshold, making white
        /// transparent and a saturation step give line art; outline mode continues with inversion,
        /// white to transparent, and a final inversion. The shared settings object is changed
        /// between steps, so the order of the assignments matters.
        /// </summary>
        public void GetOutlineOrLineArt(bool outlineOrLineArt) {
            try {
                if (this.parentForm.LastUcClicked != null) {
                    AppFilterContainerObject filterContainerObject = new AppFilterContainerObject();
                    filterContainerObject.Property1 = 0.5;
                    filterContainerObject.Property2 = 0.419;
                    filterContainerObject.Property3 = 0.081;
                    filterContainerObject.Property4 = false;

                    AppScratchpadFilters scratchPadFilters = new AppScratchpadFilters();
                    AppBitmapOperations bitmapOperations = new AppBitmapOperations();

                    ImageSource imageSource;
                    
                    // for line artists
                    imageSource = this.parentForm.LastUcClicked.image1.Source;
                    this.parentForm.LastUcClicked.image1.Source = scratchPadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.SOBEL_MONO, this.parentForm.LastUcClicked.image1.Source, filterContainerObject);
                    bitmapOperations.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(imageSource);

                    // for line artists
                    imageSource = this.parentForm.LastUcClicked.image1.Source;
                    this.parentForm.LastUcClicked.image1.Source = scratchPadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.INVERT_RGB, this.parentForm.LastUcClicked.image1.Source, null);
                    bitmapOperations.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(imageSource);

                    // for line artists (1)
                    imageSource = this.parentForm.LastUcClicked.image1.Source;
                    // Property4 changes from a boolean to the threshold value that the threshold
                    // filter reads.
                    filterContainerObject.Property4 = 0.15f; // threshold
                    this.parentForm.LastUcClicked.image1.Source = scratchPadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.SMART_THRESHOLD_PRECISE, this.parentForm.LastUcClicked.image1.Source, filterContainerObject);
                    bitmapOperations.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(imageSource);

                    // for line artists (2)
                    filterContainerObject.Property1 = System.Drawing.Color.White; // to make transparent
                    BitmapImage bitmapImage =
                        scratchPadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.MAKE_TRANSPARENT_BASED_ON_BACKGROUND, this.parentForm.LastUcClicked.image1.Source, filterContainerObject);

                    if (!(bitmapImage == null)) {
                        if (this.parentForm.LastUcClicked.image1.Source is BitmapImage) {
                            bitmapOperations.DisposeBitmapImage(this.parentForm.LastUcClicked.image1.Source as BitmapImage);
                        }
                        this.parentForm.LastUcClicked.image1.Source = bitmapImage;
                    }

                    // for line artists (3)
                    imageSource = this.parentForm.LastUcClicked.image1.Source;
                    // Property1 changes from a colour back to a number for the saturation step.
                    filterContainerObject.Property1 = 0.5;
                    this.parentForm.LastUcClicked.image1.Source = scratchPadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.SATURATION, this.parentForm.LastUcClicked.image1.Source, filterContainerObject);
                    bitmapOperations.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(imageSource);

                    // Line art stops here; outline mode goes on with the remaining steps.
                    if (!outlineOrLineArt) { return; }

                    // for outliners
                    imageSource = this.parentForm.LastUcClicked.image1.Source;
                    this.parentForm.LastUcClicked.image1.Source = scratchPadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.INVERT_RGB, this.parentForm.LastUcClicked.image1.Source, null);
                    bitmapOperations.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(imageSource);

                    // for outliners
                    filterContainerObject.Property1 = System.Drawing.Color.White; // to make transparent
                    bitmapImage =
                        scratchPadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.MAKE_TRANSPARENT_BASED_ON_BACKGROUND, this.parentForm.LastUcClicked.image1.Source, filterContainerObject);

                    if (!(bitmapImage == null)) {
                        if (this.parentForm.LastUcClicked.image1.Source is BitmapImage) {
                            bitmapOperations.DisposeBitmapImage(this.parentForm.LastUcClicked.image1.Source as BitmapImage);
                        }
                        this.parentForm.LastUcClicked.image1.Source = bitmapImage;
                    }
                    
                    // for outliners (4)
                    imageSource = this.parentForm.LastUcClicked.image1.Source;
                    this.parentForm.LastUcClicked.image1.Source = scratchPadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.INVERT_RGB, this.parentForm.LastUcClicked.image1.Source, null);
                    bitmapOperations.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(imageSource);

                }
            } catch (System.Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    e1.Message + " " + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void tpcGetLineArt_Click(object sender, RoutedEventArgs e) {
            this.GetOutlineOrLineArt(false);
        }

        private void tpcGetOutline_Click(object sender, RoutedEventArgs e) {
            this.GetOutlineOrLineArt(true);
        }

        /// <summary>
        /// Builds a colour palette from the last clicked tile's picture and opens the palette
        /// window with those chips, along with the tile, its picture and its angle.
        /// </summary>
        private void getImagePalette_Click(object sender, RoutedEventArgs e) {
            try {
                if (this.parentForm.LastUcClicked != null) {
                    AppScratchpadFilters scratchPadFilters = new AppScratchpadFilters();
                    List<AppColorPaletteChip> colorChips = scratchPadFilters.GetColorPallete(parentForm.LastUcClicked.image1.Source);
                    ColorPaletteManagerWindow colorPaletteManagerWindow = new ColorPaletteManagerWindow(this.parentForm);
                    colorPaletteManagerWindow.Show();
                    colorPaletteManagerWindow.ColorChips = colorChips;
                    colorPaletteManagerWindow.SetOriginalImageTo(this.parentForm.LastUcClicked, parentForm.LastUcClicked.image1.Source, parentForm.LastUcClicked.Angle);
                }
            } catch (System.Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_GET_IMAGE_PALETTE,
                    AppDefs.ERROR_GUI_COULD_NOT_GET_IMAGE_PALETTE_DETAILS,
                    e1.Message + AppDefs.NEWLINE + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_GET_IMAGE_PALETTE_TEXT);
                error.HandleError(true, false);
            }
        }

        public List<ucImageCrop> ImageActionPoints {
            get { return (imageActionPoints); }
            set { imageActionPoints = value; }
        }

        public List<ucImageCrop> EllipseImageCropuserControls {
            get { return (ellipseImageCropuserControls); }
            set { ellipseImageCropuserControls = value; }
        }

        public String GeneralID {
            get { return (generalID); }
            set { generalID = value; }
        }

        /// <summary>
        /// Removes a marker and repairs the polygon chain so it still follows list order. For a
        /// middle marker, the predecessor now points at the successor: in A, B, C, D, deleting C
        /// makes B point at D. Removing an end marker, or one of two markers, clears the remaining
        /// neighbour's link, and the lines are redrawn so the dashed closing line starts from the
        /// new last marker. Ellipse markers are simply removed.
        /// </summary>
        public void DeleteUcImageCrop(ucImageCrop imageCropToDelete) {
            if (imageCropToDelete.Purpose == AppDefs.UC_IMAGE_CROP_PURPOSE.CROP_IMAGE) {
                int index = imageCropUserControls.IndexOf(imageCropToDelete);                

                if (imageCropUserControls.Count > 1) {
                    if (imageCropUserControls.Count == 2) {

                        if (index == 1) {
                            imageCropUserControls[0].ForCropReferenceToNextUcImageCrop = null;
                        } else {
                            imageCropUserControls[1].ForCropReferenceToNextUcImageCrop = null;
                        }

                    } else if (imageCropUserControls.Count > 2) {
                        if (index == imageCropUserControls.Count - 1) {
                            imageCropUserControls[(imageCropUserControls.Count - 2)].ForCropReferenceToNextUcImageCrop = null;
                        } else if (index == 0) {
                            imageCropUserControls[imageCropUserControls.Count - 1].ForCropReferenceToNextUcImageCrop = null;
                        } else {
                            imageCropUserControls[index - 1].ForCropReferenceToNextUcImageCrop = imageCropUserControls[index + 1];
                        }
                    }
                }

                if (imageCropUserControls.Contains(imageCropToDelete)) {
                    imageCropUserControls.Remove(imageCropToDelete);
                }

                // The marker's own line is removed from the inner canvas along with the marker.
                canvas1.Children.Remove(imageCropToDelete.ForCropLineToNextControl);
                canvas1.Children.Remove(imageCropToDelete);

                if (imageCropUserControls.Count > 0) {
                    this.UpdateLinesAssociatedToCropUserControls(imageCropUserControls[0]);
                }
            } else if (imageCropToDelete.Purpose == AppDefs.UC_IMAGE_CROP_PURPOSE.CROP_IMAGE_USING_ELLIPSE) {
                if (ellipseImageCropuserControls.Contains(imageCropToDelete)) {
                    ellipseImageCropuserControls.Remove(imageCropToDelete);
                }
                canvas1.Children.Remove(imageCropToDelete);
            }
        }

        /// <summary>
        /// Each border processing item opens its own window, built with the main window, and
        /// returns without waiting for it.
        /// </summary>
        public void imgBrdProcBorderTop_Click(object sender, RoutedEventArgs e) {
            AppPadTopFilter appPadTopFilter = new AppPadTopFilter(this.parentForm);
            appPadTopFilter.Show();
        }

        public void imgBrdProcBorderBottom_Click(object sender, RoutedEventArgs e) {
            AppPadBottomFilter appPadBottomFilter = new AppPadBottomFilter(this.parentForm);
            appPadBottomFilter.Show();
        }

        public void imgBrdProcBorderLeft_Click(object sender, RoutedEventArgs e) {
            AppPadLeftFilter appPadLeftFilter = new AppPadLeftFilter(this.parentForm);
            appPadLeftFilter.Show();
        }

        public void imgBrdProcBorderRight_Click(object sender, RoutedEventArgs e) {
            AppPadRightFilter appPadRightFilter = new AppPadRightFilter(this.parentForm);
            appPadRightFilter.Show();
        }

        public void imgBrdProcBorderAll_Click(object sender, RoutedEventArgs e) {
            AppPadAllSidesFilter appPadAllSidesFilter = new AppPadAllSidesFilter(this.parentForm);
            appPadAllSidesFilter.Show();
        }

        public void imgBrdProcTrimmAll_Click(object sender, RoutedEventArgs e) {
            AppBorderTrimming appBorderTrimming = new AppBorderTrimming(this.parentForm);
            appBorderTrimming.Show();
        }
        
        public void imgBrdProcRoundedCorners_Click(object sender, RoutedEventArgs e) {
            AppRoundedCornersFilter appRoundedCornersFilter = new AppRoundedCornersFilter(this.parentForm);
            appRoundedCornersFilter.Show();
        }

        /// <summary>
        /// Runs mono edge detection with the BT.709 gray weights on this tile's picture and shows
        /// the result when the filter returns an image.
        /// </summary>
        public void ShowFacesInPictures() {
            try {
                AppScratchpadFilters scratchPadFilters = new AppScratchpadFilters();
                AppFilterContainerObject filterContainerObject = new AppFilterContainerObject();
                filterContainerObject.Property1 = 0.2125;
                filterContainerObject.Property2 = 0.7154;
                filterContainerObject.Property3 = 0.0721;
                filterContainerObject.Property4 = true;
                BitmapImage bitmapImage =
                    scratchPadFilters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.SOBEL_MONO, image1.Source, filterContainerObject);

                if (!(bitmapImage == null)) {
                    image1.Source = bitmapImage;
                }
            } catch (System.Exception e1) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    e1.Message + " " + e1.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }
    }
}
