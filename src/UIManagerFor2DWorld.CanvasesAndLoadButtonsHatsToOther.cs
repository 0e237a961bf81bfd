/*
 * Builds a column of fixed-width, lime section panels inside a target canvas, one per object
 * category, each with a title label and a Load button, and wires each button to fill its own panel
 * through initializeLoadImageButtonOps2DWorld. Each panel's top is the previous panel's top plus
 * its height plus one, so the Create methods must run in the order Hats, Clothes, Shoes, Balls,
 * Jewels, Artifacts, Trophies, Design, Other, after canvasChemical2D is placed. Each click handler
 * loads only when its panel field is set, hides its button on success, and reports any exception
 * through the shared error field.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Ink;





namespace ChristmasScratchpadStory
{
    public partial class UIManagerFor2DWorld
    {
        //Create a canvas section in 2D World for hats
        public void CreateCanvasHats(Canvas targetCanvas)
        {
            // The panel height is derived from these two values: six blocks of ROW_HEIGTH below
            // one title strip of LABEL_HEIGTH.
            const double LABEL_HEIGTH = 34;
            const double ROW_HEIGTH = 115;

            // This field is the anchor that CreateCanvasClothes reads for its top and the target
            // of buttonHatsLoad2D_Click; calling this method again adds a second panel to
            // targetCanvas and repoints the field to the new one.
            canvasHats2D = new Canvas();
            // Every panel in this file gets the same ctxMenuForCanvas instance and the same
            // opening handler, so right-click behaviour is identical across categories.
            canvasHats2D.ContextMenu = ctxMenuForCanvas;
            canvasHats2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);

            // All panels here are 225 wide at Left 2, so each spans x 2 to 227 of the target
            // canvas.
            canvasHats2D.Width = 225;
            // Worked value: 115 * 6 + 34 = 724, which is the height the next panel's position is
            // based on.
            canvasHats2D.Height = ROW_HEIGTH * 6 + LABEL_HEIGTH;// 690;

            targetCanvas.Children.Add(canvasHats2D);

            canvasHats2D.Background = new SolidColorBrush(System.Windows.Media.Colors.Lime);

            Canvas.SetLeft(canvasHats2D, 2);
            // Stacks this panel one unit below the chemical panel. For example, a chemical panel
            // at top 0 with height 300 puts hats at 301. canvasChemical2D must already exist and
            // have its Top set; an unset Top reads as NaN and would carry into this and every
            // later panel.
            Canvas.SetTop(canvasHats2D, Canvas.GetTop(canvasChemical2D) + canvasChemical2D.Height + 1);

            Label lblHats = new Label();

            // The label uses the full title-strip height and spans x 91 to 225, ending at the
            // panel's right edge.
            lblHats.Height = LABEL_HEIGTH;
            lblHats.Width = 134;
            lblHats.FontSize = 18;
            lblHats.Content = "Hats";

            canvasHats2D.Children.Add(lblHats);

            Canvas.SetLeft(lblHats, 91);
            Canvas.SetTop(lblHats, 0);


            // The button is kept in a field so each category has its own Load button.
            buttonHatsLoad2D = new Button();
            buttonHatsLoad2D.Width = 40;
            buttonHatsLoad2D.Height = 27;
            buttonHatsLoad2D.Content = "Load";

            canvasHats2D.Children.Add(buttonHatsLoad2D);

            // The button sits at x 40 to 80 and y 4 to 31, inside the 34-high title strip and left
            // of the label.
            Canvas.SetLeft(buttonHatsLoad2D, 40);
            Canvas.SetTop(buttonHatsLoad2D, 4);
            // The handler is attached once per created button; it hides this button after a
            // successful load.
            buttonHatsLoad2D.Click += new RoutedEventHandler(buttonHatsLoad2D_Click);
        }// CreateCanvasHats

        //Create a canvas section in 2D World for clothes
        public void CreateCanvasClothes(Canvas targetCanvas)
        {
            // Only the label height is shared here; this panel's height is a fixed number rather
            // than a derived one.
            const double LABEL_HEIGTH = 34;

            // Read by CreateCanvasShoes for placement and by buttonClothesLoad2D_Click as the load
            // target.
            canvasClothes2D = new Canvas();
            canvasClothes2D.ContextMenu = ctxMenuForCanvas;
            canvasClothes2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);

            canvasClothes2D.Width = 225;
            // Fixed height 1860, the tallest panel after the Other panel.
            canvasClothes2D.Height = 1860;

            targetCanvas.Children.Add(canvasClothes2D);

            canvasClothes2D.Background = new SolidColorBrush(System.Windows.Media.Colors.Lime);

            Canvas.SetLeft(canvasClothes2D, 2);
            // Continuing the example: hats at 301 with height 724 gives clothes a top of 301 + 724
            // + 1 = 1026.
            Canvas.SetTop(canvasClothes2D, Canvas.GetTop(canvasHats2D) + canvasHats2D.Height + 1);

            Label lblClothes = new Label();

            lblClothes.Height = LABEL_HEIGTH;
            lblClothes.Width = 134;
            lblClothes.FontSize = 18;
            lblClothes.Content = "Clothes";

            canvasClothes2D.Children.Add(lblClothes);

            Canvas.SetLeft(lblClothes, 91);
            Canvas.SetTop(lblClothes, 0);


            buttonClothesLoad2D = new Button();
            buttonClothesLoad2D.Width = 40;
            buttonClothesLoad2D.Height = 27;
            buttonClothesLoad2D.Content = "Load";

            canvasClothes2D.Children.Add(buttonClothesLoad2D);

            Canvas.SetLeft(buttonClothesLoad2D, 40);
            Canvas.SetTop(buttonClothesLoad2D, 4);
            // Clicking runs buttonClothesLoad2D_Click, which fills canvasClothes2D.
            buttonClothesLoad2D.Click += new RoutedEventHandler(buttonClothesLoad2D_Click);
        }// CreateCanvasClothes

        //Create a canvas section in 2D World for shoes
        public void CreateCanvasShoes(Canvas targetCanvas)
        {
            const double LABEL_HEIGTH = 34;

            // Read by CreateCanvasBalls for placement and by buttonShoesLoad2D_Click as the load
            // target.
            canvasShoes2D = new Canvas();
            canvasShoes2D.ContextMenu = ctxMenuForCanvas;
            canvasShoes2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);

            canvasShoes2D.Width = 225;
            canvasShoes2D.Height = 210;

            targetCanvas.Children.Add(canvasShoes2D);

            canvasShoes2D.Background = new SolidColorBrush(System.Windows.Media.Colors.Lime);

            Canvas.SetLeft(canvasShoes2D, 2);
            // Continuing the example: 1026 + 1860 + 1 = 2887.
            Canvas.SetTop(canvasShoes2D, Canvas.GetTop(canvasClothes2D) + canvasClothes2D.Height + 1);

            Label lblShoes = new Label();

            lblShoes.Height = LABEL_HEIGTH;
            lblShoes.Width = 134;
            lblShoes.FontSize = 18;
            lblShoes.Content = "Shoes";

            canvasShoes2D.Children.Add(lblShoes);

            Canvas.SetLeft(lblShoes, 91);
            Canvas.SetTop(lblShoes, 0);


            buttonShoesLoad2D = new Button();
            buttonShoesLoad2D.Width = 40;
            buttonShoesLoad2D.Height = 27;
            buttonShoesLoad2D.Content = "Load";

            canvasShoes2D.Children.Add(buttonShoesLoad2D);

            Canvas.SetLeft(buttonShoesLoad2D, 40);
            Canvas.SetTop(buttonShoesLoad2D, 4);
            // Clicking runs buttonShoesLoad2D_Click, which fills canvasShoes2D.
            buttonShoesLoad2D.Click += new RoutedEventHandler(buttonShoesLoad2D_Click);
        }// CreateCanvasShoes

        //Create a canvas section in 2D World for balls and bells
        public void CreateCanvasBalls(Canvas targetCanvas)
        {
            const double LABEL_HEIGTH = 34;

            // Read by CreateCanvasJewels for placement and by buttonBallsLoad2D_Click as the load
            // target.
            canvasBalls2D = new Canvas();
            canvasBalls2D.ContextMenu = ctxMenuForCanvas;
            canvasBalls2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);

            canvasBalls2D.Width = 225;
            canvasBalls2D.Height = 210;

            targetCanvas.Children.Add(canvasBalls2D);

            canvasBalls2D.Background = new SolidColorBrush(System.Windows.Media.Colors.Lime);

            Canvas.SetLeft(canvasBalls2D, 2);
            // Continuing the example: 2887 + 210 + 1 = 3098.
            Canvas.SetTop(canvasBalls2D, Canvas.GetTop(canvasShoes2D) + canvasShoes2D.Height + 1);

            Label lblBalls = new Label();

            lblBalls.Height = LABEL_HEIGTH;
            lblBalls.Width = 134;
            lblBalls.FontSize = 18;
            lblBalls.Content = "Balls and Bells";

            canvasBalls2D.Children.Add(lblBalls);

            // The longer title starts further left, spanning x 71 to 205, and the button below
            // moves to x 30 to 70 so it stays just left of the label.
            Canvas.SetLeft(lblBalls, 71);
            Canvas.SetTop(lblBalls, 0);


            buttonBallsLoad2D = new Button();
            buttonBallsLoad2D.Width = 40;
            buttonBallsLoad2D.Height = 27;
            buttonBallsLoad2D.Content = "Load";

            canvasBalls2D.Children.Add(buttonBallsLoad2D);

            Canvas.SetLeft(buttonBallsLoad2D, 30);
            Canvas.SetTop(buttonBallsLoad2D, 4);
            buttonBallsLoad2D.Click += new RoutedEventHandler(buttonBallsLoad2D_Click);
        }// CreateCanvasBalls

        //Create a canvas section in 2D World for Jewels
        public void CreateCanvasJewels(Canvas targetCanvas)
        {
            const double LABEL_HEIGTH = 34;

            // Read by CreateCanvasArtifacts for placement and by buttonJewelsLoad2D_Click as the
            // load target.
            canvasJewels2D = new Canvas();
            canvasJewels2D.ContextMenu = ctxMenuForCanvas;
            canvasJewels2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);

            canvasJewels2D.Width = 225;
            canvasJewels2D.Height = 260;

            targetCanvas.Children.Add(canvasJewels2D);

            canvasJewels2D.Background = new SolidColorBrush(System.Windows.Media.Colors.Lime);

            Canvas.SetLeft(canvasJewels2D, 2);
            // Continuing the example: 3098 + 210 + 1 = 3309.
            Canvas.SetTop(canvasJewels2D, Canvas.GetTop(canvasBalls2D) + canvasBalls2D.Height + 1);

            Label lblJewels = new Label();

            lblJewels.Height = LABEL_HEIGTH;
            lblJewels.Width = 134;
            lblJewels.FontSize = 18;
            lblJewels.Content = "Jewels";

            canvasJewels2D.Children.Add(lblJewels);

            Canvas.SetLeft(lblJewels, 91);
            Canvas.SetTop(lblJewels, 0);


            buttonJewelsLoad2D = new Button();
            buttonJewelsLoad2D.Width = 40;
            buttonJewelsLoad2D.Height = 27;
            buttonJewelsLoad2D.Content = "Load";

            canvasJewels2D.Children.Add(buttonJewelsLoad2D);

            Canvas.SetLeft(buttonJewelsLoad2D, 40);
            Canvas.SetTop(buttonJewelsLoad2D, 4);
            buttonJewelsLoad2D.Click += new RoutedEventHandler(buttonJewelsLoad2D_Click);
        }// CreateCanvasJewels

        //Create a canvas section in 2D World for Artifacts
        public void CreateCanvasArtifacts(Canvas targetCanvas)
        {
            const double LABEL_HEIGTH = 34;

            // Read by CreateCanvasTrophies for placement and by buttonArtifactsLoad2D_Click as the
            // load target.
            canvasArtifacts2D = new Canvas();
            canvasArtifacts2D.ContextMenu = ctxMenuForCanvas;
            canvasArtifacts2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);

            canvasArtifacts2D.Width = 225;
            canvasArtifacts2D.Height = 650;

            targetCanvas.Children.Add(canvasArtifacts2D);

            canvasArtifacts2D.Background = new SolidColorBrush(System.Windows.Media.Colors.Lime);

            Canvas.SetLeft(canvasArtifacts2D, 2);
            // Continuing the example: 3309 + 260 + 1 = 3570.
            Canvas.SetTop(canvasArtifacts2D, Canvas.GetTop(canvasJewels2D) + canvasJewels2D.Height + 1);

            Label lblArtifacts = new Label();

            lblArtifacts.Height = LABEL_HEIGTH;
            lblArtifacts.Width = 134;
            lblArtifacts.FontSize = 18;
            lblArtifacts.Content = "Artifacts";

            canvasArtifacts2D.Children.Add(lblArtifacts);

            Canvas.SetLeft(lblArtifacts, 91);
            Canvas.SetTop(lblArtifacts, 0);


            buttonArtifactsLoad2D = new Button();
            buttonArtifactsLoad2D.Width = 40;
            buttonArtifactsLoad2D.Height = 27;
            buttonArtifactsLoad2D.Content = "Load";

            canvasArtifacts2D.Children.Add(buttonArtifactsLoad2D);

            Canvas.SetLeft(buttonArtifactsLoad2D, 40);
            Canvas.SetTop(buttonArtifactsLoad2D, 4);
            buttonArtifactsLoad2D.Click += new RoutedEventHandler(buttonArtifactsLoad2D_Click);
        }// CreateCanvasArtifacts

        //Create a canvas section in 2D World for Trophies
        public void CreateCanvasTrophies(Canvas targetCanvas)
        {
            const double LABEL_HEIGTH = 34;

            // Read by CreateCanvasDesign for placement and by buttonTrophiesLoad2D_Click as the
            // load target.
            canvasTrophies2D = new Canvas();
            canvasTrophies2D.ContextMenu = ctxMenuForCanvas;
            canvasTrophies2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);

            canvasTrophies2D.Width = 225;
            canvasTrophies2D.Height = 370;

            targetCanvas.Children.Add(canvasTrophies2D);

            canvasTrophies2D.Background = new SolidColorBrush(System.Windows.Media.Colors.Lime);

            Canvas.SetLeft(canvasTrophies2D, 2);
            // Continuing the example: 3570 + 650 + 1 = 4221.
            Canvas.SetTop(canvasTrophies2D, Canvas.GetTop(canvasArtifacts2D) + canvasArtifacts2D.Height + 1);

            Label lblTrophies = new Label();

            lblTrophies.Height = LABEL_HEIGTH;
            lblTrophies.Width = 134;
            lblTrophies.FontSize = 18;
            lblTrophies.Content = "Trophies";

            canvasTrophies2D.Children.Add(lblTrophies);

            Canvas.SetLeft(lblTrophies, 91);
            Canvas.SetTop(lblTrophies, 0);


            buttonTrophiesLoad2D = new Button();
            buttonTrophiesLoad2D.Width = 40;
            buttonTrophiesLoad2D.Height = 27;
            buttonTrophiesLoad2D.Content = "Load";

            canvasTrophies2D.Children.Add(buttonTrophiesLoad2D);

            Canvas.SetLeft(buttonTrophiesLoad2D, 40);
            Canvas.SetTop(buttonTrophiesLoad2D, 4);
            buttonTrophiesLoad2D.Click += new RoutedEventHandler(buttonTrophiesLoad2D_Click);
        }// CreateCanvasTrophies

        //Create a canvas section in 2D World for design elements
        public void CreateCanvasDesign(Canvas targetCanvas)
        {
            const double LABEL_HEIGTH = 34;

            // Read by CreateCanvasOther for placement and by buttonDesignLoad2D_Click as the load
            // target.
            canvasDesign2D = new Canvas();
            canvasDesign2D.ContextMenu = ctxMenuForCanvas;
            canvasDesign2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);

            canvasDesign2D.Width = 225;
            canvasDesign2D.Height = 420;

            targetCanvas.Children.Add(canvasDesign2D);

            canvasDesign2D.Background = new SolidColorBrush(System.Windows.Media.Colors.Lime);

            Canvas.SetLeft(canvasDesign2D, 2);
            // Continuing the example: 4221 + 370 + 1 = 4592.
            Canvas.SetTop(canvasDesign2D, Canvas.GetTop(canvasTrophies2D) + canvasTrophies2D.Height + 1);

            Label lblDesign = new Label();

            lblDesign.Height = LABEL_HEIGTH;
            // A wider label for the longer title, spanning x 61 to 205; the button moves to x 20
            // to 60 to stay left of it.
            lblDesign.Width = 144;
            lblDesign.FontSize = 18;
            lblDesign.Content = "Design Elements";

            canvasDesign2D.Children.Add(lblDesign);

            Canvas.SetLeft(lblDesign, 61);
            Canvas.SetTop(lblDesign, 0);


            buttonDesignLoad2D = new Button();
            buttonDesignLoad2D.Width = 40;
            buttonDesignLoad2D.Height = 27;
            buttonDesignLoad2D.Content = "Load";

            canvasDesign2D.Children.Add(buttonDesignLoad2D);

            Canvas.SetLeft(buttonDesignLoad2D, 20);
            Canvas.SetTop(buttonDesignLoad2D, 4);
            buttonDesignLoad2D.Click += new RoutedEventHandler(buttonDesignLoad2D_Click);
        }// CreateCanvasDesign

        //Create a canvas section in 2D World for other objects
        public void CreateCanvasOther(Canvas targetCanvas)
        {
            const double LABEL_HEIGTH = 34;

            // Last panel in the chain; nothing here reads its position, and
            // buttonOtherLoad2D_Click uses it as the load target.
            canvasOther2D = new Canvas();
            canvasOther2D.ContextMenu = ctxMenuForCanvas;
            canvasOther2D.ContextMenuOpening += new ContextMenuEventHandler(ctxMenuForCanvas_ContextMenuOpening);

            canvasOther2D.Width = 225;
            canvasOther2D.Height = 2070;

            targetCanvas.Children.Add(canvasOther2D);

            canvasOther2D.Background = new SolidColorBrush(System.Windows.Media.Colors.Lime);

            Canvas.SetLeft(canvasOther2D, 2);
            // Continuing the example: 4592 + 420 + 1 = 5013, so with height 2070 the column ends
            // at 7083.
            Canvas.SetTop(canvasOther2D, Canvas.GetTop(canvasDesign2D) + canvasDesign2D.Height + 1);

            Label lblOther = new Label();

            lblOther.Height = LABEL_HEIGTH;
            lblOther.Width = 144;
            lblOther.FontSize = 18;
            lblOther.Content = "Other";

            canvasOther2D.Children.Add(lblOther);

            Canvas.SetLeft(lblOther, 91);
            Canvas.SetTop(lblOther, 0);


            buttonOtherLoad2D = new Button();
            buttonOtherLoad2D.Width = 40;
            buttonOtherLoad2D.Height = 27;
            buttonOtherLoad2D.Content = "Load";

            canvasOther2D.Children.Add(buttonOtherLoad2D);

            Canvas.SetLeft(buttonOtherLoad2D, 40);
            Canvas.SetTop(buttonOtherLoad2D, 4);
            buttonOtherLoad2D.Click += new RoutedEventHandler(buttonOtherLoad2D_Click);
        }// CreateCanvasOther


        //Load all images for Other 2D objects
        private void buttonOtherLoad2D_Click(object sender, RoutedEventArgs e)
        {
            // The try keeps any exception from the loader or from the sender cast inside this
            // handler, where it is turned into an AppError.
            try
            {
                // If the panel was never created, the click does nothing and the button stays
                // visible.
                if (canvasOther2D != null)
                {
                    // The loader gets the panel to fill; the button is hidden only after this
                    // returns, so a load that throws leaves the button visible for another try.
                    initializeLoadImageButtonOps2DWorld.LoadOther(canvasOther2D);
                    ((Button)sender).Visibility = System.Windows.Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                // The category tag appended to the details text tells which section failed; the
                // exception message and stack trace are joined with a space. The shared error
                // field is overwritten on each failure.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " OTHER", ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);
                // Every handler in this file passes the same two flags to HandleError.
                error.HandleError(true, false);
            }
        }//buttonOtherLoad2D_Click

        //Load all images for design elements 2D objects
        private void buttonDesignLoad2D_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same guard as the other handlers: no panel means no load and no change to the
                // button.
                if (canvasDesign2D != null)
                {
                    // Fills the design panel, then hides the clicked button.
                    initializeLoadImageButtonOps2DWorld.LoadDesign(canvasDesign2D);
                    ((Button)sender).Visibility = System.Windows.Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                // Tagged " DESIGN ELEMENTS" so the report names this section.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " DESIGN ELEMENTS", ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);
                error.HandleError(true, false);
            }
        }//buttonDesignLoad2D_Click

        //Load all images for trophies 2D objects
        private void buttonTrophiesLoad2D_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // No load happens before CreateCanvasTrophies has run.
                if (canvasTrophies2D != null)
                {
                    // Fills the trophies panel, then hides the clicked button.
                    initializeLoadImageButtonOps2DWorld.LoadTrophies(canvasTrophies2D);
                    ((Button)sender).Visibility = System.Windows.Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                // Tagged " TROPHIES".
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " TROPHIES", ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);
                error.HandleError(true, false);
            }
        }//buttonTrophiesLoad2D_Click

        //Load all images for artifacts 2D objects
        private void buttonArtifactsLoad2D_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // No load happens before CreateCanvasArtifacts has run.
                if (canvasArtifacts2D != null)
                {
                    // Fills the artifacts panel, then hides the clicked button.
                    initializeLoadImageButtonOps2DWorld.LoadArtifacts(canvasArtifacts2D);
                    ((Button)sender).Visibility = System.Windows.Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                // Tagged " ARTIFACTS".
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " ARTIFACTS", ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);
                error.HandleError(true, false);
            }
        }//buttonArtifactsLoad2D_Click

        //Load all images for jewels 2D objects
        private void buttonJewelsLoad2D_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // No load happens before CreateCanvasJewels has run.
                if (canvasJewels2D != null)
                {
                    // Fills the jewels panel, then hides the clicked button.
                    initializeLoadImageButtonOps2DWorld.LoadJewels(canvasJewels2D);
                    ((Button)sender).Visibility = System.Windows.Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                // Tagged " JEWELS".
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " JEWELS", ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);
                error.HandleError(true, false);
            }
        }//buttonJewelsLoad2D_Click

        //Load all images for balls and bells 2D objects
        private void buttonBallsLoad2D_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // No load happens before CreateCanvasBalls has run.
                if (canvasBalls2D != null)
                {
                    // Fills the balls and bells panel, then hides the clicked button.
                    initializeLoadImageButtonOps2DWorld.LoadBalls(canvasBalls2D);
                    ((Button)sender).Visibility = System.Windows.Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                // Tagged " BALLS".
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " BALLS", ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);
                error.HandleError(true, false);
            }
        }//buttonBallsLoad2D_Click

        //Load all images for shoes 2D objects
        private void buttonShoesLoad2D_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // No load happens before CreateCanvasShoes has run.
                if (canvasShoes2D != null)
                {
                    // Fills the shoes panel, then hides the clicked button.
                    initializeLoadImageButtonOps2DWorld.LoadShoes(canvasShoes2D);
                    ((Button)sender).Visibility = System.Windows.Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                // Tagged " SHOES".
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " SHOES", ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);
                error.HandleError(true, false);
            }
        }//buttonShoesLoad2D_Click

        //Load all images for clothes 2D objects
        private void buttonClothesLoad2D_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // No load happens before CreateCanvasClothes has run.
                if (canvasClothes2D != null)
                {
                    // Fills the clothes panel, then hides the clicked button.
                    initializeLoadImageButtonOps2DWorld.LoadClothes(canvasClothes2D);
                    ((Button)sender).Visibility = System.Windows.Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                // Tagged " CLOTHES".
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " CLOTHES", ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);
                error.HandleError(true, false);
            }
        }//buttonClothesLoad2D_Click

        //Load all images for hats 2D objects
        private void buttonHatsLoad2D_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // No load happens before CreateCanvasHats has run.
                if (canvasHats2D != null)
                {
                    // Fills the hats panel, then hides the clicked button.
                    initializeLoadImageButtonOps2DWorld.LoadHats(canvasHats2D);
                    ((Button)sender).Visibility = System.Windows.Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                // Tagged " HATS".
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " HATS", ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);
                error.HandleError(true, false);
            }
        }//buttonHatsLoad2D_Click

        //Load all images for chemical 2D objects
        private void buttonChemicalLoad2D_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // canvasChemical2D is also the panel that CreateCanvasHats stacks below; this
                // handler only loads into it when it is set.
                if (canvasChemical2D != null)
                {
                    // Fills the chemical panel, then hides the clicked button.
                    initializeLoadImageButtonOps2DWorld.LoadChemical(canvasChemical2D);
                    ((Button)sender).Visibility = System.Windows.Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                // Tagged " CHEMICAL".
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " CHEMICAL", ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);
                error.HandleError(true, false);
            }
        }//buttonChemicalLoad2D_Click


        //Load all images for party 2D objects
        private void buttonPartyLoad2D_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Loads only when canvasParty2D is set; the handler follows the same pattern as
                // the others.
                if (canvasParty2D != null)
                {
                    // Fills the party panel, then hides the clicked button.
                    initializeLoadImageButtonOps2DWorld.LoadParty(canvasParty2D);
                    ((Button)sender).Visibility = System.Windows.Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                // Tagged " PARTY".
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " PARTY", ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);
                error.HandleError(true, false);
            }
        }//buttonPartyLoad2D_Click

        //Load all images for holiday 2D objects
        private void buttonHolidayLoad2D_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Loads only when canvasHoliday2D is set.
                if (canvasHoliday2D != null)
                {
                    // Fills the holiday panel, then hides the clicked button.
                    initializeLoadImageButtonOps2DWorld.LoadHoliday(canvasHoliday2D);
                    ((Button)sender).Visibility = System.Windows.Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                // Tagged " HOLIDAY".
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " HOLIDAY", ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);
                error.HandleError(true, false);
            }
        }//buttonHolidayLoad2D_Click

        //Load all images for cakes and candles 2D objects
        private void buttonCakesAndCandlesLoad2D_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Loads only when canvasCakesAndCandles2D is set.
                if (canvasCakesAndCandles2D != null)
                {
                    // Fills the cakes and candles panel, then hides the clicked button.
                    initializeLoadImageButtonOps2DWorld.LoadCakesAndCandles(canvasCakesAndCandles2D);
                    ((Button)sender).Visibility = System.Windows.Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                // Tagged " CAKE AND CANDLES".
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " CAKE AND CANDLES", ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);
                error.HandleError(true, false);
            }
        }//buttonCakesAndCandlesLoad2D_Click

        //Load all images for Eggs 2D objects
        private void buttonEggsLoad2D_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Loads only when canvasEggs2D is set.
                if (canvasEggs2D != null)
                {
                    // Fills the eggs panel, then hides the clicked button.
                    initializeLoadImageButtonOps2DWorld.LoadEggs(canvasEggs2D);
                    ((Button)sender).Visibility = System.Windows.Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                // Tagged " EGGS".
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_DETAILS + " EGGS", ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_IMAGES_TEXT);
                error.HandleError(true, false);
            }
        }//buttonEggsLoad2D_Click


    }
}
