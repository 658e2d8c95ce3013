/*
 * Wraps a file as a VoucherDocument and offers two operations on it. Stamp writes the voucher
 * number and label pairs onto a PDF or image. Rotate turns an image by a multiple of 90 degrees.
 * Both go through HandleExtensionAndStream, which rewinds the input stream and picks the PDF or
 * image path from the lower-cased extension. Images are processed with Magick.NET and
 * LabelsDrawer. PDFs go to PdfDocumentStamper, and a stamping failure returns the original stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ImageMagick;
using WorkBook.Shared.Media;
using PdfDocumentStamper = FennoRel.Shared.Media.PdfDocumentStamper;
using PdfStampOptions = FennoRel.Shared.Media.PdfStampOptions;

namespace WorkBook.Documents.Module.VoucherFile;

public class VoucherDocument
{
    public VoucherDocument(string voucherNumber, bool drawVoucherNumber, string fileNameOrExtension,
        IDictionary<string, string> additionalInformation, MemoryStream fileStream)
    {
        VoucherNumber = voucherNumber;
        DrawVoucherNumber = drawVoucherNumber;
        FileNameOrExtension = fileNameOrExtension;
        AdditionalInformation = additionalInformation;
        FileStream = fileStream;
    }

    /// <summary>
    /// Only the name is set. The stream, voucher number and label pairs stay null.
    /// </summary>
    public VoucherDocument(string fileNameOrExtension)
    {
        FileNameOrExtension = fileNameOrExtension;
    }

    public string VoucherNumber { get; set; }
    public bool DrawVoucherNumber { get; set; }
    public string FileNameOrExtension { get; set; }
    public IDictionary<string, string> AdditionalInformation { get; set; }
    public MemoryStream FileStream { get; set; }

    public int DefaultMargin { get; } = 25;
    public decimal DefaultTransparency { get; } = 0.6M;
    public double TextAlpha { get; } = 0.6;

    public string Extension
    {
        get
        {
            return GetExtension(FileNameOrExtension);
        }
    }
    private static string GetExtension(string fileNameOrExtension)
    {
        // Returns the text after the last dot, lower-cased: for example, "Scan.JPG" gives "jpg". A
        // name with no dot gives the whole name, and null gives an empty string.
        return (fileNameOrExtension ?? "")
            .Split('.')
            .LastOrDefault()?.ToLower() ?? "";
    }

    public bool IsSupportedFileType(bool rotate = false)
    {
        // Requires a non-null FileNameOrExtension, since Split is called on it directly.
        var extension = (FileNameOrExtension.Split('.').LastOrDefault() ?? "").ToLower();
        // && binds tighter than ||, so a PDF counts only when rotate is false. This matches
        // Rotate, which has no PDF path.
        return extension == "pdf" && rotate == false ||
               extension == "png" ||
               extension == "jpeg" ||
               extension == "jpg" ||
               extension == "gif" ||
               extension == "bmp";
    }
}

public static class VoucherDocumentExtensions
{
    public static MemoryStream Stamp(this VoucherDocument voucherDocument)
    {
        // The lambdas defer the work, so only the branch chosen by the extension runs.
        return HandleExtensionAndStream(voucherDocument.Extension, voucherDocument.FileStream, () => StampPdf(voucherDocument), () => StampImage(voucherDocument));
    }

    internal static MemoryStream HandleExtensionAndStream(string extension, MemoryStream fileStream,
        Func<MemoryStream> pdf, Func<MemoryStream> image)
    {
        if (fileStream.CanSeek == false)
        {
            throw new InvalidOperationException("Stream is not able to seek");
        }
        // Rewound before either branch reads. For example, a stream left at its end after being
        // filled would otherwise read as empty.
        fileStream.Seek(0, SeekOrigin.Begin);

        // An empty or unknown extension throws ArgumentException.
        return extension switch
        {
            "pdf" => pdf(),
            "png" or "jpeg" or "jpg" or "gif" or "bmp" => image(),
            _ => throw new ArgumentException("Unsupported file type", nameof(extension))
        };
    }


    public static MemoryStream Rotate(this VoucherDocument voucherDocument, int angle)
    {
        // Negative multiples pass this check, since -90 % 90 is 0.
        if (angle % 90 != 0)
        {
            throw new ArgumentException("Unsupported angle, must be an increment of 90 degrees", nameof(angle));
        }
        // Normalizes the angle to 0–270: for example, -90 becomes 270 and 450 becomes 90.
        angle %= 360;
        if (angle < 0) { angle += 360; }
        // A full turn returns the input stream object itself, without rewinding it.
        if (angle == 0) { return voucherDocument.FileStream; }

        // The PDF branch yields null, so rotating a PDF returns null rather than throwing.
        return HandleExtensionAndStream(voucherDocument.Extension, voucherDocument.FileStream, () => null, () => voucherDocument.RotateImage(angle));
    }
    private static MemoryStream StampImage(this VoucherDocument voucherDocument)
    {
        using (var image = new MagickImage(voucherDocument.FileStream))
        {
            var voucherText = new VoucherText();
            // The number and the labels are independent. The labels still start below the number's
            // measured height, because LabelsDrawer measures it either way.
            if (voucherDocument.DrawVoucherNumber)
            {
                voucherText.Draw(image, voucherDocument.VoucherNumber, voucherDocument.DefaultMargin);
            }

            if (voucherDocument.AdditionalInformation != null)
            {
                var labelsDrawer = new LabelsDrawer(voucherText, voucherDocument.TextAlpha);
                labelsDrawer.Draw(image, voucherDocument);
            }

            var tempMemoryStream = new MemoryStream();
            // Written without an explicit format, so Magick.NET uses the image's current format.
            // The stream is rewound so callers read it from the start.
            image.Write(tempMemoryStream);
            tempMemoryStream.Seek(0, SeekOrigin.Begin);
            return tempMemoryStream;
        }
    }

    private static MemoryStream StampPdf(this VoucherDocument voucherDocument)
    {
        // TextContent is null when DrawVoucherNumber is false.
        var stampOptions = new PdfStampOptions
        {
            DefaultMargin = voucherDocument.DefaultMargin,
            DefaultTransparency = voucherDocument.DefaultTransparency,
            PdfDocumentProducer = "WorkBook Voucher Stamp",
            TextContent = voucherDocument.DrawVoucherNumber ? voucherDocument.VoucherNumber : null,
            LabelContent = voucherDocument.AdditionalInformation
        };

        // Any stamping failure is swallowed and the original stream is returned rewound, so the
        // caller gets an unstamped PDF instead of an error.
        try
        {
            return PdfDocumentStamper.Stamp(voucherDocument.FileStream, stampOptions);
        }
        catch
        {
            voucherDocument.FileStream.Seek(0, SeekOrigin.Begin);
            return voucherDocument.FileStream;
        }
    }

    public static MemoryStream RotateImage(this VoucherDocument voucherDocument, int angle)
    {
        using (var image = new MagickImage(voucherDocument.FileStream))
        {
            // Quality 100 keeps JPEG re-encoding loss as low as possible after rotation.
            image.Quality = 100;
            image.Rotate(angle);
            var tempMemoryStream = new MemoryStream();
            try
            {
                // Writes in the format that matches the extension, with PNG written as 32-bit
                // RGBA.
                image.Write(tempMemoryStream, GetExtension(voucherDocument));
                tempMemoryStream.Seek(0, SeekOrigin.Begin);
                return tempMemoryStream;
            }
            catch
            {
                // The output stream is disposed on a failed write before rethrowing, so only a
                // successful call hands back a stream.
                tempMemoryStream.Dispose();
                throw;
            }
        }
    }

    /// <summary>
    /// An overload by parameter type of the string GetExtension above. It maps the extension to a
    /// MagickFormat.
    /// </summary>
    private static MagickFormat GetExtension(VoucherDocument voucherDocument)
    {
        return voucherDocument.Extension switch
        {
            "png" => MagickFormat.Png32,
            "jpeg" or "jpg" => MagickFormat.Jpeg,
            "gif" => MagickFormat.Gif,
            "bmp" => MagickFormat.Bmp,
            _ => throw new ArgumentException("Unsupported file type", "fileNameOrExtension")
        };
    }
}
