/*
 * A tool window for drawing on the main window's canvas. It reads the current drawing settings
 * from the AppCurrentContext singleton and the MainWindow it was given, shows them in its
 * controls, and writes each change back. Some settings are stored only in the context (line vs
 * circle mode, eraser radius and on/off). Others are also pushed straight to the main window
 * (draw-faster flag, circle radius, brush color). The constructor suppresses the radio-button
 * handler while it sets the initial mode, and it wires the color picker's change event only after
 * choosing the starting color.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for DrawOnCanvasTools.xaml
    /// </summary>
    public partial class DrawOnCanvasTools : Window
    {
        /// <summary>
        /// Main window that receives setting changes. The null checks in the color and draw-faster
        /// handlers make them skip it when it is null.
        /// </summary>
        MainWindow mainWindow;
        /// <summary>
        /// While true, DrawUsingMethod writes nothing, so the constructor can set the radio buttons
        /// without overwriting the stored mode.
        /// </summary>
        private bool preventDrawUsingMethod = false;
        /// <summary>
        /// Color picker built in code rather than in XAML. It is placed on canvas1 by the
        /// constructor.
        /// </summary>
        private Xceed.Wpf.Toolkit.ColorPicker colorPicker;
        /// <summary>
        /// Holds the most recently created warning or info message. Each handler replaces it before
        /// calling HandleError.
        /// </summary>
        AppError error;

        public DrawOnCanvasTools(MainWindow mainWindowParam)
        {
            InitializeComponent();

            // Assigned before any control is set, so a Checked event raised by the lines below
            // already finds the main window.
            mainWindow = mainWindowParam;

            chkDrawFaster.IsChecked = AppCurrentContext.GetInstance().DrawFaster;

            preventDrawUsingMethod = true;

            // Lines is the default when the stored mode matches neither "LINES" nor "CIRCLES". The
            // comparison is case-insensitive because of ToUpper.
            rdoDrawUsingLines.IsChecked = true;

            if ((AppCurrentContext.GetInstance().DrawUsing.ToUpper()).Equals("LINES"))
            {
                rdoDrawUsingLines.IsChecked = true;
            }
            else if ((AppCurrentContext.GetInstance().DrawUsing.ToUpper()).Equals("CIRCLES"))
            {
                rdoDrawUsingCircles.IsChecked = true;
            }

            preventDrawUsingMethod = false;

            txtCircleRadius.Text = mainWindow.CircleRadius.ToString();

            txtEraserRadius.Text = AppCurrentContext.GetInstance().EraserRadius.ToString();
            UpdateEraserButtonContent();

            // Color.

            colorPicker = new Xceed.Wpf.Toolkit.ColorPicker();
            colorPicker.ColorMode = Xceed.Wpf.Toolkit.ColorMode.ColorCanvas;
            // The canvas positions the picker by absolute coordinates, set through the attached
            // Left/Top properties below.
            this.canvas1.Children.Add(colorPicker);

            Canvas.SetLeft(colorPicker, 52);
            Canvas.SetTop(colorPicker, 124);

            colorPicker.Width = 173;
            colorPicker.Height = 26;
            colorPicker.TabIndex = 1000;

            // The picker starts blue when either context value is empty or PrimaryBType is
            // "STANDARD". It takes the main window's current brush color only for "PROFESSIONAL".
            // With any other type and non-empty values, it keeps its own default.
            if (((AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) || (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))))
            {
                colorPicker.SelectedColor = Colors.Blue;
            }

            if ((AppPrimaryCurrentContext.GetInstance().PrimaryBType.ToUpper()).Equals("STANDARD"))
            {
                colorPicker.SelectedColor = Colors.Blue;
            }

            if ((AppPrimaryCurrentContext.GetInstance().PrimaryBType.ToUpper()).Equals("PROFESSIONAL"))
            {
                colorPicker.SelectedColor = mainWindow.GetCurrentDrawingBrushColor();
            }

            // Subscribed last, so setting the starting color above does not push a color back to
            // the main window.
            colorPicker.SelectedColorChanged += colorPicker_SelectedColorChanged;
        }

        private void colorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color> e)
        {
            if (mainWindow != null)
            {
                // Reads SelectedColor from the picker rather than from the event args.
                mainWindow.ChangeCurrentDrawingBrushColor(colorPicker.SelectedColor);
            }
        }

        // CHECKBOX-I.

        // Draw faster (Checkbox)
        private void chkDrawFaster_Checked(object sender, RoutedEventArgs e)
        {
            DrawFasterCheckedUnchecked();
        }

        private void chkDrawFaster_Unchecked(object sender, RoutedEventArgs e)
        {
            DrawFasterCheckedUnchecked();
        }

        /// <summary>
        /// Copies the checkbox state to both the context and the main window. The null
        /// (indeterminate) state changes nothing.
        /// </summary>
        public void DrawFasterCheckedUnchecked()
        {
            if ((chkDrawFaster.IsChecked == true) && (chkDrawFaster.IsChecked != null))
            {
                AppCurrentContext.GetInstance().DrawFaster = true;

                if (mainWindow != null)
                {
                    mainWindow.DrawFaster = true;
                }
            }
            else if ((chkDrawFaster.IsChecked == false) && (chkDrawFaster.IsChecked != null))
            {
                AppCurrentContext.GetInstance().DrawFaster = false;

                if (mainWindow != null)
                {
                    mainWindow.DrawFaster = false;
                }
            }
        }

        // RadioButton

        private void rdoDrawUsingLines_Checked(object sender, RoutedEventArgs e)
        {
            DrawUsingMethod();
        }

        private void rdoDrawUsingLines_Unchecked(object sender, RoutedEventArgs e)
        {
            DrawUsingMethod();
        }

        private void rdoDrawUsingCircles_Unchecked(object sender, RoutedEventArgs e)
        {
            DrawUsingMethod();
        }

        private void rdoDrawUsingCircles_Checked(object sender, RoutedEventArgs e)
        {
            DrawUsingMethod();
        }

        /// <summary>
        /// Called from all four radio handlers. Each call re-reads both buttons, so whatever order
        /// Checked and Unchecked arrive in, the last call stores the final selection. If neither
        /// button is checked, the value falls back to "LINES".
        /// </summary>
        public void DrawUsingMethod()
        {
            if (!preventDrawUsingMethod)
            {
                AppCurrentContext.GetInstance().DrawUsing = "LINES";

                if ((rdoDrawUsingLines.IsChecked == true) && (rdoDrawUsingLines.IsChecked != null))
                {
                    AppCurrentContext.GetInstance().DrawUsing = "LINES";
                }
                else if ((rdoDrawUsingCircles.IsChecked == true) && (rdoDrawUsingCircles.IsChecked != null))
                {
                    AppCurrentContext.GetInstance().DrawUsing = "CIRCLES";
                }
            }
        }

        // TextBox

        private void txtCircleRadius_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Non-numeric text such as "abc" throws FormatException, and a value beyond Int32
                // throws OverflowException. Both go to the catch block, which resets the radius to
                // 5.
                int circleRadius = Convert.ToInt32(txtCircleRadius.Text);

                // Clamps the radius to 1..500 and warns. For example, "0" becomes 1 and "750"
                // becomes 500. A value such as 42 passes unchanged with no message.
                if (circleRadius < 1)
                {
                    txtCircleRadius.Text = "1";
                    circleRadius = 1;

                    error = new AppError(AppDefs.ERROR_GUI_THE_CIRCLE_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THE_CIRCLE_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X_DETAILS, AppDefs.ERROR_GUI_THE_CIRCLE_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X_DETAILS, AppDefs.ERROR_GUI_THE_CIRCLE_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X_TEXT);
                    error.HandleError(true, false);
                }
                else if (circleRadius > 500)
                {
                    txtCircleRadius.Text = "500";
                    circleRadius = 500;

                    error = new AppError(AppDefs.ERROR_GUI_THE_CIRCLE_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THE_CIRCLE_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X_DETAILS, AppDefs.ERROR_GUI_THE_CIRCLE_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X_DETAILS, AppDefs.ERROR_GUI_THE_CIRCLE_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X_TEXT);
                    error.HandleError(true, false);
                }

                // The accepted radius goes to the main window only. The context value shown for
                // the eraser is handled separately below.
                mainWindow.CircleRadius = circleRadius;
            }
            catch (Exception)
            {
                txtCircleRadius.Text = "5";

                mainWindow.CircleRadius = 5;

                error = new AppError(AppDefs.ERROR_GUI_THE_CIRCLE_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THE_CIRCLE_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X_DETAILS, AppDefs.ERROR_GUI_THE_CIRCLE_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X_DETAILS, AppDefs.ERROR_GUI_THE_CIRCLE_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Enter applies the value without leaving the box. Passing null arguments is fine because
        /// the LostFocus handler does not use them.
        /// </summary>
        private void txtCircleRadius_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this.txtCircleRadius_LostFocus(null, null);
            }
        }


        // Buttons

        // ERASER

        private void btnEraserOnOff_Click(object sender, RoutedEventArgs e)
        {
            // Flips the shared eraser flag. The button text and the main window's menu text are
            // both refreshed from it, so the two stay in step.
            AppCurrentContext.GetInstance().StartDrawingEraser = !(AppCurrentContext.GetInstance().StartDrawingEraser);

            UpdateEraserButtonContent();

            mainWindow.UpdateEraserMenuOptionText();
        }

        /// <summary>
        /// Also called by the constructor, so the button label matches the flag when the window
        /// opens.
        /// </summary>
        public void UpdateEraserButtonContent()
        {
            if (AppCurrentContext.GetInstance().StartDrawingEraser == true)
            {
                btnEraserOnOff.Content = "Stop";
            }
            else
            {
                btnEraserOnOff.Content = "Start";
            }
        }

        private void txtEraserRadius_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same parsing and clamping as the circle radius: out-of-range values are clamped
                // to 1..500 with a warning, and unparsable text resets to 5.
                int eraserRadius = Convert.ToInt32(txtEraserRadius.Text);

                if (eraserRadius < 1)
                {
                    txtEraserRadius.Text = "1";
                    eraserRadius = 1;

                    error = new AppError(AppDefs.ERROR_GUI_THE_ERASER_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THE_ERASER_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X_DETAILS, AppDefs.ERROR_GUI_THE_ERASER_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X_DETAILS, AppDefs.ERROR_GUI_THE_ERASER_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X_TEXT);
                    error.HandleError(true, false);
                }
                else if (eraserRadius > 500)
                {
                    txtEraserRadius.Text = "500";
                    eraserRadius = 500;

                    error = new AppError(AppDefs.ERROR_GUI_THE_ERASER_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THE_ERASER_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X_DETAILS, AppDefs.ERROR_GUI_THE_ERASER_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X_DETAILS, AppDefs.ERROR_GUI_THE_ERASER_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X_TEXT);
                    error.HandleError(true, false);
                }

                // The radius is stored in the context, and then the main window recomputes its
                // eraser diameter from it. That order matters, because the update reads the value
                // just stored.
                AppCurrentContext.GetInstance().EraserRadius = eraserRadius;

                mainWindow.UpdateEraserDiameterBasedOnCurrentEraserRadius();
            }
            catch (Exception)
            {
                txtEraserRadius.Text = "5";

                AppCurrentContext.GetInstance().EraserRadius = 5;
                
                // The fallback path also refreshes the main window, so the diameter matches the
                // reset radius of 5.
                mainWindow.UpdateEraserDiameterBasedOnCurrentEraserRadius();

                error = new AppError(AppDefs.ERROR_GUI_THE_ERASER_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THE_ERASER_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X_DETAILS, AppDefs.ERROR_GUI_THE_ERASER_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X_DETAILS, AppDefs.ERROR_GUI_THE_ERASER_RADIUS_MUST_BE_HIGHER_THAN_1_AND_SMALLER_THAN_X_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Enter in the eraser box applies the value the same way focus loss does.
        /// </summary>
        private void txtEraserRadius_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this.txtEraserRadius_LostFocus(null, null);
            }
        }

        private void btnClearAllDrawings_Click(object sender, RoutedEventArgs e)
        {
            // Delegates clearing to the main window, which decides what counts as a drawing.
            mainWindow.Call_clearOnlyDrawings_Click();
        }


        // Selecting color INFO

        private void btnSelectingColorInfo_Click(object sender, RoutedEventArgs e)
        {
            // Shows an informational message through the same AppError path used for warnings,
            // with ERROR_TYPE_INFO instead of ERROR_TYPE_WARNING.
            error = new AppError(AppDefs.ERROR_GUI_WHEN_SELECTING_COLORS_PLEASE_CLICK_ON_THE_COLOR_PICKERS_ARROW, AppPrimaryDefs.ERROR_TYPE_INFO, AppDefs.ERROR_GUI_WHEN_SELECTING_COLORS_PLEASE_CLICK_ON_THE_COLOR_PICKERS_ARROW_DETAILS, AppDefs.ERROR_GUI_WHEN_SELECTING_COLORS_PLEASE_CLICK_ON_THE_COLOR_PICKERS_ARROW_DETAILS, AppDefs.ERROR_GUI_WHEN_SELECTING_COLORS_PLEASE_CLICK_ON_THE_COLOR_PICKERS_ARROW_TEXT);
            error.HandleError(true, false);
        }
    }
}
