/*
 * Appends a fixed catalogue of 126 picture entries, all under the resurse/images/trees folder, to
 * an ArrayList that the caller owns. A single method does the work by building one
 * AppGenericObject per picture and adding it to the list in a set order. The list is the only
 * state involved: nothing is kept on the instance, and no file is opened or checked. Any code
 * reading the list later sees the entries in insertion order, so that order, not the variable
 * names, decides each entry's index.
 */
using System.Windows;
using System.Windows.Controls;
using System.Collections;
using System.Xml.Serialization;
using System.Windows.Xps.Packaging;
using System.IO.Packaging;
using System.Drawing.Drawing2D;
using Xceed.Wpf.Toolkit;
using System.Windows.Threading;
using System.Windows.Resources;
using System.Windows.Markup;

namespace ChristmasScratchpadStory
{
  public partial class AppInitializeOperations2DWorld
  {
    #region INITIALIZE 2D WORLD 
    /// <summary>
    /// Adds 126 new entries to treeImages and returns nothing, so the caller sees the result only
    /// through the list it passed in. The list is never cleared first. Entries already in it keep
    /// their positions, and the new ones follow. Calling the method twice on the same list gives
    /// 252 new entries, because ArrayList accepts duplicates. Passing null fails with a
    /// NullReferenceException at the first Add. A read-only or fixed-size ArrayList throws
    /// NotSupportedException at that same call.
    /// </summary>
    public void InitializeListOfTrees(ArrayList treeImages)
    {
      // Each entry gets its own new instance. Reusing one object and changing its fields between
      // Add calls would store the same reference many times, and every slot would then show the
      // values written last. The object created here becomes the first appended entry, at index 0
      // when the list starts empty.
      AppGenericObject appGenericObject1 = new AppGenericObject();
      // GenericObject1 holds a relative path with forward slashes. Its form is folder, then file
      // name, then the .png extension. Nothing here checks that the file exists or that the text
      // is a valid path, so a misspelt name only shows up in the code that later uses the value.
      appGenericObject1.GenericObject1 = @"resurse/images/trees/21.png";
      // GenericObject2 gets the same web link string in all 126 entries. Code that reads the list
      // cannot tell entries apart by this field, and only GenericObject1 differs from one entry to
      // the next.
      appGenericObject1.GenericObject2 = @"http://www.openclipart.org";
      // Add appends at the end, so each entry's index equals the list's Count just before the
      // call. With an empty list this entry lands at index 0. If the caller passes a list that
      // already holds 5 items, it lands at index 5 and every later entry shifts by 5 as well. No
      // try/catch wraps these calls, so a failure partway leaves the earlier entries in the list.
      treeImages.Add(appGenericObject1);

      AppGenericObject appGenericObject2 = new AppGenericObject();
      appGenericObject2.GenericObject1 = @"resurse/images/trees/22.png";
      appGenericObject2.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject2);

      AppGenericObject appGenericObject3 = new AppGenericObject();
      appGenericObject3.GenericObject1 = @"resurse/images/trees/23.png";
      appGenericObject3.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject3);

