/*
 * Runs the user's side of two card games against the computer in this window: a higher-card-wins
 * game and Tabinet. Each play-card click handler scans the top canvas for a card the user dropped
 * in the band between the two horizontal lines. It checks that card, puts it into the shared game
 * logic's sequence of played cards, and then calls that logic's computer-move method. The
 * higher-card game then checks whether the game has ended and scores it from the cards each side
 * gathered. The start methods ask before deleting any cards already on the canvas and then prepare
 * a game; the clean-up methods remove that game's canvases, lines, buttons and cards and detach
 * the click handlers added at runtime.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Shapes;
using System.Resources;
using System.Windows.Resources;
using WPFProjectFilters;

using System.Diagnostics;
using ChristmasScratchpadStory;

using System.ComponentModel;

namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck
{
    /// <summary>
    /// Interaction logic for Window.xaml
    /// </summary>
    /// 
    public partial class DrawACardFromTheDeck : Window
    {
        /// <summary>
        /// Play-card handler for the higher-card-wins game. It sets userJustPlayedACard before any
        /// check, then looks for exactly one new card between the lines. It refuses the card with a
        /// warning if more than one card is there or if the card breaks the suit rule. Otherwise it
        /// moves the card from the user's hand into PlayOfCardsSequence and lets the computer
        /// answer. With no card in the band, nothing else changes. Exceptions are reported through
        /// AppError and are not rethrown.
        /// </summary>
        private void ButtonCreatedByCodeForPlayCard_Click(Object sender, RoutedEventArgs e)
        {
            try
            {
                /// All cards played by user have to be over the line
                

                userJustPlayedACard = true;

                // Holds the last qualifying card the scan found. It is only used when the count is
                // exactly one, so which of several cards it ends up holding never matters.
                ucDraggableForApps cardDraggableThePlayerPlayed = null;
                int numberOfCardsPlayed = 0;

                foreach (UIElement uiElement in this.canvasTop.Children)
                {
                    if (
                        uiElement is ucDraggableForApps
                        )
                    {
                        ucDraggableForApps ucDraggable = (ucDraggableForApps)uiElement;

                        if (
                            ucDraggable.IsCard &&
                            !ucDraggable.IsCopyControl &&
                            Canvas.GetLeft(ucDraggable) > cpuGamesLine1.X1 &&
                            Canvas.GetLeft(ucDraggable) < cpuGamesLine1.X1 + cpuGamesLine1.ActualWidth &&
                            Canvas.GetTop(ucDraggable) > cpuGamesLine1.Y1 &&
                            Canvas.GetTop(ucDraggable) < cpuGamesLine2.Y1 &&
                            !gameLogicForCardGames.PlayOfCardsSequence.Contains(ucDraggable)
                            )
                        {
                            cardDraggableThePlayerPlayed = ucDraggable;
                            numberOfCardsPlayed++;
                        }
                    }
                }

                /// USER CAN NOT PLAY MORE THAN ONE CARD
                /// 
                if (numberOfCardsPlayed > 1)
                {
                    // The handler returns before touching the hand, the sequence or the suit
                    // restriction, so the user can drag the extra cards away and press the button
                    // again.
                    error = new AppError(
                        AppDefs.ERROR_GUI_YOU_TRIED_TO_PLAY_MORE_THAN_ONE_CARD,
                        AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_YOU_TRIED_TO_PLAY_MORE_THAN_ONE_CARD_DETAILS,
                        AppDefs.ERROR_GUI_YOU_TRIED_TO_PLAY_MORE_THAN_ONE_CARD_DETAILS,
                        AppDefs.ERROR_GUI_YOU_TRIED_TO_PLAY_MORE_THAN_ONE_CARD_TEXT
                        );

                    error.HandleError(true, false);
                    return;
                }
                else if (numberOfCardsPlayed == 1)
                {
                    /// Restrict 'suite' of played card if it isn't the first card in this trick fo 2 cards!

                    String typeOfCard = GetCardType(cardDraggableThePlayerPlayed);

                    // An empty restriction means the user's card is not bound to a suit and goes
                    // straight through. A non-empty value is compared as-is with the card's
                    // CardType string.
                    if (
                        !restrictSuiteOfPlayedCardToThisSuite.Equals(String.Empty)
                        )
                    {
                        /// The user might have tried to play a card different than its suite, which is illegal, so show error!
                        /// 
                        if (
                            !restrictSuiteOfPlayedCardToThisSuite.Equals(
                            typeOfCard)
                            )
                        {
                            // The suit letter is turned into a readable name, so "h" appends
                            // "Hearts". A letter that GetHumanFormOfCardTypeBasedOnSuiteChar does
                            // not know appends nothing after the space.
                            String theMessage = AppDefs.ERROR_GUI_YOU_HAVE_TO_PLAY_A_HAND_OF_THIS_SUITE_HIGHER_THAN_ANYTHING_ON_THE_TABLE_DETAILS + " " +
                                GetHumanFormOfCardTypeBasedOnSuiteChar(restrictSuiteOfPlayedCardToThisSuite);

                            error = new AppError(
                                AppDefs.ERROR_GUI_YOU_HAVE_TO_PLAY_A_HAND_OF_THIS_SUITE_HIGHER_THAN_ANYTHING_ON_THE_TABLE,
                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                theMessage,
                                theMessage,
                                theMessage
                                );

                            error.HandleError(true, false);
                            return;
                        }

                        // The suit matches, so the card is checked against the highest card of
                        // that suit the computer has played. If the computer's highest is 11,
                        // every card is refused. Otherwise a user card of 11 always passes, and
                        // any other card is refused only when it is strictly lower. Example with
                        // the computer's highest at 8: a 5 is refused, an 8 passes because equal
                        // is allowed, and an 11 passes.
                        if (
                            restrictSuiteOfPlayedCardToThisSuite.Equals(
                            typeOfCard)
                            )
                        {
                            /// First determine the value of the highest card
                            /// of the specified suite played by computer
                            /// 
                            int theValueOfHighestCardInRestrictedSuite =
                                gameLogicForCardGames.GetTheNumberOfTheHighestCardOfThisSuitePlayedByComputer(typeOfCard);

                            /// Need to get the card played by user
                            int numberOfCardPlayedByUserWhichMustBeAtleast
                                = GetCardNumber(cardDraggableThePlayerPlayed);

                            // Value 11 is treated as unbeatable here, so once the computer has
                            // played it in this suit no user card is accepted.
                            if (
                                theValueOfHighestCardInRestrictedSuite == 11
                                )
                            {
                                error = new AppError(
                                AppDefs.ERROR_GUI_YOU_CANNOT_PLAY_THIS_CARD_BECAUSE_EVEN_IF_IT_IS_THE_SAME_SUITE_ITS_VALUE_IS_SMALLER,
                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                AppDefs.ERROR_GUI_YOU_CANNOT_PLAY_THIS_CARD_BECAUSE_EVEN_IF_IT_IS_THE_SAME_SUITE_ITS_VALUE_IS_SMALLER_DETAILS,
                                AppDefs.ERROR_GUI_YOU_CANNOT_PLAY_THIS_CARD_BECAUSE_EVEN_IF_IT_IS_THE_SAME_SUITE_ITS_VALUE_IS_SMALLER_DETAILS,
                                AppDefs.ERROR_GUI_YOU_CANNOT_PLAY_THIS_CARD_BECAUSE_EVEN_IF_IT_IS_THE_SAME_SUITE_ITS_VALUE_IS_SMALLER_TEXT
                                );

                                error.HandleError(true, false);
                                return;
                            }

                            /// Now do the comparrison .... ANd then check for ACE BEING High ... !
                            /// 
                            if (
                                numberOfCardPlayedByUserWhichMustBeAtleast != 11 &&
                                numberOfCardPlayedByUserWhichMustBeAtleast <
                                theValueOfHighestCardInRestrictedSuite
                                )
                            {
                                error = new AppError(
                                AppDefs.ERROR_GUI_YOU_CANNOT_PLAY_THIS_CARD_BECAUSE_EVEN_IF_IT_IS_THE_SAME_SUITE_ITS_VALUE_IS_SMALLER,
                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                AppDefs.ERROR_GUI_YOU_CANNOT_PLAY_THIS_CARD_BECAUSE_EVEN_IF_IT_IS_THE_SAME_SUITE_ITS_VALUE_IS_SMALLER_DETAILS,
                                AppDefs.ERROR_GUI_YOU_CANNOT_PLAY_THIS_CARD_BECAUSE_EVEN_IF_IT_IS_THE_SAME_SUITE_ITS_VALUE_IS_SMALLER_DETAILS,
                                AppDefs.ERROR_GUI_YOU_CANNOT_PLAY_THIS_CARD_BECAUSE_EVEN_IF_IT_IS_THE_SAME_SUITE_ITS_VALUE_IS_SMALLER_TEXT
                                );

                                error.HandleError(true, false);
                                return;
                            }
                        }
                    }


                    /// Need to reset this value, because the user is playing a new trick
                    /// 
                    restrictSuiteOfPlayedCardToThisSuite = String.Empty;

                    /// Compare 2 cards only after both other players play
                    /// 
                    /// The user will inform the application when to try and find
                    /// a winner
                    /// 


                    playingCardsInUsersHands.Remove(cardDraggableThePlayerPlayed);
                    // From here on the card is committed. The restriction was cleared just above,
                    // so the following play starts unrestricted unless something sets it again.
                    // The card is taken out of playingCardsInUsersHands, flagged as played and
                    // appended to the shared sequence. Being in that sequence is what makes the
                    // scan skip this card on the next click.
                    cardDraggableThePlayerPlayed.IsPlayedByUserOrComputer = true;
                    this.gameLogicForCardGames.PlayOfCardsSequence.Add(cardDraggableThePlayerPlayed);


                    // Logs the play in readable form, for example "User plays 7 of Hearts" for
                    // number 7 and suit "h".
                    RecordMessageInOutputWindow(
                        "User plays " + GetCardNumber(cardDraggableThePlayerPlayed) + " of " +
                        GetHumanFormOfCardTypeBasedOnSuiteChar(GetCardType(cardDraggableThePlayerPlayed)));

                    // The end-hand button is hidden right after the instruction text is reset. The
                    // code shown here never shows it again.
                    this.labelWithInstructionsForPlayWithCPU.Text = "Add a card to play here!";

                    this.userButtonEndHandForPlayWithCPU.Visibility = Visibility.Hidden;


                    // The computer's move is requested only after the user's card is in the
                    // sequence. CheckIfGameHasEnded runs after it, so the end check sees whatever
                    // that call changed.
                    this.gameLogicForCardGames.DecideNextComputerMoveForPLAY_WITH_COMPUTER_HIGHER_CARD_WINS();

                    #region check for game ended and then retake control ...
                    CheckIfGameHasEnded();
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Unexpected failures use the four-argument AppError with no warning-type
                // argument. The exception message and stack trace go into the details.
                error = new AppError(
                        AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME,
                        AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME_DETAILS,
                        ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                        AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME_TEXT
                        );

                error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Tabinet: the user has put one card of his hand between the lines (on the table) and plays it
        /// </summary>
        private void ButtonCreatedByCodeForPlayCardInTabinet_Click(Object sender, RoutedEventArgs e)
        {
            // Play-card handler for Tabinet. Unlike the higher-card handler, it does not skip
            // cards already in the sequence, does not check suits and does not touch the user's
            // hand list. It only passes the chosen card to the Tabinet logic.
            try
            {
                List<ucDraggableForApps> cardsPlayed = new List<ucDraggableForApps>();
                foreach (UIElement uiElement in this.canvasTop.Children)
                {
                    ucDraggableForApps ucDraggable = uiElement as ucDraggableForApps;
                    if (ucDraggable != null && ucDraggable.IsCard && !ucDraggable.IsCopyControl &&
                        Canvas.GetLeft(ucDraggable) > cpuGamesLine1.X1 - ucDraggable.Width / 2 &&
                        Canvas.GetLeft(ucDraggable) < cpuGamesLine1.X2 &&
                        Canvas.GetTop(ucDraggable) > cpuGamesLine1.Y1 - ucDraggable.Height / 2 &&
                        Canvas.GetTop(ucDraggable) < cpuGamesLine2.Y1 - ucDraggable.Height / 2)
                    {
                        cardsPlayed.Add(ucDraggable);
                    }
                }

                // Returns early with a warning, leaving the Tabinet sequence and
                // userJustPlayedACard as they were.
                if (cardsPlayed.Count > 1)
                {
                    error = new AppError(
                        AppDefs.ERROR_GUI_YOU_TRIED_TO_PLAY_MORE_THAN_ONE_CARD,
                        AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_YOU_TRIED_TO_PLAY_MORE_THAN_ONE_CARD_DETAILS,
                        AppDefs.ERROR_GUI_YOU_TRIED_TO_PLAY_MORE_THAN_ONE_CARD_DETAILS,
                        AppDefs.ERROR_GUI_YOU_TRIED_TO_PLAY_MORE_THAN_ONE_CARD_TEXT
                        );
                    error.HandleError(true, false);
                    return;
                }
                else if (cardsPlayed.Count == 1)
                {
                    // The sequence is cleared first, so the Tabinet logic only ever sees the
                    // single card just played, not a history. userJustPlayedACard is set only on
                    // this path, right before the computer's move is requested.
                    gameLogicForTabinet.PlayOfCardsSequence.Clear();
                    gameLogicForTabinet.PlayOfCardsSequence.Add(cardsPlayed[0]);
                    userJustPlayedACard = true;
                    gameLogicForTabinet.DecideNextComputerMoveForPLAY_WITH_COMPUTER_TABINET_TABLANETTE();
                }
            }
            catch (Exception ex)
            {
                // Same failure report as the higher-card handler; the exception message and stack
                // trace go into the details.
                error = new AppError(
                        AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME,
                        AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME_DETAILS,
                        ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                        AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME_TEXT
                        );
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Errors can show here when canvas is deleted ... !
        /// </summary>
        public void CheckIfGameHasEnded()
        {
            // Nothing happens until the game logic says the higher-card game is over. Each side's
            // score is the sum of the card numbers on its gathered-cards canvas. Both totals are
            // written into the instruction label, and an info message reports a win, a loss or a
            // draw. The buttons are then swapped so only the restart button is offered.
            if (
                        this.gameLogicForCardGames.HasGameEnded_PLAY_WITH_COMPUTER_HIGHER_CARD_WINS()
                        )
            {
                int valueOfUserGatheredCard =
                    GetValueOfCardsFromSpecifiedCanvas(
                    this.userGatheredCards);

                int valueOfComputerGatheredCards =
                    GetValueOfCardsFromSpecifiedCanvas(
                    this.computerGatheredCards);

                // The label is made 150 high so the three lines of the final text fit.
                this.labelWithInstructionsForPlayWithCPU.Height = 150;
                this.labelWithInstructionsForPlayWithCPU.Text =
                "Game has ended!" + AppDefs.NEWLINE +
                "User got: " + valueOfUserGatheredCard + " points." + AppDefs.NEWLINE +
                "Computer got: " + valueOfComputerGatheredCards + " points.";

                // The three branches cover every comparison of two ints, so exactly one message
                // appears. Example: a user total of 30 against a computer total of 24 gives the
                // win message.
                if (valueOfUserGatheredCard > valueOfComputerGatheredCards)
                {
                    String theMessage =
                        AppDefs.ERROR_GUI_YOU_WIN_DETAILS + AppDefs.NEWLINE +
                        "You got " + valueOfUserGatheredCard + " points while the computer got " +
                        valueOfComputerGatheredCards + " points.";

                    error = new AppError(
                    AppDefs.ERROR_GUI_YOU_WIN,
                    AppPrimaryDefs.ERROR_TYPE_INFO,
                    theMessage,
                    theMessage,
                    theMessage
                    );

                    error.HandleError(true, false);

                }
                else if (valueOfUserGatheredCard < valueOfComputerGatheredCards)
                {
                    String theMessage =
                        AppDefs.ERROR_GUI_COMPUTER_WINS_DETAILS + AppDefs.NEWLINE +
                        " You got " + valueOfUserGatheredCard + " points while the computer got " +
                        valueOfComputerGatheredCards + " points.";

                    error = new AppError(
                    AppDefs.ERROR_GUI_COMPUTER_WINS,
                    AppPrimaryDefs.ERROR_TYPE_INFO,
                    theMessage,
                    theMessage,
                    theMessage
                    );

                    error.HandleError(true, false);
                }
                else if (valueOfUserGatheredCard == valueOfComputerGatheredCards)
                {
                    String theMessage =
                        AppDefs.ERROR_GUI_THE_GAME_ENDED_IN_A_DRAW_DETAILS + AppDefs.NEWLINE +
                        "You got " + valueOfUserGatheredCard + " points and the computer got " +
                        valueOfComputerGatheredCards + " points.";

                    error = new AppError(
                    AppDefs.ERROR_GUI_THE_GAME_ENDED_IN_A_DRAW,
                    AppPrimaryDefs.ERROR_TYPE_INFO,
                    theMessage,
                    theMessage,
                    theMessage
                    );

                    error.HandleError(true, false);
                }

                /// Show the Play Again Button!
                /// 
                this.userButtonForPlayWithCPU.Visibility = Visibility.Hidden;
                // The play button is hidden and the restart button is shown. The end-hand button
                // is left as it is.
                this.userButtonRestartGame.Visibility = Visibility.Visible;
            }
        }
        /// <summary>
        /// Adds up CardNumber for every real card on the given canvas and skips copy controls. The
        /// foreach casts every child to ucDraggableForApps, so any other kind of child throws
        /// InvalidCastException. Example: real cards 3, 10 and 11 plus one copy control give 24.
        /// </summary>
        public int GetValueOfCardsFromSpecifiedCanvas(Canvas specifiedCanvas)
        {
            int gatheredCardCount = 0;

            foreach (ucDraggableForApps gatheredCardUcDraggable in specifiedCanvas.Children)
            {
                if (
                        gatheredCardUcDraggable.IsCard &&
                        !gatheredCardUcDraggable.IsCopyControl
                        )
                {
                    gatheredCardCount += GetCardNumber(gatheredCardUcDraggable);
                }
            }

            return gatheredCardCount;
        }
        /// <summary>
        /// Pops the list's last card: it reads the item at Count - 1 and then removes it. An empty
        /// list makes the index -1 and throws ArgumentOutOfRangeException. List.Remove drops the
        /// first matching entry, so this removes the end only when that card appears in the list
        /// once.
        /// </summary>
        public ucDraggableForApps GetLastCardFromListOfUcDraggables(List<ucDraggableForApps> listOfCardsAsUcDraggables)
        {
            ucDraggableForApps cardToBeReturned = listOfCardsAsUcDraggables[listOfCardsAsUcDraggables.Count - 1];
            listOfCardsAsUcDraggables.Remove(cardToBeReturned);

            return cardToBeReturned;
        }

        #region getters and setters

        /// <summary>
        /// Plain accessors over window fields. Replacing either line moves the band that both
        /// play-card handlers measure cards against.
        /// </summary>
        public System.Windows.Controls.Canvas ComputerCanvas
        {
            get { return computerCanvas; }
            set {  computerCanvas = value; }
        }
        public System.Windows.Shapes.Line CpuGamesLine1
        {
            get {  return cpuGamesLine1; }
            set {  cpuGamesLine1 = value; }
        }
        public System.Windows.Shapes.Line CpuGamesLine2
        {
            get {  return cpuGamesLine2; }
            set {  cpuGamesLine2 = value; }
        }

        /// <summary>
        /// Both play handlers set this to true; nothing in this file sets it back to false.
        /// </summary>
        public bool UserJustPlayedACard
        {
            get { return userJustPlayedACard; }
            set { userJustPlayedACard = value; }
        }
        /// <summary>
        /// Saves the draw-a-card settings as the window closes. A failure is shown in a message
        /// box, but e.Cancel is never set, so the window still closes.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                AppSettingsOperations operation = new AppSettingsOperations();
                operation.SaveApplicationSettingsForDrawACard();
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }
        }

        #region getters and setters
        /// <summary>
        /// Plain accessors over the two gathered-cards canvases that CheckIfGameHasEnded scores.
        /// </summary>
        public Canvas ComputerGatheredCards
        {
            get { return computerGatheredCards; }
            set { computerGatheredCards = value; }
        }
        public Canvas UserGatheredCards
        {
            get { return userGatheredCards; }
            set { userGatheredCards = value; }
        }

        #endregion

        /// <summary>
        /// Starts the higher-card-wins game and returns whether it started. Add-on-click mode is
        /// switched off and its menu header reset to the enable text. If any card is on the main
        /// canvas, the user is asked first. Declining returns false with nothing deleted; accepting
        /// deletes every card before PreparePlayWithComputerHigherCardWinsGame runs. When the
        /// canvas has no cards, the game is prepared without asking.
        /// </summary>
        public Boolean StartPlayWithComputerHigherCardWins()
        {
            if (this.IsEnabledAddingCardOnClick)
            {
                this.IsEnabledAddingCardOnClick = false;
                this.enableAddingCardsOnMouseClick.Header = "Enable 'Add Card On Click' Mode";
            }

            if (this.GetNumberOfCardsOnTheMainCanvas() > 0)
            {
                error = new AppError(
                    AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE,
                    AppPrimaryDefs.ERROR_TYPE_QUESTION,
                    AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE_DETAILS,
                    AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE_DETAILS,
                    AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE_TEXT
                    );

                error.HandleError(true, false);

                // IsOkOrCancel is read right after HandleError shows the question, so the user's
                // answer decides whether anything is deleted.
                if (
                    !error.IsOkOrCancel
                    )
                {
                    return false;
                }

                this.CallDeleteAllCardsOnTheCanvas_Click();
            }

            /// even for this game, we need to clear the whole canvas!
            /// 
            PreparePlayWithComputerHigherCardWinsGame();

            return true;
        }


        /// <summary>
        /// Tears down the higher-card-wins game. It removes the game's canvases, lines, buttons and
        /// label from canvasTop, deletes the deck cards and the drawn cards through their own
        /// DELETE command, and detaches the three click handlers. Failures inside the drawn-card
        /// loop and the handler removal are swallowed so the rest still runs. Any other failure is
        /// reported through AppError.
        /// </summary>
        public void CleanUpForFirstGameWithCPU()
        {
            try
            {
                /// Needs to be cleanup manually 
                this.canvasTop.Children.Remove(computerCanvas);
                this.canvasTop.Children.Remove(this.computerGatheredCards);
                this.canvasTop.Children.Remove(this.userGatheredCards);
                this.canvasTop.Children.Remove(canvasForCardsInDeckFor1stGameWithCPU);
                this.canvasTop.Children.Remove(cpuGamesLine1);
                this.canvasTop.Children.Remove(cpuGamesLine2);
                this.canvasTop.Children.Remove(userButtonForPlayWithCPU);
                this.canvasTop.Children.Remove(userButtonEndHandForPlayWithCPU);
                this.canvasTop.Children.Remove(userButtonRestartGame);

                /// This is already added to the canvas, but still 
                /// need to remove the cards one by one
                /// So that the cgraphics also are removed
                /// 
                if (this.deckForPlayWithComputerHigherCardWins != null)
                {
                    // Null entries in the deck list are skipped; every other card is sent its own
                    // DELETE command.
                    foreach (ucDraggableForApps item in deckForPlayWithComputerHigherCardWins)
                    {
                        if (item != null)
                        {
                            item.CallCommand("DELETE", item);
                        }
                    }
                }

                this.canvasTop.Children.Remove(this.labelWithInstructionsForPlayWithCPU);

               
                /// Needs also to be cleaned up manually :-)
                /// 
                try
                {
                    if (
                        this.cardsDrawnForComputerAndUser != null
                        )
                    {
                        // If an exception stops this loop, the remaining cards in the list are
                        // left as they are and clean-up goes on with the handlers.
                        foreach (ucDraggableForApps ucDraggable in this.cardsDrawnForComputerAndUser)
                        {
                            ucDraggable.CallCommand("DELETE", ucDraggable);
                        }
                    }
                }
                catch
                {
                    /// for some reason I get an error that the list can't be iterated through
                    /// becasue , because the list might have already been removed
                    /// 
                }
                /////////////////////////
                try
                {
                    /// The next 2 listeners are created on runtime ... !
                    /// 
                    this.userButtonForPlayWithCPU.Click -= new RoutedEventHandler(ButtonCreatedByCodeForPlayCard_Click);
                    // A C# event keeps one subscription per +=. Leaving these handlers attached
                    // while a later game attaches them again would make one click run the handler
                    // twice. Removing a handler that is not attached does nothing.
                    this.userButtonEndHandForPlayWithCPU.Click -= new RoutedEventHandler(ButtonCreatedByCodeForEndThisHandInPlayWithComputerHigherCardWins_Click);
                    this.userButtonRestartGame.Click -= new RoutedEventHandler(ButtonCreatedByRestartingGame_Click);
                }
                catch
                {
                    /// I get Values can not be null while running this since clicking Dunnoo only does stuff on 2nd game ...
                    /// 
                }
            }
            catch (Exception ex)
            {
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_CLEANUP_RESOURCES_FOR_THIS_GAME,
                    AppDefs.ERROR_GUI_COULD_NOT_CLEANUP_RESOURCES_FOR_THIS_GAME_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_CLEANUP_RESOURCES_FOR_THIS_GAME_TEXT
                    );

                error.HandleError(true, false);
            }
        }


        /// <summary>
        /// Same start flow as the higher-card game, including turning off add-on-click mode and
        /// asking before deleting cards. It prepares Tabinet instead and returns false only when
        /// the user declines.
        /// </summary>
        public Boolean StartPlayForTabinet()
        {
            if (this.IsEnabledAddingCardOnClick)
            {
                this.IsEnabledAddingCardOnClick = false;
                this.enableAddingCardsOnMouseClick.Header = "Enable 'Add Card On Click' Mode";
            }

            if (this.GetNumberOfCardsOnTheMainCanvas() > 0)
            {
                error = new AppError(
                    AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE,
                    AppPrimaryDefs.ERROR_TYPE_QUESTION,
                    AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE_DETAILS,
                    AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE_DETAILS,
                    AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE_TEXT
                    );

                error.HandleError(true, false);

                if (
                    !error.IsOkOrCancel
                    )
                {
                    return false;
                }

                this.CallDeleteAllCardsOnTheCanvas_Click();
            }

            /// even for this game, we need to clear the whole canvas!
            /// 
            PreparePlayWithComputerTabinet();

            return true;
        }
        /// <summary>
        /// Tears down Tabinet. It differs from the higher-card clean-up in three ways. It also
        /// removes canvasForGamesBetweenTheLines, and it takes the instruction label off that
        /// canvas rather than off canvasTop. It neither removes the end-hand button nor detaches
        /// its handler. Only the Tabinet play handler and the restart handler are detached.
        /// </summary>
        public void CleanUpForFirstTabinet()
        {
            try
            {
                /// Needs to be cleanup manually 
                this.canvasTop.Children.Remove(computerCanvas);
                this.canvasTop.Children.Remove(canvasForGamesBetweenTheLines);


                this.canvasTop.Children.Remove(this.computerGatheredCards);
                this.canvasTop.Children.Remove(this.userGatheredCards);
                this.canvasTop.Children.Remove(canvasForCardsInDeckFor1stGameWithCPU);
                this.canvasTop.Children.Remove(cpuGamesLine1);
                this.canvasTop.Children.Remove(cpuGamesLine2);
                this.canvasTop.Children.Remove(userButtonForPlayWithCPU);
                this.canvasTop.Children.Remove(userButtonRestartGame);

                /// This is already added to the canvas, but still 
                /// need to remove the cards one by one
                /// So that the cgraphics also are removed
                /// 
                if (this.deckForPlayWithComputerHigherCardWins != null)
                {
                    foreach (ucDraggableForApps item in deckForPlayWithComputerHigherCardWins)
                    {
                        if (item != null)
                        {
                            item.CallCommand("DELETE", item);
                        }
                    }
                }

                // The label is removed only when canvasForGamesBetweenTheLines exists, since
                // calling Children on a null canvas would throw.
                if (
                    this.canvasForGamesBetweenTheLines != null
                    )
                {
                    this.canvasForGamesBetweenTheLines.Children.Remove(this.labelWithInstructionsForPlayWithCPU);
                }


                /// Needs also to be cleaned up manually :-)
                /// 
                try
                {
                    if (
                        this.cardsDrawnForComputerAndUser != null
                        )
                    {
                        foreach (ucDraggableForApps ucDraggable in this.cardsDrawnForComputerAndUser)
                        {
                            ucDraggable.CallCommand("DELETE", ucDraggable);
                        }
                    }
                }
                catch
                {
                    /// for some reason I get an error that the list can't be iterated through
                    /// becasue , because the list might have already been removed
                    /// 
                }
                /////////////////////////
                try
                {
                    /// The next listener is created on runtime ... !
                    /// 
                    this.userButtonForPlayWithCPU.Click -= new RoutedEventHandler(ButtonCreatedByCodeForPlayCardInTabinet_Click);
                    // Detaching the restart handler here follows the same
                    // one-subscription-per-attach rule as the higher-card clean-up.
                    this.userButtonRestartGame.Click -= new RoutedEventHandler(ButtonCreatedByRestartingGame_Click);
                }
                catch
                {
                    /// I get Values can not be null while running this since clicking Dunnoo only does stuff on 2nd game ...
                    /// 
                }
            }
            catch (Exception ex)
            {
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_CLEANUP_RESOURCES_FOR_THIS_GAME,
                    AppDefs.ERROR_GUI_COULD_NOT_CLEANUP_RESOURCES_FOR_THIS_GAME_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_CLEANUP_RESOURCES_FOR_THIS_GAME_TEXT
                    );

                error.HandleError(true, false);
            }

        }

        public List<ucDraggableForApps> DeckForPlayWithComputerHigherCardWins
        {
            set { deckForPlayWithComputerHigherCardWins = value; }
            get { return deckForPlayWithComputerHigherCardWins; }
        }

        public TextBlock LabelWithInstructionsForPlayWithCPU
        {
            get { return labelWithInstructionsForPlayWithCPU; }
            set { labelWithInstructionsForPlayWithCPU= value; }
        }


        /// <summary>
        /// An empty string means no suit rule. Any other value is compared exactly with GetCardType
        /// of the played card, and ButtonCreatedByCodeForPlayCard_Click resets it to empty after
        /// every accepted card.
        /// </summary>
        public String RestrictSuiteOfPlayedCardToThisSuite
        {
            get {  return restrictSuiteOfPlayedCardToThisSuite; }
            set {  restrictSuiteOfPlayedCardToThisSuite = value; }
        }

        /// <summary>
        /// The control's Tag must hold an AppCardFromDeck, or the cast throws. This number drives
        /// both the suit-rule comparison and the score sums.
        /// </summary>
        public int GetCardNumber(ucDraggableForApps cardUcDraggable)
        {
            AppCardFromDeck cardFromDeck = (AppCardFromDeck)cardUcDraggable.Tag;

            return
                cardFromDeck.CardNumber;
        }
        /// <summary>
        /// Exact, case-sensitive match on one-letter strings: "h", "c", "d" and "s". Anything else,
        /// including "H", returns an empty string, and a null argument throws.
        /// </summary>
        public String GetHumanFormOfCardTypeBasedOnSuiteChar(String suiteChar)
        {
            if (
                suiteChar.Equals("h")
                )
            {
                return "Hearts";
            }
            else if (
                suiteChar.Equals("c")
                )
            {
                return "Clubs";
            }
            else if (
                suiteChar.Equals("d")
                )
            {
                return "Diamond";
            }
            else if (
                suiteChar.Equals("s")
                )
            {
                return "Spades";
            }

            return String.Empty;
        }

        /// <summary>
        /// Uses the same Tag rule as GetCardNumber and returns the suit string that is compared
        /// with restrictSuiteOfPlayedCardToThisSuite.
        /// </summary>
        public String GetCardType(ucDraggableForApps cardUcDraggable)
        {
            AppCardFromDeck cardFromDeck = (AppCardFromDeck)cardUcDraggable.Tag;

            return
                cardFromDeck.CardType;
        }

        public Button UserButtonEndHandForPlayWithCPU
        {
            get {  return userButtonEndHandForPlayWithCPU; }
            set {  userButtonEndHandForPlayWithCPU = value; }
        }

        /// <summary>
        /// ButtonCreatedByCodeForPlayCard_Click removes each accepted card from this list, so it
        /// only holds cards still in the user's hand.
        /// </summary>
        public List<ucDraggableForApps> PlayingCardsInUsersHands
        {
            get
            {
                return playingCardsInUsersHands;
            }
            set
            {
                playingCardsInUsersHands = value;
            }
        }

        /// <summary>
        /// Need to recognize if we are still trying to add stuff
        /// to the 1st card deck to player with Computer
        /// </summary>
        /// <returns></returns>
        public int GetNumberOfCardsOnTheMainCanvas()
        {
            // Unlike the play scans, copy controls are counted too. Both start methods ask the
            // delete question whenever this is above zero.
            int numberOfCardsOnMainCanvas = 0;
            foreach (UIElement uiElement in this.canvasTop.Children)
            {
                if (
                    uiElement is ucDraggableForApps &&
                    ((ucDraggableForApps)uiElement).IsCard
                    )
                {
                    numberOfCardsOnMainCanvas++;
                }
            }

            return numberOfCardsOnMainCanvas;
        }
        public int LocationXWhereToPutNewlyDrawnCardsForUser
        {
            get
            {
                return
                    locationXWhereToPutNewlyDrawnCardsForUser;
            }
            set
            {
                locationXWhereToPutNewlyDrawnCardsForUser = value;
            }
        }

        public bool IsEnabledAddingPlaceHolders
        {
            get { return isEnabledAddingPlaceHolders; }
            set { isEnabledAddingPlaceHolders = value; }
        }

        public bool IsEnabledAddingCardOnClick
        {
            set { isEnabledAddingCardOnClick = value; }
            get { return isEnabledAddingCardOnClick; }
        }

        public Object Superman
        {
            get { return superman; }
            set { superman = value; }
        }

        #endregion 

    }
}
