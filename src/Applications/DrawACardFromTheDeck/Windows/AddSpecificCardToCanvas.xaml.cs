/*
 * Dialog that lets the user pick a deck, a card value and a suit, then puts either that one card
 * or every card of that suit from the deck onto the parent DrawACardFromTheDeck window's canvas.
 * The constructor runs InitializeHelpWindow after InitializeComponent to fill the three combo
 * boxes. When PrimaryA or ActiveLicenseKey is empty, the choices are cut to one deck and no J, Q
 * or K. The two add handlers turn the chosen labels back into a card number from 2 to 16 and a
 * one-letter suit code, and pass them to the parent's AddSpecificCardFromSpecificDeckToCanvas.
 * Both handlers refuse while a game is active and report any exception through AppError.
 */
using System;
using System.Windows;
using System.Windows.Input;


namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck.Windows
{
    /// <summary>
    /// Interaction logic for AddSpecificCardToCanvas.xaml
    /// </summary>
    public partial class AddSpecificCardToCanvas : Window
    {
        #region Variables Declaration
        /// <summary>
        /// Owning window that supplies the icon, canvasTop and the method that places cards; it
        /// must be set before InitializeHelpWindow reads its Icon.
        /// </summary>
        private DrawACardFromTheDeck parentWindow;
        /// <summary>
        /// Holds the latest AppError raised by either add handler, and each new report replaces it.
        /// </summary>
        private AppError error;
        #endregion Variables Declaration


        #region Constructors

        public AddSpecificCardToCanvas(DrawACardFromTheDeck parentWindowParam)
        {
            this.parentWindow = parentWindowParam;

            // InitializeComponent must run first so the combo boxes exist before
            // InitializeHelpWindow fills them.
            InitializeComponent();

            InitializeHelpWindow();
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Sets the title and icon, fills the deck, card number and suit combo boxes, then selects
        /// the first entry of each. Items are added without clearing, so a second call would add
        /// the entries again.
        /// </summary>
        public void InitializeHelpWindow()
        {
            this.Title = "Add Specific Card To Canvas";
            this.Icon = parentWindow.Icon;
            // Trial mode means PrimaryA or ActiveLicenseKey is empty, and the title then asks for
            // a license key.
            if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)
                || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                this.Title += " - Please provide a valid license key!";

            // Counts the decks added so far; in trial mode the loop breaks right after the first
            // deck.
            int nCnt = 0;
            foreach (AppDeckOfCards deckOfCards in AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards)
            {
                cmbTheDeck.Items.Add(deckOfCards);
                nCnt++;
                //In case of free usage we allow only one deck
                if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)
                    || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                {
                    if (nCnt >= 1) break;
                }
            }
            // cnt walks the internal card numbers 2–16 that btnAdd_Click expects: 2–10 are added
            // as ints and 11 as "A". 12–14 become J, Q and K only when licensed, and 15 and 16
            // become the jokers only when UseJokers is set. Example: unlicensed without jokers
            // yields 2 to 10 plus A, ten entries.
            for (int cnt = 2; cnt <= 16; cnt++)
            {  
                if (cnt < 11)
                    cmbCardNumber.Items.Add(cnt);
                else if (cnt == 11)
                    cmbCardNumber.Items.Add("A");

                //In case we have a licensed version of the software
                if (!AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)
                    && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                {
                    if (cnt == 12)
                        cmbCardNumber.Items.Add("J");
                    else if (cnt == 13)
                        cmbCardNumber.Items.Add("Q");
                    else if (cnt == 14)
                        cmbCardNumber.Items.Add("K");
                }

                //jokers, licensed or not
                if (cnt == 15)
                {
                    if (AppDrawACardFromTheDeckCurrentContext.GetInstance().UseJokers)
                        cmbCardNumber.Items.Add("RED JOKER");
                }
                else if (cnt == 16)
                {
                    if (AppDrawACardFromTheDeckCurrentContext.GetInstance().UseJokers)
                        cmbCardNumber.Items.Add("BLACK JOKER");
                }
            }
            // These labels must match the strings compared in both add handlers, which map them to
            // h, d, s and c.
            this.cmbCardType.Items.Add("Hearts");
            this.cmbCardType.Items.Add("Diamond");
            this.cmbCardType.Items.Add("Spades");
            this.cmbCardType.Items.Add("Clubs");
            // Index 0 selects the first deck, card 2 and Hearts, so the handlers start with a
            // selection whenever the lists are non-empty.
            this.cmbTheDeck.SelectedIndex = 0;
            this.cmbCardNumber.SelectedIndex = 0;
            this.cmbCardType.SelectedIndex = 0;
        }
        #endregion Methods

        #region Event Handlers
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Adds the single card chosen in the three combo boxes to the parent canvas.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // While GamingMode is on, manual additions are refused with a warning and nothing
                // is added.
                if (AppDrawACardFromTheDeckCurrentContext.GetInstance().GamingMode)
                {
                    error = new AppError(AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE,
                        AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_DETAILS,
                        AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_DETAILS,
                        AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                // With no deck in the list nothing is selected, so the handler returns without a
                // message.
                if (cmbTheDeck.SelectedItem == null) return;

                AppDeckOfCards selectedDeckOfCards = (AppDeckOfCards)cmbTheDeck.SelectedItem;
                string selectedDeckOfCardsName = selectedDeckOfCards.NameOfThisDeck;
                // Numeric items were stored as ints, so ToString gives text such as "7" that
                // TryParse accepts. Letter labels fail the parse and are mapped below, so "Q"
                // becomes 13 and "RED JOKER" becomes 15.
                string lastCardNnumber = cmbCardNumber.SelectedItem.ToString();
                int cardNumber = 0;
                if (!int.TryParse(lastCardNnumber, out cardNumber))
                {
                    if (lastCardNnumber.Equals("A")) cardNumber = 11;
                    else if (lastCardNnumber.Equals("J")) cardNumber = 12;
                    else if (lastCardNnumber.Equals("Q")) cardNumber = 13;
                    else if (lastCardNnumber.Equals("K")) cardNumber = 14;
                    else if (lastCardNnumber.Equals("RED JOKER")) cardNumber = 15;
                    else if (lastCardNnumber.Equals("BLACK JOKER")) cardNumber = 16;
                }
                string lastCardTypeString = string.Empty;
                if (cmbCardType.SelectedItem.ToString() == "Hearts") lastCardTypeString = "h";
                else if (cmbCardType.SelectedItem.ToString() == "Diamond") lastCardTypeString = "d";
                else if (cmbCardType.SelectedItem.ToString() == "Spades") lastCardTypeString = "s";
                else if (cmbCardType.SelectedItem.ToString() == "Clubs") lastCardTypeString = "c";

                // Only a number in 2–16 and a recognised suit reach the parent. An unmatched label
                // leaves cardNumber at 0 or the suit empty, and then nothing is added.
                if (cardNumber >= 2 && cardNumber <= 16 && !lastCardTypeString.Equals(string.Empty))
                {
                    parentWindow.AddSpecificCardFromSpecificDeckToCanvas(selectedDeckOfCardsName, cardNumber,
                    lastCardTypeString, null, null, false, parentWindow.canvasTop,
                    AppDrawACardFromTheDeckCurrentContext.GetInstance().AddCardsShowingFaceOrBack, true);
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user with its message and stack trace instead of
                // leaving the handler.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_SPECIFIED_CARD_TO_THE_MAIN_CANVAS,
                    AppDefs.ERROR_GUI_COULD_NOT_ADD_SPECIFIED_CARD_TO_THE_MAIN_CANVAS_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_ADD_SPECIFIED_CARD_TO_THE_MAIN_CANVAS_TEXT);
                error.HandleError(true, false);
            }
        }
        
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the dialog the same way the Close button does.
            if (e.Key == Key.Escape) this.Close();
        }

        /// <summary>
        /// Adds every card of the chosen suit from the chosen deck; the card number box is not read
        /// here.
        /// </summary>
        private void btnAddSuite_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (AppDrawACardFromTheDeckCurrentContext.GetInstance().GamingMode)
                {
                    error = new AppError(AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE,
                        AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_DETAILS,
                        AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_DETAILS,
                        AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_TEXT);
                    error.HandleError(true, false);
                    return;
                }
                
                if (cmbTheDeck.SelectedItem == null) return;

                AppDeckOfCards selectedDeckOfCards = (AppDeckOfCards)cmbTheDeck.SelectedItem;

                string lastCardTypeString = string.Empty;
                if (cmbCardType.SelectedItem.ToString() == "Hearts") lastCardTypeString = "h";
                else if (cmbCardType.SelectedItem.ToString() == "Diamond") lastCardTypeString = "d";
                else if (cmbCardType.SelectedItem.ToString() == "Spades") lastCardTypeString = "s";
                else if (cmbCardType.SelectedItem.ToString() == "Clubs") lastCardTypeString = "c";

                AppCardFromDeck cardFromDeck = null;
                // CardsInThisDeck is enumerated as DictionaryEntry pairs whose values are
                // AppCardFromDeck objects, so cards are added in the dictionary's enumeration
                // order.
                foreach (System.Collections.DictionaryEntry entry in selectedDeckOfCards.CardsInThisDeck)
                {
                    // In trial mode the canvas is checked again before each entry. Once
                    // GetDraggableControlsOnMainCanvas returns 10 or more, the warning is shown
                    // once and the loop ends, and cards already added stay on the canvas.
                    if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)
                        || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                    {
                        if (parentWindow.GetDraggableControlsOnMainCanvas() >= 10)
                        {
                            error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_THERE_ARE_ALREADY_10_CARDS_ON_THE_CANVAS_REGISTER_THE_APPLICATION,
                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                AppDefs.ERROR_GUI_TRIAL_MODE_THERE_ARE_ALREADY_10_CARDS_ON_THE_CANVAS_REGISTER_THE_APPLICATION_DETAILS,
                                AppDefs.ERROR_GUI_TRIAL_MODE_THERE_ARE_ALREADY_10_CARDS_ON_THE_CANVAS_REGISTER_THE_APPLICATION_DETAILS,
                                AppDefs.ERROR_GUI_TRIAL_MODE_THERE_ARE_ALREADY_10_CARDS_ON_THE_CANVAS_REGISTER_THE_APPLICATION_TEXT);
                            error.HandleError(true, false);
                            break;
                        }
                    }
                    cardFromDeck = (AppCardFromDeck)entry.Value;
                    // A card matches when its CardType equals the one-letter suit code, and it is
                    // added with its own CardNumber.
                    if (cardFromDeck.CardType.Equals(lastCardTypeString))
                    {
                        parentWindow.AddSpecificCardFromSpecificDeckToCanvas(selectedDeckOfCards.NameOfThisDeck, 
                            cardFromDeck.CardNumber,
                            lastCardTypeString, null, null, false, parentWindow.canvasTop,
                            AppDrawACardFromTheDeckCurrentContext.GetInstance().AddCardsShowingFaceOrBack, true);
                    }
                }                
            }
            catch (Exception ex)
            {
                // Same reporting as in btnAdd_Click: the message and stack trace go to AppError
                // and nothing is rethrown.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_SPECIFIED_CARD_TO_THE_MAIN_CANVAS,
                    AppDefs.ERROR_GUI_COULD_NOT_ADD_SPECIFIED_CARD_TO_THE_MAIN_CANVAS_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_ADD_SPECIFIED_CARD_TO_THE_MAIN_CANVAS_TEXT);
                error.HandleError(true, false);
            }
        }
        #endregion Event Handlers
    }
}
