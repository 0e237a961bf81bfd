/*
 * A tool window over the card window that starts, stops and judges the games. Starting is blocked
 * while another game runs, and the 52-card games are refused when either licence value is empty.
 * Otherwise it calls the parent's matching setup method and turns the shared gaming mode on only
 * if that succeeds. Stopping calls the matching clean-up and always turns the mode off and clears
 * the name. The game state lives in the AppDrawACardFromTheDeckCurrentContext singleton, so it
 * survives closing and reopening this window; the label and check button are refreshed from it
 * after each action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck.Windows
{
    /// <summary>
    /// Lets the user pick a game, starts it on the card window and stops it
    /// </summary>
    public partial class ChooseGameWindow : Window
    {
        /// <summary>
        /// The card window whose canvas, lines and game methods every button here works on; it also
        /// supplies this window's icon.
        /// </summary>
        private DrawACardFromTheDeck parentForm;
        /// <summary>
        /// Reused for each message; HandleError is called right after each one is built, and
        /// AddADeckOfCardsIfTheUserWants reads its IsOkOrCancel answer.
        /// </summary>
        private AppError error;

        public ChooseGameWindow(DrawACardFromTheDeck parentFormParam)
        {
            parentForm = parentFormParam;

            InitializeComponent();

            this.Icon = parentForm.Icon;

            lstGames.Items.Add(AppDrawACardFromTheDeckCurrentContext.PLAY_WITH_COMPUTER_HIGHER_CARD_WINS);
            lstGames.Items.Add(AppDrawACardFromTheDeckCurrentContext.PLAY_WITH_COMPUTER_TABINET_TABLANETTE);
            lstGames.Items.Add(AppDrawACardFromTheDeckCurrentContext.PLAY_WITH_COMPUTER_DRAW_A_CARD_FROM_THE_DECK);
            lstGames.Items.Add(AppDrawACardFromTheDeckCurrentContext.HIGHER_CARD_WINS_ACES_ARE_THE_HIGHEST);
            lstGames.Items.Add(AppDrawACardFromTheDeckCurrentContext.HIGHER_CARD_WINS_ACES_HAVE_A_VALUE_OF_1_NOT_THE_HIGHEST);
            lstGames.Items.Add(AppDrawACardFromTheDeckCurrentContext.ORDER_ALL_CARDS_IN_THE_SAME_SUITE_HORIZONTALLY);
            lstGames.Items.Add(AppDrawACardFromTheDeckCurrentContext.SPAWN_CARDS_GAME);
            lstGames.Items.Add(AppDrawACardFromTheDeckCurrentContext.MEMORY_OR_CONCENTRATION_GAME);
            lstGames.Items.Add(AppDrawACardFromTheDeckCurrentContext.SOLITAIRE_GAME);
            lstGames.Items.Add(AppDrawACardFromTheDeckCurrentContext.TRIPEAKS_SOLITAIRE_GAME);
            // Selecting the first game up front gives Start a selection in the usual case; a null
            // selection is still handled there.
            lstGames.SelectedIndex = 0;

            UpdateCurrentGame();
        }

        private void UpdateCurrentGame()
        {
            AppDrawACardFromTheDeckCurrentContext context = AppDrawACardFromTheDeckCurrentContext.GetInstance();
            // The check button is enabled only while the ordering game is running, because
            // btnCheckIfGameWasWon_Click judges only that game's rows.
            txtCurrentGame.Text = context.GamingMode ? "Current game: " + context.GameName : "No game is being played.";
            btnCheckIfGameWasWon.IsEnabled = context.GamingMode &&
                context.GameName.Equals(AppDrawACardFromTheDeckCurrentContext.ORDER_ALL_CARDS_IN_THE_SAME_SUITE_HORIZONTALLY);
        }

        private void btnStartGame_Click(object sender, RoutedEventArgs e)
        {
            AppDrawACardFromTheDeckCurrentContext context = AppDrawACardFromTheDeckCurrentContext.GetInstance();
            // Only one game runs at a time: the running game must be stopped first, because Stop
            // picks its clean-up by the stored GameName.
            if (context.GamingMode)
            {
                error = new AppError(AppDefs.ERROR_GUI_STOP_THE_CURRENT_GAME_FIRST, AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_GUI_STOP_THE_CURRENT_GAME_FIRST_DETAILS, AppDefs.ERROR_GUI_STOP_THE_CURRENT_GAME_FIRST_DETAILS,
                    AppDefs.ERROR_GUI_STOP_THE_CURRENT_GAME_FIRST_TEXT);
                error.HandleError(true, false);
                return;
            }

            string gameName = (string)lstGames.SelectedItem;
            if (gameName == null)
            {
                return;
            }

            //the solitaires and the ordering game need the 52 cards, the trial version has 40 cards and allows 10 on the canvas
            if ((AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)) &&
                (gameName.Equals(AppDrawACardFromTheDeckCurrentContext.SOLITAIRE_GAME) ||
                 gameName.Equals(AppDrawACardFromTheDeckCurrentContext.TRIPEAKS_SOLITAIRE_GAME) ||
                 gameName.Equals(AppDrawACardFromTheDeckCurrentContext.ORDER_ALL_CARDS_IN_THE_SAME_SUITE_HORIZONTALLY)))
            {
                error = new AppError(AppDefs.ERROR_GUI_THIS_GAME_REQUIRES_A_FULL_52_CARDS_DECK_BUT_THIS_IS_UNREGISTERED_VERSION, AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_GUI_THIS_GAME_REQUIRES_A_FULL_52_CARDS_DECK_BUT_THIS_IS_UNREGISTERED_VERSION_DETAILS,
                    AppDefs.ERROR_GUI_THIS_GAME_REQUIRES_A_FULL_52_CARDS_DECK_BUT_THIS_IS_UNREGISTERED_VERSION_DETAILS,
                    AppDefs.ERROR_GUI_THIS_GAME_REQUIRES_A_FULL_52_CARDS_DECK_BUT_THIS_IS_UNREGISTERED_VERSION_TEXT);
                error.HandleError(true, false);
                return;
            }

            try
            {
                //the games are prepared while the gaming mode is off: preparing deletes the cards already on the canvas
                context.GameName = gameName;
                // started stays true for the games played by dragging cards, which have no setup
                // that can refuse; the setup methods of the other games may return false, which
                // leaves the gaming mode off.
                bool started = true;

                if (gameName.Equals(AppDrawACardFromTheDeckCurrentContext.PLAY_WITH_COMPUTER_HIGHER_CARD_WINS))
                {
                    started = parentForm.StartPlayWithComputerHigherCardWins();
                }
                else if (gameName.Equals(AppDrawACardFromTheDeckCurrentContext.PLAY_WITH_COMPUTER_TABINET_TABLANETTE))
                {
                    started = parentForm.StartPlayForTabinet();
                }
                else if (gameName.Equals(AppDrawACardFromTheDeckCurrentContext.PLAY_WITH_COMPUTER_DRAW_A_CARD_FROM_THE_DECK))
                {
                    started = parentForm.PrepareDrawACardFromTheDeckGame();
                }
                else if (gameName.Equals(AppDrawACardFromTheDeckCurrentContext.SOLITAIRE_GAME))
                {
                    started = parentForm.PrepareSolitaireGame();
                }
                else if (gameName.Equals(AppDrawACardFromTheDeckCurrentContext.TRIPEAKS_SOLITAIRE_GAME))
                {
                    started = parentForm.PrepareTripeaksSolitaireGame(true);
                }
                else if (gameName.Equals(AppDrawACardFromTheDeckCurrentContext.MEMORY_OR_CONCENTRATION_GAME))
                {
                    started = parentForm.PrepareMemoryGame();
                }
                else
                {
                    //the games played by dragging the cards on the canvas
                    if (gameName.Equals(AppDrawACardFromTheDeckCurrentContext.ORDER_ALL_CARDS_IN_THE_SAME_SUITE_HORIZONTALLY))
                    {
                        // The ordering game first draws its row lines and keeps them on the
                        // parent, where the win check uses them as row borders and Stop removes
                        // them.
                        parentForm.ListOfLinesForOrderingCardsPerRowGame = parentForm.AddLinesForThisGame(gameName);
                    }
                    AddADeckOfCardsIfTheUserWants(gameName);
                }

                // Only a successful setup turns the mode on; an exception jumps past this, so the
                // mode stays off.
                if (started)
                {
                    context.GamingMode = true;
                    parentForm.RecordMessageInOutputWindow("The game '" + gameName + "' has started");
                }
            }
            catch (Exception ex)
            {
                // The four-text AppError constructor is used, so the failure shows as an error,
                // with the exception message and stack trace as the developer details.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_START_SELECTED_GAME, AppDefs.ERROR_GUI_COULD_NOT_START_SELECTED_GAME_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_START_SELECTED_GAME_TEXT);
                error.HandleError(true, false);
            }

            // Refreshes the label and the check button on every path that reaches here, including
            // a failed start.
            UpdateCurrentGame();
        }

        private void AddADeckOfCardsIfTheUserWants(string gameName)
        {
            // A question message gets Yes/No buttons, and IsOkOrCancel is true only for Yes; No,
            // or a display that failed, leaves the canvas unchanged.
            error = new AppError(AppDefs.ERROR_GUI_WOULD_YOU_LIKE_TO_ADD_A_DECK_OF_CARDS_TO_THE_CANVAS, AppPrimaryDefs.ERROR_TYPE_QUESTION,
                AppDefs.ERROR_GUI_WOULD_YOU_LIKE_TO_ADD_A_DECK_OF_CARDS_TO_THE_CANVAS_DETAILS,
                AppDefs.ERROR_GUI_WOULD_YOU_LIKE_TO_ADD_A_DECK_OF_CARDS_TO_THE_CANVAS_DETAILS,
                AppDefs.ERROR_GUI_WOULD_YOU_LIKE_TO_ADD_A_DECK_OF_CARDS_TO_THE_CANVAS_TEXT);
            error.HandleError(true, false);
            if (!error.IsOkOrCancel)
            {
                return;
            }

            //below the rows of the ordering game, otherwise at the top of the visible canvas
            double posY = parentForm.scrollViewer1.VerticalOffset + 60;
            if (gameName.Equals(AppDrawACardFromTheDeckCurrentContext.ORDER_ALL_CARDS_IN_THE_SAME_SUITE_HORIZONTALLY))
            {
                posY = parentForm.scrollViewer1.VerticalOffset + 50 + 720 + 20;
            }

            // Uses the first deck held by the context and starts 20 to the right of the visible
            // left edge; jokers follow the context's UseJokers setting.
            parentForm.DrawCardsFromTheEntireDeck(AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0],
                parentForm.scrollViewer1.HorizontalOffset + 20, posY, false, true, parentForm.canvasTop, true, true,
                AppDrawACardFromTheDeckCurrentContext.GetInstance().UseJokers, 30, 2);
        }

        private void btnStopGame_Click(object sender, RoutedEventArgs e)
        {
            AppDrawACardFromTheDeckCurrentContext context = AppDrawACardFromTheDeckCurrentContext.GetInstance();
            // Stop does nothing when no game is running, so a second click has no effect.
            if (!context.GamingMode)
            {
                return;
            }

            try
            {
                // Each game has its own clean-up; the memory game only drops its logic object, and
                // the other card-dragging games besides the ordering game have no branch here.
                if (context.GameName.Equals(AppDrawACardFromTheDeckCurrentContext.PLAY_WITH_COMPUTER_HIGHER_CARD_WINS))
                {
                    parentForm.CleanUpForFirstGameWithCPU();
                }
                else if (context.GameName.Equals(AppDrawACardFromTheDeckCurrentContext.PLAY_WITH_COMPUTER_TABINET_TABLANETTE))
                {
                    parentForm.CleanUpForFirstTabinet();
                }
                else if (context.GameName.Equals(AppDrawACardFromTheDeckCurrentContext.PLAY_WITH_COMPUTER_DRAW_A_CARD_FROM_THE_DECK))
                {
                    parentForm.CleanUpDrawACardFromTheDeckGame();
                }
                else if (context.GameName.Equals(AppDrawACardFromTheDeckCurrentContext.SOLITAIRE_GAME))
                {
                    parentForm.CleanUpSolitaireGame();
                }
                else if (context.GameName.Equals(AppDrawACardFromTheDeckCurrentContext.TRIPEAKS_SOLITAIRE_GAME))
                {
                    parentForm.CleanUpTriPeaksSolitaireGame();
                }
                else if (context.GameName.Equals(AppDrawACardFromTheDeckCurrentContext.MEMORY_OR_CONCENTRATION_GAME))
                {
                    parentForm.GameLogicForMemory = null;
                }
                else if (context.GameName.Equals(AppDrawACardFromTheDeckCurrentContext.ORDER_ALL_CARDS_IN_THE_SAME_SUITE_HORIZONTALLY))
                {
                    parentForm.RemoveLinesUsedForOrderingGameFromCanvas(parentForm.ListOfLinesForOrderingCardsPerRowGame);
                }
                parentForm.RecordMessageInOutputWindow("The game '" + context.GameName + "' has been stopped");
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CLEANUP_RESOURCES_FOR_THIS_GAME, AppDefs.ERROR_GUI_COULD_NOT_CLEANUP_RESOURCES_FOR_THIS_GAME_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_CLEANUP_RESOURCES_FOR_THIS_GAME_TEXT);
                error.HandleError(true, false);
            }
            finally
            {
                // Runs in finally, so the mode goes off and the name is cleared even when clean-up
                // throws; otherwise a failed stop would block every later Start.
                context.GamingMode = false;
                context.GameName = string.Empty;
            }

            UpdateCurrentGame();
        }

        /// <summary>
        /// Ordering game: the cards whose middle lies between two of the five lines make a row
        /// </summary>
        private void btnCheckIfGameWasWon_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                List<ucDraggableForApps> cards = parentForm.GetListOfCardsFromTheCanvas();
                // With no cards on the canvas at all, the user is told so instead of being told
                // that the rows are wrong.
                if (cards.Count == 0)
                {
                    error = new AppError(AppDefs.ERROR_GUI_THERE_ARE_NO_CARDS_ON_THE_DESKTOP, AppPrimaryDefs.ERROR_TYPE_INFO,
                        AppDefs.ERROR_GUI_THERE_ARE_NO_CARDS_ON_THE_DESKTOP_DETAILS, AppDefs.ERROR_GUI_THERE_ARE_NO_CARDS_ON_THE_DESKTOP_DETAILS,
                        AppDefs.ERROR_GUI_THERE_ARE_NO_CARDS_ON_THE_DESKTOP_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                List<Line> lines = parentForm.ListOfLinesForOrderingCardsPerRowGame;
                List<List<AppCardFromDeck>> rows = new List<List<AppCardFromDeck>>();
                // N lines make N - 1 rows, and row k takes the cards whose vertical middle lies
                // strictly between line k and line k + 1, sorted by left edge. Example: with lines
                // at y 50 and 230, a card 100 high with its top at 120 has its middle at 170 and
                // falls in the first row. A middle exactly on a line belongs to no row. Each
                // card's Tag must hold its AppCardFromDeck, and a failed cast is reported by the
                // catch.
                for (int row = 0; row < lines.Count - 1; row++)
                {
                    rows.Add(cards.Where(card => Canvas.GetTop(card) + card.Height / 2 > lines[row].Y1 &&
                                                 Canvas.GetTop(card) + card.Height / 2 < lines[row + 1].Y1)
                                  .OrderBy(card => Canvas.GetLeft(card))
                                  .Select(card => (AppCardFromDeck)card.Tag).ToList());
                }

                // Cards that lie only outside the rows get their own message; otherwise the order
                // check below would report every row as unordered.
                if (rows.All(row => row.Count == 0))
                {
                    error = new AppError(AppDefs.ERROR_TYPE_THERE_ARE_NO_CARDS_WITHIN_THE_FOUR_DESIGNATED_ROWS, AppPrimaryDefs.ERROR_TYPE_INFO,
                        AppDefs.ERROR_TYPE_THERE_ARE_NO_CARDS_WITHIN_THE_FOUR_DESIGNATED_ROWS_DETAILS,
                        AppDefs.ERROR_TYPE_THERE_ARE_NO_CARDS_WITHIN_THE_FOUR_DESIGNATED_ROWS_DETAILS,
                        AppDefs.ERROR_TYPE_THERE_ARE_NO_CARDS_WITHIN_THE_FOUR_DESIGNATED_ROWS_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                // Every row, empty ones included, must pass IsRowOrdered, which needs exactly 13
                // cards of one suit in rank order; a partly filled board is therefore reported as
                // unordered.
                if (!rows.All(row => AppGameLogicForOrderingGame.IsRowOrdered(row)))
                {
                    error = new AppError(AppDefs.ERROR_GUI_ONE_OF_THE_HORIZONTAL_ROWS_IS_UNORDERED, AppPrimaryDefs.ERROR_TYPE_INFO,
                        AppDefs.ERROR_GUI_ONE_OF_THE_HORIZONTAL_ROWS_IS_UNORDERED_DETAILS, AppDefs.ERROR_GUI_ONE_OF_THE_HORIZONTAL_ROWS_IS_UNORDERED_DETAILS,
                        AppDefs.ERROR_GUI_ONE_OF_THE_HORIZONTAL_ROWS_IS_UNORDERED_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                error = new AppError(AppDefs.ERROR_GUI_YOU_WIN, AppPrimaryDefs.ERROR_TYPE_INFO,
                    AppDefs.ERROR_GUI_YOU_WIN_DETAILS, AppDefs.ERROR_GUI_YOU_WIN_DETAILS, AppDefs.ERROR_GUI_YOU_WIN_TEXT);
                error.HandleError(true, false);
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_VERIFY_IF_GAME_WAS_WON, AppDefs.ERROR_GUI_COULD_NOT_VERIFY_IF_GAME_WAS_WON_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_VERIFY_IF_GAME_WAS_WON_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape closes the window like the Close button; the game keeps running, since its state
        /// is held in the context.
        /// </summary>
        private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Escape)
            {
                this.Close();
            }
        }
    }
}
