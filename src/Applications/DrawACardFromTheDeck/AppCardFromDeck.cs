 

/*
 * Holds one card as plain data: a type string, a number, flags for whether it was drawn or used,
 * and a back reference to the AppDeckOfCards it belongs to. The game logic reads it from a card
 * control's Tag to compare suits and numbers.
 */
namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck
{
    public class AppCardFromDeck
    {
        private string cardType;

        private int cardNumber;
        private bool isAlreadyDrawn;

        private bool isUsed;

        private AppDeckOfCards parentDeck;

        /// <summary>
        /// The parameterless card has number -1, no type and no deck, and counts as used.
        /// </summary>
        public AppCardFromDeck()
        {
            cardType = string.Empty;
            cardNumber = -1;
            isAlreadyDrawn = false;
            isUsed = true;
            parentDeck = null;

        }

        /// <summary>
        /// This constructor leaves isAlreadyDrawn and isUsed at the bool default of false, so a
        /// card built here starts not drawn and not used.
        /// </summary>
        public AppCardFromDeck(string cardTypeString, int cardNumberInt, AppDeckOfCards deck)
        {
            cardType = cardTypeString;
            cardNumber = cardNumberInt;
            parentDeck = deck;
        }

        public string CardType
        {
            get { return cardType; }
            set { cardType = value; }
        }
        public int CardNumber
        {
            get { return cardNumber; }
            set { cardNumber = value; }
        }

       
        public bool IsUsed
        {
            get { return isUsed; }
            set { isUsed = value; }
        }

        public bool IsAlreadyDrawn
        {
            get { return isAlreadyDrawn; }
            set { isAlreadyDrawn = value; }
        }

        public AppDeckOfCards ParentDeck
        {
            get { return parentDeck; }
            set { parentDeck = value; }
        }
    
    
    
    
    
    
    }
}
