/*
 * Plays back a set of linked images: one image fills the window, and each of its action points
 * becomes a clickable button. Start picks the first image that has a start action point, or else
 * the first image in the list. Clicking a button switches to the image named by that action
 * point's first destination. Buttons from the previous image are cleared before the new ones are
 * drawn, because RenderThisImage only adds.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace ChristmasScratchpadStory.RenderEverything
{
    public partial class RendererOfImages : Window
    {
        private AppError error;
        private MainWindow mainWindow;
        /// <summary>
        /// Every image reachable by navigation; destinations are looked up here by id.
        /// </summary>
        private List<AppImageToBeRendered> imagesToBeRendered;
        private AppBitmapOperations bitmapOps;

        public RendererOfImages(MainWindow mainWindowParam, List<AppImageToBeRendered> imagesToBeRenderedParam)
        {
            InitializeComponent();
            this.mainWindow = mainWindowParam;
            this.imagesToBeRendered = imagesToBeRenderedParam;
            this.bitmapOps = new AppBitmapOperations();
        }

        /// <summary>
        /// We interpret action point according to their positions or width and height
        /// </summary>
        public void RenderThisImage(AppImageToBeRendered imgToBeRnd)
        {
            this.image1.Source = imgToBeRnd.ReferenceToActualImageOnCanvas.image1.Source;

            double xRatioChange, yRatioChange;
            foreach (AppActionPointToImage apti in imgToBeRnd.ListOfActionPoints)
            {
                // Canvas coordinates are scaled by the ratio of this window's actual size to the
                // image's size on the canvas. For example, PositionX 100 on an image 200 wide, in
                // a window 800 wide, gives x 400, and WidthX 50 gives a button 200 wide.
                xRatioChange = (apti.PositionX * this.ActualWidth) / imgToBeRnd.WidthOfImageOnCanvas;
                yRatioChange = (apti.PositionY * this.ActualHeight) / imgToBeRnd.HeightOfImageOnCanvas;
                
                Button newButton = new Button();
                // The tag carries the action point so that the click handler can find its
                // destination.
                newButton.Tag = apti;
                newButton.Width = (apti.WidthX * this.ActualWidth) / imgToBeRnd.WidthOfImageOnCanvas;
                newButton.Height = (apti.HeightY * this.ActualHeight) / imgToBeRnd.HeightOfImageOnCanvas;
                Canvas.SetLeft(newButton, xRatioChange);
                Canvas.SetTop(newButton, yRatioChange);
                this.canvas1.Children.Add(newButton);
                newButton.Click += new RoutedEventHandler(newButton_Click);
            }
        }

        void newButton_Click(object sender, RoutedEventArgs e)
        {
            if (e.Source is Button)
            {
                Button clickedButton = (Button)e.Source;
                if (clickedButton.Tag is AppActionPointToImage)
                {
                    AppActionPointToImage apti = (AppActionPointToImage)clickedButton.Tag;

                    // Only the first destination is followed; an action point with no destinations
                    // does nothing.
                    if (apti.DestinationActionPointAndImage.Count > 0)
                    {
                        string id = apti.DestinationActionPointAndImage[0].IdDestinationImage;
                        AppImageToBeRendered imgToBeRnd = null;
                        // The first image with a matching id wins; if none matches, the current
                        // image stays on screen.
                        foreach (AppImageToBeRendered imgToBeRndTmp in imagesToBeRendered)
                        {
                            if (imgToBeRndTmp.IdCurrentImage.Equals(id))
                            {
                                imgToBeRnd = imgToBeRndTmp;
                                break;
                            }
                        }

                        if (imgToBeRnd != null)
                        {
                            CleanUpButtonsCurrentlyRenderedOnScreen();
                            RenderThisImage(imgToBeRnd);
                        }
                    }
                }
            }
        }

        public void CleanUpButtonsCurrentlyRenderedOnScreen()
        {
            List<Button> listForRemove = new List<Button>();
            // Buttons are collected first because removing from Children while enumerating it
            // throws; other children are left in place.
            foreach (UIElement u in canvas1.Children)
            {
                if (u is Button)
                {
                    listForRemove.Add((Button)u);
                    ((Button)u).Click -= new RoutedEventHandler(newButton_Click);
                }
            }

            foreach (Button b in listForRemove)
            {
                canvas1.Children.Remove(b);
            }
        }

 

        private void btnStartRendering_Click(object sender, RoutedEventArgs e)
        {
            AppImageToBeRendered imgToBeRndStart = null;
            foreach (AppImageToBeRendered imgToBeRnd in imagesToBeRendered)
            {
                if (imgToBeRnd.HasAtLeastOneStartActionPoint)
                {
                    imgToBeRndStart = imgToBeRnd;
                    break;
                }
            }

            if (imgToBeRndStart != null)
            {
                RenderThisImage(imgToBeRndStart);
            }
            else if (imagesToBeRendered.Count > 0)
            {
                RenderThisImage(imagesToBeRendered[0]);
            }

            // Hidden after one use so that a second press cannot draw another set of buttons over
            // the first; it is hidden even when there was nothing to render.
            btnStartRendering.Visibility = Visibility.Hidden;
        }

        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
        }
    }
}
