/*
 * Draws stamp text onto an image with Magick.NET. TextBase subclasses carry font settings and
 * apply them to the image before each measurement or annotation. VoucherText places a large red
 * number at the top right. LabelsDrawer lays out key/value pairs in a dashed, semi-transparent box
 * below it. LabelsDrawer works in two passes that share TopMargin, TotalHeight and MaxWidth: the
 * first measures every pair to size the box, and the second draws the box and then each label and
 * value, moving TopMargin downward. Font settings live on the image itself, so every measure or
 * draw call sets them again first.
 */
using System;
using ImageMagick;
using ImageMagick.Drawing;

namespace WorkBook.Documents.Module.VoucherFile;

public class LabelsDrawer
{
    public LabelsDrawer(VoucherText voucherText, double alpha = 0.6)
    {
        VoucherText = voucherText;
        // LabelText and ValueText are protected fields, so a subclass can replace them with other
        // fonts after this constructor runs.
        LabelText = new LabelText(alpha);
        ValueText = new ValueText(alpha);
    }

    private const int HorizontalMargin = 20;
    private const int TopMarginForLabels = 5;
    private int TopMargin { get; set; }
    private double TotalHeight = TopMarginForLabels;
    private double MaxWidth;
    private VoucherText VoucherText { get; set; }
    protected TextBase LabelText;
    protected TextBase ValueText;

    // Sums up used space (width and height) of all required strings, and then assigns it a special box with a dashed border near the top right corner
    public void Draw(MagickImage image, VoucherDocument voucherDocument)
    {
        CalculateMarginsForDrawing(image, voucherDocument);
        PaintAdditionalInformationOnImage(image, voucherDocument);
    }

    // Finds out the total used space for all required strings
    private void CalculateMarginsForDrawing(MagickImage image, VoucherDocument voucherDocument)
    {
        var metricsVoucher = VoucherText.GetFontMetrics(image, voucherDocument.VoucherNumber);
        // The box starts just below the voucher number: its measured height plus 5. For example,
        // an 80-pixel number gives TopMargin 85. The number is measured even when it is not drawn.
        TopMargin = (int)metricsVoucher.TextHeight + TopMarginForLabels;
        // Reset here so repeated Draw calls on the same instance do not build on earlier values.
        TotalHeight = TopMarginForLabels;
        MaxWidth = 0;

        foreach (var entry in voucherDocument.AdditionalInformation)
        {
            var metricsLabel = LabelText.GetFontMetrics(image, entry.Key);
            var metricsValue = ValueText.GetFontMetrics(image, entry.Value);

            // Each pair adds the label height, the value height and a 5-pixel gap. For example,
            // heights 19 and 24 add 48 to the starting 5.
            TotalHeight += metricsLabel.TextHeight + metricsValue.TextHeight +
                           TopMarginForLabels; // Is used for the margins included in the the things drawn
            // The box width follows the widest single label or value.
            var maxTextWidth = Math.Max(metricsLabel.TextWidth, metricsValue.TextWidth);
            if (MaxWidth < maxTextWidth)
            {
                MaxWidth = maxTextWidth;
            }
        }
    }

    // Draw the dashed box and add the label and corresponding value below each other
    private void PaintAdditionalInformationOnImage(MagickImage image, VoucherDocument voucherDocument)
    {
        // Right-aligned. For example, a 1000-wide image with MaxWidth 150 and margin 25 gives
        // startX 1000−150−20−25 = 805 and endX 975.
        var startX = (int)image.Width - (int)MaxWidth - HorizontalMargin - voucherDocument.DefaultMargin;
        var endX = (int)image.Width - voucherDocument.DefaultMargin;
        var startY = TopMargin;
        var endY = startY + (int)TotalHeight;
        // The box is drawn first so the text annotated afterwards sits on top of its translucent
        // fill.
        RectangleWithDashedBorder.Draw(image, startX, startY, endX, endY, voucherDocument.DefaultTransparency);
        // Adds inner top padding. From here TopMargin tracks the top of the next line of text.
        TopMargin += TopMarginForLabels;
        // Of the 20-pixel horizontal margin, 10 goes to the left of the text, leaving 10 to the
        // right of the widest entry (815+150 = 965, inside 975).
        var startX2 = startX + 10; // setting a positive margin towards right after the dashed box with information 

        foreach (var entry in voucherDocument.AdditionalInformation)
        {
            var metricsLabel = LabelText.GetFontMetrics(image, entry.Key);
            // The y offset adds the ascent to the current top, so the text is placed below
            // TopMargin.
            LabelText.Draw(image, entry.Key,
                new MagickGeometry(startX2, TopMargin + (int)metricsLabel.Ascent, (uint)metricsLabel.TextWidth,
                    (uint)metricsLabel.TextHeight));
            TopMargin += (int)metricsLabel.TextHeight;

            var metricsValue = ValueText.GetFontMetrics(image, entry.Value);
            ValueText.Draw(image, entry.Value,
                new MagickGeometry(startX2, TopMargin + (int)metricsValue.Ascent, (uint)metricsValue.TextWidth,
                    (uint)metricsValue.TextHeight));
            TopMargin += (int)metricsValue.TextHeight;
            // The 5-pixel gap after each pair matches the gap counted in the first pass, so the
            // text stays within the box height.
            TopMargin += TopMarginForLabels;
        }
    }
}

