/*
 * Shows progress and, when Escape is released, sets one cancel flag in a shared context before
 * closing. BehaviorOnEscape chooses which flag is set, and the code running the operation is left
 * to notice it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for ProgressWindow.xaml
    /// </summary>
    public partial class ProgressWindow : Window
    {
        /// <summary>
        /// Until BehaviorOnEscape is set this holds the enum's default value; a value that matches
        /// none of the four branches makes Escape only close the window.
        /// </summary>
        AppDefs.PROGRES_WINDOW_BEHAVIOR_ON_ESCAPE behaviorOnEscape;

        public ProgressWindow()
        {
            // Exceptions from loading the XAML are swallowed, so the window can still be created
            // without its content.
            try
            {
                this.InitializeComponent();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles escape key depending on which window we have called it
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // This reacts to the key being released, not pressed.
                if (e.Key.Equals(Key.Escape))
                {
                    if (this.behaviorOnEscape == AppDefs.PROGRES_WINDOW_BEHAVIOR_ON_ESCAPE.ESCAPE_ONLINE_IMAGE_BROWSER_WINDOW)
                    {
                        // The online image browser's flag lives in AppPrimaryCurrentContext, while
                        // the other three flags live in AppCurrentContext.
                        AppPrimaryCurrentContext.GetInstance().CancelCurrentOperationFromProgressForm = true;
                    }
                    else if (this.behaviorOnEscape == AppDefs.PROGRES_WINDOW_BEHAVIOR_ON_ESCAPE.ESCAPE_IMAGE_FILTER_WINDOW)
                    {
                        AppCurrentContext.GetInstance().CancelImageFilterOperationFromProgressForm = true;
                    }
                    else if (this.behaviorOnEscape == AppDefs.PROGRES_WINDOW_BEHAVIOR_ON_ESCAPE.ESCAPE_LOADING_XML_FILE)
                    {
                        AppCurrentContext.GetInstance().CancelXMLLoadingFile = true;
                    }
                    else if (this.behaviorOnEscape == AppDefs.PROGRES_WINDOW_BEHAVIOR_ON_ESCAPE.GIF_WINDOW)
                    {
                        AppCurrentContext.GetInstance().CancelGifWindowProgressForm = true;
                    }

                    // The window closes on Escape whichever flag, if any, was set.
                    this.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Property
        /// </summary>
        public AppDefs.PROGRES_WINDOW_BEHAVIOR_ON_ESCAPE BehaviorOnEscape
        {
            get { return behaviorOnEscape; }
            set { behaviorOnEscape = value; }
        }

    }
}
