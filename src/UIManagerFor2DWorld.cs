/*
 * Keeps the panels, Load buttons and shared context menu for the 2D world's image categories. The
 * constructor builds one ContextMenu with Load Images, Unload Images, a divider, Increase Tab Item
 * Height and Show Fast Access Window. Every CreateCanvas method assigns that same instance to its
 * panel. Increase Tab Item Height grows the main window's canvas for the selected tab by 250
 * pixels, and Show Fast Access Window opens a window chosen by the upper-cased application name.
 * The CreateCanvas methods here stack lime, 225-wide panels from Animals at top 5 down to Stars,
 * each reading the previous panel's top and height, so they must be called in that order.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Markup;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Handles all canvases, buttons (for opening images) etc.
    /// </summary>
    public partial class UIManagerFor2DWorld
    {
        /// <summary>
        /// The main window whose tabControl1, tabItem1 to tabItem3 and canvas3 to canvas5
        /// menuItem3_Click reads, and which menuItem4_Click hands to the fast access window it
        /// creates.
        /// </summary>
        private MainWindow parentWindow;
        private AppInitializeOperations2DWorld initializeOps2DWorld;          //Contains init methods
        private AppInitializeLoadImageButtons2DWorld initializeLoadImageButtonOps2DWorld; //Contains init methods for loaded images

        /// <summary>
        /// Overwritten with a new AppError each time menuItem3_Click fails, so it holds only the
        /// latest failure.
        /// </summary>
        private AppError error;
       
        // Fields to store the UserControlls, Buttons
        private System.Windows.Controls.Canvas canvasAnimals2D, 
                canvasCharacters2D, canvasHeads2D, canvasCubeCreatures2D, canvasGhosts2D, canvasPumpkins2D, canvasSmilies2D, 
                canvasStars2D, canvasWeather2D, canvasEyes2D, canvasMouth2D, canvasNose2D, canvasTrees2D,
                canvasPlants2D, canvasLianas2D, canvasBush2D, canvasGrass2D, canvasFlowers2D, canvasFruits2D, canvasVegetables2D,
                canvasMushrooms2D, canvasCallouts2D, canvasBuildings2D, canvasShops2D, canvasHouseRelated2D,
                canvasSigns2D, canvasWood2D, canvasToys2D, canvasBoxesAndBags2D, canvasVehicles2D, canvasCMaterials2D,
                canvasTools2D, canvasButtons2D, canvasLadders2D, canvasLandscape2D, canvasSnowLandscape2D, canvasLandscapeObjects2D, canvasPaper2D,
                canvasFrames2D, canvasFood2D, canvasSpices2D, canvasDrinks2D, canvasBottles2D, canvasGlasses2D,
                canvasJars2D, canvasEggs2D, canvasCakesAndCandles2D, canvasHoliday2D, canvasParty2D, canvasChemical2D,
                canvasHats2D, canvasClothes2D, canvasShoes2D, canvasBalls2D, canvasJewels2D, canvasArtifacts2D, canvasTrophies2D,
                canvasDesign2D, canvasOther2D;

        /// <summary>
        /// One Load button per panel. Each stays null until its CreateCanvas method creates it and
        /// wires its Click handler.
        /// </summary>
        private Button buttonAnimalsLoad2D, buttonCharactersLoad2D, buttonHeadsLoad2D, buttonCubeCreaturesLoad2D,
                buttonGhostsLoad2D, buttonPumpkinsLoad2D, buttonSmiliesLoad2D, buttonStarsLoad2D, buttonWeatherLoad2D, buttonEyesLoad2D,
                buttonMouthLoad2D, buttonNoseLoad2D, buttonTreesLoad2D, buttonPlantsLoad2D, buttonLianasLoad2D, buttonBushLoad2D,
                buttonGrassLoad2D, buttonFlowersLoad2D, buttonFruitsLoad2D, buttonVegetablesLoad2D, buttonMushroomsLoad2D,
                buttonCalloutsLoad2D, buttonBuildingsLoad2D, buttonShopsLoad2D, buttonHouseRelatedLoad2D,
                buttonSignsLoad2D, buttonWoodLoad2D, buttonToysLoad2D, buttonBoxesAndBagsLoad2D, buttonVehiclesLoad2D,
                buttonCMaterialsLoad2D, buttonToolsLoad2D, buttonButtonsLoad2D, buttonLaddersLoad2D, buttonLandscapeLoad2D,
                buttonSnowLandscapeLoad2D, buttonLandscapeObjectsLoad2D, buttonPaperLoad2D, buttonFramesLoad2D, buttonFoodLoad2D,
                buttonSpicesLoad2D, buttonDrinksLoad2D, buttonBottlesLoad2D, buttonGlassesLoad2D,
                buttonJarsLoad2D, buttonEggsLoad2D, buttonCakesAndCandlesLoad2D, buttonHolidayLoad2D, buttonPartyLoad2D, buttonChemicalLoad2D,
                buttonHatsLoad2D, buttonClothesLoad2D, buttonShoesLoad2D, buttonBallsLoad2D, buttonJewelsLoad2D, buttonArtifactsLoad2D, buttonTrophiesLoad2D,
                buttonDesignLoad2D, buttonOtherLoad2D;
        
        /// <summary>
        /// Created once in the constructor and assigned by every CreateCanvas method, so all panels
        /// share one instance, one set of items and one set of Click handlers.
        /// </summary>
        private ContextMenu ctxMenuForCanvas;      //Each time when we open a canvas, we will create a new instance of this object with the relevant menu items
        private Canvas loadUnloadImagesForThisCanvas = null;    //If we want to load or unload images, the canvas will be stored here
        private List<ucDraggable> listWithImagestoRemove;     //store here the images which we want to unload;

        /// <summary>
        /// Constructor: Will generate all canvases
        /// </summary>
        /// <param name="parentWindowParam"></param>
        public UIManagerFor2DWorld(MainWindow parentWindowParam)
        {
            // Stored without a null check. menuItem3_Click tests it for null, while
            // menuItem4_Click passes it on as given.
            this.parentWindow = parentWindowParam;
            // Both helper objects are created once per manager, before any panel exists.
            this.initializeOps2DWorld = new AppInitializeOperations2DWorld();
            this.initializeLoadImageButtonOps2DWorld = new AppInitializeLoadImageButtons2DWorld();
       
            this.loadUnloadImagesForThisCanvas = null;    //If we want to load or unload images, the canvas will be stored here
            

            //CONTEXT MENU - Must be created here
            this.ctxMenuForCanvas = new ContextMenu();

            //LOAD IMAGE
            MenuItem menuItemLoad = new MenuItem();
            // Items show in the order they are added: the two image commands, a divider, then the
            // two window commands.
            menuItemLoad.Header = "Load Images";
            // Because these items serve every panel, the handlers receive this MenuItem as sender
            // rather than the panel that was right-clicked.
            menuItemLoad.Click += new RoutedEventHandler(menuItem1_Click);
            this.ctxMenuForCanvas.Items.Add(menuItemLoad);

            //UNLOAD IMAGE
            MenuItem menuItemUnload = new MenuItem();
            menuItemUnload.Header = "Unload Images";
            menuItemUnload.Click += new RoutedEventHandler(menuItem2_Click);
            this.ctxMenuForCanvas.Items.Add(menuItemUnload);

            //SEPARATOR
            Separator sep = new Separator();
            // Draws a divider line between the image commands and the window commands.
            this.ctxMenuForCanvas.Items.Add(sep);

            //INCREASE CANVAS
            MenuItem menuItemIncreaseHeight = new MenuItem();
            menuItemIncreaseHeight.Header = "Increase Tab Item Height";
            // menuItem3_Click enlarges the selected tab's main canvas, whichever panel the menu
            // was opened on.
            menuItemIncreaseHeight.Click += new RoutedEventHandler(menuItem3_Click);
            this.ctxMenuForCanvas.Items.Add(menuItemIncreaseHeight);

            //SHOW MY QUICK ACCESS WINDOW
            MenuItem menuItemShowQuickAccess = new MenuItem();
            menuItemShowQuickAccess.Header = "Show Fast Access Window";
            menuItemShowQuickAccess.Click += new RoutedEventHandler(menuItem4_Click);        //this method checks, which am I
            this.ctxMenuForCanvas.Items.Add(menuItemShowQuickAccess);

            //Init images which we want to remove
            listWithImagestoRemove = new List<ucDraggable>();
        }

        /// <summary>
        /// Opens the fast access window that fits the running application and hands it
        /// parentWindow.
        /// </summary>
        private void menuItem4_Click(object sender, RoutedEventArgs e)
        {
            // ToUpper makes the match ignore the case of APPLICATION_NAME. A name that matches
            // neither string leaves the click doing nothing.
            if (AppPrimaryDefs.APPLICATION_NAME.ToUpper().Equals("CHARACTER CREATOR SCRATCHPAD"))
            {
                // A new instance is created and shown on every click.
                FastCanvasAccessCCS accessCanvasFast = new FastCanvasAccessCCS(parentWindow);
                accessCanvasFast.Show();
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.ToUpper().Equals("2D WORLD CREATOR SCRATCHPAD"))
            {
                FastCanvasAccess2DWorld accessCanvasFast = new FastCanvasAccess2DWorld(parentWindow);
                accessCanvasFast.Show();
            } 
        }
        #region //MENU ITEM 3
        /// <summary>
        /// Adds 250 to the Height of canvas3, canvas4 or canvas5 when tabItem1, tabItem2 or
        /// tabItem3 is selected. For example, a canvas3 of 3000 becomes 3250, and a second click
        /// makes it 3500. With any other tab selected, nothing changes.
        /// </summary>
        private void menuItem3_Click(object sender, RoutedEventArgs e)
        {
            #region //INCREASING
            try
            {

                // A null parentWindow skips the resize silently instead of reaching the catch
                // block.
                if (this.parentWindow != null)
                {
                    // The selected item is compared by reference with each tab item in turn, and
                    // only the first match is resized.
                    if (this.parentWindow.tabControl1.SelectedItem == this.parentWindow.tabItem1)
                    {
                        this.parentWindow.canvas3.Height = this.parentWindow.canvas3.Height + 250;
                    }
                    else if (this.parentWindow.tabControl1.SelectedItem == this.parentWindow.tabItem2)
                    {
                        this.parentWindow.canvas4.Height = this.parentWindow.canvas4.Height + 250;
                    }
                    else if (this.parentWindow.tabControl1.SelectedItem == this.parentWindow.tabItem3)
                    {
                        this.parentWindow.canvas5.Height = this.parentWindow.canvas5.Height + 250;
                    }        
                }
            }
            catch (Exception exc)
            {
                // Any exception from the lookup or the resize is passed to AppError with the
                // height-error constants, together with the exception message and stack trace
                // joined by a space.
                this.error = new AppError(
                          AppDefs.ERROR_GUI_COULD_NOT_INCREASE_CANVAS_HEIGHT,
                          AppDefs.ERROR_GUI_COULD_NOT_INCREASE_CANVAS_HEIGHT_DETAILS,
                          exc.Message + " " + exc.StackTrace,
                          AppDefs.ERROR_GUI_COULD_NOT_INCREASE_CANVAS_HEIGHT_TEXT);
                this.error.HandleError(true, false);
            }
            #endregion
        }
        #endregion
        #region //ANIMALS

        /// <summary>
        /// Creates the animals canvas 
        /// </summary>
        public void CreateCanvasAnimals2D(Canvas targetCanvas)
        {
            // Animals opens the stack these methods build. Characters and each later panel here
            // read their top from the one above, so this must run first.
            this.canvasAnimals2D = new System.Windows.Controls.Canvas();
            this.canvasAnimals2D.ContextMenu = this.ctxMenuForCanvas;                                 //Must be set here - because it is generated at INIT top
            this.canvasAnimals2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);      //Adding opening event, for disabling menu items based on conditions
            this.canvasAnimals2D.Width = 225;
            this.canvasAnimals2D.Height = 750;
            targetCanvas.Children.Add(canvasAnimals2D);
            Canvas.SetLeft(this.canvasAnimals2D, 2);
            // Fixed at 5 rather than derived. With a height of 750, the next panel starts at 5 +
            // 750 + 1 = 756.
            Canvas.SetTop(this.canvasAnimals2D, 5);
            this.canvasAnimals2D.Background = new SolidColorBrush(Colors.Lime);


            //Label
            Label label1 = new Label();
            label1.Height = 34;
            // 74 wide at left 91, so the caption ends at 165 rather than running to the panel's
            // 225 edge as the 134-wide captions at 91 do.
            label1.Width = 74;
            label1.FontSize = 18;
            label1.Content = "Animals";
            this.canvasAnimals2D.Children.Add(label1);
            Canvas.SetLeft(label1, 91);
            Canvas.SetTop(label1, 0);


            this.buttonAnimalsLoad2D = new Button();
            this.buttonAnimalsLoad2D.Width = 40;
            this.buttonAnimalsLoad2D.Height = 27;
            this.buttonAnimalsLoad2D.Content = "Load";

            this.canvasAnimals2D.Children.Add(this.buttonAnimalsLoad2D);
            // The button spans 40 to 80, leaving 11 pixels before the caption at 91.
            Canvas.SetLeft(this.buttonAnimalsLoad2D, 40);
            Canvas.SetTop(this.buttonAnimalsLoad2D, 4);

            this.buttonAnimalsLoad2D.Click += new RoutedEventHandler(buttonAnimalsLoad2D_Click);
        }
        #endregion
        #region //CHARACTERS

        /// <summary>
        /// Creates the characters canvas 
        /// </summary>
        public void CreateCanvasCharacters2D(Canvas targetCanvas)
        {
            // Needs canvasAnimals2D first; if it is still null, Canvas.GetTop throws.
            this.canvasCharacters2D = new System.Windows.Controls.Canvas();
            this.canvasCharacters2D.ContextMenu = this.ctxMenuForCanvas;                                 //Must be set here - because it is generated at INIT top
            this.canvasCharacters2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);      //Adding opening event, for disabling menu items based on conditions
            this.canvasCharacters2D.Width = 225;
            this.canvasCharacters2D.Height = 2180;
            targetCanvas.Children.Add(canvasCharacters2D);
            this.canvasCharacters2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(this.canvasCharacters2D, 2);
            // 756 when the methods run in order. With a height of 2180, the Heads panel then
            // starts at 756 + 2180 + 1 = 2937.
            Canvas.SetTop(this.canvasCharacters2D, Canvas.GetTop(this.canvasAnimals2D) + this.canvasAnimals2D.Height + 1);


            //Label
            Label label1 = new Label();
            label1.Height = 34;
            // 94 wide from left 81, so the caption spans 81 to 175.
            label1.Width = 94;
            label1.FontSize = 18;
            label1.Content = "Characters";
            this.canvasCharacters2D.Children.Add(label1);
            Canvas.SetLeft(label1, 81);
            Canvas.SetTop(label1, 0);


            this.buttonCharactersLoad2D = new Button();
            this.buttonCharactersLoad2D.Width = 40;
            this.buttonCharactersLoad2D.Height = 27;
            this.buttonCharactersLoad2D.Content = "Load";

            this.canvasCharacters2D.Children.Add(this.buttonCharactersLoad2D);
            Canvas.SetLeft(this.buttonCharactersLoad2D, 40);
            Canvas.SetTop(this.buttonCharactersLoad2D, 4);

            this.buttonCharactersLoad2D.Click += new RoutedEventHandler(buttonCharactersLoad2D_Click);
        }
        #endregion

        #region //HEADS

        /// <summary>
        /// Creates the heads canvas 
        /// </summary>
        public void CreateCanvasHeads2D(Canvas targetCanvas)
        {
            // Needs canvasCharacters2D first, since its top is read from that panel.
            this.canvasHeads2D = new System.Windows.Controls.Canvas();
            this.canvasHeads2D.ContextMenu = this.ctxMenuForCanvas;                                 //Must be set here - because it is generated at INIT top
            this.canvasHeads2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);      //Adding opening event, for disabling menu items based on conditions
            this.canvasHeads2D.Width = 225;
            this.canvasHeads2D.Height = 320;
            targetCanvas.Children.Add(canvasHeads2D);
            this.canvasHeads2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(this.canvasHeads2D, 2);
            // 2937 when the methods run in order. Cube Creatures then starts at 2937 + 320 + 1 =
            // 3258.
            Canvas.SetTop(this.canvasHeads2D, Canvas.GetTop(this.canvasCharacters2D) + this.canvasCharacters2D.Height + 1);


            //Label
            Label label1 = new Label();
            label1.Height = 34;
            label1.Width = 134;
            label1.FontSize = 18;
            label1.Content = "Heads";
            this.canvasHeads2D.Children.Add(label1);
            Canvas.SetLeft(label1, 91);
            Canvas.SetTop(label1, 0);

            this.buttonHeadsLoad2D = new Button();
            this.buttonHeadsLoad2D.Width = 40;
            this.buttonHeadsLoad2D.Height = 27;
            this.buttonHeadsLoad2D.Content = "Load";

            this.canvasHeads2D.Children.Add(this.buttonHeadsLoad2D);
            Canvas.SetLeft(this.buttonHeadsLoad2D, 50);
            Canvas.SetTop(this.buttonHeadsLoad2D, 4);

            this.buttonHeadsLoad2D.Click += new RoutedEventHandler(buttonHeadsLoad2D_Click);
        }
        #endregion
        #region //CUBE CREATURES

        /// <summary>
        /// Creates the cube creatures canvas 
        /// </summary>
        public void CreateCanvasCubeCreatures2D(Canvas targetCanvas)
        {
            // Needs canvasHeads2D first. Its caption starts further left at 61, so the button
            // moves to 20.
            this.canvasCubeCreatures2D = new System.Windows.Controls.Canvas();
            this.canvasCubeCreatures2D.ContextMenu = this.ctxMenuForCanvas;                                 //Must be set here - because it is generated at INIT top
            this.canvasCubeCreatures2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);      //Adding opening event, for disabling menu items based on conditions
            this.canvasCubeCreatures2D.Width = 225;
            this.canvasCubeCreatures2D.Height = 650;
            targetCanvas.Children.Add(canvasCubeCreatures2D);
            this.canvasCubeCreatures2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(this.canvasCubeCreatures2D, 2);
            // 3258. Ghosts then starts at 3258 + 650 + 1 = 3909.
            Canvas.SetTop(this.canvasCubeCreatures2D, Canvas.GetTop(this.canvasHeads2D) + this.canvasHeads2D.Height + 1);


            //Label
            Label label1 = new Label();
            label1.Height = 34;
            label1.Width = 134;
            label1.FontSize = 18;
            label1.Content = "Cube Creatures";
            this.canvasCubeCreatures2D.Children.Add(label1);
            Canvas.SetLeft(label1, 61);
            Canvas.SetTop(label1, 0);

            this.buttonCubeCreaturesLoad2D = new Button();
            this.buttonCubeCreaturesLoad2D.Width = 40;
            this.buttonCubeCreaturesLoad2D.Height = 27;
            this.buttonCubeCreaturesLoad2D.Content = "Load";

            this.canvasCubeCreatures2D.Children.Add(this.buttonCubeCreaturesLoad2D);
            // The button spans 20 to 60, one pixel before the caption at 61, which runs to 195.
            Canvas.SetLeft(this.buttonCubeCreaturesLoad2D, 20);
            Canvas.SetTop(this.buttonCubeCreaturesLoad2D, 4);

            this.buttonCubeCreaturesLoad2D.Click += new RoutedEventHandler(buttonCubeCreaturesLoad2D_Click);
        }
        #endregion
        #region //GHOSTS

        /// <summary>
        /// Creates the ghosts canvas 
        /// </summary>
        public void CreateCanvasGhosts2D(Canvas targetCanvas)
        {
            // Needs canvasCubeCreatures2D first, since its top is read from that panel.
            this.canvasGhosts2D = new System.Windows.Controls.Canvas();
            this.canvasGhosts2D.ContextMenu = this.ctxMenuForCanvas;                                 //Must be set here - because it is generated at INIT top
            this.canvasGhosts2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);      //Adding opening event, for disabling menu items based on conditions
            this.canvasGhosts2D.Width = 225;
            this.canvasGhosts2D.Height = 420;
            targetCanvas.Children.Add(canvasGhosts2D);
            this.canvasGhosts2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(this.canvasGhosts2D, 2);
            // 3909. Pumpkins then starts at 3909 + 420 + 1 = 4330.
            Canvas.SetTop(this.canvasGhosts2D, Canvas.GetTop(this.canvasCubeCreatures2D) + this.canvasCubeCreatures2D.Height + 1);


            //Label
            Label label1 = new Label();
            label1.Height = 34;
            label1.Width = 134;
            label1.FontSize = 18;
            label1.Content = "Ghosts";
            this.canvasGhosts2D.Children.Add(label1);
            Canvas.SetLeft(label1, 91);
            Canvas.SetTop(label1, 0);


            this.buttonGhostsLoad2D = new Button();
            this.buttonGhostsLoad2D.Width = 40;
            this.buttonGhostsLoad2D.Height = 27;
            this.buttonGhostsLoad2D.Content = "Load";

            this.canvasGhosts2D.Children.Add(this.buttonGhostsLoad2D);
            Canvas.SetLeft(this.buttonGhostsLoad2D, 50);
            Canvas.SetTop(this.buttonGhostsLoad2D, 4);

            this.buttonGhostsLoad2D.Click += new RoutedEventHandler(buttonGhostsLoad2D_Click);
        }
        #endregion
        #region //PUMPKINS

        /// <summary>
        /// Creates the pumpkins canvas 
        /// </summary>
        public void CreateCanvasPumpkins2D(Canvas targetCanvas)
        {
            // Needs canvasGhosts2D first, since its top is read from that panel.
            this.canvasPumpkins2D = new System.Windows.Controls.Canvas();
            this.canvasPumpkins2D.ContextMenu = this.ctxMenuForCanvas;                                 //Must be set here - because it is generated at INIT top
            this.canvasPumpkins2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);      //Adding opening event, for disabling menu items based on conditions
            this.canvasPumpkins2D.Width = 225;
            this.canvasPumpkins2D.Height = 530;
            targetCanvas.Children.Add(canvasPumpkins2D);
            this.canvasPumpkins2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(this.canvasPumpkins2D, 2);
            // 4330. Smilies then starts at 4330 + 530 + 1 = 4861.
            Canvas.SetTop(this.canvasPumpkins2D, Canvas.GetTop(this.canvasGhosts2D) + this.canvasGhosts2D.Height + 1);


            //Label
            Label label1 = new Label();
            label1.Height = 34;
            label1.Width = 134;
            label1.FontSize = 18;
            label1.Content = "Pumpkins";
            this.canvasPumpkins2D.Children.Add(label1);
            Canvas.SetLeft(label1, 91);
            Canvas.SetTop(label1, 0);


            this.buttonPumpkinsLoad2D = new Button();
            this.buttonPumpkinsLoad2D.Width = 40;
            this.buttonPumpkinsLoad2D.Height = 27;
            this.buttonPumpkinsLoad2D.Content = "Load";

            this.canvasPumpkins2D.Children.Add(this.buttonPumpkinsLoad2D);
            Canvas.SetLeft(this.buttonPumpkinsLoad2D, 50);
            Canvas.SetTop(this.buttonPumpkinsLoad2D, 4);

            this.buttonPumpkinsLoad2D.Click += new RoutedEventHandler(buttonPumpkinsLoad2D_Click);
        }
        #endregion

        #region //SMILIES

        /// <summary>
        /// Creates the smilies canvas 
        /// </summary>
        public void CreateCanvasSmilies2D(Canvas targetCanvas)
        {
            // Needs canvasPumpkins2D first, since its top is read from that panel.
            this.canvasSmilies2D = new System.Windows.Controls.Canvas();
            this.canvasSmilies2D.ContextMenu = this.ctxMenuForCanvas;                                 //Must be set here - because it is generated at INIT top
            this.canvasSmilies2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);      //Adding opening event, for disabling menu items based on conditions
            this.canvasSmilies2D.Width = 225;
            this.canvasSmilies2D.Height = 590;
            targetCanvas.Children.Add(canvasSmilies2D);
            this.canvasSmilies2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(this.canvasSmilies2D, 2);
            // 4861. Stars then starts at 4861 + 590 + 1 = 5452.
            Canvas.SetTop(this.canvasSmilies2D, Canvas.GetTop(this.canvasPumpkins2D) + this.canvasPumpkins2D.Height + 1);


            //Label
            Label label1 = new Label();
            label1.Height = 34;
            label1.Width = 134;
            label1.FontSize = 18;
            label1.Content = "Smilies";
            this.canvasSmilies2D.Children.Add(label1);
            // The caption at 81 with width 134 runs to 215. The button at 40 spans 40 to 80, clear
            // of it.
            Canvas.SetLeft(label1, 81);
            Canvas.SetTop(label1, 0);

            this.buttonSmiliesLoad2D = new Button();
            this.buttonSmiliesLoad2D.Width = 40;
            this.buttonSmiliesLoad2D.Height = 27;
            this.buttonSmiliesLoad2D.Content = "Load";

            this.canvasSmilies2D.Children.Add(this.buttonSmiliesLoad2D);
            Canvas.SetLeft(this.buttonSmiliesLoad2D, 40);
            Canvas.SetTop(this.buttonSmiliesLoad2D, 4);

            this.buttonSmiliesLoad2D.Click += new RoutedEventHandler(buttonSmiliesLoad2D_Click);
        }
        #endregion

        #region //STARS

        /// <summary>
        /// Creates the stars canvas 
        /// </summary>
        public void CreateCanvasStars2D(Canvas targetCanvas)
        {
            // Needs canvasSmilies2D first, and ends this chain.
            this.canvasStars2D = new System.Windows.Controls.Canvas();
            this.canvasStars2D.ContextMenu = this.ctxMenuForCanvas;                                 //Must be set here - because it is generated at INIT top
            this.canvasStars2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);      //Adding opening event, for disabling menu items based on conditions
            this.canvasStars2D.Width = 225;
            this.canvasStars2D.Height = 250;
            targetCanvas.Children.Add(canvasStars2D);
            this.canvasStars2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(this.canvasStars2D, 2);
            // 5452 when the methods run in order, so the panel's bottom edge is at 5452 + 250 =
            // 5702. Buildings does not continue from here; it sets its own top of 1.
            Canvas.SetTop(this.canvasStars2D, Canvas.GetTop(this.canvasSmilies2D) + this.canvasSmilies2D.Height + 1);


            //Label
            Label label1 = new Label();
            label1.Height = 34;
            label1.Width = 134;
            label1.FontSize = 18;
            label1.Content = "Stars";
            this.canvasStars2D.Children.Add(label1);
            Canvas.SetLeft(label1, 91);
            Canvas.SetTop(label1, 0);

            this.buttonStarsLoad2D = new Button();
            this.buttonStarsLoad2D.Width = 40;
            this.buttonStarsLoad2D.Height = 27;
            this.buttonStarsLoad2D.Content = "Load";

            this.canvasStars2D.Children.Add(this.buttonStarsLoad2D);
            Canvas.SetLeft(this.buttonStarsLoad2D, 50);
            Canvas.SetTop(this.buttonStarsLoad2D, 4);

            this.buttonStarsLoad2D.Click += new RoutedEventHandler(buttonStarsLoad2D_Click);
        }
        #endregion
    }
}
