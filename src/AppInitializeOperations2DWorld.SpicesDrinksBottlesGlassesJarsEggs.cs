/*
 * Fills caller-supplied ArrayLists with picture entries for six categories: spices, drinks,
 * bottles, glasses, jars and eggs. Each public method takes one list and, for every picture,
 * creates a new AppGenericObject, puts a relative PNG path under that category's folder in
 * GenericObject1 and the same web-address string in GenericObject2, then appends it with Add. The
 * methods share no fields, read no state and do not call one another, so they can run in any order
 * and each touches only the list it is given. Nothing is cleared or checked first, so the caller
 * owns the list and decides whether it starts empty.
 */
using System.Collections;


namespace ChristmasScratchpadStory
{
    public partial class AppInitializeOperations2DWorld
    {
        /// <summary>
        /// Appends exactly 17 spice entries, in alphabetical order of file name, to the end of
        /// spiceImages. If spiceImages is null, the first Add throws NullReferenceException and
        /// nothing is stored. If it is read-only or fixed-size, ArrayList.Add throws
        /// NotSupportedException on the first entry, so the list is left unchanged. A second call
        /// on the same list appends all 17 again, giving 34 items with every path twice, because no
        /// existing entry is looked up. Passing the list that another method in this class has
        /// already filled mixes the categories in one list.
        /// </summary>
        public void InitializeListOfSpices(ArrayList spiceImages)
        {
            // One local serves all 17 blocks; it only carries the newest object from its creation
            // to the Add below it, and its value after the method ends is never used.
            AppGenericObject genericObject;

            // With an empty list beforehand, this first entry lands at index 0 and the last,
            // turmeric, at index 16. If the list already held n items, the spices occupy n through
            // n+16 instead, so any position-based lookup on the result depends on the list's
            // length at the time of the call.
            genericObject = new AppGenericObject();
            // The path is relative and uses forward slashes. This method does not check that the
            // file exists or that it is a valid PNG; the string is stored exactly as written, so a
            // misspelled name here stays misspelled in the list.
            genericObject.GenericObject1 = @"resurse/images/spices/spice-all-spice-800px.png";
            // All 130 entries built by the six methods get this identical string in
            // GenericObject2, so only GenericObject1 tells one entry from another.
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            // ArrayList.Add appends at the end and returns the new index, which is ignored here;
            // the textual order of these blocks is therefore exactly the order of the entries in
            // the list.
            spiceImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/spices/spice-black-pepper-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            spiceImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/spices/spice-camphor-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            spiceImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/spices/spice-cardamom-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            spiceImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/spices/spice-cinnamon-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            spiceImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/spices/spice-cumin-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            spiceImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/spices/spice-curry-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            spiceImages.Add(genericObject);

            // From an empty start, garlic is index 7: all-spice 0, black pepper 1, camphor 2,
            // cardamom 3, cinnamon 4, cumin 5, curry 6.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/spices/spice-garlic-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            spiceImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/spices/spice-ginger-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            spiceImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/spices/spice-hot-pepper-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            spiceImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/spices/spice-licorice-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            spiceImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/spices/spice-mustard-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            spiceImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/spices/spice-nutmeg-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            spiceImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/spices/spice-older-spice-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            spiceImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/spices/spice-pinch-of-salt-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            spiceImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/spices/spice-saffron-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            spiceImages.Add(genericObject);

            // Last spice entry, index 16 when the list started empty; after this Add the list is
            // exactly 17 items longer than on entry.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/spices/spice-turmeric-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            spiceImages.Add(genericObject);

        }

        /// <summary>
        /// Appends exactly six drink entries from the drinks folder, in the order written. The
        /// parameter is spelled out as System.Collections.ArrayList but is the same type as in the
        /// spice method, so null, read-only and repeated-call behaviour is identical: null fails on
        /// the first Add, a read-only list throws before anything is added, and a second call adds
        /// six duplicates. If the caller uses one list for all categories and calls spices first,
        /// the drinks start at index 17 and end at 22.
        /// </summary>
        public void InitializeListOfDrinks(System.Collections.ArrayList drinkImages)
        {
            // Reused local, same role as in the spice method: it holds each new object only until
            // it has been added.
            AppGenericObject genericObject;

            // Index 0 on an empty list; the six drink entries fill indices 0 to 5.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/drinks/drink-beer-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            drinkImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/drinks/drink-coffee-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            drinkImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/drinks/drink-crabato-juice-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            drinkImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/drinks/drink-pumpkin-ale-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            drinkImages.Add(genericObject);

            // The strings are stored verbatim, so file names in this folder need not share the
            // drink- prefix; this entry is index 4 from an empty start, and the next one, index 5,
            // is the last.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/drinks/father-day02-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            drinkImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/drinks/nicubunu-Beer-mug-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            // After this Add the list is exactly six items longer than on entry; nothing is
            // removed or reordered.
            drinkImages.Add(genericObject);
        }

