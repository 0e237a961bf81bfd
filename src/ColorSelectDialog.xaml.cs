/*
 * Shows a color picker in a dialog and reports what the user picked. The constructor builds the
 * picker in code, places it on canvas1 and starts it at white. Each change in the picker is copied
 * into selectedColor, and the Select and Cancel buttons set isColorSelected before closing. A
 * caller reads IsColorSelected and SelectedColor after the dialog has closed, and must check the
 * flag first, because SelectedColor also follows changes made before a cancel.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Xceed.Wpf.Toolkit;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for ColorSelectDialog.xaml
    /// </summary>
    public partial class ColorSelectDialog : Window
    {
        private ColorPicker dialogColorPicker;
        private AppError error;
        private bool isColorSelected;
        private Color selectedColor;

        public ColorSelectDialog(String windowTitleParam) 
        {
            InitializeComponent();
            this.Title = windowTitleParam;
            isColorSelected = false;
            dialogColorPicker = new ColorPicker();
            dialogColorPicker.ColorMode = ColorMode.ColorCanvas;
            canvas1.Children.Add(dialogColorPicker);
            dialogColorPicker.SetValue(Canvas.LeftProperty, 5.0);
            dialogColorPicker.SetValue(Canvas.TopProperty, 5.0);
            dialogColorPicker.Width = 255.0;
            dialogColorPicker.Height = 24.0;
            // The change handler is attached only after this assignment, so selectedColor is also
            // set to white by hand. Without that, SelectedColor would return the default Color,
            // which is transparent black, until the user changed the color.
            dialogColorPicker.SelectedColor = Colors.White;
            selectedColor = Colors.White;
            dialogColorPicker.SelectedColorChanged += new RoutedPropertyChangedEventHandler<Color>(dialogColorPicker_SelectedColorChanged);
        }

        public void dialogColorPicker_SelectedColorChanged(Object obj, RoutedPropertyChangedEventArgs<Color> e)
        {
            // The picker's color is copied channel by channel into the field on every change, so
            // the field always holds the last color shown, whether the dialog later ends with
            // Select or Cancel.
            selectedColor = Color.FromArgb(dialogColorPicker.SelectedColor.A, dialogColorPicker.SelectedColor.R, dialogColorPicker.SelectedColor.G, dialogColorPicker.SelectedColor.B);
        }

        public bool IsColorSelected
        {
            get
            {
                return isColorSelected;
            }
            set
            {
                isColorSelected = value;
            }
        }

        public Color SelectedColor
        {
            get
            {
                return selectedColor;
            }
            set
            {
                selectedColor = value;
            }
        }

        private void btnSelectColor_Click(object sender, RoutedEventArgs e)
        { 
            isColorSelected = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            isColorSelected = false;
            this.Close();
        }

    }
}
