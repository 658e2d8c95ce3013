/*
 * Static image helpers built on Magick.NET. They check a file name's extension or the format
 * detected in a byte array against chosen ImageFormat values, crop and scale images into PNG
 * bytes, read MIME type and pixel size from raw bytes, and make random web-safe colours. Both
 * resize entry points end in ResizeImage, which fits the image into a square box without changing
 * its aspect ratio. The byte-based readers catch MagickException and report failure as false, null
 * or (0, 0) instead of throwing.
 */
using ImageMagick;

namespace FennoRel.Shared.Media;

public static class ImageHelper
{
    private static Random randomGen = new();

    public enum ImageFormat
    {
        bmp,
        jpeg,
        gif,
        tiff,
        png,
        heic
    }

    /// <summary>
    /// Compares the exact extension string, dot included, so case matters and "photo.PNG" fails. A
    /// null or empty formats list falls back to the fixed default list, which holds no .gif entry.
    /// </summary>
    public static bool ValidateImageByExtension(string filename, List<ImageFormat>? formats = null)
    {
        string ext = Path.GetExtension(filename);

        // Supported file extensions
        var supported = new List<string>();

        if (formats != null && formats.Any())
        {
            if (formats.Contains(ImageFormat.bmp))
            {
                supported.Add(".bmp");
            }

            if (formats.Contains(ImageFormat.gif))
            {
                supported.Add(".gif");
            }

            if (formats.Contains(ImageFormat.png))
            {
                supported.Add(".png");
            }

            if (formats.Contains(ImageFormat.tiff))
            {
                supported.Add(".tif");
                supported.Add(".tiff");
            }

            if (formats.Contains(ImageFormat.jpeg))
            {
                supported.Add(".jpg");
                supported.Add(".jpeg");
            }

            if (formats.Contains(ImageFormat.heic))
            {
                supported.Add(".heic");
            }
        }
        else
        {
            supported = new List<string> { ".bmp", ".png", ".tif", ".tiff", ".jpg", ".jpeg", ".heic" };
        }

        return supported.Any(x => x == ext);
    }

    /// <summary>
    /// Lets Magick.NET identify the format from the bytes, then checks it against every
    /// MagickFormat mapped from the requested formats. With no formats passed the set is empty and
    /// the result is false. An ImageFormat value outside the enum still throws ArgumentException
    /// from GetMagickFormat, which the MagickException catch does not handle.
    /// </summary>
    public static bool ValidateImageByBytes(this byte[] imageData, params ImageFormat[] formats)
    {
        try
        {
            MagickFormat? magickFormat = MagickFormatInfo.Create(imageData)?.Format;

            if (magickFormat is null)
            {
                return false;
            }

            return formats.SelectMany(GetMagickFormat).Contains(magickFormat.Value);
        }
        catch (MagickException)
        {
            return false;
        }
    }

    /// <summary>
    /// One ImageFormat can stand for several Magick.NET variants; for example, png covers Png8
    /// through Png64 and Png00, so a detected Png24 passes a check for png.
    /// </summary>
    private static IEnumerable<MagickFormat> GetMagickFormat(ImageFormat imageFormat)
    {
        return imageFormat switch
        {
            ImageFormat.bmp => new[] { MagickFormat.Bmp },
            ImageFormat.gif => new[] { MagickFormat.Gif, MagickFormat.Gif87 },
            ImageFormat.png => new[] { MagickFormat.Png,
                MagickFormat.Png8,
                MagickFormat.Png24,
                MagickFormat.Png32,
                MagickFormat.Png48,
                MagickFormat.Png64,
                MagickFormat.Png00 },
            ImageFormat.tiff => new[] { MagickFormat.Tiff, MagickFormat.Tiff64, MagickFormat.Tif },
            ImageFormat.jpeg => new[] { MagickFormat.Jpeg, MagickFormat.Jpg },
            ImageFormat.heic => new[] { MagickFormat.Heic },
            _ => throw new ArgumentException($"Unknown image format {imageFormat}", nameof(imageFormat))
        };
    }

    public static byte[] CenterResizeAndGetBytes(this Stream imageSource, uint size)
    {
        using var imgToResize = new MagickImage(imageSource);
        TakeCenterAndResizeImage(imgToResize, size);

        using var streamOut = new MemoryStream();
        imgToResize.Write(streamOut, MagickFormat.Png);

        return streamOut.ToArray();
    }

