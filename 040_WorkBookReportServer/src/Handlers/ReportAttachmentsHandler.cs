/*
 * Adds configured attachments to PDF report output. For three report ids, AfterPrint finds the
 * active attachment configurations that have an original file name. It downloads each one from the
 * configured storage provider. Each file is either appended as pages, for an Inline PDF or DOCX
 * converted by ConvertAttachmentToPDF, or embedded as a file attachment. The merged document is
 * then written back over the caller's data stream; other formats, and prints with no matching
 * attachment, leave data untouched.
 */
using System;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using ceTe.DynamicPDF;
using ceTe.DynamicPDF.Merger;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using Microsoft.Extensions.Logging;
// using WorkBook.RestEngine.Service.Core; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Static;

namespace WorkBook.Report.Server.Handlers
{
    public class ReportAttachmentsHandler : ReportHandler
    {
        private readonly ILogger logger;
        private readonly ILoggerFactory loggerFactory;

        /// <summary>
        /// Registers the DynamicPDF license once for the type, before the first instance is
        /// created, so every merge runs with it.
        /// </summary>
        static ReportAttachmentsHandler()
        {
            ceTe.DynamicPDF.Document.AddLicense("YOUR-DYNAMICPDF-LICENSE-KEY");

        }

        public ReportAttachmentsHandler(ILoggerFactory loggerFactory)
        {
            logger = loggerFactory.CreateLogger<ReportAttachmentsHandler>();
            this.loggerFactory = loggerFactory;
        }

        public override async Task AfterPrint(RepParmData reportParameterData, ReportDataClassesDataContext dataContext, string format, System.IO.MemoryStream data, HttpContext httpContext)
        {
            if (format.Equals("pdf", StringComparison.OrdinalIgnoreCase))
            {
                var reportAttachmentType = 0;
                var reportAttachmentTypeId = 0;
                // Each supported report id selects an attachment type from 1 to 3 and takes the
                // owning record id from FormCtlValueId1, whose .Value throws
                // InvalidOperationException when it is null. Any other report id throws, so the
                // handler only works for these three reports.
                switch (reportParameterData.RepId)
                {
                    case 4: reportAttachmentType = 1; reportAttachmentTypeId = reportParameterData.FormCtlValueId1.Value; break;
                    case 348: reportAttachmentType = 2; reportAttachmentTypeId = reportParameterData.FormCtlValueId1.Value; break;
                    case 351: reportAttachmentType = 3; reportAttachmentTypeId = reportParameterData.FormCtlValueId1.Value; break;
                    default: throw new InvalidOperationException("The report id is not valid for the handler");

                }
                
                // This is a deferred query that returns configuration rows, not link rows; it runs
                // when Any and the foreach below enumerate it.
                var attachments =
                    dataContext.ReportAttachments
                    .Where(attachment =>
                           attachment.ReportAttachmentConfiguration.Active &&
                           attachment.ReportAttachmentConfiguration.OrginalFileName != null &&
                           attachment.ReportAttachmentType == reportAttachmentType &&
                           attachment.ReportAttachmentTypeId == reportAttachmentTypeId)
                    .Select(attachment => attachment.ReportAttachmentConfiguration);

                if (attachments.Any())
                {
                    int storageProviderId;
                    // The system value keyed "992" must parse as an integer storage provider id. A
                    // missing or non-numeric value throws only when there is something to
                    // download.
                    if (!Int32.TryParse(dataContext.GetSysVal("992"), out storageProviderId))
                    {
                        throw new InvalidOperationException("No storage provider has been configured, but there are documents.");
                    }
                    var storageProviderFolder = dataContext.GetSysVal("991");
                    var storageHelper = new StorageHelper(loggerFactory.CreateLogger <StorageHelper>(), this.ConnectionString, reportParameterData.RepParmDataId.ToString());

                    // The report bytes are copied out first because data is truncated and
                    // rewritten with the merged result at the end. The copy starts at data's
                    // current position and is rewound so PdfDocument reads from its start.
                    using (var orginalData = new System.IO.MemoryStream())
                    {
                        await data.CopyToAsync(orginalData);
                        orginalData.Seek(0, System.IO.SeekOrigin.Begin);

                        PdfDocument originalDoc = new PdfDocument(orginalData);
                        MergeDocument mergeDoc = new MergeDocument(originalDoc);
                        //Prevent the default producer being shown as document identifier in the viewer
                        mergeDoc.Producer = "WorkBook Report System";

                        foreach (var attachment in attachments)
                        {
                            // Files are stored under the configuration Id with the extension of
                            // OrginalFileName, so Id 57 with original name offer.docx is fetched
                            // under a name built from 57 and .docx.
                            using (var fileStream = await storageHelper.DownloadFileAsync(  storageProviderId, 
                                                                                            storageProviderFolder,
                                                                                            attachment.Id.ToString().ChangeExtension(attachment.OrginalFileName.GetExtension())))
                            {
                                // didInline stays false when the attachment is not Inline or when
                                // conversion returns null for an unsupported type; both cases fall
                                // through to embedding the raw file.
                                var didInline = false;
                                if (attachment.Inline)
                                {
                                    var pdfDoc = await ConvertAttachmentToPDF(attachment, fileStream);
                                    if (pdfDoc != null)
                                    {
                                        mergeDoc.Append(pdfDoc);
                                        didInline = true;
                                    }
                                    fileStream.Seek(0, System.IO.SeekOrigin.Begin);
                                }

                                if (!didInline)
                                {                              
                                    // Embeds the raw bytes under the attachment's Name with the
                                    // original extension and makes the viewer open on its
                                    // attachments panel.
                                    mergeDoc.EmbeddedFiles.Add(new EmbeddedFile(fileStream.ToArray(), $"{attachment.Name.ChangeExtension(attachment.OrginalFileName.GetExtension())}", DateTime.Now));
                                    mergeDoc.InitialPageMode = PageMode.AttachmentsPanel;
                                }
                            }
                        }

                        // Rewind and truncate before drawing so the caller's stream holds only the
                        // merged PDF; without SetLength(0), a shorter output would leave old bytes
                        // at the end.
                        data.Seek(0, System.IO.SeekOrigin.Begin);
                        data.SetLength(0);

                        mergeDoc.Draw(data);
                    }
                }
            }
        }

