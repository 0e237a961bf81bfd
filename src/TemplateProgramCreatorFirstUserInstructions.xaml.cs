/*
 * Shows first-use instructions in a window whose title combines the application caption, the
 * version and the current license type. A checkbox can stop the window from being shown again, and
 * Escape closes it.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for TemplateProgramCreatorFirstUserInstructions.xaml
    /// </summary>
    public partial class TemplateProgramCreatorFirstUserInstructions : Window
    {
        MainWindow mainWindow;

        public TemplateProgramCreatorFirstUserInstructions(MainWindow paramMainWindow)
        {
            this.InitializeComponent();
            this.mainWindow = paramMainWindow;

            // The title reads as the caption, then " version " and the version number, then " - ",
            // the license type and " License".
            this.Title = AppPrimaryDefs.APPLICATION_CAPTION_TITLE_TEXT
                                + " version "
                                + AppPrimaryDefs.APPLICATION_VERSION
                                + " - "
                                + AppPrimaryCurrentContext.GetInstance().PrimaryBType
                                + " License";
        }

        private void canvas1_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {

        }

        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Escape)
                {
                    // The window closes before the main window is activated, so focus returns
                    // there.
                    this.Close();
                    if (this.mainWindow != null)
                    {
                        this.mainWindow.Activate();
                    }
                }                
            }
            catch
            {

            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Only a checked box writes "NO" to ShowFirstUseWindow; unchecking it later leaves the
        /// stored value unchanged.
        /// </summary>
        private void chkDontShowThisWindowAgain_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // IsChecked is nullable, so it is tested for a value before it is read.
            if (this.chkDontShowThisWindowAgain.IsChecked != null)
            {
                if (this.chkDontShowThisWindowAgain.IsChecked.Value == true)
                {
                    AppCurrentContext.GetInstance().ShowFirstUseWindow = "NO";
                }
            }
        }

    }
}
