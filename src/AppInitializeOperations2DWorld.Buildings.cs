/*
 * Builds the list of building pictures by appending one AppGenericObject per image to an ArrayList
 * that the caller passes in. Each object gets two strings: a relative path into the
 * resurse/images/buildings folder in GenericObject1, and one source link string, the same for
 * every entry, in GenericObject2. Control never branches or loops. It runs straight through 126
 * steps that each create, fill and append one object, so each call grows the list by exactly 126
 * entries in the order written. The class keeps no state here: the only shared state is the
 * caller's list, which this method adds to but never reads, sorts or clears.
 */
using System.Collections;
using System.Windows;

namespace ChristmasScratchpadStory
{
    public partial class AppInitializeOperations2DWorld
    {
        /// <summary>
        /// The caller owns buildingImages and must pass a live list. If it is null, the first Add
        /// throws NullReferenceException after buildingImage1 has been built but before anything is
        /// stored. Items already in the list stay where they are, and new entries follow them.
        /// Starting from an empty list, the entries fill indices 0 to 125. A list that already
        /// holds 4 items gets them at 4 to 129. Calling the method twice without clearing the list
        /// stores every path twice, because nothing here checks for duplicates.
        /// </summary>
        public void InitializeListOfBuildings(ArrayList buildingImages)
        {
            //Town and Buildings
            AppGenericObject buildingImage1 = new AppGenericObject();
            // The path is relative and uses forward slashes. The method only stores the string and
            // never checks that the file exists. A misspelt or missing file therefore causes no
            // error here; it shows up only in whatever code later loads the path.
            buildingImage1.GenericObject1 = "resurse/images/buildings/43.png";
            // All 126 entries get this same second string. Code that groups or filters the
            // building list by GenericObject2 will see one value across the whole set and cannot
            // tell entries apart by it.
            buildingImage1.GenericObject2 = "http://www.openclipart.org";
            // ArrayList is untyped, so the entry goes in as object. Readers must cast each item
            // back to AppGenericObject to reach the two fields. A wrong cast fails at run time
            // rather than at compile time, and it fails only on the item being read.
            buildingImages.Add(buildingImage1);

            // Both fields are assigned before each Add. An entry is therefore complete when it
            // reaches the list, and a caller that inspects the list after the method returns never
            // sees an item with only one field set.
            AppGenericObject buildingImage2 = new AppGenericObject();
            buildingImage2.GenericObject1 = "resurse/images/buildings/44.png";
            buildingImage2.GenericObject2 = "http://www.openclipart.org";
            // List order follows the order of the blocks, not the number in the file name. On an
            // empty list this second block sits at index 1 and holds 44.png, while index 2 holds
            // 47.png. Code that computes an index from a file number would land on the wrong item.
            buildingImages.Add(buildingImage2);

            AppGenericObject buildingImage3 = new AppGenericObject();
            buildingImage3.GenericObject1 = "resurse/images/buildings/47.png";
            buildingImage3.GenericObject2 = "http://www.openclipart.org";
            // The numbered file names skip values: 45 and 46 are absent, and after 47 the next
            // block uses 64. A loop that builds paths from a counter instead of reading this list
            // would request names the list never contains.
            buildingImages.Add(buildingImage3);

            AppGenericObject buildingImage4 = new AppGenericObject();
            buildingImage4.GenericObject1 = "resurse/images/buildings/64.png";
            buildingImage4.GenericObject2 = "http://www.openclipart.org";
            // From here the numbers run without gaps from 64 up to 79. Even so, the index and the
            // file number still differ by a fixed offset only inside this run. Here buildingImage4
            // holds 64.png at index 3 of an empty list, an offset of 61 that does not hold for the
            // earlier blocks.
            buildingImages.Add(buildingImage4);

            AppGenericObject buildingImage5 = new AppGenericObject();
            buildingImage5.GenericObject1 = "resurse/images/buildings/65.png";
            buildingImage5.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage5);

            AppGenericObject buildingImage6 = new AppGenericObject();
            buildingImage6.GenericObject1 = "resurse/images/buildings/66.png";
            buildingImage6.GenericObject2 = "http://www.openclipart.org";
            // Trace for this block with an empty starting list: buildingImage6 is the sixth Add,
            // so it goes to index 5 and holds 66.png. With 10 items already present, the same
            // entry would sit at index 15.
            buildingImages.Add(buildingImage6);

