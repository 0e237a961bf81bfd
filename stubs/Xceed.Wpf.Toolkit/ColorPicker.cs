// Stand-in for the Extended WPF Toolkit's (Xceed.Wpf.Toolkit) ColorPicker, written from this program's callers: a
// drop-down button showing SelectedColor (a plain Color, as in the toolkit's 1.x/2.0 API); its pop-up offers the named
// colours as swatches (ColorMode.ColorPalette) or A/R/G/B sliders (ColorMode.ColorCanvas).
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Xceed.Wpf.Toolkit
{
    public enum ColorMode
    {
        ColorPalette,
        ColorCanvas
    }

    public class ColorPicker : ContentControl
    {
        public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register("SelectedColor", typeof(Color), typeof(ColorPicker),
            new FrameworkPropertyMetadata(Colors.Black, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedColorChanged));

        public static readonly RoutedEvent SelectedColorChangedEvent = EventManager.RegisterRoutedEvent("SelectedColorChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<Color>), typeof(ColorPicker));

        private readonly Button dropDownButton = new Button();
        private readonly Rectangle selectedColorRectangle = new Rectangle();
        private readonly Popup popup = new Popup();
        private readonly UniformGrid palette = new UniformGrid();
        private readonly StackPanel sliderPanel = new StackPanel();
        private readonly Slider[] sliders = new Slider[4];
        private ColorMode colorMode = ColorMode.ColorPalette;
        private bool isUpdatingSliders = false;

        public ColorPicker()
        {
            this.selectedColorRectangle.Fill = new SolidColorBrush(this.SelectedColor);
            this.selectedColorRectangle.Stroke = Brushes.Gray;
            this.dropDownButton.Content = this.selectedColorRectangle;
            this.dropDownButton.Padding = new Thickness(3);
            this.dropDownButton.HorizontalContentAlignment = HorizontalAlignment.Stretch;
            this.dropDownButton.VerticalContentAlignment = VerticalAlignment.Stretch;
            this.dropDownButton.Click += (sender, e) => this.popup.IsOpen = true;

            // While the pop-up is open the button takes no click, so the click that closes the pop-up does not reopen it
            this.popup.PlacementTarget = this.dropDownButton;
            this.popup.Placement = PlacementMode.Bottom;
            this.popup.StaysOpen = false;
            this.popup.Opened += (sender, e) => this.dropDownButton.IsHitTestVisible = false;
            this.popup.Closed += (sender, e) => this.dropDownButton.IsHitTestVisible = true;

            this.palette.Columns = 12;
            // Every public static property of Colors becomes a swatch in one grid. The stub has
            // none of the toolkit's standard-colour or recent-colour sections.
            foreach (PropertyInfo colorProperty in typeof(Colors).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                Color color = (Color)colorProperty.GetValue(null, null);
                Border swatch = new Border();
                swatch.Width = 18;
                swatch.Height = 18;
                swatch.Margin = new Thickness(1);
                swatch.BorderBrush = Brushes.Gray;
                swatch.BorderThickness = new Thickness(1);
                swatch.Background = new SolidColorBrush(color);
                swatch.ToolTip = colorProperty.Name;
                swatch.MouseLeftButtonUp += (sender, e) =>
                {
                    this.SelectedColor = color;
                    this.popup.IsOpen = false;
                };
                this.palette.Children.Add(swatch);
            }

            this.sliderPanel.Width = 260;
            this.sliderPanel.Margin = new Thickness(4);
            string[] channelNames = { "A", "R", "G", "B" };
            for (int i = 0; i < 4; i++)
            {
                DockPanel row = new DockPanel();
                TextBlock channelName = new TextBlock();
                channelName.Text = channelNames[i];
                channelName.Width = 16;
                TextBlock channelValue = new TextBlock();
                channelValue.Width = 30;
                channelValue.Text = "0";
                channelValue.TextAlignment = TextAlignment.Right;
                DockPanel.SetDock(channelName, Dock.Left);
                DockPanel.SetDock(channelValue, Dock.Right);
                this.sliders[i] = new Slider();
                this.sliders[i].Minimum = 0;
                this.sliders[i].Maximum = 255;
                this.sliders[i].IsSnapToTickEnabled = true;
                this.sliders[i].TickFrequency = 1;
                this.sliders[i].ValueChanged += (sender, e) =>
                {
                    channelValue.Text = ((int)e.NewValue).ToString();
                    if (!this.isUpdatingSliders)
                    {
                        this.SelectedColor = Color.FromArgb((byte)this.sliders[0].Value, (byte)this.sliders[1].Value, (byte)this.sliders[2].Value, (byte)this.sliders[3].Value);
                    }
                };
                row.Children.Add(channelName);
                row.Children.Add(channelValue);
                row.Children.Add(this.sliders[i]);
                this.sliderPanel.Children.Add(row);
            }
            this.UpdateSliders();

            Border popupBorder = new Border();
            popupBorder.Background = SystemColors.ControlBrush;
            popupBorder.BorderBrush = Brushes.Gray;
            popupBorder.BorderThickness = new Thickness(1);
            popupBorder.Child = this.palette;
            this.popup.Child = popupBorder;

            Grid root = new Grid();
            root.Children.Add(this.dropDownButton);
            root.Children.Add(this.popup);
            this.Content = root;
        }

        public Color SelectedColor
        {
            get { return (Color)this.GetValue(SelectedColorProperty); }
            set { this.SetValue(SelectedColorProperty, value); }
        }

        /// <summary>
        /// A plain property backed by a field here, unlike the toolkit's ColorMode, which is a
        /// dependency property, so no binding or style setter can target it. The pop-up also has no
        /// button for switching between swatches and sliders, which the toolkit's pop-up offers.
        /// </summary>
        public ColorMode ColorMode
        {
            get { return this.colorMode; }
            set
            {
                this.colorMode = value;
                ((Border)this.popup.Child).Child = (value == ColorMode.ColorCanvas) ? (UIElement)this.sliderPanel : this.palette;
            }
        }

        public event RoutedPropertyChangedEventHandler<Color> SelectedColorChanged
        {
            add { this.AddHandler(SelectedColorChangedEvent, value); }
            remove { this.RemoveHandler(SelectedColorChangedEvent, value); }
        }

        private void UpdateSliders()
        {
            Color color = this.SelectedColor;
            this.isUpdatingSliders = true;
            this.sliders[0].Value = color.A;
            this.sliders[1].Value = color.R;
            this.sliders[2].Value = color.G;
            this.sliders[3].Value = color.B;
            this.isUpdatingSliders = false;
        }

        private static void OnSelectedColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ColorPicker picker = (ColorPicker)d;
            picker.selectedColorRectangle.Fill = new SolidColorBrush((Color)e.NewValue);
            picker.UpdateSliders();
            picker.RaiseEvent(new RoutedPropertyChangedEventArgs<Color>((Color)e.OldValue, (Color)e.NewValue, SelectedColorChangedEvent));
        }
    }
}
