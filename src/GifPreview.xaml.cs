/*
 * Shows a file in a web browser control inside a window: the constructor navigates to the given
 * path, resizing keeps the tab control and browser just inside the window, and closing blanks,
 * disposes and drops the browser before forcing a full garbage collection.
 */
using System;
using System.Windows;
using System.Windows.Controls;
 
namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for GifPreview.xaml
    /// </summary>
    public partial class GifPreview : Window
    {
        private string gifFilePath;
        public GifPreview(string filePathParam)
        {
            InitializeComponent();
            gifFilePath = filePathParam;
            webBrowser1.Navigate(gifFilePath);
        }

        

        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Example: a 400x300 window gives a 395x295 tab control and a 393x293 browser.
            tabControl1.Width = this.ActualWidth - 5;
            tabControl1.Height = this.ActualHeight - 5;
            webBrowser1.Width = tabControl1.Width - 2;
            webBrowser1.Height = tabControl1.Height - 2;
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            webBrowser1.Navigate("about:blank");
            webBrowser1.Dispose();
            webBrowser1 = null;
            try
            {
                // Collecting, waiting for finalizers, then collecting again lets objects kept
                // alive until their finalizers ran be reclaimed in the second pass; any exception
                // here is ignored so closing goes on.
                System.GC.Collect(System.GC.MaxGeneration, System.GCCollectionMode.Forced);
                System.GC.WaitForPendingFinalizers();
                System.GC.Collect(System.GC.MaxGeneration, System.GCCollectionMode.Forced);
            }
            catch
            {}
        }
    }
}
