/*
 * Holds the state of one memory game for a DrawACardFromTheDeck window: the owning window, the
 * first and second draggable cards the player clicked, and a start and end time. The constructor
 * keeps the parent, clears both clicked cards and stamps the start time from the local clock.
 * Every property is a plain get and set over its field, so callers decide when the clicked pair is
 * filled, compared and cleared, and when the end time is written.
 */
using System;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Media.Effects;
using System.Windows.Ink;
using ChristmasScratchpadStory.Applications.DrawACardFromTheDeck.Windows;

namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck
{
    public class AppGameLogicForMemoryGame
    {
        private System.DateTime startTime;
        /// <summary>
        /// Holds default(DateTime) until a caller assigns EndTime, since the constructor sets only
        /// the start time.
        /// </summary>
        private System.DateTime endTime;
        private DrawACardFromTheDeck parentForm;
        /// <summary>
        /// Null until a caller assigns it; the pair of clicked cards is kept here between clicks.
        /// </summary>
        private ucDraggableForApps firstClickedDraggableForMemoryGame;
        private ucDraggableForApps secondClickedDraggableForMemoryGame;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parentFormParam">The parent window</param>
        public AppGameLogicForMemoryGame(DrawACardFromTheDeck parentFormParam)
        {
            parentForm = parentFormParam;
            // A new game starts with no card selected, so the first click of a fresh game always
            // fills the first slot.
            firstClickedDraggableForMemoryGame = null;
            secondClickedDraggableForMemoryGame = null;
            // Local time rather than UTC, so a span taken against EndTime is meaningful only if
            // EndTime is also read from DateTime.Now.
            startTime = System.DateTime.Now;
        }           

        #region properties

        /// <summary>
        /// first draggable that was clicked for the memory game
        /// </summary>
        public ucDraggableForApps FirstClickedDraggableForMemoryGame
        {
            get { return firstClickedDraggableForMemoryGame; }
            set { firstClickedDraggableForMemoryGame = value; }
        }

        /// <summary>
        /// Second draggable that was clicked for the memory game
        /// </summary>
        public ucDraggableForApps SecondClickedDraggableForMemoryGame
        {
            get { return secondClickedDraggableForMemoryGame; }
            set { secondClickedDraggableForMemoryGame = value; }
        }

        /// <summary>
        /// start time
        /// </summary>
        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        /// <summary>
        /// End time
        /// </summary>
        public DateTime EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        #endregion
    }
}
