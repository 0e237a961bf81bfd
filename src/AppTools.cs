/*
 * Helper routines for a WPF canvas application. They play sounds through reused MediaPlayer
 * objects, load images and convert them between WPF and System.Drawing forms, lay out ucDraggable
 * controls in a four-column grid and give them images, sounds and sizes, and provide small numeric
 * helpers for line points, distance and number-named folders. Sound playback is gated by
 * AppCurrentContext's SoundActivated flag. The canvas methods find ucDraggable children by their
 * order in Canvas.Children and skip any other element, so controls that are already present come
 * before newly added ones. Image conversions go through PNG bytes held in a MemoryStream.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Threading;
using System.Threading;

namespace ChristmasScratchpadStory
{
    public class AppTools
    {
        /// <summary>
        /// Pool of ten players used in rotation by PlaySound and PlaySoundFromResources, so up to
        /// ten sounds can overlap.
        /// </summary>
        private System.Windows.Media.MediaPlayer[] canta;
        /// <summary>
        /// Single player for sounds where a new call must replace the one already playing.
        /// </summary>
        private System.Windows.Media.MediaPlayer cantaOneInstance;
        private AppBitmapOperations bitmapOps;
        /// <summary>
        /// Next pool slot to use, shared by both pooled play methods and kept in the range 0 to 9.
        /// </summary>
        private int i;
        private System.Random random;

        public AppTools()
        {
            i = 0;
            canta = new System.Windows.Media.MediaPlayer[10];
            cantaOneInstance = new System.Windows.Media.MediaPlayer();
            random = new System.Random();
        }

        /// <summary>
        /// Random.Next excludes its upper bound, so the result lies in 0 to max-101, leaving room
        /// for a 100-pixel item inside max; a max below 100 makes the upper bound smaller than 0
        /// and Random.Next throws ArgumentOutOfRangeException.
        /// </summary>
        public int GetRandomLeft(int max)
        {
            return random.Next(0, max-100);
        }

        public int GetRandomTop(int max)
        {
            return random.Next(0, max - 100);
        }


        /// <summary>
        /// Takes the slot at the shared index, creating its player on first use, then advances the
        /// index and wraps it after slot 9. The eleventh call therefore reopens slot 0, and any
        /// sound still playing there is replaced.
        /// </summary>
        public void PlaySound(string song)
        {
            if (AppCurrentContext.GetInstance().SoundActivated == true)
            {
                if(canta[i]==null)
                {
                    canta[i] = new System.Windows.Media.MediaPlayer();
                }
                // RelativeOrAbsolute accepts both a path relative to the application and a full
                // URI.
                canta[i].Open(new Uri(song, UriKind.RelativeOrAbsolute));
                canta[i].Play();
                i++;
                if (i >= 10)
                {
                    i = 0;
                }
            }
        }

        /// <summary>
        /// Reuses one player, so opening a new sound stops whatever it was playing; nothing happens
        /// while sound is switched off.
        /// </summary>
        public void PlaySoundOneInstance(string song)
        {
            if (AppCurrentContext.GetInstance().SoundActivated == true)
            {
                if (cantaOneInstance == null)
                {
                    cantaOneInstance = new System.Windows.Media.MediaPlayer();
                }
                cantaOneInstance.Open(new Uri(song, UriKind.RelativeOrAbsolute));
                cantaOneInstance.Play();
            }
        }

        /// <summary>
        /// Same rotation as PlaySound, but the string must be an absolute URI or the Uri
        /// constructor throws UriFormatException.
        /// </summary>
        public void PlaySoundFromResources(string song)
        {
            if (AppCurrentContext.GetInstance().SoundActivated == true)
            {
                if (canta[i] == null)
                {
                    canta[i] = new System.Windows.Media.MediaPlayer();
                }
                canta[i].Open(new Uri(song, UriKind.Absolute));
                canta[i].Play();
                i++;
                if (i >= 10)
                {
                    i = 0;
                }
            }
        }

        /// <summary>
        /// The path is taken as relative, so an absolute path makes the Uri constructor throw; the
        /// image is decoded from the URI when EndInit runs.
        /// </summary>
        public System.Windows.Media.Imaging.BitmapSource GetImageFrom(string imagePath)
        {
            System.Windows.Media.Imaging.BitmapImage bmpImage = new System.Windows.Media.Imaging.BitmapImage();
            bmpImage.BeginInit();
            bmpImage.UriSource = new Uri(imagePath, System.UriKind.Relative);
            bmpImage.EndInit();
            return bmpImage;
        }

        /// <summary>
        /// When allTheImageInfo is false the image is decoded at pixelsWidth pixels wide, and since
        /// no height is set WPF keeps the aspect ratio. The string passed to new Uri must be an
        /// absolute path or URI.
        /// </summary>
        public BitmapSource GetImageFromDisk(string imagePathFromDisk, int pixelsWidth, bool allTheImageInfo)
        {
            System.Windows.Media.Imaging.BitmapImage bmpImage = new System.Windows.Media.Imaging.BitmapImage();
            bmpImage.BeginInit();
            bmpImage.UriSource = new Uri(imagePathFromDisk);
            if (!allTheImageInfo)
            {
                bmpImage.DecodePixelWidth = pixelsWidth;
            }
            bmpImage.EndInit();
            return bmpImage;
        }

        /// <summary>
        /// Reads the file through a stream instead of a URI, with the same width option as
        /// GetImageFromDisk.
        /// </summary>
        public BitmapImage GetBitmapImageFromDiskUsingFileStream(string imagePathFromDisk, int pixelsWidth, bool allTheImageInfo)
        {
            System.Windows.Media.Imaging.BitmapImage bmpImage = new System.Windows.Media.Imaging.BitmapImage();
            FileStream fileStreamToRetrieve = System.IO.File.OpenRead(imagePathFromDisk);
            bmpImage.BeginInit();
            // OnLoad makes EndInit read the whole image into memory, which is why the stream can
            // be closed just after and the file is not left open.
            bmpImage.CacheOption = BitmapCacheOption.OnLoad;
            bmpImage.StreamSource = fileStreamToRetrieve;
            if (!allTheImageInfo)
            {
                bmpImage.DecodePixelWidth = pixelsWidth;
            }
            bmpImage.EndInit();
            fileStreamToRetrieve.Close();

            return bmpImage;
        }

        /// <summary>
        /// Lets pending UI work run, then pauses the calling thread for d milliseconds; any d of
        /// zero or below returns at once without pumping.
        /// </summary>
        public void DoEvents(Int32 d)
        {
            if (d <= 0)
                return;
            try
            {
                // A synchronous Invoke at Background priority returns only after queued work of
                // higher priority, such as layout, rendering and input, has run, so the UI can
                // redraw before the sleep.
                Application.Current.Dispatcher.
                    Invoke(DispatcherPriority.Background,
                    new Action(() => { }));
                Thread.Sleep(d);
            }
            catch
            {
            }
        }

        /// <summary>
        ///  Create Bitmap from given control and return it
        /// </summary>
        /// <param name="target">control to draw</param>
        /// <returns>Generated System.Drawing.Bitmap object or null</returns>
        public Bitmap CreateBitmapFromVisualAndReturnIt(System.Windows.Media.Visual target)
        {
            if (target == null)
            {
                return null;
            }
            // Bounds cover the target and all its descendants in the target's own coordinates.
            Rect bounds = VisualTreeHelper.GetDescendantBounds(target);
            RenderTargetBitmap rtb;
            if (!bounds.IsEmpty)
            {
                // At 96 DPI one device-independent unit equals one pixel; the casts drop
                // fractions, so a width of 120.7 gives 120 pixels.
                rtb = new RenderTargetBitmap((int)bounds.Width, (int)bounds.Height, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);

            }
            else
            {
                // If the visual has no content bounds, a 100 by 100 surface is used so that
                // RenderTargetBitmap still gets a valid size.
                rtb = new RenderTargetBitmap(100, 100, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
            }

            DrawingVisual dv = new DrawingVisual();

            // The target is painted through a VisualBrush at the origin, so it is captured at its
            // own size without the offset it has inside its parent.
            using (DrawingContext dc = dv.RenderOpen())
            {
                VisualBrush vb = new VisualBrush(target);
                dc.DrawRectangle(vb, null, new Rect(new System.Windows.Point(), bounds.Size));
            }

            rtb.Render(dv);
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(rtb));
            // The stream stays open because Image.FromStream needs it for the lifetime of the
            // returned Bitmap.
            MemoryStream stream = new MemoryStream();
            encoder.Save(stream);
            return (Bitmap)System.Drawing.Image.FromStream(stream);
        }

        


        /// <summary>
        /// Gives the list entries, in order, to the ucDraggable children of the canvas.
        /// IsBackground is set before the length check, so with three controls and two entries the
        /// third control gets the flag but no image path, and the loop then stops.
        /// </summary>
        public void LoadImagesForCanvas(Canvas canvas, ArrayList list, bool isBackground)
        {
            int i = -1;
            foreach (UIElement el in canvas.Children)
            {
                if (el is ucDraggable)
                {
                    i++;
                    ucDraggable uc = (ucDraggable)el;
                    uc.IsBackground = isBackground;
                    if (i > list.Count-1)
                    {
                        break;
                    }
                    
                    uc.ImagePathResources = list[i].ToString();
                }
            }
        }

        /// <summary>
        /// Creates one 50 by 50 control per list entry in a four-column grid and then fills each
        /// control from an AppGenericObject entry.
        /// </summary>
        public void AddUserControlsAndLoadImagesForCanvas(Canvas canvas, ArrayList list, bool isBackground)
        {
            int i = 0;
            // j is the top of the current row; rows start 37 pixels down and each is 55 pixels
            // below the previous one, leaving a 5-pixel gap under each 50-pixel control.
            int j = 37;
            for (int ii = 1; ii <= list.Count; ii++)
            {
                i++;
                ucDraggable ucdraggable1 = new ucDraggable();
                ucdraggable1.Width = 50;
                ucdraggable1.Height = 50;
                Canvas.SetTop(ucdraggable1, j);
                canvas.Children.Add(ucdraggable1);
                // Columns sit at left 5, 60, 115 and 170, 55 pixels apart. With six entries, the
                // first four fill the row at top 37 and entries five and six go to left 5 and 60
                // in the row at top 92.
                if (i == 1)
                {
                    Canvas.SetLeft(ucdraggable1, 5);
                }
                else if (i == 2)
                {
                    Canvas.SetLeft(ucdraggable1, 60);
                }
                else if (i == 3)
                {
                    Canvas.SetLeft(ucdraggable1, 115);
                }
                else if (i == 4)
                {
                    Canvas.SetLeft(ucdraggable1, 170);
                }
                if (i == 4)
                {
                    i = 0;
                    j += 55;
                }
            }
            int ij = -1;
            // This pass counts every ucDraggable in the canvas, so controls present before this
            // call take the first entries and some new controls can be left without one. Each
            // entry must be an AppGenericObject or the cast throws.
            foreach (UIElement el in canvas.Children)
            {
                if (el is ucDraggable)
                {
                    ij++;
                    ucDraggable uc = (ucDraggable)el;
                    uc.IsBackground = isBackground;
                    uc.IsPartOfMenu = true;
                    if (ij > list.Count - 1)
                    {
                        break;
                    }
                    AppGenericObject appGenericObject = (AppGenericObject)list[ij];
                    uc.ImagePathResources = appGenericObject.GenericObject1.ToString();
                    uc.ImageLocationOrPublicDomain = appGenericObject.GenericObject2.ToString();
                }
            }
        }

       

        public void AddUserControlsAndLoadImagesFromBmpSourcesForCanvas(Canvas canvas, ArrayList list, bool isBackground, bool isFiltered)
        {
            AddUserControlsAndLoadImagesFromBmpSourcesForCanvas(canvas, list, isBackground, isFiltered, 0);
        }

        /// <summary>
        /// Same grid and filling as AddUserControlsAndLoadImagesForCanvas, except that entries are
        /// AppMyImage objects whose bitmaps go straight into image1. offsetTop moves every row down
        /// by that many pixels.
        /// </summary>
        public void AddUserControlsAndLoadImagesFromBmpSourcesForCanvas(Canvas canvas, ArrayList list, bool isBackground, bool isFiltered, int offsetTop)
        {
            int i = 0;
            int j = 37;
            j = j + offsetTop;
            for (int ii = 1; ii <= list.Count; ii++)
            {
                i++;
                ucDraggable ucdraggable1 = new ucDraggable();
                ucdraggable1.Width = 50;
                ucdraggable1.Height = 50;
                Canvas.SetTop(ucdraggable1, j);
                canvas.Children.Add(ucdraggable1);
                // IsFiltered is set on each new control as it is created, while IsBackground and
                // IsPartOfMenu are set in the second pass.
                ucdraggable1.IsFiltered = isFiltered;
                if (i == 1)
                {
                    Canvas.SetLeft(ucdraggable1, 5);
                }
                else if (i == 2)
                {
                    Canvas.SetLeft(ucdraggable1, 60);
                }
                else if (i == 3)
                {
                    Canvas.SetLeft(ucdraggable1, 115);
                }
                else if (i == 4)
                {
                    Canvas.SetLeft(ucdraggable1, 170);
                }
                if (i == 4)
                {
                    i = 0;
                    j += 55;
                }
            }
            int ij = -1;
            foreach (UIElement el in canvas.Children)
            {
                if (el is ucDraggable)
                {
                    ij++;
                    ucDraggable uc = (ucDraggable)el;
                    uc.IsBackground = isBackground;
                    uc.IsPartOfMenu = true;
                    if (ij > list.Count - 1)
                    {
                        break;
                    }
                    AppMyImage appMyImage = (AppMyImage)list[ij];
                    uc.image1.Source = appMyImage.BmpSource;
                    uc.FilePathMyImage = appMyImage.FilePath;
                }
            }
        }

        /// <summary>
        /// Gives every ucDraggable on the canvas the same sound path.
        /// </summary>
        public void InitializeUcsWithThisSound(Canvas canvas, string soundPath)
        {
            foreach (UIElement el in canvas.Children)
            {
                if (el is ucDraggable)
                {
                    ucDraggable uc = (ucDraggable)el;
                    uc.SoundPath = soundPath;
                }
            }
        }

        /// <summary>
        /// ucStart and ucEnd are 1-based inclusive positions among the ucDraggable children only;
        /// with 2 and 3 the second and third draggable controls change. A range outside the count
        /// changes nothing.
        /// </summary>
        public void InitializeUcsWithThisSound(Canvas canvas, string soundPath, int ucStart, int ucEnd)
        {
            int i = 0;
            foreach (UIElement el in canvas.Children)
            {
                if (el is ucDraggable)
                {
                    i++;
                    if (i >= ucStart && i <= ucEnd)
                    {
                        ucDraggable uc = (ucDraggable)el;
                        uc.SoundPath = soundPath;
                    }
                }
            }
        }

        /// <summary>
        /// Same 1-based inclusive position range as InitializeUcsWithThisSound, applied to Height.
        /// </summary>
        public void SetUcsWithThisHeight(Canvas canvas, int height, int ucStart, int ucEnd)
        {
            int i = 0;
            foreach (UIElement el in canvas.Children)
            {
                if (el is ucDraggable)
                {
                    i++;
                    if (i >= ucStart && i <= ucEnd)
                    {
                        ucDraggable uc = (ucDraggable)el;
                        uc.Height = height;
                    }
                }
            }
        }

        /// <summary>
        /// Same 1-based inclusive position range, applied to Width.
        /// </summary>
        public void SetUcsWithThisWidth(Canvas canvas, int width, int ucStart, int ucEnd)
        {
            int i = 0;
            foreach (UIElement el in canvas.Children)
            {
                if (el is ucDraggable)
                {
                    i++;
                    if (i >= ucStart && i <= ucEnd)
                    {
                        ucDraggable uc = (ucDraggable)el;
                        uc.Width = width;
                    }
                }
            }
        }

        /// <summary>
        /// The image is written to memory as PNG and those bytes are returned as Base64 text, four
        /// characters for every three bytes.
        /// </summary>
        public static string ImageToBase64(System.Drawing.Image image, System.Drawing.Imaging.ImageFormat format)
        {
            MemoryStream ms = new MemoryStream();
            // Convert Image to byte[]
            image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            byte[] imageBytes = ms.ToArray();

            // Convert byte[] to Base64 String
            string base64String = Convert.ToBase64String(imageBytes);
            ms.Close();
            ms.Dispose();
            ms = null;
            return base64String;
        }

        /// <summary>
        /// Convert.FromBase64String throws FormatException for text that is not valid Base64. The
        /// memory stream is kept open because the returned Bitmap reads from it.
        /// </summary>
        public static System.Drawing.Bitmap Base64ToImage(string base64String)
        {
            // Convert Base64 String to byte[]
            byte[] imageBytes = Convert.FromBase64String(base64String);
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);

            // Convert byte[] to Image
            ms.Write(imageBytes, 0, imageBytes.Length);
            return (Bitmap)System.Drawing.Image.FromStream(ms, false);
        }

        /// <summary>
        /// The cast throws InvalidCastException for an ImageSource that is not a BitmapSource, such
        /// as a DrawingImage.
        /// </summary>
        public Bitmap GetBitmapFromImageSource(System.Windows.Media.ImageSource imageSource)
        {
            System.Windows.Media.Imaging.BitmapSource bitmapSource = (System.Windows.Media.Imaging.BitmapSource)imageSource;

            MemoryStream outStream = new MemoryStream();
            BitmapEncoder enc = new PngBitmapEncoder();
            enc.Frames.Add(BitmapFrame.Create(bitmapSource));
            enc.Save(outStream);
            Bitmap bitmap = new Bitmap(outStream);
           
            // Copying into a second Bitmap gives a result that does not depend on outStream, so
            // the first bitmap and the stream can be released.
            Bitmap bmpRet = new Bitmap(bitmap);
            bitmap.Dispose();
            outStream.Close();
            outStream.Dispose();
            outStream = null;
            return bmpRet;
        }

        
        public System.Windows.Media.Imaging.BitmapImage GetBitmapImageFromBitmap(Bitmap bmp)
        {
                MemoryStream memoryStream = new MemoryStream();
                bmp.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Png);
                // Save leaves the position at the end of the stream; without the rewind the
                // BitmapImage would start reading after the last byte.
                memoryStream.Position = 0;
                BitmapImage bitmapimage = new BitmapImage();
                bitmapimage.BeginInit();
                bitmapimage.StreamSource = memoryStream;
                bitmapimage.EndInit();

                return bitmapimage;
        }

        /// <summary>
        /// Returns the last path segment of each entry that Convert.ToInt32 rejects, in input
        /// order, so for folders "3", "extra" and "10" the result is just "extra".
        /// </summary>
        public System.Collections.Generic.List<string> GetFolderNamesWhichCannotBeConvertedToInt(string[] stringarray)
        {
            System.Collections.Generic.List<string> retList = new System.Collections.Generic.List<string>();
            foreach (string file in stringarray)
            {
                try
                {
                    int i = Convert.ToInt32(System.IO.Path.GetFileName(file));
                }
                catch
                {
                    retList.Add(System.IO.Path.GetFileName(file));
                }
            }
            return retList;
        }

        /// <summary>
        /// Collects the entries whose last segment parses as an int, sorts those numbers in
        /// ascending order and returns them, or null when none parse. For "10", "x" and "2" the
        /// result is {2, 10}, where a plain string sort would put "10" before "2".
        /// </summary>
        public int[] SortStringArrayBasedOnNumber(string[] stringArray)
        {
            int[] retIntArr = new int[stringArray.Length];
            // Index of the last number stored; it advances only when a parse succeeds, so numbers
            // are packed at the front of retIntArr.
            int intSouldBe = -1;
            for (int i = 0; i < stringArray.Length; i++)
            {
                try
                {
                    string fileName = System.IO.Path.GetFileName(stringArray[i]);
                    int fileNr = Convert.ToInt32(fileName);
                    intSouldBe++;
                    retIntArr[intSouldBe] = fileNr;
                }
                catch
                {

                }
            }
            if (intSouldBe > -1)
            {
                int[] intArray = new int[intSouldBe + 1];
                for (int i = 0; i < intSouldBe + 1; i++)
                {
                    intArray[i] = retIntArr[i];
                }
                // The all-pairs comparison swaps whenever an earlier-visited value is larger,
                // which leaves the array in ascending order after the outer loop; the cost grows
                // with the square of the count.
                for (int j = 0; j < intArray.Length; j++)
                {
                    for (int j2 = 0; j2 < intArray.Length; j2++)
                    {
                        if (intArray[j] < intArray[j2])
                        {
                            int temp = intArray[j];
                            intArray[j] = intArray[j2];
                            intArray[j2] = temp;
                        }
                    }
                }
                return intArray;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Lazily yields points along a segment using Bresenham's line stepping on doubles, one
        /// point per unit step along the longer axis; no point is computed until the sequence is
        /// enumerated.
        /// </summary>
        public static IEnumerable<System.Windows.Point> GetPointsOnLine(double x0, double y0, double x1, double y1)
        {
            // For a steep line the axes are swapped so the loop walks along y, which keeps
            // neighbouring points at most one unit apart; the swap is undone when each point is
            // yielded.
            bool steep = Math.Abs(y1 - y0) > Math.Abs(x1 - x0);
            if (steep)
            {
                double t;
                t = x0; // swap x0 and y0
                x0 = y0;
                y0 = t;
                t = x1; // swap x1 and y1
                x1 = y1;
                y1 = t;
            }
            // Swapping the endpoints makes x increase, so the loop can always count upward.
            if (x0 > x1)
            {
                double t;
                t = x0; // swap x0 and x1
                x0 = x1;
                x1 = t;
                t = y0; // swap y0 and y1
                y0 = y1;
                y1 = t;
            }
            double dx = x1 - x0;
            double dy = Math.Abs(y1 - y0);
            // The error starts at half of dx so that y steps near the midpoint between rows. For
            // (0,0) to (4,2), dx is 4 and dy is 2, and the points are (0,0), (1,0), (2,1), (3,1)
            // and (4,2).
            double error = dx / 2.0f;
            double ystep = (y0 < y1) ? 1 : -1;
            double y = y0;
            // x advances in whole units from x0, so with fractional ends the last point is the
            // last x that does not pass x1, and points are not rounded to integers.
            for (double x = x0; x <= x1; x++)
            {
                yield return new System.Windows.Point()
                    {
                        X = steep ? y : x,
                        Y = steep ? x : y
                    };

                error -= dy;
                if (error < 0)
                {
                    y += ystep;
                    error += dx;
                }
            }
        }

        /// <summary>
        /// Euclidean distance; (0,0) to (3,4) gives 5.
        /// </summary>
        public double GetDistanceBetweenTwoPoints(double X1, double Y1, double X2, double Y2)
        {
                return Math.Sqrt(
                    (X2 - X1) * (X2 - X1) + (Y2 - Y1) * (Y2 - Y1)
                    );
        }
    }
}
