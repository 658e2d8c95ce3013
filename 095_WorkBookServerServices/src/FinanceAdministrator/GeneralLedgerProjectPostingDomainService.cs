/*
 * Runs a project finance posting through a data-context procedure and, for posting type 1, merges
 * a rendered report into each affected PDF voucher file held in storage. DoPostingProjectFinane
 * reads the voucher set first, then calls CallProjectPostingToDataServer, then attaches report 449
 * to each voucher and saves it back. A posting exception is held until the method has run for at
 * least five seconds and is then rethrown. CallProjectPostingToDataServer turns a nonzero
 * procedure code into an exception and chooses which ref output to return.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.Report;
using WorkBook.Server.Services.StorageProvider;
using WorkBook.StorageProvider;
using ceTe.DynamicPDF.Merger;
using System.IO;


namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;


    public partial class GeneralLedgerProjectPostingDomainService
    {
        /// <summary>
        /// Invoke operation. It returns the value chosen by CallProjectPostingToDataServer. For
        /// postType 1, endDate must have a value, or endDate.Value throws before posting starts.
        /// </summary>
        [Invoke]
        public int DoPostingProjectFinane(int postType, int companyId, DateTime? endDate, bool? outputOnly, int? postVoucher, int? postTime, int? postMaterial, int? postRegular, int? postSale, int? postJobClosed, int? postInterCompany, int? ownerCompany, bool? outputErrors, bool? calledByAgent, int? voucherBankId, int? jobId, bool? voucherPreviewMode, int? postCrossCompanyVoucher)
        {
            // Start time for the minimum-duration check near the end.
            var start = DateTime.Now;
            // The posting exception is kept here rather than thrown at once, so the delay still
            // runs before it is rethrown.
            Exception exception = null;
            var result = 0;

            // The vouchers are read and materialised with ToArray before posting runs, so the list
            // reflects the state before posting.
            VendInv[] unapprovedVouchers = null;
            if (postType == 1)
            {
                // Keeps only vouchers that have a file name and whose RecId appears in the
                // company's posting list for the end date.
                unapprovedVouchers = DataContext.VendInvs.Where(voucher => voucher.VoucherFileName != null && GetFinanceProjectPostingVouchersByCompanyAndPostDate(companyId, endDate.Value, false).Select(p => p.VendInvRecId).Contains(voucher.RecId)).ToArray();
            }


            try
            {
                // Posting runs under the current user's ID.
                result = CallProjectPostingToDataServer(CurrentUser.UserID, postType, companyId, endDate, outputOnly, postVoucher, postTime, postMaterial, postRegular, postSale, postJobClosed, postInterCompany, ownerCompany, outputErrors, calledByAgent, voucherBankId, jobId, voucherPreviewMode, postCrossCompanyVoucher);
            }
            catch (Exception ex)
            {
                exception = ex;
            }

            // Report attachment happens only for type 1 and only when posting did not throw.
            if (postType == 1 && exception == null)
            {
                // Failures are collected here so every voucher is still attempted, and a single
                // exception is raised at the end.
                var sendAnError = false;
                // The setting must parse as an int, or int.Parse throws. A layout ID of 0 or less
                // turns attachment off.
                var layoutId = int.Parse(GetBasicSetting("ApprovalDataAttachmentToVoucher", true));
                if (layoutId > 0)
                {
                    foreach (var vendInv in unapprovedVouchers)
                    {
                        //Hent StorageProvider fra company databasen med matching company ID  
                        var company = DataContext.CompVouchers.Single(x => x.CompID == vendInv.CompId);

                        //Hvis der er angivet en storageprovider til bilag 
                        if (company.VoucherFileArchivePathStorageProviderId != null)
                        {
                            // Non-PDF voucher files are skipped without counting as an error,
                            // because only PDFs can be merged.
                            if (Path.GetExtension(vendInv.VoucherFileName).Equals(".pdf", System.StringComparison.InvariantCultureIgnoreCase))
                            {
                                PdfDocument pdfDocument;
                                // Relative path inside the company's voucher archive. The same
                                // path is used later to save the merged file.
                                string relativeFilePath = Path.Combine(company.VoucherFileArchivePath, vendInv.VoucherFileName);
                                var storageProvider = StorageProviderDomainService.GetStorageProvider(company.VoucherFileArchivePathStorageProviderId);
                                var fileExistResult = storageProvider.FileExist(relativeFilePath);

                                // A failed existence check and a missing file are both counted as
                                // errors, and the loop moves on.
                                if (fileExistResult.HasError || !fileExistResult.Value)
                                {
                                    sendAnError = true;
                                }
                                else
                                {
                                    // A new report service is created and disposed for each
                                    // voucher.
                                    using (var reportDomainService = new ReportDomainService())
                                    {
                                        //Reset report
                                        var reportData = reportDomainService.GetReportData(449, CurrentCompany.CompID);
                                        reportData.LCID = int.Parse(GetBasicSetting("LanguageDefault", true));
                                        reportData.LayoutID = layoutId;
                                        reportData.WatermarkID = null;
                                        reportDomainService.UpdateReportData(reportData);
                                        // Single throws if the report has no VendInvRecId
                                        // parameter or has more than one.
                                        var reportParameterControl = reportData.ReportParameterControls.Single(x => x.ParameterName == "VendInvRecId");
                                        reportParameterControl.Value = vendInv.RecId.ToString();
                                        reportDomainService.UpdateReportParameterControl(reportParameterControl);

                                        // Prints with the parameter just set, so the PDF belongs
                                        // to this voucher only.
                                        pdfDocument = reportDomainService.PrintReportToFile(reportDomainService.GetRepParmDataId(449));

                                        //Hent bilag
                                        var fileStream = storageProvider.LoadFile(relativeFilePath);
                                        // continue leaves the using block, so the report service
                                        // is still disposed.
                                        if (fileStream.HasError)
                                        {
                                            sendAnError = true;
                                            continue;
                                        }

                                        using (var memoryStream = new MemoryStream())
                                        {
                                            //Merge report with vendinv voucher
                                            using (var stream = fileStream.Value)
                                            {
                                                // The stored voucher comes first in the merged
                                                // document, and the report pages follow it.
                                                var baseDocument = new PdfDocument(fileStream.Value);
                                                MergeDocument.Merge(baseDocument, pdfDocument).Draw(memoryStream);
                                            }

                                            //Save bilag
                                            memoryStream.Seek(0, SeekOrigin.Begin);
                                            // Overwrites the original voucher at the same path
                                            // with the merged PDF.
                                            var saveResult = storageProvider.SaveFile(memoryStream, relativeFilePath, WorkBook.StorageProvider.MimeTypes.Resolve(".pdf"));
                                            if (saveResult.HasError)
                                            {
                                                sendAnError = true;
                                                continue;
                                            }

                                        }


                                    }
                                }
                            }

                        }

                    }
                }
                // Raised only after all vouchers are processed. It is thrown before the delay, so
                // no sleep happens in this case.
                if (sendAnError)
                    throw new WorkBookMessageException("There was an error with attaching report: " + 449 + " to the vouchers, one or more of the vouchers did not get the report attached");
            }

            // Sleeps a full five seconds whenever less than five seconds have passed. For example,
            // a 2-second run ends after about 7 seconds.
            if ((DateTime.Now - start).TotalSeconds < 5)
            {
                System.Threading.Thread.Sleep(5000);
            }

            if (exception != null)
            {
                // The posting failure reaches the caller only after the delay.
                throw exception;
            }
            return result;
        }

        /// <summary>
        /// Runs the posting procedure and returns the count output of the last posting kind that
        /// was requested.
        /// </summary>
        private int CallProjectPostingToDataServer(int userId, int postType, int companyId, DateTime? endDate, bool? outputOnly, int? postVoucher, int? postTime, int? postMaterial, int? postRegular, int? postSale, int? postJobClosed, int? postInterCompany, int? ownerCompany, bool? outputErrors, bool? calledByAgent, int? voucherBankId, int? jobId, bool? voucherPreviewMode, int? postCrossCompanyVoucher)
        {
            // Copies are passed by ref because the procedure overwrites them, while the original
            // flags are still needed to choose the result.
            var postVoucher1 = postVoucher;
            var postTime1 = postTime;
            var postMaterial1 = postMaterial;
            var postRegular1 = postRegular;
            var postSale1 = postSale;
            var postJobClosed1 = postJobClosed;
            var PostInterCompany1 = postInterCompany;
            var postCrossCompanyVoucher1 = postCrossCompanyVoucher;
            // The timeout is in seconds, so the procedure may run for up to one hour.
            DataContext.CommandTimeout = 3600;
            int? result = null;
            // The procedure's return code is zero on success.
            int meny = DataContext.FinProjectPosting(userId, companyId, endDate, outputOnly, ref postVoucher1, ref postTime1,
                                                                 ref postMaterial1, ref postRegular1, ref postSale1, ref postJobClosed1, ref PostInterCompany1, ownerCompany,
                                          outputErrors, calledByAgent, voucherBankId, jobId, voucherPreviewMode, ref postCrossCompanyVoucher1);

            if (meny != 0)
            {
                // The return 0 below is reached only if this call returns normally.
                ThrowExceptionFromErrorID(meny);
                return 0;
            }

            // Later kinds override earlier ones. With postVoucher=1, postTime=1 and the rest 0,
            // the result is postTime1. A null flag compares as not equal to 0, so it counts as
            // requested here.
            result = ((postVoucher != 0) ? postVoucher1 : result);
            result = ((postTime != 0) ? postTime1 : result);
            result = ((postMaterial != 0) ? postMaterial1 : result);
            result = ((postRegular != 0) ? postRegular1 : result);
            result = ((postSale != 0) ? postSale1 : result);
            result = ((postJobClosed != 0) ? postJobClosed1 : result);
            result = ((postInterCompany != 0) ? PostInterCompany1 : result);
            // Unlike the flags above, a null cross-company flag counts as not requested because of
            // GetValueOrDefault.
            result = ((postCrossCompanyVoucher.GetValueOrDefault() != 0) ? postCrossCompanyVoucher1 : result);


            // 0 is returned when no kind was requested.
            return result.GetValueOrDefault();

        }
    }
}
