/*
 * Shows a grid of small filtered previews of one image and lets the user push a chosen filter, at
 * full size, back to the main window or save every filtered version as PNG files. The constructor
 * lays out 95 empty Image controls on canvas1. UpdateFilters shrinks the image, runs a fixed list
 * of filters on the small copy, and puts each result in the next free thumbnail, with the filter
 * enum stored in its Tag. A mouse click on a thumbnail, or the save button, re-applies that Tag to
 * imageSourceDuplicate, the full-size clone kept by UpdateFilters. The static System.Drawing
 * helpers below read and rewrite pixel bytes, alpha in particular, through LockBits and unsafe
 * pointers.
 */
using ProjectFilters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Color = System.Drawing.Color;
using Image = System.Windows.Controls.Image;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Interaction logic for ImagePreview.xaml
    /// </summary>

    public partial class ImagePreview : Window
    {
        
        /// <summary>
        /// Number of thumbnail Image controls the constructor creates. UpdateFilters fills them in
        /// canvas order, so this count caps how many filter previews can be shown.
        /// </summary>
        int numberOfImages;
        AppScratchpadFilters filtersOps;
        AppBitmapOperations bitmapOps;
        /// <summary>
        /// Window that receives the full-size filtered image when a thumbnail is clicked, and that
        /// is activated again when this window closes. Clicks are ignored while it is null.
        /// </summary>
        MainWindow mainWindow;
        /// <summary>
        /// Rotation in degrees applied to imgOriginal and to every thumbnail. SetOriginalImageTo
        /// sets it and UpdateImageRotationBasedOnAngle keeps it in range.
        /// </summary>
        double angle;
        AppTools tools;
        /// <summary>
        /// Full-size clone of the image last passed to UpdateFilters. Thumbnails only hold small
        /// previews, so clicks and saves re-filter this clone to get a full-size result. It is null
        /// until UpdateFilters reaches the Clone call, and clicks do nothing while it is null.
        /// </summary>
        ImageSource imageSourceDuplicate;
        /// <summary>
        /// AppError reused by the save handler for its messages. UpdateFilters builds its own local
        /// AppError instead.
        /// </summary>
        AppError error;
        AppWinFormsOperations winFormsOps;

        /// <summary>
        /// Builds the window's helper objects and the empty thumbnail grid. The grid exists before
        /// any image is set; UpdateFilters fills it later.
        /// </summary>
        public ImagePreview(MainWindow mainWindowParam)
        {
            InitializeComponent();
            error = new AppError();
            winFormsOps = new AppWinFormsOperations();
            bitmapOps = new AppBitmapOperations();
            this.Title = "Filter selected image";
            this.mainWindow = mainWindowParam;
            this.imageSourceDuplicate = null;
            filtersOps = new AppScratchpadFilters();
            // Thumbnails start 10 px from the left and 150 px from the top, leaving the top area
            // of the canvas free. Each is 100x100 and steps 100 px to the right, and rows are 105
            // px apart, so 5 px separate the rows.
            int x = 10, y = 150;
            this.numberOfImages = 95;
            for (int i = 0; i < this.numberOfImages; i++)
            {
                var newImage = new Image();
                newImage.Width = 100;
                newImage.Height = 100;
                Canvas.SetLeft(newImage, x);
                Canvas.SetTop(newImage, y);
                this.canvas1.Children.Add(newImage);
                newImage.MouseDown += newImage_MouseDown;
                x = x + 100;
                // Wraps to a new row once x reaches Width - 100. For a Width of 800: thumbnails go
                // at x = 10, 110, ..., 610, then x becomes 710, which is >= 700, so x resets to 10
                // and y goes from 150 to 255. That gives 7 thumbnails per row.
                if (x >= (this.Width - 100))
                {
                    x = 10;
                    y = y + 105;
                }
            }
            // No rotation until SetOriginalImageTo supplies an angle.
            this.angle = 0;
            tools = new AppTools();
            this.btnUpdateFilters.IsEnabled = true;
        }
        /// <summary>
        /// Clamps the shared angle field and then rotates the given Image about its own centre. It
        /// is used for imgOriginal and for each thumbnail as it is filled, so they all share one
        /// rotation.
        /// </summary>
        public void UpdateImageRotationBasedOnAngle(Image imageToRotate)
        {
            // Out-of-range angles are not reduced modulo 360; they jump to fixed values. For
            // example, 370 becomes 10 and -10 becomes 350. Exactly 360 and 0 stay as they are. The
            // field itself is overwritten, so later calls see the clamped value.
            if (angle > 360)
            {
                angle = 10;
            }
            if (angle < 0)
            {
                angle = 350;
            }
            // The centre is taken from the control's Width and Height rather than from its
            // rendered size. For a 100x100 thumbnail the pivot is (50, 50).
            var rotateTransform = new RotateTransform(angle, imageToRotate.Width / 2, imageToRotate.Height / 2);
            imageToRotate.RenderTransform = rotateTransform;
        }

        /// <summary>
        /// Click handler attached to every thumbnail. It filters the full-size clone with the
        /// filter stored in the clicked thumbnail's Tag and hands the result to the main window, so
        /// the small preview is never what gets applied.
        /// </summary>
        public void newImage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (this.mainWindow != null)
            {
                Image sourceImage = (Image)sender;
                // imageSourceDuplicate is set only inside UpdateFilters, so clicks made before the
                // filters have been generated have no effect.
                if (imageSourceDuplicate != null)
                {
                    // Tag holds the filter enum value that UpdateFilters assigned to this
                    // thumbnail, and FilterImage receives it as a plain object.
                    var newImageToReplaceImageInMainWindow = filtersOps.FilterImage(sourceImage.Tag, this.imageSourceDuplicate, null);
                    mainWindow.UpdateImageWithThisBitmapImage(newImageToReplaceImageInMainWindow);
                }
            }
        }

        /// <summary>
        /// Shows the image to be filtered and records its rotation. It does not generate previews;
        /// those are made when UpdateFilters runs, for example from btnUpdateFilters_Click, which
        /// filters whatever imgOriginal shows.
        /// </summary>
        public void SetOriginalImageTo(ucDraggable lastUcClickedParam, ImageSource imageSource, double angleParam)
        {
            this.imgOriginal.Source = imageSource;
            this.angle = angleParam;
            UpdateImageRotationBasedOnAngle(imgOriginal);
        }

        public bool ThumbnailCallback()
        {
            return false;
        }

        /// <summary>
        /// Regenerates every thumbnail from imageSource. It releases the previous full-size clone
        /// and thumbnail bitmaps, clones the new image, shrinks it, and then applies the filter
        /// groups in a fixed order: 27 channel replacements, 33 channel values, 3 channel swaps, 10
        /// jitters, 10 water waves, and 11 single filters. Each result goes into the next
        /// thumbnail. The shared cancel flag is checked between filters.
        /// </summary>
        public void UpdateFilters(ImageSource imageSource)
        {
            try
            {
                // Releases the previous full-size clone before a new one is taken. Any failure
                // here is swallowed so that the filtering below still runs.
                if ((this.imageSourceDuplicate != null) && (this.imageSourceDuplicate is BitmapImage))
                {
                    this.bitmapOps.DisposeBitmapImage((BitmapImage)this.imageSourceDuplicate);
                }
                this.imageSourceDuplicate = null;
                // Forces a full collection, waits for finalizers, and collects again, so objects
                // freed by finalizers are reclaimed before large new bitmaps are made.
                GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
                GC.WaitForPendingFinalizers();
                GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
            }
            catch (Exception)
            {
            }
            try
            {
                // Clears the cancel flag on the shared AppCurrentContext singleton. Window_Closing
                // sets the same flag to true, so a stale true value from an earlier close would
                // otherwise stop this run at its first check.
                AppCurrentContext.GetInstance().CancelImageFilterOperationFromProgressForm = false;
                double progress = 0;
                // Disabled during the run; the finally block turns it back on on every exit path,
                // including the early returns on cancel.
                btnUpdateFilters.IsEnabled = false;
                int MAX_NUMBER_OF_COMPONENTS_TO_PROCESS_TO_ALLOW_GUI_TO_BE_UPDATED = 0;
                progress = progress + 2;
                // The full-size clone used later for clicks and saves. If imageSource is null,
                // Clone throws here and the catch below reports the error through AppError.
                this.imageSourceDuplicate = imageSource.Clone();
                //Make the image small so that it's faster when applying filters
                //But keep it big enough to confirm if the filter selected is good
                //before applying the filter to the full size image
                BitmapImage newSmallImage = bitmapOps.GetBitmapImageFromBitmapSourceWithDecodePixelWidthHeight(
                    (System.Windows.Media.Imaging.BitmapSource)imageSource, 50, -1);
                // Every filter in this method reads this small copy. imageSource itself is left
                // untouched.
                ImageSource newSmallImageAsImageSource = newSmallImage;

                progress = progress + 2;
                if (imageSource != null)
                {
                    progress = progress + 2;
                    // All 27 three-letter combinations of B, G and R. The tooltip below explains
                    // how the letters map onto channels 0, 1 and 2.
                    List<AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS> allReplaceChannelsWithSpecifiedChannelsFilters =
                        new List<AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS>();

                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BBB);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BBG);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BBR);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BGB);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BGG);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BGR);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BRB);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BRG);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BRR);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GBB);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GBG);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GBR);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GGB);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GGG);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GGR);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GRB);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GRG);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GRR);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RBB);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RBG);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RBR);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RGB);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RGG);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RGR);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RRB);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RRG);
                    allReplaceChannelsWithSpecifiedChannelsFilters.Add(AppFilterDefinitions.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RRR);
                    progress = progress + 2;
                    // Collects the thumbnail controls in canvas child order, which for the
                    // constructed grid is the row-by-row order in which they were added. That
                    // order decides which filter lands in which cell.
                    List<Image> allImageControlsInImagePreviewWindowCanvas = new List<Image>();
                    foreach (var ctl in this.canvas1.Children)
                    {
                        progress = progress + 2;
                        if (ctl is Image)
                        {
                            Image imgToDispose = (Image)ctl;
                            // Disposes bitmaps left from an earlier run in every Image except
                            // imgOriginal, which holds the source picture.
                            if (imgToDispose.Source is BitmapImage && imgToDispose != this.imgOriginal)
                            {
                                BitmapImage bitmapToDispose = (BitmapImage)imgToDispose.Source;
                                this.bitmapOps.DisposeBitmapImage(bitmapToDispose);
                            }
                            // Excludes imgOriginal by its name instead of by reference. The
                            // comparison is upper-cased, so any casing of the name matches.
                            // Thumbnails created in the constructor have no name and are always
                            // kept.
                            if (!imgToDispose.Name.ToUpper().Equals("IMGORIGINAL"))
                            {
                                allImageControlsInImagePreviewWindowCanvas.Add(imgToDispose);
                            }
                            tools.DoEvents(MAX_NUMBER_OF_COMPONENTS_TO_PROCESS_TO_ALLOW_GUI_TO_BE_UPDATED);
                        }
                    }
                    // One running index is shared by all filter groups. It starts at -1 so that
                    // the first increment selects thumbnail 0, and each group continues where the
                    // previous one stopped.
                    int imgCtlIndex = -1;
                    // The cancel flag is tested before each filter, so a close during the run
                    // stops after at most the filter currently running.
                    foreach (var maskedFilter in allReplaceChannelsWithSpecifiedChannelsFilters)
                    {
                        progress = progress + 2;
                        //break out of loop in case the user wants to cancel the operation from the progress bar window
                        if (AppCurrentContext.GetInstance().CancelImageFilterOperationFromProgressForm)
                        {
                            break;
                        }
                        BitmapImage newImage = filtersOps.FilterImage(maskedFilter,
                            newSmallImageAsImageSource, null);
                        tools.DoEvents(MAX_NUMBER_OF_COMPONENTS_TO_PROCESS_TO_ALLOW_GUI_TO_BE_UPDATED);
                        imgCtlIndex++;
                        // Stops this group once every thumbnail is used, so a list longer than the
                        // grid cannot index past its end.
                        if (imgCtlIndex >= allImageControlsInImagePreviewWindowCanvas.Count)
                            break;
                        allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Source = newImage;
                        // The Tag records which filter made this preview. Clicks and saves read it
                        // back to re-apply the same filter at full size.
                        allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Tag = maskedFilter;
                        allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].ToolTip = "Filtered using "
                            + maskedFilter.ToString() + " REPLACE CHANNEL filter. For example BBR means that in "
                            + AppDefs.NEWLINE + "channel 0 we put Blue, in channel 1 we put Blue and in channel 2 we put Red."
                            + AppDefs.NEWLINE + "Here is another example: GRB means that in channel 0 we put Green, in "
                            + AppDefs.NEWLINE + "channel 1 we put Red and in channel 2 we put Blue."
                            + AppDefs.NEWLINE + "Channel 0 is Blue, 1 is Green and 2 is Red";
                        // Gives the new thumbnail the same rotation as imgOriginal.
                        this.UpdateImageRotationBasedOnAngle(allImageControlsInImagePreviewWindowCanvas[imgCtlIndex]);
                    }
                    // A cancel stops the whole method here, not only the group. The return still
                    // runs the finally block, which re-enables the button.
                    if (AppCurrentContext.GetInstance().CancelImageFilterOperationFromProgressForm)
                        return;
                    
                    progress = progress + 2;
                    List<AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE> allSetChannelValueWithSpecifiedEnumValueFilters =
                        new List<AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE>();

                    // Eleven values each for Blue and Green and eleven for Red, 33 in all. They
                    // follow the 27 replace-channel previews, so they fill thumbnails 27 to 59.
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.BLUE11);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.BLUE12);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.BLUE13);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.BLUE14);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.BLUE15);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.BLUE16);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.BLUE17);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.BLUE18);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.BLUE19);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.BLUE20);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.BLUE21);

                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.GREEN11);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.GREEN12);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.GREEN13);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.GREEN14);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.GREEN15);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.GREEN16);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.GREEN17);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.GREEN18);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.GREEN19);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.GREEN20);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.GREEN21);

                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.RED0);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.RED1);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.RED2);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.RED3);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.RED4);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.RED5);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.RED6);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.RED7);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.RED8);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.RED9);
                    allSetChannelValueWithSpecifiedEnumValueFilters.Add(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.RED10);
                    progress = progress + 2;
                    // Follows the same pattern as the previous group: check cancel, filter the
                    // small copy, take the next thumbnail, then set its Tag, tooltip and rotation.
                    foreach (var valueFilter in allSetChannelValueWithSpecifiedEnumValueFilters)
                    {
                        progress = progress + 2;
                        //break out of loop in case the user wants to cancel the operation from the progress bar window
                        if (AppCurrentContext.GetInstance().CancelImageFilterOperationFromProgressForm)
                        {
                            break;
                        }
                        BitmapImage newImage = filtersOps.FilterImage(valueFilter,
                            newSmallImageAsImageSource, null);
                        tools.DoEvents(MAX_NUMBER_OF_COMPONENTS_TO_PROCESS_TO_ALLOW_GUI_TO_BE_UPDATED);
                        imgCtlIndex++;
                        if (imgCtlIndex >= allImageControlsInImagePreviewWindowCanvas.Count)
                            break;
                        allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Source = newImage;
                        allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Tag = valueFilter;
                        allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].ToolTip = "Filtered using "
                        + valueFilter.ToString() + " SET SPECIFIC VALUE FOR CHANNEL filter."
                        + AppDefs.NEWLINE + "For example RED0 means that a value of 0 is set for the Red channel."
                        + AppDefs.NEWLINE + "BLUE150 means that a value of 150 is set for the Blue channel."
                        + AppDefs.NEWLINE + "GREEN200 means that a value of 200 is set for the Green channel.";
                        this.UpdateImageRotationBasedOnAngle(allImageControlsInImagePreviewWindowCanvas[imgCtlIndex]);
                    }
                    if (AppCurrentContext.GetInstance().CancelImageFilterOperationFromProgressForm)
                        return;
                    
                    progress = progress + 2;
                    List<AppFilterDefinitions.SWITCH_CHANNEL_WITH_SPECIFIED_CHANNEL> allSwitchChannelWithSpecifiedChannelFilters =
                        new List<AppFilterDefinitions.SWITCH_CHANNEL_WITH_SPECIFIED_CHANNEL>();
                    // Three pairwise swaps covering every pair of the three colour channels. They
                    // fill thumbnails 60 to 62.
                    allSwitchChannelWithSpecifiedChannelFilters.Add(AppFilterDefinitions.SWITCH_CHANNEL_WITH_SPECIFIED_CHANNEL.BLUE_WITH_GREEN);
                    allSwitchChannelWithSpecifiedChannelFilters.Add(AppFilterDefinitions.SWITCH_CHANNEL_WITH_SPECIFIED_CHANNEL.BLUE_WITH_RED);
                    allSwitchChannelWithSpecifiedChannelFilters.Add(AppFilterDefinitions.SWITCH_CHANNEL_WITH_SPECIFIED_CHANNEL.GREEN_WITH_RED);
                    progress = progress + 2;
                    foreach (var switchChannelFilter in allSwitchChannelWithSpecifiedChannelFilters)
                    {
                        progress = progress + 2;
                        //break out of loop in case the user wants to cancel the operation from the progress bar window
                        if (AppCurrentContext.GetInstance().CancelImageFilterOperationFromProgressForm)
                        {
                            break;
                        }
                        BitmapImage newImage = filtersOps.FilterImage(switchChannelFilter,
                            newSmallImageAsImageSource, null);
                        tools.DoEvents(MAX_NUMBER_OF_COMPONENTS_TO_PROCESS_TO_ALLOW_GUI_TO_BE_UPDATED);
                        imgCtlIndex++;
                        if (imgCtlIndex >= allImageControlsInImagePreviewWindowCanvas.Count)
                            break;
                        allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Source = newImage;
                        allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Tag = switchChannelFilter;
                        allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].ToolTip = "Filtered with "
                        + switchChannelFilter.ToString() + " SWITCH CHANNEL WITH SPECIFIED CHANNEL filter."
                        + AppDefs.NEWLINE + "For example the RED_WITH_GREEN filter exchanges the values of the Red and Green channels.";
                        this.UpdateImageRotationBasedOnAngle(allImageControlsInImagePreviewWindowCanvas[imgCtlIndex]);
                    }
                    if (AppCurrentContext.GetInstance().CancelImageFilterOperationFromProgressForm)
                        return;
                    
                    progress = progress + 2;
                    List<AppFilterDefinitions.JITTER> allJitterFilters =
                        new List<AppFilterDefinitions.JITTER>();
                    // Ten jitter radii, from 1 to 10. They fill thumbnails 63 to 72.
                    allJitterFilters.Add(AppFilterDefinitions.JITTER.JITTER_RADIUS_1);
                    allJitterFilters.Add(AppFilterDefinitions.JITTER.JITTER_RADIUS_2);
                    allJitterFilters.Add(AppFilterDefinitions.JITTER.JITTER_RADIUS_3);
                    allJitterFilters.Add(AppFilterDefinitions.JITTER.JITTER_RADIUS_4);
                    allJitterFilters.Add(AppFilterDefinitions.JITTER.JITTER_RADIUS_5);
                    allJitterFilters.Add(AppFilterDefinitions.JITTER.JITTER_RADIUS_6);
                    allJitterFilters.Add(AppFilterDefinitions.JITTER.JITTER_RADIUS_7);
                    allJitterFilters.Add(AppFilterDefinitions.JITTER.JITTER_RADIUS_8);
                    allJitterFilters.Add(AppFilterDefinitions.JITTER.JITTER_RADIUS_9);
                    allJitterFilters.Add(AppFilterDefinitions.JITTER.JITTER_RADIUS_10);
                    progress = progress + 2;
                    foreach (var jitterFilter in allJitterFilters)
                    {
                        progress = progress + 2;
                        //break out of loop in case the user wants to cancel the operation from the progress bar window
                        if (AppCurrentContext.GetInstance().CancelImageFilterOperationFromProgressForm)
                        {
                            break;
                        }
                        BitmapImage newImage = filtersOps.FilterImage(jitterFilter,
                            newSmallImageAsImageSource, null);
                        tools.DoEvents(MAX_NUMBER_OF_COMPONENTS_TO_PROCESS_TO_ALLOW_GUI_TO_BE_UPDATED);
                        imgCtlIndex++;
                        if (imgCtlIndex >= allImageControlsInImagePreviewWindowCanvas.Count)
                            break;
                        allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Source = newImage;
                        allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Tag = jitterFilter;
                        allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].ToolTip = "Filtered with the "
                        + jitterFilter.ToString() + " JITTER filter."
                        + AppDefs.NEWLINE + "The number at the end (for example, JITTER_RADIUS_1, JITTER_RADIUS_2) "
                        + AppDefs.NEWLINE + "specifies the radius of the JITTER filter.";
                        this.UpdateImageRotationBasedOnAngle(allImageControlsInImagePreviewWindowCanvas[imgCtlIndex]);
                    }
                    if (AppCurrentContext.GetInstance().CancelImageFilterOperationFromProgressForm)
                        return;
                    
                    progress = progress + 2;
                    List<AppFilterDefinitions.WATER_WAVE> allWaterWaveFilters =
                        new List<AppFilterDefinitions.WATER_WAVE>();
                    // Ten water-wave settings. They fill thumbnails 73 to 82 when no earlier group
                    // was cut short.
                    allWaterWaveFilters.Add(AppFilterDefinitions.WATER_WAVE.WATER_WAVE_1);
                    allWaterWaveFilters.Add(AppFilterDefinitions.WATER_WAVE.WATER_WAVE_2);
                    allWaterWaveFilters.Add(AppFilterDefinitions.WATER_WAVE.WATER_WAVE_3);
                    allWaterWaveFilters.Add(AppFilterDefinitions.WATER_WAVE.WATER_WAVE_4);
                    allWaterWaveFilters.Add(AppFilterDefinitions.WATER_WAVE.WATER_WAVE_5);
                    allWaterWaveFilters.Add(AppFilterDefinitions.WATER_WAVE.WATER_WAVE_6);
                    allWaterWaveFilters.Add(AppFilterDefinitions.WATER_WAVE.WATER_WAVE_7);
                    allWaterWaveFilters.Add(AppFilterDefinitions.WATER_WAVE.WATER_WAVE_8);
                    allWaterWaveFilters.Add(AppFilterDefinitions.WATER_WAVE.WATER_WAVE_9);
                    allWaterWaveFilters.Add(AppFilterDefinitions.WATER_WAVE.WATER_WAVE_10);
                    progress = progress + 2;
                    foreach (var waterWaveFilter in allWaterWaveFilters)
                    {
                        progress = progress + 2;
                        //break out of loop in case the user wants to cancel the operation from the progress bar window
                        if (AppCurrentContext.GetInstance().CancelImageFilterOperationFromProgressForm)
                        {
                            break;
                        }
                        BitmapImage newImage = filtersOps.FilterImage(waterWaveFilter,
                            newSmallImageAsImageSource, null);
                        tools.DoEvents(MAX_NUMBER_OF_COMPONENTS_TO_PROCESS_TO_ALLOW_GUI_TO_BE_UPDATED);
                        imgCtlIndex++;
                        if (imgCtlIndex >= allImageControlsInImagePreviewWindowCanvas.Count)
                            break;
                        allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Source = newImage;
                        allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Tag = waterWaveFilter;
                        allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].ToolTip = "Filtered with the "
                        + waterWaveFilter.ToString() + " WATER WAVE filter."
                        + AppDefs.NEWLINE + "The number at the end (for example WATER_WAVE_2, WATER_WAVE_4)"
                        + AppDefs.NEWLINE + "specifies the number of waves.";
                        this.UpdateImageRotationBasedOnAngle(allImageControlsInImagePreviewWindowCanvas[imgCtlIndex]);
                    }
                    if (AppCurrentContext.GetInstance().CancelImageFilterOperationFromProgressForm)
                        return;
                    
                    // From here each single filter gets one thumbnail, with a cancel check after
                    // it. After the five groups above the index is 82, so SEPIA takes thumbnail 83
                    // and the eleventh filter, GRAYSCALE_Y, takes 93. That leaves one of the 95
                    // constructed thumbnails without a preview.
                    progress = progress + 2;
                    //individual filters
                    BitmapImage newBitmapImage = filtersOps.FilterImage(
                        AppFilterDefinitions.INDIVIDUAL_FILTERS.SEPIA,
                        newSmallImageAsImageSource, null);
                    tools.DoEvents(MAX_NUMBER_OF_COMPONENTS_TO_PROCESS_TO_ALLOW_GUI_TO_BE_UPDATED);
                    imgCtlIndex++;
                    // These single filters index the list directly, without the bounds check used
                    // inside the loops.
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Source = newBitmapImage;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Tag = AppFilterDefinitions.INDIVIDUAL_FILTERS.SEPIA;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].ToolTip = "Filtered with the SEPIA filter";
                    this.UpdateImageRotationBasedOnAngle(allImageControlsInImagePreviewWindowCanvas[imgCtlIndex]);
                    if (AppCurrentContext.GetInstance().CancelImageFilterOperationFromProgressForm)
                        return;
                    
                    // tools.DoEvents runs with the same zero argument both before and after each
                    // filter in this part.
                    tools.DoEvents(MAX_NUMBER_OF_COMPONENTS_TO_PROCESS_TO_ALLOW_GUI_TO_BE_UPDATED);
                    progress = progress + 2;
                    newBitmapImage = filtersOps.FilterImage(
                        AppFilterDefinitions.INDIVIDUAL_FILTERS.BLUR,
                        newSmallImageAsImageSource, null);
                    tools.DoEvents(MAX_NUMBER_OF_COMPONENTS_TO_PROCESS_TO_ALLOW_GUI_TO_BE_UPDATED);
                    imgCtlIndex++;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Source = newBitmapImage;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Tag = AppFilterDefinitions.INDIVIDUAL_FILTERS.BLUR;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].ToolTip = "Filtered with the BLUR filter";
                    this.UpdateImageRotationBasedOnAngle(allImageControlsInImagePreviewWindowCanvas[imgCtlIndex]);
                    if (AppCurrentContext.GetInstance().CancelImageFilterOperationFromProgressForm)
                        return;
                    
                    tools.DoEvents(MAX_NUMBER_OF_COMPONENTS_TO_PROCESS_TO_ALLOW_GUI_TO_BE_UPDATED);
                    progress = progress + 2;
                    newBitmapImage = filtersOps.FilterImage(
                        AppFilterDefinitions.INDIVIDUAL_FILTERS.INVERT,
                        newSmallImageAsImageSource, null);
                    tools.DoEvents(MAX_NUMBER_OF_COMPONENTS_TO_PROCESS_TO_ALLOW_GUI_TO_BE_UPDATED);
                    imgCtlIndex++;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Source = newBitmapImage;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Tag = AppFilterDefinitions.INDIVIDUAL_FILTERS.INVERT;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].ToolTip = "Filtered with the INVERT filter";
                    this.UpdateImageRotationBasedOnAngle(allImageControlsInImagePreviewWindowCanvas[imgCtlIndex]);

                    if (AppCurrentContext.GetInstance().CancelImageFilterOperationFromProgressForm)
                        return;
                    
                    progress = progress + 2;
                    newBitmapImage = filtersOps.FilterImage(
                        AppFilterDefinitions.INDIVIDUAL_FILTERS.OIL_PAINTING,
                        newSmallImageAsImageSource, null);
                    tools.DoEvents(MAX_NUMBER_OF_COMPONENTS_TO_PROCESS_TO_ALLOW_GUI_TO_BE_UPDATED);
                    imgCtlIndex++;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Source = newBitmapImage;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Tag = AppFilterDefinitions.INDIVIDUAL_FILTERS.OIL_PAINTING;
                    // The radius given in the tooltip is only text here. FilterImage receives
                    // nothing but the enum value and the small image.
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].ToolTip = "Filtered with the OIL PAINTING filter (Radius is 1).";
                    this.UpdateImageRotationBasedOnAngle(allImageControlsInImagePreviewWindowCanvas[imgCtlIndex]);
                    if (AppCurrentContext.GetInstance().CancelImageFilterOperationFromProgressForm)
                        return;
                    
                    progress = progress + 2;
                    newBitmapImage = filtersOps.FilterImage(
                        AppFilterDefinitions.INDIVIDUAL_FILTERS.MIRROR_HORIZONTAL,
                        newSmallImageAsImageSource, null);
                    tools.DoEvents(MAX_NUMBER_OF_COMPONENTS_TO_PROCESS_TO_ALLOW_GUI_TO_BE_UPDATED);
                    imgCtlIndex++;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Source = newBitmapImage;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Tag = AppFilterDefinitions.INDIVIDUAL_FILTERS.MIRROR_HORIZONTAL;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].ToolTip = "Filtered with the "
                        + "MIRROR (HORIZONTAL) filter.";
                    this.UpdateImageRotationBasedOnAngle(allImageControlsInImagePreviewWindowCanvas[imgCtlIndex]);
                    if (AppCurrentContext.GetInstance().CancelImageFilterOperationFromProgressForm)
                        return;
                    
                    progress = progress + 2;
                    newBitmapImage = filtersOps.FilterImage(
                        AppFilterDefinitions.INDIVIDUAL_FILTERS.MIRROR_VERTICAL,
                        newSmallImageAsImageSource, null);
                    tools.DoEvents(MAX_NUMBER_OF_COMPONENTS_TO_PROCESS_TO_ALLOW_GUI_TO_BE_UPDATED);
                    imgCtlIndex++;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Source = newBitmapImage;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Tag = AppFilterDefinitions.INDIVIDUAL_FILTERS.MIRROR_VERTICAL;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].ToolTip = "Filtered with the "
                        + "MIRROR (VERTICAL) filter.";
                    this.UpdateImageRotationBasedOnAngle(allImageControlsInImagePreviewWindowCanvas[imgCtlIndex]);

                    if (AppCurrentContext.GetInstance().CancelImageFilterOperationFromProgressForm)
                        return;
                    
                    progress = progress + 2;
                    newBitmapImage = filtersOps.FilterImage(
                        AppFilterDefinitions.INDIVIDUAL_FILTERS.MIRROR_HORIZONTAL_AND_VERTICAL,
                        newSmallImageAsImageSource, null);
                    tools.DoEvents(MAX_NUMBER_OF_COMPONENTS_TO_PROCESS_TO_ALLOW_GUI_TO_BE_UPDATED);
                    imgCtlIndex++;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Source = newBitmapImage;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Tag = AppFilterDefinitions.INDIVIDUAL_FILTERS.MIRROR_HORIZONTAL_AND_VERTICAL;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].ToolTip = "Filtered with the "
                        + "MIRROR (HORIZONTAL and VERTICAL) filter.";
                    this.UpdateImageRotationBasedOnAngle(allImageControlsInImagePreviewWindowCanvas[imgCtlIndex]);
                    if (AppCurrentContext.GetInstance().CancelImageFilterOperationFromProgressForm)
                        return;
                    
                    progress = progress + 2;
                    newBitmapImage = filtersOps.FilterImage(
                        AppFilterDefinitions.INDIVIDUAL_FILTERS.SHARPEN,
                        newSmallImageAsImageSource, null);
                    tools.DoEvents(MAX_NUMBER_OF_COMPONENTS_TO_PROCESS_TO_ALLOW_GUI_TO_BE_UPDATED);
                    imgCtlIndex++;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Source = newBitmapImage;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Tag = AppFilterDefinitions.INDIVIDUAL_FILTERS.SHARPEN;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].ToolTip = "Filtered with the "
                        + "SHARPEN filter.";
                    this.UpdateImageRotationBasedOnAngle(allImageControlsInImagePreviewWindowCanvas[imgCtlIndex]);
                    if (AppCurrentContext.GetInstance().CancelImageFilterOperationFromProgressForm)
                        return;
                    
                    progress = progress + 2;
                    newBitmapImage = filtersOps.FilterImage(
                        AppFilterDefinitions.INDIVIDUAL_FILTERS.GRAYSCALE_BT709,
                        newSmallImageAsImageSource, null);
                    tools.DoEvents(MAX_NUMBER_OF_COMPONENTS_TO_PROCESS_TO_ALLOW_GUI_TO_BE_UPDATED);
                    imgCtlIndex++;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Source = newBitmapImage;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Tag = AppFilterDefinitions.INDIVIDUAL_FILTERS.GRAYSCALE_BT709;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].ToolTip = "Filtered with the "
                        + "GRAYSCALE (BT709) filter.";
                    this.UpdateImageRotationBasedOnAngle(allImageControlsInImagePreviewWindowCanvas[imgCtlIndex]);

                    if (AppCurrentContext.GetInstance().CancelImageFilterOperationFromProgressForm)
                        return;

                    progress = progress + 2;
                    newBitmapImage = filtersOps.FilterImage(
                        AppFilterDefinitions.INDIVIDUAL_FILTERS.GRAYSCALE_RMY,
                        newSmallImageAsImageSource, null);
                    tools.DoEvents(MAX_NUMBER_OF_COMPONENTS_TO_PROCESS_TO_ALLOW_GUI_TO_BE_UPDATED);
                    imgCtlIndex++;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Source = newBitmapImage;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Tag = AppFilterDefinitions.INDIVIDUAL_FILTERS.GRAYSCALE_RMY;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].ToolTip = "Filtered with the "
                        + "GRAYSCALE (RMY) filter.";
                    this.UpdateImageRotationBasedOnAngle(allImageControlsInImagePreviewWindowCanvas[imgCtlIndex]);
                    if (AppCurrentContext.GetInstance().CancelImageFilterOperationFromProgressForm)
                        return;
                    
                    progress = progress + 2;
                    newBitmapImage = filtersOps.FilterImage(
                        AppFilterDefinitions.INDIVIDUAL_FILTERS.GRAYSCALE_Y,
                        newSmallImageAsImageSource, null);
                    tools.DoEvents(MAX_NUMBER_OF_COMPONENTS_TO_PROCESS_TO_ALLOW_GUI_TO_BE_UPDATED);
                    imgCtlIndex++;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Source = newBitmapImage;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].Tag = AppFilterDefinitions.INDIVIDUAL_FILTERS.GRAYSCALE_Y;
                    allImageControlsInImagePreviewWindowCanvas[imgCtlIndex].ToolTip = "Filtered with the "
                        + "GRAYSCALE (Y) filter.";
                    this.UpdateImageRotationBasedOnAngle(allImageControlsInImagePreviewWindowCanvas[imgCtlIndex]);
                    // Reached only when no cancel occurred, after all 94 filters have been placed.
                    progress = progress + 2;
                }
                progress = progress + 2;
            }
            catch (Exception x)
            {
                // Any exception, including one from the Clone call above, ends the run here. The
                // exception's message and stack trace go into the AppError details.
                AppError error = new AppError(AppDefs.ERROR_COULD_NOT_APPLY_ALL_AVAILABLE_FILTERS_TO_THE_IMAGE,
                    AppDefs.ERROR_COULD_NOT_APPLY_ALL_AVAILABLE_FILTERS_TO_THE_IMAGE_DETAILS,
                x.Message + " " + x.StackTrace,
                AppDefs.ERROR_COULD_NOT_APPLY_ALL_AVAILABLE_FILTERS_TO_THE_IMAGE_TEXT);
                error.HandleError(true, false);
            }
            finally
            {
                // Runs after a normal finish, after a cancel return, and after an error, so the
                // button never stays disabled.
                btnUpdateFilters.IsEnabled = true;
            }
        }

        //Returns a table of the same x,y size of the image passed as parameter containing
        //the alpha value (0 to 255) of each pixel.
        //Only 32bpp ARGB images are read; for any other format every value stays at 0.
        public static unsafe int[,] GetAlphaPresenceAsArray(System.Drawing.Bitmap bmp)
        {
            // Indexed [x, y], so the first dimension is the column. Entries start at 0, and that
            // is what callers get for any pixel format other than 32bpp ARGB.
            int[,] alphaPresence = new int[bmp.Width, bmp.Height];
            if (bmp.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb)
            {
                // Locks the whole bitmap. UnlockBits at the end must run before the bitmap is used
                // elsewhere.
                BitmapData bitmapData = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadWrite, bmp.PixelFormat);
                byte* scan0 = (byte*)bitmapData.Scan0.ToPointer();
                int bytesPerPixel = BytesPerPixel(bmp.PixelFormat);

                // Padding bytes at the end of each row. With 4 bytes per pixel rows are already
                // multiples of 4, so this is normally 0. For 24bpp, a 3-pixel row uses 9 bytes in
                // a 12-byte stride, so 3 bytes are skipped.
                int leftOverData = bitmapData.Stride - (bitmapData.Width * bytesPerPixel);
                for (int y = 0; y < bitmapData.Height; ++y)
                {
                    for (int x = 0; x < bitmapData.Width; ++x)
                    {
                        // GDI+ stores 32bpp ARGB pixels in memory as B, G, R, A, so byte 3 of each
                        // pixel is its alpha.
                        alphaPresence[x, y] = *(scan0 + 3);
                        scan0 += bytesPerPixel;
                    }
                    scan0 += leftOverData;
                }
                bmp.UnlockBits(bitmapData);
            }
            return alphaPresence;
        }

        //alphaPresence parameter is a table containing a number between 0 and 255 (including both values) 
        //representing the opacity of each pixel in the image passed as parameter.
        //alphaPresence is a table of the same x,y size of the image parameter.
        //A pixel not opaque has a value of 0 in alphaPresence[x,y].
        //A pixel which is totally opaque has a value of 255 in alphaPresence[x,y].
        //Values between 0 and 255 represent levels of transparency in the pixel.
        //This function replaces the areas of the image where total opacity was not detected
        //(alphaPresence[x,y] is not 255) with a specified new color.
        public static unsafe System.Drawing.Bitmap ReplaceAlphaPresenceWithColor(System.Drawing.Bitmap bmp, int[,] alphaPresence, Color newcolor)
        {
            // Changes bmp in place and returns the same instance. alphaPresence must be at least
            // [Width, Height], and the format must store B, G and R in bytes 0 to 2 of each pixel.
            BitmapData bitmapData = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadWrite, bmp.PixelFormat);
            byte* scan0 = (byte*)bitmapData.Scan0.ToPointer();
            // BytesPerPixel throws for formats it does not list, so this method throws for them
            // too.
            int bytesPerPixel = BytesPerPixel(bmp.PixelFormat);

            int heightInPixels = bitmapData.Height;

            int leftOverData = bitmapData.Stride - (bitmapData.Width * bytesPerPixel);
            for (int y = 0; y < heightInPixels; ++y)
            {
                // Alpha bytes are never written here. A pixel with alpha 0 gets newcolor's RGB but
                // stays fully transparent.
                for (int x = 0; x < bitmapData.Width; ++x)
                {
                    //set only the areas where total opacity was not detected through alphaPresence table
                    if (alphaPresence[x, y] != 255)
                    {
                        *(scan0 + 0) = newcolor.B;//B
                        *(scan0 + 1) = newcolor.G;//G
                        *(scan0 + 2) = newcolor.R;//R
                    }

                    scan0 += bytesPerPixel;
                }
                scan0 += leftOverData;
            }
            bmp.UnlockBits(bitmapData);
            return bmp;
        }

        /// <summary>
        /// Restores alpha values captured earlier, for example with GetAlphaPresenceAsArray, onto
        /// bmp in place. Every pixel whose stored alpha is below 255 becomes white with that alpha,
        /// so a stored 128 yields B=G=R=255 and A=128. Fully opaque pixels keep their current
        /// bytes. It writes four bytes per pixel, so it expects a 32-bit format, and alphaPresence
        /// must cover the bitmap's size.
        /// </summary>
        public static unsafe System.Drawing.Bitmap UpdateAlphaPresence(System.Drawing.Bitmap bmp, int[,] alphaPresence)
        {
            BitmapData bitmapData = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadWrite, bmp.PixelFormat);
            byte* scan0 = (byte*)bitmapData.Scan0.ToPointer();
            int bytesPerPixel = BytesPerPixel(bmp.PixelFormat);

            int heightInPixels = bitmapData.Height;

            int leftOverData = bitmapData.Stride - (bitmapData.Width * bytesPerPixel);
            // Rows are walked top to bottom, with leftOverData skipping stride padding so that
            // scan0 lands on the first pixel of the next row.
            for (int y = 0; y < heightInPixels; ++y)
            {
                for (int x = 0; x < bitmapData.Width; ++x)
                {
                    //set only the areas where total opacity was not detected through alphaPresence table
                    if (alphaPresence[x, y] != 255)
                    {
                        *(scan0 + 0) = 255;//B
                        *(scan0 + 1) = 255;//G
                        *(scan0 + 2) = 255;//R
                        *(scan0 + 3) = (byte)alphaPresence[x, y];//A
                    }

                    scan0 += bytesPerPixel;
                }
                scan0 += leftOverData;
            }
            bmp.UnlockBits(bitmapData);
            return bmp;
        }

        //this method copies bmpSource (the source image) and reads the alpha value of every pixel.
        //everywhere the source pixel is fully transparent (alpha is 0), the copy gets an opaque white pixel.
        //Return value is a Bitmap with the same size of the image passed as parameter.
        public static unsafe System.Drawing.Bitmap CopyBitmapFromSourceAndReplaceAlphaWithColor(
            System.Drawing.Bitmap bmpSource, Color newcolor)
        {
            // The first pass reads alpha from the source; the second pass writes into the copy.
            // Keeping the two apart means the source bytes are never changed.
            int[,] alphaPresence = new int[bmpSource.Width, bmpSource.Height];

            // The Bitmap(Image, width, height) constructor draws the source into a new bitmap of
            // the same size, so the copy's pixel format can differ from the source's. That is why
            // bytesPerPixel is recomputed for it below.
            Bitmap image = new Bitmap(bmpSource, bmpSource.Width, bmpSource.Height);

            BitmapData bitmapData = bmpSource.LockBits(new Rectangle(0, 0, bmpSource.Width, bmpSource.Height), ImageLockMode.ReadWrite, bmpSource.PixelFormat);
            byte* scan0 = (byte*)bitmapData.Scan0.ToPointer();
            int bytesPerPixel = BytesPerPixel(bmpSource.PixelFormat);

            int heightInPixels = bitmapData.Height;

            int leftOverData = bitmapData.Stride - (bitmapData.Width * bytesPerPixel);
            for (int y = 0; y < heightInPixels; ++y)
            {
                for (int x = 0; x < bitmapData.Width; ++x)
                {
                    // For 4-byte formats the fourth byte is read as alpha. For every other format
                    // each pixel counts as opaque (255), so the second pass changes nothing.
                    alphaPresence[x, y] = bytesPerPixel == 4 ? *(scan0 + 3) : 255;
                    scan0 += bytesPerPixel;
                }
                scan0 += leftOverData;
            }
            bmpSource.UnlockBits(bitmapData);

            BitmapData bitmapData2 = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.ReadWrite, image.PixelFormat);
            byte* scan2 = (byte*)bitmapData2.Scan0.ToPointer();
            // Recomputed for the copy's own format, because its layout can differ from the source.
            bytesPerPixel = BytesPerPixel(image.PixelFormat);
            leftOverData = bitmapData2.Stride - (bitmapData2.Width * bytesPerPixel);
            for (int y = 0; y < bitmapData2.Height; ++y)
            {
                for (int x = 0; x < bitmapData2.Width; ++x)
                {
                    // Only pixels that are fully transparent (alpha 0) are replaced. A pixel with
                    // alpha 1 to 254 keeps the copied value. The four 255 writes assume 4 bytes
                    // per pixel in the copy.
                    if (alphaPresence[x, y] == 0)
                    {
                        *(scan2 + 0) = 255;
                        *(scan2 + 1) = 255;
                        *(scan2 + 2) = 255;
                        *(scan2 + 3) = 255;
                    }
                    scan2 += bytesPerPixel;
                }
                scan2 += leftOverData;
            }
            image.UnlockBits(bitmapData2);
            return image;
        }

        //get the bytesPerPixel for the format passed as parameter (bitmap.PixelFormat for example).
        public static int BytesPerPixel(System.Drawing.Imaging.PixelFormat format)
        {
            // Maps a GDI+ pixel format to its size in bytes. For example, Format24bppRgb gives 3,
            // and every 32-bit variant gives 4.
            switch (format)
            {
                case System.Drawing.Imaging.PixelFormat.Format8bppIndexed:
                    return 1;

                case System.Drawing.Imaging.PixelFormat.Format24bppRgb:
                    return 3;

                case System.Drawing.Imaging.PixelFormat.Format32bppArgb:
                case System.Drawing.Imaging.PixelFormat.Format32bppPArgb:
                case System.Drawing.Imaging.PixelFormat.Format32bppRgb:
                    return 4;

                case System.Drawing.Imaging.PixelFormat.Format48bppRgb:
                    return 6;

                case System.Drawing.Imaging.PixelFormat.Format16bppArgb1555:
                case System.Drawing.Imaging.PixelFormat.Format16bppGrayScale:
                case System.Drawing.Imaging.PixelFormat.Format16bppRgb555:
                case System.Drawing.Imaging.PixelFormat.Format16bppRgb565:
                    return 2;

                case System.Drawing.Imaging.PixelFormat.Format64bppArgb:
                case System.Drawing.Imaging.PixelFormat.Format64bppPArgb:
                    return 8;
            }
            // Any format not listed, such as the 1-bit or 4-bit indexed formats, throws, so the
            // pointer helpers above cannot walk the bitmap with a wrong step size.
            throw new Exception();
        }

        //This method takes a bitmap (originalBitmap) and then converts it into a new bitmap 
        //indicating which format we want the new bitmap to contain (imageFormat).
        public static System.Drawing.Bitmap ConvertBitmapTo(System.Drawing.Bitmap originalBitmap, System.Drawing.Imaging.ImageFormat imageFormat)
        {
            // The stream is not disposed. A GDI+ Bitmap created from a stream needs that stream to
            // stay open for as long as the bitmap is in use.
            var ms = new MemoryStream();
            originalBitmap.Save(ms, imageFormat);
            // Decoding the encoded bytes gives a bitmap with whatever pixel layout the decoder
            // produces for imageFormat, rather than the original's layout.
            var bitmap = new Bitmap(ms);
            return bitmap;
        }

        public static System.Drawing.Bitmap ConvertBitmapFromXBPPToYBPP(System.Drawing.Bitmap image, System.Drawing.Imaging.PixelFormat toPixelFormat)
        {
            // Same size as the source but in the requested pixel format. Graphics.FromImage cannot
            // draw into indexed formats, so those targets throw.
            System.Drawing.Bitmap newImage = new System.Drawing.Bitmap(image.Width, image.Height, toPixelFormat);
            Graphics g = Graphics.FromImage(newImage);
            // Pixel units make the destination rectangle match the bitmap's pixel size one for
            // one.
            g.PageUnit = GraphicsUnit.Pixel;
            // Drawing converts each pixel into the new format, for example 24bpp to 32bpp ARGB.
            g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height));
            g.Dispose();
            return newImage;
        }

        public System.Drawing.Bitmap GetBitmapFromImageSource(ImageSource imageSource)
        {
            // Only BitmapSource-based image sources work here; any other ImageSource fails this
            // cast.
            var bitmapSource = (BitmapSource)imageSource;
            using (var outStream = new MemoryStream())
            {
                // A PNG round trip keeps alpha while moving the pixels from WPF into
                // System.Drawing.
                BitmapEncoder enc = new PngBitmapEncoder();
                enc.Frames.Add(BitmapFrame.Create(bitmapSource));
                enc.Save(outStream);
                var bitmap = new System.Drawing.Bitmap(outStream);
                // The copy no longer depends on outStream, which the using block closes. The
                // stream-backed bitmap is disposed right after.
                Bitmap newBitmap = new Bitmap(bitmap);
                bitmap.Dispose();
                return newBitmap;
            }
        }

        public BitmapImage GetBitmapImageFromBitmap(System.Drawing.Bitmap bmp)
        {
            BitmapImage bitmapImage;
            // The stream is left open because the BitmapImage reads from it through StreamSource.
            MemoryStream ms = new MemoryStream();
            bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            // Saving leaves the position at the end of the stream; rewinding lets the decoder read
            // from the first byte.
            ms.Position = 0;

            bitmapImage = new BitmapImage();
            bitmapImage.BeginInit();
            // BeginInit and EndInit bracket the property setup. The image is created from the
            // stream when EndInit runs.
            bitmapImage.StreamSource = ms;
            bitmapImage.EndInit();
            return bitmapImage;
        }
        
        private void btnUpdateFilters_Click(object sender, RoutedEventArgs e)
        {
            // Regenerates every preview from the image currently shown in imgOriginal.
            UpdateFilters(this.imgOriginal.Source);
        }

        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Keeps the scroll viewer as tall as the window, so grid rows beyond the visible area
            // can be scrolled into view.
            scrollViewer1.Height = this.Height;
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Releases every thumbnail bitmap and stops any running UpdateFilters before the
            // window goes away. Errors are swallowed, and e.Cancel is never set, so closing always
            // proceeds.
            try
            {
                foreach (var ctl in this.canvas1.Children)
                {
                    if (ctl is Image)
                    {
                        Image imgToDispose = (Image)ctl;
                        if (imgToDispose.Source is BitmapImage && imgToDispose != this.imgOriginal)
                        {
                            BitmapImage bitmapToDispose = (BitmapImage)imgToDispose.Source;
                            // The source is detached from the control before the bitmap is
                            // disposed, so the control no longer refers to a disposed bitmap.
                            imgToDispose.Source = null;
                            this.bitmapOps.DisposeBitmapImage(bitmapToDispose);
                            bitmapToDispose = null;
                        }
                        // Unsubscribing the click handler means a late click cannot reach
                        // mainWindow after the window has closed.
                        imgToDispose.MouseDown -= newImage_MouseDown;
                    }
                }
                if (this.imageSourceDuplicate != null)
                {
                    this.imageSourceDuplicate = null;
                }
                // Makes a running UpdateFilters stop at its next cancel check and return.
                AppCurrentContext.GetInstance().CancelImageFilterOperationFromProgressForm = true;
                // Gives the UI loop a chance to process pending work, such as the interrupted
                // filter loop seeing the flag, before focus returns to the main window.
                tools.DoEvents(100);
                if (this.mainWindow != null)
                {
                    // Hands focus back to the main window after this window closes.
                    this.mainWindow.Activate();
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnSaveAllImagesToAFolder_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Thumbnails that will be saved, in canvas order, excluding imgOriginal and any
                // thumbnail without a preview.
                List<Image> allImagesInWindow = new List<Image>();
                foreach (var ctlItem in this.canvas1.Children)
                {
                    if (ctlItem is Image && (!(ctlItem.Equals(this.imgOriginal))) && ((Image)ctlItem).Source != null)
                    {
                        // A trial session is detected when either PrimaryA or ActiveLicenseKey on
                        // the shared contexts is an empty string. The same test decides on the
                        // watermark further down.
                        if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) ||
                            AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                        {
                            // In a trial session collection stops once 10 images are listed and a
                            // warning is shown once. With 94 filled thumbnails, for example, only
                            // the first 10 are saved.
                            if (allImagesInWindow.Count >= 10)
                            {
                                //You can save up to 10 images for trial version only
                                error = new AppError(AppDefs.ERROR_GUI_IN_TRIAL_MODE_YOU_CAN_SAVE_UP_TO_10_IMAGES,
                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                AppDefs.ERROR_GUI_IN_TRIAL_MODE_YOU_CAN_SAVE_UP_TO_10_IMAGES_DETAILS,
                                AppDefs.ERROR_GUI_IN_TRIAL_MODE_YOU_CAN_SAVE_UP_TO_10_IMAGES_DETAILS,
                                AppDefs.ERROR_GUI_IN_TRIAL_MODE_YOU_CAN_SAVE_UP_TO_10_IMAGES_TEXT);
                                error.HandleError(true, false); break;
                            }
                        }
                        allImagesInWindow.Add((Image)ctlItem);
                    }
                }
                // Warns and stops when nothing is available to save, for example before
                // UpdateFilters has run.
                if (allImagesInWindow.Count == 0)
                {
                    //No images detected that we can save
                    error = new AppError(AppDefs.ERROR_GUI_THERE_ARE_NO_IMAGES_WHICH_YOU_CAN_SAVE,
                    AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_GUI_THERE_ARE_NO_IMAGES_WHICH_YOU_CAN_SAVE_DETAILS,
                    AppDefs.ERROR_GUI_THERE_ARE_NO_IMAGES_WHICH_YOU_CAN_SAVE_DETAILS,
                    AppDefs.ERROR_GUI_THERE_ARE_NO_IMAGES_WHICH_YOU_CAN_SAVE_TEXT);
                    error.HandleError(true, false);
                    return;
                }
                if (this.winFormsOps != null)
                {
                    // Nothing is saved unless the path returned by the folder browser names an
                    // existing directory.
                    string folderPath = this.winFormsOps.BrowserForFolder(string.Empty);
                    if (Directory.Exists(folderPath))
                    {
                        // The file counter is shared across all images. It advances only when a
                        // name is already taken.
                        int i = 1;
                        foreach (var img in allImagesInWindow)
                        {
                            if (img.Source != null)
                            {
                                // Re-applies the thumbnail's filter to the full-size clone, so
                                // saved files are full-size and not preview-size.
                                var imageFiltered = this.filtersOps.FilterImage(img.Tag, this.imageSourceDuplicate, null);
                                // Converted to a System.Drawing bitmap so that GDI+ can draw the
                                // watermark and save the file as PNG.
                                System.Drawing.Bitmap bmp = this.bitmapOps.GetBitmapFromImageSource(imageFiltered);
                                //If there are no active license keys yet in the system, or if PrimaryA does not eixst in application
                                //(very odd), draw "Please register" in the center of the image.
                                if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) ||
                                AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                                {
                                    // Trial watermark: four copies of the text near the left, top,
                                    // bottom and right edges, plus red lines at alpha 200 along
                                    // both diagonals and both centre lines.
                                    Graphics graphics = Graphics.FromImage(bmp);
                                    graphics.DrawString("Please register!", new Font("Verdana", 18, System.Drawing.FontStyle.Regular),
                                        System.Drawing.Brushes.Black, new PointF(10, bmp.Height / 2 - 15));
                                    graphics.DrawString("Please register!", new Font("Verdana", 18, System.Drawing.FontStyle.Regular),
                                        System.Drawing.Brushes.Black, new PointF(bmp.Width / 2 - 15, 15));
                                    graphics.DrawString("Please register!", new Font("Verdana", 18, System.Drawing.FontStyle.Regular),
                                        System.Drawing.Brushes.Black, new PointF(bmp.Width / 2 - 15, bmp.Height - 35));
                                    // Drawn at 190 px from the right edge, which leaves room for
                                    // the text at this font size.
                                    graphics.DrawString("Please register!", new Font("Verdana", 18, System.Drawing.FontStyle.Regular),
                                        System.Drawing.Brushes.Black, new PointF(bmp.Width - 190, bmp.Height / 2));
                                    graphics.DrawLine(new System.Drawing.Pen(new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(200, 255, 0, 0))),
                                    new System.Drawing.Point(0, 0),
                                    new System.Drawing.Point(bmp.Width, bmp.Height));
                                    graphics.DrawLine(new System.Drawing.Pen(new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(200, 255, 0, 0))),
                                    new System.Drawing.Point(bmp.Width, 0),
                                    new System.Drawing.Point(0, bmp.Height));
                                    graphics.DrawLine(new System.Drawing.Pen(new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(200, 255, 0, 0))),
                                    new System.Drawing.Point(bmp.Width / 2, 0),
                                    new System.Drawing.Point(bmp.Width / 2, bmp.Height));
                                    graphics.DrawLine(new System.Drawing.Pen(new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(200, 255, 0, 0))),
                                    new System.Drawing.Point(0, bmp.Height / 2),
                                    new System.Drawing.Point(bmp.Width, bmp.Height / 2));
                                    graphics.Dispose();
                                }
                                // Finds the first free file name. For example, if image1.PNG to
                                // image3.PNG already exist, the first image is saved as
                                // image4.PNG. The next image then finds image4 taken and moves to
                                // image5.
                                string filePath = Path.Combine(folderPath, "image" + i.ToString() + ".PNG");
                                while (System.IO.File.Exists(filePath))
                                {
                                    i++;
                                    filePath = Path.Combine(folderPath, "image" + i.ToString() + ".PNG");
                                }
                                // Both the GDI+ bitmap and the filtered BitmapImage are released
                                // after each file, so memory use does not grow with the number of
                                // images saved.
                                bmp.Save(filePath, System.Drawing.Imaging.ImageFormat.Png);
                                bmp.Dispose();
                                this.bitmapOps.DisposeBitmapImage(imageFiltered);
                            }
                        }
                        // Reported only after every listed image has been written to the chosen
                        // folder.
                        error = new AppError(AppDefs.ERROR_GUI_IMAGES_SAVED, AppPrimaryDefs.ERROR_TYPE_INFO,
                        AppDefs.ERROR_GUI_IMAGES_SAVED_DETAILS, AppDefs.ERROR_GUI_IMAGES_SAVED_DETAILS, AppDefs.ERROR_GUI_IMAGES_SAVED_TEXT);
                        error.HandleError(true, false);
                    }
                }
            }
            catch (Exception x)
            {
                // A failure on any image stops the loop. Files already written stay on disk, and
                // the error is reported with the exception's message and stack trace.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_ALL_IMAGES_TO_THE_SPECIFIED_FOLDER,
                    AppDefs.ERROR_GUI_COULD_NOT_SAVE_ALL_IMAGES_TO_THE_SPECIFIED_FOLDER_DETAILS,
                    x.Message + AppDefs.NEWLINE + x.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_SAVE_ALL_IMAGES_TO_THE_SPECIFIED_FOLDER_TEXT);
                error.HandleError(true, false);
            }
        }
    }
}
