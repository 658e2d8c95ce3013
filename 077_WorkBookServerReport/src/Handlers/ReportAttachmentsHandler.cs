/*
 * Adds configured attachments to PDF output of three report ids. AfterPrint maps the report id to
 * an attachment type and loads the active attachment configurations linked to that type and the id
 * in FormCtlValueId1. It downloads each file from the storage location given by two system values
 * and merges it into the rendered PDF. Inline attachments that ConvertAttachmentToPDF can turn
 * into a PDF are appended as pages, and the rest are embedded as file attachments. The merged
 * document then replaces the contents of the output stream.
 */
using ceTe.DynamicPDF;
using ceTe.DynamicPDF.Merger;
using log4net;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.XtraRichEdit;

namespace WorkBook.Server.Report.Handlers
{
    public class ReportAttachmentsHandler : ReportHandler
    {
        /// <summary>
        /// Registers the PDF library license once per type, before the merge code runs.
        /// </summary>
        static ReportAttachmentsHandler()
        {
            Document.AddLicense("YOUR-DYNAMICPDF-LICENSE-KEY");
        }

        /// <summary>
        /// Logger named after this class, used only to record attachments whose file type cannot be
        /// converted.
        /// </summary>
        private ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public override void AfterPrint(RepParmData reportParameterData, ReportDataClassesDataContext dataContext, string format, MemoryStream data)
        {
            if (format.Equals("pdf", StringComparison.OrdinalIgnoreCase))
            {
                int reportAttachmentType;
                Int32 reportAttachmentTypeId;
                // Report id 4 maps to attachment type 1, 348 to 2 and 351 to 3. Any other id
                // throws, so this handler can only serve those reports. Reading .Value throws if
                // no id was supplied.
                switch (reportParameterData.RepId)
                {
                    case 4:
                        reportAttachmentType = 1;
                        reportAttachmentTypeId = reportParameterData.FormCtlValueId1.Value;
                        break;
                    case 348:
                        reportAttachmentType = 2;
                        reportAttachmentTypeId = reportParameterData.FormCtlValueId1.Value;
                        break;
                    case 351:
                        reportAttachmentType = 3;
                        reportAttachmentTypeId = reportParameterData.FormCtlValueId1.Value;
                        break;
                    default:
                        throw new InvalidOperationException("The report id is not valid for the handler");
                }

                // The query is deferred: Any runs it once to test for rows, and the foreach below
                // runs it again to read them.
                var attachments = dataContext.ReportAttachments
                            .Where(attachment =>
                                attachment.ReportAttachmentConfiguration.Active &&
                                attachment.ReportAttachmentConfiguration.OrginalFileName != null &&
                                attachment.ReportAttachmentType == reportAttachmentType &&
                                attachment.ReportAttachmentTypeId == reportAttachmentTypeId
                            ).Select(attachment => attachment.ReportAttachmentConfiguration);

                if (attachments.Any())
                {
                    int storageProviderId;
                    // The storage provider comes from a system value parsed as an integer. A
                    // missing or non-numeric value throws only when attachments exist.
                    if (!int.TryParse(dataContext.GetSysVal("992"), out storageProviderId))
                    {
                        throw new InvalidOperationException("No storage provider has been configured, but there are documents.");
                    }

                    var path = dataContext.GetSysVal("991");

                    var documentStorageHelper = new StorageHelper(this.ConnectionString, reportParameterData.RepParmDataId.ToString());
                    using (MemoryStream outStream = new MemoryStream())
                    {
                        // The rendered bytes are copied out because data is cleared and rewritten
                        // with the merged PDF at the end.
                        data.CopyTo(outStream);
                        outStream.Seek(0, SeekOrigin.Begin);
                        MergeDocument merge = new MergeDocument(new PdfDocument(outStream));

                        merge.Producer = "WorkBook Report System";

                        foreach (var attachment in attachments)
                        {
                            // Stored files are named by configuration id plus the original
                            // extension. For example, id 17 with original name terms.docx is
                            // fetched as 17.docx.
                            using (var fileStream = documentStorageHelper.DownloadFile(storageProviderId, path, Path.ChangeExtension(attachment.Id.ToString(), Path.GetExtension(attachment.OrginalFileName))))
                            {
                                bool appendedPage = false;
                                // Inline attachments are tried as pages first. If conversion
                                // fails, the file falls through to embedding.
                                if (attachment.Inline)
                                {
                                    var pdfDocument = ConvertAttachmentToPDF(attachment, fileStream);
                                    if (pdfDocument != null)
                                    {
                                        merge.Append(pdfDocument);
                                        appendedPage = true;
                                    }

                                    // Conversion reads the stream, so it is rewound before the
                                    // fallback reads it again.
                                    fileStream.Seek(0, SeekOrigin.Begin);
                                }

                                // Embedded names combine the display name with the original
                                // extension, so Name Terms with original report.pdf gives
                                // Terms.pdf. The attachments panel is opened only if something was
                                // embedded.
                                if (!appendedPage)
                                {
                                    merge.EmbeddedFiles.Add(new EmbeddedFile(fileStream.ToArray(), Path.ChangeExtension(attachment.Name, Path.GetExtension(attachment.OrginalFileName)), DateTime.Now));
                                    merge.InitialPageMode = PageMode.UseAttachments;
                                }
                            }
                        }

                        // Rewinding and truncating leaves data holding exactly the merged
                        // document.
                        data.Seek(0, SeekOrigin.Begin);
                        data.SetLength(0);
                        merge.Draw(data);
                    }
                }
            }
        }

        /// <summary>
        /// Picks a conversion by the original file's extension, compared case-insensitively. A PDF
        /// is read into memory, a .docx is rendered to PDF through the rich-text document server,
        /// and any other type is logged and yields null so the caller embeds it instead.
        /// </summary>
        private PdfDocument ConvertAttachmentToPDF(ReportAttachmentConfiguration attachment, Stream fileStream)
        {

            if (".pdf".Equals(Path.GetExtension(attachment.OrginalFileName), StringComparison.OrdinalIgnoreCase))
            {
                using (var tmpStream = new MemoryStream())
                {
                    // Copying into a byte array means the PdfDocument no longer depends on the
                    // downloaded stream, which the caller disposes.
                    fileStream.CopyTo(tmpStream);
                    return new PdfDocument(tmpStream.ToArray());
                }
            }
            else if (".docx".Equals(Path.GetExtension(attachment.OrginalFileName), StringComparison.OrdinalIgnoreCase))
            {
                using (var tmpServer = new RichEditDocumentServer())
                {
                    // The .docx is loaded as OpenXml and exported to an in-memory PDF whose bytes
                    // back the returned document.
                    tmpServer.LoadDocument(fileStream, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                    using (var outputFileStream = new MemoryStream())
                    {
                        tmpServer.ExportToPdf(outputFileStream);
                        return new PdfDocument(outputFileStream.ToArray());
                    }
                }
            }
            else
            {
                Log.Info(string.Format("File ({0}) with Name ({1}), AttachmentId ({2}) and StorageProviderId ({3}) could not be appended. This filetype is not supported.", attachment.OrginalFileName, attachment.Name, attachment.Id, attachment.StorageProviderId));
                return null;
            }
        }
    }
}
