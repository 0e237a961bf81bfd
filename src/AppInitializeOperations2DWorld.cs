/*
 * Provides the constructor and two more list fillers for the same partial class: one appends bare
 * path strings for test pictures and one appends animal picture entries. The animal filler follows
 * the category pattern of one new AppGenericObject per picture, with a relative path in
 * GenericObject1 and a shared source string in GenericObject2, added in source order. The test
 * filler differs in element type: its list receives strings, so code reading it must cast items to
 * string, not to AppGenericObject. Neither method reads or clears the list, and the constructor
 * sets nothing, so an instance carries no state between calls.
 */
using System.Windows;
using System.Windows.Controls;
using System.Collections;

namespace ChristmasScratchpadStory
{
  public partial class AppInitializeOperations2DWorld
  {
    /// <summary>
    /// Empty constructor: no fields are set, and the fillers shown read only their argument, so a
    /// fresh instance is ready for any of them in any order.
    /// </summary>
    public AppInitializeOperations2DWorld()
    {
    }

    /// <summary>
    /// Appends 13 strings to testImages: a.png through l.png from the testimages folder at indexes
    /// 0 to 11, then test.png at index 12, for a list that starts empty. These items are plain path
    /// strings with no source string attached. Casting one to AppGenericObject throws
    /// InvalidCastException, so this list must not be mixed with the category lists or read by code
    /// that expects their entries.
    /// </summary>
    public void InitializeListOfTestImages(ArrayList testImages)
    {
      // Letters are added in alphabetical order, so index n holds the (n+1)-th letter: index 0 is
      // a.png and index 11 is l.png.
      testImages.Add("resurse/images/testimages/a.png");
      testImages.Add("resurse/images/testimages/b.png");
      testImages.Add("resurse/images/testimages/c.png");
      testImages.Add("resurse/images/testimages/d.png");
      testImages.Add("resurse/images/testimages/e.png");
      testImages.Add("resurse/images/testimages/f.png");
      testImages.Add("resurse/images/testimages/g.png");
      testImages.Add("resurse/images/testimages/h.png");
      testImages.Add("resurse/images/testimages/i.png");
      testImages.Add("resurse/images/testimages/j.png");
      testImages.Add("resurse/images/testimages/k.png");
      testImages.Add("resurse/images/testimages/l.png");
      // This path sits directly in resurse/images rather than in testimages. It is the final item,
      // at index 12 on an empty list, and a second call appends all 13 strings again rather than
      // replacing them.
      testImages.Add("resurse/images/test.png");
    }

    /// <summary>
    /// Appends 50 animal entries, at indexes 0 to 49 when the list starts empty. Entries follow the
    /// order of the blocks below and nothing sorts them afterwards, so reordering blocks changes
    /// which picture each index refers to. Existing items shift every new index up by their count,
    /// repeated calls duplicate all 50, and a null list throws a NullReferenceException at the
    /// first Add.
    /// </summary>
    public void InitializeListOfAnimals(ArrayList animalImages)
    {
      AppGenericObject obj1 = new AppGenericObject();
      // First entry, at index 0 on an empty list. GenericObject1 gets a relative path under
      // resurse/images/animals/, and GenericObject2 gets the same source string as every entry in
      // this method.
      obj1.GenericObject1 = "resurse/images/animals/1300095062-800px.png";
      obj1.GenericObject2 = "http://www.openclipart.org";
      // Each block creates a distinct instance before Add, so entries never share one object, and
      // a later change to one entry leaves the rest as built.
      animalImages.Add(obj1);

      AppGenericObject obj2 = new AppGenericObject();
      // The files with purely numeric names follow in ascending numeric order and take indexes 1
      // to 10 on an empty list.
      obj2.GenericObject1 = "resurse/images/animals/14.png";
      obj2.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj2);

      AppGenericObject obj3 = new AppGenericObject();
      obj3.GenericObject1 = "resurse/images/animals/16.png";
      obj3.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj3);

