/*
 * Shows a property grid for the image control last clicked in the main window. The constructor
 * builds an Xceed PropertyGrid in code and registers twelve property definitions in three
 * categories: General, Can Be and Text. It turns off automatic property generation so only those
 * definitions appear, places the grid on canvas1 and then loads the current selection through the
 * refresh handler. Refresh rebinds the grid to whatever control is last clicked at that moment, so
 * the window shows a snapshot until Refresh is pressed again. Escape closes the window and
 * reactivates the main window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Xceed.Wpf.Toolkit.PropertyGrid;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for ImageProperties.xaml
    /// </summary>
    public partial class ImageProperties : Window
    {
        /// <summary>
        /// Built in the constructor, which fixes its size and its offsets on the canvas.
        /// </summary>
        PropertyGrid propertyGrid;
        AppError error;
        MainWindow parentWindow;

        public ImageProperties(MainWindow parentWindowParam)
        {
            this.InitializeComponent();
            this.parentWindow = parentWindowParam;

            // TabIndex 300 places the grid after lower-numbered controls in the keyboard tab
            // order.
            this.propertyGrid = new PropertyGrid();
            this.propertyGrid.TabIndex = 300;

            this.propertyGrid.Width = 343;
            this.propertyGrid.Height = 320;

            // Positioned 1 unit from the left and 38 from the top of canvas1.
            Canvas.SetLeft(this.propertyGrid, 1);
            Canvas.SetTop(this.propertyGrid, 38);


            // Each definition maps one property name of the selected object to a display name, a
            // category and a description, and the name must match a property of that object for
            // its row to show a value.
            PropertyDefinition pd = new PropertyDefinition();
            pd.TargetProperties.Add("Angle");
            pd.DisplayName = "Angle";
            pd.Category = "General";
            pd.Description = "This is the angle under which the selected image is rotated.";
            this.propertyGrid.PropertyDefinitions.Add(pd);

            pd = new PropertyDefinition();
            pd.TargetProperties.Add("Width");
            pd.DisplayName = "Width (of container)";
            pd.Category = "General";
            pd.Description = "This is the width of the container in which the image is hosted.";
            this.propertyGrid.PropertyDefinitions.Add(pd);

            pd = new PropertyDefinition();
            pd.TargetProperties.Add("Height");
            pd.DisplayName = "Height (of container)";
            pd.Category = "General";
            pd.Description = "This is the height of the container in which the image is hosted.";
            this.propertyGrid.PropertyDefinitions.Add(pd);

            pd = new PropertyDefinition();
            pd.TargetProperties.Add("ContainedImageWidth");
            pd.DisplayName = "ActualImage.Width";
            pd.Category = "General";
            pd.Description = "This is the width of the actual image.";
            this.propertyGrid.PropertyDefinitions.Add(pd);

            pd = new PropertyDefinition();
            pd.TargetProperties.Add("ContainedImageHeight");
            pd.DisplayName = "ActualImage.Height";
            pd.Category = "General";
            pd.Description = "This is the height of the image.";
            this.propertyGrid.PropertyDefinitions.Add(pd);

            pd = new PropertyDefinition();
            pd.TargetProperties.Add("CanBeDragged");
            pd.DisplayName = "Can Be Dragged";
            pd.Category = "Can Be";
            pd.Description = "Whether the image can be dragged.";
            this.propertyGrid.PropertyDefinitions.Add(pd);

            pd = new PropertyDefinition();
            pd.TargetProperties.Add("CanBeResized");
            pd.DisplayName = "Can Be Resized";
            pd.Category = "Can Be";
            pd.Description = "Whether the image can be resized.";
            this.propertyGrid.PropertyDefinitions.Add(pd);

            pd = new PropertyDefinition();
            pd.TargetProperties.Add("CanBeRotated");
            pd.DisplayName = "Can Be Rotated";
            pd.Category = "Can Be";
            pd.Description = "Whether the image can be rotated.";
            this.propertyGrid.PropertyDefinitions.Add(pd);

            pd = new PropertyDefinition();
            pd.TargetProperties.Add("CanBeDeletedFromKey");
            pd.DisplayName = "Can Be Deleted From Key";
            pd.Category = "Can Be";
            pd.Description = "Whether the image can be deleted by pressing the 'Del' key.";
            this.propertyGrid.PropertyDefinitions.Add(pd);

            pd = new PropertyDefinition();
            pd.TargetProperties.Add("ImageTooltipText");
            pd.DisplayName = "Tooltip Text";
            pd.Category = "Text";
            pd.Description = "The text shown when the mouse hovers over the image.";
            this.propertyGrid.PropertyDefinitions.Add(pd);

            pd = new PropertyDefinition();
            pd.TargetProperties.Add("Description1Text");
            pd.DisplayName = "Description Text 1";
            pd.Category = "Text";
            pd.Description = "A field to store text.";
            this.propertyGrid.PropertyDefinitions.Add(pd);

            pd = new PropertyDefinition();
            pd.TargetProperties.Add("Description2Text");
            pd.DisplayName = "Description Text 2";
            pd.Category = "Text";
            pd.Description = "A field to store text.";
            this.propertyGrid.PropertyDefinitions.Add(pd);

            // With auto generation off, the grid shows only the defined properties rather than
            // every public property of the selected object.
            this.propertyGrid.AutoGenerateProperties = false;

            this.canvas1.Children.Add(this.propertyGrid);

            // The handler ignores both arguments, so calling it with nulls simply loads the
            // initial selection once the grid is on the canvas.
            this.btnRefresh_Click(null, null);
        }

        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A missing parent window leaves the grid as it was.
                if (this.parentWindow != null)
                {
                    if (this.parentWindow.LastUcClicked != null)
                    {
                        // Clearing first makes the grid rebind even when the same control is
                        // selected again, since assigning the same object would not count as a
                        // change.
                        this.propertyGrid.SelectedObject = null;
                        this.propertyGrid.SelectedObject = this.parentWindow.LastUcClicked;
                    }
                    else
                    {
                        // With no control clicked, the grid is emptied.
                        this.propertyGrid.SelectedObject = null;
                    }
                }
            }
            catch (Exception excp)
            {
                // Any failure while binding is reported through AppError together with the
                // exception message and stack trace.
                this.error = new AppError(
                           AppDefs.ERROR_GUI_COULD_NOT_REFRESH_IMAGE_PROPERTIES,
                           AppDefs.ERROR_GUI_COULD_NOT_REFRESH_IMAGE_PROPERTIES_DETAILS,
                           excp.Message + " " + excp.StackTrace,
                           AppDefs.ERROR_GUI_COULD_NOT_REFRESH_IMAGE_PROPERTIES_TEXT);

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

                    if (this.parentWindow != null)
                    {
                        this.parentWindow.Activate();
                    }
                }
            }
            catch
            {

            }
        }
    }
}
