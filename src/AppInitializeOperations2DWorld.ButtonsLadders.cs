using System.Collections;
using System.Windows.Threading;
using System.Windows.Controls;
using System.Windows;

namespace ChristmasScratchpadStory
{
    public partial class AppInitializeOperations2DWorld
    {

        /// <summary>
        /// Appends six button entries to the caller's list without clearing it first, so calling it
        /// twice leaves each button in the list twice. A null list throws on the first Add, before
        /// anything is added.
        /// </summary>
        public void InitializeListOfButtons(ArrayList buttonImages)
        {
            // Each entry is a new AppGenericObject, so no two list slots share an instance and
            // changing one entry never affects another. GenericObject1 holds the relative image
            // path and GenericObject2 holds the credit link.
            AppGenericObject temp0 = new AppGenericObject();
            temp0.GenericObject1 = "resurse/images/buttons/misc-depression-button-800px.png"; //Button 1
            temp0.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.


            // Entries are stored by position, so the order of these Add calls decides each
            // button's index. Starting from an empty list, Button 1 lands at index 0 and Button-6
            // at index 5. Inserting or reordering a block shifts every later index.
            buttonImages.Add(temp0);


            AppGenericObject temp1 = new AppGenericObject();
            temp1.GenericObject1 = "resurse/images/buttons/misc-esquibeth-button-800px.png"; // Button 2
            temp1.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.


            buttonImages.Add(temp1);


            AppGenericObject temp2 = new AppGenericObject();
            temp2.GenericObject1 = "resurse/images/buttons/misc-game-teleporter-800px.png"; // Button 3
            temp2.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.


            buttonImages.Add(temp2);


            AppGenericObject temp3 = new AppGenericObject();
            temp3.GenericObject1 = "resurse/images/buttons/misc-subway-gate-800px.png"; // Button 4
            temp3.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.


            buttonImages.Add(temp3);


            AppGenericObject temp4 = new AppGenericObject();
            temp4.GenericObject1 = "resurse/images/buttons/misc-wall-button-800px.png"; // Button 5
            temp4.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.


            buttonImages.Add(temp4);


            AppGenericObject temp5 = new AppGenericObject();
            temp5.GenericObject1 = "resurse/images/buttons/misc-wall-switch-800px.png"; // Button-6
            temp5.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.


            buttonImages.Add(temp5);


        }







        /// <summary>
        /// Appends thirty-four ladder entries to the caller's list in the order written and never
        /// clears it first. A second call on the same list doubles every entry, and a null list
        /// throws at the first Add.
        /// </summary>
        public void InitializeListOfLadders(ArrayList ladderImages)
        {
            // Every block follows the same pattern: a new object, a relative path under the
            // ladders folder, the shared credit link, then Add. Keep both fields set on any new
            // block so it matches the rest of the list.
            AppGenericObject temp0 = new AppGenericObject();
            temp0.GenericObject1 = "resurse/images/ladders/alpine-landscape-ladder-corner-01a-al1-800px.png"; //ladder 1
            temp0.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.


            // The index of each ladder is its number minus one, plus whatever the list held before
            // the call. For example, starting empty, ladder 1 is at index 0 and ladder 34 at index
            // 33. If the list already held 6 items, ladder 1 is at index 6.
            ladderImages.Add(temp0);


            AppGenericObject temp1 = new AppGenericObject();
            temp1.GenericObject1 = "resurse/images/ladders/alpine-landscape-ladder-corner-01b-al1-800px.png"; // ladder 2
            temp1.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.


            ladderImages.Add(temp1);


            AppGenericObject temp2 = new AppGenericObject();
            temp2.GenericObject1 = "resurse/images/ladders/alpine-landscape-ladder-hole-01a-al1-800px.png"; // ladder 3
            temp2.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.


            ladderImages.Add(temp2);


            AppGenericObject temp3 = new AppGenericObject();
            temp3.GenericObject1 = "resurse/images/ladders/alpine-landscape-ladder-hole-01b-al1-800px.png"; // ladder 4
            temp3.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.


            ladderImages.Add(temp3);


            AppGenericObject temp4 = new AppGenericObject();
            temp4.GenericObject1 = "resurse/images/ladders/alpine-landscape-ladder-rock-01a-al1-800px.png"; // ladder 5
            temp4.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.


            ladderImages.Add(temp4);


            AppGenericObject temp5 = new AppGenericObject();
            temp5.GenericObject1 = "resurse/images/ladders/alpine-landscape-ladder-rock-01b-al1-800px.png"; // ladder 6
            temp5.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.


            ladderImages.Add(temp5);


            AppGenericObject temp6 = new AppGenericObject();
            // The file names from here on change family prefix. The list keeps them in one flat
            // sequence with no grouping, so any grouping a caller needs must come from the index
            // ranges this order produces.
            temp6.GenericObject1 = "resurse/images/ladders/firebog-bridge-800px.png"; // ladder 7
            temp6.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp6);


