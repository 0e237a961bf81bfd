/*
 * Shows an About window whose title combines the caption, version and current license type, and
 * whose text box and name label are chosen by comparing the upper-cased application name with a
 * fixed set of known names. The constructor does all of this once. It then keeps the MainWindow
 * reference so that the Escape handler can give focus back to the main window after closing. The
 * button handler only closes the window.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ProjectFilters;
using System.Windows.Input;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for About.xaml
    /// </summary>
    public partial class About : Window
    {
        /// <summary>
        /// Used only by the Escape handler to reactivate the main window. It may be null, and that
        /// handler checks for this.
        /// </summary>
        private MainWindow parentWindow;

        //Record for Template Program Creator
        private String templateProgramCreatorImages = 
            "";

        //Record for Image Creator Scratchpad
        private String icsImages = 
            "Image Creator Scratchpad does not have any image tabs, other than that it \r\n" + 
            "is exactly the same as 2D World Creator Scratchpad and Character Creator Scratchpad. \r\n" + 
            "In Image Creator Scratchpad you would have to create from scratch or provide your own \r\n" + 
            "images to create image scenes whereas the other applications like 2D World Creator Scratchpad \r\n" + 
            "and Character Creator Scratchpad come with their own images which in many situations give you \r\n" + 
            "a head start in creating your image scenes. \r\n";

        //Record for Scratchpad For Images
        private String sfiImages = 
            "In Scratchpad For Images you would have to provide your own images in order to create images with more details.";

        //Record for worlds
        private String worldImages =
            "The images used in this application are taken from the following places: \r\n" +
            "https://openclipart.org/user-detail/artistone\r\n" + 
            "https://openclipart.org/user-detail/glitch\r\n"+
            "https://openclipart.org/user-detail/artisttwo\r\n" +
            "http://www.imagegallery.example/"+
            "\r\n"+
            "For Artist One's images you can browse here: \r\n"+
            "http://artistone.example\r\n"+
            "\r\n"+
            "For images from Glitch you can browse here:\r\n"+
            "http://www.glitchthegame.com/\r\n"+
            "https://en.wikipedia.org/wiki/Glitch_(video_game)\r\n"+
            "opengameart.org/content/glitch-svgs\r\n"+
            "\r\n"+
            "For Artist Two's images you can browse here:\r\n"+
            "https://artisttwo.example/gallery/27635117/Resources\r\n"+
            "\r\n"+
            "For ImageGallery.example images you can browse here:\r\n"+
            "http://www.imagegallery.example/\r\n";

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parentWindow">parentWindow</param>
        public About(MainWindow parentWindow)
        {
            // Must run before any named control such as textBox1, lblApplicationName or
            // lblPoweredBy is touched, because it creates those controls from the XAML.
            InitializeComponent();

            //Set the title of this window
            this.Title = "About for " + AppPrimaryDefs.APPLICATION_CAPTION_TITLE_TEXT
                + " version " + AppPrimaryDefs.APPLICATION_VERSION + " - " +
                AppPrimaryCurrentContext.GetInstance().PrimaryBType + " License";
            this.lblApplicationName.Content = AppPrimaryDefs.APPLICATION_CAPTION_TITLE_TEXT;

            //Determine which program was called
            if (AppPrimaryDefs.APPLICATION_NAME.ToUpper().Equals("2D WORLD CREATOR SCRATCHPAD"))
            {
                // The name is upper-cased before each comparison, so letter case does not matter.
                // For example, "2d World Creator Scratchpad" becomes "2D WORLD CREATOR SCRATCHPAD"
                // and lands here. The first matching branch wins, and an exact whole-string match
                // is needed.
                this.textBox1.Text = this.worldImages;
                this.lblApplicationName.Content = "2D World Creator Scratchpad";
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.ToUpper().Equals("IMAGE CREATOR SCRATCHPAD"))
            {
                // Shows the record that contrasts this application with the ones that ship their
                // own images.
                this.textBox1.Text = this.icsImages;
                this.lblApplicationName.Content = "Image Creator Scratchpad";
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.ToUpper().Equals("SCRATCHPAD FOR IMAGES"))
            {
                this.textBox1.Text = this.sfiImages;
                this.lblApplicationName.Content = "Scratchpad For Images";
                // This is the only branch that changes lblPoweredBy. Every other branch keeps
                // whatever value the XAML gives it.
                this.lblPoweredBy.Content = "Powered By EldeVik.com";
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.ToUpper().Equals("SILHOUETTE IMAGE CREATOR"))
            {
                // Reuses the image-source record from the 2D world branch. The label gets a longer
                // display name than the key it matched.
                this.textBox1.Text = this.worldImages;
                this.lblApplicationName.Content = "Silhouette, Outline and Line Art Image Creator";
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.ToUpper().Equals("IMAGE BORDER TRIMMING PADDING AND ROUNDING"))
            {
                // This branch and the Template Program Creator branch share one record field, so
                // editing that field changes the text for both.
                this.textBox1.Text = this.templateProgramCreatorImages;
                this.lblApplicationName.Content = "Image Border Trimming, Padding and Rounding";
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.ToUpper().Equals("TEMPLATE PROGRAM CREATOR"))
            {
                this.textBox1.Text = this.templateProgramCreatorImages;
                this.lblApplicationName.Content = "Template Program Creator";
            }
            else
            {
                //Application was not programmed so clear the text
                this.textBox1.Text = String.Empty;
                // Fallback for any name not listed above. The label shows the caption text
                // upper-cased, unlike the mixed-case names set in the other branches.
                this.lblApplicationName.Content = AppPrimaryDefs.APPLICATION_CAPTION_TITLE_TEXT.ToUpper();
            }

            // Stored after all set-up is done. Nothing in the constructor reads it.
            this.parentWindow = parentWindow;
        }

        /// <summary>
        /// Close window
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">RoutedEventArgs</param>
        private void btnAbout_Click(object sender, RoutedEventArgs e)
        {
            // Closing through the button does not reactivate the main window; only the Escape path
            // does that.
            this.Close();
        }

        /// <summary>
        /// Close window when Escape Is Preseed
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">KeyEventArgs</param>
        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Escape is handled. e.Handled is never set, so other keys keep their normal
                // behaviour.
                switch (e.Key)
                {
                    case Key.Escape:
                        // The window closes before the parent is activated, so the main window is
                        // the one left active once this window is gone.
                        this.Close();
                        //Send the focus to main window instead
                        if (this.parentWindow != null) parentWindow.Activate();
                        break;
                }
            }//End of try block
            catch { }

        }//End of Window_PreviewKeyDown for KeyEventArgs e
    }
}
