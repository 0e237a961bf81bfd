/*
 * Runs a two-player fishing card game between the user and the computer, using the cards placed on
 * the form's canvases as the whole game state. A turn enters through
 * DecideNextComputerMoveForPLAY_WITH_COMPUTER_TABINET_TABLANETTE. It uses
 * GetIntsRepresentingTheValueOfCardsWhichCouldBePlayedToGetThoseInts to list every subset of table
 * cards with its total, picks a capture, and moves cards with ComputerPlaysThisCardPlayThisCard,
 * UserPlayedThisCardAddItToTheTable and GiveTheCardsToTheOneWhoWon. When both hands are empty,
 * DrawNewCardFromTheAvailableDeck deals again. CheckIfTabinetGameHasEnded scores the gathered
 * piles once the hands and draw pile are all empty. The counters and the shared table X position
 * live in this object for the whole game.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using MessageBox = Xceed.Wpf.Toolkit.MessageBox;

namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck
{
    /// <summary>
    /// Holds one game's state. Most queries re-read the parent form's canvases on each call rather
    /// than caching cards, so the canvases must stay in step with the moves made here.
    /// </summary>
    public class AppGameLogicForTabinet
    {
        private object superman;
        private DrawACardFromTheDeck parentForm;
        /// <summary>
        /// Cards the current play involves; when the user has just played, index 0 must hold the
        /// card the user played.
        /// </summary>
        private List<ucDraggableForApps> playOfCardsSequence;
        /// <summary>
        /// Used only to scatter captured cards inside the gathered-card canvases.
        /// </summary>
        private Random tmpRandom;
        private AppTools tools;
        /// <summary>
        /// Shared by user and computer plays, so cards from both sides line up left to right on the
        /// table in play order.
        /// </summary>
        private int positionXForPlayedCards;
        /// <summary>
        /// True when the user made the latest capture, false for the computer; it starts false, so
        /// the computer takes leftover table cards if nobody captures all game.
        /// </summary>
        private bool userOrComputerWonTheLastHand;
        private AppError error;
        /// <summary>
        /// Extra points for clearing the table; added to the card points when the game is scored.
        /// </summary>
        private int userCountedTables;
        private int computerCountedTables;
        /// <summary>
        /// Set once the final score is shown, so CheckIfTabinetGameHasEnded does not score the same
        /// game twice.
        /// </summary>
        private bool hasGameEnded;

        #region constructors
        /// <summary>
        /// Only stores the form and resets counters; no cards are dealt here.
        /// </summary>
        public AppGameLogicForTabinet(DrawACardFromTheDeck parentFormParam)
        {
            superman = new object();

            parentForm = parentFormParam;

            playOfCardsSequence = new List<ucDraggableForApps>();
            // Seeded from the clock ticks, truncated to int, so each game scatters captured cards
            // differently.
            tmpRandom = new Random((int)DateTime.Now.Ticks);
            tools = new AppTools();

            // The first played card goes at X 5; later ones step by 30 and wrap to 10.
            positionXForPlayedCards = 5;


            userOrComputerWonTheLastHand = false;
            userCountedTables = 0;
            computerCountedTables = 0;

            hasGameEnded = false;
        }
        #endregion

        #region Main user-visible methods, play, end the game and instructions
        /// <summary>
        /// Handles one round. If the user has just played, it resolves the user's capture and then
        /// calls itself with the flag cleared, so the computer answers in the same call. Otherwise
        /// the computer plays alone. After either path it deals six cards each when both hands are
        /// empty, rearranges the computer's hand and checks for game end. Any exception is passed
        /// to AppError.
        /// </summary>
        public void DecideNextComputerMoveForPLAY_WITH_COMPUTER_TABINET_TABLANETTE()
        {
            try
            {
                // Blocks a second click while the round, which may pump UI events, is still
                // running.
                parentForm.UserButtonForPlayWithCPU.IsEnabled = false;

                // The false branch is the computer's own move, either after the user's move
                // through the recursive call or as an opening move.
                if (!parentForm.UserJustPlayedACard)
                {
                    // With an empty computer hand, the method returns here, before the deal check
                    // and before the closing line that re-enables the button.
                    if(this.GetTotalNumberOfCardsInComputerDeck().Count == 0)
                    {
                        return;

                    }
                    //OK WHEN COMPUTER PLAYS FIRST //
                    List<AppThisCardValueCanGetTheseCards> CardsThatCouldWinCards = this.GetIntsRepresentingTheValueOfCardsWhichCouldBePlayedToGetThoseInts();
                    // Picks a capture: the total must be 14 or less, at least the best total so
                    // far, and strictly more cards than the best count so far, and the computer
                    // must hold a card of that number. Example with combinations (5, 1 card), (5,
                    // 2 cards), (9, 1 card) in that order: the second wins and the third is
                    // rejected because 1 is not more than 2.
                    int maxInt = 0;
                    int maxCount = 0;
                    AppThisCardValueCanGetTheseCards card = null;
                    ucDraggableForApps computerPlaysThis = null;
                    foreach (AppThisCardValueCanGetTheseCards thisCard in CardsThatCouldWinCards)
                    {
                        if (thisCard.CardsValue <= 14)
                        {
                            if (thisCard.CardsValue >= maxInt)
                            {
                                if (thisCard.CouldGetTheseCards.Count > maxCount)
                                {
                                    if (IsThisCardNumberAvailableToComputerToPlay(thisCard.CardsValue))
                                    {
                                        maxInt = thisCard.CardsValue;
                                        maxCount = thisCard.CouldGetTheseCards.Count;
                                        card = thisCard;
                                        computerPlaysThis = this.GetCardAvailableToComputerToPlay(thisCard.CardsValue);
                                    }
                                }
                            }
                        }
                    }
                    // A null card here means no combination matched any card in the computer's
                    // hand, and the else branch discards the lowest card instead.
                    if (computerPlaysThis != null)
                    {
                        this.ComputerPlaysThisCardPlayThisCard(computerPlaysThis);
                        //////IF COMPUTER CAN WIN CARDS USING THIS CARD -----> DO IT
                        List<ucDraggableForApps> cardsToRemove = new List<ucDraggableForApps>();
                        // The played card goes into the capture together with the matched table
                        // cards, so it lands in the computer's gathered pile rather than staying
                        // on the table.
                        cardsToRemove.Add(computerPlaysThis);
                        cardsToRemove.AddRange(card.CouldGetTheseCards);
                        this.GiveTheCardsToTheOneWhoWon(false, cardsToRemove);
                        userOrComputerWonTheLastHand = false;

                        // Clearing the table with a capture earns one extra point.
                        if(this.GetListOfAvailableCardsOnTheTable().Count == 0)
                        {
                            computerCountedTables++;
                            parentForm.RecordMessageInOutputWindow("Computer got all cards from the table so he got an extra point!");
                        }

                        playOfCardsSequence.Remove(computerPlaysThis);

                        foreach(ucDraggableForApps UC in cardsToRemove)
                        {
                            playOfCardsSequence.Remove(UC);
                        }

                        cardsToRemove.Clear();
                        
                        //NOW AGAIN SCAN CARDS FOR COMPUTER TO SEE WHETHER ADDITIONAL CARDS CAN BE TAKEN?
                        CardsThatCouldWinCards = this.GetIntsRepresentingTheValueOfCardsWhichCouldBePlayedToGetThoseInts();
                        // Repeats the capture with the same played card number. Any other table
                        // subset summing to that number is also taken. The loop stops when a
                        // rescan gives the same number of combinations as before, which happens
                        // once no capture is made.
                        int beforeCount = 0;
                        while(beforeCount!= CardsThatCouldWinCards.Count)
                        {
                            beforeCount = CardsThatCouldWinCards.Count;
                            maxInt = 0;
                            maxCount = 0;
                            foreach (AppThisCardValueCanGetTheseCards thisCard in CardsThatCouldWinCards)
                            {
                                // Only combinations whose total equals the played card's number
                                // qualify; the card itself is now in the gathered pile, but its
                                // number is still read from it.
                                if (thisCard.CardsValue == parentForm.GetCardNumber(computerPlaysThis))
                                {
                                    if (thisCard.CardsValue >= maxInt)
                                    {
                                        if (thisCard.CouldGetTheseCards.Count > maxCount)
                                        {
                                            maxInt = thisCard.CardsValue;
                                            maxCount = thisCard.CouldGetTheseCards.Count;
                                            card = thisCard;
                                        }
                                    }
                                }
                            }
                            // A zero maxInt means no matching subset was found in this pass, so
                            // nothing moves and the next rescan ends the loop.
                            if (maxInt > 0)
                            {
                                cardsToRemove = new List<ucDraggableForApps>();
                                cardsToRemove.AddRange(card.CouldGetTheseCards);
                                this.GiveTheCardsToTheOneWhoWon(false, cardsToRemove);
                                userOrComputerWonTheLastHand = false;

                                if (this.GetListOfAvailableCardsOnTheTable().Count == 0)
                                {
                                    computerCountedTables++;
                                    parentForm.RecordMessageInOutputWindow("Computer got all cards from the table so he got an extra point!");
                                }

                                // Keeps playOfCardsSequence free of cards that have left the
                                // table.
                                playOfCardsSequence.Remove(computerPlaysThis);
                                foreach (ucDraggableForApps UC in cardsToRemove)
                                {
                                    playOfCardsSequence.Remove(UC);
                                }

                                cardsToRemove.Clear();
                            }
                            CardsThatCouldWinCards = this.GetIntsRepresentingTheValueOfCardsWhichCouldBePlayedToGetThoseInts();
                        }
                    }
                    else
                    {
                        // Without a capture, the computer puts its lowest-numbered card onto the
                        // table.
                        ucDraggableForApps lowestComputerHandCard = this.GetLowestCardInComputerHands();
                        this.ComputerPlaysThisCardPlayThisCard(lowestComputerHandCard);
                    }
                   
                }
                else
                if (parentForm.UserJustPlayedACard)
                {
                    // Cleared before the recursive call at the end of this branch, so that call
                    // takes the computer's path.
                    parentForm.UserJustPlayedACard = false;
                    if (playOfCardsSequence.Count == 0)
                    {
                        // Warns when no played card was recorded; the indexer on the next line
                        // then throws and the outer catch reports it.
                        MessageBox.Show("playOfCardsSequence[0] = null, most likely because ??? put a breakpoint");
                    }
                    ucDraggableForApps userPlayedThis = playOfCardsSequence[0];
                    int availableTableCardsCount = GetListOfAvailableCardsOnTheTable().Count;
                    // The list is emptied once the played card is held locally; capture removals
                    // below run against an already empty list.
                    playOfCardsSequence.Clear();
                    List<AppThisCardValueCanGetTheseCards> cardsThatCouldWinCards = this.GetIntsRepresentingTheValueOfCardsWhichCouldBePlayedToGetThoseInts();
                    int maxInt = 0;
                    int maxCount = 0;
                    AppThisCardValueCanGetTheseCards card = null;
                    // Same selection as the computer's opening move, but a combination counts only
                    // when its total equals the number of the card the user played. The user card
                    // is still in the user's canvas here, so it is not part of any combination.
                    foreach (AppThisCardValueCanGetTheseCards thisCard in cardsThatCouldWinCards)
                    {
                        if (thisCard.CardsValue <= 14)
                        {
                            if (thisCard.CardsValue >= maxInt)
                            {
                                if (thisCard.CouldGetTheseCards.Count > maxCount)
                                {
                                    if (parentForm.GetCardNumber(userPlayedThis) == thisCard.CardsValue)
                                    {
                                        maxInt = thisCard.CardsValue;
                                        maxCount = thisCard.CouldGetTheseCards.Count;
                                        card = thisCard;
                                    }
                                }
                            }
                        }
                    }
                    // On a match, the first step moves only the user's card: it is placed on the
                    // table and then given to the user. The matched table cards are taken by the
                    // loop below, whose first pass finds them again.
                    if (maxInt > 0)
                    {
                        //////IF COMPUTER CAN WIN CARDS USING THIS CARD -----> DO IT
                        List<ucDraggableForApps> cardsToRemove = new List<ucDraggableForApps>();
                        cardsToRemove.Add(userPlayedThis);
                        // Places the card on the table first, so GiveTheCardsToTheOneWhoWon can
                        // remove it from the table canvas.
                        this.UserPlayedThisCardAddItToTheTable(userPlayedThis);
                        this.GiveTheCardsToTheOneWhoWon(true, cardsToRemove);
                        userOrComputerWonTheLastHand = true;

                        if (this.GetListOfAvailableCardsOnTheTable().Count == 0)
                        {
                            userCountedTables++;
                            parentForm.RecordMessageInOutputWindow("User got all cards from the table so he got an extra point!");
                        }

                        foreach (ucDraggableForApps UC in cardsToRemove)
                        {
                            playOfCardsSequence.Remove(UC);
                        }

                        cardsToRemove.Clear();
                        //NOW AGAIN SCAN CARDS FOR COMPUTER TO SEE WHETHER ADDITIONAL CARDS CAN BE TAKEN?
                        cardsThatCouldWinCards = this.GetIntsRepresentingTheValueOfCardsWhichCouldBePlayedToGetThoseInts();
                        // Starts at 0 so the loop runs whenever at least one combination exists.
                        // Each pass captures the largest subset equal to the user card's number,
                        // until a rescan leaves the count unchanged.
                        int beforeCount = 0;
                        
                                                
                        while (beforeCount != cardsThatCouldWinCards.Count)
                        {
                            beforeCount = cardsThatCouldWinCards.Count;
                            maxInt = 0;
                            maxCount = 0;
                            foreach (AppThisCardValueCanGetTheseCards thisCard in cardsThatCouldWinCards)
                            {
                                if (thisCard.CardsValue == parentForm.GetCardNumber(userPlayedThis))
                                {
                                    if (thisCard.CardsValue >= maxInt)
                                    {
                                        if (thisCard.CouldGetTheseCards.Count > maxCount)
                                        {
                                            maxInt = thisCard.CardsValue;
                                            maxCount = thisCard.CouldGetTheseCards.Count;
                                            card = thisCard;
                                        }
                                    }
                                }
                            }
                            if (maxInt > 0)
                            {
                                cardsToRemove = new List<ucDraggableForApps>();                                                            
                                cardsToRemove.AddRange(card.CouldGetTheseCards);
                                this.GiveTheCardsToTheOneWhoWon(true, cardsToRemove);
                                userOrComputerWonTheLastHand = true;

                                if (this.GetListOfAvailableCardsOnTheTable().Count == 0)
                                {
                                    userCountedTables++;
                                    parentForm.RecordMessageInOutputWindow("User got all cards from the table so he got an extra point!");
                                }

                                playOfCardsSequence.Remove(userPlayedThis);                              
                                foreach (ucDraggableForApps UC in cardsToRemove)
                                {
                                    playOfCardsSequence.Remove(UC);
                                }
                                
                                cardsToRemove.Clear();
                            }
                            cardsThatCouldWinCards = this.GetIntsRepresentingTheValueOfCardsWhichCouldBePlayedToGetThoseInts();
                        }
                    }
                    else
                    {
                        // No capture: the user's card simply stays on the table.
                        UserPlayedThisCardAddItToTheTable(userPlayedThis);                       
                    }

                    //-----COMPUTER PLAYS
                    this.DecideNextComputerMoveForPLAY_WITH_COMPUTER_TABINET_TABLANETTE();

                }
                // Both hands empty starts a new deal of six cards each, user first, with the
                // user's card row restarting at X offset 0. If the draw pile runs out, fewer cards
                // are drawn.
                if(this.GetTotalNumberOfCardsInComputerDeck().Count==0 && this.GetListOfCardsAvailableToUser().Count==0)
                {
                    parentForm.LocationXWhereToPutNewlyDrawnCardsForUser = 0;
                    DrawNewCardFromTheAvailableDeck(true, 6);
                }
                    // Runs after every round, including the nested computer round, so the end
                    // check sees the latest canvases.
                    parentForm.ArrangeCardsInComputerDeckForTabinet();
                    this.CheckIfTabinetGameHasEnded();
                
            }
            catch (Exception ex)
            {
                // Includes the exception message and stack trace in the details given to AppError.
                error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME, AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME_DETAILS, ex.Message + AppDefs.NEWLINE + ex.StackTrace, AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME_TEXT);
                error.HandleError(true, false);
            }
            // Re-enabled after normal completion and after a caught exception.
            parentForm.UserButtonForPlayWithCPU.IsEnabled = true;
        }
        /// <summary>
        /// The game ends only when the computer's hand, the user's hand and the draw pile are all
        /// empty. Leftover table cards go to the last capturer, then each side's gathered pile is
        /// scored and the table-clear points are added. The result is reported, the controls switch
        /// to restart, and both gathered piles are turned face up.
        /// </summary>
        public void CheckIfTabinetGameHasEnded()
        {
            // After one scoring, later calls return at once.
            if(hasGameEnded)
            {
                return;
            }

            int totalComputerCards = this.GetTotalNumberOfCardsInComputerDeck().Count;
            int totalUserCards = this.GetListOfCardsAvailableToUser().Count;
            int totalDeckCards = this.GetTotalNumberOfCardsWhichAreStillAvailableInTheDrawPile().Count;

            if (totalComputerCards == 0 && totalUserCards == 0 && totalDeckCards == 0)
            {
                List<ucDraggableForApps> cardsToRemove = this.GetListOfAvailableCardsOnTheTable();
                if (cardsToRemove.Count > 0)
                {
                    string whoWinsStr = string.Empty;
                    // Leftover cards go to the player who captured last, not to whoever played
                    // last.
                    if (userOrComputerWonTheLastHand)
                    {
                        whoWinsStr = "User";
                    }
                    else
                    {
                        whoWinsStr = "Computer";
                    }
                    parentForm.RecordMessageInOutputWindow("There are several cards left on the table. The following player takes those cards: " + whoWinsStr);
                    this.GiveTheCardsToTheOneWhoWon(userOrComputerWonTheLastHand, cardsToRemove);
                }

                parentForm.RecordMessageInOutputWindow("THE GAME HAS ENDED!");
                //COUNT up the winner-losers
                int userCountedUpCards = GetValueOfCardsFromSpecifiedCanvasAccordingToTabinetRules(parentForm.UserGatheredCards);
                // Final score is card points plus one point per table clear. Example: gathered
                // cards worth 5 plus 2 clears give 7.
                userCountedUpCards = userCountedUpCards + this.userCountedTables;
                int computerCountedUpCards = GetValueOfCardsFromSpecifiedCanvasAccordingToTabinetRules(parentForm.ComputerGatheredCards);
                computerCountedUpCards = computerCountedUpCards + this.computerCountedTables;
                // The three branches cover greater, smaller and equal, so exactly one result
                // message is shown.
                if (userCountedUpCards > computerCountedUpCards)
                {
                    string userWinsMessage = AppDefs.ERROR_GUI_YOU_WIN_DETAILS + AppDefs.NEWLINE + "You got " + userCountedUpCards + " points while the computer got " + computerCountedUpCards + " points.";
                    error = new AppError(AppDefs.ERROR_GUI_YOU_WIN,AppPrimaryDefs.ERROR_TYPE_INFO , userWinsMessage, userWinsMessage, userWinsMessage);
                    error.HandleError(true, false);
                }
                else
                if (userCountedUpCards < computerCountedUpCards)
                {
                    string computerWinsMessage = AppDefs.ERROR_GUI_COMPUTER_WINS_DETAILS + AppDefs.NEWLINE + " You got " + userCountedUpCards + " points while the computer got " + computerCountedUpCards + " points.";
                    error = new AppError(AppDefs.ERROR_GUI_COMPUTER_WINS, AppPrimaryDefs.ERROR_TYPE_INFO, computerWinsMessage, computerWinsMessage, computerWinsMessage);
                    error.HandleError(true, false);
                }
                else
                if (userCountedUpCards == computerCountedUpCards)
                {
                    string drawMessage = AppDefs.ERROR_GUI_THE_GAME_ENDED_IN_A_DRAW_DETAILS + AppDefs.NEWLINE + "You got " + userCountedUpCards + " points and the computer got " + computerCountedUpCards + " points.";
                    error = new AppError(AppDefs.ERROR_GUI_THE_GAME_ENDED_IN_A_DRAW, AppPrimaryDefs.ERROR_TYPE_INFO, drawMessage,drawMessage, drawMessage);
                    error.HandleError(true, false);
                }

                // Moves the instruction label to the top-left and enlarges it so the multi-line
                // score summary fits.
                Canvas.SetLeft(parentForm.LabelWithInstructionsForPlayWithCPU, 0);
                Canvas.SetTop(parentForm.LabelWithInstructionsForPlayWithCPU, 0);
                parentForm.LabelWithInstructionsForPlayWithCPU.Height = 200;
                //Display - "game has ended" in this like
                parentForm.LabelWithInstructionsForPlayWithCPU.Text = "Game has ended!" + AppDefs.NEWLINE + "User got: " + AppDefs.NEWLINE + userCountedUpCards + " points (including " + userCountedTables + " TABLE points)." + AppDefs.NEWLINE + "Computer got: " + AppDefs.NEWLINE + computerCountedUpCards +" points (including "+ computerCountedTables+ " TABLE points).";
                parentForm.UserButtonForPlayWithCPU.Visibility = System.Windows.Visibility.Hidden;
                parentForm.UserButtonRestartGame.Visibility = System.Windows.Visibility.Visible;
                // Turns the gathered piles face up so both players can see what was captured.
                ShowFaceOrBackOfCardsInSpecifiedCanvas(parentForm.UserGatheredCards, true);
                ShowFaceOrBackOfCardsInSpecifiedCanvas(parentForm.ComputerGatheredCards, true);
                hasGameEnded = true;
            }
        }
        #endregion


        /// <summary>
        /// Scores the real cards on a canvas and skips copy controls, so no card is counted twice.
        /// A number of 10 or more is worth 1, the 10 of diamonds adds 1, and the 2 of clubs adds 2.
        /// Example: 10 of diamonds, a 12 and the 2 of clubs give 1+1 + 1 + 2 = 5. Number-11 cards
        /// are counted by the first rule.
        /// </summary>
        public int GetValueOfCardsFromSpecifiedCanvasAccordingToTabinetRules(Canvas specifiedCanvas)
        {
            int totalCount = 0;
            foreach (ucDraggableForApps draggable in specifiedCanvas.Children)
            {
                // The foreach casts every child, so the canvas must hold only ucDraggableForApps
                // elements or the loop throws InvalidCastException.
                if (draggable.IsCard && !draggable.IsCopyControl)
                {
                    //cards of 10 or more count as 1 point, the 10 of diamonds gets an extra point, the 2 of clubs counts 2 points //
                    if (parentForm.GetCardNumber(draggable) >= 10)
                    {
                        totalCount++;
                    }
                    if (parentForm.GetCardNumber(draggable) == 10 && parentForm.GetCardType(draggable).Equals("d"))
                    {
                        totalCount++;
                    }
                    if (parentForm.GetCardNumber(draggable) == 2 && parentForm.GetCardType(draggable).Equals("c"))
                    {
                        totalCount = totalCount + 2;
                    }
                }
            }
            // Returns 0 for an empty canvas.
            return totalCount;
        }

        /// <summary> true = show face, false = show back of cards on this canvas</summary>
        public void ShowFaceOrBackOfCardsInSpecifiedCanvas(Canvas specifiedCanvas, bool showFaceOrBack)
        {
            // The flag is preset to the opposite of the wanted side before FlipFaceBackForThisCard
            // is called. The result therefore depends on what flip does with that preset flag, not
            // on the side the card currently shows.
            foreach (ucDraggableForApps draggable in specifiedCanvas.Children)
            {
                if (draggable.IsCard && !draggable.IsCopyControl)
                {
                    draggable.ShowsFaceValueImageOrBack = !showFaceOrBack;
                    draggable.FlipFaceBackForThisCard();
                }
            }  
        }

        /// <summary>
        /// Returns the last card in the computer's hand, in child order, with the given number, or
        /// null when there is none. Copy controls are skipped.
        /// </summary>
        public ucDraggableForApps GetCardAvailableToComputerToPlay(int cardNumber)
        {
            ucDraggableForApps cardAvailableToComputer = null;
            
            foreach (ucDraggableForApps child in parentForm.ComputerCanvas.Children)
            {
                if (!child.IsCopyControl && child.IsCard)
                {
                    if (parentForm.GetCardNumber(child) == cardNumber)
                    {
                        // No break, so a later match replaces an earlier one.
                        cardAvailableToComputer = child;
                    }
                }
            }
            return cardAvailableToComputer;
        }

        /// <summary>
        /// True when any real card in the computer's hand has the given number, so a non-null
        /// result from GetCardAvailableToComputerToPlay is guaranteed for the same number.
        /// </summary>
        public bool IsThisCardNumberAvailableToComputerToPlay(int cardNumberToVerify)
        {
            bool verified = false;
            foreach (ucDraggableForApps child in parentForm.ComputerCanvas.Children)
            {
                if (!child.IsCopyControl && child.IsCard)
                {
                    if (parentForm.GetCardNumber(child) == cardNumberToVerify)
                    {
                        verified = true;
                    }
                }
            }

            return verified;
        }


        #region Properties
        /// <summary>
        /// Read and replaced from outside; the user branch of the round expects the played card at
        /// index 0.
        /// </summary>
        public List<ucDraggableForApps> PlayOfCardsSequence
        {
            get { return playOfCardsSequence; }
            set { playOfCardsSequence = value; }
        }
        /// <summary>
        /// Despite the name, it returns the list of real cards in the computer's hand; callers use
        /// its Count.
        /// </summary>
        public List<ucDraggableForApps> GetTotalNumberOfCardsInComputerDeck()
        {
            List<ucDraggableForApps> computerCards = new List<ucDraggableForApps>();
            foreach (ucDraggableForApps child in parentForm.ComputerCanvas.Children)
            {
                if (!child.IsCopyControl && child.IsCard)
                {
                    computerCards.Add(child);
                }
            }
            return computerCards;
        }
        /// <summary>
        /// Unlike the hand queries, it checks the type of each child, so other elements on the
        /// draw-pile canvas are ignored instead of breaking the loop.
        /// </summary>
        public List<ucDraggableForApps> GetTotalNumberOfCardsWhichAreStillAvailableInTheDrawPile()
        {
            List<ucDraggableForApps> computerCards = new List<ucDraggableForApps>();
            ucDraggableForApps tmp = null;
            foreach (UIElement child in parentForm.CanvasForCardsInDeckFor1stGameWithCPU.Children)
            {
                if (child is ucDraggableForApps)
                {
                    tmp = (ucDraggableForApps)child;
                    if (!tmp.IsCopyControl && tmp.IsCard)
                    {
                        computerCards.Add(tmp);
                    }
                }
            }
            return computerCards;
        }
        #endregion

        /// <summary>
        /// Lists every nonempty subset of the table cards with its total. Each number-11 card may
        /// count as 11 or as 1, so subsets with such cards appear once per variant. Subsets are
        /// built over list indexes, not cards, and an ace counted as 1 is encoded as index*100+101.
        /// The result can repeat the same card set with the same total. On an exception, it shows
        /// the error and returns the subsets totalled so far.
        /// </summary>
        public List<AppThisCardValueCanGetTheseCards> GetIntsRepresentingTheValueOfCardsWhichCouldBePlayedToGetThoseInts()
        {

            List<AppThisCardValueCanGetTheseCards> stackOfCardsThatComputerCouldWin = new List<AppThisCardValueCanGetTheseCards>();

            AppThisCardValueCanGetTheseCards card;
            try
            {
               
                List<ucDraggableForApps> listOfAvailableCards = new List<ucDraggableForApps>();

                #region Collect a list of cards which are currently on the table
                // Table cards are real cards on the play canvas; copy controls and other elements
                // are left out.
                foreach (UIElement child in parentForm.CanvasForGamesBetweenTheLines.Children)
                {

                    if (child is ucDraggableForApps && !((ucDraggableForApps)child).IsCopyControl && ((ucDraggableForApps)child).IsCard)
                    {

                        listOfAvailableCards.Add((ucDraggableForApps)child);
                    }
                }
                #endregion

                #region Calculate the limit of the possible combinations

                #region Generate a list containing the indexes of the drawable cards
                // Indexes stand for cards so the subset generator can work on plain ints and aces
                // can be re-encoded.
                List<int> drawableCardsIndexes = new List<int>();
                for (int i = 0; i < listOfAvailableCards.Count; i++)
                {
                    drawableCardsIndexes.Add(i);
                }
                #endregion

                #region Generate a list of lists of cards
                List<List<int>> combinationsList = new List<List<int>>();
                // With n table cards this yields 2^n - 1 subsets, so work doubles with each card
                // on the table.
                combinationsList = GetCombination(drawableCardsIndexes); 
                #endregion

                #region Take aces into account
                List<List<int>> tmpCombinationsList;
                List<int> localList = null;
                List<List<int>> aceList = new List<List<int>>();
                #endregion

                #region Cleanup and process combinations
                // For each subset with k number-11 cards, k variants are added: the first 1, then
                // the first 2, up to all k, count as 1. Every nonempty subset of each variant is
                // added too, which also brings back subsets with no re-encoded ace.
                foreach (List<int> combination in combinationsList)
                {
                    List<int> acemap = new List<int>();
                    int locationOfAces = 0;
                    for (int i = 0; i < combination.Count; i++)
                    {
                        if (parentForm.GetCardNumber(listOfAvailableCards[combination[i]]) == 11)
                        {
                            locationOfAces = locationOfAces + 1;
                            acemap.Add(combination[i]);
                        }
                    }

                    // Subsets with no number-11 card are left as they are.
                    if (locationOfAces > 0)
                    {
                        for (int i = 1; i <= locationOfAces; i++)
                        {
                            localList = new List<int>();
                            int localacemap = 0;

                            for (int j = 0; j < combination.Count; j++)
                            {
                                if (parentForm.GetCardNumber(listOfAvailableCards[combination[j]]) == 11)
                                {
                                    localacemap = localacemap + 1;
                                    if (localacemap <= i)
                                    {
                                        // Encodes "this index, counted as 1". Example: index 2
                                        // becomes 100 + 200 + 1 = 301, and index 0 becomes 101.
                                        localList.Add(100 + combination[j] * 100 + 1);
                                    }
                                    else
                                    {
                                        localList.Add(combination[j]);
                                    }
                                }
                                else
                                {
                                    localList.Add(combination[j]);
                                }
                            }
                            // Expands the variant into all its nonempty subsets; many of them
                            // repeat subsets already listed.
                            tmpCombinationsList = GetCombination(localList);
                            foreach (List<int> tmpList in tmpCombinationsList)
                            {
                                aceList.Add(tmpList);
                            }
                        }
                    }
                }
                // Ace variants are appended after the plain subsets, so in the first-come
                // selection loops a plain subset is checked before its ace variants.
                combinationsList.AddRange(aceList);
                #endregion
                #endregion


                #region Compute the value of each combination
                // With no table cards, no subsets exist and an empty list is returned.
                if (combinationsList.Count > 0)
                {
                    foreach (List<int> test in combinationsList)
                    {

                        card = new AppThisCardValueCanGetTheseCards();
                        card.CouldGetTheseCards = new List<ucDraggableForApps>();
                        for (int i = 0; i < test.Count; i++)
                        {
                            int card0 = test[i];
                            // Any value over 99 is an encoded ace; plain indexes must stay below
                            // 100 for this test to hold. Decoding reverses the encoding, so 301
                            // gives (301 - 101) / 100 = 2, and that card adds 1 to the total.
                            if (card0 > 99)
                            {
                                card0 = (card0 - 101) / 100;
                                card.CardsValue = card.CardsValue + 1;
                                card.CouldGetTheseCards.Add(listOfAvailableCards[card0]);
                            }
                            else
                            {
                                card.CardsValue = card.CardsValue + parentForm.GetCardNumber(listOfAvailableCards[card0]);
                                card.CouldGetTheseCards.Add(listOfAvailableCards[card0]);
                            }
                        }
                        stackOfCardsThatComputerCouldWin.Add(card);
                        
                    }
                }
                #endregion
                
            }
            catch (Exception ex)
            {
                // The partial list built so far is still returned.
                MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }

            return stackOfCardsThatComputerCouldWin;
        }

        /// <summary>
        /// Builds every nonempty subset of the list by counting i from 1 to 2^n - 1 and using bit j
        /// of i to include list[j]. Example with [a, b, c]: i = 5, binary 101, gives [a, c], and i
        /// = 7 gives all three. Element order inside each subset follows the list.
        /// </summary>
        private List<List<int>> GetCombination(List<int> list)
        {
            List<List<int>> combinations = new List<List<int>>();
            List<int> currentSequence = new List<int>();
            // Mask 0, the empty subset, is excluded by starting i at 1.
            double totalCombinations = Math.Pow(2, list.Count);
            for (int i = 1; i <= (totalCombinations- 1); i++)
            {
                for (int j = 0; j < list.Count; j++)
                {
                    // Shifts by j, so the approach relies on the list being short enough for int
                    // bit masks.
                    int and = (i) & (1 << (j));
                    if (and > 0)
                    {
                        currentSequence.Add(list[j]);
                    }
                }
                // A new list is started after each add, so the stored subsets do not share one
                // instance.
                combinations.Add(currentSequence);
                currentSequence = new List<int>();
            }

            return combinations;
        }


        #region computer methods

        /// <summary>
        /// Moves a card from the computer's hand to the table face up, together with its copy
        /// control when there is one. It logs the play, advances the shared table X position and
        /// labels the card as played by the computer.
        /// </summary>
        public void ComputerPlaysThisCardPlayThisCard(ucDraggableForApps computerPlaysThis)
        {            
            // Cards in the computer's hand are dealt face down, so the card is flipped to show it
            // when played.
            if (!computerPlaysThis.ShowsFaceValueImageOrBack)
            {
                computerPlaysThis.FlipFaceBackForThisCard();
            }
            this.tools.DoEvents(100);
            parentForm.RecordMessageInOutputWindow("Computer plays " + parentForm.GetCardNumber(computerPlaysThis) + " of " + parentForm.GetHumanFormOfCardTypeBasedOnSuiteChar(parentForm.GetCardType(computerPlaysThis)));
            // The card and its copy are removed from the hand before being added to the table,
            // since one WPF element can have only one parent panel.
            parentForm.ComputerCanvas.Children.Remove(computerPlaysThis);
            if (computerPlaysThis.CopyControl != null)
            {
                parentForm.ComputerCanvas.Children.Remove(computerPlaysThis.CopyControl);
            }
            parentForm.CanvasForGamesBetweenTheLines.Children.Add(computerPlaysThis);
            computerPlaysThis.CanvasFromForm_WhereToAddThis = parentForm.CanvasForGamesBetweenTheLines;
            // All played cards sit at top 10; only X changes.
            Canvas.SetLeft(computerPlaysThis, positionXForPlayedCards);
            Canvas.SetTop(computerPlaysThis, 10);
            this.tools.DoEvents(100);
            if (computerPlaysThis.CopyControl != null)
            {
                parentForm.CanvasForGamesBetweenTheLines.Children.Add(computerPlaysThis.CopyControl);
                computerPlaysThis.CopyControl.CanvasFromForm_WhereToAddThis = parentForm.CanvasForGamesBetweenTheLines;
                Canvas.SetLeft(computerPlaysThis.CopyControl, positionXForPlayedCards);
                Canvas.SetTop(computerPlaysThis.CopyControl, 10);
            }
            // Steps 30 to the right and wraps to 10 when X passes the table width minus 200.
            // Example on an 800-wide table: X goes 5, 35, …, 575, then 605 > 600 resets it to 10.
            positionXForPlayedCards = positionXForPlayedCards + 30;
            if (positionXForPlayedCards > parentForm.CanvasForGamesBetweenTheLines.ActualWidth - 200)
            {
                positionXForPlayedCards = 10;
            }
            this.tools.DoEvents(100);
            // False marks the card as played by the computer, matching the user method, which sets
            // true.
            computerPlaysThis.IsPlayedByUserOrComputer = false;
            computerPlaysThis.TextBlock1.Text = "Played by Computer";
            computerPlaysThis.TextBlock1.Visibility = System.Windows.Visibility.Visible;
            computerPlaysThis.TextBlock1.FontSize = 10d;
            computerPlaysThis.CallBehaveAsNormalImage_Click();
            this.tools.DoEvents(100);

        }

        /// <summary>
        /// Moves the user's card from the top canvas to the table, with its copy control when
        /// present, using the same shared X position and wrap rule as the computer's plays.
        /// </summary>
        public void UserPlayedThisCardAddItToTheTable(ucDraggableForApps userPlayedThis)
        {
            parentForm.RecordMessageInOutputWindow("User plays " + parentForm.GetCardNumber(userPlayedThis) + " of " + parentForm.GetHumanFormOfCardTypeBasedOnSuiteChar(parentForm.GetCardType(userPlayedThis)));
            // Removed from canvasTop before being added to the table, as an element can have only
            // one parent panel.
            parentForm.canvasTop.Children.Remove(userPlayedThis);
            if (userPlayedThis.CopyControl != null)
            {
                parentForm.canvasTop.Children.Remove(userPlayedThis.CopyControl);
            }
            parentForm.CanvasForGamesBetweenTheLines.Children.Add(userPlayedThis);
            userPlayedThis.CanvasFromForm_WhereToAddThis = parentForm.CanvasForGamesBetweenTheLines;
            Canvas.SetLeft(userPlayedThis, positionXForPlayedCards);
            Canvas.SetTop(userPlayedThis, 10);
            if (userPlayedThis.CopyControl != null)
            {
                parentForm.CanvasForGamesBetweenTheLines.Children.Add(userPlayedThis.CopyControl);
                userPlayedThis.CopyControl.CanvasFromForm_WhereToAddThis = parentForm.CanvasForGamesBetweenTheLines;
                Canvas.SetLeft(userPlayedThis.CopyControl, positionXForPlayedCards);
                Canvas.SetTop(userPlayedThis.CopyControl, 10);
            }
            // Shares the counter with the computer's plays, so the two sides' cards interleave in
            // play order.
            positionXForPlayedCards = positionXForPlayedCards + 30;
            if (positionXForPlayedCards > parentForm.CanvasForGamesBetweenTheLines.ActualWidth - 200)
            {
                positionXForPlayedCards = 10;
            }
            userPlayedThis.IsPlayedByUserOrComputer = true;
            userPlayedThis.TextBlock1.Text = "Played by User";
            userPlayedThis.TextBlock1.Visibility = System.Windows.Visibility.Visible;
            userPlayedThis.TextBlock1.FontSize = 10d; 
            userPlayedThis.CallBehaveAsNormalImage_Click();
        }

       

        /// <summary>
        /// Returns the first child with the smallest number, or null when the computer canvas is
        /// empty. Copy controls are not filtered out, and every child is cast to
        /// ucDraggableForApps.
        /// </summary>
        public ucDraggableForApps GetLowestCardInComputerHands()
        {
            int lowestCardNumber = int.MaxValue;
            ucDraggableForApps lowestCardInComputerHand = null;
            foreach (ucDraggableForApps child in parentForm.ComputerCanvas.Children)
            {
                // Strict comparison keeps the earlier card on ties.
                if (lowestCardNumber > parentForm.GetCardNumber(child))
                {
                    lowestCardNumber = parentForm.GetCardNumber(child);
                    lowestCardInComputerHand = child;
                }
            }

            return lowestCardInComputerHand;
        }

        /// <summary> true for user, false for computer </summary>
        public void GiveTheCardsToTheOneWhoWon(bool userWonOrComputerWon, List<ucDraggableForApps> cardsToRemove)
        {
            string logMessage = string.Empty;
            if (userWonOrComputerWon)
            {
                logMessage = logMessage + "User won the following cards: ";
            }
            else
            {
                logMessage = logMessage + "Computer won the following cards: ";
            }
            // Every card passed in must have a non-null CopyControl, because this loop removes,
            // adds and repositions it without a check.
            foreach (ucDraggableForApps cardToRemove in cardsToRemove)
            {
                tools.DoEvents(100);
                parentForm.CanvasForGamesBetweenTheLines.Children.Remove(cardToRemove);
                parentForm.CanvasForGamesBetweenTheLines.Children.Remove(cardToRemove.CopyControl);
                // Captured cards are turned face down in the gathered pile; the end of the game
                // turns them face up again.
                if (cardToRemove.ShowsFaceValueImageOrBack)
                {
                    cardToRemove.FlipFaceBackForThisCard();
                }
                if (userWonOrComputerWon)
                {
                    parentForm.UserGatheredCards.Children.Add(cardToRemove);
                    cardToRemove.CanvasFromForm_WhereToAddThis = parentForm.UserGatheredCards;
                    
                    parentForm.UserGatheredCards.Children.Add(cardToRemove.CopyControl);
                    cardToRemove.CopyControl.CanvasFromForm_WhereToAddThis = parentForm.UserGatheredCards;
                    logMessage = logMessage + parentForm.GetCardNumber(cardToRemove) + " of " + parentForm.GetHumanFormOfCardTypeBasedOnSuiteChar(parentForm.GetCardType(cardToRemove)) + " ";
                }
                else
                {
                    parentForm.ComputerGatheredCards.Children.Add(cardToRemove);
                    cardToRemove.CanvasFromForm_WhereToAddThis = parentForm.ComputerGatheredCards;
                    
                    parentForm.ComputerGatheredCards.Children.Add(cardToRemove.CopyControl);
                    cardToRemove.CopyControl.CanvasFromForm_WhereToAddThis = parentForm.ComputerGatheredCards;
                    logMessage = logMessage + parentForm.GetCardNumber(cardToRemove) + " of " + parentForm.GetHumanFormOfCardTypeBasedOnSuiteChar(parentForm.GetCardType(cardToRemove)) + " ";
                }
                // Random offsets in 0–104 by 0–114 scatter the captured cards in the pile; the
                // copy control is put at the same spot.
                Canvas.SetLeft(cardToRemove, tmpRandom.Next(105));
                Canvas.SetTop(cardToRemove, tmpRandom.Next(115));
                Canvas.SetLeft(cardToRemove.CopyControl, Canvas.GetLeft(cardToRemove));
                Canvas.SetTop(cardToRemove.CopyControl, Canvas.GetTop(cardToRemove));

               parentForm.canvasTop.UpdateLayout();
            }
            parentForm.RecordMessageInOutputWindow(logMessage);
            tools.DoEvents(100);
        }

        /// <summary>
        /// Same filter as the table scan in the subset builder, so both agree on which cards are on
        /// the table.
        /// </summary>
        public List<ucDraggableForApps> GetListOfAvailableCardsOnTheTable()
        {
            List<ucDraggableForApps> listOfAvailableCardsOnTheTable = new List<ucDraggableForApps>();

            foreach (UIElement child in parentForm.CanvasForGamesBetweenTheLines.Children)
            {
                if (child is ucDraggableForApps && !((ucDraggableForApps)child).IsCopyControl && ((ucDraggableForApps)child).IsCard)
                {
                    listOfAvailableCardsOnTheTable.Add((ucDraggableForApps)child);
                }
            }
            return listOfAvailableCardsOnTheTable;
        }
        #endregion

        #region user methods
        public object Superman
        {
            set { superman = value; }
            get { return superman; }
        }
        /// <summary>
        /// The user's hand is the set of real cards on canvasTop.
        /// </summary>
        public List<ucDraggableForApps> GetListOfCardsAvailableToUser()
        {
            List<ucDraggableForApps> listOfCardsAvailableToUser = new List<ucDraggableForApps>();

            foreach (UIElement child in parentForm.canvasTop.Children)
            {
                if (child is ucDraggableForApps && !((ucDraggableForApps)child).IsCopyControl && ((ucDraggableForApps)child).IsCard)
                {
                    listOfCardsAvailableToUser.Add((ucDraggableForApps)child);
                }
            }
            return listOfCardsAvailableToUser;
        }
        /// <summary>
        /// Deals up to the given count of cards to each side, alternating user and computer in the
        /// chosen order. The user's card is placed face up along the play line, and the computer's
        /// card goes face down at the right of its canvas. If the draw pile is empty at the start
        /// of a pass, nothing is drawn that pass.
        /// </summary>
        public void DrawNewCardFromTheAvailableDeck(bool userOrComputerDrawsFirst, int howManyCardsForEachUser)
        {           
            ucDraggableForApps tmp = null;

            for (int i = 0; i < howManyCardsForEachUser; i++)
            {
                tools.DoEvents(100);
                if (parentForm.DeckForPlayWithComputerHigherCardWins.Count > 0)
                {

                    // True deals the user's card first in each pair, false the computer's.
                    if (userOrComputerDrawsFirst)
                    {
                        parentForm.DrawNewCardForTableForGeneralCanvas(parentForm.CpuGamesLine1.X1 + parentForm.LocationXWhereToPutNewlyDrawnCardsForUser, parentForm.CpuGamesLine2.Y1, parentForm.canvasTop).CallBehaveAsNormalImage_Click();
                        tmp = parentForm.DrawNewCardForTableForGeneralCanvas(parentForm.ComputerCanvas.Width - 140, 10, parentForm.ComputerCanvas);
                        tmp.FlipFaceBackForThisCard();
                    }
                    else
                    {
                        tmp = parentForm.DrawNewCardForTableForGeneralCanvas(parentForm.ComputerCanvas.Width - 140, 10, parentForm.ComputerCanvas);
                        tmp.FlipFaceBackForThisCard();
                        parentForm.DrawNewCardForTableForGeneralCanvas(parentForm.CpuGamesLine1.X1 + parentForm.LocationXWhereToPutNewlyDrawnCardsForUser, parentForm.CpuGamesLine2.Y1, parentForm.canvasTop).CallBehaveAsNormalImage_Click();
                    }
                    // Each user card is placed 100 to the right. The offset goes back to 100 once
                    // it passes X1 plus half the line length. Example with X1 = 50 and X2 = 850
                    // (limit 450): six cards get offsets 0, 100, 200, 300, 400, then 500 is reset
                    // and the sixth card goes at 100.
                    parentForm.LocationXWhereToPutNewlyDrawnCardsForUser = parentForm.LocationXWhereToPutNewlyDrawnCardsForUser + 100;
                    if (parentForm.LocationXWhereToPutNewlyDrawnCardsForUser > (parentForm.CpuGamesLine1.X1 + ((parentForm.CpuGamesLine1.X2 - parentForm.CpuGamesLine1.X1)) / 2))
                    {
                        parentForm.LocationXWhereToPutNewlyDrawnCardsForUser = 0 + 100;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Read and written from outside; CheckIfTabinetGameHasEnded does nothing while it is true.
        /// </summary>
        public bool HasGameEnded
        {
            set { hasGameEnded = value; }
            get { return hasGameEnded; }
        }
    }
}