      AppGenericObject obj4 = new AppGenericObject();
      obj4.GenericObject1 = "resurse/images/animals/18.png";
      obj4.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj4);

      AppGenericObject obj5 = new AppGenericObject();
      obj5.GenericObject1 = "resurse/images/animals/29.png";
      obj5.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj5);

      AppGenericObject obj6 = new AppGenericObject();
      obj6.GenericObject1 = "resurse/images/animals/32.png";
      obj6.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj6);

      AppGenericObject obj7 = new AppGenericObject();
      obj7.GenericObject1 = "resurse/images/animals/40.png";
      obj7.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj7);

      AppGenericObject obj8 = new AppGenericObject();
      obj8.GenericObject1 = "resurse/images/animals/53.png";
      obj8.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj8);

      AppGenericObject obj9 = new AppGenericObject();
      obj9.GenericObject1 = "resurse/images/animals/57.png";
      obj9.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj9);

      AppGenericObject obj10 = new AppGenericObject();
      obj10.GenericObject1 = "resurse/images/animals/60.png";
      obj10.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj10);

      AppGenericObject obj11 = new AppGenericObject();
      obj11.GenericObject1 = "resurse/images/animals/61.png";
      obj11.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj11);

      AppGenericObject obj12 = new AppGenericObject();
      // Files with word names begin here at index 11.
      obj12.GenericObject1 = "resurse/images/animals/cow1.png";
      obj12.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj12);

      AppGenericObject obj13 = new AppGenericObject();
      obj13.GenericObject1 = "resurse/images/animals/firebog-flash-crasher-demon-800px.png";
      obj13.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj13);

      AppGenericObject obj14 = new AppGenericObject();
      obj14.GenericObject1 = "resurse/images/animals/firebog-lizard1-800px.png";
      obj14.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj14);

      AppGenericObject obj15 = new AppGenericObject();
      obj15.GenericObject1 = "resurse/images/animals/firebog-lizard2-800px.png";
      obj15.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj15);

      AppGenericObject obj16 = new AppGenericObject();
      obj16.GenericObject1 = "resurse/images/animals/firebog-sprites-800px.png";
      obj16.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj16);

      AppGenericObject obj17 = new AppGenericObject();
      obj17.GenericObject1 = "resurse/images/animals/firebog-tadpole-howl-800px.png";
      obj17.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj17);

      AppGenericObject obj18 = new AppGenericObject();
      obj18.GenericObject1 = "resurse/images/animals/greedy-rat-800px.png";
      obj18.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj18);

      AppGenericObject obj19 = new AppGenericObject();
      obj19.GenericObject1 = "resurse/images/animals/ilmenskie-owl-1-800px.png";
      obj19.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj19);

      AppGenericObject obj20 = new AppGenericObject();
      // This file sits among the word-named files at index 19, apart from the purely numeric names
      // near the top.
      obj20.GenericObject1 = "resurse/images/animals/img9.png";
      obj20.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj20);

      AppGenericObject obj21 = new AppGenericObject();
      obj21.GenericObject1 = "resurse/images/animals/inhabitants-caterpillar-800px.png";
      obj21.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj21);

      AppGenericObject obj22 = new AppGenericObject();
      obj22.GenericObject1 = "resurse/images/animals/inhabitants-chick-800px.png";
      obj22.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj22);

      AppGenericObject obj23 = new AppGenericObject();
      obj23.GenericObject1 = "resurse/images/animals/inhabitants-npc-batterfly-800px.png";
      obj23.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj23);

      AppGenericObject obj24 = new AppGenericObject();
      obj24.GenericObject1 = "resurse/images/animals/inhabitants-npc-bureaucrat-800px.png";
      obj24.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj24);

      AppGenericObject obj25 = new AppGenericObject();
      obj25.GenericObject1 = "resurse/images/animals/inhabitants-npc-chicken-800px.png";
      obj25.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj25);

      AppGenericObject obj26 = new AppGenericObject();
      obj26.GenericObject1 = "resurse/images/animals/inhabitants-npc-crab-800px.png";
      obj26.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj26);

      AppGenericObject obj27 = new AppGenericObject();
      obj27.GenericObject1 = "resurse/images/animals/inhabitants-npc-deimaginator-800px.png";
      obj27.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj27);

      AppGenericObject obj28 = new AppGenericObject();
      obj28.GenericObject1 = "resurse/images/animals/inhabitants-npc-flamingo-800px.png";
      obj28.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj28);

      AppGenericObject obj29 = new AppGenericObject();
      obj29.GenericObject1 = "resurse/images/animals/inhabitants-npc-forehorseman-800px.png";
      obj29.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj29);

      AppGenericObject obj30 = new AppGenericObject();
      obj30.GenericObject1 = "resurse/images/animals/inhabitants-npc-fox-800px.png";
      obj30.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj30);

      AppGenericObject obj31 = new AppGenericObject();
      obj31.GenericObject1 = "resurse/images/animals/inhabitants-npc-kitty-800px.png";
      obj31.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj31);

      AppGenericObject obj32 = new AppGenericObject();
      obj32.GenericObject1 = "resurse/images/animals/inhabitants-npc-myopic-frog-800px.png";
      obj32.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj32);

      AppGenericObject obj33 = new AppGenericObject();
      obj33.GenericObject1 = "resurse/images/animals/inhabitants-npc-piggy-800px.png";
      obj33.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj33);

      AppGenericObject obj34 = new AppGenericObject();
      obj34.GenericObject1 = "resurse/images/animals/inhabitants-npc-piggy-explorer-800px.png";
      obj34.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj34);

      AppGenericObject obj35 = new AppGenericObject();
      obj35.GenericObject1 = "resurse/images/animals/inhabitants-npc-salmon-800px.png";
      obj35.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj35);

      AppGenericObject obj36 = new AppGenericObject();
      obj36.GenericObject1 = "resurse/images/animals/inhabitants-npc-yoga-frog-800px.png";
      obj36.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj36);

      AppGenericObject obj37 = new AppGenericObject();
      obj37.GenericObject1 = "resurse/images/animals/inhabitants-piglet-800px.png";
      obj37.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj37);

      AppGenericObject obj38 = new AppGenericObject();
      obj38.GenericObject1 = "resurse/images/animals/misc-collectors-edition-2010-glitchmas-yeti-800px.png";
      obj38.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj38);

      AppGenericObject obj39 = new AppGenericObject();
      obj39.GenericObject1 = "resurse/images/animals/misc-npc-swoonerfly-800px.png";
      obj39.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj39);

      AppGenericObject obj40 = new AppGenericObject();
      obj40.GenericObject1 = "resurse/images/animals/misc-rook-head-800px.png";
      obj40.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj40);

      AppGenericObject obj41 = new AppGenericObject();
      // The last ten entries, indexes 40 to 49, share another naming pattern. The two seagull
      // files differ only by a -1 suffix and remain two separate entries.
      obj41.GenericObject1 = "resurse/images/animals/clipartist-Donkey-on-a-plate-800px.png";
      obj41.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj41);

      AppGenericObject obj42 = new AppGenericObject();
      obj42.GenericObject1 = "resurse/images/animals/clipartist-Funny-Bee-800px.png";
      obj42.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj42);

      AppGenericObject obj43 = new AppGenericObject();
      obj43.GenericObject1 = "resurse/images/animals/clipartist-Ladybug-800px.png";
      obj43.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj43);

      AppGenericObject obj44 = new AppGenericObject();
      obj44.GenericObject1 = "resurse/images/animals/clipartist-Lizard-800px.png";
      obj44.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj44);

      AppGenericObject obj45 = new AppGenericObject();
      obj45.GenericObject1 = "resurse/images/animals/clipartist-Piggybank-800px.png";
      obj45.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj45);

      AppGenericObject obj46 = new AppGenericObject();
      obj46.GenericObject1 = "resurse/images/animals/clipartist-Seagull-1-800px.png";
      obj46.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj46);

      AppGenericObject obj47 = new AppGenericObject();
      obj47.GenericObject1 = "resurse/images/animals/clipartist-Seagull-800px.png";
      obj47.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj47);

      AppGenericObject obj48 = new AppGenericObject();
      obj48.GenericObject1 = "resurse/images/animals/clipartist-Sheep-800px.png";
      obj48.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj48);

      AppGenericObject obj49 = new AppGenericObject();
      obj49.GenericObject1 = "resurse/images/animals/panda-clipartist-01-800px.png";
      obj49.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj49);

      AppGenericObject obj50 = new AppGenericObject();
      // Final Add: Count grows by exactly 50 per call, so after one call on an empty list Count is
      // 50 and the last valid index is 49.
      obj50.GenericObject1 = "resurse/images/animals/panda-skater-800px.png";
      obj50.GenericObject2 = "http://www.openclipart.org";
      animalImages.Add(obj50);
    }
  }
}
