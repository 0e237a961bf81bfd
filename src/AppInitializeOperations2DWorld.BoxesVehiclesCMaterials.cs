/*
 * Fills caller-supplied ArrayLists with image entries for three kinds of 2D world objects: boxes
 * and bags, vehicles, and construction materials. Each method creates one new AppGenericObject per
 * image, stores a relative image path in GenericObject1 and a fixed source URL string in
 * GenericObject2, and appends the object with Add. The methods share no state with each other or
 * with the instance, and all results live in the list passed in. None of them clears its list
 * first, so calling a method twice on the same list doubles its entries. List positions follow the
 * order of the Add calls.
 */
using System.Collections;
using System.Media;

namespace ChristmasScratchpadStory
{
public partial class AppInitializeOperations2DWorld
{
        /// <summary>
        /// Appends 21 box and bag entries, at indices 0 to 20 if the list starts empty, after any
        /// items already in it. A null list throws NullReferenceException at the first Add, so no
        /// entry is stored anywhere in that case.
        /// </summary>
        public void InitializeListOfBoxesAndBags(ArrayList boxandbagImages)
        {
            
            // The first eighteen locals are declared up front and assigned below. The last three
            // are declared where they are created, which does not change behaviour.
            AppGenericObject db;
            AppGenericObject dc;
            AppGenericObject dd;
            AppGenericObject de;
            AppGenericObject df;
            AppGenericObject dg;
            AppGenericObject dh;
            AppGenericObject di;
            AppGenericObject dj;
            AppGenericObject dk;
            AppGenericObject dl;
            AppGenericObject dm;
            AppGenericObject dn;
            AppGenericObject dp;
            AppGenericObject dr;
            AppGenericObject ds;
            AppGenericObject dt;
            AppGenericObject du;

            // Every block follows the same pattern: a fresh instance, its two string fields, then
            // the append. Because each entry is its own object, changing one entry's fields later
            // never affects another entry. To add an image, copy a block and append it at the end
            // so that the indices of all earlier entries stay unchanged.
            db = new AppGenericObject();
            // The path is only a string. Nothing here checks that the file exists, so a mistyped
            // name shows up only when the path is used.
            db.GenericObject1 = "resurse/images/boxesandbags/giants-icon-pot-800px.png";
            // Every entry in all three lists gets this same source URL string.
            db.GenericObject2 = "http://www.openclipart.org";        
            // ArrayList is untyped, so readers of this list get object back and must cast it to
            // AppGenericObject.
            boxandbagImages.Add(db); 
            
            dc = new AppGenericObject();
            dc.GenericObject1 = "resurse/images/boxesandbags/inhabitants-npc-crafty-bot-800px.png";
            dc.GenericObject2 = "http://www.openclipart.org";
            boxandbagImages.Add(dc);

            dd = new AppGenericObject();
            dd.GenericObject1 = "resurse/images/boxesandbags/misc-bag-alchemistry-kit-800px.png";
            dd.GenericObject2 = "http://www.openclipart.org";
            boxandbagImages.Add(dd);

            de = new AppGenericObject();
            de.GenericObject1 = "resurse/images/boxesandbags/misc-bag-bigger-blue-800px.png";
            de.GenericObject2 = "http://www.openclipart.org";
            boxandbagImages.Add(de);

            df = new AppGenericObject();
            df.GenericObject1 = "resurse/images/boxesandbags/misc-bag-bigger-pink-800px.png";
            df.GenericObject2 = "http://www.openclipart.org";
            boxandbagImages.Add(df);

            dg = new AppGenericObject();
            dg.GenericObject1 = "resurse/images/boxesandbags/misc-bag-cubimal-case-800px.png";
            dg.GenericObject2 = "http://www.openclipart.org";
            boxandbagImages.Add(dg);

            dh = new AppGenericObject();
            dh.GenericObject1 = "resurse/images/boxesandbags/misc-bag-elemental-pouch-800px.png";
            dh.GenericObject2 = "http://www.openclipart.org";
            boxandbagImages.Add(dh);

            di = new AppGenericObject();
            // Counting from an empty list, the gift box is at index 7 and its wrapped variant is
            // at index 8.
            di.GenericObject1 = "resurse/images/boxesandbags/misc-bag-gift-box-800px.png";
            di.GenericObject2 = "http://www.openclipart.org";
            boxandbagImages.Add(di);

            dj = new AppGenericObject();
            dj.GenericObject1 = "resurse/images/boxesandbags/misc-bag-gift-box-wrapped-800px.png";
            dj.GenericObject2 = "http://www.openclipart.org";
            boxandbagImages.Add(dj);

            dk = new AppGenericObject();
            dk.GenericObject1 = "resurse/images/boxesandbags/misc-bag-moving-box-800px.png";
            dk.GenericObject2 = "http://www.openclipart.org";
            boxandbagImages.Add(dk);

            dl = new AppGenericObject();
            dl.GenericObject1 = "resurse/images/boxesandbags/misc-bag-spicerack-800px.png";
            dl.GenericObject2 = "http://www.openclipart.org";
            boxandbagImages.Add(dl);

            dm = new AppGenericObject();
            dm.GenericObject1 = "resurse/images/boxesandbags/misc-bag-toolbox-green-800px.png";
            dm.GenericObject2 = "http://www.openclipart.org";
            boxandbagImages.Add(dm);

            dn = new AppGenericObject();
            dn.GenericObject1 = "resurse/images/boxesandbags/misc-butler-box-800px.png";
            dn.GenericObject2 = "http://www.openclipart.org";
            boxandbagImages.Add(dn);

            dp = new AppGenericObject();
            dp.GenericObject1 = "resurse/images/boxesandbags/misc-contraband-800px.png";
            dp.GenericObject2 = "http://www.openclipart.org";
            boxandbagImages.Add(dp);

            dr = new AppGenericObject();
            dr.GenericObject1 = "resurse/images/boxesandbags/misc-glitchmas-present-800px.png";
            dr.GenericObject2 = "http://www.openclipart.org";
            boxandbagImages.Add(dr);

            ds = new AppGenericObject();
            // The five entries from here, at indices 15 to 19, share one file name prefix. Entries
            // are appended in the sorted order of their file names, with xmas02 last at index 20.
            ds.GenericObject1 = "resurse/images/boxesandbags/nicubunu-Box-with-folders-800px.png";
            ds.GenericObject2 = "http://www.openclipart.org";
            boxandbagImages.Add(ds);

            dt = new AppGenericObject();
            dt.GenericObject1 = "resurse/images/boxesandbags/nicubunu-Box-with-spring-800px.png";
            dt.GenericObject2 = "http://www.openclipart.org";
            boxandbagImages.Add(dt);

            du = new AppGenericObject();
            du.GenericObject1 = "resurse/images/boxesandbags/nicubunu-Open-box-800px.png";
            du.GenericObject2 = "http://www.openclipart.org";
            boxandbagImages.Add(du);

            // The last three entries are declared inline but built the same way as the ones above.
            AppGenericObject dv = new AppGenericObject();
            dv.GenericObject1 = "resurse/images/boxesandbags/nicubunu-Out-of-the-box-800px.png";
            dv.GenericObject2 = "http://www.openclipart.org";
            boxandbagImages.Add(dv);

            AppGenericObject dw = new AppGenericObject();
            dw.GenericObject1 = "resurse/images/boxesandbags/nicubunu-Package-800px.png";
            dw.GenericObject2 = "http://www.openclipart.org";
            boxandbagImages.Add(dw);

            AppGenericObject dx = new AppGenericObject();
            dx.GenericObject1 = "resurse/images/boxesandbags/xmas02-800px.png";
            dx.GenericObject2 = "http://www.openclipart.org";
            // This is the final entry, so a list that started empty now has a Count of 21.
            boxandbagImages.Add(dx);


            









        }
        /// <summary>
        /// Appends 19 vehicle entries in the order written, not sorted by any number in the file
        /// names. With an empty starting list, the two number-named images come first at indices 0
        /// and 1. The boat, mower, three caravan images and toy car follow at 2 to 7, then the
        /// trains fill 8 to 18.
        /// </summary>
        public void InitializeListOfVehicles(ArrayList vehicleImages)
        {

            // Seventeen locals are declared here, and vr18 and vr19 are declared later at their
            // first use. Each local is used for exactly one Add.
            AppGenericObject vr;
            AppGenericObject vr2;
            AppGenericObject vr3;
            AppGenericObject vr4;
            AppGenericObject vr5;
            AppGenericObject vr6;
            AppGenericObject vr7;
            AppGenericObject vr8;
            AppGenericObject vr9;
            AppGenericObject vr10;
            AppGenericObject vr11;
            AppGenericObject vr12;
            AppGenericObject vr13;
            AppGenericObject vr14;
            AppGenericObject vr15;
            AppGenericObject vr16;
            AppGenericObject vr17;

            vr = new AppGenericObject();
            // This image and the next have bare numbers as file names. They land at indices 0 and
            // 1.
            vr.GenericObject1 = "resurse/images/vehicles/45.png";
            vr.GenericObject2 = "http://www.openclipart.org";
            vehicleImages.Add(vr);

            vr2 = new AppGenericObject();
            vr2.GenericObject1 = "resurse/images/vehicles/46.png";
            vr2.GenericObject2 = "http://www.openclipart.org";
            vehicleImages.Add(vr2);

            vr3 = new AppGenericObject();
            vr3.GenericObject1 = "resurse/images/vehicles/firebog-boat-800px.png";
            vr3.GenericObject2 = "http://www.openclipart.org";
            vehicleImages.Add(vr3);

            vr4 = new AppGenericObject();
            vr4.GenericObject1 = "resurse/images/vehicles/Mower-800px.png";
            vr4.GenericObject2 = "http://www.openclipart.org";
            vehicleImages.Add(vr4);


            vr5 = new AppGenericObject();
            vr5.GenericObject1 = "resurse/images/vehicles/nicubunu-RPG-map-symbols-a-caravan-2-800px.png";
            vr5.GenericObject2 = "http://www.openclipart.org";
            vehicleImages.Add(vr5);

            vr6 = new AppGenericObject();
            vr6.GenericObject1 = "resurse/images/vehicles/nicubunu-RPG-map-symbols-a-caravan-800px.png";
            vr6.GenericObject2 = "http://www.openclipart.org";
            vehicleImages.Add(vr6);

            vr7 = new AppGenericObject();
            vr7.GenericObject1 = "resurse/images/vehicles/nicubunu-RPG-map-symbols-caravan-wreck-800px.png";
            vr7.GenericObject2 = "http://www.openclipart.org";
            vehicleImages.Add(vr7);

            vr8 = new AppGenericObject();
            vr8.GenericObject1 = "resurse/images/vehicles/nicubunu-Toy-car-800px.png";
            vr8.GenericObject2 = "http://www.openclipart.org";
            vehicleImages.Add(vr8);

            vr9 = new AppGenericObject();
            // The train files are added in text order rather than numeric order. As a result,
            // train1 lands at index 8, train10 at 9, train11 at 10, and train2 only at 11, so a
            // train's number cannot be turned into its index by adding a fixed offset.
            vr9.GenericObject1 = "resurse/images/vehicles/train1.png";
            vr9.GenericObject2 = "http://www.openclipart.org";
            vehicleImages.Add(vr9);

            vr10 = new AppGenericObject();
            vr10.GenericObject1 = "resurse/images/vehicles/train10.png";
            vr10.GenericObject2 = "http://www.openclipart.org";
            vehicleImages.Add(vr10);

            vr11 = new AppGenericObject();
            vr11.GenericObject1 = "resurse/images/vehicles/train11.png";
            vr11.GenericObject2 = "http://www.openclipart.org";
            vehicleImages.Add(vr11);

            vr12 = new AppGenericObject();
            // From here, train2 to train9 run in numeric order at indices 11 to 18, each one index
            // after the previous.
            vr12.GenericObject1 = "resurse/images/vehicles/train2.png";
            vr12.GenericObject2 = "http://www.openclipart.org";
            vehicleImages.Add(vr12);

            vr13 = new AppGenericObject();
            vr13.GenericObject1 = "resurse/images/vehicles/train3.png";
            vr13.GenericObject2 = "http://www.openclipart.org";
            vehicleImages.Add(vr13);

            vr14 = new AppGenericObject();
            vr14.GenericObject1 = "resurse/images/vehicles/train4.png";
            vr14.GenericObject2 = "http://www.openclipart.org";
            vehicleImages.Add(vr14);

            vr15 = new AppGenericObject();
            vr15.GenericObject1 = "resurse/images/vehicles/train5.png";
            vr15.GenericObject2 = "http://www.openclipart.org";
            vehicleImages.Add(vr15);

            vr16 = new AppGenericObject();
            vr16.GenericObject1 = "resurse/images/vehicles/train6.png";
            vr16.GenericObject2 = "http://www.openclipart.org";
            vehicleImages.Add(vr16);

            vr17 = new AppGenericObject();
            vr17.GenericObject1 = "resurse/images/vehicles/train7.png";
            vr17.GenericObject2 = "http://www.openclipart.org";
            vehicleImages.Add(vr17);

            // These last two blocks add train8 and train9 at indices 17 and 18. That brings a list
            // that started empty to a Count of 19.
            AppGenericObject vr18 = new AppGenericObject();
            vr18.GenericObject1 = "resurse/images/vehicles/train8.png";
            vr18.GenericObject2 = "http://www.openclipart.org";
            vehicleImages.Add(vr18);

            AppGenericObject vr19 = new AppGenericObject();
            vr19.GenericObject1 = "resurse/images/vehicles/train9.png";
            vr19.GenericObject2 = "http://www.openclipart.org";
            vehicleImages.Add(vr19);


        }
        /// <summary>
        /// Appends 13 construction material entries: copper first at index 0 and tin last at index
        /// 12 when the list starts empty. Like the other two methods, it neither clears nor checks
        /// the list, so calling it twice on one list leaves each image in it twice.
        /// </summary>
        public void InitializeListOfCMaterials(ArrayList constructionmaterialImages)
        {
            // Eleven locals are declared together on one line, and cm12 and cm13 are declared
            // where they are first used further down.
            AppGenericObject cm1, cm2, cm3, cm4, cm5, cm6, cm7, cm8, cm9, cm10,cm11;


            // Entries follow the alphabetical order of their file names. A new material inserted
            // at its sorted position would therefore shift the index of every entry after it,
            // while appending at the end keeps all existing indices.
            cm1 = new AppGenericObject();
            cm1.GenericObject1 = "resurse/images/constructionmaterials/misc-copper-800px.png";
            cm1.GenericObject2 = "http://www.openclipart.org";
            constructionmaterialImages.Add(cm1);

            cm2 = new AppGenericObject();
            cm2.GenericObject1 = "resurse/images/constructionmaterials/misc-crusher-800px.png";
            cm2.GenericObject2 = "http://www.openclipart.org";
            constructionmaterialImages.Add(cm2);

            cm3 = new AppGenericObject();
            cm3.GenericObject1 = "resurse/images/constructionmaterials/misc-girder-800px.png";
            cm3.GenericObject2 = "http://www.openclipart.org";
            constructionmaterialImages.Add(cm3);

            cm4 = new AppGenericObject();
            cm4.GenericObject1 = "resurse/images/constructionmaterials/misc-invoking-post-800px.png";
            cm4.GenericObject2 = "http://www.openclipart.org";
            constructionmaterialImages.Add(cm4);

            cm5 = new AppGenericObject();
            cm5.GenericObject1 = "resurse/images/constructionmaterials/misc-metal-post-800px.png";
            cm5.GenericObject2 = "http://www.openclipart.org";
            constructionmaterialImages.Add(cm5);

            cm6 = new AppGenericObject();
            cm6.GenericObject1 = "resurse/images/constructionmaterials/misc-metal-rod-800px.png";
            cm6.GenericObject2 = "http://www.openclipart.org";
            constructionmaterialImages.Add(cm6);

            cm7 = new AppGenericObject();
            cm7.GenericObject1 = "resurse/images/constructionmaterials/misc-molybdenum-800px.png";
            cm7.GenericObject2 = "http://www.openclipart.org";
            constructionmaterialImages.Add(cm7);

            cm8 = new AppGenericObject();
            cm8.GenericObject1 = "resurse/images/constructionmaterials/misc-plain-metal-800px.png";
            cm8.GenericObject2 = "http://www.openclipart.org";
            constructionmaterialImages.Add(cm8);

            cm9 = new AppGenericObject();
            cm9.GenericObject1 = "resurse/images/constructionmaterials/misc-proto-post-800px.png";
            cm9.GenericObject2 = "http://www.openclipart.org";
            constructionmaterialImages.Add(cm9);

            cm10 = new AppGenericObject();
            cm10.GenericObject1 = "resurse/images/constructionmaterials/misc-snail-800px.png";
            cm10.GenericObject2 = "http://www.openclipart.org";
            constructionmaterialImages.Add(cm10);

            cm11 = new AppGenericObject();
            cm11.GenericObject1 = "resurse/images/constructionmaterials/misc-string-800px.png";
            cm11.GenericObject2 = "http://www.openclipart.org";
            constructionmaterialImages.Add(cm11);

            // These last two entries are declared inline. They add the thread and tin images at
            // indices 11 and 12.
            AppGenericObject cm12 = new AppGenericObject();
            cm12.GenericObject1 = "resurse/images/constructionmaterials/misc-thread-800px.png";
            cm12.GenericObject2 = "http://www.openclipart.org";
            constructionmaterialImages.Add(cm12);

            AppGenericObject cm13 = new AppGenericObject();
            // This is the final entry, so a list that started empty now has a Count of 13.
            cm13.GenericObject1 = "resurse/images/constructionmaterials/misc-tin-800px.png";
            cm13.GenericObject2 = "http://www.openclipart.org";
            constructionmaterialImages.Add(cm13);


        }









}
}
