/*
 * Builds one context menu shared by the image canvases and handles its four commands. Those
 * commands load images into the canvas the menu opened on, unload and release them, grow the
 * canvas on the selected tab by 250, or open a fast-access window chosen by application name.
 * AssociatedContextMenuWithCanvas attaches the menu and an opening handler to a canvas, and the
 * opening handler stores the right-clicked canvas in loadUnloadImagesForThisCanvas. The load and
 * unload handlers act on that stored canvas, so the menu must have opened on an associated canvas
 * before they do anything. Loading is delegated to MainWindow's per-category button handlers, and
 * failures are reported through AppError.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Documents;

namespace ChristmasScratchpadStory
{
    public class UIManagerForCCS
    {        
        private MainWindow parentWindow;
        private AppError error;

        //for loading/unloading images in the various canvases during the application run
        private ContextMenu ctxMenuForCanvas;
        /// <summary>
        /// Set only by the opening handler and never cleared, so it keeps the last right-clicked
        /// canvas after the menu closes. It stays null until the menu has opened on an associated
        /// canvas.
        /// </summary>
        private Canvas loadUnloadImagesForThisCanvas;
        /// <summary>
        /// Reused by every unload and cleared at the start of each one, so it only ever holds the
        /// current canvas's images.
        /// </summary>
        private List<ucDraggable> listWithImagestoRemove;

        public UIManagerForCCS(MainWindow parentWindowParam)
        {
            // A single ContextMenu instance is shared by every associated canvas; the opening
            // handler decides which canvas a command applies to.
            this.ctxMenuForCanvas = new ContextMenu();
            this.parentWindow = parentWindowParam;          

            //menu item to load pictures            
            MenuItem menu = new MenuItem();
            menu.Header = "Load Images";
            menu.Click += new RoutedEventHandler(menuItem1_Click);
            this.ctxMenuForCanvas.Items.Add(menu);
           
            //menu item to unload pictures            
            MenuItem menu1 = new MenuItem();
            menu1.Header = "Unload Images";
            menu1.Click += new RoutedEventHandler(menuItem2_Click);
            this.ctxMenuForCanvas.Items.Add(menu1);

            //separator
            Separator sep = new Separator();
            this.ctxMenuForCanvas.Items.Add(sep);

            //menu item to INCREASE LISTBOX HEIGHT            
            MenuItem menu3 = new MenuItem();
            menu3.Header = "Increase Tab Item Height";
            menu3.Click += new RoutedEventHandler(menuItem3_Click);
            this.ctxMenuForCanvas.Items.Add(menu3);

            //menu item to SHOW FAST ACCESS WINDOW        
            MenuItem menu4 = new MenuItem();
            menu4.Header = "Show Fast Access Window";
            menu4.Click += new RoutedEventHandler(menuItem4_Click);
            this.ctxMenuForCanvas.Items.Add(menu4);

            this.listWithImagestoRemove = new List<ucDraggable>();
        }

        /// <summary>
        /// Compares APPLICATION_NAME with two names after upper-casing it, so the match ignores
        /// case. Any other name does nothing. Each click opens a new non-modal window without
        /// checking for one that is already open.
        /// </summary>
        private void menuItem4_Click(object sender, RoutedEventArgs e)
        {
            if (AppPrimaryDefs.APPLICATION_NAME.ToUpper().Equals("CHARACTER CREATOR SCRATCHPAD"))
            {
                FastCanvasAccessCCS showform = new FastCanvasAccessCCS(parentWindow);
                showform.Show();
                return;
            }
            
            if (AppPrimaryDefs.APPLICATION_NAME.ToUpper().Equals("2D WORLD CREATOR SCRATCHPAD"))
            {
                FastCanvasAccess2DWorld showform = new FastCanvasAccess2DWorld(parentWindow);
                showform.Show();
                return;
            }
        }
        
        /// <summary>
        /// Adds 250 to the height of the canvas that belongs to the selected tab, for tabItem1,
        /// tabItem2 and tabItem3 only; any other selected tab leaves every canvas unchanged.
        /// </summary>
        private void menuItem3_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.parentWindow != null)
                {
                    if (this.parentWindow.tabControl1.SelectedItem == this.parentWindow.tabItem1)
                    {
                        this.parentWindow.canvas3.Height = this.parentWindow.canvas3.Height + 250;
                    }
                    else if (this.parentWindow.tabControl1.SelectedItem == this.parentWindow.tabItem2)
                    {
                        this.parentWindow.canvas4.Height = this.parentWindow.canvas4.Height + 250;
                    }
                    else if (this.parentWindow.tabControl1.SelectedItem == this.parentWindow.tabItem3)
                    {
                        this.parentWindow.canvas5.Height = this.parentWindow.canvas5.Height + 250;
                    }
                }
            }
            catch (Exception exc)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INCREASE_CANVAS_HEIGHT,
                    AppDefs.ERROR_GUI_COULD_NOT_INCREASE_CANVAS_HEIGHT_DETAILS,
                    exc.Message + " " + exc.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_INCREASE_CANVAS_HEIGHT_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Each call adds another opening handler, so associating the same canvas twice runs the
        /// handler twice. The handler only stores the canvas, so the outcome is the same.
        /// </summary>
        public void AssociatedContextMenuWithCanvas(Canvas targetCanvas)
        {
            targetCanvas.ContextMenu = this.ctxMenuForCanvas;
            targetCanvas.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
        }

        /// <summary>
        /// e.Source can be a control inside the canvas, such as an image, rather than the canvas
        /// itself. The loop therefore walks up the visual tree until it finds a Canvas that carries
        /// this menu. For example, a right-click on an image in canvasEyes climbs to canvasEyes.
        /// Nested canvases without this menu are passed over. If no match is found, fe ends as null
        /// and the stored canvas keeps its previous value.
        /// </summary>
        private void ctxMenuForCanvas_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {           
            FrameworkElement fe = e.Source as FrameworkElement;
            while (fe != null && !(fe is Canvas && fe.ContextMenu == this.ctxMenuForCanvas))
            {
                fe = System.Windows.Media.VisualTreeHelper.GetParent(fe) as FrameworkElement;
            }
            if (fe is Canvas)
            {
                this.loadUnloadImagesForThisCanvas = (Canvas)fe;
            }            
        }

        public MainWindow ParentWindow
        {
            get
            {
                return this.parentWindow;
            }
            set
            {
                this.parentWindow = value;
            }
        }

        /// <summary>
        /// Counts only ucDraggable children; other elements on the canvas are not counted.
        /// </summary>
        public int NumberOfImagesInCanvas(Canvas targetCanvas)
        {
            int counter = 0;
            foreach (Object ele in targetCanvas.Children)
            {
                if (ele is ucDraggable)
                {
                    counter = counter + 1;
                }
            }
            return counter;
        }

        /// <summary>
        /// Finds the stored canvas in a fixed list of category canvases and calls that category's
        /// load button handler, passing the button as sender and null event args. Loading happens
        /// only when the canvas holds no ucDraggable, so a repeated Load does not add duplicates. A
        /// null or unlisted canvas matches no branch and nothing happens.
        /// </summary>
        private void menuItem1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasFaces)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasFaces) == 0)
                    {
                        this.parentWindow.btnFacesLoad_Click(this.parentWindow.btnFacesLoad, null);
                    }
                }
                else if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasEyes)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasEyes) == 0)
                    {
                        this.parentWindow.btnEyesLoad_Click(this.parentWindow.btnEyesLoad, null);
                    }
                }
                else if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasNoses)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasNoses) == 0)
                    {
                        this.parentWindow.btnLoadNose_Click(this.parentWindow.btnLoadNose, null);
                    }
                }
                else if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasMustaches)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasMustaches) == 0)
                    {
                        this.parentWindow.btnLoadMustaches_Click(this.parentWindow.btnLoadMustaches, null);
                    }
                }
                else if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasMouth)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasMouth) == 0)
                    {
                        this.parentWindow.btnLoadMouth_Click(this.parentWindow.btnLoadMouth, null);
                    }
                }
                else if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasEars)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasEars) == 0)
                    {
                        this.parentWindow.btnLoadEar_Click(this.parentWindow.btnLoadEar, null);
                    }
                }
                else if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasAntennas)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasAntennas) == 0)
                    {
                        this.parentWindow.btnLoadAntennas_Click(this.parentWindow.btnLoadAntennas, null);
                    }
                }
                else if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasHair)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasHair) == 0)
                    {
                        this.parentWindow.btnLoadHair_Click(this.parentWindow.btnLoadHair, null);
                    }
                }
                else if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasBody)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasBody) == 0)
                    {
                        this.parentWindow.btnLoadBody_Click(this.parentWindow.btnLoadBody, null);
                    }
                }
                else if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasHands)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasHands) == 0)
                    {
                        this.parentWindow.btnLoadHands_Click(this.parentWindow.btnLoadHands, null);
                    }
                }
                else if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasFeet)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasFeet) == 0)
                    {
                        this.parentWindow.btnLoadFeet_Click(this.parentWindow.btnLoadFeet, null);
                    }
                }
                else if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasWing)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasWing) == 0)
                    {
                        this.parentWindow.btnLoadWing_Click(this.parentWindow.btnLoadWing, null);
                    }
                }
                else if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasTail)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasTail) == 0)
                    {
                        this.parentWindow.btnLoadTail_Click(this.parentWindow.btnLoadTail, null);
                    }
                }
                else if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasHats)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasHats) == 0)
                    {
                        this.parentWindow.btnLoadHats_Click(this.parentWindow.btnLoadHats, null);
                    }
                }
                else if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasSkirt)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasSkirt) == 0)
                    {
                        this.parentWindow.btnLoadSkirt_Click(this.parentWindow.btnLoadSkirt, null);
                    }
                }
                else if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasDress)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasDress) == 0)
                    {
                        this.parentWindow.btnLoadDress_Click(this.parentWindow.bntLoadDress, null);
                    }
                }
                else if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasTrousers)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasTrousers) == 0)
                    {
                        this.parentWindow.btnLoadTrousers_Click(this.parentWindow.btnLoadTrousers, null);
                    }
                }
                else if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasShoes)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasShoes) == 0)
                    {
                        this.parentWindow.btnLoadShoes_Click(this.parentWindow.btnLoadShoes, null);
                    }
                }
                else if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasPets)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasPets) == 0)
                    {
                        this.parentWindow.btnLoadPets_Click(this.parentWindow.btnLoadPets, null);
                    }
                }
                else if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasToys)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasToys) == 0)
                    {
                        this.parentWindow.btnLoadToys_Click(this.parentWindow.btnLoadToys, null);
                    }
                }
                else if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasShapes)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasShapes) == 0)
                    {
                        this.parentWindow.btnLoadShapes_Click(this.parentWindow.btnLoadShapes, null);
                    }
                }
                else if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasWeather)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasWeather) == 0)
                    {
                        this.parentWindow.btnLoadWeather_Click(this.parentWindow.btnLoadWeather, null);
                    }
                }
                else if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasCallouts)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasCallouts) == 0)
                    {
                        this.parentWindow.btnLoadCallouts_Click(this.parentWindow.btnLoadCallouts, null);
                    }
                }
                else if (this.loadUnloadImagesForThisCanvas == this.parentWindow.canvasSmileys)
                {
                    if (this.NumberOfImagesInCanvas(this.parentWindow.canvasSmileys) == 0)
                    {
                        this.parentWindow.btnLoadSmiley_Click(this.parentWindow.btnLoadSmiley, null);
                    }
                }
            }
            catch (Exception excp)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_IMAGES_FOR_SPECIFIED_CANVAS,
                    AppDefs.ERROR_GUI_COULD_NOT_LOAD_IMAGES_FOR_SPECIFIED_CANVAS_DETAILS,
                    excp.Message + " " + excp.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_IMAGES_FOR_SPECIFIED_CANVAS_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Gathers the image controls first and removes them afterwards, because removing from
        /// Children while enumerating it would invalidate the enumerator. Each removed control's
        /// source is released only if it is a BitmapImage; other source types are left as they are.
        /// A null stored canvas makes this a no-op.
        /// </summary>
        private void menuItem2_Click(object sender, RoutedEventArgs e)
        {
            try
            {                
                if (this.loadUnloadImagesForThisCanvas != null)
                {
                    this.listWithImagestoRemove.Clear();
                    foreach (Object ele in this.loadUnloadImagesForThisCanvas.Children)
                    {
                        if (ele is ucDraggable)
                        {
                            this.listWithImagestoRemove.Add((ucDraggable)ele);                            
                        }
                    }

                    BitmapImage bmToDispose;
                    AppBitmapOperations bmOps = new AppBitmapOperations();
                    foreach (ucDraggable uc in this.listWithImagestoRemove)
                    {
                        this.loadUnloadImagesForThisCanvas.Children.Remove(uc);                        
                        if (uc.image1.Source is BitmapImage)
                        {
                            bmToDispose = (BitmapImage)uc.image1.Source;
                            bmOps.DisposeBitmapImage(bmToDispose);
                        }
                    }
                }
            }
            catch (Exception excp)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_IMAGES_FROM_SPECIFIED_CANVAS,
                    AppDefs.ERROR_GUI_COULD_NOT_REMOVE_IMAGES_FROM_SPECIFIED_CANVAS_DETAILS,
                    excp.Message + " " + excp.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_IMAGES_FROM_SPECIFIED_CANVAS_TEXT);
                this.error.HandleError(true, false);
            }
            // Runs whether or not the unload succeeded. The collection runs, finalizers are
            // awaited, and a second collection reclaims objects that the finalizers released. Any
            // exception here is ignored.
            try
            {
                System.GC.Collect(System.GC.MaxGeneration, System.GCCollectionMode.Forced);
                System.GC.WaitForPendingFinalizers();                
                System.GC.Collect(System.GC.MaxGeneration, System.GCCollectionMode.Forced);
            }
            catch
            {
            }            
        }
    }
}
