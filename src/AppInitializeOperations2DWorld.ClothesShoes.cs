/*
 * Fills caller-supplied ArrayLists with picture entries for the 2D world page. One method appends
 * 129 clothing entries and the other appends 12 shoe entries. Each entry is a new AppGenericObject
 * whose first field holds a relative image path under resurse/images and whose second field holds
 * one fixed string, the same for every entry in both methods. Both methods only append, in an
 * order that follows ordinal sorting of the file names, so an item's list position is set by where
 * its Add call sits. Neither method clears the list, checks it for null, or checks that any image
 * file exists.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Xml.XPath;
using System.Collections;

using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Media.Animation;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ChristmasScratchpadStory {
	// for initializing data and other stuff in the app, for the 2D world page
	public partial class AppInitializeOperations2DWorld {

		// clothes
		public void InitializeListOfClothes(ArrayList clothesImages) {
			// Appends and never replaces. Items already in clothesImages stay in front, so if the
			// list holds k items, the first coat lands at index k, not 0. Calling this twice
			// leaves every clothing path in the list twice. A null clothesImages throws
			// NullReferenceException at the first Add, after one object has been built but before
			// anything is stored.
			AppGenericObject thisAppGenericObject1 = new AppGenericObject();
			// The path is stored exactly as written and is never resolved against a base folder
			// here. A mistyped file name is not caught at this point; it only shows up when
			// something tries to load the image.
			thisAppGenericObject1.GenericObject1 = "resurse/images/clothes/avatar-wardrobe-coat-alph-lem-800px.png";
			// The second field gets the same literal on every clothing and shoe entry. It is
			// repeated per entry rather than shared through a constant, so changing it means
			// editing each assignment.
			thisAppGenericObject1.GenericObject2 = "http://www.openclipart.org";
			// Each Add comes right after its fields are filled, so the order of the Add calls is
			// the list order. This first coat is at index k, or 0 on an empty list.
			clothesImages.Add(thisAppGenericObject1);

			// Every entry gets its own instance. If one object were reused, every slot would hold
			// the same reference, and each later assignment would change what all the earlier
			// slots show.
			AppGenericObject thisAppGenericObject2 = new AppGenericObject();
			// Only the first two fields are set on any entry in this method.
			thisAppGenericObject2.GenericObject1 = "resurse/images/clothes/avatar-wardrobe-coat-caterpillar-coat-01-800px.png";
			thisAppGenericObject2.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject2);

			// Entries 2 and 3 differ only in the 01/02 suffix. They remain two items at indices 1
			// and 2, because ArrayList.Add keeps near-duplicates and exact duplicates alike.
			AppGenericObject thisAppGenericObject3 = new AppGenericObject();
			thisAppGenericObject3.GenericObject1 = "resurse/images/clothes/avatar-wardrobe-coat-caterpillar-coat-02-800px.png";
			thisAppGenericObject3.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject3);

			// Index 3 on an empty list, the last of the four coat files. They sit together at the
			// front because, after the shared prefix, "coat" sorts before "pants" and "shirt".
			AppGenericObject thisAppGenericObject4 = new AppGenericObject();
			thisAppGenericObject4.GenericObject1 = "resurse/images/clothes/avatar-wardrobe-coat-chaulkywhite-coatshirtvest-800px.png";
			thisAppGenericObject4.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject4);

			// The pants file alone sits at index 4, between the coats and the shirts, because 'p'
			// falls between 'c' and 's'.
			AppGenericObject thisAppGenericObject5 = new AppGenericObject();
			thisAppGenericObject5.GenericObject1 = "resurse/images/clothes/avatar-wardrobe-pants-leggings-pants-800px.png";
			thisAppGenericObject5.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject5);

			AppGenericObject thisAppGenericObject6 = new AppGenericObject();
			thisAppGenericObject6.GenericObject1 = "resurse/images/clothes/avatar-wardrobe-shirt-chaulkywhite-coatshirtvest-800px.png";
			thisAppGenericObject6.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject6);

			// The two mushroom shirt files are separate entries at indices 6 and 7. The plain one
			// comes first because the character '8' sorts before 'l'.
			AppGenericObject thisAppGenericObject7 = new AppGenericObject();
			thisAppGenericObject7.GenericObject1 = "resurse/images/clothes/avatar-wardrobe-shirt-mushroom-shirt-800px.png";
			thisAppGenericObject7.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject7);

			AppGenericObject thisAppGenericObject8 = new AppGenericObject();
			thisAppGenericObject8.GenericObject1 = "resurse/images/clothes/avatar-wardrobe-shirt-mushroom-shirt-light-800px.png";
			thisAppGenericObject8.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject8);

			// plain-tee-light at index 8 is the ninth and last avatar-wardrobe entry. From index 9
			// onward every clothing path is a clothesN or skirtN name.
			AppGenericObject thisAppGenericObject9 = new AppGenericObject();
			thisAppGenericObject9.GenericObject1 = "resurse/images/clothes/avatar-wardrobe-shirt-plain-tee-light-800px.png";
			thisAppGenericObject9.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject9);

			// The clothesN files follow in ordinal string order, not numeric order. clothes1 is at
			// index 9 on an empty list, then clothes10 at 10, then clothes100 at 11, then
			// clothes101 through clothes109. clothes11 only appears at index 21.
			AppGenericObject thisAppGenericObject10 = new AppGenericObject();
			thisAppGenericObject10.GenericObject1 = "resurse/images/clothes/clothes1.png";
			thisAppGenericObject10.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject10);

			AppGenericObject thisAppGenericObject11 = new AppGenericObject();
			thisAppGenericObject11.GenericObject1 = "resurse/images/clothes/clothes10.png";
			thisAppGenericObject11.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject11);

			// The three-digit names sit between clothes10 and clothes12, not at the end.
			// Comparison goes character by character, and after "clothes1" the '0' of clothes100
			// sorts before the '1' of clothes11.
			AppGenericObject thisAppGenericObject12 = new AppGenericObject();
			thisAppGenericObject12.GenericObject1 = "resurse/images/clothes/clothes100.png";
			thisAppGenericObject12.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject12);

			AppGenericObject thisAppGenericObject13 = new AppGenericObject();
			thisAppGenericObject13.GenericObject1 = "resurse/images/clothes/clothes101.png";
			thisAppGenericObject13.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject13);

			// clothes102 is at index 13. Within the 100 to 109 run, the index on an empty list is
			// the number minus 89; for example, clothes109 is at 109 - 89 = 20.
			AppGenericObject thisAppGenericObject14 = new AppGenericObject();
			thisAppGenericObject14.GenericObject1 = "resurse/images/clothes/clothes102.png";
			thisAppGenericObject14.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject14);

			AppGenericObject thisAppGenericObject15 = new AppGenericObject();
			thisAppGenericObject15.GenericObject1 = "resurse/images/clothes/clothes103.png";
			thisAppGenericObject15.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject15);

			AppGenericObject thisAppGenericObject16 = new AppGenericObject();
			thisAppGenericObject16.GenericObject1 = "resurse/images/clothes/clothes104.png";
			thisAppGenericObject16.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject16);

			AppGenericObject thisAppGenericObject17 = new AppGenericObject();
			thisAppGenericObject17.GenericObject1 = "resurse/images/clothes/clothes105.png";
			thisAppGenericObject17.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject17);

			AppGenericObject thisAppGenericObject18 = new AppGenericObject();
			thisAppGenericObject18.GenericObject1 = "resurse/images/clothes/clothes106.png";
			thisAppGenericObject18.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject18);

			AppGenericObject thisAppGenericObject19 = new AppGenericObject();
			thisAppGenericObject19.GenericObject1 = "resurse/images/clothes/clothes107.png";
			thisAppGenericObject19.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject19);

			// clothes108 is at index 19. No single formula maps a file number to its index across
			// the whole list, so a given file can only be found reliably by its path in
			// GenericObject1.
			AppGenericObject thisAppGenericObject20 = new AppGenericObject();
			thisAppGenericObject20.GenericObject1 = "resurse/images/clothes/clothes108.png";
			thisAppGenericObject20.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject20);

			AppGenericObject thisAppGenericObject21 = new AppGenericObject();
			thisAppGenericObject21.GenericObject1 = "resurse/images/clothes/clothes109.png";
			thisAppGenericObject21.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject21);

			// clothes11 is entry 22, index 21 on an empty list. It comes ahead of clothes110
			// because a string that is a prefix of another sorts first.
			AppGenericObject thisAppGenericObject22 = new AppGenericObject();
			thisAppGenericObject22.GenericObject1 = "resurse/images/clothes/clothes11.png";
			thisAppGenericObject22.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject22);

			AppGenericObject thisAppGenericObject23 = new AppGenericObject();
			thisAppGenericObject23.GenericObject1 = "resurse/images/clothes/clothes110.png";
			thisAppGenericObject23.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject23);

			// clothes110 to clothes114 sit at indices 22 to 26. Their index is the number minus
			// 88, one more than in the 100 to 109 run, because clothes11 sits between the two
			// runs.
			AppGenericObject thisAppGenericObject24 = new AppGenericObject();
			thisAppGenericObject24.GenericObject1 = "resurse/images/clothes/clothes111.png";
			thisAppGenericObject24.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject24);

			AppGenericObject thisAppGenericObject25 = new AppGenericObject();
			thisAppGenericObject25.GenericObject1 = "resurse/images/clothes/clothes112.png";
			thisAppGenericObject25.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject25);

			AppGenericObject thisAppGenericObject26 = new AppGenericObject();
			thisAppGenericObject26.GenericObject1 = "resurse/images/clothes/clothes113.png";
			thisAppGenericObject26.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject26);

			AppGenericObject thisAppGenericObject27 = new AppGenericObject();
			thisAppGenericObject27.GenericObject1 = "resurse/images/clothes/clothes114.png";
			thisAppGenericObject27.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject27);

			// After clothes114 the two-digit names resume with clothes12 at index 27. From here
			// each group is a single-digit name followed by its two-digit followers: clothes2 at
			// index 35, then clothes20 at 36.
			AppGenericObject thisAppGenericObject28 = new AppGenericObject();
			thisAppGenericObject28.GenericObject1 = "resurse/images/clothes/clothes12.png";
			thisAppGenericObject28.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject28);

			AppGenericObject thisAppGenericObject29 = new AppGenericObject();
			thisAppGenericObject29.GenericObject1 = "resurse/images/clothes/clothes13.png";
			thisAppGenericObject29.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject29);

			AppGenericObject thisAppGenericObject30 = new AppGenericObject();
			thisAppGenericObject30.GenericObject1 = "resurse/images/clothes/clothes14.png";
			thisAppGenericObject30.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject30);

			AppGenericObject thisAppGenericObject31 = new AppGenericObject();
			thisAppGenericObject31.GenericObject1 = "resurse/images/clothes/clothes15.png";
			thisAppGenericObject31.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject31);

			// In the 12 to 19 run, the index on an empty list is the number plus 15: clothes12 at
			// 27, clothes16 at 31, clothes19 at 34.
			AppGenericObject thisAppGenericObject32 = new AppGenericObject();
			thisAppGenericObject32.GenericObject1 = "resurse/images/clothes/clothes16.png";
			thisAppGenericObject32.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject32);

			AppGenericObject thisAppGenericObject33 = new AppGenericObject();
			thisAppGenericObject33.GenericObject1 = "resurse/images/clothes/clothes17.png";
			thisAppGenericObject33.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject33);

			AppGenericObject thisAppGenericObject34 = new AppGenericObject();
			thisAppGenericObject34.GenericObject1 = "resurse/images/clothes/clothes18.png";
			thisAppGenericObject34.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject34);

			AppGenericObject thisAppGenericObject35 = new AppGenericObject();
			thisAppGenericObject35.GenericObject1 = "resurse/images/clothes/clothes19.png";
			thisAppGenericObject35.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject35);

			// clothes2 comes after clothes19, not after clothes1. Because the order is fixed by
			// these Add calls, putting any entry in the middle shifts the index of every entry
			// after it by one.
			AppGenericObject thisAppGenericObject36 = new AppGenericObject();
			thisAppGenericObject36.GenericObject1 = "resurse/images/clothes/clothes2.png";
			thisAppGenericObject36.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject36);

			AppGenericObject thisAppGenericObject37 = new AppGenericObject();
			thisAppGenericObject37.GenericObject1 = "resurse/images/clothes/clothes20.png";
			thisAppGenericObject37.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject37);

			AppGenericObject thisAppGenericObject38 = new AppGenericObject();
			thisAppGenericObject38.GenericObject1 = "resurse/images/clothes/clothes21.png";
			thisAppGenericObject38.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject38);

			AppGenericObject thisAppGenericObject39 = new AppGenericObject();
			thisAppGenericObject39.GenericObject1 = "resurse/images/clothes/clothes22.png";
			thisAppGenericObject39.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject39);

			// In the twenties, clothesN sits at index N + 16: clothes20 at 36, clothes23 at 39,
			// clothes29 at 45. The offset is one more than in the teens because clothes2 is placed
			// ahead of this run.
			AppGenericObject thisAppGenericObject40 = new AppGenericObject();
			thisAppGenericObject40.GenericObject1 = "resurse/images/clothes/clothes23.png";
			thisAppGenericObject40.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject40);

			AppGenericObject thisAppGenericObject41 = new AppGenericObject();
			thisAppGenericObject41.GenericObject1 = "resurse/images/clothes/clothes24.png";
			thisAppGenericObject41.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject41);

			AppGenericObject thisAppGenericObject42 = new AppGenericObject();
			thisAppGenericObject42.GenericObject1 = "resurse/images/clothes/clothes25.png";
			thisAppGenericObject42.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject42);

			AppGenericObject thisAppGenericObject43 = new AppGenericObject();
			thisAppGenericObject43.GenericObject1 = "resurse/images/clothes/clothes26.png";
			thisAppGenericObject43.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject43);

			AppGenericObject thisAppGenericObject44 = new AppGenericObject();
			thisAppGenericObject44.GenericObject1 = "resurse/images/clothes/clothes27.png";
			thisAppGenericObject44.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject44);

			AppGenericObject thisAppGenericObject45 = new AppGenericObject();
			thisAppGenericObject45.GenericObject1 = "resurse/images/clothes/clothes28.png";
			thisAppGenericObject45.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject45);

			AppGenericObject thisAppGenericObject46 = new AppGenericObject();
			thisAppGenericObject46.GenericObject1 = "resurse/images/clothes/clothes29.png";
			thisAppGenericObject46.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject46);

			// clothes3 opens the thirties at index 46. While no numbers are skipped, each group
			// holds 11 entries (the single digit plus ten followers), so each group's first entry
			// is 11 further on.
			AppGenericObject thisAppGenericObject47 = new AppGenericObject();
			thisAppGenericObject47.GenericObject1 = "resurse/images/clothes/clothes3.png";
			thisAppGenericObject47.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject47);

			AppGenericObject thisAppGenericObject48 = new AppGenericObject();
			thisAppGenericObject48.GenericObject1 = "resurse/images/clothes/clothes30.png";
			thisAppGenericObject48.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject48);

			AppGenericObject thisAppGenericObject49 = new AppGenericObject();
			thisAppGenericObject49.GenericObject1 = "resurse/images/clothes/clothes31.png";
			thisAppGenericObject49.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject49);

			AppGenericObject thisAppGenericObject50 = new AppGenericObject();
			thisAppGenericObject50.GenericObject1 = "resurse/images/clothes/clothes32.png";
			thisAppGenericObject50.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject50);

			AppGenericObject thisAppGenericObject51 = new AppGenericObject();
			thisAppGenericObject51.GenericObject1 = "resurse/images/clothes/clothes33.png";
			thisAppGenericObject51.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject51);

			// The thirties offset is 17, so clothes34 is at 34 + 17 = 51. The offset rises by one
			// at each group because one more single-digit file has been placed ahead.
			AppGenericObject thisAppGenericObject52 = new AppGenericObject();
			thisAppGenericObject52.GenericObject1 = "resurse/images/clothes/clothes34.png";
			thisAppGenericObject52.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject52);

			AppGenericObject thisAppGenericObject53 = new AppGenericObject();
			thisAppGenericObject53.GenericObject1 = "resurse/images/clothes/clothes35.png";
			thisAppGenericObject53.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject53);

			AppGenericObject thisAppGenericObject54 = new AppGenericObject();
			thisAppGenericObject54.GenericObject1 = "resurse/images/clothes/clothes36.png";
			thisAppGenericObject54.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject54);

			AppGenericObject thisAppGenericObject55 = new AppGenericObject();
			thisAppGenericObject55.GenericObject1 = "resurse/images/clothes/clothes37.png";
			thisAppGenericObject55.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject55);

			AppGenericObject thisAppGenericObject56 = new AppGenericObject();
			thisAppGenericObject56.GenericObject1 = "resurse/images/clothes/clothes38.png";
			thisAppGenericObject56.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject56);

			AppGenericObject thisAppGenericObject57 = new AppGenericObject();
			thisAppGenericObject57.GenericObject1 = "resurse/images/clothes/clothes39.png";
			thisAppGenericObject57.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject57);

			// clothes4 lands at index 57, which is 46 + 11: one full 11-entry group after
			// clothes3.
			AppGenericObject thisAppGenericObject58 = new AppGenericObject();
			thisAppGenericObject58.GenericObject1 = "resurse/images/clothes/clothes4.png";
			thisAppGenericObject58.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject58);

			AppGenericObject thisAppGenericObject59 = new AppGenericObject();
			thisAppGenericObject59.GenericObject1 = "resurse/images/clothes/clothes40.png";
			thisAppGenericObject59.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject59);

			AppGenericObject thisAppGenericObject60 = new AppGenericObject();
			thisAppGenericObject60.GenericObject1 = "resurse/images/clothes/clothes41.png";
			thisAppGenericObject60.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject60);

			AppGenericObject thisAppGenericObject61 = new AppGenericObject();
			thisAppGenericObject61.GenericObject1 = "resurse/images/clothes/clothes42.png";
			thisAppGenericObject61.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject61);

			AppGenericObject thisAppGenericObject62 = new AppGenericObject();
			thisAppGenericObject62.GenericObject1 = "resurse/images/clothes/clothes43.png";
			thisAppGenericObject62.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject62);

			// The forties offset is 18, so clothes44 is at 44 + 18 = 62, and clothes49 is at 67.
			AppGenericObject thisAppGenericObject63 = new AppGenericObject();
			thisAppGenericObject63.GenericObject1 = "resurse/images/clothes/clothes44.png";
			thisAppGenericObject63.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject63);

			AppGenericObject thisAppGenericObject64 = new AppGenericObject();
			thisAppGenericObject64.GenericObject1 = "resurse/images/clothes/clothes45.png";
			thisAppGenericObject64.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject64);

			AppGenericObject thisAppGenericObject65 = new AppGenericObject();
			thisAppGenericObject65.GenericObject1 = "resurse/images/clothes/clothes46.png";
			thisAppGenericObject65.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject65);

			AppGenericObject thisAppGenericObject66 = new AppGenericObject();
			thisAppGenericObject66.GenericObject1 = "resurse/images/clothes/clothes47.png";
			thisAppGenericObject66.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject66);

			AppGenericObject thisAppGenericObject67 = new AppGenericObject();
			thisAppGenericObject67.GenericObject1 = "resurse/images/clothes/clothes48.png";
			thisAppGenericObject67.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject67);

			AppGenericObject thisAppGenericObject68 = new AppGenericObject();
			thisAppGenericObject68.GenericObject1 = "resurse/images/clothes/clothes49.png";
			thisAppGenericObject68.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject68);

			// clothes5 is at index 68, which is 57 + 11. The group spacing still holds here.
			AppGenericObject thisAppGenericObject69 = new AppGenericObject();
			thisAppGenericObject69.GenericObject1 = "resurse/images/clothes/clothes5.png";
			thisAppGenericObject69.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject69);

			AppGenericObject thisAppGenericObject70 = new AppGenericObject();
			thisAppGenericObject70.GenericObject1 = "resurse/images/clothes/clothes50.png";
			thisAppGenericObject70.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject70);

			AppGenericObject thisAppGenericObject71 = new AppGenericObject();
			thisAppGenericObject71.GenericObject1 = "resurse/images/clothes/clothes51.png";
			thisAppGenericObject71.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject71);

			AppGenericObject thisAppGenericObject72 = new AppGenericObject();
			thisAppGenericObject72.GenericObject1 = "resurse/images/clothes/clothes52.png";
			thisAppGenericObject72.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject72);

			AppGenericObject thisAppGenericObject73 = new AppGenericObject();
			thisAppGenericObject73.GenericObject1 = "resurse/images/clothes/clothes53.png";
			thisAppGenericObject73.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject73);

			// The fifties offset is 19, so clothes54 is at 54 + 19 = 73.
			AppGenericObject thisAppGenericObject74 = new AppGenericObject();
			thisAppGenericObject74.GenericObject1 = "resurse/images/clothes/clothes54.png";
			thisAppGenericObject74.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject74);

			AppGenericObject thisAppGenericObject75 = new AppGenericObject();
			thisAppGenericObject75.GenericObject1 = "resurse/images/clothes/clothes55.png";
			thisAppGenericObject75.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject75);

			AppGenericObject thisAppGenericObject76 = new AppGenericObject();
			thisAppGenericObject76.GenericObject1 = "resurse/images/clothes/clothes56.png";
			thisAppGenericObject76.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject76);

			AppGenericObject thisAppGenericObject77 = new AppGenericObject();
			thisAppGenericObject77.GenericObject1 = "resurse/images/clothes/clothes57.png";
			thisAppGenericObject77.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject77);

			AppGenericObject thisAppGenericObject78 = new AppGenericObject();
			thisAppGenericObject78.GenericObject1 = "resurse/images/clothes/clothes58.png";
			thisAppGenericObject78.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject78);

			AppGenericObject thisAppGenericObject79 = new AppGenericObject();
			thisAppGenericObject79.GenericObject1 = "resurse/images/clothes/clothes59.png";
			thisAppGenericObject79.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject79);

			// clothes6 is at index 79, which is 68 + 11, with clothes60 following at 80.
			AppGenericObject thisAppGenericObject80 = new AppGenericObject();
			thisAppGenericObject80.GenericObject1 = "resurse/images/clothes/clothes6.png";
			thisAppGenericObject80.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject80);

			AppGenericObject thisAppGenericObject81 = new AppGenericObject();
			thisAppGenericObject81.GenericObject1 = "resurse/images/clothes/clothes60.png";
			thisAppGenericObject81.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject81);

			AppGenericObject thisAppGenericObject82 = new AppGenericObject();
			thisAppGenericObject82.GenericObject1 = "resurse/images/clothes/clothes61.png";
			thisAppGenericObject82.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject82);

			AppGenericObject thisAppGenericObject83 = new AppGenericObject();
			thisAppGenericObject83.GenericObject1 = "resurse/images/clothes/clothes62.png";
			thisAppGenericObject83.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject83);

			AppGenericObject thisAppGenericObject84 = new AppGenericObject();
			thisAppGenericObject84.GenericObject1 = "resurse/images/clothes/clothes63.png";
			thisAppGenericObject84.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject84);

			// The sixties offset is 20, so clothes64 is at 64 + 20 = 84.
			AppGenericObject thisAppGenericObject85 = new AppGenericObject();
			thisAppGenericObject85.GenericObject1 = "resurse/images/clothes/clothes64.png";
			thisAppGenericObject85.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject85);

			AppGenericObject thisAppGenericObject86 = new AppGenericObject();
			thisAppGenericObject86.GenericObject1 = "resurse/images/clothes/clothes65.png";
			thisAppGenericObject86.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject86);

			AppGenericObject thisAppGenericObject87 = new AppGenericObject();
			thisAppGenericObject87.GenericObject1 = "resurse/images/clothes/clothes66.png";
			thisAppGenericObject87.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject87);

			AppGenericObject thisAppGenericObject88 = new AppGenericObject();
			thisAppGenericObject88.GenericObject1 = "resurse/images/clothes/clothes67.png";
			thisAppGenericObject88.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject88);

			AppGenericObject thisAppGenericObject89 = new AppGenericObject();
			thisAppGenericObject89.GenericObject1 = "resurse/images/clothes/clothes68.png";
			thisAppGenericObject89.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject89);

			AppGenericObject thisAppGenericObject90 = new AppGenericObject();
			thisAppGenericObject90.GenericObject1 = "resurse/images/clothes/clothes69.png";
			thisAppGenericObject90.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject90);

			// clothes7 is at index 90, which is 79 + 11, and clothes70 is at 91.
			AppGenericObject thisAppGenericObject91 = new AppGenericObject();
			thisAppGenericObject91.GenericObject1 = "resurse/images/clothes/clothes7.png";
			thisAppGenericObject91.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject91);

			AppGenericObject thisAppGenericObject92 = new AppGenericObject();
			thisAppGenericObject92.GenericObject1 = "resurse/images/clothes/clothes70.png";
			thisAppGenericObject92.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject92);

			AppGenericObject thisAppGenericObject93 = new AppGenericObject();
			thisAppGenericObject93.GenericObject1 = "resurse/images/clothes/clothes71.png";
			thisAppGenericObject93.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject93);

			AppGenericObject thisAppGenericObject94 = new AppGenericObject();
			thisAppGenericObject94.GenericObject1 = "resurse/images/clothes/clothes72.png";
			thisAppGenericObject94.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject94);

			AppGenericObject thisAppGenericObject95 = new AppGenericObject();
			thisAppGenericObject95.GenericObject1 = "resurse/images/clothes/clothes73.png";
			thisAppGenericObject95.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject95);

			// The seventies offset is 21, so clothes74 is at 74 + 21 = 95, and clothes79 is at
			// 100.
			AppGenericObject thisAppGenericObject96 = new AppGenericObject();
			thisAppGenericObject96.GenericObject1 = "resurse/images/clothes/clothes74.png";
			thisAppGenericObject96.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject96);

			AppGenericObject thisAppGenericObject97 = new AppGenericObject();
			thisAppGenericObject97.GenericObject1 = "resurse/images/clothes/clothes75.png";
			thisAppGenericObject97.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject97);

			AppGenericObject thisAppGenericObject98 = new AppGenericObject();
			thisAppGenericObject98.GenericObject1 = "resurse/images/clothes/clothes76.png";
			thisAppGenericObject98.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject98);

			AppGenericObject thisAppGenericObject99 = new AppGenericObject();
			thisAppGenericObject99.GenericObject1 = "resurse/images/clothes/clothes77.png";
			thisAppGenericObject99.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject99);

			AppGenericObject thisAppGenericObject100 = new AppGenericObject();
			thisAppGenericObject100.GenericObject1 = "resurse/images/clothes/clothes78.png";
			thisAppGenericObject100.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject100);

			AppGenericObject thisAppGenericObject101 = new AppGenericObject();
			thisAppGenericObject101.GenericObject1 = "resurse/images/clothes/clothes79.png";
			thisAppGenericObject101.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject101);

			// clothes8 is at index 101, which is 90 + 11. This is the last group that starts on
			// the 11-entry spacing.
			AppGenericObject thisAppGenericObject102 = new AppGenericObject();
			thisAppGenericObject102.GenericObject1 = "resurse/images/clothes/clothes8.png";
			thisAppGenericObject102.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject102);

			AppGenericObject thisAppGenericObject103 = new AppGenericObject();
			thisAppGenericObject103.GenericObject1 = "resurse/images/clothes/clothes80.png";
			thisAppGenericObject103.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject103);

			AppGenericObject thisAppGenericObject104 = new AppGenericObject();
			thisAppGenericObject104.GenericObject1 = "resurse/images/clothes/clothes81.png";
			thisAppGenericObject104.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject104);

			AppGenericObject thisAppGenericObject105 = new AppGenericObject();
			thisAppGenericObject105.GenericObject1 = "resurse/images/clothes/clothes82.png";
			thisAppGenericObject105.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject105);

			// The eighties offset is 22, so clothes83 is at 83 + 22 = 105.
			AppGenericObject thisAppGenericObject106 = new AppGenericObject();
			thisAppGenericObject106.GenericObject1 = "resurse/images/clothes/clothes83.png";
			thisAppGenericObject106.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject106);

			AppGenericObject thisAppGenericObject107 = new AppGenericObject();
			thisAppGenericObject107.GenericObject1 = "resurse/images/clothes/clothes84.png";
			thisAppGenericObject107.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject107);

			AppGenericObject thisAppGenericObject108 = new AppGenericObject();
			thisAppGenericObject108.GenericObject1 = "resurse/images/clothes/clothes85.png";
			thisAppGenericObject108.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject108);

			AppGenericObject thisAppGenericObject109 = new AppGenericObject();
			thisAppGenericObject109.GenericObject1 = "resurse/images/clothes/clothes86.png";
			thisAppGenericObject109.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject109);

			// The numbering jumps from clothes86 to clothes89, with no entry for clothes87 or
			// clothes88. The eighties group therefore has 9 entries: clothes8 at 101, clothes80 to
			// clothes86 at 102 to 108, and clothes89 at 109.
			AppGenericObject thisAppGenericObject110 = new AppGenericObject();
			thisAppGenericObject110.GenericObject1 = "resurse/images/clothes/clothes89.png";
			thisAppGenericObject110.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject110);

			// clothes9 is at index 110, two short of the 112 that 11-entry spacing would give,
			// because the eighties group held 9 entries.
			AppGenericObject thisAppGenericObject111 = new AppGenericObject();
			thisAppGenericObject111.GenericObject1 = "resurse/images/clothes/clothes9.png";
			thisAppGenericObject111.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject111);

			AppGenericObject thisAppGenericObject112 = new AppGenericObject();
			thisAppGenericObject112.GenericObject1 = "resurse/images/clothes/clothes90.png";
			thisAppGenericObject112.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject112);

			AppGenericObject thisAppGenericObject113 = new AppGenericObject();
			thisAppGenericObject113.GenericObject1 = "resurse/images/clothes/clothes91.png";
			thisAppGenericObject113.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject113);

			AppGenericObject thisAppGenericObject114 = new AppGenericObject();
			thisAppGenericObject114.GenericObject1 = "resurse/images/clothes/clothes92.png";
			thisAppGenericObject114.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject114);

			AppGenericObject thisAppGenericObject115 = new AppGenericObject();
			thisAppGenericObject115.GenericObject1 = "resurse/images/clothes/clothes93.png";
			thisAppGenericObject115.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject115);

			AppGenericObject thisAppGenericObject116 = new AppGenericObject();
			thisAppGenericObject116.GenericObject1 = "resurse/images/clothes/clothes94.png";
			thisAppGenericObject116.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject116);

			AppGenericObject thisAppGenericObject117 = new AppGenericObject();
			thisAppGenericObject117.GenericObject1 = "resurse/images/clothes/clothes95.png";
			thisAppGenericObject117.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject117);

			// The nineties offset is 21, so clothes96 is at 96 + 21 = 117. The offset is one lower
			// than in the eighties, since the group before held two fewer entries.
			AppGenericObject thisAppGenericObject118 = new AppGenericObject();
			thisAppGenericObject118.GenericObject1 = "resurse/images/clothes/clothes96.png";
			thisAppGenericObject118.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject118);

			AppGenericObject thisAppGenericObject119 = new AppGenericObject();
			thisAppGenericObject119.GenericObject1 = "resurse/images/clothes/clothes97.png";
			thisAppGenericObject119.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject119);

			AppGenericObject thisAppGenericObject120 = new AppGenericObject();
			thisAppGenericObject120.GenericObject1 = "resurse/images/clothes/clothes98.png";
			thisAppGenericObject120.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject120);

			// clothes99 is entry 121 at index 120, the last numbered clothing path.
			AppGenericObject thisAppGenericObject121 = new AppGenericObject();
			thisAppGenericObject121.GenericObject1 = "resurse/images/clothes/clothes99.png";
			thisAppGenericObject121.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject121);

			// Eight skirt entries close the list. "skirt" sorts after every "clothes" name, which
			// matches the ordinal order used throughout.
			AppGenericObject thisAppGenericObject122 = new AppGenericObject();
			thisAppGenericObject122.GenericObject1 = "resurse/images/clothes/skirt1.png";
			thisAppGenericObject122.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject122);

			AppGenericObject thisAppGenericObject123 = new AppGenericObject();
			thisAppGenericObject123.GenericObject1 = "resurse/images/clothes/skirt2.png";
			thisAppGenericObject123.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject123);

			// On an empty list, skirtN sits at N + 120: skirt1 at 121, skirt3 at 123, skirt8 at
			// 128.
			AppGenericObject thisAppGenericObject124 = new AppGenericObject();
			thisAppGenericObject124.GenericObject1 = "resurse/images/clothes/skirt3.png";
			thisAppGenericObject124.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject124);

			AppGenericObject thisAppGenericObject125 = new AppGenericObject();
			thisAppGenericObject125.GenericObject1 = "resurse/images/clothes/skirt4.png";
			thisAppGenericObject125.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject125);

			AppGenericObject thisAppGenericObject126 = new AppGenericObject();
			thisAppGenericObject126.GenericObject1 = "resurse/images/clothes/skirt5.png";
			thisAppGenericObject126.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject126);

			AppGenericObject thisAppGenericObject127 = new AppGenericObject();
			thisAppGenericObject127.GenericObject1 = "resurse/images/clothes/skirt6.png";
			thisAppGenericObject127.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject127);

			AppGenericObject thisAppGenericObject128 = new AppGenericObject();
			thisAppGenericObject128.GenericObject1 = "resurse/images/clothes/skirt7.png";
			thisAppGenericObject128.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject128);

			// After this last Add the method has appended exactly 129 entries: 9 avatar-wardrobe
			// files, 112 numbered clothes files (1 to 114 without 87 and 88) and 8 skirts. The
			// last index is k + 128.
			AppGenericObject thisAppGenericObject129 = new AppGenericObject();
			thisAppGenericObject129.GenericObject1 = "resurse/images/clothes/skirt8.png";
			thisAppGenericObject129.GenericObject2 = "http://www.openclipart.org";
			clothesImages.Add(thisAppGenericObject129);

		}

		// shoes
		public void InitializeListOfShoes(ArrayList shoeImages) {
			// Same pattern as the clothing list. Entries are appended to shoeImages without
			// clearing it, and a null list throws NullReferenceException at the first Add. Each
			// entry stores a relative path under resurse/images/shoes and the same fixed second
			// string. Exactly 12 entries are added, shoe1 to shoe12, with no number skipped.
			AppGenericObject thisAppGenericObject1 = new AppGenericObject();
			thisAppGenericObject1.GenericObject1 = "resurse/images/shoes/shoe1.png";
			thisAppGenericObject1.GenericObject2 = "http://www.openclipart.org";
			shoeImages.Add(thisAppGenericObject1);

			// The order is again ordinal. shoe1 is at index 0, then shoe10, shoe11 and shoe12 at
			// indices 1 to 3, and shoe2 only at index 4 on an empty list.
			AppGenericObject thisAppGenericObject2 = new AppGenericObject();
			thisAppGenericObject2.GenericObject1 = "resurse/images/shoes/shoe10.png";
			thisAppGenericObject2.GenericObject2 = "http://www.openclipart.org";
			shoeImages.Add(thisAppGenericObject2);

			// shoe11 is at index 2. The three two-digit names are placed between shoe1 and shoe2
			// because, after "shoe1", a digit sorts before the '.' of shoe1.png.
			AppGenericObject thisAppGenericObject3 = new AppGenericObject();
			thisAppGenericObject3.GenericObject1 = "resurse/images/shoes/shoe11.png";
			thisAppGenericObject3.GenericObject2 = "http://www.openclipart.org";
			shoeImages.Add(thisAppGenericObject3);

			AppGenericObject thisAppGenericObject4 = new AppGenericObject();
			thisAppGenericObject4.GenericObject1 = "resurse/images/shoes/shoe12.png";
			thisAppGenericObject4.GenericObject2 = "http://www.openclipart.org";
			shoeImages.Add(thisAppGenericObject4);

			// From shoe2 onward the single-digit names run in order, shoe2 to shoe9 at indices 4
			// to 11. Here a shoe's index is its number plus 2, which does not hold for shoe1 or
			// shoe10 to shoe12.
			AppGenericObject thisAppGenericObject5 = new AppGenericObject();
			thisAppGenericObject5.GenericObject1 = "resurse/images/shoes/shoe2.png";
			thisAppGenericObject5.GenericObject2 = "http://www.openclipart.org";
			shoeImages.Add(thisAppGenericObject5);

			AppGenericObject thisAppGenericObject6 = new AppGenericObject();
			thisAppGenericObject6.GenericObject1 = "resurse/images/shoes/shoe3.png";
			thisAppGenericObject6.GenericObject2 = "http://www.openclipart.org";
			shoeImages.Add(thisAppGenericObject6);

			AppGenericObject thisAppGenericObject7 = new AppGenericObject();
			thisAppGenericObject7.GenericObject1 = "resurse/images/shoes/shoe4.png";
			thisAppGenericObject7.GenericObject2 = "http://www.openclipart.org";
			shoeImages.Add(thisAppGenericObject7);

			AppGenericObject thisAppGenericObject8 = new AppGenericObject();
			thisAppGenericObject8.GenericObject1 = "resurse/images/shoes/shoe5.png";
			thisAppGenericObject8.GenericObject2 = "http://www.openclipart.org";
			shoeImages.Add(thisAppGenericObject8);

			// shoe6 is at index 8, which is 6 + 2.
			AppGenericObject thisAppGenericObject9 = new AppGenericObject();
			thisAppGenericObject9.GenericObject1 = "resurse/images/shoes/shoe6.png";
			thisAppGenericObject9.GenericObject2 = "http://www.openclipart.org";
			shoeImages.Add(thisAppGenericObject9);

			AppGenericObject thisAppGenericObject10 = new AppGenericObject();
			thisAppGenericObject10.GenericObject1 = "resurse/images/shoes/shoe7.png";
			thisAppGenericObject10.GenericObject2 = "http://www.openclipart.org";
			shoeImages.Add(thisAppGenericObject10);

			AppGenericObject thisAppGenericObject11 = new AppGenericObject();
			thisAppGenericObject11.GenericObject1 = "resurse/images/shoes/shoe8.png";
			thisAppGenericObject11.GenericObject2 = "http://www.openclipart.org";
			shoeImages.Add(thisAppGenericObject11);

			// shoe9 is the twelfth and last entry, at index 11 when the list started empty, or k +
			// 11 when it already held k items.
			AppGenericObject thisAppGenericObject12 = new AppGenericObject();
			thisAppGenericObject12.GenericObject1 = "resurse/images/shoes/shoe9.png";
			thisAppGenericObject12.GenericObject2 = "http://www.openclipart.org";
			shoeImages.Add(thisAppGenericObject12);


		}

	} // end class definition

}
