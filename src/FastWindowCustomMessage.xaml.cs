/*
 * Pops up a brief message window that closes itself after a delay, which is 1500 ms unless
 * WaitBeforeClosing is changed. The timer is created only when the window loads, so the delay must
 * be set before the window is shown. The message goes into the text box as soon as MessageToShow
 * is assigned.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Threading;
using System.Timers;


namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for FastWindowCustomMessage.xaml
    /// </summary>
    public partial class FastWindowCustomMessage : Window
    {
        private int waitBeforeClosing;
        private string messageToShow;

        public FastWindowCustomMessage()
        {
            InitializeComponent();
            // set defaults
            waitBeforeClosing = 1500;
            messageToShow = string.Empty;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Timers.Timer t = new System.Timers.Timer();
                t.Interval = waitBeforeClosing;
                // One-shot: the timer fires once and is not restarted.
                t.AutoReset = false;
                t.Elapsed += new ElapsedEventHandler(t_Elapsed);
                t.Start();
            }
            catch (Exception)
            {
            } 
        }

        private void t_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Elapsed runs on a thread-pool thread, so Close is marshalled onto the window's
                // UI thread; any error is ignored.
                this.Dispatcher.Invoke((Action)(() =>
                {
                    this.Close();
                }));
            }
            catch (Exception)
            {
            }            
        }

        public int WaitBeforeClosing
        {
            get { return waitBeforeClosing; }
            set { waitBeforeClosing = value; }
        }

        public string MessageToShow
        {
            get { return messageToShow; }
            set 
            { 
                messageToShow = value;
                this.textBox1.Text = messageToShow;
            }
        }
    }
}
