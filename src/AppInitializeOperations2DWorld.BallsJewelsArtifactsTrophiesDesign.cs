/*
 * Fills lists supplied by the caller with image descriptors for five categories: balls and bells,
 * jewels, artifacts, trophies and designs. Each method appends a fixed, hand-written sequence of
 * AppGenericObject instances. Each instance's GenericObject1 is a relative PNG path under that
 * category's folder, and its GenericObject2 is a source string that is the same in every entry of
 * the file. The methods share no fields and do not read each other's output, so they can run in
 * any order. Each one appends rather than replaces, so a second call on the same list doubles its
 * contents. Within every list the entries follow the ordinal (character-code) order of their
 * paths, so an entry's index is simply its position in that sorted sequence.
 */
namespace ChristmasScratchpadStory
{
    using System.Collections;
    using System.Windows.Media.Animation;
    using System.Windows.Controls;
    using System.Windows.Threading;

    public partial class AppInitializeOperations2DWorld
    {
        /// <summary>
        /// Appends 11 entries from the ballsandbells folder to ballImages. The list must not be
        /// null: the first Add on a null reference throws NullReferenceException after one object
        /// has been built and before anything has been appended. Items already in the list are
        /// kept, and the new entries go after them. For example, if the list already holds two
        /// items, the first entry here lands at index 2 and the last at index 12.
        /// </summary>
        public void InitializeListOfBalls(ArrayList ballImages)
        {
            // One local variable is reused for every entry, but each block assigns a fresh
            // instance before setting fields, so the list ends up holding 11 distinct objects. If
            // a block set fields without the new, it would change the object added just before and
            // leave the list with repeated references to that one object.
            AppGenericObject obj;
            obj = new AppGenericObject();
            // The path is relative, uses forward slashes and is stored exactly as written; nothing
            // here checks that the file exists.
            obj.GenericObject1 = "resurse/images/ballsandbells/artifact-necklace-imperial-piece-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            // ArrayList.Add stores the reference and returns the new index, which is ignored here.
            // The list grows its own capacity, so it needs no sizing in advance.
            ballImages.Add(obj);

            // The three necklace piece images here (imperial, onyx, redtigereye) match by name
            // whole necklaces added by InitializeListOfJewels. The amazonite and rhyolite pieces
            // are added by InitializeListOfArtifacts instead, so the pieces for that family of
            // necklaces are spread across two folders and two lists. Only the shared name links
            // them.
            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/ballsandbells/artifact-necklace-onyx-piece-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            ballImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/ballsandbells/artifact-necklace-redtigereye-piece-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            ballImages.Add(obj);

            // On an empty list the three necklace pieces take indices 0 to 2 and this entry takes
            // index 3. Inserting a block anywhere above shifts every later index by one.
            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/ballsandbells/food-blue-bubble-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            ballImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/ballsandbells/food-tiny-bubble-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            ballImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/ballsandbells/misc-beachball-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            ballImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/ballsandbells/misc-moon-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            ballImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/ballsandbells/misc-ornament-xmas-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            ballImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/ballsandbells/sampleartist-Bell-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            ballImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/ballsandbells/wedding02-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            ballImages.Add(obj);

            // This is the last entry, so the call grows ballImages.Count by exactly 11.
            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/ballsandbells/wedding03-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            ballImages.Add(obj);
        }      

        /// <summary>
        /// Appends 16 entries from the jewels folder to jewelImages, with the same null and append
        /// behaviour as InitializeListOfBalls. For example, on an empty list the amazonite necklace
        /// is at index 0, the imperial necklace at index 1 and the focusing orb at index 15.
        /// </summary>
        public void InitializeListOfJewels(ArrayList jewelImages)
        {
            AppGenericObject obj;
            obj = new AppGenericObject();
            // The first five entries are whole necklaces whose names match piece images in the
            // ballsandbells and artifacts folders. They occupy indices 0 to 4 on an empty list.
            obj.GenericObject1 = "resurse/images/jewels/artifact-necklace-amazonite-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            jewelImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/jewels/artifact-necklace-imperial-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            jewelImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/jewels/artifact-necklace-onyx-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            jewelImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/jewels/artifact-necklace-redtigereye-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            jewelImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/jewels/artifact-necklace-rhyolite-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            jewelImages.Add(obj);

            obj = new AppGenericObject();
            // From this entry on, the jewels are single gems and objects. No piece images for them
            // appear in this file.
            obj.GenericObject1 = "resurse/images/jewels/firebog-lizard-eggs-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            jewelImages.Add(obj);

            obj = new AppGenericObject();
            // The five misc-gem entries form a contiguous run at indices 6 to 10 on an empty list,
            // ordered by gem name.
            obj.GenericObject1 = "resurse/images/jewels/misc-gem-amber-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            jewelImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/jewels/misc-gem-diamond-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            jewelImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/jewels/misc-gem-moonstone-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            jewelImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/jewels/misc-gem-ruby-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            jewelImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/jewels/misc-gem-sapphire-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            jewelImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/jewels/misc-invoking-beryl-rock-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            jewelImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/jewels/misc-invoking-sparkly-rock-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            jewelImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/jewels/misc-jellisac-clump-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            jewelImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/jewels/misc-plain-crystal-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            jewelImages.Add(obj);

            // This last entry brings the number appended by this call to 16.
            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/jewels/tools-focusing-orb-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            jewelImages.Add(obj);
        }

