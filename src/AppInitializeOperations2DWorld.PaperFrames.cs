/*
 * Fills two caller-supplied ArrayLists with AppGenericObject entries: InitializeListOfPaper
 * appends 38 paper images and InitializeListOfFrames appends 41 frame images. Each entry pairs a
 * relative image path in GenericObject1, under resurse/images/paper or resurse/images/frames, with
 * one source string in GenericObject2 that is the same for every entry in both methods. Neither
 * method clears its list or looks for entries already present, so the caller owns the list and
 * each call appends a full new set after whatever it already holds. Items are added in the order
 * written, so an entry's index is its position in the method plus the list's starting count. The
 * two methods read no shared state and touch only their own parameter, so they can be called in
 * either order.
 */
using System.Collections;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Helps initialize the app as a 2D world.
    /// </summary>
    public partial class AppInitializeOperations2DWorld
    {

        /// <summary>
        /// Initializes the series of papers.
        /// </summary>
        /// <param name="paperImages">The paper images.</param>
        public void InitializeListOfPaper(ArrayList paperImages)
        {

                //alpine-landscape-juju-grandma-papers 01a:
                AppGenericObject alpinePaper1 = new AppGenericObject();
                // GenericObject1 holds the image path as a relative string with forward slashes,
                // rooted at the resurse folder rather than at an absolute location, and every
                // entry below keeps that shape. If paperImages starts empty, this first alpine
                // paper ends up at index 0, and the 37 later papers take indices 1 to 37 in the
                // order they appear.
                alpinePaper1.GenericObject1 = "resurse/images/paper/alpine-landscape-juju-grandma-papers-01a-al1-800px.png";
                // Every paper and frame in this file gets the same source string in
                // GenericObject2, so GenericObject1 is the only field that tells one entry from
                // another.
                alpinePaper1.GenericObject2 = "http://www.openclipart.org";
                // This is the first call on paperImages, so a null argument throws
                // NullReferenceException here, and a fixed-size or read-only ArrayList throws
                // NotSupportedException here; either way no paper has been added yet. The index
                // that Add returns is discarded, because each position already follows from the
                // order of the calls.
                paperImages.Add(alpinePaper1);

                //alpine-landscape-juju-grandma-papers 01b
                AppGenericObject alpinePaper2 = new AppGenericObject();
                // The three alpine paths differ only in their 01a, 01b and 01c part. That part
                // alone keeps them as three separate images, at indices 1 and 2 for the two
                // variants after the first when the list starts empty.
                alpinePaper2.GenericObject1 = "resurse/images/paper/alpine-landscape-juju-grandma-papers-01b-al1-800px.png";
                alpinePaper2.GenericObject2 = "http://www.openclipart.org";
                // Each block builds a new AppGenericObject instead of reusing one, so the list
                // holds distinct references, and changing one entry's fields later leaves the
                // others as they were.
                paperImages.Add(alpinePaper2);

                //alpine-landscape-juju-grandma-papers 01c
                AppGenericObject alpinePaper3 = new AppGenericObject();
                alpinePaper3.GenericObject1 = "resurse/images/paper/alpine-landscape-juju-grandma-papers-01c-al1-800px.png";
                alpinePaper3.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(alpinePaper3);

                //artifact-torn-manuscript 1
                AppGenericObject artifactTornManuscript1 = new AppGenericObject();
                // The torn manuscript pieces go in as piece3 and then piece4, at indices 3 and 4
                // from an empty start. List order follows the order of these blocks, not the
                // numbers inside the file names.
                artifactTornManuscript1.GenericObject1 = "resurse/images/paper/artifact-torn-manuscript-piece3-800px.png";
                artifactTornManuscript1.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(artifactTornManuscript1);

                //artifact-torn-manuscript 2
                AppGenericObject artifactTornManuscript2 = new AppGenericObject();
                artifactTornManuscript2.GenericObject1 = "resurse/images/paper/artifact-torn-manuscript-piece4-800px.png";
                artifactTornManuscript2.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(artifactTornManuscript2);

                //sketchmaker-rolled-up-paper-800px.png:
                AppGenericObject sketchmakerPaper1 = new AppGenericObject();
                // The rolled-up sketchmaker paper takes index 5. The other sketchmaker images are
                // added by InitializeListOfFrames, so they go to the frame list, not to this one.
                sketchmakerPaper1.GenericObject1 = "resurse/images/paper/sketchmaker-rolled-up-paper-800px.png";
                sketchmakerPaper1.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(sketchmakerPaper1);

                //graduation02-800px.png
                AppGenericObject qualification1 = new AppGenericObject();
                // graduation02 takes index 6 and graduation03 takes index 7 right after it. The
                // comment above each block echoes the file name, but only the string given to
                // GenericObject1 decides which image the entry refers to.
                qualification1.GenericObject1 = "resurse/images/paper/graduation02-800px.png";
                qualification1.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(qualification1);

                //graduation03-800px.png
                AppGenericObject qualification2 = new AppGenericObject();
                qualification2.GenericObject1 = "resurse/images/paper/graduation03-800px.png";
                qualification2.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(qualification2);

                //misc-card-carrying-qualification-800px.png:
                AppGenericObject missingFoundVigilGuardPermit1 = new AppGenericObject();
                // No local variable in this method is read after its Add call, so renaming one
                // does not change the result. Editing the path string does change which file the
                // entry names. This card entry sits at index 8.
                missingFoundVigilGuardPermit1.GenericObject1 = "resurse/images/paper/misc-card-carrying-qualification-800px.png";
                missingFoundVigilGuardPermit1.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(missingFoundVigilGuardPermit1);

                //misc-drink-ticket-800px.png
                AppGenericObject ticketToPerdition1 = new AppGenericObject();
                ticketToPerdition1.GenericObject1 = "resurse/images/paper/misc-drink-ticket-800px.png";
                ticketToPerdition1.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(ticketToPerdition1);

                //misc-fortune-800px.png:
                AppGenericObject papers1 = new AppGenericObject();
                // The fortune paper takes index 10 from an empty start. Inserting or removing a
                // block anywhere above shifts this entry and every later one by one position, so
                // any code that reaches papers by position has to change with it.
                papers1.GenericObject1 = "resurse/images/paper/misc-fortune-800px.png";
                papers1.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(papers1);
                
                //misc-fox-permit-800px.png:
                AppGenericObject foxPermit1 = new AppGenericObject();
                foxPermit1.GenericObject1 = "resurse/images/paper/misc-fox-permit-800px.png";
                foxPermit1.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(foxPermit1);

                //misc-gameshow-ticket-800px.png
                AppGenericObject ticketToPerdition2 = new AppGenericObject();
                ticketToPerdition2.GenericObject1 = "resurse/images/paper/misc-gameshow-ticket-800px.png";
                ticketToPerdition2.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(ticketToPerdition2);

                //misc-general-building-permit-800px.png:
                AppGenericObject foxPermit2 = new AppGenericObject();
                // The building permit comes right after the gameshow ticket and takes index 13.
                // The block order is not alphabetical by variable name, so new entries should go
                // where the intended index requires.
                foxPermit2.GenericObject1 = "resurse/images/paper/misc-general-building-permit-800px.png";
                foxPermit2.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(foxPermit2);

                //misc-general-fabric-800px.png:
                AppGenericObject pinboardPinningThemes1 = new AppGenericObject();
                pinboardPinningThemes1.GenericObject1 = "resurse/images/paper/misc-general-fabric-800px.png";
                pinboardPinningThemes1.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(pinboardPinningThemes1);

                //misc-glitchmas-cracker-factoid-800px.png:
                AppGenericObject glitchmasCracker1 = new AppGenericObject();
                // The two glitchmas cracker papers take indices 15 and 16. The factoid version
                // goes first because its block comes first, not because of any sorting.
                glitchmasCracker1.GenericObject1 = "resurse/images/paper/misc-glitchmas-cracker-factoid-800px.png";
                glitchmasCracker1.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(glitchmasCracker1);

                //misc-glitchmas-cracker-joke-800px.png:
                AppGenericObject glitchmasCracker2 = new AppGenericObject();
                glitchmasCracker2.GenericObject1 = "resurse/images/paper/misc-glitchmas-cracker-joke-800px.png";
                glitchmasCracker2.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(glitchmasCracker2);

                //misc-homestreet-ticket-800px.png
                AppGenericObject ticketToPerdition3 = new AppGenericObject();
                ticketToPerdition3.GenericObject1 = "resurse/images/paper/misc-homestreet-ticket-800px.png";
                ticketToPerdition3.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(ticketToPerdition3);

                //misc-invoking-mailbox-800px.png:
                AppGenericObject invokingMailbox1 = new AppGenericObject();
                // The mailbox paper at index 18 is followed by the mine paper at 19. Their paths
                // differ only in the word after misc-invoking.
                invokingMailbox1.GenericObject1 = "resurse/images/paper/misc-invoking-mailbox-800px.png";
                invokingMailbox1.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(invokingMailbox1);

                //misc-invoking-mine-800px.png:
                AppGenericObject invokingMine1 = new AppGenericObject();
                invokingMine1.GenericObject1 = "resurse/images/paper/misc-invoking-mine-800px.png";
                invokingMine1.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(invokingMine1);
                
                //misc-note-800px.png
                AppGenericObject note1 = new AppGenericObject();
                // The three note papers take indices 20, 21 and 22 in the order plain, hint, manor
                // mystery. They share the misc-note prefix, so a search by that prefix matches all
                // three.
                note1.GenericObject1 = "resurse/images/paper/misc-note-800px.png";
                note1.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(note1);

                //misc-note-hint-800px.png
                AppGenericObject note2 = new AppGenericObject();
                note2.GenericObject1 = "resurse/images/paper/misc-note-hint-800px.png";
                note2.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(note2);

                //misc-note-manor-mystery-800px.png
                AppGenericObject note3 = new AppGenericObject();
                note3.GenericObject1 = "resurse/images/paper/misc-note-manor-mystery-800px.png";
                note3.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(note3);

                //misc-paper-800px.png:
                AppGenericObject paper1 = new AppGenericObject();
                // The misc-paper image takes index 23. Its path differs from the misc-your-papers
                // entry at index 30, and no path appears twice in this method, so each index names
                // a different file.
                paper1.GenericObject1 = "resurse/images/paper/misc-paper-800px.png";
                paper1.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(paper1);

                //misc-paradise-ticket-aerial-boost-800px.png
                AppGenericObject ticketToPerdition4 = new AppGenericObject();
                ticketToPerdition4.GenericObject1 = "resurse/images/paper/misc-paradise-ticket-aerial-boost-800px.png";
                ticketToPerdition4.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(ticketToPerdition4);

                //misc-race-ticket-800px.png
                AppGenericObject ticketToPerdition5 = new AppGenericObject();
                ticketToPerdition5.GenericObject1 = "resurse/images/paper/misc-race-ticket-800px.png";
                ticketToPerdition5.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(ticketToPerdition5);

                //misc-school-diploma-800px.png
                AppGenericObject qualification3 = new AppGenericObject();
                // From an empty start, the school diploma takes index 26, after the race ticket at
                // 25 and before the signpost permit at 27.
                qualification3.GenericObject1 = "resurse/images/paper/misc-school-diploma-800px.png";
                qualification3.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(qualification3);

                //misc-signpost-permit-800px.png
                AppGenericObject signpostPermit1 = new AppGenericObject();
                signpostPermit1.GenericObject1 = "resurse/images/paper/misc-signpost-permit-800px.png";
                signpostPermit1.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(signpostPermit1);

                //misc-teleportation-script-800px.png
                AppGenericObject teleportationScript1 = new AppGenericObject();
                // The plain teleportation script takes index 28 and the imbued one takes 29 right
                // after it. The imbued path only adds -imbued before the common suffix.
                teleportationScript1.GenericObject1 = "resurse/images/paper/misc-teleportation-script-800px.png";
                teleportationScript1.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(teleportationScript1);

                //misc-teleportation-script-imbued-800px.png
                AppGenericObject teleportationScript2 = new AppGenericObject();
                teleportationScript2.GenericObject1 = "resurse/images/paper/misc-teleportation-script-imbued-800px.png";
                teleportationScript2.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(teleportationScript2);
                
                //misc-your-papers-800px.png:
                AppGenericObject papers2 = new AppGenericObject();
                // The your-papers image takes index 30. It is the last misc- paper before the six
                // clipartist entries.
                papers2.GenericObject1 = "resurse/images/paper/misc-your-papers-800px.png";
                papers2.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(papers2);
   
                //clipartist-Folder-horizontal-800px.png
                AppGenericObject clipartistPaper1 = new AppGenericObject();
                // The six clipartist papers take indices 31 to 36. Their file names use capitals
                // such as Folder, Newspaper and Scroll, so the string must match the stored name
                // letter for letter wherever file lookup is case-sensitive.
                clipartistPaper1.GenericObject1 = "resurse/images/paper/clipartist-Folder-horizontal-800px.png";
                clipartistPaper1.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(clipartistPaper1);

                //clipartist-Folder-vertical-800px.png
                AppGenericObject clipartistPaper2 = new AppGenericObject();
                clipartistPaper2.GenericObject1 = "resurse/images/paper/clipartist-Folder-vertical-800px.png";
                clipartistPaper2.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(clipartistPaper2);

                //clipartist-Newspaper-800px.png
                AppGenericObject clipartistPaper3 = new AppGenericObject();
                clipartistPaper3.GenericObject1 = "resurse/images/paper/clipartist-Newspaper-800px.png";
                clipartistPaper3.GenericObject2 = "http://www.openclipart.org";
                // The newspaper image sits in the middle of the clipartist run, at index 33,
                // between the two folders at 31 and 32 and the two notes at 34 and 35.
                paperImages.Add(clipartistPaper3);

                //clipartist-Note-with-paperclip-800px.png
                AppGenericObject clipartistPaper4 = new AppGenericObject();
                clipartistPaper4.GenericObject1 = "resurse/images/paper/clipartist-Note-with-paperclip-800px.png";
                clipartistPaper4.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(clipartistPaper4);

                //clipartist-Note-with-pin-800px.png
                AppGenericObject clipartistPaper5 = new AppGenericObject();
                clipartistPaper5.GenericObject1 = "resurse/images/paper/clipartist-Note-with-pin-800px.png";
                clipartistPaper5.GenericObject2 = "http://www.openclipart.org";
                paperImages.Add(clipartistPaper5);

                //clipartist-Scroll-800px.png
                AppGenericObject clipartistPaper6 = new AppGenericObject();
                clipartistPaper6.GenericObject1 = "resurse/images/paper/clipartist-Scroll-800px.png";
                clipartistPaper6.GenericObject2 = "http://www.openclipart.org";
                // The scroll image takes index 36 and is the last clipartist paper.
                paperImages.Add(clipartistPaper6);

                //party-pack-mountaineering-permit-800px.png
                AppGenericObject diplomaOfActing = new AppGenericObject();
                // The mountaineering permit comes from the party-pack prefix and takes the final
                // index, 37, from an empty start.
                diplomaOfActing.GenericObject1 = "resurse/images/paper/party-pack-mountaineering-permit-800px.png";
                diplomaOfActing.GenericObject2 = "http://www.openclipart.org";
                // After this last Add, a call on an empty list leaves 38 items at indices 0 to 37.
                // A second call on the same list appends another 38 new objects with the same
                // paths, giving 76, because nothing here clears the list or skips paths already
                // present.
                paperImages.Add(diplomaOfActing);
        }
        /// <summary>
        /// Initializes the series of frames.
        /// </summary>
        /// <param name="frameImages">The frame images.</param>
        public void InitializeListOfFrames(ArrayList frameImages)
        {
                //Sketchmaker frames:
                //Sketchmaker rook:
                AppGenericObject sketchmakerRook = new AppGenericObject();
                // Frame paths use the resurse/images/frames folder instead of the paper folder. If
                // frameImages starts empty, this first frame takes index 0.
                sketchmakerRook.GenericObject1 = "resurse/images/frames/sketchmaker-rook-hall-painting-cave-01-deco-800px.png";
                sketchmakerRook.GenericObject2 = "http://www.openclipart.org";
                // This is the first call on frameImages, so a null or read-only list fails here
                // before any frame is added. The method never touches the paper list, so frames
                // can be filled whether or not InitializeListOfPaper has run.
                frameImages.Add(sketchmakerRook);

                //Sketchmaker frame 3:
                AppGenericObject sketchmakerFrame3 = new AppGenericObject();
                // The frame3a and frame4a images take indices 1 and 2. Their order follows the
                // blocks, which happen to match the numbers in the names.
                sketchmakerFrame3.GenericObject1 = "resurse/images/frames/sketchmaker-room-frame3a-thin-800px.png";
                sketchmakerFrame3.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(sketchmakerFrame3);

                //Sketchmaker frame 4:
                AppGenericObject sketchmakerFrame4 = new AppGenericObject();
                sketchmakerFrame4.GenericObject1 = "resurse/images/frames/sketchmaker-room-frame4a-black-800px.png";
                sketchmakerFrame4.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(sketchmakerFrame4);

                //misc-bag-notice-board-800px.png:
                AppGenericObject pinboardFrame1 = new AppGenericObject();
                // The notice-board frame takes index 3 and the plain rectangular border takes 4.
                // These five single frames come before the four RPG map families, which add nine
                // entries each.
                pinboardFrame1.GenericObject1 = "resurse/images/frames/misc-bag-notice-board-800px.png";
                pinboardFrame1.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(pinboardFrame1);

                //clipartist-Rectangular-border-800px.png
                AppGenericObject clipartistFrame = new AppGenericObject();
                clipartistFrame.GenericObject1 = "resurse/images/frames/clipartist-Rectangular-border-800px.png";
                clipartistFrame.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame);

                //clipartist-RPG-map-brick-border-1-800px.png
                AppGenericObject clipartistFrame31 = new AppGenericObject();
                // The brick family starts at index 5. Borders 1 to 8 take indices 5 to 12, and the
                // unnumbered brick border comes after them at 13 because it is added last in its
                // group.
                clipartistFrame31.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-brick-border-1-800px.png";
                clipartistFrame31.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame31);

                //clipartist-RPG-map-brick-border-2-800px.png
                AppGenericObject clipartistFrame32 = new AppGenericObject();
                clipartistFrame32.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-brick-border-2-800px.png";
                clipartistFrame32.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame32);

                //clipartist-RPG-map-brick-border-3-800px.png
                AppGenericObject clipartistFrame33 = new AppGenericObject();
                clipartistFrame33.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-brick-border-3-800px.png";
                clipartistFrame33.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame33);

                //clipartist-RPG-map-brick-border-4-800px.png
                AppGenericObject clipartistFrame34 = new AppGenericObject();
                clipartistFrame34.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-brick-border-4-800px.png";
                clipartistFrame34.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame34);

                //clipartist-RPG-map-brick-border-5-800px.png
                AppGenericObject clipartistFrame35 = new AppGenericObject();
                // Worked index for the middle of the brick family: border 5 is the fifth numbered
                // brick entry, so it takes 5 + 4 = 9 from an empty start.
                clipartistFrame35.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-brick-border-5-800px.png";
                clipartistFrame35.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame35);

                //clipartist-RPG-map-brick-border-6-800px.png
                AppGenericObject clipartistFrame36 = new AppGenericObject();
                clipartistFrame36.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-brick-border-6-800px.png";
                clipartistFrame36.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame36);

                //clipartist-RPG-map-brick-border-7-800px.png
                AppGenericObject clipartistFrame37 = new AppGenericObject();
                clipartistFrame37.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-brick-border-7-800px.png";
                clipartistFrame37.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame37);

                //clipartist-RPG-map-brick-border-8-800px.png
                AppGenericObject clipartistFrame38 = new AppGenericObject();
                clipartistFrame38.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-brick-border-8-800px.png";
                clipartistFrame38.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame38);

                //clipartist-RPG-map-brick-border-800px.png
                AppGenericObject clipartistFrame3 = new AppGenericObject();
                // The unnumbered brick border goes in after number 8, at index 13. The same
                // pattern of numbers 1 to 8 followed by the unnumbered one repeats for graphite,
                // ivy and Map-Border-paper.
                clipartistFrame3.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-brick-border-800px.png";
                clipartistFrame3.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame3);

                //clipartist-RPG-map-graphite-border-1-800px.png
                AppGenericObject clipartistFrame41 = new AppGenericObject();
                // Each family adds nine entries, so graphite border 1 takes 5 + 9 = 14 and
                // graphite border 8 takes 21.
                clipartistFrame41.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-graphite-border-1-800px.png";
                clipartistFrame41.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame41);

                //clipartist-RPG-map-graphite-border-2-800px.png
                AppGenericObject clipartistFrame42 = new AppGenericObject();
                clipartistFrame42.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-graphite-border-2-800px.png";
                clipartistFrame42.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame42);

                //clipartist-RPG-map-graphite-border-3-800px.png
                AppGenericObject clipartistFrame43 = new AppGenericObject();
                clipartistFrame43.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-graphite-border-3-800px.png";
                clipartistFrame43.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame43);

                //clipartist-RPG-map-graphite-border-4-800px.png
                AppGenericObject clipartistFrame44 = new AppGenericObject();
                clipartistFrame44.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-graphite-border-4-800px.png";
                clipartistFrame44.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame44);

                //clipartist-RPG-map-graphite-border-5-800px.png
                AppGenericObject clipartistFrame45 = new AppGenericObject();
                clipartistFrame45.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-graphite-border-5-800px.png";
                clipartistFrame45.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame45);

                //clipartist-RPG-map-graphite-border-6-800px.png
                AppGenericObject clipartistFrame46 = new AppGenericObject();
                clipartistFrame46.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-graphite-border-6-800px.png";
                clipartistFrame46.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame46);

                //clipartist-RPG-map-graphite-border-7-800px.png
                AppGenericObject clipartistFrame47 = new AppGenericObject();
                clipartistFrame47.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-graphite-border-7-800px.png";
                clipartistFrame47.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame47);

                //clipartist-RPG-map-graphite-border-8-800px.png
                AppGenericObject clipartistFrame48 = new AppGenericObject();
                clipartistFrame48.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-graphite-border-8-800px.png";
                clipartistFrame48.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame48);

                //clipartist-RPG-map-graphite-border-800px.png
                AppGenericObject clipartistFrame4 = new AppGenericObject();
                // The unnumbered graphite border closes its family at index 22. Its path differs
                // from the numbered ones only by the missing digit before -800px.
                clipartistFrame4.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-graphite-border-800px.png";
                clipartistFrame4.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame4);

                //clipartist-RPG-map-ivy-border-1-800px.png
                AppGenericObject clipartistFrame51 = new AppGenericObject();
                // The ivy family starts at 14 + 9 = 23. Borders 1 to 8 take 23 to 30.
                clipartistFrame51.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-ivy-border-1-800px.png";
                clipartistFrame51.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame51);

                //clipartist-RPG-map-ivy-border-2-800px.png
                AppGenericObject clipartistFrame52 = new AppGenericObject();
                clipartistFrame52.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-ivy-border-2-800px.png";
                clipartistFrame52.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame52);

                //clipartist-RPG-map-ivy-border-3-800px.png
                AppGenericObject clipartistFrame53 = new AppGenericObject();
                clipartistFrame53.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-ivy-border-3-800px.png";
                clipartistFrame53.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame53);

                //clipartist-RPG-map-ivy-border-4-800px.png
                AppGenericObject clipartistFrame54 = new AppGenericObject();
                clipartistFrame54.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-ivy-border-4-800px.png";
                clipartistFrame54.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame54);

                //clipartist-RPG-map-ivy-border-5-800px.png
                AppGenericObject clipartistFrame55 = new AppGenericObject();
                clipartistFrame55.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-ivy-border-5-800px.png";
                clipartistFrame55.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame55);

                //clipartist-RPG-map-ivy-border-6-800px.png
                AppGenericObject clipartistFrame56 = new AppGenericObject();
                // Ivy border 6 takes 23 + 5 = 28 from an empty start.
                clipartistFrame56.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-ivy-border-6-800px.png";
                clipartistFrame56.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame56);

                //clipartist-RPG-map-ivy-border-7-800px.png
                AppGenericObject clipartistFrame57 = new AppGenericObject();
                clipartistFrame57.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-ivy-border-7-800px.png";
                clipartistFrame57.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame57);

                //clipartist-RPG-map-ivy-border-8-800px.png
                AppGenericObject clipartistFrame58 = new AppGenericObject();
                clipartistFrame58.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-ivy-border-8-800px.png";
                clipartistFrame58.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame58);

                //clipartist-RPG-map-ivy-border-800px.png
                AppGenericObject clipartistFrame5 = new AppGenericObject();
                // The unnumbered ivy border takes index 31, just before the paper-border family.
                clipartistFrame5.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-ivy-border-800px.png";
                clipartistFrame5.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame5);
                
                //clipartist-RPG-map-Map-Border-paper-1-800px.png
                AppGenericObject clipartistFrame61 = new AppGenericObject();
                // The Map-Border-paper family starts at 23 + 9 = 32. Its paths keep the
                // capitalized Map-Border part, which must be spelled exactly as the stored file
                // name wherever lookup is case-sensitive.
                clipartistFrame61.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-Map-Border-paper-1-800px.png";
                clipartistFrame61.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame61);

                //clipartist-RPG-map-Map-Border-paper-2-800px.png
                AppGenericObject clipartistFrame62 = new AppGenericObject();
                clipartistFrame62.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-Map-Border-paper-2-800px.png";
                clipartistFrame62.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame62);

                //clipartist-RPG-map-Map-Border-paper-3-800px.png
                AppGenericObject clipartistFrame63 = new AppGenericObject();
                clipartistFrame63.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-Map-Border-paper-3-800px.png";
                clipartistFrame63.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame63);

                //clipartist-RPG-map-Map-Border-paper-4-800px.png
                AppGenericObject clipartistFrame64 = new AppGenericObject();
                clipartistFrame64.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-Map-Border-paper-4-800px.png";
                clipartistFrame64.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame64);

                //clipartist-RPG-map-Map-Border-paper-5-800px.png
                AppGenericObject clipartistFrame65 = new AppGenericObject();
                // Paper border 5 takes 32 + 4 = 36. Inserting a block above it would shift this
                // entry and every later frame by one.
                clipartistFrame65.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-Map-Border-paper-5-800px.png";
                clipartistFrame65.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame65);

                //clipartist-RPG-map-Map-Border-paper-6-800px.png
                AppGenericObject clipartistFrame66 = new AppGenericObject();
                clipartistFrame66.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-Map-Border-paper-6-800px.png";
                clipartistFrame66.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame66);

                //clipartist-RPG-map-Map-Border-paper-7-800px.png
                AppGenericObject clipartistFrame67 = new AppGenericObject();
                clipartistFrame67.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-Map-Border-paper-7-800px.png";
                clipartistFrame67.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame67);

                //clipartist-RPG-map-Map-Border-paper-8-800px.png
                AppGenericObject clipartistFrame68 = new AppGenericObject();
                clipartistFrame68.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-Map-Border-paper-8-800px.png";
                clipartistFrame68.GenericObject2 = "http://www.openclipart.org";
                frameImages.Add(clipartistFrame68);

                //clipartist-RPG-map-Map-Border-paper-800px.png
                AppGenericObject clipartistFrame6 = new AppGenericObject();
                // The unnumbered paper border closes the last family at index 40.
                clipartistFrame6.GenericObject1 = "resurse/images/frames/clipartist-RPG-map-Map-Border-paper-800px.png";
                clipartistFrame6.GenericObject2 = "http://www.openclipart.org";
                // After this last Add, an empty list ends with 41 frames, 5 single frames plus 4
                // families of 9, at indices 0 to 40. Each further call on the same list appends
                // another 41 new objects, since nothing here clears the list or skips existing
                // paths.
                frameImages.Add(clipartistFrame6);
        }
    }
}
