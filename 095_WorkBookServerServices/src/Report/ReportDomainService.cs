/*
 * Renders stored reports to PDF with DevExpress XtraReports and puts the results in the temporary
 * storage provider. MultiPrintInvoice rewrites one shared report-parameter row for each chosen
 * invoice, then renders it through PrintReportToFile. It joins the pages into one file with the
 * ceTe merger. PrintReportToEmailAttachment renders the same way but checks that data came back,
 * and it creates a mail draft when none is given. It saves the PDF under the draft id and records
 * it as a draft attachment. Both public paths read the "StorageProviderTemp" and
 * "StorageProviderTempFolder" basic settings.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Security.Authentication;
using System.Reflection.Emit;
using System.Text.RegularExpressions;

using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

// using WorkBook.Server.IO; (namespace held by no part)
using WorkBook.Server.Report;
using WorkBook.Utility;
// using WorkBook.Server.Routing; (namespace held by no part)
// using WorkBook.Utility.Routing; (namespace held by no part)
using System.ServiceModel;
using WorkBook.Server.Services.Report.FileNameEntities;
using System.CodeDom;
using WorkBook.Server.Helpers;

using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using ceTe.DynamicPDF.Merger;
using System.Configuration;
using WorkBook.Utility.Authentication;
// using WorkBook.Utility.Components; (namespace held by no part)
using WorkBook.Server.Services.StorageProvider;
using WorkBook.Server;
// using WorkBook.Server.Helpers.DataEngine; (namespace held by no part)
using MailAttachment = WorkBook.Server.Services.Topbar.MailAttachment;
using MailDraft = WorkBook.Server.Services.Topbar.MailDraft;

#endregion

namespace WorkBook.Server.Services.Report
{
    public partial class ReportDomainService
    {
        /// <summary>
        /// Prints multiple invoices to a single PDF, using
        /// The <paramref name="invIds"/> to identify which invoices shall be printed.
        /// The list is not sorted.
        /// </summary>
        /// <param name="invIds">List of JobInvoice ids identifying the invoices to print</param>
        /// <returns>Path to PDF</returns>
        [Invoke]
        public string MultiPrintInvoice(List<int> invIds)
        {
            // Each rendered invoice is appended in turn, so the merged PDF's page order follows
            // the order of the loaded list.
            MergeDocument mergedInvoices = new MergeDocument();
            // Ids with no matching invoice are dropped without error, and an id given twice still
            // matches only one row.
            List<JobInvoice> invoices = this.DataContext.JobInvoices.Where(x => invIds.Contains(x.InvoiceId)).ToList();
            for (int i = 0; i < invoices.Count; i++)
            {
                JobInvoice jInv = invoices[i];
                if (jInv != null)
                {
                    // The same row, for report 351 and the current user, is reused for every
                    // invoice. If that row does not exist, every invoice is skipped and an empty
                    // merge is saved.
                    RepParmData repParmData = this.DataContext.RepParmDatas.SingleOrDefault(x => x.RepId == 351 && x.UID == CurrentUser.UserID);
                    if (repParmData != null)
                    {
                        repParmData.FormCtlValueId1 = jInv.InvoiceId;
                        repParmData.LCID = jInv.LCID;
                        repParmData.LayoutId = jInv.ReportLayoutId;
                        repParmData.WatermarkID = jInv.ReportWatermarkId;
                        // Refresh with KeepChanges reloads the row from the database but keeps the
                        // four values just assigned. SubmitChanges then stores them, so the saved
                        // row holds this invoice's values before it is printed.
                        this.DataContext.Refresh(RefreshMode.KeepChanges, repParmData);
                        this.DataContext.SubmitChanges();

                        PdfDocument selectedInvoice = this.PrintReportToFile(repParmData);
                        mergedInvoices.Append(selectedInvoice);
                    }
                }
            }
            // Draw renders the merged document to a byte array, which the storage provider reads
            // as a stream.
            using (Stream tempFile = new MemoryStream(mergedInvoices.Draw()))
            {
                //Save the file to the temporary
                WorkBook.StorageProvider.Base.BaseStorageProvider storageProvider = StorageProviderDomainService.GetStorageProvider(int.Parse(this.GetBasicSetting("StorageProviderTemp", true)));

                // Both slashes are trimmed from the folder setting, so a setting of "/temp/" and
                // user 42 give "temp/<yyyy-MM-dd>_invoices_42.pdf". There is one file per user per
                // day.
                string path = string.Format("{0}/{1}_{2}_{3}.pdf", this.GetBasicSetting("StorageProviderTempFolder", true).Trim(new char[] { '/', '\\' }), DateTime.Now.ToString("yyyy-MM-dd"), "invoices", this.CurrentUser.UserID);
                // Any earlier file from the same user and day is deleted first, so a reprint
                // replaces it.
                WorkBook.StorageProvider.Base.Operation<bool> deleteResult = storageProvider.DeleteFile(path);
                if (deleteResult.HasError)
                {
                    throw new WorkBookMessageException(deleteResult.ErrorMessage);
                }

                WorkBook.StorageProvider.Base.Operation<bool> operationResult = storageProvider.SaveFile(tempFile, path, "application/pdf");
                if (operationResult.HasError)
                {
                    throw new WorkBookMessageException(operationResult.ErrorMessage);
                }

                return path;
            }
        }
       

        /// <summary>
        /// Saves the report loaded using the parameters within the RepParmData to a PDF file.
        /// The PDF file is loaded into a PdfDocument and returned
        /// </summary>
        /// <param name="repParmData">Parameters with which to create the report</param>
        /// <returns>PdfDocument with the loaded report</returns>
        public PdfDocument PrintReportToFile(RepParmData repParmData)
        {
            // The stream is rewound after export and handed to the returned PdfDocument, which
            // reads the PDF from it.
            MemoryStream ms = new MemoryStream();
            ServerReportDataAccess dataAccess = new ServerReportDataAccess(MultiHosting.GetConnectionString(true, false));

            // The two parameters are removed and then added again, which leaves exactly one of
            // each name. Both are set with Visible = false, so DevExpress does not prompt for
            // them.
            WorkBookReport report = new WorkBookReport(dataAccess, repParmData.UID);

            if (report.Parameters["ConnectionString"] != null)
            {
                //Remove the existing parameter
                report.Parameters.Remove(report.Parameters["ConnectionString"]);
            }

            if (report.Parameters["UserId"] != null)
            {
                //Remove the existing parameter
                report.Parameters.Remove(report.Parameters["UserId"]);
            }

            //Now create one overriding the visibility
            report.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "ConnectionString", Visible = false, Type = typeof(string), Value = MultiHosting.GetConnectionString(true, false) });
            report.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "UserId", Type = typeof(int), Visible = false, Value = repParmData.UID });

            // LayoutId must have a value, because .Value throws InvalidOperationException when it
            // is null. Layout, data and then localization are applied in this order before
            // CreateDocument builds the pages.
            report.LoadLayout(repParmData.LayoutId.Value);
            report.LoadData(repParmData.RepId);
            // When the row has no LCID, 1033 is used.
            report.LocalizeAndInsertWatermark(repParmData.LCID ?? 1033);
            //Replace all the disallowed characters in the filename with the character retrived from the database
            foreach (char disallowed in report.DataAccess.DisallowedCharetersInReportName)
            {
                // Every disallowed character is swapped for the configured replacement. For
                // example, with '/' disallowed and '_' as the replacement, "A/B" becomes "A_B".
                report.Name = report.Name.Replace(disallowed, report.DataAccess.ReplaceWithInReportName);
            }
            report.ReportLayoutName = string.Empty;
            report.CreateDocument();
            report.ExportToPdf(ms);
            ms.Seek(0, SeekOrigin.Begin);

            // This path ignores the result of LoadData, so an invoice with no data is still
            // merged.
            return new PdfDocument(ms);
        }

        [Invoke]
        public int PrintReportToEmailAttachment(int? draftId, int repParmDataId, string fileName)
        {

            // Single throws unless exactly one row matches both the id and _uid. This limits a
            // caller to parameter rows owned by that user.
            RepParmData repParmData = this.DataContext.RepParmDatas.Single(x => x.RepParmDataId == repParmDataId && x.UID == _uid);
            Rep rep = this.DataContext.Reps.Single(x => x.RepId == repParmData.RepId);

            ServerReportDataAccess dataAccess = new ServerReportDataAccess(MultiHosting.GetConnectionString(true, false));

            WorkBookReport report = new WorkBookReport(dataAccess, repParmData.UID);
            if (report.Parameters["ConnectionString"] != null)
            {
                //Remove the existing parameter
                report.Parameters.Remove(report.Parameters["ConnectionString"]);
            }

            if (report.Parameters["UserId"] != null)
            {
                //Remove the existing parameter
                report.Parameters.Remove(report.Parameters["UserId"]);
            }

            //Now create one overriding the visibility
            report.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "ConnectionString", Visible = false, Type = typeof(string), Value = MultiHosting.GetConnectionString(true, false) });
            report.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "UserId", Type = typeof(int), Visible = false, Value = repParmData.UID });

            report.LoadLayout(repParmData.LayoutId.Value);
            // Unlike PrintReportToFile, a false result from LoadData stops the method before any
            // draft or file is created.
            if (!report.LoadData(repParmData.RepId))
            {
                //No data was generated
                throw new WorkBookMessageException(this.GetMessageByID(64318),64318);//Kan ikke hente nogen data for denne rapport
            }
            report.LocalizeAndInsertWatermark(repParmData.LCID ?? 1033);

            //Replace all the disallowed characters in the filename with the character retrived from the database
            foreach (char disallowed in report.DataAccess.DisallowedCharetersInReportName)
            {
                report.Name = report.Name.Replace(disallowed, report.DataAccess.ReplaceWithInReportName);
            }
            report.ReportLayoutName = string.Empty;
            // The pages are built before the draft exists, so a render failure leaves no orphan
            // draft behind.
            report.CreateDocument();

            //First handle the MailDraft/Email
            if (draftId == null)
            {
                //Create a new MailDraft
                MailDraft draft = new MailDraft()
                {
                    UserId = this.CurrentUser.UserID,
                    EmailFrom = this.CurrentUser.Email,
                    Subject = this.GetMessageByID(64317, this.DataContext.LanguageLayerLookups.Single(x => x.LCID == this.CurrentUser.InterfaceLCID && x.ObjectType == 2 && x.ObjectId == rep.RepId).LangText),
                    Body = this.GetMessageByID(64316) + Environment.NewLine + Environment.NewLine + this.DataContext.Emps.Single(x => x.EmpId == this.CurrentUser.UserID).AutoSign
                };

                this.DataContext.MailDrafts.InsertOnSubmit(draft);
                this.DataContext.SubmitChanges();
                // After SubmitChanges the draft has its database id, which is used in the stored
                // file path and in the attachment row.
                draftId = draft.DraftId;
            }

            if (fileName == null)
            {
                // A name from the caller goes through CleanFileName, but the stored
                // DisplayFilename is used as it is.
                fileName = repParmData.DisplayFilename;//use default
            }
            else
            {
                fileName = this.CleanFileName(fileName);
            }

            int maxId;

            // TryParse gives a readable message when the setting is not an integer, whereas
            // MultiPrintInvoice uses int.Parse and would throw a FormatException.
            if (!int.TryParse(this.GetBasicSetting("StorageProviderTemp", true), out maxId))
            {
                throw new WorkBookMessageException("Please configure the temporay storage provider, before using this feacture.");
            }

            WorkBook.StorageProvider.Base.BaseStorageProvider storageProvider;
            try
            {
                //Get the storage provider
                storageProvider = StorageProviderDomainService.GetStorageProvider(maxId);
            }
            catch
            {
                // Any exception from building the provider is swapped for one generic message, and
                // the original exception is dropped.
                throw new WorkBookMessageException("The temporay storage provider could not be initialized");
            }

            //Save the document as a PDF
            int reportFileSize = 0;
            using (MemoryStream ms = new MemoryStream())
            {
                report.ExportToPdf(ms);
                // The stream is rewound so SaveFile reads the PDF from its first byte.
                ms.Seek(0, SeekOrigin.Begin);
                
                // The length is taken before saving, so the attachment row records the byte size
                // of the PDF.
                reportFileSize = (int)ms.Length;

                // With folder "temp", draft 17 and file name "Report", the PDF is stored as
                // "temp/17_Report.pdf". Unlike the multi-print path, no delete runs first, so an
                // existing file of that name is handled however SaveFile treats it.
                WorkBook.StorageProvider.Base.Operation<bool> saveFile = storageProvider.SaveFile(ms, string.Format(
                    "{0}/{1}_{2}.pdf",
                    this.GetBasicSetting("StorageProviderTempFolder", true).Trim(new char[] { '/', '\\' }),
                    draftId,
                    fileName),
                    "application/pdf"
                );

                if (saveFile.HasError)
                {
                    throw new WorkBookMessageException(saveFile.ErrorMessage);
                }
            }

            // The attachment is marked UploadDone straight away because the file is already in
            // temporary storage. Its Name adds ".pdf" to match the stored file name.
            this.DataContext.MailAttachments.InsertOnSubmit(new MailAttachment {
                DraftId = draftId.Value,
                Name = fileName + ".pdf",
                Size = reportFileSize,
                Type = ".pdf",
                UploadDone = true
            });

            this.DataContext.SubmitChanges();

            // The draft id is returned, whether it was given by the caller or newly created, so
            // the caller can open the draft that holds the attachment.
            return draftId.Value;
        }
    }
}
