/*
 * Wraps two Windows Forms services for the WPF program: a folder picker and a clipboard image
 * reader. The folder picker returns the chosen path, or an empty string when the dialog is not
 * confirmed. The image reader first tries to build a 32-bit bitmap straight from the clipboard's
 * device-independent bitmap bytes. It falls back to Clipboard.GetImage when that data is absent or
 * does not match the layout it can read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;

namespace ChristmasScratchpadStory
{
    public class AppWinFormsOperations
    {
        public AppWinFormsOperations()
        {

        }

        /**********************/

        public String BrowserForFolder(String initialDirectory)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // The dialog starts in the current working directory when the given path is null,
            // empty or does not exist.
            if ((initialDirectory != null) && (!initialDirectory.Equals(String.Empty)) && Directory.Exists(initialDirectory))
            {
                fbd.SelectedPath = initialDirectory;
            }
            else
            {
                fbd.SelectedPath = System.IO.Directory.GetCurrentDirectory().ToString();
            }
            fbd.ShowNewFolderButton = true;

            String selectedFullFolderName = String.Empty;

            // Any result other than OK, such as Cancel, yields an empty string rather than null.
            if (fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                selectedFullFolderName = fbd.SelectedPath;
            }
            else
            {
                selectedFullFolderName = String.Empty;
            }

            fbd.Dispose();
            fbd = null;
            return selectedFullFolderName;
        }

        /**********************/

        public Image GetImageFromClipboard()
        {
            if (Clipboard.GetDataObject() == null)
            {
                return null;
            }
            if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Dib))
            {
                MemoryStream dib = (MemoryStream)Clipboard.GetData(DataFormats.Dib);
                byte[] dibBuffer = dib.ToArray();
                if (dibBuffer.Length >= 40)
                {
                    // Header fields are read at fixed offsets, which is only done once the buffer
                    // holds at least 40 bytes: width at 4, height at 8 and bits per pixel at 14.
                    int width = BitConverter.ToInt32(dibBuffer, 4);

                    int height = BitConverter.ToInt32(dibBuffer, 8);

                    short bpp = BitConverter.ToInt16(dibBuffer, 14);

                    int headerSize = BitConverter.ToInt32(dibBuffer, 0);
                    int compression = BitConverter.ToInt32(dibBuffer, 16);
                    // Pixel data follows the header, plus 12 or 16 bytes of colour masks when a
                    // 40-byte header has compression 3 or 6. For example, header 40 with
                    // compression 3 gives an offset of 52, and with compression 0 the offset is
                    // 40.
                    long dataOffset = (long)headerSize + ((headerSize == 40 && compression == 3) ? 12L : ((headerSize == 40 && compression == 6) ? 16L : 0L));

                    // Only 32-bit images with positive height whose pixels fit in the buffer take
                    // this path. A 100x50 image needs 100*4*50 = 20000 bytes after the data
                    // offset.
                    if ((bpp == 32) && (width > 0) && (height > 0) &&
                        (dataOffset >= 40L) && ((long)width * 4L * (long)height <= (long)dibBuffer.Length - dataOffset))
                    {
                        GCHandle gch = GCHandle.Alloc(dibBuffer, GCHandleType.Pinned);
                        Bitmap bmp = null;

                        try
                        {
                            // The bitmap starts at the last stored row and uses a negative stride,
                            // so rows are read upward. For 100x50 with offset 40, the start is 40
                            // + 49*400 = 19640 bytes into the buffer.
                            IntPtr ptr = new IntPtr((long)gch.AddrOfPinnedObject() + dataOffset + (long)(height - 1) * (long)width * 4L);
                            bmp = new Bitmap(width, height, -width * 4, System.Drawing.Imaging.PixelFormat.Format32bppArgb, ptr);
                            // The copy is needed because bmp reads the pinned array directly, and
                            // the pin is released in the finally block. The finally block also
                            // disposes bmp if the copy throws.
                            Bitmap returnBmp = new Bitmap(bmp);
                            bmp.Dispose();
                            bmp = null;
                            return returnBmp;
                        }
                        finally
                        {
                            gch.Free();
                            if (bmp != null) bmp.Dispose();
                        }
                    }
                }
            }

            // This is reached when there is no DIB data, or when it failed the size, depth or
            // offset checks above.
            if (!Clipboard.ContainsImage())
            {
                return null;
            }

            return Clipboard.GetImage();
        }

    }
}
