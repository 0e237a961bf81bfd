/*
 * Fills a WPF Canvas with the images of one 2D World category at a time. Every public Load method
 * takes the same three steps on one shared ArrayList: clear it, let the matching InitializeListOf
 * method of the AppInitializeOperations2DWorld helper fill it, then pass the canvas and the list
 * to the AddUserControlsAndLoadImagesForCanvas method of AppTools with the flag false. The helpers
 * and the list are created once in the constructor and reused by every call, so the object carries
 * state between calls. After a Load returns, the list still holds that category's entries until
 * the next Load clears it.
 */
using System.Collections;
using System.Windows.Controls;

namespace ChristmasScratchpadStory
{
    // Load buttons of the 2D World Creator tabs (called by UIManagerFor2DWorld): each fills its list from
    // AppInitializeOperations2DWorld and places the images on the tab canvas, as AppInitializeLoadImageButtons does for Character Creator.
    public class AppInitializeLoadImageButtons2DWorld
    {
        /// <summary>
        /// Created once in the constructor and used by every Load method. It receives each filled
        /// list together with the target canvas.
        /// </summary>
        AppTools tools;
        /// <summary>
        /// The source of the entries for each category. Every Load method calls exactly one of its
        /// InitializeListOf methods, and the name of that method matches the name of the Load
        /// method.
        /// </summary>
        AppInitializeOperations2DWorld initializeOps2DWorld;

        /// <summary>
        /// The one working list that all Load methods reuse. Because each call clears and refills
        /// this same instance, two Load calls on one object must not overlap, or one could empty
        /// the list while the other is still using it.
        /// </summary>
        ArrayList arrayListImages;

        /// <summary>
        /// Allocates the helpers and the list once, so no Load method needs a null check on them
        /// and repeated Loads never create a new list.
        /// </summary>
        public AppInitializeLoadImageButtons2DWorld()
        {
            tools = new AppTools();
            initializeOps2DWorld = new AppInitializeOperations2DWorld();

            arrayListImages = new ArrayList();
        }

