/*
 * Shows a text window in which a button builds a statistics report about the decks in the shared
 * draw-a-card context and the cards on the parent window's canvas, placing each new line above the
 * existing text. The parent window is only read, through its list of canvas cards, and may be
 * null, in which case only the deck count is reported. Other handlers clear the text, copy it to
 * the clipboard, keep the text box and reset button fitted to the window size, and close on
 * Escape. Failures while building the report are passed to AppError for display.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using WPFProjectFilters;

namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck.Windows
{
    /// <summary>
    /// Interaction logic for OutputWindow.xaml
    /// </summary>
    public partial class OutputWindow : Window
    {
        /// <summary>
        /// Replaced by a detailed AppError when the statistics fail; the one made in the
        /// constructor carries no details.
        /// </summary>
        private AppError error;

        private DrawACardFromTheDeck parentForm;
        /// <summary>
        /// Holds the card data of the canvas item currently being counted; after a report it still
        /// refers to the last tagged card.
        /// </summary>
        private AppCardFromDeck tmpCard;

        public OutputWindow(DrawACardFromTheDeck parentFormParam)
        {
            this.parentForm = parentFormParam;
            this.error = new AppError(); // for notices/warnings

            this.InitializeComponent();
            // When either context value is empty, a notice is appended to the title; the rest of
            // the window behaves the same.
            if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty) ||
                AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty))
            {
                this.Title += " - Please provide a valid license key!";
            }
        }

        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            this.textBox1.Text = String.Empty;
        }

        private void btnCopyToClipboard_Click(object sender, RoutedEventArgs e)
        {
            Clipboard.SetText(this.textBox1.Text);
        }

        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Fixed margins keep the text box inside the window frame: a 400 by 300 window gives a
            // 385 by 265 box, and a 75 wide reset button is placed at left 305.
            this.textBox1.Width = this.Width - 15;
            this.textBox1.Height = this.Height - 35;
            Canvas.SetLeft(this.btnReset, this.Width - this.btnReset.Width - 20);
        }

        private void btnCalculateStatistics_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int usedDecks = 0;
                foreach (AppDeckOfCards deckOfCards in
                    AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards)
                {
                    if (deckOfCards.IsDeckUsed)
                    {
                        usedDecks++;
                    }
                }

                // A separating newline goes in front of existing text only, so a report written
                // into an empty box does not end with a blank line.
                if (!this.textBox1.Text.Equals(String.Empty))
                {
                    this.textBox1.Text = AppDefs.NEWLINE + this.textBox1.Text;
                }
                // Every report line is prepended, so the line written last appears first: after
                // one run the box reads Clubs, Spades, Diamonds, Hearts, the Ace-as-11 sum, the
                // Ace-as-1 sum, face down, face up, canvas count, deck count, then any older text.
                this.textBox1.Text = 
                    "There are " + usedDecks + " decks currently used out of the total of " + 
                    AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards.Count + " decks." +
                    AppDefs.NEWLINE + this.textBox1.Text;

                // Without a parent window only the deck line is produced.
                if (this.parentForm != null)
                {
                    List<ucDraggableForApps> cardsOnCanvas = this.parentForm.GetListOfCardsFromTheCanvas();

                    this.textBox1.Text =
                        "There are " + cardsOnCanvas.Count + " cards currently on the canvas " +
                        AppDefs.NEWLINE + this.textBox1.Text;

                    // Cards faceup, down
                    int cardsFaceUp = 0;
                    int cardsFaceDown = 0;

                    // Card sums
                    int cardsSumAceIs1 = 0;
                    int cardsSumAceIs11 = 0;

                    // Card types
                    int cardsTypeHearts = 0;
                    int cardsTypeDiamonds = 0;
                    int cardsTypeSpades = 0;
                    int cardsTypeClubs = 0;

                    foreach (ucDraggableForApps card in cardsOnCanvas)
                    {
                        // Untagged canvas items count toward the canvas total but toward no sum,
                        // face or suit figure.
                        if (card.Tag != null)
                        {
                            this.tmpCard = (AppCardFromDeck)card.Tag;

                            // A card number of 11 is counted as an Ace, adding 1 to one sum and 11
                            // to the other. For cards numbered 11 and 5 the sums are 6 and 16;
                            // with no 11s both sums are equal.
                            if (this.tmpCard.CardNumber == 11)
                            {
                                cardsSumAceIs1++;
                                cardsSumAceIs11 += 11;
                            }
                            else
                            {
                                cardsSumAceIs1 += this.tmpCard.CardNumber;
                                cardsSumAceIs11 += this.tmpCard.CardNumber;
                            }

                            // True counts the card as face up, false as face down.
                            if (card.ShowsFaceValueImageOrBack)
                            {
                                cardsFaceUp++;
                            }
                            else
                            {
                                cardsFaceDown++;
                            }

                            // Suits are matched by one-letter codes; a card with any other code is
                            // left out of all four suit counts, so the suit counts can add up to
                            // less than the tagged card count.
                            if (this.tmpCard.CardType == "h")
                            {
                                cardsTypeHearts++;
                            }
                            if (this.tmpCard.CardType == "d")
                            {
                                cardsTypeDiamonds++;
                            }
                            if (this.tmpCard.CardType == "s")
                            {
                                cardsTypeSpades++;
                            }
                            if (this.tmpCard.CardType == "c")
                            {
                                cardsTypeClubs++;
                            }
                        }
                    }

                    this.textBox1.Text =
                        "There are " + cardsFaceUp + " cards with their face up. " +
                        AppDefs.NEWLINE + this.textBox1.Text;

                    this.textBox1.Text =
                        "There are " + cardsFaceDown + " cards with their face down. " +
                        AppDefs.NEWLINE + this.textBox1.Text;

                    this.textBox1.Text =
                        "The sum of the cards on the canvas is " + cardsSumAceIs1 +
                        " considering value of Aces is 1. " +
                        AppDefs.NEWLINE + this.textBox1.Text;

                    this.textBox1.Text =
                        "The sum of the cards on the canvas is " + cardsSumAceIs11 +
                        " considering value of Aces is 11. " +
                        AppDefs.NEWLINE + this.textBox1.Text;

                    this.textBox1.Text =
                        "There are " + cardsTypeHearts + " cards of Hearts." +
                        AppDefs.NEWLINE + this.textBox1.Text;
                    this.textBox1.Text =
                        "There are " + cardsTypeDiamonds + " cards of Diamonds." +
                        AppDefs.NEWLINE + this.textBox1.Text;
                    this.textBox1.Text =
                        "There are " + cardsTypeSpades + " cards of Spades." +
                        AppDefs.NEWLINE + this.textBox1.Text;
                    this.textBox1.Text =
                        "There are " + cardsTypeClubs + " cards of Clubs." +
                        AppDefs.NEWLINE + this.textBox1.Text;
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_CALCULATE_STATISTICS,
                    AppDefs.ERROR_GUI_COULD_NOT_CALCULATE_STATISTICS_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_CALCULATE_STATISTICS_TEXT
                );
                this.error.HandleError(true, false);
            }
        }

        private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Escape closes the window.
            if (e.Key == System.Windows.Input.Key.Escape)
                this.Close();
        }
    }
}
