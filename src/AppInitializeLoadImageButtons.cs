/*
 * Fills a WPF Canvas with one category of picture choices at a time, from face parts and clothing
 * to pets, toys, shapes, callouts and smileys. Every Load method follows the same path: it empties
 * the shared ArrayList, has AppInitializeOperations append that category's entries, then passes
 * the list and the canvas to AppTools.AddUserControlsAndLoadImagesForCanvas. Both helpers and the
 * list are created once in the constructor and reused by all calls, so the list only holds the
 * category loaded most recently. LoadHats is the only method that passes true as the final
 * argument.
 */
using ChristmasScratchpadStory;
using ChristmasScratchpadStory.Applications;
using System.Collections;
using System.Windows;
using System.Windows.Controls;

namespace ChristmasScratchpadStory
{
    public class AppInitializeLoadImageButtons
    {
        /// <summary>
        /// Helper that turns the filled list into controls on a canvas; one instance is shared by
        /// every Load method.
        /// </summary>
        AppTools tools;
        /// <summary>
        /// Supplies the per-category image lists; each Load method calls exactly one of its
        /// InitializeList methods.
        /// </summary>
        AppInitializeOperations initializeOps;

        /// <summary>
        /// Scratch list reused by every Load call instead of allocating a new one per category; its
        /// contents are only meaningful between the fill and the canvas call of the same method.
        /// </summary>
        ArrayList arrayListImages;

        /// <summary>
        /// All three fields are set here, so any Load method can run right after construction
        /// without null checks.
        /// </summary>
        public AppInitializeLoadImageButtons()
        {
            tools = new AppTools();
            initializeOps = new AppInitializeOperations();

            arrayListImages = new ArrayList();
        }

        /// <summary>
        /// Template for all Load methods below: clear, fill one category, hand the list to the
        /// canvas helper with the given target canvas.
        /// </summary>
        public void LoadFaces(Canvas targetCanvas)
        {
            // Clearing first is required because the list is shared; without it, calling LoadFaces
            // after LoadEyes would pass the eye entries to the canvas again along with the faces.
            this.arrayListImages.Clear();

            initializeOps.InitializeListOfFacesImages(this.arrayListImages);
            // The list passed here is the same object every call, so the helper sees whatever the
            // fill step just put in it.
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadEyes(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps.InitializeListOfEyesImages(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadNoses(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            // Same clear-then-fill order as the other methods; only the InitializeList call
            // differs per category.
            initializeOps.InitializeListOfNoses(arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadMustaches(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps.InitializeListOfMustaches(this.arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadMouth(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps.InitializeListOfMouthImages(arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadEars(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps.InitializeListOfEarImages(arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadAntennas(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps.InitializeListOfAntennasImages(arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadHair(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps.InitializeListOfHairImages(arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadBody(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            // Body entries replace whatever category was loaded before, because the list was
            // cleared just above.
            initializeOps.InitializeListOfBodyImages(arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadFeet(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps.InitializeListOfFeetImages(arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadHands(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps.InitializeListOfHandsImages(arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadTails(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps.InitializeListOfTailImages(arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadWings(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps.InitializeListOfWingImages(arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        /// <summary>
        /// Same path as the other categories except for the final argument.
        /// </summary>
        public void LoadHats(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps.InitializeListOfHatsImages(arrayListImages);
            // True here and false in every other Load method, so any behaviour tied to this flag
            // in the canvas helper applies to hats alone.
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, true);
        }

        public void LoadWeather(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            // Weather uses the same false flag as the body-part and clothing categories.
            initializeOps.InitializeListOfWeatherImages(arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadSkirt(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps.InitializeListOfSkirtImages(arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadDress(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps.InitializeListOfDressImages(arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadTrousers(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps.InitializeListOfTrousersImages(arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadShoes(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps.InitializeListOfShoesImages(arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadPets(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            // Each call appends to an empty list, so the canvas receives only pet entries even if
            // the list held toys or shoes a moment ago.
            initializeOps.InitializeListOfPetsImages(arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadToys(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps.InitializeListOfToysImages(arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadShapes(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            // Shapes go through the same shared list as picture categories; nothing here
            // distinguishes them.
            initializeOps.InitializeListOfShapeImages(arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadCallouts(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            initializeOps.InitializeListOfCalloutsImages(arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }

        public void LoadSmiley(Canvas targetCanvas)
        {
            this.arrayListImages.Clear();

            // The last category; as in every method, the filled list stays in the field after the
            // canvas call until the next Load clears it.
            initializeOps.InitializeListOfSmileysImages(arrayListImages);
            tools.AddUserControlsAndLoadImagesForCanvas(targetCanvas, this.arrayListImages, false);
        }
    }
}
