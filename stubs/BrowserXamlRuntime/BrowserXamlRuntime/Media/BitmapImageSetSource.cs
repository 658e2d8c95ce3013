// Stand-in for BitmapImage.SetSource(Stream) of the browser-hosted XAML runtime, which WPF lacks.
using System.IO;

namespace System.Windows.Media.Imaging
{
    public static class BitmapImageSetSource
    {
        /// <summary>Decodes the image from the stream, at once.</summary>
        public static void SetSource(this BitmapImage image, Stream streamSource)
        {
            if (streamSource == null) throw new ArgumentNullException(nameof(streamSource));
            image.BeginInit();
            image.CacheOption = BitmapCacheOption.OnLoad;
            image.StreamSource = streamSource;
            image.EndInit();
        }
    }
}
