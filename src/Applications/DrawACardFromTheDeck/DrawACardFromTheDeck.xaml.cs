/*
 * Builds and runs the main window of the card-drawing application: it sets up the scene, deck
 * state and logging, places cards from the shared deck context onto canvases, and opens helper
 * windows. The constructor registers this window as the parent form in
 * AppDrawACardFromTheDeckCurrentContext before the decks are initialised, because other classes
 * reach the window through that singleton. Card placement always follows the same order: build a
 * ucDraggableForApps, attach a copy of the deck card as its Tag, set face or back image paths,
 * position it, add it to the destination canvas, then raise its Z-index and queue it for image
 * loading. Trial mode applies when PrimaryA or ActiveLicenseKey is empty; it disables every deck
 * but the first and caps the cards added from a deck and the cards already on the main canvas at
 * 10.
 */
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Resources;
using System.Windows.Shapes;
 
using System.Timers;
using System.IO;
using ChristmasScratchpadStory.Applications.DrawACardFromTheDeck.Windows;
using System.Drawing;
using ChristmasScratchpadStory;

namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck
{
    /// <summary>
    /// Interaction logic for DrawACardFromTheDeck.xaml
    /// </summary>
    public partial class DrawACardFromTheDeck:Window
    {
        private object superman;
        /// <summary>
        /// Holds the most recent AppError; each failure path replaces it with a new instance before
        /// calling HandleError.
        /// </summary>
        private AppError error;
        private double cursorPositionOpenedX, cursorPositionOpenedY;
        private bool isEnabledAddingPlaceHolders, isEnabledAddingCardOnClick;
        private AppCardFromDeck tmpCardFromDeck;
        private string tmpString;

        //output window fields ====================
        private OutputWindow outputWindow;
        /// <summary>
        /// Each helper window keeps its HwndSource so a later click can tell, through IsDisposed,
        /// whether the window was closed and must be created again.
        /// </summary>
        HwndSource outputWindowHhwndSource;

        private AddSpecificCardToCanvas addSpecificCardToCanvasWindow;
        HwndSource addSpecificCardToCanvasWindowHhwndSource;

        private OverviewOfCanvas overviewOfCanvasWindow;
        HwndSource overviewOfCanvasWindowHhwndSource;

        private HelpWindow helpWindow;
        HwndSource helpWindowHwndSource;

        private ChooseGameWindow playWindow;
        HwndSource playWindowHwndSource;

        //zooming
        private Double scaleFactor;
        /// <summary>
        /// The constructor puts scaleTransform inside transformGroup and assigns the group to
        /// RenderTransform, so changing scaleTransform scales the whole window.
        /// </summary>
        TransformGroup transformGroup;
        ScaleTransform scaleTransform;

        /// <summary>
        /// Shared helpers used by the log methods and image handling; fileOPs is the instance
        /// AppendToLogFile writes through.
        /// </summary>
        AppBitmapOperations bitmapOps;
        AppFileOperations fileOPs;

        //0.73 is standard ratio for a card
        private ucDraggableForApps lastUcClicked;
        private List<Line> listOfLinesForOrderingCardsPerRowGame;
        private bool userJustPlayedACard;
        private Canvas computerCanvas;
        private Canvas canvasForGamesBetweenTheLines;
        private Canvas computerGatheredCards, userGatheredCards;
        /// <summary>
        /// These fields hold the canvases, lines, buttons and card lists of the computer-opponent
        /// games and their game-logic objects; several are exposed through the read-only properties
        /// below.
        /// </summary>
        private List<ucDraggableForApps> cardsDrawnForComputerAndUser;
        private List<ucDraggableForApps> playingCardsInUsersHands;
        private Canvas canvasForCardsInDeckFor1stGameWithCPU;
        private List<ucDraggableForApps> deckForPlayWithComputerHigherCardWins;
        private Line cpuGamesLine1, cpuGamesLine2;
        private int locationXWhereToPutNewlyDrawnCardsForUser;
        private TextBlock labelWithInstructionsForPlayWithCPU;
        private Button userButtonForPlayWithCPU, userButtonEndHandForPlayWithCPU, userButtonRestartGame;
        private String restrictSuiteOfPlayedCardToThisSuite;
        private AppAccessDrawACardFromTheDeck acessToDrawACardFromTheDeck;
        private AppGameLogicForCardGames gameLogicForCardGames;
        private AppGameLogicForTabinet gameLogicForTabinet;
        private AppGameLogicForMemoryGame gameLogicForMemory;
        private AppGameLogicForSolitaire gameLogicForSolitaire;
        private AppGameLogicForDrawACardFromTheDeckGame gameLogicForDrawACardFromTheDeckGame;
        private AppGameLogicTriPeaksSolitaire gameLogicTriPeaksSolitaire;
        private AppTools tools;

        /// <summary>
        /// Copy of the main canvas size, taken in the constructor right after canvasTop is set to
        /// 4020 by 4040.
        /// </summary>
        double canvasWidth, canvasHeight;

        /// <summary>
        /// Order matters here: the parent form is set before InitializeComponent and before the
        /// decks are initialised, and InitializeComponent must run before the named XAML elements
        /// such as canvasTop and btnRegister are touched inside the try block.
        /// </summary>
        public DrawACardFromTheDeck()
        {
            this.superman = new object();

            //for spcializing the error for this application ==========
            AppDrawACardFromTheDeckCurrentContext.GetInstance().ParentForm = this;
            //==========================================================

            this.isEnabledAddingPlaceHolders = false;
            // Both click modes start off; the handlers that turn them on are outside this class
            // part.
            this.isEnabledAddingCardOnClick = false;

            this.bitmapOps = new AppBitmapOperations();
            this.fileOPs = new AppFileOperations();

            // Clears the generic context's parent form, so that this window is reached only
            // through AppDrawACardFromTheDeckCurrentContext.
            AppCurrentContext.GetInstance().ParentForm = null; 

            InitializeComponent();

            // Passes this window to the access object so code holding that object can call back
            // into it.
            this.acessToDrawACardFromTheDeck = new AppAccessDrawACardFromTheDeck(this); 

            AppDrawACardFromTheDeckCurrentContext.GetInstance().InitializeDecks();
            this.Icon = AppPrimaryDefs.ICON;

            // Lines that separate cards into rows in the row-ordering game; starts empty.
            this.listOfLinesForOrderingCardsPerRowGame = new List<Line>();
            // Scale starts at 1.0, so the window is unscaled until the zoom code changes
            // scaleTransform.
            scaleTransform = new ScaleTransform();
            scaleFactor = 1.0;
            transformGroup = new TransformGroup();
            transformGroup.Children.Add(scaleTransform);
            this.RenderTransform = transformGroup;
            this.tools = new AppTools();

            try
            {
                // The inner canvas shares the outer canvas's brush object, so both always show the
                // same background colour.
                canvasTop.Background = new SolidColorBrush(AppDrawACardFromTheDeckCurrentContext.GetInstance().MainWindowBackgroundColor);
                canvas1.Background = this.canvasTop.Background;

                this.Title = AppPrimaryDefs.APPLICATION_CAPTION_TITLE_TEXT;

                //in case the user has a license, we should change the caption title
                if (!AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty)
                    && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty))
                {
                    //depending on wether text is shown or not we need to rearrange some interface components               
                    Canvas.SetLeft(this.lblVisitUs, Canvas.GetLeft(this.btnRegister) - 50);

                    // The two license conditions are exact opposites, so exactly one of the two
                    // branches runs. With a license, the visit label is shifted 50 units left of
                    // the register button, the button is hidden, and the title becomes the caption
                    // plus " - <PrimaryBType> License".
                    btnRegister.Visibility = Visibility.Hidden;
                    this.Title = Title + " - " + AppPrimaryCurrentContext.GetInstance().PrimaryBType + " License";
                }

                if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty)
                    || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty))
                {
                    // Without a license the title asks for a key, and every deck after the first
                    // in DecksOfCards is marked unused and barred from duplicates. With three
                    // decks, marker is 0, 1 and 2, so only decks two and three change.
                    this.Title += " - Please provide a valid license key!";
                    int marker = 0;
                    //all the decks but the first in trial mode must not be used
                    foreach (AppDeckOfCards deck in AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards)
                    {
                        if (marker > 0)
                        {
                            deck.IsDeckUsed = false;
                            deck.IsAllowingDuplicates = false;
                        }
                        marker++;
                    }
                }                 

                error = new AppError();

                // The window is first placed at the top-left corner in Normal state and then
                // maximised, so that restoring it later returns it to the screen origin.
                this.WindowState = WindowState.Normal;
                this.Top = 0;
                this.Left = 0;

                // Fixed work area of 4020 by 4040; the arrow grid below is laid out within it,
                // with its last centres at 3750.
                this.canvasTop.Width = 4020;
                this.canvasTop.Height = 4040;

                this.canvasWidth = canvasTop.Width;
                this.canvasHeight = canvasTop.Height;

                this.WindowState = WindowState.Maximized;

                //optionally add arrows for postions
                if (AppDrawACardFromTheDeckCurrentContext.GetInstance().ShowTheGreenArrowsOnTheCanvas)
                {
                    // Arrow markers are optional and depend on the ShowTheGreenArrowsOnTheCanvas
                    // setting in the context.
                    AddTheArrowsControlsInRowsAndColumns();
                }

                //now hide them in case they should not be shown
                lblVisitUs.Visibility = Visibility.Hidden;

                // Creating the log file here also stores LogFilePath in the context, which
                // AppendToLogFile needs later.
                CreateLogFile();

            }
            catch (Exception ex)
            {
                // Any failure during setup is reported through AppError; the window stays open,
                // with whatever parts were set up before the exception.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_APPLICATION, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_APPLICATION_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_APPLICATION_TEXT);
                error.HandleError(true, false);
            }

        }

        /// <summary>
        /// Both sound methods pass the request straight to the AppTools instance made in the
        /// constructor.
        /// </summary>
        public void PlaySound(string song)
        {
            tools.PlaySound(song);
        }

        public void PlaySoundFromResources(string song)
        {
            tools.PlaySoundFromResources(song);
        }

        /// <summary>
        /// the cards on the main canvas (not their copy controls, not the arrow controls), for the trial limit of 10
        /// </summary>
        public int GetDraggableControlsOnMainCanvas()
        {
            // Used by the trial-mode checks in the two methods that add cards; a result of 10 or
            // more blocks further additions.
            return GetListOfCardsFromTheCanvas().Count;
        }

        public AppTools Tools
        {
            get { return tools; }
        }

        public Button UserButtonForPlayWithCPU
        {
            get { return userButtonForPlayWithCPU; }
        }

        public Button UserButtonRestartGame
        {
            get { return userButtonRestartGame; }
        }

        public Canvas CanvasForGamesBetweenTheLines
        {
            get { return canvasForGamesBetweenTheLines; }
        }

        public Canvas CanvasForCardsInDeckFor1stGameWithCPU
        {
            get { return canvasForCardsInDeckFor1stGameWithCPU; }
        }

        private void btnRegister_Click(object sender, RoutedEventArgs e)
        {
            // Shows the license dialog modally, owned by this window, so the main window cannot be
            // used until it closes.
            EnterLicense enterLicense = new EnterLicense(this);
            enterLicense.Owner = this;
            enterLicense.ShowDialog();
        }

        private void showAddSpecificCardToCanvasWindow_Click(object sender, RoutedEventArgs e)
        {
            // A new window is created when none exists yet or when the stored HwndSource reports
            // disposal, meaning the old one was closed. Otherwise the existing window is restored
            // from minimised and made visible again, so only one such window is active at a time.
            if (addSpecificCardToCanvasWindow == null || (addSpecificCardToCanvasWindowHhwndSource != null && addSpecificCardToCanvasWindowHhwndSource.IsDisposed))
            {
                addSpecificCardToCanvasWindow = new AddSpecificCardToCanvas(this);
                addSpecificCardToCanvasWindow.Owner = this;
                addSpecificCardToCanvasWindow.Show();
                // The HwndSource can only be read after Show, because the window has no native
                // handle before it is shown.
                addSpecificCardToCanvasWindowHhwndSource = PresentationSource.FromVisual(addSpecificCardToCanvasWindow) as HwndSource;
            }
            else
            {
                addSpecificCardToCanvasWindow.WindowState = WindowState.Normal;
                addSpecificCardToCanvasWindow.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Every entry gets the suffix " at: " plus the current local time; addNewLine adds
        /// AppDefs.NEWLINE so the next entry starts on a fresh line. The path comes from the
        /// context, so CreateLogFile must have run first.
        /// </summary>
        public void AppendToLogFile(String contentToAdd, Boolean addNewLine)
        {
            if (addNewLine)
            {
                fileOPs.AppendToTextFile(AppDrawACardFromTheDeckCurrentContext.GetInstance().LogFilePath, contentToAdd + " at: " + DateTime.Now.ToString() + AppDefs.NEWLINE);
            }
            else
            {
                fileOPs.AppendToTextFile(AppDrawACardFromTheDeckCurrentContext.GetInstance().LogFilePath, contentToAdd + " at: " + DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Joins the working folder and the configured log file name, stores the full path in the
        /// context for AppendToLogFile, and writes a start entry with a timestamp.
        /// </summary>
        public void CreateLogFile()
        {
            String workingFolder = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
            String logFileName = AppDrawACardFromTheDeckCurrentContext.GetInstance().LogFileName;
            String fullPath = System.IO.Path.Combine(workingFolder, logFileName);
            AppDrawACardFromTheDeckCurrentContext.GetInstance().LogFilePath = fullPath;
            // Uses a local AppFileOperations instead of the fileOPs field; both write to the same
            // path.
            AppFileOperations fileOps = new AppFileOperations();
            fileOps.AppendToTextFile(AppDrawACardFromTheDeckCurrentContext.GetInstance().LogFilePath, "Application started at: " + DateTime.Now.ToString());
        }


        /// <summary>
        /// Removes only controls flagged IsArrowControl from canvasTop; cards and any other
        /// children stay in place.
        /// </summary>
        public void DeleteAllArrowControls()
        {
            try
            {
                // Matches are gathered first and removed in a second loop, because removing from
                // canvasTop.Children while a foreach runs over it throws
                // InvalidOperationException.
                List<ucDraggableForApps> ucDraggableForAppsList = new List<ucDraggableForApps>();
                foreach (UIElement control in canvasTop.Children)
                {
                    if (control is ucDraggableForApps)
                    {
                        if (((ucDraggableForApps)control).IsArrowControl)
                        {
                            ucDraggableForAppsList.Add((ucDraggableForApps)control);
                        }
                    }
                }

                foreach (ucDraggableForApps u in ucDraggableForAppsList)
                {
                    canvasTop.Children.Remove(u);
                }

            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_DELETE_ARROWSCONTROLS, AppDefs.ERROR_GUI_COULD_NOT_DELETE_ARROWSCONTROLS_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_DELETE_ARROWSCONTROLS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Places a grid of faint, fixed arrow markers whose labels give their canvas centre
        /// points.
        /// </summary>
        public void AddTheArrowsControlsInRowsAndColumns()
        {
            try
            {
                // x takes 750, 1500, 2250, 3000 and 3750, and y takes 750, 1250 up to 3750 in
                // steps of 500, giving 5 by 7, or 35, markers.
                for (int x = 750; x < 4000; x += 750)
                {
                    for (int y = 750; y < 4000; y += 500)
                    {
                        ucDraggableForApps ucDragArrows = new ucDraggableForApps(canvasTop);
                        ucDragArrows.IsArrowControl = true;
                        ucDragArrows.CanvasFromForm_WhereToAddThis = canvasTop;
                        ucDragArrows.TextBlock1.Text = x + " x " + y;
                        ucDragArrows.TextBlock1.Visibility = Visibility.Visible;
                        ucDragArrows.TextBlock1.FontSize = 9;
                        ucDragArrows.ImagePath = "img/arrows.png";
                        // The marker is 150 wide, so Left is x minus 75. For x = 750 it sits at
                        // 675, which centres it on the point written in its label.
                        ucDragArrows.Width = 150;
                        ucDragArrows.Height = 150;

                        // Markers cannot be deleted with a key, dragged or duplicated, so they
                        // stay fixed reference points until DeleteAllArrowControls removes them.
                        ucDragArrows.CanBeDeletedFromKey = false;
                        ucDragArrows.CanBeDragged = false;
                        ucDragArrows.CanBeDuplicatedWhenDoubleClicked = false;

                        Canvas.SetLeft(ucDragArrows, x - ucDragArrows.Width / 2);
                        Canvas.SetTop(ucDragArrows, y - ucDragArrows.Height / 2);

                        ucDragArrows.CreateCopyControlAfterLoadingProject();
                        ucDragArrows.UpdateImageRotationBasedOnAngle();
                        canvasTop.Children.Add(ucDragArrows);
                        // The Z-index is set after the Add because the control's Parent is null
                        // until it is on the canvas; the marker goes one above the highest
                        // existing index.
                        Panel.SetZIndex(ucDragArrows, ucDragArrows.GetHighestZIndex((Canvas)ucDragArrows.Parent) + 1);

                        // Opacity is a fraction from 0 to 1, while SavedOpacity keeps the same 20
                        // percent as a whole number.
                        ucDragArrows.Opacity = 0.2;
                        ucDragArrows.SavedOpacity = 20;
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_ARROWSCONTROLS_IN_ROWS_AND_COLUMNS, AppDefs.ERROR_GUI_COULD_NOT_ADD_ARROWSCONTROLS_IN_ROWS_AND_COLUMNS_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ADD_ARROWSCONTROLS_IN_ROWS_AND_COLUMNS_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnDraw_Click(object sender, RoutedEventArgs e)
        { 
            // "BTNDRAW" tells DrawCardOnScreen the request came from the draw button; the null
            // positions leave placement to that method.
            this.DrawCardOnScreen("BTNDRAW",null,null); 
        }

        /// <summary>
        /// draws all the cards from this deck where IsDrawn==false and adds them to the Canvas
        /// </summary>
        /// <param name="posX"></param>
        /// <param name="posY"></param>
        public List<ucDraggableForApps> DrawCardsFromTheEntireDeck(AppDeckOfCards deckToDraw, double? posX, double? posY, Boolean specifyThatCardWasDrawn, 
            Boolean horizontallyOrVertically, Canvas destinationCanvas, Boolean faceUpOrBackup, Boolean isUiEnabled, Boolean allowJokers, 
            int cardsSeparatedByInPixels, int? numberOfRowsOrColumnsParam)
        {
            // Returns the controls created so far, including on early exit or after an exception,
            // so callers get a partial list instead of null.
            List<ucDraggableForApps> ucDraggableForAppsDrawnCardList = new List<ucDraggableForApps>();

            try
            {
                int howManycolumnsOrRows = 1;
                if(numberOfRowsOrColumnsParam!=null)
                {
                    // A null row or column count means one line of cards, and then no wrapping
                    // happens.
                    howManycolumnsOrRows = (int)numberOfRowsOrColumnsParam;
                }
 
                AppCardFromDeck cardFromDeck;
                ucDraggableForApps ucDraggable;
                int offsetIntegerX = 0;
                int offsetIntegerY = 0;
                int counter = 0;

                // In trial mode nothing is drawn when the main canvas already holds 10 or more
                // cards, and an empty list is returned.
                if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty)
                    || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty))
                {
                    if (GetDraggableControlsOnMainCanvas() >= 10)
                    {
                        error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_THERE_ARE_ALREADY_10_CARDS_ON_THE_CANVAS_REGISTER_THE_APPLICATION,  AppPrimaryDefs.ERROR_TYPE_WARNING,
                            AppDefs.ERROR_GUI_TRIAL_MODE_THERE_ARE_ALREADY_10_CARDS_ON_THE_CANVAS_REGISTER_THE_APPLICATION_DETAILS,
                        AppDefs.ERROR_GUI_TRIAL_MODE_THERE_ARE_ALREADY_10_CARDS_ON_THE_CANVAS_REGISTER_THE_APPLICATION_DETAILS,
                        AppDefs.ERROR_GUI_TRIAL_MODE_THERE_ARE_ALREADY_10_CARDS_ON_THE_CANVAS_REGISTER_THE_APPLICATION_TEXT);
                        error.HandleError(true, false);
                        return ucDraggableForAppsDrawnCardList;
                    }
                }


                // Goes through every card in the deck; cards already marked drawn are not skipped
                // here.
                foreach (DictionaryEntry entry in deckToDraw.CardsInThisDeck)
                {

                    cardFromDeck = (AppCardFromDeck)entry.Value;

                    if (!allowJokers)
                    {
                        // With jokers disallowed, cards of type "jk_r" or "jk_b" are skipped
                        // before counter and offsets change, so they leave no gap in the layout.
                        if ((cardFromDeck.CardType == "jk_r") || (cardFromDeck.CardType == "jk_b"))
                        {
                            continue;
                        }
                    } 

                    counter++;
                   

                    if (horizontallyOrVertically)
                    {
                        // The offset grows before the card is placed, so even the first card is
                        // shifted by one step. With posX 100 and a step of 20, cards land at x =
                        // 120, 140, 160 and so on.
                        offsetIntegerX = offsetIntegerX + cardsSeparatedByInPixels;
                    }
                    else
                    {
                        offsetIntegerY = offsetIntegerY + cardsSeparatedByInPixels;
                    }
                    

                    

                    // The control always receives canvasTop in its constructor, while
                    // CanvasFromForm_WhereToAddThis and the later Add use destinationCanvas, which
                    // may be a game canvas.
                    ucDraggable = new ucDraggableForApps(canvasTop);
                    ucDraggableForAppsDrawnCardList.Add(ucDraggable);

                    ucDraggable.CanvasFromForm_WhereToAddThis = destinationCanvas;

                    ucDraggable.IsCard = true;
                    ucDraggable.IsEnabled = isUiEnabled;
                    // The Tag holds a fresh copy of the deck card, so changes to the control's
                    // card do not touch the deck entry; IsAlreadyDrawn below is set on the deck
                    // entry itself.
                    ucDraggable.Tag = this.GetCopyOfCardFromDeck(cardFromDeck);

                    if (specifyThatCardWasDrawn)
                    {
                        cardFromDeck.IsAlreadyDrawn = true;
                    }

                    //create path based on actual deck used
                    //full path will look like cards/deckart/Bicycle-Rider Back/BLUE2.png
                    ucDraggable.FaceValueOfThisCardPathToResources = "cards/deckart/" +
                        cardFromDeck.ParentDeck.NameOfThisDeck + "/" + cardFromDeck.ParentDeck.NameOfThisDeck +
                        this.GetCardPathBasedOnCard(cardFromDeck);

                    //full path will look like backs/blue1.png
                    ucDraggable.BackCoverValueOfThisCardPathToResources = "backs/" + cardFromDeck.ParentDeck.BackCover;

                    // Face-down cards show the back cover of deckToDraw, while
                    // BackCoverValueOfThisCardPathToResources uses the card's own parent deck;
                    // both give the same image when the card belongs to deckToDraw.
                    if (faceUpOrBackup)
                    {
                        ucDraggable.ImagePathResources = ucDraggable.FaceValueOfThisCardPathToResources;
                        ucDraggable.ShowsFaceValueImageOrBack = true;
                    }
                    else
                    {
                        ucDraggable.ImagePathResources = "backs/" + deckToDraw.BackCover;
                        ucDraggable.ShowsFaceValueImageOrBack = false;
                    }

                    ucDraggable.Width = AppDrawACardFromTheDeckCurrentContext.GetInstance().CardWidthWhenAddedOnCanvas;
                    // Height comes from the width through the 0.73 ratio; a width of 73 gives a
                    // height of 100.
                    ucDraggable.Height = (ucDraggable.Width / 0.73);

                    double newX = 0;
                    double newY = 0;

                    //collection go where we click, not where the form is
                    if (posX != null)
                    {
                        newX = (double)(posX + offsetIntegerX);
                    }
                    else //add any card on the middle of the 
                    {
                        // Without a given position, the card goes to the middle of the visible
                        // part of the canvas, found from the scroll offset plus half the view
                        // size, then moved 120 left.
                        newX = scrollViewer1.HorizontalOffset + canvas1.ActualWidth / 2 - ucDraggable.ActualWidth / 2 + offsetIntegerX - 120;
                    }
                    if (posY != null)
                    {
                        newY = (double)(posY + offsetIntegerY);
                    }
                    else
                    {
                        newY = scrollViewer1.VerticalOffset + canvas1.ActualHeight / 2 - ucDraggable.ActualHeight / 2 + offsetIntegerY;
                    }

                    Canvas.SetLeft(ucDraggable, newX);
                    Canvas.SetTop(ucDraggable, newY);

                    // The copy control is created and the rotation applied before the card joins
                    // the canvas; the Z-index step has to follow the Add because it casts the
                    // Parent, which is null until then.
                    ucDraggable.CreateCopyControlAfterLoadingProject();
                    ucDraggable.UpdateImageRotationBasedOnAngle();
                    destinationCanvas.Children.Add(ucDraggable);
                    Panel.SetZIndex(ucDraggable, ucDraggable.GetHighestZIndex((Canvas)ucDraggable.Parent) + 1);

                    // Queued in the shared NormalImageQueue so the card's image is handled by the
                    // code that services that queue.
                    AppCurrentContext.GetInstance().NormalImageQueue.Add(ucDraggable);

                    // Wrapping happens when counter equals the deck's full count divided by the
                    // row count with integer division; this count still includes jokers that were
                    // skipped. With 54 cards and 2 rows it occurs after card 27: the running
                    // offset resets and the base position moves 70 down (rows) or 120 right
                    // (columns). If that base position is null, adding to it leaves it null.
                    if ((horizontallyOrVertically == true) && (howManycolumnsOrRows != 1) && (counter == (deckToDraw.CardsInThisDeck.Count / howManycolumnsOrRows)))
                    {
                        offsetIntegerX = 0;
                        posY += 70; 
                    }
                    else if ((horizontallyOrVertically == false) && (howManycolumnsOrRows != 1) && (counter == (deckToDraw.CardsInThisDeck.Count / howManycolumnsOrRows)))
                    {
                        offsetIntegerY = 0;
                        posX += 120; 
                    }

                    //in case the output window is open
                    if ((this.outputWindow != null) && (this.outputWindow.Visibility == Visibility.Visible) && !(this.outputWindowHhwndSource.IsDisposed))
                    {
                        // A message for each card is logged only while the output window exists,
                        // is visible and still has a live handle.
                        tmpString = GetNewCardExtractedMessage(cardFromDeck);
                        RecordMessageInOutputWindow(tmpString); 
                    }

                    //check if we should enable the card for being selected or not
                    if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty) || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty))
                    {
                        // In trial mode drawing stops after the tenth card added from this deck,
                        // with a warning; the cards already added are kept and returned.
                        if (counter >= 10)
                        {
                            error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_CARDS_FROM_THIS_DECK_PLEAS_REGISTER_THE_APPLICATION,      AppPrimaryDefs.ERROR_TYPE_WARNING,  AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_CARDS_FROM_THIS_DECK_PLEAS_REGISTER_THE_APPLICATION_DETAILS,
                            AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_CARDS_FROM_THIS_DECK_PLEAS_REGISTER_THE_APPLICATION_DETAILS,
                            AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_CARDS_FROM_THIS_DECK_PLEAS_REGISTER_THE_APPLICATION_TEXT);
                            error.HandleError(true, false);
                            break; 
                        }
                    }

                    if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty) || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty))
                    {
                        // Checked after each Add, so the card that brings the main canvas to 10 is
                        // kept and the method then returns.
                        if (GetDraggableControlsOnMainCanvas() >= 10)
                        {
                            error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_THERE_ARE_ALREADY_10_CARDS_ON_THE_CANVAS_REGISTER_THE_APPLICATION, AppPrimaryDefs.ERROR_TYPE_WARNING,
                                AppDefs.ERROR_GUI_TRIAL_MODE_THERE_ARE_ALREADY_10_CARDS_ON_THE_CANVAS_REGISTER_THE_APPLICATION_DETAILS,
                            AppDefs.ERROR_GUI_TRIAL_MODE_THERE_ARE_ALREADY_10_CARDS_ON_THE_CANVAS_REGISTER_THE_APPLICATION_DETAILS,
                            AppDefs.ERROR_GUI_TRIAL_MODE_THERE_ARE_ALREADY_10_CARDS_ON_THE_CANVAS_REGISTER_THE_APPLICATION_TEXT);
                            error.HandleError(true, false);
                            return ucDraggableForAppsDrawnCardList;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception leaves every card added before it on its canvas and in the returned
                // list.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_CARDS_FROM_THE_SPECIFIED_DECK, AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_CARDS_FROM_THE_SPECIFIED_DECK_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_CARDS_FROM_THE_SPECIFIED_DECK_TEXT);
                error.HandleError(true, false);
            }

            return ucDraggableForAppsDrawnCardList;
        }

        //overload: this one adds a copy of the control, either in previewonly mode or not
        public AppCardFromDeck GetCopyOfCardFromDeck(AppCardFromDeck card)
        {
            // Builds a new card from type, number and parent deck only; other state of the source
            // card, such as IsAlreadyDrawn, is not carried over.
            return new AppCardFromDeck(card.CardType, card.CardNumber, card.ParentDeck);
        }

        //overload: this one adds a copy of the control, either in previewonly mode or not
        public AppCardFromDeck GetCopyOfCardFromDeck(ucDraggableForApps newDraggable)
        {
            // Reads the card from the control's Tag, so it expects an AppCardFromDeck there; a
            // null Tag throws NullReferenceException and a different type throws
            // InvalidCastException.
            return new AppCardFromDeck(((AppCardFromDeck)newDraggable.Tag).CardType, ((AppCardFromDeck)newDraggable.Tag).CardNumber,
                ((AppCardFromDeck)newDraggable.Tag).ParentDeck);
        }

        /// <summary>
        /// Adds one card, looked up by deck name, number and type, and returns its control. Null is
        /// returned when the trial limit blocks the addition or when no card matches; in the second
        /// case the control built earlier is never placed on a canvas.
        /// </summary>
        public ucDraggableForApps AddSpecificCardFromSpecificDeckToCanvas(String nameOfDeck, int cardNumber, String cardType, double? posX, double? posY, Boolean specifyThatCardWasDrawn,
            Canvas destinationCanvas, Boolean faceUpOrBackup, Boolean isUiEnabled)
        {
            ucDraggableForApps ucDraggable = null;

            try
            {
                AppCardFromDeck cardFromDeck = null;
                // Both offsets stay 0 in this method; they keep the position formulas the same as
                // in DrawCardsFromTheEntireDeck.
                int offsetIntegerX = 0;
                int offsetIntegerY = 0;

                //first check if we can add to the canvas
                if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty)
                    || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty))
                {
                    if (GetDraggableControlsOnMainCanvas() >= 10)
                    {
                        error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_THERE_ARE_ALREADY_10_CARDS_ON_THE_CANVAS_REGISTER_THE_APPLICATION, AppPrimaryDefs.ERROR_TYPE_WARNING,
                            AppDefs.ERROR_GUI_TRIAL_MODE_THERE_ARE_ALREADY_10_CARDS_ON_THE_CANVAS_REGISTER_THE_APPLICATION_DETAILS,
                        AppDefs.ERROR_GUI_TRIAL_MODE_THERE_ARE_ALREADY_10_CARDS_ON_THE_CANVAS_REGISTER_THE_APPLICATION_DETAILS,
                        AppDefs.ERROR_GUI_TRIAL_MODE_THERE_ARE_ALREADY_10_CARDS_ON_THE_CANVAS_REGISTER_THE_APPLICATION_TEXT);
                        error.HandleError(true, false);
                        return ucDraggable;
                    }
                }

                ucDraggable = new ucDraggableForApps(canvasTop);

                ucDraggable.CanvasFromForm_WhereToAddThis = destinationCanvas;

                ucDraggable.IsCard = true;
                ucDraggable.IsEnabled = isUiEnabled;

                AppCardFromDeck tmpCardFromDeck = null;
                AppDeckOfCards foundDeck = null;

                 
                // Deck names and card types are compared without regard to case. The break only
                // leaves the inner loop; the outer loop checks the remaining decks, and a later
                // match, which needs the same deck name, would replace the earlier one.
                foreach (AppDeckOfCards deck in AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards)
                {
                    foreach (DictionaryEntry entry in deck.CardsInThisDeck)
                    {
                        cardFromDeck = (AppCardFromDeck)entry.Value;

                        // Card numbers 15 and 16 match on deck name and number alone, ignoring
                        // cardType. If that check fails, the full check below still runs for the
                        // same card.
                        if (cardNumber == 15 || cardNumber == 16)
                        {
                            if (cardFromDeck.ParentDeck.NameOfThisDeck.ToUpper().Equals(nameOfDeck.ToUpper()) &&
                                cardFromDeck.CardNumber == cardNumber) //to make method compatible with older version, we need to avoid 
                            {
                                tmpCardFromDeck = cardFromDeck;
                                foundDeck = cardFromDeck.ParentDeck;
                                break;
                            }
                        }

                        //for all the other cards, we need to match also cardtype
                        if (cardFromDeck.ParentDeck.NameOfThisDeck.ToUpper().Equals(nameOfDeck.ToUpper()) &&
                            cardFromDeck.CardNumber == cardNumber && cardFromDeck.CardType.ToUpper() == cardType.ToUpper())
                        {
                            tmpCardFromDeck = cardFromDeck;
                            foundDeck = cardFromDeck.ParentDeck;
                            break;
                        }
                    }
                }

                // No match across all decks: null is returned and nothing is added.
                if (tmpCardFromDeck == null)
                {
                    return null;
                }

                // As in the bulk method, the Tag gets a copy, while IsAlreadyDrawn is set on the
                // deck's own card.
                ucDraggable.Tag = this.GetCopyOfCardFromDeck(tmpCardFromDeck);

                if (specifyThatCardWasDrawn)
                {
                    tmpCardFromDeck.IsAlreadyDrawn = true;
                }

                //create path based on actual deck used
                //full path will look like cards/deckart/Bicycle-Rider Back/BLUE2.png
                ucDraggable.FaceValueOfThisCardPathToResources = "cards/deckart/" + tmpCardFromDeck.ParentDeck.NameOfThisDeck + "/" +
                    tmpCardFromDeck.ParentDeck.NameOfThisDeck + this.GetCardPathBasedOnCard(tmpCardFromDeck);

                //full path will look like backs/blue1.png
                ucDraggable.BackCoverValueOfThisCardPathToResources = "backs/" + tmpCardFromDeck.ParentDeck.BackCover;

                if (faceUpOrBackup)
                {
                    ucDraggable.ImagePathResources = ucDraggable.FaceValueOfThisCardPathToResources;
                    ucDraggable.ShowsFaceValueImageOrBack = true;
                }
                else
                {
                    // Face-down cards use the back cover of the deck where the card was found.
                    ucDraggable.ImagePathResources = "backs/" + foundDeck.BackCover;
                    ucDraggable.ShowsFaceValueImageOrBack = false;
                }

                ucDraggable.Width = AppDrawACardFromTheDeckCurrentContext.GetInstance().CardWidthWhenAddedOnCanvas;
                ucDraggable.Height = (ucDraggable.Width / 0.73);

                double newX = 0;
                double newY = 0;
 
                // A given position is used as it is; otherwise the card is centred in the visible
                // area and moved 120 left, with the same formula as the bulk method.
                if (posX != null)
                {
                    newX = (double)(posX + offsetIntegerX);
                }
                else //add any card on the middle of the 
                {
                    newX = scrollViewer1.HorizontalOffset + canvas1.ActualWidth / 2 - ucDraggable.ActualWidth / 2 + offsetIntegerX - 120;
                }
                if (posY != null)
                {
                    newY = (double)(posY + offsetIntegerY);
                }
                else
                {
                    newY = scrollViewer1.VerticalOffset + canvas1.ActualHeight / 2 - ucDraggable.ActualHeight / 2 + offsetIntegerY;
                }

                Canvas.SetLeft(ucDraggable, newX);
                Canvas.SetTop(ucDraggable, newY);

                // Same order as in the bulk method: copy control and rotation first, then Add,
                // then the Z-index, which needs the Parent set by the Add.
                ucDraggable.CreateCopyControlAfterLoadingProject();
                ucDraggable.UpdateImageRotationBasedOnAngle();
                destinationCanvas.Children.Add(ucDraggable);
                Panel.SetZIndex(ucDraggable, ucDraggable.GetHighestZIndex((Canvas)ucDraggable.Parent) + 1);

                AppCurrentContext.GetInstance().NormalImageQueue.Add(ucDraggable);

                //in case the output window is open
                if ((this.outputWindow != null) && (this.outputWindow.Visibility == Visibility.Visible) && !(this.outputWindowHhwndSource.IsDisposed))
                {
                    // Logs the added card only while the output window is open, visible and has a
                    // live handle.
                    tmpString = GetNewCardExtractedMessage(tmpCardFromDeck);
                    RecordMessageInOutputWindow(tmpString);
                }
            }
            catch (Exception ex)
            {
                // On an exception the method returns the control if it was already created, even
                // though it may not have been added to a canvas.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_CARDS_FROM_THE_SPECIFIED_DECK, AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_CARDS_FROM_THE_SPECIFIED_DECK_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_CARDS_FROM_THE_SPECIFIED_DECK_TEXT);
                error.HandleError(true, false);
            }

            return ucDraggable;
        }
    }
}
