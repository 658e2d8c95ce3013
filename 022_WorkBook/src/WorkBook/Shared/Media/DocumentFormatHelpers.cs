/*
 * Maps a format name or file extension to a DevExpress DocumentFormat. IsHtml and IsOpenXml
 * compare through that mapping, so an unknown name makes them throw ArgumentException instead of
 * returning false.
 */
using DevExpress.XtraRichEdit;
using System;

namespace WorkBook.Shared.Media;
public static class DocumentFormatHelpers
{
    public static bool IsHtml(string format)
    {
        return DocumentFormatFromString(format) == DocumentFormat.Html;
    }

    public static bool IsOpenXml(string format)
    {
        return DocumentFormatFromString(format) == DocumentFormat.OpenXml;
    }


    internal static DocumentFormat DocumentFormatFromString(string format)
    {
        if (format == null)
            throw new ArgumentNullException(nameof(format));
        // For example, ".DOCX" becomes "docx" and maps to OpenXml. Both "htm" and "html" map to
        // Html.
        switch (format.ToLower().TrimStart('.'))
        {
            case "htm":
            case "html":
                return DocumentFormat.Html;
            case "docx":
                return DocumentFormat.OpenXml;
            case "doc":
                return DocumentFormat.Doc;
            case "txt":
            case "text":
                return DocumentFormat.PlainText;
            case "mht":
                return DocumentFormat.Mht;
            case "rtf":
                return DocumentFormat.Rtf;
            case "odt":
                return DocumentFormat.OpenDocument;
            default:
                throw new ArgumentException("Unknown format " + format);
        }
    }
}
