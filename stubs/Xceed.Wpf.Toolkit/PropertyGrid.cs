// Stand-in for the Extended WPF Toolkit's (Xceed.Wpf.Toolkit) PropertyGrid and PropertyDefinition, written from this
// program's callers (ImageProperties.xaml.cs, TestWindow.xaml.cs): the properties of SelectedObject named by
// PropertyDefinitions (or all its browsable properties when AutoGenerateProperties is true) are listed by category,
// each with an editor bound to the property (a check box for bool, a text box otherwise); the description of the
// property being edited is shown below the list.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace Xceed.Wpf.Toolkit.PropertyGrid
{
    public class PropertyDefinition
    {
        private readonly IList targetProperties = new List<object>();

        public IList TargetProperties
        {
            get { return this.targetProperties; }
        }

        public string DisplayName { get; set; }

        public string Category { get; set; }

        public string Description { get; set; }
    }

    /// <summary>
    /// Unlike the toolkit's grid, this one shows no search box or sort buttons above the list.
    /// </summary>
    public class PropertyGrid : ContentControl
    {
        private readonly List<PropertyDefinition> propertyDefinitions = new List<PropertyDefinition>();
        private readonly Grid propertyRows = new Grid();
        private readonly TextBlock descriptionText = new TextBlock();
        private object selectedObject;

        public PropertyGrid()
        {
            this.AutoGenerateProperties = true;

            this.propertyRows.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(45, GridUnitType.Star) });
            this.propertyRows.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(55, GridUnitType.Star) });
            ScrollViewer scrollViewer = new ScrollViewer();
            scrollViewer.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            scrollViewer.Content = this.propertyRows;

            this.descriptionText.TextWrapping = TextWrapping.Wrap;
            this.descriptionText.Margin = new Thickness(4);
            Border descriptionBorder = new Border();
            descriptionBorder.Height = 56;
            descriptionBorder.BorderBrush = Brushes.Gray;
            descriptionBorder.BorderThickness = new Thickness(0, 1, 0, 0);
            descriptionBorder.Child = this.descriptionText;
            DockPanel.SetDock(descriptionBorder, Dock.Bottom);

            DockPanel root = new DockPanel();
            root.Children.Add(descriptionBorder);
            root.Children.Add(scrollViewer);
            Border frame = new Border();
            frame.BorderBrush = Brushes.Gray;
            frame.BorderThickness = new Thickness(1);
            frame.Background = Brushes.White;
            frame.Child = root;
            this.Content = frame;
        }

        public bool AutoGenerateProperties { get; set; }

        public IList<PropertyDefinition> PropertyDefinitions
        {
            get { return this.propertyDefinitions; }
        }

        /// <summary>
        /// A plain field-backed property here, unlike the toolkit, where SelectedObject and
        /// AutoGenerateProperties are dependency properties. Neither can be the target of a binding
        /// in this stub.
        /// </summary>
        public object SelectedObject
        {
            get { return this.selectedObject; }
            set
            {
                this.selectedObject = value;
                this.ShowProperties();
            }
        }

        private void ShowProperties()
        {
            this.propertyRows.Children.Clear();
            this.propertyRows.RowDefinitions.Clear();
            this.descriptionText.Text = string.Empty;
            if (this.selectedObject == null)
            {
                return;
            }

            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(this.selectedObject);
            IEnumerable<PropertyDefinition> definitions = this.propertyDefinitions;
            if (this.AutoGenerateProperties)
            {
                definitions = properties.Cast<PropertyDescriptor>().Where(p => p.IsBrowsable).Select(p =>
                    new PropertyDefinition { DisplayName = p.DisplayName, Category = p.Category, Description = p.Description, TargetProperties = { p.Name } });
            }

            foreach (IGrouping<string, PropertyDefinition> category in definitions.GroupBy(d => d.Category ?? "Misc"))
            {
                TextBlock header = new TextBlock();
                header.Text = category.Key;
                header.FontWeight = FontWeights.Bold;
                header.Padding = new Thickness(4, 2, 4, 2);
                header.Background = Brushes.Gainsboro;
                Grid.SetColumnSpan(header, 2);
                this.AddRow(header, null);

                foreach (PropertyDefinition definition in category)
                {
                    foreach (object targetProperty in definition.TargetProperties)
                    {
                        PropertyDescriptor property = properties.Find(targetProperty.ToString(), false);
                        if (property != null)
                        {
                            this.AddPropertyRow(property, definition);
                        }
                    }
                }
            }
        }

        private void AddPropertyRow(PropertyDescriptor property, PropertyDefinition definition)
        {
            TextBlock name = new TextBlock();
            name.Text = definition.DisplayName ?? property.DisplayName;
            name.Margin = new Thickness(8, 2, 4, 2);
            name.ToolTip = definition.Description;

            Binding binding = new Binding(property.Name);
            binding.Source = this.selectedObject;
            binding.Mode = property.IsReadOnly ? BindingMode.OneWay : BindingMode.TwoWay;
            binding.ValidatesOnExceptions = true;

            // Only two editors exist here: a check box for bool and a text box for any other type.
            // The toolkit instead picks type-specific editors, such as a combo box for enums.
            Control editor;
            if (property.PropertyType == typeof(bool))
            {
                CheckBox checkBox = new CheckBox();
                checkBox.IsEnabled = !property.IsReadOnly;
                checkBox.SetBinding(CheckBox.IsCheckedProperty, binding);
                editor = checkBox;
            }
            else
            {
                TextBox textBox = new TextBox();
                textBox.IsReadOnly = property.IsReadOnly;
                textBox.SetBinding(TextBox.TextProperty, binding);
                // The value is written to the object when the box loses focus, or at once with Enter
                textBox.KeyDown += (sender, e) =>
                {
                    if (e.Key == Key.Enter)
                    {
                        textBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                    }
                };
                editor = textBox;
            }
            editor.Margin = new Thickness(0, 1, 2, 1);
            editor.GotKeyboardFocus += (sender, e) => this.descriptionText.Text = name.Text + ": " + definition.Description;

            this.AddRow(name, editor);
        }

        private void AddRow(FrameworkElement first, FrameworkElement second)
        {
            this.propertyRows.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            int row = this.propertyRows.RowDefinitions.Count - 1;
            Grid.SetRow(first, row);
            this.propertyRows.Children.Add(first);
            if (second != null)
            {
                Grid.SetRow(second, row);
                Grid.SetColumn(second, 1);
                this.propertyRows.Children.Add(second);
            }
        }
    }
}
