/*
 * Fills caller-supplied ArrayList collections with fixed catalogs of picture entries, one method
 * per category: cakes and candles, holidays, party, chemical compounds and hats. Every entry is a
 * newly constructed AppGenericObject. Its first property gets a relative image path under a
 * per-category folder, and its second gets one web address string that is the same for all
 * entries. The methods touch no fields of the class and keep no state between calls; their only
 * effect is appending to the list passed in, in the exact order written. They do not depend on one
 * another, so any of them can be called alone and in any order.
 */
using System.Windows.Threading;
using System.Collections;

namespace ChristmasScratchpadStory
{
    public partial class AppInitializeOperations2DWorld
    {
        /// <summary>
        /// Appends eight entries from the cakescandles folder, at indexes 0 to 7 if the list starts
        /// empty. Nothing is cleared first, so entries land after whatever the list already holds:
        /// with three items present, the first cake entry sits at index 3. Calling it twice on one
        /// list gives sixteen entries with duplicates, since nothing checks for repeats. A null
        /// list throws NullReferenceException at the first Add, after one object has been built but
        /// before anything is appended.
        /// </summary>
        public void InitializeListOfCakesAndCandles(ArrayList cakecandleImages)
        {
            // Each entry gets its own new instance because the list stores references; reusing one
            // object and reassigning its properties would leave every slot pointing at the last
            // path written.
            AppGenericObject d = new AppGenericObject();
            // The path is relative, uses forward slashes and has no leading slash or drive letter.
            // Renaming the folder or file on disk has to be matched in this string, because
            // nothing here checks that the file exists.
            d.GenericObject1 = "resurse/images/cakescandles/anniversary01-800px.png";
            // The second property receives identical text on every entry in all five methods, so
            // it carries nothing that tells one image from another.
            d.GenericObject2 = "http://www.openclipart.org";

            // The entry is appended only after both properties are set, so this method never adds
            // a half-filled object to the list.
            cakecandleImages.Add(d);


            AppGenericObject e = new AppGenericObject();
            e.GenericObject1 = "resurse/images/cakescandles/birthday01-800px.png";
            e.GenericObject2 = "http://www.openclipart.org";

            // ArrayList stores its items as object, so code reading this list gets object back and
            // needs a cast to AppGenericObject to reach the two properties by type.
            cakecandleImages.Add(e);


            AppGenericObject i = new AppGenericObject();
            i.GenericObject1 = "resurse/images/cakescandles/hanukkah01-800px.png";
            i.GenericObject2 = "http://www.openclipart.org";

            cakecandleImages.Add(i);


            AppGenericObject o = new AppGenericObject();
            // This picture sits in the cakescandles folder like the rest and is handled no
            // differently; an entry's category comes only from which method adds it and which
            // folder its path names.
            o.GenericObject1 = "resurse/images/cakescandles/Hookah-Sheesha-Water-Pipe-800px.png";
            o.GenericObject2 = "http://www.openclipart.org";

            cakecandleImages.Add(o);



            AppGenericObject p = new AppGenericObject();
            p.GenericObject1 = "resurse/images/cakescandles/kwanzaa01-800px.png";
            p.GenericObject2 = "http://www.openclipart.org";

            cakecandleImages.Add(p);



            AppGenericObject s = new AppGenericObject();
            // Files whose names start with artistone follow the other cake files rather than
            // taking their alphabetical place. On an empty start, position 5 is the chocolate cake
            // and position 6 the white cake. Code that picks entries by index depends on this
            // written order, not on any sort.
            s.GenericObject1 = "resurse/images/cakescandles/artistone-Chocolate-birthday-cake-800px.png";
            s.GenericObject2 = "http://www.openclipart.org";

            cakecandleImages.Add(s);


            AppGenericObject x = new AppGenericObject();
            x.GenericObject1 = "resurse/images/cakescandles/artistone-White-cake-800px.png";
            x.GenericObject2 = "http://www.openclipart.org";

            cakecandleImages.Add(x);



            AppGenericObject y = new AppGenericObject();
            y.GenericObject1 = "resurse/images/cakescandles/wedding01-800px.png";
            y.GenericObject2 = "http://www.openclipart.org";

            // Last cake entry, index 7 on an empty start; Count grows by exactly eight per call.
            cakecandleImages.Add(y);


        }


