/*
 * Runs the shared media helpers on real documents. These cover format conversion, tag and
 * signature replacement in Word and email documents, conversation mails, PDFs of mail headers,
 * merging, stamping, page rendering, previews and HtmlDocument image handling. PDFs are checked by
 * reading their words back with PdfPig, and images by measuring them with ImageMagick. Every
 * converter is built with a factory that returns null, and converting from PDF is expected to
 * throw InvalidOperationException.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using FennoRel.Shared.Media;
using ImageMagick;
using UglyToad.PdfPig;
using WorkBook.Shared.Media;
using Xunit;

namespace WorkBook.Tests.Media;

public class MediaTests
{
    private static MemoryStream Html(string body) => new(Encoding.UTF8.GetBytes($"<html><body>{body}</body></html>"));

    /// <summary>
    /// Joins each page's words with spaces and the pages with newlines, so assertions can search
    /// plain text whatever the layout.
    /// </summary>
    private static string PdfText(Stream pdf)
    {
        using var doc = PdfDocument.Open(pdf);
        return string.Join("\n", doc.GetPages().Select(p => string.Join(" ", p.GetWords().Select(w => w.Text))));
    }

    [Fact]
    public async Task ConvertingHtmlToPdfKeepsTheText()
    {
        // The source format is passed as ".HTML", with a leading dot and in capitals, and must
        // still be recognised.
        using var pdf = await new DocumentConverter(() => null).ConvertDocument(Html("<p>Invoice <b>4711</b></p><p>Total 100</p>"), ".HTML", "pdf");

        var text = PdfText(pdf);
        Assert.Contains("Invoice", text);
        Assert.Contains("4711", text);
        Assert.Contains("Total", text);
    }

    [Fact]
    public async Task SameFormatIsCopiedUnchanged()
    {
        var input = Encoding.UTF8.GetBytes("<p>x</p>");
        // "html" and "HTML" count as the same format, so the bytes come back exactly as they went
        // in.
        using var output = await new DocumentConverter(() => null).ConvertDocument(new MemoryStream(input), "html", "HTML");
        Assert.Equal(input, output.ToArray());
    }

    [Fact]
    public async Task ConvertingFromPdfNeedsAPagesProcessor()
    {
        await Assert.ThrowsAsync<System.InvalidOperationException>(() =>
            new DocumentConverter(() => null).ConvertDocument(new MemoryStream(new byte[] { 1 }), "pdf", "html"));
    }

    [Fact]
    public void WordDocumentTagsAreReplacedAsWholeWordsOnly()
    {
        // .Result blocks on each asynchronous conversion because this test method is synchronous.
        using var converted = new DocumentConverter(() => null).ConvertDocument(Html("<p>Dear NAME, NAMES stay.</p>"), "html", "docx").Result;
        using var doc = new WordDocument();
        doc.LoadDocument(converted);
        // NAMES must survive because a tag matches whole words only. A tag that is absent from the
        // document and has a null value is accepted without error.
        doc.ApplyTag("NAME", "Ann");
        doc.ApplyTag("MISSING", null);
        using var saved = doc.Save();
        using var text = new DocumentConverter(() => null).ConvertDocument(saved, "docx", "txt").Result;

        Assert.Equal("Dear Ann, NAMES stay.", new StreamReader(text).ReadToEnd().Trim());
    }

    [Fact]
    public void EmailSignatureReplacesEveryTagAndTagsAreCaseSensitive()
    {
        using var mail = new EmailDocument(Html("<p>Hello [sig] and [SIG]. Name: {name} {NAME}</p>"));
        // After replacement the "[sig]" tag text is gone. {NAME} must stay because tags are
        // case-sensitive.
        mail.ApplySignature("[sig]", Html("<p>Kind regards</p>"));
        mail.ApplyTag("{name}", "Bob");

        Assert.True(mail.ContainsSignature("Kind regards"));
        Assert.False(mail.ContainsSignature("[sig]"));
        using var html = mail.SaveHtml();
        var text = new StreamReader(html).ReadToEnd();
        Assert.Contains("Bob", text);
        Assert.Contains("{NAME}", text);
    }

    [Fact]
    public void ConversationMailLinksTheServerAddress()
    {
        // The placeholder becomes an anchor whose href is the given address, and the placeholder
        // text disappears.
        var html = new EmailProcessor().CreateConversationMail("See LINK for details", "LINK", "https://server.example.test/c/1");

        Assert.Contains("href=\"https://server.example.test/c/1\"", html);
        Assert.DoesNotContain("LINK", html);
    }

    [Fact]
    public void PdfOfAnEmailStartsWithTheHeaderTable()
    {
        var header = new EmailProcessor.EmailHeader
        {
            FromCaption = "From", From = "a@example.test", ToCaption = "To", To = "b@example.test",
            CcCaption = "Cc", Cc = "", SubjectCaption = "Subject", Subject = "Quarterly", DateReceivedCaption = "Date",
        };
        // The first argument is null, yet the PDF text must still contain the subject and the word
        // Unknown.
        using var pdf = new EmailProcessor().CreatePdfFromEmail(null, header, paperKindLetter: false);

        var text = PdfText(pdf);
        Assert.Contains("Quarterly", text);
        Assert.Contains("Unknown", text);
    }

    /// <summary>
    /// Copies the converted PDF into a new stream and rewinds it to position 0 so the caller can
    /// read it from the start.
    /// </summary>
    private static MemoryStream OnePagePdf(string text)
    {
        var pdf = new MemoryStream();
        new DocumentConverter(() => null).ConvertDocument(Html($"<p>{text}</p>"), "html", "pdf").Result.CopyTo(pdf);
        pdf.Position = 0;
        return pdf;
    }

    [Fact]
    public void MergedPdfHoldsThePagesInAppendOrder()
    {
        using var merger = new PdfDocumentMerger();
        merger.AppendDocument(OnePagePdf("First"));
        merger.AppendDocument(OnePagePdf("Second"));
        using var output = new MemoryStream();
        merger.Save(output);
        output.Position = 0;

        using var doc = PdfDocument.Open(output);
        Assert.Equal(2, doc.NumberOfPages);
        Assert.Contains("First", string.Join(" ", doc.GetPage(1).GetWords().Select(w => w.Text)));
        Assert.Contains("Second", string.Join(" ", doc.GetPage(2).GetWords().Select(w => w.Text)));
        // The merger sets its own producer string, whatever the inputs carried.
        Assert.Equal("FennoRel Software", doc.Information.Producer);
    }

    [Fact]
    public void StampDrawsTextAndLabelsOnTheFirstPage()
    {
        // The stamp text, the label's value and the original body must all be readable afterwards,
        // so the stamp adds to the page rather than replacing it.
        using var stamped = PdfDocumentStamper.Stamp(OnePagePdf("Body"), new PdfStampOptions
        {
            PdfDocumentProducer = "Stamper",
            DefaultTransparency = 0.5m,
            DefaultMargin = 20,
            TextContent = "APPROVED",
            LabelContent = new Dictionary<string, string> { ["Approved by"] = "Ann" },
        });

        var text = PdfText(stamped);
        Assert.Contains("APPROVED", text);
        Assert.Contains("Ann", text);
        Assert.Contains("Body", text);
    }

    [Fact]
    public async Task PdfPagesRenderToImagesWithTheRequestedLongestEdge()
    {
        using var converter = new PdfPageToImageConverter();
        await converter.LoadDocument(OnePagePdf("Page"));

        // Page indexes start at 0, and the longest edge is scaled to exactly 500 pixels. On this
        // one-page document, index 1 gives null from CreateBitmapFromPage but
        // ArgumentOutOfRangeException from CreatePngStreamFromPage.
        using var image = converter.CreateBitmapFromPage(0, 500);
        Assert.Equal(1, converter.PageCount);
        Assert.Equal(500u, System.Math.Max(image!.Width, image.Height));
        Assert.Null(converter.CreateBitmapFromPage(1, 500));
        Assert.Throws<System.ArgumentOutOfRangeException>(() => converter.CreatePngStreamFromPage(1, 500));
    }

    [Fact]
    public async Task PreviewIsTheFirstPageAndEmptyDocumentsHaveNone()
    {
        // An HTML body with no content yields no preview rather than a blank page.
        using (var empty = new DocumentPreviewFactory())
        {
            await empty.LoadDocument(Html(""), "html");
            Assert.Null(empty.CreatePreview());
        }

        using var factory = new DocumentPreviewFactory();
        await factory.LoadDocument(Html("<p>Preview</p>"), "html");
        using var preview = factory.CreatePreview();
        Assert.True(preview.Height > preview.Width);
    }

    [Fact]
    public void HugeImagesOneAfterAnotherAreAllReplaced()
    {
        // A 5001 × 1 image is replaced, and two such images in a row must both be replaced, not
        // just the first.
        using var png = new MagickImage(MagickColors.White, 5001, 1);
        var img = $"<img src=\"data:image/png;base64,{System.Convert.ToBase64String(png.ToByteArray(MagickFormat.Png))}\" />";
        using var html = new HtmlDocument();
        html.Append(Html($"<p>{img}{img}</p>"));
        html.ReplaceHugeImages("[too large]");
        using var output = new MemoryStream();
        html.SaveToStream(output);

        var text = Encoding.UTF8.GetString(output.ToArray());
        Assert.DoesNotContain("<img", text);
        Assert.Equal(2, text.Split("[too large]").Length - 1);
    }

    [Fact]
    public void ResizingKeepsTheAspectRatio()
    {
        using var source = new MagickImage(MagickColors.Blue, 200, 100);
        // Resizing to 64 scales the longer side, so 200 × 100 becomes 64 × 32.
        using var resized = new MagickImage(new MemoryStream(source.ToByteArray(MagickFormat.Png)).ResizeAndGetBytes(64));

        Assert.Equal((64u, 32u), (resized.Width, resized.Height));
    }

    [Fact]
    public async Task PdfLoadsIntoAHtmlDocumentAsOnePageImageEach()
    {
        using var html = new HtmlDocument();
        // Each PDF page must appear in the HTML as an inline PNG data URI.
        await html.LoadPdfDocument(OnePagePdf("Scan"), PdfProcessorsFactory.CreateInlinePdfProcessor());
        using var output = new MemoryStream();
        html.SaveToStream(output);

        Assert.False(html.IsEmpty);
        Assert.Contains("data:image/png;base64,", Encoding.UTF8.GetString(output.ToArray()));
    }
}
