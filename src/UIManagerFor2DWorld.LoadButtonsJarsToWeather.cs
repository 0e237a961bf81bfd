/*
 * Handles the clicks of the 2D world's image-category load buttons. Each handler takes one canvas
 * field and asks the shared initializeLoadImageButtonOps2DWorld object to fill that canvas with
 * the category's images. It then hides the clicked button, so each category's load is offered
 * once. A null canvas turns the click into a silent no-op and leaves the button visible. Any
 * exception becomes an AppError, which is stored in the shared error field and shown through
 * HandleError(true, false), with the category name appended to the details text. Every handler has
 * this same shape and differs only in its canvas, its Load method and its suffix.
 */
using System;


using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;
using System.Windows.Threading;

namespace ChristmasScratchpadStory
{
    public partial class UIManagerFor2DWorld
    {
        /// <summary>
        /// Click handler for the jars category. Its (Object, RoutedEventArgs) signature matches
        /// RoutedEventHandler, so it can be attached to a Button's Click event. It loads into
        /// canvasJars2D and then hides the button that raised the click.
        /// </summary>
        private void buttonJarsLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // The try covers both the load and the hide, so an exception from either step ends in
            // the catch below instead of leaving the handler.
            try
            {
                // When canvasJars2D is null the click does nothing: no load, no hide and no error.
                // The button stays visible and can be clicked again.
                if (canvasJars2D != null)
                {

                    //
                    // Load JARS
                    //
                    initializeLoadImageButtonOps2DWorld.LoadJars(canvasJars2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " JARS",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }

        }

        /// <summary>
        /// Glasses variant, with canvasGlasses2D, LoadGlasses and the " GLASSES" suffix. The button
        /// is hidden only after LoadGlasses returns, so a load that throws leaves it visible, and
        /// the next click calls LoadGlasses again on the same canvas.
        /// </summary>
        private void buttonGlassesLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // The catch takes the base Exception type, so it handles every exception raised by the
            // load or by the hide step.
            try
            {
                // Skips an unassigned canvas without reporting anything, unlike a load failure,
                // which is shown to the user.
                if (canvasGlasses2D != null)
                {

                    //
                    // Load Glasses
                    //
                    initializeLoadImageButtonOps2DWorld.LoadGlasses(canvasGlasses2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " GLASSES",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }

        }

        /// <summary>
        /// Bottles variant, bound to canvasBottles2D and LoadBottles. Visibility.Hidden, unlike
        /// Collapsed, keeps the button's layout slot reserved, so hiding it does not shift the
        /// neighbouring controls.
        /// </summary>
        private void buttonBottlesLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // On failure, the AppError details text is the shared details constant followed by "
            // BOTTLES". The leading space keeps the category apart from the constant's own text.
            try
            {
                // A null canvasBottles2D leaves the bottles button in place and loads nothing.
                if (canvasBottles2D != null)
                {

                    //
                    // Load Bottles
                    //
                    initializeLoadImageButtonOps2DWorld.LoadBottles(canvasBottles2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " BOTTLES",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }

        }

        /// <summary>
        /// Drinks variant with canvasDrinks2D and LoadDrinks. The sender is cast to Button for the
        /// hide step. That cast sits inside the try and runs after the load, so a sender of another
        /// type would reach the catch with the drinks already loaded.
        /// </summary>
        private void buttonDrinksLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // The third AppError argument joins exc.Message and exc.StackTrace with one space, so
            // the stored detail carries both the message and the call path of the failure.
            try
            {
                // The load and the hide both depend on this check; neither runs for a null canvas.
                if (canvasDrinks2D != null)
                {

                    //
                    // Load Drinks
                    //
                    initializeLoadImageButtonOps2DWorld.LoadDrinks(canvasDrinks2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " DRINKS",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }

        }

        /// <summary>
        /// Spices variant with canvasSpices2D and LoadSpices. The catch overwrites the shared error
        /// field, so after a spices failure that field holds the spices error even if another
        /// category failed earlier.
        /// </summary>
        private void buttonSpicesLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // A failure here is reported with the same error code and user text as every other
            // category; only the " SPICES" suffix in the details tells them apart.
            try
            {
                // A null canvas leaves the spices button visible, so repeated clicks stay no-ops
                // until the field is set.
                if (canvasSpices2D != null)
                {

                    //
                    // Load Spices
                    //
                    initializeLoadImageButtonOps2DWorld.LoadSpices(canvasSpices2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " SPICES",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }

        }

        /// <summary>
        /// Food variant: LoadFood fills canvasFood2D. After it returns, the sender is hidden, which
        /// makes this button a one-time trigger while the load succeeds.
        /// </summary>
        private void buttonFoodLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // Whatever LoadFood throws is caught here and shown through HandleError, so it does
            // not leave this click handler.
            try
            {
                // Checks the food canvas before use; with no canvas there is nothing to load into.
                if (canvasFood2D != null)
                {

                    //
                    // Load Food
                    //
                    initializeLoadImageButtonOps2DWorld.LoadFood(canvasFood2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " FOOD",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }

        }

        /// <summary>
        /// Frames variant using canvasFrames2D and LoadFrames, reported with the " FRAMES" suffix.
        /// For a details constant D, the details string becomes "D FRAMES".
        /// </summary>
        private void buttonFramesLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // The hide step is inside this try too, so a problem while setting Visibility is
            // reported as an image-load error for frames.
            try
            {
                // Null canvasFrames2D: the handler returns with the button still shown.
                if (canvasFrames2D != null)
                {

                    //
                    // Load Frames
                    //
                    initializeLoadImageButtonOps2DWorld.LoadFrames(canvasFrames2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " FRAMES",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }

        }

        /// <summary>
        /// Paper variant with canvasPaper2D and LoadPaper. The canvas is passed as the only
        /// argument, so LoadPaper decides what goes into it; this handler only triggers the load
        /// and hides the button.
        /// </summary>
        private void buttonPaperLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // A paper load failure keeps the button visible, because the hide line is skipped when
            // LoadPaper throws.
            try
            {
                // No paper canvas means no action and no message.
                if (canvasPaper2D != null)
                {

                    //
                    // Load Paper
                    //
                    initializeLoadImageButtonOps2DWorld.LoadPaper(canvasPaper2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " PAPER",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }

        }

        /// <summary>
        /// Landscape-objects variant with canvasLandscapeObjects2D and LoadLandscapeObjects. Its
        /// error suffix is spelled as two words, " LANDSCAPE OBJECTS", rather than following the
        /// method name.
        /// </summary>
        private void buttonLandscapeObjectsLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // The catch builds the AppError with the same three constants as the other handlers,
            // plus this category's suffix.
            try
            {
                // The load runs only when the landscape-objects canvas exists.
                if (canvasLandscapeObjects2D != null)
                {

                    //
                    // Load LandscapeObjects
                    //
                    initializeLoadImageButtonOps2DWorld.LoadLandscapeObjects(canvasLandscapeObjects2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " LANDSCAPE OBJECTS",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }

        }

        /// <summary>
        /// Snow-landscape variant with canvasSnowLandscape2D and LoadSnowLandscape, using the "
        /// SNOW LANDSCAPE" suffix. It is separate from the landscape handler below, which has its
        /// own canvas and Load method.
        /// </summary>
        private void buttonSnowLandscapeLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // Any exception, including one from the Button cast, ends here and is reported as a
            // snow-landscape load error.
            try
            {
                // Guard for a missing snow-landscape canvas; that case is silent.
                if (canvasSnowLandscape2D != null)
                {

                    //
                    // Load Snow Landscape
                    //
                    initializeLoadImageButtonOps2DWorld.LoadSnowLandscape(canvasSnowLandscape2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " SNOW LANDSCAPE",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }

        }

        /// <summary>
        /// Landscape variant with canvasLandscape2D and LoadLandscape. Its suffix, " LANDSCAPE", is
        /// also the last word of the snow-landscape suffix, so the details text, not a substring
        /// search on it, tells the two apart.
        /// </summary>
        private void buttonLandscapeLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // On success the button is hidden; on failure the error is shown and the button stays.
            try
            {
                // A null canvasLandscape2D skips the load and the hide alike.
                if (canvasLandscape2D != null)
                {

                    //
                    // Load Landscape
                    //
                    initializeLoadImageButtonOps2DWorld.LoadLandscape(canvasLandscape2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " LANDSCAPE",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }

        }

        /// <summary>
        /// Ladders variant with canvasLadders2D and LoadLadders. The field
        /// initializeLoadImageButtonOps2DWorld is used without a null check; the try makes any
        /// failure of that call a reported ladders error.
        /// </summary>
        private void buttonLaddersLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // The error path replaces the shared error field and then calls HandleError on that
            // new instance.
            try
            {
                // Nothing happens for a null ladders canvas.
                if (canvasLadders2D != null)
                {

                    //
                    // Load Ladders
                    //
                    initializeLoadImageButtonOps2DWorld.LoadLadders(canvasLadders2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " LADDERS",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }

        }

        /// <summary>
        /// Buttons variant: LoadButtons fills canvasButtons2D. Here "buttons" is the image
        /// category; the Button being hidden is still the sender of the click.
        /// </summary>
        private void buttonButtonsLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // The catch reports the failure under " BUTTONS" and keeps the sender visible.
            try
            {
                // Only a non-null canvasButtons2D gets loaded.
                if (canvasButtons2D != null)
                {

                    //
                    // Load Buttons
                    //
                    initializeLoadImageButtonOps2DWorld.LoadButtons(canvasButtons2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " BUTTONS",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }

        }

        /// <summary>
        /// Tools variant with canvasTools2D and LoadTools. The handler keeps no local state, so
        /// every click reads the current canvas field and the shared loader again.
        /// </summary>
        private void buttonToolsLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // An exception in LoadTools skips the hide, and the catch reports it with the " TOOLS"
            // suffix.
            try
            {
                // The null-canvas case skips everything and shows no error.
                if (canvasTools2D != null)
                {

                    //
                    // Load Tools
                    //
                    initializeLoadImageButtonOps2DWorld.LoadTools(canvasTools2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " TOOLS",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }

        }

        /// <summary>
        /// Construction-materials variant with canvasCMaterials2D and LoadCMaterials. Its error
        /// suffix spells out " CONSTRUCTION MATERIALS" instead of repeating the short field name.
        /// </summary>
        private void buttonCMaterialsLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // A failure here shows the shared default-images error text with construction
            // materials named in the details.
            try
            {
                // A missing construction-materials canvas leaves the button visible and idle.
                if (canvasCMaterials2D != null)
                {

                    //
                    // Load Construction Materials 
                    //
                    initializeLoadImageButtonOps2DWorld.LoadCMaterials(canvasCMaterials2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " CONSTRUCTION MATERIALS",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }

        }

        /// <summary>
        /// Vehicles variant with canvasVehicles2D and LoadVehicles. As in every handler here, the
        /// load comes before the hide, so the button vanishes only once LoadVehicles has returned
        /// without throwing.
        /// </summary>
        private void buttonVehiclesLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // All exceptions from the load or the hide are turned into one AppError tagged "
            // VEHICLES".
            try
            {
                // Skips both steps when the vehicles canvas is null.
                if (canvasVehicles2D != null)
                {

                    //
                    // Load Vehicles 
                    //
                    initializeLoadImageButtonOps2DWorld.LoadVehicles(canvasVehicles2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " VEHICLES",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }

        }

        /// <summary>
        /// Boxes-and-bags variant with canvasBoxesAndBags2D and LoadBoxesAndBags, reported with the
        /// multi-word suffix " BOXES AND BAGS".
        /// </summary>
        private void buttonBoxesAndBagsLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // The full exception text, message plus stack trace, goes into the AppError so the
            // failing call can be traced.
            try
            {
                // Does nothing when canvasBoxesAndBags2D is null.
                if (canvasBoxesAndBags2D != null)
                {

                    //
                    // Load Boxes And Bags
                    //
                    initializeLoadImageButtonOps2DWorld.LoadBoxesAndBags(canvasBoxesAndBags2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " BOXES AND BAGS",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }
        }

        /// <summary>
        /// Toys variant: LoadToys fills canvasToys2D, then the sender is hidden. A second click
        /// cannot happen through a hidden button, so LoadToys runs once per successful load from
        /// this button.
        /// </summary>
        private void buttonToysLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // Any failure is caught and reported, and the toys button stays clickable for another
            // attempt.
            try
            {
                // The toys canvas must be set before a click has any effect.
                if (canvasToys2D != null)
                {

                    //
                    // Load Toys
                    //
                    initializeLoadImageButtonOps2DWorld.LoadToys(canvasToys2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " TOYS",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }
        }

        /// <summary>
        /// Wood variant with canvasWood2D and LoadWood. The error code and user text are shared
        /// with all categories, so handling logic keyed on the code cannot tell wood failures from
        /// others.
        /// </summary>
        private void buttonWoodLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // The " WOOD" suffix marks this category in the details text of the error.
            try
            {
                // A null wood canvas leaves the click without effect.
                if (canvasWood2D != null)
                {

                    //
                    // Load Wood
                    //
                    initializeLoadImageButtonOps2DWorld.LoadWood(canvasWood2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " WOOD",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }
        }

        /// <summary>
        /// Signs variant with canvasSigns2D and LoadSigns. The sender is hidden through its
        /// Visibility property and is not disabled, so it stays in the layout but takes no clicks.
        /// </summary>
        private void buttonSignsLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // An exception skips the hide, and the catch shows the error for " SIGNS".
            try
            {
                // The load is attempted only when canvasSigns2D is not null.
                if (canvasSigns2D != null)
                {

                    //
                    // Load Signs
                    //
                    initializeLoadImageButtonOps2DWorld.LoadSigns(canvasSigns2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " SIGNS",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }
        }

        /// <summary>
        /// House-related variant with canvasHouseRelated2D and LoadHouseRelated, reported with the
        /// suffix " HOUSE RELATED", written as two words.
        /// </summary>
        private void buttonHouseRelatedLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // The catch replaces the shared error field with a new house-related AppError and
            // displays it.
            try
            {
                // The null case exits quietly, keeping the button shown.
                if (canvasHouseRelated2D != null)
                {

                    //
                    // Load House Related
                    //
                    initializeLoadImageButtonOps2DWorld.LoadHouseRelated(canvasHouseRelated2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " HOUSE RELATED",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }
        }

        /// <summary>
        /// Shops variant with canvasShops2D and LoadShops. It follows the same load-then-hide
        /// sequence, and on error the shops button stays visible.
        /// </summary>
        private void buttonShopsLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // The shops failure is shown through HandleError(true, false), the same flags every
            // handler passes.
            try
            {
                // Guard for the shops canvas; a null field means no load.
                if (canvasShops2D != null)
                {

                    //
                    // Load Shops
                    //
                    initializeLoadImageButtonOps2DWorld.LoadShops(canvasShops2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " SHOPS",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }
        }

        /// <summary>
        /// Buildings variant with canvasBuildings2D and LoadBuildings. It shares the error field
        /// with the other handlers, so the most recent failure from any category is what the field
        /// holds afterwards.
        /// </summary>
        private void buttonBuildingsLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // A LoadBuildings exception is reported with the " BUILDINGS" suffix and leaves the
            // button in place.
            try
            {
                // Nothing runs for a null buildings canvas.
                if (canvasBuildings2D != null)
                {

                    //
                    // Load Buildings
                    //
                    initializeLoadImageButtonOps2DWorld.LoadBuildings(canvasBuildings2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " BUILDINGS",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }
        }

        /// <summary>
        /// Callouts variant with canvasCallouts2D and LoadCallouts. Once LoadCallouts returns, the
        /// sender is hidden, ending this category's load button.
        /// </summary>
        private void buttonCalloutsLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // The catch wraps any callouts failure in an AppError carrying the message and the
            // stack trace.
            try
            {
                // The callouts canvas must be non-null for the load to run.
                if (canvasCallouts2D != null)
                {

                    //
                    // Load Callouts
                    //
                    initializeLoadImageButtonOps2DWorld.LoadCallouts(canvasCallouts2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " CALLOUTS",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }
        }


        /// <summary>
        /// Mushrooms variant with canvasMushrooms2D and LoadMushrooms. If the cast of sender to
        /// Button fails, the mushrooms are already loaded but the button stays visible and an error
        /// is shown.
        /// </summary>
        private void buttonMushroomsLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // The " MUSHROOMS" suffix identifies this category in the reported details.
            try
            {
                // A null mushrooms canvas makes the click a no-op.
                if (canvasMushrooms2D != null)
                {

                    //
                    // Load Mushrooms
                    //
                    initializeLoadImageButtonOps2DWorld.LoadMushrooms(canvasMushrooms2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " MUSHROOMS",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }
        }

        /// <summary>
        /// Vegetables variant with canvasVegetables2D and LoadVegetables, taking the same path as
        /// the other categories: check the canvas, load, hide, or report on exception.
        /// </summary>
        private void buttonVegetablesLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // A vegetables load failure is reported, and the button remains available.
            try
            {
                // Skips everything for a missing vegetables canvas.
                if (canvasVegetables2D != null)
                {

                    //
                    // Load Vegetables
                    //
                    initializeLoadImageButtonOps2DWorld.LoadVegetables(canvasVegetables2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " VEGETABLES",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }
        }

        /// <summary>
        /// Fruits variant with canvasFruits2D and LoadFruits. The hide uses Visibility.Hidden, so
        /// the button's area remains allocated in its container.
        /// </summary>
        private void buttonFruitsLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // On error, the AppError details read as the shared constant plus " FRUITS".
            try
            {
                // No fruits canvas means no load, no hide and no message.
                if (canvasFruits2D != null)
                {

                    //
                    // Load Fruits
                    //
                    initializeLoadImageButtonOps2DWorld.LoadFruits(canvasFruits2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " FRUITS",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }
        }

        /// <summary>
        /// Flowers variant with canvasFlowers2D and LoadFlowers. It runs on the UI thread as a
        /// click handler, so LoadFlowers runs there too, and the window waits until it returns or
        /// throws.
        /// </summary>
        private void buttonFlowersLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // A flowers failure is caught here and shown, so it never reaches the caller of the
            // click event.
            try
            {
                // The flowers canvas field is checked before the loader is called.
                if (canvasFlowers2D != null)
                {

                    //
                    // Load Flowers
                    //
                    initializeLoadImageButtonOps2DWorld.LoadFlowers(canvasFlowers2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " FLOWERS",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }
        }

        /// <summary>
        /// Grass variant with canvasGrass2D and LoadGrass. A successful load hides the grass
        /// button; a failed one leaves it for a retry that calls LoadGrass again on the same
        /// canvas.
        /// </summary>
        private void buttonGrassLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // Exceptions are reported with the " GRASS" suffix.
            try
            {
                // A null grass canvas leaves the handler without doing anything.
                if (canvasGrass2D != null)
                {

                    //
                    // Load Grass
                    //
                    initializeLoadImageButtonOps2DWorld.LoadGrass(canvasGrass2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " GRASS",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }
        }

        /// <summary>
        /// Bush variant with canvasBush2D and LoadBush. The suffix is the singular " BUSH",
        /// matching the method name.
        /// </summary>
        private void buttonBushLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // The catch builds and shows the bush error, replacing the shared error field.
            try
            {
                // The load runs only when canvasBush2D exists.
                if (canvasBush2D != null)
                {

                    //
                    // Load Bush
                    //
                    initializeLoadImageButtonOps2DWorld.LoadBush(canvasBush2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " BUSH",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }
        }

        /// <summary>
        /// Lianas variant with canvasLianas2D and LoadLianas. Its structure is the same as the
        /// other handlers, so changing the shared error handling means editing every handler in
        /// this class part.
        /// </summary>
        private void buttonLianasLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // A lianas failure keeps the button visible and reports the " LIANAS" suffix.
            try
            {
                // The null lianas canvas is skipped silently.
                if (canvasLianas2D != null)
                {

                    //
                    // Load Lianas
                    //
                    initializeLoadImageButtonOps2DWorld.LoadLianas(canvasLianas2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " LIANAS",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }
        }


        /// <summary>
        /// Plants variant with canvasPlants2D and LoadPlants. It is distinct from the trees, grass,
        /// bush and flowers handlers, each of which has its own canvas and Load method.
        /// </summary>
        private void buttonPlantsLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // Any exception from LoadPlants or from the hide is reported under " PLANTS".
            try
            {
                // The click has no effect while canvasPlants2D is null.
                if (canvasPlants2D != null)
                {

                    //
                    // Load Plants
                    //
                    initializeLoadImageButtonOps2DWorld.LoadPlants(canvasPlants2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " PLANTS",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }
        }

        /// <summary>
        /// Trees variant with canvasTrees2D and LoadTrees. The button is hidden only after
        /// LoadTrees completes normally.
        /// </summary>
        private void buttonTreesLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // The catch passes the message plus the stack trace and the " TREES" details to the
            // AppError.
            try
            {
                // A missing trees canvas leaves the trees button showing.
                if (canvasTrees2D != null)
                {

                    //
                    // Load Trees
                    //
                    initializeLoadImageButtonOps2DWorld.LoadTrees(canvasTrees2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " TREES",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }
        }

        /// <summary>
        /// Nose variant with canvasNose2D and LoadNose, the first of three face-part categories,
        /// followed by mouth and eyes, each with its own canvas.
        /// </summary>
        private void buttonNoseLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // A nose load error is shown with the " NOSE" suffix.
            try
            {
                // Nothing happens when canvasNose2D is null.
                if (canvasNose2D != null)
                {

                    //
                    // Load Nose
                    //
                    initializeLoadImageButtonOps2DWorld.LoadNose(canvasNose2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " NOSE",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }
        }

        /// <summary>
        /// Mouth variant with canvasMouth2D and LoadMouth. It hides only the sender, so the nose
        /// and eyes buttons keep their own visibility.
        /// </summary>
        private void buttonMouthLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // A mouth failure replaces the shared error field and is displayed at once.
            try
            {
                // The mouth canvas must be set before the load runs.
                if (canvasMouth2D != null)
                {

                    //
                    // Load Mouth
                    //
                    initializeLoadImageButtonOps2DWorld.LoadMouth(canvasMouth2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " MOUTH",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }
        }

        /// <summary>
        /// Eyes variant with canvasEyes2D and LoadEyes, following the same sequence: check the
        /// canvas, load, then hide the sender.
        /// </summary>
        private void buttonEyesLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // Any failure is reported with the " EYES" suffix, and the button stays visible.
            try
            {
                // A null eyes canvas makes the click a no-op.
                if (canvasEyes2D != null)
                {

                    //
                    // Load Eyes
                    //
                    initializeLoadImageButtonOps2DWorld.LoadEyes(canvasEyes2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " EYES",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }
        }

        /// <summary>
        /// Weather variant with canvasWeather2D and LoadWeather, the last category handled here. A
        /// successful load hides the weather button.
        /// </summary>
        private void buttonWeatherLoad2D_Click(Object sender, RoutedEventArgs e)
        {

            // A weather load exception is caught, wrapped with the " WEATHER" suffix and
            // displayed.
            try
            {
                // Skips the load and the hide when canvasWeather2D is null.
                if (canvasWeather2D != null)
                {

                    //
                    // Load Weather
                    //
                    initializeLoadImageButtonOps2DWorld.LoadWeather(canvasWeather2D);

                    // hide button
                    ((Button)sender).Visibility = Visibility.Hidden;

                }

            }
            catch (Exception exc)
            {

                //
                // error here
                //
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " WEATHER",
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);

                //
                // display error
                //
                error.HandleError(true, false);


            }
        }
    }
}
