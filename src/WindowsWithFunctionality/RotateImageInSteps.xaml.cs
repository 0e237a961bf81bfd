/*
 * Lets the user pick an angle step and then has AppCanvasOperations rotate the given draggable
 * image through that step, either on screen or into files in a chosen folder. Both constructors
 * build the same helpers and then call the slider handler once, so the step label and the image
 * count show before the user moves the slider. The slider handler counts the angles from 0 up to
 * 360 inclusive. Apply gathers the output mode and the folder before handing everything to
 * RotateImageFunctionality.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ChristmasScratchpadStory.WindowsWithFunctionality
{
    /// <summary>
    /// Interaction logic for RotateImageInSteps.xaml
    /// </summary>
    public partial class RotateImageInSteps : Window
    {
        MainWindow parentWindow;
        AppCanvasOperations canvasOperations;
        ucDraggable whichUcDraggable;
        ucDraggableForApps whichUcDraggableForApps;
        AppError error;
        AppWinFormsOperations winFormsOperations;

        public RotateImageInSteps(MainWindow parentWindowParam, ucDraggable whichUcDraggableParam)
        {
            this.InitializeComponent();

            this.parentWindow = parentWindowParam;
            this.whichUcDraggable = whichUcDraggableParam;
            this.winFormsOperations = new AppWinFormsOperations();

            this.canvasOperations = new AppCanvasOperations(this.parentWindow);
            // A default AppError exists from the start, and Apply replaces it when a rotation
            // fails.
            this.error = new AppError();

            this.sldSelectAngleSteps_ValueChanged(null, null);
        }

        public RotateImageInSteps(MainWindow parentWindowParam, ucDraggableForApps whichUcDraggableParam)
        {
            this.InitializeComponent();

            this.parentWindow = parentWindowParam;
            this.whichUcDraggableForApps = whichUcDraggableParam;
            this.winFormsOperations = new AppWinFormsOperations();

            this.canvasOperations = new AppCanvasOperations(this.parentWindow);
            this.error = new AppError();

            this.sldSelectAngleSteps_ValueChanged(null, null);
        }

        private void sldSelectAngleSteps_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // The label is null when the event fires before that element has been created, and in
            // that case the handler does nothing.
            if (lblSelectAngleStepsValue != null)
            {
                int stepsValue = (int)this.sldSelectAngleSteps.Value;

                this.lblSelectAngleStepsValue.Content = (int)this.sldSelectAngleSteps.Value;

                int numberImagesCounter = 0;
                // Counts the angles 0, step, 2×step and so on up to 360, with both ends included:
                // a step of 45 gives 9 images (0 to 360), while a step of 100 gives 4 (0, 100, 200
                // and 300).
                for (int angle = 0; angle <= 360; angle += stepsValue)
                {
                    numberImagesCounter++;
                }

                this.lblSelectAngleStepsInfo2.Content = "This will generate " + numberImagesCounter + " images";
            }
        }

        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                bool writeToFile = false;
                // Screen output is the default when neither radio button is checked.
                if (this.rdoToScreen.IsChecked == true)
                {
                    writeToFile = false;
                }
                else if (this.rdoToFile.IsChecked == true)
                {
                    writeToFile = true;
                }

                string resultPath = string.Empty;

                if (writeToFile == true)
                {
                    resultPath = this.winFormsOperations.BrowserForFolder(string.Empty);
                    // An empty path means the folder dialog gave no folder, and Apply stops
                    // without rotating.
                    if (resultPath.Equals(string.Empty))
                    {
                        return;
                    }
                }

                this.canvasOperations.RotateImageFunctionality((int)this.sldSelectAngleSteps.Value, this.whichUcDraggable, writeToFile, resultPath, 10, 10);

            }
            catch (Exception excp)
            {
                // Failures here are reported with the warning error type.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGES,
                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGES_DETAILS,
                                excp.Message + " " + excp.StackTrace,
                                AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGES_TEXT);

                error.HandleError(true, false);
            }
        }

        public ucDraggable WhichUcDraggable
        {
            get { return whichUcDraggable; }
            set { whichUcDraggable = value; }
        }

    }
}
