/*
 * Lays out and holds the state of a Tri Peaks solitaire deal on the parent window's canvas. The
 * constructor works out 28 Rectangle slots in four rows (3, 6, 9 and 10). Their size comes from
 * the card width in the shared AppDrawACardFromTheDeckCurrentContext singleton, and their place
 * from the parent's current scroll offsets and size. It also builds a Restart Game button.
 * SetupCardsOnTheCanvas is then called with the dealt cards: it moves them onto those slots and
 * fills the four row lists. The button asks for confirmation and then has the parent tear down and
 * prepare a new game.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Xceed.Wpf.Toolkit;
using System.Windows.Threading;
using System.Windows.Shapes;
using System.Media;

namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck
{
    /// <summary>
    /// Positions are taken from the parent's scroll offsets and size once, in the constructor, so
    /// the slots do not follow later scrolling or resizing.
    /// </summary>
    public class AppGameLogicTriPeaksSolitaire
    {
        #region "Fields"
        private Object superman;
        private DateTime startDateTime, endDateTime;
        /// <summary>
        /// Read in the constructor for scrollViewer1, ActualWidth, ActualHeight and the
        /// btnPlayGames colours; the restart handler also calls its cleanup and prepare methods.
        /// </summary>
        private DrawACardFromTheDeck parentForm;
        private Button userButtonForPlayWithCPU;

        /// <summary>
        /// cardsFromDeck becomes the very list passed to SetupCardsOnTheCanvas, not a copy, so both
        /// names see the same cards being removed.
        /// </summary>
        private List<ucDraggableForApps> cardsFromDeck, playSequence;
        private ucDraggableForApps showingCard;
        private Rectangle rectangleShowingCard;
        private Rectangle middleTop;
        private Rectangle middleTopLeft;
        private Rectangle middleTopRight;
        /// <summary>
        /// Slot rectangles are never added to a panel here; only their Canvas.Left and Canvas.Top
        /// attached values are read back as positions.
        /// </summary>
        private List<Rectangle> rectanglesRow1;
        private List<Rectangle> rectanglesRow2;
        private List<Rectangle> rectanglesRow3;
        private List<Rectangle> rectanglesRow4;
        /// <summary>
        /// Each row list receives its cards in the same order as the matching slot list.
        /// </summary>
        private List<ucDraggableForApps> cardsRow1;
        private List<ucDraggableForApps> cardsRow2;
        private List<ucDraggableForApps> cardsRow3;
        private List<ucDraggableForApps> cardsRow4;
        private AppError error;
        private bool hasGameEnded;
        #endregion

        #region "Constructors"
        public AppGameLogicTriPeaksSolitaire(DrawACardFromTheDeck parentFormParam)
        {
            // Start time is taken when the layout object is built, not when cards are dealt.
            this.startDateTime = DateTime.Now;
            this.parentForm = parentFormParam;

            this.playSequence = new List<ucDraggableForApps>();
            this.rectangleShowingCard = new Rectangle();
            this.cardsRow1 = new List<ucDraggableForApps>();
            this.cardsRow2 = new List<ucDraggableForApps>();
            this.cardsRow3 = new List<ucDraggableForApps>();
            this.cardsRow4 = new List<ucDraggableForApps>();
            int cardWidth = AppDrawACardFromTheDeckCurrentContext.GetInstance().CardWidthWhenAddedOnCanvas;
            // Cards use a width-to-height ratio of 0.73 and the result is truncated: a width of
            // 100 gives 100 / 0.73 = 136.98, so the height is 136.
            int cardHeight = (int)(AppDrawACardFromTheDeckCurrentContext.GetInstance().CardWidthWhenAddedOnCanvas / 0.73);
            // Top row sits this many pixels below the top of the visible area.
            int offsetPixels = 80;

            // ROW 1 (MIDDLE ALONE)
            this.middleTop = new Rectangle();
            this.middleTop = new Rectangle();
            this.middleTop.Width = cardWidth;
            this.middleTop.Height = cardHeight;
            // Centres the middle peak in the visible area: with offset 0, ActualWidth 1000 and
            // cardWidth 100, left = 0 + 500 - 50 = 450.
            Canvas.SetLeft(this.middleTop, this.parentForm.scrollViewer1.HorizontalOffset + (parentForm.ActualWidth / 2) - (cardWidth / 2));
            Canvas.SetTop(this.middleTop, this.parentForm.scrollViewer1.VerticalOffset + offsetPixels);
            
            this.middleTopLeft = new Rectangle();
            this.middleTopLeft.Width = cardWidth;
            this.middleTopLeft.Height = cardHeight;
            // cardWidth / 2 is integer division: with cardWidth 100 this is 50 * 6 = 300, so the
            // left peak sits three card widths left of the middle one.
            Canvas.SetLeft(this.middleTopLeft, Canvas.GetLeft(this.middleTop) - (cardWidth / 2 * 6));
            Canvas.SetTop(this.middleTopLeft, Canvas.GetTop(this.middleTop));

            this.middleTopRight = new Rectangle();
            this.middleTopRight.Width = cardWidth;
            this.middleTopRight.Height = cardHeight;
            // With cardWidth 100 this adds 200 + 100 = 300, mirroring the left peak; with an odd
            // width such as 101 the two sides differ by one pixel (300 against 301).
            Canvas.SetLeft(this.middleTopRight, Canvas.GetLeft(this.middleTop) + (cardWidth / 2 * 4) + this.middleTop.Width);
            Canvas.SetTop(this.middleTopRight, this.parentForm.scrollViewer1.VerticalOffset + offsetPixels);

            // ROW 2
            this.rectanglesRow1 = new List<Rectangle>();
            this.rectanglesRow2 = new List<Rectangle>();
            this.rectanglesRow3 = new List<Rectangle>();
            this.rectanglesRow4 = new List<Rectangle>();

            // The order left, middle, right matters: every later row is built by walking the
            // previous row in list order.
            this.rectanglesRow1.Add(this.middleTopLeft);
            this.rectanglesRow1.Add(this.middleTop);
            this.rectanglesRow1.Add(this.middleTopRight);

            double column1, row1;
            column1 = 0;
            row1 = 0;
            int count;

            // Each peak gets two children, half a card width to its left and right and half a card
            // height lower, so the cards overlap like a pyramid. The resulting six slots run
            // left-peak-left, left-peak-right, middle-left, middle-right, right-left, right-right.
            foreach (Rectangle rectangle in this.rectanglesRow1)
            {
                for (count = 0; count < 2; count++)
                {
                    if (count == 0)
                    {
                        column1 = Canvas.GetLeft(rectangle) - (this.middleTopLeft.Width / 2);
                    }
                    else
                    {
                        column1 = Canvas.GetLeft(rectangle) + (this.middleTopLeft.Width / 2);
                    }

                    row1 = Canvas.GetTop(rectangle) + (this.middleTopLeft.Height / 2);

                    Rectangle anotherRect = new Rectangle();
                    anotherRect.Width = cardWidth;
                    anotherRect.Height = cardHeight;
                    Canvas.SetLeft(anotherRect, column1);
                    Canvas.SetTop(anotherRect, row1);
                    this.rectanglesRow2.Add(anotherRect);
                }
            }

            // ROW 3
            int outerIndexCount = 0;
            // Row 3 again makes two candidates per row-2 slot, 12 in all, numbered 1 to 12 by
            // outerIndexCount.
            foreach (Rectangle rectangle in this.rectanglesRow2)
            {
                for (count = 0; count < 2; count++)
                {
                    outerIndexCount++;
                    // Inside a peak, the right child of one row-2 slot and the left child of its
                    // neighbour fall on the same spot, so candidates 3, 7 and 11 would duplicate
                    // 2, 6 and 10. Skipping them leaves 9 slots. Candidate 5 is kept because the
                    // left and middle peaks' inner slots are a card width apart.
                    switch (outerIndexCount)
                    {
                        case 3:
                            continue;
                        case 7:
                            continue;
                        case 11:
                            continue;
                    }

                    if (count == 0)
                    {
                        column1 = Canvas.GetLeft(rectangle) - (this.middleTopLeft.Width / 2);
                    }
                    else
                    {
                        column1 = Canvas.GetLeft(rectangle) + (this.middleTopLeft.Width / 2);
                    }

                    row1 = Canvas.GetTop(rectangle) + (this.middleTopLeft.Height / 2);

                    Rectangle anotherRect = new Rectangle();
                    anotherRect.Width = cardWidth;
                    anotherRect.Height = cardHeight;
                    Canvas.SetLeft(anotherRect, column1);
                    Canvas.SetTop(anotherRect, row1);
                    this.rectanglesRow3.Add(anotherRect);
                }
            }

            // ROW 4
            outerIndexCount = 0;
            foreach (Rectangle rectangle in this.rectanglesRow3)
            {
                for (count = 0; count < 2; count++)
                {
                    outerIndexCount++;
                    // Row 3's 9 slots are contiguous, one card width apart, so every left child
                    // after the first lands on the previous right child. Keeping candidate 1 and
                    // the even candidates up to 18 leaves 10 slots.
                    if (outerIndexCount > 1 && outerIndexCount % 2 == 1)
                    {
                        continue;
                    }

                    if (count == 0)
                    {
                        column1 = Canvas.GetLeft(rectangle) - (this.middleTopLeft.Width / 2);
                    }
                    else
                    {
                        column1 = Canvas.GetLeft(rectangle) + (this.middleTopLeft.Width / 2);
                    }

                    row1 = Canvas.GetTop(rectangle) + (this.middleTopLeft.Height / 2);

                    Rectangle anotherRect = new Rectangle();
                    anotherRect.Width = cardWidth;
                    anotherRect.Height = cardHeight;
                    Canvas.SetLeft(anotherRect, column1);
                    Canvas.SetTop(anotherRect, row1);
                    this.rectanglesRow4.Add(anotherRect);
                }
            }

            // USER BUTTON
            this.userButtonForPlayWithCPU = new Button();
            this.userButtonForPlayWithCPU.Name = "btnRestartTriPeaksSoftware";
            // The constructor creates and positions the button but does not add it to any panel.
            this.userButtonForPlayWithCPU.Width = 150;
            this.userButtonForPlayWithCPU.Height = 35;
            this.userButtonForPlayWithCPU.Content = "Restart Game";
            this.userButtonForPlayWithCPU.FontSize = 18;
            this.userButtonForPlayWithCPU.Foreground = parentForm.btnPlayGames.Foreground;
            this.userButtonForPlayWithCPU.Background = parentForm.btnPlayGames.Background;
            // Placed 200 px from the right edge and 100 px from the bottom of the visible area.
            Canvas.SetLeft(this.userButtonForPlayWithCPU, this.parentForm.scrollViewer1.HorizontalOffset +
                           this.parentForm.ActualWidth - 200);
            Canvas.SetTop(this.userButtonForPlayWithCPU, this.parentForm.scrollViewer1.VerticalOffset +
                           this.parentForm.ActualHeight - 100);
            // Stays attached until UnsubscribePlayButtonFromHandler is called.
            this.userButtonForPlayWithCPU.Click += ButtonCreatedByCodeForPlayCard_Click;
            this.hasGameEnded = false;
        }
        #endregion

        #region "Events"
        /// <summary>
        /// Confirms, then restarts the game. The button stays disabled and GamingMode off for the
        /// whole call. The finally block restores both even when the user declines or an exception
        /// occurs.
        /// </summary>
        private void ButtonCreatedByCodeForPlayCard_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.userButtonForPlayWithCPU.IsEnabled = false;
                AppDrawACardFromTheDeckCurrentContext.GetInstance().GamingMode = false;

                this.error = new AppError(AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE,
                                          AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                          AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE_DETAILS,
                                          AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE_DETAILS,
                                          AppDefs.ERROR_GUI_ALL_CARDS_ON_THE_MAIN_CANVAS_WILL_BE_DELETED_CONTINUE_TEXT);
                // HandleError(true, false) shows the question; IsOkOrCancel then holds the user's
                // answer, and a negative answer leaves the current game untouched.
                this.error.HandleError(true, false);
                if (!this.error.IsOkOrCancel)
                {
                    return;
                }

                // Cleanup runs before preparation so the old cards are removed before a new deal
                // is laid out.
                this.parentForm.CleanUpTriPeaksSolitaireGame();
                this.parentForm.PrepareTripeaksSolitaireGame(false);
            }
            catch (Exception ex)
            {
                // Any failure in the restart is reported with the exception message and stack
                // trace instead of propagating.
                this.error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME,
                                        AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME_DETAILS,
                                        ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                        AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME_TEXT);
                error.HandleError(true, false);
            }
            finally
            {
                this.userButtonForPlayWithCPU.IsEnabled = true;
                AppDrawACardFromTheDeckCurrentContext.GetInstance().GamingMode = true;
            }
        }
        #endregion

        #region "Methods and functions"
        /// <summary>
        /// Stops at the first card not yet moved; an empty list counts as all moved and returns
        /// true.
        /// </summary>
        public bool AreCardsOnThisRowAllMoved(List<ucDraggableForApps> listToVerify)
        {
            bool areCardsAllMoved = true;
            foreach (ucDraggableForApps card in listToVerify)
            {
                if (!card.IsCardMovedInTriPeaksSolitaire)
                {
                    areCardsAllMoved = false;
                    break;
                }
            }

            return areCardsAllMoved;
        }

        /// <summary>
        /// Detaches the restart handler so later clicks on this button no longer reach this
        /// instance.
        /// </summary>
        public void UnsubscribePlayButtonFromHandler()
        {
            this.userButtonForPlayWithCPU.Click -= ButtonCreatedByCodeForPlayCard_Click;
        }

        /// <summary>
        /// Deals in slot order: rows 1 to 4 take 3, 6, 9 and 10 cards, 28 in all, from the front of
        /// the list. First() throws InvalidOperationException if the list runs out before every
        /// slot is filled. Each card and its CopyControl are moved to the slot's position.
        /// </summary>
        public void SetupCardsOnTheCanvas(List<ucDraggableForApps> cards)
        {
            // Because cards and cardsFromDeck are the same list, each Remove below makes the next
            // First() return a new card. Afterwards the caller's list and CardsFromDeck hold only
            // the undealt cards.
            this.cardsFromDeck = cards;

            ucDraggableForApps card = null;
            foreach (Rectangle rect in this.rectanglesRow1)
            {
                card = this.cardsFromDeck.First();
                card.IsCardDealt = true;
                this.cardsRow1.Add(card);
                Canvas.SetLeft(card, Canvas.GetLeft(rect));
                Canvas.SetTop(card, Canvas.GetTop(rect));
                Canvas.SetLeft(card.CopyControl, Canvas.GetLeft(card));
                Canvas.SetTop(card.CopyControl, Canvas.GetTop(card));

                // Removes by reference, taking out the card just dealt.
                cards.Remove(card);
            }

            foreach (Rectangle rect in this.rectanglesRow2)
            {
                card = this.cardsFromDeck.First();
                card.IsCardDealt = true;
                this.cardsRow2.Add(card);
                Canvas.SetLeft(card, Canvas.GetLeft(rect));
                Canvas.SetTop(card, Canvas.GetTop(rect));
                Canvas.SetLeft(card.CopyControl, Canvas.GetLeft(card));
                Canvas.SetTop(card.CopyControl, Canvas.GetTop(card));

                cards.Remove(card);
            }

            foreach (Rectangle rect in this.rectanglesRow3)
            {
                card = this.cardsFromDeck.First();
                card.IsCardDealt = true;
                this.cardsRow3.Add(card);
                Canvas.SetLeft(card, Canvas.GetLeft(rect));
                Canvas.SetTop(card, Canvas.GetTop(rect));
                Canvas.SetLeft(card.CopyControl, Canvas.GetLeft(card));
                Canvas.SetTop(card.CopyControl, Canvas.GetTop(card));

                cards.Remove(card);
            }

            foreach (Rectangle rect in this.rectanglesRow4)
            {
                card = this.cardsFromDeck.First();
                card.IsCardDealt = true;
                this.cardsRow4.Add(card);
                Canvas.SetLeft(card, Canvas.GetLeft(rect));
                Canvas.SetTop(card, Canvas.GetTop(rect));
                Canvas.SetLeft(card.CopyControl, Canvas.GetLeft(card));
                Canvas.SetTop(card.CopyControl, Canvas.GetTop(card));

                // Only the bottom row is flipped and enabled, and it is also made non-draggable;
                // rows 1 to 3 are only marked as dealt.
                card.FlipFaceBackForThisCard();
                card.IsEnabled = true;
                card.CanBeDragged = false;
                cards.Remove(card);
             }
        }
        #endregion

        #region "Properties"
        public List<Rectangle> RectanglesRow2
        {
            get { return rectanglesRow2; }
            set { rectanglesRow2 = value; }
        }
        public List<Rectangle> RectanglesRow4
        {
            get { return rectanglesRow4; }
            set { rectanglesRow4 = value; }
        }
        public List<Rectangle> RectanglesRow3
        {
            get { return rectanglesRow3; }
            set { rectanglesRow3 = value; }
        }
        public Rectangle MiddleTop
        {
            get { return middleTop; }
            set { middleTop = value; }
        }
        public Rectangle MiddleTopLeft
        {
            get { return middleTopLeft; }
            set { middleTopLeft = value; }
        }
        public Rectangle MiddleTopRight
        {
            get { return middleTopRight; }
            set { middleTopRight = value; }
        }
        public List<ucDraggableForApps> CardsRow1
        {
            get { return cardsRow1; }
            set { cardsRow1 = value; }
        }
        public List<ucDraggableForApps> CardsRow2
        {
            get { return cardsRow2; }
            set { cardsRow2 = value; }
        }
        public List<ucDraggableForApps> CardsRow3
        {
            get { return cardsRow3; }
            set { cardsRow3 = value; }
        }
        public List<ucDraggableForApps> CardsRow4
        {
            get { return cardsRow4; }
            set { cardsRow4 = value; }
        }
        public ucDraggableForApps ShowingCard
        {
            get { return showingCard; }
            set { showingCard = value; }
        }
        /// <summary>
        /// Created in the constructor with no size or position.
        /// </summary>
        public Rectangle RectangleShowingCard
        {
            get { return rectangleShowingCard; }
            set { rectangleShowingCard = value; }
        }
        /// <summary>
        /// Starts empty; this class never adds to it.
        /// </summary>
        public List<ucDraggableForApps> PlaySequence
        {
            get { return playSequence; }
            set { playSequence = value; }
        }
        /// <summary>
        /// After SetupCardsOnTheCanvas this holds the cards left over from the deal.
        /// </summary>
        public List<ucDraggableForApps> CardsFromDeck
        {
            get { return cardsFromDeck; }
            set { cardsFromDeck = value; }
        }
        /// <summary>
        /// Setting this replaces the reference without moving the Click subscription, which stays
        /// on the original button.
        /// </summary>
        public Button UserButtonForPlayWithCPU
        {
            get { return userButtonForPlayWithCPU; }
            set { userButtonForPlayWithCPU = value; }
        }
        public Object Superman
        {
            get { return superman; }
            set { superman = value; }
        }
        public DateTime StartDateTime
        {
            get { return startDateTime; }
            set { startDateTime = value; }
        }
        /// <summary>
        /// Never set in this class, so it keeps DateTime's default until assigned.
        /// </summary>
        public DateTime EndDateTime
        {
            get { return endDateTime; }
            set { endDateTime = value; }
        }
        /// <summary>
        /// False after construction; only the setter changes it.
        /// </summary>
        public bool HasGameEnded
        {
            get { return hasGameEnded; }
            set { hasGameEnded = value; }
        }
        #endregion
    }
}
