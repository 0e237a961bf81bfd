using System;
using System.Windows;
using System.Windows.Controls;


namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck
{
    /// <summary>
    /// Card rules checked against the parent window's canvasTop. Cards there are ucDraggableForApps
    /// controls whose Tag must be an AppCardFromDeck.
    /// </summary>
    public class AppAccessDrawACardFromTheDeck
    {
        DrawACardFromTheDeck parentForm;

        public AppAccessDrawACardFromTheDeck(DrawACardFromTheDeck parentFormParam)
        {
            parentForm = parentFormParam;
        }

        public int GetCardNumber(ucDraggableForApps cardUcDraggable)
        {
            // Throws InvalidCastException when the Tag holds another type, and
            // NullReferenceException when the Tag is null.
            return ((AppCardFromDeck)cardUcDraggable.Tag).CardNumber;
        }

        public string GetCardType(ucDraggableForApps cardUcDraggable)
        {
            return ((AppCardFromDeck)cardUcDraggable.Tag).CardType;
        }

        /// <summary>
        /// Points on an edge count as inside. If the rectangle has no Canvas.Left or Top, or no
        /// explicit Width or Height, that value is NaN. Every comparison with NaN is false, so the
        /// method then returns false.
        /// </summary>
        public bool isPointContainedInRectangle(System.Windows.Shapes.Rectangle rectangle, System.Windows.Point pointToVerify)
        {
            double l = Canvas.GetLeft(rectangle);
            double t = Canvas.GetTop(rectangle);

            if (l <= pointToVerify.X && (l + rectangle.Width) >= pointToVerify.X            // between left and Right
                && t <= pointToVerify.Y && (t + rectangle.Height) >= pointToVerify.Y)       // between Top and Bottom
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Decides whether thisCard may be placed in the rectangle. A card is treated as inside
        /// only by its top-left corner. Non-copy cards set the rank rules, but the suit check for
        /// an ace also reads copy controls, so their Tag must hold a card too.
        /// </summary>
        public bool IsThereACardWithTheSameSuiteAndLowerInRankInThisRectangleThanThisCard(System.Windows.Shapes.Rectangle rectangle, ucDraggableForApps thisCard)
        {
            ucDraggableForApps ucDraggableForAppsReferencesInThisRectangle = null;

            int thisCardNumber = GetCardNumber(thisCard);

            string thisCardSuite;
            thisCardSuite = GetCardType(thisCard);

            // Starts true and only turns false once a card of a different suit is seen. It never
            // resets within one call.
            bool wereAllCardsInThisRectangleWithAnAce = true;               // this only gets used if there is an ace


            bool toReturn;
            toReturn = true;               // if there are no other cards in the rectangle then return this as no errors


            // An ace is refused in two cases. The first is a non-copy card that is neither its
            // suit nor another ace. The second is when two or more non-copy cards have been
            // counted and any card of another suit has been seen. An empty rectangle accepts the
            // ace.
            if (thisCardNumber == 11)                // this card is an Ace
            {
                int countCardsInRectangleIgnoreCopyLabel;
                countCardsInRectangleIgnoreCopyLabel = 0;


                foreach (var item in parentForm.canvasTop.Children)
                {
                    if (item is ucDraggableForApps)
                    {
                        ucDraggableForAppsReferencesInThisRectangle = (ucDraggableForApps)item;

                        if (isPointContainedInRectangle(rectangle, new Point(Canvas.GetLeft(ucDraggableForAppsReferencesInThisRectangle), Canvas.GetTop(ucDraggableForAppsReferencesInThisRectangle))))
                        {
                            if (ucDraggableForAppsReferencesInThisRectangle.IsCard && ucDraggableForAppsReferencesInThisRectangle.IsCopyControl == false)
                            {
                                countCardsInRectangleIgnoreCopyLabel++;
                            }

                            // get any card within this rectangle, anyone that isnt of the same type as this ace, tells us if whether or not the cards in this rectangle are all aces or not
                            if (ucDraggableForAppsReferencesInThisRectangle.IsCard && thisCardSuite.Equals(GetCardType(ucDraggableForAppsReferencesInThisRectangle)) == false)
                            {
                                wereAllCardsInThisRectangleWithAnAce = false;
                            }


                            if (ucDraggableForAppsReferencesInThisRectangle.IsCard && ucDraggableForAppsReferencesInThisRectangle.IsCopyControl == false)
                            {
                                if (GetCardNumber(ucDraggableForAppsReferencesInThisRectangle) != thisCardNumber && GetCardType(ucDraggableForAppsReferencesInThisRectangle).Equals(thisCardSuite) == false)
                                {
                                    toReturn = false;       // the card in this rectangle cannot be a card that is not the same suite as the ace

                                    return toReturn;
                                }
                            }


                            // if more than 1 card - exluding the copy label, and the cards are not all of the same suite as this ace, then no
                            if (countCardsInRectangleIgnoreCopyLabel >= 2 && wereAllCardsInThisRectangleWithAnAce == false)
                            {
                                toReturn = false;
                                return toReturn;
                            }

                        }
                    }
                }
                return toReturn;                //  true is returned to mean go ahead with this ace
            }
            else
            {
                // Every card except an ace needs at least one non-copy card of its suit exactly
                // one rank lower. An empty rectangle therefore returns false.
                toReturn = false;
                // One matching card is enough. Other cards in the rectangle do not change the
                // result.
                foreach (var item in parentForm.canvasTop.Children)        // looking for the card of the same suite that is one lower in rank
                {

                    if (item is ucDraggableForApps)
                    {
                        ucDraggableForAppsReferencesInThisRectangle = (ucDraggableForApps)item;

                        if (isPointContainedInRectangle(rectangle, new Point(Canvas.GetLeft(ucDraggableForAppsReferencesInThisRectangle), Canvas.GetTop(ucDraggableForAppsReferencesInThisRectangle))))
                        {

                            if (ucDraggableForAppsReferencesInThisRectangle.IsCard && ucDraggableForAppsReferencesInThisRectangle.IsCopyControl == false)
                            {
                                if (thisCardNumber == 2)
                                {
                                    // A 2 follows the ace, because the ace's number is 11 rather
                                    // than 1.
                                    if (GetCardNumber(ucDraggableForAppsReferencesInThisRectangle) == 11 && GetCardType(ucDraggableForAppsReferencesInThisRectangle).Equals(thisCardSuite))
                                    {
                                        toReturn = true;
                                    }
                                }
                                else
                                    // if this is a 12, look for the 10
                                    if (thisCardNumber == 12)
                                    {
                                        // The jack (12) follows the 10, because 11 is the ace. For
                                        // example, a queen (13) then needs the jack and a 7 needs
                                        // the 6.
                                        if (GetCardNumber(ucDraggableForAppsReferencesInThisRectangle) == 10 && GetCardType(ucDraggableForAppsReferencesInThisRectangle).Equals(thisCardSuite))
                                        {
                                            toReturn = true;
                                        }
                                    }
                                    else
                                        if (GetCardNumber(ucDraggableForAppsReferencesInThisRectangle) == thisCardNumber - 1 && GetCardType(ucDraggableForAppsReferencesInThisRectangle).Equals(thisCardSuite))
                                        {
                                            toReturn = true;
                                        }
                            }
                        }
                    }
                }
            }

            return toReturn;
        }       // public bool IsThereACardWithTheSameSuiteAndLowerInRankInThisRectangleThanThisCard()
    }
}
