/*
 * Shows a source image, rotated by a given angle, beside a grid of solid colour swatches built
 * from the ColorChips list. A caller sets ColorChips and then calls SetOriginalImageTo, which
 * stores the angle, rotates the preview and rebuilds the swatches. The Go button rebuilds them
 * again so that a new slider count takes effect, and the slider caps how many swatches are drawn.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using WPFProjectFilters;


namespace ChristmasScratchpadStory.ColorPaletteManager
{
    /// <summary>
    /// Interaction logic for ColorPaletteManagerWindow.xaml
    /// </summary>
    public partial class ColorPaletteManagerWindow : Window
    {
        private AppError error;
        private MainWindow mainWindow;
        /// <summary>
        /// Rotation in degrees, kept between calls and adjusted in place by
        /// UpdateImageRotationBasedOnAngle.
        /// </summary>
        double angle;
        /// <summary>
        /// Chips are drawn in list order; ColorChips replaces the whole list, so it must be set
        /// before the swatches are built.
        /// </summary>
        private List<AppColorPaletteChip> colorChips;

        public ColorPaletteManagerWindow(MainWindow mainWindowParam)
        {
            InitializeComponent();
            this.mainWindow = mainWindowParam;
            this.Owner = this.mainWindow;
            colorChips = new List<AppColorPaletteChip>();
        }

        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Escape)
                {
                    // Close first, then reactivate the owner so focus returns to it; any exception
                    // from either step is swallowed.
                    this.Close();
                    if (mainWindow != null)
                    {
                        mainWindow.Activate();
                    }
                }
            }
            catch
            {
            }
        }

        public void SetOriginalImageTo(ucDraggable lastUcClickedParam, ImageSource imageSource, double angleParam)
        {
            this.imgOriginal.Source = imageSource;
            angle = angleParam;
            
            UpdateImageRotationBasedOnAngle(this.imgOriginal);

            // CreatePaletteUserControls only adds swatches, so the canvas is emptied first to keep
            // new swatches from stacking over old ones.
            this.canvas2.Children.Clear();
            CreatePaletteUserControls();
        }

        public void CreatePaletteUserControls()
        {
            try
            {
                //setup color chips
                //50 for space
                int panelLeftX = 10;
                int panelTopY = 10;
                int countForChipsAdded = 0;
                ucImageCrop newImgCrop;
                foreach (AppColorPaletteChip chip in this.colorChips)
                {
                    countForChipsAdded++;
                    newImgCrop = new ucImageCrop(this.mainWindow.LastUcClicked);
                    newImgCrop.Width = 50;
                    newImgCrop.Height = 50;
                    // Only R, G and B are copied, so every swatch is fully opaque whatever the
                    // chip's alpha.
                    newImgCrop.image1.Source = new AppBitmapOperations().CreateImageWithThisColor(50, 50, Color.FromRgb(chip.Color.R, chip.Color.G, chip.Color.B));
                    Canvas.SetLeft(newImgCrop, panelLeftX);
                    Canvas.SetTop(newImgCrop, panelTopY);

                    // Swatches are 50 wide, so a step of 52 leaves a 2 pixel gap, and the wrap
                    // test only moves the next swatch. On a canvas 300 wide, swatches land at x
                    // 10, 62, 114, 166 and 218; x then reaches 270, which is more than 250, so the
                    // next row starts at x 10, y 60.
                    panelLeftX += 52;
                    //check if we need to add on lower row
                    if (panelLeftX > (this.canvas2.Width - 50))
                    {
                        panelLeftX = 10;
                        panelTopY += 50;
                    }

                    this.canvas2.Children.Add(newImgCrop);
                    newImgCrop.Opacity = 1.0;

                    // The count is checked after adding, so a non-empty list gives at least one
                    // swatch even when the slider reads 0; a slider at 4 stops after the fourth
                    // chip.
                    if (countForChipsAdded >= (int)this.slider1.Value)
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CREATE_COLOR_CHIPS,
                    AppDefs.ERROR_GUI_COULD_NOT_CREATE_COLOR_CHIPS_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_CREATE_COLOR_CHIPS_TEXT);
                error.HandleError(true, false);
            }
        }

        public void UpdateImageRotationBasedOnAngle(Image imageToRotate)
        {
            if (angle > 360) { angle = 10; }
            if (angle < 0) { angle = 350; }

            // Rotates about the centre, taken from the image's set Width and Height.
            imageToRotate.RenderTransform = new RotateTransform(angle, imageToRotate.Width / 2, imageToRotate.Height / 2);
        }

        public List<AppColorPaletteChip> ColorChips
        {
            get { return colorChips; }
            set { colorChips = value; }
        }

        private void slider1_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // ValueChanged can fire while InitializeComponent is still creating controls, before
            // the label exists.
            if (this.lblNumberOfColorsValue != null)
            {
                this.lblNumberOfColorsValue.Content = ((int)this.slider1.Value).ToString();
            }
        }

        private void btnGo_Click(object sender, RoutedEventArgs e)
        {
            this.canvas2.Children.Clear();
            CreatePaletteUserControls();
        }

    }
}
