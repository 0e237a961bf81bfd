/*
 * Loads or unloads the ucDraggable image controls of whichever canvas is held in
 * loadUnloadImagesForThisCanvas, acting as the handlers of two menu items. The load handler finds
 * that canvas by reference among a fixed set of category canvases. It calls that category's own
 * load button handler, but only when NumberOfImagesInCanvas reports that no images are present.
 * The unload handler gathers every ucDraggable child into the shared listWithImagestoRemove,
 * detaches each one from the canvas, disposes its BitmapImage source through AppBitmapOperations,
 * and then forces full garbage collections. Both handlers depend on loadUnloadImagesForThisCanvas
 * being set beforehand, and both report failures through AppError.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using System.Windows.Markup;
using Xceed.Wpf.Toolkit;
using ChristmasScratchpadStory.SilhouetteImageCreator;
using WPFProjectFilters;

namespace ChristmasScratchpadStory
{
    public partial class UIManagerFor2DWorld
    {
        /// <summary>
        /// Runs the load handler of the category whose canvas is the current
        /// loadUnloadImagesForThisCanvas, comparing by reference in a fixed else-if chain so that
        /// at most one branch runs. Each call passes that category's load button as sender and null
        /// event arguments, so the called handlers must not read the arguments. A null or unlisted
        /// canvas matches no branch, and nothing happens.
        /// </summary>
        private void menuItem1_Click(object sender, RoutedEventArgs e)
        {
            // Any exception from the chosen load handler is caught below and turned into an
            // AppError, so the menu click itself does not throw.
            try
            {
                // Animals
                if (loadUnloadImagesForThisCanvas == canvasAnimals2D)
                {
                    // Loading is skipped when the canvas already holds at least one ucDraggable,
                    // which keeps a second click from adding a duplicate set. For example, three
                    // loaded images give a count of 3 and the call is skipped, while a canvas
                    // holding only non-ucDraggable children counts 0 and loads.
                    if (NumberOfImagesInCanvas(canvasAnimals2D) == 0)
                        buttonAnimalsLoad2D_Click(buttonAnimalsLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasHeads2D)
                {
                    // Same rule as the branch above; every following branch differs only in the
                    // canvas it tests and the load handler and button it pairs with that canvas.
                    // Adding a category therefore means adding one more branch of this shape.
                    if (NumberOfImagesInCanvas(canvasHeads2D) == 0)
                        buttonHeadsLoad2D_Click(buttonHeadsLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasCharacters2D)
                {
                    if (NumberOfImagesInCanvas(canvasCharacters2D) == 0)
                        buttonCharactersLoad2D_Click(buttonCharactersLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasCubeCreatures2D)
                {
                    if (NumberOfImagesInCanvas(canvasCubeCreatures2D) == 0)
                        buttonCubeCreaturesLoad2D_Click(buttonCubeCreaturesLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasGhosts2D)
                {
                    if (NumberOfImagesInCanvas(canvasGhosts2D) == 0)
                        buttonGhostsLoad2D_Click(buttonGhostsLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasPumpkins2D)
                {
                    if (NumberOfImagesInCanvas(canvasPumpkins2D) == 0)
                        buttonPumpkinsLoad2D_Click(buttonPumpkinsLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasSmilies2D)
                {
                    if (NumberOfImagesInCanvas(canvasSmilies2D) == 0)
                        buttonSmiliesLoad2D_Click(buttonSmiliesLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasStars2D)
                {
                    if (NumberOfImagesInCanvas(canvasStars2D) == 0)
                        buttonStarsLoad2D_Click(buttonStarsLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasWeather2D)
                {
                    if (NumberOfImagesInCanvas(canvasWeather2D) == 0)
                        buttonWeatherLoad2D_Click(buttonWeatherLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasEyes2D)
                {
                    if (NumberOfImagesInCanvas(canvasEyes2D) == 0)
                        buttonEyesLoad2D_Click(buttonEyesLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasMouth2D)
                {
                    if (NumberOfImagesInCanvas(canvasMouth2D) == 0)
                        buttonMouthLoad2D_Click(buttonMouthLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasNose2D)
                {
                    if (NumberOfImagesInCanvas(canvasNose2D) == 0)
                        buttonNoseLoad2D_Click(buttonNoseLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasTrees2D)
                {
                    if (NumberOfImagesInCanvas(canvasTrees2D) == 0)
                        buttonTreesLoad2D_Click(buttonTreesLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasPlants2D)
                {
                    if (NumberOfImagesInCanvas(canvasPlants2D) == 0)
                        buttonPlantsLoad2D_Click(buttonPlantsLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasLianas2D)
                {
                    if (NumberOfImagesInCanvas(canvasLianas2D) == 0)
                        buttonLianasLoad2D_Click(buttonLianasLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasBush2D)
                {
                    if (NumberOfImagesInCanvas(canvasBush2D) == 0)
                        buttonBushLoad2D_Click(buttonBushLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasGrass2D)
                {
                    if (NumberOfImagesInCanvas(canvasGrass2D) == 0)
                        buttonGrassLoad2D_Click(buttonGrassLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasFlowers2D)
                {
                    if (NumberOfImagesInCanvas(canvasFlowers2D) == 0)
                        buttonFlowersLoad2D_Click(buttonFlowersLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasFruits2D)
                {
                    if (NumberOfImagesInCanvas(canvasFruits2D) == 0)
                        buttonFruitsLoad2D_Click(buttonFruitsLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasVegetables2D)
                {
                    if (NumberOfImagesInCanvas(canvasVegetables2D) == 0)
                        buttonVegetablesLoad2D_Click(buttonVegetablesLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasMushrooms2D)
                {
                    if (NumberOfImagesInCanvas(canvasMushrooms2D) == 0)
                        buttonMushroomsLoad2D_Click(buttonMushroomsLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasCallouts2D)
                {
                    if (NumberOfImagesInCanvas(canvasCallouts2D) == 0)
                        buttonCalloutsLoad2D_Click(buttonCalloutsLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasBuildings2D)
                {
                    if (NumberOfImagesInCanvas(canvasBuildings2D) == 0)
                        buttonBuildingsLoad2D_Click(buttonBuildingsLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasShops2D)
                {
                    if (NumberOfImagesInCanvas(canvasShops2D) == 0)
                        buttonShopsLoad2D_Click(buttonShopsLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasHouseRelated2D)
                {
                    if (NumberOfImagesInCanvas(canvasHouseRelated2D) == 0)
                        buttonHouseRelatedLoad2D_Click(buttonHouseRelatedLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasSigns2D)
                {
                    if (NumberOfImagesInCanvas(canvasSigns2D) == 0)
                        buttonSignsLoad2D_Click(buttonSignsLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasWood2D)
                {
                    if (NumberOfImagesInCanvas(canvasWood2D) == 0)
                        buttonWoodLoad2D_Click(buttonWoodLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasToys2D)
                {
                    if (NumberOfImagesInCanvas(canvasToys2D) == 0)
                        buttonToysLoad2D_Click(buttonToysLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasBoxesAndBags2D)
                {
                    if (NumberOfImagesInCanvas(canvasBoxesAndBags2D) == 0)
                        buttonBoxesAndBagsLoad2D_Click(buttonBoxesAndBagsLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasVehicles2D)
                {
                    if (NumberOfImagesInCanvas(canvasVehicles2D) == 0)
                        buttonVehiclesLoad2D_Click(buttonVehiclesLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasCMaterials2D)
                {
                    if (NumberOfImagesInCanvas(canvasCMaterials2D) == 0)
                        buttonCMaterialsLoad2D_Click(buttonCMaterialsLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasTools2D)
                {
                    if (NumberOfImagesInCanvas(canvasTools2D) == 0)
                        buttonToolsLoad2D_Click(buttonToolsLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasButtons2D)
                {
                    if (NumberOfImagesInCanvas(canvasButtons2D) == 0)
                        buttonButtonsLoad2D_Click(buttonButtonsLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasLadders2D)
                {
                    if (NumberOfImagesInCanvas(canvasLadders2D) == 0)
                        buttonLaddersLoad2D_Click(buttonLaddersLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasLandscape2D)
                {
                    if (NumberOfImagesInCanvas(canvasLandscape2D) == 0)
                        buttonLandscapeLoad2D_Click(buttonLandscapeLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasSnowLandscape2D)
                {
                    // canvasLandscape2D and canvasSnowLandscape2D are separate canvases with
                    // separate handlers; each is tested by reference, so having one loaded does
                    // not change the other's count.
                    if (NumberOfImagesInCanvas(canvasSnowLandscape2D) == 0)
                        buttonSnowLandscapeLoad2D_Click(buttonSnowLandscapeLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasLandscapeObjects2D)
                {
                    if (NumberOfImagesInCanvas(canvasLandscapeObjects2D) == 0)
                        buttonLandscapeObjectsLoad2D_Click(buttonLandscapeObjectsLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasPaper2D)
                {
                    if (NumberOfImagesInCanvas(canvasPaper2D) == 0)
                        buttonPaperLoad2D_Click(buttonPaperLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasFrames2D)
                {
                    if (NumberOfImagesInCanvas(canvasFrames2D) == 0)
                        buttonFramesLoad2D_Click(buttonFramesLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasFood2D)
                {
                    if (NumberOfImagesInCanvas(canvasFood2D) == 0)
                        buttonFoodLoad2D_Click(buttonFoodLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasSpices2D)
                {
                    if (NumberOfImagesInCanvas(canvasSpices2D) == 0)
                        buttonSpicesLoad2D_Click(buttonSpicesLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasDrinks2D)
                {
                    if (NumberOfImagesInCanvas(canvasDrinks2D) == 0)
                        buttonDrinksLoad2D_Click(buttonDrinksLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasBottles2D)
                {
                    if (NumberOfImagesInCanvas(canvasBottles2D) == 0)
                        buttonBottlesLoad2D_Click(buttonBottlesLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasGlasses2D)
                {
                    if (NumberOfImagesInCanvas(canvasGlasses2D) == 0)
                        buttonGlassesLoad2D_Click(buttonGlassesLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasJars2D)
                {
                    if (NumberOfImagesInCanvas(canvasJars2D) == 0)
                        buttonJarsLoad2D_Click(buttonJarsLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasEggs2D)
                {
                    if (NumberOfImagesInCanvas(canvasEggs2D) == 0)
                        buttonEggsLoad2D_Click(buttonEggsLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasCakesAndCandles2D)
                {
                    if (NumberOfImagesInCanvas(canvasCakesAndCandles2D) == 0)
                        buttonCakesAndCandlesLoad2D_Click(buttonCakesAndCandlesLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasHoliday2D)
                {
                    if (NumberOfImagesInCanvas(canvasHoliday2D) == 0)
                        buttonHolidayLoad2D_Click(buttonHolidayLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasParty2D)
                {
                    if (NumberOfImagesInCanvas(canvasParty2D) == 0)
                        buttonPartyLoad2D_Click(buttonPartyLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasChemical2D)
                {
                    if (NumberOfImagesInCanvas(canvasChemical2D) == 0)
                        buttonChemicalLoad2D_Click(buttonChemicalLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasHats2D)
                {
                    if (NumberOfImagesInCanvas(canvasHats2D) == 0)
                        buttonHatsLoad2D_Click(buttonHatsLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasClothes2D)
                {
                    if (NumberOfImagesInCanvas(canvasClothes2D) == 0)
                        buttonClothesLoad2D_Click(buttonClothesLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasShoes2D)
                {
                    if (NumberOfImagesInCanvas(canvasShoes2D) == 0)
                        buttonShoesLoad2D_Click(buttonShoesLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasBalls2D)
                {
                    if (NumberOfImagesInCanvas(canvasBalls2D) == 0)
                        buttonBallsLoad2D_Click(buttonBallsLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasJewels2D)
                {
                    if (NumberOfImagesInCanvas(canvasJewels2D) == 0)
                        buttonJewelsLoad2D_Click(buttonJewelsLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasArtifacts2D)
                {
                    if (NumberOfImagesInCanvas(canvasArtifacts2D) == 0)
                        buttonArtifactsLoad2D_Click(buttonArtifactsLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasTrophies2D)
                {
                    if (NumberOfImagesInCanvas(canvasTrophies2D) == 0)
                        buttonTrophiesLoad2D_Click(buttonTrophiesLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasDesign2D)
                {
                    if (NumberOfImagesInCanvas(canvasDesign2D) == 0)
                        buttonDesignLoad2D_Click(buttonDesignLoad2D, null);
                }
                else if (loadUnloadImagesForThisCanvas == canvasOther2D)
                {
                    // Last branch of the chain; a canvas not tested in any branch, including a
                    // null one, leaves the method without loading anything.
                    if (NumberOfImagesInCanvas(canvasOther2D) == 0)
                        buttonOtherLoad2D_Click(buttonOtherLoad2D, null);
                }
            }
            catch (Exception ex)
            {
                // The exception message and stack trace are joined with a space into the details
                // passed to AppError, alongside the load-failure constants from AppDefs.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_IMAGES_FOR_SPECIFIED_CANVAS, AppDefs.ERROR_GUI_COULD_NOT_LOAD_IMAGES_FOR_SPECIFIED_CANVAS_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_IMAGES_FOR_SPECIFIED_CANVAS_TEXT);
                // After reporting, the method returns normally, so a failed load leaves the canvas
                // in whatever state the called handler left it.
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Counts only ucDraggable children of the canvas, so any other UIElement on it never
        /// affects the result, and an empty canvas gives 0. The canvas must not be null, because
        /// its Children are enumerated without a check. menuItem1_Click uses a zero result to
        /// decide whether to load.
        /// </summary>
        public int NumberOfImagesInCanvas(Canvas targetCanvas)
        {
            int count = 0;

            foreach (UIElement child in targetCanvas.Children)
            {
                // This is a type test rather than an exact type match, so types derived from
                // ucDraggable are counted too.
                if (child is ucDraggable)
                {
                    count++;
                }
            }

            // The result ranges from 0 up to the number of children in the canvas.
            return count;
        }

        /// <summary>
        /// Removes every ucDraggable from loadUnloadImagesForThisCanvas and disposes their bitmaps,
        /// then forces garbage collection. Nothing is removed when no canvas is set. The collection
        /// at the end still runs in that case, and after a caught error, because it sits outside
        /// the first try block.
        /// </summary>
        private void menuItem2_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (loadUnloadImagesForThisCanvas != null)
                {
                    // listWithImagestoRemove is a shared field, so it is emptied first to drop
                    // entries from any earlier call before the new ones are added.
                    listWithImagestoRemove.Clear();

                    // Children are first copied into the list and removed in a second loop, so the
                    // canvas collection is not changed while this loop enumerates it.
                    foreach (UIElement child in loadUnloadImagesForThisCanvas.Children)
                    {
                        if (child is ucDraggable)
                        {
                            listWithImagestoRemove.Add((ucDraggable)child);
                        }
                    }

                    // One AppBitmapOperations instance serves every image in the loop.
                    AppBitmapOperations bitmapOperations = new AppBitmapOperations();

                    // Iterates the copied list, not the canvas, so removing from Children inside
                    // this loop does not disturb the enumeration.
                    foreach (ucDraggable ucDraggable in listWithImagestoRemove)
                    {
                        // Detaching happens before disposal, so each control leaves the visual
                        // tree before its image source is released.
                        loadUnloadImagesForThisCanvas.Children.Remove(ucDraggable);

                        // Only sources that are BitmapImage instances are passed to
                        // DisposeBitmapImage; any other ImageSource type, or a null source, is
                        // simply left with the detached control.
                        if (ucDraggable.image1.Source is BitmapImage)
                        {
                            BitmapImage bitmapImage = (BitmapImage)ucDraggable.image1.Source;
                            // The control has already been removed above, so a failure here is
                            // caught by the outer handler while the image is already off the
                            // canvas.
                            bitmapOperations.DisposeBitmapImage(bitmapImage);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Mirrors the load handler's error reporting with the remove-failure constants. An
                // exception part-way through leaves the images already processed removed and the
                // rest still on the canvas.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_IMAGES_FROM_SPECIFIED_CANVAS, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_IMAGES_FROM_SPECIFIED_CANVAS_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_IMAGES_FROM_SPECIFIED_CANVAS_TEXT);
                error.HandleError(true, false);
            }

            // Make the GC release the memory
            try
            {
                // The sequence is a forced full collection, then a wait for finalizers, then a
                // second forced collection. Objects whose finalizers run during the wait only
                // become collectable afterwards, so the second pass reclaims what the finalizers
                // released.
                GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
                // Blocks until the finalizer queue has been processed, which is why the collection
                // before it must come first and the one after it must follow.
                GC.WaitForPendingFinalizers();
                GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
            }
            catch { }
        }
    }
}