        /// <summary>
        /// Appends exactly 56 bottle entries, the largest of the six sets, in alphabetical order of
        /// file name. The entries group by file-name prefix only because of that ordering: alchemy-
        /// files first, then drink-, firebog, food-, harvestable-, misc- and the remaining names.
        /// As with the other methods, nothing is cleared, de-duplicated or validated, and a null or
        /// read-only list fails at the first Add.
        /// </summary>
        public void InitializeListOfBottles(System.Collections.ArrayList bottleImages)
        {
            // Reused local; each block overwrites it with a fresh object before touching the two
            // fields.
            AppGenericObject genericObject;

            // From an empty list, the 34 alchemy- entries occupy indices 0 through 33, starting
            // with this one.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-essence-of-gandlevery-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-essence-of-hairball-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-essence-of-purple-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-essence-of-rookswort-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-essence-of-rubeweed-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-essence-of-silvertongue-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-essence-of-yellow-crumb-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            // Index 7 from an empty start; the two shrine-powder entries here and next are
            // separate strings and both are kept.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-extremely-hallowed-shrine-powder-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-fairly-hallowed-shrine-powder-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-fertilidust-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-fertilidust-lite-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-juju-shoo-shoo-powder-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-potion-alphabet-sauce-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-potion-amorous-philtre-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-potion-ancestral-spirits-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-potion-animal-youth-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-potion-charades-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-potion-chris-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-potion-draught-of-giant-amicability-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-potion-elixir-of-avarice-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-potion-favor-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-potion-keycutter-tonic-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-potion-rainbow-juice-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-potion-rocky-regeneration-solution-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-potion-rook-balm-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-potion-trantsformation-fluid-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-potion-tree-poison-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            // Index 27 from an empty start.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-potion-tree-poison-antidote-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-potion-xp-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-powder-of-mild-fecundity-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-powder-of-startling-fecundity-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-sneezing-powder-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-sparkle-powder-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            // Index 33, the last alchemy- entry. Its path differs from the index 27 entry only by
            // the potion- segment, so both survive; Add would keep them even if the strings
            // matched, since nothing compares paths.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/alchemy-tree-poison-antidote-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            // Index 34 from an empty start, the first file without the alchemy- prefix.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/anniversary02-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            // From an empty start, the four drink- files in this folder take indices 35 to 38,
            // followed by firebog at 39.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/drink-goat-liquer-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/drink-hooch-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/drink-milk-butterfly-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/drink-sheep-ass-vodka-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/firebog-corked-eggs-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            // From an empty start, the five food- files in this folder fill indices 40 to 44; the
            // folder, not the prefix, decides which method lists a file.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/food-birch-syrup-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/food-hot-n-fizzy-sauce-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/food-oily-dressing-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/food-olive-oil-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/food-sesame-oil-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/harvestable-resources-gas-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            // From an empty start, the misc- files fill indices 46 through 53, with the
            // harvestable- file just before them at 45.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/misc-general-vapour-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/misc-heavy-gas-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/misc-helium-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/misc-invoking-patch-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/misc-laughing-gas-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/misc-sheep-red-wine-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/misc-white-gas-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/misc-wine-of-the-dead-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/nicubunu-Bottle-with-moonshine-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);

            // Last bottle entry, index 55 from an empty start; the method adds 56 items in total.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/bottles/nicubunu-Message-in-a-Bottle-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            bottleImages.Add(genericObject);
            
        }

