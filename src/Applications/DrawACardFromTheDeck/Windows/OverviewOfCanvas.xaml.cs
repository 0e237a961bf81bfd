/*
 * Previews and exports the parent window's main canvas as an image. Refresh finds the bottom-right
 * corner reached by the card controls, moves those cards onto a temporary canvas of that size,
 * renders it into the preview image and moves the cards back even when rendering fails. Saving to
 * disk instead renders the parent's canvas in place: non-card app controls are removed and the
 * parent's second canvas hidden first, overlay images are placed over each card when a context
 * value is empty, and everything is restored afterwards. RemoveControlsFromCanvasBeforeSaving and
 * AddControlsFromCanvasAfterSaving must be called as a pair, with the returned list passed back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

using WPFProjectFilters;

namespace ChristmasScratchpadStory.Applications.DrawACardFromTheDeck.Windows
{
    /// <summary>
    /// Interaction logic for OverviewOfCanvas.xaml
    /// </summary>
    public partial class OverviewOfCanvas : Window
    {
        /// <summary>
        /// Only assigned when an error or notice is reported, so it stays null until then.
        /// </summary>
        private AppError error;
        private AppTools tools;
        private AppBitmapOperations bitmapOps;

        /// <summary>
        /// The constructor reads this window's Icon, so a null parent throws there; the other
        /// methods also reach into its canvasTop and canvas2.
        /// </summary>
        private DrawACardFromTheDeck parentForm;

        public OverviewOfCanvas(DrawACardFromTheDeck parentFormParam)
        {
            this.parentForm = parentFormParam;
            this.bitmapOps = new AppBitmapOperations();
            this.tools = new AppTools();
            this.InitializeComponent();
            this.Icon = this.parentForm.Icon;
            if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty) ||
                AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty))
            {
                this.Title += " - Please provide a valid license key!";
            }
        }

        public DrawACardFromTheDeck ParentForm
        {
            get { return parentForm; }
            set { parentForm = value; }
        }

        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.canvas2.Width = this.ActualWidth;

            // The preview image fills the height left below the toolbar canvas minus a 15 pixel
            // margin, and the window width minus 15.
            this.image1.Height = this.canvas1.ActualHeight - this.canvas2.ActualHeight - 15;
            this.image1.Width = this.ActualWidth - 15;
        }

        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Size sizeCanvas = this.GetSizeBottomMostRightMost();

                // A zero size means no card controls were found, which is reported as an
                // information notice instead of rendering an empty canvas.
                if (sizeCanvas.Width <= 0 || sizeCanvas.Height <= 0)
                {
                    this.error = new AppError(
                        AppDefs.ERROR_GUI_THERE_ARE_NO_CARDS_ON_THE_CANVAS,
                        AppPrimaryDefs.ERROR_TYPE_INFO,
                        AppDefs.ERROR_GUI_THERE_ARE_NO_CARDS_ON_THE_CANVAS_DETAILS,
                        AppDefs.ERROR_GUI_THERE_ARE_NO_CARDS_ON_THE_CANVAS_DETAILS,
                        AppDefs.ERROR_GUI_THERE_ARE_NO_CARDS_ON_THE_CANVAS_TEXT
                    );
                    this.error.HandleError(true, false);
                    return;
                }

                // small hack, to fix an issue when you get the following exception:
                // XamlObjectWriterException: Cannot provide the specified object value. Object and type don't match.
                sizeCanvas.Width = sizeCanvas.Width + 30;


                // Cards are collected first and moved in a second loop, because the children
                // collection cannot change while it is being enumerated.
                List<ucDraggableForApps> cardsOnCanvasSaved = new List<ucDraggableForApps>();
                Canvas tempCanvasBottomMostRightMost = new Canvas();
                // The temporary canvas spans from the origin to the cards' far corner, so cards
                // keep their Left and Top positions and the image starts at the canvas origin, not
                // at the first card.
                tempCanvasBottomMostRightMost.Width = sizeCanvas.Width;
                tempCanvasBottomMostRightMost.Height = sizeCanvas.Height;

                foreach (UIElement uiElement in this.parentForm.canvasTop.Children)
                {
                    if (uiElement is ucDraggableForApps)
                    {
                        if (((ucDraggableForApps)uiElement).IsCard)
                        {
                            cardsOnCanvasSaved.Add((ucDraggableForApps)uiElement);
                        }
                    }
                }
                // A UI element can have only one logical parent, so each card leaves the main
                // canvas before joining the temporary one.
                foreach (ucDraggableForApps ucCard in cardsOnCanvasSaved)
                {
                    this.parentForm.canvasTop.Children.Remove(ucCard);
                    tempCanvasBottomMostRightMost.Children.Add(ucCard);
                }

                try
                {
                    BitmapSource bitmapSource = this.GetImageForEntireMainCanvas(tempCanvasBottomMostRightMost);
                    this.image1.Source = bitmapSource;

                    this.UpdatePreviewImageWidthHeight(bitmapSource);
                }
                finally
                {
                    // The finally block returns the cards to the main canvas whether or not
                    // rendering succeeded; they are appended at the end of its children
                    // collection.
                    foreach (ucDraggableForApps ucCard in cardsOnCanvasSaved)
                    {
                        tempCanvasBottomMostRightMost.Children.Remove(ucCard);
                        this.parentForm.canvasTop.Children.Add(ucCard);
                    }
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_GENERATE_PREVIEW,
                    AppDefs.ERROR_GUI_COULD_NOT_GENERATE_PREVIEW_DETAILS,
                    ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_GENERATE_PREVIEW_TEXT
                );
                this.error.HandleError(true, false);
            }
        }

        public Size GetSizeBottomMostRightMost()
        {
            // Starting both maxima at a large negative value lets the first card set them; with no
            // cards they stay negative.
            double maxRight = -int.MaxValue;
            double maxBottom = -int.MaxValue;

            foreach (UIElement uiElement in this.parentForm.canvasTop.Children)
            {
                if (uiElement is ucDraggableForApps)
                {
                    ucDraggableForApps card = (ucDraggableForApps)uiElement;
                    if (card.IsCard)
                    {
                        // The right edge is the left position plus the rendered width, e.g. a card
                        // at left 100 with ActualWidth 71 reaches 171. A card with no Left set
                        // yields NaN, which never compares greater, so it does not move the
                        // maximum.
                        if (Canvas.GetLeft(uiElement) + card.ActualWidth > maxRight)
                        {
                            maxRight = (Canvas.GetLeft(uiElement) + card.ActualWidth);
                        }
                        if (Canvas.GetTop(uiElement) + card.ActualHeight > maxBottom)
                        {
                            maxBottom = Canvas.GetTop(uiElement) + card.ActualHeight;
                        }
                    }
                }
            }

            // With no card found, or every card ending left of or above the origin, the size
            // collapses to zero.
            if (maxRight < 0 || maxBottom < 0)
            {
                return new Size(0, 0);
            }

            return new Size(maxRight, maxBottom);
        }

        public BitmapSource GetImageForEntireMainCanvas(Canvas canvasToWorkOn)
        {
            // Renders whatever canvas is passed, as it is at the moment of the call.
            return this.bitmapOps.GetBitmapSourceBitmapFromVisual(canvasToWorkOn);
        }

        /// <summary>
        /// Renders the parent's canvas in place, with non-card app controls taken out for the
        /// duration and put back afterwards.
        /// </summary>
        public BitmapSource GetImageForEntireMainCanvas()
        {
            // these should not be included in the resulting BitmapSource
            ArrayList tmpArrayList = this.RemoveControlsFromCanvasBeforeSaving();

            BitmapSource bitmapSource =
                this.bitmapOps.GetBitmapSourceBitmapFromVisual(this.parentForm.canvasTop);

            this.AddControlsFromCanvasAfterSaving(tmpArrayList);

            return bitmapSource;
        }

        public ArrayList RemoveControlsFromCanvasBeforeSaving()
        {
            // Hidden here and shown again only in AddControlsFromCanvasAfterSaving.
            this.parentForm.canvas2.Visibility = Visibility.Hidden;

            ArrayList tmpArrayList = new ArrayList();
            AppGenericObject tmpAppGenericObject;

            foreach (object child in this.parentForm.canvasTop.Children)
            {
                // Only app controls that are neither cards nor copy controls are taken out;
                // shapes, ucDraggable instances and non-UI children stay.
                if (child is UIElement && !(child is ucDraggable) && !(child is System.Windows.Shapes.Shape))
                {
                    if (child is ucDraggableForApps &&
                        !((ucDraggableForApps)child).IsCard &&
                        !((ucDraggableForApps)child).IsCopyControl
                    )
                    {
                        tmpAppGenericObject = new AppGenericObject();
                        tmpAppGenericObject.GenericObject1 = child;
                        // The current visibility is stored with the control so it can be restored
                        // exactly after the control is hidden below.
                        tmpAppGenericObject.GenericObject2 = ((UIElement)child).Visibility;
                        tmpArrayList.Add(tmpAppGenericObject);
                    }
                }
            }
            // Removal runs as a second pass because the children collection cannot change during
            // the enumeration above.
            foreach (AppGenericObject appGenericObject in tmpArrayList)
            {
                if (appGenericObject.GenericObject1 is UIElement)
                {
                    ((UIElement)appGenericObject.GenericObject1).Visibility = Visibility.Hidden;
                }
                this.parentForm.canvasTop.Children.Remove((UIElement)appGenericObject.GenericObject1);
            }

            return tmpArrayList;
        }

        public void AddControlsFromCanvasAfterSaving(ArrayList savedList)
        {
            this.parentForm.canvas2.Visibility = Visibility.Visible;

            // Controls are re-added at the end of the children collection, in the order they were
            // removed, and then given back their saved visibility.
            foreach (AppGenericObject appGenericObject in savedList)
            {
                this.parentForm.canvasTop.Children.Add((UIElement)appGenericObject.GenericObject1);
                if (appGenericObject.GenericObject1 is UIElement && appGenericObject.GenericObject2 is Visibility)
                {
                    ((UIElement)appGenericObject.GenericObject1).Visibility = (Visibility)appGenericObject.GenericObject2;
                }
            }
        }

        public void UpdatePreviewImageWidthHeight(BitmapSource bitmapSource)
        {
        }

        private void btnSaveImageToDisk_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();

                dlg.Filter =
                    "PNG (*.png)|*.png|BMP (*.bmp)|*.bmp|EMF (*.EMF)|*.emf|EXIF (*.EXIF)|*.exif|JPEG (*.jpg)|*.jpg|" +
                    "MEMORY BMP (*.memorybmp)|*.memorybmp|TIFF (*.tiff)|*.tiff|WMF (*.wmf)|*.wmf|All Files (*.*)|*.*";
                // FilterIndex is one-based, so 1 preselects the PNG entry.
                dlg.FilterIndex = 1;

                Nullable<bool> result = dlg.ShowDialog();

                // ShowDialog returns false or null when the dialog is cancelled; only an explicit
                // true continues.
                if (result.HasValue)
                {
                    if ((bool)result == true)
                    {
                        // Save Document
                        string tmpString = dlg.FileName;

                        ArrayList tmpArrayList = this.RemoveControlsFromCanvasBeforeSaving();

                        this.canvas2.UpdateLayout(); // this is to make sure Layout update happens before the save command is executed

                        // Overlay images are added only when either context value is empty, and
                        // the same check is repeated after rendering to take them off again.
                        if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty) ||
                            AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty))
                        {
                            this.AddPleaseRegisterImagesToTheMainCanvas();
                        }

                        // The file is written from the parent's canvas as it stands now, with the
                        // controls removed and any overlays present.
                        this.bitmapOps.CreateBitmapFromVisualAndSendToFile(
                            this.parentForm.canvasTop, tmpString);

                        if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty) ||
                            AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty))
                        {
                            this.RemovePleaseRegisterImagesFromTheMainCanvas();
                        }

                        // Puts back the controls removed before saving and shows the parent's
                        // second canvas again.
                        this.AddControlsFromCanvasAfterSaving(tmpArrayList);
                    }
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(
                    AppDefs.ERROR_COULD_NOT_SAVE_IMAGE_TO_DISK,
                    AppDefs.ERROR_COULD_NOT_SAVE_IMAGE_TO_DISK_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_COULD_NOT_SAVE_IMAGE_TO_DISK_TEXT
                );
                this.error.HandleError(true, false);
            }
        }

        public void AddPleaseRegisterImagesToTheMainCanvas()
        {
            ArrayList tmpArrayList = new ArrayList();
            // Cards are gathered first so that images can be added to the same children collection
            // afterwards without changing it during enumeration.
            foreach (object child in this.parentForm.canvasTop.Children)
            {
                if (child is ucDraggableForApps && ((ucDraggableForApps)child).IsCard && !((ucDraggableForApps)child).IsCopyControl)
                {
                    tmpArrayList.Add(child);
                }
            }
            Image tmpImage;
            foreach (ucDraggableForApps ucChild in tmpArrayList)
            {
                tmpImage = new Image();
                // This tag string is the marker RemovePleaseRegisterImagesFromTheMainCanvas
                // matches to find the overlays, so both strings must stay identical.
                tmpImage.Tag = "Please Register!";
                tmpImage.Source = this.tools.GetImageFrom("img/please_register.png");
                this.parentForm.canvasTop.Children.Add(tmpImage);
                // Each overlay takes the card's position and its Width and Height, which covers
                // the card when those sizes are set explicitly.
                Canvas.SetLeft(tmpImage, Canvas.GetLeft(ucChild));
                Canvas.SetTop(tmpImage, Canvas.GetTop(ucChild));
                tmpImage.Width = ucChild.Width;
                tmpImage.Height = ucChild.Height;
                // Adding 1000001 to the card's z-index puts the overlay above that card, and above
                // the other cards as long as their z-indexes stay below that range.
                Panel.SetZIndex(tmpImage, Canvas.GetZIndex(ucChild) + 1000000 + 1);
            }

            // Forces layout so the overlays are arranged before the canvas is rendered.
            this.parentForm.canvasTop.UpdateLayout();
        }
        public void RemovePleaseRegisterImagesFromTheMainCanvas()
        {
            ArrayList tmpArrayList = new ArrayList();
            foreach (object child in this.parentForm.canvasTop.Children)
            {
                // Only images carrying the marker tag are removed; other images stay on the
                // canvas.
                if (child is Image && ((Image)child).Tag != null && ((Image)child).Tag.Equals("Please Register!"))
                {
                    tmpArrayList.Add(child);
                }
            }
            foreach (Image tmpImage in tmpArrayList)
            {
                this.parentForm.canvasTop.Children.Remove(tmpImage);
            }

            this.parentForm.canvasTop.UpdateLayout();
        }

        private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Escape closes the window.
            if (e.Key == System.Windows.Input.Key.Escape)
                this.Close();
        }
    }
}
