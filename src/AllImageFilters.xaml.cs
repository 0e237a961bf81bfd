/*
 * Lists the available image filters in a three-column ListView and opens the matching filter
 * window when the user double-clicks an entry. The constructor builds the GridView in code,
 * binding each column by property name to ImageFilterStructItem, and then adds one item per
 * filter. The double-click handler upper-cases the chosen item's FilterName and compares it with a
 * fixed string for each filter, creating the matching window with the same MainWindow. Escape
 * closes the list and reactivates the main window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using ProjectFilters;
using WPFProjectFilters;
using System.Windows.Input;
using Microsoft.Win32;
using System.Windows.Interop;

using ChristmasScratchpadStory.ImageFilters;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for AllImageFilters.xaml
    /// </summary>
    public partial class AllImageFilters : Window
    {
        /// <summary>
        /// The main window that is handed to every filter window opened from here and reactivated
        /// on Escape. It is also exposed through ParentWindow.
        /// </summary>
        private MainWindow parentWindow;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parentWindowParam">parentWindowParam</param>
        public AllImageFilters(MainWindow parentWindowParam)
        {
            // Must run before lstViewFilters is used below, because it creates the control from
            // the XAML.
            InitializeComponent();

            // Must be assigned before the next two statements, which read Owner and Icon from it.
            // A null argument would make the parentWindow.Icon read throw.
            this.parentWindow = parentWindowParam;

            //Whenever you use Show and ShowDialog the Owner must be set to prevent the Windows from appearing off center
            this.Owner = (Window)this.parentWindow;

            //Set the icon for this window
            this.Icon = parentWindow.Icon;

            //Create grid view
            GridView girdViewFilters = new GridView();

            //****
            //This scecion defines the first column
            //****
            GridViewColumn gridViewColumnFirstColumn = new GridViewColumn();
            // A narrow, untitled column bound to FirstColumn. Every item below fills it from the
            // first constructor argument.
            gridViewColumnFirstColumn.Header = ""; //Set Header value
            gridViewColumnFirstColumn.Width = 10; //Set column with
            // Binding paths are property names resolved at run time. If FirstColumn, FilterName or
            // FilterDescription is renamed in ImageFilterStructItem without changing these
            // strings, the code still compiles but the column shows nothing.
            gridViewColumnFirstColumn.DisplayMemberBinding = new Binding("FirstColumn"); //Grab value from variable
            // Columns appear in the order they are added, so this Add call must come before the
            // other two.
            girdViewFilters.Columns.Add(gridViewColumnFirstColumn); //Add column to grid view

            //****
            //This scecion defines the second column
            //****
            GridViewColumn gridViewColumnSecondColumn = new GridViewColumn();
            gridViewColumnSecondColumn.Header = "Filter Name"; //Set Header value
            // Widths are fixed starting sizes in device-independent units, and the user can drag
            // the headers to resize them.
            gridViewColumnSecondColumn.Width = 140; //Set column with
            // The text shown here is also the key the double-click handler matches on, so changing
            // a display name also changes which branch it opens.
            gridViewColumnSecondColumn.DisplayMemberBinding = new Binding("FilterName"); //Grab value from variable
            girdViewFilters.Columns.Add(gridViewColumnSecondColumn); //Add column to grid view

            //****
            //This scecion defines the third column
            //****
            GridViewColumn gridViewColumnThirdColumn = new GridViewColumn();
            gridViewColumnThirdColumn.Header = "Filter Description"; //Set Header value
            // The widest column, because descriptions are longer than names.
            gridViewColumnThirdColumn.Width = 210; //Set column with
            gridViewColumnThirdColumn.DisplayMemberBinding = new Binding("FilterDescription"); //Grab value from variable
            girdViewFilters.Columns.Add(gridViewColumnThirdColumn); //Add column to grid view

            //Set list to have the grid view
            this.lstViewFilters.View = girdViewFilters;

            //Add all filters to the List-View
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Grayscale", "Renders a picture in shades of gray."));
            // List order is display order only. The double-click handler goes by name, so items
            // can be reordered freely. Each name must equal a handler string after upper-casing;
            // for example, "Fish Eye" becomes "FISH EYE". A name with no matching string opens
            // nothing.
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Sepia", "Filters an image using Sepia."));
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Jitter", "The Jitter filter."));
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Water Wave", "The Water Wave filter."));
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Blur", "Blurs the image."));
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Invert", "The Invert filter."));
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Oil Painting", "The Oil Painting filter."));
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Sharpen", "The Sharpen filter."));
            // The display text "Replace Channel" maps to AppReplaceChannels in the handler.
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Replace Channel", "Replaces the value of a channel with the value of a diferent channel."));
            // "Switch Channel" opens AppSwitchChannelWithSpecifiedChannel. The handler key is the
            // display text, not the class name.
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Switch Channel", "Switches channels between themselves."));
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Skew", "The Skew filter."));
            // "Set Channel Value" opens AppSetSpecifiedChannelWithSpecifiedValue.
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Set Channel Value", "Sets the specified channel to the specified color."));
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Fish Eye", "The fish eye filter."));
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Pad Left", "Pads the left side of the image with the specified number of pixels and selected color."));
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Pad Right", "Pads the right side of the image with the specified number of pixels and selected color."));
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Pad Bottom", "Pads the bottom side of the image with the specified number of pixels and selected color."));
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Pad Top", "Pads the top side of the image with the specified number of pixels and selected color."));
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Pad All Sides", "Pads all sides of the image with the specified number of pixels and selected color."));
            // "Trim Border" opens AppBorderTrimming.
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Trim Border", "Trims the border of the image by removing transparent sides, color at position 0/0 or selected color."));
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Rounded Corners", "Rounds the corners of the image."));
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Mirror", "Mirrors an image ."));
            // Upper-casing keeps the parentheses, giving "GRAYSCALE (TRANSPARENCY)". Because
            // Equals compares whole strings, this never matches the plain "GRAYSCALE" branch and
            // opens AppGrayscale2Filter instead.
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Grayscale (transparency)", "Renders a picture in shades of gray preserving the transparensing of the image."));
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Sobel Edge Detector", "The Sobel Edge Detector filter."));
            // Last item. Any new filter needs both a line here and a branch with the same
            // upper-cased name in the double-click handler.
            lstViewFilters.Items.Add(new ImageFilterStructItem("", "Fill Sections Of Image", "Fills sections of an image with the specified color or with the specified image."));
        }//End of Constructor

        //Properties
        public MainWindow ParentWindow
        {
            // Returns the same reference the constructor stored.
            get { return parentWindow; }
            // Replacing the reference changes which window later filter windows and the Escape
            // handler use. Owner and Icon were set once in the constructor and stay unchanged.
            set { parentWindow = value; }
        }

        /// <summary>
        /// Action when you double click on the filter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstViewFilters_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Nothing is selected until an item is clicked, so a double-click before that does
            // nothing.
            if (this.lstViewFilters.SelectedItem != null)
            {
                // Every item added is an ImageFilterStructItem, so this cast unboxes a copy of the
                // struct. Changing selectedFilter would not change the listed item.
                ImageFilterStructItem selectedFilter = (ImageFilterStructItem)this.lstViewFilters.SelectedItem;
                
                //*****
                //Show the filter that the user selected
                //*****
                if (selectedFilter.FilterName.ToUpper().Equals("GRAYSCALE"))
                {
                    // Each branch creates a new window and shows it with Show, which does not
                    // block. Several filter windows, even two of the same kind, can be open at
                    // once, and this list stays usable.
                    AppGrayscale filter = new AppGrayscale(this.parentWindow);
                    // The filter window gets the main window rather than this list, so closing the
                    // list does not take the reference away from it.
                    filter.Show();
                }
                else if (selectedFilter.FilterName.ToUpper().Equals("SEPIA"))
                {
                    AppSepia filter = new AppSepia(this.parentWindow);
                    filter.Show();
                }
                else if (selectedFilter.FilterName.ToUpper().Equals("JITTER"))
                {
                    AppJitter filter = new AppJitter(this.parentWindow);
                    filter.Show();
                }
                else if (selectedFilter.FilterName.ToUpper().Equals("WATER WAVE"))
                {
                    // AppWaterWave reads its four sliders into a filter container and replaces the
                    // image of the main window's LastUcClicked with the filtered result.
                    AppWaterWave filter = new AppWaterWave(this.parentWindow);
                    filter.Show();
                }
                else if (selectedFilter.FilterName.ToUpper().Equals("BLUR"))
                {
                    AppBlur filter = new AppBlur(this.parentWindow);
                    filter.Show();
                }
                else if (selectedFilter.FilterName.ToUpper().Equals("INVERT"))
                {
                    AppInvert filter = new AppInvert(this.parentWindow);
                    filter.Show();
                }
                else if (selectedFilter.FilterName.ToUpper().Equals("OIL PAINTING"))
                {
                    AppOilPainting filter = new AppOilPainting(this.parentWindow);
                    filter.Show();
                }
                else if (selectedFilter.FilterName.ToUpper().Equals("SHARPEN"))
                {
                    AppSharpen filter = new AppSharpen(this.parentWindow);
                    filter.Show();
                }
                else if (selectedFilter.FilterName.ToUpper().Equals("REPLACE CHANNEL"))
                {
                    AppReplaceChannels filter = new AppReplaceChannels(this.parentWindow);
                    filter.Show();
                }
                else if (selectedFilter.FilterName.ToUpper().Equals("SWITCH CHANNEL"))
                {
                    // The key string is the display text "SWITCH CHANNEL", not the class name, so
                    // the two can differ.
                    AppSwitchChannelWithSpecifiedChannel filter = new AppSwitchChannelWithSpecifiedChannel(this.parentWindow);
                    filter.Show();
                }
                else if (selectedFilter.FilterName.ToUpper().Equals("SKEW"))
                {
                    AppSkewFilter filter = new AppSkewFilter(this.parentWindow);
                    filter.Show();
                }
                else if (selectedFilter.FilterName.ToUpper().Equals("SET CHANNEL VALUE"))
                {
                    AppSetSpecifiedChannelWithSpecifiedValue filter = new AppSetSpecifiedChannelWithSpecifiedValue(this.parentWindow);
                    filter.Show();
                }
                else if (selectedFilter.FilterName.ToUpper().Equals("FISH EYE"))
                {
                    AppFishEyeFilter filter = new AppFishEyeFilter(this.parentWindow);
                    filter.Show();
                }
                else if (selectedFilter.FilterName.ToUpper().Equals("PAD LEFT"))
                {
                    // The pad branches are checked in the order Left, Top, Right, Bottom, All
                    // Sides, which differs from the list order. This does not matter, because each
                    // name matches exactly one string.
                    AppPadLeftFilter filter = new AppPadLeftFilter(this.parentWindow);
                    filter.Show();
                }
                else if (selectedFilter.FilterName.ToUpper().Equals("PAD TOP"))
                {
                    AppPadTopFilter filter = new AppPadTopFilter(this.parentWindow);
                    filter.Show();
                }
                else if (selectedFilter.FilterName.ToUpper().Equals("PAD RIGHT"))
                {
                    AppPadRightFilter filter = new AppPadRightFilter(this.parentWindow);
                    filter.Show();
                }
                else if (selectedFilter.FilterName.ToUpper().Equals("PAD BOTTOM"))
                {
                    AppPadBottomFilter filter = new AppPadBottomFilter(this.parentWindow);
                    filter.Show();
                }
                else if (selectedFilter.FilterName.ToUpper().Equals("PAD ALL SIDES"))
                {
                    // "PAD ALL SIDES" does not match any single-side branch above, because each
                    // comparison needs the whole string to be equal.
                    AppPadAllSidesFilter filter = new AppPadAllSidesFilter(this.parentWindow);
                    filter.Show();
                }
                else if (selectedFilter.FilterName.ToUpper().Equals("TRIM BORDER"))
                {
                    AppBorderTrimming filter = new AppBorderTrimming(this.parentWindow);
                    filter.Show();
                }
                else if (selectedFilter.FilterName.ToUpper().Equals("ROUNDED CORNERS"))
                {
                    AppRoundedCornersFilter filter = new AppRoundedCornersFilter(this.parentWindow);
                    filter.Show();
                }
                else if (selectedFilter.FilterName.ToUpper().Equals("MIRROR"))
                {
                    AppMirrorFilter filter = new AppMirrorFilter(this.parentWindow);
                    filter.Show();
                }
                else if (selectedFilter.FilterName.ToUpper().Equals("GRAYSCALE (TRANSPARENCY)"))
                {
                    // A separate class from the plain Grayscale branch.
                    AppGrayscale2Filter filter = new AppGrayscale2Filter(this.parentWindow);
                    filter.Show();
                }
                else if (selectedFilter.FilterName.ToUpper().Equals("SOBEL EDGE DETECTOR"))
                {
                    AppSobelEdgeDetector filter = new AppSobelEdgeDetector(this.parentWindow);
                    filter.Show();
                }
                else if (selectedFilter.FilterName.ToUpper().Equals("FILL SECTIONS OF IMAGE"))
                {
                    // Last branch. There is no else, so a selected item whose name matches none of
                    // the strings above is ignored without any message.
                    AppFillImageSectionWithColorOrImage filter = new AppFillImageSectionWithColorOrImage(this.parentWindow);
                    filter.Show();
                }
            }
        }//End of lstViewFilters_MouseDoubleClick

        /// <summary>
        /// Close window when Escape Is Preseed
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">KeyEventArgs</param>
        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Escape is handled. e.Handled is never set, so other keys keep their normal
                // behaviour in the list.
                switch (e.Key)
                {
                    case Key.Escape:
                        // The list closes before the main window is activated, so the main window
                        // is the one made active once the list is gone.
                        this.Close();
                        //Send the focus to main window instead
                        if (this.parentWindow != null) parentWindow.Activate();
                        break;
                }
            }//End of try block
            catch { }

        }//End of Window_PreviewKeyDown for KeyEventArgs e

    }//End of class AllImageFilters
}
