/*
 * Builds the lime-green side panels of the 2D view, each 225 units wide with a title label and a
 * Load button whose Click goes to its own handler. Every panel gets the same shared context menu
 * and Opening handler, and is added to the caller's target canvas at left 2. Panels stack
 * vertically: a panel's top is the previous panel's top plus its height plus 1. That makes call
 * order matter, in two chains. One runs snow landscape → landscape objects → paper → frames; the
 * other starts at food (top 2) and runs down to chemical.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Win32;
using System.Windows.Media.Animation;
using System.Timers;
using System.Xml.Serialization;

namespace ChristmasScratchpadStory
{
	public partial class UIManagerFor2DWorld
	{
		/// <summary>
		/// Builds the landscape objects panel, the first panel placed below the snow landscape
		/// panel. canvasSnowLandscape2D must already exist, because its top and height set this
		/// panel's position.
		/// </summary>
		public void CreateCanvasLandscapeObjects2D(Canvas targetCanvas)
		{
			canvasLandscapeObjects2D = new Canvas();
			// The menu instance is shared with every other panel. A right-click on any of them
			// opens the same menu and runs the same Opening handler, which can tell the panels
			// apart through the event source.
			canvasLandscapeObjects2D.ContextMenu = ctxMenuForCanvas;
			canvasLandscapeObjects2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
			canvasLandscapeObjects2D.Width = 225;
			canvasLandscapeObjects2D.Height = 910;

			targetCanvas.Children.Add(canvasLandscapeObjects2D);
			canvasLandscapeObjects2D.Background = new SolidColorBrush(Colors.Lime);
			Canvas.SetLeft(canvasLandscapeObjects2D, 2);
			// Canvas.GetTop returns the attached Top value, which defaults to NaN when never set.
			// If the snow landscape panel was never positioned, this top also becomes NaN. The
			// extra 1 leaves a one-unit strip of the parent showing between the two panels.
			Canvas.SetTop(canvasLandscapeObjects2D, Canvas.GetTop(canvasSnowLandscape2D) + canvasSnowLandscape2D.Height + 1);

			Label labelLandscapeObjects2D = new Label();
			labelLandscapeObjects2D.Height = 34;
			labelLandscapeObjects2D.Width = 164;
			labelLandscapeObjects2D.FontSize = 18;
			labelLandscapeObjects2D.Content = "Landscape Objects";
			canvasLandscapeObjects2D.Children.Add(labelLandscapeObjects2D);
			// Label width 164 at left 51 spans 51 to 215. It is wider than the 134 used by most
			// panels because the title is longer.
			Canvas.SetLeft(labelLandscapeObjects2D, 51);
			Canvas.SetTop(labelLandscapeObjects2D, 0);

			buttonLandscapeObjectsLoad2D = new Button();
			buttonLandscapeObjectsLoad2D.Width = 40;
			buttonLandscapeObjectsLoad2D.Height = 27;
			buttonLandscapeObjectsLoad2D.Content = "Load";
			canvasLandscapeObjects2D.Children.Add(buttonLandscapeObjectsLoad2D);
			// This button sits at left 10, not 40, so that it spans 10 to 50 and ends just before
			// the wider label at 51. It spans 4 to 31 vertically, inside the label's 34-unit
			// height.
			Canvas.SetLeft(buttonLandscapeObjectsLoad2D, 10);
			Canvas.SetTop(buttonLandscapeObjectsLoad2D, 4);
			// Only this click subscription connects the button to loading. The field keeps the
			// button reachable from other methods of the class.
			buttonLandscapeObjectsLoad2D.Click += new RoutedEventHandler(buttonLandscapeObjectsLoad2D_Click);
		}

		/// <summary>
		/// Builds the paper panel directly below the landscape objects panel, so
		/// CreateCanvasLandscapeObjects2D must have run first. Otherwise canvasLandscapeObjects2D
		/// is null and reading its Height throws.
		/// </summary>
		public void CreateCanvasPaper2D(Canvas targetCanvas)
		{
			canvasPaper2D = new Canvas();
			canvasPaper2D.ContextMenu = ctxMenuForCanvas;
			canvasPaper2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
			canvasPaper2D.Width = 225;
			canvasPaper2D.Height = 590;

			targetCanvas.Children.Add(canvasPaper2D);
			canvasPaper2D.Background = new SolidColorBrush(Colors.Lime);
			Canvas.SetLeft(canvasPaper2D, 2);
			// Stacking only lines up when both panels share the same parent, because Canvas.GetTop
			// is relative to the previous panel's own parent. Calling this again adds a second
			// paper panel and repoints canvasPaper2D, so later panels stack under the newest one.
			Canvas.SetTop(canvasPaper2D, Canvas.GetTop(canvasLandscapeObjects2D) + canvasLandscapeObjects2D.Height + 1);

			Label labelPaper2D = new Label();
			labelPaper2D.Height = 34;
			labelPaper2D.Width = 134;
			labelPaper2D.FontSize = 18;
			labelPaper2D.Content = "Paper";
			canvasPaper2D.Children.Add(labelPaper2D);
			// Label width 134 at left 91 spans 91 to 225, so the title ends flush with the
			// 225-wide panel's right edge.
			Canvas.SetLeft(labelPaper2D, 91);
			Canvas.SetTop(labelPaper2D, 0);

			buttonPaperLoad2D = new Button();
			buttonPaperLoad2D.Width = 40;
			buttonPaperLoad2D.Height = 27;
			buttonPaperLoad2D.Content = "Load";
			canvasPaper2D.Children.Add(buttonPaperLoad2D);
			Canvas.SetLeft(buttonPaperLoad2D, 40);
			Canvas.SetTop(buttonPaperLoad2D, 4);
			buttonPaperLoad2D.Click += new RoutedEventHandler(buttonPaperLoad2D_Click);
		}

		/// <summary>
		/// Builds the frames panel below the paper panel. It ends the chain that starts at the snow
		/// landscape, and it needs canvasPaper2D to exist and be positioned first.
		/// </summary>
		public void CreateCanvasFrames(Canvas targetCanvas)
		{
			canvasFrames2D = new Canvas();
			canvasFrames2D.ContextMenu = ctxMenuForCanvas;
			canvasFrames2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
			canvasFrames2D.Width = 225;
			canvasFrames2D.Height = 650;

			targetCanvas.Children.Add(canvasFrames2D);
			canvasFrames2D.Background = new SolidColorBrush(Colors.Lime);
			Canvas.SetLeft(canvasFrames2D, 2);
			// For example, if the paper panel's top were 1000, this panel would start at 1000 +
			// 590 + 1 = 1591.
			Canvas.SetTop(canvasFrames2D, Canvas.GetTop(canvasPaper2D) + canvasPaper2D.Height + 1);

			Label labelFrames2D = new Label();
			labelFrames2D.Height = 34;
			labelFrames2D.Width = 134;
			labelFrames2D.FontSize = 18;
			labelFrames2D.Content = "Frames";
			canvasFrames2D.Children.Add(labelFrames2D);
			Canvas.SetLeft(labelFrames2D, 91);
			Canvas.SetTop(labelFrames2D, 0);

			buttonFramesLoad2D = new Button();
			buttonFramesLoad2D.Width = 40;
			buttonFramesLoad2D.Height = 27;
			buttonFramesLoad2D.Content = "Load";
			canvasFrames2D.Children.Add(buttonFramesLoad2D);
			Canvas.SetLeft(buttonFramesLoad2D, 40);
			Canvas.SetTop(buttonFramesLoad2D, 4);
			buttonFramesLoad2D.Click += new RoutedEventHandler(buttonFramesLoad2D_Click);
		}

		/// <summary>
		/// Builds the food panel, which starts its own stack at a fixed top of 2 instead of reading
		/// another panel's position. It therefore has no ordering precondition, and every panel
		/// from spices through chemical depends on it, directly or indirectly.
		/// </summary>
		public void CreateCanvasFood(Canvas targetCanvas)
		{
			canvasFood2D = new Canvas();
			canvasFood2D.ContextMenu = ctxMenuForCanvas;
			canvasFood2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
			canvasFood2D.Width = 225;
			canvasFood2D.Height = 1960;

			targetCanvas.Children.Add(canvasFood2D);
			canvasFood2D.Background = new SolidColorBrush(Colors.Lime);
			Canvas.SetLeft(canvasFood2D, 2);
			// The fixed top of 2 anchors the whole food chain. Changing it shifts every later
			// panel by the same amount.
			Canvas.SetTop(canvasFood2D, 2);

			Label labelFood2D = new Label();
			labelFood2D.Height = 34;
			labelFood2D.Width = 134;
			labelFood2D.FontSize = 18;
			labelFood2D.Content = "Food";
			canvasFood2D.Children.Add(labelFood2D);
			Canvas.SetLeft(labelFood2D, 91);
			Canvas.SetTop(labelFood2D, 0);

			buttonFoodLoad2D = new Button();
			buttonFoodLoad2D.Width = 40;
			buttonFoodLoad2D.Height = 27;
			buttonFoodLoad2D.Content = "Load";
			canvasFood2D.Children.Add(buttonFoodLoad2D);
			Canvas.SetLeft(buttonFoodLoad2D, 40);
			Canvas.SetTop(buttonFoodLoad2D, 4);
			buttonFoodLoad2D.Click += new RoutedEventHandler(buttonFoodLoad2D_Click);
		}

		/// <summary>
		/// Builds the spices panel under the food panel. CreateCanvasFood must have run first.
		/// </summary>
		public void CreateCanvasSpices(Canvas targetCanvas)
		{
			canvasSpices2D = new Canvas();
			canvasSpices2D.ContextMenu = ctxMenuForCanvas;
			canvasSpices2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
			canvasSpices2D.Width = 225;
			canvasSpices2D.Height = 310;

			targetCanvas.Children.Add(canvasSpices2D);
			canvasSpices2D.Background = new SolidColorBrush(Colors.Lime);
			Canvas.SetLeft(canvasSpices2D, 2);
			// With food at top 2 and height 1960, this gives 2 + 1960 + 1 = 1963.
			Canvas.SetTop(canvasSpices2D, Canvas.GetTop(canvasFood2D) + canvasFood2D.Height + 1);

			Label labelSpices2D = new Label();
			labelSpices2D.Height = 34;
			labelSpices2D.Width = 134;
			labelSpices2D.FontSize = 18;
			labelSpices2D.Content = "Spices";
			canvasSpices2D.Children.Add(labelSpices2D);
			Canvas.SetLeft(labelSpices2D, 91);
			Canvas.SetTop(labelSpices2D, 0);

			buttonSpicesLoad2D = new Button();
			buttonSpicesLoad2D.Width = 40;
			buttonSpicesLoad2D.Height = 27;
			buttonSpicesLoad2D.Content = "Load";
			canvasSpices2D.Children.Add(buttonSpicesLoad2D);
			Canvas.SetLeft(buttonSpicesLoad2D, 40);
			Canvas.SetTop(buttonSpicesLoad2D, 4);
			buttonSpicesLoad2D.Click += new RoutedEventHandler(buttonSpicesLoad2D_Click);
		}

		/// <summary>
		/// Builds the drinks panel under the spices panel, so it needs canvasSpices2D in place.
		/// </summary>
		public void CreateCanvasDrinks(Canvas targetCanvas)
		{
			canvasDrinks2D = new Canvas();
			canvasDrinks2D.ContextMenu = ctxMenuForCanvas;
			canvasDrinks2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
			canvasDrinks2D.Width = 225;
			canvasDrinks2D.Height = 150;

			targetCanvas.Children.Add(canvasDrinks2D);
			canvasDrinks2D.Background = new SolidColorBrush(Colors.Lime);
			Canvas.SetLeft(canvasDrinks2D, 2);
			// Following the chain, 1963 + 310 + 1 = 2274.
			Canvas.SetTop(canvasDrinks2D, Canvas.GetTop(canvasSpices2D) + canvasSpices2D.Height + 1);

			Label labelDrinks2D = new Label();
			labelDrinks2D.Height = 34;
			labelDrinks2D.Width = 134;
			labelDrinks2D.FontSize = 18;
			labelDrinks2D.Content = "Drinks";
			canvasDrinks2D.Children.Add(labelDrinks2D);
			Canvas.SetLeft(labelDrinks2D, 91);
			Canvas.SetTop(labelDrinks2D, 0);

			buttonDrinksLoad2D = new Button();
			buttonDrinksLoad2D.Width = 40;
			buttonDrinksLoad2D.Height = 27;
			buttonDrinksLoad2D.Content = "Load";
			canvasDrinks2D.Children.Add(buttonDrinksLoad2D);
			Canvas.SetLeft(buttonDrinksLoad2D, 40);
			Canvas.SetTop(buttonDrinksLoad2D, 4);
			buttonDrinksLoad2D.Click += new RoutedEventHandler(buttonDrinksLoad2D_Click);
		}

		/// <summary>
		/// Builds the bottles panel under the drinks panel, so it needs canvasDrinks2D positioned
		/// first.
		/// </summary>
		public void CreateCanvasBottles(Canvas targetCanvas)
		{
			canvasBottles2D = new Canvas();
			canvasBottles2D.ContextMenu = ctxMenuForCanvas;
			canvasBottles2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
			canvasBottles2D.Width = 225;
			canvasBottles2D.Height = 810;

			targetCanvas.Children.Add(canvasBottles2D);
			canvasBottles2D.Background = new SolidColorBrush(Colors.Lime);
			Canvas.SetLeft(canvasBottles2D, 2);
			// From drinks at 2274 with height 150, this gives 2274 + 150 + 1 = 2425.
			Canvas.SetTop(canvasBottles2D, Canvas.GetTop(canvasDrinks2D) + canvasDrinks2D.Height + 1);

			Label labelBottles2D = new Label();
			labelBottles2D.Height = 34;
			labelBottles2D.Width = 134;
			labelBottles2D.FontSize = 18;
			labelBottles2D.Content = "Bottles";
			canvasBottles2D.Children.Add(labelBottles2D);
			Canvas.SetLeft(labelBottles2D, 91);
			Canvas.SetTop(labelBottles2D, 0);

			buttonBottlesLoad2D = new Button();
			buttonBottlesLoad2D.Width = 40;
			buttonBottlesLoad2D.Height = 27;
			buttonBottlesLoad2D.Content = "Load";
			canvasBottles2D.Children.Add(buttonBottlesLoad2D);
			Canvas.SetLeft(buttonBottlesLoad2D, 40);
			Canvas.SetTop(buttonBottlesLoad2D, 4);
			buttonBottlesLoad2D.Click += new RoutedEventHandler(buttonBottlesLoad2D_Click);
		}

		/// <summary>
		/// Builds the glasses panel under the bottles panel.
		/// </summary>
		public void CreateCanvasGlasses(Canvas targetCanvas)
		{
			canvasGlasses2D = new Canvas();
			canvasGlasses2D.ContextMenu = ctxMenuForCanvas;
			canvasGlasses2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
			canvasGlasses2D.Width = 225;
			canvasGlasses2D.Height = 420;

			targetCanvas.Children.Add(canvasGlasses2D);
			canvasGlasses2D.Background = new SolidColorBrush(Colors.Lime);
			Canvas.SetLeft(canvasGlasses2D, 2);
			// From bottles at 2425 with height 810, this gives 2425 + 810 + 1 = 3236. Resizing any
			// earlier panel moves this one and every panel after it.
			Canvas.SetTop(canvasGlasses2D, Canvas.GetTop(canvasBottles2D) + canvasBottles2D.Height + 1);

			Label labelGlasses2D = new Label();
			labelGlasses2D.Height = 34;
			labelGlasses2D.Width = 134;
			labelGlasses2D.FontSize = 18;
			labelGlasses2D.Content = "Glasses";
			canvasGlasses2D.Children.Add(labelGlasses2D);
			Canvas.SetLeft(labelGlasses2D, 91);
			Canvas.SetTop(labelGlasses2D, 0);

			buttonGlassesLoad2D = new Button();
			buttonGlassesLoad2D.Width = 40;
			buttonGlassesLoad2D.Height = 27;
			buttonGlassesLoad2D.Content = "Load";
			canvasGlasses2D.Children.Add(buttonGlassesLoad2D);
			Canvas.SetLeft(buttonGlassesLoad2D, 40);
			Canvas.SetTop(buttonGlassesLoad2D, 4);
			buttonGlassesLoad2D.Click += new RoutedEventHandler(buttonGlassesLoad2D_Click);
		}

		/// <summary>
		/// Builds the jars panel under the glasses panel.
		/// </summary>
		public void CreateCanvasJars(Canvas targetCanvas)
		{
			canvasJars2D = new Canvas();
			canvasJars2D.ContextMenu = ctxMenuForCanvas;
			canvasJars2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
			canvasJars2D.Width = 225;
			canvasJars2D.Height = 210;

			targetCanvas.Children.Add(canvasJars2D);
			canvasJars2D.Background = new SolidColorBrush(Colors.Lime);
			Canvas.SetLeft(canvasJars2D, 2);
			// From glasses at 3236 with height 420, this gives 3236 + 420 + 1 = 3657.
			Canvas.SetTop(canvasJars2D, Canvas.GetTop(canvasGlasses2D) + canvasGlasses2D.Height + 1);

			Label labelJars2D = new Label();
			labelJars2D.Height = 34;
			labelJars2D.Width = 134;
			labelJars2D.FontSize = 18;
			labelJars2D.Content = "Jars";
			canvasJars2D.Children.Add(labelJars2D);
			Canvas.SetLeft(labelJars2D, 91);
			Canvas.SetTop(labelJars2D, 0);

			buttonJarsLoad2D = new Button();
			buttonJarsLoad2D.Width = 40;
			buttonJarsLoad2D.Height = 27;
			buttonJarsLoad2D.Content = "Load";
			canvasJars2D.Children.Add(buttonJarsLoad2D);
			Canvas.SetLeft(buttonJarsLoad2D, 40);
			Canvas.SetTop(buttonJarsLoad2D, 4);
			buttonJarsLoad2D.Click += new RoutedEventHandler(buttonJarsLoad2D_Click);
		}

		/// <summary>
		/// Builds the eggs panel under the jars panel.
		/// </summary>
		public void CreateCanvasEggs(Canvas targetCanvas)
		{
			canvasEggs2D = new Canvas();
			canvasEggs2D.ContextMenu = ctxMenuForCanvas;
			canvasEggs2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
			canvasEggs2D.Width = 225;
			canvasEggs2D.Height = 210;

			targetCanvas.Children.Add(canvasEggs2D);
			canvasEggs2D.Background = new SolidColorBrush(Colors.Lime);
			Canvas.SetLeft(canvasEggs2D, 2);
			// From jars at 3657 with height 210, this gives 3657 + 210 + 1 = 3868.
			Canvas.SetTop(canvasEggs2D, Canvas.GetTop(canvasJars2D) + canvasJars2D.Height + 1);

			Label labelEggs2D = new Label();
			labelEggs2D.Height = 34;
			labelEggs2D.Width = 134;
			labelEggs2D.FontSize = 18;
			labelEggs2D.Content = "Eggs";
			canvasEggs2D.Children.Add(labelEggs2D);
			Canvas.SetLeft(labelEggs2D, 91);
			Canvas.SetTop(labelEggs2D, 0);

			buttonEggsLoad2D = new Button();
			buttonEggsLoad2D.Width = 40;
			buttonEggsLoad2D.Height = 27;
			buttonEggsLoad2D.Content = "Load";
			canvasEggs2D.Children.Add(buttonEggsLoad2D);
			Canvas.SetLeft(buttonEggsLoad2D, 40);
			Canvas.SetTop(buttonEggsLoad2D, 4);
			buttonEggsLoad2D.Click += new RoutedEventHandler(buttonEggsLoad2D_Click);
		}

		/// <summary>
		/// Builds the cakes-and-candles panel under the eggs panel. It writes the field
		/// canvasCakesAndCandles2D, which CreateCanvasHoliday reads for its own position.
		/// </summary>
		public void CreateCanvasCakeAndCandles(Canvas targetCanvas)
		{
			canvasCakesAndCandles2D = new Canvas();
			canvasCakesAndCandles2D.ContextMenu = ctxMenuForCanvas;
			canvasCakesAndCandles2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
			canvasCakesAndCandles2D.Width = 225;
			canvasCakesAndCandles2D.Height = 150;

			targetCanvas.Children.Add(canvasCakesAndCandles2D);
			canvasCakesAndCandles2D.Background = new SolidColorBrush(Colors.Lime);
			Canvas.SetLeft(canvasCakesAndCandles2D, 2);
			// From eggs at 3868 with height 210, this gives 3868 + 210 + 1 = 4079.
			Canvas.SetTop(canvasCakesAndCandles2D, Canvas.GetTop(canvasEggs2D) + canvasEggs2D.Height + 1);

			Label labelCakesAndCandles2D = new Label();
			labelCakesAndCandles2D.Height = 34;
			labelCakesAndCandles2D.Width = 164;
			labelCakesAndCandles2D.FontSize = 18;
			labelCakesAndCandles2D.Content = "Cakes And Candles";
			canvasCakesAndCandles2D.Children.Add(labelCakesAndCandles2D);
			// Label width 164 at left 61 spans 61 to 225. The longer title needs the extra width
			// while still ending at the panel's right edge.
			Canvas.SetLeft(labelCakesAndCandles2D, 61);
			Canvas.SetTop(labelCakesAndCandles2D, 0);

			buttonCakesAndCandlesLoad2D = new Button();
			buttonCakesAndCandlesLoad2D.Width = 40;
			buttonCakesAndCandlesLoad2D.Height = 27;
			buttonCakesAndCandlesLoad2D.Content = "Load";
			canvasCakesAndCandles2D.Children.Add(buttonCakesAndCandlesLoad2D);
			// The button moves to left 20 and spans 20 to 60, ending just before the label at 61.
			Canvas.SetLeft(buttonCakesAndCandlesLoad2D, 20);
			Canvas.SetTop(buttonCakesAndCandlesLoad2D, 4);
			buttonCakesAndCandlesLoad2D.Click += new RoutedEventHandler(buttonCakesAndCandlesLoad2D_Click);
		}

		/// <summary>
		/// Builds the holiday panel under the cakes-and-candles panel.
		/// </summary>
		public void CreateCanvasHoliday(Canvas targetCanvas)
		{
			canvasHoliday2D = new Canvas();
			canvasHoliday2D.ContextMenu = ctxMenuForCanvas;
			canvasHoliday2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
			canvasHoliday2D.Width = 225;
			canvasHoliday2D.Height = 310;

			targetCanvas.Children.Add(canvasHoliday2D);
			canvasHoliday2D.Background = new SolidColorBrush(Colors.Lime);
			Canvas.SetLeft(canvasHoliday2D, 2);
			// From cakes and candles at 4079 with height 150, this gives 4079 + 150 + 1 = 4230.
			Canvas.SetTop(canvasHoliday2D, Canvas.GetTop(canvasCakesAndCandles2D) + canvasCakesAndCandles2D.Height + 1);

			Label labelHoliday2D = new Label();
			labelHoliday2D.Height = 34;
			labelHoliday2D.Width = 134;
			labelHoliday2D.FontSize = 18;
			labelHoliday2D.Content = "Holiday";
			canvasHoliday2D.Children.Add(labelHoliday2D);
			Canvas.SetLeft(labelHoliday2D, 91);
			Canvas.SetTop(labelHoliday2D, 0);

			buttonHolidayLoad2D = new Button();
			buttonHolidayLoad2D.Width = 40;
			buttonHolidayLoad2D.Height = 27;
			buttonHolidayLoad2D.Content = "Load";
			canvasHoliday2D.Children.Add(buttonHolidayLoad2D);
			Canvas.SetLeft(buttonHolidayLoad2D, 40);
			Canvas.SetTop(buttonHolidayLoad2D, 4);
			buttonHolidayLoad2D.Click += new RoutedEventHandler(buttonHolidayLoad2D_Click);
		}

		/// <summary>
		/// Builds the party panel under the holiday panel.
		/// </summary>
		public void CreateCanvasParty(Canvas targetCanvas)
		{
			canvasParty2D = new Canvas();
			canvasParty2D.ContextMenu = ctxMenuForCanvas;
			canvasParty2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
			canvasParty2D.Width = 225;
			canvasParty2D.Height = 310;

			targetCanvas.Children.Add(canvasParty2D);
			canvasParty2D.Background = new SolidColorBrush(Colors.Lime);
			Canvas.SetLeft(canvasParty2D, 2);
			// From holiday at 4230 with height 310, this gives 4230 + 310 + 1 = 4541.
			Canvas.SetTop(canvasParty2D, Canvas.GetTop(canvasHoliday2D) + canvasHoliday2D.Height + 1);

			Label labelParty2D = new Label();
			labelParty2D.Height = 34;
			labelParty2D.Width = 134;
			labelParty2D.FontSize = 18;
			labelParty2D.Content = "Party";
			canvasParty2D.Children.Add(labelParty2D);
			Canvas.SetLeft(labelParty2D, 91);
			Canvas.SetTop(labelParty2D, 0);

			buttonPartyLoad2D = new Button();
			buttonPartyLoad2D.Width = 40;
			buttonPartyLoad2D.Height = 27;
			buttonPartyLoad2D.Content = "Load";
			canvasParty2D.Children.Add(buttonPartyLoad2D);
			Canvas.SetLeft(buttonPartyLoad2D, 40);
			Canvas.SetTop(buttonPartyLoad2D, 4);
			buttonPartyLoad2D.Click += new RoutedEventHandler(buttonPartyLoad2D_Click);
		}

		/// <summary>
		/// Builds the chemical panel, the last in the food chain, under the party panel. Every
		/// panel from food onward must have been created before it.
		/// </summary>
		public void CreateCanvasChemical(Canvas targetCanvas)
		{
			canvasChemical2D = new Canvas();
			canvasChemical2D.ContextMenu = ctxMenuForCanvas;
			canvasChemical2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);
			canvasChemical2D.Width = 225;
			canvasChemical2D.Height = 310;

			targetCanvas.Children.Add(canvasChemical2D);
			canvasChemical2D.Background = new SolidColorBrush(Colors.Lime);
			Canvas.SetLeft(canvasChemical2D, 2);
			// From party at 4541 with height 310, this gives 4541 + 310 + 1 = 4852. The chain ends
			// at 4852 + 310 = 5162, which the parent must be tall enough to show.
			Canvas.SetTop(canvasChemical2D, Canvas.GetTop(canvasParty2D) + canvasParty2D.Height + 1);

			Label labelChemical2D = new Label();
			labelChemical2D.Height = 34;
			labelChemical2D.Width = 134;
			labelChemical2D.FontSize = 18;
			labelChemical2D.Content = "Chemical";
			canvasChemical2D.Children.Add(labelChemical2D);
			Canvas.SetLeft(labelChemical2D, 91);
			Canvas.SetTop(labelChemical2D, 0);

			buttonChemicalLoad2D = new Button();
			buttonChemicalLoad2D.Width = 40;
			buttonChemicalLoad2D.Height = 27;
			buttonChemicalLoad2D.Content = "Load";
			canvasChemical2D.Children.Add(buttonChemicalLoad2D);
			Canvas.SetLeft(buttonChemicalLoad2D, 40);
			Canvas.SetTop(buttonChemicalLoad2D, 4);
			// Like the other panels, the button is kept in a field and its click handler does the
			// loading.
			buttonChemicalLoad2D.Click += new RoutedEventHandler(buttonChemicalLoad2D_Click);
		}

	}
}
