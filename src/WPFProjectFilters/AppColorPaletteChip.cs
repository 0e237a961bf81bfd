namespace WPFProjectFilters
{
    /// <summary>
    /// one colour of an image palette and how many pixels of the image have it
    /// </summary>
    public class AppColorPaletteChip
    {
        public System.Drawing.Color Color { get; set; }
        public int PixelCount { get; set; }
    }
}
