// Stand-in for DevExpress's DevExpress.Drawing.DXImageFormat and DXBitmap (no registry serves DevExpress).
using System;
using System.IO;
using ImageMagick;

namespace DevExpress.Drawing
{
    /// <summary>An image file format, written through ImageMagick.</summary>
    public sealed class DXImageFormat
    {
        private DXImageFormat(string name, MagickFormat? format)
        {
            Name = name;
            MagickFormat = format;
        }

        public string Name { get; }

        internal MagickFormat? MagickFormat { get; }

        public static DXImageFormat Png { get; } = new("Png", ImageMagick.MagickFormat.Png);
        public static DXImageFormat Jpeg { get; } = new("Jpeg", ImageMagick.MagickFormat.Jpeg);
        public static DXImageFormat Gif { get; } = new("Gif", ImageMagick.MagickFormat.Gif);
        public static DXImageFormat Tiff { get; } = new("Tiff", ImageMagick.MagickFormat.Tiff);
        public static DXImageFormat Bmp { get; } = new("Bmp", ImageMagick.MagickFormat.Bmp);
        /// <summary>ImageMagick cannot write EMF, so saving in this format throws.</summary>
        public static DXImageFormat Emf { get; } = new("Emf", null);

        internal MagickFormat RequireMagickFormat() =>
            MagickFormat ?? throw new NotSupportedException($"Saving images as {Name} is not supported.");

        public override string ToString() => Name;

#if NETFRAMEWORK
        /// <summary>The format of the same name as a System.Drawing image format (EMF for one this stand-in cannot write).</summary>
        public static implicit operator DXImageFormat(System.Drawing.Imaging.ImageFormat format)
        {
            if (format == null) return null;
            var guid = format.Guid;
            if (guid == System.Drawing.Imaging.ImageFormat.Png.Guid) return Png;
            if (guid == System.Drawing.Imaging.ImageFormat.Jpeg.Guid) return Jpeg;
            if (guid == System.Drawing.Imaging.ImageFormat.Gif.Guid) return Gif;
            if (guid == System.Drawing.Imaging.ImageFormat.Tiff.Guid) return Tiff;
            if (guid == System.Drawing.Imaging.ImageFormat.Bmp.Guid) return Bmp;
            return Emf;
        }
#endif
    }

    /// <summary>A bitmap held as an ImageMagick image.</summary>
    public class DXBitmap : IDisposable
    {
        internal DXBitmap(MagickImage image) => Image = image;

        internal MagickImage Image { get; }

        public int Width => (int)Image.Width;

        public int Height => (int)Image.Height;

        public void Save(Stream stream, DXImageFormat format)
        {
            if (stream == null) throw new ArgumentNullException(nameof(stream));
            if (format == null) throw new ArgumentNullException(nameof(format));
            Image.Write(stream, format.RequireMagickFormat());
        }

        public void Dispose() => Image.Dispose();
    }
}
