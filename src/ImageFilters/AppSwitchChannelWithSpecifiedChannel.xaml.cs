/*
 * Tool window that swaps two colour channels of the image on the element last clicked in the main
 * window. The channel pair comes from three radio buttons, defaulting to red with green. Apply
 * assigns the filtered image and then passes the previous source to the disposal helper. Errors
 * are reported through the application error handler, and Escape closes the window and activates
 * the main window.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ChristmasScratchpadStory.ImageFilters
{
    public partial class AppSwitchChannelWithSpecifiedChannel : Window
    {
        private MainWindow parentWindow;
        private AppError error;

        public AppSwitchChannelWithSpecifiedChannel(MainWindow parentWindowParam)
        {
            InitializeComponent();
            parentWindow = parentWindowParam;
            this.Owner = parentWindow;
        }

        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (parentWindow.LastUcClicked != null)
                {
                    // Red with green is the default, so if no radio button reports checked, the
                    // filter still runs with that swap.
                    ProjectFilters.AppFilterDefinitions.SWITCH_CHANNEL_WITH_SPECIFIED_CHANNEL scwsc = ProjectFilters.AppFilterDefinitions.SWITCH_CHANNEL_WITH_SPECIFIED_CHANNEL.RED_GREEN;

                    // A null (indeterminate) IsChecked counts as unchecked. The buttons are tested
                    // in the order red-green, red-blue, green-blue, and the first checked one
                    // wins.
                    if (rdoRedGreen.IsChecked.GetValueOrDefault() == true && rdoRedGreen.IsChecked.HasValue)
                    {
                        scwsc = ProjectFilters.AppFilterDefinitions.SWITCH_CHANNEL_WITH_SPECIFIED_CHANNEL.RED_GREEN;
                    }
                    else if (rdoRedBlue.IsChecked.GetValueOrDefault() == true && rdoRedBlue.IsChecked.HasValue)
                    {
                        scwsc = ProjectFilters.AppFilterDefinitions.SWITCH_CHANNEL_WITH_SPECIFIED_CHANNEL.RED_BLUE;
                    }
                    else if(rdoGreenBlue.IsChecked.GetValueOrDefault() == true && rdoGreenBlue.IsChecked.HasValue)
                    {
                        scwsc = ProjectFilters.AppFilterDefinitions.SWITCH_CHANNEL_WITH_SPECIFIED_CHANNEL.GREEN_BLUE;
                    }

                    ProjectFilters.AppScratchpadFilters asf = new ProjectFilters.AppScratchpadFilters();
                    AppBitmapOperations abo = new AppBitmapOperations();
                    // The old source is kept so that it can be released after the swapped image is
                    // assigned.
                    ImageSource imageSource = parentWindow.LastUcClicked.image1.Source;
                    // Passes the chosen channel pair instead of an individual filter value. The
                    // result is cast to ImageSource before it is assigned.
                    parentWindow.LastUcClicked.image1.Source = (ImageSource)asf.FilterImage(scwsc, parentWindow.LastUcClicked.image1.Source, null);
                    abo.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(imageSource);
                }
            }
            catch (Exception exc)
            {
                // Message and stack trace are joined into one details string for the error report.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS, exc.Message + " " + exc.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Escape)
                {
                    this.Close();
                    // Focus returns to the main window once this window is closed.
                    if (parentWindow != null)
                    {
                        parentWindow.Activate();
                    }
                }
            }
            catch
            {

            }
        }
    }
}
