/*
 * Keeps application-wide paths, defaults and runtime flags in one lazily created object that all
 * windows reach through GetInstance. The constructor fills in fixed defaults such as asset paths,
 * canvas size and drawing options. It builds every storage folder by joining
 * AppPrimaryCurrentContext's WorkingFolder or HelpFolder with a fixed subfolder name, so that
 * other context must hold its final folders before the first GetInstance call. After that, each
 * value is a plain get/set property with no checks, and a value written by one caller is seen by
 * every other caller of the shared instance.
 */
using System;
using System.IO;
using ChristmasScratchpadStory;

namespace ChristmasScratchpadStory
{
    public class AppCurrentContext
    {
        /// <summary>
        /// Shared instance; stays null until the first GetInstance call creates it.
        /// </summary>
        private static AppCurrentContext _appCurrentInstance;

       

        /// <summary>
        /// Never assigned inside this class, so it remains null until a caller sets ParentForm.
        /// </summary>
        private MainWindow parentForm;

        /// <summary>
        /// Starts as a relative path with no folder prefix, unlike the folder fields below, which
        /// are rooted in the working folder.
        /// </summary>
        private String savedImagePath;

        private String savedSongPath;

        /// <summary>
        /// Defaults to 100 in the constructor; no range is enforced here.
        /// </summary>
        private Int32 imageCount;

        /// <summary>
        /// Canvas width and height both default to 2000 and accept any Int32 through their setters,
        /// including zero or negative values.
        /// </summary>
        private Int32 canvasSizeWidth;

        private Int32 canvasSizeHeight;
        
        private Boolean boolsEyeWhenRotating;

        private Boolean showActionLabel;

        private Boolean soundActivated;

        private String activeLicenseKey;

        private String myImagesDirectory;

        private string myDefaultFolderInImagesDirectory;

        private String myImagesDirectoryDelete;

        private String myTmpCopiedImagesDirectory;

        private String myDownloadedImagesDirectory;

        private String myGifPreviewFolder;

        private String myGifStorageFolder;

        private String myUserPathsFolder;

        private String myDraftsFolder;

        private string defaultPageFolder;

        private string defaultPageFile;

        private string defaultHelpFile;

        private string soundHistoryFolder;

        private string soundHistoryFile;

        /// <summary>
        /// The three cancel flags start false, and nothing in this class resets them. A caller that
        /// sets one must clear it again before another operation can read false.
        /// </summary>
        private Boolean cancelImageFilterOperationFromProgressForm;

        private Boolean cancelXMLLoadingFile;

        private Boolean cancelGifWindowProgressForm;

        private Boolean showImageCoordinates;

        private Boolean loadDefaultImagesPage1;

        private Boolean loadDefaultImagesPage2;

        private Boolean loadDefaultImagesExtra;

        private Boolean loadImagesInImageGroupsAutomatically;

        private Boolean progressBarInOnlineBrowser;

        private Int32 rotateImageBy;

        private Int32 importantInformationForOnlineBrowserWindow;

        /// <summary>
        /// Both queues are untyped ArrayLists, so any object can be added, and readers must cast
        /// what they take out.
        /// </summary>
        private System.Collections.ArrayList backgroundQueue;

        private System.Collections.ArrayList normalImageQueue;

        private Boolean mainWindowHasQuit;

        private Boolean startDrawingOnCanvas;

        private Boolean startDrawingEraser;

        private int eraserRadius;

        private System.Windows.Media.Color drawingColor;

        private Boolean drawFaster;

        private string drawUsing;

        private int circleRadius;

        /// <summary>
        /// Held as text, not a Boolean; the constructor stores "YES" and the setter accepts any
        /// string.
        /// </summary>
        private String showFirstUseWindow;

        private Boolean isCropImageEnabled;

        private Boolean isActionPointsAddingEnabled;

        private Boolean isStartActionPointAddingEnabled;

        private Boolean isEllipseCropImageEnabled;




