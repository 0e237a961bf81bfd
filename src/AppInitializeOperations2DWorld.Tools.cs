/*
 * Fills a caller-supplied ArrayList with tool image entries. Each entry is a new AppGenericObject:
 * its first value is a relative image path under the tools folder, and its second value is one
 * literal string shared by every entry. The method reads and writes no field of its class and
 * depends only on the list it is given. It appends 135 entries in a fixed order after whatever the
 * list already holds. Readers of the list get plain objects back and must cast them to
 * AppGenericObject, and any lookup by position relies on this insertion order.
 */
using System.Collections;

namespace ChristmasScratchpadStory
{
    public partial class AppInitializeOperations2DWorld
    {
        //http://www.openclipart.org
        public void InitializeListOfTools(ArrayList toolsImages)
        {
            // Every block builds its own new AppGenericObject before filling it. If one instance
            // were refilled and added again, every list slot would point at that same object and
            // show only the last values written. When the list starts empty, this first entry
            // lands at index 0.
            AppGenericObject xa = new AppGenericObject();
            // GenericObject1 takes a relative path with forward slashes. Nothing here checks that
            // the file exists or resolves the path against a base folder, so a wrong path only
            // shows up in whatever later loads it.
            xa.GenericObject1 = "resurse/images/tools/1408136751-800px.png";
            // GenericObject2 gets the same literal in every block. C# interns identical string
            // literals, so all entries refer to one string instance, and changing the text means
            // editing every block alike.
            xa.GenericObject2 = "http://www.openclipart.org";
            // ArrayList.Add appends at the current Count and never checks or removes what is
            // already there. With three items present beforehand, this entry goes to index 3 and
            // the last one to index 137. If toolsImages is null, the call throws
            // NullReferenceException here, after xa is built but before anything is stored.
            toolsImages.Add(xa);

            // The same three-step pattern repeats for every entry. Each local is never read after
            // its Add, so renaming one is harmless as long as the name stays unique within the
            // method, which C# requires for locals in one scope.
            AppGenericObject xb = new AppGenericObject();
            xb.GenericObject1 = "resurse/images/tools/1408136789-800px.png";
            xb.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xb);

            AppGenericObject xc = new AppGenericObject();
            xc.GenericObject1 = "resurse/images/tools/1408137166-800px.png";
            xc.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xc);

