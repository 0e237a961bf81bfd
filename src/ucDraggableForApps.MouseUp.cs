/*
 * Finishes a mouse press on a draggable canvas item, then applies whichever card-game rule is
 * active. The handler first ends any drag or resize, matches the hidden copy control to this
 * control's size and restores opacity. It then carries out a pending duplicate request, which is
 * refused in gaming mode and capped at 10 canvas controls when either of two context strings is
 * empty. When gaming mode is on, it picks a branch by comparing the upper-cased game name with
 * fixed titles: memory matching, higher-card capture, spawning a card from two overlapping cards,
 * easy solitaire or TriPeaks. Those branches share state through the two context singletons, the
 * parent form's per-game logic objects and the tmpArrayList field, which collects the controls to
 * delete.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;
using System.Collections;
using System.Security.Cryptography;
using System.Resources;
using System.Windows.Resources;
using Xceed.Wpf.Toolkit;
using ChristmasScratchpadStory.Applications;
using ChristmasScratchpadStory.Applications.DrawACardFromTheDeck;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for ucDraggableForApps
    /// </summary>
    public partial class ucDraggableForApps : UserControl
    {
        #region " Events "

        #region " MouseUp "

        /// <summary>
        /// Runs all of the post-drag work in one pass. The common cleanup comes first so the
        /// control is left in a settled state even when a game branch or a validation returns
        /// early. Every game branch reads live canvas positions, so the cleanup must finish before
        /// the branch runs.
        /// </summary>
        private void UserControl_MouseUp(object sender, MouseButtonEventArgs e)
        {

            // Only the copy control hides itself here. The original control goes on to restore its
            // own state below.
            if (isCopyControl)
            {
                HideCopyControlIfNecessary();
            }

            // Restores the stacking order that was raised for dragging, so a dropped item does not
            // stay above items it was not above before.
            SetZIndexBackIfNecessary();

            // Clears both flags so that later mouse-move events stop moving or resizing the
            // control once the button is released.
            _draggingStarted = false;

            _resizingStarted = false;

            // The copy control follows the final size of the resize before UpdateDependencies
            // runs, so anything that reads it during that call sees matching dimensions.
            if (copyControl != null)
            {
                copyControl.Width = this.Width;
                copyControl.Height = this.Height;
            }

            // Runs after the size sync and before the copy control is hidden. This order is what
            // the sequence above sets up.
            UpdateDependencies();

            if (copyControl != null)
            {
                copyControl.Visibility = Visibility.Hidden;
                // savedOpacity is treated as a percentage. The cast to double makes the division
                // fractional, so a saved value of 80 gives 0.8 rather than the 0 an integer
                // division would give.
                this.Opacity = ((double)savedOpacity / 100);
            }

            // Reapplies the image rotation after drag and resize so that the visual angle matches
            // the stored angle of the control.
            UpdateImageRotationBasedOnAngle();

            // A duplicate request is only marked while the mouse is down and is acted on here, at
            // release.
            if (markDuplicateRequest == true)
            {
                // The flag is reset before the validations. A refused request is therefore dropped
                // and is not retried on the next mouse-up.
                markDuplicateRequest = false;
                
                //validations
                if(AppDrawACardFromTheDeckCurrentContext.GetInstance().GamingMode == true)
                {
                    // Duplicating is refused while a game is running, because the game branches
                    // treat the set of cards on the canvas as the game state.
                    error = new AppError(AppDefs.ERROR_GUI_CANNOT_DUPLICATE_CARD_WHILE_GAMING_MODE_IS_ON, //short description
                    AppPrimaryDefs.ERROR_TYPE_WARNING,  //type
                    AppDefs.ERROR_GUI_CANNOT_DUPLICATE_CARD_WHILE_GAMING_MODE_IS_ON_DETAILS, //source
                    AppDefs.ERROR_GUI_CANNOT_DUPLICATE_CARD_WHILE_GAMING_MODE_IS_ON_DETAILS, //details
                    AppDefs.ERROR_GUI_CANNOT_DUPLICATE_CARD_WHILE_GAMING_MODE_IS_ON_TEXT //text
                );

                    // HandleError shows the warning. The return then skips the game logic for this
                    // release as well.
                    error.HandleError(true, false);
                    return;
                }

                // No cap applies only when both PrimaryA and ActiveLicenseKey are non-empty. If
                // either is empty, the else branch enforces the cap of 10.
                if (!(AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty) || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty)))
                {
                    //no limits
                }
                else
                {
                    // The count includes existing draggable controls on the main canvas. With 10
                    // already present, the 11th duplicate is refused, and the check uses >= so a
                    // count above 10 is refused too.
                    if (parentForm.GetDraggableControlsOnMainCanvas() >= 10)
                    {
                        error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS,//short description
                            AppPrimaryDefs.ERROR_TYPE_WARNING,  //type
                            AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS, //source
                            AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS, //details
                            AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_TEXT //text
                        );

                        // The warning is shown and the method returns, so no duplicate is created
                        // and no game logic runs.
                        error.HandleError(true, false);
                        return;
                    }
                }
                
                // CallDuplicate may return null. The null check on the next line guards the
                // placeholder numbering.
                ucDraggableForApps newDraggable = CallDuplicate();

                // Only card placeholders get a visible sequential rank. Other duplicates are left
                // as CallDuplicate made them.
                if(newDraggable != null && newDraggable.isCardPlaceHolder)
                {
                    // This chained assignment increments the shared counter in the context and
                    // gives the same new value to the new placeholder. For example, a counter of 3
                    // becomes 4, and the placeholder's rank is 4. Later duplicates keep counting
                    // up from there.
                    newDraggable.cardPlaceHolderRank = AppDrawACardFromTheDeckCurrentContext.GetInstance().
                        CurrentRankForCardPlaceHolder = AppDrawACardFromTheDeckCurrentContext.GetInstance().CurrentRankForCardPlaceHolder + 1;
                    // The label shows CardPlaceHolderRank and is made visible at a fixed font size
                    // of 12.
                    newDraggable.TextBlock1.Text = newDraggable.CardPlaceHolderRank.ToString();
                    newDraggable.TextBlock1.Visibility = Visibility.Visible;
                    newDraggable.TextBlock1.FontSize = 12;
                }
            }


            // Everything below runs only in gaming mode. Outside a game, a mouse-up ends after the
            // cleanup and duplicate handling above.
            if (AppDrawACardFromTheDeckCurrentContext.GetInstance().GamingMode)
            {
                // Game names are compared after ToUpper against fixed upper-case titles, so the
                // stored name can use any casing.
                if (AppDrawACardFromTheDeckCurrentContext.GetInstance().GameName.ToUpper().Equals("MEMORY OR CONCENTRATION GAME"))
                {
                    // Any exception in the memory logic is shown in a message box with its stack
                    // trace rather than propagating out of the event handler.
                    try
                    {
                        // If no memory game logic object exists, nothing happens and the method
                        // still returns at the end of this branch.
                        if (parentForm.GameLogicForMemory != null)
                        {
                            //DO THE GAME LOGIC
                            if (parentForm.GameLogicForMemory.FirstClickedDraggableForMemoryGame == null)
                            {
                                // This is the first card of a pair. It is recorded and turned
                                // over, and nothing else is compared yet.
                                parentForm.GameLogicForMemory.FirstClickedDraggableForMemoryGame = this;
                                this.FlipFaceBackForThisCard();
                            }
                            else if (!this.Equals(parentForm.GameLogicForMemory.FirstClickedDraggableForMemoryGame))
                            {
                                // A second, different card is only accepted while the second slot
                                // is empty. Clicking the first card again falls through all
                                // branches and changes nothing.
                                if (parentForm.GameLogicForMemory.SecondClickedDraggableForMemoryGame == null)
                                {
                                    // The second card is recorded and turned over before the
                                    // comparison, so the player can see both faces.
                                    parentForm.GameLogicForMemory.SecondClickedDraggableForMemoryGame = this;
                                    parentForm.GameLogicForMemory.SecondClickedDraggableForMemoryGame.FlipFaceBackForThisCard();
                                    // DoEvents(300) is called before the comparison, and for a
                                    // match the cards are deleted right after it.
                                    parentForm.Tools.DoEvents(300);
                                    
                                    // Matching compares GetCardNumber values only. Two cards with
                                    // equal numbers match whatever their other properties are.
                                    if(parentForm.GetCardNumber(parentForm.GameLogicForMemory.FirstClickedDraggableForMemoryGame) ==
                                        parentForm.GetCardNumber(parentForm.GameLogicForMemory.SecondClickedDraggableForMemoryGame))
                                    {
                                        // Both matched cards are removed from the canvas, and both
                                        // slots are cleared so the next click starts a new pair.
                                        CallCommand("DELETE", parentForm.GameLogicForMemory.FirstClickedDraggableForMemoryGame);
                                        CallCommand("DELETE", parentForm.GameLogicForMemory.SecondClickedDraggableForMemoryGame);
                                        parentForm.GameLogicForMemory.FirstClickedDraggableForMemoryGame = null;
                                        // After a mismatch the slots are not cleared. Both cards
                                        // stay face up until a third card is clicked.
                                        parentForm.GameLogicForMemory.SecondClickedDraggableForMemoryGame = null;
                                    }
                                }
                                else if (!this.Equals(parentForm.GameLogicForMemory.FirstClickedDraggableForMemoryGame)
                                    && !this.Equals(parentForm.GameLogicForMemory.SecondClickedDraggableForMemoryGame))
                                {
                                    // Both slots are filled here, so this check passes whenever
                                    // this branch is reached.
                                    if (parentForm.GameLogicForMemory.FirstClickedDraggableForMemoryGame != null
                                        && parentForm.GameLogicForMemory.SecondClickedDraggableForMemoryGame != null)
                                    {
                                        //case where the cards do not match
                                        if(parentForm.GetCardNumber(parentForm.GameLogicForMemory.FirstClickedDraggableForMemoryGame) !=
                                            parentForm.GetCardNumber(parentForm.GameLogicForMemory.SecondClickedDraggableForMemoryGame))
                                        {
                                            // The mismatched pair is turned back over and both
                                            // slots are cleared before the newly clicked card is
                                            // used.
                                            parentForm.GameLogicForMemory.FirstClickedDraggableForMemoryGame.FlipFaceBackForThisCard();
                                            parentForm.GameLogicForMemory.SecondClickedDraggableForMemoryGame.FlipFaceBackForThisCard();
                                            parentForm.GameLogicForMemory.FirstClickedDraggableForMemoryGame = null;
                                            parentForm.GameLogicForMemory.SecondClickedDraggableForMemoryGame = null;
                                        }
                                    }
                                    // The third distinct click becomes the first card of the next
                                    // pair. For example, after clicking 5 and 7 (no match) and
                                    // then 9, the 5 and 7 flip back and 9 is held as the new first
                                    // card.
                                    parentForm.GameLogicForMemory.FirstClickedDraggableForMemoryGame = this;
                                    parentForm.GameLogicForMemory.FirstClickedDraggableForMemoryGame.FlipFaceBackForThisCard();
                                }
                            }
                            //END OF GAME LOGIC

                            //CHECK IF THE USER HAS WON THE GAME
                            parentForm.GameLogicForMemory.EndTime = DateTime.Now;
                            // The win check runs on every click in this game, and it counts cards
                            // still on the main canvas. Matched pairs are deleted, so a count of 0
                            // means every pair was found.
                            int numberOfCards = parentForm.GetNumberOfCardsOnTheMainCanvas();
                            // EndTime is written on every click, but a duration is only worked out
                            // when the board is empty.
                            if (numberOfCards == 0)
                            {
                                // Elapsed time runs from StartTime to this last click.
                                // TotalSeconds is fractional, so the message can show a value such
                                // as 42.37 seconds.
                                TimeSpan duration = parentForm.GameLogicForMemory.EndTime - parentForm.GameLogicForMemory.StartTime;
                                double numberOfSeconds = duration.TotalSeconds;
                                //YOU WON THE GAME
                                error = new AppError(AppDefs.ERROR_GUI_YOU_WIN_MEMORY_GAME,
                                AppPrimaryDefs.ERROR_TYPE_INFO,
                                AppDefs.ERROR_GUI_YOU_WIN_MEMORY_GAME_DETAILS + numberOfSeconds + " seconds!",
                                AppDefs.ERROR_GUI_YOU_WIN_MEMORY_GAME_DETAILS + numberOfSeconds + " seconds!",
                                AppDefs.ERROR_GUI_YOU_WIN_MEMORY_GAME_TEXT + numberOfSeconds + " seconds!"
                            );
                                // The win is reported through the same AppError path as warnings,
                                // using the info type.
                                error.HandleError(true, false);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // The message box shows the exception text followed by its stack trace.
                        System.Windows.MessageBox.Show(ex.Message + AppDefs.NEWLINE + ex.StackTrace);
                    }
                    // This return ends the memory branch. The other game branches are else-ifs and
                    // would not run anyway.
                    return;
                }
                else if (AppDrawACardFromTheDeckCurrentContext.GetInstance().GameName.ToUpper().Equals("HIGHER CARD WINS - ACES ARE THE HIGHEST")
                    || AppDrawACardFromTheDeckCurrentContext.GetInstance().GameName.ToUpper().Equals("HIGHER CARD WINS - ACES HAVE A VALUE OF 1 (NOT THE HIGHEST)"))
                {
                    // tmpArrayList collects the cards to delete for this drop. It is cleared first
                    // so that entries from an earlier release are not deleted again.
                    tmpArrayList.Clear();
                    try
                    {
                        // The two Rect values are reused for each comparison. Only their location
                        // and size are overwritten inside the loops.
                        Rect rectForLookingThrough = new Rect(), rectOfDraggableBeingDragged = new Rect();
                        // Only a dragged card takes part. Dropping any other kind of draggable in
                        // this game does nothing.
                        if (this.isCard)
                        {
                            // Tag must hold an AppCardFromDeck for any control marked isCard.
                            // Otherwise the cast throws and the catch below shows the message.
                            int cardNumberOfBeingDragged = ((AppCardFromDeck)Tag).CardNumber;
                            // In the aces-value-1 title, card number 11 is remapped to 1 for the
                            // dragged card, so it ranks lowest instead of taking the special 11
                            // branches below.
                            if (AppDrawACardFromTheDeckCurrentContext.GetInstance().GameName.ToUpper().Equals("HIGHER CARD WINS - ACES HAVE A VALUE OF 1 (NOT THE HIGHEST)") && cardNumberOfBeingDragged == 11)
                            {
                                cardNumberOfBeingDragged = 1;
                            }
                            // Overlap is tested in screen coordinates, using PointToScreen on the
                            // top-left and the rendered ActualWidth and ActualHeight, so controls
                            // in different parent containers can be compared.
                            rectOfDraggableBeingDragged.Location = this.PointToScreen(new Point(0, 0));
                            rectOfDraggableBeingDragged.Height = this.ActualHeight;
                            rectOfDraggableBeingDragged.Width = this.ActualWidth;
                            // The normal image queue is scanned first and the background queue
                            // second. Both scans apply the same rules, so a card in either queue
                            // can be captured.
                            foreach (ucDraggableForApps draggable in AppCurrentContext.GetInstance().NormalImageQueue)
                            {
                                // Copy controls and non-card items are skipped, and so is the
                                // dragged card itself, so it never compares against its own copy
                                // or itself.
                                if(draggable.isCard && !draggable.isCopyControl)
                                if (draggable != null && !draggable.Equals(this))
                                {
                                    rectForLookingThrough.Location = draggable.PointToScreen(new Point(0, 0));
                                    rectForLookingThrough.Height = draggable.ActualHeight;
                                    rectForLookingThrough.Width = draggable.ActualWidth;
                                    // Only cards whose on-screen bounds intersect the dropped card
                                    // are compared. A drop that touches two cards compares against
                                    // each of them separately.
                                    if (rectForLookingThrough.IntersectsWith(rectOfDraggableBeingDragged))
                                    {
                                        AppCardFromDeck appCardFromDeckBackGroundCard = (AppCardFromDeck)draggable.Tag;
                                        int intValueOfBackgroundCard = appCardFromDeckBackGroundCard.CardNumber;
                                        // The same 11-to-1 remap is applied to the card
                                        // underneath, so both sides use the same scale in the
                                        // aces-value-1 title.
                                        if (AppDrawACardFromTheDeckCurrentContext.GetInstance().GameName.ToUpper().Equals("HIGHER CARD WINS - ACES HAVE A VALUE OF 1 (NOT THE HIGHEST)") && intValueOfBackgroundCard == 11)
                                        {
                                            intValueOfBackgroundCard = 1;
                                        }
                                        // Pairs in which either raw CardNumber is 15 or more are
                                        // skipped. The test on the underlying card uses its raw
                                        // number, not the remapped value.
                                        if (cardNumberOfBeingDragged < 15 && appCardFromDeckBackGroundCard.CardNumber < 15)
                                        {
                                            // In the aces-highest title, an 11 beats any card that
                                            // is not 11, so the card underneath is deleted. For
                                            // example, 11 dropped on 13 removes the 13.
                                            if (cardNumberOfBeingDragged == 11 && intValueOfBackgroundCard != 11)
                                            {
                                                tmpArrayList.Add(draggable);
                                            }
                                            else if (cardNumberOfBeingDragged != 11 && intValueOfBackgroundCard == 11)
                                            {
                                                // A non-11 dropped on an 11 loses, so the dragged
                                                // card itself is queued for deletion.
                                                tmpArrayList.Add(this);
                                            }
                                            else if (intValueOfBackgroundCard > cardNumberOfBeingDragged)
                                            {
                                                //destroy scratchpad that was being dragged
                                                tmpArrayList.Add(this);
                                            }
                                            else if (intValueOfBackgroundCard < cardNumberOfBeingDragged)
                                            {
                                                //destroy this one, the one that does not get dragged
                                                tmpArrayList.Add(draggable);
                                            }
                                        }
                                    }
                                }
                            }
                            // The background-queue pass repeats the rules above exactly, so a
                            // card's outcome does not depend on which queue holds it.
                            foreach (ucDraggableForApps draggable in AppCurrentContext.GetInstance().BackgroundQueue)
                            {
                                if(draggable.isCard && !draggable.isCopyControl)
                                if (draggable != null && !draggable.Equals(this))
                                {
                                    rectForLookingThrough.Location = draggable.PointToScreen(new Point(0, 0));
                                    rectForLookingThrough.Height = draggable.ActualHeight;
                                    rectForLookingThrough.Width = draggable.ActualWidth;
                                    if (rectForLookingThrough.IntersectsWith(rectOfDraggableBeingDragged))
                                    {
                                        AppCardFromDeck appCardFromDeckBackGroundCard = (AppCardFromDeck)draggable.Tag;
                                        int intValueOfBackgroundCard = appCardFromDeckBackGroundCard.CardNumber;
                                        if (AppDrawACardFromTheDeckCurrentContext.GetInstance().GameName.ToUpper().Equals("HIGHER CARD WINS - ACES HAVE A VALUE OF 1 (NOT THE HIGHEST)") && intValueOfBackgroundCard == 11)
                                        {
                                            intValueOfBackgroundCard = 1;
                                        }
                                        // The same rank filter, ace rules and higher-wins
                                        // comparison apply as in the first pass.
                                        if (cardNumberOfBeingDragged < 15 && appCardFromDeckBackGroundCard.CardNumber < 15)
                                        {
                                            if (cardNumberOfBeingDragged == 11 && intValueOfBackgroundCard != 11)
                                            {
                                                tmpArrayList.Add(draggable);
                                            }
                                            else if (cardNumberOfBeingDragged != 11 && intValueOfBackgroundCard == 11)
                                            {
                                                tmpArrayList.Add(this);
                                            }
                                            else if (intValueOfBackgroundCard > cardNumberOfBeingDragged)
                                            {
                                                //destroy scratchpad that was being dragged
                                                tmpArrayList.Add(this);
                                            }
                                            else if (intValueOfBackgroundCard < cardNumberOfBeingDragged)
                                            {
                                                //destroy this one, the one that does not get dragged
                                                tmpArrayList.Add(draggable);
                                            }
                                        }
                                    }
                                }
                            }

                            // Deletion is deferred until both scans finish, so neither queue is
                            // changed while it is being enumerated.
                            foreach (ucDraggableForApps uc in tmpArrayList)
                            {
                                CallCommand("DELETE", uc);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.MessageBox.Show(ex.Message + AppDefs.NEWLINE + ex.StackTrace);
                    }
                }
                else if (AppDrawACardFromTheDeckCurrentContext.GetInstance().GameName.ToUpper().Equals("SPAWN A NEW CARD FROM TWO CARDS"))
                {
                    // Errors in the spawn logic are caught and shown in a message box, the same
                    // way as in the other non-solitaire branches.
                    try
                    {
                        Rect rectChecker = new Rect(), rectDragging = new Rect();
                        // Only a dragged card can spawn. Dropping a non-card draggable is ignored.
                        if (this.isCard)
                        {
                            // The dragged card's number is the first addend of the sum worked out
                            // below.
                            int cardNumberWhichIsBeingDragged = ((AppCardFromDeck)Tag).CardNumber;
                            if (AppDrawACardFromTheDeckCurrentContext.GetInstance().GameName.ToUpper().Equals("HIGHER CARD WINS - ACES HAVE A VALUE OF 1 (NOT THE HIGHEST)") && cardNumberWhichIsBeingDragged == 11)
                            {
                                cardNumberWhichIsBeingDragged = 1;
                            }
                            // The dragged bounds are taken in screen coordinates so they can be
                            // compared with cards from either queue.
                            rectDragging.Location = this.PointToScreen(new Point(0, 0));
                            rectDragging.Height = this.ActualHeight;
                            rectDragging.Width = this.ActualWidth;
                            ArrayList newlyCreatedCards = new ArrayList();
                            // Both queues are copied into arrays and wrapped in ArrayLists. The
                            // loop then walks a snapshot rather than the live queues that the
                            // later deletes change.
                            Object[] tmp = new Object[AppCurrentContext.GetInstance().BackgroundQueue.Count];
                            AppCurrentContext.GetInstance().BackgroundQueue.CopyTo(tmp);
                            ArrayList bkgNormalImagesArrayList = new ArrayList(tmp);

                            Object[] tmp2 = new Object[AppCurrentContext.GetInstance().NormalImageQueue.Count];
                            AppCurrentContext.GetInstance().NormalImageQueue.CopyTo(tmp2);
                            ArrayList normalImagesArrayList = new ArrayList(tmp2);

                            // arrayListBoth is the background list itself with the normal list
                            // appended. Background cards are therefore checked first.
                            ArrayList arrayListBoth = bkgNormalImagesArrayList;
                            arrayListBoth.AddRange(normalImagesArrayList);

                            // A single Random seeded from the clock drives the three coin flips
                            // below, which choose the deck, the card type and the position.
                            Random rnd = new Random((int)DateTime.Now.Ticks);
                            foreach(ucDraggableForApps draggable in arrayListBoth)
                            {
                                // Copy controls, non-cards and the dragged card itself are
                                // excluded from the overlap test.
                                if (draggable.isCard && !draggable.isCopyControl)
                                if (draggable != null && !draggable.Equals(this))
                                {
                                    rectChecker.Location = draggable.PointToScreen(new Point(0, 0));
                                    rectChecker.Height = draggable.ActualHeight;
                                    rectChecker.Width = draggable.ActualWidth;
                                    // The first overlapping card found is paired with the dragged
                                    // card. The break at the end of this block means at most one
                                    // new card is spawned per drop.
                                    if (rectChecker.IntersectsWith(rectDragging))
                                    {
                                        AppCardFromDeck appCardFromDeckBackGroundCard = (AppCardFromDeck)draggable.Tag;
                                        int intValueOfBackgroundCard = appCardFromDeckBackGroundCard.CardNumber;

                                        // Both parent cards are queued for deletion and are
                                        // replaced by the spawned card.
                                        tmpArrayList.Add(draggable);
                                        tmpArrayList.Add(this);

                                        // The spawned number is the sum of the two card numbers,
                                        // wrapped back into range below.
                                        int sumOfIntsInTwoCards = cardNumberWhichIsBeingDragged + intValueOfBackgroundCard;

                                        // Each wrap subtracts 13 when the sum exceeds 14. For
                                        // example, 9 + 8 = 17 becomes 17 - 14 + 1 = 4.
                                        if (sumOfIntsInTwoCards > 14)
                                        {
                                            sumOfIntsInTwoCards = sumOfIntsInTwoCards - 14 + 1;
                                        }

                                        // A second wrap covers sums still above 14 after the
                                        // first. For example, 14 + 14 = 28 becomes 15 and then 2.
                                        if (sumOfIntsInTwoCards > 14)
                                        {
                                            sumOfIntsInTwoCards = sumOfIntsInTwoCards - 14 + 1;
                                        }

                                        // The AppGeneralObject carries five properties in order:
                                        // deck name, number, card type, left and top. They are
                                        // read back in that order when the card is added.
                                        AppGeneralObject properties = new AppGeneralObject();

                                        // A coin flip picks which parent's deck supplies the deck
                                        // name for the new card.
                                        if (rnd.Next(2) == 0)
                                        {
                                            properties.Property1 = ((AppCardFromDeck)draggable.Tag).ParentDeck.NameOfThisDeck;
                                        }
                                        else
                                        {
                                            properties.Property1 = ((AppCardFromDeck)this.Tag).ParentDeck.NameOfThisDeck;
                                        }

                                        properties.Property2 = sumOfIntsInTwoCards;

                                        // Both parents' types are read up front so that the
                                        // fallback below can choose between them.
                                        string typeOfCard1 = ((AppCardFromDeck)draggable.Tag).CardType;
                                        string typeOfCard2 =((AppCardFromDeck)this.Tag).CardType;

                                        // A coin flip picks the parent's type as the first
                                        // candidate.
                                        if (rnd.Next(2) == 0)
                                        {
                                            properties.Property3 = typeOfCard1;
                                        }
                                        else
                                        {
                                            properties.Property3 = typeOfCard2;
                                        }

                                        // If the picked type is "jk_r" or "jk_b", the first
                                        // parent's type is used unless it is one of those two, in
                                        // which case the second parent's type is used.
                                        if(properties.Property3.ToString().Equals("jk_r") || properties.Property3.ToString().Equals("jk_b"))
                                        {
                                            if(!typeOfCard1.Equals("jk_r") && !typeOfCard1.Equals("jk_b"))
                                            {
                                                properties.Property3 = typeOfCard1;
                                            }
                                            else
                                            {
                                                properties.Property3 = typeOfCard2;
                                            }
                                        }

                                        // If both parents have one of those two types, the type
                                        // falls back to "h", so the spawned card never takes
                                        // either of them.
                                        if (properties.Property3.ToString().Equals("jk_r") || properties.Property3.ToString().Equals("jk_b"))
                                        {
                                            properties.Property3 = "h";
                                        }

                                        // A coin flip places the new card at either parent's
                                        // canvas position.
                                        if (rnd.Next(2) == 0)
                                        {
                                            properties.Property4 = Canvas.GetLeft(draggable);
                                            properties.Property5 = Canvas.GetTop(draggable);
                                        }
                                        else
                                        {
                                            properties.Property4 = Canvas.GetLeft(this);
                                            properties.Property5 = Canvas.GetTop(this);
                                        }

                                        // The new card's properties are stored and the card is
                                        // only created after the deletions, so the parents are
                                        // gone before their replacement appears.
                                        newlyCreatedCards.Add(properties);
                                        break;
                                    }
                                }
                            }

                            // Both parents are deleted through the same DELETE command used by the
                            // other games.
                            foreach(ucDraggableForApps removeMe in tmpArrayList)
                            {
                                CallCommand("DELETE", removeMe);
                            }
                            
                            foreach(AppGeneralObject addMe in newlyCreatedCards)
                            {
                                // The number and position are converted with Convert.ToInt32, so
                                // fractional canvas coordinates are rounded to whole pixels. The
                                // card goes onto parentForm.canvasTop, shown face or back
                                // according to the context setting.
                                parentForm.AddSpecificCardFromSpecificDeckToCanvas(
                                    addMe.Property1.ToString(),
                                    Convert.ToInt32(addMe.Property2),
                                    addMe.Property3.ToString(),
                                    Convert.ToInt32(addMe.Property4),
                                    Convert.ToInt32(addMe.Property5), 
                                    false,
                                    parentForm.canvasTop,
                                    AppDrawACardFromTheDeckCurrentContext.GetInstance().AddCardsShowingFaceOrBack,
                                    true);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.MessageBox.Show(ex.Message + AppDefs.NEWLINE + ex.StackTrace);
                    }
                }
                else if (AppDrawACardFromTheDeckCurrentContext.GetInstance().GameName.ToUpper().Equals("EASY SOLITAIRE GAME".ToUpper()))
                {
                    // Failures in this branch are reported through AppError with the
                    // easy-solitaire messages instead of a message box.
                    try
                    {
                        if (parentForm.GameLogicForSolitaire != null)
                        {
                            // The drop target is decided by the card's top-left canvas point, not
                            // by its whole bounds.
                            Rectangle rectangleForDrop = null;
                            Point pointBeingDragged = new Point(Canvas.GetLeft(this), Canvas.GetTop(this));

                            // All four rectangles are tested in order, with no else. If the point
                            // lies inside more than one, the last match wins.
                            if (parentForm.AcessToDrawACardFromTheDeck.isPointContainedInRectangle(parentForm.GameLogicForSolitaire.Rectangle1, pointBeingDragged))
                            {
                                rectangleForDrop = parentForm.GameLogicForSolitaire.Rectangle1;
                            }
                            if (parentForm.AcessToDrawACardFromTheDeck.isPointContainedInRectangle(parentForm.GameLogicForSolitaire.Rectangle2, pointBeingDragged))
                            {
                                rectangleForDrop = parentForm.GameLogicForSolitaire.Rectangle2;
                            }
                            if (parentForm.AcessToDrawACardFromTheDeck.isPointContainedInRectangle(parentForm.GameLogicForSolitaire.Rectangle3, pointBeingDragged))
                            {
                                rectangleForDrop = parentForm.GameLogicForSolitaire.Rectangle3;
                            }
                            if (parentForm.AcessToDrawACardFromTheDeck.isPointContainedInRectangle(parentForm.GameLogicForSolitaire.Rectangle4, pointBeingDragged))
                            {
                                rectangleForDrop = parentForm.GameLogicForSolitaire.Rectangle4;
                            }

                            // A drop outside all four rectangles leaves the card where it was
                            // released.
                            if (rectangleForDrop != null)
                            {
                                // When this check returns false, the drop is undone by returning
                                // the card to where the drag started.
                                if (!parentForm.AcessToDrawACardFromTheDeck.IsThereACardWithTheSameSuiteAndLowerInRankInThisRectangleThanThisCard(rectangleForDrop, this))
                                {
                                    // _actualStartX and _actualStartY hold the position from the
                                    // start of the drag. The copy control is moved with the card
                                    // so the two stay together.
                                    Canvas.SetLeft(this, this._actualStartX);
                                    Canvas.SetTop(this, this._actualStartY);

                                    if (copyControl != null)
                                    {
                                        Canvas.SetLeft(copyControl, this._actualStartX);
                                        Canvas.SetTop(copyControl, this._actualStartY);
                                    }


                                    // If the start position itself lies inside the same drop
                                    // rectangle, the card is moved again instead of staying there.
                                    if (parentForm.AcessToDrawACardFromTheDeck.isPointContainedInRectangle(rectangleForDrop, new Point(Canvas.GetLeft(this), Canvas.GetTop(this))))
                                    {
                                        // The new position sits 40 units in from the right edge of
                                        // the deck rectangle and bottom-aligned to it, using the
                                        // card's rendered height.
                                        Canvas.SetLeft(this, Canvas.GetLeft(parentForm.GameLogicForSolitaire.RectangleDeck) + parentForm.GameLogicForSolitaire.RectangleDeck.Width - 40);
                                        Canvas.SetTop(this, Canvas.GetTop(parentForm.GameLogicForSolitaire.RectangleDeck) + parentForm.GameLogicForSolitaire.RectangleDeck.Height - this.ActualHeight);

                                        if (copyControl != null)
                                        {
                                            // The copy control takes the card's new canvas
                                            // position so the two stay together.
                                            Canvas.SetLeft(copyControl, Canvas.GetLeft(this));
                                            Canvas.SetTop(copyControl, Canvas.GetTop(this));
                                        }
                                    }
                                }
                                else
                                {
                                    //check here if the game is over
                                    if (parentForm.GameLogicForSolitaire.DoesThisRectangleContainAllCardsInTheSameSuite(parentForm.GameLogicForSolitaire.Rectangle1) &&
                                        parentForm.GameLogicForSolitaire.DoesThisRectangleContainAllCardsInTheSameSuite(parentForm.GameLogicForSolitaire.Rectangle2) &&
                                        parentForm.GameLogicForSolitaire.DoesThisRectangleContainAllCardsInTheSameSuite(parentForm.GameLogicForSolitaire.Rectangle3) &&
                                        parentForm.GameLogicForSolitaire.DoesThisRectangleContainAllCardsInTheSameSuite(parentForm.GameLogicForSolitaire.Rectangle4))
                                    {
                                        //user wins
                                        parentForm.GameLogicForSolitaire.EndDateTime = DateTime.Now;
                                        // The duration runs from StartDateTime to the moment of
                                        // the winning drop.
                                        TimeSpan duration = parentForm.GameLogicForSolitaire.EndDateTime - parentForm.GameLogicForSolitaire.StartDateTime;
                                        double numberOfSeconds = duration.TotalSeconds;

                                        // The time taken is appended to the win message as
                                        // fractional seconds.
                                        error = new AppError(AppDefs.ERROR_GUI_YOU_WIN_EASY_SOLITAIRE,
                                            AppPrimaryDefs.ERROR_TYPE_INFO,
                                            AppDefs.ERROR_GUI_YOU_WIN_EASY_SOLITAIRE_DETAILS + numberOfSeconds + " seconds!",
                                            AppDefs.ERROR_GUI_YOU_WIN_EASY_SOLITAIRE_DETAILS + numberOfSeconds + " seconds!",
                                            AppDefs.ERROR_GUI_YOU_WIN_EASY_SOLITAIRE_TEXT + numberOfSeconds + " seconds!"
                                        );
                                        // The win message is shown before the game state is reset.
                                        error.HandleError(true, false);

                                        // Switching gaming mode off and clearing the name stops
                                        // later mouse-ups from entering any game branch until a
                                        // new game is set.
                                        AppDrawACardFromTheDeckCurrentContext.GetInstance().GamingMode = false;
                                        AppDrawACardFromTheDeckCurrentContext.GetInstance().GameName = String.Empty;
                                        // CleanUpSolitaireGame runs after the name is cleared.
                                        parentForm.CleanUpSolitaireGame();
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error uses the four-argument AppError form, with the exception text
                        // and stack trace as its details.
                        error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_EASY_SOLITAIRE, 
                            AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_EASY_SOLITAIRE_DETAILS, 
                            ex.Message + " " + ex.StackTrace, 
                            AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_EASY_SOLITAIRE_TEXT);
                        error.HandleError(true, false);
                    }
                }
                else if (AppDrawACardFromTheDeckCurrentContext.GetInstance().GameName.ToUpper().Equals("TRIPEAKS SOLITAIRE GAME".ToUpper()))
                {
                    // Failures in TriPeaks are reported through AppError with the general
                    // game-issue messages.
                    try
                    {

                        if (parentForm.GameLogicTriPeaksSolitaire != null)
                        {
                            // Once the game has ended, clicks are ignored until the game state is
                            // reset.
                            if (parentForm.GameLogicTriPeaksSolitaire.HasGameEnded)
                            {
                                return;
                            }

                            // The current face-up card is captured before any changes, so the move
                            // below is checked against the previous showing card.
                            ucDraggableForApps draggableForChecking = parentForm.GameLogicTriPeaksSolitaire.ShowingCard;

                            // A card that has not been dealt is treated as a draw from the stock.
                            // It is turned over and becomes the new showing card with no rank
                            // check.
                            if (!this.isCardDealt)
                            {
                                this.isCardDealt = true;
                                this.FlipFaceBackForThisCard();

                                // Each dealt or played card is appended to PlaySequence and
                                // becomes ShowingCard.
                                parentForm.GameLogicTriPeaksSolitaire.ShowingCard = this;
                                parentForm.GameLogicTriPeaksSolitaire.PlaySequence.Add(this);

                                Canvas.SetLeft(parentForm.GameLogicTriPeaksSolitaire.ShowingCard, Canvas.GetLeft(parentForm.GameLogicTriPeaksSolitaire.RectangleShowingCard));
                                Canvas.SetTop(parentForm.GameLogicTriPeaksSolitaire.ShowingCard, Canvas.GetTop(parentForm.GameLogicTriPeaksSolitaire.RectangleShowingCard));

                                // The copy control is moved along with the card. This path reads
                                // copyControl without a null check, so it relies on copyControl
                                // being set.
                                Canvas.SetLeft(parentForm.GameLogicTriPeaksSolitaire.ShowingCard.copyControl, Canvas.GetLeft(parentForm.GameLogicTriPeaksSolitaire.RectangleShowingCard));
                                Canvas.SetTop(parentForm.GameLogicTriPeaksSolitaire.ShowingCard.copyControl, Canvas.GetTop(parentForm.GameLogicTriPeaksSolitaire.RectangleShowingCard));
                                // The dealt card is disabled so that clicking it on the showing
                                // pile does nothing more.
                                this.IsEnabled = false;


                                // The dealt card leaves the stock list, and the new last card of
                                // the stock is then enabled as the next one to deal.
                                parentForm.GameLogicTriPeaksSolitaire.CardsFromDeck.Remove(this);
                                ucDraggableForApps lastCardFromDeck = null;
                                try
                                {
                                    // Last() throws on an empty list. The empty catch turns that
                                    // case into null, which means the stock is used up.
                                    lastCardFromDeck = parentForm.GameLogicTriPeaksSolitaire.CardsFromDeck.Last();
                                }
                                catch
                                {
                                }

                                if (lastCardFromDeck != null)
                                {
                                    lastCardFromDeck.IsEnabled = true;
                                    // The next stock card can be clicked but not dragged, so
                                    // playing happens by clicking.
                                    lastCardFromDeck.canBeDragged = false;
                                }

                                // Dealing ends this click. The row-unlock and win checks run only
                                // when a card is played.
                                return;
                            }

                            // With no showing card yet, a clicked card cannot be played and
                            // nothing changes.
                            if (draggableForChecking != null)
                            {
                                int numberOnDraggableSelected = parentForm.GetCardNumber(this);
                                int numberOnDraggableForChecking = parentForm.GetCardNumber(draggableForChecking);


                                bool IsAlreadyPut = false;

                                // Several special pairs are accepted in both directions: 11 with
                                // 14, 11 with 2, and 10 with 12.
                                if ((numberOnDraggableSelected == 11 && numberOnDraggableForChecking == 14) ||
                                    (numberOnDraggableSelected == 14 && numberOnDraggableForChecking == 11) ||
                                    (numberOnDraggableSelected == 11 && numberOnDraggableForChecking == 2) ||
                                    (numberOnDraggableSelected == 2 && numberOnDraggableForChecking == 11) ||
                                    (numberOnDraggableSelected == 10 && numberOnDraggableForChecking == 12) ||
                                    (numberOnDraggableSelected == 12 && numberOnDraggableForChecking == 10)
                                    )
                                {
                                    IsAlreadyPut = true;
                                }
                                else if (numberOnDraggableForChecking + 1 == numberOnDraggableSelected ||
                                    numberOnDraggableForChecking - 1 == numberOnDraggableSelected)
                                {
                                    IsAlreadyPut = true;
                                }

                                // Pairs of 11 with 12 and 11 with 10 are then refused, even though
                                // they differ by 1. For example, 10 on a showing 11 passes the
                                // test above but ends up false here.
                                if ((numberOnDraggableSelected == 11 && numberOnDraggableForChecking == 12) ||
                                    (numberOnDraggableSelected == 12 && numberOnDraggableForChecking == 11) ||
                                    (numberOnDraggableSelected == 11 && numberOnDraggableForChecking == 10) ||
                                    (numberOnDraggableSelected == 10 && numberOnDraggableForChecking == 11))
                                {
                                    IsAlreadyPut = false;
                                }


                                // A refused move leaves everything in place, but the unlock and
                                // win checks below still run.
                                if (IsAlreadyPut)
                                {
                                    // Both cards are marked as moved. The unlock loops below read
                                    // that flag to uncover the cards they were covering.
                                    draggableForChecking.IsCardMovedInTriPeaksSolitaire = true;
                                    this.IsCardMovedInTriPeaksSolitaire = true;
                                    parentForm.GameLogicTriPeaksSolitaire.ShowingCard = this;
                                    parentForm.GameLogicTriPeaksSolitaire.PlaySequence.Add(this);
                                    // The played card moves onto the showing-card rectangle
                                    // together with its copy control and is disabled, like a dealt
                                    // card.
                                    Canvas.SetLeft(parentForm.GameLogicTriPeaksSolitaire.ShowingCard, Canvas.GetLeft(parentForm.GameLogicTriPeaksSolitaire.RectangleShowingCard));
                                    Canvas.SetTop(parentForm.GameLogicTriPeaksSolitaire.ShowingCard, Canvas.GetTop(parentForm.GameLogicTriPeaksSolitaire.RectangleShowingCard));

                                    Canvas.SetLeft(parentForm.GameLogicTriPeaksSolitaire.ShowingCard.copyControl, Canvas.GetLeft(parentForm.GameLogicTriPeaksSolitaire.RectangleShowingCard));
                                    Canvas.SetTop(parentForm.GameLogicTriPeaksSolitaire.ShowingCard.copyControl, Canvas.GetTop(parentForm.GameLogicTriPeaksSolitaire.RectangleShowingCard));
                                    this.IsEnabled = false;
                                }

                                // Row 3 card i unlocks once row 4 cards i and i+1 have both moved.
                                // This reads indexes 0 to 9, so CardsRow4 needs at least 10 cards
                                // and CardsRow3 at least 9.
                                for (int i = 0; i < 9; i++)
                                {
                                    if (
                                        (parentForm.GameLogicTriPeaksSolitaire.CardsRow4[i].IsCardMovedInTriPeaksSolitaire) &&
                                        (parentForm.GameLogicTriPeaksSolitaire.CardsRow4[i + 1].IsCardMovedInTriPeaksSolitaire) &&
                                        !(parentForm.GameLogicTriPeaksSolitaire.CardsRow3[i].IsEnabled))
                                    {
                                        // The unlocked card is turned face up only if it is not
                                        // already face up. It is then made clickable but not
                                        // draggable.
                                        if (!parentForm.GameLogicTriPeaksSolitaire.CardsRow3[i].ShowsFaceValueImageOrBack)
                                        {
                                            parentForm.GameLogicTriPeaksSolitaire.CardsRow3[i].FlipFaceBackForThisCard();
                                        }
                                        parentForm.GameLogicTriPeaksSolitaire.CardsRow3[i].IsEnabled = true;
                                        parentForm.GameLogicTriPeaksSolitaire.CardsRow3[i].canBeDragged = false;
                                    }
                                }

                                int cardIndex = 0;
                                // Row 3 pairs (0,1), (1,2), (3,4), (4,5), (6,7) and (7,8) uncover
                                // row 2 cards 0 to 5. Indexes 2 and 5 are skipped because they
                                // would pair cards from different peaks.
                                for (int i = 0; i < 8; i++)
                                {
                                    cardIndex = i;

                                    switch (i)
                                    {
                                        case 2:
                                            continue;
                                        case 5:
                                            continue;
                                    }

                                    // The index shift maps row 3 positions to row 2 slots. For
                                    // example, i = 4 pairs row 3 cards 4 and 5 and unlocks row 2
                                    // card 3.
                                    if (i == 3 || i == 4)
                                    { cardIndex = i - 1; }

                                    if (i == 6 || i == 7)
                                    { cardIndex = i - 2; }

                                    // The same both-moved, still-disabled test is used as for row
                                    // 3. The first is a row 3 card and the second is a row 2 card,
                                    // so CardsRow3 needs 9 cards and CardsRow2 needs 6.
                                    if (
                                        (parentForm.GameLogicTriPeaksSolitaire.CardsRow3[i].IsCardMovedInTriPeaksSolitaire) &&
                                        (parentForm.GameLogicTriPeaksSolitaire.CardsRow3[i + 1].IsCardMovedInTriPeaksSolitaire) &&
                                        !(parentForm.GameLogicTriPeaksSolitaire.CardsRow2[cardIndex].IsEnabled))
                                    {
                                        // The newly exposed row 2 card is turned face up if
                                        // needed, enabled and left not draggable.
                                        if (!parentForm.GameLogicTriPeaksSolitaire.CardsRow2[cardIndex].ShowsFaceValueImageOrBack)
                                        {
                                            parentForm.GameLogicTriPeaksSolitaire.CardsRow2[cardIndex].FlipFaceBackForThisCard();
                                        }

                                        parentForm.GameLogicTriPeaksSolitaire.CardsRow2[cardIndex].IsEnabled = true;
                                        parentForm.GameLogicTriPeaksSolitaire.CardsRow2[cardIndex].canBeDragged = false;
                                    }
                                }

                                cardIndex = 0;
                                // Row 2 pairs (0,1), (2,3) and (4,5) uncover the three row 1
                                // cards. Indexes 1 and 3 are skipped because they would pair cards
                                // across peaks.
                                for (int i = 0; i < 5; i++)
                                {
                                    cardIndex = i;

                                    switch (i)
                                    {
                                        case 1:
                                            continue;
                                        case 3:
                                            continue;
                                    }

                                    // For example, i = 4 maps to cardIndex 2, the last row 1 card,
                                    // so CardsRow1 needs at least 3 cards.
                                    if (i == 2)
                                    { cardIndex = i - 1; }

                                    if (i == 4)
                                    { cardIndex = i - 2; }

                                    if (
                                        (parentForm.GameLogicTriPeaksSolitaire.CardsRow2[i].IsCardMovedInTriPeaksSolitaire) &&
                                        (parentForm.GameLogicTriPeaksSolitaire.CardsRow2[i + 1].IsCardMovedInTriPeaksSolitaire) &&
                                        !(parentForm.GameLogicTriPeaksSolitaire.CardsRow1[cardIndex].IsEnabled))
                                    {
                                        // The newly exposed row 1 card is turned face up if
                                        // needed, enabled and left not draggable.
                                        if (!parentForm.GameLogicTriPeaksSolitaire.CardsRow1[cardIndex].ShowsFaceValueImageOrBack)
                                        {
                                            parentForm.GameLogicTriPeaksSolitaire.CardsRow1[cardIndex].FlipFaceBackForThisCard();
                                        }

                                        parentForm.GameLogicTriPeaksSolitaire.CardsRow1[cardIndex].IsEnabled = true;
                                        parentForm.GameLogicTriPeaksSolitaire.CardsRow1[cardIndex].canBeDragged = false;
                                    }
                                }

                                //HANDLE WIN CASE
                                if (parentForm.GameLogicTriPeaksSolitaire.AreCardsOnThisRowAllMoved(parentForm.GameLogicTriPeaksSolitaire.CardsRow1) &&
                                    parentForm.GameLogicTriPeaksSolitaire.AreCardsOnThisRowAllMoved(parentForm.GameLogicTriPeaksSolitaire.CardsRow2) &&
                                    parentForm.GameLogicTriPeaksSolitaire.AreCardsOnThisRowAllMoved(parentForm.GameLogicTriPeaksSolitaire.CardsRow3) &&
                                    parentForm.GameLogicTriPeaksSolitaire.AreCardsOnThisRowAllMoved(parentForm.GameLogicTriPeaksSolitaire.CardsRow4)
                                    )
                                {
                                    //player won
                                    parentForm.GameLogicTriPeaksSolitaire.EndDateTime = DateTime.Now;
                                    // The duration runs from StartDateTime to the winning click.
                                    TimeSpan duration = parentForm.GameLogicTriPeaksSolitaire.EndDateTime - parentForm.GameLogicTriPeaksSolitaire.StartDateTime;
                                    double numberOfSeconds = duration.TotalSeconds;

                                    // The win message includes the elapsed time in fractional
                                    // seconds.
                                    error = new AppError(AppDefs.ERROR_GUI_YOU_WON_THE_TRIPEAKS_SOLITAIRE_GAME,
                                        AppPrimaryDefs.ERROR_TYPE_INFO,
                                        AppDefs.ERROR_GUI_YOU_WON_THE_TRIPEAKS_SOLITAIRE_GAME_DETAILS + numberOfSeconds + " seconds!",
                                        AppDefs.ERROR_GUI_YOU_WON_THE_TRIPEAKS_SOLITAIRE_GAME_DETAILS + numberOfSeconds + " seconds!",
                                        AppDefs.ERROR_GUI_YOU_WON_THE_TRIPEAKS_SOLITAIRE_GAME_TEXT + numberOfSeconds + " seconds!"
                                    );
                                    error.HandleError(true, false);

                                    // Marking the game as ended makes the check at the top of this
                                    // branch ignore further clicks.
                                    parentForm.GameLogicTriPeaksSolitaire.HasGameEnded = true;

                                    // After a win, every card on the canvas is enabled again.
                                    parentForm.EnableAllCardsOnTheCanvas();
                                }
                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        // This AppError uses the general game-issue messages, with the exception
                        // text and stack trace as its details.
                        error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME,
                            AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME_DETAILS,
                            ex.Message + " " + ex.StackTrace,
                            AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_THE_GAME_TEXT);
                        error.HandleError(true, false);
                    }
                }
            }
        }

        #endregion

        #endregion
    }
}