            AppGenericObject buildingImage7 = new AppGenericObject();
            buildingImage7.GenericObject1 = "resurse/images/buildings/67.png";
            buildingImage7.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage7);

            AppGenericObject buildingImage8 = new AppGenericObject();
            buildingImage8.GenericObject1 = "resurse/images/buildings/68.png";
            buildingImage8.GenericObject2 = "http://www.openclipart.org";
            // The index depends only on how many Add calls ran before, so removing or inserting a
            // block shifts every later entry by one. Any caller that stores positions into this
            // list must be updated whenever a block is added or taken out.
            buildingImages.Add(buildingImage8);

            AppGenericObject buildingImage9 = new AppGenericObject();
            buildingImage9.GenericObject1 = "resurse/images/buildings/69.png";
            buildingImage9.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage9);

            AppGenericObject buildingImage10 = new AppGenericObject();
            buildingImage10.GenericObject1 = "resurse/images/buildings/70.png";
            buildingImage10.GenericObject2 = "http://www.openclipart.org";
            // buildingImage10 holds 70.png. Starting from 3 existing items, it lands at index 3 +
            // 10 - 1 = 12.
            buildingImages.Add(buildingImage10);

            AppGenericObject buildingImage11 = new AppGenericObject();
            buildingImage11.GenericObject1 = "resurse/images/buildings/71.png";
            buildingImage11.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage11);

            AppGenericObject buildingImage12 = new AppGenericObject();
            buildingImage12.GenericObject1 = "resurse/images/buildings/72.png";
            buildingImage12.GenericObject2 = "http://www.openclipart.org";
            // Block bodies are identical except for the path string. A new building image
            // therefore needs a new local, both assignments and its own Add. Leaving out the Add
            // compiles without warning of any runtime problem, but the image never reaches the
            // list.
            buildingImages.Add(buildingImage12);

            AppGenericObject buildingImage13 = new AppGenericObject();
            buildingImage13.GenericObject1 = "resurse/images/buildings/73.png";
            buildingImage13.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage13);

            AppGenericObject buildingImage14 = new AppGenericObject();
            buildingImage14.GenericObject1 = "resurse/images/buildings/74.png";
            buildingImage14.GenericObject2 = "http://www.openclipart.org";
            // Reusing an earlier local name here, instead of declaring a new one, would not
            // compile, because C# forbids redeclaring a local in the same scope. Each block
            // therefore keeps its own numbered variable name.
            buildingImages.Add(buildingImage14);

            AppGenericObject buildingImage15 = new AppGenericObject();
            buildingImage15.GenericObject1 = "resurse/images/buildings/75.png";
            buildingImage15.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage15);

            AppGenericObject buildingImage16 = new AppGenericObject();
            buildingImage16.GenericObject1 = "resurse/images/buildings/76.png";
            buildingImage16.GenericObject2 = "http://www.openclipart.org";
            // This is the sixteenth entry, at index 15 on an empty list, with 76.png in the path.
            buildingImages.Add(buildingImage16);

            AppGenericObject buildingImage17 = new AppGenericObject();
            buildingImage17.GenericObject1 = "resurse/images/buildings/77.png";
            buildingImage17.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage17);

            AppGenericObject buildingImage18 = new AppGenericObject();
            buildingImage18.GenericObject1 = "resurse/images/buildings/78.png";
            buildingImage18.GenericObject2 = "http://www.openclipart.org";
            // 78.png lands at index 17 of an empty list. The numeric run ends two blocks later.
            buildingImages.Add(buildingImage18);

            AppGenericObject buildingImage19 = new AppGenericObject();
            buildingImage19.GenericObject1 = "resurse/images/buildings/79.png";
            buildingImage19.GenericObject2 = "http://www.openclipart.org";
            // 79.png is the last file in the unbroken numeric run. The next block jumps to 86.png,
            // so names 80 to 85 never appear in the list.
            buildingImages.Add(buildingImage19);

            AppGenericObject buildingImage20 = new AppGenericObject();
            buildingImage20.GenericObject1 = "resurse/images/buildings/86.png";
            buildingImage20.GenericObject2 = "http://www.openclipart.org";
            // 86.png and the following 87.png are the last purely numeric names. After them the
            // paths switch to descriptive names that end in -800px, and later code must not assume
            // every path is a bare number.
            buildingImages.Add(buildingImage20);

            AppGenericObject buildingImage21 = new AppGenericObject();
            buildingImage21.GenericObject1 = "resurse/images/buildings/87.png";
            buildingImage21.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage21);

            AppGenericObject buildingImage22 = new AppGenericObject();
            // The method stores this file name exactly as written; nothing parses or splits it.
            // Code that needs a display label from the path has to derive it elsewhere, because no
            // label field is set on any entry.
            buildingImage22.GenericObject1 = "resurse/images/buildings/8c8f4-800px.png";
            buildingImage22.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage22);

            AppGenericObject buildingImage23 = new AppGenericObject();
            // This path is much longer than the numeric ones, and the method applies no length
            // limit. Any length constraint would have to come from the code that loads or shows
            // the image.
            buildingImage23.GenericObject1 = "resurse/images/buildings/alpine-landscape-hillartist-grandma-tent-01a-al1-800px.png";
            buildingImage23.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage23);

            AppGenericObject buildingImage24 = new AppGenericObject();
            // Files named after lanterns sit in the same buildings folder and go into the same
            // list as the houses and towers. The folder, not the subject of the file name, is what
            // all entries here have in common.
            buildingImage24.GenericObject1 = "resurse/images/buildings/lampartist-jethimadh-int-lantern-1-800px.png";
            buildingImage24.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage24);

            AppGenericObject buildingImage25 = new AppGenericObject();
            buildingImage25.GenericObject1 = "resurse/images/buildings/lampartist-lantern-800px.png";
            buildingImage25.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage25);

            AppGenericObject buildingImage26 = new AppGenericObject();
            // The stacked-lantern file follows the two other lantern entries, buildingImage24 and
            // buildingImage25. On an empty list these three fill indices 23 to 25, in the order
            // written.
            buildingImage26.GenericObject1 = "resurse/images/buildings/lampartist-lantern-stacked-800px.png";
            buildingImage26.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage26);

            AppGenericObject buildingImage27 = new AppGenericObject();
            buildingImage27.GenericObject1 = "resurse/images/buildings/misc-test-chassis-800px.png";
            buildingImage27.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage27);

            AppGenericObject buildingImage28 = new AppGenericObject();
            // A single house file comes before the long run of map-symbol files. It stands alone,
            // so the paired pattern that begins in the next block does not apply to it.
            buildingImage28.GenericObject1 = "resurse/images/buildings/clipartist-House-800px.png";
            buildingImage28.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage28);

            AppGenericObject buildingImage29 = new AppGenericObject();
            // From here the map-symbol files mostly come in pairs, with a variant carrying -2 or
            // -1 first and then the plain name. On an empty list this first pair fills indices 28
            // and 29, so within this stretch each variant sits at an even index.
            buildingImage29.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Arch-2-800px.png";
            buildingImage29.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage29);

            AppGenericObject buildingImage30 = new AppGenericObject();
            buildingImage30.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Arch-800px.png";
            buildingImage30.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage30);

            AppGenericObject buildingImage31 = new AppGenericObject();
            // The pairing continues: the Blacksmith variant is buildingImage31, at index 30 of an
            // empty list, and its plain partner is at 31.
            buildingImage31.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Blacksmith-2-800px.png";
            buildingImage31.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage31);

            AppGenericObject buildingImage32 = new AppGenericObject();
            buildingImage32.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Blacksmith-800px.png";
            buildingImage32.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage32);

            AppGenericObject buildingImage33 = new AppGenericObject();
            // This caravan-wreck variant has no plain partner, so the pairing breaks here. The
            // next variant, Cathedral-2, is buildingImage34 at index 33 of an empty list, which is
            // odd, whereas Arch-2 had sat at even index 28. Code that assumes variants sit at even
            // positions misreads every pair from this point on.
            buildingImage33.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-caravan-wreck-2-800px.png";
            buildingImage33.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage33);

            AppGenericObject buildingImage34 = new AppGenericObject();
            buildingImage34.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Cathedral-2-800px.png";
            buildingImage34.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage34);

            AppGenericObject buildingImage35 = new AppGenericObject();
            buildingImage35.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Cathedral-800px.png";
            buildingImage35.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage35);

            AppGenericObject buildingImage36 = new AppGenericObject();
            // Pairs continue with the variant first. The Cave-Entrance variant is buildingImage36,
            // index 35 on an empty list, and its plain partner is at 36.
            buildingImage36.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Cave-Entrance-2-800px.png";
            buildingImage36.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage36);

            AppGenericObject buildingImage37 = new AppGenericObject();
            buildingImage37.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Cave-Entrance-800px.png";
            buildingImage37.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage37);

            AppGenericObject buildingImage38 = new AppGenericObject();
            buildingImage38.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Circus-Tent-2-800px.png";
            buildingImage38.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage38);

            AppGenericObject buildingImage39 = new AppGenericObject();
            buildingImage39.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Circus-Tent-800px.png";
            buildingImage39.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage39);

            AppGenericObject buildingImage40 = new AppGenericObject();
            // The City pair occupies indices 39 and 40 of an empty list, keeping the odd-index
            // variant placement that began after the unpaired caravan entry.
            buildingImage40.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-City-2-800px.png";
            buildingImage40.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage40);

            AppGenericObject buildingImage41 = new AppGenericObject();
            buildingImage41.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-City-800px.png";
            buildingImage41.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage41);

            AppGenericObject buildingImage42 = new AppGenericObject();
            buildingImage42.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Docks-2-800px.png";
            buildingImage42.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage42);

            AppGenericObject buildingImage43 = new AppGenericObject();
            buildingImage43.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Docks-800px.png";
            buildingImage43.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage43);

            AppGenericObject buildingImage44 = new AppGenericObject();
            buildingImage44.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Farm-2-800px.png";
            buildingImage44.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage44);

            AppGenericObject buildingImage45 = new AppGenericObject();
            buildingImage45.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Farm-800px.png";
            buildingImage45.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage45);

            AppGenericObject buildingImage46 = new AppGenericObject();
            buildingImage46.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Fishery-2-800px.png";
            buildingImage46.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage46);

            AppGenericObject buildingImage47 = new AppGenericObject();
            buildingImage47.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Fishery-800px.png";
            buildingImage47.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage47);

            AppGenericObject buildingImage48 = new AppGenericObject();
            // Fort and Fortress are separate pairs with different names, so a prefix match on Fort
            // would pick up four entries, buildingImage48 to buildingImage51, not two.
            buildingImage48.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Fort-2-800px.png";
            buildingImage48.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage48);

            AppGenericObject buildingImage49 = new AppGenericObject();
            buildingImage49.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Fort-800px.png";
            buildingImage49.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage49);

            AppGenericObject buildingImage50 = new AppGenericObject();
            buildingImage50.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Fortress-2-800px.png";
            buildingImage50.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage50);

            AppGenericObject buildingImage51 = new AppGenericObject();
            buildingImage51.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Fortress-800px.png";
            buildingImage51.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage51);

            AppGenericObject buildingImage52 = new AppGenericObject();
            buildingImage52.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Fountain-2-800px.png";
            buildingImage52.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage52);

            AppGenericObject buildingImage53 = new AppGenericObject();
            buildingImage53.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Fountain-800px.png";
            buildingImage53.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage53);

            AppGenericObject buildingImage54 = new AppGenericObject();
            buildingImage54.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Gallows-2-800px.png";
            buildingImage54.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage54);

            AppGenericObject buildingImage55 = new AppGenericObject();
            buildingImage55.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Gallows-800px.png";
            buildingImage55.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage55);

            AppGenericObject buildingImage56 = new AppGenericObject();
            buildingImage56.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Gate-2-800px.png";
            buildingImage56.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage56);

            AppGenericObject buildingImage57 = new AppGenericObject();
            buildingImage57.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Gate-800px.png";
            buildingImage57.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage57);

            AppGenericObject buildingImage58 = new AppGenericObject();
            // Some variants use -1 instead of -2, such as Graveyard here and, later, Pyramid,
            // Roadsign, Sign-Post, Statue and others. A lookup that expects only -2 for the first
            // entry of each pair would miss these.
            buildingImage58.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Graveyard-1-800px.png";
            buildingImage58.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage58);

            AppGenericObject buildingImage59 = new AppGenericObject();
            buildingImage59.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Graveyard-800px.png";
            buildingImage59.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage59);

            AppGenericObject buildingImage60 = new AppGenericObject();
            buildingImage60.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Hunter-2-800px.png";
            buildingImage60.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage60);

            AppGenericObject buildingImage61 = new AppGenericObject();
            buildingImage61.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Hunter-800px.png";
            buildingImage61.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage61);

            AppGenericObject buildingImage62 = new AppGenericObject();
            buildingImage62.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Inn-2-800px.png";
            buildingImage62.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage62);

            AppGenericObject buildingImage63 = new AppGenericObject();
            buildingImage63.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Inn-800px.png";
            buildingImage63.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage63);

            AppGenericObject buildingImage64 = new AppGenericObject();
            buildingImage64.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Jailhouse-2-800px.png";
            buildingImage64.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage64);

            AppGenericObject buildingImage65 = new AppGenericObject();
            buildingImage65.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Jailhouse-800px.png";
            buildingImage65.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage65);

            AppGenericObject buildingImage66 = new AppGenericObject();
            // Magic-Stones-2 is buildingImage66, so on a list that held 5 items it goes to index 5
            // + 66 - 1 = 70.
            buildingImage66.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Magic-Stones-2-800px.png";
            buildingImage66.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage66);

            AppGenericObject buildingImage67 = new AppGenericObject();
            buildingImage67.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Magic-Stones-800px.png";
            buildingImage67.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage67);

            AppGenericObject buildingImage68 = new AppGenericObject();
            buildingImage68.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Maze-2-800px.png";
            buildingImage68.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage68);

            AppGenericObject buildingImage69 = new AppGenericObject();
            buildingImage69.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Maze-800px.png";
            buildingImage69.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage69);

            AppGenericObject buildingImage70 = new AppGenericObject();
            buildingImage70.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Mine-2-800px.png";
            buildingImage70.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage70);

            AppGenericObject buildingImage71 = new AppGenericObject();
            buildingImage71.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Mine-800px.png";
            buildingImage71.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage71);

            AppGenericObject buildingImage72 = new AppGenericObject();
            buildingImage72.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Monastery-2-800px.png";
            buildingImage72.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage72);

            AppGenericObject buildingImage73 = new AppGenericObject();
            buildingImage73.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Monastery-800px.png";
            buildingImage73.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage73);

            AppGenericObject buildingImage74 = new AppGenericObject();
            buildingImage74.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Obelisk-2-800px.png";
            buildingImage74.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage74);

            AppGenericObject buildingImage75 = new AppGenericObject();
            buildingImage75.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Obelisk-800px.png";
            buildingImage75.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage75);

            AppGenericObject buildingImage76 = new AppGenericObject();
            buildingImage76.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Pond-2-800px.png";
            buildingImage76.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage76);

            AppGenericObject buildingImage77 = new AppGenericObject();
            buildingImage77.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Pond-800px.png";
            buildingImage77.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage77);

            AppGenericObject buildingImage78 = new AppGenericObject();
            // The Pyramid pair uses -1 for its variant, buildingImage78, at index 77 of an empty
            // list.
            buildingImage78.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Pyramid-1-800px.png";
            buildingImage78.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage78);

            AppGenericObject buildingImage79 = new AppGenericObject();
            buildingImage79.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Pyramid-800px.png";
            buildingImage79.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage79);

            AppGenericObject buildingImage80 = new AppGenericObject();
            buildingImage80.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Roadsign-1-800px.png";
            buildingImage80.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage80);

            AppGenericObject buildingImage81 = new AppGenericObject();
            buildingImage81.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Roadsign-800px.png";
            buildingImage81.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage81);

            AppGenericObject buildingImage82 = new AppGenericObject();
            buildingImage82.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Round-Tower-2-800px.png";
            buildingImage82.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage82);

            AppGenericObject buildingImage83 = new AppGenericObject();
            buildingImage83.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Round-Tower-800px.png";
            buildingImage83.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage83);

            AppGenericObject buildingImage84 = new AppGenericObject();
            // Round-Tower and Round-Tower-with-Flag are distinct pairs that share a prefix. A
            // prefix match on Round-Tower returns four entries, buildingImage82 to
            // buildingImage85.
            buildingImage84.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Round-Tower-with-Flag-2-800px.png";
            buildingImage84.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage84);

            AppGenericObject buildingImage85 = new AppGenericObject();
            buildingImage85.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Round-Tower-with-Flag-800px.png";
            buildingImage85.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage85);

            AppGenericObject buildingImage86 = new AppGenericObject();
            buildingImage86.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Ruins-2-800px.png";
            buildingImage86.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage86);

            AppGenericObject buildingImage87 = new AppGenericObject();
            buildingImage87.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Ruins-800px.png";
            buildingImage87.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage87);

            AppGenericObject buildingImage88 = new AppGenericObject();
            buildingImage88.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Shipwreck-2-800px.png";
            buildingImage88.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage88);

            AppGenericObject buildingImage89 = new AppGenericObject();
            buildingImage89.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Shipwreck-800px.png";
            buildingImage89.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage89);

            AppGenericObject buildingImage90 = new AppGenericObject();
            buildingImage90.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Sign-Post-1-800px.png";
            buildingImage90.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage90);

            AppGenericObject buildingImage91 = new AppGenericObject();
            buildingImage91.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Sign-Post-800px.png";
            buildingImage91.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage91);

            AppGenericObject buildingImage92 = new AppGenericObject();
            buildingImage92.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Stables-2-800px.png";
            buildingImage92.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage92);

            AppGenericObject buildingImage93 = new AppGenericObject();
            buildingImage93.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Stables-800px.png";
            buildingImage93.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage93);

            AppGenericObject buildingImage94 = new AppGenericObject();
            buildingImage94.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Statue-1-800px.png";
            buildingImage94.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage94);

            AppGenericObject buildingImage95 = new AppGenericObject();
            buildingImage95.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Statue-800px.png";
            buildingImage95.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage95);

            AppGenericObject buildingImage96 = new AppGenericObject();
            // Paths keep their casing as written: this pair uses lowercase stone-bridge, while the
            // next pair uses Stone-Bridge-alternate. Case-sensitive comparisons or file systems
            // treat these as unrelated names.
            buildingImage96.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-stone-bridge-2-800px.png";
            buildingImage96.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage96);

            AppGenericObject buildingImage97 = new AppGenericObject();
            buildingImage97.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-stone-bridge-800px.png";
            buildingImage97.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage97);

            AppGenericObject buildingImage98 = new AppGenericObject();
            // The alternate bridge pair has its own variant and plain entries, at indices 97 and
            // 98 of an empty list.
            buildingImage98.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Stone-Bridge-alternate-2-800px.png";
            buildingImage98.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage98);

            AppGenericObject buildingImage99 = new AppGenericObject();
            buildingImage99.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Stone-Bridge-alternate-800px.png";
            buildingImage99.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage99);

            AppGenericObject buildingImage100 = new AppGenericObject();
            buildingImage100.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Sword-in-the-Stone-1-800px.png";
            buildingImage100.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage100);

            AppGenericObject buildingImage101 = new AppGenericObject();
            buildingImage101.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Sword-in-the-Stone-800px.png";
            buildingImage101.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage101);

            AppGenericObject buildingImage102 = new AppGenericObject();
            buildingImage102.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Tavern-1-800px.png";
            buildingImage102.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage102);

            AppGenericObject buildingImage103 = new AppGenericObject();
            buildingImage103.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Tavern-800px.png";
            buildingImage103.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage103);

            AppGenericObject buildingImage104 = new AppGenericObject();
            buildingImage104.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Tent-1-800px.png";
            buildingImage104.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage104);

            AppGenericObject buildingImage105 = new AppGenericObject();
            buildingImage105.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Tent-800px.png";
            buildingImage105.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage105);

            AppGenericObject buildingImage106 = new AppGenericObject();
            buildingImage106.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Totem-1-800px.png";
            buildingImage106.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage106);

            AppGenericObject buildingImage107 = new AppGenericObject();
            buildingImage107.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Totem-800px.png";
            buildingImage107.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage107);

            AppGenericObject buildingImage108 = new AppGenericObject();
            // This lowercase tower file is the second unpaired entry, at index 107 of an empty
            // list. Totem-1 sat at odd index 105, and after this single entry the Tower-Square
            // variant, buildingImage109, moves to even index 108. Variants are back on even
            // positions from here to the end.
            buildingImage108.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-tower-800px.png";
            buildingImage108.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage108);

            AppGenericObject buildingImage109 = new AppGenericObject();
            buildingImage109.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Tower-Square-2-800px.png";
            buildingImage109.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage109);

            AppGenericObject buildingImage110 = new AppGenericObject();
            buildingImage110.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Tower-Square-800px.png";
            buildingImage110.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage110);

            AppGenericObject buildingImage111 = new AppGenericObject();
            // The Townhall variant is buildingImage111, at index 110 on an empty list.
            buildingImage111.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Townhall-2-800px.png";
            buildingImage111.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage111);

            AppGenericObject buildingImage112 = new AppGenericObject();
            buildingImage112.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Townhall-800px.png";
            buildingImage112.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage112);

            AppGenericObject buildingImage113 = new AppGenericObject();
            buildingImage113.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-University-1-800px.png";
            buildingImage113.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage113);

            AppGenericObject buildingImage114 = new AppGenericObject();
            buildingImage114.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-University-800px.png";
            buildingImage114.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage114);

            AppGenericObject buildingImage115 = new AppGenericObject();
            buildingImage115.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Village-2-800px.png";
            buildingImage115.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage115);

            AppGenericObject buildingImage116 = new AppGenericObject();
            buildingImage116.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Village-800px.png";
            buildingImage116.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage116);

            AppGenericObject buildingImage117 = new AppGenericObject();
            // Warehouse uses -1 for its variant, buildingImage117, placed at index 116 of an empty
            // list.
            buildingImage117.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Warehouse-1-800px.png";
            buildingImage117.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage117);

            AppGenericObject buildingImage118 = new AppGenericObject();
            buildingImage118.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Warehouse-800px.png";
            buildingImage118.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage118);

            AppGenericObject buildingImage119 = new AppGenericObject();
            buildingImage119.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Watchtower-2-800px.png";
            buildingImage119.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage119);

            AppGenericObject buildingImage120 = new AppGenericObject();
            buildingImage120.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Watchtower-800px.png";
            buildingImage120.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage120);

            AppGenericObject buildingImage121 = new AppGenericObject();
            // Windmill also uses -1. Its pair fills indices 120 and 121 of an empty list.
            buildingImage121.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Windmill-1-800px.png";
            buildingImage121.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage121);

            AppGenericObject buildingImage122 = new AppGenericObject();
            buildingImage122.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Windmill-800px.png";
            buildingImage122.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage122);

            AppGenericObject buildingImage123 = new AppGenericObject();
            buildingImage123.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Wishing-Well-2-800px.png";
            buildingImage123.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage123);

            AppGenericObject buildingImage124 = new AppGenericObject();
            buildingImage124.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Wishing-Well-800px.png";
            buildingImage124.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage124);

            AppGenericObject buildingImage125 = new AppGenericObject();
            // The Wooden-Bridge pair closes the list. Its variant, buildingImage125, sits at index
            // 124 of an empty list.
            buildingImage125.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Wooden-Bridge-2-800px.png";
            buildingImage125.GenericObject2 = "http://www.openclipart.org";
            buildingImages.Add(buildingImage125);

            AppGenericObject buildingImage126 = new AppGenericObject();
            buildingImage126.GenericObject1 = "resurse/images/buildings/clipartist-RPG-map-symbols-Wooden-Bridge-800px.png";
            buildingImage126.GenericObject2 = "http://www.openclipart.org";
            // This is the last Add. Afterwards the list holds its starting count plus 126, so an
            // empty list ends with 126 entries and this one at index 125. The method returns
            // nothing, and callers read the result only through the list they passed in.
            buildingImages.Add(buildingImage126);

        }
    }
}
