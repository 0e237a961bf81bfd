/*
 * Shows help text for the card-drawing window, built once from fixed strings when the window is
 * constructed. A block of restrictions is placed first when either the primary context value or
 * the active license key is empty. The general usage paragraphs and the shortcut list always
 * follow. Resizing keeps the text box filling the window, and Escape closes it.
 */
using System;
using System.Windows;

namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck.Windows
{
    public partial class HelpWindow : Window
    {
        /// <summary>
        /// Owning card-drawing window. The only member read from it is its icon.
        /// </summary>
        private DrawACardFromTheDeck parentWindow;

        public HelpWindow(DrawACardFromTheDeck parentWindowParam)
        {
            // Must be assigned before InitializeHelpWindow runs, because that method reads the
            // parent's icon; a null parent would throw there.
            parentWindow = parentWindowParam;
            InitializeComponent();
            InitializeHelpWindow();
        }

        /// <summary>
        /// The first text assignment replaces any earlier content and every later line appends to
        /// it. Calling this again therefore rebuilds the same text instead of doubling it.
        /// </summary>
        public void InitializeHelpWindow()
        {
            this.Title = "Help Window";
            this.Icon = parentWindow.Icon;
            textBox1.FontSize = 16;
            textBox1.Text = "HELP" + AppDefs.NEWLINE + AppDefs.NEWLINE + AppDefs.NEWLINE;

            // Both values must be non-null for Equals to be called. An empty string in either one
            // marks the build as unregistered, which changes the title and inserts the restriction
            // list before the normal help.
            if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
            {
                this.Title = "Help Window - Please provide a valid license key!";
                textBox1.Text += "The UNREGISTERED version has the following permissions:" + AppDefs.NEWLINE;
                textBox1.Text += "- draw only 10 cards maximum on the canvas" + AppDefs.NEWLINE;
                textBox1.Text += "- J, Q, K cards are not present in the existing decks" + AppDefs.NEWLINE;
                textBox1.Text += "- card/image size not higher than 200 pixels" + AppDefs.NEWLINE;
                textBox1.Text += "- rotation does not go the full 360 degrees" + AppDefs.NEWLINE;
                textBox1.Text += "- the games have only 3 cards per user instead of their intended number of cards (5, 6 or 7 cards)" + AppDefs.NEWLINE;
                textBox1.Text += "- the games don't have a full deck" + AppDefs.NEWLINE;
                textBox1.Text += "- not all settings are available to be modified" + AppDefs.NEWLINE;
                textBox1.Text += "Please REGISTER the application by purchasing a registration key!" + AppDefs.NEWLINE + AppDefs.NEWLINE;
            }

            // These paragraphs are added whatever the registration state. Each one ends with two
            // newlines, which leaves a blank line between items.
            textBox1.Text += "You can add new cards by either pressing the Draw button or by enabling the 'Add card on mouse click' mode and then clicking anywhere on the canvas." + AppDefs.NEWLINE + AppDefs.NEWLINE;
            textBox1.Text += "You can add all the cards from a deck to the canvas from the Settings section (press the Change button). Notice the 'Add to Canvas' button." + AppDefs.NEWLINE + AppDefs.NEWLINE;
            textBox1.Text += "You can resize any card by pressing the CONTROL key and grabbing the card with the mouse. The card will resize depending on where the mouse moves." + AppDefs.NEWLINE + AppDefs.NEWLINE;
            textBox1.Text += "You can rotate any card by pressing one of the SHIFT keys and clicking the card with the mouse. If you press the left SHIFT key and click the card with the mouse, the card will rotate to the left. If you press the right SHIFT key and click the card with the mouse, the card will rotate to the right." + AppDefs.NEWLINE + AppDefs.NEWLINE;
            textBox1.Text += "You can add placeholders where to put newly drawn cards. There is a setting which specifies where cards are added when the Draw button is pressed: the new card can be added either in the location where the placeholders exists or in the center of the screen. Each placeholder has a number attached to it and that number specifies the order where the cards will appear when the Draw button is pressed." + AppDefs.NEWLINE + AppDefs.NEWLINE;
            textBox1.Text += "While a game is started, you cannot delete the cards on the canvas using the Delete key and you cannot duplicate keys." + AppDefs.NEWLINE + AppDefs.NEWLINE;
            textBox1.Text += "While a game is active, the played hands by the user and Computer as well as other game related information is shown in the Output window. To open the Output Window, right click the main canvas and select Windows -> Output Window." + AppDefs.NEWLINE + AppDefs.NEWLINE;
            textBox1.Text += "The canvas can be scrolled to the left, right, up and down by using the arrow keys or by putting the mouse near any of the four screen sides." + AppDefs.NEWLINE + AppDefs.NEWLINE;

            // Starts with its own newline on top of the previous paragraph's two, so the heading
            // sits after two blank lines.
            textBox1.Text += AppDefs.NEWLINE + "SHORTCUTS:" + AppDefs.NEWLINE;
            textBox1.Text += "LEFT CTRL + F - Flips the last selected card. If the card is showing its face then if you press CTRL + F it will show its back-cover. If it shows its back-cover and you press CTRL + F, it will show its face" + AppDefs.NEWLINE + AppDefs.NEWLINE;
            textBox1.Text += "LEFT CTRL + LEFT SHIFT + F - Flips all the cards on the canvas. If a card is showing its face then if you press CTRL + RIGHT SHIFT + F it will show its back-cover. If it shows its back-cover and you press CTRL + SHIFT + F, it will show its face" + AppDefs.NEWLINE + AppDefs.NEWLINE;
            textBox1.Text += "LEFT CTRL + B - Shows a black border arround the card if there is no border showing, and hides the border if one is present." + AppDefs.NEWLINE + AppDefs.NEWLINE;
            textBox1.Text += "LEFT SHIFT + MOUSE DOWN OR RIGHT SHIFT + MOUSE DOWN - Rotates the card to the left or right." + AppDefs.NEWLINE + AppDefs.NEWLINE;
            textBox1.Text += "L Key + O Key + G Key - Opens the logfile.txt containing the log of the application." + AppDefs.NEWLINE + AppDefs.NEWLINE;
            textBox1.Text += "DELETE Key - Deletes the card which was clicked last." + AppDefs.NEWLINE + AppDefs.NEWLINE;
            textBox1.Text += "LEFT CTRL + D - Draws a new card on the screen. Calls the functionality of the Draw button/" + AppDefs.NEWLINE + AppDefs.NEWLINE;
        }

        /// <summary>
        /// Runs on every resize so the text box follows the window. Subtracting 15 from the width
        /// leaves a margin on the right; the height uses the full ActualHeight.
        /// </summary>
        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            textBox1.Width = this.ActualWidth - 15;
            textBox1.Height = this.ActualHeight;
        }

        private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Escape closes only this window. Unlike the filter windows, it does not activate the
            // parent afterwards.
            if (e.Key == System.Windows.Input.Key.Escape)
            {
                this.Close();
            }
        }
    }
}
