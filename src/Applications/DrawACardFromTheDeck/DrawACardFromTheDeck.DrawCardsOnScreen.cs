using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Xml.Schema;
using ChristmasScratchpadStory.Applications.DrawACardFromTheDeck.Windows;

namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck
{
    public partial class DrawACardFromTheDeck : Window
    {
        //*********************************************************************
        //**************************	      METHODS 		   **************** 
        //*********************************************************************
        //*********************************************************************

        

        public ucDraggableForApps DrawCardOnScreen(string callingMethod, double? posX, double? posY)
        {            
            // Puts one card drawn from the used decks onto canvasTop. It returns null when it
            // refuses before the control is built: gaming mode, the unregistered limit, no deck
            // left, no deck name, or no undrawn card. When posX or posY is null, that axis is
            // centred on the visible part of canvas1.
            ucDraggableForApps newCardOnScreen = null;
            // Cards cannot be added by hand while a game is running. The click-to-add mode and the
            // draw button both come through here, so this one check covers both.
            if (AppDrawACardFromTheDeckCurrentContext.GetInstance().GamingMode == true)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE,
                                                            AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                            AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_DETAILS,
                                                            AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_DETAILS,
                                                            AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_TEXT);
                this.error.HandleError(true, false);
                return null;            
            }

            // An empty PrimaryA or an empty license key counts as unregistered. In that state the
            // canvas is capped: with 0 to 9 draggable controls a card is still added, and at 10 or
            // more the draw is refused.
            if ((AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) ||
                    (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)))
            {
                //No primary or no key
                if (GetDraggableControlsOnMainCanvas() >= 10)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS,
                                                        AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                                AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS,
                                                                AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS,
                                                                AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_TEXT);
                    this.error.HandleError(true, false);
                    return null;
                }
            }

            try
            {
                //Creates a new card from the available decks which are not completed 
                List<AppDeckOfCards> tempAvailableDecksList = new List<AppDeckOfCards>();

                //**Checks how many decks are used and have available cards
                if (AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards.Count > 0)
                {
                    
                    // A used deck qualifies when it allows duplicates, or when at least one of its
                    // cards is not yet drawn. Decks with IsDeckUsed false are never drawn from.
                    foreach (AppDeckOfCards adoc in AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards)
                    {
                        //Do not consider decks not available for use
                        if (adoc.IsDeckUsed == true)
                        {
                            // Counting stops mattering once it passes 0; the deck is listed as
                            // soon as one undrawn card exists.
                            int countAvailableCards = 0;
                            //First case: we do not allow to draw duplicated cards from the same deck
                            if (adoc.IsAllowingDuplicates == false)
                            {
                                foreach (System.Collections.DictionaryEntry entry in adoc.CardsInThisDeck)
                                {
                                    AppCardFromDeck tempCard = (AppCardFromDeck)entry.Value;

                                    if (tempCard.IsAlreadyDrawn == false)
                                    {
                                        countAvailableCards++;
                                    }
                                }
                                if (countAvailableCards > 0)
                                {
                                    tempAvailableDecksList.Add(adoc);
                                }
                            }
                            //Condition 2: we allow to display also the duplicated cards
                            else
                            {
                                // A deck that allows duplicates is listed even when every card in
                                // it is marked drawn.
                                tempAvailableDecksList.Add(adoc);
                            }
                        }
                    }    
                }
                
                //**Checks if the selected used decks are available and if one of the used decks
                //  has available cards to select
                if (tempAvailableDecksList.Count == 0)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_NO_DECKS_AVAILABLE_TO_DRAW_CARDS_FROM,
                                                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                                AppDefs.ERROR_GUI_NO_DECKS_AVAILABLE_TO_DRAW_CARDS_FROM_DETAILS,
                                                                AppDefs.ERROR_GUI_NO_DECKS_AVAILABLE_TO_DRAW_CARDS_FROM_DETAILS,
                                                                AppDefs.ERROR_GUI_NO_DECKS_AVAILABLE_TO_DRAW_CARDS_FROM_TEXT);
                    this.error.HandleError(true, false);
                    return null;
                }

                //Randomly select one deck if there is more than one
                Random randomSelector = new Random();
                string tempDeckName = string.Empty;
                // Next(n) returns 0 to n-1. The list was checked to be non-empty above, so the
                // index is always in range.
                int tempRandomDeckIndex = randomSelector.Next(tempAvailableDecksList.Count);
                
                //Retrieves the deck name of the used decks
                try
                {
                    tempDeckName = tempAvailableDecksList[tempRandomDeckIndex].NameOfThisDeck;
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message + AppDefs.NEWLINE + exc.StackTrace);
                    return null;
                }

                // An empty name also breaks the dictionary key and resource path built below, so
                // the draw stops here.
                if (tempDeckName.Equals(string.Empty))
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SELECT_A_DECK_FROM_THE_AVAILABLE_ONES,
                                                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                                AppDefs.ERROR_GUI_COULD_NOT_SELECT_A_DECK_FROM_THE_AVAILABLE_ONES_DETAILS +
                                                                AppDefs.NEWLINE + "Generated deck number was:" + tempRandomDeckIndex,
                                                                AppDefs.ERROR_GUI_COULD_NOT_SELECT_A_DECK_FROM_THE_AVAILABLE_ONES_DETAILS +
                                                                AppDefs.NEWLINE + "Generated deck number was:" + tempRandomDeckIndex,
                                                                AppDefs.ERROR_GUI_COULD_NOT_SELECT_A_DECK_FROM_THE_AVAILABLE_ONES_TEXT);
                    this.error.HandleError(true, false);
                    return null;
                }

                //AT THIS POINT WE HAVE THE DECK SELECTED TO USE
                //CREATE NEW UC ELEMENT ON THE CANVAS (like adding a new sticker or new image on the canvas)
                newCardOnScreen = new ucDraggableForApps(this.canvasTop);
                // The same canvas is passed to the constructor and stored again here.
                newCardOnScreen.CanvasFromForm_WhereToAddThis = this.canvasTop;

                //Only add rotation if this application is set in this specific configuration
                if (AppDrawACardFromTheDeckCurrentContext.GetInstance().CardsAreAddedNormallyOrRandomlyRotated == false)
                {
                    // Rotation is applied only when CardsAreAddedNormallyOrRandomlyRotated is
                    // false. The angle is a whole number from 0 to 359.
                    Random rng = new Random((int)DateTime.Now.Ticks);
                    newCardOnScreen.Angle = rng.Next(360);
                }

                // Marks the control as a card. The Ctrl+F and Ctrl+B shortcuts act only on
                // controls with this set.
                newCardOnScreen.IsCard = true;

                //*** FIND A CARD TO RETRIEVE ON SCREEN
                if (tempAvailableDecksList[tempRandomDeckIndex].IsAllowingDuplicates == true)
                {
                    //Condition 1. Select a new card from the initial deck list
                    this.tmpCardFromDeck = GetRandomCard(AppDrawACardFromTheDeckCurrentContext.GetInstance().UseJokers);
                    // GetRandomCard leaves ParentDeck unset. It must be assigned before the copy,
                    // because the resource path and messages below read ParentDeck from the copy.
                    tmpCardFromDeck.ParentDeck = tempAvailableDecksList[tempRandomDeckIndex];

                    //At this point we have the card selected
                    newCardOnScreen.Tag = GetCopyOfCardFromDeck(this.tmpCardFromDeck);
                    
                    //mark that card as already drawn
                    AppCardFromDeck tempExistingCardFromDeckList = (AppCardFromDeck)tempAvailableDecksList[tempRandomDeckIndex].CardsInThisDeck[tempDeckName +
                                                                                    GetCardPathBasedOnCard(tmpCardFromDeck)];

                    // In duplicate mode the card comes from a random suit and number, not from the
                    // deck's contents. The deck entry is looked up by deck name plus the card
                    // path, e.g. "classic" + "_h_10.png" → "classic_h_10.png", and marking it
                    // drawn does not stop the same card being generated again.
                    tempExistingCardFromDeckList.IsAlreadyDrawn = true;
                }
                else
                {
                    //Condition 2: Look in all the decks to see if there is an available card
                    //to draw from all the available used decks
                    List<AppCardFromDeck> availableCardsFromAllDecks = new List<AppCardFromDeck>();
                    // The pool takes undrawn cards from every available deck, not only the
                    // randomly chosen one. The card can therefore belong to another deck, and its
                    // own ParentDeck decides the image path.
                    for (int i = 0; i < tempAvailableDecksList.Count; i++)
                    {
                        foreach (System.Collections.DictionaryEntry entry in tempAvailableDecksList[i].CardsInThisDeck)
                        {
                            tmpCardFromDeck = (AppCardFromDeck)entry.Value;

                            //If the current card has not been drawn before
                            if (tmpCardFromDeck.IsAlreadyDrawn == false)
                            {
                                // Only the original entry is marked drawn below; the Tag gets a
                                // copy.
                                availableCardsFromAllDecks.Add(tmpCardFromDeck);
                            }
                        }
                    }
                    //Checks that one card has indeed been found
                    if (availableCardsFromAllDecks.Count == 0)
                    {
                        this.error = new AppError(AppDefs.ERROR_GUI_THERE_ARE_NO_MORE_CARDS_TO_DRAW_FROM_THE_SELECTED_DECKS,
                                                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                                AppDefs.ERROR_GUI_THERE_ARE_NO_MORE_CARDS_TO_DRAW_FROM_THE_SELECTED_DECKS_DETAILS,
                                                                AppDefs.ERROR_GUI_THERE_ARE_NO_MORE_CARDS_TO_DRAW_FROM_THE_SELECTED_DECKS_DETAILS,
                                                                AppDefs.ERROR_GUI_THERE_ARE_NO_MORE_CARDS_TO_DRAW_FROM_THE_SELECTED_DECKS_TEXT);
                        this.error.HandleError(true, false);
                        return null;
                    }
                    //Else randomly find one card
                    this.tmpCardFromDeck = availableCardsFromAllDecks[randomSelector.Next(availableCardsFromAllDecks.Count)];

                    //Assigns the card
                    newCardOnScreen.Tag = GetCopyOfCardFromDeck(this.tmpCardFromDeck);

                    //Set this card as already drawn
                    tmpCardFromDeck.IsAlreadyDrawn = true;
                }

                //THIS TAG WILL NOW BE USED IN THE SCRIPT FOR RETRIEVING THE RESOURCE PATH
                this.tmpCardFromDeck = (AppCardFromDeck)newCardOnScreen.Tag;

                // The face path is built from the copy held in Tag. For deck "classic" and the Ace
                // of clubs it gives "cards/deckartist/classic/classic_c_a.png".
                newCardOnScreen.FaceValueOfThisCardPathToResources = "cards/deckartist/" + this.tmpCardFromDeck.ParentDeck.NameOfThisDeck +
                                                                        "/" + this.tmpCardFromDeck.ParentDeck.NameOfThisDeck +
                                                                        GetCardPathBasedOnCard((AppCardFromDeck)newCardOnScreen.Tag);

                //Common name for cards back
                newCardOnScreen.BackCoverValueOfThisCardPathToResources = "backs/" + ((AppCardFromDeck)newCardOnScreen.Tag).ParentDeck.BackCover;

                //Show a message in the output window
                if (this.outputWindow != null)
                {
                    // The message is shown only while the output window exists, is visible and its
                    // window source is not disposed. Otherwise nothing is written and nothing is
                    // logged from here.
                    if (this.outputWindow.Visibility == Visibility.Visible)
                    {
                        if (this.outputWindowHhwndSource.IsDisposed == false)
                        {
                            this.tmpCardFromDeck = (AppCardFromDeck)newCardOnScreen.Tag;
                            // Uses the copy in Tag, which has the same number, suit and ParentDeck
                            // as the drawn card.
                            this.tmpString = GetNewCardExtractedMessage(tmpCardFromDeck);

                            //Adds the total amount of cards left in the deck selected, only
                            //if the option DUPLICATES IS NOT ACTIVATED
                            if (tmpCardFromDeck.ParentDeck.IsAllowingDuplicates == false)
                            {
                                // This runs after the card was marked drawn, so the count leaves
                                // it out. For example, 52 undrawn before the draw are reported as
                                // 51 remaining.
                                int availableCardsInDeck = 0;
                                foreach (System.Collections.DictionaryEntry entry in tmpCardFromDeck.ParentDeck.CardsInThisDeck)
                                {
                                    AppCardFromDeck tempCard = (AppCardFromDeck)entry.Value;
                                    if (tempCard.IsAlreadyDrawn == false)
                                    {
                                        availableCardsInDeck++;
                                    }
                                }

                                // The remaining count is added only for decks without duplicates.
                                // In duplicate mode drawn flags do not limit further draws.
                                this.tmpString += (AppDefs.NEWLINE + availableCardsInDeck +
                                                                         " remaining in the '" +
                                                                         tmpCardFromDeck.ParentDeck.NameOfThisDeck +
                                                                         "' deck");
                            }

                            //Records the message in the output window
                            this.RecordMessageInOutputWindow(this.tmpString);
                        }
                    }
                }

                //*** DETERMINING IF WE SHOW THE BACK OR THE FACE FOR THE CARD DRAWN FROM THE DECK FOR DISPLAY ON SCREEN ***
                if (AppDrawACardFromTheDeckCurrentContext.GetInstance().AddCardsShowingFaceOrBack == true)
                {
                    // True shows the face and false shows the back. ShowsFaceValueImageOrBack must
                    // match ImagePathResources, because flipping later depends on it.
                    newCardOnScreen.ImagePathResources = newCardOnScreen.FaceValueOfThisCardPathToResources;
                    newCardOnScreen.ShowsFaceValueImageOrBack = true;
                }
                else
                {
                    newCardOnScreen.ImagePathResources = newCardOnScreen.BackCoverValueOfThisCardPathToResources;
                    newCardOnScreen.ShowsFaceValueImageOrBack = false;
                }

                //Set card size and sizing
                newCardOnScreen.Width = AppDrawACardFromTheDeckCurrentContext.GetInstance().CardWidthWhenAddedOnCanvas;
                // Keeps the card ratio of width to height at 0.73. For example, a width of 73
                // gives a height of 100.
                newCardOnScreen.Height = newCardOnScreen.Width / 0.73;

                //Standard X and Y position on the screen (works for both cases)
                double posLeft = 0;
                double posTop = 0;

                // A value given by the caller, such as a mouse position, overrides the default
                // position for that axis only.
                if (posX.HasValue == true)
                {
                    posLeft = posX.Value;
                }
                else
                {
                    //General position
                    posLeft = (this.scrollViewer1.HorizontalOffset + this.canvas1.ActualWidth / 2) - (newCardOnScreen.ActualWidth / 2);
                }

                if (posY.HasValue == true)
                {
                    posTop = posY.Value;
                }
                else
                {
                    // Default is the vertical centre of the visible area: scroll offset plus half
                    // of canvas1's height, minus half the card's height.
                    posTop = (this.scrollViewer1.VerticalOffset + this.canvas1.ActualHeight / 2) - (newCardOnScreen.ActualHeight / 2);
                }

                //If the program is adding cards on placeholders and the command comes from a DRAW button click
                if ((callingMethod.ToUpper().Equals("BTNDRAW") == true) &&
                    (AppDrawACardFromTheDeckCurrentContext.GetInstance().AddCardsOnPlaceholders == true))
                {
                    //Look in the canvas for the first placeholder to use for adding the card
                    ucDraggableForApps tempAvailableCardPlaceHolderForCard = this.GetNextCardPlaceHolderWhereToPutTheDrawnCard();
                    // Placeholders are used only for draws coming from "BTNDRAW", compared in
                    // upper case, and only when AddCardsOnPlaceholders is on. A mouse-down draw
                    // always goes where it was clicked.
                    if (tempAvailableCardPlaceHolderForCard == null)
                    {
                        this.error = new AppError(AppDefs.ERROR_GUI_THERE_ARE_NO_CARD_PLACEHOLDERS_ADD_AT_LEAST_ONE,
                                                                AppPrimaryDefs.ERROR_TYPE_INFO,
                                                                AppDefs.ERROR_GUI_THERE_ARE_NO_CARD_PLACEHOLDERS_ADD_AT_LEAST_ONE_DETAILS,
                                                                AppDefs.ERROR_GUI_THERE_ARE_NO_CARD_PLACEHOLDERS_ADD_AT_LEAST_ONE_DETAILS,
                                                                AppDefs.ERROR_GUI_THERE_ARE_NO_CARD_PLACEHOLDERS_ADD_AT_LEAST_ONE_TEXT);
                        // With no placeholder the info message is shown, but the card is still
                        // added at the position computed above.
                        this.error.HandleError(true, false);
                    }
                    else
                    {
                        //Adding one card on the temp card placeholder position
                        posLeft = Canvas.GetLeft(tempAvailableCardPlaceHolderForCard);
                        posTop = Canvas.GetTop(tempAvailableCardPlaceHolderForCard);

                        // Storing the rank makes the next draw pick the placeholder with the next
                        // higher rank.
                        AppDrawACardFromTheDeckCurrentContext.GetInstance().PlaceHolderRankWhereLastCardWasPut =
                                                                tempAvailableCardPlaceHolderForCard.CardPlaceHolderRank;
                    }
                }

                //*** FINAL RETRIEVAL
                //THE IMAGE WAS RETRIEVED AND THE SIZE HAS BEEN CHANGED (set rotation image)
                Canvas.SetLeft(newCardOnScreen, posLeft);
                // Position and rotation are set before the control is added to the canvas.
                Canvas.SetTop(newCardOnScreen, posTop);

                //When adding a new ucDraggable control call this method to assign visual properties
                //STUFF THAT HAPPENS IN THE CALLBACK PROCEDURE OF THE UCDRAG CONTROL
                newCardOnScreen.CreateCopyControlAfterLoadingProject();

                //SET HERE THE IMAGE ROTATION BASED ON THE ANGLE
                newCardOnScreen.UpdateImageRotationBasedOnAngle();

                //ADDS NEW CONTROL ON THE CANVAS AND ALSO SETS UP THE Z-ORDER CORRECTLY
                this.canvasTop.Children.Add(newCardOnScreen);
                // Children.Add must come first. Parent is read here to find the highest Z-index,
                // and the new card goes one above it.
                Canvas.SetZIndex(newCardOnScreen, newCardOnScreen.GetHighestZIndex((Canvas)newCardOnScreen.Parent) + 1);

                //Add to regular queue since these are not a background image
                AppCurrentContext.GetInstance().NormalImageQueue.Add(newCardOnScreen);
            }
            catch (Exception exc)
            {
                // The exception's message and stack trace go into the error details.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_DRAW_CARD,
                                                            AppDefs.ERROR_GUI_COULD_NOT_DRAW_CARD_DETAILS,
                                                            exc.Message + AppDefs.NEWLINE + exc.StackTrace,
                                                            AppDefs.ERROR_GUI_COULD_NOT_DRAW_CARD_TEXT);
                this.error.HandleError(true, false);
            }

            // After an exception the error is reported, and this returns whatever the variable
            // holds at that point.
            return newCardOnScreen;
        }

        /// <summary>
        /// Every message goes to the log file, even when the output window is hidden or closed.
        /// Only the on-screen text depends on the window.
        /// </summary>
        public void RecordMessageInOutputWindow(string messageToRecord)
        {
            this.AppendToLogFile(messageToRecord, true);

            if (this.outputWindow != null)
            {    
                if (this.outputWindow.Visibility == Visibility.Visible)
                {
                    if (this.outputWindowHhwndSource.IsDisposed == false)
                    {
                        // New messages are put at the top with a blank line after them, so the
                        // newest message is always first.
                        if (AppDrawACardFromTheDeckCurrentContext.GetInstance().AddTimeStampWhenRecordingMessage == true)
                        {
                            this.outputWindow.textBox1.Text = messageToRecord + " at " +
                                                                DateTime.Now.ToString() +
                                                                AppDefs.NEWLINE + AppDefs.NEWLINE +
                                                                this.outputWindow.textBox1.Text;
                        }
                        else
                        {
                            this.outputWindow.textBox1.Text = messageToRecord +
                                                                AppDefs.NEWLINE + AppDefs.NEWLINE +
                                                                this.outputWindow.textBox1.Text;
                        }

                    }
                }
            }
        }


        /// <summary>
        /// Builds a readable line for a card number from 2 to 16 and a suit letter. For example, 13
        /// with "h" gives "... Queen of Hearts", and 15 gives "... Joker 1" with no suit.
        /// </summary>
        public string GetNewCardExtractedMessage(AppCardFromDeck cardExtracted)
        {
            string theMessage = "Card extracted from the '" + cardExtracted.ParentDeck.NameOfThisDeck + "' deck:";
            // Numbers 2 to 10 are printed as digits, and 11 is the Ace, not 1.
            if (cardExtracted.CardNumber <= 10)
            {
                theMessage += " " + cardExtracted.CardNumber + " of";
            }
            else if (cardExtracted.CardNumber == 11)
            {
                theMessage += " Ace of";
            }
            else if (cardExtracted.CardNumber == 12)
            {
                theMessage += " Jack of";
            }
            else if (cardExtracted.CardNumber == 13)
            {
                theMessage += " Queen of";
            }
            else if (cardExtracted.CardNumber == 14)
            {
                theMessage += " King of";
            }
            else if (cardExtracted.CardNumber == 15)
            {
                theMessage += " Joker 1";
            }
            else if (cardExtracted.CardNumber == 16)
            {
                theMessage += " Joker 2";
            }

            // Jokers (15 and 16) get no suit. A suit letter other than c, h, d or s adds nothing.
            if (cardExtracted.CardNumber < 15)
            {
                if (cardExtracted.CardType.Equals("c"))
                {
                    theMessage += " Clubs";
                }
                else if (cardExtracted.CardType.Equals("h"))
                {
                    theMessage += " Hearts";
                }
                else if (cardExtracted.CardType.Equals("d"))
                {
                    theMessage += " Diamonds";
                }
                else if (cardExtracted.CardType.Equals("s"))
                {
                    theMessage += " Spades";
                }
            }

            return theMessage;
        }


        /// <summary>
        /// Chooses where the next drawn card goes: the placeholder whose rank is the smallest one
        /// above PlaceHolderRankWhereLastCardWasPut. When none is higher, it wraps to the first
        /// placeholder found, searching NormalImageQueue before BackgroundQueue. It returns null
        /// only when there are no placeholders at all.
        /// </summary>
        public ucDraggableForApps GetNextCardPlaceHolderWhereToPutTheDrawnCard()
        {
            ucDraggableForApps tempPlaceHolderCard = null;

            // Starts at the largest int so the first higher-ranked placeholder always replaces it.
            int lowestDifference = Int32.MaxValue;
            int tempDifference = 0;

            //Added to find the first card placeholder which coincides with the first card rank
            bool firstCardPlaceholderFound = false; //When a matching card placeholder is found
            // Records the first placeholder in queue order, which may not be the lowest rank, for
            // wrapping after the highest rank has been used. For example, ranks 1, 2 and 3 with a
            // last rank of 3 wrap to whichever placeholder was found first.
            ucDraggableForApps firstCardPlaceholderToBeFound = null; // keep track of the first card placeholder found


            //Iterates to find card placeholders in the regular queue
            foreach (ucDraggableForApps tempUcDraggable in (AppCurrentContext.GetInstance().NormalImageQueue))
            {
                // Placeholders made by mouse click behave as background. Both queues are scanned
                // below, so a placeholder is found whichever queue holds it.
                if (tempUcDraggable.IsCardPlaceHolder == true)
                {
                    //Added for taking into consideration the scenario where a random card is drawn
                    if (firstCardPlaceholderFound == false)
                    {
                        firstCardPlaceholderFound = true;
                        firstCardPlaceholderToBeFound = tempUcDraggable;
                    }

                    //Only considering CPH which have a rank higher than the last tried
                    if (tempUcDraggable.CardPlaceHolderRank >
                            AppDrawACardFromTheDeckCurrentContext.GetInstance().PlaceHolderRankWhereLastCardWasPut)
                    {
                        tempDifference = tempUcDraggable.CardPlaceHolderRank -
                                            AppDrawACardFromTheDeckCurrentContext.GetInstance().PlaceHolderRankWhereLastCardWasPut;
                        
                        // The comparison is strict, so on equal ranks the first one found is kept.
                        if (lowestDifference > tempDifference)
                        {
                            tempPlaceHolderCard = tempUcDraggable;
                            lowestDifference = tempDifference;
                        }
                    }
                }
            }

            //Iterates to find place holder in the list of background images
            foreach (ucDraggableForApps tempUcDraggable in (AppCurrentContext.GetInstance().BackgroundQueue))
            {
                if (tempUcDraggable.IsCardPlaceHolder == true)
                {
                    //Added for taking into consideration the scenario where a random card is drawn
                    if (firstCardPlaceholderFound == false)
                    {
                        firstCardPlaceholderFound = true;
                        firstCardPlaceholderToBeFound = tempUcDraggable;
                    }

                    //Only considering CPH which have a rank higher than the last tried
                    if (tempUcDraggable.CardPlaceHolderRank >
                            AppDrawACardFromTheDeckCurrentContext.GetInstance().PlaceHolderRankWhereLastCardWasPut)
                    {
                        tempDifference = tempUcDraggable.CardPlaceHolderRank - 
                                            AppDrawACardFromTheDeckCurrentContext.GetInstance().PlaceHolderRankWhereLastCardWasPut;

                        // Same rule as the loop above. A placeholder in the background queue wins
                        // only when its rank is strictly closer.
                        if (lowestDifference > tempDifference)
                        {
                            tempPlaceHolderCard = tempUcDraggable;
                            lowestDifference = tempDifference;
                        }
                    }
                }
            }

            //Here the logic to take the last card
            if ((firstCardPlaceholderFound == true) && (tempPlaceHolderCard == null))
            {
                //This means no card placeholder was found for this rank above
                tempPlaceHolderCard = firstCardPlaceholderToBeFound;
            }

            //Return the card holder found with the next rank or return null if none found
            return tempPlaceHolderCard;
        }


        /// <summary>
        /// Retrieves a random card
        /// </summary>
        /// <param name="useJokers">Whether jokers can be drawn</param>
        public AppCardFromDeck GetRandomCard(bool useJokers)
        {
            // Only CardType and CardNumber are set. ParentDeck is left for the caller to assign.
            AppCardFromDeck tempCardFromDeck = new AppCardFromDeck();
            // The suit is drawn for jokers as well, even though jokers ignore it in paths and
            // messages.
            Random randomSelector = new Random();

            //Retrieval of card
            int tempCardType = randomSelector.Next(4);
            //Determining the card type
            if (tempCardType == 0)
            {
                tempCardFromDeck.CardType = "c";
            }
            else if (tempCardType == 1)
            {
                tempCardFromDeck.CardType = "d";
            }
            else if (tempCardType == 2)
            {
                tempCardFromDeck.CardType = "h";
            }
            else if (tempCardType == 3)
            {
                tempCardFromDeck.CardType = "s";
            }
            
            if (useJokers == true)
            {
                // The upper bound of Next is exclusive: 2 to 16 with jokers, where 15 is the red
                // joker and 16 the black one.
                tempCardFromDeck.CardNumber = randomSelector.Next(2, 17); //2 up to 16 - cards go from A (11) to Joker2 (16)
            }
            else
            {
                tempCardFromDeck.CardNumber = randomSelector.Next(2, 15); //2 up to 14
            }

            //the decks of the unregistered version have no J, Q, K
            while ((AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)) &&
                   tempCardFromDeck.CardNumber >= 12 && tempCardFromDeck.CardNumber <= 14)
            {
                // When unregistered, 12 to 14 (J, Q, K) are drawn again until a number outside
                // that range comes up. Only 2 to 11 remain, plus 15 and 16 with jokers.
                tempCardFromDeck.CardNumber = randomSelector.Next(2, useJokers ? 17 : 15);
            }

            return tempCardFromDeck;
        }


        /// <summary>
        /// Returns the file-name tail used both for the resource path and for the deck dictionary
        /// key. For example, clubs 7 gives "_c_7.png", hearts 11 gives "_h_a.png", and 16 gives
        /// "_jk_b.png".
        /// </summary>
        public string GetCardPathBasedOnCard(AppCardFromDeck cardFromDeck)
        {
            string tempFullpath = string.Empty;

            //Add card type
            tempFullpath = "_" + cardFromDeck.CardType + "_";

            //Adding of card number path
            if (cardFromDeck.CardNumber < 11)
            {
                // Numbers below 11 are written as digits, so 10 becomes "_s_10.png".
                tempFullpath += cardFromDeck.CardNumber;
            }
            else
            {
                if (cardFromDeck.CardNumber == 11)
                {
                    tempFullpath += "a";
                }
                if (cardFromDeck.CardNumber == 12)
                {
                    tempFullpath += "j";
                }
                if (cardFromDeck.CardNumber == 13)
                {
                    tempFullpath += "q";
                }
                if (cardFromDeck.CardNumber == 14)
                {
                    tempFullpath += "k";
                }
                // Joker paths replace the suit part completely, so both jokers have one file name
                // each whatever the suit.
                if (cardFromDeck.CardNumber == 15)
                {
                    //Jokers only have one color
                    tempFullpath = "_jk_r"; //red
                }
                if (cardFromDeck.CardNumber == 16)
                {
                    //Jokers only have one color
                    tempFullpath = "_jk_b"; //black
                }
            }

            // Every path ends in ".png", including jokers.
            tempFullpath += ".png";
            return tempFullpath;
        }
        

        /// <summary>
        /// SCREEN RESOLUTION CHANGE EVENT HANDLER (a size change event that handles indicators/changing the position of elements/etc).
        /// </summary>
        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            //If it cannot retrieve the current scrollbar size
            double tempWidthUseForScrollbars = 1000;
            // ActualWidth is 0 before the first layout pass, so the declared Width is used then.
            if (this.ActualWidth != 0)
            {
                tempWidthUseForScrollbars = this.ActualWidth;
            }
            else
            {
                tempWidthUseForScrollbars = this.Width;
            }

            double tempHeightUseForScrollbars = 750;
            if (this.ActualHeight != 0)
            {
                tempHeightUseForScrollbars = this.ActualHeight;
            }
            else
            {
                tempHeightUseForScrollbars = this.Height;
            }

            // The scroll viewer and canvas1 are sized to the whole window.
            this.scrollViewer1.Width = tempWidthUseForScrollbars;
            this.scrollViewer1.Height = tempHeightUseForScrollbars;

            Canvas.SetTop(this.canvasTop, 0);
            // Keeps canvas2 35 pixels in from the right edge of canvas1.
            Canvas.SetLeft(this.canvas2, this.canvas1.ActualWidth - this.canvas2.ActualWidth - 35);
            Canvas.SetTop(this.canvas2, this.scrollViewer1.VerticalOffset);

            this.canvas1.Width = tempWidthUseForScrollbars;
            this.canvas1.Height = tempHeightUseForScrollbars;
        }

        /// <summary>
        /// SCREEN SCROLL EVENT HANDLER
        /// </summary>
        private void scrollViewer1_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // Runs on every scroll change. It moves the indicators, rebuilds both ruler bitmaps,
            // and repins canvas2.
            UpdateTopAndLeftIndicators();
            UpdateMeasurementImageIndicators();
            // Adding the horizontal offset keeps canvas2 fixed at the right of the visible area
            // while the content scrolls.
            Canvas.SetLeft(this.canvas2, this.scrollViewer1.HorizontalOffset + this.canvas1.ActualWidth - this.canvas2.ActualWidth - 35);
            Canvas.SetTop(this.canvas2, this.scrollViewer1.VerticalOffset);
        }

        /// <summary>
        /// MAIN METHOD TO BUILD THE MEASUREMENT BITMAP IMAGES
        /// WILL BE DISPLAYED ON SCREEN
        /// </summary>
        public void UpdateMeasurementImageIndicators()
        {
            //MEASUREMENT INDICATOR IN X AXIS
            Bitmap bitmap = this.bitmapOps.BuildMeasurementBitmapForX((int)this.canvas1.ActualWidth, 20, (int)this.scrollViewer1.HorizontalOffset);
            // The X ruler is 20 pixels high, matches canvas1's width, and starts its marks at the
            // current horizontal offset.
            this.imgMeasurementIndicatorX.Width = this.canvas1.ActualWidth;
            this.imgMeasurementIndicatorX.Source = this.bitmapOps.GetBitmapImageFromBitmap(bitmap);
            // The GDI bitmap is disposed right after conversion. A new one is built on every call,
            // so it is not kept between calls.
            bitmap.Dispose();

            //MEASUREMENT INDICATOR IN Y AXIS
            Bitmap bitmap2 = this.bitmapOps.BuildMeasurementBitmapForY(20, (int)this.canvas1.ActualHeight, (int)this.scrollViewer1.VerticalOffset);
            // The Y ruler is 20 pixels wide and starts at the current vertical offset.
            this.imgMeasurementIndicatorY.Height = this.canvas1.ActualHeight;
            this.imgMeasurementIndicatorY.Source = this.bitmapOps.GetBitmapImageFromBitmap(bitmap2);
            bitmap2.Dispose();
        }

        /// <summary>
        /// UPDATES THE INDICATORS ACCORDING TO CURRENT SCROLL POSITION
        /// </summary>
        public void UpdateTopAndLeftIndicators()
        {
            //Calculates a relative scroll position for the X indicator
            double tempCurrentScrollInXAxis = this.scrollViewer1.HorizontalOffset;
            // Turns the horizontal scroll into a percentage of its scrollable range. For example,
            // offset 1000 over canvasWidth 3000 minus a 1000-wide viewer gives 50.
            double tempPercentageOverWidthInX = (tempCurrentScrollInXAxis * 100) / (this.canvasWidth - this.scrollViewer1.Width);
            // Scales the percentage over the window width less 77. For example, 50 × (1077 − 77) /
            // 100 = 500, plus 17 on the next lines, places the indicator at 517.
            double tempXDisplacement = tempPercentageOverWidthInX * (this.ActualWidth - 77);

            //Calculates a relative scroll position for the Y indicator
            double tempCurrentScrollInYAxis = this.scrollViewer1.VerticalOffset;
            double tempPercentageOverWidthInY = (tempCurrentScrollInYAxis * 100) / (this.canvasHeight - this.scrollViewer1.Height);
            // Same as X over the window height, minus 55 + 22 + 18 = 95 pixels, with 18 added back
            // when placed.
            double tempYDisplacement = tempPercentageOverWidthInY * (this.ActualHeight - 55 - 22 - 18 /*Subs the offset for sizing&positioning*/);

            Canvas.SetLeft(this.imgIndicatorX, ((tempXDisplacement / 100) + 17));
            Canvas.SetTop(this.imgIndicatorY, ((tempYDisplacement / 100) + 18));
        }

        //HANDLES THE KEY PRESS EVENT OVER THE MAIN WINDOW
        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Any exception in the key handling is reported as an error and not passed on.
            try
            {
                //DELETES THE LAST IMAGE THAT WAS CLICKED BY THE USER IF ANY
                //VERY IMPORTANT LINE OF CODE ADDED, ONLY DELETES THE LAST CONTROL WHO WAS CLICKED
                if (e.Key.Equals(Key.Delete))
                {
                    //IT DELETES THE OBJECT CURRENTLY SELECTED 
                    if (AppDrawACardFromTheDeckCurrentContext.GetInstance().GamingMode == true)
                    {
                        this.error = new AppError(AppDefs.ERROR_GUI_CANNOT_DELETE_CARD_MANUALLY_WHILE_GAMING_MODE_IS_ON,
                                                            AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                            AppDefs.ERROR_GUI_CANNOT_DELETE_CARD_MANUALLY_WHILE_GAMING_MODE_IS_ON_DETAILS,
                                                            AppDefs.ERROR_GUI_CANNOT_DELETE_CARD_MANUALLY_WHILE_GAMING_MODE_IS_ON_DETAILS,
                                                            AppDefs.ERROR_GUI_CANNOT_DELETE_CARD_MANUALLY_WHILE_GAMING_MODE_IS_ON_TEXT);
                        this.error.HandleError(true, false);
                        return;
                    }

                    // Delete acts only on the last clicked control, never on a whole selection.
                    ucDraggableForApps tempUcClicked = AppDrawACardFromTheDeckCurrentContext.GetInstance().LastUcClicked;
                    if (tempUcClicked != null)
                    {
                        // Controls with CanBeDeletedFromKey false ignore the Delete key.
                        if (tempUcClicked.CanBeDeletedFromKey == false)
                        {
                            return;
                        }

                        if (tempUcClicked.IsCard ||
                                tempUcClicked.IsCardPlaceHolder ||
                                tempUcClicked.IsDroppedImageOnCanvas == true)
                        {
                            // No deletion while the control's text box is visible, so Delete typed
                            // into that text does not remove the control.
                            if (tempUcClicked.TextBox1.Visibility != Visibility.Visible)
                            {
                                tempUcClicked.CallCommand("DELETE", tempUcClicked);
                            }
                        }
                    }
                }

                //**************************
                //Toggles for ALL THE ELEMENTS
                else if (e.Key.Equals(Key.F) && Keyboard.IsKeyDown(Key.LeftCtrl))
                {
                    //FLIP ALL FORWARD OR BACKWARD
                    if (Keyboard.IsKeyDown(Key.LeftShift) == true)
                    {
                        // Ctrl+Shift+F flips every card on canvasTop. Copy controls are skipped,
                        // so each card flips only once.
                        foreach (UIElement tempUcCurrent in this.canvasTop.Children)
                        {
                            if ((tempUcCurrent is ucDraggableForApps) == true)
                            {
                                ucDraggableForApps currentUcCheck = (ucDraggableForApps)tempUcCurrent;
                                if ((currentUcCheck.IsCopyControl == false) &&
                                    (currentUcCheck.IsCard == true))
                                {
                                    currentUcCheck.FlipFaceBackForThisCard();
                                }
                            }
                        }
                    }
                    else
                    {
                        //FLIP THE LAST CARD CLICKED SELECTED
                        ucDraggableForApps tempUcClicked = AppDrawACardFromTheDeckCurrentContext.GetInstance().LastUcClicked;
                        // Ctrl+F without Shift flips only the last clicked control.
                        if (tempUcClicked != null)
                        {
                            tempUcClicked.FlipFaceBackForThisCard();
                        }
                    }
                    
                }
                else if (e.Key.Equals(Key.B) && Keyboard.IsKeyDown(Key.LeftCtrl))
                {
                    //TOGGLE BACKGROUND OR BORDER FOR ALL
                    if (Keyboard.IsKeyDown(Key.LeftShift) == true)
                    {
                        foreach (UIElement tempUcCurrent in this.canvasTop.Children)
                        {
                            if ((tempUcCurrent is ucDraggableForApps) == true)
                            {
                                ucDraggableForApps currentUcCheck = (ucDraggableForApps)tempUcCurrent;
                                if ((currentUcCheck.IsCopyControl == false) &&
                                    (currentUcCheck.IsCard == true))
                                {
                                    //TOGGLE THE BORDER VISIBILITY FORWARD OR BACKWARD FOR CARDS
                                    if (currentUcCheck.IsImageBorderVisible == true)
                                    {
                                        currentUcCheck.ShowHideBorderForImage(false);
                                    }
                                    else
                                    {
                                        currentUcCheck.ShowHideBorderForImage(true);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {                        
                        //TOGGLE THE LAST CARD CLICKED SELECTED
                        ucDraggableForApps tempUcClicked = AppDrawACardFromTheDeckCurrentContext.GetInstance().LastUcClicked;
                        if (tempUcClicked != null)
                        {
                            if (tempUcClicked.IsImageBorderVisible == true)
                            {
                                tempUcClicked.ShowHideBorderForImage(false);
                            }
                            else
                            {
                                tempUcClicked.ShowHideBorderForImage(true);
                            }
                        }
                    }
                }
                else if (e.Key.Equals(Key.F1))
                {
                    this.showHelpWindow_Click(null, null);
                }
                else if ((Keyboard.IsKeyDown(Key.L) == true) &&
                            (Keyboard.IsKeyDown(Key.O) == true) &&
                                (Keyboard.IsKeyDown(Key.G) == true))
                {
                    // Holding L, O and G together opens the log file with its default program. Any
                    // failure to start it is ignored.
                    try
                    {
                        //Requesting to open the log file with the default program
                        Process.Start(AppDrawACardFromTheDeckCurrentContext.GetInstance().LogFilePath);
                    }
                    catch
                    {
                    }
                }
                else if ((Keyboard.IsKeyDown(Key.LeftCtrl) == true) &&
                            (Keyboard.IsKeyDown(Key.D) == true))
                {
                    // Ctrl+D acts like pressing the draw button.
                    this.btnDraw_Click(null, null);
                }
                //************************** *+
                if ((Keyboard.IsKeyDown(Key.U) == true) &&
                            (Keyboard.IsKeyDown(Key.N) == true) &&
                                (Keyboard.IsKeyDown(Key.G) == true))
                {
                    //Reset license
                    AppPrimaryCurrentContext.GetInstance().PrimaryA = string.Empty;
                    // This block is a separate if, checked on every key press. Holding U, N and G
                    // clears both PrimaryA and the license key, so the unregistered limits apply
                    // again: at most 10 controls, and no J, Q or K.
                    AppCurrentContext.GetInstance().ActiveLicenseKey = String.Empty;
                }
            }
            catch (Exception exc)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PROCESSING_THE_KEYPRESS_EVENT,
                                                            AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PROCESSING_THE_KEYPRESS_EVENT_DETAILS,
                                                            exc.Message + AppDefs.NEWLINE + exc.StackTrace,
                                                            AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PROCESSING_THE_KEYPRESS_EVENT_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Public method to call this method from another control
        /// </summary>
        public void CallEnableAddingCardPlaceholders_Click()
        {
            // Flips the mode on every call; it does not only enable it.
            this.enableAddingCardPlaceholders_Click(null, null);
        }

        /// <summary>
        /// Toggles the mode where a card placeholder is added when the user clicks with the mouse
        /// on the canvas
        /// </summary>
        private void enableAddingCardPlaceholders_Click(object sender, RoutedEventArgs e)
        {
            // The menu header always states the action the next click will do.
            this.isEnabledAddingPlaceHolders = !this.isEnabledAddingPlaceHolders;

            if (this.isEnabledAddingPlaceHolders == true)
            {
                this.enableAddingCardPlaceholders.Header = "Disable 'Add Card Placeholders On Click' Mode";
            }
            else
            {
                this.enableAddingCardPlaceholders.Header = "Enable 'Add Card Placeholders On Click' Mode";
            }
        }

        /// <summary>
        /// MOUSE METHODS FOR THE MAIN FORM USED WHEN ISENABLEDADDINGPLACEHOLDERS EQUALS TRUE
        /// </summary>
        private void canvasTop_MouseUp(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// MOUSE METHODS FOR THE MAIN FORM USED WHEN ISENABLEDADDINGPLACEHOLDERS EQUALS TRUE
        /// </summary>
        private void canvasTop_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Each left press adds one placeholder while this mode is on. The next block is not an
            // else, so with both modes on a single press adds a placeholder and also draws a card.
            if ((isEnabledAddingPlaceHolders == true) &&
                    (Mouse.LeftButton == MouseButtonState.Pressed))
            {
                //create new card placeholder and add
                try
                {
                    ucDraggableForApps tempImage1 = new ucDraggableForApps(this.canvasTop);
                    tempImage1.CanvasFromForm_WhereToAddThis = this.canvasTop;
                    tempImage1.IsCardPlaceHolder = true;
                    // The shared counter is increased first and the new value is given to the
                    // placeholder, so ranks go 1, 2, 3 in click order.
                    tempImage1.CardPlaceHolderRank = AppDrawACardFromTheDeckCurrentContext.GetInstance().CurrentRankForCardPlaceHolder =
                                AppDrawACardFromTheDeckCurrentContext.GetInstance().CurrentRankForCardPlaceHolder + 1;

                    tempImage1.TextBlock1.Text = tempImage1.CardPlaceHolderRank.ToString();
                    tempImage1.TextBlock1.Visibility = Visibility.Visible;
                    tempImage1.TextBlock1.FontSize = 12;
                    tempImage1.CallBehaveAsBackground_Click();
                    tempImage1.ImagePathResources = AppDrawACardFromTheDeckCurrentContext.GetInstance().StringPathForImageToUseForPlaceholder;
                    // A placeholder is always 100 × 150, whatever card width is set.
                    tempImage1.Width = 100;
                    tempImage1.Height = 150;

                    //Standard X and Y position on the screen
                    double posLeft = this.scrollViewer1.HorizontalOffset + Mouse.GetPosition(this).X - tempImage1.Width / 2;
                    // Centres the placeholder on the mouse. The window position plus the scroll
                    // offset gives canvas coordinates.
                    double posTop = this.scrollViewer1.VerticalOffset + Mouse.GetPosition(this).Y - tempImage1.Height / 2;

                    Canvas.SetLeft(tempImage1, posLeft);
                    Canvas.SetTop(tempImage1, posTop);

                    //When adding a new ucDraggable control call this method to assign visual properties
                    tempImage1.CreateCopyControlAfterLoadingProject();

                    //SET HERE THE IMAGE ROTATION BASED ON THE ANGLE
                    tempImage1.UpdateImageRotationBasedOnAngle();

                    //ADDS NEW CONTROL ON THE CANVAS AND ALSO SETS UP THE Z-ORDER CORRECTLY
                    this.canvasTop.Children.Add(tempImage1);
                    // Placed one Z level above the highest control present when it is added.
                    Canvas.SetZIndex(tempImage1, tempImage1.GetHighestZIndex((Canvas)tempImage1.Parent) + 1);
                }
                catch (Exception exc)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_A_NEW_PLACEHOLDER,
                                                                AppDefs.ERROR_GUI_COULD_NOT_ADD_A_NEW_PLACEHOLDER_DETAILS,
                                                                exc.Message + AppDefs.NEWLINE + exc.StackTrace,
                                                                AppDefs.ERROR_GUI_COULD_NOT_ADD_A_NEW_PLACEHOLDER_TEXT);
                    this.error.HandleError(true, false);
                }
            }

            // With this mode on, each left press draws a card. The "MOUSEDOWN" caller name keeps
            // it off placeholders.
            if ((isEnabledAddingCardOnClick == true) &&
                    (Mouse.LeftButton == MouseButtonState.Pressed))
            {
                // The card is centred on the mouse using the configured width and the height from
                // the 0.73 ratio, then moved 20 pixels up and left. For example, width 73 gives
                // half-sizes of 36.5 and 50.
                DrawCardOnScreen("MOUSEDOWN", this.scrollViewer1.HorizontalOffset + Mouse.GetPosition(this).X -
                                                    AppDrawACardFromTheDeckCurrentContext.GetInstance().CardWidthWhenAddedOnCanvas / 2 - 20,
                                                this.scrollViewer1.VerticalOffset + Mouse.GetPosition(this).Y -
                                                    AppDrawACardFromTheDeckCurrentContext.GetInstance().CardWidthWhenAddedOnCanvas / 0.73 / 2 - 20);
            }
        }

        /// <summary>
        /// Toggles the mode where a new card is added when the user clicks with the mouse
        /// on the canvas
        /// </summary>
        private void enableAddingCardsOnMouseClick_Click(object sender, RoutedEventArgs e)
        {
            // In gaming mode the setting cannot be switched either way, so a mode left on stays on
            // until the game ends.
            if (AppDrawACardFromTheDeckCurrentContext.GetInstance().GamingMode == true)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE,
                                                            AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                            AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_DETAILS,
                                                            AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_DETAILS,
                                                            AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_TEXT);
                this.error.HandleError(true, false);
                return;
            }

            // Each call flips the mode, and the header shows the next action.
            this.isEnabledAddingCardOnClick = !this.isEnabledAddingCardOnClick;

            if (this.isEnabledAddingCardOnClick == true)
            {
                this.enableAddingCardsOnMouseClick.Header = "Disable 'Add Card On Click' Mode";
            }
            else
            {
                this.enableAddingCardsOnMouseClick.Header = "Enable 'Add Card On Click' Mode";
            }
        }
    }
}
