using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ProjectFilters;

namespace WPFProjectFilters
{
    /// <summary>
    /// the filter operations other parts of the application call with WPF images
    /// </summary>
    public class AppFilterInterfaceClassForOtherProjectsToCall
    {
        /// <summary>
        /// REMOVE_X: the channels X become 0; Red, RedGreen...: only the named channels are kept
        /// </summary>
        public ImageSource LeaveOnlyTheFollowingChannels(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE channels, ImageSource source)
        {
            return new AppScratchpadFilters().FilterImage(channels, source, null);
        }

        /// <summary>
        /// the tiles of the image, row after row, each row from left to right
        /// </summary>
        public List<BitmapImage> CropBasedOnRowsAndColumns(ImageSource source, int rows, int columns)
        {
            AppScratchpadFilters filters = new AppScratchpadFilters();
            using (Bitmap bmp = AppScratchpadFilters.GetBitmap(source))
            {
                return filters.CropBitmapIntoRowsAndColumns(bmp, rows, columns).Select(tile =>
                {
                    BitmapImage tileImage = AppScratchpadFilters.GetBitmapImage(tile);
                    tile.Dispose();
                    return tileImage;
                }).ToList();
            }
        }
    }
}