    public static byte[] ResizeAndGetBytes(this Stream imageSource, uint size)
    {
        using var imgToResize = new MagickImage(imageSource);
        ResizeImage(imgToResize, size, size);

        using var streamOut = new MemoryStream();
        imgToResize.Write(streamOut, MagickFormat.Png);

        return streamOut.ToArray();
    }


    public static void ResizeImage(MagickImage imgToResize, uint width, uint height)
    {
        var sourceWidth = imgToResize.Width;
        var sourceHeight = imgToResize.Height;

        // Scales by the smaller ratio so the result fits inside width by height. For 4000x2000
        // into 1000x1000 the ratios are 0.25 and 0.5, so 0.25 is picked and the result is
        // 1000x500. Smaller sources are enlarged the same way: 500x250 becomes 1000x500.
        var nPercentW = width / (float)sourceWidth;
        var nPercentH = height / (float)sourceHeight;

        var nPercent = nPercentH < nPercentW ? nPercentH : nPercentW;
        var destWidth = (uint)(sourceWidth * nPercent);
        var destHeight = (uint)(sourceHeight * nPercent);

        imgToResize.InterpolativeResize(destWidth, destHeight, PixelInterpolateMethod.Catrom);
    }

    public static void TakeCenterAndResizeImage(MagickImage imgToResize, uint size)
    {
        var cropSize = 0u;
        var xPosition = 0;
        var yPosition = 0;
        // Picks the largest centred square. For 1200x800 the crop is 800 wide at x = (1200 - 800)
        // / 2 = 200, y = 0. Each uint subtraction runs only in the branch where it cannot go below
        // zero.
        if (imgToResize.Width > imgToResize.Height)
        {
            cropSize = imgToResize.Height;
            xPosition = Convert.ToInt32((imgToResize.Width - imgToResize.Height) / 2);
        }
        else if (imgToResize.Width < imgToResize.Height)
        {
            cropSize = imgToResize.Width;
            yPosition = Convert.ToInt32((imgToResize.Height - imgToResize.Width) / 2);
        }
        else
        {
            cropSize = imgToResize.Width;
        }

        imgToResize.Crop(new MagickGeometry(xPosition, yPosition, cropSize, cropSize));
        // Clears the page offset that the crop leaves on the image, so the resize and the written
        // output start from the origin.
        imgToResize.ResetPage();

        ResizeImage(imgToResize, size, size);
    }

    public static string GetRandomWebSafeColorHex()
    {
        (byte r, byte g, byte b) = GetRandomWebSafeColor();
        return ConvertToHexColor(r, g, b);
    }

    public static (byte r, byte g, byte b) GetRandomWebSafeColor()
    {
        // Next() % 6 gives 0 to 5, and multiplying by 51 maps that onto the six web-safe levels 0,
        // 51, 102, 153, 204 and 255, all of which fit in a byte.
        var r = randomGen.Next() % 6 * 51;
        var g = randomGen.Next() % 6 * 51;
        var b = randomGen.Next() % 6 * 51;
        return ((byte)r, (byte)g, (byte)b);
    }

    public static string ConvertToHexColor(byte r, byte g, byte b)
    {
        // X2 writes each channel as two upper-case hex digits, so (255, 0, 153) becomes "#FF0099".
        return $"#{r:X2}{g:X2}{b:X2}";
    }

    public static string? GetImageMimeType(byte[] imageData)
    {
        if (imageData == null)
        {
            return null;
        }

        try
        {
            return MagickFormatInfo.Create(imageData)?.MimeType;
        }
        catch (MagickException)
        {
            return null;
        }
    }

    public static (uint width, uint height) GetImageDimensions(byte[] imageData)
    {
        try
        {
            using var image = new MagickImage(imageData);
            return (image.Width, image.Height);
        }
        catch (MagickException)
        {
            return (0, 0);
        }
    }

    public static bool IsValidImage(byte[] imageData)
    {
        // Requires a non-empty MIME type from Magick.NET; bytes it cannot identify make
        // GetImageMimeType return null, so the result is false.
        return imageData != null && imageData.Length > 0 && !string.IsNullOrEmpty(GetImageMimeType(imageData));
    }
}
