using Xceed.Wpf.Toolkit;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Diagnostics;
using Microsoft.Win32;


namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for MovementController.xaml
    /// </summary>
    public partial class MovementController : Window
    {
        /// <summary>
        /// this is an AppError class instance to manage error handling
        /// </summary>
        private AppError error;

        /// <summary>
        /// the parent window that interacts with
        /// </summary>
        private MainWindow parentForm;

        /// <summary>
        /// how much to scroll the main canvas in the x or the y coordinates
        /// </summary>
        private int scrollByHowMuch;

        /// <summary>
        /// how much to move the last clicked image in the x or the y coordinates
        /// </summary>
        private int moveByHowMuch;

        /// <summary>
        /// how much to resize the width or height of the last clicked image
        /// </summary>
        private int resizeByHowMuch;

        /// <summary>
        /// default constructor
        /// </summary>
        public MovementController()
        {
        }

        /// <summary>
        /// This is a constructor that TAKES a parameter
        /// </summary>
        /// <param name="parentFormParam">parent window</param>
        public MovementController(MainWindow parentFormParam)
        {
            this.InitializeComponent();
            this.parentForm = parentFormParam;
            // Step sizes: scrolling moves 3 units per mouse move event, while moving and resizing
            // change 1 pixel per click.
            this.scrollByHowMuch = 3;
            this.moveByHowMuch = 1;
            this.resizeByHowMuch = 1;


        }// end of constructor

        /// <summary>
        /// handles the ok button clicked which closes this screen
        /// </summary>
        /// <param name="sender">can be anything</param>
        /// <param name="e">mouse event arguments</param>
        private void imgOK_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The OK image on the first tab only closes the window; scrolls and moves already made
            // stay as they are.
            this.Close();

        }// end of imgOK_MouseDown

        /// <summary>        
        /// scroll parentWindow left
        /// </summary>
        /// <param name="sender">can be anything</param>
        /// <param name="e">mouse event arguments</param>
        private void imgLeft_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // MouseMove fires again and again while the pointer moves over the arrow, so every
                // event scrolls another scrollByHowMuch (3) units. Scrolling only happens on the
                // first tab. If no tab is selected, Equals on null throws and the empty catch
                // ignores it.
                if (this.tabControl1.SelectedItem.Equals(this.tabItem1))
                {
                    //if the form is not null
                    if (this.parentForm != null)
                    {
                        // By the four scroll handlers, the first argument is true for left and
                        // false for right, and the second is true for up and false for down; null
                        // leaves that axis alone. IsChecked.Value throws when the radio button is
                        // indeterminate, and that exception is also ignored.
                        this.parentForm.ScrollMainCanvas(true, null, this.scrollByHowMuch, this.rdoScrollMainCanvas.IsChecked.Value);
                    }//end of if (this.parentForm != null)
                }//end of if (this.tabControl1.SelectedItem.Equals(this.tabItem1))
            }
            catch
            {

            }

        }// end of imgLeft_MouseMove

        /// <summary>
        /// scroll parentWindow up
        /// </summary>
        /// <param name="sender">can be anything</param>
        /// <param name="e">mouse event arguments</param>
        private void imgUp_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.tabControl1.SelectedItem.Equals(this.tabItem1))
                {
                    //if the form is not null
                    if (this.parentForm != null)
                    {
                        this.parentForm.ScrollMainCanvas(null, true, this.scrollByHowMuch, this.rdoScrollMainCanvas.IsChecked.Value);
                    }//end of if (this.parentForm != null)
                }//end of if (this.tabControl1.SelectedItem.Equals(this.tabItem1))
            }
            catch
            {

            }

        }// end of imgUp_MouseMove

        /// <summary>
        /// scroll parentWindow right
        /// </summary>
        /// <param name="sender">can be anything</param>
        /// <param name="e">mouse event arguments</param>
        private void imgRight_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.tabControl1.SelectedItem.Equals(this.tabItem1))
                {
                    //if the form is not null
                    if (this.parentForm != null)
                    {
                        this.parentForm.ScrollMainCanvas(false, null, this.scrollByHowMuch, this.rdoScrollMainCanvas.IsChecked.Value);
                    }//end of if (this.parentForm != null)
                }//end of if (this.tabControl1.SelectedItem.Equals(this.tabItem1))
            }
            catch
            {

            }

        }// end of imgRight_MouseMove

        /// <summary>
        /// scroll main form down
        /// </summary>
        /// <param name="sender">can be anything</param>
        /// <param name="e">mouse event arguments</param> 
        private void imgDown_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.tabControl1.SelectedItem.Equals(this.tabItem1))
                {
                    //if the form is not null
                    if (this.parentForm != null)
                    {
                        this.parentForm.ScrollMainCanvas(null, false, this.scrollByHowMuch, this.rdoScrollMainCanvas.IsChecked.Value);
                    }//end of if (this.parentForm != null)
                }//end of if (this.tabControl1.SelectedItem.Equals(this.tabItem1))
            }
            catch
            {

            }

        }// end of imgDown_MouseMove

        /// <summary>
        /// moves the last clicked image left one pixel
        /// </summary>
        /// <param name="sender">can be anything</param>
        /// <param name="e">mouse event arguments</param>
        private void imgMoveImageLeft_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Moving only works on the second tab; exceptions are ignored, so a failed move gives
            // the user no message.
            try
            {
                //user is on tab 2
                if (this.tabControl1.SelectedItem.Equals(this.tabItem2))
                {
                    //if the form is not null
                    if (this.parentForm != null)
                    {
                        // Moving uses the same argument order as scrolling: first left/right, then
                        // up/down, null for no change. It is bound to MouseDown, so each press
                        // moves the image only once.
                        this.parentForm.MoveLastClickedImage(true, null, this.moveByHowMuch);

                    }//end of if (this.parentForm != null)
                }//end of if (this.tabControl1.SelectedItem.Equals(this.tabItem2))
            }
            catch
            {

            }

        }// end of imgMoveImageLeft_MouseDown

        /// <summary>
        /// moves the last clicked image right one pixel
        /// </summary>
        /// <param name="sender">can be anything</param>
        /// <param name="e">mouse event arguments</param>
        private void imgMoveImageRight_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                //user is on tab 2
                if (this.tabControl1.SelectedItem.Equals(this.tabItem2))
                {
                    //if the form is not null
                    if (this.parentForm != null)
                    {
                        this.parentForm.MoveLastClickedImage(false, null, this.moveByHowMuch);

                    }//end of if (this.parentForm != null)
                }//end of if (this.tabControl1.SelectedItem.Equals(this.tabItem2))
            }
            catch
            {

            }

        }// end of imgMoveImageRight_MouseDown

        /// <summary>
        /// moves the last clicked image up one pixel
        /// </summary>
        /// <param name="sender">can be anything</param>
        /// <param name="e">mouse event arguments</param>
        private void imgMoveImageUp_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                //user is on tab 2
                if (this.tabControl1.SelectedItem.Equals(this.tabItem2))
                {
                    //if the form is not null
                    if (this.parentForm != null)
                    {
                        this.parentForm.MoveLastClickedImage(null, true, this.moveByHowMuch);

                    }//end of if (this.parentForm != null)
                }//end of if (this.tabControl1.SelectedItem.Equals(this.tabItem2))
            }
            catch
            {

            }

        }// end of imgMoveImageUp_MouseDown

        /// <summary>
        /// moves the last clicked image down one pixel
        /// </summary>
        /// <param name="sender">can be anything</param>
        /// <param name="e">mouse event arguments</param>
        private void imgMoveImageDown_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                //user is on tab 2
                if (this.tabControl1.SelectedItem.Equals(this.tabItem2))
                {
                    //if the form is not null
                    if (this.parentForm != null)
                    {
                        this.parentForm.MoveLastClickedImage(null, false, this.moveByHowMuch);

                    }//end of if (this.parentForm != null)
                }//end of if (this.tabControl1.SelectedItem.Equals(this.tabItem2))
            }
            catch
            {

            }

        }// end of imgMoveImageDown_MouseDown

        /// <summary>
        /// decrease the height of the last clicked image by one pixel
        /// </summary>
        /// <param name="sender">can be anything</param>
        /// <param name="e">mouse event arguments</param>
        private void imgHeightDecrease_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Resizing only works on the third tab, so a click that reaches this handler while
                // another tab is showing does nothing.
                if (this.tabControl1.SelectedItem.Equals(this.tabItem3))
                {
                    //if the form is not null
                    if (this.parentForm != null)
                    {
                        // The first argument is the width and the second the height; true grows
                        // and false shrinks by resizeByHowMuch, and null leaves that side as it
                        // is.
                        this.parentForm.ResizeLastClickedImage(null, false, this.resizeByHowMuch);
                    }//end of if (this.parentForm != null)
                }//end of if (this.tabControl1.SelectedItem.Equals(this.tabItem3))
            }
            catch (Exception ex)
            {

                // Unlike the scroll and move handlers, a resize failure is reported through
                // AppError instead of being ignored; the message and stack trace are joined by
                // AppDefs.NEWLINE.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_RESIZE_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_RESIZE_IMAGE_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_RESIZE_IMAGE_TEXT);

                this.error.HandleError(true, false);


            }//end of catch
        }// end of imgHeightDecrease_MouseDown

        /// <summary>
        /// handles the ok button on the resize tab which closes this screen
        /// </summary>
        /// <param name="sender">can be anything</param>
        /// <param name="e">mouse event arguments</param>
        private void imgResizeImgOK_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.Close();

        }// end of imgResizeImgOK_MouseDown

        /// <summary>
        /// increase the height of the last clicked image by one pixel
        /// </summary>
        /// <param name="sender">can be anything</param>
        /// <param name="e">mouse event arguments</param>
        private void imgHeightIncrease_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (this.tabControl1.SelectedItem.Equals(this.tabItem3))
                {
                    //if the form is not null
                    if (this.parentForm != null)
                    {
                        this.parentForm.ResizeLastClickedImage(null, true, this.resizeByHowMuch);
                    }//end of if (this.parentForm != null)
                }//end of if (this.tabControl1.SelectedItem.Equals(this.tabItem3))
            }
            catch (Exception ex)
            {

                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_RESIZE_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_RESIZE_IMAGE_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_RESIZE_IMAGE_TEXT);

                this.error.HandleError(true, false);

            }//end of catch

        }// end of imgHeightIncrease_MouseDown

        /// <summary>
        /// decrease the width of the last clicked image by one pixel
        /// </summary>
        /// <param name="sender">can be anything</param>
        /// <param name="e">mouse event arguments</param>
        private void imgWidthDecrease_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (this.tabControl1.SelectedItem.Equals(this.tabItem3))
                {
                    //if the form is not null
                    if (this.parentForm != null)
                    {
                        this.parentForm.ResizeLastClickedImage(false, null, this.resizeByHowMuch);
                    }//end of if (this.parentForm != null)
                }//end of if (this.tabControl1.SelectedItem.Equals(this.tabItem3))
            }
            catch (Exception ex)
            {

                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_RESIZE_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_RESIZE_IMAGE_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_RESIZE_IMAGE_TEXT);

                this.error.HandleError(true, false);

            }//end of catch
        }// end of imgWidthDecrease_MouseDown

        /// <summary>
        /// increase the width of the last clicked image by one pixel
        /// </summary>
        /// <param name="sender">can be anything</param>
        /// <param name="e">mouse event arguments</param>
        private void imgWidthIncrease_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (this.tabControl1.SelectedItem.Equals(this.tabItem3))
                {
                    //if the form is not null
                    if (this.parentForm != null)
                    {
                        this.parentForm.ResizeLastClickedImage(true, null, this.resizeByHowMuch);
                    }//end of if (this.parentForm != null)
                }//end of if (this.tabControl1.SelectedItem.Equals(this.tabItem3))
            }
            catch (Exception ex)
            {

                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_RESIZE_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_RESIZE_IMAGE_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_RESIZE_IMAGE_TEXT);

                this.error.HandleError(true, false);

            }//end of catch
        }// end of imgWidthIncrease_MouseDown

        /// <summary>
        /// this handles the user pushing the escape button as a way to close
        /// </summary>
        /// <param name="sender">can be anything</param>
        /// <param name="e">key event arguments</param>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Escape)
            {
                // Escape only closes this window; unlike the pad filter window, it does not
                // activate the main window afterwards.
                this.Close();

            }//end of if escape key
        }// end of Window_KeyDown

    } // end of class MovementController
} // end of namespace ChristmasScratchpadStory
