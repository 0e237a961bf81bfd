/*
 * builds, on first use, one shared list of the filters offered: leading values of three channel
 * enums, every JITTER and WATER_WAVE value, then a fixed set of INDIVIDUAL_FILTERS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProjectFilters;

namespace WPFProjectFilters
{
    /// <summary>
    /// the filters an image goes through one after another (FilterImageWithNextFilter), in the order of the preview window
    /// </summary>
    public class AppFilterCurrentContext
    {
        /// <summary>
        /// set by GetInstance; the private constructor means no other code can create an instance.
        /// </summary>
        private static AppFilterCurrentContext instance;

        private AppFilterCurrentContext()
        {
            // Take keeps the first 27, 33 and 3 values in the order Enum.GetValues returns them,
            // which is by numeric value.
            FilterEnumerations = Enum.GetValues(typeof(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS)).Cast<object>().Take(27)
                .Concat(Enum.GetValues(typeof(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE)).Cast<object>().Take(33))
                .Concat(Enum.GetValues(typeof(AppFilterDefinitions.SWITCH_CHANNEL_WITH_SPECIFIED_CHANNEL)).Cast<object>().Take(3))
                .Concat(Enum.GetValues(typeof(AppFilterDefinitions.JITTER)).Cast<object>())
                .Concat(Enum.GetValues(typeof(AppFilterDefinitions.WATER_WAVE)).Cast<object>())
                .Concat(new object[] { AppFilterDefinitions.INDIVIDUAL_FILTERS.SEPIA, AppFilterDefinitions.INDIVIDUAL_FILTERS.BLUR,
                    AppFilterDefinitions.INDIVIDUAL_FILTERS.INVERT, AppFilterDefinitions.INDIVIDUAL_FILTERS.OIL_PAINTING,
                    AppFilterDefinitions.INDIVIDUAL_FILTERS.MIRROR_HORIZONTAL, AppFilterDefinitions.INDIVIDUAL_FILTERS.MIRROR_VERTICAL,
                    AppFilterDefinitions.INDIVIDUAL_FILTERS.MIRROR_HORIZONTAL_AND_VERTICAL, AppFilterDefinitions.INDIVIDUAL_FILTERS.SHARPEN,
                    AppFilterDefinitions.INDIVIDUAL_FILTERS.GRAYSCALE_BT709, AppFilterDefinitions.INDIVIDUAL_FILTERS.GRAYSCALE_RMY,
                    AppFilterDefinitions.INDIVIDUAL_FILTERS.GRAYSCALE_Y }).ToList();
        }

        public static AppFilterCurrentContext GetInstance()
        {
            // the list is built on the first call, and the same instance is returned after that.
            return instance ?? (instance = new AppFilterCurrentContext());
        }

        public List<object> FilterEnumerations { get; }
    }
}
