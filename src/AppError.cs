/*
 * Holds an error, warning or question and shows it on demand. The constructors only store the
 * number, type and texts. HandleError displays them in a CustomMessageWindow and falls back to a
 * MessageBox if that throws. The user's answer is kept in IsOkOrCancel, which callers read after
 * HandleError returns, so one instance serves as both the message and its result.
 */
using System;
using System.Windows;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// An error or message of the program. The constructor only keeps it; HandleError shows it
    /// (CustomMessageWindow, modal over the main window; MessageBox when that window cannot be built).
    /// </summary>
    public class AppError
    {
        private int errorNumber;
        private int errorType;
        private string userDetails;
        private string developerDetails;
        private string userText;
        private bool isOkOrCancel;
        private object parentWindow; // a Window; kept as object so that the class loads without WPF

        public AppError()
        {
        }

        /// <summary>
        /// The four-text form sets the type to ERROR_TYPE_ERROR, so the message gets the error
        /// picture and a single OK button.
        /// </summary>
        public AppError(int number, string userDetails, string developerDetails, string userText)
            : this(number, AppPrimaryDefs.ERROR_TYPE_ERROR, userDetails, developerDetails, userText)
        {
        }

        public AppError(int number, int type, string userDetails, string developerDetails, string userText)
        {
            errorNumber = number;
            errorType = type;
            this.userDetails = userDetails;
            this.developerDetails = developerDetails;
            this.userText = userText;
        }

        public int ErrorNumber
        {
            get { return errorNumber; }
        }

        public bool IsOkOrCancel
        {
            get { return isOkOrCancel; }
        }

        public Window ParentWindow
        {
            set { parentWindow = value; }
        }

        /// <summary>
        /// When show is false nothing is displayed and IsOkOrCancel keeps its earlier value, which
        /// is false on a new instance. If both windows throw, the message is dropped and
        /// IsOkOrCancel is left unchanged.
        /// </summary>
        public void HandleError(bool show, bool unused = false)
        {
            if (!show)
                return;

            try
            {
                isOkOrCancel = ShowCustomMessageWindow();
            }
            catch (Exception)
            {
                try
                {
                    isOkOrCancel = ShowMessageBox();
                }
                catch (Exception)
                {
                    // no user interface to show the message on
                }
            }
        }

        private bool ShowCustomMessageWindow()
        {
            AppCustomMessageWindow message = new AppCustomMessageWindow();
            message.Title = AppPrimaryDefs.APPLICATION_CAPTION_TITLE_TEXT;
            message.UserText = userText;
            message.UserDetails = userDetails;
            message.DeveloperDetails = developerDetails;
            message.PictureType = errorType;
            // Only the question type gets Yes/No buttons; every other type, including an unknown
            // number, gets OK alone.
            message.ButtonType = errorType == AppPrimaryDefs.ERROR_TYPE_QUESTION ? AppPrimaryDefs.MESSAGE_WINDOW_BUTTON_TYPE_YES_NO : AppPrimaryDefs.MESSAGE_WINDOW_BUTTON_TYPE_OK;
            message.IsShowingDetails = AppPrimaryCurrentContext.GetInstance().ShowDeveloperDetails;

            CustomMessageWindow window = new CustomMessageWindow(message);
            // A parent given through ParentWindow wins over the application's main window. WPF
            // refuses an owner that has not been shown, so an owner that is not loaded is skipped
            // and the window is centred on the screen instead.
            Window owner = parentWindow as Window ?? Application.Current.MainWindow;
            if (owner != null && owner != window && owner.IsLoaded)
                window.Owner = owner;
            else
                window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            window.ShowDialog();
            return window.IsOKOrCancel;
        }

        private bool ShowMessageBox()
        {
            // Maps the type to an icon: 1 information, 2 warning, 4 question, and anything else,
            // including 3, the error icon.
            MessageBoxImage image = errorType == AppPrimaryDefs.ERROR_TYPE_INFO ? MessageBoxImage.Information
                : errorType == AppPrimaryDefs.ERROR_TYPE_WARNING ? MessageBoxImage.Warning
                : errorType == AppPrimaryDefs.ERROR_TYPE_QUESTION ? MessageBoxImage.Question : MessageBoxImage.Error;
            MessageBoxResult result = MessageBox.Show(userText + AppDefs.NEWLINE + userDetails, AppPrimaryDefs.APPLICATION_CAPTION_TITLE_TEXT,
                errorType == AppPrimaryDefs.ERROR_TYPE_QUESTION ? MessageBoxButton.YesNo : MessageBoxButton.OK, image);
            // Yes and OK both count as true; No and any other result count as false.
            return result == MessageBoxResult.Yes || result == MessageBoxResult.OK;
        }
    }
}
