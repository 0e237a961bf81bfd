/*
 * Fills ArrayList collections supplied by the caller with fixed catalogs of image entries, with
 * one method each for smileys, stars, weather symbols and eyes. Every method follows the same
 * path: build a new AppGenericObject, put a relative image path under "resurse/images/" in
 * GenericObject1 and one shared site URL string in GenericObject2, then append it with Add. The
 * methods read and write no fields and depend on no call order, and each touches only the list it
 * receives. They append 38, 15, 13 and 63 entries respectively, so a list's Count on entry decides
 * where the new items land.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Forms;
using System.Collections;


namespace ChristmasScratchpadStory
{
    public partial class AppInitializeOperations2DWorld
    {
        /// <summary>
        /// Appends the 38 smiley entries to smileyImages in a fixed order and keeps whatever the
        /// list already holds. Nothing clears or inspects the list first, so calling this twice on
        /// one list stores all 38 twice. If smileyImages is null, the first Add throws a
        /// NullReferenceException after the first entry object has been built, and nothing is
        /// added.
        /// </summary>
        public void InitializeListOfSmilies(ArrayList smileyImages)
        {
            // The first smiley's file name lacks the "clipartist-" prefix that most others carry.
            // The method never parses paths, so naming has no effect on how entries are stored.
            AppGenericObject smileyImage1 = new AppGenericObject();
            // Only the string is stored here. No file is opened or checked, so a misspelled path
            // raises no error in this method. Paths are relative, use forward slashes and start at
            // "resurse", and every one in this file ends in ".png".
            smileyImage1.GenericObject1 = "resurse/images/smilies/Cool-Dapper-Shruggy-Smiley-800px.png";
            // GenericObject2 gets the same site URL string on all 38 smileys, so it cannot tell
            // one entry from another. GenericObject1 is the only field that differs between
            // entries.
            smileyImage1.GenericObject2 = "http://www.openclipart.org";

            // ArrayList.Add appends at the end and returns the new index, which is discarded here.
            // On an empty list this first smiley lands at index 0. If the caller passes a list
            // already holding 5 items, it lands at index 5, and every later smiley shifts by the
            // same 5.
            smileyImages.Add( smileyImage1);

            // Each entry is built as a new AppGenericObject, so every slot in the list gets its
            // own pair of field values rather than depending on one object whose fields are
            // rewritten.
            AppGenericObject smileyImage2 = new AppGenericObject();
            smileyImage2.GenericObject1 = "resurse/images/smilies/clipartist-Emoticons-Amazed-face-800px.png";
            smileyImage2.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage2);

            // The number in each local name matches the entry's one-based position in this method,
            // so smileyImage3 sits at index 2 on an empty list. Add order alone fixes positions,
            // so inserting or removing an entry here renumbers the index of every entry after it.
            AppGenericObject smileyImage3 = new AppGenericObject();
            smileyImage3.GenericObject1 = "resurse/images/smilies/clipartist-Emoticons-Angelic-face-800px.png";
            smileyImage3.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage3);

            // smileyImage2 through smileyImage22 share the "clipartist-Emoticons-" file name
            // prefix and fill indexes 1 to 21 on an empty list. The code does not group them; they
            // are simply consecutive Adds.
            AppGenericObject smileyImage4 = new AppGenericObject();
            smileyImage4.GenericObject1 = "resurse/images/smilies/clipartist-Emoticons-Cool-face-800px.png";
            smileyImage4.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage4);

            AppGenericObject smileyImage5 = new AppGenericObject();
            smileyImage5.GenericObject1 = "resurse/images/smilies/clipartist-Emoticons-Crying-face-800px.png";
            smileyImage5.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage5);

            AppGenericObject smileyImage6 = new AppGenericObject();
            smileyImage6.GenericObject1 = "resurse/images/smilies/clipartist-Emoticons-Devil-face-800px.png";
            smileyImage6.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage6);

            AppGenericObject smileyImage7 = new AppGenericObject();
            smileyImage7.GenericObject1 = "resurse/images/smilies/clipartist-Emoticons-Evil-face-800px.png";
            smileyImage7.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage7);

            AppGenericObject smileyImage8 = new AppGenericObject();
            smileyImage8.GenericObject1 = "resurse/images/smilies/clipartist-Emoticons-Hand-waving-face-800px.png";
            smileyImage8.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage8);

            AppGenericObject smileyImage9 = new AppGenericObject();
            smileyImage9.GenericObject1 = "resurse/images/smilies/clipartist-Emoticons-Laughing-face-800px.png";
            smileyImage9.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage9);

            // smileyImage10 lands at index 9 on an empty list, or at 9 plus the starting Count
            // otherwise. For a list that already held 20 items, that is index 29.
            AppGenericObject smileyImage10 = new AppGenericObject();
            smileyImage10.GenericObject1 = "resurse/images/smilies/clipartist-Emoticons-Loving-face-800px.png";
            smileyImage10.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage10);

            AppGenericObject smileyImage11 = new AppGenericObject();
            smileyImage11.GenericObject1 = "resurse/images/smilies/clipartist-Emoticons-Lying-face-800px.png";
            smileyImage11.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage11);

            AppGenericObject smileyImage12 = new AppGenericObject();
            smileyImage12.GenericObject1 = "resurse/images/smilies/clipartist-Emoticons-Nerd-face-800px.png";
            smileyImage12.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage12);

            AppGenericObject smileyImage13 = new AppGenericObject();
            smileyImage13.GenericObject1 = "resurse/images/smilies/clipartist-Emoticons-Question-face-800px.png";
            smileyImage13.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage13);

            AppGenericObject smileyImage14 = new AppGenericObject();
            smileyImage14.GenericObject1 = "resurse/images/smilies/clipartist-Emoticons-Sad-face-800px.png";
            smileyImage14.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage14);

            AppGenericObject smileyImage15 = new AppGenericObject();
            smileyImage15.GenericObject1 = "resurse/images/smilies/clipartist-Emoticons-Silence-face-800px.png";
            smileyImage15.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage15);

            AppGenericObject smileyImage16 = new AppGenericObject();
            smileyImage16.GenericObject1 = "resurse/images/smilies/clipartist-Emoticons-Simple-face-800px.png";
            smileyImage16.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage16);

            AppGenericObject smileyImage17 = new AppGenericObject();
            smileyImage17.GenericObject1 = "resurse/images/smilies/clipartist-Emoticons-Sleeping-face-800px.png";
            smileyImage17.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage17);

            AppGenericObject smileyImage18 = new AppGenericObject();
            smileyImage18.GenericObject1 = "resurse/images/smilies/clipartist-Emoticons-Smiling-face-800px.png";
            smileyImage18.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage18);

            AppGenericObject smileyImage19 = new AppGenericObject();
            smileyImage19.GenericObject1 = "resurse/images/smilies/clipartist-Emoticons-Tongue-in-cheek-800px.png";
            smileyImage19.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage19);

            // Several tongue images sit at separate positions: Tongue-in-cheek at index 18,
            // Tongue-Out at 19 and Smiley-Tongue at 36 on an empty list. A caller picking by index
            // gets each as a distinct entry.
            AppGenericObject smileyImage20 = new AppGenericObject();
            smileyImage20.GenericObject1 = "resurse/images/smilies/clipartist-Emoticons-Tongue-Out-800px.png";
            smileyImage20.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage20);

            AppGenericObject smileyImage21 = new AppGenericObject();
            smileyImage21.GenericObject1 = "resurse/images/smilies/clipartist-Emoticons-Winking-face-800px.png";
            smileyImage21.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage21);

            AppGenericObject smileyImage22 = new AppGenericObject();
            smileyImage22.GenericObject1 = "resurse/images/smilies/clipartist-Emoticons-Worried-face-800px.png";
            smileyImage22.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage22);

            AppGenericObject smileyImage23 = new AppGenericObject();
            smileyImage23.GenericObject1 = "resurse/images/smilies/clipartist-Emoticonvcxvcs-Tongue-Out-800px.png";
            smileyImage23.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage23);

            // From smileyImage24 onward the file names drop the "Emoticons" part. The entries are
            // stored exactly like the earlier ones, and nothing marks where one naming group ends
            // and the next begins.
            AppGenericObject smileyImage24 = new AppGenericObject();
            smileyImage24.GenericObject1 = "resurse/images/smilies/clipartist-Hungry-smilie-800px.png";
            smileyImage24.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage24);

            AppGenericObject smileyImage25 = new AppGenericObject();
            smileyImage25.GenericObject1 = "resurse/images/smilies/clipartist-Simley-face-800px.png";
            smileyImage25.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage25);

            AppGenericObject smileyImage26 = new AppGenericObject();
            smileyImage26.GenericObject1 = "resurse/images/smilies/clipartist-Smile-800px.png";
            smileyImage26.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage26);

            // "clipartist-Smile" and "clipartist-Smile-face" are different paths, so both are
            // kept. Add performs no duplicate check, so even an identical path added twice would
            // occupy two indexes.
            AppGenericObject smileyImage27 = new AppGenericObject();
            smileyImage27.GenericObject1 = "resurse/images/smilies/clipartist-Smile-face-800px.png";
            smileyImage27.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage27);

            AppGenericObject smileyImage28 = new AppGenericObject();
            smileyImage28.GenericObject1 = "resurse/images/smilies/clipartist-Smiley-Cool-800px.png";
            smileyImage28.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage28);

            AppGenericObject smileyImage29 = new AppGenericObject();
            smileyImage29.GenericObject1 = "resurse/images/smilies/clipartist-Smiley-Cry-800px.png";
            smileyImage29.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage29);

            AppGenericObject smileyImage30 = new AppGenericObject();
            smileyImage30.GenericObject1 = "resurse/images/smilies/clipartist-Smiley-Devil-800px.png";
            smileyImage30.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage30);

            // The "clipartist-Smiley-" group runs from smileyImage28 to smileyImage37, which is
            // indexes 27 to 36 on an empty list.
            AppGenericObject smileyImage31 = new AppGenericObject();
            smileyImage31.GenericObject1 = "resurse/images/smilies/clipartist-Smiley-Happy-800px.png";
            smileyImage31.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage31);

            AppGenericObject smileyImage32 = new AppGenericObject();
            smileyImage32.GenericObject1 = "resurse/images/smilies/clipartist-Smiley-Laugh-800px.png";
            smileyImage32.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage32);

            AppGenericObject smileyImage33 = new AppGenericObject();
            smileyImage33.GenericObject1 = "resurse/images/smilies/clipartist-Smiley-Puzzled-800px.png";
            smileyImage33.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage33);

            AppGenericObject smileyImage34 = new AppGenericObject();
            smileyImage34.GenericObject1 = "resurse/images/smilies/clipartist-Smiley-Sad-800px.png";
            smileyImage34.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage34);

            AppGenericObject smileyImage35 = new AppGenericObject();
            smileyImage35.GenericObject1 = "resurse/images/smilies/clipartist-Smiley-Simple-800px.png";
            smileyImage35.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage35);

            AppGenericObject smileyImage36 = new AppGenericObject();
            smileyImage36.GenericObject1 = "resurse/images/smilies/clipartist-Smiley-Surprised-800px.png";
            smileyImage36.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage36);

            AppGenericObject smileyImage37 = new AppGenericObject();
            smileyImage37.GenericObject1 = "resurse/images/smilies/clipartist-Smiley-Tongue-800px.png";
            smileyImage37.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage37);

            // This is the last smiley, at index 37 on an empty list. Once this Add returns, Count
            // has grown by exactly 38, so a caller that appends another catalog to the same list
            // will see it start at index 38.
            AppGenericObject smileyImage38 = new AppGenericObject();
            smileyImage38.GenericObject1 = "resurse/images/smilies/clipartist-Smilie-800px.png";
            smileyImage38.GenericObject2 = "http://www.openclipart.org";

            smileyImages.Add( smileyImage38);

        }

        /// <summary>
        /// Appends the 15 star entries to starImages using the same create, fill and add steps as
        /// the smiley method. ArrayList is non-generic, so items come back as object. A reader must
        /// cast each one to AppGenericObject, and casting to any other type throws an
        /// InvalidCastException.
        /// </summary>
        public void InitializeListOfStars(ArrayList starImages)
        {
            // The first two stars have unrelated file names and take indexes 0 and 1 on an empty
            // list. This pushes every "starry" entry two places along.
            AppGenericObject starImage1 = new AppGenericObject();
            starImage1.GenericObject1 = "resurse/images/stars/misc-toy-star-2-800px.png";
            starImage1.GenericObject2 = "http://www.openclipart.org";

            starImages.Add( starImage1);

            AppGenericObject starImage2 = new AppGenericObject();
            starImage2.GenericObject1 = "resurse/images/stars/clipartist-Star-800px.png";
            starImage2.GenericObject2 = "http://www.openclipart.org";

            starImages.Add( starImage2);

            // starry00 through starry12 follow as 13 consecutive entries. Their numbers are
            // zero-padded to two digits, so text order and numeric order agree, and starryNN lands
            // at index NN + 2 on an empty list. For example, starry05, added as starImage8, sits
            // at index 7.
            AppGenericObject starImage3 = new AppGenericObject();
            starImage3.GenericObject1 = "resurse/images/stars/starry00-800px.png";
            starImage3.GenericObject2 = "http://www.openclipart.org";

            starImages.Add( starImage3);

            AppGenericObject starImage4 = new AppGenericObject();
            starImage4.GenericObject1 = "resurse/images/stars/starry01-800px.png";
            starImage4.GenericObject2 = "http://www.openclipart.org";

            starImages.Add( starImage4);

            AppGenericObject starImage5 = new AppGenericObject();
            starImage5.GenericObject1 = "resurse/images/stars/starry02-800px.png";
            starImage5.GenericObject2 = "http://www.openclipart.org";

            starImages.Add( starImage5);

            AppGenericObject starImage6 = new AppGenericObject();
            starImage6.GenericObject1 = "resurse/images/stars/starry03-800px.png";
            starImage6.GenericObject2 = "http://www.openclipart.org";

            starImages.Add( starImage6);

            AppGenericObject starImage7 = new AppGenericObject();
            starImage7.GenericObject1 = "resurse/images/stars/starry04-800px.png";
            starImage7.GenericObject2 = "http://www.openclipart.org";

            starImages.Add( starImage7);

            AppGenericObject starImage8 = new AppGenericObject();
            starImage8.GenericObject1 = "resurse/images/stars/starry05-800px.png";
            starImage8.GenericObject2 = "http://www.openclipart.org";

            starImages.Add( starImage8);

            AppGenericObject starImage9 = new AppGenericObject();
            starImage9.GenericObject1 = "resurse/images/stars/starry06-800px.png";
            starImage9.GenericObject2 = "http://www.openclipart.org";

            starImages.Add( starImage9);

            AppGenericObject starImage10 = new AppGenericObject();
            starImage10.GenericObject1 = "resurse/images/stars/starry07-800px.png";
            starImage10.GenericObject2 = "http://www.openclipart.org";

            starImages.Add( starImage10);

            AppGenericObject starImage11 = new AppGenericObject();
            starImage11.GenericObject1 = "resurse/images/stars/starry08-800px.png";
            starImage11.GenericObject2 = "http://www.openclipart.org";

            starImages.Add( starImage11);

            AppGenericObject starImage12 = new AppGenericObject();
            starImage12.GenericObject1 = "resurse/images/stars/starry09-800px.png";
            starImage12.GenericObject2 = "http://www.openclipart.org";

            starImages.Add( starImage12);

            // Editing the two leading entries moves this run. Removing starImage1 would put
            // starry10 at index 11 instead of 12, and code reading the list at a fixed index would
            // then get a different star.
            AppGenericObject starImage13 = new AppGenericObject();
            starImage13.GenericObject1 = "resurse/images/stars/starry10-800px.png";
            starImage13.GenericObject2 = "http://www.openclipart.org";

            starImages.Add( starImage13);

            AppGenericObject starImage14 = new AppGenericObject();
            starImage14.GenericObject1 = "resurse/images/stars/starry11-800px.png";
            starImage14.GenericObject2 = "http://www.openclipart.org";

            starImages.Add( starImage14);

            AppGenericObject starImage15 = new AppGenericObject();
            starImage15.GenericObject1 = "resurse/images/stars/starry12-800px.png";
            starImage15.GenericObject2 = "http://www.openclipart.org";

            // This is the last star, with starry12 at index 14 on an empty list. The list has
            // grown by exactly 15.
            starImages.Add( starImage15);

        }


        /// <summary>
        /// Appends the 13 weather entries to weatherImages. As with the other catalogs, entries go
        /// after any items already present, a null list fails at the first Add, and a repeated call
        /// adds all 13 again.
        /// </summary>
        public void InitializeListOfWeather(ArrayList weatherImages)
        {
            // The first ten weather files share the "clipartist-Weather-Symbols-" prefix. The code
            // never reads that prefix; it stores each path string unchanged.
            AppGenericObject weatherImage1 = new AppGenericObject();
            weatherImage1.GenericObject1 = "resurse/images/weather/clipartist-Weather-Symbols-Cloud-800px.png";
            weatherImage1.GenericObject2 = "http://www.openclipart.org";

            weatherImages.Add( weatherImage1);

            // "Cloudy-Day" and "Cloudy-Day-simple" are two distinct paths and become two entries,
            // at indexes 1 and 2 on an empty list. Nothing merges near-identical names.
            AppGenericObject weatherImage2 = new AppGenericObject();
            weatherImage2.GenericObject1 = "resurse/images/weather/clipartist-Weather-Symbols-Cloudy-Day-800px.png";
            weatherImage2.GenericObject2 = "http://www.openclipart.org";

            weatherImages.Add( weatherImage2);

            AppGenericObject weatherImage3 = new AppGenericObject();
            weatherImage3.GenericObject1 = "resurse/images/weather/clipartist-Weather-Symbols-Cloudy-Day-simple-800px.png";
            weatherImage3.GenericObject2 = "http://www.openclipart.org";

            weatherImages.Add( weatherImage3);

            AppGenericObject weatherImage4 = new AppGenericObject();
            weatherImage4.GenericObject1 = "resurse/images/weather/clipartist-Weather-Symbols-Cloudy-Night-800px.png";
            weatherImage4.GenericObject2 = "http://www.openclipart.org";

            weatherImages.Add( weatherImage4);

            AppGenericObject weatherImage5 = new AppGenericObject();
            weatherImage5.GenericObject1 = "resurse/images/weather/clipartist-Weather-Symbols-Moon-silver-800px.png";
            weatherImage5.GenericObject2 = "http://www.openclipart.org";

            weatherImages.Add( weatherImage5);

            AppGenericObject weatherImage6 = new AppGenericObject();
            weatherImage6.GenericObject1 = "resurse/images/weather/clipartist-Weather-Symbols-Rain-800px.png";
            weatherImage6.GenericObject2 = "http://www.openclipart.org";

            weatherImages.Add( weatherImage6);

            AppGenericObject weatherImage7 = new AppGenericObject();
            weatherImage7.GenericObject1 = "resurse/images/weather/clipartist-Weather-Symbols-Snow-800px.png";
            weatherImage7.GenericObject2 = "http://www.openclipart.org";

            weatherImages.Add( weatherImage7);

            AppGenericObject weatherImage8 = new AppGenericObject();
            weatherImage8.GenericObject1 = "resurse/images/weather/clipartist-Weather-Symbols-Snow-Storm-800px.png";
            weatherImage8.GenericObject2 = "http://www.openclipart.org";

            weatherImages.Add( weatherImage8);

            AppGenericObject weatherImage9 = new AppGenericObject();
            weatherImage9.GenericObject1 = "resurse/images/weather/clipartist-Weather-Symbols-Storm-800px.png";
            weatherImage9.GenericObject2 = "http://www.openclipart.org";

            weatherImages.Add( weatherImage9);

            // The Sun entry, weatherImage10, closes the prefixed group at index 9 on an empty
            // list.
            AppGenericObject weatherImage10 = new AppGenericObject();
            weatherImage10.GenericObject1 = "resurse/images/weather/clipartist-Weather-Symbols-Sun-800px.png";
            weatherImage10.GenericObject2 = "http://www.openclipart.org";

            weatherImages.Add( weatherImage10);

            // The last three weather entries, at indexes 10 to 12 on an empty list, use file names
            // without that prefix but are stored the same way. An entry records nothing about its
            // group beyond the folder name in its path.
            AppGenericObject weatherImage11 = new AppGenericObject();
            weatherImage11.GenericObject1 = "resurse/images/weather/Rainbow-And-Clouds-800px.png";
            weatherImage11.GenericObject2 = "http://www.openclipart.org";

            weatherImages.Add( weatherImage11);

            AppGenericObject weatherImage12 = new AppGenericObject();
            weatherImage12.GenericObject1 = "resurse/images/weather/Spikey-Smiley-800px.png";
            weatherImage12.GenericObject2 = "http://www.openclipart.org";

            weatherImages.Add( weatherImage12);

            AppGenericObject weatherImage13 = new AppGenericObject();
            weatherImage13.GenericObject1 = "resurse/images/weather/tools-random-kindness-800px.png";
            weatherImage13.GenericObject2 = "http://www.openclipart.org";

            // This is the last weather Add; the list has grown by exactly 13.
            weatherImages.Add( weatherImage13);

        }


       /// <summary>
       /// Appends the 63 eye entries to eyeImages, the largest of the four catalogs. It uses the
       /// same create, fill and add steps and the same append-only behaviour, with no clearing and
       /// no duplicate check.
       /// </summary>
       public void InitializeListOfEyes( ArrayList eyeImages)
        {
            // The first five eyes use "avatar-vanity-eyes-" file names and fill indexes 0 to 4 on
            // an empty list.
            AppGenericObject eyeImage1 = new AppGenericObject();
            eyeImage1.GenericObject1 = "resurse/images/eyes/avatar-vanity-eyes-goth-800px.png";
            eyeImage1.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage1);

            AppGenericObject eyeImage2 = new AppGenericObject();
            eyeImage2.GenericObject1 = "resurse/images/eyes/avatar-vanity-eyes-rainbow-800px.png";
            eyeImage2.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage2);

            AppGenericObject eyeImage3 = new AppGenericObject();
            eyeImage3.GenericObject1 = "resurse/images/eyes/avatar-vanity-eyes-rainbow-blackwhite-800px.png";
            eyeImage3.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage3);

            AppGenericObject eyeImage4 = new AppGenericObject();
            eyeImage4.GenericObject1 = "resurse/images/eyes/avatar-vanity-eyes-red-eyeballs-800px.png";
            eyeImage4.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage4);

            AppGenericObject eyeImage5 = new AppGenericObject();
            eyeImage5.GenericObject1 = "resurse/images/eyes/avatar-vanity-eyes-spider-800px.png";
            eyeImage5.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage5);

            AppGenericObject eyeImage6 = new AppGenericObject();
            // eye1.png starts a numbered run added in text sort order, not numeric order. The
            // sequence is eye1, eye10 to eye19, eye2, eye20 to eye29, eye3, eye30 to eye36, then
            // eye4 to eye9. So eyeImage7, at index 6, holds eye10.png, not eye7.png. The number in
            // a file name therefore cannot serve as the list index.
            eyeImage6.GenericObject1 = "resurse/images/eyes/eye1.png";
            eyeImage6.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage6);

            AppGenericObject eyeImage7 = new AppGenericObject();
            eyeImage7.GenericObject1 = "resurse/images/eyes/eye10.png";
            eyeImage7.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage7);

            AppGenericObject eyeImage8 = new AppGenericObject();
            eyeImage8.GenericObject1 = "resurse/images/eyes/eye11.png";
            eyeImage8.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage8);

            AppGenericObject eyeImage9 = new AppGenericObject();
            eyeImage9.GenericObject1 = "resurse/images/eyes/eye12.png";
            eyeImage9.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage9);

            AppGenericObject eyeImage10 = new AppGenericObject();
            eyeImage10.GenericObject1 = "resurse/images/eyes/eye13.png";
            eyeImage10.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage10);

            AppGenericObject eyeImage11 = new AppGenericObject();
            eyeImage11.GenericObject1 = "resurse/images/eyes/eye14.png";
            eyeImage11.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage11);

            AppGenericObject eyeImage12 = new AppGenericObject();
            eyeImage12.GenericObject1 = "resurse/images/eyes/eye15.png";
            eyeImage12.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage12);

            AppGenericObject eyeImage13 = new AppGenericObject();
            eyeImage13.GenericObject1 = "resurse/images/eyes/eye16.png";
            eyeImage13.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage13);

            AppGenericObject eyeImage14 = new AppGenericObject();
            eyeImage14.GenericObject1 = "resurse/images/eyes/eye17.png";
            eyeImage14.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage14);

            AppGenericObject eyeImage15 = new AppGenericObject();
            eyeImage15.GenericObject1 = "resurse/images/eyes/eye18.png";
            eyeImage15.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage15);

            AppGenericObject eyeImage16 = new AppGenericObject();
            eyeImage16.GenericObject1 = "resurse/images/eyes/eye19.png";
            eyeImage16.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage16);

            AppGenericObject eyeImage17 = new AppGenericObject();
            // Because of that text ordering, eye2.png only arrives after eye19, as eyeImage17 at
            // index 16 on an empty list.
            eyeImage17.GenericObject1 = "resurse/images/eyes/eye2.png";
            eyeImage17.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage17);

            AppGenericObject eyeImage18 = new AppGenericObject();
            eyeImage18.GenericObject1 = "resurse/images/eyes/eye20.png";
            eyeImage18.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage18);

            AppGenericObject eyeImage19 = new AppGenericObject();
            eyeImage19.GenericObject1 = "resurse/images/eyes/eye21.png";
            eyeImage19.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage19);

            AppGenericObject eyeImage20 = new AppGenericObject();
            eyeImage20.GenericObject1 = "resurse/images/eyes/eye22.png";
            eyeImage20.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage20);

            AppGenericObject eyeImage21 = new AppGenericObject();
            eyeImage21.GenericObject1 = "resurse/images/eyes/eye23.png";
            eyeImage21.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage21);

            AppGenericObject eyeImage22 = new AppGenericObject();
            eyeImage22.GenericObject1 = "resurse/images/eyes/eye24.png";
            eyeImage22.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage22);

            AppGenericObject eyeImage23 = new AppGenericObject();
            eyeImage23.GenericObject1 = "resurse/images/eyes/eye25.png";
            eyeImage23.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage23);

            AppGenericObject eyeImage24 = new AppGenericObject();
            eyeImage24.GenericObject1 = "resurse/images/eyes/eye26.png";
            eyeImage24.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage24);

            AppGenericObject eyeImage25 = new AppGenericObject();
            eyeImage25.GenericObject1 = "resurse/images/eyes/eye27.png";
            eyeImage25.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage25);

            AppGenericObject eyeImage26 = new AppGenericObject();
            eyeImage26.GenericObject1 = "resurse/images/eyes/eye28.png";
            eyeImage26.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage26);

            AppGenericObject eyeImage27 = new AppGenericObject();
            eyeImage27.GenericObject1 = "resurse/images/eyes/eye29.png";
            eyeImage27.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage27);

            AppGenericObject eyeImage28 = new AppGenericObject();
            // eye3.png is eyeImage28 at index 27, placed after eye29 and before eye30.
            eyeImage28.GenericObject1 = "resurse/images/eyes/eye3.png";
            eyeImage28.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage28);

            AppGenericObject eyeImage29 = new AppGenericObject();
            eyeImage29.GenericObject1 = "resurse/images/eyes/eye30.png";
            eyeImage29.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage29);

            AppGenericObject eyeImage30 = new AppGenericObject();
            eyeImage30.GenericObject1 = "resurse/images/eyes/eye31.png";
            eyeImage30.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage30);

            AppGenericObject eyeImage31 = new AppGenericObject();
            eyeImage31.GenericObject1 = "resurse/images/eyes/eye32.png";
            eyeImage31.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage31);

            AppGenericObject eyeImage32 = new AppGenericObject();
            eyeImage32.GenericObject1 = "resurse/images/eyes/eye33.png";
            eyeImage32.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage32);

            AppGenericObject eyeImage33 = new AppGenericObject();
            eyeImage33.GenericObject1 = "resurse/images/eyes/eye34.png";
            eyeImage33.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage33);

            AppGenericObject eyeImage34 = new AppGenericObject();
            eyeImage34.GenericObject1 = "resurse/images/eyes/eye35.png";
            eyeImage34.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage34);

            AppGenericObject eyeImage35 = new AppGenericObject();
            eyeImage35.GenericObject1 = "resurse/images/eyes/eye36.png";
            eyeImage35.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage35);

            AppGenericObject eyeImage36 = new AppGenericObject();
            // eye4.png follows eye36 and opens the single-digit tail, eye4 to eye9 at indexes 35
            // to 40. For example, eye7.png is eyeImage39 at index 38.
            eyeImage36.GenericObject1 = "resurse/images/eyes/eye4.png";
            eyeImage36.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage36);

            AppGenericObject eyeImage37 = new AppGenericObject();
            eyeImage37.GenericObject1 = "resurse/images/eyes/eye5.png";
            eyeImage37.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage37);

            AppGenericObject eyeImage38 = new AppGenericObject();
            eyeImage38.GenericObject1 = "resurse/images/eyes/eye6.png";
            eyeImage38.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage38);

            AppGenericObject eyeImage39 = new AppGenericObject();
            eyeImage39.GenericObject1 = "resurse/images/eyes/eye7.png";
            eyeImage39.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage39);

            AppGenericObject eyeImage40 = new AppGenericObject();
            eyeImage40.GenericObject1 = "resurse/images/eyes/eye8.png";
            eyeImage40.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage40);

            AppGenericObject eyeImage41 = new AppGenericObject();
            eyeImage41.GenericObject1 = "resurse/images/eyes/eye9.png";
            eyeImage41.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage41);

            AppGenericObject eyeImage42 = new AppGenericObject();
            // The run switches to an "eyes" prefix for numbers 37 to 54, giving 18 entries at
            // indexes 41 to 58. All of these numbers have two digits, so this part is in numeric
            // order and eyesNN sits at index NN + 4. For example, eyes45 is eyeImage50 at index
            // 49.
            eyeImage42.GenericObject1 = "resurse/images/eyes/eyes37.png";
            eyeImage42.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage42);

            AppGenericObject eyeImage43 = new AppGenericObject();
            eyeImage43.GenericObject1 = "resurse/images/eyes/eyes38.png";
            eyeImage43.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage43);

            AppGenericObject eyeImage44 = new AppGenericObject();
            eyeImage44.GenericObject1 = "resurse/images/eyes/eyes39.png";
            eyeImage44.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage44);

            AppGenericObject eyeImage45 = new AppGenericObject();
            eyeImage45.GenericObject1 = "resurse/images/eyes/eyes40.png";
            eyeImage45.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage45);

            AppGenericObject eyeImage46 = new AppGenericObject();
            eyeImage46.GenericObject1 = "resurse/images/eyes/eyes41.png";
            eyeImage46.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage46);

            AppGenericObject eyeImage47 = new AppGenericObject();
            eyeImage47.GenericObject1 = "resurse/images/eyes/eyes42.png";
            eyeImage47.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage47);

            AppGenericObject eyeImage48 = new AppGenericObject();
            eyeImage48.GenericObject1 = "resurse/images/eyes/eyes43.png";
            eyeImage48.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage48);

            AppGenericObject eyeImage49 = new AppGenericObject();
            eyeImage49.GenericObject1 = "resurse/images/eyes/eyes44.png";
            eyeImage49.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage49);

            AppGenericObject eyeImage50 = new AppGenericObject();
            eyeImage50.GenericObject1 = "resurse/images/eyes/eyes45.png";
            eyeImage50.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage50);

            AppGenericObject eyeImage51 = new AppGenericObject();
            eyeImage51.GenericObject1 = "resurse/images/eyes/eyes46.png";
            eyeImage51.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage51);

            AppGenericObject eyeImage52 = new AppGenericObject();
            eyeImage52.GenericObject1 = "resurse/images/eyes/eyes47.png";
            eyeImage52.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage52);

            AppGenericObject eyeImage53 = new AppGenericObject();
            eyeImage53.GenericObject1 = "resurse/images/eyes/eyes48.png";
            eyeImage53.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage53);

            AppGenericObject eyeImage54 = new AppGenericObject();
            eyeImage54.GenericObject1 = "resurse/images/eyes/eyes49.png";
            eyeImage54.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage54);

            AppGenericObject eyeImage55 = new AppGenericObject();
            eyeImage55.GenericObject1 = "resurse/images/eyes/eyes50.png";
            eyeImage55.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage55);

            AppGenericObject eyeImage56 = new AppGenericObject();
            eyeImage56.GenericObject1 = "resurse/images/eyes/eyes51.png";
            eyeImage56.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage56);

            AppGenericObject eyeImage57 = new AppGenericObject();
            eyeImage57.GenericObject1 = "resurse/images/eyes/eyes52.png";
            eyeImage57.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage57);

            AppGenericObject eyeImage58 = new AppGenericObject();
            eyeImage58.GenericObject1 = "resurse/images/eyes/eyes53.png";
            eyeImage58.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage58);

            AppGenericObject eyeImage59 = new AppGenericObject();
            eyeImage59.GenericObject1 = "resurse/images/eyes/eyes54.png";
            eyeImage59.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage59);

            AppGenericObject eyeImage60 = new AppGenericObject();
            // The last four entries return to "-800px" style names and take indexes 59 to 62. The
            // two "drawhand-bottletree-barnacle" images are separate paths and so separate
            // entries.
            eyeImage60.GenericObject1 = "resurse/images/eyes/drawhand-bottletree-barnacle1-800px.png";
            eyeImage60.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage60);

            AppGenericObject eyeImage61 = new AppGenericObject();
            eyeImage61.GenericObject1 = "resurse/images/eyes/drawhand-bottletree-barnacle2-800px.png";
            eyeImage61.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage61);

            AppGenericObject eyeImage62 = new AppGenericObject();
            eyeImage62.GenericObject1 = "resurse/images/eyes/misc-goat-eye-800px.png";
            eyeImage62.GenericObject2 = "http://www.openclipart.org";

            eyeImages.Add( eyeImage62);

            AppGenericObject eyeImage63 = new AppGenericObject();
            eyeImage63.GenericObject1 = "resurse/images/eyes/clipartist-Eye-800px.png";
            eyeImage63.GenericObject2 = "http://www.openclipart.org";

            // This is the final Add. The eye list has grown by exactly 63, so on an empty list the
            // last index is 62 and every index from 0 to 62 is valid afterwards.
            eyeImages.Add( eyeImage63);

		}
	
    }
}