        /// <summary>
        /// Appends twenty entries from the holiday folder, at indexes 0 to 19 on an empty list, in
        /// written order with nothing removed or checked for repeats. Some file names share a theme
        /// with other categories, such as anniversary03 here and anniversary01 among the cakes. The
        /// folder and file names still differ, so no two methods add the same path.
        /// </summary>
        public void InitializeListOfHoliday(ArrayList holidayImages)
        {
            // Short local names such as d, e and i each hold one object until it is added. The
            // same names are reused across methods without clashing because each method has its
            // own scope, and renaming them does not change the result.
            AppGenericObject d = new AppGenericObject();
            d.GenericObject1 = "resurse/images/holiday/1385678152-800px.png";
            d.GenericObject2 = "http://www.openclipart.org";

            holidayImages.Add(d);


            AppGenericObject e = new AppGenericObject();
            e.GenericObject1 = "resurse/images/holiday/anniversary03-800px.png";
            e.GenericObject2 = "http://www.openclipart.org";

            holidayImages.Add(e);


            AppGenericObject i = new AppGenericObject();
            i.GenericObject1 = "resurse/images/holiday/caribou-800px.png";
            i.GenericObject2 = "http://www.openclipart.org";

            holidayImages.Add(i);


            AppGenericObject o = new AppGenericObject();
            // hanukkah02 belongs to this list while hanukkah01 belongs to the cake list; the
            // numeric suffix is part of the file name, not an index into either list.
            o.GenericObject1 = "resurse/images/holiday/hanukkah02-800px.png";
            o.GenericObject2 = "http://www.openclipart.org";

            holidayImages.Add(o);



            AppGenericObject p = new AppGenericObject();
            // This list has two jingle bells pictures: this one at index 4 and the artistone one
            // at index 11 on an empty start. Their names differ in letter case as well as prefix,
            // so each spelling must match the file on disk exactly wherever names are
            // case-sensitive.
            p.GenericObject1 = "resurse/images/holiday/jingle-bells-800px.png";
            p.GenericObject2 = "http://www.openclipart.org";

            holidayImages.Add(p);



            AppGenericObject s = new AppGenericObject();
            s.GenericObject1 = "resurse/images/holiday/july4th01-800px.png";
            s.GenericObject2 = "http://www.openclipart.org";

            holidayImages.Add(s);


            AppGenericObject x = new AppGenericObject();
            x.GenericObject1 = "resurse/images/holiday/july4th03-800px.png";
            x.GenericObject2 = "http://www.openclipart.org";

            holidayImages.Add(x);



            AppGenericObject y = new AppGenericObject();
            y.GenericObject1 = "resurse/images/holiday/mother-day02-800px.png";
            y.GenericObject2 = "http://www.openclipart.org";

            holidayImages.Add(y);



            AppGenericObject aS = new AppGenericObject();
            aS.GenericObject1 = "resurse/images/holiday/mother-day03-800px.png";
            aS.GenericObject2 = "http://www.openclipart.org";

            holidayImages.Add(aS);


            AppGenericObject bJ = new AppGenericObject();
            bJ.GenericObject1 = "resurse/images/holiday/new-year03-800px.png";
            bJ.GenericObject2 = "http://www.openclipart.org";

            holidayImages.Add(bJ);



            AppGenericObject bK = new AppGenericObject();
            // As in the cake list, the artistone files form a block after the plain-named ones, at
            // indexes 10 to 14. The plain names resume with santa-bunny at 15, so the list is
            // neither sorted nor grouped by any rule the code enforces.
            bK.GenericObject1 = "resurse/images/holiday/artistone-Christmas-leaf-decoration-800px.png";
            bK.GenericObject2 = "http://www.openclipart.org";

            holidayImages.Add(bK);



            AppGenericObject bL = new AppGenericObject();
            bL.GenericObject1 = "resurse/images/holiday/artistone-Jingle-Bells-800px.png";
            bL.GenericObject2 = "http://www.openclipart.org";

            holidayImages.Add(bL);



            AppGenericObject bM = new AppGenericObject();
            bM.GenericObject1 = "resurse/images/holiday/artistone-Martisor-800px.png";
            bM.GenericObject2 = "http://www.openclipart.org";

            holidayImages.Add(bM);



            AppGenericObject bN = new AppGenericObject();
            bN.GenericObject1 = "resurse/images/holiday/artistone-Martisor-simple-800px.png";
            bN.GenericObject2 = "http://www.openclipart.org";

            holidayImages.Add(bN);



            AppGenericObject bO = new AppGenericObject();
            bO.GenericObject1 = "resurse/images/holiday/artistone-xmas-ornament-800px.png";
            bO.GenericObject2 = "http://www.openclipart.org";

            holidayImages.Add(bO);



            AppGenericObject bP = new AppGenericObject();
            bP.GenericObject1 = "resurse/images/holiday/santa-bunny-800px.png";
            bP.GenericObject2 = "http://www.openclipart.org";

            holidayImages.Add(bP);



            AppGenericObject bQ = new AppGenericObject();
            bQ.GenericObject1 = "resurse/images/holiday/st-patrick02-800px.png";
            bQ.GenericObject2 = "http://www.openclipart.org";

            holidayImages.Add(bQ);



            AppGenericObject bR = new AppGenericObject();
            bR.GenericObject1 = "resurse/images/holiday/valentine01-800px.png";
            bR.GenericObject2 = "http://www.openclipart.org";

            holidayImages.Add(bR);



            AppGenericObject bS = new AppGenericObject();
            bS.GenericObject1 = "resurse/images/holiday/valentine02-800px.png";
            bS.GenericObject2 = "http://www.openclipart.org";

            holidayImages.Add(bS);



            AppGenericObject bT = new AppGenericObject();
            bT.GenericObject1 = "resurse/images/holiday/xmas03-800px.png";
            bT.GenericObject2 = "http://www.openclipart.org";

            // Final holiday entry, index 19 on an empty start; each call adds exactly twenty.
            holidayImages.Add(bT);



        }


