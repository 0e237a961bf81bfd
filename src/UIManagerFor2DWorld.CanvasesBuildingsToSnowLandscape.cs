/*
 * Builds the image category panels from Buildings down to Snow Landscape. Each method makes a
 * lime, 225-wide Canvas that holds a caption Label and a Load button, adds it to targetCanvas, and
 * stores the panel and the button in the class fields. Every panel gets the one ctxMenuForCanvas
 * instance and the same ContextMenuOpening handler, while each Load button is wired to a click
 * handler for its own category. Buildings is placed at a fixed top of 1. Every later panel's top
 * is the previous panel's top plus its height plus 1, so the methods must be called in the order
 * they appear here.
 */
using System.Windows;
using System.Windows.Controls; //Button
using System.Windows.Media;

namespace ChristmasScratchpadStory
{
    public partial class UIManagerFor2DWorld
    {
        /// <summary>
        /// Starts this group's stack. Shops takes its position from the top and Height that this
        /// method sets, and each later panel follows in turn.
        /// </summary>
        public void CreateCanvasBuildings2D(Canvas targetCanvas)
        {
            // A new Canvas is made on every call. A second call adds another panel to
            // targetCanvas, and the field then refers only to the newest one.
            canvasBuildings2D = new Canvas();

            // This is the single ContextMenu built in the constructor, so every panel shows the
            // same items bound to the same Click handlers. The constructor has always run before
            // an instance method like this one.
            canvasBuildings2D.ContextMenu = ctxMenuForCanvas;
            // ContextMenuOpening is raised on this panel each time it is right-clicked, before the
            // menu appears. That lets ctxMenuForCanvas_ContextMenuOpening act while this
            // particular panel is the source.
            canvasBuildings2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);

            canvasBuildings2D.Width = 225;
            // The height decides where the next panel starts: at 1790 it pushes Shops down to 1 +
            // 1790 + 1 = 1792.
            canvasBuildings2D.Height = 1790;
            targetCanvas.Children.Add(canvasBuildings2D);
            // Each panel gets its own brush object in the same Lime colour.
            canvasBuildings2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasBuildings2D, 2);
            // Fixed at 1 instead of derived, so Buildings opens its own stack and does not
            // continue from any other panel.
            Canvas.SetTop(canvasBuildings2D, 1);

            Label labelBuildings = new Label();
            labelBuildings.Height = 34;
            labelBuildings.Width = 134;
            labelBuildings.FontSize = 18;
            labelBuildings.Content = "Buildings";
            canvasBuildings2D.Children.Add(labelBuildings);
            // Left 91 plus width 134 gives 225, so the caption runs exactly to the panel's right
            // edge.
            Canvas.SetLeft(labelBuildings, 91);
            Canvas.SetTop(labelBuildings, 0);