        /// <summary>
        /// Picks the type from the extension of OrginalFileName, ignoring case: a PDF is buffered
        /// and loaded as is, and a DOCX is rendered to PDF by RichEditDocumentServer, both reading
        /// fileStream from its current position. Any other type is logged at information level and
        /// returns null, which AfterPrint treats as a cue to embed the file.
        /// </summary>
        private async Task <PdfDocument> ConvertAttachmentToPDF(ReportAttachmentConfiguration attachment, System.IO.Stream fileStream)
        {
            if (".pdf".Equals(attachment.OrginalFileName.GetExtension(), StringComparison.OrdinalIgnoreCase))
            {
                using (var ms = new System.IO.MemoryStream())
                {
                    await fileStream.CopyToAsync(ms);
                    return new PdfDocument(ms.ToArray());
                }
            }
            else if (".docx".Equals(attachment.OrginalFileName.GetExtension(), StringComparison.OrdinalIgnoreCase))
            {
                using (var server = new RichEditDocumentServer())
                {
                    server.LoadDocument(fileStream, DocumentFormat.OpenXml);
                    using (var ms = new System.IO.MemoryStream())
                    {
                        server.ExportToPdf(ms);
                        return new PdfDocument(ms.ToArray());
                    }
                }
            }

            logger.LogInformation("File ({originalFile}) with Name ({attachmentName}), AttachmentId ({attachmentId}) and StorageProviderId ({storageProviderId}) could not be appended. This filetype is not supported.",
                attachment.OrginalFileName,
                attachment.Name,
                attachment.Id,
                attachment.StorageProviderId);
            return null;
        }

    }
}
