/*
 * Turns an image stream into PNG bytes, either scaled to fit inside a size-by-size square or first
 * cropped to its centre square and then scaled. The two public byte methods decode the stream,
 * pass the image to ResizeImage or TakeCenterAndResizeImage, and write the result through SavePng,
 * which finds the PNG encoder via GetEncoderInfo. Intermediate images are released by using
 * blocks.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;

namespace WorkBook.RestEngine.Helpers
{
    public static class ImageHelper
    {
        public static byte[] CenterResizeAndGetBytes(Stream imageSource, int size)
        {
            // The decoded source, the cropped image and the memory stream are disposed only after
            // ToArray has copied the bytes out.
            using (var inOriginalImage = Image.FromStream(imageSource))
            using (Image inImage = TakeCenterAndResizeImage(inOriginalImage, size))
            using (var stream = new MemoryStream())
            {

                SavePng(stream, inImage, 100);
                return stream.ToArray();

            }
        }

        public static byte[] ResizeAndGetBytes(Stream imageSource, int size)
        {
            // Unlike the centre variant, a non-square source gives a non-square PNG, no larger
            // than size on either side.
            using (var inOriginalImage = Image.FromStream(imageSource))
            using (Image inImage = ResizeImage(inOriginalImage, new Size(size, size)))
            using (var stream = new MemoryStream())
            {

                SavePng(stream, inImage, 100);
                return stream.ToArray();

            }
        }

        public static void SavePng(Stream stream, Image img, long quality)
        {
            using (EncoderParameter qualityParam = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality))
            {
                // Get image codec.
                ImageCodecInfo jpegCodec = GetEncoderInfo("image/png");
                // If no PNG encoder is found, nothing is written, so the callers return an empty
                // array.
                if (jpegCodec == null)
                {
                    //Wrong Image Codec
                    return;
                }
                // Create parameters used by the encoder.
                using (EncoderParameters encoderParams = new EncoderParameters(1))
                {
                    encoderParams.Param[0] = qualityParam;
                    img.Save(stream, jpegCodec, encoderParams);
                }
            }
        }

        public static ImageCodecInfo GetEncoderInfo(String mimeType)
        {

            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();

            for (int j = 0; j < codecs.Length; j++)
            {
                // The match is an exact string comparison, and null is returned when no encoder
                // matches.
                if (codecs[j].MimeType == mimeType)
                {
                    return codecs[j];
                }

            }
            return null;

        }


        /// <summary>
        /// Resize the image to the specified width and height.
        /// </summary>
        /// <param name="imgToResize">The image to resize.</param>
        /// <param name="size">Size</param>
        /// <returns>The resized image.</returns>
        public static Image ResizeImage(Image imgToResize, Size size)
        {



            int sourceWidth = imgToResize.Width;

            int sourceHeight = imgToResize.Height;



            float nPercent = 0;

            float nPercentW = 0;

            float nPercentH = 0;



            nPercentW = ((float)size.Width / (float)sourceWidth);

            nPercentH = ((float)size.Height / (float)sourceHeight);



            // The smaller ratio is chosen so the whole image fits inside the target while keeping
            // its proportions; for example, 400x200 into 100x100 gives ratios 0.25 and 0.5, so
            // 0.25 is used and the result is 100x50.
            if (nPercentH < nPercentW)

                nPercent = nPercentH;

            else

                nPercent = nPercentW;



            // The cast truncates fractional pixels, so 333 * 0.3 = 99.9 becomes 99.
            int destWidth = (int)(sourceWidth * nPercent);

            int destHeight = (int)(sourceHeight * nPercent);

            using (Bitmap b = new Bitmap(destWidth, destHeight))
            {
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;

                    // Draw image with new width and height
                    g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
                }

                // A clone is returned because bitmap b is disposed when the using block exits.
                return (Image)b.Clone();
            }
        }

        public static Image TakeCenterAndResizeImage(Image imgToResize, int size)
        {

            int width = 0;
            int x = 0;
            int y = 0;
            // The shorter side becomes the edge of the square, and the offset runs along the
            // longer side; for example, 300x200 gives width 200, x 50 and y 0.
            if (imgToResize.Width > imgToResize.Height)
            {
                width = imgToResize.Height;
                x = (imgToResize.Width - imgToResize.Height) / 2;
            }
            else if (imgToResize.Width < imgToResize.Height)
            {
                width = imgToResize.Width;
                y = (imgToResize.Height - imgToResize.Width) / 2;
            }
            else
            {
                width = imgToResize.Width;
            }

            using (Bitmap b = new Bitmap(width, width))
            {
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;

                    // Draw the centre square at full size
                    g.DrawImage(imgToResize, new Rectangle(0, 0, width, width), new Rectangle(x, y, width, width), GraphicsUnit.Pixel);
                }

                // The square clone is disposed after ResizeImage has drawn it into its own new
                // image.
                using (Image centered = (Image)b.Clone())
                {
                    return ResizeImage(centered, new Size(size, size));
                }
            }


        }

    }
}
