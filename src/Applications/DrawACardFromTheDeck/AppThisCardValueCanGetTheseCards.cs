/*
 * Pairs a card value with the list of draggable app controls it can get; the value starts at 0 and
 * the list starts empty.
 */
using System.Collections.Generic;
namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck
{
    public class AppThisCardValueCanGetTheseCards
    {
        private int cardsValue;
        private List<ucDraggableForApps> couldGetTheseCards;

        public AppThisCardValueCanGetTheseCards()
        {
            cardsValue = 0;
            couldGetTheseCards = new List<ucDraggableForApps>();
        }

        public int CardsValue
        {
            get { return cardsValue; }

            set { cardsValue = value; }
        }

        public List<ucDraggableForApps> CouldGetTheseCards
        {
            get { return couldGetTheseCards; }

            // Assigning replaces the list object itself, so references to the previous list no
            // longer track this property.
            set { couldGetTheseCards = value; }
        }
    }
}
