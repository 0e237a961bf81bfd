/*
 * Shows a modal-style message dialog built from an AppCustomMessageWindow: the constructor picks
 * an icon from PictureType, fills the title, text and details, sets the window height from the
 * details flag and adapts the OK/Cancel buttons to the button type. The user closes it with OK,
 * Cancel or Escape, and the caller then reads IsOKOrCancel for the answer. While open, the details
 * toggle resizes the window, and the user and developer buttons swap which details text fills the
 * same box.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for CustomMessageWindow.xaml
    /// </summary>
    public partial class CustomMessageWindow : Window
    {
        /// <summary>
        /// Expanded state of the details area, seeded from the message and flipped by
        /// btnShowDetails_Click after each resize.
        /// </summary>
        bool _bIsShowingDetails;

        /// <summary>
        /// Stays a default AppError until InitializeForm catches an exception and replaces it.
        /// </summary>
        AppError error;
        AppCustomMessageWindow _appMessage;

        /// <summary>
        /// Dialog result: true only when btnOK_Click ran; it starts false, so Cancel and Escape
        /// both read as false unless a caller set it first.
        /// </summary>
        bool _bIsOKOrCancel;

        public CustomMessageWindow(AppCustomMessageWindow _appMessageParam)
        {
            InitializeComponent();

            _appMessage = _appMessageParam;

            _bIsShowingDetails = _appMessage.IsShowingDetails;

            error = new AppError();

            _bIsOKOrCancel = false;

            BitmapImage bi3 = new BitmapImage();
            // Four picture types map to four images; any other value assigns no source here,
            // leaving the picture as the markup defines it.
            if (_appMessageParam.PictureType == AppPrimaryDefs.ERROR_TYPE_INFO)
            {
                // BitmapImage.UriSource must be in a BeginInit/EndInit block.
                bi3.BeginInit();
                bi3.UriSource = new Uri("img/framework/info.png", UriKind.Relative);
                bi3.EndInit();

                pictureBox.Source = bi3;
            }
            else if (_appMessageParam.PictureType == AppPrimaryDefs.ERROR_TYPE_WARNING)
            {
                // BitmapImage.UriSource must be in a BeginInit/EndInit block.
                bi3.BeginInit();
                bi3.UriSource = new Uri("img/framework/Thunder Bolt.png", UriKind.Relative);
                bi3.EndInit();

                pictureBox.Source = bi3;
            }
            else if (_appMessageParam.PictureType == AppPrimaryDefs.ERROR_TYPE_ERROR)
            {
                // BitmapImage.UriSource must be in a BeginInit/EndInit block.
                bi3.BeginInit();
                bi3.UriSource = new Uri("img/framework/X.png", UriKind.Relative);
                bi3.EndInit();

                pictureBox.Source = bi3;
            }
            else if (_appMessageParam.PictureType == AppPrimaryDefs.ERROR_TYPE_QUESTION)
            {
                // BitmapImage.UriSource must be in a BeginInit/EndInit block.
                bi3.BeginInit();
                bi3.UriSource = new Uri("img/framework/question.png", UriKind.Relative);
                bi3.EndInit();

                pictureBox.Source = bi3;
            }

            this.Title = _appMessage.Title;

            lblUserText.Text = _appMessage.UserText;
            txtUserDetails.Text = _appMessage.UserDetails;

            // Details are shown or hidden purely by window height; nothing else changes
            // visibility.
            if (_bIsShowingDetails)
                this.Height = AppPrimaryDefs.MESSAGE_WINDOW_SHOW_DETAILS_SIZE;
            else
                this.Height = AppPrimaryDefs.MESSAGE_WINDOW_NO_DETAILS_SIZE;

            // If only OK then hide the Cancel button and move the OK button over
            if (_appMessage.ButtonType == AppPrimaryDefs.MESSAGE_WINDOW_BUTTON_TYPE_OK)
            {
                btnCancel.Visibility = Visibility.Hidden;
                // Moves OK 70 units right on its Canvas so it takes the place of the hidden Cancel
                // button.
                Canvas.SetLeft(btnOK, Canvas.GetLeft(btnOK) + 70);
                btnOK.Focus();
            }

            // If Yes / No then set the labels to be Yes/No
            if (_appMessage.ButtonType == AppPrimaryDefs.MESSAGE_WINDOW_BUTTON_TYPE_YES_NO)
            {
                // Only the labels change, so Yes still runs btnOK_Click and gives IsOKOrCancel
                // true, and No gives false.
                btnOK.Content = "Yes";
                btnCancel.Content = "No";
            }

        }

        /// <summary>
        /// Replaces whatever icon the constructor chose with the question image; on any exception
        /// it stores the stack trace and message in error and returns false, otherwise true.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {

                BitmapImage bi3 = new BitmapImage();

                // BitmapImage.UriSource must be in a BeginInit/EndInit block.
                bi3.BeginInit();
                bi3.UriSource = new Uri("img/framework/question.png", UriKind.Relative);
                bi3.EndInit();

                pictureBox.Source = bi3;

            }
            catch (Exception e)
            {

                error = new AppError(AppPrimaryDefs.ERROR_CUSTOM_MESSAGE_WINDOW_INITIALIZE_FAILED, "", 
                                            e.StackTrace + " " + e.Message,
                                            AppPrimaryDefs.ERROR_CUSTOM_MESSAGE_WINDOW_INITIALIZE_FAILED_TEXT);

                return false;

            }


            return true;

        } // InitializeForm

        
        private void btnShowDetails_Click(object sender, RoutedEventArgs e)
        {
            // The flag is read before it is flipped: false means expand now, then the flag becomes
            // true, so the next click collapses.
            if (!_bIsShowingDetails)
                this.Height = AppPrimaryDefs.MESSAGE_WINDOW_SHOW_DETAILS_SIZE;
            else
                this.Height = AppPrimaryDefs.MESSAGE_WINDOW_NO_DETAILS_SIZE;

            _bIsShowingDetails = !_bIsShowingDetails;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            _bIsOKOrCancel = true;

            this.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            _bIsOKOrCancel = false;

            this.Close();
        }

        #region GetterSetter

        public bool IsShowingDetails
        {
            get { return _bIsShowingDetails; }
            set
            {
                _bIsShowingDetails = value;
            }

        } // IsShowingDetails

        public AppCustomMessageWindow Message
        {
            get { return _appMessage; }
            set
            {
                _appMessage = value;
            }

        } // Message

        public bool IsOKOrCancel
        {
            get { return _bIsOKOrCancel; }
            set
            {
                _bIsOKOrCancel = value;
            }

        } // IsOKOrCancel
        #endregion

        /// <summary>
        /// Escape closes without touching _bIsOKOrCancel, so it keeps its current value, normally
        /// false.
        /// </summary>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {

            if(e.Key == Key.Escape)
            {
                this.Close();

            } // if

        } // Window_KeyDown

        private void btnShowUser_Click(object sender, RoutedEventArgs e)
        {

            // A null user text leaves the box showing whatever it held, for example the developer
            // details.
            if (_appMessage.UserDetails != null)
            {
                txtUserDetails.Text = _appMessage.UserDetails;
            }


        } // btnShowUser_Click

        /// <summary>
        /// Handled on mouse down rather than Click; a null developer text likewise leaves the box
        /// unchanged.
        /// </summary>
        private void btnShowDeveloper_MouseDown(object sender, MouseButtonEventArgs e)
        {

            if (_appMessage.DeveloperDetails != null)
            {

                txtUserDetails.Text = _appMessage.DeveloperDetails;
            }

        } // btnShowDeveloper_MouseDown

    } // CustomMessageWindow
} // ChristmasScratchpadStory
