/*
 * Fills caller-supplied lists with picture entries for three categories: vegetables, mushrooms and
 * callouts. Each method builds one AppGenericObject per picture and puts a relative image path
 * under resurse/images/<category>/ in GenericObject1. It puts the same source string in
 * GenericObject2 and appends the entry with ArrayList.Add. The methods share no state with each
 * other or with the instance, and the only thing they touch is the list passed in, so they can run
 * in any order on any instance. Entries land in source order, so index 0 of a list that started
 * empty is always the first block of that method.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using System.Xml.Xsl;
using System.Xml.XPath;

namespace ChristmasScratchpadStory
{
    public partial class AppInitializeOperations2DWorld
    {

      /// <summary>
      /// Appends 31 vegetable entries to vegetableImages, from bean-bean at index 0 to the Potato
      /// picture at index 30 when the list starts empty. The list is never cleared or checked
      /// first. A second call on the same list yields 62 entries with every picture twice, and a
      /// list that already holds 5 items gets its first vegetable at index 5. Passing null fails
      /// with a NullReferenceException at the first Add, before anything is appended.
      /// </summary>
      public void InitializeListOfVegetables(ArrayList vegetableImages)
      {
          //-------------------
          //vegetables
          //------------------
          AppGenericObject ago1 = new AppGenericObject();
          // GenericObject1 holds a relative path of the form
          // resurse/images/vegetables/<name>-800px.png. Adding a vegetable means placing its file
          // in that folder and writing one more block of the same shape wherever its index should
          // fall.
          ago1.GenericObject1 = "resurse/images/vegetables/bean-bean-800px.png";
          // GenericObject2 receives the same source string for every entry in this file. It is
          // stored as text only, and nothing here opens or checks it.
          ago1.GenericObject2 = "http://www.openclipart.org";
          // Add places the entry at the end of the list. Moving a block up or down therefore
          // shifts the index of every vegetable between its old and new place by one.
          vegetableImages.Add(ago1);


          // Each block creates its own new instance rather than reusing one and changing its
          // fields. Reuse would leave the list holding the same object many times, all showing the
          // path written last. With separate objects, a later change to one entry leaves the
          // others as built.
          AppGenericObject ago2 = new AppGenericObject();
          ago2.GenericObject1 = "resurse/images/vegetables/bean-bubble-800px.png";
          ago2.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago2);


          AppGenericObject ago3 = new AppGenericObject();
          ago3.GenericObject1 = "resurse/images/vegetables/bean-egg-800px.png";
          ago3.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago3);


          AppGenericObject ago4 = new AppGenericObject();
          ago4.GenericObject1 = "resurse/images/vegetables/bean-fruit-800px.png";
          ago4.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago4);

          AppGenericObject ago5 = new AppGenericObject();
          ago5.GenericObject1 = "resurse/images/vegetables/bean-gas-800px.png";
          ago5.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago5);

          AppGenericObject ago6 = new AppGenericObject();
          ago6.GenericObject1 = "resurse/images/vegetables/bean-spice-800px.png";
          ago6.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago6);

          AppGenericObject ago7 = new AppGenericObject();
          ago7.GenericObject1 = "resurse/images/vegetables/bean-wood-800px.png";
          ago7.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago7);

          AppGenericObject ago8 = new AppGenericObject();
          // From here the file names carry a food- prefix. The prefix is only part of the name,
          // and nothing here groups or sorts by it, so list order is purely the order of these
          // blocks.
          ago8.GenericObject1 = "resurse/images/vegetables/food-bean-plain-800px.png";
          ago8.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago8);

          AppGenericObject ago9 = new AppGenericObject();
          ago9.GenericObject1 = "resurse/images/vegetables/food-broccoli-800px.png";
          ago9.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago9);

          AppGenericObject ago10 = new AppGenericObject();
          ago10.GenericObject1 = "resurse/images/vegetables/food-cabbage-800px.png";
          ago10.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago10);

          AppGenericObject ago11 = new AppGenericObject();
          // Traced example: with an empty list on entry, this carrot entry is the eleventh Add, so
          // it sits at index 10, and a consumer reading index 10 gets this path.
          ago11.GenericObject1 = "resurse/images/vegetables/food-carrot-800px.png";
          ago11.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago11);

          AppGenericObject ago12 = new AppGenericObject();
          ago12.GenericObject1 = "resurse/images/vegetables/food-cloudberry-800px.png";
          ago12.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago12);

          AppGenericObject ago13 = new AppGenericObject();
          ago13.GenericObject1 = "resurse/images/vegetables/food-corn-800px.png";
          ago13.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago13);

          AppGenericObject ago14 = new AppGenericObject();
          ago14.GenericObject1 = "resurse/images/vegetables/food-cucumber-800px.png";
          ago14.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago14);

          AppGenericObject ago15 = new AppGenericObject();
          ago15.GenericObject1 = "resurse/images/vegetables/food-grain-800px.png";
          ago15.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago15);

          AppGenericObject ago16 = new AppGenericObject();
          ago16.GenericObject1 = "resurse/images/vegetables/food-green-leaf-800px.png";
          ago16.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago16);

          AppGenericObject ago17 = new AppGenericObject();
          ago17.GenericObject1 = "resurse/images/vegetables/food-onion-800px.png";
          ago17.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago17);

          AppGenericObject ago18 = new AppGenericObject();
          ago18.GenericObject1 = "resurse/images/vegetables/food-parsnip-800px.png";
          ago18.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago18);


          AppGenericObject ago19 = new AppGenericObject();
          ago19.GenericObject1 = "resurse/images/vegetables/food-pickle-800px.png";
          ago19.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago19);

          AppGenericObject ago20 = new AppGenericObject();
          ago20.GenericObject1 = "resurse/images/vegetables/food-potato-800px.png";
          ago20.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago20);

          AppGenericObject ago21 = new AppGenericObject();
          ago21.GenericObject1 = "resurse/images/vegetables/food-pumpkin-800px.png";
          ago21.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago21);


          AppGenericObject ago22 = new AppGenericObject();
          ago22.GenericObject1 = "resurse/images/vegetables/food-radish-800px.png";
          ago22.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago22);


          AppGenericObject ago23 = new AppGenericObject();
          ago23.GenericObject1 = "resurse/images/vegetables/food-spinach-800px.png";
          ago23.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago23);


          AppGenericObject ago24 = new AppGenericObject();
          ago24.GenericObject1 = "resurse/images/vegetables/food-tomato-800px.png";
          ago24.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago24);

          AppGenericObject ago25 = new AppGenericObject();
          ago25.GenericObject1 = "resurse/images/vegetables/food-tuna-berry-800px.png";
          ago25.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago25);

          AppGenericObject ago26 = new AppGenericObject();
          ago26.GenericObject1 = "resurse/images/vegetables/food-turnip-800px.png";
          ago26.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago26);

          AppGenericObject ago27 = new AppGenericObject();
          ago27.GenericObject1 = "resurse/images/vegetables/food-zucchini-800px.png";
          ago27.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago27);

          // The last four entries do not follow the food- naming but still live in the vegetables
          // folder. Only their folder and their place in this method tie them to the vegetable
          // list, not the name pattern.
          AppGenericObject ago28 = new AppGenericObject();
          ago28.GenericObject1 = "resurse/images/vegetables/harvestable-resources-trant-egg-800px.png";
          ago28.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago28);

          AppGenericObject ago29 = new AppGenericObject();
          ago29.GenericObject1 = "resurse/images/vegetables/kwanzaa03-800px.png";
          ago29.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago29);

          AppGenericObject ago30 = new AppGenericObject();
          ago30.GenericObject1 = "resurse/images/vegetables/misc-durian-800px.png";
          ago30.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago30);

          AppGenericObject ago31 = new AppGenericObject();
          // Last entry, at index 30 for a list that started empty. The method returns void after
          // this Add, so the filled caller's list is its only result.
          ago31.GenericObject1 = "resurse/images/vegetables/nicubunu-Potato-800px.png";
          ago31.GenericObject2 = "http://www.openclipart.org";
          vegetableImages.Add(ago31);
      }

      /// <summary>
      /// Appends 11 mushroom entries built the same way, each path under resurse/images/mushrooms/,
      /// at indexes 0 to 10 when the list starts empty. Like the vegetable filler, it appends
      /// without clearing. Repeated calls duplicate every entry, existing items push the new ones
      /// to later indexes, and a null list throws on the first Add.
      /// </summary>
      public void InitializeListOfMushrooms(ArrayList mushroomImages)
      {
          //-------------------
          //mushrooms
          //------------------
          AppGenericObject ago1 = new AppGenericObject();
          // The first four paths differ only by a trailing number or a plural ending. They are
          // separate files and become separate list entries at indexes 0 to 3.
          ago1.GenericObject1 = "resurse/images/mushrooms/firebog-mushroom1-800px.png";
          ago1.GenericObject2 = "http://www.openclipart.org";
          mushroomImages.Add(ago1);


          AppGenericObject ago2 = new AppGenericObject();
          ago2.GenericObject1 = "resurse/images/mushrooms/firebog-mushroom2-800px.png";
          ago2.GenericObject2 = "http://www.openclipart.org";
          mushroomImages.Add(ago2);


          AppGenericObject ago3 = new AppGenericObject();
          ago3.GenericObject1 = "resurse/images/mushrooms/firebog-mushroom3-800px.png";
          ago3.GenericObject2 = "http://www.openclipart.org";
          mushroomImages.Add(ago3);


          AppGenericObject ago4 = new AppGenericObject();
          ago4.GenericObject1 = "resurse/images/mushrooms/firebog-mushrooms-800px.png";
          ago4.GenericObject2 = "http://www.openclipart.org";
          mushroomImages.Add(ago4);

          AppGenericObject ago5 = new AppGenericObject();
          ago5.GenericObject1 = "resurse/images/mushrooms/food-mushroom-800px.png";
          ago5.GenericObject2 = "http://www.openclipart.org";
          mushroomImages.Add(ago5);

          AppGenericObject ago6 = new AppGenericObject();
          ago6.GenericObject1 = "resurse/images/mushrooms/ilmenskie-purple-mushroom-1-800px.png";
          ago6.GenericObject2 = "http://www.openclipart.org";
          mushroomImages.Add(ago6);

          AppGenericObject ago7 = new AppGenericObject();
          ago7.GenericObject1 = "resurse/images/mushrooms/ilmenskie-purple-mushroom-2-800px.png";
          ago7.GenericObject2 = "http://www.openclipart.org";
          mushroomImages.Add(ago7);

          AppGenericObject ago8 = new AppGenericObject();
          ago8.GenericObject1 = "resurse/images/mushrooms/ilmenskie-purple-mushroom-3-800px.png";
          ago8.GenericObject2 = "http://www.openclipart.org";
          mushroomImages.Add(ago8);

          AppGenericObject ago9 = new AppGenericObject();
          ago9.GenericObject1 = "resurse/images/mushrooms/ilmenskie-tree-int-sroom-1-800px.png";
          ago9.GenericObject2 = "http://www.openclipart.org";
          mushroomImages.Add(ago9);

          AppGenericObject ago10 = new AppGenericObject();
          // This file name has no mushroom word in it, but its path points into the mushrooms
          // folder, and that location plus this block is what puts it in the mushroom list.
          ago10.GenericObject1 = "resurse/images/mushrooms/inhabitants-street-spirit-zutto-800px.png";
          ago10.GenericObject2 = "http://www.openclipart.org";
          mushroomImages.Add(ago10);

          AppGenericObject ago11 = new AppGenericObject();
          ago11.GenericObject1 = "resurse/images/mushrooms/nicubunu-Mushroom-800px.png";
          ago11.GenericObject2 = "http://www.openclipart.org";
          // Eleventh and last Add, landing at index 10 on an empty list, so Count rises by exactly
          // 11 per call.
          mushroomImages.Add(ago11);
      }

      /// <summary>
      /// Appends 24 callout entries whose paths lie under resurse/images/callouts/. The order
      /// groups shapes together: circle, cloud, rectangle, round, rounded rectangle, segmented and
      /// star. Within a group the pictures come as center, left, right, and the cloud, segmented
      /// and star groups each start with one extra picture without that suffix. On an empty list
      /// the indexes run 0 to 23; items already present shift them all later by their count.
      /// </summary>
      public void InitializeListOfCallouts(ArrayList calloutImages)
      {
          AppGenericObject ago1 = new AppGenericObject();
          // Circle group: center, left and right take indexes 0, 1 and 2 when the list starts
          // empty.
          ago1.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-circle-center-800px.png";
          ago1.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago1);

          AppGenericObject ago2 = new AppGenericObject();
          ago2.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-circle-left-800px.png";
          ago2.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago2);

          AppGenericObject ago3 = new AppGenericObject();
          ago3.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-circle-right-800px.png";
          ago3.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago3);

          AppGenericObject ago4 = new AppGenericObject();
          // Cloud group starts at index 3 with the unsuffixed cloud picture, then center at 4,
          // left at 5 and right at 6. Groups are not all three long, so an index cannot be worked
          // out as group number times three.
          ago4.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-cloud-800px.png";
          ago4.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago4);

          AppGenericObject ago5 = new AppGenericObject();
          ago5.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-cloud-center-800px.png";
          ago5.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago5);

          AppGenericObject ago6 = new AppGenericObject();
          ago6.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-cloud-left-800px.png";
          ago6.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago6);

          AppGenericObject ago7 = new AppGenericObject();
          ago7.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-cloud-right-800px.png";
          ago7.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago7);

          AppGenericObject ago8 = new AppGenericObject();
          // Rectangle group at indexes 7 to 9, round at 10 to 12 and rounded rectangle at 13 to
          // 15, each in center, left, right order, for a list that starts empty.
          ago8.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-rectangle-center-800px.png";
          ago8.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago8);

          AppGenericObject ago9 = new AppGenericObject();
          ago9.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-rectangle-left-800px.png";
          ago9.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago9);

          AppGenericObject ago10 = new AppGenericObject();
          ago10.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-rectangle-right-800px.png";
          ago10.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago10);

          AppGenericObject ago11 = new AppGenericObject();
          ago11.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-round-center-800px.png";
          ago11.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago11);

          AppGenericObject ago12 = new AppGenericObject();
          ago12.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-round-left-800px.png";
          ago12.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago12);

          AppGenericObject ago13 = new AppGenericObject();
          ago13.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-round-right-800px.png";
          ago13.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago13);

          AppGenericObject ago14 = new AppGenericObject();
          ago14.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-rounded-rectangle-center-800px.png";
          ago14.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago14);

          AppGenericObject ago15 = new AppGenericObject();
          ago15.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-rounded-rectangle-left-800px.png";
          ago15.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago15);

          AppGenericObject ago16 = new AppGenericObject();
          ago16.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-rounded-rectangle-right-800px.png";
          ago16.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago16);

          AppGenericObject ago17 = new AppGenericObject();
          // Segmented group is four long like cloud: unsuffixed at 16, then center 17, left 18 and
          // right 19.
          ago17.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-segmented-800px.png";
          ago17.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago17);

          AppGenericObject ago18 = new AppGenericObject();
          ago18.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-segmented-center-800px.png";
          ago18.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago18);

          AppGenericObject ago19 = new AppGenericObject();
          ago19.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-segmented-left-800px.png";
          ago19.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago19);

          AppGenericObject ago20 = new AppGenericObject();
          ago20.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-segmented-right-800px.png";
          ago20.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago20);

          AppGenericObject ago21 = new AppGenericObject();
          // Star group closes the list: unsuffixed at 20, center 21, left 22 and right 23, so
          // Count grows by exactly 24 per call.
          ago21.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-star-800px.png";
          ago21.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago21);

          AppGenericObject ago22 = new AppGenericObject();
          ago22.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-star-center-800px.png";
          ago22.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago22);

          AppGenericObject ago23 = new AppGenericObject();
          ago23.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-star-left-800px.png";
          ago23.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago23);

          AppGenericObject ago24 = new AppGenericObject();
          ago24.GenericObject1 = "resurse/images/callouts/nicubunu-Callout-star-right-800px.png";
          ago24.GenericObject2 = "http://www.openclipart.org";
          calloutImages.Add(ago24);
      }
    }
}
