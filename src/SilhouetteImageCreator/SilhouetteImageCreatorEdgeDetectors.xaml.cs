using System;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ChristmasScratchpadStory;
using ProjectFilters;
using WPFProjectFilters;

namespace ChristmasScratchpadStory.SilhouetteImageCreator
{
	public partial class SilhouetteImageCreatorEdgeDetectors : Window
	{
		/// <summary>
		/// Replaced with a populated AppError each time a filter operation fails.
		/// </summary>
		AppError error;
		MainWindow mainWindow;
		AppTools tools;
		/// <summary>
		/// Used only by the replace-with-transparent handlers; the other handlers create a local
		/// AppBitmapOperations.
		/// </summary>
		AppBitmapOperations bitmapOps;

		/// <summary>
		/// Tool window that applies edge, threshold and smoothing filters to the canvas last
		/// clicked in the main window. The grayscale weights chosen here feed most of the filters.
		/// </summary>
		public SilhouetteImageCreatorEdgeDetectors(MainWindow mainWindowParam)
		{
			InitializeComponent();

			// The window title is only changed when running under this application name; otherwise
			// the XAML title stays.
			if (AppPrimaryDefs.APPLICATION_NAME.Equals("Silhouette Image Creator"))
				Title = "Create Outline and Line Art Images Using Edge Detectors";

			error = new AppError();
			mainWindow = mainWindowParam;
			// Making the main window the owner keeps this tool window above it and minimizes it
			// along with it.
			Owner = mainWindow;
			bitmapOps = new AppBitmapOperations();

			tools = new AppTools();

			// Must run after InitializeComponent, because the sliders and labels only exist after
			// it. Setting the sliders raises their ValueChanged handlers, so the labels show the
			// BT.709 weights from the start.
			btnGrayscaleSetBT709_Click(null, null);//4/2017, so that these defaults are reflected in the label content
		}

		private void btnStartCropping_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// With no canvas selected the click does nothing, and no message is shown.
				if (mainWindow.LastUcClicked != null)//a UC canvas that has been clicked on by the user, which gave it focus and thus makes it the actionable canvas
				{
					AppFilterContainerObject filterContainerObj = new AppFilterContainerObject();//WPF version
					filterContainerObj.Property1 = sldCr.Value;
					filterContainerObj.Property2 = sldCg.Value;
					filterContainerObj.Property3 = sldCb.Value;
					// IsChecked is a nullable bool, so the filter receives a bool? rather than a
					// plain bool.
					filterContainerObj.Property4 = chkScaleIntensity.IsChecked;

					AppScratchpadFilters filters = new AppScratchpadFilters();
					
					AppBitmapOperations bitmapOps = new AppBitmapOperations();

					// Keep the old source until the filter has read it and image1 points at the
					// result. Disposing it earlier would leave the canvas bound to a destroyed
					// bitmap, or hand a disposed image to the filter.
					ImageSource previousImageSource = mainWindow.LastUcClicked.image1.Source;

					// If FilterImage throws, this assignment never happens, so image1 keeps its
					// old source and nothing is disposed.
					mainWindow.LastUcClicked.image1.Source = filters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.SILHOUETTE, mainWindow.LastUcClicked.image1.Source, filterContainerObj);