public class LabelText : TextBase
{
    public LabelText(double alpha = 0.6) : base(alpha)
    {
        FontPointSize = 16;
    }
}

public class ValueText : TextBase
{
    public ValueText(double alpha = 0.6) : base(alpha)
    {
        FontWeight = FontWeight.Bold;
        FontPointSize = 20;
        FontColor = MagickColor.FromRgba(255, 0, 0, Alpha);
    }
}

public class VoucherText : TextBase
{
    public VoucherText(double alpha = 0.6) : base(alpha)
    {
        FontColor = new MagickColor(255, 0, 0, Alpha);
        FontPointSize = 72;
        FontFamily = "Arial-Black";
        FontWeight = FontWeight.Black;
    }

    /// <summary>
    /// Right-aligns the number at the top edge. For example, width 1000, margin 25 and text width
    /// 300 give x 675, with y equal to the ascent.
    /// </summary>
    public void Draw(MagickImage image, string text, int defaultMargin)
    {
        SetFontOnImage(image);
        var fontMetrics = GetFontMetrics(image, text);
        var x = (int)image.Width - defaultMargin - fontMetrics.TextWidth;
        image.Annotate(text, new MagickGeometry((int)x, (int)fontMetrics.Ascent, (uint)fontMetrics.TextWidth,
            (uint)fontMetrics.TextHeight));
    }
}

public abstract class TextBase
{
    protected byte Alpha;
    protected MagickColor FontColor;
    protected string FontFamily = "Arial";
    protected FontStyleType FontStyle = FontStyleType.Normal;
    protected FontWeight FontWeight = FontWeight.Normal;
    protected int FontPointSize = 10;

    public TextBase(double alpha = 0.6)
    {
        // An alpha of 0.6 becomes (byte)153, and 1.0 becomes 255.
        Alpha = (byte)(255 * alpha);
        // Defaults to black at that alpha. Subclasses overwrite the color in their constructors.
        FontColor = MagickColor.FromRgba(0, 0, 0, Alpha);
    }

    protected void SetFontOnImage(MagickImage image)
    {
        image.Settings.FontFamily = FontFamily;
        image.Settings.FontStyle = FontStyle;
        image.Settings.FontWeight = FontWeight;
        image.Settings.FontPointsize = FontPointSize;
        image.Settings.BackgroundColor = FontColor;
        image.Settings.FillColor = FontColor;
    }

    public void Draw(MagickImage image, string text, MagickGeometry magickGeometry)
    {
        SetFontOnImage(image);
        image.Annotate(text, magickGeometry);
    }

    public ITypeMetric GetFontMetrics(MagickImage image, string text)
    {
        // Metrics depend on the font currently set on the image, so the font is applied before
        // measuring.
        SetFontOnImage(image);
        return image.FontTypeMetrics(text);
    }
}

public static class RectangleWithDashedBorder
{
    public static void Draw(MagickImage image, double startX, double startY, double endX, double endY, decimal alpha)
    {
        // Dashes are 5 on and 3 off, with a 1-pixel red stroke. The white fill takes its opacity
        // from alpha: for example, 0.6 gives 153.
        var drawables = new Drawables()
            .StrokeDashArray(5, 3)
            .StrokeWidth(1)
            .StrokeColor(MagickColor.FromRgb(255, 0, 0))
            .FillColor(MagickColor.FromRgba(255, 255, 255, (byte)(255 * alpha)))
            .Rectangle(startX, startY, endX, endY)
            ;
        drawables.Draw(image);
    }
}
