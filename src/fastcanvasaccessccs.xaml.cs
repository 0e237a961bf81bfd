/*
 * Provides a panel of shortcut buttons that jump the main window's part catalogue to a chosen
 * section. Each click handler first makes sure the parent's tabControl1 shows the right tab, then
 * scrolls the ScrollViewer paired with that tab to a fixed vertical offset. The handlers form
 * three groups: tabItem1 with scrollViewer2, tabItem3 with scrollViewer4, and tabItem2 with
 * scrollViewer3. Within each group the offsets grow in the order the handlers appear, so they
 * follow the top-to-bottom layout of the sections in the main window and must be changed whenever
 * that layout changes.
 */
using System.Windows;
using System.Windows.Controls;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for fastcanvasaccessccs.xaml
    /// </summary>
    public partial class FastCanvasAccessCCS : Window
    {
        /// <summary>
        /// The only state; every handler reads the parent's tab control and scroll viewers through
        /// it and does nothing when it is null.
        /// </summary>
        private MainWindow parentWindow = null;

        public FastCanvasAccessCCS(MainWindow parentWindowParam)
        {
            InitializeComponent();

            parentWindow = parentWindowParam;
            // Setting Owner keeps this panel above the main window and closes it together with
            // that window.
            this.Owner = parentWindow;
        }

        /// <summary>
        /// Offset 1 is near the top of scrollViewer2, the start of the first section in the
        /// tabItem1 group.
        /// </summary>
        private void btnFace_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                // The tab is only reassigned when another tab is showing; the switch happens
                // before scrolling so the scrolled list is the one on screen.
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem1)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem1;

                this.parentWindow.scrollViewer2.ScrollToVerticalOffset(1);  //FACE
            }
        }

        /// <summary>
        /// Jumps to offset 269 on scrollViewer2, the second section of the tabItem1 group.
        /// </summary>
        private void btnEyes_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem1)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem1;

                this.parentWindow.scrollViewer2.ScrollToVerticalOffset(269);  //FACE
            }
        }

        /// <summary>
        /// Offset 1078 on scrollViewer2; the gap from the previous button is much wider than the
        /// later steps of 209.
        /// </summary>
        private void btnNose_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem1)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem1;

                this.parentWindow.scrollViewer2.ScrollToVerticalOffset(1078);  //FACE
            }
        }

        /// <summary>
        /// Offset 1287 on scrollViewer2, 209 below the nose offset.
        /// </summary>
        private void btnMustaches_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem1)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem1;

                this.parentWindow.scrollViewer2.ScrollToVerticalOffset(1287);  //FACE
            }
        }

        /// <summary>
        /// Offset 1496 on scrollViewer2, again 209 below the previous one.
        /// </summary>
        private void btnMouth_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem1)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem1;

                this.parentWindow.scrollViewer2.ScrollToVerticalOffset(1496);  //FACE
            }
        }

        /// <summary>
        /// Offset 1705 on scrollViewer2, the last of the evenly spaced run that starts at 1078.
        /// </summary>
        private void btnEars_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem1)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem1;

                this.parentWindow.scrollViewer2.ScrollToVerticalOffset(1705);  //FACE
            }
        }

        /// <summary>
        /// Offset 2237 on scrollViewer2, 532 below the ears offset.
        /// </summary>
        private void btnAntennas_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem1)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem1;

                this.parentWindow.scrollViewer2.ScrollToVerticalOffset(2237);  //FACE
            }
        }

        /// <summary>
        /// Offset 2770 on scrollViewer2, the deepest position in the tabItem1 group.
        /// </summary>
        private void btnHair_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem1)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem1;

                this.parentWindow.scrollViewer2.ScrollToVerticalOffset(2770);  //FACE
            }
        }

        /// <summary>
        /// Starts the tabItem3 group, which scrolls scrollViewer4; offset 4 is near its top.
        /// </summary>
        private void btnHats_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem3)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem3;

                this.parentWindow.scrollViewer4.ScrollToVerticalOffset(4);  //HATS
            }
        }

        /// <summary>
        /// Every later offset in this group is written as a value minus 222; here 435 - 222 gives
        /// 213.
        /// </summary>
        private void btnSkirt_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem3)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem3;

                this.parentWindow.scrollViewer4.ScrollToVerticalOffset(435 - 222);  //HATS
            }
        }

        /// <summary>
        /// 644 - 222 gives 422, 209 below the previous offset.
        /// </summary>
        private void btnTShirts_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem3)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem3;

                this.parentWindow.scrollViewer4.ScrollToVerticalOffset(644 - 222);  //HATS
            }
        }

        /// <summary>
        /// 853 - 222 gives 631 on scrollViewer4.
        /// </summary>
        private void btnTrousers_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem3)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem3;

                this.parentWindow.scrollViewer4.ScrollToVerticalOffset(853 - 222);  //HATS
            }
        }

        /// <summary>
        /// 1062 - 222 gives 840 on scrollViewer4.
        /// </summary>
        private void btnShoes_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem3)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem3;

                this.parentWindow.scrollViewer4.ScrollToVerticalOffset(1062 - 222);  //HATS
            }
        }

        /// <summary>
        /// 1593 - 222 gives 1371, a wider step of 531 from the shoes offset.
        /// </summary>
        private void btnPets_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem3)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem3;

                this.parentWindow.scrollViewer4.ScrollToVerticalOffset(1593 - 222);  //HATS
            }
        }

        /// <summary>
        /// 1802 - 222 gives 1580 on scrollViewer4.
        /// </summary>
        private void btnToys_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem3)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem3;

                this.parentWindow.scrollViewer4.ScrollToVerticalOffset(1802 - 222);  //HATS
            }
        }

        /// <summary>
        /// 2012 - 222 gives 1790 on scrollViewer4.
        /// </summary>
        private void btnShapes_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem3)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem3;

                this.parentWindow.scrollViewer4.ScrollToVerticalOffset(2012 - 222);  //HATS
            }
        }

        /// <summary>
        /// 2222 - 222 gives 2000 on scrollViewer4.
        /// </summary>
        private void btnWeather_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem3)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem3;

                this.parentWindow.scrollViewer4.ScrollToVerticalOffset(2222 - 222);  //HATS
            }
        }

        /// <summary>
        /// 2424 - 222 gives 2202 on scrollViewer4.
        /// </summary>
        private void btnCallouts_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem3)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem3;

                this.parentWindow.scrollViewer4.ScrollToVerticalOffset(2424 - 222);  //HATS
            }
        }

        /// <summary>
        /// 2623 - 222 gives 2401, the deepest offset in the tabItem3 group.
        /// </summary>
        private void btnSmileys_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem3)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem3;

                this.parentWindow.scrollViewer4.ScrollToVerticalOffset(2623 - 222);  //HATS
            }
        }

        /// <summary>
        /// Starts the tabItem2 group, which scrolls scrollViewer3; offset 3 is near its top.
        /// </summary>
        private void btnBody_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem2)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem2;

                this.parentWindow.scrollViewer3.ScrollToVerticalOffset(3);  //BODY
            }
        }

        /// <summary>
        /// Offset 317 on scrollViewer3.
        /// </summary>
        private void btnHands_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem2)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem2;

                this.parentWindow.scrollViewer3.ScrollToVerticalOffset(317);  //BODY
            }
        }

        /// <summary>
        /// Offset 853 on scrollViewer3.
        /// </summary>
        private void btnFeet_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem2)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem2;

                this.parentWindow.scrollViewer3.ScrollToVerticalOffset(853);  //BODY
            }
        }

        /// <summary>
        /// Offset 1605 on scrollViewer3.
        /// </summary>
        private void btnWing_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem2)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem2;

                this.parentWindow.scrollViewer3.ScrollToVerticalOffset(1605);  //BODY
            }
        }

        /// <summary>
        /// Offset 2028 on scrollViewer3, the deepest position in the tabItem2 group.
        /// </summary>
        private void btnTail_Click(object sender, RoutedEventArgs e)
        {
            if (this.parentWindow != null)
            {
                if (this.parentWindow.tabControl1.SelectedItem != this.parentWindow.tabItem2)
                    this.parentWindow.tabControl1.SelectedItem = this.parentWindow.tabItem2;

                this.parentWindow.scrollViewer3.ScrollToVerticalOffset(2028);  //BODY
            }
        }
    }
}
