// Stand-in for ImageTools' PNG decoder (no registry serves ImageTools): decodes through WPF's PngBitmapDecoder.
using System;
using System.IO;
using System.Windows.Media.Imaging;

namespace ImageTools.IO.Png
{
    public class PngDecoder : IImageDecoder
    {
        public bool IsSupportedFileExtension(string extension)
        {
            return string.Equals((extension ?? string.Empty).TrimStart('.'), "png", StringComparison.OrdinalIgnoreCase);
        }

        public ExtendedImage Decode(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }
            var decoder = new PngBitmapDecoder(stream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
            return new ExtendedImage(decoder.Frames[0]);
        }
    }
}