        /// <summary>
        /// Worked example of the shared pattern: if the list still holds 12 entries from an earlier
        /// Load, Clear drops it to 0, the animals initializer adds its entries, and only those
        /// reach the canvas.
        /// </summary>
        public void LoadAnimals(Canvas targetCanvas)
        {
            // This Clear keeps the entries of the previous Load out of the list handed to the
            // canvas. Removing it would leave the job to the initializer, which would then have to
            // empty the list itself.
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfAnimals(this.arrayListImages);
            // Every Load method in this class passes the same false flag. Changing it here alone
            // would make this category behave differently from all the others.
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// Same clear, fill and place order as LoadAnimals, with InitializeListOfCharacters as the
        /// source. The canvas passed in is not checked for null here.
        /// </summary>
        public void LoadCharacters(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfCharacters(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// Fills from InitializeListOfHeads. Nothing ties a Load method to a particular Canvas
        /// instance, so any category can be placed on whichever canvas the caller passes.
        /// </summary>
        public void LoadHeads(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfHeads(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// Calling this twice in a row still gives a list with one copy of the set, not two,
        /// because each call clears before it fills.
        /// </summary>
        public void LoadCubeCreatures(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfCubeCreatures(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// Fills from InitializeListOfGhosts. If that initializer adds nothing, an empty list still
        /// goes to the tools call.
        /// </summary>
        public void LoadGhosts(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfGhosts(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// The order of the steps matters: filling before Clear would wipe the pumpkins, and
        /// placing before filling would pass an empty or stale list.
        /// </summary>
        public void LoadPumpkins(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfPumpkins(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// The source is InitializeListOfSmilies, spelled as it is in the helper class.
        /// </summary>
        public void LoadSmilies(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfSmilies(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// The stars stay in the list after this returns, and only the next Load empties it.
        /// </summary>
        public void LoadStars(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfStars(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// Uses the weather list of the 2D World helper. InitializeListOfWeatherImages of
        /// AppInitializeOperations is not called anywhere in this class.
        /// </summary>
        public void LoadWeather(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfWeather(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// Face part for the 2D World, taken from InitializeListOfEyes of the 2D World helper
        /// rather than from InitializeListOfEyesImages of AppInitializeOperations.
        /// </summary>
        public void LoadEyes(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfEyes(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// Same face-part pattern as LoadEyes, with InitializeListOfMouth as the source.
        /// </summary>
        public void LoadMouth(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfMouth(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// The source here is InitializeListOfNose, in the singular, of the 2D World helper.
        /// </summary>
        public void LoadNose(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfNose(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// Example across categories: calling LoadTrees and then LoadPlants leaves only the plant
        /// entries in the list, because LoadPlants clears before it fills.
        /// </summary>
        public void LoadTrees(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfTrees(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadPlants(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfPlants(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// Passes the filled list on unchanged. No entry is filtered or reordered in this class.
        /// </summary>
        public void LoadLianas(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfLianas(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadBush(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfBush(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// The canvas receives whatever InitializeListOfGrass appended after the Clear.
        /// </summary>
        public void LoadGrass(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfGrass(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// Nothing here catches exceptions. If InitializeListOfFlowers throws, the exception
        /// propagates and the tools call for this category is skipped.
        /// </summary>
        public void LoadFlowers(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfFlowers(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadFruits(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfFruits(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadVegetables(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfVegetables(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadMushrooms(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfMushrooms(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// 2D World callouts, filled by InitializeListOfCallouts. This is separate from
        /// InitializeListOfCalloutsImages of AppInitializeOperations.
        /// </summary>
        public void LoadCallouts(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfCallouts(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadBuildings(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfBuildings(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadShops(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfShops(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadHouseRelated(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfHouseRelated(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadSigns(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfSigns(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadWood(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfWood(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// 2D World toys come from InitializeListOfToys, not from InitializeListOfToysImages.
        /// </summary>
        public void LoadToys(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfToys(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadBoxesAndBags(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfBoxesAndBags(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadVehicles(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfVehicles(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// The source method is InitializeListOfCMaterials, named exactly as it is in the helper.
        /// </summary>
        public void LoadCMaterials(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfCMaterials(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadTools(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfTools(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// Loads the image category named Buttons. Like the other Load methods it only fills the
        /// list and hands it on, and it creates no Button control itself.
        /// </summary>
        public void LoadButtons(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfButtons(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadLadders(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfLadders(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadLandscape(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfLandscape(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// The snow set is kept separate from LoadLandscape. Each of the two clears the list first,
        /// so loading one after the other never mixes their entries.
        /// </summary>
        public void LoadSnowLandscape(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfSnowLandscape(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadLandscapeObjects(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfLandscapeObjects(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadPaper(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfPaper(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadFrames(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfFrames(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadFood(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfFood(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadSpices(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfSpices(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadDrinks(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfDrinks(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadBottles(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfBottles(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadGlasses(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfGlasses(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadJars(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfJars(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// Fills from InitializeListOfEggs with the same three steps as every other category.
        /// </summary>
        public void LoadEggs(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfEggs(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadCakesAndCandles(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfCakesAndCandles(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadHoliday(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfHoliday(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadParty(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfParty(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadChemical(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfChemical(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// 2D World hats come from InitializeListOfHats, not from InitializeListOfHatsImages of
        /// AppInitializeOperations.
        /// </summary>
        public void LoadHats(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfHats(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadClothes(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfClothes(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// 2D World shoes come from InitializeListOfShoes, not from InitializeListOfShoesImages.
        /// </summary>
        public void LoadShoes(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfShoes(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadBalls(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfBalls(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadJewels(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfJewels(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadArtifacts(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfArtifacts(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadTrophies(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfTrophies(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadDesign(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfDesign(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// The last category, handled with the same clear, fill and place steps as every category
        /// above.
        /// </summary>
        public void LoadOther(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps2DWorld.InitializeListOfOther(this.arrayListImages);
            // Like every Load method, it returns nothing. The result is visible only through what
            // the tools call does with the canvas.
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }
    }
}
