/*
 * Runs a small window owned by the main window, in which each button click jumps the main window
 * to a fixed spot. A click selects one of three tabs in the parent's tabControl1, then scrolls
 * that tab's paired ScrollViewer to a hard-coded vertical offset. The only state is the
 * parentWindow reference given to the constructor, which every handler reads and none changes. The
 * handlers form three blocks: tabItem1 with scrollViewer2, tabItem2 with scrollViewer3, and
 * tabItem3 with scrollViewer4. Within each block the offsets grow in the order the methods are
 * written. All work goes through the parent's named controls, so the parent must expose them to
 * this class.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Resources;
using Microsoft.Win32;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;



namespace ChristmasScratchpadStory
{
	/// <summary>
	/// Interaction logic for FastCanvasAccess2DWorld.xaml
	/// </summary>
	public partial class FastCanvasAccess2DWorld : Window
	{
		/// <summary>
		/// Target of every button in this window; assigned once in the constructor and null only
		/// when null was passed in, which is why each handler tests it before touching the parent.
		/// </summary>
		MainWindow parentWindow;
		
		/// <summary>
		/// Passing null still builds a working window, but then every click returns without effect
		/// because of the guard in each handler.
		/// </summary>
		public FastCanvasAccess2DWorld(MainWindow parentWindowParam)
		{
			// Builds the XAML-defined content first, so the buttons and their handlers exist
			// before the window gets its owner.
			this.InitializeComponent();
			parentWindow = parentWindowParam;

			// An owned window stays in front of its owner and closes with it; WPF throws if the
			// owner was created on a different thread, so both windows must share one dispatcher.
			this.Owner = parentWindow;
		}
		

		/// <summary>
		/// Every handler below follows this shape: guard against a missing parent, bring the target
		/// tab to the front, then scroll that tab's viewer to a constant; sender and e are never
		/// read.
		/// </summary>
		private void btnAnimals_Click(object sender, RoutedEventArgs e)
		{
			// Without this check a window built with a null parent would throw
			// NullReferenceException on the first click.
			if (parentWindow != null)
			{
				// The comparison only skips a redundant assignment; when another tab is active,
				// setting SelectedItem switches tabs and raises the tab control's SelectionChanged
				// before the scroll below runs.
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem1)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem1;
				}

				// The offset is absolute, not relative, so repeated clicks land on the same spot.
				// Because it is a constant, any change in the height or order of scrollViewer2's
				// content moves what sits at 4 without this value following.
				parentWindow.scrollViewer2.ScrollToVerticalOffset(4);				
			}
		}

		/// <summary>
		/// Same tabItem1 and scrollViewer2 pair as above; only the offset differs.
		/// </summary>
		private void btnCharacter_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem1)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem1;
				}

				// 755 lies 751 units below the previous 4; keeping offsets ascending in method
				// order makes a misplaced value easy to spot when a new jump is added.
				parentWindow.scrollViewer2.ScrollToVerticalOffset(755);
			}
		}

		private void btnHeads_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem1)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem1;
				}

				// A step of 2181 from 755, the largest gap between neighbours in this block until
				// the jump to 9317.
				parentWindow.scrollViewer2.ScrollToVerticalOffset(2936);
			}
		}

		private void btnCubeCreatures_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem1)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem1;
				}

				// 321 units past the previous 2936.
				parentWindow.scrollViewer2.ScrollToVerticalOffset(3257);
			}
		}

		private void btnGhosts_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem1)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem1;
				}

				// 651 past 3257.
				parentWindow.scrollViewer2.ScrollToVerticalOffset(3908);
			}
		}

		private void btnPumpkins_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem1)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem1;
				}

				// 421 past 3908.
				parentWindow.scrollViewer2.ScrollToVerticalOffset(4329);
			}
		}

		private void btnSmilies_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem1)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem1;
				}

				// 531 past 4329.
				parentWindow.scrollViewer2.ScrollToVerticalOffset(4860);
			}
		}

		private void btnStars_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem1)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem1;
				}

				// 591 past 4860.
				parentWindow.scrollViewer2.ScrollToVerticalOffset(5451);
			}
		}

		private void btnWeather_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem1)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem1;
				}

				// Only 251 past 5451, one of the shorter steps in this block.
				parentWindow.scrollViewer2.ScrollToVerticalOffset(5702);
			}
		}

		private void btnEyes_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem1)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem1;
				}

				// 261 past 5702.
				parentWindow.scrollViewer2.ScrollToVerticalOffset(5963);
			}
		}

		private void btnMouth_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem1)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem1;
				}

				// 921 past 5963.
				parentWindow.scrollViewer2.ScrollToVerticalOffset(6884);
			}
		}

		private void btnNose_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem1)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem1;
				}

				// 371 past 6884.
				parentWindow.scrollViewer2.ScrollToVerticalOffset(7255);
			}
		}

		private void btnTrees_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem1)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem1;
				}

				// 261 past 7255.
				parentWindow.scrollViewer2.ScrollToVerticalOffset(7516);
			}
		}

		private void btnPlants_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem1)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem1;
				}

				// A jump of 1801 from 7516, the widest gap between neighbouring offsets for
				// scrollViewer2.
				parentWindow.scrollViewer2.ScrollToVerticalOffset(9317);
			}
		}

		private void btnLianas_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem1)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem1;
				}

				// 371 past 9317.
				parentWindow.scrollViewer2.ScrollToVerticalOffset(9688);
			}
		}

		private void btnBush_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem1)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem1;
				}

				// Only 151 past 9688, the smallest step for scrollViewer2.
				parentWindow.scrollViewer2.ScrollToVerticalOffset(9839);
			}
		}

		private void btnGrass_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem1)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem1;
				}

				// 371 past 9839.
				parentWindow.scrollViewer2.ScrollToVerticalOffset(10210);
			}
		}

		private void btnFlowers_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem1)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem1;
				}

				// 251 past 10210.
				parentWindow.scrollViewer2.ScrollToVerticalOffset(10461);
			}
		}

		private void btnFruits_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem1)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem1;
				}

				// 311 past 10461.
				parentWindow.scrollViewer2.ScrollToVerticalOffset(10772);
			}
		}

		private void btnVegetables_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem1)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem1;
				}

				// 481 past 10772.
				parentWindow.scrollViewer2.ScrollToVerticalOffset(11253);
			}
		}

		private void btnMushrooms_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem1)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem1;
				}

				// Another 481, matching the step before it: 11253 plus 481 gives 11734.
				parentWindow.scrollViewer2.ScrollToVerticalOffset(11734);
			}
		}

		private void btnCallouts_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem1)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem1;
				}

				// The largest offset used with scrollViewer2, 211 past 11734; a new jump placed
				// lower in that viewer would follow this handler.
				parentWindow.scrollViewer2.ScrollToVerticalOffset(11945);
			}
		}

		/// <summary>
		/// Second block: from here each handler selects tabItem2 and scrolls scrollViewer3, so a
		/// handler copied across blocks needs both the tab and the viewer changed together.
		/// </summary>
		private void btnBuildings_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem2)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem2;
				}

				// Zero is the top of scrollViewer3, so this button also undoes any earlier
				// scrolling in that tab.
				parentWindow.scrollViewer3.ScrollToVerticalOffset(0);
			}
		}

		private void btnShops_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem2)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem2;
				}

				// 1791 past the top, the first gap in this block.
				parentWindow.scrollViewer3.ScrollToVerticalOffset(1791);
			}
		}

		private void btnHouseRelated_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem2)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem2;
				}

				// 261 past 1791.
				parentWindow.scrollViewer3.ScrollToVerticalOffset(2052);
			}
		}

		private void btnSigns_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem2)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem2;
				}

				// 371 past 2052.
				parentWindow.scrollViewer3.ScrollToVerticalOffset(2423);
			}
		}

		private void btnWood_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem2)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem2;
				}

				// 761 past 2423.
				parentWindow.scrollViewer3.ScrollToVerticalOffset(3184);
			}
		}

		private void btnToys_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem2)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem2;
				}

				// 321 past 3184.
				parentWindow.scrollViewer3.ScrollToVerticalOffset(3505);
			}
		}

		private void btnBoxesBags_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem2)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem2;
				}

				// 261 past 3505.
				parentWindow.scrollViewer3.ScrollToVerticalOffset(3766);
			}
		}

		private void btnVehicles_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem2)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem2;
				}

				// 371 past 3766.
				parentWindow.scrollViewer3.ScrollToVerticalOffset(4137);
			}
		}

		private void btnConstuction_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem2)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem2;
				}

				// 321 past 4137.
				parentWindow.scrollViewer3.ScrollToVerticalOffset(4458);
			}
		}

		private void btnTools_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem2)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem2;
				}

				// 261 past 4458.
				parentWindow.scrollViewer3.ScrollToVerticalOffset(4719);
			}
		}

		private void btnButtons_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem2)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem2;
				}

				// A step of 1911 from 4719.
				parentWindow.scrollViewer3.ScrollToVerticalOffset(6630);
			}
		}

		private void btnLadders_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem2)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem2;
				}

				// Only 151 past 6630, the smallest step in this block.
				parentWindow.scrollViewer3.ScrollToVerticalOffset(6781);
			}
		}

		private void btnLandscape_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem2)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem2;
				}

				// 542 past 6781, the one step in the file that is an even number.
				parentWindow.scrollViewer3.ScrollToVerticalOffset(7323);
			}
		}

		private void btnSnowLandscape_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem2)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem2;
				}

				// A jump of 6030 from 7323, the widest gap between neighbouring offsets anywhere
				// in this window.
				parentWindow.scrollViewer3.ScrollToVerticalOffset(13353);
			}
		}

		private void btnLandscapeObjects_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem2)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem2;
				}

				// 811 past 13353.
				parentWindow.scrollViewer3.ScrollToVerticalOffset(14164);
			}
		}

		private void btnPaper_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem2)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem2;
				}

				// 911 past 14164.
				parentWindow.scrollViewer3.ScrollToVerticalOffset(15075);
			}
		}

		private void btnFrames_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem2)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem2;
				}

				// 591 past 15075; at 15666 this is the deepest offset used by any button here.
				parentWindow.scrollViewer3.ScrollToVerticalOffset(15666);
			}
		}

		/// <summary>
		/// Third block: each handler from here selects tabItem3 and scrolls scrollViewer4.
		/// </summary>
		private void btnFood_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem3)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem3;
				}

				// One unit below the top of scrollViewer4, unlike the zero used for
				// scrollViewer3's first jump.
				parentWindow.scrollViewer4.ScrollToVerticalOffset(1);
			}
		}

		private void btnSpices_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem3)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem3;
				}

				// 1961 past 1, the widest gap for scrollViewer4.
				parentWindow.scrollViewer4.ScrollToVerticalOffset(1962);
			}
		}

		private void btnDrinks_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem3)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem3;
				}

				// 311 past 1962.
				parentWindow.scrollViewer4.ScrollToVerticalOffset(2273);
			}
		}

		private void btnBottles_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem3)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem3;
				}

				// Only 151 past 2273.
				parentWindow.scrollViewer4.ScrollToVerticalOffset(2424);
			}
		}

		private void btnGlasses_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem3)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem3;
				}

				// 811 past 2424.
				parentWindow.scrollViewer4.ScrollToVerticalOffset(3235);
			}
		}

		private void btnJars_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem3)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem3;
				}

				// 421 past 3235.
				parentWindow.scrollViewer4.ScrollToVerticalOffset(3656);
			}
		}

		private void btnEggs_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem3)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem3;
				}

				// 211 past 3656.
				parentWindow.scrollViewer4.ScrollToVerticalOffset(3867);
			}
		}

		private void btnCakesCandles_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem3)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem3;
				}

				// 211 again, so 3867 plus 211 gives 4078.
				parentWindow.scrollViewer4.ScrollToVerticalOffset(4078);
			}
		}

		private void btnHoliday_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem3)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem3;
				}

				// 151 past 4078.
				parentWindow.scrollViewer4.ScrollToVerticalOffset(4229);
			}
		}

		private void btnParty_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem3)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem3;
				}

				// 311 past 4229.
				parentWindow.scrollViewer4.ScrollToVerticalOffset(4540);
			}
		}

		private void btnChemical_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem3)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem3;
				}

				// 311 past 4540, the same step as before.
				parentWindow.scrollViewer4.ScrollToVerticalOffset(4851);
			}
		}

		private void btnHats_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem3)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem3;
				}

				// A third 311 step in a row, from 4851.
				parentWindow.scrollViewer4.ScrollToVerticalOffset(5162);
			}
		}

		private void btnClothes_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem3)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem3;
				}

				// 691 past 5162.
				parentWindow.scrollViewer4.ScrollToVerticalOffset(5853);
			}
		}

		private void btnShoes_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem3)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem3;
				}

				// A jump of 1861 from 5853.
				parentWindow.scrollViewer4.ScrollToVerticalOffset(7714);
			}
		}

		private void btnBallsBells_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem3)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem3;
				}

				// 211 past 7714.
				parentWindow.scrollViewer4.ScrollToVerticalOffset(7925);
			}
		}

		private void btnJewels_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem3)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem3;
				}

				// 211 past 7925.
				parentWindow.scrollViewer4.ScrollToVerticalOffset(8136);
			}
		}

		private void btnaArtifacts_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem3)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem3;
				}

				// 261 past 8136.
				parentWindow.scrollViewer4.ScrollToVerticalOffset(8397);
			}
		}

		private void btnTrophies_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem3)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem3;
				}

				// 651 past 8397.
				parentWindow.scrollViewer4.ScrollToVerticalOffset(9048);
			}
		}

		private void btnDesingElements_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem3)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem3;
				}

				// 371 past 9048.
				parentWindow.scrollViewer4.ScrollToVerticalOffset(9419);
			}
		}

		private void btnoOther_Click(object sender, RoutedEventArgs e)
		{
			if (parentWindow != null)
			{
				if (parentWindow.tabControl1.SelectedItem != parentWindow.tabItem3)
				{
					parentWindow.tabControl1.SelectedItem = parentWindow.tabItem3;
				}

				// The largest offset for scrollViewer4, 421 past 9419; this is the last handler in
				// the window, so a new jump lower in that viewer would follow it.
				parentWindow.scrollViewer4.ScrollToVerticalOffset(9840);
			}
		}
	}
}
