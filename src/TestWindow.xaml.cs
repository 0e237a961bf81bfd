/*
 * Test window that places a 300 by 400 property grid at the top left of its canvas. On a button
 * press, it asks the filter library for the colour palette of the main window's most recently
 * clicked image.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Xceed.Wpf.Toolkit.PropertyGrid;
using WPFProjectFilters;
using ProjectFilters;


namespace ChristmasScratchpadStory
{
    public partial class TestWindow : Window
    {
        private PropertyGrid propertyGrid;
        private MainWindow parentWindow;

        public TestWindow(MainWindow parentWindowParam)
        {
            InitializeComponent();
            parentWindow = parentWindowParam;
            propertyGrid = new PropertyGrid();
            propertyGrid.Width = 300;
            propertyGrid.Height = 400;
            Canvas.SetLeft(propertyGrid, 10);
            Canvas.SetTop(propertyGrid, 10);
            this.canvas1.Children.Add(propertyGrid);
            this.Owner = parentWindow;
        }

        /// <summary>
        /// Replacing the parent here does not change Owner, which was set from the constructor
        /// argument.
        /// </summary>
        public MainWindow ParentWindow
        {
            get { return parentWindow; }
            set { parentWindow = value; }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            AppScratchpadFilters Filter = new AppScratchpadFilters();
            // Without a selected control, the button does nothing.
            if (parentWindow.LastUcClicked != null)
            {
                List<AppColorPaletteChip> chipsOfColor = new List<AppColorPaletteChip>();
                Filter.GetColorPallete(parentWindow.LastUcClicked.image1.Source);
            }
        }
    }
}