        /// <summary>
        /// Appends twenty entries from the party folder, at indexes 0 to 19 on an empty list.
        /// Numbered series are added one after another, so on an empty start the three
        /// chinese-new-year files take indexes 1 to 3 and the three cinco-mayo files take 4 to 6.
        /// As elsewhere, nothing clears the list or guards against adding the same entries twice.
        /// </summary>
        public void InitializeListOfParty(ArrayList partyImages)
        {
            AppGenericObject d = new AppGenericObject();
            d.GenericObject1 = "resurse/images/party/birthday03-800px.png";
            d.GenericObject2 = "http://www.openclipart.org";

            partyImages.Add(d);


            AppGenericObject e = new AppGenericObject();
            e.GenericObject1 = "resurse/images/party/chinese-new-year01-800px.png";
            e.GenericObject2 = "http://www.openclipart.org";

            partyImages.Add(e);


            AppGenericObject i = new AppGenericObject();
            i.GenericObject1 = "resurse/images/party/chinese-new-year02-800px.png";
            i.GenericObject2 = "http://www.openclipart.org";

            partyImages.Add(i);


            AppGenericObject o = new AppGenericObject();
            o.GenericObject1 = "resurse/images/party/chinese-new-year03-800px.png";
            o.GenericObject2 = "http://www.openclipart.org";

            partyImages.Add(o);



            AppGenericObject p = new AppGenericObject();
            p.GenericObject1 = "resurse/images/party/cinco-mayo01-800px.png";
            p.GenericObject2 = "http://www.openclipart.org";

            partyImages.Add(p);



            AppGenericObject s = new AppGenericObject();
            s.GenericObject1 = "resurse/images/party/cinco-mayo02-800px.png";
            s.GenericObject2 = "http://www.openclipart.org";

            partyImages.Add(s);


            AppGenericObject x = new AppGenericObject();
            x.GenericObject1 = "resurse/images/party/cinco-mayo03-800px.png";
            x.GenericObject2 = "http://www.openclipart.org";

            partyImages.Add(x);



            AppGenericObject y = new AppGenericObject();
            // The two misc files at indexes 7 and 8 and the party-pack files from index 11 on are
            // built the same way as every other entry; nothing marks them as a different kind.
            y.GenericObject1 = "resurse/images/party/misc-game-box-800px.png";
            y.GenericObject2 = "http://www.openclipart.org";

            partyImages.Add(y);



            AppGenericObject aS = new AppGenericObject();
            aS.GenericObject1 = "resurse/images/party/misc-party-pack-800px.png";
            aS.GenericObject2 = "http://www.openclipart.org";

            partyImages.Add(aS);


            AppGenericObject bJ = new AppGenericObject();
            bJ.GenericObject1 = "resurse/images/party/new-year01-800px.png";
            bJ.GenericObject2 = "http://www.openclipart.org";

            partyImages.Add(bJ);



            AppGenericObject bK = new AppGenericObject();
            bK.GenericObject1 = "resurse/images/party/new-year02-800px.png";
            bK.GenericObject2 = "http://www.openclipart.org";

            partyImages.Add(bK);



            AppGenericObject bL = new AppGenericObject();
            // The party-pack run covers indexes 11 to 19 on an empty start, nine entries ending
            // with winter-wingding.
            bL.GenericObject1 = "resurse/images/party/party-pack-aquarius-800px.png";
            bL.GenericObject2 = "http://www.openclipart.org";

            partyImages.Add(bL);



            AppGenericObject bM = new AppGenericObject();
            bM.GenericObject1 = "resurse/images/party/party-pack-double-rainbow-800px.png";
            bM.GenericObject2 = "http://www.openclipart.org";

            partyImages.Add(bM);



            AppGenericObject bN = new AppGenericObject();
            bN.GenericObject1 = "resurse/images/party/party-pack-mazzala-gala-800px.png";
            bN.GenericObject2 = "http://www.openclipart.org";

            partyImages.Add(bN);



            AppGenericObject bO = new AppGenericObject();
            bO.GenericObject1 = "resurse/images/party/party-pack-monster-bash-800px.png";
            bO.GenericObject2 = "http://www.openclipart.org";

            partyImages.Add(bO);



            AppGenericObject bP = new AppGenericObject();
            bP.GenericObject1 = "resurse/images/party/party-pack-nylon-phool-800px.png";
            bP.GenericObject2 = "http://www.openclipart.org";

            partyImages.Add(bP);



            AppGenericObject bQ = new AppGenericObject();
            bQ.GenericObject1 = "resurse/images/party/party-pack-pitchen-lilliputt-800px.png";
            bQ.GenericObject2 = "http://www.openclipart.org";

            partyImages.Add(bQ);



            AppGenericObject bR = new AppGenericObject();
            bR.GenericObject1 = "resurse/images/party/party-pack-toxic-moon-800px.png";
            bR.GenericObject2 = "http://www.openclipart.org";

            partyImages.Add(bR);



            AppGenericObject bS = new AppGenericObject();
            bS.GenericObject1 = "resurse/images/party/party-pack-val-holla-800px.png";
            bS.GenericObject2 = "http://www.openclipart.org";

            partyImages.Add(bS);



            AppGenericObject bT = new AppGenericObject();
            bT.GenericObject1 = "resurse/images/party/party-pack-winter-wingding-800px.png";
            bT.GenericObject2 = "http://www.openclipart.org";

            // Last party entry; Count rises by twenty per call.
            partyImages.Add(bT);



        }


