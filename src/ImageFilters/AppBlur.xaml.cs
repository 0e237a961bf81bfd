using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Xml.Schema;
using System.Windows.Markup;

namespace ChristmasScratchpadStory.ImageFilters
{
    /// <summary>
    /// Interaction logic for AppBlur.xaml
    /// </summary>
    public partial class AppBlur : Window
    {
        private MainWindow parentWindow;
        private AppError error;
        public AppBlur(MainWindow parentWindowParam)
        {
            InitializeComponent();

            parentWindow = parentWindowParam;
            this.Owner = parentWindow;
            this.Icon = parentWindow.Icon;
        }

        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With no selected image the click does nothing.
                if (parentWindow.LastUcClicked != null)
                {
                    ProjectFilters.AppScratchpadFilters filters = new ProjectFilters.AppScratchpadFilters();
                    AppBitmapOperations bitmapOperations = new AppBitmapOperations();
                    // The previous source is captured before the filtered one replaces it, and is
                    // handed to disposal only once the new source is in place.
                    ImageSource tempSource = parentWindow.LastUcClicked.image1.Source;
                    parentWindow.LastUcClicked.image1.Source = (ImageSource)
                        filters.FilterImage(
                        ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.BLUR, 
                        parentWindow.LastUcClicked.image1.Source, 
                        null
                        );
                    bitmapOperations.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(tempSource);
                }
            }
            catch (Exception ex)
            {
                // Any failure while filtering is reported through AppError instead of escaping the
                // click handler.
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT
                    );
                error.HandleError(true, false);
            }
        }

        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Escape)
                {
                    // The dialog closes first, and then the owner window is activated so focus
                    // returns to it.
                    this.Close();
                    if (parentWindow != null)
                    {
                        parentWindow.Activate();
                    }
                }
            }
            catch
            {
                // do nothing
            }
        }
    }
}
