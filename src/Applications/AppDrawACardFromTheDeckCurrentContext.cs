/*
 * Holds the settings and shared state for the draw-a-card feature in one lazily created instance,
 * and builds the card decks that state exposes. The constructor fills in defaults and then calls
 * InitializeDecks, which makes four named decks and fills each one through GetDeckFor with a
 * Hashtable keyed by image file name. Two things are decided only while the decks are built, from
 * whether AppPrimaryCurrentContext's PrimaryA and AppCurrentContext's ActiveLicenseKey are both
 * non-empty: whether the last three decks are used, and whether jacks, queens and kings are added.
 * Everything else is plain get/set properties that the rest of the feature reads and writes.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Media;
using System.Windows;

using ChristmasScratchpadStory.Applications.DrawACardFromTheDeck;

namespace ChristmasScratchpadStory.Applications
{
    public class AppDrawACardFromTheDeckCurrentContext
    {
        /// <summary>
        /// None of these labels is read in this class; GameName is a separate string that holds
        /// whatever callers assign to it.
        /// </summary>
        public const string PLAY_WITH_COMPUTER_HIGHER_CARD_WINS = "PLAY WITH COMPUTER - HIGHER CARD WINS";
        public const string PLAY_WITH_COMPUTER_TABINET_TABLANETTE = "PLAY WITH COMPUTER - TABINET / TABLANETTE";
        public const string PLAY_WITH_COMPUTER_DRAW_A_CARD_FROM_THE_DECK = "PLAY WITH COMPUTER - DRAW A CARD FROM THE DECK";
        public const string HIGHER_CARD_WINS_ACES_ARE_THE_HIGHEST = "HIGHER CARD WINS - ACES ARE THE HIGHEST";
        public const string HIGHER_CARD_WINS_ACES_HAVE_A_VALUE_OF_1_NOT_THE_HIGHEST = "HIGHER CARD WINS - ACES HAVE A VALUE OF 1 (NOT THE HIGHEST)";
        public const string ORDER_ALL_CARDS_IN_THE_SAME_SUITE_HORIZONTALLY = "ORDER ALL CARDS IN THE SAME SUITE HORIZONTALLY";
        public const string SPAWN_CARDS_GAME = "SPAWN A NEW CARD FROM TWO CARDS";
        public const string MEMORY_OR_CONCENTRATION_GAME = "MEMORY OR CONCENTRATION GAME";
        public const string SOLITAIRE_GAME = "EASY SOLITAIRE GAME";
        public const string TRIPEAKS_SOLITAIRE_GAME = "TRIPEAKS SOLITAIRE GAME";        

        /// <summary>
        /// Starts as a fresh object in the constructor and can be replaced through Superman;
        /// nothing in this class reads it.
        /// </summary>
        private object superman;
        private bool gamingMode; //bool defaults to false.
        private string gameName;
        private bool addCardsOnPlaceholders;
        /// <summary>
        /// Both placeholder ranks start at 0 and are only stored here; what a rank means is up to
        /// the callers that set them.
        /// </summary>
        int currentRankForCardPlaceHolder;
        int placeHolderRankWhereLastCardWasPut;
        private bool cycleBetweenFaceAndBackWhenClickingCard;
        private bool addCardsShowingFaceOrBack;
        private List<AppDeckOfCards> decksOfCards;
        private bool showTheGreenArrowsOnTheCanvas;
        private bool addTimeStampWhenRecordingMessage;

        private bool useJokers;

        int cardWidthWhenAddedOnCanvas;
        int cardHeightWhenAddedOnCanvas;

        int arrangeHorizontallyCardsPerRow;
        int arrangeVerticallyNumberOfCards;

        Color mainWindowBackgroundColor;
        private bool cardsAreAddedNormallyOrRandomlyRotated;

        /// <summary>
        /// Backing field for GetInstance; it stays null until the first call.
        /// </summary>
        private static AppDrawACardFromTheDeckCurrentContext _appCurrentInstance;
        DrawACardFromTheDeck.DrawACardFromTheDeck parentForm;

        ucDraggableForApps lastUcClicked;
        string stringPathForImageToUseForPlaceholder;

        string logFileName;
        string logFilePath;

        /// <summary>
        /// Creates the shared instance on the first call and returns that same object on every
        /// later call. The constructor is public, so an instance made with new is separate from
        /// this one and does not share its settings.
        /// </summary>
        public static AppDrawACardFromTheDeckCurrentContext GetInstance()
        {
            if (_appCurrentInstance == null)
            {
                _appCurrentInstance = new AppDrawACardFromTheDeckCurrentContext();
            }

            return _appCurrentInstance;
        }

        /// <summary>
        /// Order matters here: useJokers is assigned before InitializeDecks runs because GetDeckFor
        /// reads it, and since it is false at that point, decks built by the constructor never hold
        /// jokers.
        /// </summary>
        public AppDrawACardFromTheDeckCurrentContext()
        {
            superman = new object();
            gamingMode = false;
            this.gameName = string.Empty;
            this.lastUcClicked = null;
            currentRankForCardPlaceHolder = 0;
            this.placeHolderRankWhereLastCardWasPut = 0;
            this.cycleBetweenFaceAndBackWhenClickingCard = false;
            this.addCardsShowingFaceOrBack = true;
            this.showTheGreenArrowsOnTheCanvas = true;
            this.addTimeStampWhenRecordingMessage = false;
            

            this.addCardsOnPlaceholders = false;

            // Default layout counts: five cards per row when arranging horizontally and five cards
            // when arranging vertically.
            arrangeHorizontallyCardsPerRow = 5;
            arrangeVerticallyNumberOfCards = 5;

            mainWindowBackgroundColor = (Color)ColorConverter.ConvertFromString("#FFE5E5FF");

            // Default card size on the canvas, 120 wide by 163 high.
            cardWidthWhenAddedOnCanvas = 120;
            cardHeightWhenAddedOnCanvas = 163;

            this.useJokers = false;

            this.cardsAreAddedNormallyOrRandomlyRotated = true;

            // Only the file name gets a default; logFilePath stays null until LogFilePath is
            // assigned.
            this.logFileName = "logfile.txt";            
            // This is a relative path with a folder, unlike the bare file names stored in each
            // deck's BackCover.
            this.stringPathForImageToUseForPlaceholder = "backs/back01.png";

            InitializeDecks();            
        }

        public void EnsureThisCurrentContextIsInitialized()
        {
        }

        /// <summary>
        /// Replaces decksOfCards with a new list of four decks in the order bordered, ornamental,
        /// simple, white, so the earlier deck objects are dropped rather than updated. Call it
        /// again after changing UseJokers or the license values, because both are read only while
        /// the decks are being built.
        /// </summary>
        public void InitializeDecks()
        {
            decksOfCards = new List<AppDeckOfCards>();

            AppDeckOfCards deck = new AppDeckOfCards();
            deck.NameOfThisDeck = "bordered";
            deck.IsDeckUsed = true;
            deck.IsAllowingDuplicates = false; // each deck will do its thing, independent of the others.

            // GetDeckFor must run after NameOfThisDeck is set, because that name prefixes every
            // key and each card keeps a reference to this deck.
            deck.CardsInThisDeck = GetDeckFor(deck);

            deck.BackCover = "back01.png";
            decksOfCards.Add(deck);

            // The bordered deck is always marked used; each of the other three is marked used only
            // when both values are non-empty at build time.
            deck = new AppDeckOfCards();
            deck.NameOfThisDeck = "ornamental";
            deck.IsDeckUsed = !AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty); //trial: the first deck only
            deck.IsAllowingDuplicates = false; // each deck will do its thing, independent of the others.

            deck.CardsInThisDeck = GetDeckFor(deck);

            // Ornamental, simple and white all use back02.png as their back cover; only bordered
            // uses back01.png.
            deck.BackCover = "back02.png";
            decksOfCards.Add(deck);

            deck = new AppDeckOfCards();
            deck.NameOfThisDeck = "simple";
            deck.IsDeckUsed = !AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty);
            deck.IsAllowingDuplicates = false; // each deck will do its thing, independent of the others.

            deck.CardsInThisDeck = GetDeckFor(deck);

            deck.BackCover = "back02.png";
            decksOfCards.Add(deck);

            deck = new AppDeckOfCards();
            deck.NameOfThisDeck = "white";
            deck.IsDeckUsed = !AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty);
            deck.IsAllowingDuplicates = false; // each deck will do its thing, independent of the others.

            deck.CardsInThisDeck = GetDeckFor(deck);

            deck.BackCover = "back02.png";
            decksOfCards.Add(deck);    
        }

        /// <summary>
        /// Builds a Hashtable whose keys are image file names of the form name_suit_rank.png and
        /// whose values are AppCardFromDeck objects holding a suit letter, a numeric value and the
        /// owning deck. Example: for the deck named bordered, the seven of hearts is stored under
        /// bordered_h_7.png with value 7. Each suit gets 2 to 10 plus an ace, so 40 cards in all;
        /// when both license values are non-empty, jack, queen and king are added for 52, and
        /// jokers add 2 more. Keys are unique within one call, which matters because Hashtable.Add
        /// throws on a duplicate key.
        /// </summary>
        public Hashtable GetDeckFor(AppDeckOfCards deck)
        {
            string deckName = deck.NameOfThisDeck;
            Hashtable deck_aux = new Hashtable();

            for (int i = 2; i <= 10; i++)
            {
                deck_aux.Add(deckName + "_c_" + i + ".png", new AppCardFromDeck("c", i, deck));
            }

            // The ace is stored with value 11, below the values 12, 13 and 14 given to jack, queen
            // and king when face cards are added.
            deck_aux.Add(deckName + "_c_a.png", new AppCardFromDeck("c", 11, deck));

            // This check is evaluated again for each suit at the time of the call, so a deck built
            // before the license values are set has no face cards until it is rebuilt.
            if ((!AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) &&
                (!AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)))
            {
                deck_aux.Add(deckName + "_c_j.png", new AppCardFromDeck("c", 12, deck));
                deck_aux.Add(deckName + "_c_q.png", new AppCardFromDeck("c", 13, deck));
                deck_aux.Add(deckName + "_c_k.png", new AppCardFromDeck("c", 14, deck));                
            }

            for (int i = 2; i <= 10; i++)
            {
                deck_aux.Add(deckName + "_h_" + i + ".png", new AppCardFromDeck("h", i, deck));
            }

            deck_aux.Add(deckName + "_h_a.png", new AppCardFromDeck("h", 11, deck));

            if ((!AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) &&
                (!AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)))
            {
                deck_aux.Add(deckName + "_h_j.png", new AppCardFromDeck("h", 12, deck));
                deck_aux.Add(deckName + "_h_q.png", new AppCardFromDeck("h", 13, deck));
                deck_aux.Add(deckName + "_h_k.png", new AppCardFromDeck("h", 14, deck));
            }

            for (int i = 2; i <= 10; i++)
            {
                deck_aux.Add(deckName + "_d_" + i + ".png", new AppCardFromDeck("d", i, deck));
            }

            deck_aux.Add(deckName + "_d_a.png", new AppCardFromDeck("d", 11, deck));

            if ((!AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) &&
                (!AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)))
            {
                deck_aux.Add(deckName + "_d_j.png", new AppCardFromDeck("d", 12, deck));
                deck_aux.Add(deckName + "_d_q.png", new AppCardFromDeck("d", 13, deck));
                deck_aux.Add(deckName + "_d_k.png", new AppCardFromDeck("d", 14, deck));
            }

            for (int i = 2; i <= 10; i++)
            {
                deck_aux.Add(deckName + "_s_" + i + ".png", new AppCardFromDeck("s", i, deck));
            }

            deck_aux.Add(deckName + "_s_a.png", new AppCardFromDeck("s", 11, deck));

            if ((!AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) &&
                (!AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)))
            {
                deck_aux.Add(deckName + "_s_j.png", new AppCardFromDeck("s", 12, deck));
                deck_aux.Add(deckName + "_s_q.png", new AppCardFromDeck("s", 13, deck));
                deck_aux.Add(deckName + "_s_k.png", new AppCardFromDeck("s", 14, deck));
            }

            // Jokers use the type strings jk_b and jk_r instead of a suit letter; jk_r gets value
            // 15 and jk_b gets value 16.
            if (this.useJokers)
            {
                deck_aux.Add(deckName + "_jk_b.png", new AppCardFromDeck("jk_b", 16, deck));
                deck_aux.Add(deckName + "_jk_r.png", new AppCardFromDeck("jk_r", 15, deck));
            }

            return deck_aux;
        }

        public object Superman
        {
            get { return superman; }
            set { superman = value; }
        }

        public bool GamingMode
        {
            get { return gamingMode; }
            set { gamingMode = value; }
        }

        public string GameName
        {
            get { return gameName; }
            set { gameName = value; }
        }

        /// <summary>
        /// Starts as null, so readers must check for null before using it.
        /// </summary>
        public ucDraggableForApps LastUcClicked
        {
            get { return lastUcClicked; }
            set { lastUcClicked = value; }
        }

        public int CurrentRankForCardPlaceHolder
        {
            get { return currentRankForCardPlaceHolder; }
            set { currentRankForCardPlaceHolder = value; }
        }

        public int PlaceHolderRankWhereLastCardWasPut
        {
            get { return placeHolderRankWhereLastCardWasPut; }
            set { placeHolderRankWhereLastCardWasPut = value; }
        }

        public bool AddCardsOnPlaceholders
        {
            get { return addCardsOnPlaceholders; }
            set { addCardsOnPlaceholders = value; }
        }

        public bool CycleBetweenFaceAndBackWhenClickingCard
        {
            get { return cycleBetweenFaceAndBackWhenClickingCard; }
            set { cycleBetweenFaceAndBackWhenClickingCard = value; }
        }

        public bool AddCardsShowingFaceOrBack
        {
            get { return addCardsShowingFaceOrBack; }
            set { addCardsShowingFaceOrBack = value; }
        }

        /// <summary>
        /// The setter lets callers put in their own list; a later InitializeDecks call replaces it
        /// again.
        /// </summary>
        public List<AppDeckOfCards> DecksOfCards
        {
            get { return decksOfCards; }
            set { decksOfCards = value; }
        }

        public int ArrangeHorizontallyCardsPerRow
        {
            get { return arrangeHorizontallyCardsPerRow; }
            set { arrangeHorizontallyCardsPerRow = value; }
        }

        public int ArrangeVerticallyNumberOfCards
        {
            get { return arrangeVerticallyNumberOfCards; }
            set { arrangeVerticallyNumberOfCards = value; }
        }

        public int CardWidthWhenAddedOnCanvas
        {
            get { return cardWidthWhenAddedOnCanvas; }
            set { cardWidthWhenAddedOnCanvas = value; }
        }

        public int CardHeightWhenAddedOnCanvas
        {
            get { return cardHeightWhenAddedOnCanvas; }
            set { cardHeightWhenAddedOnCanvas = value; }
        }

        /// <summary>
        /// Changing this does not touch existing decks; it only affects decks built by a later
        /// GetDeckFor or InitializeDecks call.
        /// </summary>
        public bool UseJokers
        {
            get { return useJokers; }
            set { useJokers = value; }
        }

        public bool CardsAreAddedNormallyOrRandomlyRotated
        {
            get { return cardsAreAddedNormallyOrRandomlyRotated; }
            set { cardsAreAddedNormallyOrRandomlyRotated = value; }
        }

        public bool AddTimeStampWhenRecordingMessage
        {
            get { return addTimeStampWhenRecordingMessage; }
            set { addTimeStampWhenRecordingMessage = value; }
        }

        public string StringPathForImageToUseForPlaceholder
        {
            get { return stringPathForImageToUseForPlaceholder; }
            set { stringPathForImageToUseForPlaceholder = value; }
        }

        /// <summary>
        /// The constructor does not set this, so it is null until a caller assigns the window.
        /// </summary>
        public DrawACardFromTheDeck.DrawACardFromTheDeck ParentForm
        {
            get { return parentForm; }
            set { parentForm = value; }
        }

        public bool ShowTheGreenArrowsOnTheCanvas
        {
            get { return showTheGreenArrowsOnTheCanvas; }
            set { showTheGreenArrowsOnTheCanvas = value; }
        }

        public Color MainWindowBackgroundColor
        {
            get { return mainWindowBackgroundColor; }
            set { mainWindowBackgroundColor = value; }
        }

        public string LogFileName
        {
            get { return logFileName; }
            set { logFileName = value; }
        }

        public string LogFilePath
        {
            get { return logFilePath; }
            set { logFilePath = value; }
        }        
    }
}
