/*
 * Prepares and post-processes invoice reports. Before the report loads, BeforeLoad reads the
 * invoice named by FormCtlValueId1 and copies its layout, watermark and language onto the shared
 * RepParmData. After printing, AfterPrint may rebuild the PDF. This happens only for PDF output of
 * an ordinary invoice with IncludeVouchers set to 1. It downloads the linked voucher files,
 * attaches them to the PDF, adds a page listing their names, and writes the result back into the
 * same output stream.
 */
namespace WorkBook.Report.Server.Handlers
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    
    using ceTe.DynamicPDF;
    using ceTe.DynamicPDF.ReportWriter;
    using ceTe.DynamicPDF.Merger;
    using ceTe.DynamicPDF.PageElements;
    
    using Microsoft.Extensions.Logging;
    
    using System.Web;

    using DevExpress.XtraReports.UI;

    using ServiceStack.Data;
    using ServiceStack.OrmLite;

    using WorkBook.RestEngine.Shared.ServiceModel.Types;

    public sealed class InvoiceHandler : ReportHandler
    {
        /// <summary>
        /// Used only in AfterPrint, to give each StorageHelper its own logger.
        /// </summary>
        private readonly ILoggerFactory loggerFactory;

        public InvoiceHandler(ILoggerFactory loggerFactory)
        {
            this.loggerFactory = loggerFactory;
        }

        /// <summary>
        /// Runs once, before the handler is first used, so the PDF library is licensed before any
        /// MergeDocument is drawn.
        /// </summary>
        static InvoiceHandler()
        {
            Document.AddLicense("YOUR-DYNAMICPDF-LICENSE-KEY");
        }

        public override async Task BeforeLoad(RepParmData reportParameterData, ReportDataClassesDataContext dataContext, HttpContext httpContext)
        {
            // With no id, the parameters stay as the caller set them. Errors raised here use the
            // caller's LCID, because the invoice language is applied last.
            if (reportParameterData.FormCtlValueId1 != null)
            {
                var invoiceId = reportParameterData.FormCtlValueId1 ?? 0;
                if (invoiceId == 0) throw new Exception(dataContext.GetMsgTxt(64127, reportParameterData.LCID));

                var invoice = dataContext.JobInvoices.SingleOrDefault(x => x.InvoiceId == invoiceId);
                if (invoice == null) throw new Exception(dataContext.GetMsgTxt(63918, reportParameterData.LCID));

                // An explicit layout on the invoice wins; otherwise the default is found from the
                // report, the job and the invoice type.
                if (invoice.ReportLayoutId != null) reportParameterData.LayoutId = invoice.ReportLayoutId.Value;
                else reportParameterData.LayoutId = dataContext.GetDefaultReportLayout(reportParameterData.RepId, invoice.JobID, (int) invoice.InvoiceTypeId);
                
                if (invoice.ReportWatermarkId != null) reportParameterData.WatermarkID = invoice.ReportWatermarkId.Value;
                else reportParameterData.WatermarkID = null;

                // An LCID of 0 means the invoice has no language, so the requesting user's report
                // language is used. Single throws if no Ress row matches UID.
                if (invoice.LCID != 0) reportParameterData.LCID = invoice.LCID;
                else reportParameterData.LCID = dataContext.Resses.Single(x => x.RessID == reportParameterData.UID).ReportLCID;
            }
        }

        public override async Task AfterPrint(RepParmData reportParameterData, ReportDataClassesDataContext dataContext, string format, MemoryStream data, HttpContext httpContext)
        {
            // Every other format, and a null id, leaves the printed output untouched.
            if (format.ToLower() == "pdf" && reportParameterData.FormCtlValueId1 != null)
            {
                // Include vouchers in invoice if this is a hard invoices.
                var invoiceId = reportParameterData.FormCtlValueId1 ?? 0;
                if (invoiceId == 0) throw new Exception(dataContext.GetMsgTxt(64127, reportParameterData.LCID));

                var invoice = dataContext.JobInvoices.SingleOrDefault(x => x.InvoiceId == invoiceId);
                if (invoice == null) throw new Exception(dataContext.GetMsgTxt(63918, reportParameterData.LCID));

                // Voucher merging applies only to the plain invoice type with IncludeVouchers
                // equal to 1.
                if (invoice.InvoiceTypeId == (int) EnumInvoiceType.Invoice && invoice.IncludeVouchers == 1)
                {

                    // only process VendInvDtl objects where the JobInvExpenditurRef has expendituture type of EXP and it has a InvoiceID that matches the invoice we are sending.
                    var items = dataContext.VendInvs
                                               .Where(vendinv => vendinv.VendInvDtl.JobInvExpenditurRef.InvId == invoiceId &&
                                                                 vendinv.VendInvDtl.JobInvExpenditurRef.ExpType == (int)EnumExpenditureType.EXP &&
                                                                 vendinv.VoucherFileName != null &&
                                                                 vendinv.VendInvDtl.Comp.VoucherFileArchivePathStorageProviderId != null)
                                               .GroupBy(vendinv => new
                                                   {
                                                        vendinv.VendInvDtl.Comp.VoucherFileArchivePathStorageProviderId
                                                      , vendinv.VendInvDtl.Comp.VoucherFileArchivePath
                                                      , vendinv.VoucherFileName
                                                   })
                                                .Select(grp => new
                                                    {
                                                        grp.Key.VoucherFileArchivePathStorageProviderId
                                                      , grp.Key.VoucherFileArchivePath
                                                      , grp.Key.VoucherFileName
                                                    })
                                                .ToArray();

                    // With no matching vouchers, the printed PDF is returned unchanged and no
                    // storage helper is created.
                    if (items.Length > 0)
                    {
                        // The storage helper is built once and reused for every download in the
                        // loop.
                        var storageHelper = new StorageHelper(loggerFactory.CreateLogger<StorageHelper>(), ConnectionString, reportParameterData.RepParmDataId.ToString());
                        using(var pdfData = new MemoryStream())
                        {
                            // The printed PDF is copied aside because data is truncated and
                            // overwritten below. The copy must stay open until Draw finishes,
                            // because the merge reads from it.
                            await data.CopyToAsync(pdfData);

                            pdfData.Seek(0, SeekOrigin.Begin);

                            var pdfDocument = new PdfDocument(pdfData);

                            // The original pages become the base of the merge; attachments and the
                            // summary page are added on top.
                            var doc = new MergeDocument(pdfDocument);
                            // Asks PDF viewers to open with the attachments panel showing.
                            doc.InitialPageMode = PageMode.UseAttachments;
                            doc.Producer = "WorkBook Report System";

                            foreach (var vendinv in items)
                            {
                                // The grouping above removes repeated provider, path and file name
                                // triples, so each voucher file is downloaded and attached once.
                                // Value is never null here because the query filters out null
                                // provider ids.
                                using (var memoryStream = await storageHelper.DownloadFileAsync(    vendinv.VoucherFileArchivePathStorageProviderId.Value, 
                                                                                                    vendinv.VoucherFileArchivePath, 
                                                                                                    vendinv.VoucherFileName))
                                {
                                    // ToArray copies the bytes, so the downloaded stream can be
                                    // disposed straight away.
                                    doc.EmbeddedFiles.Add(new EmbeddedFile(memoryStream.ToArray(), vendinv.VoucherFileName, DateTime.Now));
                                }
                            }

                            // add to summary page
                            Page summary_page = new Page();
                            // The summary page takes the size of the first printed page, so the
                            // printed PDF must have at least one page.
                            summary_page.Dimensions = doc.Pages[0].Dimensions;

                            // create list of files
                            var files = string.Join(Environment.NewLine, items.Select(x => x.VoucherFileName));
                            var files_title = dataContext.GetMsgTxt(64928, reportParameterData.LCID);
                            // The message text must contain a {0} placeholder, which receives the
                            // newline-separated file list; other braces in it would make Format
                            // throw.
                            files_title = string.Format(files_title, files);

                            // The text starts 50 points right of the left margin and 50 from the
                            // top. For example, a left margin of 36 gives x = 86. The height
                            // starts at 0 and is then set to the height the text needs.
                            TextArea indicator = new TextArea(files_title, (50f + summary_page.Dimensions.LeftMargin), 50f, summary_page.Dimensions.Width, 0);
                            indicator.Height = indicator.GetRequiredHeight();
                            summary_page.Elements.Add(indicator);

                            doc.Pages.Add(summary_page);

                            // Clearing data before Draw makes the merged PDF replace the printed
                            // one instead of being appended to it.
                            data.SetLength(0);

                            doc.Draw(data);
                        }
                    }

                }
            
            }
        }

    }
}