					//Check previousImageSource, if it was a BitmapImage then delete its source and destroy it
					bitmapOps.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(previousImageSource);
				}
			}
			catch (Exception ex)
			{
				// Any failure while filtering or disposing is reported through AppError rather
				// than propagated out of the click handler.
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
					ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
				error.HandleError(true);
			}
		}

		private void sldCr_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			// ValueChanged can fire while InitializeComponent is still applying the XAML slider
			// values, before the label field is assigned, so a null label is skipped.
			if (lblCr != null)
				lblCr.Content = Math.Round(sldCr.Value, 3);
		}

		private void sldCg_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			if (lblCg != null)
				lblCg.Content = Math.Round(sldCg.Value, 3);
		}

		private void sldCb_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			if (lblCb != null)
				lblCb.Content = Math.Round(sldCb.Value, 3);
		}

		private void btnApplyInvertFilter_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				if (mainWindow.LastUcClicked != null)//a UC canvas that has been clicked on by the user, which gave it focus and thus makes it the actionable canvas
				{
					AppScratchpadFilters filters = new AppScratchpadFilters();

					AppBitmapOperations bitmapOps = new AppBitmapOperations();

					ImageSource previousImageSource = mainWindow.LastUcClicked.image1.Source;

					// Invert takes no parameters, so the container is null.
					mainWindow.LastUcClicked.image1.Source = filters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.INVERT, mainWindow.LastUcClicked.image1.Source, null);
					
					//Check previousImageSource, if it was a BitmapImage then delete its source and destroy it
					bitmapOps.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(previousImageSource);
				}
			}
			catch (Exception ex)
			{
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
					ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
				error.HandleError(true);
			}
		}

		private void btnReplaceWhiteWithTransparent_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				if (mainWindow.LastUcClicked != null)//a UC canvas that has been clicked on by the user, which gave it focus and thus makes it the actionable canvas
				{
					AppScratchpadFilters filters = new AppScratchpadFilters();

					AppFilterContainerObject filterContainerObj = new AppFilterContainerObject();//WPF version
					// White pixels become transparent. Color comes from System.Drawing, not
					// System.Windows.Media.
					filterContainerObj.Property1 = System.Drawing.Color.White;

					BitmapImage bmi = filters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.REPLACE_COLOR_WITH_TRANSPARENT, mainWindow.LastUcClicked.image1.Source, filterContainerObj);

					// A null result leaves the canvas unchanged and its current bitmap undisposed.
					// The old bitmap is only released once a replacement exists, and it is
					// released before image1 is switched over.
					if (bmi != null)
					{
						//Check previousImageSource, if it was a BitmapImage, i.e. in this case where we are persistence mode when we need to open from bitmap, then delete its source and destroy it
						if (mainWindow.LastUcClicked.image1.Source is BitmapImage)
							bitmapOps.DisposeBitmapImage((BitmapImage)mainWindow.LastUcClicked.image1.Source);

						mainWindow.LastUcClicked.image1.Source = bmi;
					}
				}
			}
			catch (Exception ex)
			{
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
					ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
				error.HandleError(true);
			}
		}

		private void btnReplaceBlackWithTransparent_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				if (mainWindow.LastUcClicked != null)//a UC canvas that has been clicked on by the user, which gave it focus and thus makes it the actionable canvas
				{
					AppScratchpadFilters filters = new AppScratchpadFilters();

					AppFilterContainerObject filterContainerObj = new AppFilterContainerObject();//WPF version
					// Black pixels become transparent.
					filterContainerObj.Property1 = System.Drawing.Color.Black;

					BitmapImage bmi = filters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.REPLACE_COLOR_WITH_TRANSPARENT, mainWindow.LastUcClicked.image1.Source, filterContainerObj);

					if (bmi != null)
					{
						//Check previousImageSource, if it was a BitmapImage, i.e. in this case where we are persistence mode when we need to open from bitmap, then delete its source and destroy it
						if (mainWindow.LastUcClicked.image1.Source is BitmapImage)
							bitmapOps.DisposeBitmapImage((BitmapImage)mainWindow.LastUcClicked.image1.Source);

						mainWindow.LastUcClicked.image1.Source = bmi;
					}
				}
			}
			catch (Exception ex)
			{
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
					ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
				error.HandleError(true);
			}
		}

		private void btnGrayscaleSetBT709_Click(object sender, RoutedEventArgs e)
		{
			// BT.709 luma weights. They sum to 1.0 (0.2125 + 0.7154 + 0.0721), so a white pixel
			// stays at full intensity after grayscale conversion.
			sldCr.Value = 0.2125;
			sldCg.Value = 0.7154;
			sldCb.Value = 0.0721;
		}

		private void btnGrayscaleSetRMY_Click(object sender, RoutedEventArgs e)
		{
			// RMY weights. They also sum to 1.0 (0.5 + 0.419 + 0.081).
			sldCr.Value = 0.5;
			sldCg.Value = 0.419;
			sldCb.Value = 0.081;
		}

		private void btnGrayscaleY_Click(object sender, RoutedEventArgs e)
		{
			// BT.601 Y weights, again summing to 1.0 (0.299 + 0.587 + 0.114).
			sldCr.Value = 0.299;
			sldCg.Value = 0.587;
			sldCb.Value = 0.114;
		}

		private void btnApplyEmbossImageFilter_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				if (mainWindow.LastUcClicked != null)//a UC canvas that has been clicked on by the user, which gave it focus and thus makes it the actionable canvas
				{
					AppFilterContainerObject filterContainerObj = new AppFilterContainerObject();//WPF version
					filterContainerObj.Property1 = sldCr.Value;
					filterContainerObj.Property2 = sldCg.Value;
					filterContainerObj.Property3 = sldCb.Value;
					filterContainerObj.Property4 = chkScaleIntensity.IsChecked;

					AppScratchpadFilters filters = new AppScratchpadFilters();
					
					AppBitmapOperations bitmapOps = new AppBitmapOperations();

					ImageSource previousImageSource = mainWindow.LastUcClicked.image1.Source;

					mainWindow.LastUcClicked.image1.Source = filters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.EMBOSS, mainWindow.LastUcClicked.image1.Source, filterContainerObj);

					//Check previousImageSource, if it was a BitmapImage then delete its source and destroy it
					bitmapOps.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(previousImageSource);
				}
			}
			catch (Exception ex)
			{
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
					ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
				error.HandleError(true);
			}
		}

		private void btnApplyBradleyLocalThresholdingFilter_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				if (mainWindow.LastUcClicked != null)//a UC canvas that has been clicked on by the user, which gave it focus and thus makes it the actionable canvas
				{
					AppFilterContainerObject filterContainerObj = new AppFilterContainerObject();//WPF version
					filterContainerObj.Property1 = sldCr.Value;
					filterContainerObj.Property2 = sldCg.Value;
					filterContainerObj.Property3 = sldCb.Value;
					// The Bradley filter parameter is passed as a float, not as the slider's
					// double.
					filterContainerObj.Property4 = (float)sldBradley.Value;

					AppScratchpadFilters filters = new AppScratchpadFilters();
					
					AppBitmapOperations bitmapOps = new AppBitmapOperations();

					ImageSource previousImageSource = mainWindow.LastUcClicked.image1.Source;

					mainWindow.LastUcClicked.image1.Source = filters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.BRADLEY, mainWindow.LastUcClicked.image1.Source, filterContainerObj);

					//Check previousImageSource, if it was a BitmapImage then delete its source and destroy it
					bitmapOps.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(previousImageSource);
				}
			}
			catch (Exception ex)
			{
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
					ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
				error.HandleError(true);
			}
		}

		private void btnApplyEdgesImageFilter_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				if (mainWindow.LastUcClicked != null)//a UC canvas that has been clicked on by the user, which gave it focus and thus makes it the actionable canvas
				{
					AppFilterContainerObject filterContainerObj = new AppFilterContainerObject();//WPF version
					filterContainerObj.Property1 = sldCr.Value;
					filterContainerObj.Property2 = sldCg.Value;
					filterContainerObj.Property3 = sldCb.Value;

					AppScratchpadFilters filters = new AppScratchpadFilters();
					
					AppBitmapOperations bitmapOps = new AppBitmapOperations();

					ImageSource previousImageSource = mainWindow.LastUcClicked.image1.Source;

					// Each filter call receives the current grayscale weights as Property1 to
					// Property3, so changing a preset changes the result of the next click.
					mainWindow.LastUcClicked.image1.Source = filters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.EDGE_DETECTOR, mainWindow.LastUcClicked.image1.Source, filterContainerObj);

					//Check previousImageSource, if it was a BitmapImage then delete its source and destroy it
					bitmapOps.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(previousImageSource);
				}
			}
			catch (Exception ex)
			{
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
					ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
				error.HandleError(true);
			}
		}

		private void sldBradley_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			if (lblBradley != null)
				lblBradley.Content = Math.Round(sldBradley.Value, 2);
		}

		private void btnApplyCannyImageFilter_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				if (mainWindow.LastUcClicked != null)//a UC canvas that has been clicked on by the user, which gave it focus and thus makes it the actionable canvas
				{
					AppFilterContainerObject filterContainerObj = new AppFilterContainerObject();//WPF version
					filterContainerObj.Property1 = sldCr.Value;
					filterContainerObj.Property2 = sldCg.Value;
					filterContainerObj.Property3 = sldCb.Value;
					// The casts drop the fractional part, e.g. 37.8 becomes 37. The labels cast
					// the same way, so they show exactly what the filter receives.
					filterContainerObj.Property4 = (byte)sldCannyLowThreshold.Value;
					filterContainerObj.Property5 = (byte)sldCannyHighThreshold.Value;

					AppScratchpadFilters filters = new AppScratchpadFilters();
					
					AppBitmapOperations bitmapOps = new AppBitmapOperations();

					ImageSource previousImageSource = mainWindow.LastUcClicked.image1.Source;

					mainWindow.LastUcClicked.image1.Source = filters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.CANNY_EDGE_DETECTOR, mainWindow.LastUcClicked.image1.Source, filterContainerObj);

					//Check previousImageSource, if it was a BitmapImage then delete its source and destroy it
					bitmapOps.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(previousImageSource);
				}
			}
			catch (Exception ex)
			{
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
					ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
				error.HandleError(true);
			}
		}

		private void sldCannyLowThreshold_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			// Low must stay below high. If low reaches or passes high, it is pulled back to high -
			// 1, e.g. high 50 and low dragged to 60 gives low 49. When high is 2 or less, low is
			// pinned to 1 instead. Setting low from here re-enters this handler, and that second
			// pass only refreshes the label.
			if (sldCannyLowThreshold != null && sldCannyHighThreshold != null && sldCannyLowThreshold.Value >= sldCannyHighThreshold.Value)
			{
				if (sldCannyHighThreshold.Value > 2)
					sldCannyLowThreshold.Value = sldCannyHighThreshold.Value - 1;
				else
					sldCannyLowThreshold.Value = 1;
			}

			// Null during XAML initialization, like the other labels.
			if (lblCannyLowThresholdValue != null)
				lblCannyLowThresholdValue.Content = (byte)sldCannyLowThreshold.Value;
		}

		private void sldCannyHighThreshold_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			// Same clamp as the low-threshold handler, so moving high down past low drags low
			// along, e.g. high lowered to 30 with low at 40 sets low to 29. Writing
			// sldCannyLowThreshold fires its own ValueChanged, which updates the low label.
			if (sldCannyLowThreshold != null && sldCannyHighThreshold != null && sldCannyLowThreshold.Value >= sldCannyHighThreshold.Value)
			{
				if (sldCannyHighThreshold.Value > 2)
					sldCannyLowThreshold.Value = sldCannyHighThreshold.Value - 1;
				else
					sldCannyLowThreshold.Value = 1;
			}

			// Null during XAML initialization, like the other labels.
			if (lblCannyHighThresholdValue != null)
				lblCannyHighThresholdValue.Content = (byte)sldCannyHighThreshold.Value;
		}

		private void btnApplyDifferenceEdgeDetector_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				if (mainWindow.LastUcClicked != null)//a UC canvas that has been clicked on by the user, which gave it focus and thus makes it the actionable canvas
				{
					AppFilterContainerObject filterContainerObj = new AppFilterContainerObject();//WPF version
					filterContainerObj.Property1 = sldCr.Value;
					filterContainerObj.Property2 = sldCg.Value;
					filterContainerObj.Property3 = sldCb.Value;

					AppScratchpadFilters filters = new AppScratchpadFilters();
					
					AppBitmapOperations bitmapOps = new AppBitmapOperations();

					ImageSource previousImageSource = mainWindow.LastUcClicked.image1.Source;

					mainWindow.LastUcClicked.image1.Source = filters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.DIFFERENCE_EDGE_DETECTOR, mainWindow.LastUcClicked.image1.Source, filterContainerObj);

					//Check previousImageSource, if it was a BitmapImage then delete its source and destroy it
					bitmapOps.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(previousImageSource);
				}
			}
			catch (Exception ex)
			{
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
					ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
				error.HandleError(true);
			}
		}

		private void btnApplyHomogenityEdgeDetector_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				if (mainWindow.LastUcClicked != null)//a UC canvas that has been clicked on by the user, which gave it focus and thus makes it the actionable canvas
				{
					AppFilterContainerObject filterContainerObj = new AppFilterContainerObject();//WPF version
					filterContainerObj.Property1 = sldCr.Value;
					filterContainerObj.Property2 = sldCg.Value;
					filterContainerObj.Property3 = sldCb.Value;

					AppScratchpadFilters filters = new AppScratchpadFilters();
					
					AppBitmapOperations bitmapOps = new AppBitmapOperations();

					ImageSource previousImageSource = mainWindow.LastUcClicked.image1.Source;

					mainWindow.LastUcClicked.image1.Source = filters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.HOMOGENITY_EDGE_DETECTOR, mainWindow.LastUcClicked.image1.Source, filterContainerObj);

					//Check previousImageSource, if it was a BitmapImage then delete its source and destroy it
					bitmapOps.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(previousImageSource);
				}
			}
			catch (Exception ex)
			{
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
					ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
				error.HandleError(true);
			}
		}

		private void btnApplyAdaptiveSmoothing_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				if (mainWindow.LastUcClicked != null)//a UC canvas that has been clicked on by the user, which gave it focus and thus makes it the actionable canvas
				{
					AppFilterContainerObject filterContainerObj = new AppFilterContainerObject();//WPF version
					filterContainerObj.Property1 = sldCr.Value;
					filterContainerObj.Property2 = sldCg.Value;
					filterContainerObj.Property3 = sldCb.Value;

					AppScratchpadFilters filters = new AppScratchpadFilters();
					
					AppBitmapOperations bitmapOps = new AppBitmapOperations();

					ImageSource previousImageSource = mainWindow.LastUcClicked.image1.Source;

					mainWindow.LastUcClicked.image1.Source = filters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.ADAPTIVE_SMOOTHING, mainWindow.LastUcClicked.image1.Source, filterContainerObj);

					//Check previousImageSource, if it was a BitmapImage then delete its source and destroy it
					bitmapOps.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(previousImageSource);
				}
			}
			catch (Exception ex)
			{
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
					ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
				error.HandleError(true);
			}
		}

		private void btnApplySharpen_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				if (mainWindow.LastUcClicked != null)//a UC canvas that has been clicked on by the user, which gave it focus and thus makes it the actionable canvas
				{
					AppScratchpadFilters filters = new AppScratchpadFilters();

					AppBitmapOperations bitmapOps = new AppBitmapOperations();

					ImageSource previousImageSource = mainWindow.LastUcClicked.image1.Source;

					// Sharpen takes no parameters, so the container is null.
					mainWindow.LastUcClicked.image1.Source = filters.FilterImage(AppFilterDefinitions.INDIVIDUAL_FILTERS.SHARPEN, mainWindow.LastUcClicked.image1.Source, null);
					
					//Check previousImageSource, if it was a BitmapImage then delete its source and destroy it
					bitmapOps.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(previousImageSource);
				}
			}
			catch (Exception ex)
			{
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS,
					ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
				error.HandleError(true);
			}
		}

		private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.Key == Key.Escape)
				{
					// Escape closes the tool window and returns focus to the main window. Any
					// exception here is swallowed so that closing never reports an error.
					Close();
					if (mainWindow != null)
						mainWindow.Activate();
				}
			}
			catch
			{ }
		}
	}
}
