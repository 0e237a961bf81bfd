/*
 * Runs a progress window on a separate STA thread with its own dispatcher, so the window keeps
 * repainting while the caller's thread is busy. BeginWaiting blocks until the window exists or its
 * creation failed. After that, ChangeStatus, ChangeProgress and EndWaiting post their work to that
 * window's dispatcher without waiting. BehaviorOnEscape must be set before BeginWaiting, because
 * it is copied into the window only when the window is built.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Shows the ProgressWindow on its own UI thread, so it repaints and takes Escape
    /// while a long loop keeps the main UI thread busy.
    /// </summary>
    public class AppProgressManager
    {
        private ProgressWindow progressWindow;
        private AppDefs.PROGRES_WINDOW_BEHAVIOR_ON_ESCAPE behaviorOnEscape;
        private bool alreadyCalledBeginWaiting;

        public AppProgressManager()
        {
            behaviorOnEscape = AppDefs.PROGRES_WINDOW_BEHAVIOR_ON_ESCAPE.NONE;
            alreadyCalledBeginWaiting = false;
        }

        public void BeginWaiting()
        {
            alreadyCalledBeginWaiting = true;
            // Signalled once the window is shown or its creation failed, so BeginWaiting does not
            // return before progressWindow holds its final value.
            ManualResetEvent windowShown = new ManualResetEvent(false);

            Thread progressThread = new Thread(() =>
            {
                try
                {
                    progressWindow = new ProgressWindow();
                    progressWindow.BehaviorOnEscape = behaviorOnEscape;
                    progressWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    progressWindow.Topmost = true;
                    // Closing the window shuts down this thread's dispatcher, which ends
                    // Dispatcher.Run and lets the thread finish.
                    progressWindow.Closed += (sender, e) => Dispatcher.CurrentDispatcher.BeginInvokeShutdown(DispatcherPriority.Background);
                    progressWindow.Show();
                }
                catch (Exception)
                {
                    progressWindow = null;
                }
                windowShown.Set();
                if (progressWindow != null)
                {
                    // Run pumps messages for the window until the Closed handler shuts the
                    // dispatcher down; without it the window would neither repaint nor react to
                    // keys.
                    Dispatcher.Run();
                }
            });
            // WPF windows need a single-threaded apartment; as a background thread it does not
            // keep the process alive at exit.
            progressThread.SetApartmentState(ApartmentState.STA);
            progressThread.IsBackground = true;
            progressThread.Start();
            windowShown.WaitOne();
        }

        public void ChangeStatus(string status)
        {
            InvokeOnProgressWindow(() => progressWindow.StatusText.Text = status);
        }

        public void ChangeProgress(double progress)
        {
            InvokeOnProgressWindow(() => progressWindow.Progress.Value = progress);
        }

        public void EndWaiting()
        {
            InvokeOnProgressWindow(() => progressWindow.Close());
        }

        private void InvokeOnProgressWindow(Action action)
        {
            try
            {
                // When BeginWaiting was never called or the window could not be built,
                // progressWindow is null and the call is dropped; BeginInvoke only queues the
                // action and returns at once.
                if (progressWindow != null && !progressWindow.Dispatcher.HasShutdownStarted)
                {
                    progressWindow.Dispatcher.BeginInvoke(action);
                }
            }
            catch (Exception)
            {
                // the window was closed with Escape
            }
        }

        public AppDefs.PROGRES_WINDOW_BEHAVIOR_ON_ESCAPE BehaviorOnEscape
        {
            get { return behaviorOnEscape; }
            set { behaviorOnEscape = value; }
        }

        public bool AlreadyCalledBeginWaiting
        {
            get { return alreadyCalledBeginWaiting; }
        }
    }
}
