/*
 * Builds a display filename for one saved report run and stores it on that run's parameter record.
 * The report name is resolved first: localized text for the record's LCID, then text for LCID
 * 1033, then the report caption. If the report has a filename mask, tokens such as %reportname%,
 * %date...%, and user, company, job, invoice, price and account fields are substituted into it;
 * otherwise the report name alone is used. Characters invalid in file names, and commas, become
 * spaces. The result is written to DisplayFilename and submitted through the report data context
 * before it is returned.
 */
using System;
using System.Linq;
using WorkBook.Server.Services.Report.FileNameEntities;
using System.Globalization;
using WorkBookContracts;
using System.Text.RegularExpressions;

namespace WorkBook.Server.Services.Report
{
    /// <summary>
    /// Helper to set reporting filename.
    /// </summary>
    public static class SetReportFilenameHelper
    {
        /// <summary>
        /// Find and Display the Report Name.
        /// </summary>
        /// <param name="repId">Report Id.</param>
        /// <param name="userId">User Id.</param>
        /// <param name="dataContext">Report Data Classes.</param>
        /// <param name="fileNameDataContext">Report File Name Data Classes.</param>
        /// <returns>The result of setting the report file name.</returns>
        public static string SetReportFilename(int repId, int userId, ReportDataClassesDataContext dataContext, ReportFileNameDataClassesDataContext fileNameDataContext)
        {
            // Resolves the parameter record for this report and user, then delegates. Single
            // throws unless exactly one record matches the pair.
            return SetReportFilename(dataContext.RepParmDatas.Where(x => x.RepId == repId && x.UID == userId).Select(x => x.RepParmDataId).Single(), dataContext, fileNameDataContext);
        }

