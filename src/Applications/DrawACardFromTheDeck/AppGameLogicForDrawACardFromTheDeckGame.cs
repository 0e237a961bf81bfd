/*
 * Runs a two-sided card game on the parent form's canvas. The constructor builds two play areas,
 * two gather areas, a deal button and four labels, placed relative to the visible part of
 * scrollViewer1. Each click of the button draws a random card for the computer and one for the
 * player from the first deck in the shared context, shows both in the play areas and records them
 * in playSequence. The higher card wins, and a card numbered 11 beats any other number; every card
 * in playSequence then moves to the winner's gather area. Each moved card's number is added to
 * that side's score, which is kept as an int in the score label's Tag.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck
{
    public class AppGameLogicForDrawACardFromTheDeckGame
    {
        private DrawACardFromTheDeck parentForm;
        private Rectangle rectanglePlayComputer;
        private Rectangle rectanglePlayUser;
        private Rectangle rectangleGatherComputer;
        private Rectangle rectangleGatherUser;
        private Button userButtonForPlayWithCPU;
        private AppError error;
        private Random rnd;

        /// <summary>
        /// Cards dealt but not yet moved to a gather area; the move methods empty it after each
        /// move.
        /// </summary>
        private List<ucDraggableForApps> playSequence;
        private ucDraggableForApps ucCardComputer;
        private ucDraggableForApps ucCardUser;
        private TextBlock textBlockComputerInfo;
        private TextBlock textBlockPlayerInfo;
        private TextBlock textBlockComputerScore;
        private TextBlock textBlockPlayerScore;

        public TextBlock TextBlockComputerInfo
        {
            get { return textBlockComputerInfo; }
            set { textBlockComputerInfo = value; }
        }

        public TextBlock TextBlockPlayerInfo
        {
            get { return textBlockPlayerInfo; }
            set { textBlockPlayerInfo = value; }
        }

        public TextBlock TextBlockComputerScore
        {
            get { return textBlockComputerScore; }
            set { textBlockComputerScore = value; }
        }

        public TextBlock TextBlockPlayerScore
        {
            get { return textBlockPlayerScore; }
            set { textBlockPlayerScore = value; }
        }

        /// <summary>
        /// Only creates and positions the elements. Nothing here adds them to a panel; they are
        /// reached through the public properties. Positions read parentForm.ActualWidth,
        /// ActualHeight and the scroll offsets once, so they reflect the form's size at
        /// construction.
        /// </summary>
        public AppGameLogicForDrawACardFromTheDeckGame(DrawACardFromTheDeck parentFormParam)
        {
            parentForm = parentFormParam;

            playSequence = new List<ucDraggableForApps>();
            // Seeded from the current tick count, so each game instance deals a different random
            // sequence.
            rnd = new Random((int)DateTime.Now.Ticks);

            int rectangleWidth = 180;
            int rectangleHeight = 250;
            int horizontalMarginFromLeftPlayArea = 10;
            int verticalMarginFromTopGatherAreas = 50;

            rectanglePlayComputer = new Rectangle();
            rectanglePlayComputer.Width = rectangleWidth;
            rectanglePlayComputer.Height = rectangleHeight;


            // The two play areas sit side by side around the horizontal centre and are centred
            // vertically. With ActualWidth 1000 the computer area spans 320 to 500 and the player
            // area spans 500 to 680, both plus the horizontal scroll offset.
            Canvas.SetLeft(rectanglePlayComputer, parentForm.scrollViewer1.HorizontalOffset + ((parentForm.ActualWidth / 2) - rectangleWidth));
            Canvas.SetTop(rectanglePlayComputer, parentForm.scrollViewer1.VerticalOffset + ((parentForm.ActualHeight / 2) - (rectangleHeight / 2)));
            rectanglePlayComputer.Stroke = new SolidColorBrush(Colors.Black);

            rectanglePlayUser = new Rectangle();
            rectanglePlayUser.Width = rectangleWidth;
            rectanglePlayUser.Height = rectangleHeight;


            Canvas.SetLeft(rectanglePlayUser, parentForm.scrollViewer1.HorizontalOffset + ((parentForm.ActualWidth / 2)));
            Canvas.SetTop(rectanglePlayUser, parentForm.scrollViewer1.VerticalOffset + ((parentForm.ActualHeight / 2) - (rectangleHeight / 2)));
            rectanglePlayUser.Stroke = new SolidColorBrush(Colors.Black);


            rectangleGatherComputer = new Rectangle();
            // Each gather area is 1.5 play widths by 2.5 play heights, which is 270 by 625.
            rectangleGatherComputer.Width = rectangleWidth + (rectangleWidth / 2);
            rectangleGatherComputer.Height = (rectangleHeight * 2) + (rectangleHeight / 2);


            Canvas.SetLeft(rectangleGatherComputer, parentForm.scrollViewer1.HorizontalOffset + horizontalMarginFromLeftPlayArea + 25);
            Canvas.SetTop(rectangleGatherComputer, parentForm.scrollViewer1.VerticalOffset + verticalMarginFromTopGatherAreas);
            rectangleGatherComputer.Stroke = new SolidColorBrush(Colors.Black);

            rectangleGatherUser = new Rectangle();
            rectangleGatherUser.Width = rectangleWidth + (rectangleWidth / 2);
            rectangleGatherUser.Height = (rectangleHeight * 2) + (rectangleHeight / 2);


            // Puts the player's gather area's right edge 40 pixels inside the form's right edge:
            // ActualWidth − 310 for the left edge plus 270 for the width.
            Canvas.SetLeft(rectangleGatherUser, parentForm.scrollViewer1.HorizontalOffset + parentForm.ActualWidth - (rectangleWidth) - (rectangleWidth / 2) - horizontalMarginFromLeftPlayArea - 30);
            Canvas.SetTop(rectangleGatherUser, parentForm.scrollViewer1.VerticalOffset + verticalMarginFromTopGatherAreas);
            rectangleGatherUser.Stroke = new SolidColorBrush(Colors.Black);


            userButtonForPlayWithCPU = new Button();
            userButtonForPlayWithCPU.Width = 150;
            userButtonForPlayWithCPU.Height = 35;
            userButtonForPlayWithCPU.Content = "Draw New Cards";
            userButtonForPlayWithCPU.FontSize = 18;
            userButtonForPlayWithCPU.Foreground = parentForm.btnPlayGames.Foreground;
            userButtonForPlayWithCPU.Background = parentForm.btnPlayGames.Background;


            // Right-aligned with the player's play area and placed one pixel below it.
            Canvas.SetLeft(userButtonForPlayWithCPU, Canvas.GetLeft(rectanglePlayUser) + rectanglePlayUser.Width - (userButtonForPlayWithCPU.Width));
            Canvas.SetTop(userButtonForPlayWithCPU, Canvas.GetTop(rectanglePlayUser) + rectanglePlayUser.Height + 1);
            userButtonForPlayWithCPU.Click += ButtonCreatedByCodeForPlayCard_Click;


            textBlockComputerInfo = new TextBlock();
            textBlockComputerInfo.Width = 150;
            textBlockComputerInfo.Height = 35;
            textBlockComputerInfo.FontSize = 22;

            // The name labels sit 30 pixels above their play areas.
            Canvas.SetLeft(textBlockComputerInfo, Canvas.GetLeft(rectanglePlayComputer) + 5);
            Canvas.SetTop(textBlockComputerInfo, Canvas.GetTop(rectanglePlayComputer) - 30);
            textBlockComputerInfo.Text = "Computer";


            textBlockPlayerInfo = new TextBlock();
            textBlockPlayerInfo.Width = 150;
            textBlockPlayerInfo.Height = 35;
            textBlockPlayerInfo.FontSize = 22;

            Canvas.SetLeft(textBlockPlayerInfo, Canvas.GetLeft(rectanglePlayUser) + 5);
            Canvas.SetTop(textBlockPlayerInfo, Canvas.GetTop(rectanglePlayUser) - 30);
            textBlockPlayerInfo.Text = "Player";

            textBlockComputerScore = new TextBlock();
            textBlockComputerScore.Width = 150;
            textBlockComputerScore.Height = 35;
            textBlockComputerScore.FontSize = 22;

            Canvas.SetLeft(textBlockComputerScore, Canvas.GetLeft(rectangleGatherComputer) + 5);
            Canvas.SetTop(textBlockComputerScore, Canvas.GetTop(rectangleGatherComputer) + 5);
            textBlockComputerScore.Text = "Computer: ";
            // The Tag holds the running score as a number; the Text is rebuilt from it after every
            // move.
            textBlockComputerScore.Tag = 0;


            textBlockPlayerScore = new TextBlock();
            textBlockPlayerScore.Width = 150;
            textBlockPlayerScore.Height = 35;
            textBlockPlayerScore.FontSize = 22;

            Canvas.SetLeft(textBlockPlayerScore, Canvas.GetLeft(rectangleGatherUser) + 5);
            Canvas.SetTop(textBlockPlayerScore, Canvas.GetTop(rectangleGatherUser) + 5);
            textBlockPlayerScore.Text = "Player: ";
            textBlockPlayerScore.Tag = 0;
        }


        /// <summary>
        /// Detaches the deal handler, so later clicks on the button no longer deal cards.
        /// </summary>
        public void UnsubscribePlayButtonFromHandler()
        {
            userButtonForPlayWithCPU.Click -= ButtonCreatedByCodeForPlayCard_Click;
        }

        /// <summary>
        /// Disables the button while dealing. The finally block re-enables it on every exit,
        /// including the early returns and the error path.
        /// </summary>
        private void ButtonCreatedByCodeForPlayCard_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                userButtonForPlayWithCPU.IsEnabled = false;

                // rnd.Next(count) gives an index from 0 to count − 1. The two draws are
                // independent, so both sides can get the same card.
                int cpuCardIndex = rnd.Next(AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0].CardsInThisDeck.Count);
                int userCardIndex = rnd.Next(AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0].CardsInThisDeck.Count);

                parentForm.Tools.DoEvents(150);

                AppCardFromDeck cardComputer = null;
                AppCardFromDeck cardUser = null;
                int i = 0;
                // The deck is enumerated as DictionaryEntry pairs. The cards at the two drawn
                // positions in enumeration order are picked. If the deck is empty, both cards stay
                // null and the dereference below ends in the catch block.
                foreach (System.Collections.DictionaryEntry de in AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0].CardsInThisDeck)
                {
                    if (i == cpuCardIndex)
                    {
                        cardComputer = ((AppCardFromDeck)de.Value);
                    }

                    if (i == userCardIndex)
                    {
                        cardUser = ((AppCardFromDeck)de.Value);
                    }

                    i += 1;
                }


                parentForm.Tools.DoEvents(150);

                // Each card is placed 20 pixels in and 30 pixels down inside its play area. A null
                // result ends the round before anything is added to playSequence.
                ucCardComputer = parentForm.AddSpecificCardFromSpecificDeckToCanvas(AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0].NameOfThisDeck,
                    cardComputer.CardNumber, cardComputer.CardType, Canvas.GetLeft(rectanglePlayComputer) + 20, Canvas.GetTop(rectanglePlayComputer) + 30,
                    false, parentForm.canvasTop, true, true);
                if (ucCardComputer == null)
                    return;


                ucCardUser = parentForm.AddSpecificCardFromSpecificDeckToCanvas(AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0].NameOfThisDeck,
                    cardUser.CardNumber, cardUser.CardType, Canvas.GetLeft(rectanglePlayUser) + 20, Canvas.GetTop(rectanglePlayUser) + 30,
                    false, parentForm.canvasTop, true, true);
                if (ucCardUser == null)
                    return;


                parentForm.Tools.DoEvents(150);

                // Both cards are queued before the winner is decided, because the move methods act
                // on the whole queue.
                playSequence.Add(ucCardComputer);
                playSequence.Add(ucCardUser);

                userButtonForPlayWithCPU.IsEnabled = false;
                // An 11 on exactly one side wins for that side; otherwise the higher number wins.
                // If both numbers are equal, no branch runs and both cards stay in playSequence.
                // They are then moved, and scored, together with the next round's cards.
                parentForm.Tools.DoEvents(50);


                //now move cards accordingly
                if (cardComputer.CardNumber == 11 && cardUser.CardNumber != 11)
                {
                    MoveToComputerGather();
                }
                else if (cardComputer.CardNumber != 11 && cardUser.CardNumber == 11)
                {
                    MoveToPlayerGather();
                }
                else if (cardComputer.CardNumber > cardUser.CardNumber)
                {
                    MoveToComputerGather();
                }
                else if (cardComputer.CardNumber < cardUser.CardNumber)
                {
                    MoveToPlayerGather();
                }

            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME
                    , AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME_DETAILS
                    , ex.Message + AppDefs.NEWLINE + ex.StackTrace, AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME_TEXT);
                error.HandleError(true, false);
            }
            finally
            {
                //always enable button
                userButtonForPlayWithCPU.IsEnabled = true;
            }
        }

        /// <summary>
        /// Scatters every queued card at a random spot inside the computer's gather area. The spot
        /// is 5 plus rnd.Next(270 − 70) pixels from the left, which gives an offset of 5 to 204.
        /// Each card's number is added to the computer's score. For example, a 7 and a 4 add 11.
        /// </summary>
        public void MoveToComputerGather()
        {
            foreach (ucDraggableForApps uc in playSequence)
            {
                parentForm.Tools.DoEvents(25);
                Canvas.SetLeft(uc, Canvas.GetLeft(rectangleGatherComputer) + 5 + rnd.Next((int)rectangleGatherComputer.Width - 70));
                Canvas.SetTop(uc, Canvas.GetTop(rectangleGatherComputer) + 5 + rnd.Next((int)rectangleGatherComputer.Height - 70));
                // The card's CopyControl is moved to the same spot so it stays with the card.
                Canvas.SetLeft(uc.CopyControl, Canvas.GetLeft(uc));
                Canvas.SetTop(uc.CopyControl, Canvas.GetTop(uc));
                textBlockComputerScore.Tag = Convert.ToInt32(textBlockComputerScore.Tag) + GetCardNumber(uc);
                textBlockComputerScore.Text = "Computer: " + Convert.ToInt32(textBlockComputerScore.Tag).ToString();
                parentForm.Tools.DoEvents(20);
            }


            // Clearing the queue keeps these cards from being scored again next round.
            playSequence.Clear();
        }


        /// <summary>
        /// Same as MoveToComputerGather but uses the player's area and score. The margin here is 30
        /// rather than 70, so the horizontal offset ranges from 5 to 244.
        /// </summary>
        public void MoveToPlayerGather()
        {
            foreach (ucDraggableForApps uc in playSequence)
            {
                parentForm.Tools.DoEvents(25);
                Canvas.SetLeft(uc, Canvas.GetLeft(rectangleGatherUser) + 5 + rnd.Next((int)rectangleGatherUser.Width - 30));
                Canvas.SetTop(uc, Canvas.GetTop(rectangleGatherUser) + 5 + rnd.Next((int)rectangleGatherUser.Height - 30));
                Canvas.SetLeft(uc.CopyControl, Canvas.GetLeft(uc));
                Canvas.SetTop(uc.CopyControl, Canvas.GetTop(uc));
                textBlockPlayerScore.Tag = Convert.ToInt32(textBlockPlayerScore.Tag) + GetCardNumber(uc);
                textBlockPlayerScore.Text = "Player: " + Convert.ToInt32(textBlockPlayerScore.Tag).ToString();
                parentForm.Tools.DoEvents(20);
            }


            playSequence.Clear();
        }

        public Rectangle RectanglePlayComputer
        {
            get { return rectanglePlayComputer; }
            set { rectanglePlayComputer = value; }
        }

        public Rectangle RectanglePlayUser
        {
            get { return rectanglePlayUser; }
            set { rectanglePlayUser = value; }
        }

        public Rectangle RectangleGatherComputer
        {
            get { return rectangleGatherComputer; }
            set { rectangleGatherComputer = value; }
        }

        public Rectangle RectangleGatherUser
        {
            get { return rectangleGatherUser; }
            set { rectangleGatherUser = value; }
        }

        public Button UserButtonForPlayWithCPU
        {
            get { return userButtonForPlayWithCPU; }
            set { userButtonForPlayWithCPU = value; }
        }

        public string GetCardType(ucDraggableForApps cardUcDraggable)
        {
            return ((AppCardFromDeck)cardUcDraggable.Tag).CardType;
        }

        /// <summary>
        /// Requires the draggable's Tag to hold an AppCardFromDeck; any other Tag makes the cast
        /// throw.
        /// </summary>
        public int GetCardNumber(ucDraggableForApps cardUcDraggable)
        {
            return ((AppCardFromDeck)cardUcDraggable.Tag).CardNumber;
        }
    }
}