            AppGenericObject xd = new AppGenericObject();
            // The numbers in these file names are labels, not a sequence: 48 is followed by 80. No
            // path or index should be derived from them. This entry sits at index 3, counted from
            // where the method began appending.
            xd.GenericObject1 = "resurse/images/tools/48.png";
            xd.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xd);

            AppGenericObject xe = new AppGenericObject();
            xe.GenericObject1 = "resurse/images/tools/80.png";
            xe.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xe);

            AppGenericObject xf = new AppGenericObject();
            xf.GenericObject1 = "resurse/images/tools/81.png";
            xf.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xf);

            AppGenericObject xg = new AppGenericObject();
            xg.GenericObject1 = "resurse/images/tools/82.png";
            xg.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xg);

            AppGenericObject xh = new AppGenericObject();
            xh.GenericObject1 = "resurse/images/tools/83.png";
            xh.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xh);

            AppGenericObject xi = new AppGenericObject();
            xi.GenericObject1 = "resurse/images/tools/84.png";
            xi.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xi);

            AppGenericObject xj = new AppGenericObject();
            xj.GenericObject1 = "resurse/images/tools/85.png";
            xj.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xj);

            AppGenericObject xk = new AppGenericObject();
            // The numbered names jump from 85 to 88, but positions stay contiguous because they
            // follow the order of Add calls, not the digits. This entry comes directly after the
            // 85 image, at relative index 10.
            xk.GenericObject1 = "resurse/images/tools/88.png";
            xk.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xk);

            AppGenericObject xl = new AppGenericObject();
            xl.GenericObject1 = "resurse/images/tools/89.png";
            xl.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xl);

            AppGenericObject xm = new AppGenericObject();
            xm.GenericObject1 = "resurse/images/tools/90.png";
            xm.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xm);

            AppGenericObject xn = new AppGenericObject();
            xn.GenericObject1 = "resurse/images/tools/91.png";
            xn.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xn);

            AppGenericObject xo = new AppGenericObject();
            xo.GenericObject1 = "resurse/images/tools/92.png";
            xo.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xo);

            AppGenericObject xp = new AppGenericObject();
            xp.GenericObject1 = "resurse/images/tools/93.png";
            xp.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xp);

            AppGenericObject xq = new AppGenericObject();
            xq.GenericObject1 = "resurse/images/tools/94.png";
            xq.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xq);

            AppGenericObject xr = new AppGenericObject();
            xr.GenericObject1 = "resurse/images/tools/95.png";
            xr.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xr);

            AppGenericObject xs = new AppGenericObject();
            xs.GenericObject1 = "resurse/images/tools/96.png";
            xs.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xs);

            AppGenericObject xt = new AppGenericObject();
            xt.GenericObject1 = "resurse/images/tools/97.png";
            xt.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xt);

            AppGenericObject xu = new AppGenericObject();
            xu.GenericObject1 = "resurse/images/tools/98.png";
            xu.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xu);

            AppGenericObject xv = new AppGenericObject();
            // From here the file names are descriptive, and the entries are not sorted:
            // capitalised names and lowercase prefixed groups alternate. Code that assumes
            // alphabetical order, or binary-searches by path, would misplace entries. Position is
            // purely the order of these Add calls; this one is at relative index 21.
            xv.GenericObject1 = "resurse/images/tools/Bag-800px.png";
            xv.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xv);

            AppGenericObject xw = new AppGenericObject();
            // Paths mix upper and lower case. On a case-sensitive file system the literal must
            // match the stored file name exactly, while a case-insensitive one would accept either
            // form.
            xw.GenericObject1 = "resurse/images/tools/belraro-crown-game-teleporter-800px.png";
            xw.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xw);

            AppGenericObject xx = new AppGenericObject();
            xx.GenericObject1 = "resurse/images/tools/Gas-Cylinder-800px.png";
            xx.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xx);

            AppGenericObject xy = new AppGenericObject();
            xy.GenericObject1 = "resurse/images/tools/hanging-folding-chair-800px.png";
            xy.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xy);

            AppGenericObject xz = new AppGenericObject();
            xz.GenericObject1 = "resurse/images/tools/Hat-On-Hook-800px.png";
            xz.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(xz);

            // The variable names follow the insertion order, so a relative index can be read from
            // them. For two-letter names, the first letter counts x as 0, y as 1 and z as 2, times
            // 26, plus the second letter's position from a = 0. So ya is 26, and yh is 26 + 7 =
            // 33.
            AppGenericObject ya = new AppGenericObject();
            ya.GenericObject1 = "resurse/images/tools/Hose-Reel-800px.png";
            ya.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(ya);

            AppGenericObject yb = new AppGenericObject();
            // The misc- prefixed group starts here, at relative index 27, and runs unbroken
            // through the water-cooler entry at 49. The prefix is only part of the file name; this
            // method never parses it or groups by it.
            yb.GenericObject1 = "resurse/images/tools/misc-bulb-800px.png";
            yb.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(yb);

            AppGenericObject yc = new AppGenericObject();
            yc.GenericObject1 = "resurse/images/tools/misc-butterfly-milker-800px.png";
            yc.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(yc);

            AppGenericObject yd = new AppGenericObject();
            yd.GenericObject1 = "resurse/images/tools/misc-camera-800px.png";
            yd.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(yd);

            AppGenericObject ye = new AppGenericObject();
            ye.GenericObject1 = "resurse/images/tools/misc-crown-game-lock-800px.png";
            ye.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(ye);

            AppGenericObject yf = new AppGenericObject();
            yf.GenericObject1 = "resurse/images/tools/misc-homestreet-ticket-dispenser-800px.png";
            yf.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(yf);

            AppGenericObject yg = new AppGenericObject();
            yg.GenericObject1 = "resurse/images/tools/misc-juicer-800px.png";
            yg.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(yg);


            // Blank lines between blocks, such as the double one above, have no effect. yh still
            // lands at relative index 33, directly after yg at 32.
            AppGenericObject yh = new AppGenericObject();
            yh.GenericObject1 = "resurse/images/tools/misc-juju-trowel-800px.png";
            yh.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(yh);

            AppGenericObject yi = new AppGenericObject();
            yi.GenericObject1 = "resurse/images/tools/misc-junked-tool-part-800px.png";
            yi.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(yi);

            AppGenericObject yj = new AppGenericObject();
            yj.GenericObject1 = "resurse/images/tools/misc-mailbox-kit-800px.png";
            yj.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(yj);

            AppGenericObject yk = new AppGenericObject();
            yk.GenericObject1 = "resurse/images/tools/misc-meat-collector-800px.png";
            yk.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(yk);

            AppGenericObject yl = new AppGenericObject();
            yl.GenericObject1 = "resurse/images/tools/misc-mountain-lantern-800px.png";
            yl.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(yl);


            AppGenericObject ym = new AppGenericObject();
            ym.GenericObject1 = "resurse/images/tools/misc-newxp-chain-800px.png";
            ym.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(ym);

            AppGenericObject yn = new AppGenericObject();
            yn.GenericObject1 = "resurse/images/tools/misc-npc-mail-dispatcher-800px.png";
            yn.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(yn);

            AppGenericObject yo = new AppGenericObject();
            yo.GenericObject1 = "resurse/images/tools/misc-party-atm-800px.png";
            yo.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(yo);

            AppGenericObject yp = new AppGenericObject();
            yp.GenericObject1 = "resurse/images/tools/misc-pen-800px.png";
            yp.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(yp);

            AppGenericObject yq = new AppGenericObject();
            yq.GenericObject1 = "resurse/images/tools/misc-play-cube-800px.png";
            yq.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(yq);

            AppGenericObject yr = new AppGenericObject();
            yr.GenericObject1 = "resurse/images/tools/misc-proto-mailbox-800px.png";
            yr.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(yr);

            AppGenericObject ys = new AppGenericObject();
            ys.GenericObject1 = "resurse/images/tools/misc-race-ticket-dispenser-800px.png";
            ys.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(ys);

            AppGenericObject yt = new AppGenericObject();
            yt.GenericObject1 = "resurse/images/tools/misc-signpost-base-800px.png";
            yt.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(yt);

            AppGenericObject yu = new AppGenericObject();
            yu.GenericObject1 = "resurse/images/tools/misc-sloth-knocker-800px.png";
            yu.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(yu);

            AppGenericObject yv = new AppGenericObject();
            yv.GenericObject1 = "resurse/images/tools/misc-still-800px.png";
            yv.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(yv);

            AppGenericObject yw = new AppGenericObject();
            yw.GenericObject1 = "resurse/images/tools/misc-teleporter-button-800px.png";
            yw.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(yw);

            AppGenericObject yx = new AppGenericObject();
            yx.GenericObject1 = "resurse/images/tools/misc-water-cooler-800px.png";
            yx.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(yx);

            AppGenericObject yy = new AppGenericObject();
            // The evlavio- entries follow the misc- group even though e sorts before m, which
            // again shows that insertion order, not name order, sets positions. yy is at relative
            // index 50.
            yy.GenericObject1 = "resurse/images/tools/evlavio-Battery-800px.png";
            yy.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(yy);

            AppGenericObject yz = new AppGenericObject();
            yz.GenericObject1 = "resurse/images/tools/evlavio-Broken-Chain-800px.png";
            yz.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(yz);

            AppGenericObject za = new AppGenericObject();
            za.GenericObject1 = "resurse/images/tools/evlavio-Broom-800px.png";
            za.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(za);

            AppGenericObject zb = new AppGenericObject();
            zb.GenericObject1 = "resurse/images/tools/evlavio-Chain-800px.png";
            zb.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zb);


            AppGenericObject zc = new AppGenericObject();
            zc.GenericObject1 = "resurse/images/tools/evlavio-Cog-800px.png";
            zc.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zc);

            AppGenericObject zd = new AppGenericObject();
            zd.GenericObject1 = "resurse/images/tools/evlavio-Crane-800px.png";
            zd.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zd);

            AppGenericObject ze = new AppGenericObject();
            // A path may hold several hyphens and mixed-case words, and it is stored as one opaque
            // string. Splitting on hyphens to recover a tool name would give pieces that differ in
            // shape from entry to entry.
            ze.GenericObject1 = "resurse/images/tools/evlavio-Digital-camera-compact-800px.png";
            ze.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(ze);

            AppGenericObject zf = new AppGenericObject();
            zf.GenericObject1 = "resurse/images/tools/evlavio-Hammer-800px.png";
            zf.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zf);

            AppGenericObject zg = new AppGenericObject();
            zg.GenericObject1 = "resurse/images/tools/evlavio-Lock-800px.png";
            zg.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zg);

            AppGenericObject zh = new AppGenericObject();
            zh.GenericObject1 = "resurse/images/tools/evlavio-Megaphone-800px.png";
            zh.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zh);

            AppGenericObject zi = new AppGenericObject();
            zi.GenericObject1 = "resurse/images/tools/evlavio-Pin-800px.png";
            zi.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zi);

            AppGenericObject zj = new AppGenericObject();
            // This quill image and the later tools-quill entry are different paths, so both are
            // kept. The method never compares entries, so a path typed into two blocks would
            // simply appear twice.
            zj.GenericObject1 = "resurse/images/tools/evlavio-Quill-800px.png";
            zj.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zj);

            AppGenericObject zk = new AppGenericObject();
            zk.GenericObject1 = "resurse/images/tools/evlavio-Red-Stapler-800px.png";
            zk.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zk);

            AppGenericObject zl = new AppGenericObject();
            zl.GenericObject1 = "resurse/images/tools/evlavio-Scissors-800px.png";
            zl.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zl);

            AppGenericObject zm = new AppGenericObject();
            zm.GenericObject1 = "resurse/images/tools/evlavio-Stamp-800px.png";
            zm.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zm);

            AppGenericObject zn = new AppGenericObject();
            zn.GenericObject1 = "resurse/images/tools/evlavio-Tools-800px.png";
            zn.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zn);

            AppGenericObject zo = new AppGenericObject();
            // Petrol-Container and the next two capitalised names sit between the evlavio- group
            // and the quest-items- group. zo is at relative index 52 + 14 = 66.
            zo.GenericObject1 = "resurse/images/tools/Petrol-Container-800px.png";
            zo.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zo);

            AppGenericObject zp = new AppGenericObject();
            zp.GenericObject1 = "resurse/images/tools/Pick-Axe-800px.png";
            zp.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zp);

            AppGenericObject zq = new AppGenericObject();
            // The quest-items- and rare-items- entries are stored exactly like the others. Nothing
            // in an entry marks a category, so a caller wanting that grouping would have to
            // inspect the path text itself.
            zq.GenericObject1 = "resurse/images/tools/quest-items-rook-hall-speaker-800px.png";
            zq.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zq);

            AppGenericObject zr = new AppGenericObject();
            zr.GenericObject1 = "resurse/images/tools/quest-items-teleport-800px.png";
            zr.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zr);

            AppGenericObject zs = new AppGenericObject();
            zs.GenericObject1 = "resurse/images/tools/quest-items-whistle-stand-button-800px.png";
            zs.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zs);


            AppGenericObject zt = new AppGenericObject();
            zt.GenericObject1 = "resurse/images/tools/rare-items-antique-spigot-800px.png";
            zt.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zt);

            AppGenericObject zu = new AppGenericObject();
            zu.GenericObject1 = "resurse/images/tools/Saw-800px.png";
            zu.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zu);

            AppGenericObject zv = new AppGenericObject();
            zv.GenericObject1 = "resurse/images/tools/Shears-800px.png";
            zv.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zv);

            AppGenericObject zw = new AppGenericObject();
            zw.GenericObject1 = "resurse/images/tools/Stool-800px.png";
            zw.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zw);

            AppGenericObject zx = new AppGenericObject();
            zx.GenericObject1 = "resurse/images/tools/Toolbox-800px.png";
            zx.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zx);

            AppGenericObject zy = new AppGenericObject();
            // The tools- prefixed group begins here, at relative index 76, and continues through
            // the woodworker-fuser entry at 132. At 57 consecutive entries, it is the longest
            // single-prefix run in the list.
            zy.GenericObject1 = "resurse/images/tools/tools-ace-of-spades-800px.png";
            zy.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zy);

            AppGenericObject zz = new AppGenericObject();
            zz.GenericObject1 = "resurse/images/tools/tools-alchemical-tongs-800px.png";
            zz.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(zz);

            // Names switch to three letters after zz, and the index rule extends to them. Start at
            // 78, add 26 for each step of the middle letter from a, then add the last letter's
            // position. So aaa is 78 and abm is 78 + 26 + 12 = 116.
            AppGenericObject aaa = new AppGenericObject();
            aaa.GenericObject1 = "resurse/images/tools/tools-awesome-pot-800px.png";
            aaa.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aaa);

            AppGenericObject aab = new AppGenericObject();
            aab.GenericObject1 = "resurse/images/tools/tools-bean-seasoner-800px.png";
            aab.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aab);

            AppGenericObject aac = new AppGenericObject();
            aac.GenericObject1 = "resurse/images/tools/tools-blender-800px.png";
            aac.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aac);

            AppGenericObject aad = new AppGenericObject();
            // The blockmaker image and its chassis, engine and plates images are adjacent, at
            // relative indices 81 through 84. The list holds no link between them, so any pairing
            // of parts with a whole would have to come from their paths or positions.
            aad.GenericObject1 = "resurse/images/tools/tools-blockmaker-800px.png";
            aad.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aad);

            AppGenericObject aae = new AppGenericObject();
            aae.GenericObject1 = "resurse/images/tools/tools-blockmaker-chassis-800px.png";
            aae.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aae);

            AppGenericObject aaf = new AppGenericObject();
            aaf.GenericObject1 = "resurse/images/tools/tools-blockmaker-engine-800px.png";
            aaf.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aaf);

            AppGenericObject aag = new AppGenericObject();
            aag.GenericObject1 = "resurse/images/tools/tools-blockmaker-plates-800px.png";
            aag.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aag);

            AppGenericObject aah = new AppGenericObject();
            aah.GenericObject1 = "resurse/images/tools/tools-bubble-tuner-800px.png";
            aah.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aah);

            AppGenericObject aai = new AppGenericObject();
            aai.GenericObject1 = "resurse/images/tools/tools-butterfly-lotion-800px.png";
            aai.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aai);

            AppGenericObject aaj = new AppGenericObject();
            aaj.GenericObject1 = "resurse/images/tools/tools-butterfly-net-800px.png";
            aaj.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aaj);

            AppGenericObject aak = new AppGenericObject();
            aak.GenericObject1 = "resurse/images/tools/tools-cauldron-800px.png";
            aak.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aak);

            AppGenericObject aal = new AppGenericObject();
            aal.GenericObject1 = "resurse/images/tools/tools-class-axe-800px.png";
            aal.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aal);

            AppGenericObject aam = new AppGenericObject();
            aam.GenericObject1 = "resurse/images/tools/tools-cocktail-shaker-800px.png";
            aam.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aam);

            AppGenericObject aan = new AppGenericObject();
            aan.GenericObject1 = "resurse/images/tools/tools-construction-tool-800px.png";
            aan.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aan);

            AppGenericObject aao = new AppGenericObject();
            aao.GenericObject1 = "resurse/images/tools/tools-crystallizer-800px.png";
            aao.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aao);

            AppGenericObject aap = new AppGenericObject();
            aap.GenericObject1 = "resurse/images/tools/tools-dusty-stick-800px.png";
            aap.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aap);

            AppGenericObject aaq = new AppGenericObject();
            aaq.GenericObject1 = "resurse/images/tools/tools-egg-seasoner-800px.png";
            aaq.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aaq);

            AppGenericObject aar = new AppGenericObject();
            aar.GenericObject1 = "resurse/images/tools/tools-fancy-pick-800px.png";
            aar.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aar);

            AppGenericObject aas = new AppGenericObject();
            aas.GenericObject1 = "resurse/images/tools/tools-fox-brush-800px.png";
            aas.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aas);

            AppGenericObject aat = new AppGenericObject();
            aat.GenericObject1 = "resurse/images/tools/tools-fruit-changing-machine-800px.png";
            aat.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aat);

            AppGenericObject aau = new AppGenericObject();
            aau.GenericObject1 = "resurse/images/tools/tools-frying-pan-800px.png";
            aau.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aau);

            AppGenericObject aav = new AppGenericObject();
            // The fuelmaker, fuelmaker-case and fuelmaker-core entries sit at relative indices 99
            // to 101. As with the blockmaker family, they are simply neighbours and carry no
            // shared key.
            aav.GenericObject1 = "resurse/images/tools/tools-fuelmaker-800px.png";
            aav.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aav);

            AppGenericObject aaw = new AppGenericObject();
            aaw.GenericObject1 = "resurse/images/tools/tools-fuelmaker-case-800px.png";
            aaw.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aaw);

            AppGenericObject aax = new AppGenericObject();
            aax.GenericObject1 = "resurse/images/tools/tools-fuelmaker-core-800px.png";
            aax.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aax);

            AppGenericObject aay = new AppGenericObject();
            aay.GenericObject1 = "resurse/images/tools/tools-gassifier-800px.png";
            aay.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aay);

            AppGenericObject aaz = new AppGenericObject();
            aaz.GenericObject1 = "resurse/images/tools/tools-grand-ol-grinder-800px.png";
            aaz.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aaz);

            AppGenericObject aba = new AppGenericObject();
            aba.GenericObject1 = "resurse/images/tools/tools-hatchet-800px.png";
            aba.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aba);

            AppGenericObject abb = new AppGenericObject();
            abb.GenericObject1 = "resurse/images/tools/tools-high-class-hoe-800px.png";
            abb.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abb);

            AppGenericObject abc = new AppGenericObject();
            abc.GenericObject1 = "resurse/images/tools/tools-hoe-800px.png";
            abc.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abc);

            AppGenericObject abd = new AppGenericObject();
            abd.GenericObject1 = "resurse/images/tools/tools-irrigator-9000-800px.png";
            abd.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abd);

            AppGenericObject abe = new AppGenericObject();
            abe.GenericObject1 = "resurse/images/tools/tools-knife-and-board-800px.png";
            abe.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abe);

            AppGenericObject abf = new AppGenericObject();
            abf.GenericObject1 = "resurse/images/tools/tools-loomer-800px.png";
            abf.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abf);

            AppGenericObject abg = new AppGenericObject();
            abg.GenericObject1 = "resurse/images/tools/tools-machine-stand-800px.png";
            abg.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abg);

            AppGenericObject abh = new AppGenericObject();
            // The metalmaker family fills relative indices 111 to 113. Inserting a new block
            // inside such a run shifts every later index by one, which matters to any code that
            // picks entries by number.
            abh.GenericObject1 = "resurse/images/tools/tools-metalmaker-800px.png";
            abh.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abh);

            AppGenericObject abi = new AppGenericObject();
            abi.GenericObject1 = "resurse/images/tools/tools-metalmaker-mechanism-800px.png";
            abi.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abi);

            AppGenericObject abj = new AppGenericObject();
            abj.GenericObject1 = "resurse/images/tools/tools-metalmaker-tooler-800px.png";
            abj.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abj);

            AppGenericObject abk = new AppGenericObject();
            abk.GenericObject1 = "resurse/images/tools/tools-mike-tyson-grill-800px.png";
            abk.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abk);

            AppGenericObject abl = new AppGenericObject();
            abl.GenericObject1 = "resurse/images/tools/tools-ore-grinder-800px.png";
            abl.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abl);

            AppGenericObject abm = new AppGenericObject();
            // tools-pick, the earlier tools-fancy-pick and Pick-Axe are three separate paths, and
            // each gets its own slot; this one is at relative index 116. Similar names are never
            // merged or checked against each other.
            abm.GenericObject1 = "resurse/images/tools/tools-pick-800px.png";
            abm.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abm);

            AppGenericObject abn = new AppGenericObject();
            abn.GenericObject1 = "resurse/images/tools/tools-quill-800px.png";
            abn.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abn);

            AppGenericObject abo = new AppGenericObject();
            abo.GenericObject1 = "resurse/images/tools/tools-saucepan-800px.png";
            abo.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abo);

            AppGenericObject abp = new AppGenericObject();
            abp.GenericObject1 = "resurse/images/tools/tools-scraper-800px.png";
            abp.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abp);

            AppGenericObject abq = new AppGenericObject();
            abq.GenericObject1 = "resurse/images/tools/tools-shovel-800px.png";
            abq.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abq);

            AppGenericObject abr = new AppGenericObject();
            abr.GenericObject1 = "resurse/images/tools/tools-smelter-800px.png";
            abr.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abr);

            AppGenericObject abs = new AppGenericObject();
            abs.GenericObject1 = "resurse/images/tools/tools-spigot-800px.png";
            abs.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abs);

            AppGenericObject abt = new AppGenericObject();
            abt.GenericObject1 = "resurse/images/tools/tools-spindle-800px.png";
            abt.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abt);

            AppGenericObject abu = new AppGenericObject();
            abu.GenericObject1 = "resurse/images/tools/tools-splendid-spindle-800px.png";
            abu.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abu);

            AppGenericObject abv = new AppGenericObject();
            abv.GenericObject1 = "resurse/images/tools/tools-super-scraper-800px.png";
            abv.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abv);

            AppGenericObject abw = new AppGenericObject();
            abw.GenericObject1 = "resurse/images/tools/tools-test-tube-800px.png";
            abw.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abw);

            AppGenericObject abx = new AppGenericObject();
            abx.GenericObject1 = "resurse/images/tools/tools-tincturing-kit-800px.png";
            abx.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abx);

            AppGenericObject aby = new AppGenericObject();
            aby.GenericObject1 = "resurse/images/tools/tools-tinkertool-800px.png";
            aby.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aby);

            AppGenericObject abz = new AppGenericObject();
            // tools-watering-can is at relative index 129, four places before the capitalised
            // Watering-Can entry near the end of the method.
            abz.GenericObject1 = "resurse/images/tools/tools-watering-can-800px.png";
            abz.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(abz);

            AppGenericObject aca = new AppGenericObject();
            aca.GenericObject1 = "resurse/images/tools/tools-woodworker-800px.png";
            aca.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(aca);

            AppGenericObject acb = new AppGenericObject();
            acb.GenericObject1 = "resurse/images/tools/tools-woodworker-chassis-800px.png";
            acb.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(acb);

            AppGenericObject acc = new AppGenericObject();
            acc.GenericObject1 = "resurse/images/tools/tools-woodworker-fuser-800px.png";
            acc.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(acc);

            AppGenericObject acd = new AppGenericObject();
            // Watering-Can and tools-watering-can name different files and differ in prefix, not
            // just case. So both stay in the list, and even a case-insensitive comparison would
            // not merge them. This entry is at relative index 133.
            acd.GenericObject1 = "resurse/images/tools/Watering-Can-800px.png";
            acd.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(acd);

            AppGenericObject ace = new AppGenericObject();
            // Wellies is the last entry, at relative index 134, so one call raises the list's
            // Count by 135. Nothing guards against a second call on the same list, which would
            // append all 135 entries again and leave each path in the list twice.
            ace.GenericObject1 = "resurse/images/tools/Wellies-800px.png";
            ace.GenericObject2 = "http://www.openclipart.org";
            toolsImages.Add(ace);
        }
    }
}
