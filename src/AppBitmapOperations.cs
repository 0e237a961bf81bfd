/*
 * Converts images between GDI+ bitmaps (System.Drawing) and WPF bitmap sources, mostly by encoding
 * to PNG in a memory stream and decoding that stream on the other side. It also builds small
 * generated bitmaps: text labels, ruler strips for both axes, coordinate captions, solid fills and
 * flipped copies. Visuals are captured by painting them through a VisualBrush into a
 * RenderTargetBitmap, and the results can be saved to disk. When either the PrimaryA value or the
 * active license key is empty, saved images are stamped with a "Please register!" watermark.
 * Several instance methods record failures as an AppError in the shared error field, which callers
 * read through the Error property.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Media.Imaging;
using MediaColor = System.Windows.Media.Color;
using MediaImageSource = System.Windows.Media.ImageSource;
using MediaPenLineCap = System.Windows.Media.PenLineCap;
using MediaPixelFormats = System.Windows.Media.PixelFormats;
using MediaRect = System.Windows.Rect;
using MediaSolidColorBrush = System.Windows.Media.SolidColorBrush;
using MediaStretch = System.Windows.Media.Stretch;
using MediaVisual = System.Windows.Media.Visual;
using MediaVisualBrush = System.Windows.Media.VisualBrush;
using DrawingBitmap = System.Drawing.Bitmap;
using DrawingColor = System.Drawing.Color;
using DrawingDrawing2DDashCap = System.Drawing.Drawing2D.DashCap;
using DrawingGraphicUnit = System.Drawing.GraphicsUnit;
using DrawingGraphics = System.Drawing.Graphics;
using DrawingImaging = System.Drawing.Imaging;
using DrawingBrushes = System.Drawing.Brushes;
using DrawingRectangle = System.Drawing.Rectangle;
using DrawingFont = System.Drawing.Font;
using DrawingPoint = System.Drawing.Point;
using DrawingPen = System.Drawing.Pen;
using DrawingPens = System.Drawing.Pens;
using DrawingSolidBrush = System.Drawing.SolidBrush;
using DrawingImageFormat = System.Drawing.Imaging.ImageFormat;
using DrawingImage = System.Drawing.Image;
using DrawingSize = System.Drawing.Size;
using System.Windows;
using System.Windows.Shapes;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Diagnostics;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
using Xceed.Wpf.Toolkit;
using System.Windows.Resources;
using System.Windows.Threading;
using ChristmasScratchpadStory.Properties;
using WPFProjectFilters;
using System.Runtime.InteropServices.ComTypes;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Instance methods share the error field, so the last failure recorded by any of them is what
    /// Error returns; the static helpers touch no instance state.
    /// </summary>
    public class AppBitmapOperations
    {
        AppTools tools;
        /// <summary>
        /// Null until a method that assigns it fails; it is overwritten on the next failure and
        /// never cleared on success.
        /// </summary>
        AppError error;

        public AppBitmapOperations()
        {
            tools = new AppTools();
        }

        /// <summary>
        /// Returns a fixed 200x50 opaque white bitmap with the text in red 10pt Verdana starting at
        /// (0,25), so only the lower half holds text and anything wider than the bitmap is clipped;
        /// the caller owns and must dispose the result.
        /// </summary>
        public DrawingBitmap BuildImageFromText(string imageText)
        {
            DrawingBitmap bmp = new DrawingBitmap(200, 50, DrawingImaging.PixelFormat.Format24bppRgb);
            DrawingGraphics g = DrawingGraphics.FromImage(bmp);
            g.FillRectangle(DrawingBrushes.White, new DrawingRectangle(0, 0, bmp.Width, bmp.Height));
            g.DrawString(imageText, new DrawingFont("Verdana", 10), DrawingBrushes.Red, new DrawingPoint(0, 25));

            g.Dispose();

            return bmp;
        }

        public BitmapSource GetImageFrom(string imagePath)
        {
            // The relative-or-absolute URI kind lets both pack or relative URIs and full file
            // paths through.
            BitmapImage image = new BitmapImage();
            image.BeginInit();
            image.UriSource = new Uri(imagePath, UriKind.RelativeOrAbsolute);
            image.EndInit();

            return image;
        }

        /// <summary>
        /// The single-argument Uri constructor needs an absolute path or URI and throws a
        /// UriFormatException on a relative one. With allTheImageInfo true the full resolution is
        /// decoded and pixelsWidth is ignored; otherwise only DecodePixelWidth is set, so WPF keeps
        /// the aspect ratio, e.g. a 4000x3000 photo with pixelsWidth 200 decodes as 200x150.
        /// </summary>
        public BitmapSource GetImageFromDisk(string imagePathFromDisk, int pixelsWidth, bool allTheImageInfo)
        {
            BitmapImage image = new BitmapImage();
            image.BeginInit();
            image.UriSource = new Uri(imagePathFromDisk);
            if (!allTheImageInfo)
            {
                image.DecodePixelWidth = pixelsWidth;
            }
            image.EndInit();

            return image;
        }

        /// <summary>
        /// PNG is used as the intermediate format because it keeps the alpha channel of a 32bpp
        /// bitmap.
        /// </summary>
        public BitmapImage GetBitmapImageFromBitmap(DrawingBitmap bmp)
        {
            MemoryStream stream = new MemoryStream();
            bmp.Save(stream, DrawingImageFormat.Png);

            // Save leaves the position at the end of the stream; without rewinding, the decoder
            // would start reading at the end and find no image data.
            stream.Position = 0;

            BitmapImage bitmapImage = new BitmapImage();
            bitmapImage.BeginInit();
            // The stream is not closed here; it remains the image's StreamSource, and
            // DisposeBitmapImage is what later closes it.
            bitmapImage.StreamSource = stream;
            bitmapImage.EndInit();

            return bitmapImage;
        }

        /// <summary>
        /// The cast throws an InvalidCastException for image sources that are not bitmaps, such as
        /// a drawing image. The pixels go through a PNG in memory into a GDI+ bitmap.
        /// </summary>
        public DrawingBitmap GetBitmapFromImageSource(MediaImageSource imageSource)
        {
            BitmapSource bitmapSource = (BitmapSource)imageSource;
            using (var outStream = new MemoryStream())
            {
                // from System.Media.BitmapImage to System.Drawing.Bitmap 
                BitmapEncoder enc = new PngBitmapEncoder();
                enc.Frames.Add(BitmapFrame.Create(bitmapSource));
                enc.Save(outStream);
                // A GDI+ bitmap built from a stream needs that stream open for its whole lifetime,
                // so a copy is taken below that no longer depends on outStream before the using
                // blocks close it.
                using (var bitmap = new DrawingBitmap(outStream))
                {
                    DrawingBitmap newBitmap = new DrawingBitmap(bitmap);
                    bitmap.Dispose();

                    return newBitmap;
                }
            }
        }

        /// <summary>
        /// Copies the pixels of a WPF bitmap into unmanaged memory, wraps them as a GDI+ bitmap,
        /// and returns an independent managed copy.
        /// </summary>
        public DrawingBitmap GetBitmapFromBitmapSource(BitmapSource bitmapSource)
        {
            //https://stackoverflow.com/questions/51395495/cannot-convert-imagesource-to-le-system-drawing-bitmap
            bitmapSource = new FormatConvertedBitmap(bitmapSource, MediaPixelFormats.Bgra32, null, 0);
            // After the conversion to Bgra32 the bytes in memory are B,G,R,A per pixel, the same
            // order GDI+ uses for Format32bppArgb, so no channel swapping is needed.
            int width = bitmapSource.PixelWidth;
            int height = bitmapSource.PixelHeight;
            // With Bgra32 this is width * 4; for example a 300x200 image has a stride of (32+7)/8
            // = 4 bytes per pixel times 300 = 1200, and the buffer holds 1200 * 200 = 240000
            // bytes.
            int stride = width * ((bitmapSource.Format.BitsPerPixel + 7) / 8);
            var ptr = Marshal.AllocHGlobal(height * stride);
            bitmapSource.CopyPixels(new System.Windows.Int32Rect(0, 0, width, height), ptr, height * stride, stride);
            // This bitmap reads its pixels directly from ptr, so it is only valid while the
            // unmanaged buffer lives.
            var bitmap = new DrawingBitmap(width, height, stride, DrawingImaging.PixelFormat.Format32bppArgb, ptr);
            // The copy owns its pixel memory, which is why the wrapping bitmap is disposed and the
            // buffer freed only after this line.
            DrawingBitmap managedBitmap = new DrawingBitmap(bitmap);
            bitmap.Dispose();
            Marshal.FreeHGlobal(ptr);

            return managedBitmap;
        }

        /// <summary>
        /// Draws on the caller's bitmap in place and returns that same instance; when both
        /// registration values are set, the bitmap is returned unchanged.
        /// </summary>
        public DrawingBitmap AddPleaseRegisterToBitmap(DrawingBitmap inputBitmap)
        {
            DrawingBitmap bmp = inputBitmap;

            // Either value being empty is enough to trigger the watermark.
            if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)
               || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
            {
                // Graphics.FromImage throws for indexed pixel formats, so the input must be a
                // non-indexed bitmap.
                DrawingGraphics g = DrawingGraphics.FromImage(bmp);
                // The four texts sit near the left, top, bottom and right edges; on an 800x600
                // bitmap they start at (10,285), (385,15), (385,565) and (610,300).
                g.DrawString("Please register!", new DrawingFont("Verdana", 18), DrawingBrushes.Black, new DrawingPoint(10, (bmp.Height / 2) - 15));
                g.DrawString("Please register!", new DrawingFont("Verdana", 18), DrawingBrushes.Black, new DrawingPoint((bmp.Width / 2) - 15, 15));
                g.DrawString("Please register!", new DrawingFont("Verdana", 18), DrawingBrushes.Black, new DrawingPoint((bmp.Width / 2) - 15, bmp.Height - 35));
                g.DrawString("Please register!", new DrawingFont("Verdana", 18), DrawingBrushes.Black, new DrawingPoint(bmp.Width - 190, (bmp.Height / 2)));
                // Four 1-pixel red lines with alpha 200 (partly transparent): both diagonals, then
                // the vertical and horizontal center lines.
                g.DrawLine(new DrawingPen(new DrawingSolidBrush(DrawingColor.FromArgb(200, 255, 0, 0))),
                            new DrawingPoint(0, 0), new DrawingPoint(bmp.Width, bmp.Height));
                g.DrawLine(new DrawingPen(new DrawingSolidBrush(DrawingColor.FromArgb(200, 255, 0, 0))),
                            new DrawingPoint(bmp.Width, 0), new DrawingPoint(0, bmp.Height));
                g.DrawLine(new DrawingPen(new DrawingSolidBrush(DrawingColor.FromArgb(200, 255, 0, 0))),
                            new DrawingPoint(bmp.Width / 2, 0), new DrawingPoint(bmp.Width / 2, bmp.Height));
                g.DrawLine(new DrawingPen(new DrawingSolidBrush(DrawingColor.FromArgb(200, 255, 0, 0))),
                            new DrawingPoint(0, bmp.Height / 2), new DrawingPoint(bmp.Width, bmp.Height / 2));
                g.Dispose();
            }

            return inputBitmap;
        }

        /// <summary>
        /// With originalImageOrRotatedResizedEtc true, the pixels of image1's source are saved as
        /// loaded; with false, the whole control is rendered as a visual, so any rotation, resizing
        /// or other transforms shown on screen end up in the file. Any exception from conversion,
        /// watermarking or saving, such as a missing folder or denied access, is caught and
        /// reported through HandleError.
        /// </summary>
        public void SaveImageToFolder(ucDraggable imageToSave, string folderName, 
                                                bool originalImageOrRotatedResizedEtc)
        {
            // Save to the default image folder
            try
            {
                DrawingBitmap originalImageBitmap = null;
				if (originalImageOrRotatedResizedEtc) // Then orginal image
				{
					originalImageBitmap = GetBitmapFromImageSource(imageToSave.image1.Source);
				}
				else
				{
					BitmapSource bitmapSource = GetBitmapSourceBitmapFromVisual(imageToSave);
					originalImageBitmap = GetBitmapFromBitmapSource(bitmapSource);
				}

				if (originalImageBitmap != null)
                {
                    // The GUID makes the name unique; the appended current second (0 to 59) does
                    // not add uniqueness of its own.
                    string newRadomFileName = "Image_" + Guid.NewGuid().ToString() +
                                                "_" + DateTime.Now.Second + ".png";
                    newRadomFileName = System.IO.Path.Combine(folderName, newRadomFileName);

                    // Same watermark as AddPleaseRegisterToBitmap: four texts and four
                    // semi-transparent red lines drawn over the bitmap before it is saved.
                    if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)
					   || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                    {
                        DrawingGraphics g = DrawingGraphics.FromImage(originalImageBitmap);
                        g.DrawString("Please register!", new DrawingFont("Verdana", 18), DrawingBrushes.Black, new DrawingPoint(10, (originalImageBitmap.Height / 2) - 15));
                        g.DrawString("Please register!", new DrawingFont("Verdana", 18), DrawingBrushes.Black, new DrawingPoint((originalImageBitmap.Width / 2) - 15, 15));
                        g.DrawString("Please register!", new DrawingFont("Verdana", 18), DrawingBrushes.Black, new DrawingPoint((originalImageBitmap.Width / 2) - 15, originalImageBitmap.Height - 35));
                        g.DrawString("Please register!", new DrawingFont("Verdana", 18), DrawingBrushes.Black, new DrawingPoint(originalImageBitmap.Width - 190, (originalImageBitmap.Height / 2)));
                        g.DrawLine(new DrawingPen(new DrawingSolidBrush(DrawingColor.FromArgb(200, 255, 0, 0))),
                                    new DrawingPoint(0, 0), new DrawingPoint(originalImageBitmap.Width, originalImageBitmap.Height));
                        g.DrawLine(new DrawingPen(new DrawingSolidBrush(DrawingColor.FromArgb(200, 255, 0, 0))),
                                    new DrawingPoint(originalImageBitmap.Width, 0), new DrawingPoint(0, originalImageBitmap.Height));
                        g.DrawLine(new DrawingPen(new DrawingSolidBrush(DrawingColor.FromArgb(200, 255, 0, 0))),
                                    new DrawingPoint(originalImageBitmap.Width / 2, 0), new DrawingPoint(originalImageBitmap.Width / 2, originalImageBitmap.Height));
                        g.DrawLine(new DrawingPen(new DrawingSolidBrush(DrawingColor.FromArgb(200, 255, 0, 0))),
                                    new DrawingPoint(0, originalImageBitmap.Height / 2), new DrawingPoint(originalImageBitmap.Width, originalImageBitmap.Height / 2));
                        g.Dispose();
                    }

                    // The file is written before the bitmap is disposed; disposing first would
                    // leave GDI+ with an invalid image to save.
                    originalImageBitmap.Save(newRadomFileName, DrawingImaging.ImageFormat.Png);
                    // https://stackoverflow.com/questions/1642419/state-of-graphics-passed-to-a-gdi-method-should-not-be-invalid-exception-as-of
                    originalImageBitmap.Dispose();
                }
            }
            catch (Exception)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_MY_IMAGES_FOLDER,
                                            AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_MY_IMAGES_FOLDER_DETAILS,
                                            AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_MY_IMAGES_FOLDER_DETAILS,
                                            AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_MY_IMAGES_FOLDER_TEXT);
                error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Same steps as the ucDraggable overload, applied to a ucDraggableForApps control; both
        /// expose image1 and can be rendered as a visual.
        /// </summary>
        public void SaveImageToFolder(ucDraggableForApps imageToSave, string folderName,
                                                bool originalImageOrRotatedResizedEtc)
        {
            // Save to the default image folder
            try
            {
                DrawingBitmap originalImageBitmap = null;
                if (originalImageOrRotatedResizedEtc) // Then orginal image
                {
                    originalImageBitmap = GetBitmapFromImageSource(imageToSave.image1.Source);
                }
                else
                {
                    BitmapSource bitmapSource = GetBitmapSourceBitmapFromVisual(imageToSave);
                    originalImageBitmap = GetBitmapFromBitmapSource(bitmapSource);
                }

                if (originalImageBitmap != null)
                {
                    string newRadomFileName = "Image_" + Guid.NewGuid().ToString() +
                                                "_" + DateTime.Now.Second + ".png";
                    newRadomFileName = System.IO.Path.Combine(folderName, newRadomFileName);

                    if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)
                       || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                    {
                        DrawingGraphics g = DrawingGraphics.FromImage(originalImageBitmap);
                        g.DrawString("Please register!", new DrawingFont("Verdana", 18), DrawingBrushes.Black, new DrawingPoint(10, (originalImageBitmap.Height / 2) - 15));
                        g.DrawString("Please register!", new DrawingFont("Verdana", 18), DrawingBrushes.Black, new DrawingPoint((originalImageBitmap.Width / 2) - 15, 15));
                        g.DrawString("Please register!", new DrawingFont("Verdana", 18), DrawingBrushes.Black, new DrawingPoint((originalImageBitmap.Width / 2) - 15, originalImageBitmap.Height - 35));
                        g.DrawString("Please register!", new DrawingFont("Verdana", 18), DrawingBrushes.Black, new DrawingPoint(originalImageBitmap.Width - 190, (originalImageBitmap.Height / 2)));
                        g.DrawLine(new DrawingPen(new DrawingSolidBrush(DrawingColor.FromArgb(200, 255, 0, 0))),
                                    new DrawingPoint(0, 0), new DrawingPoint(originalImageBitmap.Width, originalImageBitmap.Height));
                        g.DrawLine(new DrawingPen(new DrawingSolidBrush(DrawingColor.FromArgb(200, 255, 0, 0))),
                                    new DrawingPoint(originalImageBitmap.Width, 0), new DrawingPoint(0, originalImageBitmap.Height));
                        g.DrawLine(new DrawingPen(new DrawingSolidBrush(DrawingColor.FromArgb(200, 255, 0, 0))),
                                    new DrawingPoint(originalImageBitmap.Width / 2, 0), new DrawingPoint(originalImageBitmap.Width / 2, originalImageBitmap.Height));
                        g.DrawLine(new DrawingPen(new DrawingSolidBrush(DrawingColor.FromArgb(200, 255, 0, 0))),
                                    new DrawingPoint(0, originalImageBitmap.Height / 2), new DrawingPoint(originalImageBitmap.Width, originalImageBitmap.Height / 2));
                        g.Dispose();
                    }

                    originalImageBitmap.Save(newRadomFileName, DrawingImaging.ImageFormat.Png);
                    // https://stackoverflow.com/questions/1642419/state-of-graphics-passed-to-a-gdi-method-should-not-be-invalid-exception-as-of
                    originalImageBitmap.Dispose();
                }
            }
            catch (Exception)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_MY_IMAGES_FOLDER,
                                            AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_MY_IMAGES_FOLDER_DETAILS,
                                            AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_MY_IMAGES_FOLDER_DETAILS,
                                            AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_MY_IMAGES_FOLDER_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// The bitmap is redrawn into a new one of the requested format. Because the target is
        /// filled with opaque white first, transparent areas of the source come out white rather
        /// than black or transparent. Indexed target formats make Graphics.FromImage throw.
        /// </summary>
        public static DrawingBitmap ConvertBitmapFromXBPPToYBPP(DrawingBitmap image, System.Drawing.Imaging.PixelFormat toPixelFormat)
        {
            DrawingBitmap newImage = new DrawingBitmap(image.Width, image.Height, toPixelFormat);
            DrawingGraphics g1 = DrawingGraphics.FromImage(newImage);
            // Pixel page units together with a pixel destination rectangle give a 1:1 copy
            // whatever DPI the source bitmap carries.
            g1.PageUnit = System.Drawing.GraphicsUnit.Pixel;
            g1.FillRectangle(System.Drawing.Brushes.White, new System.Drawing.Rectangle(0, 0, image.Width, image.Height));
            g1.DrawImage(image, new System.Drawing.Rectangle(0, 0, image.Width, image.Height));
            g1.Dispose();
            return newImage;
        }

        /// <summary>
        /// The encoded bytes are copied into a fresh stream with ToArray, so memoryStream can be
        /// closed at the end while the copy stays behind as the image's StreamSource.
        /// </summary>
        public BitmapImage GetBitmapImageFromBitmapSource(BitmapSource bitmapSource)
        {
            PngBitmapEncoder bitmapEncoder = new PngBitmapEncoder();
            MemoryStream memoryStream = new MemoryStream();
            BitmapImage bImg = new BitmapImage();
            bitmapEncoder.Frames.Add(BitmapFrame.Create(bitmapSource));
            bitmapEncoder.Save(memoryStream);
            bImg.BeginInit();
            bImg.StreamSource = new MemoryStream(memoryStream.ToArray());
            bImg.EndInit();
            memoryStream.Close();

            return bImg;
        }

        /// <summary>
        /// A value of zero or less leaves that dimension unset; setting only one keeps the aspect
        /// ratio, e.g. a 1000x500 source with width 200 and height 0 decodes as 200x100, while
        /// setting both can stretch the image.
        /// </summary>
        public BitmapImage GetBitmapImageFromBitmapSourceWithDecodePixelWidthHeight(BitmapSource bitmapSource, int decodePixelWidth, int decodePixelHeight)
        {
            PngBitmapEncoder bitmapEncoder = new PngBitmapEncoder();
            MemoryStream memoryStream = new MemoryStream();
            BitmapImage bImg = new BitmapImage();
            bitmapEncoder.Frames.Add(BitmapFrame.Create(bitmapSource));
            bitmapEncoder.Save(memoryStream);
            bImg.BeginInit();
            if (decodePixelWidth > 0)
            {
                bImg.DecodePixelWidth = decodePixelWidth;
            }
            if (decodePixelHeight > 0)
            {
                bImg.DecodePixelHeight = decodePixelHeight;
            }
            bImg.StreamSource = new MemoryStream(memoryStream.ToArray());
            bImg.EndInit();
            memoryStream.Close();

            return bImg;
        }

        public MediaColor GetMediaColorFromSolidBrush(MediaSolidColorBrush brush)
        {
            // Copies the four channels of the brush color; a null brush throws a
            // NullReferenceException.
            return MediaColor.FromArgb(brush.Color.A, brush.Color.R, brush.Color.G, brush.Color.B);
        }

        /// <summary>
        /// Builds a transparent horizontal ruler strip in which bitmap column i shows the value i +
        /// offset. Multiples of 100 get a 10-pixel tick with a small arrowhead and a label,
        /// multiples of 10 an 8-pixel tick, and all other columns stay empty.
        /// </summary>
        public DrawingBitmap BuildMeasurementBitmapForX(int width, int height, int offset)
        {
            DrawingBitmap bmp = new DrawingBitmap(width, height, DrawingImaging.PixelFormat.Format32bppArgb);
            DrawingGraphics g = DrawingGraphics.FromImage(bmp);
            g.FillRectangle(DrawingBrushes.Transparent, new DrawingRectangle(0, 0, bmp.Width, bmp.Height));

            for (int i = 0; i < width; i++)
            {
                // With offset 35 and width 200, column 65 is value 100 (a major tick labeled "100"
                // drawn from x=55), and columns 5, 15, 25 and so on get minor ticks.
                if (((i + offset) % 100) == 0)
                {
                    g.DrawLine(DrawingPens.Black, new DrawingPoint(i, 0), new DrawingPoint(i, 10));
                    // These two short lines from (i-2,6) and (i+2,6) down to the tip at (i,10)
                    // form the arrowhead.
                    g.DrawLine(DrawingPens.Black, new DrawingPoint(i - 2, 6), new DrawingPoint(i, 10));
                    g.DrawLine(DrawingPens.Black, new DrawingPoint(i + 2, 6), new DrawingPoint(i, 10));
                    // At column 0 the label starts at x=1 instead of i-10, so the text does not
                    // begin at a negative x and get cut off at the left edge.
                    if (i == 0)
                    {
                        g.DrawString((i + offset).ToString(), new DrawingFont("Times New Roman", 9), DrawingBrushes.Black, new DrawingPoint(i + 1, 8));
                    }
                    else
                    {
                        g.DrawString((i + offset).ToString(), new DrawingFont("Times New Roman", 9), DrawingBrushes.Black, new DrawingPoint(i - 10, 8));
                    }
                }
                else if (((i + offset) % 10) == 0)
                {
                    g.DrawLine(DrawingPens.Black, new DrawingPoint(i, 0), new DrawingPoint(i, 8));
                }
            }

            g.Dispose();

            return bmp;
        }

        /// <summary>
        /// The vertical counterpart of BuildMeasurementBitmapForX: bitmap row i shows the value i +
        /// offset, ticks extend rightwards from x=0, and labels are rotated by -90 degrees so they
        /// read from bottom to top.
        /// </summary>
        public DrawingBitmap BuildMeasurementBitmapForY(int width, int height, int offset)
        {
            DrawingBitmap bmp = new DrawingBitmap(width, height, DrawingImaging.PixelFormat.Format32bppArgb);
            DrawingGraphics g = DrawingGraphics.FromImage(bmp);
            g.FillRectangle(DrawingBrushes.Transparent, new DrawingRectangle(0, 0, bmp.Width, bmp.Height));

            SizeF sizef = g.VisibleClipBounds.Size;
            int fontSize = 9;

            for (int i = 0; i < height; i++)
            {
                // With offset 0, row 100 gets a 10-pixel tick, arrowhead lines from (6,98) and
                // (6,102) to (10,100), and the label "100" anchored at (8,112), running upward
                // from there.
                if (((i + offset) % 100) == 0)
                {
                    g.DrawLine(DrawingPens.Black, new DrawingPoint(0, i), new DrawingPoint(10, i));
                    g.DrawLine(DrawingPens.Black, new DrawingPoint(6, i - 2), new DrawingPoint(10, i));
                    g.DrawLine(DrawingPens.Black, new DrawingPoint(6, i + 2), new DrawingPoint(10, i));
                    // The first row uses a 10-pixel label offset and every other major tick uses
                    // 12.
                    if (i == 0)
                    {
                        DrawRotatedTextAt(g, -90, (i + offset).ToString(), 8, i + 10, new DrawingFont("Times New Roman", fontSize), DrawingBrushes.Black);
                    }
                    else
                    {
                        DrawRotatedTextAt(g, -90, (i + offset).ToString(), 8, i + 12, new DrawingFont("Times New Roman", fontSize), DrawingBrushes.Black);
                    }
                }
                else if (((i + offset) % 10) == 0)
                {
                    g.DrawLine(DrawingPens.Black, new DrawingPoint(0, i), new DrawingPoint(8, i));
                }
            }

            g.Dispose();

            return bmp;
        }

        /// <summary>
        /// Draws text rotated by angle degrees, with the text origin placed at (x,y) in the
        /// untransformed coordinates of gr.
        /// </summary>
        private void DrawRotatedTextAt(System.Drawing.Graphics gr, float angle,
            string txt, int x, int y, System.Drawing.Font the_font,
            System.Drawing.Brush the_brush)
        {
            // Save the graphics state.
            System.Drawing.Drawing2D.GraphicsState state = gr.Save();
            // Clearing any transform already on gr makes the rotation and placement below depend
            // only on the arguments.
            gr.ResetTransform();

            // Rotate.
            gr.RotateTransform(angle);

            // Translate to desired position. Be sure to append
            // the rotation so it occurs after the rotation.
            gr.TranslateTransform(x, y, System.Drawing.Drawing2D.MatrixOrder.Append);

            // Draw the text at the origin.
            gr.DrawString(txt, the_font, the_brush, 0, 0);

            // Restore the graphics state.
            gr.Restore(state);
        }

        /// <summary>
        /// Produces a transparent image with a single caption line of the form "x,y W width, H
        /// height", where the shown y is coordinateY + 25; for example (40, 60, "120", "80") gives
        /// "40,85 W 120, H 80".
        /// </summary>
        public BitmapImage CreateCoordinatesBitmapImage(int width, int height, int coordinateX, int coordinateY, 
                    string showThisWidth, string showThisHeight)
        {
            DrawingBitmap whatToCreate = new DrawingBitmap(width, height, DrawingImaging.PixelFormat.Format32bppArgb);
            DrawingGraphics g1 = DrawingGraphics.FromImage(whatToCreate);
            g1.FillRectangle(DrawingBrushes.Transparent, new DrawingRectangle(0, 0, whatToCreate.Width, whatToCreate.Height));
            g1.DrawString(coordinateX + "," + (coordinateY + 25) + " W " + showThisWidth + ", H " + showThisHeight, new DrawingFont("Arial", 9), DrawingBrushes.Black, new DrawingPoint(0, 10));
            g1.Dispose();

            BitmapImage bitmapImage = GetBitmapImageFromBitmap(whatToCreate);
            // Disposing the GDI+ bitmap right after the conversion is fine, because the
            // BitmapImage reads the PNG bytes held in its stream rather than the bitmap itself.
            whatToCreate.Dispose();

            return bitmapImage;
        }

        /// <summary>
        /// Returns a fully transparent width x height BitmapImage; a width or height of zero makes
        /// the Bitmap constructor throw an ArgumentException.
        /// </summary>
        public BitmapImage CreateTransparentImage(int width, int height)
        {
            DrawingBitmap whatToCreate = new DrawingBitmap(width, height, DrawingImaging.PixelFormat.Format32bppArgb);
            DrawingGraphics g1 = DrawingGraphics.FromImage(whatToCreate);
            g1.FillRectangle(DrawingBrushes.Transparent, new DrawingRectangle(0, 0, whatToCreate.Width, whatToCreate.Height));
            g1.Dispose();

            BitmapImage bitmapImage = GetBitmapImageFromBitmap(whatToCreate);
            whatToCreate.Dispose();

            return bitmapImage;
        }

        /// <summary>
        /// The WPF color is copied channel by channel into a GDI+ brush, and both the 32bpp ARGB
        /// format and the PNG conversion keep its alpha, so semi-transparent colors stay
        /// semi-transparent.
        /// </summary>
        public BitmapImage CreateImageWithThisColor(int width, int height, MediaColor backgroundColor)
        {
            DrawingBitmap whatToCreate = new DrawingBitmap(width, height, DrawingImaging.PixelFormat.Format32bppArgb);
            DrawingGraphics g1 = DrawingGraphics.FromImage(whatToCreate);
            g1.FillRectangle(new DrawingSolidBrush(DrawingColor.FromArgb(backgroundColor.A, backgroundColor.R,
                backgroundColor.G, backgroundColor.B)),
                                new DrawingRectangle(0, 0, whatToCreate.Width, whatToCreate.Height));
            g1.Dispose();

            BitmapImage bitmapImage = GetBitmapImageFromBitmap(whatToCreate);
            whatToCreate.Dispose();

            return bitmapImage;
        }

        /// <summary>
        /// Despite the parameter name, this mirrors rather than rotates: 1 flips left to right, 2
        /// flips top to bottom, and 3 does both, which equals a 180-degree turn. Any other value
        /// leaves every output pixel unwritten. The source pixels are first read into four channel
        /// arrays, then written into a new Format32bppArgb bitmap.
        /// </summary>
        public static DrawingBitmap GetBitmapInARGBArray(DrawingBitmap bmp, int rotateHorizontally1OrVertically2OrBoth3)
        {
            // From https://stackoverflow.com/questions/9830729/how-to-flip-img-horizontally-vertically
            int[,] a = new int[bmp.Width, bmp.Height];
            int[,] r = new int[bmp.Width, bmp.Height];
            int[,] g = new int[bmp.Width, bmp.Height];
            int[,] b = new int[bmp.Width, bmp.Height];

            int R, G, B, A;

            DrawingImaging.BitmapData bmpData = bmp.LockBits(new DrawingRectangle(0, 0, bmp.Width, bmp.Height),
                                DrawingImaging.ImageLockMode.ReadWrite, bmp.PixelFormat);

            unsafe
            {
                byte* ImgPtr = (byte*)(void*)bmpData.Scan0;
                // BytesPerPixel throws for formats missing from its table, so the source format
                // must be one of those listed there.
                int bytesPerPixel = BytesPerPixel(bmp.PixelFormat);
                // Rows in locked bitmap data are padded to the stride; for a 24bpp image 5 pixels
                // wide, 15 bytes hold pixels and the stride is 16, so 1 padding byte is skipped
                // after each row.
                int nOffset = bmpData.Stride - bmpData.Width * bytesPerPixel;

                for (int y = 0; y < bmpData.Height; ++y)
                {
                    for (int x = 0; x < bmpData.Width; ++x)
                    {
                        // Pixels are read in memory order B, G, R, then A when there are four
                        // bytes per pixel.
                        B = ImgPtr[0];
                        G = ImgPtr[1];
                        R = ImgPtr[2];
                        // Formats without a fourth byte, such as 24bpp RGB, are treated as fully
                        // opaque.
                        A = bytesPerPixel == 4 ? ImgPtr[3] : 255;

                        a[x, y] = A;
                        r[x, y] = R;
                        g[x, y] = G;
                        b[x, y] = B;

                        ImgPtr += bytesPerPixel;
                    }
                    ImgPtr += nOffset;
                }
            }

            bmp.UnlockBits(bmpData);
            // Format32bppArgb is used since GDI+ cannot save an image with Format32bppPArgb

            DrawingBitmap returnQuad = new DrawingBitmap(bmp.Width, bmp.Height, DrawingImaging.PixelFormat.Format32bppArgb);
            DrawingImaging.BitmapData returnQuadData = returnQuad.LockBits(new DrawingRectangle(0, 0, 
                returnQuad.Width, returnQuad.Height),
                                DrawingImaging.ImageLockMode.ReadWrite, returnQuad.PixelFormat);

            unsafe
            {
                byte* ImgPtr = (byte*)(void*)returnQuadData.Scan0;
                int bytesPerPixel = BytesPerPixel(returnQuad.PixelFormat);
                int nOffset = returnQuadData.Stride - returnQuadData.Width * bytesPerPixel;

                for (int y = 0; y < returnQuadData.Height; ++y)
                {
                    for (int x = 0; x < returnQuadData.Width; ++x)
                    {
                        // For a horizontal flip of a 4-pixel-wide image, output column 0 takes
                        // source column 3 and output column 3 takes source column 0; modes 2 and 3
                        // apply the same rule to rows, or to both axes.
                        if (rotateHorizontally1OrVertically2OrBoth3 == 1)
                        {
                            ImgPtr[0] = (byte)b[returnQuadData.Width - 1 - x, y];
                            ImgPtr[1] = (byte)g[returnQuadData.Width - 1 - x, y];
                            ImgPtr[2] = (byte)r[returnQuadData.Width - 1 - x, y];
                            ImgPtr[3] = (byte)a[returnQuadData.Width - 1 - x, y];
                        } else if (rotateHorizontally1OrVertically2OrBoth3 == 2)
                        {
                            ImgPtr[0] = (byte)b[x, returnQuadData.Height - 1 - y];
                            ImgPtr[1] = (byte)g[x, returnQuadData.Height - 1 - y];
                            ImgPtr[2] = (byte)r[x, returnQuadData.Height - 1 - y];
                            ImgPtr[3] = (byte)a[x, returnQuadData.Height - 1 - y];
                        }
                        else if (rotateHorizontally1OrVertically2OrBoth3 == 3)
                        {
                            ImgPtr[0] = (byte)b[returnQuadData.Width - 1 - x, returnQuadData.Height - 1 - y];
                            ImgPtr[1] = (byte)g[returnQuadData.Width - 1 - x, returnQuadData.Height - 1 - y];
                            ImgPtr[2] = (byte)r[returnQuadData.Width - 1 - x, returnQuadData.Height - 1 - y];
                            ImgPtr[3] = (byte)a[returnQuadData.Width - 1 - x, returnQuadData.Height - 1 - y];
                        }
                        ImgPtr += bytesPerPixel;
                    }
                    ImgPtr += nOffset;
                }
            }

            returnQuad.UnlockBits(returnQuadData);

            return returnQuad;
        }

        /// <summary>
        /// Maps a GDI+ pixel format to its size in whole bytes, e.g. Format48bppRgb gives 6; any
        /// other format, including those with less than one byte per pixel, throws a plain
        /// Exception.
        /// </summary>
        public static int BytesPerPixel(DrawingImaging.PixelFormat format)
        {
            switch (format)
            {
                case DrawingImaging.PixelFormat.Format16bppArgb1555:
                case DrawingImaging.PixelFormat.Format16bppGrayScale:
                case DrawingImaging.PixelFormat.Format16bppRgb555:
                case DrawingImaging.PixelFormat.Format16bppRgb565:
                    return 2;
                case DrawingImaging.PixelFormat.Format8bppIndexed:
                    return 1;
                case DrawingImaging.PixelFormat.Format24bppRgb:
                    return 3;
                case DrawingImaging.PixelFormat.Format32bppArgb:
                case DrawingImaging.PixelFormat.Format32bppPArgb:
                case DrawingImaging.PixelFormat.Format32bppRgb:
                    return 4;
                case DrawingImaging.PixelFormat.Format48bppRgb:
                    return 6;
                case DrawingImaging.PixelFormat.Format64bppArgb:
                case DrawingImaging.PixelFormat.Format64bppPArgb:
                    return 8;
                default:
                    throw new Exception();
            }
        }

        public BitmapImage GetBitmapImageFromCroppedImage(CroppedBitmap croppedBitmap)
        {
            MemoryStream ms = new MemoryStream();
            PngBitmapEncoder enc = new PngBitmapEncoder();
            enc.Frames.Add(BitmapFrame.Create(croppedBitmap));
            enc.Save(ms);
            // The encoder leaves the stream positioned at the end, so it is rewound before the
            // decoder reads it.
            ms.Position = 0;

            BitmapImage newImage = new BitmapImage();
            newImage.BeginInit();
            // OnLoad decodes the whole stream during EndInit, so the returned image no longer
            // needs to read from ms afterwards.
            newImage.CacheOption = BitmapCacheOption.OnLoad;
            newImage.StreamSource = ms;
            newImage.EndInit();
            return newImage;
        }

        /// <summary>
        /// Cuts the given pixel rectangle out of the image and returns it as a new PNG-backed
        /// BitmapImage. If the crop throws, the error is only stored in Error, without HandleError
        /// being called, and null is returned, so callers must check both.
        /// </summary>
        public BitmapImage CropBitmapImage(BitmapImage bitmapImageToCrop, int x, int y, int width, int height)
        {
            CroppedBitmap croppedImage = null;

            try
            {
                croppedImage = new CroppedBitmap(bitmapImageToCrop, new System.Windows.Int32Rect(x, y, width, height));
            }
            catch (Exception e)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_GET_CROPPED_IMAGE_FOR_GIF_FRAME, AppDefs.ERROR_GUI_COULD_NOT_GET_CROPPED_IMAGE_FOR_GIF_FRAME_DETAILS,
                            e.Message + AppDefs.NEWLINE + e.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_GET_CROPPED_IMAGE_FOR_GIF_FRAME_TEXT);
            }

            if (croppedImage != null)
            {
                return GetBitmapImageFromCroppedImage(croppedImage);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Lets callers read the last recorded failure after a method returns null or a default
        /// value, and reset it by assigning.
        /// </summary>
        public AppError Error
        {
            get
            {
                return error;
            }
            set
            {
                error = value;
            }
        }

        /// <summary>
        /// Drawing the source into a 32bpp ARGB bitmap first gives Clone a non-indexed input
        /// whatever the source format is; Clone then converts that copy to Format8bppIndexed, and
        /// the intermediate bitmap is disposed.
        /// </summary>
        public static DrawingBitmap ConvertBitmapTo8BppBitmap(DrawingBitmap oldbmp)
        {
            DrawingBitmap newBitmap =
                new DrawingBitmap(oldbmp.Width, oldbmp.Height, DrawingImaging.PixelFormat.Format32bppArgb);
            DrawingGraphics g = DrawingGraphics.FromImage(newBitmap);

            g.PageUnit = DrawingGraphicUnit.Pixel;
            g.DrawImageUnscaled(oldbmp, 0, 0);
            g.Dispose();

            DrawingBitmap indexedBitmap = newBitmap.Clone(new DrawingRectangle(0, 0, newBitmap.Width, newBitmap.Height),
                DrawingImaging.PixelFormat.Format8bppIndexed);
            newBitmap.Dispose();

            return indexedBitmap;
        }

        /// <summary>
        /// Returns a width x height 32bpp ARGB bitmap filled entirely with the given color, alpha
        /// included; the caller owns and must dispose it.
        /// </summary>
        public DrawingBitmap GetBitmapWithSpecifiedColorAndSize(DrawingColor color, int width, int height)
        {
            DrawingBitmap bitmapWithSpecifiedColorAndSize = new DrawingBitmap(width, height, DrawingImaging.PixelFormat.Format32bppArgb);
            DrawingGraphics g = DrawingGraphics.FromImage(bitmapWithSpecifiedColorAndSize);

            g.FillRectangle(new DrawingSolidBrush(color), 
                new DrawingRectangle(0,0, bitmapWithSpecifiedColorAndSize.Width, bitmapWithSpecifiedColorAndSize.Height));
          
            g.Dispose();

            return bitmapWithSpecifiedColorAndSize;
        }

        /// <summary>
        /// bitmapOnTop is drawn over the filled background at the top-left corner and blended with
        /// its alpha, so its transparent areas show the background color; any part larger than
        /// width x height is clipped.
        /// </summary>
        public DrawingBitmap GetBitmapWithSpecifiedColorAndSizeAndAnotherBitmapOnTop(DrawingColor color, int width, int height, DrawingImage bitmapOnTop)
        {
            DrawingBitmap bitmapWithSpecifiedColorAndSize = new DrawingBitmap(width, height, DrawingImaging.PixelFormat.Format32bppArgb);
            DrawingGraphics g = DrawingGraphics.FromImage(bitmapWithSpecifiedColorAndSize);

            g.FillRectangle(new DrawingSolidBrush(color),
                new DrawingRectangle(0, 0, bitmapWithSpecifiedColorAndSize.Width, bitmapWithSpecifiedColorAndSize.Height));

            g.DrawImage(bitmapOnTop, new DrawingPoint(0,0));

            g.Dispose();

            return bitmapWithSpecifiedColorAndSize;
        }

        /// <summary>
        /// Reads the pixel size of the control's image by converting the whole source into a GDI+
        /// bitmap. Returns 0x0 when the control, its image or the source is null, or when the
        /// conversion fails, in which case the error is also stored and reported.
        /// </summary>
        public DrawingSize GetSizeOfBitmapInsideUcDraggable(ucDraggable ucDraggableParam)
        {
            int w = 0;
            int h = 0;

            try
            {
                if ((ucDraggableParam != null) && (ucDraggableParam.image1 != null) && (ucDraggableParam.image1.Source != null))
                {
                    DrawingBitmap bmp = GetBitmapFromImageSource(ucDraggableParam.image1.Source);
                    w = bmp.Width;
                    h = bmp.Height;
                    bmp.Dispose();
                }
            }
            catch (Exception error1)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_GET_SIZE_OF_BITMAP,
                                AppDefs.ERROR_GUI_COULD_NOT_GET_SIZE_OF_BITMAP_DETAILS,
                                error1.Message + " " + error1.StackTrace,
                                AppDefs.ERROR_GUI_COULD_NOT_GET_SIZE_OF_BITMAP_TEXT);
                error.HandleError(true, false);
            }

            return new DrawingSize(w, h);
        }

        /// <summary>
        /// Captures what a visual and its descendants render, as a 96-DPI bitmap, so one
        /// device-independent unit becomes one pixel. Returns null for a null target or on any
        /// failure; failures are reported through a local AppError and never stored in Error.
        /// </summary>
        public BitmapSource GetBitmapSourceBitmapFromVisual(MediaVisual target)
        {
            try
            {
                if (target == null)
                {
                    return null;
                }

                MediaRect bounds = VisualTreeHelper.GetDescendantBounds(target);
                RenderTargetBitmap rtb;

                if (!bounds.IsEmpty)
                {
                    // The bounds are truncated to whole pixels, e.g. 150.7 x 80.2 becomes 150 x
                    // 80; empty bounds fall back to a 100x100 bitmap.
                    rtb = new RenderTargetBitmap((int)bounds.Width, (int)bounds.Height, 96, 96, MediaPixelFormats.Pbgra32);
                }
                else
                {
                    rtb = new RenderTargetBitmap(100, 100, 96, 96, MediaPixelFormats.Pbgra32);
                }

                DrawingVisual dv = new DrawingVisual();
                using (DrawingContext ctx = dv.RenderOpen())
                {
                    // Painting the target through a VisualBrush into a rectangle at the origin
                    // places the content at (0,0) of the bitmap; since the rectangle has the size
                    // of the content bounds, the brush's default stretch maps it 1:1.
                    System.Windows.Media.VisualBrush vb = new System.Windows.Media.VisualBrush(target);
                    ctx.DrawRectangle(vb, null, new MediaRect(new System.Windows.Point(), bounds.Size));
                }

                rtb.Render(dv);

                BitmapEncoder pngEncoder = new PngBitmapEncoder();
                pngEncoder.Frames.Add(BitmapFrame.Create(rtb));

                // The frame wraps the rendered bitmap; the encoder is never saved, it only serves
                // to produce this frame.
                return pngEncoder.Frames[0];


            }
            catch (Exception ex)
            {
                AppError visualError = new AppError(AppDefs.ERROR_GUI_COULD_NOT_GENERATE_IMAGE_OF_CANVAS,
                                    AppDefs.ERROR_GUI_COULD_NOT_GENERATE_IMAGE_OF_CANVAS_DETAILS,
                                    AppDefs.ERROR_GUI_COULD_NOT_GENERATE_IMAGE_OF_CANVAS_DETAILS + ex.Message + AppDefs.NEWLINE + ex.StackTrace,
                                    AppDefs.ERROR_GUI_COULD_NOT_GENERATE_IMAGE_OF_CANVAS_TEXT);
                visualError.HandleError(true, false);

                return null;
            }
        }

        /// <summary>
        /// Renders the visual the same way as GetBitmapSourceBitmapFromVisual, loads the resulting
        /// PNG into a GDI+ image, and saves it in a format chosen from the end of the file name.
        /// Exceptions from rendering or saving are not caught here and reach the caller; only
        /// disposal errors at the end are swallowed.
        /// </summary>
        public void CreateBitmapFromVisualAndSendToFile(MediaVisual target, string filename)
        {
            if (target == null)
                return;

            MediaRect bounds = VisualTreeHelper.GetDescendantBounds(target);
            RenderTargetBitmap rtb;

            if (!bounds.IsEmpty)
            {
                rtb = new RenderTargetBitmap((int)bounds.Width, (int)bounds.Height, 96, 96, MediaPixelFormats.Pbgra32);
            }
            else
            {
                rtb = new RenderTargetBitmap(100, 100, 96, 96, MediaPixelFormats.Pbgra32);
            }

            DrawingVisual dv = new DrawingVisual();
            using (DrawingContext ctx = dv.RenderOpen())
            {
                VisualBrush vb = new VisualBrush(target);
                ctx.DrawRectangle(vb, null, new MediaRect(new System.Windows.Point(), bounds.Size));
            }

            rtb.Render(dv);

            BitmapEncoder pngEncoder = new PngBitmapEncoder();
            pngEncoder.Frames.Add(BitmapFrame.Create(rtb));
            MemoryStream ms = new MemoryStream();
            pngEncoder.Save(ms);
            // The GDI+ image is read from ms, which therefore stays open until both are disposed
            // at the end.
            DrawingImage image = DrawingImage.FromStream(ms);

            // Matching is on the upper-cased end of the name, not on an extension after a dot; a
            // name such as "scene.gif" matches none of the branches and is written as PNG.
            // MEMORYBMP is tested before BMP, so such names never reach the BMP branch.
            if (filename.ToUpper().EndsWith("PNG"))
            {
                image.Save(filename, DrawingImageFormat.Png);
            }
            else if (filename.ToUpper().EndsWith("WMF"))
            {
                image.Save(filename, DrawingImageFormat.Wmf);
            }
            else if (filename.ToUpper().EndsWith("TIFF"))
            {
                image.Save(filename, DrawingImageFormat.Tiff);
            }
            else if (filename.ToUpper().EndsWith("MEMORYBMP"))
            {
                image.Save(filename, DrawingImageFormat.MemoryBmp);
            }
            else if (filename.ToUpper().EndsWith("EXIF"))
            {
                image.Save(filename, DrawingImageFormat.Exif);
            }
            else if (filename.ToUpper().EndsWith("EMF"))
            {
                image.Save(filename, DrawingImageFormat.Emf);
            }
            else if (filename.ToUpper().EndsWith("BMP") || filename.ToUpper().EndsWith("JPG"))
            {
                // Check if image has alpha info - i.e. transparent areas, if so
                // fill those with white, since jpg etc does not support alpha info
                if (target is System.Windows.Controls.Canvas)
                {
                    System.Windows.Controls.Canvas can = (System.Windows.Controls.Canvas)target;
                    // This cast expects the Canvas background to be null or a SolidColorBrush; any
                    // other brush type makes it throw.
                    MediaSolidColorBrush brush1 = (MediaSolidColorBrush)can.Background;
                    bool foundAlphaInfo = false;
                    // A missing background or a fully transparent color (alpha 0) counts as
                    // transparent; a partly transparent color does not.
                    if (brush1 == null)
                    {
                        foundAlphaInfo = true;
                    }
                    else if (brush1.Color.A == 0)
                    {
                        foundAlphaInfo = true;
                    }

                    DrawingBitmap backgroundInitially = null;

                    if (foundAlphaInfo)
                    {
                        backgroundInitially = GetBitmapWithSpecifiedColorAndSizeAndAnotherBitmapOnTop(
                        DrawingColor.White, image.Width, image.Height, image);
                        // Clone gives an independent copy, so the white-backed composite can be
                        // disposed right away.
                        image = (DrawingBitmap)backgroundInitially.Clone();
                        backgroundInitially.Dispose();
                    }
                }

                if (filename.ToUpper().EndsWith("BMP"))
                {
                    image.Save(filename, DrawingImageFormat.Bmp);
                }
                else if (filename.ToUpper().EndsWith("JPG"))
                {
                    image.Save(filename, DrawingImageFormat.Jpeg);
                }
            }
            else // Use as standard Png
            {
                image.Save(filename, DrawingImageFormat.Png);
            }

            // Exceptions thrown while disposing are deliberately swallowed, so cleanup never hides
            // a successful save.
            try
            {
                if (image != null)
                {
                    image.Dispose();
                }
                if (ms != null)
                {
                    ms.Dispose();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Closes and disposes the stream; assigning null only clears the local parameter, not the
        /// caller's reference.
        /// </summary>
        private void DisposeMediaStream(Stream mediaStream)
        {
            if (mediaStream != null)
            {
                mediaStream.Close();
                mediaStream.Dispose();
                mediaStream = null;
            }
        }

        /// <summary>
        /// Only images created from a stream are affected; images loaded through UriSource have no
        /// StreamSource and are left alone.
        /// </summary>
        public void DisposeBitmapImage(BitmapImage disposeBitmapImage)
        {
            if ((disposeBitmapImage != null) && (disposeBitmapImage.StreamSource != null))
            {
                DisposeMediaStream(disposeBitmapImage.StreamSource);
            }
        }

        /// <summary>
        /// Any other ImageSource type, or null, is ignored.
        /// </summary>
        public void CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(MediaImageSource imageSource)
        {
            if ((imageSource != null) && (imageSource is BitmapImage))
            {
                DisposeBitmapImage((BitmapImage)imageSource);
            }
        }

        /// <summary>
        /// Draws the srcRegion pixels of srcBitmap into destRegion of destBitmap and scales them
        /// when the sizes differ, e.g. a 50x50 source region drawn into a 100x100 destination
        /// region comes out doubled; destBitmap must not be indexed, or Graphics.FromImage throws.
        /// </summary>
        public static void CopyRegionIntoImage(DrawingBitmap srcBitmap, DrawingRectangle srcRegion, ref DrawingBitmap destBitmap, DrawingRectangle destRegion)
        {
            using (DrawingGraphics grD = DrawingGraphics.FromImage(destBitmap))
            {
                grD.DrawImage(srcBitmap, destRegion, srcRegion, DrawingGraphicUnit.Pixel);
            }
        }
    }
}
