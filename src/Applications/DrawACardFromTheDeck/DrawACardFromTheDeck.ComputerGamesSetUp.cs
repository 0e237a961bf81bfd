/*
 * Sets up two card games played against the computer in this window: higher card wins and Tabinet.
 * Both preparers first call AddComputerCanvasDeckAndLinesForPlayWithComputer. It reshuffles the
 * context's first deck, builds the draw pile and lays out the computer canvas, the deck canvas and
 * two horizontal lines, and every later label, button and card is placed from their coordinates.
 * The Draw methods move cards out of deckForPlayWithComputerHigherCardWins onto the computer
 * canvas, the table canvas or canvasTop, and record each one in cardsDrawnForComputerAndUser.
 * Button handlers are attached last, and the restart handler tells the games apart by button Name.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;
using System.Collections.Generic;
using System.Windows.Media.Effects;

namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck
{
    public partial class DrawACardFromTheDeck : Window
    {
        /// <summary>
        /// Lays out the higher-card-wins table, deals both hands, adds the instruction label and
        /// the three buttons, creates the game logic and attaches the click handlers; any exception
        /// on the way is reported through AppError, and whatever was already added to canvasTop
        /// stays there.
        /// </summary>
        public void PreparePlayWithComputerHigherCardWinsGame()
        {
            try
            {
                // New lists, so cards from an earlier game are neither counted nor reused.
                cardsDrawnForComputerAndUser = new List<ucDraggableForApps>();
                playingCardsInUsersHands = new List<ucDraggableForApps>();
                locationXWhereToPutNewlyDrawnCardsForUser = 0;

                // This must run before anything below, because it creates computerCanvas,
                // cpuGamesLine1, cpuGamesLine2 and the draw pile that the rest of the setup reads.
                AddComputerCanvasDeckAndLinesForPlayWithComputer();

                //Creating user cards
                Double locationXWhereToDrawNewCardsForUser = cpuGamesLine2.X1;
                int numberOfCards = 5;
                // When either context value is empty the hand drops from 5 to 3 cards and the
                // trial warning is shown before the deal.
                if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                {
                    numberOfCards = 3;
                    error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_HIGHER_CARD_WINS_GAME_NORMALLY_THERE_ARE_5_CARDS_SINCE_IS_TRIAL_YOU_GET_3,
                                    AppPrimaryDefs.ERROR_TYPE_WARNING,
                                    AppDefs.ERROR_GUI_TRIAL_MODE_HIGHER_CARD_WINS_GAME_NORMALLY_THERE_ARE_5_CARDS_SINCE_IS_TRIAL_YOU_GET_3_DETAILS,
                                    AppDefs.ERROR_GUI_TRIAL_MODE_HIGHER_CARD_WINS_GAME_NORMALLY_THERE_ARE_5_CARDS_SINCE_IS_TRIAL_YOU_GET_3_DETAILS,
                                    AppDefs.ERROR_GUI_TRIAL_MODE_HIGHER_CARD_WINS_GAME_NORMALLY_THERE_ARE_5_CARDS_SINCE_IS_TRIAL_YOU_GET_3_TEXT);
                    error.HandleError(true);
                }
                for (int counter = 0; counter < numberOfCards; counter++)
                {
                    //User
                    DrawNewCardForUserForPlayWithComputerHigherCardWinsGame(locationXWhereToDrawNewCardsForUser);
                    locationXWhereToDrawNewCardsForUser = locationXWhereToDrawNewCardsForUser + 130;
                }

                computerCanvas.Children.Clear();
                //Creating computer cards
                Double locationXWhereToDrawNewCardsForComputer = computerCanvas.Width - 140;
                for (int counter = 0; counter < numberOfCards; counter++)
                {
                    //Computer
                    DrawNewCardForComputerForPlayWithComputerHigherCardWinsGame(locationXWhereToDrawNewCardsForComputer).CallBehaveAsNormalImage_Click();
                    locationXWhereToDrawNewCardsForComputer = locationXWhereToDrawNewCardsForComputer - 110;
                }

                // Lays the computer's cards out again in child order, using the same 460 start and
                // 110 step, and skips copy controls.
                ArrangeCardsInComputerDeck();

                // Runs after both hands are dealt, so in trial the remaining pile is removed only
                // once the deal has taken its cards.
                RemoveTheDeckInTrialAndAddGatheredCards();

                //Add Text and button, they are located at line 3
                labelWithInstructionsForPlayWithCPU = new TextBlock();
                labelWithInstructionsForPlayWithCPU.Width = cpuGamesLine1.X2 - cpuGamesLine1.X1;
                labelWithInstructionsForPlayWithCPU.Height = 50;
                labelWithInstructionsForPlayWithCPU.FontSize = 28;
                Canvas.SetLeft(labelWithInstructionsForPlayWithCPU, cpuGamesLine1.X1);
                // Centres the label vertically between the two lines: the gap is 240, so the top
                // is line1.Y1 + 120 - 25 = line1.Y1 + 95.
                Canvas.SetTop(labelWithInstructionsForPlayWithCPU, cpuGamesLine1.Y1 + ((cpuGamesLine2.Y1 - cpuGamesLine1.Y1) / 2.0) - (labelWithInstructionsForPlayWithCPU.Height / 2.0));
                labelWithInstructionsForPlayWithCPU.Text = "Add a card to play, here!";
                canvasTop.Children.Add(labelWithInstructionsForPlayWithCPU);

                // The name passed here is the one ButtonCreatedByRestartingGame_Click checks to
                // restart this game.
                AddPlayAndRestartButtons("btnRestartWithCPUHigherCardWins");

                //Create button for user END THE HAND
                userButtonEndHandForPlayWithCPU = new Button();
                userButtonEndHandForPlayWithCPU.Width = 120;
                userButtonEndHandForPlayWithCPU.Height = 35;
                userButtonEndHandForPlayWithCPU.Content = "End This Hand";
                userButtonEndHandForPlayWithCPU.FontSize = 18;
                userButtonEndHandForPlayWithCPU.Foreground = btnPlayGames.Foreground;
                userButtonEndHandForPlayWithCPU.Background = btnPlayGames.Background;
                Canvas.SetLeft(userButtonEndHandForPlayWithCPU, cpuGamesLine2.X1);
                Canvas.SetTop(userButtonEndHandForPlayWithCPU, cpuGamesLine2.Y2 - userButtonEndHandForPlayWithCPU.Height - 2);
                // Starts hidden; the end-hand handler hides it again once a hand is ended.
                userButtonEndHandForPlayWithCPU.Visibility = Visibility.Hidden;
                canvasTop.Children.Add(userButtonEndHandForPlayWithCPU);

                // The game logic gets this window so it can reach the canvases and lists set up
                // here.
                gameLogicForCardGames = new AppGameLogicForCardGames(this);
                // Empty means no suit restriction is in force when the game begins.
                restrictSuiteOfPlayedCardToThisSuite = String.Empty;

                // These buttons were all created during this call, so each handler is attached
                // once per game and does not stack across restarts.
                this.userButtonForPlayWithCPU.Click += new RoutedEventHandler(ButtonCreatedByCodeForPlayCard_Click);
                this.userButtonEndHandForPlayWithCPU.Click += new RoutedEventHandler(ButtonCreatedByCodeForEndThisHandInPlayWithComputerHigherCardWins_Click);
                this.userButtonRestartGame.Click += new RoutedEventHandler(ButtonCreatedByRestartingGame_Click);
            }
            catch (Exception excp)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_PREPARE_GAME,
                                 AppDefs.ERROR_GUI_COULD_NOT_PREPARE_GAME_DETAILS,
                                 excp.Message + AppDefs.NEWLINE + excp.StackTrace,
                                 AppDefs.ERROR_GUI_COULD_NOT_PREPARE_GAME_TEXT);
                error.HandleError(true);
            }
        }

        /// <summary>
        /// The table of the games against the computer: the computer's canvas, the deck beside it and the two lines
        /// </summary>
        private void AddComputerCanvasDeckAndLinesForPlayWithComputer()
        {
            // 600 by 230 computer area, centred on the work-area width and shifted by the scroll
            // offset; with a 1920 px work area its left is HorizontalOffset + 960 - 300 =
            // HorizontalOffset + 660.
            computerCanvas = new Canvas();
            computerCanvas.Width = 600;
            computerCanvas.Height = 230;
            computerCanvas.Background = new SolidColorBrush(Colors.LightBlue);
            Canvas.SetLeft(computerCanvas, scrollViewer1.HorizontalOffset + (System.Windows.SystemParameters.WorkArea.Width / 2.0) - (computerCanvas.Width / 2.0));
            Canvas.SetTop(computerCanvas, scrollViewer1.VerticalOffset + 40);
            canvasTop.Children.Add(computerCanvas);

            canvasForCardsInDeckFor1stGameWithCPU = new Canvas();
            canvasForCardsInDeckFor1stGameWithCPU.Width = 140;
            canvasForCardsInDeckFor1stGameWithCPU.Height = 400;
            canvasForCardsInDeckFor1stGameWithCPU.Background = new SolidColorBrush(Colors.LightBlue);
            // The deck canvas sits 35 px right of the computer canvas; its top is VerticalOffset +
            // 400 / 2 = VerticalOffset + 200.
            Canvas.SetLeft(canvasForCardsInDeckFor1stGameWithCPU, Canvas.GetLeft(computerCanvas) + computerCanvas.Width + 35);
            Canvas.SetTop(canvasForCardsInDeckFor1stGameWithCPU, scrollViewer1.VerticalOffset + canvasForCardsInDeckFor1stGameWithCPU.Height / 2.0);
            canvasTop.Children.Add(canvasForCardsInDeckFor1stGameWithCPU);

            //Need at least 4 cards for user + 4 for computer + at least 2 more to play, so 10 cards are needed, but we will have 54 for easier use
            Reshufle(AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0]);
            // The returned list becomes the draw pile that every Draw method in this class takes
            // cards from.
            deckForPlayWithComputerHigherCardWins = DrawCardsFromTheEntireDeck(AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0], 5, 5, false, false, canvasForCardsInDeckFor1stGameWithCPU, false, false, false, 4, null);

            //Line1
            cpuGamesLine1 = new Line();
            cpuGamesLine1.X1 = Canvas.GetLeft(computerCanvas);
            cpuGamesLine1.Y1 = Canvas.GetTop(computerCanvas) + computerCanvas.Height + 5;
            cpuGamesLine1.X2 = Canvas.GetLeft(computerCanvas) + computerCanvas.Width;
            cpuGamesLine1.Y2 = Canvas.GetTop(computerCanvas) + computerCanvas.Height + 5;
            cpuGamesLine1.Stroke = new SolidColorBrush(Colors.Black);
            cpuGamesLine1.StrokeThickness = 2;
            canvasTop.Children.Add(cpuGamesLine1);

            //Line2
            cpuGamesLine2 = new Line();
            cpuGamesLine2.X1 = Canvas.GetLeft(computerCanvas);
            cpuGamesLine2.Y1 = Canvas.GetTop(computerCanvas) + computerCanvas.Height + 5 + 240;
            cpuGamesLine2.X2 = Canvas.GetLeft(computerCanvas) + computerCanvas.Width;
            cpuGamesLine2.Y2 = Canvas.GetTop(computerCanvas) + computerCanvas.Height + 5 + 240;
            cpuGamesLine2.Stroke = new SolidColorBrush(Colors.Black);
            cpuGamesLine2.StrokeThickness = 2;
            canvasTop.Children.Add(cpuGamesLine2);
        }

        /// <summary>
        /// In trial the deck is taken away after the deal; then the canvases for the cards each player gathers
        /// </summary>
        private void RemoveTheDeckInTrialAndAddGatheredCards()
        {
            // Uses the same trial test as the preparers, so in trial both games continue with an
            // empty draw pile once the deal is done.
            if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
            {
                //the cards left in the deck also leave the image queue (the drag games look at every card in it)
                deckForPlayWithComputerHigherCardWins.ForEach(card => card.CallCommand("DELETE", card));
                // The list is cleared only after every card has been sent DELETE; clearing first
                // would leave the ForEach with nothing to visit.
                deckForPlayWithComputerHigherCardWins.Clear();
                canvasForCardsInDeckFor1stGameWithCPU.Children.Clear();
                error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_TABINET_GAME_DOES_NOT_HAVE_A_DECK_OF_CARDS,
                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                AppDefs.ERROR_GUI_TRIAL_MODE_TABINET_GAME_DOES_NOT_HAVE_A_DECK_OF_CARDS_DETAILS,
                                AppDefs.ERROR_GUI_TRIAL_MODE_TABINET_GAME_DOES_NOT_HAVE_A_DECK_OF_CARDS_DETAILS,
                                AppDefs.ERROR_GUI_TRIAL_MODE_TABINET_GAME_DOES_NOT_HAVE_A_DECK_OF_CARDS_TEXT);
                error.HandleError(true);
            }

            //Create cards for gathering
            computerGatheredCards = new Canvas();
            computerGatheredCards.Width = 200;
            computerGatheredCards.Height = computerCanvas.Height;
            computerGatheredCards.Background = new SolidColorBrush(Colors.LightBlue);
            Canvas.SetLeft(computerGatheredCards, scrollViewer1.HorizontalOffset + 10);
            Canvas.SetTop(computerGatheredCards, Canvas.GetTop(computerCanvas));
            canvasTop.Children.Add(computerGatheredCards);

            userGatheredCards = new Canvas();
            userGatheredCards.Width = 200;
            userGatheredCards.Height = 220;
            userGatheredCards.Background = new SolidColorBrush(Colors.LightBlue);
            Canvas.SetLeft(userGatheredCards, scrollViewer1.HorizontalOffset + 10);
            Canvas.SetTop(userGatheredCards, cpuGamesLine2.Y1);
            canvasTop.Children.Add(userGatheredCards);
        }

        /// <summary>
        /// The Play Card button, and the Restart Game button (hidden until the game ends) that the restart handler knows by name
        /// </summary>
        private void AddPlayAndRestartButtons(string restartButtonName)
        {
            //Create button for user PLAY A CARD
            userButtonForPlayWithCPU = new Button();
            userButtonForPlayWithCPU.Width = 100;
            userButtonForPlayWithCPU.Height = 35;
            userButtonForPlayWithCPU.Content = "Play Card";
            userButtonForPlayWithCPU.FontSize = 18;
            userButtonForPlayWithCPU.Foreground = btnPlayGames.Foreground;
            userButtonForPlayWithCPU.Background = btnPlayGames.Background;
            Canvas.SetLeft(userButtonForPlayWithCPU, cpuGamesLine2.X2 - userButtonForPlayWithCPU.Width);
            Canvas.SetTop(userButtonForPlayWithCPU, cpuGamesLine2.Y2 - btnPlayGames.Height - 2);
            canvasTop.Children.Add(userButtonForPlayWithCPU);

            //Create button to RESTART WITH A NEW GAME
            userButtonRestartGame = new Button();
            // The Name is what the restart click handler compares, so it must match the strings
            // checked there.
            userButtonRestartGame.Name = restartButtonName;
            userButtonRestartGame.Width = 115;
            userButtonRestartGame.Height = 35;
            userButtonRestartGame.Content = "Restart Game";
            userButtonRestartGame.FontSize = 18;
            userButtonRestartGame.Foreground = btnPlayGames.Foreground;
            userButtonRestartGame.Background = btnPlayGames.Background;
            // Takes the same position as Play Card, so the two buttons share one spot and the
            // restart button stays hidden until it is shown.
            Canvas.SetLeft(userButtonRestartGame, cpuGamesLine2.X2 - userButtonForPlayWithCPU.Width);
            Canvas.SetTop(userButtonRestartGame, cpuGamesLine2.Y2 - btnPlayGames.Height - 2);
            canvasTop.Children.Add(userButtonRestartGame);
            userButtonRestartGame.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Tabinet table: the computer's hand, the draw pile, the table between the two lines (4 cards face up),
        /// the gathered piles, the user's hand below the second line; the user plays first
        /// </summary>
        public void PreparePlayWithComputerTabinet()
        {
            try
            {
                // Same resets as the higher-card game, plus userJustPlayedACard, so a new Tabinet
                // game starts with no card marked as just played.
                cardsDrawnForComputerAndUser = new List<ucDraggableForApps>();
                playingCardsInUsersHands = new List<ucDraggableForApps>();
                locationXWhereToPutNewlyDrawnCardsForUser = 0;
                userJustPlayedACard = false;

                AddComputerCanvasDeckAndLinesForPlayWithComputer();

                //the table: the cards played and the cards that can be taken
                canvasForGamesBetweenTheLines = new Canvas();
                // The table fills the band between the lines with a 5 px margin on each side: 240
                // - 10 = 230 px high, starting at line1.Y1 + 5.
                canvasForGamesBetweenTheLines.Width = cpuGamesLine1.X2 - cpuGamesLine1.X1;
                canvasForGamesBetweenTheLines.Height = cpuGamesLine2.Y1 - cpuGamesLine1.Y1 - 10;
                canvasForGamesBetweenTheLines.Background = new SolidColorBrush(Colors.LightGreen);
                Canvas.SetLeft(canvasForGamesBetweenTheLines, cpuGamesLine1.X1);
                Canvas.SetTop(canvasForGamesBetweenTheLines, cpuGamesLine1.Y1 + 5);
                canvasTop.Children.Add(canvasForGamesBetweenTheLines);

                labelWithInstructionsForPlayWithCPU = new TextBlock();
                labelWithInstructionsForPlayWithCPU.Width = canvasForGamesBetweenTheLines.Width;
                labelWithInstructionsForPlayWithCPU.Height = 50;
                labelWithInstructionsForPlayWithCPU.FontSize = 28;
                Canvas.SetLeft(labelWithInstructionsForPlayWithCPU, 0);
                // The label is placed at the bottom of the table canvas (230 - 50 = 180), leaving
                // the top for the face-up cards.
                Canvas.SetTop(labelWithInstructionsForPlayWithCPU, canvasForGamesBetweenTheLines.Height - labelWithInstructionsForPlayWithCPU.Height);
                labelWithInstructionsForPlayWithCPU.Text = "Add a card to play, here!";
                canvasForGamesBetweenTheLines.Children.Add(labelWithInstructionsForPlayWithCPU);

                // Deals up to four table cards at x = 250, 335, 420 and 505, y = 10; the Count
                // check stops the loop early if the pile runs out.
                for (int counter = 0; counter < 4 && deckForPlayWithComputerHigherCardWins.Count > 0; counter++)
                {
                    DrawNewCardForTableForGeneralCanvas(250 + counter * 85, 10, canvasForGamesBetweenTheLines).CallBehaveAsNormalImage_Click();
                }

                // A Tabinet hand is 6 cards, or 3 when either context value is empty; here the
                // warning is raised with a second argument of false.
                int numberOfCards = 6;
                if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                {
                    numberOfCards = 3;
                    error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_TABINET_GAME_NORMALLY_THERE_ARE_6_CARDS_SINCE_IS_TRIAL_YOU_GET_3,
                                    AppPrimaryDefs.ERROR_TYPE_WARNING,
                                    AppDefs.ERROR_GUI_TRIAL_MODE_TABINET_GAME_NORMALLY_THERE_ARE_6_CARDS_SINCE_IS_TRIAL_YOU_GET_3_DETAILS,
                                    AppDefs.ERROR_GUI_TRIAL_MODE_TABINET_GAME_NORMALLY_THERE_ARE_6_CARDS_SINCE_IS_TRIAL_YOU_GET_3_DETAILS,
                                    AppDefs.ERROR_GUI_TRIAL_MODE_TABINET_GAME_NORMALLY_THERE_ARE_6_CARDS_SINCE_IS_TRIAL_YOU_GET_3_TEXT);
                    error.HandleError(true, false);
                }

                gameLogicForTabinet = new AppGameLogicForTabinet(this);
                // The deal for Tabinet is left to the game logic with the chosen count, and the
                // computer's cards are then laid out in a row.
                gameLogicForTabinet.DrawNewCardFromTheAvailableDeck(true, numberOfCards);
                ArrangeCardsInComputerDeckForTabinet();

                // Trial deck removal happens after the table and both hands are dealt.
                RemoveTheDeckInTrialAndAddGatheredCards();
                AddPlayAndRestartButtons("btnRestartTabinet");

                // Tabinet has no End This Hand button; Play Card goes to its own Tabinet handler.
                this.userButtonForPlayWithCPU.Click += new RoutedEventHandler(ButtonCreatedByCodeForPlayCardInTabinet_Click);
                this.userButtonRestartGame.Click += new RoutedEventHandler(ButtonCreatedByRestartingGame_Click);
            }
            catch (Exception excp)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_PREPARE_GAME,
                                 AppDefs.ERROR_GUI_COULD_NOT_PREPARE_GAME_DETAILS,
                                 excp.Message + AppDefs.NEWLINE + excp.StackTrace,
                                 AppDefs.ERROR_GUI_COULD_NOT_PREPARE_GAME_TEXT);
                error.HandleError(true);
            }
        }

        /// <summary>
        /// Walks the computer canvas children, skips copy controls and non-card children, and lays
        /// each original card and its copy from x = 460 leftward in 110 px steps.
        /// </summary>
        public void ArrangeCardsInComputerDeck()
        {
            double locationXWhereToDrawNewCards = computerCanvas.Width - 140;
            foreach (ucDraggableForApps childControl in computerCanvas.Children)
            {
                if (childControl.IsCard && !childControl.IsCopyControl)
                {
                    Canvas.SetLeft(childControl, locationXWhereToDrawNewCards);
                    if (childControl.CopyControl != null)
                    {
                        Canvas.SetLeft(childControl.CopyControl, locationXWhereToDrawNewCards);
                    }
                    locationXWhereToDrawNewCards = locationXWhereToDrawNewCards - 110;
                    childControl.CallBehaveAsNormalImage_Click();
                }
            }
        }

        public void ArrangeCardsInComputerDeckForTabinet()
        {
            // Starts at the table width minus 120; the table is exactly as wide as the computer
            // canvas (600), so cards land at 480, 380, 280 and so on, each at top 10.
            double locationXWhereToDrawNewCards = canvasForGamesBetweenTheLines.Width - 120;
            ucDraggableForApps childControl = null;
            foreach (ucDraggableForApps control in computerCanvas.Children)
            {
                if (control != null)
                {
                    childControl = control;
                    if (childControl.IsCard && !childControl.IsCopyControl)
                    {
                        Canvas.SetLeft(childControl, locationXWhereToDrawNewCards);
                        Canvas.SetTop(childControl, 10);
                        if (childControl.CopyControl != null)
                        {
                            Canvas.SetLeft(childControl.CopyControl, locationXWhereToDrawNewCards);
                            Canvas.SetTop(childControl.CopyControl, 10);
                        }
                        locationXWhereToDrawNewCards = locationXWhereToDrawNewCards - 100;
                        childControl.CallBehaveAsNormalImage_Click();
                    }
                }
            }
        }

        //IMPORTANT::: NOTE::: The two lines in this class (one for deck, and one for ending hand) are easy to confuse, remember so the discussion about one is not confused with the other
        //  The top line is titled deckForPlayWithComputerHigherCardWins and the second one is playingCardsInUsersHands
        //  deckForPlayWithComputerHigherCardWins has all cards for the game in the second round or on, and also is used for DrawNewCardForUserForPlayWithComputerHigherCardWinsGame when starting JUST THE FIRST ROUND of the game
        //   playingCardsInUsersHands is used for the second line, when ending the hand, etc
        //   So far all is well, but there is a catch, deckForPlayWithComputerHigherCardWins can be used to start the game, is used for either for the TOP or BOTTOM for DrawNewCardForUserForPlayWithComputerHigherCardWinsGame,
        //                                 while playingCardsInUsersHands can only be used in the SECOND LINE when ending the hand
        //    I hope this note is the only note needed here if confused when dealing with everything
        public ucDraggableForApps DrawNewCardForComputerForPlayWithComputerHigherCardWinsGame(double positionX)
        {
            // Takes the last card of the draw pile and moves it, with its copy control, onto the
            // computer canvas at positionX, top 10.
            ucDraggableForApps newDraggable = GetLastCardFromListOfUcDraggables(deckForPlayWithComputerHigherCardWins);

            // When this flag is false the card gets a random angle from 0 to 359.
            if (!AppDrawACardFromTheDeckCurrentContext.GetInstance().CardsAreAddedNormallyOrRandomlyRotated)
            {
                Random random = new Random((int)DateTime.Now.Ticks);
                newDraggable.Angle = random.Next(360);
            }

            //CanvasFromForm_WhereToAddThis also fixes Z Index of ZIndex Back so two card backs do not overlap
            newDraggable.CanvasFromForm_WhereToAddThis = computerCanvas;
            newDraggable.SetZIndexBackIfNecessary();//need to do because not using notation .CanvasFromForm_WhereToAddThis

            newDraggable.IsEnabled = true;//allow dragging of this control now, can still reindex though
            // Removed from the deck canvas first because a WPF element can have only one parent
            // panel; adding it to computerCanvas while it is still a child there would throw.
            canvasForCardsInDeckFor1stGameWithCPU.Children.Remove(newDraggable);
            canvasForCardsInDeckFor1stGameWithCPU.Children.Remove(newDraggable.CopyControl);
            Canvas.SetLeft(newDraggable, positionX);
            Canvas.SetTop(newDraggable, 10);
            Canvas.SetLeft(newDraggable.CopyControl, positionX);
            Canvas.SetTop(newDraggable.CopyControl, 10);
            computerCanvas.Children.Add(newDraggable);
            computerCanvas.Children.Add(newDraggable.CopyControl);

            // Every drawn card is recorded here, whoever receives it.
            cardsDrawnForComputerAndUser.Add(newDraggable);

            // Returned so callers can go on, for example by calling CallBehaveAsNormalImage_Click.
            return newDraggable;
        }

        /// <summary>
        /// Like the computer draw, but the target canvas and top are parameters, the copy control
        /// is given the same target canvas, and the card is flipped with FlipFaceBackForThisCard.
        /// </summary>
        public ucDraggableForApps DrawNewCardForTableForGeneralCanvas(double positionX, double positionY, Canvas canvasWhereToAddCard)
        {
            ucDraggableForApps newDraggable = GetLastCardFromListOfUcDraggables(deckForPlayWithComputerHigherCardWins);

            if (!AppDrawACardFromTheDeckCurrentContext.GetInstance().CardsAreAddedNormallyOrRandomlyRotated)
            {
                Random random = new Random((int)DateTime.Now.Ticks);
                newDraggable.Angle = random.Next(360);
            }

            //CanvasFromForm_WhereToAddThis also fixes Z Index of ZIndex Back so two card backs do not overlap
            newDraggable.CanvasFromForm_WhereToAddThis = canvasWhereToAddCard;
            newDraggable.CopyControl.CanvasFromForm_WhereToAddThis = canvasWhereToAddCard;
            newDraggable.SetZIndexBackIfNecessary();//need to do because not using notation .CanvasFromForm_WhereToAddThis

            newDraggable.IsEnabled = true;//allow dragging of this control now, can still reindex though
            newDraggable.FlipFaceBackForThisCard();

            canvasForCardsInDeckFor1stGameWithCPU.Children.Remove(newDraggable);
            canvasForCardsInDeckFor1stGameWithCPU.Children.Remove(newDraggable.CopyControl);
            Canvas.SetLeft(newDraggable, positionX);
            Canvas.SetTop(newDraggable, positionY);
            Canvas.SetLeft(newDraggable.CopyControl, positionX);
            Canvas.SetTop(newDraggable.CopyControl, positionY);
            canvasWhereToAddCard.Children.Add(newDraggable);
            canvasWhereToAddCard.Children.Add(newDraggable.CopyControl);

            cardsDrawnForComputerAndUser.Add(newDraggable);

            return newDraggable;
        }

        /// <summary>
        /// Searches the pile for a card with this number and type; if several match, the last one
        /// wins, and if none matches it returns null and changes nothing.
        /// </summary>
        public ucDraggableForApps DrawSpecificCardForTableForGeneralCanvas(double positionX, double positionY, Canvas canvasWhereToAddCard, int cardNumber, String cardType)
        {
            ucDraggableForApps newDraggable = null;
            foreach (ucDraggableForApps loopingCard in deckForPlayWithComputerHigherCardWins)
            {
                if (GetCardNumber(loopingCard) == cardNumber && GetCardType(loopingCard) == cardType)
                {
                    newDraggable = loopingCard;
                }
            }
            if(newDraggable==null)
            {
                return null;
            }

            // Taken out of the pile explicitly here, since the card was chosen by search.
            deckForPlayWithComputerHigherCardWins.Remove(newDraggable);

            if (!AppDrawACardFromTheDeckCurrentContext.GetInstance().CardsAreAddedNormallyOrRandomlyRotated)
            {
                Random random = new Random((int)DateTime.Now.Ticks);
                newDraggable.Angle = random.Next(360);
            }

            //CanvasFromForm_WhereToAddThis also fixes Z Index of ZIndex Back so two card backs do not overlap
            newDraggable.CanvasFromForm_WhereToAddThis = canvasWhereToAddCard;
            newDraggable.CopyControl.CanvasFromForm_WhereToAddThis = canvasWhereToAddCard;
            newDraggable.SetZIndexBackIfNecessary();//need to do because not using notation .CanvasFromForm_WhereToAddThis

            newDraggable.IsEnabled = true;//allow dragging of this control now, can still reindex though
            newDraggable.FlipFaceBackForThisCard();

            canvasForCardsInDeckFor1stGameWithCPU.Children.Remove(newDraggable);
            canvasForCardsInDeckFor1stGameWithCPU.Children.Remove(newDraggable.CopyControl);
            Canvas.SetLeft(newDraggable, positionX);
            Canvas.SetTop(newDraggable, positionY);
            Canvas.SetLeft(newDraggable.CopyControl, positionX);
            Canvas.SetTop(newDraggable.CopyControl, positionY);
            canvasWhereToAddCard.Children.Add(newDraggable);
            canvasWhereToAddCard.Children.Add(newDraggable.CopyControl);

            cardsDrawnForComputerAndUser.Add(newDraggable);

            return newDraggable;
        }

        /// <summary>
        /// Same search as the specific table draw, placed on the computer canvas at top 10; this
        /// variant never rotates the card.
        /// </summary>
        public ucDraggableForApps DrawSpecificCardForComputerForPlayWithComputerHigherCardWinsGame(double positionX, int cardNumber, String cardType)
        {
            ucDraggableForApps newDraggable = null;
            foreach (ucDraggableForApps loopingCard in deckForPlayWithComputerHigherCardWins)
            {
                if (GetCardNumber(loopingCard) == cardNumber && GetCardType(loopingCard) == cardType)
                {
                    newDraggable = loopingCard;
                }
            }
            if(newDraggable==null)
            {
                return null;
            }

            deckForPlayWithComputerHigherCardWins.Remove(newDraggable);

            //CanvasFromForm_WhereToAddThis also fixes Z Index of ZIndex Back so two card backs do not overlap
            newDraggable.CanvasFromForm_WhereToAddThis = computerCanvas;
            newDraggable.SetZIndexBackIfNecessary();//need to do because not using notation .CanvasFromForm_WhereToAddThis

            newDraggable.IsEnabled = true;//allow dragging of this control now, can still reindex though
            newDraggable.FlipFaceBackForThisCard();//because on behaves as back, front will be saved already

            canvasForCardsInDeckFor1stGameWithCPU.Children.Remove(newDraggable);
            canvasForCardsInDeckFor1stGameWithCPU.Children.Remove(newDraggable.CopyControl);
            Canvas.SetLeft(newDraggable, positionX);
            Canvas.SetTop(newDraggable, 10);
            Canvas.SetLeft(newDraggable.CopyControl, positionX);
            Canvas.SetTop(newDraggable.CopyControl, 10);
            computerCanvas.Children.Add(newDraggable);
            computerCanvas.Children.Add(newDraggable.CopyControl);

            cardsDrawnForComputerAndUser.Add(newDraggable);

            return newDraggable;
        }

        /// <summary>
        /// Takes the last pile card for the user, adds it to playingCardsInUsersHands, and places
        /// it on canvasTop at VerticalOffset + Height/2 + 255; with an 800 px window that is
        /// VerticalOffset + 655.
        /// </summary>
        public ucDraggableForApps DrawNewCardForUserForPlayWithComputerHigherCardWinsGame(double positionX)
        {
            ucDraggableForApps newDraggable = GetLastCardFromListOfUcDraggables(deckForPlayWithComputerHigherCardWins);
            if (!AppDrawACardFromTheDeckCurrentContext.GetInstance().CardsAreAddedNormallyOrRandomlyRotated)
            {
                Random random = new Random((int)DateTime.Now.Ticks);
                newDraggable.Angle = random.Next(360);
            }

            playingCardsInUsersHands.Add(newDraggable);

            //CanvasFromForm_WhereToAddThis also fixes Z Index of ZIndex Back so two card backs do not overlap
            newDraggable.CanvasFromForm_WhereToAddThis = canvasTop;
            newDraggable.IsEnabled = true;//allow dragging of this control now, can still reindex though
            canvasForCardsInDeckFor1stGameWithCPU.Children.Remove(newDraggable);
            canvasForCardsInDeckFor1stGameWithCPU.Children.Remove(newDraggable.CopyControl);
            Canvas.SetLeft(newDraggable, positionX);
            Canvas.SetTop(newDraggable, scrollViewer1.VerticalOffset + this.Height / 2.0 + 255);
            Canvas.SetLeft(newDraggable.CopyControl, positionX);
            Canvas.SetTop(newDraggable.CopyControl, scrollViewer1.VerticalOffset + this.Height / 2.0 + 255);
            canvasTop.Children.Add(newDraggable);
            canvasTop.Children.Add(newDraggable.CopyControl);

            // Flipped only after the card and its copy are on canvasTop.
            newDraggable.FlipFaceBackForThisCard();

            cardsDrawnForComputerAndUser.Add(newDraggable);

            newDraggable.CallBehaveAsNormalImage_Click();//to flip back face outside, but not back face image of control

            return newDraggable;
        }

        /// <summary>
        /// Places a searched-for card on canvasTop at VerticalOffset + Height/2 + 250; unlike the
        /// random user draw, it does not add the card to playingCardsInUsersHands, does not rotate
        /// it and does not call CallBehaveAsNormalImage_Click.
        /// </summary>
        public ucDraggableForApps DrawSpecificCardForUserForPlayWithComputerHigherCardWinsGame(double positionX, int cardNumber, String cardType)
        {
            ucDraggableForApps newDraggable = null;
            foreach (ucDraggableForApps loopingCard in deckForPlayWithComputerHigherCardWins)
            {
                if (GetCardNumber(loopingCard) == cardNumber && GetCardType(loopingCard) == cardType)
                {
                    newDraggable = loopingCard;
                }
            }
            if(newDraggable==null)
            {
                return null;
            }

            deckForPlayWithComputerHigherCardWins.Remove(newDraggable);

            //CanvasFromForm_WhereToAddThis also fixes Z Index of ZIndex Back so two card backs do not overlap
            newDraggable.CanvasFromForm_WhereToAddThis = canvasTop;
            newDraggable.IsEnabled = true;//allow dragging of this control now, can still reindex though
            canvasForCardsInDeckFor1stGameWithCPU.Children.Remove(newDraggable);
            canvasForCardsInDeckFor1stGameWithCPU.Children.Remove(newDraggable.CopyControl);
            Canvas.SetLeft(newDraggable, positionX);
            Canvas.SetTop(newDraggable, scrollViewer1.VerticalOffset + this.Height / 2.0 + 250);
            Canvas.SetLeft(newDraggable.CopyControl, positionX);
            Canvas.SetTop(newDraggable.CopyControl, scrollViewer1.VerticalOffset + this.Height / 2.0 + 250);
            canvasTop.Children.Add(newDraggable);
            canvasTop.Children.Add(newDraggable.CopyControl);

            newDraggable.FlipFaceBackForThisCard();

            cardsDrawnForComputerAndUser.Add(newDraggable);

            return newDraggable;
        }

        private void ButtonCreatedByCodeForEndThisHandInPlayWithComputerHigherCardWins_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Resets the prompt and hides the button before the logic ends the hand;
                // CheckIfGameHasEnded then runs on the state after the hand is ended.
                labelWithInstructionsForPlayWithCPU.Text = "Add a card to play, here!";
                userButtonEndHandForPlayWithCPU.Visibility = Visibility.Hidden;
                gameLogicForCardGames.UserPressedEndThisHand();
                CheckIfGameHasEnded();
            }
            catch (Exception excp)
            {
                error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME,
                                 AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME_DETAILS,
                                 excp.Message + AppDefs.NEWLINE + excp.StackTrace,
                                 AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME_TEXT);
                error.HandleError(true);
            }
        }

        private void ButtonCreatedByRestartingGame_Click(object sender, RoutedEventArgs e)
        {
            // Chooses the game by the Name given in AddPlayAndRestartButtons; a button with any
            // other name does nothing here.
            if (((Button)sender).Name.Equals("btnRestartWithCPUHigherCardWins"))
            {
                // Cleanup runs before the new start so the old game's controls are removed first.
                CleanUpForFirstGameWithCPU();
                StartPlayWithComputerHigherCardWins();
            }
            else if (((Button)sender).Name.Equals("btnRestartTabinet"))
            {
                CleanUpForFirstTabinet();
                StartPlayForTabinet();
            }
        }
    }
}
