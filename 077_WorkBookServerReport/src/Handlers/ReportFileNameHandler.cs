/*
 * Builds the file name a report is saved under and stores it on the report's parameter row during
 * the before-load stage. A display name is resolved first: the language text for the requested
 * LCID, then the text for LCID 1033, then the report's caption. If the report has a file name
 * mask, tokens for the report name, dates, the user, the company, the job, the invoice, the price,
 * the account and the purchase order are replaced in it. The entities behind those tokens come
 * from the parameter row's values and are read through a second data context. Without a mask, the
 * display name is used as is. Characters not allowed in a file name, and commas, then become
 * spaces.
 */
using System;
using System.Data.Linq;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using WorkBook.Server.Report.Handlers.FileNameEntities;

namespace WorkBook.Server.Report.Handlers
{
    public sealed class ReportFileNameHandler : ReportHandler
    {
        public override void BeforeLoad(RepParmData reportParameterData, ReportDataClassesDataContext dataContext)
        {
            // Entity lookups for the tokens use a separate context on the ConnectionString that
            // RunForHandlers sets before calling this method. The context passed in only serves
            // language, setting, report and parameter rows.
            using (var filenameDataContext = new ReportFileNameDataClassesDataContext(ConnectionString))
            {
                string filenameMask = string.Empty;

                int repId = reportParameterData.RepId;
                // Lookup display filename
                string displayFilename;

                // SingleOrDefault returns null when no language row matches but throws if more
                // than one does; the Single on Reps below throws if the report row is missing.
                var repLang = dataContext.LanguageLayerLookups.SingleOrDefault(x => x.LCID == reportParameterData.LCID && x.ObjectType == WorkBook.Enums.LangLayObjectType.Report && x.ObjectId == repId);
                if (repLang != null)
                    displayFilename = repLang.LangText;
                else
                {
                    repLang = dataContext.LanguageLayerLookups.SingleOrDefault(x => x.LCID == 1033 && x.ObjectType == WorkBook.Enums.LangLayObjectType.Report && x.ObjectId == repId);
                    if (repLang != null)
                        displayFilename = repLang.LangText;
                    else
                        displayFilename = dataContext.Reps.Single(x => x.RepId == repId).RepCaption;
                }

                // Only a setting with a non-null mask counts; without one the display name becomes
                // the file name and no tokens are processed.
                var repFileSetting = dataContext.RepFileSettings.SingleOrDefault(x => x.RepId == repId && x.FileNameMask != null);
                if (repFileSetting != null)
                {
                    filenameMask = repFileSetting.FileNameMask;

                    filenameMask = Regex.Replace(filenameMask, @"%reportname%", displayFilename, RegexOptions.IgnoreCase);

                    int dateIndex;
                    // Each pass takes one date token, from its opening %date to the next percent
                    // sign. For %date:yyyy-MM-dd% the split gives two parts, and yyyy-MM-dd
                    // formats the current time in the row's culture, or 1033 when LCID is null.
                    // %date%, or a format that itself contains a colon such as %date:HH:mm%, gives
                    // another part count and uses the culture's default date and time text. A
                    // %date with no closing percent sign makes Substring throw.
                    while ((dateIndex = filenameMask.IndexOf("%date", 0, StringComparison.InvariantCultureIgnoreCase)) >= 0)
                    {
                        string datemask = filenameMask.Substring(dateIndex, filenameMask.IndexOf('%', dateIndex + 1) - dateIndex + 1);
                        string[] datemaskparts = datemask.Split(':');
                        if (datemaskparts.Length == 2)
                            filenameMask = filenameMask.Replace(datemask, DateTime.Now.ToString(datemaskparts[1].Trim('%'), CultureInfo.GetCultureInfo(reportParameterData.LCID ?? 1033)));
                        else
                            filenameMask = filenameMask.Replace(datemask, DateTime.Now.ToString(CultureInfo.GetCultureInfo(reportParameterData.LCID ?? 1033)));
                    }

                    // %userid% takes the UID itself and %username% the name of the Ress row with
                    // that id; Single throws if that row is missing, even when the mask uses
                    // neither token.
                    if (reportParameterData.UID != null)
                    {
                        FileNameEntities.Ress res = filenameDataContext.Resses.Single(x => x.RessID == reportParameterData.UID.Value);

                        filenameMask = Regex.Replace(filenameMask, @"%userid%", reportParameterData.UID.ToString(), RegexOptions.IgnoreCase);
                        filenameMask = Regex.Replace(filenameMask, @"%username%", res.RessNavn, RegexOptions.IgnoreCase);
                    }

                    if (reportParameterData.ActiveCompId != null)
                    {
                        FileNameEntities.Ress res = filenameDataContext.Resses.Single(x => x.RessID == reportParameterData.ActiveCompId.Value);
                        filenameMask = Regex.Replace(filenameMask, @"%companyname%", res.RessNavn, RegexOptions.IgnoreCase);
                    }

                    // These stay null unless a matching report parameter below sets them; tokens
                    // for an entity left null remain in the text as written.
                    FileNameEntities.Job job = null;
                    FileNameEntities.JobInvoice jobInvoice = null;
                    FileNameEntities.JobPrice jobPrice = null;
                    FileNameEntities.ArpAccount arpAccount = null;
                    FileNameEntities.PurchaseOrder purchaseOrder = null;
                    // Repdata

                    foreach (var repParm in dataContext.RepParms.Where(repParm => repParm.RepId == repId && repParm.DataType == "INT" && repParm.SilverlightParameterName != null))
                    {
                        // CtlSource names a RepParmData property whose value is read by reflection
                        // and unboxed to int, so that property must exist and hold a non-null int.
                        var repId2 = (int)typeof(RepParmData).GetProperty(repParm.CtlSource).GetValue(reportParameterData, null);
                        // Parameters are handled in query order, and a later one overwrites what
                        // an earlier one set: an invoice parameter after ActiveJobId replaces the
                        // job with the invoice's own job.
                        switch (repParm.SilverlightParameterName)
                        {
                            case "ActiveJobId":
                                job = filenameDataContext.Jobs.Single(x => x.JobID == repId2);
                                break;
                            case "ActiveJobInvoiceId":
                                jobInvoice = filenameDataContext.JobInvoices.Single(x => x.InvoiceId == repId2);

                                // An invoice also supplies its job and account through its
                                // associations, so job and account tokens work without separate
                                // parameters.
                                job = jobInvoice.Job;
                                arpAccount = jobInvoice.ArpAccount;

                                break;
                            case "ActiveJobPriceId":
                                jobPrice = filenameDataContext.JobPrices.Single(x => x.PriceId == repId2);

                                job = jobPrice.Job;

                                break;
                            case "ActiveJobRequisitionId":
                                purchaseOrder = filenameDataContext.PurchaseOrders.Single(x => x.ReqId == repId2);

                                job = purchaseOrder.Job;

                                break;
                            case "ActiveDebtorId":
                            case "ActiveCreditorId":
                            case "FinanceDebtorReminderDebtorId":
                                // An id of 0 for these account parameters stops the whole run with
                                // the text GetErrorMessage returns for code 60896, instead of a
                                // failed lookup.
                                if (repId2 == 0)
                                {
                                    string errorMessage = "";
                                    filenameDataContext.GetErrorMessage(60896, ref errorMessage, null, null, null, null, null);
                                    throw new Exception(errorMessage);
                                }

                                arpAccount = filenameDataContext.ArpAccounts.Single(x => x.ArpAccId == repId2);

                                break;
                        }
                    }

                    if (job != null)
                    {
                        filenameMask = Regex.Replace(filenameMask, @"%jobname%", job.JobNavn, RegexOptions.IgnoreCase);
                        filenameMask = Regex.Replace(filenameMask, @"%jobid%", job.JobID.ToString(), RegexOptions.IgnoreCase);
                    }

                    if (jobInvoice != null)
                    {
                        filenameMask = Regex.Replace(filenameMask, @"%invoiceheadline%", jobInvoice.Headline, RegexOptions.IgnoreCase);
                        filenameMask = Regex.Replace(filenameMask, @"%invoiceid%", jobInvoice.InvoiceId.ToString(), RegexOptions.IgnoreCase);
                        // A null invoice number leaves %invoicenumber% in the text.
                        if (jobInvoice.InvoiceNumber != null)
                        {
                            filenameMask = Regex.Replace(filenameMask, @"%invoicenumber%", jobInvoice.InvoiceNumber, RegexOptions.IgnoreCase);
                        }

                        DateTime? invoicedate = jobInvoice.InvoiceDate;
                        int dateIndex;
                        // Follows the same scheme as the %date loop, which never touches these
                        // tokens because in %invoicedate no percent sign sits directly before
                        // date. A missing invoice date falls back to now. Without a format, only
                        // the date part is printed, in the culture's short date pattern.
                        while ((dateIndex = filenameMask.IndexOf("%invoicedate", 0, StringComparison.InvariantCultureIgnoreCase)) >= 0)
                        {
                            string datemask = filenameMask.Substring(dateIndex, filenameMask.IndexOf('%', dateIndex + 1) - dateIndex + 1);
                            string[] datemaskparts = datemask.Split(':');
                            if (datemaskparts.Length == 2)
                                filenameMask = filenameMask.Replace(datemask, (invoicedate ?? DateTime.Now).ToString(datemaskparts[1].Trim('%'), CultureInfo.GetCultureInfo(reportParameterData.LCID ?? 1033)));
                            else
                                filenameMask = filenameMask.Replace(datemask, (invoicedate ?? DateTime.Now).Date.ToString("d", CultureInfo.GetCultureInfo(reportParameterData.LCID ?? 1033)));
                        }

                    }

                    if (jobPrice != null)
                    {
                        filenameMask = Regex.Replace(filenameMask, @"%priceheadline%", jobPrice.Headline, RegexOptions.IgnoreCase);
                        filenameMask = Regex.Replace(filenameMask, @"%pricetitle%", jobPrice.PriceTitle, RegexOptions.IgnoreCase);
                        filenameMask = Regex.Replace(filenameMask, @"%priceid%", jobPrice.PriceId.ToString(), RegexOptions.IgnoreCase);
                    }

                    if (arpAccount != null)
                    {
                        filenameMask = Regex.Replace(filenameMask, @"%accountid%", arpAccount.ArpAccId.ToString(), RegexOptions.IgnoreCase);
                        filenameMask = Regex.Replace(filenameMask, @"%accountno%", arpAccount.ArpAccNo, RegexOptions.IgnoreCase);
                        filenameMask = Regex.Replace(filenameMask, @"%accountname%", arpAccount.ArpAccName, RegexOptions.IgnoreCase);
                    }

                    if (purchaseOrder != null)
                    {
                        filenameMask = Regex.Replace(filenameMask, @"%purchaseorderid%", purchaseOrder.ReqId.ToString(), RegexOptions.IgnoreCase);
                        filenameMask = Regex.Replace(filenameMask, @"%purchaseordertitle%", purchaseOrder.ReqTitle, RegexOptions.IgnoreCase);
                    }
                }
                else
                    filenameMask = displayFilename;

                // GetInvalidFileNameChars depends on the platform, and commas are added to that
                // set; where the colon is invalid, a time such as 10:30 from a %date% token
                // becomes 10 30.
                foreach (var c in Path.GetInvalidFileNameChars().Concat(new char[] { ',' }))
                {
                    filenameMask = filenameMask.Replace(c, ' ');
                }
                // Only leading spaces are trimmed; the value is saved by the SubmitChanges call
                // that the static BeforeLoad makes after every handler has run.
                reportParameterData.DisplayFilename = filenameMask.TrimStart();
            }
        }
    }
}
