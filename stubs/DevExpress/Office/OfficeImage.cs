// Stand-in for DevExpress's DevExpress.Office.Utils.OfficeImage (no registry serves DevExpress).
using System;
using System.Drawing;
using System.IO;
using ImageMagick;

namespace DevExpress.Office.Utils
{
    /// <summary>An image held by a document: its encoded bytes, decoded by ImageMagick on demand.</summary>
    public class OfficeImage
    {
        private readonly byte[] _bytes;
        private NativeImageHandle _native;

        public OfficeImage(byte[] bytes)
        {
            _bytes = bytes ?? throw new ArgumentNullException(nameof(bytes));
            var info = new MagickImageInfo(bytes);
            SizeInOriginalUnits = new Size((int)info.Width, (int)info.Height);
            RawFormat = info.Format;
        }

        internal byte[] Bytes => _bytes;

        internal MagickFormat RawFormat { get; }

        /// <summary>Pixel size of the image as stored.</summary>
        public Size SizeInOriginalUnits { get; }

        /// <summary>The decoded image; disposing it frees the pixels, the encoded bytes stay.</summary>
        public NativeImageHandle NativeImage => _native ??= new NativeImageHandle(_bytes);

        /// <summary>A new stream holding the image encoded in the given format.</summary>
        public Stream GetImageBytesStreamSafe(OfficeImageFormat format)
        {
            using var image = new MagickImage(_bytes);
            var output = new MemoryStream();
            image.Write(output, ToMagickFormat(format));
            output.Position = 0;
            return output;
        }

        internal byte[] GetPngBytes()
        {
            if (RawFormat == MagickFormat.Png || RawFormat == MagickFormat.Jpeg)
                return _bytes;
            using var image = new MagickImage(_bytes);
            return image.ToByteArray(MagickFormat.Png);
        }

        internal string MimeType => RawFormat == MagickFormat.Jpeg ? "image/jpeg" : "image/png";

        internal static MagickFormat ToMagickFormat(OfficeImageFormat format) => format switch
        {
            OfficeImageFormat.Bmp or OfficeImageFormat.MemoryBmp => MagickFormat.Bmp,
            OfficeImageFormat.Gif => MagickFormat.Gif,
            OfficeImageFormat.Jpeg or OfficeImageFormat.Exif => MagickFormat.Jpeg,
            OfficeImageFormat.Png => MagickFormat.Png,
            OfficeImageFormat.Tiff => MagickFormat.Tiff,
            OfficeImageFormat.Icon => MagickFormat.Ico,
            _ => throw new NotSupportedException($"Writing {format} images is not supported."),
        };
    }

    /// <summary>Owns the decoded pixels of an OfficeImage.</summary>
    public sealed class NativeImageHandle : IDisposable
    {
        private readonly byte[] _bytes;
        private MagickImage _image;

        internal NativeImageHandle(byte[] bytes) => _bytes = bytes;

        public MagickImage Image => _image ??= new MagickImage(_bytes);

        public void Dispose()
        {
            _image?.Dispose();
            _image = null;
        }
    }
}
