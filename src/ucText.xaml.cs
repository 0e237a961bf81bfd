/*
 * A user control that only loads its XAML layout when it is constructed and holds no logic of its
 * own.
 */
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

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for ucText.xaml
    /// </summary>
    public partial class ucText : UserControl
    {
        public ucText()
        {
            // Named elements from the markup exist only after this call.
            InitializeComponent();
        }
    }
}
