/*
 * Fills caller-supplied ArrayList collections with image entries for two picture sets: snowy
 * landscape pieces and assorted landscape objects. Each method builds one AppGenericObject per
 * image, sets GenericObject1 to a relative path under resurse/images and GenericObject2 to one
 * fixed web link string, then appends the object with Add. Neither method clears, sorts or checks
 * the list, so statement order alone fixes each entry's position, and calling a method twice
 * appends every entry again. The class keeps no state here; the only result is what lands in the
 * list passed in.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Xml.Serialization;
using System.Windows.Automation.Peers;

namespace ChristmasScratchpadStory
{
    public partial class AppInitializeOperations2DWorld
    {
        /// <summary>
        /// Appends 53 entries to snowlandscapeImages in the order written, leaving anything already
        /// in the list where it was. Starting from an empty list, Count ends at 53 and the n-th
        /// block lands at index n-1; starting from a list of 5 items, the first entry here lands at
        /// index 5 and the last at index 57. ArrayList is untyped, so readers get object back and
        /// must cast to AppGenericObject. A null argument makes the first Add throw
        /// NullReferenceException before anything is stored.
        /// </summary>
        public void InitializeListOfSnowLandscape(ArrayList snowlandscapeImages)
        {

            // First entry, index 0 when the list starts empty. The local names are never read
            // after Add, so they have no effect on the list; only the order of the blocks decides
            // positions.
            AppGenericObject WA0 = new AppGenericObject();
            // The @ makes this a verbatim string, but the path uses forward slashes and holds no
            // escapes either way. Every path in this method begins with
            // resurse/images/snowlandscape/ and ends in -800px.png.
            WA0.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-cliff-face-snow-01a-al1-800px.png";
            // GenericObject2 gets the identical string in every entry of both methods, so it
            // cannot tell entries apart; GenericObject1 is the only field that differs from one
            // entry to the next.
            WA0.GenericObject2 = @"http://www.openclipart.org";
            // Add appends at the end and returns the new index, which is discarded here. On a
            // read-only or fixed-size list, such as one wrapped by ArrayList.ReadOnly or
            // ArrayList.FixedSize, Add throws NotSupportedException; entries added before the
            // failing call stay in the list, leaving it partly filled.
            snowlandscapeImages.Add(WA0);

            AppGenericObject WB0 = new AppGenericObject();
            WB0.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-cliff-face-snow-01b-al1-800px.png";
            WB0.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WB0);

            AppGenericObject WC0 = new AppGenericObject();
            WC0.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-cliff-face-snow-01c-al1-800px.png";
            WC0.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WC0);

            // Fourth cliff-face variant; from an empty start the four variants 01a to 01d sit at
            // indices 0 to 3 in letter order.
            AppGenericObject WD0 = new AppGenericObject();
            WD0.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-cliff-face-snow-01d-al1-800px.png";
            WD0.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WD0);

            // Cone-top pair at indices 4 and 5. Inserting a new block anywhere above the last one
            // shifts every later index by one, so code that reads entries by fixed index has to
            // change with it.
            AppGenericObject WA1 = new AppGenericObject();
            WA1.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-cone-top-snow-01a-al1-800px.png";
            WA1.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WA1);

            AppGenericObject WB1 = new AppGenericObject();
            WB1.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-cone-top-snow-01b-al1-800px.png";
            WB1.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WB1);

            // Icicle pair at indices 6 and 7. Up to the last entry, the file names in this method
            // run in alphabetical order, with each subject's letter variants kept together.
            AppGenericObject WA2 = new AppGenericObject();
            WA2.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-icicle-1a-al1-800px.png";
            WA2.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WA2);

            AppGenericObject WB2 = new AppGenericObject();
            WB2.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-icicle-1b-al1-800px.png";
            WB2.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WB2);

            // Icy-platform trio at indices 8 to 10. The third of them is held in WC2, which ends
            // up at index 10, so the local names do not follow list positions.
            AppGenericObject WA3 = new AppGenericObject();
            WA3.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-platform-icy-1a-al1-800px.png";
            WA3.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WA3);

            AppGenericObject WB3 = new AppGenericObject();
            WB3.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-platform-icy-1b-al1-800px.png";
            WB3.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WB3);

            AppGenericObject WC2 = new AppGenericObject();
            WC2.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-platform-icy-1c-al1-800px.png";
            WC2.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WC2);

            // Five snowy-rock variants, 1a to 1e, at indices 11 to 15; WE0 at the end of this run
            // is index 15 from an empty start.
            AppGenericObject WA4 = new AppGenericObject();
            WA4.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-rock-snowy-1a-al1-800px.png";
            WA4.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WA4);

            AppGenericObject WB4 = new AppGenericObject();
            WB4.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-rock-snowy-1b-al1-800px.png";
            WB4.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WB4);

            AppGenericObject WC3 = new AppGenericObject();
            WC3.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-rock-snowy-1c-al1-800px.png";
            WC3.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WC3);

            AppGenericObject WD1 = new AppGenericObject();
            WD1.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-rock-snowy-1d-al1-800px.png";
            WD1.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WD1);

            AppGenericObject WE0 = new AppGenericObject();
            WE0.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-rock-snowy-1e-al1-800px.png";
            WE0.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WE0);

            // Two brown-shadow entries at indices 16 and 17. Unlike the runs around them they do
            // not share one suffix pattern (01b against 70percent), and the list simply keeps them
            // in statement order.
            AppGenericObject WB5 = new AppGenericObject();
            WB5.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-shadow-brown-01b-al1-800px.png";
            WB5.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WB5);

            AppGenericObject WC4 = new AppGenericObject();
            WC4.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-shadow-brown-70percent-al1-800px.png";
            WC4.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WC4);

            // snow-cap 01a to 01d take indices 18 to 21. The later snowcap-1a to 1d run (indices
            // 45 to 48) is spelled without the hyphen, so a substring search for snow-cap finds
            // only these four and none of those.
            AppGenericObject WA5 = new AppGenericObject();
            WA5.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-cap-01a-al1-800px.png";
            WA5.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WA5);

            AppGenericObject WB6 = new AppGenericObject();
            WB6.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-cap-01b-al1-800px.png";
            WB6.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WB6);

            AppGenericObject WC5 = new AppGenericObject();
            WC5.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-cap-01c-al1-800px.png";
            WC5.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WC5);

            AppGenericObject WD2 = new AppGenericObject();
            WD2.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-cap-01d-al1-800px.png";
            WD2.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WD2);

            // snow-cliffface pair at indices 22 and 23; the mask image for it follows on its own.
            AppGenericObject WA6 = new AppGenericObject();
            WA6.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-cliffface-01a-al1-800px.png";
            WA6.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WA6);

            AppGenericObject WB7 = new AppGenericObject();
            WB7.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-cliffface-01b-al1-800px.png";
            WB7.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WB7);

            // Mask image at index 24. Nothing in the entry links it to the 01a image at index 22
            // except the file name, so any code that pairs them has to do it by name or by
            // position.
            AppGenericObject WA7 = new AppGenericObject();
            WA7.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-cliffface-mask-01a-al1-800px.png";
            WA7.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WA7);

            // Snow-drift pair at indices 25 and 26, followed by the single pine-cluster entry at
            // 27.
            AppGenericObject WA8 = new AppGenericObject();
            WA8.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-drift-01a-al1-800px.png";
            WA8.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WA8);

            AppGenericObject WB8 = new AppGenericObject();
            WB8.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-drift-01b-al1-800px.png";
            WB8.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WB8);

            AppGenericObject WA9 = new AppGenericObject();
            WA9.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-pinecluster-01a-al1-800px.png";
            WA9.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WA9);

            // The snow-plat run starts here: 01a, 01b, 01c and 01d at indices 28 to 31, then 01f
            // at 32. The 01e variant is not in this run; it is the last entry of the method, index
            // 52, under a path with an extra glitch-alpine- prefix.
            AppGenericObject WA10 = new AppGenericObject();
            WA10.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-plat-01a-al1-800px.png";
            WA10.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WA10);

            AppGenericObject WB9 = new AppGenericObject();
            WB9.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-plat-01b-al1-800px.png";
            WB9.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WB9);

            AppGenericObject WC6 = new AppGenericObject();
            WC6.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-plat-01c-al1-800px.png";
            WC6.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WC6);

            AppGenericObject WD3 = new AppGenericObject();
            WD3.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-plat-01d-al1-800px.png";
            WD3.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WD3);

            // 01f directly follows 01d, index 32 from an empty start, so letter and index do not
            // line up one-to-one inside this run.
            AppGenericObject WF0 = new AppGenericObject();
            WF0.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-plat-01f-al1-800px.png";
            WF0.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WF0);

            // Dip pair at indices 33 and 34; the rise pair that follows takes 35 and 36.
            AppGenericObject WA11 = new AppGenericObject();
            WA11.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-plat-dip-01a-al1-800px.png";
            WA11.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WA11);

            AppGenericObject WB10 = new AppGenericObject();
            WB10.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-plat-dip-01b-al1-800px.png";
            WB10.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WB10);

            AppGenericObject WA12 = new AppGenericObject();
            WA12.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-plat-rise-01a-al1-800px.png";
            WA12.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WA12);

            AppGenericObject WB11 = new AppGenericObject();
            WB11.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-plat-rise-01b-al1-800px.png";
            WB11.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WB11);

            // Four rubble variants, 01a to 01d, at indices 37 to 40.
            AppGenericObject WA13 = new AppGenericObject();
            WA13.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-rubble-01a-al1-800px.png";
            WA13.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WA13);

            AppGenericObject WB12 = new AppGenericObject();
            WB12.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-rubble-01b-al1-800px.png";
            WB12.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WB12);

            AppGenericObject WC7 = new AppGenericObject();
            WC7.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-rubble-01c-al1-800px.png";
            WC7.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WC7);

            AppGenericObject WD4 = new AppGenericObject();
            WD4.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-rubble-01d-al1-800px.png";
            WD4.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WD4);

            // Three skirt variants at indices 41 to 43; the single snowband entry after them is at
            // 44.
            AppGenericObject WA14 = new AppGenericObject();
            WA14.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-skirt-01a-al1-800px.png";
            WA14.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WA14);

            AppGenericObject WB13 = new AppGenericObject();
            WB13.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-skirt-01b-al1-800px.png";
            WB13.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WB13);

            AppGenericObject WC8 = new AppGenericObject();
            WC8.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snow-skirt-01c-al1-800px.png";
            WC8.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WC8);

            AppGenericObject WA15 = new AppGenericObject();
            WA15.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snowband-1a-al1-800px.png";
            WA15.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WA15);

            // snowcap-1a to 1d at indices 45 to 48, four blocks in a row that differ only in the
            // final letter of the path.
            AppGenericObject WA16 = new AppGenericObject();
            WA16.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snowcap-1a-al1-800px.png";
            WA16.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WA16);

            AppGenericObject WB14 = new AppGenericObject();
            WB14.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snowcap-1b-al1-800px.png";
            WB14.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WB14);

            AppGenericObject WC9 = new AppGenericObject();
            WC9.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snowcap-1c-al1-800px.png";
            WC9.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WC9);

            AppGenericObject WD5 = new AppGenericObject();
            WD5.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snowcap-1d-al1-800px.png";
            WD5.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WD5);

            // Single coniferous-heights entry at index 49; unlike its neighbours its file name
            // carries no letter suffix.
            AppGenericObject WA17 = new AppGenericObject();
            WA17.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-snowcap-heights-coniferous-1-al1-800px.png";
            WA17.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WA17);

            // Icy topper pair at indices 50 and 51.
            AppGenericObject WA18 = new AppGenericObject();
            WA18.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-topper-icy-1a-al1-800px.png";
            WA18.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WA18);

            AppGenericObject WB15 = new AppGenericObject();
            WB15.GenericObject1 = @"resurse/images/snowlandscape/alpine-landscape-topper-icy-1b-al1-800px.png";
            WB15.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WB15);

            // Last entry, index 52 from an empty start, so Count is 53 when the method returns. It
            // is the only path here whose file name does not begin with alpine-landscape-, which
            // matters to any code that filters these entries by that prefix or expects
            // alphabetical order.
            AppGenericObject WE1 = new AppGenericObject();
            WE1.GenericObject1 = @"resurse/images/snowlandscape/glitch-alpine-alpine-landscape-snow-plat-01e-al1-800px.png";
            WE1.GenericObject2 = @"http://www.openclipart.org";
            snowlandscapeImages.Add(WE1);
        }

        /// <summary>
        /// Appends 62 entries to landscapeobjectImages, one per image under
        /// resurse/images/landscapeobjects/, with the same append-only behaviour as the snow
        /// method: nothing is cleared, duplicates are accepted, and a null list throws on the first
        /// Add. From an empty start Count ends at 62 and the last entry sits at index 61. Passing
        /// the list already filled by InitializeListOfSnowLandscape places these after those 53, at
        /// indices 53 to 114.
        /// </summary>
        public void InitializeListOfLandscapeObjects(ArrayList landscapeobjectImages)
        {

            // First entry, index 0 from an empty start. File names here begin with several
            // different prefixes (firebog-, ilmenskie-, misc-, npc-, st-, thanksgiving), so only
            // the folder part of the path is common to the whole set; the names run in
            // alphabetical order throughout.
            AppGenericObject WA19 = new AppGenericObject();
            WA19.GenericObject1 = @"resurse/images/landscapeobjects/firebog-jethimadh-tower-side-rail-800px.png";
            WA19.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA19);

            // Back-leg sets 1 to 3 take indices 1 to 3, then back2 sets 1 to 3 take 4 to 6; the
            // two runs name their sets differently (set1 against set-1), so a name pattern built
            // for one misses the other.
            AppGenericObject WB17 = new AppGenericObject();
            WB17.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-back-set1-800px.png";
            WB17.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WB17);

            AppGenericObject WC10 = new AppGenericObject();
            WC10.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-back-set2-800px.png";
            WC10.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WC10);

            AppGenericObject WD6 = new AppGenericObject();
            WD6.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-back-set3-800px.png";
            WD6.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WD6);

            AppGenericObject WA20 = new AppGenericObject();
            WA20.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-back2-set-1-800px.png";
            WA20.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA20);

            AppGenericObject WB18 = new AppGenericObject();
            WB18.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-back2-set-2-800px.png";
            WB18.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WB18);

            AppGenericObject WC11 = new AppGenericObject();
            WC11.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-back2-set-3-800px.png";
            WC11.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WC11);

            // Front-leg images are grouped by number: for 1 and 2 there is a plain and a
            // small-middleplus image (indices 7 to 10), while for 3 and 4 there is a plain, a
            // small and a small-middleplus image (indices 11 to 16).
            AppGenericObject WA21 = new AppGenericObject();
            WA21.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-front-1-800px.png";
            WA21.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA21);

            AppGenericObject WB19 = new AppGenericObject();
            WB19.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-front-1-small-middleplus-800px.png";
            WB19.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WB19);

            AppGenericObject WA22 = new AppGenericObject();
            WA22.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-front-2-800px.png";
            WA22.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA22);

            AppGenericObject WB20 = new AppGenericObject();
            WB20.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-front-2-small-middleplus-800px.png";
            WB20.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WB20);

            AppGenericObject WA23 = new AppGenericObject();
            WA23.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-front-3-800px.png";
            WA23.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA23);

            AppGenericObject WB21 = new AppGenericObject();
            WB21.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-front-3-small-800px.png";
            WB21.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WB21);

            AppGenericObject WC12 = new AppGenericObject();
            WC12.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-front-3-small-middleplus-800px.png";
            WC12.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WC12);

            AppGenericObject WA24 = new AppGenericObject();
            WA24.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-front-4-800px.png";
            WA24.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA24);

            AppGenericObject WB22 = new AppGenericObject();
            WB22.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-front-4-small-800px.png";
            WB22.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WB22);

            AppGenericObject WC13 = new AppGenericObject();
            WC13.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-front-4-small-middleplus-800px.png";
            WC13.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WC13);

            // Front-leg set images: the unnumbered set at index 17, then set1 to set3 at 18 to 20.
            AppGenericObject WA25 = new AppGenericObject();
            WA25.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-front-set-800px.png";
            WA25.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA25);

            AppGenericObject WB23 = new AppGenericObject();
            WB23.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-front-set1-800px.png";
            WB23.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WB23);

            AppGenericObject WC14 = new AppGenericObject();
            WC14.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-front-set2-800px.png";
            WC14.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WC14);

            AppGenericObject WD7 = new AppGenericObject();
            WD7.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-front-set3-800px.png";
            WD7.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WD7);

            // Moss-leg images 1 to 4 at indices 21 to 24, then moss-back-1 at 25 and moss-noBase
            // at 26.
            AppGenericObject WA26 = new AppGenericObject();
            WA26.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-moss-1-800px.png";
            WA26.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA26);

            AppGenericObject WB24 = new AppGenericObject();
            WB24.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-moss-2-800px.png";
            WB24.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WB24);

            AppGenericObject WC15 = new AppGenericObject();
            WC15.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-moss-3-800px.png";
            WC15.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WC15);

            AppGenericObject WD8 = new AppGenericObject();
            WD8.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-moss-4-800px.png";
            WD8.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WD8);

            AppGenericObject WA27 = new AppGenericObject();
            WA27.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-moss-back-1-800px.png";
            WA27.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA27);

            AppGenericObject WA28 = new AppGenericObject();
            WA28.GenericObject1 = @"resurse/images/landscapeobjects/firebog-legs-moss-noBase-800px.png";
            WA28.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA28);

            // Three single firebog entries follow: midground at 27, mudflat-wall at 28 and pod1 at
            // 29.
            AppGenericObject WA29 = new AppGenericObject();
            WA29.GenericObject1 = @"resurse/images/landscapeobjects/firebog-midground-800px.png";
            WA29.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA29);

            AppGenericObject WA30 = new AppGenericObject();
            WA30.GenericObject1 = @"resurse/images/landscapeobjects/firebog-mudflat-wall-800px.png";
            WA30.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA30);

            AppGenericObject WA31 = new AppGenericObject();
            WA31.GenericObject1 = @"resurse/images/landscapeobjects/firebog-pod1-800px.png";
            WA31.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA31);

            // Three jellisac garden images, numbered 1 to 3, at indices 30 to 32.
            AppGenericObject WA32 = new AppGenericObject();
            WA32.GenericObject1 = @"resurse/images/landscapeobjects/firebog-pol-resource-jellisac-garden-1-800px.png";
            WA32.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA32);

            AppGenericObject WB25 = new AppGenericObject();
            WB25.GenericObject1 = @"resurse/images/landscapeobjects/firebog-pol-resource-jellisac-garden-2-800px.png";
            WB25.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WB25);

            AppGenericObject WC16 = new AppGenericObject();
            WC16.GenericObject1 = @"resurse/images/landscapeobjects/firebog-pol-resource-jellisac-garden-3-800px.png";
            WC16.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WC16);

            // Room images: background3 at 33, background3a-background at 34 and cutaway1 at 35.
            AppGenericObject WA33 = new AppGenericObject();
            WA33.GenericObject1 = @"resurse/images/landscapeobjects/firebog-room-background3-800px.png";
            WA33.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA33);

            AppGenericObject WA34 = new AppGenericObject();
            WA34.GenericObject1 = @"resurse/images/landscapeobjects/firebog-room-background3a-background-800px.png";
            WA34.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA34);

            AppGenericObject WA35 = new AppGenericObject();
            WA35.GenericObject1 = @"resurse/images/landscapeobjects/firebog-room-cutaway1-800px.png";
            WA35.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA35);

            // ilmenskie-snake-1 at index 36, then misc-plop at 37.
            AppGenericObject WA36 = new AppGenericObject();
            WA36.GenericObject1 = @"resurse/images/landscapeobjects/ilmenskie-snake-1-800px.png";
            WA36.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA36);

            AppGenericObject WA37 = new AppGenericObject();
            WA37.GenericObject1 = @"resurse/images/landscapeobjects/misc-plop-800px.png";
            WA37.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA37);

            // Crop-garden sizes in large, medium, small order at indices 38 to 40; the herb garden
            // further down uses the same size order at 45 to 47.
            AppGenericObject WA38 = new AppGenericObject();
            WA38.GenericObject1 = @"resurse/images/landscapeobjects/misc-proto-crop-garden-large-800px.png";
            WA38.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA38);

            AppGenericObject WB26 = new AppGenericObject();
            WB26.GenericObject1 = @"resurse/images/landscapeobjects/misc-proto-crop-garden-medium-800px.png";
            WB26.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WB26);

            AppGenericObject WC17 = new AppGenericObject();
            WC17.GenericObject1 = @"resurse/images/landscapeobjects/misc-proto-crop-garden-small-800px.png";
            WC17.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WC17);

            // Single prototype entries: dirt pile at 41, firefly hive at 42, furniture tower
            // chassis at 43 and garden at 44.
            AppGenericObject WA39 = new AppGenericObject();
            WA39.GenericObject1 = @"resurse/images/landscapeobjects/misc-proto-dirt-pile-800px.png";
            WA39.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA39);

            AppGenericObject WA40 = new AppGenericObject();
            WA40.GenericObject1 = @"resurse/images/landscapeobjects/misc-proto-firefly-hive-800px.png";
            WA40.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA40);

            AppGenericObject WA41 = new AppGenericObject();
            WA41.GenericObject1 = @"resurse/images/landscapeobjects/misc-proto-furniture-tower-chassis-800px.png";
            WA41.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA41);

            AppGenericObject WA42 = new AppGenericObject();
            WA42.GenericObject1 = @"resurse/images/landscapeobjects/misc-proto-garden-800px.png";
            WA42.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA42);

            AppGenericObject WA43 = new AppGenericObject();
            WA43.GenericObject1 = @"resurse/images/landscapeobjects/misc-proto-herb-garden-large-800px.png";
            WA43.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA43);

            AppGenericObject WB27 = new AppGenericObject();
            WB27.GenericObject1 = @"resurse/images/landscapeobjects/misc-proto-herb-garden-medium-800px.png";
            WB27.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WB27);

            AppGenericObject WC18 = new AppGenericObject();
            WC18.GenericObject1 = @"resurse/images/landscapeobjects/misc-proto-herb-garden-small-800px.png";
            WC18.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WC18);

            // Jellisac mound at 48 and mine at 49, followed by five shrine images at indices 50 to
            // 54.
            AppGenericObject WA44 = new AppGenericObject();
            WA44.GenericObject1 = @"resurse/images/landscapeobjects/misc-proto-jellisac-mound-800px.png";
            WA44.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA44);

            AppGenericObject WA45 = new AppGenericObject();
            WA45.GenericObject1 = @"resurse/images/landscapeobjects/misc-proto-mine-800px.png";
            WA45.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA45);

            AppGenericObject WA46 = new AppGenericObject();
            WA46.GenericObject1 = @"resurse/images/landscapeobjects/misc-proto-shrine-alph-800px.png";
            WA46.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA46);

            AppGenericObject WA47 = new AppGenericObject();
            WA47.GenericObject1 = @"resurse/images/landscapeobjects/misc-proto-shrine-cosma-800px.png";
            WA47.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA47);

            AppGenericObject WA48 = new AppGenericObject();
            WA48.GenericObject1 = @"resurse/images/landscapeobjects/misc-proto-shrine-friendly-800px.png";
            WA48.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA48);

            AppGenericObject WA49 = new AppGenericObject();
            WA49.GenericObject1 = @"resurse/images/landscapeobjects/misc-proto-shrine-tii-800px.png";
            WA49.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA49);

            AppGenericObject WA50 = new AppGenericObject();
            WA50.GenericObject1 = @"resurse/images/landscapeobjects/misc-proto-shrine-zille-800px.png";
            WA50.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA50);

            // Wall segment at index 55, then four npc-shrine images at 56 to 59.
            AppGenericObject WA51 = new AppGenericObject();
            WA51.GenericObject1 = @"resurse/images/landscapeobjects/misc-wall-segment-800px.png";
            WA51.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA51);

            AppGenericObject WA52 = new AppGenericObject();
            WA52.GenericObject1 = @"resurse/images/landscapeobjects/npc-shrine-firebog-zille-800px.png";
            WA52.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA52);

            AppGenericObject WA53 = new AppGenericObject();
            WA53.GenericObject1 = @"resurse/images/landscapeobjects/npc-shrine-ix-zille-800px.png";
            WA53.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA53);

            AppGenericObject WA54 = new AppGenericObject();
            WA54.GenericObject1 = @"resurse/images/landscapeobjects/npc-shrine-ti-800px.png";
            WA54.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA54);

            AppGenericObject WA55 = new AppGenericObject();
            WA55.GenericObject1 = @"resurse/images/landscapeobjects/npc-shrine-uralia-zille-800px.png";
            WA55.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA55);

            // The last two entries, st-patrick01 at index 60 and thanksgiving02 at 61, close the
            // list; from an empty start Count is 62 when the method returns, or 115 if the snow
            // method filled the same list first.
            AppGenericObject WA56 = new AppGenericObject();
            WA56.GenericObject1 = @"resurse/images/landscapeobjects/st-patrick01-800px.png";
            WA56.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA56);

            AppGenericObject WA57 = new AppGenericObject();
            WA57.GenericObject1 = @"resurse/images/landscapeobjects/thanksgiving02-800px.png";
            WA57.GenericObject2 = @"http://www.openclipart.org";
            landscapeobjectImages.Add(WA57);
        }

    }
}
