/*
 * Reports which application build is running by comparing the shared application name constant
 * against fixed name strings. Each method is independent and keeps no state, so the methods can be
 * called in any order on any instance, including a freshly constructed one.
 */
using System;

namespace ChristmasScratchpadStory
{
    public class AppWhichProductIsThisManager
    {
        public AppWhichProductIsThisManager()
        {

        }

        /// <summary>
        /// string.Equals here is ordinal and case-sensitive, so a name that differs only in letter
        /// case gives false.
        /// </summary>
        public bool IsThisCharacterCreatorScratchpad()
        {
            if (AppPrimaryDefs.APPLICATION_NAME.Equals("Character Creator Scratchpad"))
            {
                return true;
            }

            return false;
        }

        public bool IsThis2DWorldCreatorScratchpad()
        {
            if (AppPrimaryDefs.APPLICATION_NAME.Equals("2D World Creator Scratchpad"))
            {
                return true;
            }

            return false;
        }

        public bool IsThisImageCreatorScratchpad()
        {
            if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Creator Scratchpad"))
            {
                return true;
            }

            return false;
        }

        public bool IsThisSilhouetteImageCreator()
        {
            if (AppPrimaryDefs.APPLICATION_NAME.Equals("Silhouette Image Creator"))
            {
                return true;
            }

            return false;
        }

        public bool IsThisImageBorderTrimmingPaddingAndRounding()
        {
            if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Border Trimming Padding and Rounding"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Accepts four names: the three matched by the three methods above plus one extra name. It
        /// can therefore return true even when all three single-name checks return false.
        /// </summary>
        public bool IsThisOneOfTheInitialThreeProducts()
        {
            if (AppPrimaryDefs.APPLICATION_NAME.Equals("Character Creator Scratchpad") || AppPrimaryDefs.APPLICATION_NAME.Equals("2D World Creator Scratchpad") || AppPrimaryDefs.APPLICATION_NAME.Equals("Image Creator Scratchpad") || AppPrimaryDefs.APPLICATION_NAME.Equals("Scratchpad For Images"))
            {
                return true;
            }

            return false;
        }
    }
}
