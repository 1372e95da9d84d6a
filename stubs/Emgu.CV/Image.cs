// Stand-in for the image part of Emgu CV 2.x, which no package registry serves here: a small
// working replacement over System.Drawing with only the members that Foto_Scanner_New calls.
// Pixels are held as Data[row, column, channel] (channels in B, G, R order for Bgr); only byte
// depth is supported.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using Emgu.Util;

namespace Emgu.CV
{
    public class Image<TColor, TDepth> : DisposableObject
        where TColor : struct, IColor
        where TDepth : new()
    {
        public TDepth[,,] Data { get; private set; }

        public Image(int width, int height)
        {
            if (typeof(TDepth) != typeof(byte)) throw new NotSupportedException("Only byte depth is supported");
            Data = new TDepth[height, width, new TColor().Dimension];
        }

        /// <summary>Loads a JPEG, PNG or BMP file; it is read through a FileStream so that Mono's path mapping applies.</summary>
        public Image(string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            using (Bitmap bmp = new Bitmap(fs))
            {
                if (typeof(TDepth) != typeof(byte)) throw new NotSupportedException("Only byte depth is supported");
                Data = new TDepth[bmp.Height, bmp.Width, new TColor().Dimension];
                FromBitmap(bmp);
            }
        }

        public int Width { get { return Data.GetLength(1); } }
        public int Height { get { return Data.GetLength(0); } }
        public int NumberOfChannels { get { return Data.GetLength(2); } }

        private byte[,,] Bytes { get { return (byte[,,])(object)Data; } }

        public Image<TColor, TDepth> Copy()
        {
            Image<TColor, TDepth> copy = CopyBlank();
            Array.Copy(Data, copy.Data, Data.Length);
            return copy;
        }

        /// <summary>The part of the image under roi, clipped to the image.</summary>
        public Image<TColor, TDepth> Copy(Rectangle roi)
        {
            roi.Intersect(new Rectangle(0, 0, Width, Height));
            Image<TColor, TDepth> copy = new Image<TColor, TDepth>(roi.Width, roi.Height);
            byte[,,] src = Bytes, dst = copy.Bytes;
            for (int y = 0; y < roi.Height; y++)
                for (int x = 0; x < roi.Width; x++)
                    for (int c = 0; c < NumberOfChannels; c++)
                        dst[y, x, c] = src[y + roi.Y, x + roi.X, c];
            return copy;
        }

        public Image<TColor, TDepth> CopyBlank()
        {
            return new Image<TColor, TDepth>(Width, Height);
        }

        /// <summary>Colour conversion between Bgr and Gray; Gray is the luminance 0.299 R + 0.587 G + 0.114 B.</summary>
        public Image<TOtherColor, TOtherDepth> Convert<TOtherColor, TOtherDepth>()
            where TOtherColor : struct, IColor
            where TOtherDepth : new()
        {
            Image<TOtherColor, TOtherDepth> res = new Image<TOtherColor, TOtherDepth>(Width, Height);
            byte[,,] src = Bytes, dst = (byte[,,])(object)res.Data;
            int inCh = NumberOfChannels, outCh = res.NumberOfChannels;
            for (int y = 0; y < Height; y++)
                for (int x = 0; x < Width; x++)
                {
                    if (inCh == outCh)
                        for (int c = 0; c < inCh; c++) dst[y, x, c] = src[y, x, c];
                    else if (outCh == 1)
                        dst[y, x, 0] = Luma(src[y, x, 0], src[y, x, 1], src[y, x, 2]);
                    else
                        for (int c = 0; c < outCh; c++) dst[y, x, c] = src[y, x, 0];
                }
            return res;
        }

        /// <summary>Setting a channel copies the grey image into it (the program never reads one).</summary>
        public Image<Gray, TDepth> this[int channel]
        {
            // Only a setter exists in this stub, while Emgu CV's channel indexer can also read a
            // channel out as a grey image.
            set
            {
                byte[,,] src = (byte[,,])(object)value.Data, dst = Bytes;
                for (int y = 0; y < Height; y++)
                    for (int x = 0; x < Width; x++)
                        dst[y, x, channel] = src[y, x, 0];
            }
        }

        public Image<TColor, TDepth> Resize(double scale, INTER interpolationType)
        {
            int w = Math.Max(1, (int)Math.Round(Width * scale));
            int h = Math.Max(1, (int)Math.Round(Height * scale));
            using (Bitmap src = ToBitmap())
            using (Bitmap dst = new Bitmap(w, h, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(dst))
                {
                    // The interpolationType argument is ignored. This stub always resizes with
                    // GDI+ high-quality bilinear sampling, whereas Emgu CV resizes with the
                    // interpolation method it is given.
                    g.InterpolationMode = InterpolationMode.HighQualityBilinear;
                    g.PixelOffsetMode = PixelOffsetMode.Half;
                    g.DrawImage(src, new Rectangle(0, 0, w, h));
                }
                Image<TColor, TDepth> res = new Image<TColor, TDepth>(w, h);
                res.FromBitmap(dst);
                return res;
            }
        }

        /// <summary>Draws the outline of rect; the lines are thickness pixels wide and centred on its edges.</summary>
        public void Draw(Rectangle rect, TColor color, int thickness)
        {
            int half = thickness / 2;
            // A thickness below 1 still gives a one-pixel outline in this stub, whereas Emgu CV
            // fills the whole rectangle when the thickness is negative.
            int t = Math.Max(1, thickness);
            FillRect(rect.Left - half, rect.Top - half, rect.Width + t, t, color);
            FillRect(rect.Left - half, rect.Bottom - half, rect.Width + t, t, color);
            FillRect(rect.Left - half, rect.Top - half, t, rect.Height + t, color);
            FillRect(rect.Right - half, rect.Top - half, t, rect.Height + t, color);
        }

        /// <summary>Draws message with its baseline starting at bottomLeft, sized by the font's scale and thickness.</summary>
        public void Draw(string message, ref MCvFont font, Point bottomLeft, TColor color)
        {
            if (font.hscale <= 0) return;
            // Text is drawn in a GDI+ sans-serif font 22 pixels per unit of hscale, bold once
            // thickness exceeds twice hscale (hscale 1, thickness 3 gives bold). The font face,
            // vscale, shear and line type are ignored, unlike Emgu CV, which renders OpenCV's
            // Hershey fonts from all of these.
            float emSize = (float)(22 * font.hscale);
            FontStyle style = font.thickness > 2 * font.hscale ? FontStyle.Bold : FontStyle.Regular;
            using (Bitmap bmp = ToBitmap())
            {
                using (Graphics g = Graphics.FromImage(bmp))
                using (Font f = new Font(FontFamily.GenericSansSerif, emSize, style, GraphicsUnit.Pixel))
                using (Brush b = new SolidBrush(ToColor(color)))
                {
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    g.DrawString(message, f, b, bottomLeft.X, bottomLeft.Y - emSize);
                }
                FromBitmap(bmp);
            }
        }

        public void Save(string fileName)
        {
            using (Bitmap bmp = ToBitmap())
            {
                string ext = Path.GetExtension(fileName).ToLowerInvariant();
                ImageFormat format = ext == ".png" ? ImageFormat.Png : ext == ".bmp" ? ImageFormat.Bmp : ImageFormat.Jpeg;
                using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    bmp.Save(fs, format);
            }
        }

        public Bitmap ToBitmap()
        {
            Bitmap bmp = new Bitmap(Width, Height, PixelFormat.Format32bppArgb);
            BitmapData bd = bmp.LockBits(new Rectangle(0, 0, Width, Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            byte[] row = new byte[bd.Stride];
            byte[,,] src = Bytes;
            int ch = NumberOfChannels;
            for (int y = 0; y < Height; y++)
            {
                for (int x = 0; x < Width; x++)
                {
                    for (int c = 0; c < 3; c++)
                        row[x * 4 + c] = src[y, x, ch == 1 ? 0 : c];
                    row[x * 4 + 3] = 255;
                }
                Marshal.Copy(row, 0, bd.Scan0 + y * bd.Stride, bd.Stride);
            }
            bmp.UnlockBits(bd);
            return bmp;
        }

        private void FromBitmap(Bitmap bmp)
        {
            BitmapData bd = bmp.LockBits(new Rectangle(0, 0, Width, Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            byte[] row = new byte[bd.Stride];
            byte[,,] dst = Bytes;
            int ch = NumberOfChannels;
            for (int y = 0; y < Height; y++)
            {
                Marshal.Copy(bd.Scan0 + y * bd.Stride, row, 0, bd.Stride);
                for (int x = 0; x < Width; x++)
                {
                    if (ch == 1)
                        dst[y, x, 0] = Luma(row[x * 4], row[x * 4 + 1], row[x * 4 + 2]);
                    else
                        for (int c = 0; c < 3; c++) dst[y, x, c] = row[x * 4 + c];
                }
            }
            bmp.UnlockBits(bd);
        }

        private void FillRect(int left, int top, int width, int height, TColor color)
        {
            double[] value = color.Values;
            byte[,,] dst = Bytes;
            for (int y = Math.Max(0, top); y < Math.Min(Height, top + height); y++)
                for (int x = Math.Max(0, left); x < Math.Min(Width, left + width); x++)
                    for (int c = 0; c < NumberOfChannels; c++)
                        dst[y, x, c] = (byte)value[c];
        }

        private static byte Luma(byte blue, byte green, byte red)
        {
            return (byte)Math.Round(0.114 * blue + 0.587 * green + 0.299 * red);
        }

        private static Color ToColor(TColor color)
        {
            double[] v = color.Values;
            return v.Length == 1 ? Color.FromArgb((int)v[0], (int)v[0], (int)v[0]) : Color.FromArgb((int)v[2], (int)v[1], (int)v[0]);
        }
    }
}
