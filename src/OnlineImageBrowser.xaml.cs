/*
 * Browses the web in an embedded browser and pulls the img elements of the page shown into a grid
 * of draggable image controls on canvas2. The user can copy those images to the main canvas or
 * delete them. The address box and the back and forward buttons drive webBrowser1, and its
 * Navigated event writes the final address back into the box. Each image is downloaded through
 * AppFileOperations, which also keeps the addresses already taken; deleting an image drops its
 * address there. A control selected with the "SELECT" command through CallCommand becomes the
 * target of the single-image add and delete buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using mshtml;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for OnlineImageBrowser.xaml
    /// </summary>
    public partial class OnlineImageBrowser : Window
    {
        /// <summary>
        /// Each retrieved image gets a 90 by 90 grid cell and is scaled to fit within 80 pixels of
        /// it (the slot minus 10).
        /// </summary>
        private const int IMAGE_SLOT_SIZE = 90;
        /// <summary>
        /// Together with numberOfRetrievedImages, this gives each new image its row and column in
        /// the grid.
        /// </summary>
        private const int IMAGES_PER_ROW = 3;

        MainWindow parentWindow;
        AppFileOperations fileOperations;
        AppBitmapOperations bitmapOps;
        /// <summary>
        /// Set by CallCommand and cleared when that control is deleted; the add and delete buttons
        /// act on it.
        /// </summary>
        ucDraggable lastUcClicked;
        /// <summary>
        /// Counts the images placed since the window opened or since the last delete-all, and fixes
        /// the next grid cell. A single delete leaves it unchanged, so later images keep filling
        /// cells after the last one used.
        /// </summary>
        int numberOfRetrievedImages;
        AppError error;

        public OnlineImageBrowser(MainWindow parentWindowParam)
        {
            InitializeComponent();

            parentWindow = parentWindowParam;
            this.Owner = parentWindow;
            this.Icon = parentWindow.Icon;
            error = new AppError();
            fileOperations = new AppFileOperations();
            bitmapOps = new AppBitmapOperations();
            lastUcClicked = null;
            numberOfRetrievedImages = 0;
        }

        /// <summary>
        /// The command is matched without regard to case, and other commands are ignored. A null
        /// command throws at ToUpper. An obj that is not a ucDraggable makes lastUcClicked null.
        /// </summary>
        public void CallCommand(string command, object obj)
        {
            if (command.ToUpper().Equals("SELECT"))
            {
                lastUcClicked = obj as ucDraggable;
            }
        }

        private void btnNavigate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The trimmed address is passed through TransformToWeb and written back into the
                // box before navigating, so the box shows what is actually requested.
                txtAddress.Text = AppFileOperations.TransformToWeb(txtAddress.Text.Trim());
                // The Uri constructor throws on a string that is not an absolute address; the
                // catch below reports it.
                webBrowser1.Navigate(new Uri(txtAddress.Text));
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_NAVIGATE_TO_SELECTED_ADDRESS_FOR_GATHERING_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_NAVIGATE_TO_SELECTED_ADDRESS_FOR_GATHERING_IMAGES_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_NAVIGATE_TO_SELECTED_ADDRESS_FOR_GATHERING_IMAGES_TEXT);
                error.HandleError(true, false);
            }
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // btnNavigate_Click does not read its event arguments, so null is passed for them.
                btnNavigate_Click(sender, null);
            }
        }

        private void webBrowser1_Navigated(object sender, NavigationEventArgs e)
        {
            // A navigation that reports no Uri leaves the address box unchanged.
            if (e.Uri != null)
            {
                txtAddress.Text = e.Uri.ToString();
            }
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With an empty back history the button does nothing; the forward button below
                // follows the same rule.
                if (webBrowser1.CanGoBack)
                {
                    webBrowser1.GoBack();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_GO_BACK_ON_THE_WEB_BROWSER,
                    AppDefs.ERROR_GUI_COULD_NOT_GO_BACK_ON_THE_WEB_BROWSER_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_GO_BACK_ON_THE_WEB_BROWSER_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnForward_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (webBrowser1.CanGoForward)
                {
                    webBrowser1.GoForward();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_GO_FORWARD_ON_THE_WEB_BROWSER,
                    AppDefs.ERROR_GUI_COULD_NOT_GO_FORWARD_ON_THE_WEB_BROWSER_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_GO_FORWARD_ON_THE_WEB_BROWSER_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Takes the images of the page shown (the img elements of the browser's document)
        /// through AppFileOperations onto canvas2; images already taken are skipped by AppFileOperations.
        /// </summary>
        private void btnProcessPage_Click(object sender, RoutedEventArgs e)
        {
            // Created before the try so the finally block can always check whether waiting began.
            AppProgressManager progressManager = new AppProgressManager();
            progressManager.BehaviorOnEscape = AppDefs.PROGRES_WINDOW_BEHAVIOR_ON_ESCAPE.ESCAPE_ONLINE_IMAGE_BROWSER_WINDOW;
            // The cancel flag is cleared before the run so that a cancel from an earlier operation
            // does not stop this one; the finally block clears it again.
            AppPrimaryCurrentContext.GetInstance().CancelCurrentOperationFromProgressForm = false;

            try
            {
                // The as cast gives null when the browser holds no HTML document, for example
                // before any navigation. The return still passes through the finally block.
                IHTMLDocument2 document = webBrowser1.Document as IHTMLDocument2;
                if (document == null)
                {
                    return;
                }
                // Copied into a list so the count stays fixed and the elements can be indexed
                // during the downloads.
                List<IHTMLImgElement> imageElements = document.images.Cast<IHTMLImgElement>().ToList();
                int numberOfImages = imageElements.Count;

                // The progress window appears only when this setting is on; the status and
                // progress calls in the loop are made either way.
                if (AppCurrentContext.GetInstance().ProgressBarInOnlineBrowser)
                {
                    progressManager.BeginWaiting();
                }

                for (int i = 0; i < numberOfImages; i++)
                {
                    // Checked before each download, so a cancel takes effect between images: an
                    // information message is shown and the remaining images are skipped.
                    if (AppPrimaryCurrentContext.GetInstance().CancelCurrentOperationFromProgressForm)
                    {
                        error = new AppError(AppDefs.ERROR_GUI_YOU_HAVE_CHOSEN_TO_STOP_THE_IMAGE_RETRIEVAL_PROCESS,
                            AppPrimaryDefs.ERROR_TYPE_INFO,
                            AppDefs.ERROR_GUI_YOU_HAVE_CHOSEN_TO_STOP_THE_IMAGE_RETRIEVAL_PROCESS_DETAILS,
                            AppDefs.ERROR_GUI_YOU_HAVE_CHOSEN_TO_STOP_THE_IMAGE_RETRIEVAL_PROCESS_DETAILS,
                            AppDefs.ERROR_GUI_YOU_HAVE_CHOSEN_TO_STOP_THE_IMAGE_RETRIEVAL_PROCESS_TEXT);
                        error.HandleError(true, false);
                        break;
                    }

                    string imageUri = imageElements[i].src;

                    progressManager.ChangeStatus("Retrieving image " + (i + 1) + " of " + numberOfImages);
                    // Progress counts the image about to be fetched: image 2 of 8 gives 25.
                    progressManager.ChangeProgress(100.0 * (i + 1) / numberOfImages);

                    System.Drawing.Bitmap bitmap = fileOperations.DownloadImageFromSRC(imageUri, (IHTMLElement)imageElements[i]);
                    // A null bitmap means nothing was retrieved for this element, so it gets no
                    // slot in the grid.
                    if (bitmap != null)
                    {
                        AddImageToOnlineCanvas(bitmap, imageUri);
                        // Disposed right after AddImageToOnlineCanvas has built the control's
                        // image source from it.
                        bitmap.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_PROCESS_WEB_PAGE_FOR_GATHERING_IMAGES,
                    AppDefs.ERROR_GUI_COULD_NOT_PROCESS_WEB_PAGE_FOR_GATHERING_IMAGES_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_PROCESS_WEB_PAGE_FOR_GATHERING_IMAGES_TEXT);
                error.HandleError(true, false);
            }
            finally
            {
                // EndWaiting is called only if BeginWaiting ran, which means the setting was on
                // and a document was found.
                if (progressManager.AlreadyCalledBeginWaiting)
                {
                    progressManager.EndWaiting();
                }
                AppPrimaryCurrentContext.GetInstance().CancelCurrentOperationFromProgressForm = false;
            }
        }

        /// <summary>
        /// Builds a draggable control for one downloaded image, scales it to its grid cell, places
        /// it at the next free cell and grows canvas2 to hold the row.
        /// </summary>
        private void AddImageToOnlineCanvas(System.Drawing.Bitmap bitmap, string imageUri)
        {
            ucDraggable uc = new ucDraggable();
            // IsFromOnlineBrowser is what GetRetrievedImages filters on, and OnlineImageBrowser
            // ties the control back to this window.
            uc.IsFromOnlineBrowser = true;
            uc.OnlineImageBrowser = this;
            uc.OnlineBrowserImageUri = imageUri;
            uc.ImageLocationOrPublicDomain = imageUri;
            uc.IsFiltered = true;
            uc.image1.Source = bitmapOps.GetBitmapImageFromBitmap(bitmap);

            // A 400x200 image gives min(1, 80/400) = 0.2 and becomes 80x40. A 50x30 image gives 1
            // and is never enlarged.
            double scale = Math.Min(1.0, (IMAGE_SLOT_SIZE - 10.0) / Math.Max(bitmap.Width, bitmap.Height));
            // The 16-pixel floor keeps thin images clickable: 400x20 at a scale of 0.2 would be 4
            // high and becomes 16.
            uc.Width = Math.Max(16, bitmap.Width * scale);
            uc.Height = Math.Max(16, bitmap.Height * scale);

            // The 8th image (count 7) lands in row 2, column 1, at left 5 + 90 = 95 and top 5 +
            // 180 = 185.
            int row = numberOfRetrievedImages / IMAGES_PER_ROW;
            Canvas.SetLeft(uc, 5 + (numberOfRetrievedImages % IMAGES_PER_ROW) * IMAGE_SLOT_SIZE);
            Canvas.SetTop(uc, 5 + row * IMAGE_SLOT_SIZE);
            // The canvas height follows the current row: row 2 gives 3 * 90 + 10 = 280.
            canvas2.Height = (row + 1) * IMAGE_SLOT_SIZE + 10;
            numberOfRetrievedImages++;

            canvas2.Children.Add(uc);
            uc.UpdateDependencies();
        }

        /// <summary>
        /// Adds a copy of the image to the main canvas (trial limit included) through the image's own code.
        /// </summary>
        private ucDraggable AddToMainCanvas(ucDraggable uc)
        {
            // without this the main window would put the copy back on this canvas
            uc.OnlineImageBrowser = null;
            // The finally block restores the back-reference even if the add throws, so the control
            // stays tied to this window.
            try
            {
                // btnAddAllToMainCanvas_Click checks this return value for null to know when to
                // stop.
                return uc.AddUcDraggableControlToCanvasFromOnlineCanvas();
            }
            finally
            {
                uc.OnlineImageBrowser = this;
            }
        }

        private List<ucDraggable> GetRetrievedImages()
        {
            // Only controls flagged IsFromOnlineBrowser are returned. ToList takes a snapshot, so
            // callers can remove controls from canvas2 while looping over it.
            return canvas2.Children.OfType<ucDraggable>().Where(uc => uc.IsFromOnlineBrowser).ToList();
        }

        private void btnAddToMainCanvas_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With no selection the button does nothing.
                if (lastUcClicked != null)
                {
                    AddToMainCanvas(lastUcClicked);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_IMAGE_TO_MAIN_CANVAS_FROM_ONLINE_BROWSER,
                    AppDefs.ERROR_GUI_COULD_NOT_ADD_IMAGE_TO_MAIN_CANVAS_FROM_ONLINE_BROWSER_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_ADD_IMAGE_TO_MAIN_CANVAS_FROM_ONLINE_BROWSER_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnAddAllToMainCanvas_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                foreach (ucDraggable uc in GetRetrievedImages())
                {
                    // A null result stops the loop, and the images after it are not added.
                    if (AddToMainCanvas(uc) == null)
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_IMAGES_FROM_ONLINE_BROWSER_TO_MAIN_CANVAS,
                    AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_IMAGES_FROM_ONLINE_BROWSER_TO_MAIN_CANVAS_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_IMAGES_FROM_ONLINE_BROWSER_TO_MAIN_CANVAS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Removes one retrieved image together with its copy control and its coordinates image,
        /// then forgets its address in AppFileOperations.
        /// </summary>
        private void RemoveRetrievedImage(ucDraggable uc)
        {
            canvas2.Children.Remove(uc);
            if (uc.CopyControl != null)
            {
                canvas2.Children.Remove(uc.CopyControl);
            }
            // The coordinates image is removed only when its parent is a Panel; in any other
            // container it is left in place.
            if (uc.CoordinatesImageControl != null && uc.CoordinatesImageControl.Parent is Panel)
            {
                ((Panel)uc.CoordinatesImageControl.Parent).Children.Remove(uc.CoordinatesImageControl);
            }
            // Once its address is forgotten, the image no longer counts as already taken when a
            // page is processed again.
            fileOperations.RemoveSpecificImageUriFromFileNames(uc.OnlineBrowserImageUri);
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (lastUcClicked != null)
                {
                    RemoveRetrievedImage(lastUcClicked);
                    // Cleared so the add and delete buttons do not act on a control that is no
                    // longer shown.
                    lastUcClicked = null;
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_DELETE_IMAGE_FROM_ONLINE_BROWSER,
                    AppDefs.ERROR_GUI_COULD_NOT_DELETE_IMAGE_FROM_ONLINE_BROWSER_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_DELETE_IMAGE_FROM_ONLINE_BROWSER_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnDeleteAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_ALL_ONLINE_BROWSER_IMAGES,
                    AppPrimaryDefs.ERROR_TYPE_QUESTION,
                    AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_ALL_ONLINE_BROWSER_IMAGES_DETAILS,
                    AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_ALL_ONLINE_BROWSER_IMAGES_DETAILS,
                    AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_ALL_ONLINE_BROWSER_IMAGES_TEXT);
                error.HandleError(true, false);
                // The delete goes ahead only when the question is answered so that IsOkOrCancel is
                // true; otherwise nothing is removed.
                if (!error.IsOkOrCancel)
                {
                    return;
                }

                foreach (ucDraggable uc in GetRetrievedImages())
                {
                    RemoveRetrievedImage(uc);
                }
                // Clears every kept address, not only those of the controls just removed.
                fileOperations.ClearFileNames();
                lastUcClicked = null;
                // The counter and the canvas height return to a single empty row, so the next
                // image goes to the top-left cell.
                numberOfRetrievedImages = 0;
                canvas2.Height = IMAGE_SLOT_SIZE + 10;
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_DELETE_ALL_IMAGES_FROM_ONLINE_BROWSER,
                    AppDefs.ERROR_GUI_COULD_NOT_DELETE_ALL_IMAGES_FROM_ONLINE_BROWSER_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_DELETE_ALL_IMAGES_FROM_ONLINE_BROWSER_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnImportantInfo_Click(object sender, RoutedEventArgs e)
        {
            ImportantInfoForOnlineBrowser importantInfo = new ImportantInfoForOnlineBrowser(true);
            importantInfo.Owner = this;
            // Shown as a modal dialog owned by this window.
            importantInfo.ShowDialog();
        }
    }
}