        /// <summary>
        /// Appends exactly 27 glass entries from the glasses folder in alphabetical order of file
        /// name, following the same create-fill-append pattern and the same null, read-only and
        /// duplicate behaviour as the other methods. Most names carry the drink- prefix, but food-,
        /// misc-, nicubunu- and tools- files from this folder are listed here too.
        /// </summary>
        public void InitializeListOfGlasses(System.Collections.ArrayList glassImages)
        {
            // Reused local; it never carries a value from one entry into the next because each
            // block starts with new.
            AppGenericObject genericObject;

            // Index 0 on an empty list; the glass entries end at index 26.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/drink-bubble-tea-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/drink-carrot-margarita-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/drink-cloud-11-smoothie-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/drink-cloudberry-daiquiri-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/drink-cosmapolitan-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/drink-creamy-martini-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/drink-earthshaker-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/drink-exotic-juice-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/drink-face-smelter-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/drink-flaming-humbaba-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/drink-fruity-juice-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/drink-gurly-drink-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/drink-lemon-juice-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/drink-mabbish-coffee-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/drink-mega-healthy-veggie-juice-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/drink-orange-juice-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            // From an empty start the 20 drink- entries occupy indices 0 through 19; this one is
            // index 16.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/drink-savory-smoothie-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);
            
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/drink-slow-gin-fizz-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/drink-spicy-grog-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/drink-tooberry-shake-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            // Index 20 from an empty start, the first glass entry without the drink- prefix.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/food-flour-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/misc-crying-gas-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/misc-piggy-feeder-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/misc-smoothie-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/nicubunu-Beer-glass-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/nicubunu-Lemonade-glass-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);
            
            // Last glass entry, index 26 from an empty start; the call adds 27 items in total.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/glasses/tools-beaker-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            glassImages.Add(genericObject);
        }

        /// <summary>
        /// Appends exactly 12 jar entries from the jars folder, each file name starting with food-,
        /// in alphabetical order. Same pattern as the other methods: a fresh object per entry, the
        /// same web-address string in the second field, nothing cleared or checked, so an empty
        /// list ends up with indices 0 to 11 and a repeated call adds 12 duplicates.
        /// </summary>
        public void InitializeListOfJars(System.Collections.ArrayList jarImages)
        {
            // Reused local for all 12 jar entries.
            AppGenericObject genericObject;

            // Index 0 on an empty list.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/jars/food-cheezy-sauce-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            jarImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/jars/food-creamy-catsup-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            jarImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/jars/food-mild-sauce-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            jarImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/jars/food-onion-sauce-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            jarImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/jars/food-red-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            jarImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/jars/food-roux-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            jarImages.Add(genericObject);

            // Index 6 from an empty start.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/jars/food-secret-sauce-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            jarImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/jars/food-stock-sauce-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            jarImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/jars/food-sweet-n-sour-sauce-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            jarImages.Add(genericObject);
            
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/jars/food-tangy-sauce-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            jarImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/jars/food-whortleberry-jelly-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            jarImages.Add(genericObject);

            // Last jar entry, index 11 from an empty start; the call adds exactly 12 items.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/jars/food-wicked-bolognese-sauce-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            jarImages.Add(genericObject);
            
        }

        /// <summary>
        /// Appends exactly 12 egg entries from the eggs folder, in alphabetical order of file name.
        /// Like the others it only appends, so the caller chooses whether the list starts empty. If
        /// one list is passed to all six methods in the order they appear here, the eggs come last,
        /// at indices 118 to 129 of a 130-item list (17 + 6 + 56 + 27 + 12 earlier items).
        /// </summary>
        public void InitializeListOfEggs(System.Collections.ArrayList eggImages)
        {
            // Reused local; each block creates its own object before filling it.
            AppGenericObject genericObject;

            // From an empty start, the three numbered easter files take indices 0 to 2.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/eggs/easter01-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            eggImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/eggs/easter02-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            eggImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/eggs/easter03-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            eggImages.Add(genericObject);

            // From an empty start, the two plain food-egg files sit at indices 3 and 4.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/eggs/food-egg-plain-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            eggImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/eggs/food-egg-soviet-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            eggImages.Add(genericObject);

            // From an empty start, the five numbered egghunt files fill indices 5 through 9.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/eggs/food-egghunt-egg-1-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            eggImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/eggs/food-egghunt-egg-2-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            eggImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/eggs/food-egghunt-egg-3-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            eggImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/eggs/food-egghunt-egg-4-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            eggImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/eggs/food-egghunt-egg-5-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            eggImages.Add(genericObject);

            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/eggs/misc-butterfly-egg-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            eggImages.Add(genericObject);

            // Last egg entry, index 11 from an empty start, after the butterfly egg at 10; the
            // call adds exactly 12 items.
            genericObject = new AppGenericObject();
            genericObject.GenericObject1 = @"resurse/images/eggs/nicubunu-Easter-eggs-800px.png";
            genericObject.GenericObject2 = @"http://www.openclipart.org";
            eggImages.Add(genericObject);

        }
    }
}
