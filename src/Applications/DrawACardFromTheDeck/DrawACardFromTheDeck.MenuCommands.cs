using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml.Xsl;
using System.Xaml;
using System.Windows.Media;
using System.Collections.Generic;
using System.Windows.Interop;
using WPFProjectFilters;
using  System.Windows.Shapes;
using ChristmasScratchpadStory.Applications.DrawACardFromTheDeck.Windows;
using System.Diagnostics;
namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck
{
    /// <summary>
    /// Interaction logic for DrawACardFromTheDeck.xaml
    /// </summary>
    public partial class DrawACardFromTheDeck : Window
    {
        //========================================================================================================
        // MOUSE CONTROL FUNCTIONS
        //========================================================================================================
        // scroll down and to the right automatically while dragging the mouse
        private void Window_MouseMove(object sender, MouseEventArgs e)
        {
            Point positionClick = e.GetPosition(this);
            // Auto-scroll zones: within 55 px of the bottom, under 15 px from the top, under 15 px
            // from the left, within 28 px of the right. Each mouse move scrolls 1 unit.
            if (positionClick.Y > (ActualHeight - 55))
            {
                Point positionClickY = e.GetPosition(this);
                // Downward scrolling only happens while the pointer is left of the window's right
                // edge.
                if (positionClickY.X < ActualWidth)
                {
                    // The ScrollViewer keeps the offset within its scrollable range, so repeated
                    // moves at an edge stop at the end of the content.
                    scrollViewer1.ScrollToVerticalOffset(scrollViewer1.VerticalOffset + 1);
                }

            } // up automatically
            else if (e.GetPosition(this).Y < 15)
            {
                scrollViewer1.ScrollToVerticalOffset(scrollViewer1.VerticalOffset - 1);
            }

            // left automatically
            Point positionClickX = e.GetPosition(this);

            // Horizontal and vertical checks are independent, so a pointer in a corner scrolls
            // both ways at once.
            if (positionClickX.X < 15)
            {
                scrollViewer1.ScrollToHorizontalOffset(scrollViewer1.HorizontalOffset - 1);
            } //right
            else if (e.GetPosition(this).X > (ActualWidth - 28))
            {
                scrollViewer1.ScrollToHorizontalOffset(scrollViewer1.HorizontalOffset + 1);
            }
        }

        //========================================================================================================
        //   WINDOW FUNCTIONS
        //========================================================================================================

        //=========================================================================
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {


        }

        //=========================================================================
        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            DrawACardSettings settingsWindow = new DrawACardSettings(this);
            // The settings dialog is only shown when its initialization succeeds. Otherwise
            // nothing is displayed here.
            if (settingsWindow.InitializeFormBasedOnCurrentContextVariables())
            {
                settingsWindow.ShowDialog();
            }

        }

        //=========================================================================
        public void CallDeleteAllCardsOnTheCanvas_Click()
        {
            // The handler never reads sender or e, so null is passed for both.
            deleteAllCardsOnTheCanvas_Click(null, null);
        }

        //=========================================================================
        private void deleteAllCardsOnTheCanvas_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // In gaming mode, nothing is deleted and only the warning is shown.
                if (AppDrawACardFromTheDeckCurrentContext.GetInstance().GamingMode)
                {
                    error = new AppError(AppDefs.ERROR_GUI_CANNOT_DELETE_CARD_MANUALLY_WHILE_GAMING_MODE_IS_ON,
                        AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_CANNOT_DELETE_CARD_MANUALLY_WHILE_GAMING_MODE_IS_ON_DETAILS,
                        AppDefs.ERROR_GUI_CANNOT_DELETE_CARD_MANUALLY_WHILE_GAMING_MODE_IS_ON_DETAILS,
                        AppDefs.ERROR_GUI_CANNOT_DELETE_CARD_MANUALLY_WHILE_GAMING_MODE_IS_ON_TEXT
                        );
                    error.HandleError(true, false);
                }
                else
                {
                    // Matches are gathered first and deleted in a second pass, so the children
                    // collection is not being enumerated while the delete command runs.
                    ArrayList cardsToRemove = new ArrayList();
                    foreach (UIElement el in canvasTop.Children)
                    {
                        if (el is ucDraggableForApps && ((ucDraggableForApps)el).IsCard)
                        {
                            cardsToRemove.Add(el);
                        }
                    }
                    foreach (ucDraggableForApps elem in cardsToRemove)
                    {
                        elem.CallCommand("DELETE", elem);
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_DELETE_ALL_CARDS_FROM_THE_CANVAS,
                  AppDefs.ERROR_GUI_COULD_NOT_DELETE_ALL_CARDS_FROM_THE_CANVAS_DETAILS,
                  ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                  AppDefs.ERROR_GUI_COULD_NOT_DELETE_ALL_CARDS_FROM_THE_CANVAS_TEXT
                  );
                error.HandleError(true, false);
            }
        }

        //=========================================================================
        public void EnableAllCardsOnTheCanvas()
        {
            // Only cards are touched. Placeholders keep their current enabled and drag state.
            foreach (UIElement el in canvasTop.Children)
            {
                if ((el is ucDraggableForApps && ((ucDraggableForApps)el).IsCard))
                {
                    el.IsEnabled = true;
                    ((ucDraggableForApps)el).CanBeDragged = true;
                }
            }
        }

        //=========================================================================
        private void deleteAllPlaceholdersOnTheCanvas_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Placeholders are collected before deleting for the same reason as with cards.
                ArrayList cardsToRemove = new ArrayList();
                foreach (UIElement el in canvasTop.Children)
                {
                    if (el is ucDraggableForApps && ((ucDraggableForApps)el).IsCardPlaceHolder)
                    {
                        cardsToRemove.Add(el);
                    }
                }
                foreach (ucDraggableForApps elem in cardsToRemove)
                {
                    elem.CallCommand("DELETE", elem);
                }
                // Both placeholder counters start again at 0 once every placeholder is gone. They
                // are only reset if the delete loop finished without throwing.
                AppDrawACardFromTheDeckCurrentContext.GetInstance().CurrentRankForCardPlaceHolder = 0;
                AppDrawACardFromTheDeckCurrentContext.GetInstance().PlaceHolderRankWhereLastCardWasPut = 0;


            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_DELETE_ALL_PLACEHOLDERS_FROM_THE_CANVAS,
                  AppDefs.ERROR_GUI_COULD_NOT_DELETE_ALL_PLACEHOLDERS_FROM_THE_CANVAS_DETAILS,
                  ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                  AppDefs.ERROR_GUI_COULD_NOT_DELETE_ALL_PLACEHOLDERS_FROM_THE_CANVAS_TEXT
                  );
                error.HandleError(true, false);
            }
        }

        //=========================================================================
        private void enableCyclingBetweeFaceAndBackcoverMode_Click(object sender, RoutedEventArgs e)
        {
            if (AppDrawACardFromTheDeckCurrentContext.GetInstance().CycleBetweenFaceAndBackWhenClickingCard)
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().CycleBetweenFaceAndBackWhenClickingCard = false;
                // The header always names the action the next click will perform, so it reads the
                // opposite of the new state.
                enableCyclingBetweeFaceAndBackcoverMode.Header = "Enable 'Cycling Between Face And Back-cover When Clicking Card' Mode";
            }
            else
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().CycleBetweenFaceAndBackWhenClickingCard = true;
                enableCyclingBetweeFaceAndBackcoverMode.Header = "Disable 'Cycling Between Face And Back-cover When Clicking Card' Mode";
            }
        }

        //=========================================================================
        private void enableCardsToAppearWithBackCover_Click(object sender, RoutedEventArgs e)
        {
            // false means new cards appear showing the back cover.
            AppDrawACardFromTheDeckCurrentContext.GetInstance().AddCardsShowingFaceOrBack = false;
        }

        //=========================================================================
        private void enableCardsToAppearWithFaceCover_Click(object sender, RoutedEventArgs e)
        {
            // true means new cards appear showing the face.
            AppDrawACardFromTheDeckCurrentContext.GetInstance().AddCardsShowingFaceOrBack = true;
        }

        //=========================================================================
        private void addNewCardsInMiddleOfScreen_Click(object sender, RoutedEventArgs e)
        {
            // false places new cards in the middle of the screen instead of on placeholders.
            AppDrawACardFromTheDeckCurrentContext.GetInstance().AddCardsOnPlaceholders = false;
        }

        //=========================================================================
        private void addNewCardsInPlaceholders_Click(object sender, RoutedEventArgs e)
        {
            AppDrawACardFromTheDeckCurrentContext.GetInstance().AddCardsOnPlaceholders = true;
        }

        //=========================================================================
        private void flipFaceToBackBackToFace_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Every draggable control is flipped, including placeholders and copy controls,
                // since IsCard is not checked here.
                foreach (UIElement el in canvasTop.Children)
                {
                    if (el is ucDraggableForApps)
                    {
                        ((ucDraggableForApps)el).FlipFaceBackForThisCard();
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FLIP_CARDS,
                 AppDefs.ERROR_GUI_COULD_NOT_FLIP_CARDS_DETAILS,
                 ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                 AppDefs.ERROR_GUI_COULD_NOT_FLIP_CARDS_TEXT
                 );
                error.HandleError(true, false);
            }
        }

        //=========================================================================
        private void flipAllCardsFaceShowing_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                foreach (UIElement el in canvasTop.Children)
                {
                    // The flag is set before the flip so every control starts the flip from the
                    // same state, whatever it showed before.
                    if (el is ucDraggableForApps)
                    {
                        ((ucDraggableForApps)el).ShowsFaceValueImageOrBack = false;
                        ((ucDraggableForApps)el).FlipFaceBackForThisCard();
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FLIP_CARDS,
                 AppDefs.ERROR_GUI_COULD_NOT_FLIP_CARDS_DETAILS,
                 ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                 AppDefs.ERROR_GUI_COULD_NOT_FLIP_CARDS_TEXT
                 );
                error.HandleError(true, false);
            }

        }

        //=========================================================================
        private void flipAllCardsBackcoverShowing_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                foreach (UIElement el in canvasTop.Children)
                {
                    // Same as above, with the flag set the other way so every control ends on the
                    // opposite side.
                    if (el is ucDraggableForApps)
                    {
                        ((ucDraggableForApps)el).ShowsFaceValueImageOrBack = true;
                        ((ucDraggableForApps)el).FlipFaceBackForThisCard();
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FLIP_CARDS,
                 AppDefs.ERROR_GUI_COULD_NOT_FLIP_CARDS_DETAILS,
                 ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                 AppDefs.ERROR_GUI_COULD_NOT_FLIP_CARDS_TEXT
                 );
                error.HandleError(true, false);
            }
        }

        //=========================================================================
        public List<ucDraggableForApps> GetListOfCardsFromTheCanvas()
        {
            // Cards come back in canvas child order. The result is never null and is empty when no
            // card is on the canvas.
            List<ucDraggableForApps> cardsOnTheCanvas = new List<ucDraggableForApps>();

            foreach (UIElement el in canvasTop.Children)
            {
                // Copy controls and non-card controls such as placeholders are skipped.
                if ((el is ucDraggableForApps) && ((!((ucDraggableForApps)el).IsCopyControl) && (((ucDraggableForApps)el).IsCard)))
                {
                    cardsOnTheCanvas.Add((ucDraggableForApps)el);
                }
            }

            return cardsOnTheCanvas;
        }

        //=========================================================================
        private void arrangeCardsHorizontally_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The list excludes copy controls; each card's copy control is moved together with
                // its card instead.
                List<ucDraggableForApps> cardsOnTheCanvas = GetListOfCardsFromTheCanvas();

                if (cardsOnTheCanvas.Count > 0)
                {
                    // Layout starts 50 px in from the visible top-left corner, with a 20 px gap
                    // between cards. Example: offsets 0, cards 100 px wide, 3 per row gives lefts
                    // 50, 170, 290. The fourth card then goes back to left 50 on the next row.
                    double left = scrollViewer1.HorizontalOffset + 50;
                    double top = scrollViewer1.VerticalOffset + 50;

                    int rankInSuite = 1;
                    // for each of the cards we just got from the canvas
                    foreach (ucDraggableForApps control in cardsOnTheCanvas)
                    {
                        // set their distance from the left corner - note that the offset is taken into account which is st to whatever the scrollviewer position is
                        Canvas.SetLeft(control, left);

                        // set their distance from the top corner - note that the offset is taken into account which is st to whatever the scrollviewer position is
                        Canvas.SetTop(control, top);

                        // set the card of whatever the top card ca be, too, to the same position
                        Canvas.SetLeft(control.CopyControl, left);
                        // Canvas.SetLeft/SetTop throw on a null element. A card without a copy
                        // control therefore ends in the catch below, and the cards after it are
                        // not moved.
                        Canvas.SetTop(control.CopyControl, top);

                        // now determine the margin from the left up to where we can place the next card
                        if (control.ActualWidth != 0)
                        {
                            left = left + control.ActualWidth + 20;
                        }
                        else
                        {
                            left = left + control.Width + 20;
                        }

                        // count up the current rank
                        rankInSuite++;
                        // if we are at the number of ranks that we shall have
                        if (rankInSuite > AppDrawACardFromTheDeckCurrentContext.GetInstance().ArrangeHorizontallyCardsPerRow)
                        {
                            // go back to the first suite
                            rankInSuite = 1;
                            // make sure we are at the original left position of the canvas
                            left = scrollViewer1.HorizontalOffset + 50;
                            // set the top 
                            if (control.ActualHeight != 0)
                            {
                                top = top + control.ActualHeight + 20;
                            }
                            else
                            {
                                top = top + control.Height + 20;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_CARDS,
                 AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_CARDS_DETAILS,
                 ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                 AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_CARDS_TEXT
                 );
                error.HandleError(true, false);
            }
        }

        //=========================================================================
        private void arrangeCardsVertically_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                List<ucDraggableForApps> cardsOnTheCanvas = GetListOfCardsFromTheCanvas();

                if (cardsOnTheCanvas.Count > 0)
                {
                    // Same start point and 20 px gap as the horizontal layout, but cards stack
                    // down a column. Example: 150 px high and 2 per column gives tops 50 and 220,
                    // then a new column at the original top.
                    double left = scrollViewer1.HorizontalOffset + 50;
                    double top = scrollViewer1.VerticalOffset + 50; ;

                    int rankInSuite = 1;
                    // for each of the cards we just got from the canvas
                    foreach (ucDraggableForApps control in cardsOnTheCanvas)
                    {
                        // set their distance from the left corner - note that the offset is taken into account which is st to whatever the scrollviewer position is
                        Canvas.SetLeft(control, left);

                        // set their distance from the top corner - note that the offset is taken into account which is st to whatever the scrollviewer position is
                        Canvas.SetTop(control, top);

                        // set the card of whatever the top card ca be, too, to the same position
                        Canvas.SetLeft(control.CopyControl, left);
                        Canvas.SetTop(control.CopyControl, top);
                        // now determine the margin from the top up to where we can place the next card
                        if (control.ActualHeight != 0)
                        {
                            top = top + control.ActualHeight + 20;
                        }
                        else
                        {
                            top = top + control.Height + 20;
                        }

                        // count up the current suite
                        rankInSuite++;
                        if (rankInSuite > AppDrawACardFromTheDeckCurrentContext.GetInstance().ArrangeVerticallyNumberOfCards)
                        {
                            // go back to the first suite
                            rankInSuite = 1;
                            // set the new left for the new index
                            if (control.ActualWidth != 0)
                            {
                                left = left + control.ActualWidth + 20;
                            }
                            else
                            {
                                left = left + control.Width + 20;
                            }
                            // make sure we are at the original top
                            top = scrollViewer1.VerticalOffset + 50;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_CARDS,
                 AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_CARDS_DETAILS,
                 ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                 AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_CARDS_TEXT
                 );
                error.HandleError(true, false);
            }
        }

        //=========================================================================
        private void exitApplication_Click(object sender, RoutedEventArgs e)
        {

            error = new AppError(AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION,
                                              AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                              AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_DETAILS,
                                              AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_DETAILS,
                                              AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_TEXT
                                              );
            error.HandleError(true, false);
            // The application only shuts down when the answer to the question sets IsOkOrCancel.
            if (error.IsOkOrCancel)
            {
                Application.Current.Shutdown();
            }
        }

        //=========================================================================
        private void showOutputWindow_Click(object sender, RoutedEventArgs e)
        {
            // Opens the output window in one of three ways: create it the first time, recreate it
            // after it was closed, or unhide it.
            if (outputWindow == null)
            {
                outputWindow = new OutputWindow(this);

                // let GUI know that we are in fact opening another window
                outputWindow.Owner = this;
                outputWindow.Show();

                // this is to check if we can even show the window after this one - but i had to dispose of the window somehow
                outputWindowHhwndSource = PresentationSource.FromVisual(outputWindow) as HwndSource;
            }
            else // if out output window is not null
            {
                // this is to check if we can even show the window after this one - but i had to dispose of the window somehow
                if (outputWindowHhwndSource != null && outputWindowHhwndSource.IsDisposed)
                {
                    // get the window open cleanly -- don't turn it to normal because it never was "not normal" as long as i never closed the window!
                    outputWindow = new OutputWindow(this);

                    // let GUI know that we are in fact opening another window
                    outputWindow.Owner = this;
                    outputWindow.Show();

                    // this is to check if we can even show the window after this one - but i had to dispose of the window somehow
                    outputWindowHhwndSource = PresentationSource.FromVisual(outputWindow) as HwndSource;
                }
                else // if the output window has not been disposed and thus not set to null yet, just restore it
                    if (outputWindow.Visibility == Visibility.Hidden)
                    {
                        outputWindow.WindowState = WindowState.Normal;
                        outputWindow.Visibility = Visibility.Visible;
                    }
            }
        }

        //=========================================================================
        private void jokerStatusAllowed_Click(object sender, RoutedEventArgs e)
        {
            error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_USE_JOKERS_IN_YOUR_DECK,
                                                         AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                                         AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_USE_JOKERS_IN_YOUR_DECK_DETAILS,
                                                         AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_USE_JOKERS_IN_YOUR_DECK_DETAILS,
                                                         AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_USE_JOKERS_IN_YOUR_DECK_TEXT
                                                         );
            error.HandleError(true, false);
            if (error.IsOkOrCancel)
            {
                try
                {
                    // This catches its own exceptions and reports them itself. In gaming mode it
                    // only shows its warning and leaves the cards, while the next lines still run.
                    deleteAllCardsOnTheCanvas_Click(null, null);
                    AppDrawACardFromTheDeckCurrentContext.GetInstance().UseJokers = true;
                    // Existing decks are dropped before InitializeDecks so they are rebuilt with
                    // the new UseJokers value.
                    AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards.Clear();
                    AppDrawACardFromTheDeckCurrentContext.GetInstance().InitializeDecks();
                }
                catch (Exception)
                {
                    error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_CHANGE_JOKER_STATUS_IN_DECKS,
                       AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_CHANGE_JOKER_STATUS_IN_DECKS_DETAILS,
                       AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_CHANGE_JOKER_STATUS_IN_DECKS_DETAILS,
                       AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_CHANGE_JOKER_STATUS_IN_DECKS_TEXT
                       );
                    error.HandleError(true, false);
                }
            }
        }

        //=========================================================================
        private void jokerStatusNotAllowed_Click(object sender, RoutedEventArgs e)
        {
            error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_STOP_USING_JOKERS_IN_YOUR_DECKS,
                                                   AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                                   AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_STOP_USING_JOKERS_IN_YOUR_DECKS_DETAILS,
                                                   AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_STOP_USING_JOKERS_IN_YOUR_DECKS_DETAILS,
                                                   AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_STOP_USING_JOKERS_IN_YOUR_DECKS_TEXT
                                                   );
            error.HandleError(true, false);
            if (error.IsOkOrCancel)
            {
                try
                {
                    // Same sequence as enabling jokers: clear the canvas, set the flag, then
                    // rebuild the decks.
                    deleteAllCardsOnTheCanvas_Click(null, null);
                    AppDrawACardFromTheDeckCurrentContext.GetInstance().UseJokers = false;
                    AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards.Clear();
                    AppDrawACardFromTheDeckCurrentContext.GetInstance().InitializeDecks();
                }
                catch (Exception)
                {
                    error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_CHANGE_JOKER_STATUS_IN_DECKS,
                       AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_CHANGE_JOKER_STATUS_IN_DECKS_DETAILS,
                       AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_CHANGE_JOKER_STATUS_IN_DECKS_DETAILS,
                       AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_CHANGE_JOKER_STATUS_IN_DECKS_TEXT
                       );
                    error.HandleError(true, false);
                }
            }
        }

        //=========================================================================
        private void showOverviewOfCanvasWindow_Click(object sender, RoutedEventArgs e)
        {
            // Same three-way open, recreate or unhide logic as the output window, here for the
            // overview window.
            if (overviewOfCanvasWindow == null)
            {
                overviewOfCanvasWindow = new OverviewOfCanvas(this);

                // let GUI know that we are in fact opening another window
                overviewOfCanvasWindow.Owner = this;
                overviewOfCanvasWindow.Show();

                // this is to check if we can even show the window after this one - but i had to dispose of the window somehow
                overviewOfCanvasWindowHhwndSource = PresentationSource.FromVisual(overviewOfCanvasWindow) as HwndSource;
            }
            else // if out output window is not null
            {
                // this is to check if we can even show the window after this one - but i had to dispose of the window somehow
                if (overviewOfCanvasWindowHhwndSource != null && overviewOfCanvasWindowHhwndSource.IsDisposed)
                {
                    // get the window open cleanly -- don't turn it to normal because it never was "not normal" as long as i never closed the window!
                    overviewOfCanvasWindow = new OverviewOfCanvas(this);

                    // let GUI know that we are in fact opening another window
                    overviewOfCanvasWindow.Owner = this;
                    overviewOfCanvasWindow.Show();

                    // this is to check if we can even show the window after this one - but i had to dispose of the window somehow
                    overviewOfCanvasWindowHhwndSource = PresentationSource.FromVisual(overviewOfCanvasWindow) as HwndSource;
                }
                else // if the output window has not been disposed and thus not set to null yet, just restore it
                    if (overviewOfCanvasWindow.Visibility == Visibility.Hidden)
                    {
                        overviewOfCanvasWindow.WindowState = WindowState.Normal;
                        overviewOfCanvasWindow.Visibility = Visibility.Visible;
                    }
            }
        }

        //=========================================================================
        private void showHelpWindow_Click(object sender, RoutedEventArgs e)
        {
            // Same three-way open, recreate or unhide logic, here for the help window.
            if (helpWindow == null)
            {
                helpWindow = new HelpWindow(this);

                // let GUI know that we are in fact opening another window
                helpWindow.Owner = this;
                helpWindow.Show();

                // this is to check if we can even show the window after this one - but i had to dispose of the window somehow
                helpWindowHwndSource = PresentationSource.FromVisual(helpWindow) as HwndSource;
            }
            else // if out output window is not null
            {
                // this is to check if we can even show the window after this one - but i had to dispose of the window somehow
                if (helpWindowHwndSource != null && helpWindowHwndSource.IsDisposed)
                {
                    // get the window open cleanly -- don't turn it to normal because it never was "not normal" as long as i never closed the window!
                    helpWindow = new HelpWindow(this);

                    // let GUI know that we are in fact opening another window
                    helpWindow.Owner = this;
                    helpWindow.Show();

                    // this is to check if we can even show the window after this one - but i had to dispose of the window somehow
                    helpWindowHwndSource = PresentationSource.FromVisual(helpWindow) as HwndSource;
                }
                else // if the output window has not been disposed and thus not set to null yet, just restore it
                    if (helpWindow.Visibility == Visibility.Hidden)
                    {
                        helpWindow.WindowState = WindowState.Normal;
                        helpWindow.Visibility = Visibility.Visible;
                    }
            }
        }

        //=========================================================================
        private void btnPlayGames_Click(object sender, RoutedEventArgs e)
        {
            // Same open, recreate or unhide logic. In addition, a visible but minimized play
            // window is put back to normal size.
            if (playWindow == null)
            {
                playWindow = new ChooseGameWindow(this);

                // let GUI know that we are in fact opening another window
                playWindow.Owner = this;
                playWindow.Show();

                // this is to check if we can even show the window after this one - but i had to dispose of the window somehow
                playWindowHwndSource = PresentationSource.FromVisual(playWindow) as HwndSource;
            }
            else // if out output window is not null
            {
                // this is to check if we can even show the window after this one - but i had to dispose of the window somehow
                if (playWindowHwndSource != null && playWindowHwndSource.IsDisposed)
                {
                    // get the window open cleanly -- don't turn it to normal because it never was "not normal" as long as i never closed the window!
                    playWindow = new ChooseGameWindow(this);

                    // let GUI know that we are in fact opening another window
                    playWindow.Owner = this;
                    playWindow.Show();

                    // this is to check if we can even show the window after this one - but i had to dispose of the window somehow
                    playWindowHwndSource = PresentationSource.FromVisual(playWindow) as HwndSource;
                }
                else if (playWindow.Visibility == Visibility.Hidden) // if the output window has not been disposed and thus not set to null yet, just restore it
                {
                    playWindow.WindowState = WindowState.Normal;
                    playWindow.Visibility = Visibility.Visible;
                }
                else if (playWindow.WindowState == WindowState.Minimized)
                {
                    playWindow.WindowState = WindowState.Normal;
                }

            }
        }

        //=========================================================================
        public List<Line> AddLinesForThisGame(string gameName)
        {
            List<Line> listOfLinesUsed = new List<Line>();
            // The name is compared upper-cased, so letter case does not matter. Any other game
            // name adds nothing and returns an empty list. A null name throws.
            if (gameName.ToUpper().Equals("ORDER ALL CARDS IN THE SAME SUITE HORIZONTALLY"))
            {
                // Five black 2 px lines are drawn across the visible width. They sit at 50, 230,
                // 410, 590 and 770 px below the current vertical offset, 180 px apart.
                Line lineTop1 = new Line();
                lineTop1.X1 = scrollViewer1.HorizontalOffset;
                lineTop1.Y1 = scrollViewer1.VerticalOffset + 50;
                lineTop1.X2 = scrollViewer1.HorizontalOffset + this.ActualWidth;
                lineTop1.Y2 = scrollViewer1.VerticalOffset + 50;
                // and of course make the damn thing black for all players to see it!
                lineTop1.Stroke = new SolidColorBrush(Colors.Black);
                // and make the stroke be well visible of course
                lineTop1.StrokeThickness = 2;

                listOfLinesUsed.Add(lineTop1);
                // Each line is both drawn on the canvas and returned, so the caller can later
                // remove exactly these lines.
                this.canvasTop.Children.Add(lineTop1);

                lineTop1 = new Line();
                lineTop1.X1 = scrollViewer1.HorizontalOffset;
                lineTop1.Y1 = scrollViewer1.VerticalOffset + 50 + 180;
                lineTop1.X2 = scrollViewer1.HorizontalOffset + this.ActualWidth;
                lineTop1.Y2 = scrollViewer1.VerticalOffset + 50 + 180;
                // and of course make the damn thing black for all players to see it!
                lineTop1.Stroke = new SolidColorBrush(Colors.Black);
                // and make the stroke be well visible of course
                lineTop1.StrokeThickness = 2;

                listOfLinesUsed.Add(lineTop1);
                this.canvasTop.Children.Add(lineTop1);

                lineTop1 = new Line();
                lineTop1.X1 = scrollViewer1.HorizontalOffset;
                lineTop1.Y1 = scrollViewer1.VerticalOffset + 50 + 360;
                lineTop1.X2 = scrollViewer1.HorizontalOffset + this.ActualWidth;
                lineTop1.Y2 = scrollViewer1.VerticalOffset + 50 + 360;
                // and of course make the damn thing black for all players to see it!
                lineTop1.Stroke = new SolidColorBrush(Colors.Black);
                // and make the stroke be well visible of course
                lineTop1.StrokeThickness = 2;

                listOfLinesUsed.Add(lineTop1);
                this.canvasTop.Children.Add(lineTop1);

                lineTop1 = new Line();
                lineTop1.X1 = scrollViewer1.HorizontalOffset;
                lineTop1.Y1 = scrollViewer1.VerticalOffset + 50 + 540;
                lineTop1.X2 = scrollViewer1.HorizontalOffset + this.ActualWidth;
                lineTop1.Y2 = scrollViewer1.VerticalOffset + 50 + 540;
                // and of course make the damn thing black for all players to see it!
                lineTop1.Stroke = new SolidColorBrush(Colors.Black);
                // and make the stroke be well visible of course
                lineTop1.StrokeThickness = 2;

                listOfLinesUsed.Add(lineTop1);
                this.canvasTop.Children.Add(lineTop1);

                lineTop1 = new Line();
                lineTop1.X1 = scrollViewer1.HorizontalOffset;
                lineTop1.Y1 = scrollViewer1.VerticalOffset + 50 + 720;
                lineTop1.X2 = scrollViewer1.HorizontalOffset + this.ActualWidth;
                lineTop1.Y2 = scrollViewer1.VerticalOffset + 50 + 720;
                // and of course make the damn thing black for all players to see it!
                lineTop1.Stroke = new SolidColorBrush(Colors.Black);
                // and make the stroke be well visible of course
                lineTop1.StrokeThickness = 2;

                listOfLinesUsed.Add(lineTop1);
                this.canvasTop.Children.Add(lineTop1);
            }

            return listOfLinesUsed;
        }

        public void RemoveLinesUsedForOrderingGameFromCanvas(List<Line> linesToRemove)
        {
            // A null list is ignored.
            if (linesToRemove != null)
            {
                foreach (Line line in linesToRemove)
                {
                    canvasTop.Children.Remove(line);
                }
            }
        }

        /// <summary>
        /// Replacing this list does not remove the lines of the previous list from the canvas.
        /// </summary>
        public List<Line> ListOfLinesForOrderingCardsPerRowGame
        {
            get
            {
                return listOfLinesForOrderingCardsPerRowGame;
            }
            set
            {
                listOfLinesForOrderingCardsPerRowGame = value;
            }
        }

        private void Window_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            // do nothing, do not scroll, do nothing at all
        }

        private void Window_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // do nothing, do not scroll, do nothing at all
        }

        //========================================================================
        // this function is called before every draw and
        // randomizes the deck thoroughly
        // this is the way the real world works
        //========================================================================
        public void Reshufle(AppDeckOfCards deck)
        {
            // Cards are shuffled by swapping four fields (CardNumber, CardType, IsAlreadyDrawn,
            // IsUsed) between two card objects, not by moving objects. Any other field stays with
            // its object. tmpCard only holds one side of each swap.
            AppCardFromDeck tmpCard = new AppCardFromDeck();
            int index1 = 0;
            int index2 = 0;
            // The cast keeps only the low 32 bits of the tick count, so the seed may be negative,
            // which Random accepts. Two calls within the same tick get the same seed and the same
            // sequence.
            Random rnd = new Random((int)DateTime.Now.Ticks);
            List<AppCardFromDeck> tmpDeck = new List<AppCardFromDeck>();

            // The list holds references to the same card objects that are stored in
            // deck.CardsInThisDeck. The field swaps below therefore change the deck itself, and
            // the list is never written back.
            foreach (DictionaryEntry entry in deck.CardsInThisDeck)
            {
                tmpDeck.Add((AppCardFromDeck)entry.Value);
            }
            // The loop runs 109 passes (0 through 108 inclusive), whatever the deck size. Passes
            // where both indexes match swap nothing, so at most 109 swaps happen.
            for (int i = 0; i <= 108; i++)
            {
                // With an empty deck, Next(0) returns 0 for both indexes, so no element is read.
                // With one card, both indexes are always 0 and nothing changes.
                index1 = rnd.Next(tmpDeck.Count);
                index2 = rnd.Next(tmpDeck.Count);
                if (index1 != index2)
                {
                    tmpCard.CardNumber = tmpDeck[index1].CardNumber;
                    tmpCard.CardType = tmpDeck[index1].CardType;
                    tmpCard.IsAlreadyDrawn = tmpDeck[index1].IsAlreadyDrawn;
                    tmpCard.IsUsed = tmpDeck[index1].IsUsed;

                    tmpDeck[index1].CardNumber = tmpDeck[index2].CardNumber;
                    tmpDeck[index1].CardType = tmpDeck[index2].CardType;
                    tmpDeck[index1].IsAlreadyDrawn = tmpDeck[index2].IsAlreadyDrawn;
                    tmpDeck[index1].IsUsed = tmpDeck[index2].IsUsed;

                    tmpDeck[index2].CardNumber = tmpCard.CardNumber;
                    tmpDeck[index2].CardType = tmpCard.CardType;
                    tmpDeck[index2].IsAlreadyDrawn = tmpCard.IsAlreadyDrawn;
                    tmpDeck[index2].IsUsed = tmpCard.IsUsed;
                }
            }
        }
    }
}
