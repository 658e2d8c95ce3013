// Stand-in for ImageTools' PNG encoder (no registry serves ImageTools): encodes through WPF's PngBitmapEncoder.
using System;
using System.IO;
using System.Windows.Media.Imaging;

namespace ImageTools.IO.Png
{
    public class PngEncoder : IImageEncoder
    {
        public string Extension
        {
            get { return "PNG"; }
        }

        public void Encode(ExtendedImage image, Stream stream)
        {
            if (image == null)
            {
                throw new ArgumentNullException("image");
            }
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(image.Source));
            encoder.Save(stream);
        }
    }
}
