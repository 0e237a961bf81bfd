/*
 * A WPF user control standing for one GIF frame in an editor: it shows whether the frame uses a
 * transparent color, and each of its buttons forwards the request to the owning GifAnimatorWindow,
 * which does the real work. ParentWindow must be assigned after construction; while it is null,
 * every handler except the one that reveals the move buttons does nothing. The move-left and
 * move-right buttons start hidden.
 */
using System.Windows;
using System.Windows.Controls;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for ucGifFrame.xaml
    /// </summary>
    public partial class ucGifFrame : UserControl
    {
        
        /// <summary>
        /// Backing field for UseTransparentColor; assign through the property so the Yes/No label
        /// stays in step.
        /// </summary>
        private bool useTransparentColor;
        private GifAnimatorWindow parentWindow;
        private AppError error;

        public ucGifFrame()
        {
            InitializeComponent();
            error = new AppError();
            // Move buttons stay hidden until showMoveControls_Click reveals them.
            btnMoveLeft.Visibility = Visibility.Hidden;
            btnMoveRight.Visibility = Visibility.Hidden;
            lblWidthAndHeight.Content = string.Empty;
        }

        public bool UseTransparentColor { 
            get
            {
                return useTransparentColor;
            } 
            // Besides storing the flag, shows "Yes" for true and "No" for false in the label.
            set
            { 
                useTransparentColor = value;
                if (useTransparentColor == true)
                {
                    lblUseTransparentColorValue.Content = "Yes";
                }
                else
                {
                    lblUseTransparentColorValue.Content = "No";
                }
            }
        }

        /// <summary>
        /// Plain storage with no hookup logic; the owner sets it so the click handlers have a
        /// window to call back into.
        /// </summary>
        public GifAnimatorWindow ParentWindow 
        {
            get
            {
                return parentWindow;
            }
            set
            {
                parentWindow = value;
            }
        }


        /// <summary>
        /// Deletion needs confirmation: a question-type AppError is built and shown, and the frame
        /// is removed only when IsOkOrCancel comes back true. The error field is replaced on each
        /// click.
        /// </summary>
        private void deleteThisGifFrame_Click(object sender, RoutedEventArgs e)
        {
            if (parentWindow != null)
            {
                error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_SELECTED_GIF_FRAME,
                    AppPrimaryDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_SELECTED_GIF_FRAME_DETAILS,
                    AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_SELECTED_GIF_FRAME_DETAILS,
                    AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_SELECTED_GIF_FRAME_TEXT);
                error.HandleError(true, false);
                if (error.IsOkOrCancel == true)
                {
                    parentWindow.DeleteThisGifFrame(this);
                }
            }
        }
     

        /// <summary>
        /// Passes itself so the window knows which frame to change.
        /// </summary>
        private void updateFrameDelay_Click(object sender, RoutedEventArgs e)
        {
            if (parentWindow != null)
            {
                parentWindow.UpdateFrameDelay(this);
            }
        }

        private void updateUseTransparentColor_Click(object sender, RoutedEventArgs e)
        {
            if (parentWindow != null)
            {
                parentWindow.UpdateUseTransparentColor(this);
            }
        }

        private void updateTransparentColor_Click(object sender, RoutedEventArgs e)
        {
            if (parentWindow != null)
            {
                parentWindow.UpdateTransparentColor(this);
            }
        }

        /// <summary>
        /// The "ForAll" handlers pass no frame, since the window applies the change across frames.
        /// </summary>
        private void updateFrameDelayForAll_Click(object sender, RoutedEventArgs e)
        {
            if (parentWindow != null)
            {
                parentWindow.UpdateFrameDelayForAll();
            }
        }
        

        private void updateTransparentColorForAll_Click(object sender, RoutedEventArgs e)
        {
            if (parentWindow != null)
            {
                parentWindow.UpdateTransparentColorForAll();
            }
        }

        private void updateUseTransparentColorForAll_Click(object sender, RoutedEventArgs e)
        {
            if (parentWindow != null)
            {
                parentWindow.UpdateUseTransparentColorForAll();
            }
        }

        /// <summary>
        /// Only makes the buttons visible; nothing in this control hides them again.
        /// </summary>
        private void showMoveControls_Click(object sender, RoutedEventArgs e)
        {
            btnMoveLeft.Visibility = Visibility.Visible;
            btnMoveRight.Visibility = Visibility.Visible;
        }

        private void btnMoveLeft_Click(object sender, RoutedEventArgs e)
        {
            if (parentWindow != null)
            {
                parentWindow.MoveThisGifFrameToLeft(this);
            }
        }

        private void btnMoveRight_Click(object sender, RoutedEventArgs e)
        {
            if (parentWindow != null)
            {
                parentWindow.MoveThisGifFrameToRight(this);
            }
        }

        /// <summary>
        /// The window receives this frame and makes the copy.
        /// </summary>
        private void duplicateGifFrame_Click(object sender, RoutedEventArgs e)
        {
            if (parentWindow != null)
            {
                parentWindow.DuplicateThisGifFrame(this);
            }
        }
    }
}
