namespace ChristmasScratchpadStory
{
    using System;
    using System.IO;
    using System.Windows;
    using System.Windows.Forms;

    /// <summary>
    /// Class AppPrimaryCurrentContext.
    /// </summary>
    public class AppPrimaryCurrentContext
    {
        #region ATTRIBUTES

        private String folderAddOns;
        private String workingFolder;
        private String startUpFolder;
        private String licenseFileFolder;
        private String helpFolder;
        private String supportWindowTitle;
        private String requestsWindowTitle;
        private Boolean showDeveloperDetails;
        private Boolean startUpShortcutExists;
        private String primaryA;
        private String primaryBType;
        private String primaryBNumber;
        private AppPrimaryDefs.MESSAGE_SYSTEM_USED_IS _messageSystemUsed;
        private Boolean _sShowDeveloperDetails;
        
        private Boolean _cancelCurrentOperationFromProgressForm;
        /// <summary>
        /// Shared instance, created by GetInstance on its first call and returned unchanged on
        /// every later call.
        /// </summary>
        private static AppPrimaryCurrentContext _appCurrentInstance;

        #endregion

        #region FUNCTIONS

        /// <summary>
        /// Returns the shared instance. The constructor is public, so an object made with new is
        /// separate from this one and does not replace it.
        /// </summary>
        public static AppPrimaryCurrentContext GetInstance()
        {
            if (_appCurrentInstance == null)
            {
                _appCurrentInstance = new AppPrimaryCurrentContext();
            }
            return _appCurrentInstance;
        }

        #endregion

        #region METHODS

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AppPrimaryCurrentContext"/> class.
        /// </summary>
        public AppPrimaryCurrentContext()
        {
            // folderAddOns and workingFolder are assigned again below from AppPrimaryDefs, so
            // those later values are the ones the object keeps.
            folderAddOns =  AppDefs.FOLDER_ADD_ONS;
            workingFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + folderAddOns;
            showDeveloperDetails = false;
            licenseFileFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // The license folder does not depend on the add-ons folder. For example, an
            // ApplicationData path of "C:\Roaming" gives "C:\Roaming\CommonDataMSI".
            licenseFileFolder = System.IO.Path.Combine(licenseFileFolder, "CommonDataMSI");
            supportWindowTitle = "";
            requestsWindowTitle = "";
            startUpShortcutExists = false;

            folderAddOns = AppPrimaryDefs.FOLDER_ADD_ONS;
            // This joins the strings directly instead of using Path.Combine, so FOLDER_ADD_ONS
            // must start with a directory separator to name a subfolder. For example, "C:\Roaming"
            // plus "\AddOns" gives "C:\Roaming\AddOns".
            workingFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + folderAddOns;
            startUpFolder = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
            // The help folder is worked out once, from the working folder as it is at this point.
            // Setting WorkingFolder later does not move it.
            helpFolder = System.IO.Path.Combine(workingFolder, "Help");
            _cancelCurrentOperationFromProgressForm = false;
            
            primaryA = string.Empty;
            primaryBType = "None";
            // This goes through the property setter, which stores the value unchanged.
            PrimaryBNumber = "1";
            _messageSystemUsed = AppPrimaryDefs.MESSAGE_SYSTEM_USED_IS.INITIAL;
        }

        public void CallToInitialize()
        {
        }
        #endregion

        #region PROPERTIES

        /// <summary>
        /// ----------------------------------
        /// Property PrimaryA
        /// ----------------------------------
        /// 
        /// Gets or sets the PrimaryA .
        /// </summary>
        /// <value>The PrimaryA.</value>
        public String PrimaryA
        {
            get
            {
                return primaryA;
            }
            set
            {
                primaryA = value;
            }
        }

        /// <summary>
        /// ----------------------------------
        /// Property MessageSystemUsed
        /// ----------------------------------
        /// 
        /// Gets or sets the message system used.
        /// </summary>
        /// <value>The message system used.</value>
        public AppPrimaryDefs.MESSAGE_SYSTEM_USED_IS MessageSystemUsed
        {
            get { return _messageSystemUsed; }
            set { _messageSystemUsed = value; }
        }

        /// <summary>
        /// ----------------------------------
        /// Property WorkingFolder
        /// ----------------------------------
        /// 
        /// Gets or sets the working folder.
        /// </summary>
        /// <value>The working folder.</value>
        public String WorkingFolder
        {
            get { return workingFolder; }
            set { workingFolder = value; }
        }

