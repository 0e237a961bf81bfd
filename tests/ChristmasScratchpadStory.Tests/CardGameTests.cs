using System.Collections.Generic;
using System.Linq;
using ChristmasScratchpadStory.Applications.DrawACardFromTheDeck;
using Xunit;

namespace ChristmasScratchpadStory.Tests
{
    // The card rules that load without WPF; the rest of the card code holds WPF-typed fields
    public class CardGameTests
    {
        // a suite as the deck builds it: 2..10, ace = 11, J = 12, Q = 13, K = 14
        private static List<AppCardFromDeck> Suite(string suite, params int[] numbers)
        {
            // A throwaway deck is used only because the card constructor needs one.
            AppDeckOfCards deck = new AppDeckOfCards();
            return numbers.Select(number => new AppCardFromDeck(suite, number, deck)).ToList();
        }

        [Fact]
        public void OrderingGame_ARowFromAceToKingOfOneSuiteIsOrdered()
        {
            // The ace (11) leads, followed by 2 to 10 and then J, Q and K.
            Assert.True(AppGameLogicForOrderingGame.IsRowOrdered(Suite("h", 11, 2, 3, 4, 5, 6, 7, 8, 9, 10, 12, 13, 14)));
        }

        [Fact]
        public void OrderingGame_ARowOutOfRankOrderOrWithAnotherSuiteIsNotOrdered()
        {
            // The same ranks with the ace after the ten fail, and so does a row whose last card is
            // of another suite.
            Assert.False(AppGameLogicForOrderingGame.IsRowOrdered(Suite("h", 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14)));
            List<AppCardFromDeck> mixed = Suite("h", 11, 2, 3, 4, 5, 6, 7, 8, 9, 10, 12, 13);
            mixed.AddRange(Suite("s", 14));
            Assert.False(AppGameLogicForOrderingGame.IsRowOrdered(mixed));
        }
    }
}
