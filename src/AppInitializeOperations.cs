/*
 * Supplies fixed image lists for Character Creator parts, one method per part. Each method appends
 * exactly three AppGenericObject entries to the ArrayList it receives. GenericObject1 holds a
 * relative path of the form resurse/images/folder/fileN.png, with N running 1, 2, 3, and
 * GenericObject2 holds a source string that is identical in every entry of this class. No method
 * clears the list, reads any state or returns a value, so the caller owns the list and must empty
 * it before a refill. Otherwise, calling the same method twice leaves six entries, with the first
 * three repeated.
 */
using System.Collections;

namespace ChristmasScratchpadStory
{
    // Image lists of the Character Creator tabs (used by AppInitializeLoadImageButtons), in the style of
    // AppInitializeOperations2DWorld: each entry is the image path in the ProjectResources assembly and its source.
    // The art is not in the repository: each path is a blank placeholder in ProjectResources.
    public class AppInitializeOperations
    {
        /// <summary>
        /// Folder faces, files face1 to face3. Add appends after any existing entries, so a list
        /// that already holds 2 entries ends with 5, and the faces sit at indexes 2, 3 and 4.
        /// </summary>
        public void InitializeListOfFacesImages(ArrayList faceImages)
        {
            // If faceImages is null, this first Add throws NullReferenceException before any entry
            // is added. Nothing here checks for null.
            faceImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/faces/face1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            faceImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/faces/face2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            // This is the third and last entry, so after the call the list has grown by exactly
            // three.
            faceImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/faces/face3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// Folder eyes, with the plural kept in the file names eyes1 to eyes3, unlike face1 or
        /// nose1. A fourth entry would follow the pattern as eyes/eyes4.png, not eye4.png.
        /// </summary>
        public void InitializeListOfEyesImages(ArrayList eyesImages)
        {
            eyesImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/eyes/eyes1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            eyesImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/eyes/eyes2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            eyesImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/eyes/eyes3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// Folder noses, with singular file names nose1 to nose3. This method name lacks the Images
        /// suffix that most methods here carry, so callers must use it exactly as spelled.
        /// </summary>
        public void InitializeListOfNoses(ArrayList noseImages)
        {
            noseImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/noses/nose1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            noseImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/noses/nose2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            noseImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/noses/nose3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// Also has no Images suffix. Folder mustaches, files mustache1 to mustache3.
        /// </summary>
        public void InitializeListOfMustaches(ArrayList mustacheImages)
        {
            mustacheImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/mustaches/mustache1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            mustacheImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/mustaches/mustache2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            mustacheImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/mustaches/mustache3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// Here the folder is singular, mouth, like the file names mouth1 to mouth3. A path built
        /// with mouths/ would not match these entries.
        /// </summary>
        public void InitializeListOfMouthImages(ArrayList mouthImages)
        {
            mouthImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/mouth/mouth1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            mouthImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/mouth/mouth2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            mouthImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/mouth/mouth3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// Folder ears, files ear1 to ear3. They are added in that order, so within this call's
        /// entries the index runs in step with the number in the file name.
        /// </summary>
        public void InitializeListOfEarImages(ArrayList earImages)
        {
            earImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/ears/ear1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            earImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/ears/ear2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            earImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/ears/ear3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// Folder antennas, files antenna1 to antenna3, with the same plural folder and singular
        /// file pattern as noses and ears.
        /// </summary>
        public void InitializeListOfAntennasImages(ArrayList antennaImages)
        {
            antennaImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/antennas/antenna1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            antennaImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/antennas/antenna2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            antennaImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/antennas/antenna3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// Folder and file prefix are both hair, giving hair/hair1.png through hair/hair3.png.
        /// </summary>
        public void InitializeListOfHairImages(ArrayList hairImages)
        {
            hairImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/hair/hair1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            hairImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/hair/hair2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            hairImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/hair/hair3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// Folder body, the same singular name as the files body1 to body3.
        /// </summary>
        public void InitializeListOfBodyImages(ArrayList bodyImages)
        {
            bodyImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/body/body1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            bodyImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/body/body2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            bodyImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/body/body3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// Folder feet, files feet1 to feet3, with the plural kept in the file name as with eyes.
        /// </summary>
        public void InitializeListOfFeetImages(ArrayList feetImages)
        {
            feetImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/feet/feet1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            feetImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/feet/feet2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            feetImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/feet/feet3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// Folder hands, with singular files hand1 to hand3.
        /// </summary>
        public void InitializeListOfHandsImages(ArrayList handImages)
        {
            handImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/hands/hand1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            handImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/hands/hand2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            handImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/hands/hand3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// Singular method name, plural folder tails, files tail1 to tail3.
        /// </summary>
        public void InitializeListOfTailImages(ArrayList tailImages)
        {
            tailImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/tails/tail1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            tailImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/tails/tail2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            tailImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/tails/tail3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// Singular method name, plural folder wings, files wing1 to wing3.
        /// </summary>
        public void InitializeListOfWingImages(ArrayList wingImages)
        {
            wingImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/wings/wing1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            wingImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/wings/wing2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            wingImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/wings/wing3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// The Character Creator hats: folder hats, files hat1 to hat3. InitializeListOfHats of
        /// AppInitializeOperations2DWorld is a different method that this class never calls.
        /// </summary>
        public void InitializeListOfHatsImages(ArrayList hatImages)
        {
            hatImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/hats/hat1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            hatImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/hats/hat2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            hatImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/hats/hat3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// Folder and file prefix are both weather, giving weather1 to weather3. The 2D World
        /// weather list comes from another class.
        /// </summary>
        public void InitializeListOfWeatherImages(ArrayList weatherImages)
        {
            weatherImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/weather/weather1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            weatherImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/weather/weather2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            weatherImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/weather/weather3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// Folder skirts, files skirt1 to skirt3.
        /// </summary>
        public void InitializeListOfSkirtImages(ArrayList skirtImages)
        {
            skirtImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/skirts/skirt1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            skirtImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/skirts/skirt2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            skirtImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/skirts/skirt3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// Folder dresses, files dress1 to dress3. Every path here starts with resurse/images/, so
        /// renaming that root means editing every entry in the class.
        /// </summary>
        public void InitializeListOfDressImages(ArrayList dressImages)
        {
            dressImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/dresses/dress1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            dressImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/dresses/dress2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            dressImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/dresses/dress3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// Folder trousers, files trousers1 to trousers3, where the folder name and the file prefix
        /// are the same word.
        /// </summary>
        public void InitializeListOfTrousersImages(ArrayList trousersImages)
        {
            trousersImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/trousers/trousers1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            trousersImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/trousers/trousers2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            trousersImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/trousers/trousers3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// Folder shoes, singular files shoe1 to shoe3.
        /// </summary>
        public void InitializeListOfShoesImages(ArrayList shoeImages)
        {
            shoeImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/shoes/shoe1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            shoeImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/shoes/shoe2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            shoeImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/shoes/shoe3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// Folder pets, files pet1 to pet3. Calling this on a list that already holds pets adds
        /// three more rather than replacing them.
        /// </summary>
        public void InitializeListOfPetsImages(ArrayList petImages)
        {
            petImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/pets/pet1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            petImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/pets/pet2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            petImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/pets/pet3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// Folder toys, files toy1 to toy3.
        /// </summary>
        public void InitializeListOfToysImages(ArrayList toyImages)
        {
            toyImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/toys/toy1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            toyImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/toys/toy2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            toyImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/toys/toy3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// Folder shapes, files shape1 to shape3.
        /// </summary>
        public void InitializeListOfShapeImages(ArrayList shapeImages)
        {
            shapeImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/shapes/shape1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            shapeImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/shapes/shape2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            shapeImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/shapes/shape3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// Folder callouts, files callout1 to callout3. Each entry is a new AppGenericObject, so no
        /// two entries in the list share an object.
        /// </summary>
        public void InitializeListOfCalloutsImages(ArrayList calloutImages)
        {
            calloutImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/callouts/callout1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            calloutImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/callouts/callout2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            calloutImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/callouts/callout3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }

        /// <summary>
        /// Folder smileys, files smiley1 to smiley3. This is the last list, and like every method
        /// above it appends exactly three entries and leaves clearing to the caller.
        /// </summary>
        public void InitializeListOfSmileysImages(ArrayList smileyImages)
        {
            smileyImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/smileys/smiley1.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            smileyImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/smileys/smiley2.png",
                GenericObject2 = "http://www.openclipart.org"
            });
            smileyImages.Add(new AppGenericObject()
            {
                GenericObject1 = "resurse/images/smileys/smiley3.png",
                GenericObject2 = "http://www.openclipart.org"
            });
        }
    }
}
