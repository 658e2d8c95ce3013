/*
 * Opens a PDF, sets its Producer field and draws a stamp onto the foreground of the first page
 * only. The stamp is an optional large red text line followed by an optional dashed box of
 * key/value pairs, both aligned right against the crop box minus a margin. Stamp creates the
 * colours, fonts and pen once and passes one current position by ref, so DrawText moves it down
 * before DrawLabel places the box below. The result is a new MemoryStream rewound to the start,
 * and the caller owns it.
 */
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Pdf;

namespace FennoRel.Shared.Media;

public readonly struct PdfStampOptions
{
    public required string PdfDocumentProducer { get; init; }
    /// <summary>
    /// Used as a fraction from 0 to 1 and multiplied by 255 for the alpha of both the stamp colour
    /// and the box fill, so 0.5 gives alpha 127. Values outside that range make Color.FromArgb
    /// throw.
    /// </summary>
    public required decimal DefaultTransparency { get; init; }
    /// <summary>
    /// Given in PDF points; GetStartingPoint converts it to 96 units per inch.
    /// </summary>
    public required int DefaultMargin { get; init; }
    public required string? TextContent { get; init; }
    public required IDictionary<string, string> LabelContent { get; init; }
}

public static class PdfDocumentStamper
{
    public static MemoryStream Stamp(Stream stream, PdfStampOptions options)
    {
        using PdfDocumentProcessor processor = new();
        processor.LoadDocument(stream);

        PdfDocument pdfDocument = processor.Document;
        pdfDocument.Producer = options.PdfDocumentProducer;

        // A document with no pages is saved back unchanged apart from the Producer field.
        if (pdfDocument.Pages.Count >= 1)
        {
            PdfPage page = pdfDocument.Pages[0];
            using PdfGraphics graphics = processor.CreateGraphics();

            // Colour definitions
            Color labelContentColor = Color.FromArgb((int)(options.DefaultTransparency * 255), Color.Red);
            DXSolidBrush stringBrush = new(labelContentColor);

            // Font definitions
            DXFont stampFont = new("Arial Black", 36f, DXFontStyle.Bold, DXGraphicsUnit.Point);
            DXFont labelFont = new("Arial", 8f, DXFontStyle.Regular, DXGraphicsUnit.Point);
            DXFont contentFont = new("Arial", 10f, DXFontStyle.Bold, DXGraphicsUnit.Point);

            // Pen & Graphic helpers
            DXPen rectanglePen = new(labelContentColor) { DashStyle = DXDashStyle.Dash, Width = 2f };

            PointF currentPosition = GetStartingPoint(options, page);

            DrawText(options, graphics, stringBrush, stampFont, ref currentPosition);
            DrawLabel(options, graphics, stringBrush, rectanglePen, stringBrush, labelFont, contentFont, ref currentPosition);
            
            graphics.AddToPageForeground(page);
        }

        MemoryStream result = new();
        processor.SaveDocument(result);
        result.Seek(0, SeekOrigin.Begin);

        return result;
    }

    private static PointF GetStartingPoint(PdfStampOptions options, PdfPage page)
    {
        // Converts the margin and crop-box edges from 72 points per inch to 96 units per inch. A
        // right edge of 612 with margin 36 gives x = 816 - 48 = 768, and a bottom of 0 gives y = 0
        // + 48 = 48.
        float margin = ConvertFromPdfUnits(options.DefaultMargin, 96f);
        PdfRectangle cropBox = page.CropBox;
        PointF currentPosition = new(
            ConvertFromPdfUnits((float)cropBox.Right, 96f) - margin,
            ConvertFromPdfUnits((float)cropBox.Bottom, 96f) + margin);

        return currentPosition;
    }

    private static void DrawText(PdfStampOptions options, PdfGraphics graphics, DXSolidBrush stringBrush, DXFont stringFont, ref PointF currentPosition)
    {
        if (string.IsNullOrWhiteSpace(options.TextContent))
        {
            return;
        }

        SizeF contentSize = graphics.MeasureString(options.TextContent, stringFont, PdfStringFormat.GenericDefault);
        // Draws the text so that it ends at currentPosition.X, then advances Y by the text height
        // so the label box starts below it.
        graphics.DrawString(options.TextContent, stringFont, stringBrush, new PointF(currentPosition.X - contentSize.Width, currentPosition.Y));
        currentPosition.Y += contentSize.Height;
    }

    private static void DrawLabel(PdfStampOptions options, PdfGraphics graphics,
        DXSolidBrush valueBrush, DXPen rectanglePen, DXSolidBrush labelBrush, DXFont labelFont, DXFont valueFont,
        ref PointF currentPosition)
    {
        if (options.LabelContent is null || options.LabelContent.Count == 0)
        {
            return;
        }

        var initialYPos = currentPosition.Y;
        var toDraw = options.LabelContent.Select(keyValue => new
            {
                Label = new
                {
                    Text = keyValue.Key,
                    Font = labelFont,
                    Brush = labelBrush,
                    Size = graphics.MeasureString(keyValue.Key, labelFont, new PdfStringFormat())
                },
                Value = new
                {
                    Text = keyValue.Value,
                    Font = valueFont,
                    Brush = valueBrush,
                    Size = graphics.MeasureString(keyValue.Value, valueFont, new PdfStringFormat())
                }
            }).ToList();

        // The box is as wide as the widest single label or value plus 10. It is as tall as all
        // label and value heights, plus 5 between entries, plus 10. Two entries with heights 10
        // and 12 each give 44 + 5 + 10 = 59.
        var maxTextWidth = toDraw.Max(info => Math.Max(info.Label.Size.Width, info.Value.Size.Width));

        var textLinesToMargin = Math.Max(toDraw.Count - 1, 0);
        var maxTextHeight = toDraw.Sum(info => info.Label.Size.Height + info.Value.Size.Height) + textLinesToMargin * 5;

        const int widthPadding = 10;
        const int heightPadding = 10;

        var rectangleWidth = maxTextWidth + widthPadding;
        var rectangleHeight = maxTextHeight + heightPadding;

        RectangleF labelRectangle = new(currentPosition.X - rectangleWidth, initialYPos, rectangleWidth, rectangleHeight);

        graphics.FillRectangle(new DXSolidBrush(Color.FromArgb((int)(255 * options.DefaultTransparency), Color.White)), labelRectangle);
        graphics.DrawRectangle(rectanglePen, labelRectangle);

        // Text starts half the padding inside the box on the left and at the top; widthPadding / 2
        // is integer division and gives 5.
        currentPosition = new PointF(currentPosition.X - maxTextWidth - widthPadding / 2, currentPosition.Y + heightPadding / 2);
        graphics.TextOrigin = PdfGraphicsTextOrigin.TopLeftCorner;
        foreach (var info in toDraw)
        {
            graphics.DrawString(info.Label.Text, info.Label.Font, info.Label.Brush, currentPosition);
            currentPosition += new SizeF(0, info.Label.Size.Height);
            graphics.DrawString(info.Value.Text, info.Value.Font, info.Value.Brush, currentPosition);
            currentPosition += new SizeF(0, info.Value.Size.Height);
            // Adds the same 5-unit gap that the height calculation counts between entries; the gap
            // added after the last entry only moves a position that is no longer used.
            currentPosition += new SizeF(0, 5);
        }
    }

    private static float ConvertFromPdfUnits(float pdfValue, float targetDpi)
    {
        return pdfValue / 72 * targetDpi;
    }
}