        /// <summary>
        /// ----------------------------------
        /// Property FolderAddOns
        /// ----------------------------------
        /// 
        /// Gets or sets the folder add ons.
        /// </summary>
        /// <value>The folder add ons.</value>
        public String FolderAddOns
        {
            get { return folderAddOns; }
            set { folderAddOns = value; }
        }

        /// <summary>
        /// ----------------------------------
        /// Property StartUpFolder
        /// ----------------------------------
        /// 
        /// Gets or sets the start up folder.
        /// </summary>
        /// <value>The start up folder.</value>
        public String StartUpFolder
        {
            get { return startUpFolder; }
            set { startUpFolder = value; }
        }

        /// <summary>
        /// ----------------------------------
        /// Property ShowDeveloperDetails
        /// ----------------------------------
        /// 
        /// Gets or sets the value if details for developer are displayed.
        /// </summary>
        /// <value>Whether developer details are shown.</value>
        public Boolean ShowDeveloperDetails
        {
            get { return showDeveloperDetails; }
            set { showDeveloperDetails = value; }
        }

        /// <summary>
        /// ----------------------------------
        /// Property LicenseFileFolder
        /// ----------------------------------
        /// 
        /// Gets or sets the Licensefile folder.
        /// </summary>
        /// <value>The license file folder.</value>
        public String LicenseFileFolder
        {
            get { return licenseFileFolder; }
            set { licenseFileFolder = value; }
        }

        /// <summary>
        /// ----------------------------------
        /// Property SupportWindowTitle
        /// ----------------------------------
        /// 
        /// Gets or sets the Support Window Title.
        /// </summary>
        /// <value>The support window title.</value>
        public String SupportWindowTitle
        {
            get { return supportWindowTitle; }
            set { supportWindowTitle = value; }
        }

        /// <summary>
        /// ----------------------------------
        /// Property RequestsWindowTitle
        /// ----------------------------------
        /// 
        /// Gets or sets the Requests Window Title.
        /// </summary>
        /// <value>The requests window title.</value>
        public String RequestsWindowTitle
        {
            get { return requestsWindowTitle; }
            set { requestsWindowTitle = value; }
        }

        /// <summary>
        /// ----------------------------------
        /// Property StartUpShortcutExists
        /// ----------------------------------
        /// 
        /// Gets or sets the start up shortcut exists.
        /// </summary>
        /// <value>Whether the start up shortcut exists.</value>
        public Boolean StartUpShortcutExists
        {
            get { return startUpShortcutExists; }
            set { startUpShortcutExists = value; }
        }

        /// <summary>
        /// Gets the status of running on start up.
        /// </summary>
        public void GetStatusOfRunningOnStartUp()
        {
            try
            {
                // The flag is cleared first so that it still reads false if the lookup throws,
                // because the catch below swallows every exception.
                GetInstance().StartUpShortcutExists = false;
                // Paths are built from this instance's startUpFolder, but the result is written to
                // the shared instance from GetInstance.
                string pathShortCutLnk = Path.Combine(startUpFolder, AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME);
                string pathShortCutBat = Path.Combine(startUpFolder, AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME_BAT);
                // Either of the two startup entries counts as present. The flag is set to true
                // only when at least one of the files exists.
                if (File.Exists(pathShortCutLnk) || File.Exists(pathShortCutBat))
                {
                    GetInstance().StartUpShortcutExists = true;
                }
                else
                {
                    GetInstance().StartUpShortcutExists = false;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Starts false. This class never sets it back to false once it has been set.
        /// </summary>
        public Boolean CancelCurrentOperationFromProgressForm
        {
            get { return _cancelCurrentOperationFromProgressForm; }
            set { _cancelCurrentOperationFromProgressForm = value; }
        }
        /// <summary>
        /// ----------------------------------
        /// Property HelpFolder
        /// ----------------------------------
        /// 
        /// Gets or sets the Help folder.
        /// </summary>
        /// <value>The Help folder.</value>
        public String HelpFolder
        {
            get { return helpFolder; }
            set { helpFolder = value; }
        }

        public string PrimaryBType
        {
            get { return primaryBType; }
            set { primaryBType = value; }
        }

        public string PrimaryBNumber
        {
            get { return primaryBNumber; }
            set { primaryBNumber = value; }
        }
    }
    #endregion
}