        /// <summary>
        /// Appends twenty entries from the chemical folder, each file name starting with
        /// compounds-, at indexes 0 to 19 on an empty list in written order. As with the other
        /// lists, the method neither empties the list first nor skips entries already present.
        /// </summary>
        public void InitializeListOfChemical(ArrayList chemicalImages)
        {
            AppGenericObject d = new AppGenericObject();
            d.GenericObject1 = "resurse/images/chemical/compounds-abbasidose-800px.png";
            d.GenericObject2 = "http://www.openclipart.org";

            chemicalImages.Add(d);


            AppGenericObject e = new AppGenericObject();
            e.GenericObject1 = "resurse/images/chemical/compounds-alphose-800px.png";
            e.GenericObject2 = "http://www.openclipart.org";

            chemicalImages.Add(e);


            AppGenericObject i = new AppGenericObject();
            i.GenericObject1 = "resurse/images/chemical/compounds-cosmox-800px.png";
            i.GenericObject2 = "http://www.openclipart.org";

            chemicalImages.Add(i);


            AppGenericObject o = new AppGenericObject();
            // The file names are plain text; nothing here parses or checks them, so a misspelt
            // name is stored as is without any error.
            o.GenericObject1 = "resurse/images/chemical/compounds-diabolic-acid-800px.png";
            o.GenericObject2 = "http://www.openclipart.org";

            chemicalImages.Add(o);



            AppGenericObject p = new AppGenericObject();
            // The element colour series starts here at index 4 on an empty start, with green, red
            // and shiny following at 5, 6 and 7.
            p.GenericObject1 = "resurse/images/chemical/compounds-element-blue-800px.png";
            p.GenericObject2 = "http://www.openclipart.org";

            chemicalImages.Add(p);



            AppGenericObject s = new AppGenericObject();
            s.GenericObject1 = "resurse/images/chemical/compounds-element-green-800px.png";
            s.GenericObject2 = "http://www.openclipart.org";

            chemicalImages.Add(s);


            AppGenericObject x = new AppGenericObject();
            x.GenericObject1 = "resurse/images/chemical/compounds-element-red-800px.png";
            x.GenericObject2 = "http://www.openclipart.org";

            chemicalImages.Add(x);



            AppGenericObject y = new AppGenericObject();
            y.GenericObject1 = "resurse/images/chemical/compounds-element-shiny-800px.png";
            y.GenericObject2 = "http://www.openclipart.org";

            chemicalImages.Add(y);



            AppGenericObject aS = new AppGenericObject();
            aS.GenericObject1 = "resurse/images/chemical/compounds-friendly-acid-800px.png";
            aS.GenericObject2 = "http://www.openclipart.org";

            chemicalImages.Add(aS);


            AppGenericObject bJ = new AppGenericObject();
            bJ.GenericObject1 = "resurse/images/chemical/compounds-grendalinunin-800px.png";
            bJ.GenericObject2 = "http://www.openclipart.org";

            chemicalImages.Add(bJ);



            AppGenericObject bK = new AppGenericObject();
            bK.GenericObject1 = "resurse/images/chemical/compounds-groddlene-800px.png";
            bK.GenericObject2 = "http://www.openclipart.org";

            chemicalImages.Add(bK);



            AppGenericObject bL = new AppGenericObject();
            bL.GenericObject1 = "resurse/images/chemical/compounds-humbabol-800px.png";
            bL.GenericObject2 = "http://www.openclipart.org";

            chemicalImages.Add(bL);



            AppGenericObject bM = new AppGenericObject();
            bM.GenericObject1 = "resurse/images/chemical/compounds-ixite-800px.png";
            bM.GenericObject2 = "http://www.openclipart.org";

            chemicalImages.Add(bM);



            AppGenericObject bN = new AppGenericObject();
            bN.GenericObject1 = "resurse/images/chemical/compounds-lemene-800px.png";
            bN.GenericObject2 = "http://www.openclipart.org";

            chemicalImages.Add(bN);



            AppGenericObject bO = new AppGenericObject();
            bO.GenericObject1 = "resurse/images/chemical/compounds-mabon-800px.png";
            bO.GenericObject2 = "http://www.openclipart.org";

            chemicalImages.Add(bO);



            AppGenericObject bP = new AppGenericObject();
            bP.GenericObject1 = "resurse/images/chemical/compounds-potoxin-800px.png";
            bP.GenericObject2 = "http://www.openclipart.org";

            chemicalImages.Add(bP);



            AppGenericObject bQ = new AppGenericObject();
            bQ.GenericObject1 = "resurse/images/chemical/compounds-rubemycin-800px.png";
            bQ.GenericObject2 = "http://www.openclipart.org";

            chemicalImages.Add(bQ);



            AppGenericObject bR = new AppGenericObject();
            bR.GenericObject1 = "resurse/images/chemical/compounds-spriggase-800px.png";
            bR.GenericObject2 = "http://www.openclipart.org";

            chemicalImages.Add(bR);



            AppGenericObject bS = new AppGenericObject();
            bS.GenericObject1 = "resurse/images/chemical/compounds-tiite-800px.png";
            bS.GenericObject2 = "http://www.openclipart.org";

            chemicalImages.Add(bS);



            AppGenericObject bT = new AppGenericObject();
            bT.GenericObject1 = "resurse/images/chemical/compounds-zillene-800px.png";
            bT.GenericObject2 = "http://www.openclipart.org";

            // Final compound entry, index 19 on an empty start; the method appends exactly twenty
            // per call.
            chemicalImages.Add(bT);



        }

