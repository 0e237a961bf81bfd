/*
 * Runs the computer opponent of a card game in which the highest card of the lead suit wins a
 * hand. Cards on the table are kept in playOfCardsSequence in play order: WhoWonTheHandSoFar reads
 * the list, ComputerPlaysThisCardPlayThisCard appends to it, and GiveTheCardsToTheOneWhoWon
 * empties it into the winner's gathered-cards canvas.
 * DecideNextComputerMoveForPLAY_WITH_COMPUTER_HIGHER_CARD_WINS and UserPressedEndThisHand use the
 * list's parity to tell whether both sides have played equally, then deal replacement cards, award
 * the hand or answer with a card. Card data comes from the AppCardFromDeck in each control's Tag,
 * and copy controls are skipped when counting or choosing cards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
 
using ChristmasScratchpadStory.RenderEverything;

namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck
{
  public  class AppGameLogicForCardGames
    {
        private object superman;
        /// <summary>
        /// The owning form; every canvas, line, label, button and draw deck this class touches is
        /// reached through it.
        /// </summary>
        private DrawACardFromTheDeck parentForm;
        /// <summary>
        /// Cards on the table in the current hand, in the order played; index 0 is the lead card
        /// that fixes the suit. Cleared by GiveTheCardsToTheOneWhoWon.
        /// </summary>
        private List<ucDraggableForApps> playOfCardsSequence;

        /// <summary>
        /// Shared generator used only to scatter gathered cards; the move methods create their own
        /// Random seeded from the clock.
        /// </summary>
        private Random tmpRandom;
        private AppTools tools;

        private AppError error;

      
        public AppGameLogicForCardGames(DrawACardFromTheDeck parentFormParam)
        {
            parentForm = parentFormParam;
            playOfCardsSequence = new List<ucDraggableForApps>();
            tmpRandom = new Random((int)DateTime.Now.Ticks);
            tools = new AppTools();
            superman = new object();
          
        }


        /// <summary>
        /// Makes the computer's move. With an empty table the computer leads a random card.
        /// Otherwise it acts only when parentForm.UserJustPlayedACard is set, and it chooses by who
        /// is currently winning and by whether the count of played cards is even (both sides have
        /// played equally) or odd.
        /// </summary>
        public void DecideNextComputerMoveForPLAY_WITH_COMPUTER_HIGHER_CARD_WINS()
        {

            // The play button stays disabled while the move is worked out and is enabled again
            // after the try/catch.
            parentForm.UserButtonForPlayWithCPU.IsEnabled = false;

            try
            {
                


            // Empty table: the computer leads by picking a random card from its hand and moving it
            // to the play area.
            if (playOfCardsSequence.Count == 0)
            {
                Random tmpRnd = new Random((int)DateTime.Now.Ticks);
                if (GetTotalNumberOfCardsInComputerDeck().Count == 0) //empty deck
                {
                    return;
                }
                // Next(n) returns 0..n-1, a zero-based position among the computer's cards; with 5
                // cards, 0 to 4.
                int whichCardToPlay = tmpRnd.Next(GetTotalNumberOfCardsInComputerDeck().Count);
                ucDraggableForApps computerPlaysThis = GetThisCardFromComputerDeck(whichCardToPlay);

                computerPlaysThis.FlipFaceBackForThisCard();

                // The card and its CopyControl are both taken off ComputerCanvas and added to
                // canvasTop. CanvasFromForm_WhereToAddThis is then pointed at the new canvas.
                parentForm.ComputerCanvas.Children.Remove(computerPlaysThis);
                if (computerPlaysThis.CopyControl != null)
                {
                    parentForm.ComputerCanvas.Children.Remove(computerPlaysThis.CopyControl);
                }



                parentForm.canvasTop.Children.Add(computerPlaysThis);
                computerPlaysThis.CanvasFromForm_WhereToAddThis = parentForm.canvasTop;

                if (computerPlaysThis.CopyControl != null)
                {
                    parentForm.canvasTop.Children.Add(computerPlaysThis.CopyControl);
                    computerPlaysThis.CopyControl.CanvasFromForm_WhereToAddThis = parentForm.canvasTop;

                }

                // Computer cards in this class are always placed at the same spot, 100 px right of
                // and 10 px below the start of CpuGamesLine1.
                Canvas.SetLeft(computerPlaysThis, parentForm.CpuGamesLine1.X1 + 100);
                Canvas.SetTop(computerPlaysThis, parentForm.CpuGamesLine1.Y1 + 10);


                if (computerPlaysThis.CopyControl != null)
                {
                    Canvas.SetLeft(computerPlaysThis.CopyControl, parentForm.CpuGamesLine1.X1 + 100);
                    Canvas.SetTop(computerPlaysThis.CopyControl, parentForm.CpuGamesLine1.Y1 + 10);
                }

               
                // false marks the card as the computer's. WhoWonTheHandSoFar and the highest-card
                // helpers use this flag to tell whose card it is.
                computerPlaysThis.IsPlayedByUserOrComputer = false;

                computerPlaysThis.TextBlock1.Text = "Played by Computer";
                computerPlaysThis.TextBlock1.Visibility = System.Windows.Visibility.Visible;
                computerPlaysThis.TextBlock1.FontSize = 10;
                playOfCardsSequence.Add(computerPlaysThis);
            }
            else if (parentForm.UserJustPlayedACard == true)
            {
                // The flag is cleared first, so a repeated call with cards on the table does
                // nothing until the user plays again.
                parentForm.UserJustPlayedACard = false;

                int firstNumber = GetCardNumber(playOfCardsSequence[0]); 
                string suiteCharacter = GetCardType(playOfCardsSequence[0]);

             
                
                // Property1 of the result is the string "user" or "computer", naming whoever
                // currently holds the hand.
                AppGeneralObject whoWon = WhoWonTheHandSoFar();
                string winner = whoWon.Property1.ToString();
                int highestCardValue = Convert.ToInt32(whoWon.Property2);
                
                if (winner.Equals("computer"))
                {

                    // Even count with the computer ahead means both sides have played equally and
                    // the hand is the computer's. Each side draws Count/2 cards, computer first,
                    // the computer takes the table, and then it leads a new random card. For
                    // example, 4 cards on the table give 2 draws each.
                    if (playOfCardsSequence.Count % 2 == 0)
                    {//computer follows
                        DrawNewCardFromTheAvailableDeck(false, (playOfCardsSequence.Count / 2));
                        GiveTheCardsToTheOneWhoWon(false);
                         //ESTUARY SYSTEM.. NEW PROCEDURE.. after giving the letters to the one who won the hng, play a card
                        parentForm.ArrangeCardsInComputerDeck();
                        List<ucDraggableForApps> tmpTotCards = GetTotalNumberOfCardsInComputerDeck();
                        if (tmpTotCards.Count > 0)
                        {
                            Random tmpp = new Random((int)DateTime.Now.Ticks);
                          int tmValue = tmpp.Next(tmpTotCards.Count);
                            ucDraggableForApps tmpCDA = GetThisCardFromComputerDeck(tmValue);
                            ComputerPlaysThisCardPlayThisCard(tmpCDA);

                        }
                       //END OF estuary system.. new procedure


                    }
                    else if (playOfCardsSequence.Count % 2 != 0)
                    {
                        // Odd count with the computer already ahead: the computer adds its
                        // lowest-numbered card, which makes the count even.
                        ucDraggableForApps lowestInPlayFromComputer = GetLowestCardInComputerHands();
                        ComputerPlaysThisCardPlayThisCard(lowestInPlayFromComputer);
                    }

                }
                else if (winner.Equals("user"))
                {

                    // User ahead with an even count: the computer must answer in the lead suit
                    // with a card above the user's best, or concede the hand.
                    if (playOfCardsSequence.Count % 2 == 0)
                    {
                       List<ucDraggableForApps> tmpSuite = GetListOfCardsInComputersHandOfThisSuite(suiteCharacter);
                        // The computer has no card of the lead suit, so both sides draw Count/2
                        // cards, user first, and the user takes the table.
                        if (tmpSuite.Count == 0)
                        {//computer HAS NO CARDS.. therefore, draw new cards... 

                            DrawNewCardFromTheAvailableDeck(true, (playOfCardsSequence.Count / 2));//computer follows
                            tools.DoEvents(100);


                            GiveTheCardsToTheOneWhoWon(true);
                             parentForm.ArrangeCardsInComputerDeck();
                        }
                        else if (tmpSuite.Count != 0)
                        {
                            int tmpHghest = GetTheNumberOfTheHighestCardOfThisSuitePlayedByTheUser(suiteCharacter);

                            // Gives the first card of the suit in the computer's hand that beats
                            // the user's best card, or null when none does or when the user played
                            // an 11.
                            ucDraggableForApps tmpCard = GetHigherCardThanWhatuserPlayed(suiteCharacter, tmpHghest);
                            if (tmpCard == null)
                            {
                                //just give the cards to the user if the cpu has not card
                                DrawNewCardFromTheAvailableDeck(true, (playOfCardsSequence.Count / 2));//computer follows
                                tools.DoEvents(100);
                                GiveTheCardsToTheOneWhoWon(true);
                              parentForm.ArrangeCardsInComputerDeck();
                                
                            }
                            else
                            {
                                // The computer plays the beating card and the hand stays open for
                                // the user's reply.
                                ComputerPlaysThisCardPlayThisCard(tmpCard);
                            }
                        }

                        
                    }
                    else if (playOfCardsSequence.Count % 2 != 0)
                    {
                        // Odd count with the user ahead: the computer plays a card first, and only
                        // then may the hand be decided.
                        List<ucDraggableForApps> tmpSuite = GetListOfCardsInComputersHandOfThisSuite(suiteCharacter);
                        if (tmpSuite.Count == 0)
                        {//computer HAS NO CARDS.. therefore, play the lowest card from the deck of the computer and draw a new card, as in the concept of estuaries

                         // Without the suit, the computer plays its lowest card, both sides draw,
                         // and the user takes the table. That play made the count even, so
                         // (Count+1)/2 equals Count/2: 3 cards become 4, and (4+1)/2 = 2 draws
                         // each.
                         ucDraggableForApps lowestInPlayFromComputer = GetLowestCardInComputerHands();
                        ComputerPlaysThisCardPlayThisCard(lowestInPlayFromComputer);

                            DrawNewCardFromTheAvailableDeck(true, ((playOfCardsSequence.Count+1) / 2));
                            tools.DoEvents(100);
                            GiveTheCardsToTheOneWhoWon(true);

                            parentForm.ArrangeCardsInComputerDeck();
                        }
                        else if (tmpSuite.Count != 0)
                        {
                            int tmpHghest = GetTheNumberOfTheHighestCardOfThisSuitePlayedByTheUser(suiteCharacter);

                            ucDraggableForApps tmpCard = GetHigherCardThanWhatuserPlayed(suiteCharacter, tmpHghest);
                            if (tmpCard == null)
                            {//computer HAS NO cards that are high.. beat the user... therefore, play the lowest card from the deck of the computer and draw a new card, as in the concept of estuaries
                                // No card of the suit is high enough, so the computer takes the
                                // same path as when it holds none of the suit.
                                ucDraggableForApps lowestInPlayFromComputer = GetLowestCardInComputerHands();
                                ComputerPlaysThisCardPlayThisCard(lowestInPlayFromComputer);


                                DrawNewCardFromTheAvailableDeck(true, ((playOfCardsSequence.Count + 1) / 2));
                                tools.DoEvents(100);
                                GiveTheCardsToTheOneWhoWon(true);
                                parentForm.ArrangeCardsInComputerDeck();
                            }
                            else
                            {
                                // The computer now holds the hand, so the user is limited to the
                                // lead suit and is shown the End This Hand button.
                                ComputerPlaysThisCardPlayThisCard(tmpCard);
                                parentForm.RestrictSuiteOfPlayedCardToThisSuite = suiteCharacter;
                                parentForm.LabelWithInstructionsForPlayWithCPU.Text = "Play a new card or press 'End This Hand' button!";
                                parentForm.UserButtonEndHandForPlayWithCPU.Visibility = System.Windows.Visibility.Visible;
                             
                            }

                        }
                    
                    
                    }
                }

            }
            


            
            
            }
            catch(Exception ex)
            {
                // Any exception during the move is passed to AppError with its message and stack
                // trace. Execution then continues to the line that enables the button again.
                error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME, AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace, AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME_TEXT);
                error.HandleError(true, false);
            }

              parentForm.UserButtonForPlayWithCPU.IsEnabled = true;
        
        }

        /// <summary>
        /// Handles the user's End This Hand request. It decides the hand from the cards on the
        /// table using the same winner and parity tests as the move method, and returns at once
        /// when the table is empty.
        /// </summary>
        public void UserPressedEndThisHand() //used in play with computer (high cards win)
        {
            if (playOfCardsSequence.Count == 0)
            {

                return;
            }
          int firstNumber = GetCardNumber(playOfCardsSequence[0]);
          string suiteCharacter = GetCardType(playOfCardsSequence[0]);
            AppGeneralObject whoWon = WhoWonTheHandSoFar();
            string winner = whoWon.Property1.ToString();
            int highestCardValue = Convert.ToInt32(whoWon.Property2);

            if (winner.Equals("computer"))
            {
                // Computer ahead with an even count: the hand goes to the computer and the suit
                // restriction is cleared. The recursive call then finds the table empty and leads
                // a new random card.
                if (playOfCardsSequence.Count % 2 == 0)
                {

                    parentForm.RestrictSuiteOfPlayedCardToThisSuite = string.Empty;
                    DrawNewCardFromTheAvailableDeck(false, playOfCardsSequence.Count / 2);
                    tools.DoEvents(100);
                    GiveTheCardsToTheOneWhoWon(false);
                    parentForm.ArrangeCardsInComputerDeck();
                    DecideNextComputerMoveForPLAY_WITH_COMPUTER_HIGHER_CARD_WINS();
                   
                }
                else if (playOfCardsSequence.Count % 2 != 0)
                {
                    // The computer adds its lowest card only if it has one, and the hand stays on
                    // the table.
                    ucDraggableForApps lowestInPlayFromComputer = GetLowestCardInComputerHands();
                    if (lowestInPlayFromComputer != null)
                    {
                        ComputerPlaysThisCardPlayThisCard(lowestInPlayFromComputer);
                    }
                }


            }
            else if (winner.Equals("user"))
            {

                // User ahead with an even count: if the computer cannot follow suit or cannot beat
                // the user's best card, both sides draw Count/2 cards and the user takes the
                // table.
                if (playOfCardsSequence.Count % 2 == 0)
                {
                    List<ucDraggableForApps> tmpSuite = GetListOfCardsInComputersHandOfThisSuite(suiteCharacter);
                    if (tmpSuite.Count == 0)
                    {//computer HAS NO CARDS.. therefore, draw new cards... 

                        DrawNewCardFromTheAvailableDeck(true, (playOfCardsSequence.Count / 2));//computer follows
                        tools.DoEvents(100); 
                        GiveTheCardsToTheOneWhoWon(true);
                    }
                    else if (tmpSuite.Count != 0)
                    {
                        int tmpHghest = GetTheNumberOfTheHighestCardOfThisSuitePlayedByTheUser(suiteCharacter);

                        ucDraggableForApps tmpCard = GetHigherCardThanWhatuserPlayed(suiteCharacter, tmpHghest);
                        if (tmpCard == null)
                        {//computer HAS NO higher cards.. give the estuaries to the user and draw new cards

                            DrawNewCardFromTheAvailableDeck(true, (playOfCardsSequence.Count / 2));//computer follows
                            tools.DoEvents(100); 
                            GiveTheCardsToTheOneWhoWon(true);
                        }
                        else
                        {
                            // A beating card keeps the hand open; the user is limited to the lead
                            // suit and asked to add a card.
                            ComputerPlaysThisCardPlayThisCard(tmpCard);

                            //do not give the cards, let the user draw a new suite...

                            parentForm.RestrictSuiteOfPlayedCardToThisSuite = suiteCharacter;
                            parentForm.LabelWithInstructionsForPlayWithCPU.Text = "Add a card to play, here!";
                            
                        }
                    }


                }
                else if (playOfCardsSequence.Count % 2 != 0)
                {
                    List<ucDraggableForApps> tmpSuite = GetListOfCardsInComputersHandOfThisSuite(suiteCharacter);
                    if (tmpSuite.Count == 0)
                    {//computer HAS NO CARDS.. therefore, play the lowest card from the deck of the computer and draw a new card, as in the concept of estuaries

                        // The lowest card is played only if one exists. The draw then uses the
                        // current count; with 3 cards on the table and nothing played, (3+1)/2 = 2
                        // draws each.
                        ucDraggableForApps lowestInPlayFromComputer = GetLowestCardInComputerHands();
                        if (lowestInPlayFromComputer != null)
                        {
                            ComputerPlaysThisCardPlayThisCard(lowestInPlayFromComputer);
                        }


                        DrawNewCardFromTheAvailableDeck(true, ((playOfCardsSequence.Count + 1) / 2));
                        tools.DoEvents(100); 
                        GiveTheCardsToTheOneWhoWon(true);


                    }
                    else if (tmpSuite.Count != 0)
                    {
                        int tmpHghest = GetTheNumberOfTheHighestCardOfThisSuitePlayedByTheUser(suiteCharacter);

                        ucDraggableForApps tmpCard = GetHigherCardThanWhatuserPlayed(suiteCharacter, tmpHghest);
                        if (tmpCard == null)
                        {//computer HAS NO cards that are high.. beat the user... therefore, play the lowest card from the deck of the computer and draw a new card, as in the concept of estuaries
                            // No card of the suit is high enough, so the computer plays its lowest
                            // card and the user takes the table after the draws.
                            ucDraggableForApps lowestInPlayFromComputer = GetLowestCardInComputerHands();
                            ComputerPlaysThisCardPlayThisCard(lowestInPlayFromComputer);


                            DrawNewCardFromTheAvailableDeck(true, ((playOfCardsSequence.Count + 1) / 2));
                            tools.DoEvents(100); 
                            GiveTheCardsToTheOneWhoWon(true);
                        }
                        else
                        {
                            // The computer beats the user; the hand stays open and the user must
                            // follow the lead suit.
                            ComputerPlaysThisCardPlayThisCard(tmpCard);

                            
                            parentForm.RestrictSuiteOfPlayedCardToThisSuite = suiteCharacter;
                            parentForm.LabelWithInstructionsForPlayWithCPU.Text = "Add a card to play, here!";


                            
                        }



                    }


                }
            }


        }



        /// <summary>
        /// Deals replacement cards. For each of howManyCardsForEachUser rounds, if the form's draw
        /// deck is not empty, the user and the computer each draw one card; true means the user
        /// draws first. A count of zero or less draws nothing.
        /// </summary>
        public void DrawNewCardFromTheAvailableDeck(bool userOrComputerDrawsFirst, int howManyCardsForEachUser)
        {
            for (int i = 0; i < howManyCardsForEachUser; i++)
            {
                if (parentForm.DeckForPlayWithComputerHigherCardWins.Count > 0)
                {
                    if (userOrComputerDrawsFirst == true)
                    {
                        // User cards are placed along CpuGamesLine1 at the running offset
                        // LocationXWhereToPutNewlyDrawnCardsForUser. Computer cards go 140 px in
                        // from the right edge of ComputerCanvas.
                        ucDraggableForApps tmpDraggableUser = parentForm.DrawNewCardForUserForPlayWithComputerHigherCardWinsGame(parentForm.CpuGamesLine1.X1 + parentForm.LocationXWhereToPutNewlyDrawnCardsForUser);
                        tmpDraggableUser.CallBehaveAsNormalImage_Click();

                        ucDraggableForApps tmpDraggable = parentForm.DrawNewCardForComputerForPlayWithComputerHigherCardWinsGame(parentForm.ComputerCanvas.Width - 140);
                    }
                    else
                    {
                        //ComputerGoesFirst
                         ucDraggableForApps tmpDraggable = parentForm.DrawNewCardForComputerForPlayWithComputerHigherCardWinsGame(parentForm.ComputerCanvas.Width - 140);
                        ucDraggableForApps tmpDraggableUser = parentForm.DrawNewCardForUserForPlayWithComputerHigherCardWinsGame(parentForm.CpuGamesLine1.X1 + parentForm.LocationXWhereToPutNewlyDrawnCardsForUser);
                        tmpDraggableUser.CallBehaveAsNormalImage_Click();
                    }
                  
                    // The user's offset moves 10 px per round and resets to 100 once it passes the
                    // midpoint of CpuGamesLine1. With X1 = 0 and X2 = 800 the midpoint is 400, so
                    // 395 becomes 405 and is then reset to 100.
                    parentForm.LocationXWhereToPutNewlyDrawnCardsForUser = parentForm.LocationXWhereToPutNewlyDrawnCardsForUser + 10;
                    if (parentForm.LocationXWhereToPutNewlyDrawnCardsForUser > parentForm.CpuGamesLine1.X1 + (parentForm.CpuGamesLine1.X2 - parentForm.CpuGamesLine1.X1) / 2)
                    {
                        parentForm.LocationXWhereToPutNewlyDrawnCardsForUser = 100; //just restore to pixel 100
                    }
                    
                }



            }
        
        }



        /// <summary>
        /// Moves one computer card from the hand to the play area: flips it, logs it in the output
        /// window, and moves it and any CopyControl from ComputerCanvas to canvasTop at the fixed
        /// play spot. It then marks the card as the computer's and appends it to
        /// playOfCardsSequence. The card must not be null, since it is used on the first line.
        /// </summary>
        public void ComputerPlaysThisCardPlayThisCard(ucDraggableForApps computerPlaysThis)
        {
            //flip it back to back image
                 computerPlaysThis.FlipFaceBackForThisCard();

                 parentForm.RecordMessageInOutputWindow("Computer plays " + GetCardNumber(computerPlaysThis) + " of " + parentForm.GetHumanFormOfCardTypeBasedOnSuiteChar(GetCardType(computerPlaysThis)));
                 parentForm.ComputerCanvas.Children.Remove(computerPlaysThis);
                 if (computerPlaysThis.CopyControl != null)
                 {
                     parentForm.ComputerCanvas.Children.Remove(computerPlaysThis.CopyControl);
                }



                parentForm.canvasTop.Children.Add(computerPlaysThis);
                 computerPlaysThis.CanvasFromForm_WhereToAddThis = parentForm.canvasTop;

                Canvas.SetLeft(computerPlaysThis, parentForm.CpuGamesLine1.X1 + 100);
                Canvas.SetTop(computerPlaysThis, parentForm.CpuGamesLine1.Y1 + 10);


                if (computerPlaysThis.CopyControl != null)
                {
                    parentForm.canvasTop.Children.Add(computerPlaysThis.CopyControl);
                    computerPlaysThis.CopyControl.CanvasFromForm_WhereToAddThis = parentForm.canvasTop;

                    Canvas.SetLeft(computerPlaysThis.CopyControl, parentForm.CpuGamesLine1.X1 + 100);
                    Canvas.SetTop(computerPlaysThis.CopyControl, parentForm.CpuGamesLine1.Y1 + 10);
                }



                computerPlaysThis.IsPlayedByUserOrComputer = false;

                // This append is what changes the parity that the callers test after each computer
                // play.
                playOfCardsSequence.Add(computerPlaysThis);

                computerPlaysThis.TextBlock1.Text = "Played by Computer";
                computerPlaysThis.TextBlock1.Visibility = System.Windows.Visibility.Visible;
                computerPlaysThis.TextBlock1.FontSize = 10;
                computerPlaysThis.CallBehaveAsNormalImage_Click();

        
        }

       

        /// <summary>
        /// Ends a hand by moving every card on the table, with its CopyControl, from canvasTop to
        /// the winner's gathered canvas (true for the user, false for the computer). It flips any
        /// card whose ShowsFaceValueImageOrBack is true, scatters the cards at random and clears
        /// playOfCardsSequence.
        /// </summary>
        public void GiveTheCardsToTheOneWhoWon(bool userWonOrComputerWon)
        {
            foreach (ucDraggableForApps portionOfCards in playOfCardsSequence)
            {
                parentForm.canvasTop.Children.Remove(portionOfCards);
                parentForm.canvasTop.Children.Remove(portionOfCards.CopyControl);
                if (portionOfCards.ShowsFaceValueImageOrBack ==true)
                {
                    portionOfCards.FlipFaceBackForThisCard();
                }
                if (userWonOrComputerWon == true)
                {
                    parentForm.UserGatheredCards.Children.Add(portionOfCards);
                    portionOfCards.CanvasFromForm_WhereToAddThis = parentForm.UserGatheredCards;

                    parentForm.UserGatheredCards.Children.Add(portionOfCards.CopyControl);
                    portionOfCards.CopyControl.CanvasFromForm_WhereToAddThis = parentForm.UserGatheredCards;

                }
                else
                {
                    parentForm.ComputerGatheredCards.Children.Add(portionOfCards);
                    portionOfCards.CanvasFromForm_WhereToAddThis = parentForm.ComputerGatheredCards;

                    parentForm.ComputerGatheredCards.Children.Add(portionOfCards.CopyControl);
                    portionOfCards.CopyControl.CanvasFromForm_WhereToAddThis = parentForm.ComputerGatheredCards;
                }

               

                // Next(105) and Next(115) give 0..104 and 0..114, so cards pile at random within
                // that box; each copy is then set to the same spot.
                Canvas.SetLeft(portionOfCards, tmpRandom.Next(105));
                Canvas.SetTop(portionOfCards, tmpRandom.Next(115));

                //handle the copy control
                Canvas.SetLeft(portionOfCards.CopyControl, Canvas.GetLeft(portionOfCards));
                Canvas.SetTop(portionOfCards.CopyControl, Canvas.GetTop(portionOfCards));
                parentForm.canvasTop.UpdateLayout();
            }
            // Clearing the list resets the hand, so the next call to the move method takes the
            // lead branch.
            playOfCardsSequence.Clear();

        }


        /// <summary>
        /// Scans all children of ComputerCanvas and returns the one with the smallest card number.
        /// On a tie the first one found is kept, and an empty canvas gives null. Every child must
        /// be a ucDraggableForApps whose Tag is an AppCardFromDeck.
        /// </summary>
        public ucDraggableForApps GetLowestCardInComputerHands()
        {
            int lowestTillThenValue = int.MaxValue;
            ucDraggableForApps lowestDraggable = null;
            foreach (ucDraggableForApps tmpChild in parentForm.ComputerCanvas.Children)
            {
                if (lowestTillThenValue > GetCardNumber(tmpChild))
                {
                    lowestTillThenValue = GetCardNumber(tmpChild);
                    lowestDraggable = tmpChild;
                }
            }
            return lowestDraggable;

        }

        /// <summary>
        /// Finds who currently leads the hand. The lead card at index 0 fixes the suit and the
        /// starting high number, and later cards count only if their type matches that suit
        /// ignoring case. An 11 of the suit, whether led or played later, stops the search and
        /// wins; otherwise the strictly highest number wins, so a tie keeps the earlier card. Needs
        /// at least one card on the table. Example: a lead 5 by the computer, then a 9 of that suit
        /// by the user, then a 12 of another suit: the user leads.
        /// </summary>
        public AppGeneralObject  WhoWonTheHandSoFar()
        {
            AppGeneralObject whoWonTheHandSoFAr = new AppGeneralObject();
            bool theHandIsWon = false;
            string currentSuite = GetCardType(playOfCardsSequence[0]);
            int highestAppearenceTillNowInHand = GetCardNumber(playOfCardsSequence[0]);
            if (playOfCardsSequence[0].IsPlayedByUserOrComputer == true)
            {
                whoWonTheHandSoFAr.Property1 = "user";
                whoWonTheHandSoFAr.Property2 = highestAppearenceTillNowInHand;
            }
            else
            {
                whoWonTheHandSoFAr.Property1 = "computer";
                whoWonTheHandSoFAr.Property2 = highestAppearenceTillNowInHand;
                
            }

            //if the first number is 11... 
            if (highestAppearenceTillNowInHand == 11)
            {
                theHandIsWon = true; 
            }

            foreach (ucDraggableForApps tmpCheck in playOfCardsSequence)
            {
                if (theHandIsWon == true)
                {
                    break;
                }
                // Equals skips the lead card, which is already counted above.
                if (!tmpCheck.Equals(playOfCardsSequence[0]))
                {
                    if (GetCardType(tmpCheck).ToUpper().Equals(currentSuite.ToUpper())) //from here on, sequential checking will take place... no need for the foreach loop, but it is easier to compare it with the previous iteration...
                    {
                        if (GetCardNumber(tmpCheck) == 11)
                        {//higher than K
                            if (tmpCheck.IsPlayedByUserOrComputer == true)
                            {
                                whoWonTheHandSoFAr.Property1 = "user";
                                whoWonTheHandSoFAr.Property2 = highestAppearenceTillNowInHand;
                            }
                            else
                            {
                                whoWonTheHandSoFAr.Property1 = "computer";
                                whoWonTheHandSoFAr.Property2 = highestAppearenceTillNowInHand;
                            }
                            theHandIsWon = true;
                            break;
                        }
                        if (GetCardNumber(tmpCheck) > highestAppearenceTillNowInHand)
                        {
                            highestAppearenceTillNowInHand = GetCardNumber(tmpCheck);
                            if (tmpCheck.IsPlayedByUserOrComputer == true)
                            {
                                whoWonTheHandSoFAr.Property1 = "user";
                                whoWonTheHandSoFAr.Property2 = highestAppearenceTillNowInHand;
                            }
                            else
                            {
                                whoWonTheHandSoFAr.Property1 = "computer";
                                whoWonTheHandSoFAr.Property2 = highestAppearenceTillNowInHand;
                            }
                        }
                    }
                }
            }
            return whoWonTheHandSoFAr;
        }


        /// <summary>
        /// Both helpers read the AppCardFromDeck stored in the control's Tag; a Tag of any other
        /// type throws InvalidCastException.
        /// </summary>
        public int GetCardNumber(ucDraggableForApps cardUcDraggable)
        {
            return ((AppCardFromDeck)cardUcDraggable.Tag).CardNumber;
             
        }

        public string GetCardType(ucDraggableForApps cardUcDraggable)
        {
            return ((AppCardFromDeck)cardUcDraggable.Tag).CardType;

        }
        /// <summary>
        /// Returns the first computer card of the suit, in ComputerCanvas order, that is an 11 or
        /// is numbered above higherCardPlayedByUser. This is the first match, not the smallest: if
        /// the user's best is 7 and the computer holds 3, 12, 9 in that order, 12 is returned. A
        /// user 11 cannot be beaten, so null comes back at once.
        /// </summary>
        public ucDraggableForApps GetHigherCardThanWhatuserPlayed(string suite, int higherCardPlayedByUser)
        {
            ucDraggableForApps higherCard = null;
            AppCardFromDeck tmpCard = null;
            if (higherCardPlayedByUser == 11)
            {
                higherCard = null;
                return higherCard;
            }

            foreach (ucDraggableForApps tmpCheckableComputerCard in GetListOfCardsInComputersHandOfThisSuite(suite))
            {
                if (tmpCheckableComputerCard.IsCopyControl == false)
                {
                    tmpCard = (AppCardFromDeck)tmpCheckableComputerCard.Tag;
                    if (tmpCard.CardNumber == 11)
                    {
                        higherCard = tmpCheckableComputerCard;
                        break;
                    }
                    if (tmpCard.CardNumber > higherCardPlayedByUser)
                    {
                        higherCard = tmpCheckableComputerCard;
                        break;
                    }
                }
            }
            return higherCard;
        }


        /// <summary>
        /// Gives the highest number the user has played in this suit during the hand, or 0 if none.
        /// An 11 ends the scan and is returned even if a larger number came before it; user cards
        /// 12 then 11 give 11.
        /// </summary>
        public int GetTheNumberOfTheHighestCardOfThisSuitePlayedByTheUser(string suiteCharacter)
        {
            AppCardFromDeck tmpCard = null;
            int tillNowHighestCardNumberPlayed= 0;
            foreach (ucDraggableForApps tmpCheckableCardForgSuite in playOfCardsSequence)
            {
                if (tmpCheckableCardForgSuite.IsCopyControl == false && tmpCheckableCardForgSuite.IsPlayedByUserOrComputer ==true) //only for the user!!!
                {

                    tmpCard = (AppCardFromDeck)tmpCheckableCardForgSuite.Tag;
                    if (tmpCard.CardType.ToUpper().Equals(suiteCharacter.ToUpper()))
                    {
                        if (tmpCard.CardNumber == 11)//higher
                        {
                            tillNowHighestCardNumberPlayed = tmpCard.CardNumber;
                            break;
                        }
                        if (tmpCard.CardNumber > tillNowHighestCardNumberPlayed)
                        {
                            tillNowHighestCardNumberPlayed = tmpCard.CardNumber;
                        }
                    }
                }
            }
            return tillNowHighestCardNumberPlayed;
        
        }



        /// <summary>
        /// Same scan for the computer's cards, but without stopping early on 11; the plain maximum
        /// is returned, or 0 if none.
        /// </summary>
        public int GetTheNumberOfTheHighestCardOfThisSuitePlayedByComputer(string suiteCharacter)
        {
            AppCardFromDeck tmpCard = null;
            int tillNowHighestCardNumberPlayed = 0;
            foreach (ucDraggableForApps tmpCheckableCardForgSuite in playOfCardsSequence)
            {
                if (tmpCheckableCardForgSuite.IsCopyControl == false && tmpCheckableCardForgSuite.IsPlayedByUserOrComputer == false) //only for the computer!!!
                {

                    tmpCard = (AppCardFromDeck)tmpCheckableCardForgSuite.Tag;
                    if (tmpCard.CardType.ToUpper().Equals(suiteCharacter.ToUpper()))
                    {
                        if (tmpCard.CardNumber > tillNowHighestCardNumberPlayed)
                        {
                            tillNowHighestCardNumberPlayed = tmpCard.CardNumber;
                        }
                    }
                }
            }
            return tillNowHighestCardNumberPlayed;

        }


        
        /// <summary>
        /// Cards in the computer's hand whose type matches the suit ignoring case, excluding
        /// copies, in canvas order.
        /// </summary>
        public List<ucDraggableForApps> GetListOfCardsInComputersHandOfThisSuite(string suiteCharacter)
        {
            List<ucDraggableForApps> tmpReturnList = new List<ucDraggableForApps>();
            foreach (ucDraggableForApps tmpChild in parentForm.ComputerCanvas.Children)
            {
                if (tmpChild.IsCopyControl == false)
                {
                    AppCardFromDeck tmpCard = (AppCardFromDeck)tmpChild.Tag;
                    if (tmpCard.CardType.ToUpper().Equals(suiteCharacter.ToUpper()))
                    {
                        tmpReturnList.Add(tmpChild);
                    }
                }
            }
            return tmpReturnList;
        }



        /// <summary>
        /// Counts the non-copy children of ComputerCanvas; unlike
        /// GetTotalNumberOfCardsInComputerDeck, it does not require IsCard.
        /// </summary>
        public int HowManyCardsDoesTheComputerHave()
        {
            int numberOfCards = 0;
            foreach (ucDraggableForApps tmpChild in parentForm.ComputerCanvas.Children)
            {
                if (tmpChild.IsCopyControl == false)
                {
                    numberOfCards++;
                }
            }
            return numberOfCards;
        }

        /// <summary>
        /// Returns the computer's non-copy controls that have IsCard set, as a list rather than a
        /// count; callers read .Count.
        /// </summary>
        public List<ucDraggableForApps> GetTotalNumberOfCardsInComputerDeck()
        {
            List<ucDraggableForApps> tmpReturnList = new List<ucDraggableForApps>();
            foreach (ucDraggableForApps tmpChild in parentForm.ComputerCanvas.Children)
            {
                if (tmpChild.IsCopyControl == false)
                {
                    if (tmpChild.IsCard == true)
                    {
                        tmpReturnList.Add(tmpChild);
                    }
                }
            }
            return tmpReturnList;
        }
        /// <summary>
        /// Returns the non-copy child at zero-based position whichCardToPlay, or null if the index
        /// is out of range. For children A, copy of A, B, index 1 returns B.
        /// </summary>
        public ucDraggableForApps GetThisCardFromComputerDeck(int whichCardToPlay)
        {
            int cardCounter = 0;
            ucDraggableForApps tmpUC = null;
            foreach (ucDraggableForApps tmpUCDraggable in parentForm.ComputerCanvas.Children)
            {
                if (tmpUCDraggable.IsCopyControl == false)
                {
                    if (cardCounter == whichCardToPlay)
                    {
                        tmpUC = tmpUCDraggable;
                    }
                    cardCounter++;
                }
            }
            return tmpUC;
        }

        public List<ucDraggableForApps> PlayOfCardsSequence
        {
            get { return playOfCardsSequence; }
            set { playOfCardsSequence = value; }
        }


        
        /// <summary>
        /// The game ends when the form's draw deck, the computer's hand and the user's hands are
        /// all empty and the two gathered canvases together hold the expected total. That total is
        /// 6 when either PrimaryA or ActiveLicenseKey is empty, and 52 otherwise; any other total
        /// returns false.
        /// </summary>
        public bool HasGameEnded_PLAY_WITH_COMPUTER_HIGHER_CARD_WINS()
        {
            bool hasEnded = false;

          
                if (parentForm.DeckForPlayWithComputerHigherCardWins.Count == 0 && GetTotalNumberOfCardsInComputerDeck().Count == 0
                    && (parentForm.PlayingCardsInUsersHands.Count == 0))
                {//all cards are played on the table and no one has the cards in the hands: THE GAME HAS ENDED
                    if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                    {
                        if (NumberOfCardsInThisCanvas(parentForm.ComputerGatheredCards)
                            + NumberOfCardsInThisCanvas(parentForm.UserGatheredCards) == 6)
                        {//all cards are played on the table, in total 6 cards and no one has the cards in the hands: THE GAME HAS ENDED

                            hasEnded = true;
                        }
                    }
                    else
                    {
                        if (NumberOfCardsInThisCanvas(parentForm.ComputerGatheredCards)
                            + NumberOfCardsInThisCanvas(parentForm.UserGatheredCards) == 52)
                        {//all cards are played on the table, in total 52 cards and no one has the cards in the hands: THE GAME HAS ENDED

                            hasEnded = true;
                        }
                    }
                }
                
           

            return hasEnded;
        }

        /// <summary>
        /// Counts only controls that are cards and not copies, so each card counts once even though
        /// its copy sits on the same canvas.
        /// </summary>
        public int NumberOfCardsInThisCanvas(Canvas canvasToCount)
        {
            
                 
            int numberOfCards = 0;
            foreach (ucDraggableForApps tmpChild in canvasToCount.Children)
            {
                if (tmpChild.IsCopyControl == false)
                {
                    if (tmpChild.IsCard == true)
                    {
                    numberOfCards++;
                    }
                }
            }
            return numberOfCards;
            
        }


        public object Superman
        {
            get { return superman; }
            set { superman = value; }
        }

    }
}
