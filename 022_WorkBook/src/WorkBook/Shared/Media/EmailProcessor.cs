/*
 * Builds email documents with DevExpress RichEditDocumentServer. One method makes a PDF from a
 * DOCX body with a header table. One makes an HTML reply body with blank lines, an optional
 * signature, a gray rule and a header table. One makes conversation mail text with a link
 * placeholder turned into a hyperlink. Each method uses its own server, disposed on return, and
 * the shared helpers change only the first section's page setup.
 */
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using System;
using System.Drawing;
using System.IO;
using System.Linq;

namespace WorkBook.Shared.Media;
public class EmailProcessor
{
    /// <summary>
    /// A null documentStream leaves an empty document, so the PDF then holds only the header table.
    /// </summary>
    public MemoryStream CreatePdfFromEmail(Stream documentStream, EmailHeader header, bool paperKindLetter)
    {
        using var richEditDocumentServer = new RichEditDocumentServer();

        if (documentStream != null)
        {
            richEditDocumentServer.LoadDocument(documentStream, DocumentFormat.OpenXml);
        }
        var document = richEditDocumentServer.Document;

        InsertHeaderTable(document, header);
        SetPaperFormat(document, paperKindLetter);
        SetMargins(document);

        return ExportToPdf(richEditDocumentServer);
    }
    /// <summary>
    /// The PDF stream is rewound before it is returned and belongs to the caller.
    /// </summary>
    private static MemoryStream ExportToPdf(RichEditDocumentServer server)
    {
        var mem = new MemoryStream();
        server.ExportToPdf(mem);
        mem.Seek(0, SeekOrigin.Begin);
        return mem;
    }

    /// <summary>
    /// Blank lines, the optional signature, the gray rule and the header table are each inserted at
    /// the document's CaretPosition, in that order. Paper kind and margins are set on the first
    /// section even though the output is HTML.
    /// </summary>
    public Stream GenerateMailBodyForReply(Stream documentStream, Stream signatureStream, EmailHeader header, bool useLetterFormat)
    {
        using var richEditDocumentServer = new RichEditDocumentServer();
        if (documentStream != null)
        {
            richEditDocumentServer.LoadDocument(documentStream, DocumentFormat.Html);
        }
        var document = richEditDocumentServer.Document;
        document.InsertText(
                    richEditDocumentServer.Document.CaretPosition,
                    Environment.NewLine +
                    Environment.NewLine);
        if (signatureStream != null)
        {
            document.InsertDocumentContent(
                        richEditDocumentServer.Document.CaretPosition,
                        signatureStream,
                        DocumentFormat.Html);
        }
        InsertArtificialHr(document);
        InsertHeaderTable(document, header);
        SetPaperFormat(document, useLetterFormat);
        SetMargins(document);
        return richEditDocumentServer.SaveHtmlDocument();
    }

    /// <summary>
    /// mailBody is inserted as plain text with an Arial 10 default font. The result is the
    /// document's HTML text.
    /// </summary>
    public string CreateConversationMail(string mailBody, string linkElement, string serverUri)
    {
        using var server = new RichEditDocumentServer();
        server.CreateNewDocument();
        server.Document.DefaultCharacterProperties.FontSize = 10;
        server.Document.DefaultCharacterProperties.FontName = "Arial";

        server.Document.InsertText(server.Document.Range.Start, mailBody);
        var document = server.Document;

        // Only the first whole-word match is replaced. If linkElement does not occur, First throws
        // InvalidOperationException.
        DocumentRange range = document.FindAll(linkElement, SearchOptions.WholeWord).First();
        document.Delete(range);
        // A line break plus serverUri is inserted where the placeholder was, and that whole
        // inserted range becomes a hyperlink to serverUri.
        _ = document.Hyperlinks.Create(document.InsertText(range.Start, Environment.NewLine + serverUri)).NavigateUri = serverUri;

        return server.HtmlText;
    }

    /// <summary>
    /// Only Sections[0] is changed, and all four margins get 100 in the document's current units.
    /// </summary>
    private static void SetMargins(Document document)
    {
        document.Sections[0].Margins.Left = 100;
        document.Sections[0].Margins.Top = 100;
        document.Sections[0].Margins.Right = 100;
        document.Sections[0].Margins.Bottom = 100;
    }

    private static void SetPaperFormat(Document document, bool useLetterFormat)
    {
        if (useLetterFormat)
        {
            document.Sections[0].Page.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Letter;
        }
        else
        {
            document.Sections[0].Page.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
        }
    }

