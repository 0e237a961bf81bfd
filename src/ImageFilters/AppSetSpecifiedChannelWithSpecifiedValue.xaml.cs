/*
 * Builds a dialog that sets the chosen color channel or channels of one image, or of every image
 * on the main canvas, to a single value. The constructor links the dialog to the main window and,
 * depending on two context values, may lock the inputs. The apply handler reads the slider and
 * radio buttons into filter parameters, then passes each image source to the filter and puts the
 * result back. The slider handler keeps the value label in step, and Escape closes the dialog and
 * gives focus back to the main window.
 */
using ProjectFilters;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace ChristmasScratchpadStory.ImageFilters
{
    /// <summary>
    /// Interaction logic for AppSetSpecifiedChannelWithSpecifiedValue.xaml
    /// </summary>
    public partial class AppSetSpecifiedChannelWithSpecifiedValue : Window
    {
        /// <summary>       
        /// parent window to reference
        /// </summary>
        private MainWindow parentWindow;

        /// <summary>
        /// this is an AppError class instance to manage error handling
        /// </summary>
        private AppError error = null;
      
        public AppSetSpecifiedChannelWithSpecifiedValue(MainWindow parentWindowParam)
        {
            this.InitializeComponent();
            this.parentWindow = parentWindowParam;
            // Setting Owner keeps this dialog above the main window.
            this.Owner = (Window)this.parentWindow;
            // The title changes only when the application name constant equals this exact text; in
            // every other case the XAML title is kept.
            if (AppPrimaryDefs.APPLICATION_NAME == "Silhouette Image Creator")
            {
                this.Title = "Fill Non Transparent Sections With Color";
            }
            this.txtPleaseRegister.Visibility = System.Windows.Visibility.Hidden;
            // If either context value is empty, the dialog is limited to one fixed setting: value
            // 128 on all three color channels, applied only to the last clicked image, with a
            // notice shown.
            if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) ||
                AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
            {
                // The slider value is set before the slider is disabled, so the locked mode still
                // filters with 128.
                this.sldValue.Value = 128;
                this.sldValue.IsEnabled = false;
                this.rdoRed.IsEnabled = false;
                this.rdoGreen.IsEnabled = false;
                this.rdoBlue.IsEnabled = false;
                this.rdoRedGreen.IsEnabled = false;
                this.rdoRedBlue.IsEnabled = false;
                this.rdoGreenBlue.IsEnabled = false;
                this.rdoAlpha.IsEnabled = false;
                this.chkApplyToAllInCanvas.IsEnabled = false;
                this.rdoRedGreenBlue.IsChecked = true;
                this.txtPleaseRegister.Visibility = System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// responds to the user click on the apply button
        /// </summary>
        /// <param name="sender">can be anything</param>
        /// <param name="e">routed event arguments</param>
        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Nothing happens unless an image was clicked first, even when the apply-to-all
                // box is checked.
                if (this.parentWindow.LastUcClicked != null)
                {
                    WPFProjectFilters.AppFilterContainerObject filterParams =
                       new WPFProjectFilters.AppFilterContainerObject();

                    // The slider value is cast to a byte, which drops any fraction, so 200.9
                    // becomes 200.
                    filterParams.Property1 = (byte)this.sldValue.Value;

                    bool applyToAllImagesInCanvas = false;

                    // IsChecked is a nullable bool, so a null (indeterminate) state counts as
                    // unchecked.
                    if (this.chkApplyToAllInCanvas.IsChecked != null)
                    {
                        applyToAllImagesInCanvas = this.chkApplyToAllInCanvas.IsChecked.Value;
                    }                   

                    // Red is the default when no radio button is checked.
                    AppFilterDefinitions.SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE filterType =
                        AppFilterDefinitions.SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE.RED;

                    // The radio buttons are tested in a fixed order and the first checked one
                    // decides the channel.
                    if ((this.rdoRed.IsChecked != null) && (this.rdoRed.IsChecked.Value))
                    {
                        filterType = AppFilterDefinitions.SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE.RED;
                    }
                    else if ((this.rdoGreen.IsChecked != null) && (this.rdoGreen.IsChecked.Value))
                    {
                        filterType = AppFilterDefinitions.SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE.GREEN;
                    }
                    else if ((this.rdoBlue.IsChecked != null) && (this.rdoBlue.IsChecked.Value))
                    {
                        filterType = AppFilterDefinitions.SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE.BLUE;
                    }
                    else if ((this.rdoRedGreen.IsChecked != null) && (this.rdoRedGreen.IsChecked.Value))
                    {
                        filterType = AppFilterDefinitions.SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE.RED_GREEN;
                    }
                    else if ((this.rdoRedBlue.IsChecked != null) && (this.rdoRedBlue.IsChecked.Value))
                    {
                        filterType = AppFilterDefinitions.SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE.RED_BLUE;
                    }
                    else if ((this.rdoGreenBlue.IsChecked != null) && (this.rdoGreenBlue.IsChecked.Value))
                    {
                        filterType = AppFilterDefinitions.SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE.GREEN_BLUE;
                    }
                    else if ((this.rdoAlpha.IsChecked != null) && (this.rdoAlpha.IsChecked.Value))
                    {
                        filterType = AppFilterDefinitions.SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE.ALPHA;
                    }
                    else if ((this.rdoRedGreenBlue.IsChecked != null) && (this.rdoRedGreenBlue.IsChecked.Value))
                    {
                        filterType = AppFilterDefinitions.SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE.RED_GREEN_BLUE;
                    }


                    AppScratchpadFilters filterApplied = new AppScratchpadFilters();
                    AppBitmapOperations bitmapOps = new AppBitmapOperations();

                    List<ucDraggable> imagesToFilter = new List<ucDraggable>();

                    if (applyToAllImagesInCanvas)
                    {
                        // Every ucDraggable child of the main canvas is collected, with no further
                        // filtering; other element types are skipped.
                        foreach (UIElement element in this.parentWindow.canvas2.Children)
                        {
                            if (element is ucDraggable)
                            {
                                imagesToFilter.Add((ucDraggable)element);
                            }
                        }
                    }
                    else
                    {
                        // Without apply-to-all, only the last clicked image is filtered.
                        imagesToFilter.Add(this.parentWindow.LastUcClicked);
                    }

        

                    foreach (ucDraggable item in imagesToFilter)
                    {
                        // Images that have no source yet are skipped, so the filter never receives
                        // null.
                        if (item.image1.Source != null)
                        {

                            // The filtered result replaces the source, so applying the filter
                            // again works on the image already filtered.
                            item.image1.Source = (ImageSource)filterApplied.FilterImage(filterType, item.image1.Source, filterParams);
                        }
                    }
                }//end of if (this.parentWindow.LastUcClicked != null)
            }
            catch (Exception ex)
            {
                // Any failure while building parameters or filtering stops the loop, so images
                // later in the list stay as they were; the message and stack trace are passed to
                // the error handler.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// responds to the user changing the value for the slider 
        /// </summary>
        /// <param name="sender">can be anything</param>
        /// <param name="e">routed event arguments</param>
        private void sldValue_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // The label may not exist yet when the slider raises ValueChanged while the XAML is
            // still loading, so the null check prevents an exception then.
            if (this.label1 != null)
            {
                this.label1.Content = (int)this.sldValue.Value;
            }

        }//end of sldValue_ValueChanged

        /// <summary>
        /// handles the user pushing the escape button to close the window
        /// </summary>
        /// <param name="sender">can be anything</param>
        /// <param name="e">keyboard event arguments</param>
        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Any exception while closing is caught and ignored, so a key press can never end in
            // an error.
            try
            {
                if (e.Key == System.Windows.Input.Key.Escape)
                {
                    // The dialog closes first and then the main window is activated, so focus goes
                    // back to it and not to another window.
                    this.Close();
                    if (this.parentWindow != null)
                    {
                        this.parentWindow.Activate();
                    }
                }//end of if
            }//end of try
            catch { }


        }// end of Window_PreviewKeyDown
    } // end of class AppSetSpecifiedChannelWithSpecifiedValue
} // end of namespace ChristmasScratchpadStory.ImageFilters
