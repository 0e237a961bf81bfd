// Stand-in for the Extended WPF Toolkit's (Xceed.Wpf.Toolkit) MessageBox, written from its callers
// (AppGameLogicForTabinet.cs): Show(string) hands the text on to System.Windows.MessageBox.
using System.Windows;

namespace Xceed.Wpf.Toolkit
{
    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageText)
        {
            return System.Windows.MessageBox.Show(messageText);
        }
    }
}
