/*
 * Fills a caller-supplied ArrayList with a fixed catalogue of character images, one
 * AppGenericObject per image. For each entry the method sets GenericObject1 to a relative image
 * path under resurse/images/characters and GenericObject2 to a web address string that is the same
 * for every entry, then appends it. Nothing is read back, checked or returned, so the list passed
 * in is the only output. The order of the statements below is the order of the entries in that
 * list. The method uses only its parameter and locals and touches no other state of the partial
 * class AppInitializeOperations2DWorld.
 */
using System.Collections;
using System.Windows;  

namespace ChristmasScratchpadStory
{
    public partial class AppInitializeOperations2DWorld
    {
        /// <summary>
        /// Appends exactly 153 entries, appGenericObject1 through appGenericObject153, each once,
        /// and does not clear characterImages first. If the list already holds k items,
        /// appGenericObjectN lands at index k + N − 1; with an empty list that is N − 1, so
        /// appGenericObject10 is at index 9. Calling the method twice on one list leaves every path
        /// in it twice. A null characterImages is not checked here and fails with
        /// NullReferenceException at the first Add, before any entry is stored. ArrayList is not
        /// synchronized, so no other thread may use the list while this runs.
        /// </summary>
        public void InitializeListOfCharacters(ArrayList characterImages)
        {
            // Every entry is a separate new instance, so changing one entry later never alters
            // another. Both properties are set before the Add call, which keeps the stored entry
            // complete whether AppGenericObject is a class or a struct: a struct would be boxed as
            // a copy at Add, and a property set after that point would not reach the copy held in
            // the list.
            AppGenericObject appGenericObject1 = new AppGenericObject();
            // GenericObject1 holds a relative path with forward slashes and the folder name
            // resurse exactly as it stands. Nothing here checks that the file exists or that the
            // path is well formed, so a typo or a renamed image only shows up where the path is
            // later consumed. When an image file is renamed or moved, this string has to change
            // with it, character for character, including case.
            appGenericObject1.GenericObject1 = "resurse/images/characters/51.png";
            // The same literal is repeated for every entry. C# interns identical string literals,
            // so all 153 GenericObject2 values are one string instance and compare equal by
            // reference as well as by value. No shared constant is read here, so changing this
            // value for the whole catalogue means editing every repeated assignment below.
            appGenericObject1.GenericObject2 = "http://www.openclipart.org";
            // ArrayList.Add appends at the end and returns the new index, which is discarded here.
            // Position comes only from the order of these calls, so inserting a block anywhere
            // above the end shifts the index of every later entry by one. Any code that remembers
            // entries by index is affected.
            characterImages.Add(appGenericObject1);

            // Second entry, index 1 in an empty list. From here the names follow ordinal string
            // order: the digit-led 51.png sorts before the f-led names because '5' (0x35) is below
            // 'f' (0x66).
            AppGenericObject appGenericObject2 = new AppGenericObject();
            appGenericObject2.GenericObject1 = "resurse/images/characters/firebog-hanging-eggs-decor-800px.png";
            appGenericObject2.GenericObject2 = "http://www.openclipart.org";
            // ArrayList grows its backing array by doubling as it fills, so an empty list is
            // reallocated several times before all 153 entries fit. A caller can set Capacity to
            // at least Count + 153 before the call to avoid those copies. The contents and order
            // of the result are the same either way.
            characterImages.Add(appGenericObject2);
            
            // firebog-jar1 comes before firebog-jar2 because the two names match up to '1' versus
            // '2'. Swapping such blocks leaves the images themselves unchanged but changes which
            // index each one occupies.
            AppGenericObject appGenericObject3 = new AppGenericObject();
            appGenericObject3.GenericObject1 = "resurse/images/characters/firebog-jar1-800px.png";
            appGenericObject3.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject3);

            AppGenericObject appGenericObject4 = new AppGenericObject();
            appGenericObject4.GenericObject1 = "resurse/images/characters/firebog-jar2-800px.png";
            appGenericObject4.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject4);

