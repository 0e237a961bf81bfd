/*
 * Fills caller-supplied ArrayLists with the app's mouth and nose image choices, each held as an
 * AppGenericObject that pairs a relative image path with a web address. InitializeListOfMouth
 * appends 22 entries and InitializeListOfNose appends 13, always in the fixed order written here.
 * Both methods only call Add on the list they are given, so any existing items stay at the front
 * and new ones go after them. Neither method keeps state of its own, so the list's contents depend
 * only on which calls are made and in what order.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using Microsoft.Win32;

namespace ChristmasScratchpadStory
{
    public partial class AppInitializeOperations2DWorld
    {


        /// <summary>
        /// Appends one AppGenericObject per mouth image to mouthImages and returns nothing, so the
        /// caller must create the list first. A null argument fails on the first Add with a
        /// NullReferenceException. The list is never cleared, so calling this twice on the same
        /// list adds all 22 entries again as duplicates. If the list started empty, an entry's
        /// position equals its imMouth number minus one.
        /// </summary>
        public void InitializeListOfMouth(ArrayList mouthImages)
        {
            //###
            AppGenericObject imMouth1 = new AppGenericObject();
            // GenericObject1 carries the image path, relative and starting at the resurse folder,
            // while GenericObject2 carries the web address; every entry follows this pattern.
            imMouth1.GenericObject1 = "resurse/images/mouth/avatar-vanity-mouth-20101109D-800px.png";
            // Every entry in both methods uses this same address string, so entries differ only by
            // their path.
            imMouth1.GenericObject2 = "http://www.openclipart.org";

            // With an empty list to start, this entry sits at index 0, and each later block adds
            // one more index.
            mouthImages.Add(imMouth1);
            //###
            AppGenericObject imMouth2 = new AppGenericObject();
            imMouth2.GenericObject1 = "resurse/images/mouth/avatar-vanity-mouth-black-800px.png";
            imMouth2.GenericObject2 = "http://www.openclipart.org";

            mouthImages.Add(imMouth2);
            //###
            AppGenericObject imMouth3 = new AppGenericObject();
            imMouth3.GenericObject1 = "resurse/images/mouth/avatar-vanity-mouth-skull-800px.png";
            imMouth3.GenericObject2 = "http://www.openclipart.org";

            mouthImages.Add(imMouth3);
            //###
            AppGenericObject imMouth4 = new AppGenericObject();
            imMouth4.GenericObject1 = "resurse/images/mouth/misc-lips-800px.png";
            imMouth4.GenericObject2 = "http://www.openclipart.org";

            mouthImages.Add(imMouth4);
            //###
            AppGenericObject imMouth5 = new AppGenericObject();
            // The numbered mouth files start here and follow text order, not numeric order:
            // mouth1.png is imMouth5 at index 4.
            imMouth5.GenericObject1 = "resurse/images/mouth/mouth1.png";
            imMouth5.GenericObject2 = "http://www.openclipart.org";

            mouthImages.Add(imMouth5);
            //###
            AppGenericObject imMouth6 = new AppGenericObject();
            // Because of that text ordering, mouth10.png comes right after mouth1.png, at index 5,
            // ahead of mouth2.png.
            imMouth6.GenericObject1 = "resurse/images/mouth/mouth10.png";
            imMouth6.GenericObject2 = "http://www.openclipart.org";

            mouthImages.Add(imMouth6);
            //###
            AppGenericObject imMouth7 = new AppGenericObject();
            imMouth7.GenericObject1 = "resurse/images/mouth/mouth11.png";
            imMouth7.GenericObject2 = "http://www.openclipart.org";

            mouthImages.Add(imMouth7);
            //###
            AppGenericObject imMouth8 = new AppGenericObject();
            // mouth12.png is the last of the two-digit names, at index 7, before the order returns
            // to single digits.
            imMouth8.GenericObject1 = "resurse/images/mouth/mouth12.png";
            imMouth8.GenericObject2 = "http://www.openclipart.org";

            mouthImages.Add(imMouth8);
            //###
            AppGenericObject imMouth9 = new AppGenericObject();
            // mouth2.png only appears here, as imMouth9 at index 8; code that expects mouthN.png
            // at index N would get the wrong image.
            imMouth9.GenericObject1 = "resurse/images/mouth/mouth2.png";
            imMouth9.GenericObject2 = "http://www.openclipart.org";

            mouthImages.Add(imMouth9);
            //###
            AppGenericObject imMouth10 = new AppGenericObject();
            imMouth10.GenericObject1 = "resurse/images/mouth/mouth3.png";
            imMouth10.GenericObject2 = "http://www.openclipart.org";

            mouthImages.Add(imMouth10);
            //###
            AppGenericObject imMouth11 = new AppGenericObject();
            imMouth11.GenericObject1 = "resurse/images/mouth/mouth4.png";
            imMouth11.GenericObject2 = "http://www.openclipart.org";

            mouthImages.Add(imMouth11);
            //###
            AppGenericObject imMouth12 = new AppGenericObject();
            imMouth12.GenericObject1 = "resurse/images/mouth/mouth5.png";
            imMouth12.GenericObject2 = "http://www.openclipart.org";

            mouthImages.Add(imMouth12);
            //###
            AppGenericObject imMouth13 = new AppGenericObject();
            imMouth13.GenericObject1 = "resurse/images/mouth/mouth6.png";
            imMouth13.GenericObject2 = "http://www.openclipart.org";

            mouthImages.Add(imMouth13);
            //###
            AppGenericObject imMouth14 = new AppGenericObject();
            imMouth14.GenericObject1 = "resurse/images/mouth/mouth7.png";
            imMouth14.GenericObject2 = "http://www.openclipart.org";

            mouthImages.Add(imMouth14);
            //###
            AppGenericObject imMouth15 = new AppGenericObject();
            imMouth15.GenericObject1 = "resurse/images/mouth/mouth8.png";
            imMouth15.GenericObject2 = "http://www.openclipart.org";

            mouthImages.Add(imMouth15);
            //###
            AppGenericObject imMouth16 = new AppGenericObject();
            // mouth9.png closes the numbered run at index 15, so the 12 numbered files fill
            // indexes 4 through 15.
            imMouth16.GenericObject1 = "resurse/images/mouth/mouth9.png";
            imMouth16.GenericObject2 = "http://www.openclipart.org";

            mouthImages.Add(imMouth16);
            //###
            AppGenericObject imMouth17 = new AppGenericObject();
            // The six clipartist images fill indexes 16 through 21, after all the numbered files.
            imMouth17.GenericObject1 = "resurse/images/mouth/clipartist-Closed-mouth-800px.png";
            imMouth17.GenericObject2 = "http://www.openclipart.org";

            mouthImages.Add(imMouth17);
            //###
            AppGenericObject imMouth18 = new AppGenericObject();
            imMouth18.GenericObject1 = "resurse/images/mouth/clipartist-Half-open-mouth-800px.png";
            imMouth18.GenericObject2 = "http://www.openclipart.org";

            mouthImages.Add(imMouth18);
            //###
            AppGenericObject imMouth19 = new AppGenericObject();
            imMouth19.GenericObject1 = "resurse/images/mouth/clipartist-Mouth-with-teeth-800px.png";
            imMouth19.GenericObject2 = "http://www.openclipart.org";

            mouthImages.Add(imMouth19);
            //###
            AppGenericObject imMouth20 = new AppGenericObject();
            imMouth20.GenericObject1 = "resurse/images/mouth/clipartist-Mouth-with-tongue-800px.png";
            imMouth20.GenericObject2 = "http://www.openclipart.org";

            mouthImages.Add(imMouth20);
            //###
            AppGenericObject imMouth21 = new AppGenericObject();
            imMouth21.GenericObject1 = "resurse/images/mouth/clipartist-Open-mouth-800px.png";
            imMouth21.GenericObject2 = "http://www.openclipart.org";

            mouthImages.Add(imMouth21);
            //###
            AppGenericObject imMouth22 = new AppGenericObject();
            imMouth22.GenericObject1 = "resurse/images/mouth/clipartist-Smiling-mouth-800px.png";
            imMouth22.GenericObject2 = "http://www.openclipart.org";

            // This last Add makes the method's total 22, so an initially empty list ends with
            // indexes 0 to 21.
            mouthImages.Add(imMouth22);
        }

        /// <summary>
        /// Appends one AppGenericObject per nose image to noseImages in the same way as the mouth
        /// method, 13 entries in all. The same rules hold: the list must not be null, it is not
        /// cleared first, and a repeated call appends duplicates.
        /// </summary>
        public void InitializeListOfNose(ArrayList noseImages)
        {
            //###
            AppGenericObject imNose1 = new AppGenericObject();
            // The one named nose file comes first, at index 0 of an initially empty list, ahead of
            // the numbered ones.
            imNose1.GenericObject1 = "resurse/images/nose/avatar-vanity-nose-triangle-800px.png";
            imNose1.GenericObject2 = "http://www.openclipart.org";

            noseImages.Add(imNose1);
            //###
            AppGenericObject imNose2 = new AppGenericObject();
            // The numbered nose files also follow text order: nose1.png is at index 1 and
            // nose10.png follows it at index 2.
            imNose2.GenericObject1 = "resurse/images/nose/nose1.png";
            imNose2.GenericObject2 = "http://www.openclipart.org";

            noseImages.Add(imNose2);
            //###
            AppGenericObject imNose3 = new AppGenericObject();
            imNose3.GenericObject1 = "resurse/images/nose/nose10.png";
            imNose3.GenericObject2 = "http://www.openclipart.org";

            noseImages.Add(imNose3);
            //###
            AppGenericObject imNose4 = new AppGenericObject();
            imNose4.GenericObject1 = "resurse/images/nose/nose11.png";
            imNose4.GenericObject2 = "http://www.openclipart.org";

            noseImages.Add(imNose4);
            //###
            AppGenericObject imNose5 = new AppGenericObject();
            // nose12.png, at index 4, is the last two-digit name before the order drops back to
            // nose2.png.
            imNose5.GenericObject1 = "resurse/images/nose/nose12.png";
            imNose5.GenericObject2 = "http://www.openclipart.org";

            noseImages.Add(imNose5);
            //###
            AppGenericObject imNose6 = new AppGenericObject();
            // nose2.png lands at index 5, not index 2, because the three two-digit names come
            // before it.
            imNose6.GenericObject1 = "resurse/images/nose/nose2.png";
            imNose6.GenericObject2 = "http://www.openclipart.org";

            noseImages.Add(imNose6);
            //###
            AppGenericObject imNose7 = new AppGenericObject();
            imNose7.GenericObject1 = "resurse/images/nose/nose3.png";
            imNose7.GenericObject2 = "http://www.openclipart.org";

            noseImages.Add(imNose7);
            //###
            AppGenericObject imNose8 = new AppGenericObject();
            imNose8.GenericObject1 = "resurse/images/nose/nose4.png";
            imNose8.GenericObject2 = "http://www.openclipart.org";

            noseImages.Add(imNose8);
            //###
            AppGenericObject imNose9 = new AppGenericObject();
            imNose9.GenericObject1 = "resurse/images/nose/nose5.png";
            imNose9.GenericObject2 = "http://www.openclipart.org";

            noseImages.Add(imNose9);
            //###
            AppGenericObject imNose10 = new AppGenericObject();
            imNose10.GenericObject1 = "resurse/images/nose/nose6.png";
            imNose10.GenericObject2 = "http://www.openclipart.org";

            noseImages.Add(imNose10);
            //###
            AppGenericObject imNose11 = new AppGenericObject();
            imNose11.GenericObject1 = "resurse/images/nose/nose7.png";
            imNose11.GenericObject2 = "http://www.openclipart.org";

            noseImages.Add(imNose11);
            //###
            AppGenericObject imNose12 = new AppGenericObject();
            imNose12.GenericObject1 = "resurse/images/nose/nose8.png";
            imNose12.GenericObject2 = "http://www.openclipart.org";

            noseImages.Add(imNose12);
            //###
            AppGenericObject imNose13 = new AppGenericObject();
            // nose9.png is the 13th and final entry, at index 12 when the list started empty.
            imNose13.GenericObject1 = "resurse/images/nose/nose9.png";
            imNose13.GenericObject2 = "http://www.openclipart.org";

            noseImages.Add(imNose13);
        }
    }
}