            AppGenericObject temp7 = new AppGenericObject();
            temp7.GenericObject1 = "resurse/images/ladders/firebog-firebog-ladder-tile-cap-0-vine-800px.png"; // ladder 8
            temp7.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp7);


            AppGenericObject temp8 = new AppGenericObject();
            temp8.GenericObject1 = "resurse/images/ladders/firebog-firebog-ladder-tile-cap-1-vine-800px.png"; // ladder 9
            temp8.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp8);


            AppGenericObject temp9 = new AppGenericObject();
            temp9.GenericObject1 = "resurse/images/ladders/firebog-firebog-ladder-tile-center-01-vine-800px.png"; // ladder 10
            temp9.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp9);


            AppGenericObject temp10 = new AppGenericObject();
            temp10.GenericObject1 = "resurse/images/ladders/firebog-hearth-screen-800px.png"; // ladder 11
            temp10.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp10);


            AppGenericObject temp11 = new AppGenericObject();
            // The cap-0 and cap-1 files for one family do not always sit next to each other here.
            // This entry is separate from ladder 8 and ladder 9, so a caller cannot count on
            // pieces of a set being in neighbouring slots.
            temp11.GenericObject1 = "resurse/images/ladders/firebog-ladder-tile-cap-0-interior-800px.png"; // ladder 12
            temp11.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp11);


            AppGenericObject temp12 = new AppGenericObject();
            temp12.GenericObject1 = "resurse/images/ladders/firebog-ladder-tile-cap-1-bogwood-800px.png"; // ladder 13
            temp12.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp12);


            AppGenericObject temp13 = new AppGenericObject();
            temp13.GenericObject1 = "resurse/images/ladders/firebog-platform-bottletree-3-panel-800px.png"; // ladder 14
            temp13.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp13);


            AppGenericObject temp14 = new AppGenericObject();
            temp14.GenericObject1 = "resurse/images/ladders/firebog-platform-bottletree-4-panel-800px.png"; // ladder 15
            temp14.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp14);


            AppGenericObject temp15 = new AppGenericObject();
            temp15.GenericObject1 = "resurse/images/ladders/firebog-platform-bottletree-steep-3-panel-800px.png"; // ladder 16
            temp15.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp15);


            AppGenericObject temp16 = new AppGenericObject();
            temp16.GenericObject1 = "resurse/images/ladders/firebog-platform-bottletree-steep-4-panel-800px.png"; // ladder 17
            temp16.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp16);


            AppGenericObject temp17 = new AppGenericObject();
            temp17.GenericObject1 = "resurse/images/ladders/ilmenskie-interior-gr-manhole-800px.png"; // ladder 18
            temp17.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp17);


            AppGenericObject temp18 = new AppGenericObject();
            temp18.GenericObject1 = "resurse/images/ladders/ilmenskie-ladder-tile-cap-0-stone-800px.png"; // ladder 19
            temp18.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp18);


            AppGenericObject temp19 = new AppGenericObject();
            temp19.GenericObject1 = "resurse/images/ladders/ilmenskie-ladder-tile-cap-1-stone-800px.png"; // ladder 20
            temp19.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp19);


            AppGenericObject temp20 = new AppGenericObject();
            temp20.GenericObject1 = "resurse/images/ladders/ilmenskie-ladder-tile-center-04-stone-800px.png"; // ladder 21
            temp20.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp20);


            AppGenericObject temp21 = new AppGenericObject();
            temp21.GenericObject1 = "resurse/images/ladders/ilmenskie-tree-int-ladder-2-800px.png"; // ladder 22
            temp21.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp21);


            AppGenericObject temp22 = new AppGenericObject();
            temp22.GenericObject1 = "resurse/images/ladders/ilmenskie-tree-int-ladder-3-800px.png"; // ladder 23
            temp22.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp22);


            AppGenericObject temp23 = new AppGenericObject();
            temp23.GenericObject1 = "resurse/images/ladders/ilmenskie-tree-int-ladder-4-800px.png"; // ladder 24
            temp23.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp23);


            AppGenericObject temp24 = new AppGenericObject();
            temp24.GenericObject1 = "resurse/images/ladders/ilmenskie-tree-int-ladder-5-800px.png"; // ladder 25
            temp24.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp24);


            AppGenericObject temp25 = new AppGenericObject();
            temp25.GenericObject1 = "resurse/images/ladders/ilmenskie-zutto-ladder-tile-cap-0-tree-800px.png"; // ladder 26
            temp25.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp25);


            AppGenericObject temp26 = new AppGenericObject();
            temp26.GenericObject1 = "resurse/images/ladders/ilmenskie-zutto-ladder-tile-cap-1-tree-800px.png"; // ladder 27
            temp26.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp26);


            AppGenericObject temp27 = new AppGenericObject();
            temp27.GenericObject1 = "resurse/images/ladders/ilmenskie-zutto-ladder-tile-center-01-stone-800px.png"; // ladder 28
            temp27.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp27);


            AppGenericObject temp28 = new AppGenericObject();
            temp28.GenericObject1 = "resurse/images/ladders/ilmenskie-zutto-ladder-tile-center-01-tree-800px.png"; // ladder 29
            temp28.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp28);


            AppGenericObject temp29 = new AppGenericObject();
            temp29.GenericObject1 = "resurse/images/ladders/ilmenskie-zutto-ladder-tile-center-02-stone-800px.png"; // ladder 30
            temp29.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp29);


            AppGenericObject temp30 = new AppGenericObject();
            temp30.GenericObject1 = "resurse/images/ladders/ilmenskie-zutto-ladder-tile-center-02-tree-800px.png"; // ladder 31
            temp30.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp30);


            AppGenericObject temp31 = new AppGenericObject();
            temp31.GenericObject1 = "resurse/images/ladders/ilmenskie-zutto-ladder-tile-center-03-stone-800px.png"; // ladder 32
            temp31.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp31);


            AppGenericObject temp32 = new AppGenericObject();
            temp32.GenericObject1 = "resurse/images/ladders/ilmenskie-zutto-ladder-tile-center-03-tree-800px.png"; // ladder 33
            temp32.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            ladderImages.Add(temp32);


            AppGenericObject temp33 = new AppGenericObject();
            temp33.GenericObject1 = "resurse/images/ladders/ilmenskie-zutto-ladder-tile-center-04-tree-800px.png"; // ladder 34
            temp33.GenericObject2 = "http://www.openclipart.org"; //Link back to source of art.
            

            // This is the last Add. Removing or adding any block before it changes the total from
            // thirty-four and moves every later index, so callers that use fixed positions must be
            // updated with it.
            ladderImages.Add(temp33);

        }


    }
}