        /// <summary>
        /// Appends 42 entries from the artifacts folder to artifactImages, with the same null and
        /// append behaviour as the other methods. Each whole object that has pieces is followed
        /// directly by its numbered pieces, which forms one contiguous run per object. No field
        /// records which pieces belong to which object, so the grouping exists only in this order.
        /// The number of pieces varies from two to five between objects, so no fixed step separates
        /// the runs.
        /// </summary>
        public void InitializeListOfArtifacts(ArrayList artifactImages)
        {
            AppGenericObject obj;
            
            obj = new AppGenericObject();
            // On an empty list the butterfly hair clip run holds the whole image at index 0 and
            // four pieces at indices 1 to 4.
            obj.GenericObject1 = "resurse/images/artifacts/artifact-butterfly-hair-clip-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-butterlfy-hair-clip-piece1-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-butterlfy-hair-clip-piece2-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-butterlfy-hair-clip-piece3-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-butterlfy-hair-clip-piece4-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            // The chicken brick run starts at index 5, with pieces 1 to 5 at indices 6 to 10. The
            // whole image sorts before its pieces because "800px" comes before "piece" in
            // character order.
            obj.GenericObject1 = "resurse/images/artifacts/artifact-chicken-brick-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-chicken-brick-piece1-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-chicken-brick-piece2-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-chicken-brick-piece3-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-chicken-brick-piece4-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-chicken-brick-piece5-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            // This piece has no whole image in this list. It takes index 11, between the chicken
            // brick run and the pendant run, and is the only glove entry.
            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-glove-metal-finger-piece3-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            // The magical pendant has three pieces, so its run is four entries long, at indices 12
            // to 15.
            obj.GenericObject1 = "resurse/images/artifacts/artifact-magical-pendant-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-magical-pendant-piece1-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-magical-pendant-piece2-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-magical-pendant-piece3-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            // The mirror run holds a whole image and five pieces at indices 16 to 21, the same
            // length as the chicken brick run.
            obj.GenericObject1 = "resurse/images/artifacts/artifact-mirror-with-scribbles-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-mirror-with-scribbles-piece1-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-mirror-with-scribbles-piece2-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-mirror-with-scribbles-piece3-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-mirror-with-scribbles-piece4-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-mirror-with-scribbles-piece5-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            // The mysterious cube run, at indices 22 to 27, is the last five-piece group before
            // the necklace pieces.
            obj.GenericObject1 = "resurse/images/artifacts/artifact-mysterious-cube-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-mysterious-cube-piece1-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-mysterious-cube-piece2-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-mysterious-cube-piece3-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-mysterious-cube-piece4-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-mysterious-cube-piece5-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);


            // These two necklace pieces match by name whole necklaces added by
            // InitializeListOfJewels. They sit here rather than with the other necklace pieces in
            // the ballsandbells list, and take indices 28 and 29 on an empty list.
            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-necklace-amazonite-piece-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-necklace-rhyolite-piece-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            // The nose and manuscript objects have two pieces each, so each run spans three
            // entries: indices 30 to 32 and 33 to 35.
            obj.GenericObject1 = "resurse/images/artifacts/artifact-nose-of-china-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-nose-of-china-piece1-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-nose-of-china-piece2-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-torn-manuscript-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-torn-manuscript-piece1-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-torn-manuscript-piece2-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            // The wooden apple has a whole image and four pieces at indices 36 to 40.
            obj.GenericObject1 = "resurse/images/artifacts/artifact-wooden-apple-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-wooden-apple-piece1-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-wooden-apple-piece2-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-wooden-apple-piece3-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/artifacts/artifact-wooden-apple-piece4-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

            obj = new AppGenericObject();
            // This single badge entry closes the list at index 41, so the call grows
            // artifactImages.Count by 42.
            obj.GenericObject1 = "resurse/images/artifacts/misc-greeter-badge-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            artifactImages.Add(obj);

        }