    /// <summary>
    /// Draws a horizontal rule as a one-cell table that spans the window. Only its top border is
    /// visible, a 1-point light gray line, and its row height is fixed at 0.01 inch.
    /// </summary>
    private static void InsertArtificialHr(Document document)
    {
        Table tableHr = document.Tables.Create(document.CaretPosition, 1, 1, DevExpress.XtraRichEdit.API.Native.AutoFitBehaviorType.AutoFitToWindow);

        tableHr.Borders.Left.LineStyle = TableBorderLineStyle.None;
        tableHr.Borders.Bottom.LineStyle = TableBorderLineStyle.None;
        tableHr.Borders.Right.LineStyle = TableBorderLineStyle.None;
        tableHr.Borders.Top.LineStyle = TableBorderLineStyle.Single;
        tableHr.Borders.Top.LineThickness = 1;
        tableHr.Borders.Top.LineColor = System.Drawing.Color.LightGray;

        tableHr.Rows[0].HeightType = HeightType.Exact;
        tableHr.Rows[0].Height = DevExpress.Office.Utils.Units.InchesToDocumentsF(0.01F);
    }

    /// <summary>
    /// Builds a 5x2 table at the caret, with captions in column 0 and values in column 1. The rows
    /// are From, Date received, To, Cc and Subject.
    /// </summary>
    private static void InsertHeaderTable(Document document, EmailHeader header)
    {
        Table tableInformation = document.Tables.Create(document.CaretPosition, 5, 2);
        // 5000 fiftieths of a percent is 100 percent of the available width.
        tableInformation.SetPreferredWidth(5000, WidthType.FiftiethsOfPercent);

        tableInformation.Style.FontName = "Arial";
        tableInformation.Style.FontSize = 10;
        tableInformation.Style.ForeColor = Color.FromArgb(255, 0, 0, 0);

        // For the newly created five-row table this is 5 - 5 = 0, so the header rows are addressed
        // from index 0.
        var tableRowOffset = tableInformation.Rows.Count - 5;

        document.InsertText(
            tableInformation.Rows[tableRowOffset].Cells[0].Range.Start,
            header.FromCaption);
        document.InsertText(
            tableInformation.Rows[tableRowOffset].Cells[1].Range.Start,
            header.From);

        document.InsertText(
            tableInformation.Rows[tableRowOffset + 1].Cells[0].Range.Start,
            header.DateReceivedCaption);
        // A null DateReceived prints "Unknown". Otherwise DateTime.ToString() formats with the
        // current culture.
        document.InsertText(
            tableInformation.Rows[tableRowOffset + 1].Cells[1].Range.Start,
            header.DateReceived.HasValue ? header.DateReceived.Value.ToString() : "Unknown");

        document.InsertText(
            tableInformation.Rows[tableRowOffset + 2].Cells[0].Range.Start,
            header.ToCaption);
        document.InsertText(
            tableInformation.Rows[tableRowOffset + 2].Cells[1].Range.Start,
            header.To);

        document.InsertText(
            tableInformation.Rows[tableRowOffset + 3].Cells[0].Range.Start,
            header.CcCaption);
        document.InsertText(
            tableInformation.Rows[tableRowOffset + 3].Cells[1].Range.Start,
            header.Cc);

        document.InsertText(
            tableInformation.Rows[tableRowOffset + 4].Cells[0].Range.Start,
            header.SubjectCaption);
        document.InsertText(
            tableInformation.Rows[tableRowOffset + 4].Cells[1].Range.Start,
            header.Subject);

        // A line break is added after the table so that following content does not join the last
        // row.
        document.InsertText(tableInformation.Range.End, Environment.NewLine);

        // Arial 10 opaque black is applied directly to all characters in the table range, in
        // addition to the table style.
        var valueCharacters = document.BeginUpdateCharacters(tableInformation.Range);
        valueCharacters.FontName = "Arial";
        valueCharacters.FontSize = 10;
        valueCharacters.ForeColor = Color.FromArgb(255, 0, 0, 0);
        document.EndUpdateCharacters(valueCharacters);
    }

    /// <summary>
    /// Holds caption and value pairs for the header table. DateReceived may be null.
    /// </summary>
    public class EmailHeader
    {
        public string FromCaption { get; set; }
        public string From { get; set; }
        public string ToCaption { get; set; }
        public string To { get; set; }
        public string CcCaption { get; set; }
        public string Cc { get; set; }
        public string SubjectCaption { get; set; }
        public string Subject { get; set; }
        public string DateReceivedCaption { get; set; }
        public DateTime? DateReceived { get; set; }
    }
}
