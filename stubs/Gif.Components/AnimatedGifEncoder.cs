// Stand-in for NGif's Gif.Components.AnimatedGifEncoder (its Start()/Output() memory-stream form), written from the
// calls in gifanimatorwindow.xaml.cs. Delay, transparent colour and repeat count keep NGif's meaning (delay in ms, the
// transparent colour and the delay apply to the frames added after they are set, repeat -1 = play once, 0 = loop
// forever); the GIF itself is encoded by SixLabors.ImageSharp.
using System.Drawing.Imaging;
using System.IO;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats.Gif;
using SixLabors.ImageSharp.PixelFormats;
using SixLabors.ImageSharp.Processing.Processors.Quantization;

namespace Gif.Components
{
    public class AnimatedGifEncoder
    {
        private MemoryStream output;
        private Image<Rgba32> gif;
        private int delay = 0;
        private int repeat = -1;
        private int quality = 10;
        private System.Drawing.Color transparent = System.Drawing.Color.Empty;

        public bool Start()
        {
            this.output = new MemoryStream();
            this.gif = null;
            return true;
        }

        // Sample factor as in NGif: 1 is the best (and slowest) colour reduction, larger values are faster and coarser.
        public void SetQuality(int quality)
        {
            this.quality = quality < 1 ? 1 : quality;
        }

        public void SetRepeat(int iter)
        {
            if (iter >= 0)
            {
                this.repeat = iter;
            }
        }

        public void SetDelay(int ms)
        {
            this.delay = ms;
        }

        public void SetTransparent(System.Drawing.Color color)
        {
            this.transparent = color;
        }

        public bool AddFrame(System.Drawing.Image im)
        {
            if (im == null || this.output == null)
            {
                return false;
            }

            Image<Rgba32> frame;
            using (MemoryStream png = new MemoryStream())
            {
                if (this.gif != null && (im.Width != this.gif.Width || im.Height != this.gif.Height))
                {
                    // The first frame sets the size of the GIF; other frames are drawn onto it from the top left corner
                    using (System.Drawing.Bitmap sized = new System.Drawing.Bitmap(this.gif.Width, this.gif.Height))
                    using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(sized))
                    {
                        g.DrawImage(im, 0, 0, im.Width, im.Height);
                        sized.Save(png, ImageFormat.Png);
                    }
                }
                else
                {
                    im.Save(png, ImageFormat.Png);
                }
                png.Position = 0;
                frame = SixLabors.ImageSharp.Image.Load<Rgba32>(png);
            }

            // A GIF pixel is opaque or transparent: blend the frame onto black and make the transparent colour see-through
            bool useTransparent = !this.transparent.IsEmpty;
            System.Drawing.Color t = this.transparent;
            frame.ProcessPixelRows(accessor =>
            {
                for (int y = 0; y < accessor.Height; y++)
                {
                    System.Span<Rgba32> row = accessor.GetRowSpan(y);
                    for (int x = 0; x < row.Length; x++)
                    {
                        Rgba32 p = row[x];
                        p = new Rgba32((byte)(p.R * p.A / 255), (byte)(p.G * p.A / 255), (byte)(p.B * p.A / 255), 255);
                        row[x] = (useTransparent && p.R == t.R && p.G == t.G && p.B == t.B) ? new Rgba32(0, 0, 0, 0) : p;
                    }
                }
            });

            GifFrameMetadata frameMetadata = frame.Frames.RootFrame.Metadata.GetGifMetadata();
            frameMetadata.FrameDelay = (int)System.Math.Round(this.delay / 10.0);
            frameMetadata.DisposalMethod = useTransparent ? GifDisposalMethod.RestoreToBackground : GifDisposalMethod.Unspecified;

            if (this.gif == null)
            {
                this.gif = frame;
            }
            else
            {
                this.gif.Frames.AddFrame(frame.Frames.RootFrame);
                frame.Dispose();
            }
            return true;
        }

        public bool Finish()
        {
            if (this.gif == null || this.output == null)
            {
                return false;
            }

            // ImageSharp writes no looping extension for a repeat count of 1 (and none can say "loop once more"), so the
            // NETSCAPE2.0 block with NGif's count is put in here, after the screen descriptor and global colour table
            this.gif.Metadata.GetGifMetadata().RepeatCount = 1;
            GifEncoder encoder = new GifEncoder();
            encoder.ColorTableMode = GifColorTableMode.Local;
            encoder.Quantizer = this.quality <= 10 ? (IQuantizer)new WuQuantizer() : new OctreeQuantizer();
            MemoryStream encoded = new MemoryStream();
            this.gif.SaveAsGif(encoded, encoder);
            this.gif.Dispose();
            this.gif = null;

            byte[] bytes = encoded.ToArray();
            int headerLength = 13 + ((bytes[10] & 0x80) != 0 ? 3 << ((bytes[10] & 7) + 1) : 0);
            this.output.Write(bytes, 0, headerLength);
            if (this.repeat >= 0)
            {
                byte[] loop = { 0x21, 0xFF, 0x0B, (byte)'N', (byte)'E', (byte)'T', (byte)'S', (byte)'C', (byte)'A', (byte)'P', (byte)'E',
                                (byte)'2', (byte)'.', (byte)'0', 0x03, 0x01, (byte)(this.repeat & 0xFF), (byte)((this.repeat >> 8) & 0xFF), 0x00 };
                this.output.Write(loop, 0, loop.Length);
            }
            this.output.Write(bytes, headerLength, bytes.Length - headerLength);
            return true;
        }

        public MemoryStream Output()
        {
            return this.output;
        }
    }
}
