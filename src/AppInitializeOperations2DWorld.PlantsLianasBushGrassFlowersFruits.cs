/*
 * Fills caller-supplied ArrayList collections with fixed catalogs of image entries in six
 * categories: plants, lianas, bushes, grass, flowers and fruits. Each public method works only on
 * its own list argument and touches no field of the class. Each one appends new AppGenericObject
 * instances: GenericObject1 holds a relative image path under that category's folder, and
 * GenericObject2 holds the same web address string on every entry. No method reads, checks or
 * clears the list first, so the six can be called in any order, but calling one twice on the same
 * list appends a second full copy of its entries.
 */
namespace ChristmasScratchpadStory
{
    using System.Collections;
    public partial class AppInitializeOperations2DWorld
    {
        /// <summary>
        /// Appends 22 plant entries to plantImages in a fixed order and returns nothing.
        /// ArrayList.Add puts each item at the end, so on an empty list these entries take indexes
        /// 0 to 21. On a list already holding 5 items they take indexes 5 to 26. Any code that
        /// picks an image by position therefore depends on both the starting count and the order of
        /// the Add calls below. A null argument throws NullReferenceException at the first Add. A
        /// read-only or fixed-size ArrayList throws NotSupportedException there instead.
        /// </summary>
        public void InitializeListOfPlants(ArrayList plantImages)
        {
            // First plant entry, index 0 on an empty list. GenericObject1 is a relative path with
            // forward slashes, so it resolves against whatever base the image loader uses, not
            // against this source file. The string is stored exactly as written, with no check
            // that the file exists.
            plantImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/plants/24.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            // Entries 24.png to 27.png sit at indexes 0 to 3 of an empty list. File number n lands
            // at index n minus 24, but only because nothing is inserted before them.
            plantImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/plants/25.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            plantImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/plants/26.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            
            plantImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/plants/27.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            // Four entries sharing the firebog-cattail prefix start here and fill indexes 4 to 7
            // of an empty list. Each object initializer creates a separate instance, and moving
            // any of these blocks shifts the index of every plant after it.
            plantImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/plants/firebog-cattail-1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            plantImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/plants/firebog-cattail-2-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            plantImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/plants/firebog-cattail-3-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            // The bg entry is fourth in the cattail group, at index 7, even though it carries no
            // number. The four decor entries that follow take indexes 8 to 11; their numbers run
            // 1, 2, 3, 5, so index and file number stop matching at the last one.
            plantImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/plants/firebog-cattail-bg-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            plantImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/plants/firebog-decor-plants1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            plantImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/plants/firebog-decor-plants2-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            plantImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/plants/firebog-decor-plants3-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            plantImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/plants/firebog-decor-plants5-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            // The fire-egg entry sits at index 12, between the decor group and the plants1 to
            // plants5 group at indexes 13 to 17. Each Add is independent, so an exception thrown
            // partway through leaves the earlier entries in the list; the method does no rollback.
            plantImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/plants/firebog-fire-egg-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            plantImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/plants/firebog-plants1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            plantImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/plants/firebog-plants2-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            plantImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/plants/firebog-plants3-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            plantImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/plants/firebog-plants4-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            plantImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/plants/firebog-plants5-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            // The four ilmenskie entries close the method. The ground-plant image takes index 18
            // and the three zutto-plant images take 19 to 21 on an empty list.
            plantImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/plants/ilmenskie-ground-plant-1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            plantImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/plants/ilmenskie-zutto-plant-1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            plantImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/plants/ilmenskie-zutto-plant-2-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            // Last plant entry, index 21 on an empty list. Appending new plant images after this
            // block keeps every existing index stable. Inserting one earlier moves every later
            // entry up by one.
            plantImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/plants/ilmenskie-zutto-plant-3-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });
        }

        /// <summary>
        /// Appends 7 liana entries: one vine-rope image followed by six numbered liana images,
        /// filling indexes 0 to 6 of an empty list. Null, read-only and fixed-size lists behave as
        /// in the plant method. Duplicates are neither checked for nor removed.
        /// </summary>
        public void InitializeListOfLianas(ArrayList lianaImages)
        {
            // The vine-rope entry comes first, at index 0. Every GenericObject1 path in this
            // method points into the lianas folder.
            lianaImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/lianas/firebog-vine-rope-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            lianaImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/lianas/ilmenskie-liana-1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            lianaImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/lianas/ilmenskie-liana-2-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            lianaImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/lianas/ilmenskie-liana-3-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            lianaImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/lianas/ilmenskie-liana-4-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            lianaImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/lianas/ilmenskie-liana-5-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            // Last liana entry. On an empty list, liana file n (1 to 6) lands at index n. That
            // match holds only while the vine-rope entry stays first and the list starts empty.
            lianaImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/lianas/ilmenskie-liana-6-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });
        }

        /// <summary>
        /// Appends 21 bush entries from the bush folder in five groups. On an empty list, three
        /// draping-plant images take indexes 0 to 2. Eight mountain-flora images lettered a to h
        /// take 3 to 10. Three snow-bush images take 11 to 13, four treemoss images take 14 to 17,
        /// and three tree-int-moss images take 18 to 20.
        /// </summary>
        public void InitializeListOfBush(ArrayList bushImages)
        {
            // First of three draping-plant entries. Within each lettered group the Add order
            // follows the letter, so letter a is always the lowest index of its group.
            bushImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/bush/alpine-landscape-draping-plant-01a-al1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            bushImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/bush/alpine-landscape-draping-plant-01b-al1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            bushImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/bush/alpine-landscape-draping-plant-01c-al1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            bushImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/bush/alpine-landscape-mountain-flora-01a-al1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            bushImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/bush/alpine-landscape-mountain-flora-01b-al1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            bushImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/bush/alpine-landscape-mountain-flora-01c-al1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
            });

            bushImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/bush/alpine-landscape-mountain-flora-01d-al1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            bushImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/bush/alpine-landscape-mountain-flora-01e-al1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            bushImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/bush/alpine-landscape-mountain-flora-01f-al1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
            });

            bushImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/bush/alpine-landscape-mountain-flora-01g-al1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            bushImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/bush/alpine-landscape-mountain-flora-01h-al1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            // Snow-bush entries begin at index 11 on an empty list, after the 3 draping-plant and
            // 8 mountain-flora entries. A group added or removed before this point shifts these
            // indexes by the same amount.
            bushImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/bush/alpine-landscape-snow-bush-01a-al1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            bushImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/bush/alpine-landscape-snow-bush-01b-al1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            bushImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/bush/alpine-landscape-snow-bush-01c-al1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            bushImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/bush/alpine-landscape-treemoss-01a-al1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            bushImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/bush/alpine-landscape-treemoss-01b-al1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            bushImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/bush/alpine-landscape-treemoss-01c-al1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            bushImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/bush/alpine-landscape-treemoss-01d-al1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            // The tree-int-moss entries at indexes 18 to 20 are the only bush entries without the
            // alpine-landscape prefix. They are numbered 1 to 3 rather than lettered.
            bushImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/bush/ilmenskie-tree-int-moss-1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            bushImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/bush/ilmenskie-tree-int-moss-2-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            // Last bush entry, index 20 on an empty list, so a caller that counts on 21 bush
            // images sees this one at position Count minus 1.
            bushImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/bush/ilmenskie-tree-int-moss-3-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });
        }

        /// <summary>
        /// Appends 14 grass entries. On an empty list, the solid grass image takes index 0. Fern
        /// images 1 to 5 take indexes 1 to 5, the two giant-fern images 6 and 7, grass images 1 to
        /// 3 indexes 8 to 10, and the three clipartist map-symbol images 11 to 13.
        /// </summary>
        public void InitializeListOfGrass(ArrayList grassImages)
        {
            // Index 0 of the grass list. The 5 in its name does not match its position, so lookups
            // by file number and by index give different results here.
            grassImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/grass/firebog-grass-solid-5-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            grassImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/grass/ilmenskie-plant-fern-1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            grassImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/grass/ilmenskie-plant-fern-2-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            grassImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/grass/ilmenskie-plant-fern-3-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            grassImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/grass/ilmenskie-plant-fern-4-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            grassImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/grass/ilmenskie-plant-fern-5-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            grassImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/grass/ilmenskie-plant-giant-fern-1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            grassImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/grass/ilmenskie-plant-giant-fern-2-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            grassImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/grass/ilmenskie-plant-grass-1-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            grassImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/grass/ilmenskie-plant-grass-2-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            grassImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/grass/ilmenskie-plant-grass-3-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            // The three clipartist entries close the grass list at indexes 11 to 13. The one named
            // plant-2 is added before the one without a number, so the order here does not follow
            // the names.
            grassImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/grass/clipartist-RPG-map-symbols-Marsh-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            grassImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/grass/clipartist-RPG-map-symbols-plant-2-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            // Last grass entry, index 13 on an empty list. Like the other entries it is a new
            // AppGenericObject; nothing ties it to instances in the other category lists.
            grassImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/grass/clipartist-RPG-map-symbols-plant-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });
        }

        /// <summary>
        /// Appends 18 flower entries. On an empty list, 49.png and 50.png take indexes 0 and 1 and
        /// flowers1 to flowers5 take 2 to 6. The seven herbs images take 7 to 13, and the last four
        /// images fill 14 to 17.
        /// </summary>
        public void InitializeListOfFlowers(ArrayList flowerImages)
        {
            // First flower entry, index 0. Its numeric name matches no index, so code that maps
            // file names to positions cannot rely on the number.
            flowerImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/flowers/49.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            flowerImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/flowers/50.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            // flowersN lands at index N plus 1 on an empty list, because the two numbered files
            // come first.
            flowerImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/flowers/flowers1.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            flowerImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/flowers/flowers2.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            flowerImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/flowers/flowers3.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            flowerImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/flowers/flowers4.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            flowerImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/flowers/flowers5.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            // The seven herbs entries run from gandlevery at index 7 to yellow-crumb-flower at
            // index 13. Their Add order is alphabetical by the part after herbs-.
            flowerImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/flowers/herbs-gandlevery-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            flowerImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/flowers/herbs-hairball-flower-800px.png",
                GenericObject2 = "http://www.openclipart.org"
            });

            flowerImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/flowers/herbs-purple-flower-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            flowerImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/flowers/herbs-rookswort-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            flowerImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/flowers/herbs-rubeweed-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            flowerImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/flowers/herbs-silvertongue-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            flowerImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/flowers/herbs-yellow-crumb-flower-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            flowerImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/flowers/mother-day01-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            flowerImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/flowers/clipartist-Blue-flower-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            flowerImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/flowers/clipartist-Rose-800px.png",
                GenericObject2 = "http://www.openclipart.org"
            });

            // Last flower entry, index 17 on an empty list. It follows the two clipartist flower
            // entries at indexes 15 and 16.
            flowerImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/flowers/valentine03-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });
        }

        /// <summary>
        /// Appends 30 fruit entries. On an empty list, the glossy apple takes index 0 and the
        /// food-prefixed images take 1 to 13. The two starfruit images take 14 and 15, the thirteen
        /// clipartist images 16 to 28, and the last entry 29. Several fruits appear more than once
        /// under different file names, and each is a separate entry with its own index.
        /// </summary>
        public void InitializeListOfFruits(ArrayList fruitImages)
        {
            // First fruit entry, index 0. Nothing deduplicates it against the food-apple entry
            // that follows or the clipartist apple at index 16; they are three distinct paths.
            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/apple-glossy-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/food-apple-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/food-banana-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/food-bunch-of-grapes-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/food-cherry-800px.png",
                GenericObject2 = "http://www.openclipart.org"
            });

            // The two guava entries sit side by side at indexes 5 and 6. Only the word after guava
            // tells them apart in the path.
            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/food-guava-spotted-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/food-guava-striped-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/food-lemon-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/food-mangosteen-800px.png",
                GenericObject2 = "http://www.openclipart.org"
            });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/food-orange-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/food-pineapple-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/food-plum-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/food-strawberry-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/food-whortleberry-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/misc-starfruit-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            // The seed image sits at index 15, right after the starfruit image at 14. They are
            // separate entries, not one entry with two images.
            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/misc-starfruit-seed-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            // The thirteen clipartist fruit entries start here at index 16 and end with the
            // strawberry at index 28. Banana and Bananas are different files and take indexes 17
            // and 18.
            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/clipartist-Apple-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/clipartist-Banana-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/clipartist-Bananas-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/clipartist-Cherry-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/clipartist-Grapes-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/clipartist-Lemon-800px.png",
                GenericObject2 = "http://www.openclipart.org"
            });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/clipartist-Orange-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/clipartist-Pear-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/clipartist-Pineapple-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/clipartist-Plum-800px.png",
                GenericObject2 = "http://www.openclipart.org"
            });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/clipartist-Shiny-banana-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/clipartist-Sliced-lemon-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/clipartist-Strawberry-800px.png",
                GenericObject2 = "http://www.openclipart.org"
             });

            // Last fruit entry, index 29 on an empty list. Its file name contains a space and
            // lacks the suffix the other fruit files share. The path is stored exactly as written,
            // so the file on disk must carry the same name, space included.
            fruitImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/fruits/Red apple.png",
                GenericObject2 = "http://www.openclipart.org"
             });
        }
    }
}
