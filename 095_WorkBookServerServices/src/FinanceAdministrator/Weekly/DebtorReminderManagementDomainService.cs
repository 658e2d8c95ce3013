/*
 * Sends debtor reminder emails for one reminder run, either to every debtor in it or to a single
 * debtor, and returns one result row per debtor. For each debtor operation it builds the recipient
 * lists, optionally renders an invoice list and the selected invoices to temporary PDF files
 * through PrintReport, and appends the user's signature to the body. It then sends the mail
 * synchronously and, on a real send, writes an activity log entry. PrintReport is shared by both
 * report types: the report parameters it uses are first saved in a per-user row in RepParmDatas,
 * which is why each render is preceded by SubmitChanges.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.ServiceModel.DomainServices.Hosting;
using Microsoft.ServiceModel.DomainServices.LinqToSql;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Report;
using WorkBook.Utility;
// using WorkBook.Utility.Exceptions; (namespace held by no part)
using DevExpress.XtraReports.UI;
using System.Data.Linq;

namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
    public partial class DebtorReminderManagementDomainService
    {
        #region Shared

        /// <summary>
        /// Created once per service instance and passed to every report built in PrintReport.
        /// </summary>
        readonly ServerReportDataAccess dataAccess = new ServerReportDataAccess(MultiHosting.GetConnectionString(true, false));

        /// <summary>
        /// Renders the report with the given ids to a PDF at the path in saveas, overwriting
        /// whatever file is there; the report is disposed when the using block ends.
        /// </summary>
        private void PrintReport(int reportId, int layoutId, string saveas)
        {
            using (var report = new WorkBookReport(dataAccess, CurrentUser.UserID))
            {
                // Any existing parameter with the same name is removed first, so the two Add calls
                // below never leave two parameters with one name.
                if (report.Parameters["ConnectionString"] != null)
                    report.Parameters.Remove(report.Parameters["ConnectionString"]);

                if (report.Parameters["UserId"] != null)
                    report.Parameters.Remove(report.Parameters["UserId"]);

                report.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "ConnectionString", Visible = false, Type = typeof(string), Value = MultiHosting.GetConnectionString(true, false) });
                report.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "UserId", Type = typeof(int), Visible = false, Value = CurrentUser.UserID });
                report.LoadLayout(layoutId);
                report.LoadData(reportId);
                report.LocalizeAndInsertWatermark(1033);
                // Each character the data access layer disallows is replaced in the report name,
                // one character at a time, before the document is built.
                foreach (char disallowedCharacter in report.DataAccess.DisallowedCharetersInReportName)
                {
                    report.Name = report.Name.Replace(disallowedCharacter, report.DataAccess.ReplaceWithInReportName);
                }
                report.ReportLayoutName = string.Empty;
                report.CreateDocument();
                report.ExportToPdf(saveas);
            }
        }

        #endregion

        #region Mail

        /// <summary>
        /// When testmail is set, every operation's mail goes only to that address, ccToMySelf is
        /// ignored and no activity is logged. The returned query wraps a list that is already
        /// complete, so all mails have been attempted before the caller enumerates it.
        /// </summary>
        public IQueryable<SendDebtorReminderMailResult> SendDebtorReminderMail(int debtorReminderId, int? onlyDebtorId, bool includeInvoiceList, int? invoiceListLayoutId, bool includeInvoices, bool includeMySignature, bool ccToMySelf, string testmail)
        {
            var debtorReminderOperationsQuery = DataContext.DebtorReminderOperations.Where(x => x.DebtorReminderId == debtorReminderId);

            // The lifted comparison is false for null, so a null or zero onlyDebtorId keeps all
            // debtors of the reminder.
            if (onlyDebtorId > 0)
                debtorReminderOperationsQuery = debtorReminderOperationsQuery.Where(x => x.DebtorId == onlyDebtorId);

            // Runs before the loop, so one operation without a To address stops the whole run and
            // no mail is sent, even in test mode.
            if (debtorReminderOperationsQuery.Any(x => x.EmailTo == string.Empty || x.EmailTo == null))
            {
                throw new WorkBookMessageException(GetMessageByID(64250));
            }

            List<SendDebtorReminderMailResult> results = new List<SendDebtorReminderMailResult>();

            foreach (var debtorReminderOperation in debtorReminderOperationsQuery)
            {
                string[] emailTos = debtorReminderOperation.EmailTo.Split(new[] { ';', ',', '+' });
                string[] emailCcs = null;
                string[] emailBccs = null;

                if (debtorReminderOperation.EmailCc != null)
                    emailCcs = debtorReminderOperation.EmailCc.Split(new[] { ';', ',', '+' });

                if (debtorReminderOperation.EmailBcc != null)
                    emailBccs = debtorReminderOperation.EmailBcc.Split(new[] { ';', ',', '+' });

                if (!string.IsNullOrEmpty(testmail))
                {
                    emailTos = new[] { testmail };
                    emailCcs = null;
                    emailBccs = null;
                }
                else if (ccToMySelf)
                {
                    if (emailCcs == null)
                    {
                        emailCcs = new[] { ((MembershipUser)GetCurrentUser(true)).Email };
                    }
                    else
                    {
                        Array.Resize(ref emailCcs, emailCcs.Length + 1);
                        emailCcs[emailCcs.Length - 1] = ((MembershipUser)GetCurrentUser(true)).Email;
                    }
                }

                // Only used for the MailSendTo text in the result: To, Cc and Bcc are merged in
                // that order, with exact-match duplicates and blank entries dropped.
                List<string> mailSendTo = new List<string>();
                foreach (var item in emailTos)
                {
                    if (!mailSendTo.Contains(item))
                    {
                        if (!string.IsNullOrWhiteSpace(item))
                        {
                            mailSendTo.Add(item);
                        }
                    }
                }

                if (emailCcs != null)
                {
                    foreach (var item in emailCcs)
                    {
                        if (!mailSendTo.Contains(item))
                        {
                            if (!string.IsNullOrWhiteSpace(item))
                            {
                                mailSendTo.Add(item);
                            }
                        }
                    }
                }

                if (emailBccs != null)
                {
                    foreach (var item in emailBccs)
                    {
                        if (!mailSendTo.Contains(item))
                        {
                            if (!string.IsNullOrWhiteSpace(item))
                            {
                                mailSendTo.Add(item);
                            }
                        }
                    }
                }

                // A failure for one debtor, including a failed Single lookup or report render, is
                // caught below and recorded as that debtor's result; the loop then moves on to the
                // next debtor.
                try
                {
                    List<string> fileAttachments = new List<string>();
                    List<string> fileAttachmentNames = new List<string>();

                    if (includeInvoiceList && invoiceListLayoutId.HasValue)
                    {
                        // Single throws unless the current user has exactly one parameter row for
                        // this report id.
                        var debtorReminderParm = DataContext.RepParmDatas.Single(x => x.RepId == 344 && x.UID == CurrentUser.UserID);

                        debtorReminderParm.FormCtlValueId1 = debtorReminderOperation.DebtorId;
                        debtorReminderParm.FormCtlValueId2 = debtorReminderOperation.DebtorReminderId;
                        debtorReminderParm.LayoutId = invoiceListLayoutId;

                        // PrintReport passes the report only the connection string and the user
                        // id, which matches this row's UID, so the debtor, reminder and layout ids
                        // are saved first.
                        DataContext.SubmitChanges();

                        var saveas = Path.GetTempFileName();

                        PrintReport(344, invoiceListLayoutId.Value, saveas);

                        fileAttachments.Add(saveas);
                        fileAttachmentNames.Add(Path.ChangeExtension(GetMessageByID(64251), ".pdf"));
                    }

                    if (includeInvoices)
                    {
                        // Only invoices of this debtor in this reminder that are marked
                        // OperationInclude are attached, each as a separate PDF named after its
                        // invoice number.
                        foreach (DebtorReminderOperationInvoice operationInvoice in DataContext.DebtorReminderOperationInvoices.Where(x => x.DebtorReminderId == debtorReminderId && x.DebtorId == debtorReminderOperation.DebtorId && x.OperationInclude == true))
                        {
                            var invoiceReport = DataContext.JobInvoiceReports.Single(x => x.InvoiceId == operationInvoice.InvoiceId);
                            var invoiceReportParm = DataContext.RepParmDatas.Single(x => x.RepId == 351 && x.UID == CurrentUser.UserID);

                            invoiceReportParm.FormCtlValueId1 = operationInvoice.InvoiceId;
                            // When the invoice has no layout or watermark of its own, the job's
                            // default is used. Calling .Value on a null default throws, and that
                            // exception is caught below.
                            invoiceReportParm.LayoutId = invoiceReport.ReportLayoutId ?? DataContext.GetDefaultReportLayout(351, invoiceReport.JobID).Value;
                            invoiceReportParm.WatermarkID = invoiceReport.ReportWatermarkId ?? DataContext.GetDefaultReportWatermark(351, invoiceReport.JobID).Value;

                            DataContext.SubmitChanges();

                            var saveas = Path.GetTempFileName();

                            PrintReport(351, invoiceReportParm.LayoutId.Value, saveas);

                            fileAttachments.Add(saveas);
                            fileAttachmentNames.Add(string.Format("{0}.pdf", operationInvoice.InvoiceNum));
                        }
                    }

                    string bodypart = debtorReminderOperation.BodyText;
                    if (includeMySignature)
                    {
                        var signature = DataContext.RichTextStorages.FirstOrDefault(x => x.RefType == 9 && x.RefId == CurrentUser.UserID);

                        if (signature != null)
                        {
                            bodypart += Environment.NewLine + Environment.NewLine + signature.PlainText;
                        }
                    }

                    // The two-character Environment.NewLine is replaced first, so on Windows
                    // "\r\n" becomes one break instead of two; lone "\n" or "\r" characters are
                    // then converted individually.
                    bodypart = bodypart.Replace(Environment.NewLine, "<br />").Replace("\n", "<br />").Replace("\r", "<br />");

                    // The call blocks until sending completes. An empty return value means
                    // success; any other text is treated as the error message.
                    string result = WorkBook.Utility.Utilities.SendMail(emailTos, debtorReminderOperation.SubjectText, bodypart, BusinessLogic.Utilities.GetConnectionString(true, false), key => System.Configuration.ConfigurationManager.AppSettings[key], true, null, null, emailCcs, emailBccs, fileAttachments.ToArray(), fileAttachmentNames.ToArray(), true, false, null).GetAwaiter().GetResult();

                    results.Add(new SendDebtorReminderMailResult { DebtorId = debtorReminderOperation.DebtorId, DebtorName = debtorReminderOperation.DebtorName, MailSendTo = string.Join(", ", mailSendTo), Result = string.IsNullOrEmpty(result) ? GetMessageByID(64252) : result, HasError = !string.IsNullOrEmpty(result) });

                    if (string.IsNullOrEmpty(testmail))
                    {
                        int? arpActivityLogId = null;
                        // Logged whenever this is not a test send, whether or not SendMail
                        // returned error text.
                        DataContext.ArpActivityLogAdd(CurrentUser.UserID, debtorReminderOperation.DebtorId, debtorReminderOperation.SubjectText, ref arpActivityLogId);
                    }
                }
                catch (Exception ex)
                {
                    results.Add(new SendDebtorReminderMailResult { DebtorId = debtorReminderOperation.DebtorId, DebtorName = debtorReminderOperation.DebtorName, MailSendTo = string.Join(", ", mailSendTo), Result = ex.Message, HasError = true });
                }
            }

            return results.AsQueryable();
        }

        #endregion
    }
}
