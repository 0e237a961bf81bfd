/*
 * Part of a card user control that copies the text styling of the most recently clicked control
 * into the edit-text window, flips a card between its face image and its back cover, and exposes
 * the card's state fields as properties. Flipping relies on both image resource paths being set
 * beforehand through the matching properties.
 */
using ChristmasScratchpadStory.Applications;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Windows.Threading;
using System.Windows.Automation;
using System.Drawing.Drawing2D;
using System.Windows.Resources;

namespace ChristmasScratchpadStory
{
	public partial class ucDraggableForApps : UserControl
	{
		/// <summary>
		/// Reads from the context's LastUcClicked rather than from this instance: font settings
		/// come from its TextBlock1, while the two colours come from its TextBox1.
		/// </summary>
		public void ChangeEditTextWindowPropertiesWithoutReflectingBack()
		{
			try
			{
				// The finally block sets this flag back to true even when an assignment throws, so
				// the edit window is never left unresponsive.
				editTextProperties.SelectionChangedEventResponsive = false;
				editTextProperties.cmbFontFamily.SelectedItem = AppDrawACardFromTheDeckCurrentContext.GetInstance().LastUcClicked.TextBlock1.FontFamily;
				editTextProperties.cmbFontStretch.SelectedItem = AppDrawACardFromTheDeckCurrentContext.GetInstance().LastUcClicked.TextBlock1.FontStretch;
				editTextProperties.cmbFontStyle.SelectedItem = AppDrawACardFromTheDeckCurrentContext.GetInstance().LastUcClicked.TextBlock1.FontStyle;
				editTextProperties.cmbFontWeight.SelectedItem = AppDrawACardFromTheDeckCurrentContext.GetInstance().LastUcClicked.TextBlock1.FontWeight;
				// FontSize is a double and the cast truncates it, so 12.7 selects the item 12; a
				// size with no matching int item leaves no selection.
				editTextProperties.cmbFontSize.SelectedItem = (int)AppDrawACardFromTheDeckCurrentContext.GetInstance().LastUcClicked.TextBlock1.FontSize;
				// A brush that is not a SolidColorBrush throws here, and the empty catch then
				// skips every later assignment, so the background picker keeps its previous
				// colour.
				editTextProperties.ForegroundColorPicker.SelectedColor = bitmapOps.GetMediaColorFromSolidBrush((SolidColorBrush)AppDrawACardFromTheDeckCurrentContext.GetInstance().LastUcClicked.TextBox1.Foreground);
				editTextProperties.BackgroundColorPicker.SelectedColor = bitmapOps.GetMediaColorFromSolidBrush((SolidColorBrush)AppDrawACardFromTheDeckCurrentContext.GetInstance().LastUcClicked.TextBox1.Background);
			}
			catch { }
			finally { editTextProperties.SelectionChangedEventResponsive = true; }
		}

		/// <summary>
		/// Shows the back cover of a card showing its face and the face of a card showing its back cover; other controls stay as they are
		/// </summary>
		public void FlipFaceBackForThisCard()
		{
			// Only real cards that are not copies flip, and both paths must be non-empty;
			// otherwise the control stays unchanged.
			if (!isCard || isCopyControl || string.IsNullOrEmpty(faceValueOfThisCardPathToResources) || string.IsNullOrEmpty(backCoverValueOfThisCardPathToResources))
			{
				return;
			}

			// True means the face is shown, so a card showing its back (false) becomes true and
			// gets the face path below; the filter flag is reset on every flip.
			showsFaceValueImageOrBack = !showsFaceValueImageOrBack;
			_isFiltered = false;
			ImagePathResources = showsFaceValueImageOrBack ? faceValueOfThisCardPathToResources : backCoverValueOfThisCardPathToResources;
		}

		#region Declaring Fields and Properties, Further Control

		/// <summary>
		/// These properties pass straight through to their fields with no validation and no change
		/// notification.
		/// </summary>
		public int CardPlaceHolderRank { get { return cardPlaceHolderRank; } set { cardPlaceHolderRank = value; } }
		public string FaceValueOfThisCardPathToResources { get { return faceValueOfThisCardPathToResources; } set { faceValueOfThisCardPathToResources = value; } }
		public bool ShowsFaceValueImageOrBack { get { return showsFaceValueImageOrBack; } set { showsFaceValueImageOrBack = value; } }
		public string BackCoverValueOfThisCardPathToResources { get { return backCoverValueOfThisCardPathToResources; } set { backCoverValueOfThisCardPathToResources = value; } }
		public bool IsPlayedByUserOrComputer { get { return isPlayedByUserOrComputer; } set { isPlayedByUserOrComputer = value; } }
		public bool IsCardDealt { get { return isCardDealt; } set { isCardDealt = value; } }
		public bool IsDroppedImageOnCanvas { get { return isDroppedImageOnCanvas; } set { isDroppedImageOnCanvas = value; } }
		public bool IsArrowControl { get { return isArrowControl; } set { isArrowControl = value; } }
		public bool IsCardMovedInTriPeaksSolitaire { get { return isCardMovedInTriPeaksSolitaire; } set { isCardMovedInTriPeaksSolitaire = value; } }
		#endregion

	}
}
