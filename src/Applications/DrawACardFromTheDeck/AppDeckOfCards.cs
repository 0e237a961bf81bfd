/*
 * Holds one deck's settings as plain mutable state: two flags, a display name, the back-cover
 * image file name and a Hashtable of cards, all exposed through get/set properties with no
 * validation.
 */
using System;
using System.Collections;

namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck
{
    public class AppDeckOfCards
    {
        #region "Fields"
        private bool isDeckUsed, isAllowingDuplicates;
        private String nameOfThisDeck, backCover;
        private Hashtable cardsInThisDeck;
        #endregion

        #region "Constructors"
        /// <summary>
        /// Starts with both flags on, an empty name, back01.png as the back image and no card
        /// table, so CardsInThisDeck stays null until a caller assigns it.
        /// </summary>
        public AppDeckOfCards()
        {
            isDeckUsed = true;
            isAllowingDuplicates = true;
            nameOfThisDeck = String.Empty;
            cardsInThisDeck = null;
            backCover = "back01.png";
        }
        #endregion

        #region "Properties"
        public bool IsDeckUsed
        {
            get { return isDeckUsed; }
            set { isDeckUsed = value; }
        }
        public bool IsAllowingDuplicates
        {
            get { return isAllowingDuplicates; }
            set { isAllowingDuplicates = value; }
        }
        public String NameOfThisDeck
        {
            get { return nameOfThisDeck; }
            set { nameOfThisDeck = value; }
        }
        public Hashtable CardsInThisDeck
        {
            get { return cardsInThisDeck; }
            set { cardsInThisDeck = value; }
        }
        public String BackCover
        {
            get { return backCover; }
            set { backCover = value; }
        }
        #endregion

        #region "Methods and functions"
        /// <summary>
        /// Returns only the deck name, so a deck whose name was never set prints as an empty
        /// string.
        /// </summary>
        public override string ToString()
        {
            return nameOfThisDeck;
        }
        #endregion
    }
}