        /// <summary>
        /// Appends 24 entries from the trophies folder to trophyImages, with the same null and
        /// append behaviour as the other methods. A few piece images appear here as well, each
        /// directly after the whole image that shares its prefix. For example, on an empty list the
        /// street-creator dirt trophy is at index 17 and its piece5 at index 18.
        /// </summary>
        public void InitializeListOfTrophies(ArrayList trophyImages)
        {
            AppGenericObject obj;
            obj = new AppGenericObject();
            // The first three entries come from file names without the trophy- prefix and sort
            // ahead of it, taking indices 0 to 2. The trophy- entries start at index 3.
            obj.GenericObject1 = "resurse/images/trophies/father-day03-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/trophies/misc-juju-paperweight-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/trophies/sampleartist-Golden-Trophy-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/trophies/trophy-bubble-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);
           
            obj = new AppGenericObject();
            // cubimal-2 is added before cubimal because '2' sorts before '8' in "-800px". On an
            // empty list they take indices 4 and 5, so the order is not numeric.
            obj.GenericObject1 = "resurse/images/trophies/trophy-cubimal-2-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/trophies/trophy-cubimal-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/trophies/trophy-egghunt-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/trophies/trophy-emblems-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/trophies/trophy-fruit-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/trophies/trophy-gas-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/trophies/trophy-gem-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);

            obj = new AppGenericObject();
            // The five music entries take contiguous indices 11 to 15 on an empty list, ordered by
            // letter and then colour.
            obj.GenericObject1 = "resurse/images/trophies/trophy-music-b-brown-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/trophies/trophy-music-d-blue-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/trophies/trophy-music-d-green-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/trophies/trophy-music-d-red-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/trophies/trophy-music-x-shiny-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/trophies/trophy-spice-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);

            obj = new AppGenericObject();
            // Each of the dirt, rock and wood entries has exactly one piece in this list, numbered
            // 5, 2 and 3. The earth entry has none. On an empty list this gives dirt 17, its piece
            // 18, earth 19, rock 20, its piece 21, wood 22 and its piece 23.
            obj.GenericObject1 = "resurse/images/trophies/trophy-street-creator-dirt-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/trophies/trophy-street-creator-dirt-piece5-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/trophies/trophy-street-creator-earth-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/trophies/trophy-street-creator-rock-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/trophies/trophy-street-creator-rock-piece2-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/trophies/trophy-street-creator-wood-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);

            obj = new AppGenericObject();
            // This last entry brings the number appended by this call to 24.
            obj.GenericObject1 = "resurse/images/trophies/trophy-street-creator-wood-piece3-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            trophyImages.Add(obj);

        }

        /// <summary>
        /// Appends 27 entries from the designs folder to designImages, with the same null and
        /// append behaviour as the other methods. The numbered files are in ordinal string order,
        /// not numeric order. On an empty list, Border-Pattern is at index 0 and Design-Elements-1
        /// at 1. Numbers 10 to 14 follow at indices 2 to 6, and Design-Elements-2 only comes at 7.
        /// An index therefore cannot be found by subtracting one from a design number.
        /// </summary>
        public void InitializeListOfDesign(ArrayList designImages)
        {
            AppGenericObject obj;
            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/designs/Border-Pattern-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            // Design-Elements-1 comes before 10 because '-' sorts before '0' in character order.
            // The whole numbered series follows the same rule.
            obj.GenericObject1 = "resurse/images/designs/Design-Elements-1-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/designs/Design-Elements-10-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/designs/Design-Elements-11-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/designs/Design-Elements-12-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/designs/Design-Elements-13-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/designs/Design-Elements-14-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            // Design-Elements-2 follows 14, so for numbers 2 to 9 the index on an empty list is
            // the number plus 5. For example, 2 lands at 7 and 9 at 14.
            obj.GenericObject1 = "resurse/images/designs/Design-Elements-2-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/designs/Design-Elements-3-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/designs/Design-Elements-4-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/designs/Design-Elements-5-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/designs/Design-Elements-6-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/designs/Design-Elements-7-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/designs/Design-Elements-8-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/designs/Design-Elements-9-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            // The embellishment files repeat the same pattern. 1 is at index 15 and 10 at 16, then
            // 2 to 9 fill indices 17 to 24, so for 2 to 9 the index is the number plus 15.
            obj.GenericObject1 = "resurse/images/designs/Emebellish-1-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/designs/Emebellish-10-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/designs/Emebellish-2-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/designs/Emebellish-3-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/designs/Emebellish-4-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/designs/Emebellish-5-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/designs/Emebellish-6-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/designs/Emebellish-7-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/designs/Emebellish-8-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/designs/Emebellish-9-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            // The two unnumbered files sort after the numbered series and take indices 25 and 26.
            // This brings the number appended by this call to 27.
            obj.GenericObject1 = "resurse/images/designs/Fancy-Writing-Paper-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);

            obj = new AppGenericObject();
            obj.GenericObject1 = "resurse/images/designs/Love-800px.png";
            obj.GenericObject2 = "http://www.openclipart.org";
            designImages.Add(obj);
        }

    }
}