        /// <summary>
        /// The first call constructs the object; every later call returns that same object, so
        /// state changes made through one caller persist for all.
        /// </summary>
        public static AppCurrentContext GetInstance()
        {
            if (_appCurrentInstance == null)
            {
                _appCurrentInstance = new AppCurrentContext();
            }
            return _appCurrentInstance;
        }

        /// <summary>
        /// Public, so code that calls new here gets a separate object with fresh defaults, not the
        /// one GetInstance shares.
        /// </summary>
        public AppCurrentContext()
        {
            savedImagePath = "img/ban4.png";
            savedSongPath = "sunet/chime_up.wav";

            imageCount = 100;
            activeLicenseKey = string.Empty;

            canvasSizeWidth = 2000;
            canvasSizeHeight = 2000;

            soundActivated = true;

            showActionLabel = true;

            String myImages = "MyImages";

            String myImagesDelete = "MyImagesDelete";

            String tmpImages = "TmpCopiedImages";

            String downloadedImages = "DownloadedImages";

            // Each folder is WorkingFolder plus a fixed name; with a working folder W this yields
            // W\MyImages. The working folder is read once here, so a later change to it does not
            // move these paths.
            myImagesDirectory = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder,myImages);

            // Nested one level deeper than the others: a subfolder literally named "1" inside the
            // MyImages folder.
            myDefaultFolderInImagesDirectory = Path.Combine(myImagesDirectory, "1");

            myImagesDirectoryDelete = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, myImagesDelete);

