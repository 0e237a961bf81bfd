namespace ProjectFilters
{
    /// <summary>
    /// the filters the application knows; every member has its own value so that ToString() names the member itself
    /// </summary>
    public class AppFilterDefinitions
    {
        /// <summary>
        /// filters applied one by one (several operations are named in two or three ways)
        /// </summary>
        public enum INDIVIDUAL_FILTERS
        {
            ADAPTIVE_SMOOTHING, BLUR, BORDER_TRIMMING_PNG_TO_BLACK, BRADLEY, CANNY_EDGE_DETECTOR,
            CUT_SELECTION_TO_TRANSPARENT, DIFFERENCE_EDGE_DETECTOR, EDGE_DETECTOR, EMBOSS, FILTER_PAD_RIGHT,
            GET_IMAGE_FROM_SELECTION, GRAYSCALE2, GRAYSCALE_BT709, GRAYSCALE_BT709_PRECISE, GRAYSCALE_RMY,
            GRAYSCALE_RMY_PRECISE, GRAYSCALE_Y, GRAYSCALE_Y_PRECISE, GrayscaleBT709, GrayscaleRMY, GrayscaleY,
            HOMOGENITY_EDGE_DETECTOR, IMAGE_FILTER_OIL_PAINTING, INVERT, INVERT_RGB, INVERT_TRANSPARENCY, JITTER,
            MAKE_TRANSPARENT_BASED_ON_BACKGROUND, MIRROR_HORIZONTAL, MIRROR_HORIZONTAL_AND_VERTICAL,
            MIRROR_HORIZONTAL_VERTICAL, MIRROR_VERTICAL, MakeTransparentBasedOnColor, OIL_PAINTING, PAD_ALL_SIDES,
            PAD_LEFT_FILTER, PAD_TOP, REMOVE_TRANSPARENT_SIDES, REPLACE_COLOR_WITH_TRANSPARENT,
            ROBERTS_CROSS_EDGE_DETECTOR, SATURATION, SEPIA, SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE, SHARPEN,
            SILHOUETTE, SMART_THRESHOLD_PRECISE, SOBEL_MONO, TO_GRAY_SCALE, WPF_ROUNDEDCORNERS,
            WPF_SOBELEDGEDETECTOR, WATER_WAVE, PAD_BOTTOM, SKEW, FISH_EYE
        }

        /// <summary>
        /// three letters: the channels put in memory channels 0 (blue), 1 (green) and 2 (red); long names: the channels put in red, green and blue
        /// </summary>
        public enum REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS
        {
            BBB, BBG, BBR, BGB, BGG, BGR, BRB, BRG, BRR, GBB, GBG, GBR, GGB, GGG, GGR, GRB, GRG, GRR, RBB, RBG, RBR,
            RGB, RGG, RGR, RRB, RRG, RRR, REPLACE_CHANNELS_RED_RED_RED, REPLACE_CHANNELS_RED_RED_GREEN,
            REPLACE_CHANNELS_RED_RED_BLUE, REPLACE_CHANNELS_RED_GREEN_RED, REPLACE_CHANNELS_RED_GREEN_GREEN,
            REPLACE_CHANNELS_RED_GREEN_BLUE, REPLACE_CHANNELS_RED_BLUE_RED, REPLACE_CHANNELS_RED_BLUE_GREEN,
            REPLACE_CHANNELS_RED_BLUE_BLUE, REPLACE_CHANNELS_GREEN_RED_RED, REPLACE_CHANNELS_GREEN_RED_GREEN,
            REPLACE_CHANNELS_GREEN_RED_BLUE, REPLACE_CHANNELS_GREEN_GREEN_RED, REPLACE_CHANNELS_GREEN_GREEN_GREEN,
            REPLACE_CHANNELS_GREEN_GREEN_BLUE, REPLACE_CHANNELS_GREEN_BLUE_RED, REPLACE_CHANNELS_GREEN_BLUE_GREEN,
            REPLACE_CHANNELS_GREEN_BLUE_BLUE, REPLACE_CHANNELS_BLUE_RED_RED, REPLACE_CHANNELS_BLUE_RED_GREEN,
            REPLACE_CHANNELS_BLUE_RED_BLUE, REPLACE_CHANNELS_BLUE_GREEN_RED, REPLACE_CHANNELS_BLUE_GREEN_GREEN,
            REPLACE_CHANNELS_BLUE_GREEN_BLUE, REPLACE_CHANNELS_BLUE_BLUE_RED, REPLACE_CHANNELS_BLUE_BLUE_GREEN,
            REPLACE_CHANNELS_BLUE_BLUE_BLUE
        }

        /// <summary>
        /// REDn/GREENn/BLUEn: the channel is set to n; REMOVE_X: X set to 0; Red...: only these channels are kept
        /// </summary>
        public enum SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE
        {
            BLUE11, BLUE12, BLUE13, BLUE14, BLUE15, BLUE16, BLUE17, BLUE18, BLUE19, BLUE20, BLUE21, GREEN11, GREEN12,
            GREEN13, GREEN14, GREEN15, GREEN16, GREEN17, GREEN18, GREEN19, GREEN20, GREEN21, RED0, RED1, RED2, RED3,
            RED4, RED5, RED6, RED7, RED8, RED9, RED10, REMOVE_RED, REMOVE_GREEN, REMOVE_BLUE, REMOVE_RED_GREEN,
            REMOVE_RED_BLUE, REMOVE_BLUE_GREEN, Red, Green, Blue, RedGreen, RedBlue, BlueGreen
        }

        /// <summary>
        /// the channels set to the value given in Property1
        /// </summary>
        public enum SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE
        {
            RED, GREEN, BLUE, RED_GREEN, RED_BLUE, GREEN_BLUE, ALPHA, RED_GREEN_BLUE, RGB
        }

        /// <summary>
        /// the two channels whose values are exchanged
        /// </summary>
        public enum SWITCH_CHANNEL_WITH_SPECIFIED_CHANNEL
        {
            BLUE_WITH_GREEN, BLUE_WITH_RED, GREEN_WITH_RED, RED_GREEN, RED_BLUE, GREEN_BLUE
        }

        /// <summary>
        /// jitter with the radius at the end of the name
        /// </summary>
        public enum JITTER
        {
            JITTER_RADIUS_1, JITTER_RADIUS_2, JITTER_RADIUS_3, JITTER_RADIUS_4, JITTER_RADIUS_5, JITTER_RADIUS_6,
            JITTER_RADIUS_7, JITTER_RADIUS_8, JITTER_RADIUS_9, JITTER_RADIUS_10
        }

        /// <summary>
        /// water wave with the number of waves at the end of the name
        /// </summary>
        public enum WATER_WAVE
        {
            WATER_WAVE_1, WATER_WAVE_2, WATER_WAVE_3, WATER_WAVE_4, WATER_WAVE_5, WATER_WAVE_6, WATER_WAVE_7,
            WATER_WAVE_8, WATER_WAVE_9, WATER_WAVE_10
        }
    }
}