        /// <summary>
        /// Appends forty-six entries from the hats folder, the largest of the five lists, at
        /// indexes 0 to 45 on an empty list. The numbered hat files are added in text order, not
        /// numeric order: hat1, then hat10 to hat19, hat2, hat20 to hat29, hat3, hat30, and only
        /// then hat4 to hat9. On an empty list, hat2 lands at index 14 and hat3 at index 25, so the
        /// number in a file name cannot be used as its index.
        /// </summary>
        public void InitializeListOfHats(ArrayList hatImages)
        {
            AppGenericObject d = new AppGenericObject();
            d.GenericObject1 = "resurse/images/hats/avatar-vanity-hair-Buzzcut-800px.png";
            d.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(d);


            AppGenericObject e = new AppGenericObject();
            e.GenericObject1 = "resurse/images/hats/avatar-vanity-hair-wavy-tieback-ponytail-800px.png";
            e.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(e);


            AppGenericObject i = new AppGenericObject();
            i.GenericObject1 = "resurse/images/hats/graduation01-800px.png";
            i.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(i);


            AppGenericObject o = new AppGenericObject();
            // hat1 sits at index 3 because the two avatar hair files and graduation01 come before
            // it. The numbered hat file names lack the -800px suffix that the other entries carry.
            o.GenericObject1 = "resurse/images/hats/hat1.png";
            o.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(o);



            AppGenericObject p = new AppGenericObject();
            p.GenericObject1 = "resurse/images/hats/hat10.png";
            p.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(p);



            AppGenericObject s = new AppGenericObject();
            s.GenericObject1 = "resurse/images/hats/hat11.png";
            s.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(s);


            AppGenericObject x = new AppGenericObject();
            x.GenericObject1 = "resurse/images/hats/hat12.png";
            x.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(x);



            AppGenericObject y = new AppGenericObject();
            y.GenericObject1 = "resurse/images/hats/hat13.png";
            y.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(y);



            AppGenericObject aS = new AppGenericObject();
            aS.GenericObject1 = "resurse/images/hats/hat14.png";
            aS.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(aS);


            AppGenericObject bJ = new AppGenericObject();
            bJ.GenericObject1 = "resurse/images/hats/hat15.png";
            bJ.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(bJ);



            AppGenericObject bK = new AppGenericObject();
            bK.GenericObject1 = "resurse/images/hats/hat16.png";
            bK.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(bK);



            AppGenericObject bL = new AppGenericObject();
            bL.GenericObject1 = "resurse/images/hats/hat17.png";
            bL.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(bL);



            AppGenericObject bM = new AppGenericObject();
            bM.GenericObject1 = "resurse/images/hats/hat18.png";
            bM.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(bM);



            AppGenericObject bN = new AppGenericObject();
            bN.GenericObject1 = "resurse/images/hats/hat19.png";
            bN.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(bN);



            AppGenericObject bO = new AppGenericObject();
            // hat2 follows hat19 at index 14 on an empty start, because in text order every name
            // beginning with hat1 comes before hat2.
            bO.GenericObject1 = "resurse/images/hats/hat2.png";
            bO.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(bO);



            AppGenericObject bP = new AppGenericObject();
            bP.GenericObject1 = "resurse/images/hats/hat20.png";
            bP.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(bP);



            AppGenericObject bQ = new AppGenericObject();
            bQ.GenericObject1 = "resurse/images/hats/hat21.png";
            bQ.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(bQ);



            AppGenericObject bR = new AppGenericObject();
            bR.GenericObject1 = "resurse/images/hats/hat22.png";
            bR.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(bR);



            AppGenericObject bS = new AppGenericObject();
            bS.GenericObject1 = "resurse/images/hats/hat23.png";
            bS.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(bS);



            AppGenericObject bT = new AppGenericObject();
            bT.GenericObject1 = "resurse/images/hats/hat24.png";
            bT.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(bT);



            AppGenericObject bU = new AppGenericObject();
            bU.GenericObject1 = "resurse/images/hats/hat25.png";
            bU.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(bU);



            AppGenericObject bV = new AppGenericObject();
            bV.GenericObject1 = "resurse/images/hats/hat26.png";
            bV.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(bV);



            AppGenericObject bW = new AppGenericObject();
            bW.GenericObject1 = "resurse/images/hats/hat27.png";
            bW.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(bW);



            AppGenericObject bX = new AppGenericObject();
            bX.GenericObject1 = "resurse/images/hats/hat28.png";
            bX.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(bX);



            AppGenericObject bY = new AppGenericObject();
            bY.GenericObject1 = "resurse/images/hats/hat29.png";
            bY.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(bY);



            AppGenericObject bZ = new AppGenericObject();
            // hat3 comes after hat29 at index 25, and hat30 follows at 26, before hat4 at 27.
            bZ.GenericObject1 = "resurse/images/hats/hat3.png";
            bZ.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(bZ);



            AppGenericObject cA = new AppGenericObject();
            cA.GenericObject1 = "resurse/images/hats/hat30.png";
            cA.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(cA);



            AppGenericObject cB = new AppGenericObject();
            cB.GenericObject1 = "resurse/images/hats/hat4.png";
            cB.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(cB);



            AppGenericObject cC = new AppGenericObject();
            cC.GenericObject1 = "resurse/images/hats/hat5.png";
            cC.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(cC);



            AppGenericObject cD = new AppGenericObject();
            cD.GenericObject1 = "resurse/images/hats/hat6.png";
            cD.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(cD);



            AppGenericObject cE = new AppGenericObject();
            cE.GenericObject1 = "resurse/images/hats/hat7.png";
            cE.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(cE);



            AppGenericObject cF = new AppGenericObject();
            cF.GenericObject1 = "resurse/images/hats/hat8.png";
            cF.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(cF);



            AppGenericObject cG = new AppGenericObject();
            // hat9 at index 32 closes the run of thirty numbered files that began at index 3.
            cG.GenericObject1 = "resurse/images/hats/hat9.png";
            cG.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(cG);



            AppGenericObject cH = new AppGenericObject();
            // july4th02 is among the hats, at index 33, while july4th01 and july4th03 are in the
            // holiday list; an entry's category follows its folder and method, not its file name.
            cH.GenericObject1 = "resurse/images/hats/july4th02-800px.png";
            cH.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(cH);



            AppGenericObject cI = new AppGenericObject();
            // The artistone block runs from index 34 to 44, eleven entries, after which
            // st-patrick03 closes the list at 45.
            cI.GenericObject1 = "resurse/images/hats/artistone-Adventurer-hat-800px.png";
            cI.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(cI);



            AppGenericObject cJ = new AppGenericObject();
            cJ.GenericObject1 = "resurse/images/hats/artistone-Baseball-cap-800px.png";
            cJ.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(cJ);



            AppGenericObject cK = new AppGenericObject();
            cK.GenericObject1 = "resurse/images/hats/artistone-Cowboy-hat-800px.png";
            cK.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(cK);



            AppGenericObject cL = new AppGenericObject();
            cL.GenericObject1 = "resurse/images/hats/artistone-Fez-800px.png";
            cL.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(cL);



            AppGenericObject cM = new AppGenericObject();
            cM.GenericObject1 = "resurse/images/hats/artistone-Green-fedora-800px.png";
            cM.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(cM);



            AppGenericObject cN = new AppGenericObject();
            cN.GenericObject1 = "resurse/images/hats/artistone-Hat-800px.png";
            cN.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(cN);



            AppGenericObject cO = new AppGenericObject();
            cO.GenericObject1 = "resurse/images/hats/artistone-Pimp-hat-800px.png";
            cO.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(cO);



            AppGenericObject cP = new AppGenericObject();
            cP.GenericObject1 = "resurse/images/hats/artistone-Propeller-hat-800px.png";
            cP.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(cP);



            AppGenericObject cQ = new AppGenericObject();
            cQ.GenericObject1 = "resurse/images/hats/artistone-Purple-hat-800px.png";
            cQ.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(cQ);



            AppGenericObject cR = new AppGenericObject();
            cR.GenericObject1 = "resurse/images/hats/artistone-Red-fedora-800px.png";
            cR.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(cR);



            AppGenericObject cS = new AppGenericObject();
            cS.GenericObject1 = "resurse/images/hats/artistone-Top-hat-800px.png";
            cS.GenericObject2 = "http://www.openclipart.org";

            hatImages.Add(cS);



            AppGenericObject cT = new AppGenericObject();
            cT.GenericObject1 = "resurse/images/hats/st-patrick03-800px.png";
            cT.GenericObject2 = "http://www.openclipart.org";

            // Last hat entry; the method adds exactly forty-six per call, so Count after equals
            // Count before plus forty-six.
            hatImages.Add(cT);



        }

    }
}
