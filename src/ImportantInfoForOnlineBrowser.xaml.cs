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
    /// Interaction logic for ImportantInfoForOnlineBrowser.xaml
    /// </summary>
    public partial class ImportantInfoForOnlineBrowser : Window
    {
        public ImportantInfoForOnlineBrowser(bool fromButton)
        {
            InitializeComponent();

            if (fromButton == false)
            {
                if (AppCurrentContext.GetInstance().ImportantInformationForOnlineBrowserWindow > 0)
                {
                    AppCurrentContext.GetInstance().ImportantInformationForOnlineBrowserWindow -= 1;
                }

                if (AppCurrentContext.GetInstance().ImportantInformationForOnlineBrowserWindow > 0)
                {
                    textBlock3.Text = AppCurrentContext.GetInstance().ImportantInformationForOnlineBrowserWindow + " more times.";
                }
                else
                {
                    textBlock2.Visibility = System.Windows.Visibility.Hidden;
                    textBlock3.Visibility = System.Windows.Visibility.Hidden;
                }
            }
            else
            {
                textBlock2.Visibility = System.Windows.Visibility.Hidden;
                textBlock3.Visibility = System.Windows.Visibility.Hidden;
            }
        }
    }
}
