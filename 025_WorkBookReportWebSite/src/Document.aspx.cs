/*
 * Exports an already built report as PDF, RTF or XLSX and streams it back to the browser.
 * ReportPage calls HandleOutput with the report and its parameter row. The method reads the
 * requested format from the query string, sets format-specific options and exports into a memory
 * buffer. It then hands the bytes to ReportHandler.AfterPrint and copies the same buffer into the
 * response with a Content-Disposition header.
 */
using DevExpress.XtraReports.UI;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Web;
using WorkBook.Report.Server;
using WorkBook.Report.Server.Handlers;
// using WorkBook.Report.Web; (namespace held by no part)

namespace WorkBook.Report.WebSite
{
    public class Document : ReportPage
    {
        protected override async Task HandleOutput(XtraReport report, RepParmData data)
        {
            // Builds the report document before the format-specific options are set and the export
            // runs.
            report.CreateDocument();

            // Lowercases the format and strips leading dots, so ".PDF" becomes "pdf"; a missing or
            // blank value falls back to pdf.
            string format = (Request.QueryString["Format"] ?? "").ToLower().TrimStart('.');
            if (string.IsNullOrWhiteSpace(format))
            {
                format = "pdf";
            }

            string contentType;


            if (format == "pdf")
            {
                contentType = "application/pdf";
                report.ExportOptions.Pdf.DocumentOptions.Application = "WorkBook";
                report.ExportOptions.Pdf.DocumentOptions.Title = data.DisplayFilename;
                report.ExportOptions.Pdf.DocumentOptions.Author = data.UID.ToString();

                // With Print=1 the exported PDF asks the viewer to show its print dialog when it
                // opens.
                if (Request["Print"] == "1")
                {
                    report.ExportOptions.Pdf.ShowPrintDialogOnOpen = true;
                }
            }
            else if (format == "rtf")
            {
                contentType = "application/rtf";
                report.ExportOptions.Rtf.ExportWatermarks = true;
            }
            else if (format == "xlsx")
            {
                contentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
            }
            else
            {
                // Any other format, such as "docx", throws before anything is exported or written
                // to the response.
                throw new NotImplementedException($"The extension: {format} is not supported");
            }

            using (var ms = new MemoryStream())
            {
                if (format == "pdf")
                {
                    report.ExportToPdf(ms);
                }
                else if (format == "rtf")
                {
                    report.ExportToRtf(ms);
                }
                else if (format == "xlsx")
                {
                    report.ExportToXlsx(ms);
                }

                // Rewinds after the export so AfterPrint reads the file from its first byte.
                ms.Seek(0, SeekOrigin.Begin);

                await ReportHandler.AfterPrint(data.RepParmDataId, ConnectionString, format, ms, Context);

                var fileName = data.DisplayFilename + "." + format;
                Response.ContentType = contentType;

                // Save=1 adds "attachment" so the browser downloads the file rather than showing
                // it inline. The name is sent both as a URL-path-encoded filename and as a UTF-8
                // filename* value, so "Q1 Report.pdf" yields filename*=UTF-8''Q1%20Report.pdf.
                Response.AddHeader("Content-Disposition",
                    (Request["Save"] == "1" ? "attachment; " : "")
                    + $"filename=\"{HttpUtility.UrlPathEncode(fileName)}\";" +
                    " filename*=UTF-8''" + Uri.EscapeDataString(fileName));

                // Rewinds again because AfterPrint may have left the position at the end of the
                // stream.
                ms.Seek(0, SeekOrigin.Begin);

                await ms.CopyToAsync(Response.OutputStream);
            }
        }
    }
}