            myTmpCopiedImagesDirectory = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, tmpImages);

            myDownloadedImagesDirectory = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, downloadedImages);

            myGifPreviewFolder = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "GifPreviews");

            myGifStorageFolder = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "GifStoredFiles");

            myUserPathsFolder = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "UserPaths");

            myDraftsFolder = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "DraftProjects");

            // The page folder is the help folder itself, with no subfolder added.
            defaultPageFolder = AppPrimaryCurrentContext.GetInstance().HelpFolder;

            // This builds the same path as defaultHelpFile two statements below, but the two are
            // separate fields, so setting one later leaves the other unchanged.
            defaultPageFile = Path.Combine(defaultPageFolder,"defaultHelp.html");

            defaultHelpFile = Path.Combine(AppPrimaryCurrentContext.GetInstance().HelpFolder, "defaultHelp.html");

            soundHistoryFolder = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "SoundHistory");

            // Must run after soundHistoryFolder is assigned, because the file path is derived from
            // it; reordering would combine with null.
            soundHistoryFile = Path.Combine(soundHistoryFolder, "soundhistory.txt");

            cancelImageFilterOperationFromProgressForm = false;

            cancelXMLLoadingFile = false;

            cancelGifWindowProgressForm = false;

            showImageCoordinates = false;

            loadDefaultImagesPage1 = true;

            loadDefaultImagesPage2 = true;

            loadDefaultImagesExtra = true;

            loadImagesInImageGroupsAutomatically = true;

            progressBarInOnlineBrowser = true;

            // Default step size of 5; its unit is decided by whatever code reads RotateImageBy.
            rotateImageBy = 5;

            importantInformationForOnlineBrowserWindow = 7;

            // Both queues start empty rather than null, so readers can enumerate or add without a
            // null check.
            backgroundQueue = new System.Collections.ArrayList();
            
            normalImageQueue = new System.Collections.ArrayList();

            mainWindowHasQuit = false;

            startDrawingOnCanvas = false;

            startDrawingEraser = false;

            this.eraserRadius = 10;

            // Colors.Blue is a System.Windows.Media colour value; the field holds its own copy,
            // since Color is a struct.
            this.drawingColor = System.Windows.Media.Colors.Blue;

            this.drawFaster = false;

            // The drawing mode is a text value, "LINES" by default; no check limits what the
            // setter may store.
            this.drawUsing = "LINES";

            this.circleRadius = 5;

            this.showFirstUseWindow = "YES";

            // Goes through the property rather than the field, which has the same effect because
            // the setter only assigns.
            this.IsActionPointsAddingEnabled = false;

            this.isStartActionPointAddingEnabled = false;

            this.isCropImageEnabled = false;

            this.isEllipseCropImageEnabled = false;

        }

        /// <summary>
        /// Has an empty body; calling it through GetInstance only forces the shared object to be
        /// built if it does not exist yet.
        /// </summary>
        public void CallToInitialize()
        {

        }

        public String SavedImagePath { get { return savedImagePath; } set { savedImagePath = value; } }

        public String SavedSongPath { get { return savedSongPath; } set { savedSongPath = value; } }

        public Int32 ImageCount { get { return imageCount; } set { imageCount = value; } }

        public String ActiveLicenseKey { get { return activeLicenseKey; } set { activeLicenseKey = value; } }

        public MainWindow ParentForm { get { return parentForm; } set { parentForm = value; } }

        public Int32 CanvasSizeWidth { get { return canvasSizeWidth; } set { canvasSizeWidth = value; } }

        public Int32 CanvasSizeHeight { get { return canvasSizeHeight; } set { canvasSizeHeight = value; } }

        public Boolean SoundActivated { get { return soundActivated; } set { soundActivated = value; } }

        /// <summary>
        /// Replacing MyImagesDirectory does not recompute MyDefaultFolderInImagesDirectory, which
        /// still points under the old folder.
        /// </summary>
        public String MyImagesDirectory { get { return myImagesDirectory; } set { myImagesDirectory = value; } }

        public String MyImagesDirectoryDelete { get { return myImagesDirectoryDelete; } set { myImagesDirectoryDelete = value; } }

        public String MyTmpCopiedImagesDirectory { get { return myTmpCopiedImagesDirectory; } set { myTmpCopiedImagesDirectory = value; } }

        public Boolean ShowActionLabel { get { return showActionLabel; } set { showActionLabel = value; } }

        public String MyDownloadedImagesDirectory { get { return myDownloadedImagesDirectory; } set { myDownloadedImagesDirectory = value; } }

        /// <summary>
        /// DefaultPageFolder and DefaultPageFile are independent after construction; changing the
        /// folder does not change the file path.
        /// </summary>
        public String DefaultPageFolder { get { return defaultPageFolder; } set { defaultPageFolder = value; } }

        public String DefaultPageFile { get { return defaultPageFile; } set { defaultPageFile = value; } }

        public Boolean CancelImageFilterOperationFromProgressForm { get { return cancelImageFilterOperationFromProgressForm; } set { cancelImageFilterOperationFromProgressForm = value; } }

        public string MyDefaultFolderInImagesDirectory { get { return myDefaultFolderInImagesDirectory; } set { myDefaultFolderInImagesDirectory = value; } }

        public Boolean ShowImageCoordinates { get { return showImageCoordinates; } set { showImageCoordinates = value; } }

        /// <summary>
        /// Setting SoundHistoryFolder leaves SoundHistoryFile pointing into the previous folder
        /// until it is set as well.
        /// </summary>
        public string SoundHistoryFolder { get { return soundHistoryFolder; } set { soundHistoryFolder = value; } }

        public string SoundHistoryFile { get { return soundHistoryFile; } set { soundHistoryFile = value; } }

        public Boolean LoadDefaultImagesPage1 { get { return loadDefaultImagesPage1; } set { loadDefaultImagesPage1 = value; } }

        public Boolean LoadDefaultImagesPage2 { get { return loadDefaultImagesPage2; } set { loadDefaultImagesPage2 = value; } }

        public Boolean LoadDefaultImagesExtra { get { return loadDefaultImagesExtra; } set { loadDefaultImagesExtra = value; } }

        public Boolean CancelXMLLoadingFile { get { return cancelXMLLoadingFile; } set { cancelXMLLoadingFile = value; } }

        public string DefaultHelpFile { get { return defaultHelpFile; } set { defaultHelpFile = value; } }

        public Boolean LoadImagesInImageGroupsAutomatically { get { return loadImagesInImageGroupsAutomatically; } set { loadImagesInImageGroupsAutomatically = value; } }

        public Boolean ProgressBarInOnlineBrowser { get { return progressBarInOnlineBrowser; } set { progressBarInOnlineBrowser = value; } }

        public Int32 RotateImageBy { get { return rotateImageBy; } set { rotateImageBy = value; } }

        /// <summary>
        /// The setter swaps the whole list, so a reader that kept the old reference goes on seeing
        /// the old list.
        /// </summary>
        public System.Collections.ArrayList BackgroundQueue { get { return backgroundQueue; } set { backgroundQueue = value; } }

        public System.Collections.ArrayList NormalImageQueue { get { return normalImageQueue; } set { normalImageQueue = value; } }

        public Int32 ImportantInformationForOnlineBrowserWindow { get { return importantInformationForOnlineBrowserWindow; } set { importantInformationForOnlineBrowserWindow = value; } }

        public String MyGifPreviewFolder { get { return myGifPreviewFolder; } set { myGifPreviewFolder = value; } }

        /// <summary>
        /// Starts false, and only an outside caller sets it through this property.
        /// </summary>
        public Boolean MainWindowHasQuit { get { return mainWindowHasQuit; } set { mainWindowHasQuit = value; } }

        public Boolean StartDrawingOnCanvas { get { return startDrawingOnCanvas; } set { startDrawingOnCanvas = value; } }

        public Boolean CancelGifWindowProgressForm { get { return cancelGifWindowProgressForm; } set { cancelGifWindowProgressForm = value; } }

        /// <summary>
        /// StartDrawingOnCanvas and StartDrawingEraser are separate flags, and nothing here
        /// prevents both from being true at once.
        /// </summary>
        public Boolean StartDrawingEraser { get { return startDrawingEraser; } set { startDrawingEraser = value; } }

        public String MyGifStorageFolder { get { return myGifStorageFolder; } set { myGifStorageFolder = value; } }

        /// <summary>
        /// Defaults to 10; unlike CircleRadius (default 5), it is used for the eraser.
        /// </summary>
        public Int32 EraserRadius { get { return eraserRadius; } set { eraserRadius = value; } }
        
        public Boolean DrawFaster { get { return drawFaster; } set { drawFaster = value; } }
        
        public string DrawUsing { get { return drawUsing; } set { drawUsing = value; } }
        
        public Int32 CircleRadius { get { return circleRadius; } set { circleRadius = value; } } //when using the circle..

        public String MyUserPathsFolder { get { return myUserPathsFolder; } set { myUserPathsFolder = value; } }

        /// <summary>
        /// Because Color is a value type, the getter returns a copy; changing a channel on that
        /// copy does not affect the stored colour.
        /// </summary>
        public System.Windows.Media.Color DrawingColor { get { return drawingColor; } set { drawingColor = value; } }

        public String MyDraftsFolder { get { return myDraftsFolder; } set { myDraftsFolder = value; } }

        public String ShowFirstUseWindow { get { return showFirstUseWindow; } set { showFirstUseWindow = value; } }

        /// <summary>
        /// The four image-editing mode flags all default to false, and nothing in this class stops
        /// several of them from being enabled together.
        /// </summary>
        public Boolean IsActionPointsAddingEnabled { get { return isActionPointsAddingEnabled; } set { isActionPointsAddingEnabled = value; } }

        public Boolean IsCropImageEnabled { get { return isCropImageEnabled; } set { isCropImageEnabled = value; } }

        public Boolean IsStartActionPointAddingEnabled { get { return isStartActionPointAddingEnabled; } set { isStartActionPointAddingEnabled = value; } }

        public Boolean IsEllipseCropImageEnabled { get { return isEllipseCropImageEnabled; } set { isEllipseCropImageEnabled = value; } }





    }
}
