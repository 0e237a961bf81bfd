using System.Collections.Generic;

namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck
{
    /// <summary>
    /// "Order all cards in the same suite horizontally": each of the four rows must hold the 13 cards of one suite,
    /// from the ace to the king, left to right
    /// </summary>
    public class AppGameLogicForOrderingGame
    {
        public const int NUMBER_OF_CARDS_IN_A_SUITE = 13;

        /// <summary>
        /// the cards of one row, from left to right
        /// </summary>
        public static bool IsRowOrdered(List<AppCardFromDeck> cardsFromLeftToRight)
        {
            if (cardsFromLeftToRight.Count != NUMBER_OF_CARDS_IN_A_SUITE)
            {
                return false;
            }

            for (int i = 0; i < cardsFromLeftToRight.Count; i++)
            {
                AppCardFromDeck card = cardsFromLeftToRight[i];
                //the ace (11) comes first, J, Q, K (12, 13, 14) come after the 10
                int rank = card.CardNumber == 11 ? 1 : (card.CardNumber > 11 ? card.CardNumber - 1 : card.CardNumber);

                if (rank != i + 1 || !card.CardType.Equals(cardsFromLeftToRight[0].CardType))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
