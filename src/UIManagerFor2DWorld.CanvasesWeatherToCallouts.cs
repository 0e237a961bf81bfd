/*
 * Builds a vertical column of fixed-size lime panels, one per category from Weather down to
 * Callouts, each with a title label and a Load button wired to a click handler of its own. Every
 * panel is added to the caller's canvas at x = 2 and placed one unit below the bottom of the panel
 * built just before it, which it reads back from that panel's field. The methods must therefore
 * run in the order they appear here, starting only after canvasStars2D exists and has its
 * Canvas.Top set. All panels share one context menu and one opening handler, and their header rows
 * are laid out identically; only the title, the panel height and the button handler differ.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Controls.Primitives;

namespace ChristmasScratchpadStory
{
    public partial class UIManagerFor2DWorld
    {
        /// <summary>
        /// Creates the first panel of this column and stores it in canvasWeather2D, which
        /// CreateCanvasEyes2D reads to place itself. Its top comes from canvasStars2D: if that
        /// panel's Canvas.Top was never set, GetTop returns NaN, the sum is NaN, and Canvas treats
        /// it as unset, so this panel lands at the top edge instead of under Stars.
        /// </summary>
        public void CreateCanvasWeather2D(Canvas targetCanvas)
        {
            // A second call creates another panel and repoints canvasWeather2D to it; the earlier
            // panel stays in targetCanvas, and panels built afterwards are stacked under the newer
            // one.
            canvasWeather2D = new Canvas();
            // One menu instance is assigned to every panel built here, so any change to its items
            // shows on all of them.
            canvasWeather2D.ContextMenu = ctxMenuForCanvas;
            // Each call adds one subscription on this new panel; the shared handler gets the panel
            // as sender, which is the only thing that tells the panels apart when the menu opens.
            canvasWeather2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
            // Width 225 is common to every panel, and the header label is sized to end exactly on
            // this edge, since 91 + 134 = 225.
            canvasWeather2D.Width = 225;
            canvasWeather2D.Height = 260;
            targetCanvas.Children.Add(canvasWeather2D);
            canvasWeather2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasWeather2D, 2);
            // Stacking rule used by every panel here: top = previous top + previous Height + 1,
            // leaving a one-unit gap. Height is read rather than ActualHeight, so it works before
            // any layout pass, but only because each panel's Height is set explicitly.
            Canvas.SetTop(canvasWeather2D, (Canvas.GetTop(canvasStars2D) + canvasStars2D.Height) + 1);

            // The title label is a local; once this method returns, the panel's Children
            // collection is the only thing holding it.
            Label label1 = new Label();
            label1.Height = 34;
            label1.Width = 134;
            label1.FontSize = 18;
            label1.Content = "Weather";
            canvasWeather2D.Children.Add(label1);
            // Left 91 plus width 134 puts the label's right edge on the panel's right edge at 225.
            Canvas.SetLeft(label1, 91);
            Canvas.SetTop(label1, 0);



            // Unlike the label, the button is kept in a field, so it stays reachable from the rest
            // of the class.
            buttonWeatherLoad2D = new Button();
            buttonWeatherLoad2D.Width = 40;
            buttonWeatherLoad2D.Height = 27;
            buttonWeatherLoad2D.Content = "Load";
            canvasWeather2D.Children.Add(buttonWeatherLoad2D);
            // At left 50 and width 40 the button spans 50 to 90, ending one unit before the label
            // starts at 91; top 4 plus height 27 puts its bottom at 31, inside the label's 34-unit
            // header row.
            Canvas.SetLeft(buttonWeatherLoad2D, 50);
            Canvas.SetTop(buttonWeatherLoad2D, 4);
            // Each panel's Load button is wired to a handler of its own, not a shared one.
            buttonWeatherLoad2D.Click += new RoutedEventHandler(buttonWeatherLoad2D_Click);
        }

        /// <summary>
        /// Places the Eyes panel under Weather; with Weather's top at W and its height 260, this
        /// top is W + 260 + 1 = W + 261.
        /// </summary>
        public void CreateCanvasEyes2D(Canvas targetCanvas)
        {
            canvasEyes2D = new Canvas();
            canvasEyes2D.ContextMenu = ctxMenuForCanvas;
            canvasEyes2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
            canvasEyes2D.Width = 225;
            // At 920 this is the second tallest panel in the column, and it pushes every later
            // panel down by that amount.
            canvasEyes2D.Height = 920;
            targetCanvas.Children.Add(canvasEyes2D);
            canvasEyes2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasEyes2D, 2);
            // Reads canvasWeather2D, so CreateCanvasWeather2D must already have run; if the field
            // is still null, reading its Height throws.
            Canvas.SetTop(canvasEyes2D, (Canvas.GetTop(canvasWeather2D) + canvasWeather2D.Height) + 1);

            Label label1 = new Label();
            label1.Height = 34;
            label1.Width = 134;
            label1.FontSize = 18;
            label1.Content = "Eyes";
            canvasEyes2D.Children.Add(label1);
            Canvas.SetLeft(label1, 91);
            Canvas.SetTop(label1, 0);



            buttonEyesLoad2D = new Button();
            buttonEyesLoad2D.Width = 40;
            buttonEyesLoad2D.Height = 27;
            buttonEyesLoad2D.Content = "Load";
            canvasEyes2D.Children.Add(buttonEyesLoad2D);
            Canvas.SetLeft(buttonEyesLoad2D, 50);
            Canvas.SetTop(buttonEyesLoad2D, 4);
            buttonEyesLoad2D.Click += new RoutedEventHandler(buttonEyesLoad2D_Click);
        }


        /// <summary>
        /// Places the Mouth panel under Eyes: W + 261 + 920 + 1 = W + 1182, where W is Weather's
        /// top.
        /// </summary>
        public void CreateCanvasMouth2D(Canvas targetCanvas)
        {
            canvasMouth2D = new Canvas();
            canvasMouth2D.ContextMenu = ctxMenuForCanvas;
            canvasMouth2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
            canvasMouth2D.Width = 225;
            canvasMouth2D.Height = 370;
            targetCanvas.Children.Add(canvasMouth2D);
            canvasMouth2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasMouth2D, 2);
            // Depends on canvasEyes2D already being built and positioned by CreateCanvasEyes2D.
            Canvas.SetTop(canvasMouth2D, (Canvas.GetTop(canvasEyes2D) + canvasEyes2D.Height) + 1);

            Label label1 = new Label();
            label1.Height = 34;
            label1.Width = 134;
            label1.FontSize = 18;
            label1.Content = "Mouth";
            canvasMouth2D.Children.Add(label1);
            Canvas.SetLeft(label1, 91);
            Canvas.SetTop(label1, 0);



            buttonMouthLoad2D = new Button();
            buttonMouthLoad2D.Width = 40;
            buttonMouthLoad2D.Height = 27;
            buttonMouthLoad2D.Content = "Load";
            canvasMouth2D.Children.Add(buttonMouthLoad2D);
            Canvas.SetLeft(buttonMouthLoad2D, 50);
            Canvas.SetTop(buttonMouthLoad2D, 4);
            buttonMouthLoad2D.Click += new RoutedEventHandler(buttonMouthLoad2D_Click);
        }


        /// <summary>
        /// Places the Nose panel under Mouth: W + 1182 + 370 + 1 = W + 1553.
        /// </summary>
        public void CreateCanvasNose2D(Canvas targetCanvas)
        {
            canvasNose2D = new Canvas();
            canvasNose2D.ContextMenu = ctxMenuForCanvas;
            canvasNose2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
            canvasNose2D.Width = 225;
            canvasNose2D.Height = 260;
            targetCanvas.Children.Add(canvasNose2D);
            canvasNose2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasNose2D, 2);
            // Depends on canvasMouth2D; calling this before CreateCanvasMouth2D throws on the null
            // field.
            Canvas.SetTop(canvasNose2D, (Canvas.GetTop(canvasMouth2D) + canvasMouth2D.Height) + 1);

            Label label1 = new Label();
            label1.Height = 34;
            label1.Width = 134;
            label1.FontSize = 18;
            label1.Content = "Nose";
            canvasNose2D.Children.Add(label1);
            Canvas.SetLeft(label1, 91);
            Canvas.SetTop(label1, 0);



            buttonNoseLoad2D = new Button();
            buttonNoseLoad2D.Width = 40;
            buttonNoseLoad2D.Height = 27;
            buttonNoseLoad2D.Content = "Load";
            canvasNose2D.Children.Add(buttonNoseLoad2D);
            Canvas.SetLeft(buttonNoseLoad2D, 50);
            Canvas.SetTop(buttonNoseLoad2D, 4);
            buttonNoseLoad2D.Click += new RoutedEventHandler(buttonNoseLoad2D_Click);
        }


        /// <summary>
        /// Places the Trees panel under Nose: W + 1553 + 260 + 1 = W + 1814.
        /// </summary>
        public void CreateCanvasTrees2D(Canvas targetCanvas)
        {
            canvasTrees2D = new Canvas();
            canvasTrees2D.ContextMenu = ctxMenuForCanvas;
            canvasTrees2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
            canvasTrees2D.Width = 225;
            // 1800 is the tallest panel here, so Plants and every panel after it start at least
            // 1801 units below this panel's top.
            canvasTrees2D.Height = 1800;
            targetCanvas.Children.Add(canvasTrees2D);
            canvasTrees2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasTrees2D, 2);
            Canvas.SetTop(canvasTrees2D, (Canvas.GetTop(canvasNose2D) + canvasNose2D.Height) + 1);

            Label label1 = new Label();
            label1.Height = 34;
            label1.Width = 134;
            label1.FontSize = 18;
            label1.Content = "Trees";
            canvasTrees2D.Children.Add(label1);
            Canvas.SetLeft(label1, 91);
            Canvas.SetTop(label1, 0);



            buttonTreesLoad2D = new Button();
            buttonTreesLoad2D.Width = 40;
            buttonTreesLoad2D.Height = 27;
            buttonTreesLoad2D.Content = "Load";
            canvasTrees2D.Children.Add(buttonTreesLoad2D);
            Canvas.SetLeft(buttonTreesLoad2D, 50);
            Canvas.SetTop(buttonTreesLoad2D, 4);
            buttonTreesLoad2D.Click += new RoutedEventHandler(buttonTreesLoad2D_Click);
        }


        /// <summary>
        /// Places the Plants panel under Trees: W + 1814 + 1800 + 1 = W + 3615.
        /// </summary>
        public void CreateCanvasPlants2D(Canvas targetCanvas)
        {
            canvasPlants2D = new Canvas();
            canvasPlants2D.ContextMenu = ctxMenuForCanvas;
            canvasPlants2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
            canvasPlants2D.Width = 225;
            canvasPlants2D.Height = 370;
            targetCanvas.Children.Add(canvasPlants2D);
            canvasPlants2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasPlants2D, 2);
            // Reads canvasTrees2D, so changing the Trees height moves this panel and all panels
            // after it by the same amount.
            Canvas.SetTop(canvasPlants2D, (Canvas.GetTop(canvasTrees2D) + canvasTrees2D.Height) + 1);

            Label label1 = new Label();
            label1.Height = 34;
            label1.Width = 134;
            label1.FontSize = 18;
            label1.Content = "Plants";
            canvasPlants2D.Children.Add(label1);
            Canvas.SetLeft(label1, 91);
            Canvas.SetTop(label1, 0);



            buttonPlantsLoad2D = new Button();
            buttonPlantsLoad2D.Width = 40;
            buttonPlantsLoad2D.Height = 27;
            buttonPlantsLoad2D.Content = "Load";
            canvasPlants2D.Children.Add(buttonPlantsLoad2D);
            Canvas.SetLeft(buttonPlantsLoad2D, 50);
            Canvas.SetTop(buttonPlantsLoad2D, 4);
            buttonPlantsLoad2D.Click += new RoutedEventHandler(buttonPlantsLoad2D_Click);
        }


        /// <summary>
        /// Places the Lianas panel under Plants: W + 3615 + 370 + 1 = W + 3986.
        /// </summary>
        public void CreateCanvasLianas2D(Canvas targetCanvas)
        {
            canvasLianas2D = new Canvas();
            canvasLianas2D.ContextMenu = ctxMenuForCanvas;
            canvasLianas2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
            canvasLianas2D.Width = 225;
            // At 150 this is the shortest panel in the column, leaving 116 units below the 34-unit
            // header row.
            canvasLianas2D.Height = 150;
            targetCanvas.Children.Add(canvasLianas2D);
            canvasLianas2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasLianas2D, 2);
            Canvas.SetTop(canvasLianas2D, (Canvas.GetTop(canvasPlants2D) + canvasPlants2D.Height) + 1);

            Label label1 = new Label();
            label1.Height = 34;
            label1.Width = 134;
            label1.FontSize = 18;
            label1.Content = "Lianas";
            canvasLianas2D.Children.Add(label1);
            Canvas.SetLeft(label1, 91);
            Canvas.SetTop(label1, 0);



            buttonLianasLoad2D = new Button();
            buttonLianasLoad2D.Width = 40;
            buttonLianasLoad2D.Height = 27;
            buttonLianasLoad2D.Content = "Load";
            canvasLianas2D.Children.Add(buttonLianasLoad2D);
            Canvas.SetLeft(buttonLianasLoad2D, 50);
            Canvas.SetTop(buttonLianasLoad2D, 4);
            buttonLianasLoad2D.Click += new RoutedEventHandler(buttonLianasLoad2D_Click);
        }


        /// <summary>
        /// Places the Bush panel under Lianas: W + 3986 + 150 + 1 = W + 4137.
        /// </summary>
        public void CreateCanvasBush2D(Canvas targetCanvas)
        {
            canvasBush2D = new Canvas();
            canvasBush2D.ContextMenu = ctxMenuForCanvas;
            canvasBush2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
            canvasBush2D.Width = 225;
            canvasBush2D.Height = 370;
            targetCanvas.Children.Add(canvasBush2D);
            canvasBush2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasBush2D, 2);
            // Depends on canvasLianas2D being built first by CreateCanvasLianas2D.
            Canvas.SetTop(canvasBush2D, (Canvas.GetTop(canvasLianas2D) + canvasLianas2D.Height) + 1);

            Label label1 = new Label();
            label1.Height = 34;
            label1.Width = 134;
            label1.FontSize = 18;
            label1.Content = "Bush";
            canvasBush2D.Children.Add(label1);
            Canvas.SetLeft(label1, 91);
            Canvas.SetTop(label1, 0);



            buttonBushLoad2D = new Button();
            buttonBushLoad2D.Width = 40;
            buttonBushLoad2D.Height = 27;
            buttonBushLoad2D.Content = "Load";
            canvasBush2D.Children.Add(buttonBushLoad2D);
            Canvas.SetLeft(buttonBushLoad2D, 50);
            Canvas.SetTop(buttonBushLoad2D, 4);
            buttonBushLoad2D.Click += new RoutedEventHandler(buttonBushLoad2D_Click);
        }


        /// <summary>
        /// Places the Grass panel under Bush: W + 4137 + 370 + 1 = W + 4508.
        /// </summary>
        public void CreateCanvasGrass2D(Canvas targetCanvas)
        {
            canvasGrass2D = new Canvas();
            canvasGrass2D.ContextMenu = ctxMenuForCanvas;
            canvasGrass2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
            canvasGrass2D.Width = 225;
            canvasGrass2D.Height = 250;
            targetCanvas.Children.Add(canvasGrass2D);
            canvasGrass2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasGrass2D, 2);
            // Reads canvasBush2D's top and height; a null field at this point throws.
            Canvas.SetTop(canvasGrass2D, (Canvas.GetTop(canvasBush2D) + canvasBush2D.Height) + 1);

            Label label1 = new Label();
            label1.Height = 34;
            label1.Width = 134;
            label1.FontSize = 18;
            label1.Content = "Grass";
            canvasGrass2D.Children.Add(label1);
            Canvas.SetLeft(label1, 91);
            Canvas.SetTop(label1, 0);



            buttonGrassLoad2D = new Button();
            buttonGrassLoad2D.Width = 40;
            buttonGrassLoad2D.Height = 27;
            buttonGrassLoad2D.Content = "Load";
            canvasGrass2D.Children.Add(buttonGrassLoad2D);
            Canvas.SetLeft(buttonGrassLoad2D, 50);
            Canvas.SetTop(buttonGrassLoad2D, 4);
            buttonGrassLoad2D.Click += new RoutedEventHandler(buttonGrassLoad2D_Click);
        }


        /// <summary>
        /// Places the Flowers panel under Grass: W + 4508 + 250 + 1 = W + 4759.
        /// </summary>
        public void CreateCanvasFlowers2D(Canvas targetCanvas)
        {
            canvasFlowers2D = new Canvas();
            canvasFlowers2D.ContextMenu = ctxMenuForCanvas;
            canvasFlowers2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
            canvasFlowers2D.Width = 225;
            canvasFlowers2D.Height = 310;
            targetCanvas.Children.Add(canvasFlowers2D);
            canvasFlowers2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasFlowers2D, 2);
            // Depends on canvasGrass2D being built first by CreateCanvasGrass2D.
            Canvas.SetTop(canvasFlowers2D, (Canvas.GetTop(canvasGrass2D) + canvasGrass2D.Height) + 1);

            Label label1 = new Label();
            label1.Height = 34;
            label1.Width = 134;
            label1.FontSize = 18;
            label1.Content = "Flowers";
            canvasFlowers2D.Children.Add(label1);
            Canvas.SetLeft(label1, 91);
            Canvas.SetTop(label1, 0);



            buttonFlowersLoad2D = new Button();
            buttonFlowersLoad2D.Width = 40;
            buttonFlowersLoad2D.Height = 27;
            buttonFlowersLoad2D.Content = "Load";
            canvasFlowers2D.Children.Add(buttonFlowersLoad2D);
            Canvas.SetLeft(buttonFlowersLoad2D, 50);
            Canvas.SetTop(buttonFlowersLoad2D, 4);
            buttonFlowersLoad2D.Click += new RoutedEventHandler(buttonFlowersLoad2D_Click);
        }


        /// <summary>
        /// Places the Fruits panel under Flowers: W + 4759 + 310 + 1 = W + 5070.
        /// </summary>
        public void CreateCanvasFruits2D(Canvas targetCanvas)
        {
            canvasFruits2D = new Canvas();
            canvasFruits2D.ContextMenu = ctxMenuForCanvas;
            canvasFruits2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
            canvasFruits2D.Width = 225;
            canvasFruits2D.Height = 480;
            targetCanvas.Children.Add(canvasFruits2D);
            canvasFruits2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasFruits2D, 2);
            // Reads canvasFlowers2D, so CreateCanvasFlowers2D must have run first.
            Canvas.SetTop(canvasFruits2D, (Canvas.GetTop(canvasFlowers2D) + canvasFlowers2D.Height) + 1);

            Label label1 = new Label();
            label1.Height = 34;
            label1.Width = 134;
            label1.FontSize = 18;
            label1.Content = "Fruits";
            canvasFruits2D.Children.Add(label1);
            Canvas.SetLeft(label1, 91);
            Canvas.SetTop(label1, 0);



            buttonFruitsLoad2D = new Button();
            buttonFruitsLoad2D.Width = 40;
            buttonFruitsLoad2D.Height = 27;
            buttonFruitsLoad2D.Content = "Load";
            canvasFruits2D.Children.Add(buttonFruitsLoad2D);
            Canvas.SetLeft(buttonFruitsLoad2D, 50);
            Canvas.SetTop(buttonFruitsLoad2D, 4);
            buttonFruitsLoad2D.Click += new RoutedEventHandler(buttonFruitsLoad2D_Click);
        }


        /// <summary>
        /// Places the Vegetables panel under Fruits: W + 5070 + 480 + 1 = W + 5551; both panels
        /// share the height 480.
        /// </summary>
        public void CreateCanvasVegetables2D(Canvas targetCanvas)
        {
            canvasVegetables2D = new Canvas();
            canvasVegetables2D.ContextMenu = ctxMenuForCanvas;
            canvasVegetables2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
            canvasVegetables2D.Width = 225;
            canvasVegetables2D.Height = 480;
            targetCanvas.Children.Add(canvasVegetables2D);
            canvasVegetables2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasVegetables2D, 2);
            // Depends on canvasFruits2D being built and positioned first.
            Canvas.SetTop(canvasVegetables2D, (Canvas.GetTop(canvasFruits2D) + canvasFruits2D.Height) + 1);

            Label label1 = new Label();
            label1.Height = 34;
            label1.Width = 134;
            label1.FontSize = 18;
            label1.Content = "Vegetables";
            canvasVegetables2D.Children.Add(label1);
            Canvas.SetLeft(label1, 91);
            Canvas.SetTop(label1, 0);



            buttonVegetablesLoad2D = new Button();
            buttonVegetablesLoad2D.Width = 40;
            buttonVegetablesLoad2D.Height = 27;
            buttonVegetablesLoad2D.Content = "Load";
            canvasVegetables2D.Children.Add(buttonVegetablesLoad2D);
            Canvas.SetLeft(buttonVegetablesLoad2D, 50);
            Canvas.SetTop(buttonVegetablesLoad2D, 4);
            buttonVegetablesLoad2D.Click += new RoutedEventHandler(buttonVegetablesLoad2D_Click);
        }


        /// <summary>
        /// Places the Mushrooms panel under Vegetables: W + 5551 + 480 + 1 = W + 6032.
        /// </summary>
        public void CreateCanvasMushrooms2D(Canvas targetCanvas)
        {
            canvasMushrooms2D = new Canvas();
            canvasMushrooms2D.ContextMenu = ctxMenuForCanvas;
            canvasMushrooms2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
            canvasMushrooms2D.Width = 225;
            canvasMushrooms2D.Height = 210;
            targetCanvas.Children.Add(canvasMushrooms2D);
            canvasMushrooms2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasMushrooms2D, 2);
            // Reads canvasVegetables2D; calling this before CreateCanvasVegetables2D throws on the
            // null field.
            Canvas.SetTop(canvasMushrooms2D, (Canvas.GetTop(canvasVegetables2D) + canvasVegetables2D.Height) + 1);

            Label label1 = new Label();
            label1.Height = 34;
            label1.Width = 134;
            label1.FontSize = 18;
            label1.Content = "Mushrooms";
            canvasMushrooms2D.Children.Add(label1);
            Canvas.SetLeft(label1, 91);
            Canvas.SetTop(label1, 0);



            buttonMushroomsLoad2D = new Button();
            buttonMushroomsLoad2D.Width = 40;
            buttonMushroomsLoad2D.Height = 27;
            buttonMushroomsLoad2D.Content = "Load";
            canvasMushrooms2D.Children.Add(buttonMushroomsLoad2D);
            Canvas.SetLeft(buttonMushroomsLoad2D, 50);
            Canvas.SetTop(buttonMushroomsLoad2D, 4);
            buttonMushroomsLoad2D.Click += new RoutedEventHandler(buttonMushroomsLoad2D_Click);
        }


        /// <summary>
        /// Places the last panel, Callouts, under Mushrooms: W + 6032 + 210 + 1 = W + 6243, so the
        /// column's bottom edge is at W + 6243 + 370 = W + 6613. No method here reads
        /// canvasCallouts2D's position, so nothing in this column depends on this panel's height.
        /// </summary>
        public void CreateCanvasCallouts2D(Canvas targetCanvas)
        {
            canvasCallouts2D = new Canvas();
            canvasCallouts2D.ContextMenu = ctxMenuForCanvas;
            canvasCallouts2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
            canvasCallouts2D.Width = 225;
            canvasCallouts2D.Height = 370;
            targetCanvas.Children.Add(canvasCallouts2D);
            canvasCallouts2D.Background = new SolidColorBrush(Colors.Lime);
            Canvas.SetLeft(canvasCallouts2D, 2);
            // Depends on canvasMushrooms2D being built and positioned by CreateCanvasMushrooms2D.
            Canvas.SetTop(canvasCallouts2D, (Canvas.GetTop(canvasMushrooms2D) + canvasMushrooms2D.Height) + 1);

            Label label1 = new Label();
            label1.Height = 34;
            label1.Width = 134;
            label1.FontSize = 18;
            label1.Content = "Callouts";
            canvasCallouts2D.Children.Add(label1);
            Canvas.SetLeft(label1, 91);
            Canvas.SetTop(label1, 0);



            buttonCalloutsLoad2D = new Button();
            buttonCalloutsLoad2D.Width = 40;
            buttonCalloutsLoad2D.Height = 27;
            buttonCalloutsLoad2D.Content = "Load";
            canvasCallouts2D.Children.Add(buttonCalloutsLoad2D);
            Canvas.SetLeft(buttonCalloutsLoad2D, 50);
            Canvas.SetTop(buttonCalloutsLoad2D, 4);
            buttonCalloutsLoad2D.Click += new RoutedEventHandler(buttonCalloutsLoad2D_Click);
        }
    }

}
