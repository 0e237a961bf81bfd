/*
 * Window with two purchase buttons. Each button minimizes the owning main window and opens the
 * same purchase page through the shell. Escape closes the window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ChristmasScratchpadStory.WindowsWithFunctionality
{
    public partial class StandardAndProfessional : Window
    {
        public StandardAndProfessional()
        {
            InitializeComponent();
        }

        private void btnPurchase_Click(object sender, RoutedEventArgs e)
        {
            // With no owner, nothing happens. The cast requires the owner to be a MainWindow; any
            // other owner type throws InvalidCastException.
            if (this.Owner != null)
            {
                ((MainWindow)this.Owner).WindowState = WindowState.Minimized;
                System.Diagnostics.Process.Start(AppPrimaryDefs.PURCHASE_PAGE);
            }
        }

        /// <summary>
        /// Behaves identically to the other purchase button and opens the same page.
        /// </summary>
        private void btnPurchaseProfessional_Click(object sender, RoutedEventArgs e)
        {
            if (this.Owner != null)
            {
                ((MainWindow)this.Owner).WindowState = WindowState.Minimized;
                System.Diagnostics.Process.Start(AppPrimaryDefs.PURCHASE_PAGE);
            }
        }

        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Escape)
                {
                    this.Close();
                }
            }
            catch
            {

            }
        }
    }
}
