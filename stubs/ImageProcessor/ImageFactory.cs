// Stand-in for ImageProcessor's ImageFactory: the fluent image editor the program calls, done with
// System.Drawing. Each step replaces the held bitmap; Save writes it in the format it was loaded in.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using ImageProcessor.Imaging;
using ImageProcessor.Imaging.Filters.Photo;

namespace ImageProcessor
{
    public class ImageFactory : IDisposable
    {
        private readonly bool preserveExifData;
        private Bitmap image;
        private ImageFormat format;
        private PropertyItem[] exif = new PropertyItem[0];
        private int? quality;
        private Color background = Color.Transparent;

        public ImageFactory(bool preserveExifData)
        {
            this.preserveExifData = preserveExifData;
        }

        /// <summary>Loads the whole stream (read from its start) and remembers its format.</summary>
        public ImageFactory Load(Stream stream)
        {
            if (stream.CanSeek)
                stream.Position = 0;
            using (var loaded = Image.FromStream(stream))
            {
                format = loaded.RawFormat;
                if (preserveExifData)
                    exif = loaded.PropertyItems;
                Replace(new Bitmap(loaded));
            }
            return this;
        }

        /// <summary>Percent, -100..100: added to each colour channel.</summary>
        public ImageFactory Brightness(int percentage)
        {
            float b = percentage / 100f;
            return Apply(Tone.Matrix(1, 1, b, b, b));
        }

        /// <summary>Percent, -100..100: channels are stretched away from (or towards) mid grey.</summary>
        public ImageFactory Contrast(int percentage)
        {
            return Apply(Tone.Matrix(1, 1 + percentage / 100f, 0, 0, 0));
        }

        /// <summary>Multiplies each channel by the colour's share of that channel.</summary>
        public ImageFactory Tint(Color color)
        {
            return Apply(new ColorMatrix { Matrix00 = color.R / 255f, Matrix11 = color.G / 255f, Matrix22 = color.B / 255f });
        }

        /// <summary>Puts the colour behind the image (its transparent parts) and under later rotations.</summary>
        public ImageFactory BackgroundColor(Color color)
        {
            background = color;
            return Draw(image.Size, g => g.DrawImage(image, 0, 0, image.Width, image.Height));
        }

        /// <summary>Rotates clockwise by the degrees given; the canvas grows to hold the whole image.</summary>
        public ImageFactory Rotate(float degrees)
        {
            double r = degrees * Math.PI / 180, cos = Math.Abs(Math.Cos(r)), sin = Math.Abs(Math.Sin(r));
            var size = new Size((int)Math.Ceiling(image.Width * cos + image.Height * sin),
                                (int)Math.Ceiling(image.Width * sin + image.Height * cos));
            return Draw(size, g =>
            {
                g.TranslateTransform(size.Width / 2f, size.Height / 2f);
                g.RotateTransform(degrees);
                g.DrawImage(image, -image.Width / 2f, -image.Height / 2f, image.Width, image.Height);
            });
        }

        public ImageFactory Filter(IMatrixFilter matrixFilter)
        {
            return Apply(matrixFilter.Matrix);
        }

        /// <summary>Shrinks the image to fit within the size, keeping its aspect ratio; never enlarges.</summary>
        public ImageFactory Constrain(Size size)
        {
            double scale = Math.Min((double)size.Width / image.Width, (double)size.Height / image.Height);
            if (scale >= 1)
                return this;
            var target = new Size(Math.Max(1, (int)Math.Round(image.Width * scale)), Math.Max(1, (int)Math.Round(image.Height * scale)));
            return Draw(target, g => g.DrawImage(image, 0, 0, target.Width, target.Height));
        }

        /// <summary>
        /// ResizeMode.Crop: scales the image to cover the layer's size, then cuts off what overhangs,
        /// keeping the part at the anchor (Top: top edge, centred across).
        /// Without Upscale an image smaller than the size is left as it is.
        /// </summary>
        public ImageFactory Resize(ResizeLayer resizeLayer)
        {
            Size size = resizeLayer.Size;
            double scale = Math.Max((double)size.Width / image.Width, (double)size.Height / image.Height);
            if (scale > 1 && !resizeLayer.Upscale)
                return this;
            float srcW = (float)(size.Width / scale), srcH = (float)(size.Height / scale);
            var source = new RectangleF((image.Width - srcW) / 2, 0, srcW, srcH);
            return Draw(size, g => g.DrawImage(image, new RectangleF(0, 0, size.Width, size.Height), source, GraphicsUnit.Pixel));
        }

        /// <summary>JPEG encoder quality (0..100) used by Save.</summary>
        public ImageFactory Quality(int percentage)
        {
            quality = percentage;
            return this;
        }

        public ImageFactory Save(string filePath)
        {
            using (var file = File.Create(filePath))
                Write(file);
            return this;
        }

        /// <summary>Writes the image, then puts the stream back where the writing began, ready to be read.</summary>
        public ImageFactory Save(Stream stream)
        {
            long start = stream.CanSeek ? stream.Position : 0;
            Write(stream);
            if (stream.CanSeek)
                stream.Position = start;
            return this;
        }

        public void Dispose()
        {
            image?.Dispose();
            image = null;
        }

        private void Write(Stream stream)
        {
            foreach (var item in exif)
            {
                try { image.SetPropertyItem(item); }
                catch (NotSupportedException) { } // an item GDI+ cannot write is left out (libgdiplus writes none)
            }
            var codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == format.Guid);
            EncoderParameters parameters = null;
            if (quality.HasValue && format.Guid == ImageFormat.Jpeg.Guid)
            {
                parameters = new EncoderParameters(1);
                parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)quality.Value);
            }
            image.Save(stream, codec, parameters);
        }

        /// <summary>
        /// Applies the matrix pixel by pixel, clamping each result to 0..255. (ImageAttributes would
        /// do it in one call, but libgdiplus on Mono wraps negative results round instead of clamping.)
        /// </summary>
        private ImageFactory Apply(ColorMatrix matrix)
        {
            var m = new float[5, 4];
            for (int i = 0; i < 5; i++)
                for (int j = 0; j < 4; j++)
                    m[i, j] = matrix[i, j];
            var data = image.LockBits(new Rectangle(Point.Empty, image.Size), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            var px = new byte[data.Stride * data.Height];
            Marshal.Copy(data.Scan0, px, 0, px.Length);
            var c = new float[4];
            for (int p = 0; p < px.Length; p += 4)
            {
                float r = px[p + 2] / 255f, g = px[p + 1] / 255f, b = px[p] / 255f, a = px[p + 3] / 255f;
                for (int j = 0; j < 4; j++)
                    c[j] = r * m[0, j] + g * m[1, j] + b * m[2, j] + a * m[3, j] + m[4, j];
                px[p + 2] = Byte(c[0]);
                px[p + 1] = Byte(c[1]);
                px[p] = Byte(c[2]);
                px[p + 3] = Byte(c[3]);
            }
            Marshal.Copy(px, 0, data.Scan0, px.Length);
            image.UnlockBits(data);
            return this;
        }

        private static byte Byte(float value) => (byte)Math.Round(Math.Max(0, Math.Min(1, value)) * 255);

        /// <summary>Paints onto a new canvas of the given size, filled with the background colour.</summary>
        private ImageFactory Draw(Size size, Action<Graphics> paint)
        {
            var canvas = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb);
            using (var g = Graphics.FromImage(canvas))
            {
                g.Clear(background);
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                paint(g);
            }
            Replace(canvas);
            return this;
        }

        private void Replace(Bitmap next)
        {
            image?.Dispose();
            image = next;
        }
    }
}
