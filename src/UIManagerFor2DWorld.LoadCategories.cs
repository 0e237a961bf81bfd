using System;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives; //for scrollbar

using System.Windows.Interop;

using System.Windows.Media.Animation;

using System.Windows.Markup;

using System.Runtime.CompilerServices;
using System.Security.Cryptography;

using System.Security;

using System.Collections.Specialized; //pt NameValueCollection

using System.Reflection; //GetProperty.GetValue

using System.Media; //pentru soundplayer

using WPFProjectFilters;


using System.Windows.Threading; //pentru power off dispatcher

using ChristmasScratchpadStory;




namespace ChristmasScratchpadStory
{
    /// <summary>
    /// respons of this namespace: all logics to deal with GUIproducts / built-in stuff...
    /// </summary>
    public partial class UIManagerFor2DWorld
    {

        /// <summary>
        /// it is called from main
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStarsLoad2D_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With no canvas, nothing is loaded, no error is shown, and the button stays
                // visible.
                if (this.canvasStars2D != null)
                {
                    // The button is hidden only after LoadStars returns. If LoadStars throws,
                    // control jumps to the catch and the button stays visible for another try. The
                    // sender must be a non-null Button. The cast runs inside the try, so a failure
                    // there also lands in the catch and is reported as a STARS load error.
                    this.initializeLoadImageButtonOps2DWorld.LoadStars(this.canvasStars2D);
                    ((Button)sender).Visibility = Visibility.Hidden;
                }
            }
            catch (Exception e1)
            {
                // The handlers differ only in the category word appended to the details text,
                // which tells the error reports apart. Message and stack trace are joined with a
                // single space into one string.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " STARS", e1.Message + " " + e1.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);
                this.error.HandleError(true, false);
            }

        }

        /// <summary>
        /// it is called from main
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSmiliesLoad2D_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.canvasSmilies2D != null)
                {
                    // Same order as the stars handler: load first, then hide the clicked button
                    // only if loading did not throw.
                    this.initializeLoadImageButtonOps2DWorld.LoadSmilies(this.canvasSmilies2D);
                    ((Button)sender).Visibility = Visibility.Hidden;
                }
            }
            catch (Exception e1)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " SMILIES", e1.Message + " " + e1.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);
                this.error.HandleError(true, false);
            }

        }

        /// <summary>
        /// it is called from main
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonPumpkinsLoad2D_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.canvasPumpkins2D != null)
                {
                    // Same order as the stars handler: load first, then hide the clicked button
                    // only if loading did not throw.
                    this.initializeLoadImageButtonOps2DWorld.LoadPumpkins(this.canvasPumpkins2D);
                    ((Button)sender).Visibility = Visibility.Hidden;
                }
            }
            catch (Exception e1)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " PUMPKINS", e1.Message + " " + e1.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);
                this.error.HandleError(true, false);
            }

        }

        /// <summary>
        /// it is called from main
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonHeadsLoad2D_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.canvasHeads2D != null)
                {
                    // Same order as the stars handler: load first, then hide the clicked button
                    // only if loading did not throw.
                    this.initializeLoadImageButtonOps2DWorld.LoadHeads(this.canvasHeads2D);
                    ((Button)sender).Visibility = Visibility.Hidden;
                }
            }
            catch (Exception e1)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " HEADS", e1.Message + " " + e1.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);
                this.error.HandleError(true, false);
            }

        }

        /// <summary>
        /// it is called from main
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonGhostsLoad2D_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.canvasGhosts2D != null)
                {
                    // Same order as the stars handler: load first, then hide the clicked button
                    // only if loading did not throw.
                    this.initializeLoadImageButtonOps2DWorld.LoadGhosts(this.canvasGhosts2D);
                    ((Button)sender).Visibility = Visibility.Hidden;
                }
            }
            catch (Exception e1)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " GHOSTS", e1.Message + " " + e1.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);
                this.error.HandleError(true, false);
            }

        }

        /// <summary>
        /// it is called from main
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCubeCreaturesLoad2D_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.canvasCubeCreatures2D != null)
                {
                    // Same order as the stars handler: load first, then hide the clicked button
                    // only if loading did not throw.
                    this.initializeLoadImageButtonOps2DWorld.LoadCubeCreatures(this.canvasCubeCreatures2D);
                    ((Button)sender).Visibility = Visibility.Hidden;
                }
            }
            catch (Exception e1)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " CUBE CREATURES", e1.Message + " " + e1.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCharactersLoad2D_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.canvasCharacters2D != null)
                {
                    // Same order as the stars handler: load first, then hide the clicked button
                    // only if loading did not throw.
                    this.initializeLoadImageButtonOps2DWorld.LoadCharacters(this.canvasCharacters2D);
                    ((Button)sender).Visibility = Visibility.Hidden;
                }
            }
            catch (Exception e1)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " CHARACTERS", e1.Message + " " + e1.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);
                this.error.HandleError(true, false);
            }

        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadAnimals()
        {
            // Unlike the click handlers, these public loaders neither check the canvas for null
            // nor catch exceptions, so a null canvas or a load failure reaches the caller. They
            // also leave the load button visible. The matching HideLoad...Button method hides it,
            // and it should be called only once the load has succeeded.
            this.initializeLoadImageButtonOps2DWorld.LoadAnimals(canvasAnimals2D);

        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadCharacters()
        {
            // Reads the same field that the CanvasCharacters2D property sets, so a canvas assigned
            // through the property is the one filled here.
            this.initializeLoadImageButtonOps2DWorld.LoadCharacters(canvasCharacters2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadHeads()
        {
            // Same loader as buttonHeadsLoad2D_Click, but without its null check and error
            // reporting.
            this.initializeLoadImageButtonOps2DWorld.LoadHeads(this.canvasHeads2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadCubeCreatures()
        {
            // Same loader as buttonCubeCreaturesLoad2D_Click, but without its null check and error
            // reporting.
            this.initializeLoadImageButtonOps2DWorld.LoadCubeCreatures(this.canvasCubeCreatures2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadGhosts()
        {
            // Same loader as buttonGhostsLoad2D_Click, but without its null check and error
            // reporting.
            this.initializeLoadImageButtonOps2DWorld.LoadGhosts(this.canvasGhosts2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadPumpkins()
        {
            // Same loader as buttonPumpkinsLoad2D_Click, but without its null check and error
            // reporting.
            this.initializeLoadImageButtonOps2DWorld.LoadPumpkins(this.canvasPumpkins2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadSmilies()
        {
            // Same loader as buttonSmiliesLoad2D_Click, but without its null check and error
            // reporting.
            this.initializeLoadImageButtonOps2DWorld.LoadSmilies(this.canvasSmilies2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadStars()
        {
            // Same loader as buttonStarsLoad2D_Click, but without its null check and error
            // reporting.
            this.initializeLoadImageButtonOps2DWorld.LoadStars(this.canvasStars2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadWeather()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadWeather(this.canvasWeather2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadEyes()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadEyes(this.canvasEyes2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadMouth()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadMouth(this.canvasMouth2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadNose()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadNose(this.canvasNose2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadTrees()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadTrees(this.canvasTrees2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadPlants()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadPlants(this.canvasPlants2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadLianas()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadLianas(this.canvasLianas2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadBush()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadBush(this.canvasBush2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadGrass()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadGrass(this.canvasGrass2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadFlowers()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadFlowers(this.canvasFlowers2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadFruits()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadFruits(this.canvasFruits2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadVegetables()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadVegetables(this.canvasVegetables2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadMushrooms()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadMushrooms(this.canvasMushrooms2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadCallouts()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadCallouts(this.canvasCallouts2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadBuildings()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadBuildings(this.canvasBuildings2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadShops()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadShops(this.canvasShops2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadHouseRelated()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadHouseRelated(this.canvasHouseRelated2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadSigns()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadSigns(this.canvasSigns2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadWood()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadWood(this.canvasWood2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadToys()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadToys(this.canvasToys2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadBoxesAndBags()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadBoxesAndBags(this.canvasBoxesAndBags2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadVehicles()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadVehicles(this.canvasVehicles2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadCMaterials()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadCMaterials(this.canvasCMaterials2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadTools()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadTools(this.canvasTools2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadButtons()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadButtons(this.canvasButtons2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadLadders()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadLadders(this.canvasLadders2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadLandscape()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadLandscape(this.canvasLandscape2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadSnowLandscape()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadSnowLandscape(this.canvasSnowLandscape2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadLandscapeObjects()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadLandscapeObjects(this.canvasLandscapeObjects2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadPaper()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadPaper(this.canvasPaper2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadFrames()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadFrames(this.canvasFrames2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadFood()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadFood(this.canvasFood2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadSpices()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadSpices(this.canvasSpices2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadDrinks()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadDrinks(this.canvasDrinks2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadBottles()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadBottles(this.canvasBottles2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadGlasses()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadGlasses(this.canvasGlasses2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadJars()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadJars(this.canvasJars2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadEggs()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadEggs(this.canvasEggs2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadCakeAndCandles()
        {
            // Calls LoadCakesAndCandles with canvasCakesAndCandles2D. The matching hide method is
            // HideLoadCakesAndCandlesButton.
            this.initializeLoadImageButtonOps2DWorld.LoadCakesAndCandles(this.canvasCakesAndCandles2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadHoliday()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadHoliday(this.canvasHoliday2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadParty()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadParty(this.canvasParty2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadChemical()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadChemical(this.canvasChemical2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadHats()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadHats(this.canvasHats2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadClothes()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadClothes(this.canvasClothes2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadShoes()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadShoes(this.canvasShoes2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadBalls()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadBalls(this.canvasBalls2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadJewels()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadJewels(this.canvasJewels2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadArtifacts()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadArtifacts(this.canvasArtifacts2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadTrophies()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadTrophies(this.canvasTrophies2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadDesign()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadDesign(this.canvasDesign2D);
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public void LoadOther()
        {
            this.initializeLoadImageButtonOps2DWorld.LoadOther(this.canvasOther2D);
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadAnimalsButton()
        {
            // The null check lets this run when the button was never created. Hidden keeps the
            // button's layout slot, unlike Collapsed, so the surrounding controls do not shift.
            // Calling it twice has no further effect.
            if (this.buttonAnimalsLoad2D != null)
            {
                this.buttonAnimalsLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadCharactersButton()
        {
            // Hides the same button that buttonCharactersLoad2D_Click hides after a successful
            // click, so calling both is harmless.
            if (this.buttonCharactersLoad2D != null)
            {
                this.buttonCharactersLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadHeadsButton()
        {
            // Hides the same button that buttonHeadsLoad2D_Click hides after a successful click.
            if (this.buttonHeadsLoad2D != null)
            {
                this.buttonHeadsLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadCubeCreaturesButton()
        {
            // Hides the same button that buttonCubeCreaturesLoad2D_Click hides after a successful
            // click.
            if (this.buttonCubeCreaturesLoad2D != null)
            {
                this.buttonCubeCreaturesLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadGhostsButton()
        {
            // Hides the same button that buttonGhostsLoad2D_Click hides after a successful click.
            if (this.buttonGhostsLoad2D != null)
            {
                this.buttonGhostsLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadPumpkinsButton()
        {
            // Hides the same button that buttonPumpkinsLoad2D_Click hides after a successful
            // click.
            if (this.buttonPumpkinsLoad2D != null)
            {
                this.buttonPumpkinsLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadSmiliesButton()
        {
            // Hides the same button that buttonSmiliesLoad2D_Click hides after a successful click.
            if (this.buttonSmiliesLoad2D != null)
            {
                this.buttonSmiliesLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadStarsButton()
        {
            // Hides the same button that buttonStarsLoad2D_Click hides after a successful click.
            if (this.buttonStarsLoad2D != null)
            {
                this.buttonStarsLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadWeatherButton()
        {
            // From here on, these categories have no click handler in this file. The hide methods
            // are the only code shown that hides their load buttons.
            if (this.buttonWeatherLoad2D != null)
            {
                this.buttonWeatherLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadEyesButton()
        {
            if (this.buttonEyesLoad2D != null)
            {
                this.buttonEyesLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadMouthButton()
        {
            if (this.buttonMouthLoad2D != null)
            {
                this.buttonMouthLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadNoseButton()
        {
            if (this.buttonNoseLoad2D != null)
            {
                this.buttonNoseLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadTreesButton()
        {
            if (this.buttonTreesLoad2D != null)
            {
                this.buttonTreesLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadPlantsButton()
        {
            if (this.buttonPlantsLoad2D != null)
            {
                this.buttonPlantsLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadLianasButton()
        {
            if (this.buttonLianasLoad2D != null)
            {
                this.buttonLianasLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadBushButton()
        {
            if (this.buttonBushLoad2D != null)
            {
                this.buttonBushLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadGrassButton()
        {
            if (this.buttonGrassLoad2D != null)
            {
                this.buttonGrassLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadFlowersButton()
        {
            if (this.buttonFlowersLoad2D != null)
            {
                this.buttonFlowersLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadFruitsButton()
        {
            if (this.buttonFruitsLoad2D != null)
            {
                this.buttonFruitsLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadVegetablesButton()
        {
            if (this.buttonVegetablesLoad2D != null)
            {
                this.buttonVegetablesLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadMushroomsButton()
        {
            if (this.buttonMushroomsLoad2D != null)
            {
                this.buttonMushroomsLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadCalloutsButton()
        {
            if (this.buttonCalloutsLoad2D != null)
            {
                this.buttonCalloutsLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadBuildingsButton()
        {
            if (this.buttonBuildingsLoad2D != null)
            {
                this.buttonBuildingsLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadShopsButton()
        {
            if (this.buttonShopsLoad2D != null)
            {
                this.buttonShopsLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadHouseRelatedButton()
        {
            if (this.buttonHouseRelatedLoad2D != null)
            {
                this.buttonHouseRelatedLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadSignsButton()
        {
            if (this.buttonSignsLoad2D != null)
            {
                this.buttonSignsLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadWoodButton()
        {
            if (this.buttonWoodLoad2D != null)
            {
                this.buttonWoodLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadToysButton()
        {
            if (this.buttonToysLoad2D != null)
            {
                this.buttonToysLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadBoxesAndBagsButton()
        {
            if (this.buttonBoxesAndBagsLoad2D != null)
            {
                this.buttonBoxesAndBagsLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadVehiclesButton()
        {
            if (this.buttonVehiclesLoad2D != null)
            {
                this.buttonVehiclesLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadCMaterialsButton()
        {
            if (this.buttonCMaterialsLoad2D != null)
            {
                this.buttonCMaterialsLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadToolsButton()
        {
            if (this.buttonToolsLoad2D != null)
            {
                this.buttonToolsLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadButtonsButton()
        {
            if (this.buttonButtonsLoad2D != null)
            {
                this.buttonButtonsLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadLaddersButton()
        {
            if (this.buttonLaddersLoad2D != null)
            {
                this.buttonLaddersLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadLandscapeButton()
        {
            if (this.buttonLandscapeLoad2D != null)
            {
                this.buttonLandscapeLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadSnowLandscapeButton()
        {
            if (this.buttonSnowLandscapeLoad2D != null)
            {
                this.buttonSnowLandscapeLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadLandscapeObjectsButton()
        {
            if (this.buttonLandscapeObjectsLoad2D != null)
            {
                this.buttonLandscapeObjectsLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadPaperButton()
        {
            if (this.buttonPaperLoad2D != null)
            {
                this.buttonPaperLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadFramesButton()
        {
            if (this.buttonFramesLoad2D != null)
            {
                this.buttonFramesLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadFoodButton()
        {
            if (this.buttonFoodLoad2D != null)
            {
                this.buttonFoodLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadSpicesButton()
        {
            if (this.buttonSpicesLoad2D != null)
            {
                this.buttonSpicesLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadDrinksButton()
        {
            if (this.buttonDrinksLoad2D != null)
            {
                this.buttonDrinksLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadBottlesButton()
        {
            if (this.buttonBottlesLoad2D != null)
            {
                this.buttonBottlesLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadGlassesButton()
        {
            if (this.buttonGlassesLoad2D != null)
            {
                this.buttonGlassesLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadJarsButton()
        {
            if (this.buttonJarsLoad2D != null)
            {
                this.buttonJarsLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadEggsButton()
        {
            if (this.buttonEggsLoad2D != null)
            {
                this.buttonEggsLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadCakesAndCandlesButton()
        {
            if (this.buttonCakesAndCandlesLoad2D != null)
            {
                this.buttonCakesAndCandlesLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadHolidayButton()
        {
            if (this.buttonHolidayLoad2D != null)
            {
                this.buttonHolidayLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadPartyButton()
        {
            if (this.buttonPartyLoad2D != null)
            {
                this.buttonPartyLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadChemicalButton()
        {
            if (this.buttonChemicalLoad2D != null)
            {
                this.buttonChemicalLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadHatsButton()
        {
            if (this.buttonHatsLoad2D != null)
            {
                this.buttonHatsLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadClothesButton()
        {
            if (this.buttonClothesLoad2D != null)
            {
                this.buttonClothesLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadShoesButton()
        {
            if (this.buttonShoesLoad2D != null)
            {
                this.buttonShoesLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadBallsButton()
        {
            if (this.buttonBallsLoad2D != null)
            {
                this.buttonBallsLoad2D.Visibility = Visibility.Hidden;
            }
        }
        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadArtifactsButton()
        {
            if (this.buttonArtifactsLoad2D != null)
            {
                this.buttonArtifactsLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadTrophiesButton()
        {
            if (this.buttonTrophiesLoad2D != null)
            {
                this.buttonTrophiesLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadDesignButton()
        {
            if (this.buttonDesignLoad2D != null)
            {
                this.buttonDesignLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadOtherButton()
        {
            if (this.buttonOtherLoad2D != null)
            {
                this.buttonOtherLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// UI logic to hide the button for loading / it is called from main
        /// </summary>
        public void HideLoadJewelsButton()
        {
            if (this.buttonJewelsLoad2D != null)
            {
                this.buttonJewelsLoad2D.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// it is called from main
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAnimalsLoad2D_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                if (this.canvasAnimals2D != null)
                {
                    // The button is hidden only after the load returns without throwing, so a
                    // failed load leaves it visible and the click can be repeated.
                    this.initializeLoadImageButtonOps2DWorld.LoadAnimals(this.canvasAnimals2D);
                    // Unlike the other click handlers, this one accepts a null sender. It can
                    // therefore be called directly with null to fill the animals canvas without
                    // hiding any button.
                    if (sender != null) ((Button)sender).Visibility = Visibility.Hidden;
                }
            }
            catch (Exception e1)
            {
                // The category word ANIMALS in the details text is what distinguishes this report
                // from the other categories.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " ANIMALS", e1.Message + " " + e1.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);
                this.error.HandleError(true, false);
            }

        }

        /// <summary>
        /// it is called from main
        /// </summary>
        public Canvas CanvasCharacters2D
        {
            // The getter returns the same field that LoadCharacters and
            // buttonCharactersLoad2D_Click load into.
            get { return canvasCharacters2D; }
            // Replacing the canvas redirects later loads to the new one. Assigning null makes
            // buttonCharactersLoad2D_Click do nothing, while LoadCharacters still passes null on
            // to the loader.
            set { canvasCharacters2D = value; }
        }

        /// <summary>
        /// this is called when the context menu for a canvas is opened; this takes the level 2D world
        /// reference to the said canvas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctxMenuForCanvas_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            // Source can be the canvas itself or any element below it. If Source is not a
            // FrameworkElement, target starts as null and nothing is recorded.
            FrameworkElement target = e.Source as FrameworkElement;
            // Walks up from the element the menu was opened on until it reaches a Canvas that
            // carries this very menu. The ContextMenu is compared by reference, so an inner Canvas
            // with another menu, or with none, is skipped. A right-click on an image inside a
            // category canvas therefore still resolves to that category canvas.
            while (target != null && !(target is Canvas && target.ContextMenu == this.ctxMenuForCanvas))
            {
                // A FrameworkElement is always a Visual, so GetParent accepts it. A parent that is
                // not a FrameworkElement becomes null here and ends the walk with no match.
                target = System.Windows.Media.VisualTreeHelper.GetParent(target) as FrameworkElement;
            }
            // After the loop, target is either null or the matching Canvas, so this check only
            // fails when no ancestor carries the menu. In that case loadUnloadImagesForThisCanvas
            // keeps whatever canvas was recorded when a menu was last opened, so code that reads
            // it must not assume it belongs to the current opening.
            if (target is Canvas)
            {
                this.loadUnloadImagesForThisCanvas = ((Canvas)target);
            }
        }
       

    }
}