            // pod-egg1 and pod-egg2 follow the jar names because 'p' sorts after 'j'. They take
            // indexes 4 and 5, just before firebog-vendor at 6.
            AppGenericObject appGenericObject5 = new AppGenericObject();
            appGenericObject5.GenericObject1 = "resurse/images/characters/firebog-pod-egg1-800px.png";
            appGenericObject5.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject5);

            AppGenericObject appGenericObject6 = new AppGenericObject();
            appGenericObject6.GenericObject1 = "resurse/images/characters/firebog-pod-egg2-800px.png";
            appGenericObject6.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject6);

            // firebog-vendor at index 6 is followed by firefight03. After the shared prefix fire,
            // 'b' sorts before 'f', so every firebog name comes first.
            AppGenericObject appGenericObject7 = new AppGenericObject();
            appGenericObject7.GenericObject1 = "resurse/images/characters/firebog-vendor-800px.png";
            appGenericObject7.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject7);

            AppGenericObject appGenericObject8 = new AppGenericObject();
            appGenericObject8.GenericObject1 = "resurse/images/characters/firefight03-800px.png";
            appGenericObject8.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject8);

            // gface at index 8 and halloween02 at index 9 sit between the fire names and the
            // ilmenskie names by first letter alone: 'f', then 'g', 'h' and 'i'. A new image whose
            // name starts with 'g' keeps that ordering only if it is inserted between these
            // blocks.
            AppGenericObject appGenericObject9 = new AppGenericObject();
            appGenericObject9.GenericObject1 = "resurse/images/characters/gface-800px.png";
            appGenericObject9.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject9);

            AppGenericObject appGenericObject10 = new AppGenericObject();
            appGenericObject10.GenericObject1 = "resurse/images/characters/halloween02-800px.png";
            appGenericObject10.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject10);

            // The five ilmenskie-creature entries, indexes 10 to 14, come before the three
            // ilmenskie-ground-ghosts entries, 15 to 17, because 'c' precedes 'g'. Within the
            // creature run, purple precedes purple2: the shorter name continues with '-' where the
            // longer one has '2', and '-' (0x2D) is below '2' (0x32).
            AppGenericObject appGenericObject11 = new AppGenericObject();
            appGenericObject11.GenericObject1 = "resurse/images/characters/ilmenskie-creature-blue-800px.png";
            appGenericObject11.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject11);

            AppGenericObject appGenericObject12 = new AppGenericObject();
            appGenericObject12.GenericObject1 = "resurse/images/characters/ilmenskie-creature-orange-800px.png";
            appGenericObject12.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject12);

            AppGenericObject appGenericObject13 = new AppGenericObject();
            appGenericObject13.GenericObject1 = "resurse/images/characters/ilmenskie-creature-purple-800px.png";
            appGenericObject13.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject13);

            AppGenericObject appGenericObject14 = new AppGenericObject();
            appGenericObject14.GenericObject1 = "resurse/images/characters/ilmenskie-creature-purple2-800px.png";
            appGenericObject14.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject14);

            AppGenericObject appGenericObject15 = new AppGenericObject();
            appGenericObject15.GenericObject1 = "resurse/images/characters/ilmenskie-creature-red-800px.png";
            appGenericObject15.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject15);

            // The ground-ghosts entries are numbered 1, 2 and 3 with single digits. That stays in
            // numeric order under ordinal comparison only while no number reaches 10.
            AppGenericObject appGenericObject16 = new AppGenericObject();
            appGenericObject16.GenericObject1 = "resurse/images/characters/ilmenskie-ground-ghosts-1-800px.png";
            appGenericObject16.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject16);

            AppGenericObject appGenericObject17 = new AppGenericObject();
            appGenericObject17.GenericObject1 = "resurse/images/characters/ilmenskie-ground-ghosts-2-800px.png";
            appGenericObject17.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject17);

            AppGenericObject appGenericObject18 = new AppGenericObject();
            appGenericObject18.GenericObject1 = "resurse/images/characters/ilmenskie-ground-ghosts-3-800px.png";
            appGenericObject18.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject18);

            // The inhabitants group starts here, appGenericObject19 at index 18 through
            // appGenericObject45 at index 44. Names with a shared prefix are ordered by the first
            // character that differs. For example, cooking-mart comes before cooking-vendor ('m'
            // before 'v'), and food-mart comes before fox-ranger (the third letters are 'o' and
            // 'x').
            AppGenericObject appGenericObject19 = new AppGenericObject();
            appGenericObject19.GenericObject1 = "resurse/images/characters/inhabitants-npc-cactus-800px.png";
            appGenericObject19.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject19);

            AppGenericObject appGenericObject20 = new AppGenericObject();
            appGenericObject20.GenericObject1 = "resurse/images/characters/inhabitants-npc-cooking-mart-800px.png";
            appGenericObject20.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject20);

            AppGenericObject appGenericObject21 = new AppGenericObject();
            appGenericObject21.GenericObject1 = "resurse/images/characters/inhabitants-npc-cooking-vendor-800px.png";
            appGenericObject21.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject21);

            AppGenericObject appGenericObject22 = new AppGenericObject();
            appGenericObject22.GenericObject1 = "resurse/images/characters/inhabitants-npc-dustbunny-800px.png";
            appGenericObject22.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject22);

            AppGenericObject appGenericObject23 = new AppGenericObject();
            appGenericObject23.GenericObject1 = "resurse/images/characters/inhabitants-npc-food-mart-800px.png";
            appGenericObject23.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject23);

            AppGenericObject appGenericObject24 = new AppGenericObject();
            appGenericObject24.GenericObject1 = "resurse/images/characters/inhabitants-npc-fox-ranger-800px.png";
            appGenericObject24.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject24);

            AppGenericObject appGenericObject25 = new AppGenericObject();
            appGenericObject25.GenericObject1 = "resurse/images/characters/inhabitants-npc-gardening-vendor-800px.png";
            appGenericObject25.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject25);

            AppGenericObject appGenericObject26 = new AppGenericObject();
            appGenericObject26.GenericObject1 = "resurse/images/characters/inhabitants-npc-gwendolyn-800px.png";
            appGenericObject26.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject26);

            AppGenericObject appGenericObject27 = new AppGenericObject();
            appGenericObject27.GenericObject1 = "resurse/images/characters/inhabitants-npc-headmaster-800px.png";
            appGenericObject27.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject27);

            // jabba1 and jabba2 sit at consecutive indexes 27 and 28, ordered by their final digit
            // like the numbered jar and pod-egg names.
            AppGenericObject appGenericObject28 = new AppGenericObject();
            appGenericObject28.GenericObject1 = "resurse/images/characters/inhabitants-npc-jabba1-800px.png";
            appGenericObject28.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject28);

            AppGenericObject appGenericObject29 = new AppGenericObject();
            appGenericObject29.GenericObject1 = "resurse/images/characters/inhabitants-npc-jabba2-800px.png";
            appGenericObject29.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject29);

            AppGenericObject appGenericObject30 = new AppGenericObject();
            appGenericObject30.GenericObject1 = "resurse/images/characters/inhabitants-npc-juju-bandit-800px.png";
            appGenericObject30.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject30);

            AppGenericObject appGenericObject31 = new AppGenericObject();
            appGenericObject31.GenericObject1 = "resurse/images/characters/inhabitants-npc-juju-grandma-800px.png";
            appGenericObject31.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject31);

            // maintenance-bot is at index 31 and rare-item-vendor at 32. Although the second name
            // contains rare-item, it belongs to the inhabitants group. The rare-items entries near
            // the end start their file names with rare-items-, with an s.
            AppGenericObject appGenericObject32 = new AppGenericObject();
            appGenericObject32.GenericObject1 = "resurse/images/characters/inhabitants-npc-maintenance-bot-800px.png";
            appGenericObject32.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject32);

            AppGenericObject appGenericObject33 = new AppGenericObject();
            appGenericObject33.GenericObject1 = "resurse/images/characters/inhabitants-npc-rare-item-vendor-800px.png";
            appGenericObject33.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject33);

            AppGenericObject appGenericObject34 = new AppGenericObject();
            appGenericObject34.GenericObject1 = "resurse/images/characters/inhabitants-npc-schoolmaster-800px.png";
            appGenericObject34.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject34);

            AppGenericObject appGenericObject35 = new AppGenericObject();
            appGenericObject35.GenericObject1 = "resurse/images/characters/inhabitants-npc-sloth-800px.png";
            appGenericObject35.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject35);

            AppGenericObject appGenericObject36 = new AppGenericObject();
            appGenericObject36.GenericObject1 = "resurse/images/characters/inhabitants-npc-smuggler-800px.png";
            appGenericObject36.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject36);

            AppGenericObject appGenericObject37 = new AppGenericObject();
            appGenericObject37.GenericObject1 = "resurse/images/characters/inhabitants-npc-squid-800px.png";
            appGenericObject37.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject37);

            // taskmaster, tool-mart and tool-vendor take indexes 37 to 39. The two tool names
            // split the same way as the cooking pair, 'm' before 'v'.
            AppGenericObject appGenericObject38 = new AppGenericObject();
            appGenericObject38.GenericObject1 = "resurse/images/characters/inhabitants-npc-taskmaster-800px.png";
            appGenericObject38.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject38);

            AppGenericObject appGenericObject39 = new AppGenericObject();
            appGenericObject39.GenericObject1 = "resurse/images/characters/inhabitants-npc-tool-mart-800px.png";
            appGenericObject39.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject39);

            AppGenericObject appGenericObject40 = new AppGenericObject();
            appGenericObject40.GenericObject1 = "resurse/images/characters/inhabitants-npc-tool-vendor-800px.png";
            appGenericObject40.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject40);

            // widget at index 40 is the last of the inhabitants-npc names. The street-spirit names
            // follow because 'n' in npc sorts below 's' in street.
            AppGenericObject appGenericObject41 = new AppGenericObject();
            appGenericObject41.GenericObject1 = "resurse/images/characters/inhabitants-npc-widget-800px.png";
            appGenericObject41.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject41);

            // The street-spirit block, indexes 41 to 44, puts the plain name first. After
            // street-spirit- the plain name continues with 800px and the others with firebog,
            // groddle and ix, and '8' (0x38) sorts below every lowercase letter. The three
            // variants then follow in alphabetical order.
            AppGenericObject appGenericObject42 = new AppGenericObject();
            appGenericObject42.GenericObject1 = "resurse/images/characters/inhabitants-street-spirit-800px.png";
            appGenericObject42.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject42);

            AppGenericObject appGenericObject43 = new AppGenericObject();
            appGenericObject43.GenericObject1 = "resurse/images/characters/inhabitants-street-spirit-firebog-800px.png";
            appGenericObject43.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject43);

            AppGenericObject appGenericObject44 = new AppGenericObject();
            appGenericObject44.GenericObject1 = "resurse/images/characters/inhabitants-street-spirit-groddle-800px.png";
            appGenericObject44.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject44);

            AppGenericObject appGenericObject45 = new AppGenericObject();
            appGenericObject45.GenericObject1 = "resurse/images/characters/inhabitants-street-spirit-ix-800px.png";
            appGenericObject45.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject45);


            // Three entries whose names differ only in the two-digit suffix 01, 02 and 03 take
            // indexes 45, 46 and 47. The leading zero keeps them in numeric order under ordinal
            // comparison, which the unpadded Stickman numbers further down do not get.
            AppGenericObject appGenericObject46 = new AppGenericObject();
            appGenericObject46.GenericObject1 = "resurse/images/characters/martin-luther-king-day01-800px.png";
            appGenericObject46.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject46);


            AppGenericObject appGenericObject47 = new AppGenericObject();
            appGenericObject47.GenericObject1 = "resurse/images/characters/martin-luther-king-day02-800px.png";
            appGenericObject47.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject47);


            AppGenericObject appGenericObject48 = new AppGenericObject();
            appGenericObject48.GenericObject1 = "resurse/images/characters/martin-luther-king-day03-800px.png";
            appGenericObject48.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject48);

            // The misc group begins with bag-butler at index 48. Note that misc-hogtied-piggy here
            // and quest-items-hogtied-piggy-explorer near the end are different paths, so an
            // exact-path lookup finds only one of them.
            AppGenericObject appGenericObject49 = new AppGenericObject();
            appGenericObject49.GenericObject1 = "resurse/images/characters/misc-bag-butler-800px.png";
            appGenericObject49.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject49);


            AppGenericObject appGenericObject50 = new AppGenericObject();
            appGenericObject50.GenericObject1 = "resurse/images/characters/misc-chicken-egg-800px.png";
            appGenericObject50.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject50);


            AppGenericObject appGenericObject51 = new AppGenericObject();
            appGenericObject51.GenericObject1 = "resurse/images/characters/misc-doll-ayn-rand-800px.png";
            appGenericObject51.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject51);

            // The three misc-doll entries, indexes 50 to 52, are ordered by the text after
            // misc-doll-. The misc entries as a whole stay in ordinal order up to test-item2 at
            // index 57.
            AppGenericObject appGenericObject52 = new AppGenericObject();
            appGenericObject52.GenericObject1 = "resurse/images/characters/misc-doll-nietzsche-800px.png";
            appGenericObject52.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject52);


            AppGenericObject appGenericObject53 = new AppGenericObject();
            appGenericObject53.GenericObject1 = "resurse/images/characters/misc-doll-wittgenstein-800px.png";
            appGenericObject53.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject53);


            AppGenericObject appGenericObject54 = new AppGenericObject();
            appGenericObject54.GenericObject1 = "resurse/images/characters/misc-hogtied-piggy-800px.png";
            appGenericObject54.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject54);


            AppGenericObject appGenericObject55 = new AppGenericObject();
            appGenericObject55.GenericObject1 = "resurse/images/characters/misc-npc-garden-gnome-800px.png";
            appGenericObject55.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject55);


            AppGenericObject appGenericObject56 = new AppGenericObject();
            appGenericObject56.GenericObject1 = "resurse/images/characters/misc-piggy-egg-800px.png";
            appGenericObject56.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject56);


            // This entry at index 56 is added exactly like the rest. The method attaches no flag
            // or condition to any image, so every entry is appended unconditionally.
            AppGenericObject appGenericObject57 = new AppGenericObject();
            appGenericObject57.GenericObject1 = "resurse/images/characters/misc-special-item-that-only-beta-testers-get-800px.png";
            appGenericObject57.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject57);


            AppGenericObject appGenericObject58 = new AppGenericObject();
            appGenericObject58.GenericObject1 = "resurse/images/characters/misc-test-item2-800px.png";
            appGenericObject58.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject58);


            // The sketchartist group starts here at index 58 and runs to appGenericObject145 at
            // index 144, the longest run in the catalogue. Its names mix upper- and lower-case
            // letters. Ordinal comparison places Abstract-people before Abstract-person ('o'
            // precedes 'r'), and both before Another-faceless-sailor ('b' precedes 'n').
            AppGenericObject appGenericObject59 = new AppGenericObject();
            appGenericObject59.GenericObject1 = "resurse/images/characters/sketchartist-Abstract-people-800px.png";
            appGenericObject59.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject59);


            AppGenericObject appGenericObject60 = new AppGenericObject();
            appGenericObject60.GenericObject1 = "resurse/images/characters/sketchartist-Abstract-person-800px.png";
            appGenericObject60.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject60);


            AppGenericObject appGenericObject61 = new AppGenericObject();
            appGenericObject61.GenericObject1 = "resurse/images/characters/sketchartist-Another-faceless-sailor-800px.png";
            appGenericObject61.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject61);


            // The Comic-characters entries run from Back at index 61 to Trendy at index 107. They
            // come after Another-faceless-sailor because 'C' (0x43) is above 'A', and before
            // Peer-to-peer because 'C' is below 'P'.
            AppGenericObject appGenericObject62 = new AppGenericObject();
            appGenericObject62.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Back-800px.png";
            appGenericObject62.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject62);


            AppGenericObject appGenericObject63 = new AppGenericObject();
            appGenericObject63.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Bearded-guy-800px.png";
            appGenericObject63.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject63);


            AppGenericObject appGenericObject64 = new AppGenericObject();
            appGenericObject64.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Blonde-800px.png";
            appGenericObject64.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject64);


            // Borg at index 64 precedes Boy at 65: the names share 'Bo', then 'r' (0x72) sorts
            // below 'y' (0x79). Businessman and Bye split the same way on their second letters,
            // 'u' before 'y'.
            AppGenericObject appGenericObject65 = new AppGenericObject();
            appGenericObject65.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Borg-800px.png";
            appGenericObject65.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject65);


            AppGenericObject appGenericObject66 = new AppGenericObject();
            appGenericObject66.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Boy-800px.png";
            appGenericObject66.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject66);


            AppGenericObject appGenericObject67 = new AppGenericObject();
            appGenericObject67.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Businessman-800px.png";
            appGenericObject67.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject67);


            AppGenericObject appGenericObject68 = new AppGenericObject();
            appGenericObject68.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Bye-800px.png";
            appGenericObject68.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject68);


            // Camera and Carrier, at indexes 68 and 69, split on the third letter, 'm' before 'r'.
            AppGenericObject appGenericObject69 = new AppGenericObject();
            appGenericObject69.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Camera-800px.png";
            appGenericObject69.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject69);


            AppGenericObject appGenericObject70 = new AppGenericObject();
            appGenericObject70.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Carrier-800px.png";
            appGenericObject70.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject70);


            AppGenericObject appGenericObject71 = new AppGenericObject();
            appGenericObject71.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Dancer-800px.png";
            appGenericObject71.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject71);


            AppGenericObject appGenericObject72 = new AppGenericObject();
            appGenericObject72.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Darth-800px.png";
            appGenericObject72.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject72);


            AppGenericObject appGenericObject73 = new AppGenericObject();
            appGenericObject73.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Emo-800px.png";
            appGenericObject73.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject73);


            // Fake-Ninja at index 73 sorts before Fatman at 74 on the third letter, 'k' before
            // 't'. Only the text right after Comic-characters- decides each position.
            AppGenericObject appGenericObject74 = new AppGenericObject();
            appGenericObject74.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Fake-Ninja-800px.png";
            appGenericObject74.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject74);


            AppGenericObject appGenericObject75 = new AppGenericObject();
            appGenericObject75.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Fatman-800px.png";
            appGenericObject75.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject75);

            AppGenericObject appGenericObject76 = new AppGenericObject();
            appGenericObject76.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Fighter-800px.png";
            appGenericObject76.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject76);


            AppGenericObject appGenericObject77 = new AppGenericObject();
            appGenericObject77.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Filmmaker-800px.png";
            appGenericObject77.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject77);

            AppGenericObject appGenericObject78 = new AppGenericObject();
            appGenericObject78.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Flag-800px.png";
            appGenericObject78.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject78);


            // Fighter, Filmmaker, Flag and Front, indexes 75 to 78, all start with 'F' and are
            // ordered by their second and third letters. Front follows Flag because 'r' sorts
            // after 'l'.
            AppGenericObject appGenericObject79 = new AppGenericObject();
            appGenericObject79.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Front-800px.png";
            appGenericObject79.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject79);


            AppGenericObject appGenericObject80 = new AppGenericObject();
            appGenericObject80.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-General-800px.png";
            appGenericObject80.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject80);


            // General at index 79 and Gentelman at 80 share 'Gen', then 'e' sorts before 't'. Each
            // path string must match its file name on disk exactly as written.
            AppGenericObject appGenericObject81 = new AppGenericObject();
            appGenericObject81.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Gentelman-800px.png";
            appGenericObject81.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject81);


            AppGenericObject appGenericObject82 = new AppGenericObject();
            appGenericObject82.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Girl-800px.png";
            appGenericObject82.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject82);


            AppGenericObject appGenericObject83 = new AppGenericObject();
            appGenericObject83.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Graduated-800px.png";
            appGenericObject83.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject83);


            AppGenericObject appGenericObject84 = new AppGenericObject();
            appGenericObject84.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Guy-and-the-stone-block-800px.png";
            appGenericObject84.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject84);


            AppGenericObject appGenericObject85 = new AppGenericObject();
            appGenericObject85.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-House-Painter-800px.png";
            appGenericObject85.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject85);


            AppGenericObject appGenericObject86 = new AppGenericObject();
            appGenericObject86.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Lady-800px.png";
            appGenericObject86.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject86);


            // Lady at index 85 and Laptop at 86 share 'La', then 'd' precedes 'p'. Lifting and
            // Looking-away follow on their second letters, 'i' then 'o'.
            AppGenericObject appGenericObject87 = new AppGenericObject();
            appGenericObject87.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Laptop-800px.png";
            appGenericObject87.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject87);


            AppGenericObject appGenericObject88 = new AppGenericObject();
            appGenericObject88.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Lifting-800px.png";
            appGenericObject88.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject88);


            AppGenericObject appGenericObject89 = new AppGenericObject();
            appGenericObject89.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Looking-away-800px.png";
            appGenericObject89.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject89);


            // Newspaper precedes Ninja on the second letter, 'e' before 'i'. So Ninja sits at
            // index 90, while Fake-Ninja, which contains the same word, sits at 73.
            AppGenericObject appGenericObject90 = new AppGenericObject();
            appGenericObject90.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Newspaper-800px.png";
            appGenericObject90.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject90);


            AppGenericObject appGenericObject91 = new AppGenericObject();
            appGenericObject91.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Ninja-800px.png";
            appGenericObject91.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject91);


            AppGenericObject appGenericObject92 = new AppGenericObject();
            appGenericObject92.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Older-800px.png";
            appGenericObject92.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject92);


            AppGenericObject appGenericObject93 = new AppGenericObject();
            appGenericObject93.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Operator-800px.png";
            appGenericObject93.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject93);


            // Painter, Photographer and Pirate, indexes 93 to 95, are ordered by their second
            // letters 'a', 'h' and 'i'.
            AppGenericObject appGenericObject94 = new AppGenericObject();
            appGenericObject94.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Painter-800px.png";
            appGenericObject94.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject94);


            AppGenericObject appGenericObject95 = new AppGenericObject();
            appGenericObject95.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Photographer-800px.png";
            appGenericObject95.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject95);


            AppGenericObject appGenericObject96 = new AppGenericObject();
            appGenericObject96.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Pirate-800px.png";
            appGenericObject96.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject96);


            // Professor at index 96 precedes Profile at 97 on the fifth letter, 'e' before 'i'.
            // Ordinal order looks only at the first character that differs, not at word length.
            AppGenericObject appGenericObject97 = new AppGenericObject();
            appGenericObject97.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Professor-800px.png";
            appGenericObject97.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject97);


            AppGenericObject appGenericObject98 = new AppGenericObject();
            appGenericObject98.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Profile-800px.png";
            appGenericObject98.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject98);


            AppGenericObject appGenericObject99 = new AppGenericObject();
            appGenericObject99.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Putting-a-banner-800px.png";
            appGenericObject99.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject99);


            AppGenericObject appGenericObject100 = new AppGenericObject();
            appGenericObject100.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Rolled-800px.png";
            appGenericObject100.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject100);


            AppGenericObject appGenericObject101 = new AppGenericObject();
            appGenericObject101.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Santa-800px.png";
            appGenericObject101.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject101);


            // Sign at index 101 and Sitting at 102 split on the third letter, 'g' before 't'.
            // Soldier and Stormtrooper, which follow, split on the second letter, 'o' before 't'.
            AppGenericObject appGenericObject102 = new AppGenericObject();
            appGenericObject102.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Sign-800px.png";
            appGenericObject102.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject102);


            AppGenericObject appGenericObject103 = new AppGenericObject();
            appGenericObject103.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Sitting-800px.png";
            appGenericObject103.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject103);


            AppGenericObject appGenericObject104 = new AppGenericObject();
            appGenericObject104.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Soldier-800px.png";
            appGenericObject104.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject104);


            AppGenericObject appGenericObject105 = new AppGenericObject();
            appGenericObject105.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Stormtrooper-800px.png";
            appGenericObject105.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject105);


            AppGenericObject appGenericObject106 = new AppGenericObject();
            appGenericObject106.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Toga-800px.png";
            appGenericObject106.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject106);


            // Trekker at index 106 and Trendy at 107 share 'Tre', then 'k' precedes 'n'. Trendy
            // closes the Comic-characters run.
            AppGenericObject appGenericObject107 = new AppGenericObject();
            appGenericObject107.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Trekker-800px.png";
            appGenericObject107.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject107);


            AppGenericObject appGenericObject108 = new AppGenericObject();
            appGenericObject108.GenericObject1 = "resurse/images/characters/sketchartist-Comic-characters-Trendy-800px.png";
            appGenericObject108.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject108);


            // Peer-to-peer at index 108 comes before the People entries: the names share 'Pe',
            // then 'e' precedes 'o'. The plain People name at 109 precedes the People-faces
            // entries at 110 to 115 because '8' sorts below 'f'.
            AppGenericObject appGenericObject109 = new AppGenericObject();
            appGenericObject109.GenericObject1 = "resurse/images/characters/sketchartist-Peer-to-peer-800px.png";
            appGenericObject109.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject109);


            AppGenericObject appGenericObject110 = new AppGenericObject();
            appGenericObject110.GenericObject1 = "resurse/images/characters/sketchartist-People-800px.png";
            appGenericObject110.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject110);


            AppGenericObject appGenericObject111 = new AppGenericObject();
            appGenericObject111.GenericObject1 = "resurse/images/characters/sketchartist-People-faces-devil-800px.png";
            appGenericObject111.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject111);


            AppGenericObject appGenericObject112 = new AppGenericObject();
            appGenericObject112.GenericObject1 = "resurse/images/characters/sketchartist-People-faces-dog-800px.png";
            appGenericObject112.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject112);


            AppGenericObject appGenericObject113 = new AppGenericObject();
            appGenericObject113.GenericObject1 = "resurse/images/characters/sketchartist-People-faces-emo-kid-800px.png";
            appGenericObject113.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject113);


            AppGenericObject appGenericObject114 = new AppGenericObject();
            appGenericObject114.GenericObject1 = "resurse/images/characters/sketchartist-People-faces-girl-800px.png";
            appGenericObject114.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject114);


            AppGenericObject appGenericObject115 = new AppGenericObject();
            appGenericObject115.GenericObject1 = "resurse/images/characters/sketchartist-People-faces-jock-800px.png";
            appGenericObject115.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject115);


            AppGenericObject appGenericObject116 = new AppGenericObject();
            appGenericObject116.GenericObject1 = "resurse/images/characters/sketchartist-People-faces-seraphim-800px.png";
            appGenericObject116.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject116);


            // Snowman at index 116 precedes the Stick names because 'n' sorts below 't'. Within
            // Stick-figure-female, the -2 variant at index 117 comes before the plain name at 118,
            // since the names split at '2' versus the '8' of 800px.
            AppGenericObject appGenericObject117 = new AppGenericObject();
            appGenericObject117.GenericObject1 = "resurse/images/characters/sketchartist-Snowman-800px.png";
            appGenericObject117.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject117);


            AppGenericObject appGenericObject118 = new AppGenericObject();
            appGenericObject118.GenericObject1 = "resurse/images/characters/sketchartist-Stick-figure-female-2-800px.png";
            appGenericObject118.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject118);


            AppGenericObject appGenericObject119 = new AppGenericObject();
            appGenericObject119.GenericObject1 = "resurse/images/characters/sketchartist-Stick-figure-female-800px.png";
            appGenericObject119.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject119);


            // The male pair repeats that pattern at indexes 119 and 120. All four Stick-figure
            // names sort before Stickman because '-' (0x2D) is below 'm'.
            AppGenericObject appGenericObject120 = new AppGenericObject();
            appGenericObject120.GenericObject1 = "resurse/images/characters/sketchartist-Stick-figure-male-2-800px.png";
            appGenericObject120.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject120);


            AppGenericObject appGenericObject121 = new AppGenericObject();
            appGenericObject121.GenericObject1 = "resurse/images/characters/sketchartist-Stick-figure-male-800px.png";
            appGenericObject121.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject121);


            // The Stickman run covers indexes 121 to 143. Numbers 01 to 09 and 11 to 19 are two
            // digits wide and stay in numeric order, but the one-digit 2 and 3 do not.
            AppGenericObject appGenericObject122 = new AppGenericObject();
            appGenericObject122.GenericObject1 = "resurse/images/characters/sketchartist-Stickman-01-800px.png";
            appGenericObject122.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject122);


            AppGenericObject appGenericObject123 = new AppGenericObject();
            appGenericObject123.GenericObject1 = "resurse/images/characters/sketchartist-Stickman-02-800px.png";
            appGenericObject123.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject123);


            AppGenericObject appGenericObject124 = new AppGenericObject();
            appGenericObject124.GenericObject1 = "resurse/images/characters/sketchartist-Stickman-03-800px.png";
            appGenericObject124.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject124);


            AppGenericObject appGenericObject125 = new AppGenericObject();
            appGenericObject125.GenericObject1 = "resurse/images/characters/sketchartist-Stickman-04-800px.png";
            appGenericObject125.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject125);


            AppGenericObject appGenericObject126 = new AppGenericObject();
            appGenericObject126.GenericObject1 = "resurse/images/characters/sketchartist-Stickman-05-800px.png";
            appGenericObject126.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject126);


            AppGenericObject appGenericObject127 = new AppGenericObject();
            appGenericObject127.GenericObject1 = "resurse/images/characters/sketchartist-Stickman-06-800px.png";
            appGenericObject127.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject127);


            AppGenericObject appGenericObject128 = new AppGenericObject();
            appGenericObject128.GenericObject1 = "resurse/images/characters/sketchartist-Stickman-07-800px.png";
            appGenericObject128.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject128);


            AppGenericObject appGenericObject129 = new AppGenericObject();
            appGenericObject129.GenericObject1 = "resurse/images/characters/sketchartist-Stickman-08-800px.png";
            appGenericObject129.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject129);


            AppGenericObject appGenericObject130 = new AppGenericObject();
            appGenericObject130.GenericObject1 = "resurse/images/characters/sketchartist-Stickman-09-800px.png";
            appGenericObject130.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject130);


            // Stickman-11 at index 130 directly follows Stickman-09 at 129. Between the two names
            // the first differing character is '0' versus '1'.
            AppGenericObject appGenericObject131 = new AppGenericObject();
            appGenericObject131.GenericObject1 = "resurse/images/characters/sketchartist-Stickman-11-800px.png";
            appGenericObject131.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject131);


            AppGenericObject appGenericObject132 = new AppGenericObject();
            appGenericObject132.GenericObject1 = "resurse/images/characters/sketchartist-Stickman-12-800px.png";
            appGenericObject132.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject132);


            AppGenericObject appGenericObject133 = new AppGenericObject();
            appGenericObject133.GenericObject1 = "resurse/images/characters/sketchartist-Stickman-13-800px.png";
            appGenericObject133.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject133);


            AppGenericObject appGenericObject134 = new AppGenericObject();
            appGenericObject134.GenericObject1 = "resurse/images/characters/sketchartist-Stickman-14-800px.png";
            appGenericObject134.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject134);


            AppGenericObject appGenericObject135 = new AppGenericObject();
            appGenericObject135.GenericObject1 = "resurse/images/characters/sketchartist-Stickman-15-800px.png";
            appGenericObject135.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject135);


            AppGenericObject appGenericObject136 = new AppGenericObject();
            appGenericObject136.GenericObject1 = "resurse/images/characters/sketchartist-Stickman-16-800px.png";
            appGenericObject136.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject136);


            AppGenericObject appGenericObject137 = new AppGenericObject();
            appGenericObject137.GenericObject1 = "resurse/images/characters/sketchartist-Stickman-17-800px.png";
            appGenericObject137.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject137);


            AppGenericObject appGenericObject138 = new AppGenericObject();
            appGenericObject138.GenericObject1 = "resurse/images/characters/sketchartist-Stickman-18-800px.png";
            appGenericObject138.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject138);


            AppGenericObject appGenericObject139 = new AppGenericObject();
            appGenericObject139.GenericObject1 = "resurse/images/characters/sketchartist-Stickman-19-800px.png";
            appGenericObject139.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject139);


            // Stickman-2 lands at index 139, after Stickman-19 and before Stickman-20. Against 19
            // the names split at '2' versus '1', so 19 comes first. Against 20 they split at '-'
            // (0x2D) versus '0' (0x30), so 2 comes first. Code that expects Stickman images in
            // numeric order by index would see 19, 2, 20 here.
            AppGenericObject appGenericObject140 = new AppGenericObject();
            appGenericObject140.GenericObject1 = "resurse/images/characters/sketchartist-Stickman-2-800px.png";
            appGenericObject140.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject140);


            // Stickman-20 at index 140 follows Stickman-2 because '-' sorts below '0'. Numbers 21
            // and 22 then follow at 141 and 142.
            AppGenericObject appGenericObject141 = new AppGenericObject();
            appGenericObject141.GenericObject1 = "resurse/images/characters/sketchartist-Stickman-20-800px.png";
            appGenericObject141.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject141);


            AppGenericObject appGenericObject142 = new AppGenericObject();
            appGenericObject142.GenericObject1 = "resurse/images/characters/sketchartist-Stickman-21-800px.png";
            appGenericObject142.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject142);


            AppGenericObject appGenericObject143 = new AppGenericObject();
            appGenericObject143.GenericObject1 = "resurse/images/characters/sketchartist-Stickman-22-800px.png";
            appGenericObject143.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject143);


            // Stickman-3 at index 143 follows Stickman-22 for the same reason: the first differing
            // character is '3' versus '2'. It closes the Stickman run.
            AppGenericObject appGenericObject144 = new AppGenericObject();
            appGenericObject144.GenericObject1 = "resurse/images/characters/sketchartist-Stickman-3-800px.png";
            appGenericObject144.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject144);


            // Toy-sailor at index 144 is the last entry of the long ordinally ordered stretch that
            // began with 51.png at index 0. 'T' sorts after every 'S' name above it.
            AppGenericObject appGenericObject145 = new AppGenericObject();
            appGenericObject145.GenericObject1 = "resurse/images/characters/sketchartist-Toy-sailor-800px.png";
            appGenericObject145.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject145);


            // The ordering restarts here. npc-combat-cubimal would sort before every sketchartist
            // name, yet it sits at index 145 after them. The final eight entries, indexes 145 to
            // 152, are in ordinal order among themselves, but the catalogue as a whole is not
            // sorted. A binary search over the paths would therefore miss entries; a lookup by
            // path needs a linear scan or a separately built index.
            AppGenericObject appGenericObject146 = new AppGenericObject();
            appGenericObject146.GenericObject1 = "resurse/images/characters/npc-combat-cubimal-800px.png";
            appGenericObject146.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject146);


            // quest-items-hogtied-piggy-explorer at index 146 comes after npc-combat-cubimal
            // because 'q' follows 'n'.
            AppGenericObject appGenericObject147 = new AppGenericObject();
            appGenericObject147.GenericObject1 = "resurse/images/characters/quest-items-hogtied-piggy-explorer-800px.png";
            appGenericObject147.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject147);


            // Four rare-items entries sit at indexes 147 to 150, ordered by the text after
            // rare-items-: limited, then npc, rube and stoot.
            AppGenericObject appGenericObject148 = new AppGenericObject();
            appGenericObject148.GenericObject1 = "resurse/images/characters/rare-items-limited-edition-imitation-grichmas-yeti-800px.png";
            appGenericObject148.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject148);


            AppGenericObject appGenericObject149 = new AppGenericObject();
            appGenericObject149.GenericObject1 = "resurse/images/characters/rare-items-npc-cubimal-factorydefect-chick-800px.png";
            appGenericObject149.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject149);


            AppGenericObject appGenericObject150 = new AppGenericObject();
            appGenericObject150.GenericObject1 = "resurse/images/characters/rare-items-rube-potato-800px.png";
            appGenericObject150.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject150);


            AppGenericObject appGenericObject151 = new AppGenericObject();
            appGenericObject151.GenericObject1 = "resurse/images/characters/rare-items-stoot-barfield-pullstring-doll-800px.png";
            appGenericObject151.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject151);


            // snowman-sketch at index 151 is a different path from sketchartist-Snowman at index
            // 116. Both stay as separate entries because nothing here merges or de-duplicates
            // images.
            AppGenericObject appGenericObject152 = new AppGenericObject();
            appGenericObject152.GenericObject1 = "resurse/images/characters/snowman-sketch-800px.png";
            appGenericObject152.GenericObject2 = "http://www.openclipart.org";
            characterImages.Add(appGenericObject152);


            // Last entry, at index 152 when the list started empty. After the method returns,
            // characterImages.Count has grown by exactly 153. For a list that already held k
            // items, the highest index of this catalogue is k + 152.
            AppGenericObject appGenericObject153 = new AppGenericObject();
            appGenericObject153.GenericObject1 = "resurse/images/characters/trick-or-treat-800px.png";
            appGenericObject153.GenericObject2 = "http://www.openclipart.org";
            // Any exception from an Add ends the method at that point, and entries appended before
            // it stay in the list; nothing rolls them back. A fixed-size or read-only ArrayList
            // wrapper throws NotSupportedException on the very first Add, so such a list is left
            // unchanged.
            characterImages.Add(appGenericObject153);
        }
    }
}
