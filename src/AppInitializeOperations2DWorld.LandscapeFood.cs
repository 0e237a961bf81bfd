using System.Collections;

namespace ChristmasScratchpadStory
{
    public partial class AppInitializeOperations2DWorld
    {
        // Landscape and Food tabs (LoadLandscape, LoadFood) had no list: a few images, blank placeholders in ProjectResources2DWorld.
        public void InitializeListOfLandscape(ArrayList landscapeImages)
        {
            // Appends without clearing. An ArrayList keeps insertion order, so on an empty list
            // these three entries sit at indices 0 to 2. A second call adds three duplicates, and
            // a null list throws before anything is added.
            landscapeImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/landscape/landscape1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            landscapeImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/landscape/landscape2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            landscapeImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/landscape/landscape3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// Same rules as the landscape list: three food entries are appended, at indices 0 to 2 on
        /// an empty list, and calling again duplicates them.
        /// </summary>
        public void InitializeListOfFood(ArrayList foodImages)
        {
            foodImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/food/food1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            foodImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/food/food2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            foodImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/food/food3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }
    }
}