      // The number in a variable name is not its position. appGenericObject11 is the fourth object
      // added and sits at index 3 on an empty list, ahead of appGenericObject4. Renaming or
      // renumbering variables changes nothing. Moving a block does change the index of that entry
      // and of every entry after it.
      AppGenericObject appGenericObject11 = new AppGenericObject();
      appGenericObject11.GenericObject1 = @"resurse/images/trees/99.png";
      appGenericObject11.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject11);


      // From this entry on, the blocks follow one another without gaps. appGenericObject4 takes
      // index 4, and each later block is one index higher. That puts the last entry at 4 + 121 =
      // 125.
      AppGenericObject appGenericObject4 = new AppGenericObject();
      appGenericObject4.GenericObject1 = @"resurse/images/trees/alpine-landscape-mountain-bonsai-01a-al1-800px.png";
      appGenericObject4.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject4);

      AppGenericObject appGenericObject5 = new AppGenericObject();
      appGenericObject5.GenericObject1 = @"resurse/images/trees/alpine-landscape-mountain-bonsai-01b-al1-800px.png";
      appGenericObject5.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject5);

      AppGenericObject appGenericObject6 = new AppGenericObject();
      appGenericObject6.GenericObject1 = @"resurse/images/trees/alpine-landscape-mountain-bonsai-01c-al1-800px.png";
      appGenericObject6.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject6);

      AppGenericObject appGenericObject7 = new AppGenericObject();
      // The christmas-tree picture is the eighth entry, at index 7 on an empty list. Any code that
      // picks an entry by a hard-coded index depends on this order staying the same, so new
      // pictures are best appended after the last block rather than slotted in here.
      appGenericObject7.GenericObject1 = @"resurse/images/trees/christmas-tree-800px.png";
      appGenericObject7.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject7);

      AppGenericObject appGenericObject8 = new AppGenericObject();
      appGenericObject8.GenericObject1 = @"resurse/images/trees/firebog-background-bottletree-1-800px.png";
      appGenericObject8.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject8);

      AppGenericObject appGenericObject9 = new AppGenericObject();
      appGenericObject9.GenericObject1 = @"resurse/images/trees/firebog-background-bottletree-2-800px.png";
      appGenericObject9.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject9);

      AppGenericObject appGenericObject10 = new AppGenericObject();
      appGenericObject10.GenericObject1 = @"resurse/images/trees/firebog-background-bottletree-barred-800px.png";
      appGenericObject10.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject10);

      // appGenericObject12 comes straight after appGenericObject10 because suffix 11 was used near
      // the top. On an empty list it sits at index 11 and appGenericObject10 at index 10, so here
      // the suffix and the index match by chance only.
      AppGenericObject appGenericObject12 = new AppGenericObject();
      appGenericObject12.GenericObject1 = @"resurse/images/trees/firebog-background-bottletree-face-800px.png";
      appGenericObject12.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject12);

      AppGenericObject appGenericObject13 = new AppGenericObject();
      appGenericObject13.GenericObject1 = @"resurse/images/trees/firebog-background-bottletree-hut-800px.png";
      appGenericObject13.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject13);

      AppGenericObject appGenericObject14 = new AppGenericObject();
      appGenericObject14.GenericObject1 = @"resurse/images/trees/firebog-background-bottletree-silhouette-800px.png";
      appGenericObject14.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject14);

      AppGenericObject appGenericObject15 = new AppGenericObject();
      appGenericObject15.GenericObject1 = @"resurse/images/trees/firebog-background-sprout-800px.png";
      appGenericObject15.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject15);

      AppGenericObject appGenericObject16 = new AppGenericObject();
      appGenericObject16.GenericObject1 = @"resurse/images/trees/firebog-backhill1-green-800px.png";
      appGenericObject16.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject16);

      AppGenericObject appGenericObject17 = new AppGenericObject();
      appGenericObject17.GenericObject1 = @"resurse/images/trees/firebog-backhill2-green-800px.png";
      appGenericObject17.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject17);

      AppGenericObject appGenericObject18 = new AppGenericObject();
      appGenericObject18.GenericObject1 = @"resurse/images/trees/firebog-backhill3-green-800px.png";
      appGenericObject18.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject18);

      // Entries that share a file-name prefix are kept next to each other. A consumer that walks a
      // range of indices therefore meets the related pictures together, and an insertion inside
      // such a run would split it.
      AppGenericObject appGenericObject19 = new AppGenericObject();
      appGenericObject19.GenericObject1 = @"resurse/images/trees/firebog-bg2-tree1-800px.png";
      appGenericObject19.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject19);

      AppGenericObject appGenericObject20 = new AppGenericObject();
      appGenericObject20.GenericObject1 = @"resurse/images/trees/firebog-bg2-tree2-800px.png";
      appGenericObject20.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject20);

      AppGenericObject appGenericObject21 = new AppGenericObject();
      appGenericObject21.GenericObject1 = @"resurse/images/trees/firebog-bottletree-body1-800px.png";
      appGenericObject21.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject21);

      AppGenericObject appGenericObject22 = new AppGenericObject();
      appGenericObject22.GenericObject1 = @"resurse/images/trees/firebog-bottletree-body2-800px.png";
      appGenericObject22.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject22);

      AppGenericObject appGenericObject23 = new AppGenericObject();
      appGenericObject23.GenericObject1 = @"resurse/images/trees/firebog-bottletree-body3-800px.png";
      appGenericObject23.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject23);

      AppGenericObject appGenericObject24 = new AppGenericObject();
      appGenericObject24.GenericObject1 = @"resurse/images/trees/firebog-bottletree-body4-800px.png";
      appGenericObject24.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject24);

      AppGenericObject appGenericObject25 = new AppGenericObject();
      appGenericObject25.GenericObject1 = @"resurse/images/trees/firebog-bottletree-body5-face-800px.png";
      appGenericObject25.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject25);

      AppGenericObject appGenericObject26 = new AppGenericObject();
      appGenericObject26.GenericObject1 = @"resurse/images/trees/firebog-bottletree-burb-wndw-1-800px.png";
      appGenericObject26.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject26);

      AppGenericObject appGenericObject27 = new AppGenericObject();
      appGenericObject27.GenericObject1 = @"resurse/images/trees/firebog-bottletree-burb-wndw-2-800px.png";
      appGenericObject27.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject27);

      AppGenericObject appGenericObject28 = new AppGenericObject();
      appGenericObject28.GenericObject1 = @"resurse/images/trees/firebog-bottletree-city-wndw-1-800px.png";
      appGenericObject28.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject28);

      AppGenericObject appGenericObject29 = new AppGenericObject();
      appGenericObject29.GenericObject1 = @"resurse/images/trees/firebog-bottletree-city-wndw-2-800px.png";
      appGenericObject29.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject29);

      AppGenericObject appGenericObject30 = new AppGenericObject();
      appGenericObject30.GenericObject1 = @"resurse/images/trees/firebog-bottletree-city-wndw-3-800px.png";
      appGenericObject30.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject30);

      AppGenericObject appGenericObject31 = new AppGenericObject();
      appGenericObject31.GenericObject1 = @"resurse/images/trees/firebog-firebean-1-800px.png";
      appGenericObject31.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject31);

      AppGenericObject appGenericObject32 = new AppGenericObject();
      appGenericObject32.GenericObject1 = @"resurse/images/trees/firebog-firebean-2-800px.png";
      appGenericObject32.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject32);

      AppGenericObject appGenericObject33 = new AppGenericObject();
      appGenericObject33.GenericObject1 = @"resurse/images/trees/firebog-ground-rootpipe1-800px.png";
      appGenericObject33.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject33);

      AppGenericObject appGenericObject34 = new AppGenericObject();
      appGenericObject34.GenericObject1 = @"resurse/images/trees/firebog-ground-rootpipe2-800px.png";
      appGenericObject34.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject34);

      // Nothing guards against repeats. If a path is listed twice, the list gets two separate
      // objects with equal field values, and both appear to whatever iterates over it. Before
      // adding a picture, check that its path is not already listed.
      AppGenericObject appGenericObject35 = new AppGenericObject();
      appGenericObject35.GenericObject1 = @"resurse/images/trees/firebog-pol-resource-barnacle-pod-1-800px.png";
      appGenericObject35.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject35);

      AppGenericObject appGenericObject36 = new AppGenericObject();
      appGenericObject36.GenericObject1 = @"resurse/images/trees/firebog-pol-resource-barnacle-pod-2-800px.png";
      appGenericObject36.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject36);

      AppGenericObject appGenericObject37 = new AppGenericObject();
      appGenericObject37.GenericObject1 = @"resurse/images/trees/firebog-pol-resource-barnacle-pod-3-800px.png";
      appGenericObject37.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject37);

      AppGenericObject appGenericObject38 = new AppGenericObject();
      appGenericObject38.GenericObject1 = @"resurse/images/trees/firebog-pol-resource-firefly-hive-1-800px.png";
      appGenericObject38.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject38);

      AppGenericObject appGenericObject39 = new AppGenericObject();
      appGenericObject39.GenericObject1 = @"resurse/images/trees/firebog-sprout-800px.png";
      appGenericObject39.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject39);

      AppGenericObject appGenericObject40 = new AppGenericObject();
      appGenericObject40.GenericObject1 = @"resurse/images/trees/firebog-treetop-noflowers-1-800px.png";
      appGenericObject40.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject40);

      AppGenericObject appGenericObject41 = new AppGenericObject();
      appGenericObject41.GenericObject1 = @"resurse/images/trees/firebog-treetop-noflowers-2-800px.png";
      appGenericObject41.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject41);

      AppGenericObject appGenericObject42 = new AppGenericObject();
      appGenericObject42.GenericObject1 = @"resurse/images/trees/firebog-treetop-noflowers-3-800px.png";
      appGenericObject42.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject42);

      AppGenericObject appGenericObject43 = new AppGenericObject();
      // Within this run the numbered files come before the un-numbered one. That matches ordinal
      // string order: after "bogwillow-", the character '1' (0x31) sorts before '8' (0x38), so
      // "bogwillow-1-800px" comes before "bogwillow-800px".
      appGenericObject43.GenericObject1 = @"resurse/images/trees/firebog-underground-bogwillow-1-800px.png";
      appGenericObject43.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject43);

      AppGenericObject appGenericObject44 = new AppGenericObject();
      appGenericObject44.GenericObject1 = @"resurse/images/trees/firebog-underground-bogwillow-2-800px.png";
      appGenericObject44.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject44);

      AppGenericObject appGenericObject45 = new AppGenericObject();
      appGenericObject45.GenericObject1 = @"resurse/images/trees/firebog-underground-bogwillow-3-800px.png";
      appGenericObject45.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject45);

      AppGenericObject appGenericObject46 = new AppGenericObject();
      appGenericObject46.GenericObject1 = @"resurse/images/trees/firebog-underground-bogwillow-800px.png";
      appGenericObject46.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject46);

      AppGenericObject appGenericObject47 = new AppGenericObject();
      // The four plant entries come before the four plant-green entries. Ordinal order puts
      // "plant-1" before "plant-green", because '1' (0x31) is below 'g' (0x67). Inside each run
      // the digits rise from 1 to 4.
      appGenericObject47.GenericObject1 = @"resurse/images/trees/firebog-underground-plant-1-800px.png";
      appGenericObject47.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject47);

      AppGenericObject appGenericObject48 = new AppGenericObject();
      appGenericObject48.GenericObject1 = @"resurse/images/trees/firebog-underground-plant-2-800px.png";
      appGenericObject48.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject48);

      AppGenericObject appGenericObject49 = new AppGenericObject();
      appGenericObject49.GenericObject1 = @"resurse/images/trees/firebog-underground-plant-3-800px.png";
      appGenericObject49.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject49);

      AppGenericObject appGenericObject50 = new AppGenericObject();
      appGenericObject50.GenericObject1 = @"resurse/images/trees/firebog-underground-plant-4-800px.png";
      appGenericObject50.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject50);

      AppGenericObject appGenericObject51 = new AppGenericObject();
      appGenericObject51.GenericObject1 = @"resurse/images/trees/firebog-underground-plant-green-1-800px.png";
      appGenericObject51.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject51);

      AppGenericObject appGenericObject52 = new AppGenericObject();
      appGenericObject52.GenericObject1 = @"resurse/images/trees/firebog-underground-plant-green-2-800px.png";
      appGenericObject52.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject52);

      AppGenericObject appGenericObject53 = new AppGenericObject();
      appGenericObject53.GenericObject1 = @"resurse/images/trees/firebog-underground-plant-green-3-800px.png";
      appGenericObject53.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject53);

      AppGenericObject appGenericObject54 = new AppGenericObject();
      appGenericObject54.GenericObject1 = @"resurse/images/trees/firebog-underground-plant-green-4-800px.png";
      appGenericObject54.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject54);

      AppGenericObject appGenericObject55 = new AppGenericObject();
      // The harvestable-resources run keeps each picture and its "-dead" variant on neighbouring
      // indices. With ordinal order, "trant-bean-800px" comes before "trant-bean-dead-800px"
      // because '8' (0x38) is below 'd' (0x64).
      appGenericObject55.GenericObject1 = @"resurse/images/trees/harvestable-resources-barnacle-pod-800px.png";
      appGenericObject55.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject55);

      AppGenericObject appGenericObject56 = new AppGenericObject();
      appGenericObject56.GenericObject1 = @"resurse/images/trees/harvestable-resources-paper-tree-800px.png";
      appGenericObject56.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject56);

      AppGenericObject appGenericObject57 = new AppGenericObject();
      appGenericObject57.GenericObject1 = @"resurse/images/trees/harvestable-resources-trant-bean-800px.png";
      appGenericObject57.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject57);

      AppGenericObject appGenericObject58 = new AppGenericObject();
      appGenericObject58.GenericObject1 = @"resurse/images/trees/harvestable-resources-trant-bean-dead-800px.png";
      appGenericObject58.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject58);

      AppGenericObject appGenericObject59 = new AppGenericObject();
      appGenericObject59.GenericObject1 = @"resurse/images/trees/harvestable-resources-trant-bubble-800px.png";
      appGenericObject59.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject59);

      AppGenericObject appGenericObject60 = new AppGenericObject();
      appGenericObject60.GenericObject1 = @"resurse/images/trees/harvestable-resources-trant-bubble-dead-800px.png";
      appGenericObject60.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject60);

      // appGenericObject86 follows appGenericObject60 directly. On an empty list it is at index
      // 60, just after appGenericObject60 at index 59. Suffixes 61 to 85 are used further down,
      // starting at index 71. Here too the suffix says nothing about the position.
      AppGenericObject appGenericObject86 = new AppGenericObject();
      appGenericObject86.GenericObject1 = @"resurse/images/trees/harvestable-resources-trant-egg-dead-800px.png";
      appGenericObject86.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject86);

      AppGenericObject appGenericObject87 = new AppGenericObject();
      appGenericObject87.GenericObject1 = @"resurse/images/trees/harvestable-resources-trant-fruit-800px.png";
      appGenericObject87.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject87);

      AppGenericObject appGenericObject88 = new AppGenericObject();
      appGenericObject88.GenericObject1 = @"resurse/images/trees/harvestable-resources-trant-gas-800px.png";
      appGenericObject88.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject88);

      AppGenericObject appGenericObject89 = new AppGenericObject();
      appGenericObject89.GenericObject1 = @"resurse/images/trees/harvestable-resources-trant-gas-dead-800px.png";
      appGenericObject89.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject89);

      AppGenericObject appGenericObject90 = new AppGenericObject();
      appGenericObject90.GenericObject1 = @"resurse/images/trees/harvestable-resources-trant-spice-800px.png";
      appGenericObject90.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject90);

      AppGenericObject appGenericObject91 = new AppGenericObject();
      appGenericObject91.GenericObject1 = @"resurse/images/trees/harvestable-resources-trant-spice-dead-800px.png";
      appGenericObject91.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject91);

      AppGenericObject appGenericObject92 = new AppGenericObject();
      appGenericObject92.GenericObject1 = @"resurse/images/trees/harvestable-resources-wood-tree-800px.png";
      appGenericObject92.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject92);

      AppGenericObject appGenericObject93 = new AppGenericObject();
      appGenericObject93.GenericObject1 = @"resurse/images/trees/harvestable-resources-wood-tree-enchanted-800px.png";
      appGenericObject93.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject93);

      // The three ilmenskie-bck-tree entries take indices 68, 69 and 70 on an empty list. They
      // come before the ilmenskie-ground entries because 'b' sorts before 'g'.
      AppGenericObject appGenericObject94 = new AppGenericObject();
      appGenericObject94.GenericObject1 = @"resurse/images/trees/ilmenskie-bck-tree-1-800px.png";
      appGenericObject94.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject94);

      AppGenericObject appGenericObject95 = new AppGenericObject();
      appGenericObject95.GenericObject1 = @"resurse/images/trees/ilmenskie-bck-tree-2-800px.png";
      appGenericObject95.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject95);

      AppGenericObject appGenericObject96 = new AppGenericObject();
      appGenericObject96.GenericObject1 = @"resurse/images/trees/ilmenskie-bck-tree-3-800px.png";
      appGenericObject96.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject96);

      // appGenericObject61 is added after appGenericObject96, at index 71 on an empty list. From
      // here the suffixes climb by one per block up to appGenericObject85.
      AppGenericObject appGenericObject61 = new AppGenericObject();
      appGenericObject61.GenericObject1 = @"resurse/images/trees/ilmenskie-ground-plant-2-800px.png";
      appGenericObject61.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject61);

      AppGenericObject appGenericObject62 = new AppGenericObject();
      appGenericObject62.GenericObject1 = @"resurse/images/trees/ilmenskie-ground-plant-3-800px.png";
      appGenericObject62.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject62);

      AppGenericObject appGenericObject63 = new AppGenericObject();
      // The double-digit tree numbers come before tree-4 because the order compares characters,
      // not numeric values. "tree-10" beats "tree-4" since '1' is below '4'. So tree-10 is at
      // index 73 and tree-4 at index 79 on an empty list. Code that expects numeric order would
      // need to sort the entries itself.
      appGenericObject63.GenericObject1 = @"resurse/images/trees/ilmenskie-tree-10-800px.png";
      appGenericObject63.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject63);

      AppGenericObject appGenericObject64 = new AppGenericObject();
      appGenericObject64.GenericObject1 = @"resurse/images/trees/ilmenskie-tree-11-800px.png";
      appGenericObject64.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject64);

      AppGenericObject appGenericObject65 = new AppGenericObject();
      appGenericObject65.GenericObject1 = @"resurse/images/trees/ilmenskie-tree-12-800px.png";
      appGenericObject65.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject65);

      AppGenericObject appGenericObject66 = new AppGenericObject();
      appGenericObject66.GenericObject1 = @"resurse/images/trees/ilmenskie-tree-13-800px.png";
      appGenericObject66.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject66);

      AppGenericObject appGenericObject67 = new AppGenericObject();
      appGenericObject67.GenericObject1 = @"resurse/images/trees/ilmenskie-tree-14-800px.png";
      appGenericObject67.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject67);

      AppGenericObject appGenericObject68 = new AppGenericObject();
      appGenericObject68.GenericObject1 = @"resurse/images/trees/ilmenskie-tree-15-800px.png";
      appGenericObject68.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject68);

      AppGenericObject appGenericObject69 = new AppGenericObject();
      appGenericObject69.GenericObject1 = @"resurse/images/trees/ilmenskie-tree-4-800px.png";
      appGenericObject69.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject69);

      AppGenericObject appGenericObject70 = new AppGenericObject();
      appGenericObject70.GenericObject1 = @"resurse/images/trees/ilmenskie-tree-5-800px.png";
      appGenericObject70.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject70);

      AppGenericObject appGenericObject71 = new AppGenericObject();
      appGenericObject71.GenericObject1 = @"resurse/images/trees/ilmenskie-tree-6-800px.png";
      appGenericObject71.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject71);

      AppGenericObject appGenericObject72 = new AppGenericObject();
      appGenericObject72.GenericObject1 = @"resurse/images/trees/ilmenskie-tree-7-800px.png";
      appGenericObject72.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject72);

      AppGenericObject appGenericObject73 = new AppGenericObject();
      appGenericObject73.GenericObject1 = @"resurse/images/trees/ilmenskie-tree-8-800px.png";
      appGenericObject73.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject73);

      // The part1 and part2 files of tree-9 sit on neighbouring indices, 84 and 85 on an empty
      // list. An entry inserted between them would split the pair for any code that reads
      // consecutive indices.
      AppGenericObject appGenericObject74 = new AppGenericObject();
      appGenericObject74.GenericObject1 = @"resurse/images/trees/ilmenskie-tree-9-part1-800px.png";
      appGenericObject74.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject74);

      AppGenericObject appGenericObject75 = new AppGenericObject();
      appGenericObject75.GenericObject1 = @"resurse/images/trees/ilmenskie-tree-9-part2-800px.png";
      appGenericObject75.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject75);

      AppGenericObject appGenericObject76 = new AppGenericObject();
      appGenericObject76.GenericObject1 = @"resurse/images/trees/ilmenskie-tree-int-bough-1-800px.png";
      appGenericObject76.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject76);

      AppGenericObject appGenericObject77 = new AppGenericObject();
      appGenericObject77.GenericObject1 = @"resurse/images/trees/ilmenskie-tree-int-bough-2-800px.png";
      appGenericObject77.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject77);

      AppGenericObject appGenericObject78 = new AppGenericObject();
      appGenericObject78.GenericObject1 = @"resurse/images/trees/ilmenskie-tree-int-bough-3-800px.png";
      appGenericObject78.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject78);

      AppGenericObject appGenericObject79 = new AppGenericObject();
      appGenericObject79.GenericObject1 = @"resurse/images/trees/ilmenskie-tree-int-bough-4-800px.png";
      appGenericObject79.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject79);

      AppGenericObject appGenericObject80 = new AppGenericObject();
      appGenericObject80.GenericObject1 = @"resurse/images/trees/ilmenskie-tree-int-bough-5-800px.png";
      appGenericObject80.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject80);

      AppGenericObject appGenericObject81 = new AppGenericObject();
      // "int-enter" follows the five "int-bough" entries and comes before "int-stump", in ordinal
      // order: 'b' < 'e' < 's'.
      appGenericObject81.GenericObject1 = @"resurse/images/trees/ilmenskie-tree-int-enter-800px.png";
      appGenericObject81.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject81);

      AppGenericObject appGenericObject82 = new AppGenericObject();
      appGenericObject82.GenericObject1 = @"resurse/images/trees/ilmenskie-tree-int-stump-1-800px.png";
      appGenericObject82.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject82);

      AppGenericObject appGenericObject83 = new AppGenericObject();
      appGenericObject83.GenericObject1 = @"resurse/images/trees/ilmenskie-zutto-platform-1-800px.png";
      appGenericObject83.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject83);

      AppGenericObject appGenericObject84 = new AppGenericObject();
      appGenericObject84.GenericObject1 = @"resurse/images/trees/ilmenskie-zutto-platform-2-800px.png";
      appGenericObject84.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject84);

      AppGenericObject appGenericObject85 = new AppGenericObject();
      appGenericObject85.GenericObject1 = @"resurse/images/trees/ilmenskie-zutto-platform-3-800px.png";
      appGenericObject85.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject85);

      AppGenericObject appGenericObject97 = new AppGenericObject();
      appGenericObject97.GenericObject1 = @"resurse/images/trees/ilmenskie-zutto-tree-2-800px.png";
      appGenericObject97.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject97);

      AppGenericObject appGenericObject98 = new AppGenericObject();
      appGenericObject98.GenericObject1 = @"resurse/images/trees/ilmenskie-zutto-tree-3-800px.png";
      appGenericObject98.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject98);

      AppGenericObject appGenericObject99 = new AppGenericObject();
      // The short img1 to img8 names start at index 98 on an empty list and run in numeric order.
      // With only single digits, character order and numeric order agree.
      appGenericObject99.GenericObject1 = @"resurse/images/trees/img1.png";
      appGenericObject99.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject99);

      AppGenericObject appGenericObject100 = new AppGenericObject();
      appGenericObject100.GenericObject1 = @"resurse/images/trees/img2.png";
      appGenericObject100.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject100);

      AppGenericObject appGenericObject101 = new AppGenericObject();
      appGenericObject101.GenericObject1 = @"resurse/images/trees/img3.png";
      appGenericObject101.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject101);

      AppGenericObject appGenericObject102 = new AppGenericObject();
      appGenericObject102.GenericObject1 = @"resurse/images/trees/img4.png";
      appGenericObject102.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject102);

      AppGenericObject appGenericObject103 = new AppGenericObject();
      appGenericObject103.GenericObject1 = @"resurse/images/trees/img5.png";
      appGenericObject103.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject103);

      // appGenericObject110 holds img6 and sits between appGenericObject103 and
      // appGenericObject104. On an empty list it is at index 103. The img files stay in sequence
      // while the variable suffixes jump out of it.
      AppGenericObject appGenericObject110 = new AppGenericObject();
      appGenericObject110.GenericObject1 = @"resurse/images/trees/img6.png";
      appGenericObject110.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject110);

      AppGenericObject appGenericObject104 = new AppGenericObject();
      appGenericObject104.GenericObject1 = @"resurse/images/trees/img7.png";
      appGenericObject104.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject104);

      AppGenericObject appGenericObject105 = new AppGenericObject();
      appGenericObject105.GenericObject1 = @"resurse/images/trees/img8.png";
      appGenericObject105.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject105);

      AppGenericObject appGenericObject106 = new AppGenericObject();
      appGenericObject106.GenericObject1 = @"resurse/images/trees/misc-proto-barnacle-pod-800px.png";
      appGenericObject106.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject106);

      AppGenericObject appGenericObject107 = new AppGenericObject();
      appGenericObject107.GenericObject1 = @"resurse/images/trees/misc-tree-xmas-800px.png";
      appGenericObject107.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject107);

      AppGenericObject appGenericObject108 = new AppGenericObject();
      // The artistone run comes after the misc entries, so the list as a whole is not alphabetical
      // even though most runs are sorted inside. misc-tree-xmas is at index 107 and this entry at
      // index 108 on an empty list.
      appGenericObject108.GenericObject1 = @"resurse/images/trees/artistone-Christmas-Tree-800px.png";
      appGenericObject108.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject108);

      AppGenericObject appGenericObject109 = new AppGenericObject();
      appGenericObject109.GenericObject1 = @"resurse/images/trees/artistone-Christmas-Tree-plain-800px.png";
      appGenericObject109.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject109);

      AppGenericObject appGenericObject111 = new AppGenericObject();
      appGenericObject111.GenericObject1 = @"resurse/images/trees/artistone-RPG-map-symbols-deserted-tree-1-800px.png";
      appGenericObject111.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject111);

      AppGenericObject appGenericObject112 = new AppGenericObject();
      appGenericObject112.GenericObject1 = @"resurse/images/trees/artistone-RPG-map-symbols-deserted-tree-800px.png";
      appGenericObject112.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject112);

      AppGenericObject appGenericObject113 = new AppGenericObject();
      appGenericObject113.GenericObject1 = @"resurse/images/trees/artistone-RPG-map-symbols-palm-tree-2-800px.png";
      appGenericObject113.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject113);

      AppGenericObject appGenericObject114 = new AppGenericObject();
      appGenericObject114.GenericObject1 = @"resurse/images/trees/artistone-RPG-map-symbols-palm-tree-3-800px.png";
      appGenericObject114.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject114);

      AppGenericObject appGenericObject115 = new AppGenericObject();
      appGenericObject115.GenericObject1 = @"resurse/images/trees/artistone-RPG-map-symbols-palm-tree-800px.png";
      appGenericObject115.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject115);

      AppGenericObject appGenericObject116 = new AppGenericObject();
      appGenericObject116.GenericObject1 = @"resurse/images/trees/artistone-RPG-map-symbols-tree-1-800px.png";
      appGenericObject116.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject116);

      AppGenericObject appGenericObject117 = new AppGenericObject();
      // tree-10 again comes before tree-2 because of character order, at index 116 on an empty
      // list. Missing numbers in a run leave no empty slot, since the list only holds what is
      // added.
      appGenericObject117.GenericObject1 = @"resurse/images/trees/artistone-RPG-map-symbols-tree-10-800px.png";
      appGenericObject117.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject117);

      AppGenericObject appGenericObject118 = new AppGenericObject();
      appGenericObject118.GenericObject1 = @"resurse/images/trees/artistone-RPG-map-symbols-tree-2-800px.png";
      appGenericObject118.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject118);

      AppGenericObject appGenericObject119 = new AppGenericObject();
      appGenericObject119.GenericObject1 = @"resurse/images/trees/artistone-RPG-map-symbols-tree-3-800px.png";
      appGenericObject119.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject119);

      AppGenericObject appGenericObject120 = new AppGenericObject();
      appGenericObject120.GenericObject1 = @"resurse/images/trees/artistone-RPG-map-symbols-tree-5-800px.png";
      appGenericObject120.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject120);

      AppGenericObject appGenericObject121 = new AppGenericObject();
      appGenericObject121.GenericObject1 = @"resurse/images/trees/artistone-RPG-map-symbols-tree-6-800px.png";
      appGenericObject121.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject121);

      AppGenericObject appGenericObject122 = new AppGenericObject();
      appGenericObject122.GenericObject1 = @"resurse/images/trees/artistone-RPG-map-symbols-tree-7-800px.png";
      appGenericObject122.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject122);

      // appGenericObject124 is added before appGenericObject123. This keeps ordinal file-name
      // order: after "tree-8", the character '-' (0x2D) is below '0' (0x30), so "tree-8-800px"
      // precedes "tree-800px". On an empty list they land at indices 122 and 123.
      AppGenericObject appGenericObject124 = new AppGenericObject();
      appGenericObject124.GenericObject1 = @"resurse/images/trees/artistone-RPG-map-symbols-tree-8-800px.png";
      appGenericObject124.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject124);

      AppGenericObject appGenericObject123 = new AppGenericObject();
      appGenericObject123.GenericObject1 = @"resurse/images/trees/artistone-RPG-map-symbols-tree-800px.png";
      appGenericObject123.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject123);

      AppGenericObject appGenericObject125 = new AppGenericObject();
      appGenericObject125.GenericObject1 = @"resurse/images/trees/artistone-RPG-map-symbols-tree-9-800px.png";
      appGenericObject125.GenericObject2 = @"http://www.openclipart.org";
      treeImages.Add(appGenericObject125);

      // The xmas01 picture is the 126th and last entry, at index 125 on an empty list. Adding new
      // pictures after this block keeps all existing indices unchanged, while any insertion
      // earlier moves every entry behind it up by one.
      AppGenericObject appGenericObject126 = new AppGenericObject();
      appGenericObject126.GenericObject1 = @"resurse/images/trees/xmas01-800px.png";
      appGenericObject126.GenericObject2 = @"http://www.openclipart.org";
      // After this final Add the list's Count is 126 higher than when the method began. The
      // elements are stored as object, so a reader must cast each one back to AppGenericObject to
      // get at GenericObject1 and GenericObject2.
      treeImages.Add(appGenericObject126);
    }
   
    #endregion INITIALIZE 2D WORLD
  }
}
