/*
 * Starts the program. It picks the product from the first command-line argument, copies its name
 * and version into AppDefs, and initializes the two context singletons. It then creates the
 * working folders and shows either the card window or the general main window. The contexts must
 * be initialized before CreateWorkingFolders, because the folder paths are read from them.
 */
using System;
using System.IO;
using System.Windows;
using ChristmasScratchpadStory.Applications.DrawACardFromTheDeck;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for App.xaml: chooses the product, creates the working folders and shows its main window.
    /// </summary>
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // ChooseProduct falls back to the first entry of PRODUCTS when the argument is missing
            // or unknown, so APPLICATION_NAME is never null from here on.
            AppPrimaryDefs.APPLICATION_NAME = AppPrimaryDefs.ChooseProduct(e.Args);
            AppDefs.APPLICATION_NAME = AppPrimaryDefs.APPLICATION_NAME;
            AppDefs.APPLICATION_VERSION = AppPrimaryDefs.APPLICATION_VERSION;

            AppPrimaryCurrentContext.GetInstance().CallToInitialize();
            AppCurrentContext.GetInstance().CallToInitialize();

            CreateWorkingFolders();

            // An exact, case-sensitive comparison with the product name picks the card window;
            // every other product gets MainWindow.
            if (AppPrimaryDefs.APPLICATION_NAME.Equals("Draw A Card From The Deck"))
            {
                MainWindow = new DrawACardFromTheDeck();
            }
            else
            {
                MainWindow = new MainWindow();
            }
            MainWindow.Show();
        }

        // The folders that the contexts name and that the code writes into without creating them.
        private static void CreateWorkingFolders()
        {
            AppCurrentContext context = AppCurrentContext.GetInstance();
            foreach (string folder in new[] { AppPrimaryCurrentContext.GetInstance().WorkingFolder,
                AppPrimaryCurrentContext.GetInstance().LicenseFileFolder, AppPrimaryCurrentContext.GetInstance().HelpFolder,
                context.MyImagesDirectory, context.MyDefaultFolderInImagesDirectory, context.MyImagesDirectoryDelete,
                context.MyTmpCopiedImagesDirectory, context.MyDownloadedImagesDirectory, context.MyGifPreviewFolder,
                context.MyGifStorageFolder, context.MyUserPathsFolder, context.MyDraftsFolder, context.SoundHistoryFolder })
            {
                // Directory.CreateDirectory does nothing for a folder that already exists and also
                // creates missing parent folders, so this is repeated on every start without harm.
                Directory.CreateDirectory(folder);
            }
        }
    }
}
