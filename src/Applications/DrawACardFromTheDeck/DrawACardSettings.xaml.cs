/*
 * Runs the settings window for the card-drawing screen: it loads values from the shared
 * AppDrawACardFromTheDeckCurrentContext singleton into its controls, lets the user edit them, and
 * writes them back when saved. The constructor builds two controls in code (a colour picker and a
 * blue highlight frame), fills the preview images from a resource assembly, shows how many undrawn
 * cards each deck holds, and locks most controls when a license value is empty. The constructor
 * does not call InitializeFormBasedOnCurrentContextVariables. That method copies the stored values
 * in and sets the Tag on each back-cover preview, which saving later reads. DecksOfCards indexes
 * 0, 1, 2 and 3 are used for the bordered, ornamental, simple and white decks all through the
 * file. Most edits stay in the controls until
 * SaveSettingsFromFormControlsIntoGlobalCurrentContextVariables runs, but placeholder clicks, deck
 * resets and the add-to-canvas buttons act on the shared context or the parent window at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using System.Xml.Serialization;
using System.Diagnostics;
using Xceed.Wpf.Toolkit;

namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck
{
    public partial class DrawACardSettings : Window
    {
        /// <summary>
        /// Helper that CleanUpImageSource hands BitmapImage sources to for disposal.
        /// </summary>
        private AppBitmapOperations bitmapOps;
        /// <summary>
        /// Each failure path replaces this with a new AppError built from that failure's codes and
        /// texts, then calls HandleError on it.
        /// </summary>
        private AppError error;
        /// <summary>
        /// Position in listOfBackCovers of the back shown for deck 0. Its click handler advances it
        /// and wraps it to 0; the next three fields do the same for decks 1, 2 and 3.
        /// </summary>
        private int currentIndexOfBackCoverForBordered;
        private int currentIndexOfBackCoverForOrnamental;
        private int currentIndexOfBackCoverForSimple;
        private int currentIndexOfBackCoverForWhite;
        /// <summary>
        /// The ten selectable backs as resource-relative paths. Their order fixes the click cycle,
        /// and the same strings are compared when placing the highlight frame.
        /// </summary>
        private List<string> listOfBackCovers;
        /// <summary>
        /// Parent window whose canvases, scroll viewer, arrow controls and draw methods this window
        /// drives directly.
        /// </summary>
        private DrawACardFromTheDeck parentForm;
        /// <summary>
        /// Blue frame that marks the chosen placeholder image; it is moved by copying that image's
        /// canvas coordinates.
        /// </summary>
        private System.Windows.Shapes.Rectangle rectangleArroundPlaceholderImages;
        /// <summary>
        /// Created in code rather than markup. Its SelectedColor is what saving stores as the main
        /// window background.
        /// </summary>
        private Xceed.Wpf.Toolkit.ColorPicker colorPicker;

        /// <summary>
        /// parentFormParam is dereferenced at once for its Icon, so it must not be null when this
        /// window is built.
        /// </summary>
        public DrawACardSettings(DrawACardFromTheDeck parentFormParam)
        {
            this.parentForm = parentFormParam;
            // Creates the named controls from markup; every later line that touches canvas7,
            // labels, check boxes or images depends on this running first.
            this.InitializeComponent();
            this.Top = 0;
            // Pins the window to the top of the primary screen and centres it horizontally. For a
            // 1920-wide screen and an 800-wide window, Left becomes (1920 - 800) / 2 = 560.
            this.Left = (SystemParameters.PrimaryScreenWidth - this.Width) / 2;
            this.Icon = this.parentForm.Icon;
            // An empty value in either license field counts as unlicensed. The same test is
            // repeated below to lock controls once they all exist.
            if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
            {
                this.Title = this.Title + " - Please provide a valid license key to have access to all settings!";
            }
            this.bitmapOps = new AppBitmapOperations();
            this.error = new AppError();
            // Built in code, placed at a fixed spot on canvas7 and seeded with the stored
            // background colour, so opening the window shows the current colour.
            this.colorPicker = new ColorPicker();
            this.colorPicker.ColorMode = Xceed.Wpf.Toolkit.ColorMode.ColorCanvas;
            this.canvas7.Children.Add(this.colorPicker);
            this.colorPicker.TabIndex = 900;
            Canvas.SetLeft(this.colorPicker, 193);
            Canvas.SetTop(this.colorPicker, 3);
            this.colorPicker.Width = 180;
            this.colorPicker.Height = 32;
            this.colorPicker.SelectedColor = AppDrawACardFromTheDeckCurrentContext.GetInstance().MainWindowBackgroundColor;
            // The order matters: a click on a back preview moves to the next entry and wraps from
            // back10 to back01.
            this.listOfBackCovers = new List<string>();
            this.listOfBackCovers.Add("backs/back01.png");
            this.listOfBackCovers.Add("backs/back02.png");
            this.listOfBackCovers.Add("backs/back03.png");
            this.listOfBackCovers.Add("backs/back04.png");
            this.listOfBackCovers.Add("backs/back05.png");
            this.listOfBackCovers.Add("backs/back06.png");
            this.listOfBackCovers.Add("backs/back07.png");
            this.listOfBackCovers.Add("backs/back08.png");
            this.listOfBackCovers.Add("backs/back09.png");
            this.listOfBackCovers.Add("backs/back10.png");
            // All four start at 0 to match the back01 previews set by the image initialiser.
            // InitializeFormBasedOnCurrentContextVariables later replaces them from each deck's
            // stored BackCover.
            this.currentIndexOfBackCoverForBordered = 0;
            this.currentIndexOfBackCoverForOrnamental = 0;
            this.currentIndexOfBackCoverForSimple = 0;
            this.currentIndexOfBackCoverForWhite = 0;
            // Fills the ten placeholder previews, then the sample faces and back previews for the
            // four deck styles.
            this.InitializeImageControlsForThePlaceholders();
            this.InitializeImageControlsForTheAvailableDecks();
            // Each label shows the cards not yet drawn from that deck. For example, a deck of 54
            // with 4 drawn shows "50 cards". DecksOfCards must hold at least four decks or these
            // lookups throw.
            AppDeckOfCards thisDeck = AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0];
            this.lblBorderedCapacity.Content = GetDeckCapacity(thisDeck).ToString() + " cards";
            thisDeck = AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[1];
            this.lblOrnamentalCapacity.Content = GetDeckCapacity(thisDeck).ToString() + " cards";
            thisDeck = AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[2];
            this.lblSimpleCapacity.Content = GetDeckCapacity(thisDeck).ToString() + " cards";
            thisDeck = AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[3];
            this.lblWhiteCapacity.Content = GetDeckCapacity(thisDeck).ToString() + " cards";
            // The frame is sized to surround one placeholder preview, with a 2-pixel blue outline.
            this.rectangleArroundPlaceholderImages = new System.Windows.Shapes.Rectangle();
            this.rectangleArroundPlaceholderImages.Width = 87;
            this.rectangleArroundPlaceholderImages.Height = 118;
            this.rectangleArroundPlaceholderImages.Stroke = new SolidColorBrush(System.Windows.Media.Colors.Blue);
            this.rectangleArroundPlaceholderImages.StrokeThickness = 2;
            // Parked far outside canvas5 so no placeholder looks selected until
            // UpdatePositionOfRectangleAroundCardPlaceholders finds a match.
            Canvas.SetLeft(this.rectangleArroundPlaceholderImages, -500);
            Canvas.SetTop(this.rectangleArroundPlaceholderImages, -500);
            this.canvas5.Children.Add(this.rectangleArroundPlaceholderImages);
            // Both restriction notices are hidden by default and shown only in the unlicensed
            // branch below.
            this.textBlock1.Visibility = System.Windows.Visibility.Hidden;
            this.lblUnregisteredVersionNoJQK.Visibility = System.Windows.Visibility.Hidden;
            // When unlicensed, the ornamental, simple and white decks are disabled and unchecked,
            // and their duplicate boxes are cleared; the bordered deck stays usable.
            // InitializeFormBasedOnCurrentContextVariables sets IsChecked on these boxes from the
            // context without testing IsEnabled.
            if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
            {
                this.textBlock1.Visibility = System.Windows.Visibility.Visible;
                this.lblUnregisteredVersionNoJQK.Visibility = System.Windows.Visibility.Visible;
                this.colorPicker.IsEnabled = false;
                this.chkShowArrowControls.IsEnabled = false;
                this.txtWidthOfNewCards.IsEnabled = false;
                this.txtArrangeHorizontallyCardsPerRow.IsEnabled = false;
                this.txtArrangeVerticallyCardsPerRow.IsEnabled = false;
                this.chkCardsAreAddedNormallyOrRotated.IsEnabled = false;
                this.chkAddTimestampWhenRecordingMessages.IsEnabled = false;
                this.chkDeckOrnamental.IsEnabled = false;
                this.chkDeckOrnamental.IsChecked = false;
                this.chkDeckOrnamentalAllowDuplicates.IsChecked = false;
                this.btnaddOrnamentalDeckToScreen.IsEnabled = false;
                this.btnResetOrnamentalDeck.IsEnabled = false;
                this.imgOrnamentalBack.IsEnabled = false;
                this.chkDeckSimple.IsEnabled = false;
                this.chkDeckSimple.IsChecked = false;
                this.chkDeckSimpleAllowDuplicates.IsChecked = false;
                this.btnAddSimpleDeckToScreen.IsEnabled = false;
                this.btnResetSimpleDeck.IsEnabled = false;
                this.imgSimpleBack.IsEnabled = false;
                this.chkDeckWhite.IsEnabled = false;
                this.chkDeckWhite.IsChecked = false;
                this.chkDeckWhiteAllowDuplicates.IsChecked = false;
                this.btnAddWhiteDeckToScreen.IsEnabled = false;
                this.btnResetWhiteDeck.IsEnabled = false;
                this.imgWhiteBack.IsEnabled = false;
            }
        }

        /// <summary>
        /// Walks CardsInThisDeck as DictionaryEntry pairs, casts each value to AppCardFromDeck and
        /// counts those with IsAlreadyDrawn false. An empty deck gives 0, and 10 entries with 3
        /// drawn give 7. A value of any other type throws InvalidCastException.
        /// </summary>
        public int GetDeckCapacity(AppDeckOfCards deck)
        {
            int capacity = 0;
            foreach (DictionaryEntry card in deck.CardsInThisDeck)
            {
                if (!((AppCardFromDeck)card.Value).IsAlreadyDrawn)
                {
                    capacity++;
                }
            }
            return capacity;
        }
        
        /// <summary>
        /// Copies the shared context into the controls and returns true. If anything throws, for
        /// example when fewer than four decks exist, it reports through AppError and returns false;
        /// controls set before the exception keep their new values.
        /// </summary>
        public bool InitializeFormBasedOnCurrentContextVariables()
        {
            try
            {
                // Only the check state is loaded here. The arrows on the parent canvas are rebuilt
                // or removed only when saving.
                this.chkShowArrowControls.IsChecked = AppDrawACardFromTheDeckCurrentContext.GetInstance().ShowTheGreenArrowsOnTheCanvas;
                // BackCover holds a bare file name. "backs/" is prepended for loading and for the
                // index lookup, while Tag keeps the bare name that saving writes back. For
                // example, BackCover "back03.png" loads backs/back03.png and sets the index to 2,
                // so the next click shows back04.
                this.imgBorderedBack.Source = this.GetImageSourceBasedOnResourcesPath("backs/" + AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0].BackCover);
                this.imgBorderedBack.Tag = AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0].BackCover;
                this.currentIndexOfBackCoverForBordered = this.GetIndexOfThisBackcover("backs/" + AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0].BackCover);
                this.imgOrnamentalBack.Source = this.GetImageSourceBasedOnResourcesPath("backs/" + AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[1].BackCover);
                this.imgOrnamentalBack.Tag = AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[1].BackCover;
                this.currentIndexOfBackCoverForOrnamental = this.GetIndexOfThisBackcover("backs/" + AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[1].BackCover);
                this.imgSimpleBack.Source = this.GetImageSourceBasedOnResourcesPath("backs/" + AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[2].BackCover);
                this.imgSimpleBack.Tag = AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[2].BackCover;
                this.currentIndexOfBackCoverForSimple = this.GetIndexOfThisBackcover("backs/" + AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[2].BackCover);
                this.imgWhiteBack.Source = this.GetImageSourceBasedOnResourcesPath("backs/" + AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[3].BackCover);
                this.imgWhiteBack.Tag = AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[3].BackCover;
                this.currentIndexOfBackCoverForWhite = this.GetIndexOfThisBackcover("backs/" + AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[3].BackCover);
                // Numeric settings are shown as plain text and checked only when saving. Editing
                // them here does not touch the context.
                this.txtArrangeHorizontallyCardsPerRow.Text = AppDrawACardFromTheDeckCurrentContext.GetInstance().ArrangeHorizontallyCardsPerRow.ToString();
                this.txtArrangeVerticallyCardsPerRow.Text = AppDrawACardFromTheDeckCurrentContext.GetInstance().ArrangeVerticallyNumberOfCards.ToString();
                this.txtWidthOfNewCards.Text = AppDrawACardFromTheDeckCurrentContext.GetInstance().CardWidthWhenAddedOnCanvas.ToString();
                if (AppDrawACardFromTheDeckCurrentContext.GetInstance().CardsAreAddedNormallyOrRandomlyRotated)
                {
                    this.chkCardsAreAddedNormallyOrRotated.IsChecked = true;
                }
                else
                {
                    this.chkCardsAreAddedNormallyOrRotated.IsChecked = false;
                }
                if (AppDrawACardFromTheDeckCurrentContext.GetInstance().AddTimeStampWhenRecordingMessage)
                {
                    this.chkAddTimestampWhenRecordingMessages.IsChecked = true;
                    
                }
                else
                {
                    this.chkAddTimestampWhenRecordingMessages.IsChecked = false;
                }
                // Exactly one of the two radio buttons is checked, chosen by the stored flag.
                if (AppDrawACardFromTheDeckCurrentContext.GetInstance().AddCardsOnPlaceholders)
                {
                    this.rdoNewCardAddedInPlaceholders.IsChecked = true;
                }
                else
                {
                    this.rdoNewCardAddedInMiddleOfScreen.IsChecked = true;
                }

                // Each deck's use and duplicate flags map one-to-one onto its pair of check boxes,
                // in deck order 0 to 3.
                if (AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0].IsDeckUsed)
                {
                    this.chkDeckBordered.IsChecked = true;
                }
                else
                {
                    this.chkDeckBordered.IsChecked = false;
                }
                if (AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0].IsAllowingDuplicates)
                {
                    this.chkDeckBorderedAllowDuplicates.IsChecked = true;
                }
                else
                {
                    this.chkDeckBorderedAllowDuplicates.IsChecked = false;
                }
                if (AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[1].IsDeckUsed)
                {
                    this.chkDeckOrnamental.IsChecked = true;
                }
                else
                {
                    this.chkDeckOrnamental.IsChecked = false;
                }
                if (AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[1].IsAllowingDuplicates)
                {
                    this.chkDeckOrnamentalAllowDuplicates.IsChecked = true;
                }
                else
                {
                    this.chkDeckOrnamentalAllowDuplicates.IsChecked = false;
                }
                if (AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[2].IsDeckUsed)
                {
                    this.chkDeckSimple.IsChecked = true;
                }
                else
                {
                    this.chkDeckSimple.IsChecked = false;
                }
                if (AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[2].IsAllowingDuplicates)
                {
                    this.chkDeckSimpleAllowDuplicates.IsChecked = true;
                }
                else
                {
                    this.chkDeckSimpleAllowDuplicates.IsChecked = false;
                }

                if (AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[3].IsDeckUsed)
                {
                    this.chkDeckWhite.IsChecked = true;
                }
                else
                {
                    this.chkDeckWhite.IsChecked = false;
                }
                if (AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[3].IsAllowingDuplicates)
                {
                    this.chkDeckWhiteAllowDuplicates.IsChecked = true;
                }
                else
                {
                    this.chkDeckWhiteAllowDuplicates.IsChecked = false;
                }
                // Runs after everything else is loaded, so the frame moves to the placeholder
                // whose path is already stored in the context.
                this.UpdatePositionOfRectangleAroundCardPlaceholders();
            }
            catch (Exception e)
            {
                // The message and stack trace are joined with a space here, while the reset
                // handlers join them with AppDefs.NEWLINE.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SETTINGS_WINDOW,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SETTINGS_WINDOW_DETAILS,
                                     e.Message + " " + e.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SETTINGS_WINDOW_TEXT);
                this.error.HandleError(true, false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Moves the frame onto the placeholder image whose path equals
        /// StringPathForImageToUseForPlaceholder by copying that image's Canvas.Left and
        /// Canvas.Top. Matching uses exact strings, so a path outside backs/back01.png to
        /// backs/back10.png leaves the frame where it was, off-canvas if it was never placed. The
        /// copied values are relative to each image's own Canvas parent, while the frame lives in
        /// canvas5.
        /// </summary>
        public void UpdatePositionOfRectangleAroundCardPlaceholders()
        {
            if (AppDrawACardFromTheDeckCurrentContext.GetInstance().StringPathForImageToUseForPlaceholder == "backs/back01.png")
            {
                Canvas.SetLeft(this.rectangleArroundPlaceholderImages, Canvas.GetLeft(this.imgPlaceholder1));
                Canvas.SetTop(this.rectangleArroundPlaceholderImages, Canvas.GetTop(this.imgPlaceholder1));
            }
            else if (AppDrawACardFromTheDeckCurrentContext.GetInstance().StringPathForImageToUseForPlaceholder == "backs/back02.png")
            {
                Canvas.SetLeft(this.rectangleArroundPlaceholderImages, Canvas.GetLeft(this.imgPlaceholder2));
                Canvas.SetTop(this.rectangleArroundPlaceholderImages, Canvas.GetTop(this.imgPlaceholder2));
            }
            else if (AppDrawACardFromTheDeckCurrentContext.GetInstance().StringPathForImageToUseForPlaceholder == "backs/back03.png")
            {
                Canvas.SetLeft(this.rectangleArroundPlaceholderImages, Canvas.GetLeft(this.imgPlaceholder3));
                Canvas.SetTop(this.rectangleArroundPlaceholderImages, Canvas.GetTop(this.imgPlaceholder3));
            }
            else if (AppDrawACardFromTheDeckCurrentContext.GetInstance().StringPathForImageToUseForPlaceholder == "backs/back04.png")
            {
                Canvas.SetLeft(this.rectangleArroundPlaceholderImages, Canvas.GetLeft(this.imgPlaceholder4));
                Canvas.SetTop(this.rectangleArroundPlaceholderImages, Canvas.GetTop(this.imgPlaceholder4));
            }
            else if (AppDrawACardFromTheDeckCurrentContext.GetInstance().StringPathForImageToUseForPlaceholder == "backs/back05.png")
            {
                Canvas.SetLeft(this.rectangleArroundPlaceholderImages, Canvas.GetLeft(this.imgPlaceholder5));
                Canvas.SetTop(this.rectangleArroundPlaceholderImages, Canvas.GetTop(this.imgPlaceholder5));
            }
            else if (AppDrawACardFromTheDeckCurrentContext.GetInstance().StringPathForImageToUseForPlaceholder == "backs/back06.png")
            {
                Canvas.SetLeft(this.rectangleArroundPlaceholderImages, Canvas.GetLeft(this.imgPlaceholder6));
                Canvas.SetTop(this.rectangleArroundPlaceholderImages, Canvas.GetTop(this.imgPlaceholder6));
            }
            else if (AppDrawACardFromTheDeckCurrentContext.GetInstance().StringPathForImageToUseForPlaceholder == "backs/back07.png")
            {
                Canvas.SetLeft(this.rectangleArroundPlaceholderImages, Canvas.GetLeft(this.imgPlaceholder7));
                Canvas.SetTop(this.rectangleArroundPlaceholderImages, Canvas.GetTop(this.imgPlaceholder7));
            }
            else if (AppDrawACardFromTheDeckCurrentContext.GetInstance().StringPathForImageToUseForPlaceholder == "backs/back08.png")
            {
                Canvas.SetLeft(this.rectangleArroundPlaceholderImages, Canvas.GetLeft(this.imgPlaceholder8));
                Canvas.SetTop(this.rectangleArroundPlaceholderImages, Canvas.GetTop(this.imgPlaceholder8));
            }
            else if (AppDrawACardFromTheDeckCurrentContext.GetInstance().StringPathForImageToUseForPlaceholder == "backs/back09.png")
            {
                Canvas.SetLeft(this.rectangleArroundPlaceholderImages, Canvas.GetLeft(this.imgPlaceholder9));
                Canvas.SetTop(this.rectangleArroundPlaceholderImages, Canvas.GetTop(this.imgPlaceholder9));
            }
            else if (AppDrawACardFromTheDeckCurrentContext.GetInstance().StringPathForImageToUseForPlaceholder == "backs/back10.png")
            {
                Canvas.SetLeft(this.rectangleArroundPlaceholderImages, Canvas.GetLeft(this.imgPlaceholder10));
                Canvas.SetTop(this.rectangleArroundPlaceholderImages, Canvas.GetTop(this.imgPlaceholder10));
            }
        }

        /// <summary>
        /// Loads seven sample faces for each deck style from that style's folder, then sets the
        /// back previews to back01 to match the zero indexes the constructor sets.
        /// InitializeFormBasedOnCurrentContextVariables later replaces those backs with each deck's
        /// stored cover.
        /// </summary>
        public void InitializeImageControlsForTheAvailableDecks()
        {
            this.imgBordered1.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/bordered/bordered_h_2.png");
            this.imgBordered2.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/bordered/bordered_h_10.png");
            this.imgBordered3.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/bordered/bordered_h_a.png");
            this.imgBordered4.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/bordered/bordered_h_j.png");
            this.imgBordered5.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/bordered/bordered_h_q.png");
            this.imgBordered6.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/bordered/bordered_h_k.png");
            this.imgBordered7.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/bordered/bordered_jk_r.png");
            this.imgBorderedBack.Source = this.GetImageSourceBasedOnResourcesPath("backs/back01.png");
            this.imgOrnamental1.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/ornamental/ornamental_h_2.png");
            this.imgOrnamental2.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/ornamental/ornamental_h_10.png");
            this.imgOrnamental3.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/ornamental/ornamental_h_a.png");
            this.imgOrnamental4.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/ornamental/ornamental_h_j.png");
            this.imgOrnamental5.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/ornamental/ornamental_h_q.png");
            this.imgOrnamental6.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/ornamental/ornamental_h_k.png");
            this.imgOrnamental7.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/ornamental/ornamental_jk_r.png");
            this.imgOrnamentalBack.Source = this.GetImageSourceBasedOnResourcesPath("backs/back01.png");
            this.imgSimple1.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/simple/simple_h_2.png");
            this.imgSimple2.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/simple/simple_h_10.png");
            this.imgSimple3.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/simple/simple_h_a.png");
            this.imgSimple4.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/simple/simple_h_j.png");
            this.imgSimple5.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/simple/simple_h_q.png");
            this.imgSimple6.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/simple/simple_h_k.png");
            this.imgSimple7.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/simple/simple_jk_r.png");
            this.imgWhite1.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/white/white_h_2.png");
            this.imgWhite2.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/white/white_h_10.png");
            this.imgWhite3.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/white/white_h_a.png");
            this.imgWhite4.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/white/white_h_j.png");
            this.imgWhite5.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/white/white_h_q.png");
            this.imgWhite6.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/white/white_h_k.png");
            this.imgWhite7.Source = this.GetImageSourceBasedOnResourcesPath("cards/nicubunu/white/white_jk_r.png");
            this.imgWhiteBack.Source = this.GetImageSourceBasedOnResourcesPath("backs/back01.png");
        }

        /// <summary>
        /// Placeholder N shows back N. Each placeholder's click handler stores that same path,
        /// which is what lets the frame find the image again.
        /// </summary>
        public void InitializeImageControlsForThePlaceholders()
        {
            this.imgPlaceholder1.Source = this.GetImageSourceBasedOnResourcesPath("backs/back01.png");
            this.imgPlaceholder2.Source = this.GetImageSourceBasedOnResourcesPath("backs/back02.png");
            this.imgPlaceholder3.Source = this.GetImageSourceBasedOnResourcesPath("backs/back03.png");
            this.imgPlaceholder4.Source = this.GetImageSourceBasedOnResourcesPath("backs/back04.png");
            this.imgPlaceholder5.Source = this.GetImageSourceBasedOnResourcesPath("backs/back05.png");
            this.imgPlaceholder6.Source = this.GetImageSourceBasedOnResourcesPath("backs/back06.png");
            this.imgPlaceholder7.Source = this.GetImageSourceBasedOnResourcesPath("backs/back07.png");
            this.imgPlaceholder8.Source = this.GetImageSourceBasedOnResourcesPath("backs/back08.png");
            this.imgPlaceholder9.Source = this.GetImageSourceBasedOnResourcesPath("backs/back09.png");
            this.imgPlaceholder10.Source = this.GetImageSourceBasedOnResourcesPath("backs/back10.png");
        }

        
        /// <summary>
        /// Builds an absolute pack URI by appending resourcesPath to the prefix from
        /// GetDefaultImageUriPartForThisApplication. For example, "backs/back05.png" becomes that
        /// prefix followed by backs/back05.png. UriSource is set between BeginInit and EndInit
        /// because BitmapImage accepts property changes only inside that pair.
        /// </summary>
        public BitmapImage GetImageSourceBasedOnResourcesPath(string resourcesPath)
        {
            BitmapImage bi = new BitmapImage();
            bi.BeginInit();
            bi.UriSource = new Uri(GetDefaultImageUriPartForThisApplication() + resourcesPath, UriKind.Absolute);
            bi.EndInit();
            return bi;
        }

        /// <summary>
        /// Prefix that names the resource assembly's component root. It ends with a slash because
        /// callers append relative paths straight onto it.
        /// </summary>
        public string GetDefaultImageUriPartForThisApplication()
        {
            return "pack://application:,,,/ProjectResourcesPlayingCards;component/";
        }

        /// <summary>
        /// Passes the source to bitmapOps only when it is a BitmapImage. A null source or any other
        /// ImageSource type is left alone, because the is-test is false for them.
        /// </summary>
        public void CleanUpImageSource(Image imageToCleanUp)
        {
            if (imageToCleanUp.Source is BitmapImage)
            {
                this.bitmapOps.DisposeBitmapImage((BitmapImage)imageToCleanUp.Source);
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Advances to the next back for deck 0, wrapping at the list length. From index 9 the
        /// increment gives 10, which equals Count, so the index resets to 0 and back01.png is
        /// shown. Tag gets the path without "backs/", the same bare form as BackCover; the deck
        /// itself changes only when saving.
        /// </summary>
        private void imgBorderedBack_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.currentIndexOfBackCoverForBordered++;
            if (this.currentIndexOfBackCoverForBordered >= this.listOfBackCovers.Count)
            {
                this.currentIndexOfBackCoverForBordered = 0;
            }
            this.imgBorderedBack.Source = this.GetImageSourceBasedOnResourcesPath(this.listOfBackCovers[this.currentIndexOfBackCoverForBordered]);
            this.imgBorderedBack.Tag = this.listOfBackCovers[this.currentIndexOfBackCoverForBordered].Replace("backs/", "");
        }

        /// <summary>
        /// Returns the position of the given path in listOfBackCovers. For example,
        /// "backs/back07.png" gives 6. A path not in the list gives 1.
        /// </summary>
        private int GetIndexOfThisBackcover(string thisBackCover)
        {
            int indexOfThisBackcover = 1;
            if (this.listOfBackCovers.Contains(thisBackCover))
            {
                indexOfThisBackcover = this.listOfBackCovers.IndexOf(thisBackCover);
            }
            return indexOfThisBackcover;
        }

         /// <summary>
         /// Same cycle as the bordered deck's handler, applied to the ornamental back preview and
         /// its own index.
         /// </summary>
         private void imgOrnamentalBack_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.currentIndexOfBackCoverForOrnamental++;
            if (this.currentIndexOfBackCoverForOrnamental >= this.listOfBackCovers.Count)
            {
                this.currentIndexOfBackCoverForOrnamental = 0;
            }
            this.imgOrnamentalBack.Source = this.GetImageSourceBasedOnResourcesPath(this.listOfBackCovers[this.currentIndexOfBackCoverForOrnamental]);
            this.imgOrnamentalBack.Tag = this.listOfBackCovers[this.currentIndexOfBackCoverForOrnamental].Replace("backs/", "");
        }

        /// <summary>
        /// Marks every card in deck 0 as undrawn, then recounts, so the label shows the deck's full
        /// size. The change goes straight into the shared context, even if the window is later
        /// closed without saving.
        /// </summary>
        private void btnResetBorderedDeck_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                foreach (DictionaryEntry card in AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0].CardsInThisDeck)
                {
                    ((AppCardFromDeck)card.Value).IsAlreadyDrawn = false;
                }
                // Runs only if the loop finished. On an exception, the label keeps its old count
                // and the error is reported instead.
                this.lblBorderedCapacity.Content = GetDeckCapacity(AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0]).ToString() + " cards";
            }
            catch (Exception exc)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_RESET_DECK,
                                     AppDefs.ERROR_GUI_COULD_NOT_RESET_DECK_DETAILS,
                                     exc.Message + AppDefs.NEWLINE + exc.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_RESET_DECK_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same reset as the bordered deck's, applied to deck 1 and its capacity label.
        /// </summary>
        private void btnResetOrnamentalDeck_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                foreach (DictionaryEntry card in AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[1].CardsInThisDeck)
                {
                    ((AppCardFromDeck)card.Value).IsAlreadyDrawn = false;
                }
                this.lblOrnamentalCapacity.Content = GetDeckCapacity(AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[1]).ToString() + " cards";
            }
            catch (Exception exc)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_RESET_DECK,
                                     AppDefs.ERROR_GUI_COULD_NOT_RESET_DECK_DETAILS,
                                     exc.Message + AppDefs.NEWLINE + exc.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_RESET_DECK_TEXT);
                this.error.HandleError(true, false);
            }
        }
        
        /// <summary>
        /// Puts the whole of deck 0 onto the parent's canvasTop, using the stored face-or-back
        /// choice. While GamingMode is on, it only shows a warning and returns.
        /// </summary>
        private void btnAddBorderedDeckToScreen_Click(object sender, RoutedEventArgs e)
        {
            if (AppDrawACardFromTheDeckCurrentContext.GetInstance().GamingMode)
                {
                    this.error = new AppError (AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE,
                                               AppPrimaryDefs.ERROR_TYPE_WARNING,
                                               AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_DETAILS,
                                               AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_DETAILS,
                                               AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_TEXT);
                    this.error.HandleError(true, false);
                    return;
                }
            // Without a parent window the button does nothing.
            if (this.parentForm != null)
            {
                // The button text switches to a confirmation before the reshuffle and draw and is
                // restored afterwards, with a DoEvents call from the parent's tools on each side.
                this.btnAddBorderedDeckToScreen.Content = "Deck Added!";
                this.parentForm.Tools.DoEvents(100);
                // The deck is reshuffled through the parent before its cards are drawn, so the
                // draw works on the freshly reshuffled deck.
                this.parentForm.Reshufle(AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0]);
                this.parentForm.DrawCardsFromTheEntireDeck(AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0], null, null, false, true, this.parentForm.canvasTop, AppDrawACardFromTheDeckCurrentContext.GetInstance().AddCardsShowingFaceOrBack, true, true, 4, null);
                this.parentForm.Tools.DoEvents(100);
                this.btnAddBorderedDeckToScreen.Content = "Add To Canvas";
            }
        }

        /// <summary>
        /// Same flow as adding the bordered deck, applied to deck 1, including the GamingMode
        /// refusal.
        /// </summary>
        private void btnaddOrnamentalDeckToScreen_Click(object sender, RoutedEventArgs e)
        {
            if (AppDrawACardFromTheDeckCurrentContext.GetInstance().GamingMode)
                {
                    this.error = new AppError (AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE,
                                               AppPrimaryDefs.ERROR_TYPE_WARNING,
                                               AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_DETAILS,
                                               AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_DETAILS,
                                               AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_TEXT);
                    this.error.HandleError(true, false);
                    return;
                }
            if (this.parentForm != null)
            {
                this.btnaddOrnamentalDeckToScreen.Content = "Deck Added!";
                this.parentForm.Tools.DoEvents(100);
                this.parentForm.Reshufle(AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[1]);
                this.parentForm.DrawCardsFromTheEntireDeck(AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[1], null, null, false, true, this.parentForm.canvasTop, AppDrawACardFromTheDeckCurrentContext.GetInstance().AddCardsShowingFaceOrBack, true, true, 4, null);
                this.parentForm.Tools.DoEvents(100);
                this.btnaddOrnamentalDeckToScreen.Content = "Add To Canvas";
            }
        }

        /// <summary>
        /// Saves without closing. The result is ignored, so after a validation warning the window
        /// stays open with the user's edits intact.
        /// </summary>
        private void btnSaveTop_Click(object sender, RoutedEventArgs e)
        {
            this.SaveSettingsFromFormControlsIntoGlobalCurrentContextVariables();
        }

        /// <summary>
        /// Writes the controls back into the shared context in a fixed order and returns false at
        /// the first invalid number. Everything written before that point stays written: the
        /// background colour, arrows and back covers are applied even when the card width is
        /// rejected. On success it returns true.
        /// </summary>
        public bool SaveSettingsFromFormControlsIntoGlobalCurrentContextVariables()
        {
            // The colour is stored and also painted at once onto both parent canvases, so the
            // change shows without restarting.
            AppDrawACardFromTheDeckCurrentContext.GetInstance().MainWindowBackgroundColor = this.colorPicker.SelectedColor;
            this.parentForm.canvasTop.Background = new SolidColorBrush(AppDrawACardFromTheDeckCurrentContext.GetInstance().MainWindowBackgroundColor);
            this.parentForm.canvas1.Background = new SolidColorBrush(AppDrawACardFromTheDeckCurrentContext.GetInstance().MainWindowBackgroundColor);
            // IsChecked is a nullable bool. A null (indeterminate) state counts as unchecked here
            // and in every check-box test below.
            if (this.chkShowArrowControls.IsChecked != null && (bool)this.chkShowArrowControls.IsChecked)
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().ShowTheGreenArrowsOnTheCanvas = true;
                // The scroll offsets are saved before the arrow controls are deleted and rebuilt,
                // and restored afterwards, so the parent's view returns to where the user was.
                double horizontalOffset = this.parentForm.scrollViewer1.HorizontalOffset;
                double verticalOffset = this.parentForm.scrollViewer1.VerticalOffset;
                this.parentForm.DeleteAllArrowControls();
                this.parentForm.AddTheArrowsControlsInRowsAndColumns();
                this.parentForm.scrollViewer1.ScrollToHorizontalOffset(horizontalOffset);
                this.parentForm.scrollViewer1.ScrollToVerticalOffset(verticalOffset);
            }
            else
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().ShowTheGreenArrowsOnTheCanvas = false;
                this.parentForm.DeleteAllArrowControls();
            }
            // Reads the bare file names kept in each preview's Tag. Only the white deck's Tag is
            // tested for null first.
            AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0].BackCover = this.imgBorderedBack.Tag.ToString();
            AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[1].BackCover = this.imgOrnamentalBack.Tag.ToString();
            AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[2].BackCover = this.imgSimpleBack.Tag.ToString();
            if (this.imgWhiteBack.Tag != null)
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[3].BackCover = this.imgWhiteBack.Tag.ToString();
            }
            // The text must parse as an integer. For example, "abc" or "12.5" fail here and stop
            // the save with a warning before the range check.
            int width = 0;
            if (!Int32.TryParse(this.txtWidthOfNewCards.Text, out width))
            {
                this.error = new AppError(AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_20_AND_2000_IN_THE_WIDTH_OF_NEW_CARDS_TEXT,
                                          AppPrimaryDefs.ERROR_TYPE_WARNING,
                                          AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_20_AND_2000_IN_THE_WIDTH_OF_NEW_CARDS_TEXT_DETAILS,
                                          AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_20_AND_2000_IN_THE_WIDTH_OF_NEW_CARDS_TEXT_DETAILS,
                                          AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_20_AND_2000_IN_THE_WIDTH_OF_NEW_CARDS_TEXT_TEXT);
                this.error.HandleError(true, false);
                return false;
            }
            // Both bounds are inclusive: 20 and 2000 are accepted, while 19 or 2001 are rejected
            // and the stored width keeps its old value.
            if (width < 20 || width > 2000)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_20_AND_2000_IN_THE_WIDTH_OF_NEW_CARDS_TEXT,
                                          AppPrimaryDefs.ERROR_TYPE_WARNING,
                                          AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_20_AND_2000_IN_THE_WIDTH_OF_NEW_CARDS_TEXT_DETAILS,
                                          AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_20_AND_2000_IN_THE_WIDTH_OF_NEW_CARDS_TEXT_DETAILS,
                                          AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_20_AND_2000_IN_THE_WIDTH_OF_NEW_CARDS_TEXT_TEXT);
                this.error.HandleError(true, false);
                return false;
            }
            AppDrawACardFromTheDeckCurrentContext.GetInstance().CardWidthWhenAddedOnCanvas = width;

            // Cards per row for horizontal arrangement must parse and lie in 1 to 99 inclusive;
            // the same warning is used for both failures.
            int ArrangeHorizontallyCardsPerRow = 0;
            if (!Int32.TryParse(this.txtArrangeHorizontallyCardsPerRow.Text, out ArrangeHorizontallyCardsPerRow))
            {
                this.error = new AppError(AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_1_AND_99_IN_THE_ARRANGE_HORIZONTALLY,
                                          AppPrimaryDefs.ERROR_TYPE_WARNING,
                                          AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_1_AND_99_IN_THE_ARRANGE_HORIZONTALLY_DETAILS,
                                          AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_1_AND_99_IN_THE_ARRANGE_HORIZONTALLY_DETAILS,
                                          AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_1_AND_99_IN_THE_ARRANGE_HORIZONTALLY_TEXT);
                this.error.HandleError(true, false);
                return false;
            }
            if (ArrangeHorizontallyCardsPerRow < 1 || ArrangeHorizontallyCardsPerRow > 99)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_1_AND_99_IN_THE_ARRANGE_HORIZONTALLY,
                                          AppPrimaryDefs.ERROR_TYPE_WARNING,
                                          AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_1_AND_99_IN_THE_ARRANGE_HORIZONTALLY_DETAILS,
                                          AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_1_AND_99_IN_THE_ARRANGE_HORIZONTALLY_DETAILS,
                                          AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_1_AND_99_IN_THE_ARRANGE_HORIZONTALLY_TEXT);
                this.error.HandleError(true, false);
                return false;
            }
            AppDrawACardFromTheDeckCurrentContext.GetInstance().ArrangeHorizontallyCardsPerRow = ArrangeHorizontallyCardsPerRow;
            // The vertical text box's value goes into ArrangeVerticallyNumberOfCards under the
            // same 1-to-99 inclusive rule.
            int ArrangeVerticallyNumberOfCards = 0;
            if (!Int32.TryParse(this.txtArrangeVerticallyCardsPerRow.Text, out ArrangeVerticallyNumberOfCards))
            {
                this.error = new AppError(AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_1_AND_99_IN_THE_ARRANGE_VERTICALLY,
                                          AppPrimaryDefs.ERROR_TYPE_WARNING,
                                          AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_1_AND_99_IN_THE_ARRANGE_VERTICALLY_DETAILS,
                                          AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_1_AND_99_IN_THE_ARRANGE_VERTICALLY_DETAILS,
                                          AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_1_AND_99_IN_THE_ARRANGE_VERTICALLY_TEXT);
                this.error.HandleError(true, false);
                return false;
            }
            if (ArrangeVerticallyNumberOfCards < 1 || ArrangeVerticallyNumberOfCards > 99)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_1_AND_99_IN_THE_ARRANGE_VERTICALLY,
                                          AppPrimaryDefs.ERROR_TYPE_WARNING,
                                          AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_1_AND_99_IN_THE_ARRANGE_VERTICALLY_DETAILS,
                                          AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_1_AND_99_IN_THE_ARRANGE_VERTICALLY_DETAILS,
                                          AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALUE_BETWEEN_1_AND_99_IN_THE_ARRANGE_VERTICALLY_TEXT);
                this.error.HandleError(true, false);
                return false;
            }
            AppDrawACardFromTheDeckCurrentContext.GetInstance().ArrangeVerticallyNumberOfCards = ArrangeVerticallyNumberOfCards;
            if (this.chkCardsAreAddedNormallyOrRotated.IsChecked != null && (bool)this.chkCardsAreAddedNormallyOrRotated.IsChecked)
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().CardsAreAddedNormallyOrRandomlyRotated = true;
            }
            else
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().CardsAreAddedNormallyOrRandomlyRotated = false;
            }
            if (this.chkAddTimestampWhenRecordingMessages.IsChecked != null && (bool)this.chkAddTimestampWhenRecordingMessages.IsChecked)
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().AddTimeStampWhenRecordingMessage = true;
            }
            else
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().AddTimeStampWhenRecordingMessage = false;
            }

            // If neither radio button is checked, AddCardsOnPlaceholders keeps its previous value.
            if (this.rdoNewCardAddedInPlaceholders.IsChecked != null && (bool)this.rdoNewCardAddedInPlaceholders.IsChecked)
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().AddCardsOnPlaceholders = true;
            }
            else if (this.rdoNewCardAddedInMiddleOfScreen.IsChecked != null && (bool)this.rdoNewCardAddedInMiddleOfScreen.IsChecked)
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().AddCardsOnPlaceholders = false;
            }

            // Each deck's check boxes are read whether or not they are enabled. In the unlicensed
            // state the constructor leaves decks 1 to 3 unchecked, so saving then stores them as
            // unused unless their boxes were checked again afterwards.
            if (this.chkDeckBordered.IsChecked != null && (bool)this.chkDeckBordered.IsChecked)
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0].IsDeckUsed = true;
            }
            else
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0].IsDeckUsed = false;
            }
            if (this.chkDeckBorderedAllowDuplicates.IsChecked != null && (bool)this.chkDeckBorderedAllowDuplicates.IsChecked)
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0].IsAllowingDuplicates = true;
            }
            else
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[0].IsAllowingDuplicates = false;
            }

            if (this.chkDeckOrnamental.IsChecked != null && (bool)this.chkDeckOrnamental.IsChecked)
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[1].IsDeckUsed = true;
            }
            else
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[1].IsDeckUsed = false;
            }
            if (this.chkDeckOrnamentalAllowDuplicates.IsChecked != null && (bool)this.chkDeckOrnamentalAllowDuplicates.IsChecked)
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[1].IsAllowingDuplicates = true;
            }
            else
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[1].IsAllowingDuplicates = false;
            }

            if (this.chkDeckSimple.IsChecked != null && (bool)this.chkDeckSimple.IsChecked)
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[2].IsDeckUsed = true;
            }
            else
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[2].IsDeckUsed = false;
            }
            if (this.chkDeckSimpleAllowDuplicates.IsChecked != null && (bool)this.chkDeckSimpleAllowDuplicates.IsChecked)
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[2].IsAllowingDuplicates = true;
            }
            else
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[2].IsAllowingDuplicates = false;
            }

            if (this.chkDeckWhite.IsChecked != null && (bool)this.chkDeckWhite.IsChecked)
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[3].IsDeckUsed = true;
            }
            else
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[3].IsDeckUsed = false;
            }
            if (this.chkDeckWhiteAllowDuplicates.IsChecked != null && (bool)this.chkDeckWhiteAllowDuplicates.IsChecked)
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[3].IsAllowingDuplicates = true;
            }
            else
            {
                AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[3].IsAllowingDuplicates = false;
            }
            return true;
        }

        /// <summary>
        /// Saves and closes only when the save returns true. A rejected number keeps the window
        /// open so the user can correct it.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            if (this.SaveSettingsFromFormControlsIntoGlobalCurrentContextVariables())
            {
                this.Close();
            }
        }

        /// <summary>
        /// The chosen placeholder path is written into the shared context at once, not when saving,
        /// and the frame then moves to this image. The other nine placeholder handlers follow the
        /// same pattern with their own back.
        /// </summary>
        private void imgPlaceholder1_MouseDown(object sender, MouseButtonEventArgs e)
        {
            AppDrawACardFromTheDeckCurrentContext.GetInstance().StringPathForImageToUseForPlaceholder = "backs/back01.png";
            this.UpdatePositionOfRectangleAroundCardPlaceholders();
        }

        private void imgPlaceholder2_MouseDown(object sender, MouseButtonEventArgs e)
        {
            AppDrawACardFromTheDeckCurrentContext.GetInstance().StringPathForImageToUseForPlaceholder = "backs/back02.png";
            this.UpdatePositionOfRectangleAroundCardPlaceholders();
        }

        private void imgPlaceholder3_MouseDown(object sender, MouseButtonEventArgs e)
        {
            AppDrawACardFromTheDeckCurrentContext.GetInstance().StringPathForImageToUseForPlaceholder = "backs/back03.png";
            this.UpdatePositionOfRectangleAroundCardPlaceholders();
        }

        private void imgPlaceholder4_MouseDown(object sender, MouseButtonEventArgs e)
        {
            AppDrawACardFromTheDeckCurrentContext.GetInstance().StringPathForImageToUseForPlaceholder = "backs/back04.png";
            this.UpdatePositionOfRectangleAroundCardPlaceholders();
        }

        private void imgPlaceholder5_MouseDown(object sender, MouseButtonEventArgs e)
        {
            AppDrawACardFromTheDeckCurrentContext.GetInstance().StringPathForImageToUseForPlaceholder = "backs/back05.png";
            this.UpdatePositionOfRectangleAroundCardPlaceholders();
        }

        private void imgPlaceholder6_MouseDown(object sender, MouseButtonEventArgs e)
        {
            AppDrawACardFromTheDeckCurrentContext.GetInstance().StringPathForImageToUseForPlaceholder = "backs/back06.png";
            this.UpdatePositionOfRectangleAroundCardPlaceholders();
        }

        private void imgPlaceholder7_MouseDown(object sender, MouseButtonEventArgs e)
        {
            AppDrawACardFromTheDeckCurrentContext.GetInstance().StringPathForImageToUseForPlaceholder = "backs/back07.png";
            this.UpdatePositionOfRectangleAroundCardPlaceholders();
        }

        private void imgPlaceholder8_MouseDown(object sender, MouseButtonEventArgs e)
        {
            AppDrawACardFromTheDeckCurrentContext.GetInstance().StringPathForImageToUseForPlaceholder = "backs/back08.png";
            this.UpdatePositionOfRectangleAroundCardPlaceholders();
        }

        private void imgPlaceholder9_MouseDown(object sender, MouseButtonEventArgs e)
        {
            AppDrawACardFromTheDeckCurrentContext.GetInstance().StringPathForImageToUseForPlaceholder = "backs/back09.png";
            this.UpdatePositionOfRectangleAroundCardPlaceholders();
        }

        /// <summary>
        /// Last of the ten placeholder handlers. Its path must match the tenth entry in
        /// listOfBackCovers and the last case in the frame-positioning method, or the frame will
        /// not move.
        /// </summary>
        private void imgPlaceholder10_MouseDown(object sender, MouseButtonEventArgs e)
        {
            AppDrawACardFromTheDeckCurrentContext.GetInstance().StringPathForImageToUseForPlaceholder = "backs/back10.png";
            this.UpdatePositionOfRectangleAroundCardPlaceholders();
        }

        /// <summary>
        /// Restores default values in the controls only; nothing reaches the context until Save or
        /// OK runs, except the placeholder path, which is written straight in. Deck back covers and
        /// the drawn state of cards are not touched.
        /// </summary>
        private void btnResetAllSettingsToDefault_Click(object sender, RoutedEventArgs e)
        {
            // ConvertFromString returns object, so the cast to Color is needed before assigning to
            // the picker.
            this.colorPicker.SelectedColor = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFE5E5FF");
            this.txtWidthOfNewCards.Text = "120";
            this.chkShowArrowControls.IsChecked = false;
            this.chkAddTimestampWhenRecordingMessages.IsChecked = false;
            this.chkCardsAreAddedNormallyOrRotated.IsChecked = true;
            this.rdoNewCardAddedInMiddleOfScreen.IsChecked = true;

            // Writes straight into the shared context, so this part of the reset stays even if the
            // window is closed without saving.
            AppDrawACardFromTheDeckCurrentContext.GetInstance().StringPathForImageToUseForPlaceholder = "backs/back01.png";
            this.UpdatePositionOfRectangleAroundCardPlaceholders();

            this.chkDeckBordered.IsChecked = true;
            this.chkDeckBorderedAllowDuplicates.IsChecked = true;

            this.chkDeckOrnamental.IsChecked = this.chkDeckOrnamental.IsEnabled; //trial: the other decks stay unused
            this.chkDeckOrnamentalAllowDuplicates.IsChecked = true;

            // Set to the box's own IsEnabled, so the deck is checked only when its box can be
            // used.
            this.chkDeckSimple.IsChecked = this.chkDeckSimple.IsEnabled;
            this.chkDeckSimpleAllowDuplicates.IsChecked = true;

            this.chkDeckWhite.IsChecked = this.chkDeckWhite.IsEnabled;
            this.chkDeckWhiteAllowDuplicates.IsChecked = true;

            // Both arrangement counts return to 5, inside the 1-to-99 range that saving enforces.
            this.txtArrangeHorizontallyCardsPerRow.Text = "5";
            this.txtArrangeVerticallyCardsPerRow.Text = "5";
        }

        /// <summary>
        /// Reads and writes the picker's colour directly. Setting it changes only the picker; the
        /// stored background changes when the settings are saved.
        /// </summary>
        public System.Windows.Media.Color SelectedColor
        {
            get
            {
                return this.colorPicker.SelectedColor;
            }
            set
            {
                this.colorPicker.SelectedColor = value;
            }
        }

        /// <summary>
        /// Escape closes without saving, so pending control edits are dropped. Placeholder choices,
        /// deck resets and added decks have already taken effect.
        /// </summary>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Same reset as the bordered deck's, applied to deck 2 and its capacity label.
        /// </summary>
        private void btnResetSimpleDeck_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                foreach (DictionaryEntry card in AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[2].CardsInThisDeck)
                {
                    ((AppCardFromDeck)card.Value).IsAlreadyDrawn = false;
                }
                this.lblSimpleCapacity.Content = GetDeckCapacity(AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[2]).ToString() + " cards";
            }
            catch (Exception exc)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_RESET_DECK,
                                     AppDefs.ERROR_GUI_COULD_NOT_RESET_DECK_DETAILS,
                                     exc.Message + AppDefs.NEWLINE + exc.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_RESET_DECK_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same flow as adding the bordered deck, applied to deck 2, including the GamingMode
        /// refusal and the null-parent check.
        /// </summary>
        private void btnAddSimpleDeckToScreen_Click(object sender, RoutedEventArgs e)
        {
            if (AppDrawACardFromTheDeckCurrentContext.GetInstance().GamingMode)
                {
                    this.error = new AppError (AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE,
                                               AppPrimaryDefs.ERROR_TYPE_WARNING,
                                               AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_DETAILS,
                                               AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_DETAILS,
                                               AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_TEXT);
                    this.error.HandleError(true, false);
                    return;
                }
            if (this.parentForm != null)
            {
                this.btnAddSimpleDeckToScreen.Content = "Deck Added!";
                this.parentForm.Tools.DoEvents(100);
                this.parentForm.Reshufle(AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[2]);
                this.parentForm.DrawCardsFromTheEntireDeck(AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[2], null, null, false, true, this.parentForm.canvasTop, AppDrawACardFromTheDeckCurrentContext.GetInstance().AddCardsShowingFaceOrBack, true, true, 4, null);
                this.parentForm.Tools.DoEvents(100);
                this.btnAddSimpleDeckToScreen.Content = "Add To Canvas";
            }
        }

        /// <summary>
        /// Cycles the simple deck's back preview through listOfBackCovers with its own index,
        /// wrapping after back10, and stores the bare file name in Tag.
        /// </summary>
        private void imgSimpleBack_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.currentIndexOfBackCoverForSimple++;
            if (this.currentIndexOfBackCoverForSimple >= this.listOfBackCovers.Count)
            {
                this.currentIndexOfBackCoverForSimple = 0;
            }
            this.imgSimpleBack.Source = this.GetImageSourceBasedOnResourcesPath(this.listOfBackCovers[this.currentIndexOfBackCoverForSimple]);
            this.imgSimpleBack.Tag = this.listOfBackCovers[this.currentIndexOfBackCoverForSimple].Replace("backs/", "");
        }

        /// <summary>
        /// Same flow as adding the bordered deck, applied to deck 3, including the GamingMode
        /// refusal and the null-parent check.
        /// </summary>
        private void btnAddWhiteDeckToScreen_Click(object sender, RoutedEventArgs e)
        {
            if (AppDrawACardFromTheDeckCurrentContext.GetInstance().GamingMode)
                {
                    this.error = new AppError (AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE,
                                               AppPrimaryDefs.ERROR_TYPE_WARNING,
                                               AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_DETAILS,
                                               AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_DETAILS,
                                               AppDefs.ERROR_GUI_CANNOT_ADD_NEW_CARDS_MANUALLY_WHILE_A_GAME_IS_ACTIVE_TEXT);
                    this.error.HandleError(true, false);
                    return;
                }
            if (this.parentForm != null)
            {
                this.btnAddWhiteDeckToScreen.Content = "Deck Added!";
                this.parentForm.Tools.DoEvents(100);
                this.parentForm.Reshufle(AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[3]);
                this.parentForm.DrawCardsFromTheEntireDeck(AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[3], null, null, false, true, this.parentForm.canvasTop, AppDrawACardFromTheDeckCurrentContext.GetInstance().AddCardsShowingFaceOrBack, true, true, 4, null);
                this.parentForm.Tools.DoEvents(100);
                this.btnAddWhiteDeckToScreen.Content = "Add To Canvas";
            }
        }

        /// <summary>
        /// Cycles the white deck's back preview with its own index, wrapping after back10. Setting
        /// Tag here is what lets saving write the white deck's cover.
        /// </summary>
        private void imgWhiteBack_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.currentIndexOfBackCoverForWhite++;
            if (this.currentIndexOfBackCoverForWhite >= this.listOfBackCovers.Count)
            {
                this.currentIndexOfBackCoverForWhite = 0;
            }
            this.imgWhiteBack.Source = this.GetImageSourceBasedOnResourcesPath(this.listOfBackCovers[this.currentIndexOfBackCoverForWhite]);
            this.imgWhiteBack.Tag = this.listOfBackCovers[this.currentIndexOfBackCoverForWhite].Replace("backs/", "");
        }

        /// <summary>
        /// Same reset as the bordered deck's, applied to deck 3: every card is marked undrawn and
        /// the label is recounted from the shared context.
        /// </summary>
        private void btnResetWhiteDeck_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                foreach (DictionaryEntry card in AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[3].CardsInThisDeck)
                {
                    ((AppCardFromDeck)card.Value).IsAlreadyDrawn = false;
                }
                this.lblWhiteCapacity.Content = GetDeckCapacity(AppDrawACardFromTheDeckCurrentContext.GetInstance().DecksOfCards[3]).ToString() + " cards";
            }
            catch (Exception exc)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_RESET_DECK,
                                     AppDefs.ERROR_GUI_COULD_NOT_RESET_DECK_DETAILS,
                                     exc.Message + AppDefs.NEWLINE + exc.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_RESET_DECK_TEXT);
                this.error.HandleError(true, false);
            }
        }
    }
}
