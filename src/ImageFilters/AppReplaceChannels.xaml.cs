/*
 * A dialog window that lets the user pick one of 27 channel mappings with radio buttons and
 * applies it to the image of the main window's last clicked control. The apply handler turns the
 * checked button into a filter value and runs the current image source through the filter class.
 * It then puts the result on the control and passes the old source to a disposal helper. Failures
 * are wrapped in an application error and handed to its handler. Pressing Escape closes the dialog
 * and brings the main window back to the front.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

using ProjectFilters;

namespace ChristmasScratchpadStory.ImageFilters
{
    public partial class AppReplaceChannels : Window
    {
        /// <summary>
        /// Set once in the constructor and read on every apply to reach the last clicked control
        /// and its image.
        /// </summary>
        private MainWindow parentWindow = null;
        /// <summary>
        /// Holds the error built by the most recent failed apply.
        /// </summary>
        AppError error = null;

        public AppReplaceChannels(MainWindow parentWindowParam)
        {
            InitializeComponent();
            parentWindow = parentWindowParam;
            // Making the main window the owner keeps this dialog above it and ties its minimise
            // and close to the owner.
            this.Owner = (Window)parentWindow;
        }

        /// <summary>
        /// The main window's clicked control is read when the button is pressed, so one open dialog
        /// can filter different controls in turn.
        /// </summary>
        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                // With no clicked control the click does nothing, and no error is shown.
                if (parentWindow.LastUcClicked != null)
                {

                    // Starts at red-red-red so the variable has a value even when no radio button
                    // is checked, in which case that mapping is applied.
                    AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_RED_RED_RED;

                    // IsChecked is a nullable bool, so comparing with true treats null as
                    // unchecked. The first checked button in this chain decides the filter, for
                    // example rdoGBR checked gives the green-blue-red mapping.
                    if (rdoRRR.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_RED_RED_RED;
                    else if (rdoRRG.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_RED_RED_GREEN;
                    else if (rdoRRB.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_RED_RED_BLUE;
                    else if (rdoRGR.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_RED_GREEN_RED;
                    else if (rdoRGG.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_RED_GREEN_GREEN;
                    else if (rdoRGB.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_RED_GREEN_BLUE;
                    else if (rdoRBR.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_RED_BLUE_RED;
                    else if (rdoRBG.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_RED_BLUE_GREEN;
                    else if (rdoRBB.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_RED_BLUE_BLUE;


                    else if (rdoGRR.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_GREEN_RED_RED;
                    else if (rdoGRG.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_GREEN_RED_GREEN;
                    else if (rdoGRB.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_GREEN_RED_BLUE;
                    else if (rdoGGR.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_GREEN_GREEN_RED;
                    else if (rdoGGG.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_GREEN_GREEN_GREEN;
                    else if (rdoGGB.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_GREEN_GREEN_BLUE;
                    else if (rdoGBR.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_GREEN_BLUE_RED;
                    else if (rdoGBG.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_GREEN_BLUE_GREEN;
                    else if (rdoGBB.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_GREEN_BLUE_BLUE;


                    else if (rdoBRR.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_BLUE_RED_RED;
                    else if (rdoBRG.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_BLUE_RED_GREEN;
                    else if (rdoBRB.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_BLUE_RED_BLUE;
                    else if (rdoBGR.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_BLUE_GREEN_RED;
                    else if (rdoBGG.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_BLUE_GREEN_GREEN;
                    else if (rdoBGB.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_BLUE_GREEN_BLUE;
                    else if (rdoBBR.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_BLUE_BLUE_RED;
                    else if (rdoBBG.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_BLUE_BLUE_GREEN;
                    else if (rdoBBB.IsChecked == true)
                        replaceChannelsFilter = AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.REPLACE_CHANNELS_BLUE_BLUE_BLUE;

                    AppScratchpadFilters appScratchpadFilters = new AppScratchpadFilters();
                    AppBitmapOperations bitmapOperations = new AppBitmapOperations();
                    // The old source is kept before it is replaced, because after the assignment
                    // the control no longer refers to it and it could not be passed on for
                    // disposal.
                    ImageSource imageToDispose = parentWindow.LastUcClicked.image1.Source;
                    // The filtered result comes back as an object and is cast to ImageSource
                    // before it is assigned. If the filter throws, the assignment never happens
                    // and the control keeps its old image.
                    parentWindow.LastUcClicked.image1.Source = (ImageSource)appScratchpadFilters.FilterImage(replaceChannelsFilter, parentWindow.LastUcClicked.image1.Source, null);
                    // Disposal runs only after the new source is in place, so the control is not
                    // left pointing at the disposed image.
                    bitmapOperations.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(imageToDispose);

                }
            }
            catch (Exception ex)
            {

                // The exception's message and stack trace are joined into the detail text
                // alongside the fixed filter-error constants.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }

        }

        /// <summary>
        /// PreviewKeyDown is a tunnelling event, so Escape reaches the window before a focused
        /// radio button or the apply button can handle it.
        /// </summary>
        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Escape)
                {
                    // The dialog is closed before the parent is activated, so focus ends up on the
                    // main window rather than returning to this window.
                    this.Close();

                    // Guards against a dialog that was built without a parent window.
                    if (this.parentWindow != null)
                        this.parentWindow.Activate();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
