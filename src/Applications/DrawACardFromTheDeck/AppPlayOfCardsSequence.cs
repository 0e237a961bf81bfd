/*
 * Pairs a string with an AppCardFromDeck in two private fields.
 */
namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck
{
    public class AppPlayOfCardsSequence
    {
        private string whoPlayedTheCard;
        private AppCardFromDeck cardPlayed;
    }
}