            buttonBuildingsLoad2D = new Button();
            buttonBuildingsLoad2D.Width = 40;
            buttonBuildingsLoad2D.Height = 27;
            buttonBuildingsLoad2D.Content = "Load";
            canvasBuildings2D.Children.Add(buttonBuildingsLoad2D);
            // At left 50 the 40-wide button covers 50 to 90, ending one pixel before the caption
            // at 91. A top of 4 keeps its 27-pixel height inside the 34-pixel caption row.
            Canvas.SetLeft(buttonBuildingsLoad2D, 50);
            Canvas.SetTop(buttonBuildingsLoad2D, 4);
            // Each Load button gets a handler for its own category, while the context menu items
            // are the same for all panels.
            buttonBuildingsLoad2D.Click += new RoutedEventHandler(buttonBuildingsLoad2D_Click);
        }

        /// <summary>
        /// Must run after CreateCanvasBuildings2D. Its top is read from canvasBuildings2D, and if
        /// that field is still null, Canvas.GetTop throws.
        /// </summary>
        public void CreateCanvasShops2D(Canvas targetCanvas)
        {
            canvasShops2D = new Canvas();

            canvasShops2D.ContextMenu = ctxMenuForCanvas;
            canvasShops2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);

            canvasShops2D.Width = 225;
            canvasShops2D.Height = 260;
            targetCanvas.Children.Add(canvasShops2D);
            canvasShops2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasShops2D, 2);
            // With Buildings at 1 and 1790 high, this is 1 + 1790 + 1 = 1792. The extra 1 leaves a
            // one-pixel strip of the parent between panels. The value is fixed at this point, so
            // changing the Buildings panel's Height later does not move this panel.
            Canvas.SetTop(canvasShops2D, Canvas.GetTop(canvasBuildings2D) + canvasBuildings2D.Height + 1);

            Label labelShops = new Label();
            labelShops.Height = 34;
            labelShops.Width = 134;
            labelShops.FontSize = 18;
            labelShops.Content = "Shops";
            canvasShops2D.Children.Add(labelShops);
            Canvas.SetLeft(labelShops, 91);
            Canvas.SetTop(labelShops, 0);

            buttonShopsLoad2D = new Button();
            buttonShopsLoad2D.Width = 40;
            buttonShopsLoad2D.Height = 27;
            buttonShopsLoad2D.Content = "Load";
            canvasShops2D.Children.Add(buttonShopsLoad2D);
            Canvas.SetLeft(buttonShopsLoad2D, 50);
            Canvas.SetTop(buttonShopsLoad2D, 4);
            buttonShopsLoad2D.Click += new RoutedEventHandler(buttonShopsLoad2D_Click);
        }

        /// <summary>
        /// Needs canvasShops2D in place first. Its longer caption starts at 61, and the Load button
        /// moves to 20 so the two still do not overlap.
        /// </summary>
        public void CreateCanvasHouseRelated2D(Canvas targetCanvas)
        {
            canvasHouseRelated2D = new Canvas();

            canvasHouseRelated2D.ContextMenu = ctxMenuForCanvas;
            canvasHouseRelated2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);

            canvasHouseRelated2D.Width = 225;
            canvasHouseRelated2D.Height = 370;
            targetCanvas.Children.Add(canvasHouseRelated2D);
            canvasHouseRelated2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasHouseRelated2D, 2);
            // 1792 + 260 + 1 = 2053 when the methods run in order.
            Canvas.SetTop(canvasHouseRelated2D, Canvas.GetTop(canvasShops2D) + canvasShops2D.Height + 1);

            Label labelHouseRelated = new Label();
            labelHouseRelated.Height = 34;
            labelHouseRelated.Width = 134;
            labelHouseRelated.FontSize = 18;
            labelHouseRelated.Content = "House Related";
            canvasHouseRelated2D.Children.Add(labelHouseRelated);
            // 61 + 134 = 195, so 30 pixels of the 225-wide panel stay free to the right of the
            // caption.
            Canvas.SetLeft(labelHouseRelated, 61);
            Canvas.SetTop(labelHouseRelated, 0);

            buttonHouseRelatedLoad2D = new Button();
            buttonHouseRelatedLoad2D.Width = 40;
            buttonHouseRelatedLoad2D.Height = 27;
            buttonHouseRelatedLoad2D.Content = "Load";
            canvasHouseRelated2D.Children.Add(buttonHouseRelatedLoad2D);
            // The button spans 20 to 60, one pixel short of the caption at 61.
            Canvas.SetLeft(buttonHouseRelatedLoad2D, 20);
            Canvas.SetTop(buttonHouseRelatedLoad2D, 4);
            buttonHouseRelatedLoad2D.Click += new RoutedEventHandler(buttonHouseRelatedLoad2D_Click);
        }

        /// <summary>
        /// Needs canvasHouseRelated2D in place first, since its top is read from that panel.
        /// </summary>
        public void CreateCanvasSigns2D(Canvas targetCanvas)
        {
            canvasSigns2D = new Canvas();

            canvasSigns2D.ContextMenu = ctxMenuForCanvas;
            canvasSigns2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);

            canvasSigns2D.Width = 225;
            canvasSigns2D.Height = 760;
            targetCanvas.Children.Add(canvasSigns2D);
            canvasSigns2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasSigns2D, 2);
            // 2053 + 370 + 1 = 2424 when the methods run in order.
            Canvas.SetTop(canvasSigns2D, Canvas.GetTop(canvasHouseRelated2D) + canvasHouseRelated2D.Height + 1);

            Label labelSigns = new Label();
            labelSigns.Height = 34;
            labelSigns.Width = 134;
            labelSigns.FontSize = 18;
            labelSigns.Content = "Signs";
            canvasSigns2D.Children.Add(labelSigns);
            Canvas.SetLeft(labelSigns, 91);
            Canvas.SetTop(labelSigns, 0);

            buttonSignsLoad2D = new Button();
            buttonSignsLoad2D.Width = 40;
            buttonSignsLoad2D.Height = 27;
            buttonSignsLoad2D.Content = "Load";
            canvasSigns2D.Children.Add(buttonSignsLoad2D);
            Canvas.SetLeft(buttonSignsLoad2D, 50);
            Canvas.SetTop(buttonSignsLoad2D, 4);
            buttonSignsLoad2D.Click += new RoutedEventHandler(buttonSignsLoad2D_Click);
        }

        /// <summary>
        /// Needs canvasSigns2D in place first, since its top is read from that panel.
        /// </summary>
        public void CreateCanvasWood2D(Canvas targetCanvas)
        {
            canvasWood2D = new Canvas();

            canvasWood2D.ContextMenu = ctxMenuForCanvas;
            canvasWood2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);

            canvasWood2D.Width = 225;
            canvasWood2D.Height = 320;
            targetCanvas.Children.Add(canvasWood2D);
            canvasWood2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasWood2D, 2);
            // 2424 + 760 + 1 = 3185.
            Canvas.SetTop(canvasWood2D, Canvas.GetTop(canvasSigns2D) + canvasSigns2D.Height + 1);

            Label labelWood = new Label();
            labelWood.Height = 34;
            labelWood.Width = 134;
            labelWood.FontSize = 18;
            labelWood.Content = "Wood";
            canvasWood2D.Children.Add(labelWood);
            Canvas.SetLeft(labelWood, 91);
            Canvas.SetTop(labelWood, 0);

            buttonWoodLoad2D = new Button();
            buttonWoodLoad2D.Width = 40;
            buttonWoodLoad2D.Height = 27;
            buttonWoodLoad2D.Content = "Load";
            canvasWood2D.Children.Add(buttonWoodLoad2D);
            Canvas.SetLeft(buttonWoodLoad2D, 50);
            Canvas.SetTop(buttonWoodLoad2D, 4);
            buttonWoodLoad2D.Click += new RoutedEventHandler(buttonWoodLoad2D_Click);
        }

        /// <summary>
        /// Needs canvasWood2D in place first, since its top is read from that panel.
        /// </summary>
        public void CreateCanvasToys2D(Canvas targetCanvas)
        {
            canvasToys2D = new Canvas();

            canvasToys2D.ContextMenu = ctxMenuForCanvas;
            canvasToys2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);

            canvasToys2D.Width = 225;
            canvasToys2D.Height = 260;
            targetCanvas.Children.Add(canvasToys2D);
            canvasToys2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasToys2D, 2);
            // 3185 + 320 + 1 = 3506.
            Canvas.SetTop(canvasToys2D, Canvas.GetTop(canvasWood2D) + canvasWood2D.Height + 1);

            Label labelToys = new Label();
            labelToys.Height = 34;
            labelToys.Width = 134;
            labelToys.FontSize = 18;
            labelToys.Content = "Toys";
            canvasToys2D.Children.Add(labelToys);
            Canvas.SetLeft(labelToys, 91);
            Canvas.SetTop(labelToys, 0);

            buttonToysLoad2D = new Button();
            buttonToysLoad2D.Width = 40;
            buttonToysLoad2D.Height = 27;
            buttonToysLoad2D.Content = "Load";
            canvasToys2D.Children.Add(buttonToysLoad2D);
            Canvas.SetLeft(buttonToysLoad2D, 50);
            Canvas.SetTop(buttonToysLoad2D, 4);
            buttonToysLoad2D.Click += new RoutedEventHandler(buttonToysLoad2D_Click);
        }

        /// <summary>
        /// Needs canvasToys2D in place first. Like House Related, it puts the caption at 61 and the
        /// button at 20.
        /// </summary>
        public void CreateCanvasBoxesAndBags2D(Canvas targetCanvas)
        {
            canvasBoxesAndBags2D = new Canvas();

            canvasBoxesAndBags2D.ContextMenu = ctxMenuForCanvas;
            canvasBoxesAndBags2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);

            canvasBoxesAndBags2D.Width = 225;
            canvasBoxesAndBags2D.Height = 370;
            targetCanvas.Children.Add(canvasBoxesAndBags2D);
            canvasBoxesAndBags2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasBoxesAndBags2D, 2);
            // 3506 + 260 + 1 = 3767.
            Canvas.SetTop(canvasBoxesAndBags2D, Canvas.GetTop(canvasToys2D) + canvasToys2D.Height + 1);

            Label labelBoxesAndBags = new Label();
            labelBoxesAndBags.Height = 34;
            labelBoxesAndBags.Width = 134;
            labelBoxesAndBags.FontSize = 18;
            labelBoxesAndBags.Content = "Boxes and Bags";
            canvasBoxesAndBags2D.Children.Add(labelBoxesAndBags);
            Canvas.SetLeft(labelBoxesAndBags, 61);
            Canvas.SetTop(labelBoxesAndBags, 0);

            buttonBoxesAndBagsLoad2D = new Button();
            buttonBoxesAndBagsLoad2D.Width = 40;
            buttonBoxesAndBagsLoad2D.Height = 27;
            buttonBoxesAndBagsLoad2D.Content = "Load";
            canvasBoxesAndBags2D.Children.Add(buttonBoxesAndBagsLoad2D);
            Canvas.SetLeft(buttonBoxesAndBagsLoad2D, 20);
            Canvas.SetTop(buttonBoxesAndBagsLoad2D, 4);
            buttonBoxesAndBagsLoad2D.Click += new RoutedEventHandler(buttonBoxesAndBagsLoad2D_Click);
        }

        /// <summary>
        /// Needs canvasBoxesAndBags2D in place first, since its top is read from that panel.
        /// </summary>
        public void CreateCanvasVehicles2D(Canvas targetCanvas)
        {
            canvasVehicles2D = new Canvas();

            canvasVehicles2D.ContextMenu = ctxMenuForCanvas;
            canvasVehicles2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);

            canvasVehicles2D.Width = 225;
            canvasVehicles2D.Height = 320;
            targetCanvas.Children.Add(canvasVehicles2D);
            canvasVehicles2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasVehicles2D, 2);
            // 3767 + 370 + 1 = 4138.
            Canvas.SetTop(canvasVehicles2D, Canvas.GetTop(canvasBoxesAndBags2D) + canvasBoxesAndBags2D.Height + 1);

            Label labelVehicles = new Label();
            labelVehicles.Height = 34;
            labelVehicles.Width = 134;
            labelVehicles.FontSize = 18;
            labelVehicles.Content = "Vehicles";
            canvasVehicles2D.Children.Add(labelVehicles);
            Canvas.SetLeft(labelVehicles, 91);
            Canvas.SetTop(labelVehicles, 0);

            buttonVehiclesLoad2D = new Button();
            buttonVehiclesLoad2D.Width = 40;
            buttonVehiclesLoad2D.Height = 27;
            buttonVehiclesLoad2D.Content = "Load";
            canvasVehicles2D.Children.Add(buttonVehiclesLoad2D);
            Canvas.SetLeft(buttonVehiclesLoad2D, 50);
            Canvas.SetTop(buttonVehiclesLoad2D, 4);
            buttonVehiclesLoad2D.Click += new RoutedEventHandler(buttonVehiclesLoad2D_Click);
        }

        /// <summary>
        /// Needs canvasVehicles2D in place first. The fields use CMaterials, while the caption
        /// shown to the user reads Construction.
        /// </summary>
        public void CreateCanvasCMaterials2D(Canvas targetCanvas)
        {
            canvasCMaterials2D = new Canvas();

            canvasCMaterials2D.ContextMenu = ctxMenuForCanvas;
            canvasCMaterials2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);

            canvasCMaterials2D.Width = 225;
            canvasCMaterials2D.Height = 260;
            targetCanvas.Children.Add(canvasCMaterials2D);
            canvasCMaterials2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasCMaterials2D, 2);
            // 4138 + 320 + 1 = 4459.
            Canvas.SetTop(canvasCMaterials2D, Canvas.GetTop(canvasVehicles2D) + canvasVehicles2D.Height + 1);

            Label labelCMaterials = new Label();
            labelCMaterials.Height = 34;
            labelCMaterials.Width = 134;
            labelCMaterials.FontSize = 18;
            labelCMaterials.Content = "Construction";
            canvasCMaterials2D.Children.Add(labelCMaterials);
            // At 71 the caption spans 71 to 205.
            Canvas.SetLeft(labelCMaterials, 71);
            Canvas.SetTop(labelCMaterials, 0);

            buttonCMaterialsLoad2D = new Button();
            buttonCMaterialsLoad2D.Width = 40;
            buttonCMaterialsLoad2D.Height = 27;
            buttonCMaterialsLoad2D.Content = "Load";
            canvasCMaterials2D.Children.Add(buttonCMaterialsLoad2D);
            // The button spans 30 to 70, one pixel before the caption at 71.
            Canvas.SetLeft(buttonCMaterialsLoad2D, 30);
            Canvas.SetTop(buttonCMaterialsLoad2D, 4);
            buttonCMaterialsLoad2D.Click += new RoutedEventHandler(buttonCMaterialsLoad2D_Click);
        }

        /// <summary>
        /// Needs canvasCMaterials2D in place first, since its top is read from that panel.
        /// </summary>
        public void CreateCanvasTools2D(Canvas targetCanvas)
        {
            canvasTools2D = new Canvas();

            canvasTools2D.ContextMenu = ctxMenuForCanvas;
            canvasTools2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);

            canvasTools2D.Width = 225;
            canvasTools2D.Height = 1910;
            targetCanvas.Children.Add(canvasTools2D);
            canvasTools2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasTools2D, 2);
            // 4459 + 260 + 1 = 4720.
            Canvas.SetTop(canvasTools2D, Canvas.GetTop(canvasCMaterials2D) + canvasCMaterials2D.Height + 1);

            Label labelTools = new Label();
            labelTools.Height = 34;
            labelTools.Width = 134;
            labelTools.FontSize = 18;
            labelTools.Content = "Tools";
            canvasTools2D.Children.Add(labelTools);
            Canvas.SetLeft(labelTools, 91);
            Canvas.SetTop(labelTools, 0);

            buttonToolsLoad2D = new Button();
            buttonToolsLoad2D.Width = 40;
            buttonToolsLoad2D.Height = 27;
            buttonToolsLoad2D.Content = "Load";
            canvasTools2D.Children.Add(buttonToolsLoad2D);
            // Here, and in Buttons, Ladders and Landscape, the button spans 40 to 80, leaving an
            // 11-pixel gap before the caption at 91.
            Canvas.SetLeft(buttonToolsLoad2D, 40);
            Canvas.SetTop(buttonToolsLoad2D, 4);
            buttonToolsLoad2D.Click += new RoutedEventHandler(buttonToolsLoad2D_Click);
        }

        /// <summary>
        /// Needs canvasTools2D in place first, since its top is read from that panel.
        /// </summary>
        public void CreateCanvasButtons2D(Canvas targetCanvas)
        {
            canvasButtons2D = new Canvas();

            canvasButtons2D.ContextMenu = ctxMenuForCanvas;
            canvasButtons2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);

            canvasButtons2D.Width = 225;
            canvasButtons2D.Height = 150;
            targetCanvas.Children.Add(canvasButtons2D);
            canvasButtons2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasButtons2D, 2);
            // 4720 + 1910 + 1 = 6631. The 1910-high Tools panel above accounts for most of the
            // jump.
            Canvas.SetTop(canvasButtons2D, Canvas.GetTop(canvasTools2D) + canvasTools2D.Height + 1);

            Label labelButtons = new Label();
            labelButtons.Height = 34;
            labelButtons.Width = 134;
            labelButtons.FontSize = 18;
            labelButtons.Content = "Buttons";
            canvasButtons2D.Children.Add(labelButtons);
            Canvas.SetLeft(labelButtons, 91);
            Canvas.SetTop(labelButtons, 0);

            buttonButtonsLoad2D = new Button();
            buttonButtonsLoad2D.Width = 40;
            buttonButtonsLoad2D.Height = 27;
            buttonButtonsLoad2D.Content = "Load";
            canvasButtons2D.Children.Add(buttonButtonsLoad2D);
            Canvas.SetLeft(buttonButtonsLoad2D, 40);
            Canvas.SetTop(buttonButtonsLoad2D, 4);
            buttonButtonsLoad2D.Click += new RoutedEventHandler(buttonButtonsLoad2D_Click);
        }

        /// <summary>
        /// Needs canvasButtons2D in place first, since its top is read from that panel.
        /// </summary>
        public void CreateCanvasLadders2D(Canvas targetCanvas)
        {
            canvasLadders2D = new Canvas();

            canvasLadders2D.ContextMenu = ctxMenuForCanvas;
            canvasLadders2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);

            canvasLadders2D.Width = 225;
            canvasLadders2D.Height = 540;
            targetCanvas.Children.Add(canvasLadders2D);
            canvasLadders2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasLadders2D, 2);
            // 6631 + 150 + 1 = 6782.
            Canvas.SetTop(canvasLadders2D, Canvas.GetTop(canvasButtons2D) + canvasButtons2D.Height + 1);

            Label labelLadders = new Label();
            labelLadders.Height = 34;
            labelLadders.Width = 134;
            labelLadders.FontSize = 18;
            labelLadders.Content = "Ladders";
            canvasLadders2D.Children.Add(labelLadders);
            Canvas.SetLeft(labelLadders, 91);
            Canvas.SetTop(labelLadders, 0);

            buttonLaddersLoad2D = new Button();
            buttonLaddersLoad2D.Width = 40;
            buttonLaddersLoad2D.Height = 27;
            buttonLaddersLoad2D.Content = "Load";
            canvasLadders2D.Children.Add(buttonLaddersLoad2D);
            Canvas.SetLeft(buttonLaddersLoad2D, 40);
            Canvas.SetTop(buttonLaddersLoad2D, 4);
            buttonLaddersLoad2D.Click += new RoutedEventHandler(buttonLaddersLoad2D_Click);
        }

        /// <summary>
        /// Needs canvasLadders2D in place first. At 6030 high, this is the tallest panel in this
        /// group.
        /// </summary>
        public void CreateCanvasLandscape2D(Canvas targetCanvas)
        {
            canvasLandscape2D = new Canvas();

            canvasLandscape2D.ContextMenu = ctxMenuForCanvas;
            canvasLandscape2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);

            canvasLandscape2D.Width = 225;
            canvasLandscape2D.Height = 6030;
            targetCanvas.Children.Add(canvasLandscape2D);
            canvasLandscape2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasLandscape2D, 2);
            // 6782 + 540 + 1 = 7323.
            Canvas.SetTop(canvasLandscape2D, Canvas.GetTop(canvasLadders2D) + canvasLadders2D.Height + 1);

            Label labelLandscape = new Label();
            labelLandscape.Height = 34;
            labelLandscape.Width = 134;
            labelLandscape.FontSize = 18;
            labelLandscape.Content = "Landscape";
            canvasLandscape2D.Children.Add(labelLandscape);
            Canvas.SetLeft(labelLandscape, 91);
            Canvas.SetTop(labelLandscape, 0);

            buttonLandscapeLoad2D = new Button();
            buttonLandscapeLoad2D.Width = 40;
            buttonLandscapeLoad2D.Height = 27;
            buttonLandscapeLoad2D.Content = "Load";
            canvasLandscape2D.Children.Add(buttonLandscapeLoad2D);
            Canvas.SetLeft(buttonLandscapeLoad2D, 40);
            Canvas.SetTop(buttonLandscapeLoad2D, 4);
            buttonLandscapeLoad2D.Click += new RoutedEventHandler(buttonLandscapeLoad2D_Click);
        }

        /// <summary>
        /// Needs canvasLandscape2D in place first. This is the last panel of the group, and no
        /// method here reads its position.
        /// </summary>
        public void CreateCanvasSnowLandscape2D(Canvas targetCanvas)
        {
            canvasSnowLandscape2D = new Canvas();

            canvasSnowLandscape2D.ContextMenu = ctxMenuForCanvas;
            canvasSnowLandscape2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);

            canvasSnowLandscape2D.Width = 225;
            canvasSnowLandscape2D.Height = 810;
            targetCanvas.Children.Add(canvasSnowLandscape2D);
            canvasSnowLandscape2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasSnowLandscape2D, 2);
            // 7323 + 6030 + 1 = 13354. With a height of 810, the group's bottom edge lands at
            // 14164, provided Buildings went in first at top 1 and no height changed in between.
            Canvas.SetTop(canvasSnowLandscape2D, Canvas.GetTop(canvasLandscape2D) + canvasLandscape2D.Height + 1);

            Label labelSnowLandscape = new Label();
            labelSnowLandscape.Height = 34;
            // This is the only caption in this group that is 144 wide instead of 134; at left 61
            // it ends at 205.
            labelSnowLandscape.Width = 144;
            labelSnowLandscape.FontSize = 18;
            labelSnowLandscape.Content = "Snow Landscape";
            canvasSnowLandscape2D.Children.Add(labelSnowLandscape);
            Canvas.SetLeft(labelSnowLandscape, 61);
            Canvas.SetTop(labelSnowLandscape, 0);

            buttonSnowLandscapeLoad2D = new Button();
            buttonSnowLandscapeLoad2D.Width = 40;
            buttonSnowLandscapeLoad2D.Height = 27;
            buttonSnowLandscapeLoad2D.Content = "Load";
            canvasSnowLandscape2D.Children.Add(buttonSnowLandscapeLoad2D);
            // The button spans 20 to 60, clear of the caption at 61.
            Canvas.SetLeft(buttonSnowLandscapeLoad2D, 20);
            Canvas.SetTop(buttonSnowLandscapeLoad2D, 4);
            buttonSnowLandscapeLoad2D.Click += new RoutedEventHandler(buttonSnowLandscapeLoad2D_Click);
        }

    }
}
