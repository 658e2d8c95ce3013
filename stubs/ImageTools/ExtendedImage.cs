// Stand-in for ImageTools' ExtendedImage and its ToImage() extension (no registry serves ImageTools):
// the image is held as a frozen WPF BitmapSource taken from the bitmap it was made from.
using System;
using System.Windows.Media.Imaging;

namespace ImageTools
{
    public class ExtendedImage
    {
        public ExtendedImage(BitmapSource source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            Source = source.IsFrozen ? source : (BitmapSource)source.GetCurrentValueAsFrozen();
        }

        public BitmapSource Source { get; private set; }

        public int PixelWidth { get { return Source.PixelWidth; } }

        public int PixelHeight { get { return Source.PixelHeight; } }
    }

    public static class ImageExtensions
    {
        public static ExtendedImage ToImage(this BitmapSource bitmap)
        {
            return new ExtendedImage(bitmap);
        }
    }
}
