/*
 * Sets up and tears down the card games on the window's canvasTop, and lines up cards at the spot
 * where the canvas context menu was opened. Most Prepare methods first ask the user, through a
 * question-type AppError, whether every card on the canvas may be deleted, and return false if
 * IsOkOrCancel is not set. Otherwise they clear the canvas, build the game's logic object with
 * this window, add its shapes and controls to canvasTop, and deal cards from the first deck in the
 * shared context. Each CleanUp method removes the same elements its Prepare added and nulls the
 * logic field, so the two must be changed together. canvasTop_ContextMenuOpening stores the cursor
 * position that both arrange handlers start from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ChristmasScratchpadStory.Applications.DrawACardFromTheDeck.Windows;

namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck
{
    /// <summary>
    /// Interaction logic for DrawACardFromTheDeck.xaml
    /// </summary>
    public partial class DrawACardFromTheDeck : Window
    {
        /// <summary>
        /// Prepare the game for solitaire
        /// </summary>
        public bool PrepareSolitaireGame()
        {
            // The user is asked to confirm deleting the canvas cards; the answer is read from
            // IsOkOrCancel after HandleError returns.
            error = new AppError(AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE
                                       , AppPrimaryDefs.ERROR_TYPE_QUESTION
                                       , AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE_DETAILS
                                       , AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE_DETAILS
                                       , AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE_TEXT);
            error.HandleError(true, false);
            // On refusal nothing is touched: no cards are deleted, gameLogicForSolitaire keeps its
            // old value, and the caller gets false.
            if (!error.IsOkOrCancel)
            {
                return false;
            }
            else
            {
                // The canvas is emptied before the new logic object is built, so only the freshly
                // dealt deck and the new rectangles end up on it.
                CallDeleteAllCardsOnTheCanvas_Click();

                gameLogicForSolitaire = new AppGameLogicForSolitaire(this);
                // These five rectangles are the exact set CleanUpSolitaireGame removes, so adding
                // another element here needs a matching removal there.
                canvasTop.Children.Add(gameLogicForSolitaire.Rectangle1);
                canvasTop.Children.Add(gameLogicForSolitaire.Rectangle2);
                canvasTop.Children.Add(gameLogicForSolitaire.Rectangle3);
                canvasTop.Children.Add(gameLogicForSolitaire.Rectangle4);
                canvasTop.Children.Add(gameLogicForSolitaire.RectangleDeck);
                tools.DoEvents(100);

                // The first deck of the shared context is shuffled and then dealt from, so
                // DecksOfCards must hold at least one deck or indexing throws.
                this.Reshufle(AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0]);
                // The deal starts at the deck rectangle offset 2 right and 10 down, e.g. a
                // rectangle at (100, 50) puts the cards at (102, 60).
                this.DrawCardsFromTheEntireDeck(AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0]
                                               , Canvas.GetLeft(gameLogicForSolitaire.RectangleDeck)  + 2
                                               , Canvas.GetTop(gameLogicForSolitaire.RectangleDeck) + 10
                                               , false
                                               , true
                                               , canvasTop
                                               ,true
                                               ,true
                                               ,false
                                               ,33
                                               ,2);

                return true;
            }
        }

        /// <summary>
        /// Clean up the solitairegame
        /// </summary>
        public void CleanUpSolitaireGame()
        {
            // The null check makes cleanup harmless when no solitaire game was prepared; the field
            // is set to null either way.
            if (gameLogicForSolitaire != null)
            {
                canvasTop.Children.Remove(gameLogicForSolitaire.Rectangle1);
                canvasTop.Children.Remove(gameLogicForSolitaire.Rectangle2);
                canvasTop.Children.Remove(gameLogicForSolitaire.Rectangle3);
                canvasTop.Children.Remove(gameLogicForSolitaire.Rectangle4);
                canvasTop.Children.Remove(gameLogicForSolitaire.RectangleDeck);

                // Removed shapes are also dropped from the logic object, so it no longer refers to
                // elements that left the canvas.
                gameLogicForSolitaire.Rectangle1 = null;
                gameLogicForSolitaire.Rectangle2 = null;
                gameLogicForSolitaire.Rectangle3 = null;
                gameLogicForSolitaire.Rectangle4 = null;
                gameLogicForSolitaire.RectangleDeck = null;
            }

            gameLogicForSolitaire = null;
        }

        /// <summary>
        /// Prepare the draw a card from the deck game
        /// </summary>
        public bool PrepareDrawACardFromTheDeckGame()
        {
            // Same deletion question as the other games; refusing returns false with the canvas
            // unchanged.
            error = new AppError(AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE
                                       , AppPrimaryDefs.ERROR_TYPE_QUESTION
                                       , AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE_DETAILS
                                       , AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE_DETAILS
                                       , AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE_TEXT);
            error.HandleError(true, false);
            if (!error.IsOkOrCancel)
            {
                return false;
            }
            else
            {
                CallDeleteAllCardsOnTheCanvas_Click();

                // Unlike solitaire, no cards are dealt here; only four rectangles, the play button
                // and four text blocks are placed.
                gameLogicForDrawACardFromTheDeckGame = new AppGameLogicForDrawACardFromTheDeckGame(this);
                canvasTop.Children.Add(gameLogicForDrawACardFromTheDeckGame.RectanglePlayComputer);
                canvasTop.Children.Add(gameLogicForDrawACardFromTheDeckGame.RectanglePlayUser);
                canvasTop.Children.Add(gameLogicForDrawACardFromTheDeckGame.RectangleGatherUser);
                canvasTop.Children.Add(gameLogicForDrawACardFromTheDeckGame.RectangleGatherComputer);
                // The button is paired with UnsubscribePlayButtonFromHandler in
                // CleanUpDrawACardFromTheDeckGame, so a replacement button must stay in that
                // pairing.
                canvasTop.Children.Add(gameLogicForDrawACardFromTheDeckGame.UserButtonForPlayWithCPU);
                canvasTop.Children.Add(gameLogicForDrawACardFromTheDeckGame.TextBlockComputerInfo);
                canvasTop.Children.Add(gameLogicForDrawACardFromTheDeckGame.TextBlockPlayerInfo);
                canvasTop.Children.Add(gameLogicForDrawACardFromTheDeckGame.TextBlockComputerScore);
                canvasTop.Children.Add(gameLogicForDrawACardFromTheDeckGame.TextBlockPlayerScore);

                return true;
            }
        }

        /// <summary>
        /// Clean up the draw a card from the deck game
        /// </summary>
        public void CleanUpDrawACardFromTheDeckGame()
        {
            // Cleanup does nothing when the game was never prepared; here the field is nulled only
            // inside the check.
            if (gameLogicForDrawACardFromTheDeckGame != null)
            {
                canvasTop.Children.Remove(gameLogicForDrawACardFromTheDeckGame.RectanglePlayComputer);
                canvasTop.Children.Remove(gameLogicForDrawACardFromTheDeckGame.RectanglePlayUser);
                canvasTop.Children.Remove(gameLogicForDrawACardFromTheDeckGame.RectangleGatherUser);
                canvasTop.Children.Remove(gameLogicForDrawACardFromTheDeckGame.RectangleGatherComputer);
                canvasTop.Children.Remove(gameLogicForDrawACardFromTheDeckGame.UserButtonForPlayWithCPU);

                canvasTop.Children.Remove(gameLogicForDrawACardFromTheDeckGame.TextBlockComputerInfo);
                canvasTop.Children.Remove(gameLogicForDrawACardFromTheDeckGame.TextBlockPlayerInfo);
                canvasTop.Children.Remove(gameLogicForDrawACardFromTheDeckGame.TextBlockComputerScore);
                canvasTop.Children.Remove(gameLogicForDrawACardFromTheDeckGame.TextBlockPlayerScore);

                // The play button's handler is detached before the logic object is dropped, so the
                // removed button no longer calls into it.
                gameLogicForDrawACardFromTheDeckGame.UnsubscribePlayButtonFromHandler();

                gameLogicForDrawACardFromTheDeckGame.RectanglePlayComputer = null;
                gameLogicForDrawACardFromTheDeckGame.RectanglePlayUser = null;
                gameLogicForDrawACardFromTheDeckGame.RectangleGatherUser = null;
                gameLogicForDrawACardFromTheDeckGame.RectangleGatherComputer = null;
                gameLogicForDrawACardFromTheDeckGame.UserButtonForPlayWithCPU = null;

                gameLogicForDrawACardFromTheDeckGame.TextBlockComputerInfo = null;
                gameLogicForDrawACardFromTheDeckGame.TextBlockPlayerInfo = null;
                gameLogicForDrawACardFromTheDeckGame.TextBlockComputerScore = null;
                gameLogicForDrawACardFromTheDeckGame.TextBlockPlayerScore = null;

                gameLogicForDrawACardFromTheDeckGame = null;
            }
        }

        /// <summary>
        /// Prepare the game for tripeak solitaire
        /// </summary>
        public bool PrepareTripeaksSolitaireGame(bool askAboutDeletion)
        {
            // When askAboutDeletion is false the question is skipped and the canvas is cleared
            // without asking.
            if (askAboutDeletion)
            {
                error = new AppError(AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE
                                           , AppPrimaryDefs.ERROR_TYPE_QUESTION
                                           , AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE_DETAILS
                                           , AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE_DETAILS
                                           , AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE_TEXT);
                error.HandleError(true, false);


                if (!error.IsOkOrCancel)
                {
                    return false;
                }
            }

            // This runs in both paths, so every tripeaks preparation starts from an empty canvas.
            CallDeleteAllCardsOnTheCanvas_Click();

            gameLogicTriPeaksSolitaire = new AppGameLogicTriPeaksSolitaire(this);
            // The three middle rectangles, rows 2 to 4 and the play button are exactly what
            // CleanUpTriPeaksSolitaireGame removes.
            canvasTop.Children.Add(gameLogicTriPeaksSolitaire.MiddleTop);
            canvasTop.Children.Add(gameLogicTriPeaksSolitaire.MiddleTopLeft);
            canvasTop.Children.Add(gameLogicTriPeaksSolitaire.MiddleTopRight);

            //Add tripeaks to canvas
            foreach (System.Windows.Shapes.Rectangle rectangle in gameLogicTriPeaksSolitaire.RectanglesRow2)
            {
                canvasTop.Children.Add(rectangle);
            }
            foreach (System.Windows.Shapes.Rectangle rectangle in gameLogicTriPeaksSolitaire.RectanglesRow3)
            {
                canvasTop.Children.Add(rectangle);
            }

            foreach (System.Windows.Shapes.Rectangle rectangle in gameLogicTriPeaksSolitaire.RectanglesRow4)
            {
                canvasTop.Children.Add(rectangle);
            }

            canvasTop.Children.Add(gameLogicTriPeaksSolitaire.UserButtonForPlayWithCPU);

            tools.DoEvents(50);

            // As in solitaire, the first deck is shuffled before dealing, so the stock order
            // differs between games.
            this.Reshufle(AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0]);

            // The stack is placed from the scroll offset and the window size: with offsets 0,
            // ActualWidth 1000 and Height 800 it starts at x = 250, y = 650.
            var resultListOfDraggablesTripeakSolitaire = this.DrawCardsFromTheEntireDeck(AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0]
                                           , scrollViewer1.HorizontalOffset + this.ActualWidth / 2 - 250
                                           , scrollViewer1.VerticalOffset + this.Height / 2  + 250
                                           , false
                                           , true
                                           , canvasTop
                                           , false
                                           , false
                                           , false
                                           , 4
                                           , null);

            // SetupCardsOnTheCanvas receives the whole dealt list before the last card is taken
            // out below, so it sees every draggable.
            gameLogicTriPeaksSolitaire.SetupCardsOnTheCanvas(resultListOfDraggablesTripeakSolitaire);

            //Select the last card as the showing card - play sequence 0
            ucDraggableForApps ucDraggable0 = resultListOfDraggablesTripeakSolitaire.Last();
            // Only its left edge moves, 60 right of the visible centre, e.g. x = 560 with offset 0
            // and ActualWidth 1000; its top stays at the deal height.
            Canvas.SetLeft(ucDraggable0, scrollViewer1.HorizontalOffset + this.ActualWidth/2  + 60);
            ucDraggable0.FlipFaceBackForThisCard();
            // RectangleShowingCard is sized and placed over the showing card so it frames exactly
            // that card.
            Canvas.SetLeft(gameLogicTriPeaksSolitaire.RectangleShowingCard, Canvas.GetLeft(ucDraggable0));
            Canvas.SetTop(gameLogicTriPeaksSolitaire.RectangleShowingCard, Canvas.GetTop(ucDraggable0));
            gameLogicTriPeaksSolitaire.RectangleShowingCard.Width = ucDraggable0.Width;
            gameLogicTriPeaksSolitaire.RectangleShowingCard.Height = ucDraggable0.Height;
            gameLogicTriPeaksSolitaire.ShowingCard = ucDraggable0;
            // The showing card is neither draggable nor enabled, so it cannot be picked up or
            // played again.
            gameLogicTriPeaksSolitaire.ShowingCard.CanBeDragged = false;
            gameLogicTriPeaksSolitaire.ShowingCard.IsEnabled = false;

            // The play sequence starts with this card, and removing it from the list makes Last()
            // below return the next stock card.
            gameLogicTriPeaksSolitaire.PlaySequence.Add(ucDraggable0);
            resultListOfDraggablesTripeakSolitaire.Remove(ucDraggable0);

            //Enable the next card on the deck
            ucDraggableForApps ucDraggable1 = resultListOfDraggablesTripeakSolitaire.Last();
            ucDraggable1.IsEnabled = true;
            ucDraggable1.CanBeDragged = false;
            
            return true;
        }

        /// <summary>
        /// Clean up the tripeaks solitaire game
        /// </summary>
        public void CleanUpTriPeaksSolitaireGame()
        {
            // Does nothing when no tripeaks game exists; RectangleShowingCard is not among the
            // elements removed here.
            if (gameLogicTriPeaksSolitaire != null)
            {
                canvasTop.Children.Remove(gameLogicTriPeaksSolitaire.MiddleTop);
                canvasTop.Children.Remove(gameLogicTriPeaksSolitaire.MiddleTopLeft);
                canvasTop.Children.Remove(gameLogicTriPeaksSolitaire.MiddleTopRight);

                //Remove tripeaks from canvas
                foreach (System.Windows.Shapes.Rectangle rectangle in gameLogicTriPeaksSolitaire.RectanglesRow2)
                {
                    canvasTop.Children.Remove(rectangle);
                }
                foreach (System.Windows.Shapes.Rectangle rectangle in gameLogicTriPeaksSolitaire.RectanglesRow3)
                {
                    canvasTop.Children.Remove(rectangle);
                }

                foreach (System.Windows.Shapes.Rectangle rectangle in gameLogicTriPeaksSolitaire.RectanglesRow4)
                {
                    canvasTop.Children.Remove(rectangle);
                }

                // The handler is detached before the button leaves the canvas and the logic object
                // is dropped.
                gameLogicTriPeaksSolitaire.UnsubscribePlayButtonFromHandler();
                canvasTop.Children.Remove(gameLogicTriPeaksSolitaire.UserButtonForPlayWithCPU);

                gameLogicTriPeaksSolitaire = null;
            }
        }

        /// <summary>
        /// Prepare the memory game: cards of the first deck in pairs of the same number, shuffled and dealt face down
        /// </summary>
        public bool PrepareMemoryGame()
        {
            // Same deletion question; refusing returns false and leaves gameLogicForMemory as it
            // was.
            error = new AppError(AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE
                                       , AppPrimaryDefs.ERROR_TYPE_QUESTION
                                       , AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE_DETAILS
                                       , AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE_DETAILS
                                       , AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE_TEXT);
            error.HandleError(true, false);
            if (!error.IsOkOrCancel)
            {
                return false;
            }

            CallDeleteAllCardsOnTheCanvas_Click();
            // A new logic object means no card is selected and the start time is taken now.
            gameLogicForMemory = new AppGameLogicForMemoryGame(this);

            // Cards come from the first deck, and AddSpecificCardFromSpecificDeckToCanvas below
            // looks them up again by that deck's name.
            AppDeckOfCards deck = AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0];
            //no jokers: each number has 4 cards, so 2 pairs
            List<AppCardFromDeck> cards = deck.CardsInThisDeck.Values.Cast<AppCardFromDeck>().Where(card => card.CardNumber <= 14).ToList();
            // In full mode a row holds 13 cards, so with 52 kept cards indices 0 to 12 fill row 0
            // and 39 to 51 fill row 3.
            int cardsPerRow = 13;
            // Trial mode applies when either PrimaryA or ActiveLicenseKey is an empty string.
            if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
            {
                //trial: 10 cards at most on the canvas, so 5 pairs
                cards = cards.Where(card => card.CardNumber <= 6 && (card.CardType == "c" || card.CardType == "d")).ToList();
                // Five per row puts the trial cards in two rows of five.
                cardsPerRow = 5;
            }

            // The seed comes from the current tick count, so each preparation shuffles
            // differently.
            Random random = new Random((int)DateTime.Now.Ticks);
            // OrderBy computes each card's random key once and sorts by it, giving a random order
            // of the same cards.
            cards = cards.OrderBy(card => random.Next()).ToList();

            double cardWidth = AppDrawACardFromTheDeckCurrentContext.GetInstance().CardWidthWhenAddedOnCanvas;
            for (int i = 0; i < cards.Count; i++)
            {
                // Card i goes to column i % cardsPerRow and row i / cardsPerRow, the row height
                // being the width divided by 0.73 plus 10; with width 73 and 5 per row, card 7
                // lands at offset + 196 across and offset + 170 down.
                AddSpecificCardFromSpecificDeckToCanvas(deck.NameOfThisDeck, cards[i].CardNumber, cards[i].CardType
                                               , scrollViewer1.HorizontalOffset + 30 + (i % cardsPerRow) * (cardWidth + 10)
                                               , scrollViewer1.VerticalOffset + 60 + (i / cardsPerRow) * (cardWidth / 0.73 + 10)
                                               , false, canvasTop, false, true);
            }

            return true;
        }

        /// <summary>
        /// Game logic for memory game
        /// </summary>
        public AppGameLogicForMemoryGame GameLogicForMemory
        {
            get { return gameLogicForMemory; }
            set { gameLogicForMemory = value; }
        }
        
        /// <summary>
        /// Playlogic for solitaire
        /// </summary>
        public AppGameLogicForSolitaire GameLogicForSolitaire
        {
            get { return gameLogicForSolitaire; }
            set { gameLogicForSolitaire = value; }
        } 

        /// <summary>
        /// Access to draw a card from the deck - needed when starting the app in case of splash screen thread
        /// </summary>
        public AppAccessDrawACardFromTheDeck AcessToDrawACardFromTheDeck
        {
            get { return acessToDrawACardFromTheDeck; }
            set { acessToDrawACardFromTheDeck = value; }
        }

      /// <summary>
      /// Arrange cards here - horizontal
      /// </summary>
      private void arrangeCardsHere_Click(object sender, RoutedEventArgs e)
      {
         try
         {
            // The start point is the cursor position saved when the context menu opened.
            double xStart = cursorPositionOpenedX;
            double yStart = cursorPositionOpenedY;

            //get copies of backgroundQueue and NormalImageQueue
            object[] arrayOfBackgroundImages = new object[AppCurrentContext.GetInstance().BackgroundQueue.Count];
            AppCurrentContext.GetInstance().BackgroundQueue.CopyTo(arrayOfBackgroundImages);
            System.Collections.ArrayList tmpBackgroundImages = new System.Collections.ArrayList(arrayOfBackgroundImages);

            object[] arrayOfOtherImages = new object[AppCurrentContext.GetInstance().NormalImageQueue.Count];
            AppCurrentContext.GetInstance().NormalImageQueue.CopyTo(arrayOfOtherImages);
            System.Collections.ArrayList tmpOtherImages = new System.Collections.ArrayList(arrayOfOtherImages);

            // listOfDraggables is the same ArrayList as tmpBackgroundImages, and AddRange appends
            // the other images to it.
            System.Collections.ArrayList listOfDraggables = tmpBackgroundImages;
            listOfDraggables.AddRange(tmpOtherImages);

            if (listOfDraggables.Count > 0)
            {
               int i = 1;
               // foreach casts every element to ucDraggableForApps; an element of another type
               // throws and ends up in the catch below.
               foreach (ucDraggableForApps ucDraggable in listOfDraggables)
               {
                  Canvas.SetLeft(ucDraggable, xStart);
                  Canvas.SetTop(ucDraggable, yStart);

                  // The copy control is moved to the same point so it stays on top of its card.
                  Canvas.SetLeft(ucDraggable.CopyControl, xStart);
                  Canvas.SetTop(ucDraggable.CopyControl, yStart);

                  // Both branches add 4, so each card sits 4 right of the previous: from (100,
                  // 200) the third card lands at (108, 200).
                  if (ucDraggable.ActualWidth != 0)
                     xStart = xStart + 4;
                  else
                     xStart = xStart + 4;
                  i++;
               }
            }
         }
         catch (Exception ex)
         {
            // Any failure is reported with message and stack trace; cards already moved before it
            // keep their new positions.
            error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_CARDS
                                       , AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_CARDS_DETAILS
                                       , ex.Message + AppDefs.NEWLINE + ex.StackTrace
                                       , AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_CARDS_TEXT);
            error.HandleError(true,false);
         }
      }

      /// <summary>
      /// Save cursorposition when the context menu was opened
      /// </summary>
      private void canvasTop_ContextMenuOpening(object sender, System.Windows.Controls.ContextMenuEventArgs e)
      {
         // The position is only stored here; both arrange handlers read it when a menu item is
         // clicked.
         cursorPositionOpenedX = e.CursorLeft;
         cursorPositionOpenedY = e.CursorTop;

      }

      /// <summary>
      /// Arrange cards here - vertical
      /// </summary>
      private void arrangeCardsHereVertically_Click(object sender, RoutedEventArgs e)
      {
         try
         {
            //get copies of backgroundQueue and NormalImageQueue
            object[] arrayOfBackgroundImages = new object[AppCurrentContext.GetInstance().BackgroundQueue.Count];
            AppCurrentContext.GetInstance().BackgroundQueue.CopyTo(arrayOfBackgroundImages);
            System.Collections.ArrayList tmpBackgroundImages = new System.Collections.ArrayList(arrayOfBackgroundImages);

            object[] arrayOfOtherImages = new object[AppCurrentContext.GetInstance().NormalImageQueue.Count];
            AppCurrentContext.GetInstance().NormalImageQueue.CopyTo(arrayOfOtherImages);
            System.Collections.ArrayList tmpOtherImages = new System.Collections.ArrayList(arrayOfOtherImages);

            System.Collections.ArrayList listOfDraggables = tmpBackgroundImages;
            listOfDraggables.AddRange(tmpOtherImages);

            //arrange vertically
            if (listOfDraggables.Count > 0)
            {
               // The start point is read only when there is at least one card to place.
               double xStart = cursorPositionOpenedX;
               double yStart = cursorPositionOpenedY;

               int i = 1;
               foreach (ucDraggableForApps ucDraggable in listOfDraggables)
               {
                  Canvas.SetLeft(ucDraggable, xStart);
                  Canvas.SetTop(ucDraggable, yStart);

                  Canvas.SetLeft(ucDraggable.CopyControl, xStart);
                  Canvas.SetTop(ucDraggable.CopyControl, yStart);

                  // Both branches add 4, so each card sits 4 below the previous: from (100, 200)
                  // the third card lands at (100, 208).
                  if (ucDraggable.ActualHeight != 0)
                     yStart = yStart + 4;
                  else
                     yStart = yStart + 4;
                  i++;
               }
            }
         }
         catch (Exception ex)
         {
            // Same report as the horizontal arrange; cards moved before the failure stay where
            // they were put.
            error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_CARDS
                                       , AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_CARDS_DETAILS
                                       , ex.Message + AppDefs.NEWLINE + ex.StackTrace
                                       , AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_CARDS_TEXT);
            error.HandleError(true, false);
         }
      }

        /// <summary>
        /// PLaylogic for tripeaks solitaire
        /// </summary>
        public AppGameLogicTriPeaksSolitaire GameLogicTriPeaksSolitaire
        {
            get { return gameLogicTriPeaksSolitaire; }
            set { gameLogicTriPeaksSolitaire = value; }
        }
    }
}
