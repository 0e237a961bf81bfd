/*
 * Fills caller-supplied ArrayList instances with fixed catalogues of picture entries for four
 * groups: heads, cube creatures, ghosts and pumpkins. Each of the four public methods creates one
 * AppGenericObject per picture. It stores a relative image path under the resurse/images tree in
 * GenericObject1 and one shared source-site string in GenericObject2, then appends the object to
 * the list it was given. The methods share no state with each other or with fields of the class;
 * the only thing each one changes is its list argument, so they can be called in any order and
 * every list is filled independently. Nothing is loaded or checked on disk here; the path strings
 * are stored exactly as written.
 */
using System.Windows;
using System.Windows.Controls;
using System.Collections;

namespace ChristmasScratchpadStory
{
	public partial class AppInitializeOperations2DWorld
	{
		/// <summary>
		/// Appends 20 head entries to headImages in the order written below, after whatever the
		/// list already holds; the list is never cleared first. On an empty list head1.png ends up
		/// at index 0 and head10.png at index 1. On a list that already holds 3 items, head1.png
		/// lands at index 3 instead. A second call on the same list adds another 20 entries, so
		/// Count reaches 40 and every path appears twice. A null list throws NullReferenceException
		/// at the first Add, before anything is appended.
		/// </summary>
		public void InitializeListOfHeads(System.Collections.ArrayList headImages)
		{
			// One reference variable is reused for every entry. Each block below points it at a
			// freshly created object before filling it, and that is what keeps the entries in the
			// list separate.
			AppGenericObject IMG;
			
			// A new instance per picture is required because ArrayList stores the reference, not a
			// copy. If this line were dropped from a later block, that block's assignments would
			// overwrite the object already added, and two list slots would show the same path.
			IMG = new AppGenericObject();
			// The path is relative, uses forward slashes and points into the heads folder. It is
			// stored as is, so a typo only shows up wherever the string is used later.
			IMG.GenericObject1 = "resurse/images/heads/head1.png";
			// Every entry in this file gets this same string, so GenericObject2 cannot be used to
			// tell the pictures apart.
			IMG.GenericObject2 = "http://www.openclipart.org";
			// ArrayList.Add appends at the end and returns the new index, which is ignored here.
			// Items are held as object, so readers of the list must cast them back to
			// AppGenericObject. A read-only or fixed-size ArrayList throws NotSupportedException
			// here.
			headImages.Add(IMG);
			
			IMG = new AppGenericObject();
			// The numbered heads follow text order rather than numeric order: head10 through
			// head13 come right after head1 and before head2. On an empty list head2 therefore
			// sits at index 5, not index 1.
			IMG.GenericObject1 = "resurse/images/heads/head10.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			headImages.Add(IMG);
			
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/heads/head11.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			headImages.Add(IMG);
			
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/heads/head12.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			headImages.Add(IMG);
			

			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/heads/head13.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			headImages.Add(IMG);
			

			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/heads/head2.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			headImages.Add(IMG);
			

			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/heads/head3.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			headImages.Add(IMG);
			

			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/heads/head4.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			headImages.Add(IMG);
			

			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/heads/head5.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			headImages.Add(IMG);
			

			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/heads/head6.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			headImages.Add(IMG);
			
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/heads/head7.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			headImages.Add(IMG);
			

			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/heads/head8.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			headImages.Add(IMG);
			
			// head9 closes the numbered run at index 12 of an empty list. The named heads that
			// follow start at index 13.
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/heads/head9.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			headImages.Add(IMG);
			
			
			// These entries use a different naming pattern with a -800px suffix but sit in the
			// same heads folder. They are appended after all thirteen numbered heads.
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/heads/clipartist-Camel-head-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			headImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/heads/clipartist-Dog-head-1-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			headImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/heads/clipartist-Dog-head-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			headImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/heads/clipartist-Dragon-head-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			headImages.Add(IMG);
			
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/heads/clipartist-Goat-head-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			headImages.Add(IMG);
			
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/heads/clipartist-Monkey-head-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			headImages.Add(IMG);
			
			// This is the last head entry, at index 19 on an empty list. Adding or removing a
			// block changes the total of 20, and a block inserted earlier moves the index of every
			// entry after it by one.
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/heads/clipartist-Sailor-monkey-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			headImages.Add(IMG);
		}
		
		
		/// <summary>
		/// Appends 43 cube-creature entries to cubecreatureImages, one per block, in the order
		/// written and without removing existing items. The contract is the same as for the heads
		/// method. The list must be non-null and writable, positions start at the list's current
		/// Count, and calling the method twice on one list doubles every entry.
		/// </summary>
		public void InitializeListOfCubeCreatures(System.Collections.ArrayList cubecreatureImages)
		{
			AppGenericObject IMG;

			// Every block here follows the same three steps as in the heads method: create a fresh
			// object, set the two strings, append it. Only the path differs; all these files sit
			// in the cubecreatures folder and end in -800px.png.
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-batterfly-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-bureaucrat-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-butler-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-butterfly-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-cactus-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-chick-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-crab-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-craftybot-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-deimaginator-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-dustbunny-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-emobear-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-firebogstreetspirit-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-firefly-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-fox-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-foxranger-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			// Paths are not deduplicated or compared. If two blocks carried the same string, both
			// would be added, and the list would simply hold that picture twice.
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-frog-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-gardeningtoolsvendor-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-gnome-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-greeterbot-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-groddlestreetspirit-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-helga-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-hellbartender-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-ilmenskiejones-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-juju-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-magicrock-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-maintenancebot-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-mealvendor-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-piggy-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-rook-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-rube-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-scionofpurple-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-senorfunpickle-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-sloth-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-smuggler-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-snoconevendor-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-squid-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-toolvendor-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-trisor-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-unclefriendly-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-uraliastreetspirit-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-npc-yeti-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			// The two package pictures come last, after the yeti entry, at indices 41 and 42 of an
			// empty list.
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-package-2-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/cubecreatures/cubimal-package-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			cubecreatureImages.Add(IMG);
		}
		
		
		/// <summary>
		/// Appends 26 ghost entries to ghostImages, each with a path of the form
		/// clipartist-Game-baddie-&lt;name&gt;-800px.png in the ghosts folder. Like the other
		/// methods, it leaves earlier items in place and does not skip duplicates. A null argument
		/// throws on the first Add, and a read-only or fixed-size ArrayList throws
		/// NotSupportedException.
		/// </summary>
		public void InitializeListOfGhosts(System.Collections.ArrayList ghostImages)
		{
			AppGenericObject IMG;

			// The first ghost goes to index 0 of an empty list, or to the existing Count when
			// items are already present. With 26 blocks, the list grows by exactly 26 per
			// completed call.
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Alien-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Angel-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Basic-guy-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Billy-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Borg-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Bricky-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Camouflage-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Candy-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Chef-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Cowboy-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Dandy-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Devil-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Fox-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Geek-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Geisha-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Girl-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Ninja-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Nurse-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Pirate-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Policeman-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Princess-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Punker-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Santa-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Squared-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Stripey-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
			
			// This is the final ghost entry. Because each Add happens on its own, an exception
			// thrown by any earlier Add stops the method and leaves the list holding only the
			// entries added before it.
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/ghosts/clipartist-Game-baddie-Sunglasser-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			ghostImages.Add(IMG);
		}
		
		
		/// <summary>
		/// Appends 36 pumpkin entries to pumpkinImages in the written order, which keeps each
		/// file-name pattern together. The patterns are: a plain numeric name; carved and
		/// carved-lit series 1 to 5; a halloween entry; two-digit pumpkin-NN names and an
		/// unnumbered pumpkin, all with the -800px suffix; and single-digit pumpkinN names without
		/// it. The list rules are the same as for the other three methods.
		/// </summary>
		public void InitializeListOfPumpkins(System.Collections.ArrayList pumpkinImages)
		{
			AppGenericObject IMG;
			
			IMG = new AppGenericObject();
			// This entry's file name is a plain number. It is handled like any other path string
			// and comes first only because it is written first.
			IMG.GenericObject1 = "resurse/images/pumpkins/1385227123-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
				
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/carved-pumpkins-1-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/carved-pumpkins-2-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/carved-pumpkins-3-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/carved-pumpkins-4-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/carved-pumpkins-5-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			// The lit variants 1 to 5 follow the five unlit carved ones. On an empty list
			// carved-pumpkins-lit-1 therefore sits at index 6, and lit-5 at index 10.
			IMG.GenericObject1 = "resurse/images/pumpkins/carved-pumpkins-lit-1-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/carved-pumpkins-lit-2-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/carved-pumpkins-lit-3-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
				
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/carved-pumpkins-lit-4-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/carved-pumpkins-lit-5-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/halloween01-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			// The two-digit numbered pumpkins start here, at index 12 of an empty list. Their zero
			// padding keeps text order and numeric order the same within this run, unlike the
			// numbered heads.
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin-01-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin-02-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin-03-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin-04-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin-05-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin-06-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin-07-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin-08-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin-09-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin-10-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin-11-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin-12-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin-13-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin-14-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin-15-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin-16-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin-18-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin-19-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			// pumpkin-800px.png has no number and is placed after the two-digit run, at index 30
			// of an empty list.
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin-800px.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			// From here on the single-digit names have no -800px suffix. The code stores them
			// exactly like every other entry and draws no distinction between the patterns.
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin1.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin2.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin3.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin4.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
			
			
			// This is the last pumpkin, at index 35 on an empty list, so one full call on an empty
			// list leaves Count at 36.
			IMG = new AppGenericObject();
			IMG.GenericObject1 = "resurse/images/pumpkins/pumpkin5.png";
			IMG.GenericObject2 = "http://www.openclipart.org";
			pumpkinImages.Add(IMG);
		}
	}
}