        /// <summary>
        /// Find and Display the Report Name.
        /// </summary>
        /// <param name="repParmDataId">Report Parameter Data Id.</param>
        /// <param name="dataContext">Report Data Classes.</param>
        /// <param name="fileNameDataContext">Report File Name Data Classes.</param>
        /// <returns>The result of setting the report file name.</returns>
        public static string SetReportFilename(int repParmDataId, ReportDataClassesDataContext dataContext, ReportFileNameDataClassesDataContext fileNameDataContext)
        {
            string result = string.Empty;
            // This record supplies the report, LCID, user and company ids, and it receives the
            // final filename at the end.
            var repParmData = dataContext.RepParmDatas.Single(x => x.RepParmDataId == repParmDataId);
            int repId = repParmData.RepId;
            string reportName = null;
            // The name lookup falls through three sources: text for the record's own LCID, then
            // text for LCID 1033, then the report's RepCaption. SingleOrDefault throws if any step
            // matches more than one row.
            var languageLayerLookup = dataContext.LanguageLayerLookups.SingleOrDefault(x => x.LCID == repParmData.LCID && x.ObjectType == 2 && x.ObjectId == repId);
            if (languageLayerLookup != null)
            {
                reportName = languageLayerLookup.LangText;
            }
            else
            {
                languageLayerLookup = dataContext.LanguageLayerLookups.SingleOrDefault(x => x.LCID == 1033 && x.ObjectType == 2 && x.ObjectId == repId);

                if (languageLayerLookup != null)
                {
                    reportName = languageLayerLookup.LangText;
                }
                else
                {
                    // Because Single is used here, a missing report row throws instead of yielding
                    // a null name.
                    reportName = dataContext.Reps.Single(x => x.RepId == repId).RepCaption;
                }
            }

            // Only a setting with a non-null mask counts; without one, the report name becomes the
            // filename unchanged.
            var repFileSetting = dataContext.RepFileSettings.SingleOrDefault(x => x.RepId == repId && x.FileNameMask != null);
            if (repFileSetting != null)
            {
                result = repFileSetting.FileNameMask;
                // Tokens are matched case-insensitively, so %ReportName% is replaced as well.
                result = System.Text.RegularExpressions.Regex.Replace(result, "%reportname%", reportName, RegexOptions.IgnoreCase);

                int index = 0;
                // Each pass replaces every copy of the first %date token found, and the loop
                // repeats until none remain. For example, "%reportname%_%date:yyyyMMdd%" for
                // "Sales" becomes "Sales_%date:yyyyMMdd%". The dateMask is then "%date:yyyyMMdd%",
                // which splits into "%date" and "yyyyMMdd%"; trimming '%' gives the format
                // "yyyyMMdd".
                while ((index = result.IndexOf("%date", 0, StringComparison.InvariantCultureIgnoreCase)) >= 0)
                {
                    // The token runs to the next '%'. A %date with no closing '%' makes the length
                    // negative, and Substring throws.
                    var dateMask = result.Substring(index, result.IndexOf('%', index + 1) - index + 1);
                    var dateMaskParts = dateMask.Split(':');
                    // A format that contains its own colon, such as HH:mm, splits into more than
                    // two parts and falls back to the culture's default date-time text.
                    if (dateMaskParts.Length == 2)
                    {
                        // The date text uses the record's LCID culture, or 1033 when the LCID is
                        // null.
                        result = result.Replace(dateMask, DateTime.Now.ToString(dateMaskParts[1].Trim('%'), CultureInfo.GetCultureInfo(repParmData.LCID ?? 1033)));
                    }
                    else
                    {
                        result = result.Replace(dateMask, DateTime.Now.ToString(CultureInfo.GetCultureInfo(repParmData.LCID ?? 1033)));
                    }
                }

                // User tokens are substituted only when the record has a user; otherwise %userid%
                // and %username% stay in the name. The Resses row with the user's id supplies
                // RessNavn.
                if (repParmData.UID != null)
                {
                    var ress = fileNameDataContext.Resses.Single(x => x.RessID == repParmData.UID.Value);
                    result = System.Text.RegularExpressions.Regex.Replace(result, "%userid%", repParmData.UID.Value.ToString(), RegexOptions.IgnoreCase);
                    result = System.Text.RegularExpressions.Regex.Replace(result, "%username%", ress.RessNavn, RegexOptions.IgnoreCase);
                }

                // The active company id is also looked up in Resses, and that row's RessNavn fills
                // %companyname%.
                if (repParmData.ActiveCompId != null)
                {
                    var ress = fileNameDataContext.Resses.Single(x => x.RessID == repParmData.ActiveCompId.Value);
                    result = System.Text.RegularExpressions.Regex.Replace(result, "%companyname%", ress.RessNavn, RegexOptions.IgnoreCase);
                }

                // The parameter loop below fills these entities, and a later parameter overwrites
                // an earlier one of the same kind.
                Job job = null;
                JobInvoice jobInvoice = null;
                JobPrice jobPrice = null;
                ArpAccount arpAccount = null;

                // Only integer report parameters that have a SilverlightParameterName are
                // inspected. CtlSource names the RepParmData property that holds the id.
                foreach (var repParm in dataContext.RepParms.Where(repParm => repParm.RepId == repId && repParm.DataType == "INT" && repParm.SilverlightParameterName != null))
                {
                    // Reflection reads that property and casts it to int, so a null value or an
                    // unknown property name throws.
                    var id = (int)typeof(RepParmData).GetProperty(repParm.CtlSource).GetValue(repParmData, null);
                    switch (repParm.SilverlightParameterName)
                    {
                        case "ActiveJobId":
                            job = fileNameDataContext.Jobs.Single(x => x.JobID == id);
                            break;
                        case "ActiveJobInvoiceId":
                            jobInvoice = fileNameDataContext.JobInvoices.Single(x => x.InvoiceId == id);
                            // An invoice also supplies its job and account, so job and account
                            // tokens work without separate parameters.
                            job = jobInvoice.Job;
                            arpAccount = jobInvoice.ArpAccount;
                            break;
                        case "ActiveJobPriceId":
                            jobPrice = fileNameDataContext.JobPrices.Single(x => x.PriceId == id);
                            job = jobPrice.Job;
                            break;
                        case "ActiveDebtorId":
                        case "ActiveCreditorId":
                        case "FinanceDebtorReminderDebtorId":
                            // An id of 0 for an account parameter is rejected with message 60896,
                            // whose text is fetched through the file-name data context.
                            if (id == 0)
                            {
                                string errorMessage = string.Empty;
                                fileNameDataContext.GetErrorMessage(60896, ref errorMessage, null, null, null, null, null);

                                throw new WorkBookMessageException(errorMessage, 60896);
                            }

                            arpAccount = fileNameDataContext.ArpAccounts.Single(x => x.ArpAccId == id);
                            break;
                    }
                }

                // Tokens for entities that were never set are left in the text as written.
                if (job != null)
                {
                    result = System.Text.RegularExpressions.Regex.Replace(result, "%jobname%", job.JobNavn, RegexOptions.IgnoreCase);
                    result = System.Text.RegularExpressions.Regex.Replace(result, "%jobid%", job.JobID.ToString(), RegexOptions.IgnoreCase);
                }

                if (jobInvoice != null)
                {
                    result = System.Text.RegularExpressions.Regex.Replace(result, "%invoiceheadline%", jobInvoice.Headline, RegexOptions.IgnoreCase);
                    result = System.Text.RegularExpressions.Regex.Replace(result, "%invoiceid%", jobInvoice.InvoiceId.ToString(), RegexOptions.IgnoreCase);
                    // A null invoice number skips this replacement and leaves %invoicenumber% in
                    // place.
                    if (jobInvoice.InvoiceNumber != null)
                    {
                        result = System.Text.RegularExpressions.Regex.Replace(result, "%invoicenumber%", jobInvoice.InvoiceNumber, RegexOptions.IgnoreCase);
                    }
                }

                if (jobPrice != null)
                {
                    result = System.Text.RegularExpressions.Regex.Replace(result, "%priceheadline%", jobPrice.Headline, RegexOptions.IgnoreCase);
                    result = System.Text.RegularExpressions.Regex.Replace(result, "%pricetitle%", jobPrice.PriceTitle, RegexOptions.IgnoreCase);
                    result = System.Text.RegularExpressions.Regex.Replace(result, "%priceid%", jobPrice.PriceId.ToString(), RegexOptions.IgnoreCase);
                }

                if (arpAccount != null)
                {
                    result = System.Text.RegularExpressions.Regex.Replace(result, "%accountid%", arpAccount.ArpAccId.ToString(), RegexOptions.IgnoreCase);
                    result = System.Text.RegularExpressions.Regex.Replace(result, "%accountno%", arpAccount.ArpAccNo, RegexOptions.IgnoreCase);
                    result = System.Text.RegularExpressions.Regex.Replace(result, "%accountname%", arpAccount.ArpAccName, RegexOptions.IgnoreCase);
                }
            }
            else
            {
                // Without a mask, the filename is just the resolved report name.
                result = reportName;
            }

            // Adding ',' to the platform's invalid filename characters turns commas into spaces
            // too. Each replacement keeps the length, so "a/b,c" becomes "a b c" on platforms
            // where '/' is invalid.
            foreach (char badChar in System.IO.Path.GetInvalidFileNameChars().Concat(new char[] { ',' }))
            {
                result = result.Replace(badChar, ' ');
            }

            // Persisting here means each successful call writes to the database, not just computes
            // the name.
            repParmData.DisplayFilename = result;
            dataContext.SubmitChanges();
            return result;
        }
    }
}
