/*
 * Prepares and post-processes invoice reports. BeforeLoad copies the invoice's layout, watermark
 * and language into the shared parameter object, and falls back to defaults where the invoice has
 * none. AfterPrint takes the rendered bytes in data and only acts on PDF output of type-4 invoices
 * that include vouchers. For those it embeds each distinct voucher file and appends a page listing
 * the file names. It then rewrites the same stream in place.
 */
using ceTe.DynamicPDF;
using ceTe.DynamicPDF.Merger;
using ceTe.DynamicPDF.PageElements;
using System;
using System.IO;
using System.Linq;

namespace WorkBook.Server.Report.Handlers
{
    public sealed class InvoiceHandler : ReportHandler
    {
        /// <summary>
        /// Runs once per type before first use and registers the PDF library license that the merge
        /// code in AfterPrint needs.
        /// </summary>
        static InvoiceHandler()
        {
            Document.AddLicense("YOUR-DYNAMICPDF-LICENSE-KEY");
        }

        public override void BeforeLoad(RepParmData reportParameterData, ReportDataClassesDataContext dataContext)
        {
            // With no id supplied, the method leaves the parameters untouched. An id of exactly 0
            // is rejected with a localized message.
            if (reportParameterData.FormCtlValueId1 != null)
            {
                int invoiceId = reportParameterData.FormCtlValueId1 ?? 0;
                if (invoiceId == 0)
                    throw new Exception(dataContext.GetMsgTxt(64127, reportParameterData.LCID));

                // SingleOrDefault yields null when no invoice matches and throws if more than one
                // does.
                var invoice = dataContext.JobInvoices.SingleOrDefault(x => x.InvoiceId == invoiceId);

                if (invoice == null)
                    throw new Exception(dataContext.GetMsgTxt(63918, reportParameterData.LCID));

                // Without its own layout, the invoice gets the default layout for this report, the
                // invoice's job and its invoice type.
                if (invoice.ReportLayoutId.HasValue)
                    reportParameterData.LayoutId = invoice.ReportLayoutId.Value;
                else
                    reportParameterData.LayoutId = dataContext.GetDefaultReportLayout(reportParameterData.RepId, invoice.JobID, invoice.InvoiceTypeId);

                // Clearing the watermark stops a value already on the parameter object from
                // carrying over.
                if (invoice.ReportWatermarkId.HasValue)
                    reportParameterData.WatermarkID = invoice.ReportWatermarkId.Value;
                else
                    reportParameterData.WatermarkID = null;

                // Language is set last, so the error messages above use the incoming LCID. An LCID
                // of 0 on the invoice means the requesting user's report LCID is used, and Single
                // throws if that user row is missing.
                if (invoice.LCID != 0)
                    reportParameterData.LCID = invoice.LCID;
                else
                    reportParameterData.LCID = dataContext.Resses.Single(x => x.RessID == reportParameterData.UID).ReportLCID;
            }
        }

        public override void AfterPrint(RepParmData reportParameterData, ReportDataClassesDataContext dataContext, string format, MemoryStream data)
        {
            // Only PDF output, compared case-insensitively, is post-processed. Other formats pass
            // through unchanged.
            if (format.ToLower() == "pdf" && reportParameterData.FormCtlValueId1 != null)
            {
                var invoiceId = reportParameterData.FormCtlValueId1 ?? 0;
                if (invoiceId == 0)
                    throw new Exception(dataContext.GetMsgTxt(64127, reportParameterData.LCID));

                var invoice = dataContext.JobInvoices.SingleOrDefault(x => x.InvoiceId == invoiceId);

                if (invoice == null)
                    throw new Exception(dataContext.GetMsgTxt(63918, reportParameterData.LCID));

                // Vouchers are added only for invoice type 4 with the include flag set to 1.
                if (invoice.InvoiceTypeId == 4 && invoice.IncludeVouchers == 1)
                {
                    // Selects vendor invoices tied to this invoice through expenditure references
                    // of type 4 that have a voucher file and a storage provider on their company.
                    // Grouping by provider, path and file name keeps one entry per distinct file,
                    // so two lines sharing a voucher attach it only once.
                    var filesToAppend = dataContext.VendInvs.Where(vendinv => vendinv.VendInvDtl.JobInvExpenditurRef.InvId == invoiceId && vendinv.VendInvDtl.JobInvExpenditurRef.ExpType == 4 && vendinv.VoucherFileName != null && vendinv.VendInvDtl.Comp.VoucherFileArchivePathStorageProviderId != null)
                        .GroupBy(vendinv => new { vendinv.VendInvDtl.Comp.VoucherFileArchivePathStorageProviderId, vendinv.VendInvDtl.Comp.VoucherFileArchivePath, vendinv.VoucherFileName }).Select(grp => new
                        {
                            grp.Key.VoucherFileArchivePathStorageProviderId,
                            grp.Key.VoucherFileArchivePath,
                            grp.Key.VoucherFileName
                        }).ToArray();
                    if (filesToAppend.Length > 0)
                    {
                        // The helper is built from the handler's connection string and this run's
                        // parameter id.
                        var documentStorageHelper = new StorageHelper(this.ConnectionString, reportParameterData.RepParmDataId.ToString());
                        using (MemoryStream outStream = new MemoryStream())
                        {
                            // The rendered bytes are copied out first because data is truncated
                            // and overwritten with the merged result further down.
                            data.CopyTo(outStream);
                            outStream.Seek(0, SeekOrigin.Begin);
                            MergeDocument merge = new MergeDocument(new PdfDocument(outStream));
                            // Makes PDF viewers open with the attachments panel shown.
                            merge.InitialPageMode = PageMode.UseAttachments;
                            merge.Producer = "WorkBook Report System";
                            foreach (var file in filesToAppend)
                            {
                                // Each voucher is embedded as a file attachment named by its
                                // voucher file name, not appended as pages.
                                using (var pdf = documentStorageHelper.DownloadFile(file.VoucherFileArchivePathStorageProviderId.Value, file.VoucherFileArchivePath, file.VoucherFileName))
                                    merge.EmbeddedFiles.Add(new EmbeddedFile(pdf.ToArray(), file.VoucherFileName, DateTime.Now));
                            }

                            // The listing page copies the first page's dimensions, so the rendered
                            // report must have at least one page.
                            var filePage = new Page();
                            filePage.Dimensions = merge.Pages[0].Dimensions;

                            // File names are joined one per line and placed into the {0} slot of
                            // the localized message template.
                            var text = string.Join(Environment.NewLine, filesToAppend.Select(x => x.VoucherFileName));
                            text = string.Format(dataContext.GetMsgTxt(64928, reportParameterData.LCID), text);

                            // Text starts 50 points right of the left margin and 50 from the top.
                            // The height of 0 is replaced on the next line by the height the text
                            // actually needs.
                            var fileText = new TextArea(text, 50F + filePage.Dimensions.LeftMargin, 50F, filePage.Dimensions.Width, 0F);
                            fileText.Height = fileText.GetRequiredHeight();

                            filePage.Elements.Add(fileText);

                            merge.Pages.Add(filePage);

                            // Truncating before Draw leaves data holding only the merged PDF, with
                            // its attachments and the listing page.
                            data.SetLength(0);
                            merge.Draw(data);
                        }
                    }
                }
            }
        }
    }
}
