/*
 * Lays out the target areas for the solitaire game and checks whether one area has been filled
 * with a single suit. The constructor records the start time and creates four equal rectangles in
 * a row near the top of the visible part of the parent's canvas, plus one wide rectangle lower
 * down. It adds the parent's scroll offsets so they appear in view, and it sets their positions
 * without adding them to any panel. DoesThisRectangleContainAllCardsInTheSameSuite uses
 * isPointContainedInRectangle to collect the cards that lie in one rectangle and compares their
 * types through the parent's GetCardType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Shapes;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck.Windows
{
    public class AppGameLogicForSolitaire
    {
        Rectangle rectangle1;
        Rectangle rectangle2;
        Rectangle rectangle3;
        Rectangle rectangle4;
        Rectangle rectangleDeck;
        DrawACardFromTheDeck parentForm;
        DateTime startDateTime;
        DateTime endDateTime;

        public AppGameLogicForSolitaire(DrawACardFromTheDeck parentFormParam)
        {
            startDateTime = DateTime.Now;

            this.parentForm = parentFormParam;

            // Each of the four top rectangles is 180 by 250, placed side by side around the
            // horizontal middle of the window. Example: with ActualWidth 1000 and no scrolling,
            // their left edges are 140, 320, 500 and 680, so together they cover 140 to 860.
            int rectangleWidth = 180;
            int rectangleHeight = 250;
            int topRectanglesInitialTopPosition = 50; 

            rectangle1 = new Rectangle();
            rectangle1.Width = rectangleWidth;  
            rectangle1.Height = rectangleHeight;
            Canvas.SetLeft(rectangle1, parentForm.scrollViewer1.HorizontalOffset + (parentForm.ActualWidth / 2) - rectangleWidth - rectangleWidth);
            Canvas.SetTop(rectangle1, parentForm.scrollViewer1.VerticalOffset + topRectanglesInitialTopPosition);
            rectangle1.Stroke = new SolidColorBrush(Colors.Black);

            rectangle2 = new Rectangle();
            rectangle2.Width = rectangleWidth;
            rectangle2.Height = rectangleHeight;
            Canvas.SetLeft(rectangle2, parentForm.scrollViewer1.HorizontalOffset + (parentForm.ActualWidth / 2) - rectangleWidth);
            Canvas.SetTop(rectangle2, parentForm.scrollViewer1.VerticalOffset + topRectanglesInitialTopPosition);
            rectangle2.Stroke = new SolidColorBrush(Colors.Black);

            rectangle3 = new Rectangle();
            rectangle3.Width = rectangleWidth;
            rectangle3.Height = rectangleHeight;
            Canvas.SetLeft(rectangle3, parentForm.scrollViewer1.HorizontalOffset + (parentForm.ActualWidth / 2));
            Canvas.SetTop(rectangle3, parentForm.scrollViewer1.VerticalOffset + topRectanglesInitialTopPosition);
            rectangle3.Stroke = new SolidColorBrush(Colors.Black);

            rectangle4 = new Rectangle();
            rectangle4.Width = rectangleWidth;
            rectangle4.Height = rectangleHeight;
            Canvas.SetLeft(rectangle4, parentForm.scrollViewer1.HorizontalOffset + (parentForm.ActualWidth / 2) + rectangleWidth);
            Canvas.SetTop(rectangle4, parentForm.scrollViewer1.VerticalOffset + topRectanglesInitialTopPosition);
            rectangle4.Stroke = new SolidColorBrush(Colors.Black);

            // The wide rectangle starts 50 units from the left and is ActualWidth minus 75 wide,
            // so its right edge is 25 units short of the window width. Its top is at 350, below
            // the top row, which ends at 300.
            rectangleDeck = new Rectangle();
            rectangleDeck.Width = parentForm.ActualWidth - 75;
            rectangleDeck.Height = rectangleHeight;
            Canvas.SetLeft(rectangleDeck, parentForm.scrollViewer1.HorizontalOffset + 50);
            Canvas.SetTop(rectangleDeck, parentForm.scrollViewer1.VerticalOffset + 350);
            rectangleDeck.Stroke = new SolidColorBrush(Colors.Black);
        }

        /// <summary>
        /// Tests the point against the rectangle's stored canvas position and its Width and Height,
        /// with all four edges counted as inside. Example: a rectangle at left 140, top 50, sized
        /// 180 by 250 contains (320, 300), its corner, but not (321, 300). If Left or Top was never
        /// set, GetLeft or GetTop returns NaN and every comparison is false.
        /// </summary>
        public bool isPointContainedInRectangle(Rectangle rectangle, Point pointToVerify)
        {
            double rectPosX = Canvas.GetLeft(rectangle);
            double rectPosY = Canvas.GetTop(rectangle);

            if (rectPosX <= pointToVerify.X &&
                rectPosX + rectangle.Width >= pointToVerify.X &&
                rectPosY <= pointToVerify.Y &&
                rectPosY + rectangle.Height >= pointToVerify.Y)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool DoesThisRectangleContainAllCardsInTheSameSuite(Rectangle rectangle)
        {
            bool doesThisRectangleContainAllCardsInTheSameSuite = true;
            ucDraggableForApps ucDraggableForApps = null;

            List<ucDraggableForApps> lucDraggableForApps = new List<ucDraggableForApps>();

            string typeFound = string.Empty; // Possible have: d,h,c,s

            foreach (UIElement uiElement in parentForm.canvasTop.Children) // should be only in canvas top
            {
                if (uiElement is ucDraggableForApps)
                {
                    ucDraggableForApps = (ucDraggableForApps)uiElement;
                    // Only the card's top-left corner is tested, so a card that hangs over the
                    // rectangle's edges still counts; copy controls and non-card elements are
                    // skipped.
                    if (isPointContainedInRectangle(rectangle, new Point(Canvas.GetLeft(ucDraggableForApps), Canvas.GetTop(ucDraggableForApps))) && ucDraggableForApps.IsCard && (!ucDraggableForApps.IsCopyControl))
                    {
                        lucDraggableForApps.Add(ucDraggableForApps);

                        // The first matching card sets the expected type; any later card of
                        // another type ends the scan at once with false.
                        if (typeFound.Equals(string.Empty))
                        {
                            typeFound = parentForm.GetCardType(ucDraggableForApps);
                        }
                        else
                        {
                            if (!typeFound.Equals(parentForm.GetCardType(ucDraggableForApps)))
                            {
                                doesThisRectangleContainAllCardsInTheSameSuite = false;
                                return doesThisRectangleContainAllCardsInTheSameSuite;
                            }
                        }
                    }
                }
            }

            // Matching types alone are not enough: a rectangle holding fewer cards than
            // NUMBER_OF_CARDS_IN_A_SUITE returns false here even though the scan left the flag
            // true.
            if (lucDraggableForApps.Count < AppGameLogicForOrderingGame.NUMBER_OF_CARDS_IN_A_SUITE)
            {
                return false;
            }

            return doesThisRectangleContainAllCardsInTheSameSuite;
        }

        public Rectangle Rectangle1
        {
            get { return rectangle1; }
            set { rectangle1 = value; }
        }

        public Rectangle Rectangle2
        {
            get { return rectangle2; }
            set { rectangle2 = value; }
        }

        public Rectangle Rectangle3
        {
            get { return rectangle3; }
            set { rectangle3 = value; }
        }

        public Rectangle Rectangle4
        {
            get { return rectangle4; }
            set { rectangle4 = value; }
        }

        public Rectangle RectangleDeck
        {
            get { return rectangleDeck; }
            set { rectangleDeck = value; }
        }

        public DateTime StartDateTime
        {
            get { return startDateTime; }
            set { startDateTime = value; }
        }

        /// <summary>
        /// Only StartDateTime is filled in by the constructor; EndDateTime keeps its default value
        /// until a caller sets it.
        /// </summary>
        public DateTime EndDateTime
        {
            get { return endDateTime; }
            set { endDateTime = value; }
        }
    }
}
