/*
 * Serves the report screens for the signed-in user. It keeps one RepParmData row per user and
 * report, holding the chosen parameter values, layout, language, watermark, currency and display
 * file name, and from it builds the parameter controls, value lists, menus and data the client
 * needs. GetReportData creates that row on first use, and most other methods then look it up by
 * report id and the user id cached in the constructor. Parameter values move between controls and
 * the row by reflection on the column named by each control's CtlSource, while multi-select
 * choices are stored as RepParmDataList rows keyed by the row id and parameter name. Report output
 * is produced either as XML from the report's stored procedure or as Report_Output rows.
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

#endregion

namespace WorkBook.Server.Services.Report
{
    [RequiresRole("Employee", "Portal")]
    [EnableClientAccess]
    [RequiresAuthentication]
    public partial class ReportDomainService : WorkBook.Server.Services.WorkBookDomainService<ReportDataClassesDataContext>
    {
        /// <summary>
        /// Registered with DynamicPDF in the constructor, so each service instance adds the license
        /// before any PDF work.
        /// </summary>
        private const string License = "YOUR_DYNAMICPDF_LICENSE_KEY";
        /// <summary>
        /// Cached from CurrentUser when the service is constructed; several methods read
        /// CurrentUser.UserID or InterfaceLCID directly instead, which refer to the same user.
        /// </summary>
        private int _uid;
        private int _lcid;

        /// <summary>
        /// Runs per service instance, so the cached user id and interface language stay fixed for
        /// that instance's requests.
        /// </summary>
        public ReportDomainService()
        {
            _uid = this.CurrentUser.UserID;
            _lcid = CurrentUser.InterfaceLCID;
            ceTe.DynamicPDF.Document.AddLicense(ReportDomainService.License);
        }

        #region ReportData
        /// <summary>
        /// Builds the client's view of one report for the current user, creating the user's
        /// parameter row if there is none, and attaches the parameter controls with their value
        /// lists for the given company.
        /// </summary>
        public ReportData GetReportData(int reportID, int companyId)
        {
            ReportData reportData = new ReportData();
            // A new row holds only UID and RepId; InsertRepParmData submits at once, so the
            // generated RepParmDataId already exists when it is copied below.
            RepParmData item = this.GetRepParmDatas().SingleOrDefault(p => p.RepId == reportID && p.UID == _uid);
            if (item == null)
            {
                item = new RepParmData { UID = _uid, RepId = reportID };
                this.InsertRepParmData(item);
            }

            // Single throws if the report id is unknown, so a bad id fails here rather than
            // returning partial settings.
            Rep rep = this.DataContext.Reps.Single(x => x.RepId == reportID);

            // The controls are built here against the row that now surely exists;
            // GetReportParameterControls looks the row up again by report id and user.
            IQueryable<ReportParameterControl> parmControls = this.GetReportParameterControls(reportID, companyId);
            reportData.RepParmDataID = item.RepParmDataId;
            reportData.ReportID = reportID;
            reportData.LayoutID = item.LayoutId;
            reportData.LCID = item.LCID;
            reportData.WatermarkID = item.WatermarkID;
            // Null company and currency ids in the saved row become 0, since ReportData's columns
            // are not nullable; IsXMLOutput null likewise becomes false.
            reportData.ActiveCompanyId = item.ActiveCompId ?? 0;
            reportData.OutputCurrencyID = item.OutputCurrencyID ?? 0;
            reportData.NewDataLoad = rep.IsXMLOutput ?? false;
            reportData.EnableLayoutOption = rep.EnableLayoutOption;
            reportData.EnableLanguageOption = rep.EnableLanguageOption;
            reportData.EnableWatermarkOption = rep.EnableWatermarkOption;
            // Assigning an empty set clears the existing one through Assign; AddRange then runs
            // the attach handler for each control, so every control's ReportData points back at
            // this object.
            reportData.ReportParameterControls = new EntitySet<ReportParameterControl>();
            reportData.ReportParameterControls.AddRange(parmControls);

            return reportData;
        }

        /// <summary>
        /// Copies the five user choices (layout, language, watermark, company and currency) back to
        /// the row found by the current user and ReportData.ReportID; the option flags, NewDataLoad
        /// and the controls are not written.
        /// </summary>
        public void UpdateReportData(ReportData reportData)
        {
            RepParmData item = this.DataContext.RepParmDatas.SingleOrDefault(p => p.UID == _uid && p.RepId == reportData.ReportID);
            if (reportData != null)
            {
                item.LayoutId = reportData.LayoutID;
                item.LCID = reportData.LCID;
                item.WatermarkID = reportData.WatermarkID;
                item.ActiveCompId = reportData.ActiveCompanyId;
                item.OutputCurrencyID = reportData.OutputCurrencyID;

                this.DataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// The client may send inserts and deletes of ReportData; both methods accept them and
        /// store or remove nothing.
        /// </summary>
        public void InsertReportData(ReportData reportData)
        {
        }

        public void DeleteReportData(ReportData reportData)
        {
        }

        /// <summary>
        /// Chooses the layout automatically from the document picked in the report's form control
        /// values and stores it in the user's row for that report.
        /// </summary>
        [Invoke]
        public void InvokeSetLayoutId(int repID)
        {
            RepParmData item = this.DataContext.RepParmDatas.SingleOrDefault(p => p.UID == this.CurrentUser.UserID && p.RepId == repID);
            // Rereads the row from the database, overwriting any cached values, so the form
            // control values saved by earlier calls are the ones used.
            this.DataContext.Refresh(RefreshMode.OverwriteCurrentValues, item);

            switch (item.RepId)
            {
                // For reports 351 and 388, FormCtlValueId1 is read as an invoice id: null leaves
                // the layout as it is, 0 raises message 64127, and an unknown id raises message
                // 63918.
                case 351:
                case 388:
                    {
                        if(!item.FormCtlValueId1.HasValue )
                        {
                            break;
                        }

                        int invoiceId = item.FormCtlValueId1.GetValueOrDefault();

                        if (invoiceId == 0)
                        {
                            throw new WorkBookMessageException(this.GetMessageByID(64127));//Dette job har ingen fakturaer på beslutningsniveau
                        }
                        else
                        {
                            JobInvoice jobInvoice = this.DataContext.JobInvoices.SingleOrDefault(x => x.InvoiceId == invoiceId);
                            if (jobInvoice == null)
                            {
                                throw new WorkBookMessageException(this.GetMessageByID(63918));//Kunne ikke finde den valgte faktura!
                            }
                            else
                            {
                                // The invoice's own layout wins; otherwise the database's default
                                // layout for this report and the invoice's job is taken, which may
                                // also be null.
                                if (jobInvoice.ReportLayoutId != null)
                                {
                                    item.LayoutId = jobInvoice.ReportLayoutId.Value;
                                }
                                else
                                {
                                    item.LayoutId = this.DataContext.GetDefaultReportLayout(item.RepId, jobInvoice.JobID);
                                }
                            }
                        }
                        break;
                    }
                // Report 348 follows the same steps with FormCtlValueId1 read as a price id and
                // the price's layout or the default for the price's job.
                case 348:
                    {
                        if (!item.FormCtlValueId1.HasValue)
                        {
                            break;
                        }

                        int priceId = item.FormCtlValueId1.GetValueOrDefault();

                        if (priceId == 0)
                        {
                            throw new WorkBookMessageException(this.GetMessageByID(64371));// Dette job har ingen tilbud
                        }
                        else
                        {
                            JobPrice repPrice = this.DataContext.JobPrices.SingleOrDefault(x => x.PriceId == priceId);
                            if (repPrice == null)
                            {
                                throw new WorkBookMessageException(this.GetMessageByID(63918));//Kunne ikke finde den valgte faktura!
                            }
                            else
                            {
                                if (repPrice.ReportLayoutId != null)
                                {
                                    item.LayoutId = repPrice.ReportLayoutId.Value;
                                }
                                else
                                {
                                    item.LayoutId = this.DataContext.GetDefaultReportLayout(item.RepId, repPrice.JobId);
                                }
                            }
                        }
                        break;
                    }
                // Report 433 reads FormCtlValueId2 as an accrual detail id and copies that
                // detail's layout as it is; if no detail matches, the message exception below is
                // thrown.
                case 433:
                    {
                        int accuralDetailId = (int)item.FormCtlValueId2;

                        JobInvoiceAccrualDetail repInvAccDetail = this.DataContext.JobInvoiceAccrualDetails.SingleOrDefault(x => x.JobInvoiceAccrualDetailId == accuralDetailId);

                        if (repInvAccDetail != null)
                        {
                            item.LayoutId = repInvAccDetail.ReportLayoutId;
                            break;
                        }
                        throw new WorkBookMessageException("No automatic layout selection is made for this report");
                    }
                // Any other report id throws, so automatic layout selection exists only for
                // reports 348, 351, 388 and 433.
                default:
                    throw new WorkBookMessageException("No automatic layout selection is made for this report");
            }
            // One submit writes the chosen layout; when a case broke out early nothing has changed
            // and the submit writes nothing.
            this.DataContext.SubmitChanges();
        }

        /// <summary>
        /// Chooses the watermark from the selected invoice or price in the same way as
        /// InvokeSetLayoutId, except that other report ids are not rejected.
        /// </summary>
        [Invoke]
        public void InvokeSetWatermarkId(int repId)
        {
            RepParmData item = this.DataContext.RepParmDatas.SingleOrDefault(p => p.UID == this.CurrentUser.UserID && p.RepId == repId);
            // Rereads the row so the latest saved form control values decide the watermark.
            this.DataContext.Refresh(RefreshMode.OverwriteCurrentValues, item);

            switch (item.RepId)
            {
                case 351:
                case 388:
                    if(!item.FormCtlValueId1.HasValue)
                    {
                        break;
                    }

                    int invoiceId = item.FormCtlValueId1.GetValueOrDefault();

                    if (invoiceId == 0)
                    {
                        throw new WorkBookMessageException(this.GetMessageByID(64127));//Dette job har ingen fakturaer på beslutningsniveau
                    }
                    else
                    {
                        JobInvoice jobInvoice = this.DataContext.JobInvoices.SingleOrDefault(x => x.InvoiceId == invoiceId);
                        if (jobInvoice == null)
                        {
                            throw new WorkBookMessageException(this.GetMessageByID(63918));//Kunne ikke finde den valgte faktura!
                        }
                        else
                        {
                            if (jobInvoice.ReportWatermarkId != null)
                            {
                                item.WatermarkID = jobInvoice.ReportWatermarkId.Value;
                            }
                            else
                            {
                                // A document without a watermark clears the stored one, so a
                                // watermark chosen for a previous document does not carry over.
                                item.WatermarkID = null;
                            }
                        }
                    }
                    break;
                case 348:
                    if (!item.FormCtlValueId1.HasValue)
                    {
                        break;
                    }

                    int priceId = item.FormCtlValueId1.GetValueOrDefault();

                    if (priceId == 0)
                    {
                        throw new WorkBookMessageException(this.GetMessageByID(64371));//Dette job har ingen tilbud
                    }
                    else
                    {
                        JobPrice jobInvoice = this.DataContext.JobPrices.SingleOrDefault(x => x.PriceId == priceId);
                        if (jobInvoice == null)
                        {
                            throw new WorkBookMessageException(this.GetMessageByID(63918));//Kunne ikke finde det valgte tilbud!
                        }
                        else
                        {
                            if (jobInvoice.ReportWatermarkId != null)
                            {
                                item.WatermarkID = jobInvoice.ReportWatermarkId.Value;
                            }
                            else
                            {
                                item.WatermarkID = null;
                            }
                        }
                    }
                    // Reports other than 348, 351 and 388, including 433, fall through the switch
                    // and keep their watermark; the submit then changes nothing.
                    break;
            }
            this.DataContext.SubmitChanges();
        }

        /// <summary>
        /// Sets the row's language from the selected invoice, price or accrual detail; unlike the
        /// layout and watermark methods, a null FormCtlValueId1 is treated as 0 and reported with
        /// message 64127.
        /// </summary>
        [Invoke]
        public void InvokeSetLanguage(int repId)
        {
            RepParmData item = this.DataContext.RepParmDatas.SingleOrDefault(p => p.UID == this.CurrentUser.UserID && p.RepId == repId);
            this.DataContext.Refresh(RefreshMode.OverwriteCurrentValues, item);

            switch (repId)
            {
                case 351:
                case 388:
                    int invoiceId = item.FormCtlValueId1.GetValueOrDefault();

                    if (invoiceId == 0)
                    {
                        throw new WorkBookMessageException(this.GetMessageByID(64127));//Dette job har ingen fakturaer på beslutningsniveau
                    }
                    else
                    {
                        JobInvoice jobInvoice = this.DataContext.JobInvoices.SingleOrDefault(x => x.InvoiceId == invoiceId);
                        if (jobInvoice == null)
                        {
                            throw new WorkBookMessageException(this.GetMessageByID(63918));//Kunne ikke finde den valgte faktura!
                        }
                        else
                        {
                            // The invoice's LCID is written even when it is null, and the submit
                            // inside this branch stores it.
                            item.LCID = jobInvoice.LCID;
                        }
                        this.DataContext.SubmitChanges();
                    }
                    break;
                case 348:
                    int priceId = item.FormCtlValueId1.GetValueOrDefault();

                    if (priceId == 0)
                    {
                        throw new WorkBookMessageException(this.GetMessageByID(64127));//Dette job har ingen fakturaer på beslutningsniveau
                    }
                    else
                    {
                        JobPrice jobPrice = this.DataContext.JobPrices.SingleOrDefault(x => x.PriceId == priceId);
                        if (jobPrice == null)
                        {
                            throw new WorkBookMessageException(this.GetMessageByID(63918));//Kunne ikke finde den valgte faktura!
                        }
                        else
                        {
                            item.LCID = jobPrice.LCID;
                        }
                        this.DataContext.SubmitChanges();
                    } 
                    break;
                // Report 433 takes the language of the account behind the accrual detail; Single
                // throws if no detail matches the id in FormCtlValueId2.
                case 433:
                    int accuralDetailId = (int)item.FormCtlValueId2;
                    JobInvoiceAccrualDetail repInvAccDetail = this.DataContext.JobInvoiceAccrualDetails.Single(x => x.JobInvoiceAccrualDetailId == accuralDetailId);
                    item.LCID = repInvAccDetail.ArpAccount.LCID;
                    break;
                // Any other report id throws NotImplementedException with the message below.
                default:
                    throw new NotImplementedException("No automatic language is set for this report");
            }
        }

        /// <summary>
        /// Builds the display file name for the user's run of a report and stores it in the row's
        /// DisplayFilename. For example, a mask of "%ReportName%_%JobName%" with report name
        /// "Invoice" and job name "A/B, C" becomes "Invoice_A/B, C", then "Invoice_A B  C" once
        /// invalid characters and commas are replaced.
        /// </summary>
        [Invoke]
        public void InvokeSetReportFileName(int repId)
        {
            string output = string.Empty;

            // Single throws if the user has no row for this report, so GetReportData must have run
            // for it first.
            RepParmData repParmData = this.DataContext.RepParmDatas
                .Single(x => x.RepId == repId && x.UID == this.CurrentUser.UserID);

            //Selects the report name 
            string reportName = null;
            // The report name is looked up first in the language saved in the row, then for LCID
            // 1033, and finally taken from the report's RepCaption.
            LanguageLayerLookup languageLayerLookup = this.DataContext.LanguageLayerLookups.SingleOrDefault(x => x.LCID == repParmData.LCID && x.ObjectType == 2 && x.ObjectId == repId);
            if (languageLayerLookup != null)
            {
                reportName = languageLayerLookup.LangText;
            }
            else
            {
                languageLayerLookup = this.DataContext.LanguageLayerLookups.SingleOrDefault(x => x.LCID == 1033 && x.ObjectType == 2 && x.ObjectId == repId);
                if (languageLayerLookup != null)
                {
                    reportName = languageLayerLookup.LangText;
                }
                else
                {
                    reportName = this.DataContext.Reps.Single(x => x.RepId == repId).RepCaption;
                }
            }

            // Only a setting with a mask counts; SingleOrDefault throws if a report has more than
            // one such setting.
            RepFileSetting repFileSetting = this.DataContext.RepFileSettings.SingleOrDefault(x => x.RepId == repId && x.FileNameMask != null);
            if (repFileSetting != null)
            {
                output = repFileSetting.FileNameMask;

                // Placeholders match without regard to case, and any placeholder whose value is
                // not found below is left in the name as literal text.
                output = Regex.Replace(output, "%userid%", this.CurrentUser.UserID.ToString(), RegexOptions.IgnoreCase);
                output = Regex.Replace(output, "%username%", this.CurrentUser.FullName, RegexOptions.IgnoreCase);
                output = Regex.Replace(output, "%companyname%", this.CurrentCompany.CompName, RegexOptions.IgnoreCase);
                output = Regex.Replace(output, "%reportname%", reportName, RegexOptions.IgnoreCase);

                // A second context, disposed at the end of the block, loads the job, invoice,
                // price and account entities used for the remaining placeholders.
                using(ReportFileNameDataClassesDataContext dataContext = CreateDataContext<ReportFileNameDataClassesDataContext>(true))
                {
                    //Various entities
                    FileNameEntities.Job job = null;
                    FileNameEntities.JobInvoice jobInvoice = null;
                    FileNameEntities.JobPrice jobPrice = null;
                    FileNameEntities.ArpAccount arpAccount = null;

                    //Executes the method for every repParm
                    foreach (RepParm repParm in this.DataContext.RepParms.Where(repParm => repParm.RepId == repId && repParm.DataType == "INT" && repParm.SilverlightParameterName != null))
                    {
                        // CtlSource names the RepParmData property that holds this parameter's
                        // value; its boxed value is read by reflection and unboxed to int.
                        int id = (int)typeof(RepParmData).GetProperty(repParm.CtlSource).GetValue(repParmData, null);

                        // An invoice also supplies its job and account, and a price its job; when
                        // several parameters set the same entity, the one read last wins.
                        switch (repParm.SilverlightParameterName)
                        {
                            case "ActiveJobId":
                                job = dataContext.Jobs.Single(x => x.JobID == id);
                                break;
                            case "ActiveJobInvoiceId":
                                jobInvoice = dataContext.JobInvoices.Single(x => x.InvoiceId == id);
                                job = jobInvoice.Job;
                                arpAccount = jobInvoice.ArpAccount;
                                break;
                            case "ActiveJobPriceId":
                                jobPrice = dataContext.JobPrices.Single(x => x.PriceId == id);
                                job = jobPrice.Job;
                                break;
                            case "ActiveDebtorId":
                            case "ActiveCreditorId":
                            case "FinanceDebtorReminderDebtorId":
                                arpAccount = dataContext.ArpAccounts.Single(x => x.ArpAccId == id);
                                break;
                            default:
                                break;
                        }
                    }

                    // Job placeholders are filled only if some parameter led to a job; otherwise
                    // %jobname% and %jobid% stay in the name.
                    if (job != null)
                    {
                        output = Regex.Replace(output, "%jobname%", job.JobNavn, RegexOptions.IgnoreCase);
                        output = Regex.Replace(output, "%jobid%", job.JobID.ToString(), RegexOptions.IgnoreCase);
                    }

                    if (jobInvoice != null)
                    {
                        output = Regex.Replace(output, "%invoiceheadline%", jobInvoice.Headline, RegexOptions.IgnoreCase);
                        output = Regex.Replace(output, "%invoiceid%", jobInvoice.InvoiceId.ToString(), RegexOptions.IgnoreCase);
                        // Without an invoice number the %invoicenumber% placeholder remains as
                        // written.
                        if (jobInvoice.InvoiceNumber != null)
                        {
                            output = Regex.Replace(output, "%invoicenumber%", jobInvoice.InvoiceNumber, RegexOptions.IgnoreCase);
                        }
                    }

                    if (jobPrice != null)
                    {
                        output = Regex.Replace(output, "%priceheadline%", jobPrice.Headline, RegexOptions.IgnoreCase);
                        output = Regex.Replace(output, "%pricetitle%", jobPrice.PriceTitle, RegexOptions.IgnoreCase);
                        output = Regex.Replace(output, "%priceid%", jobPrice.PriceId.ToString(), RegexOptions.IgnoreCase);
                    }

                    if (arpAccount != null)
                    {
                        output = Regex.Replace(output, "%accountid%", arpAccount.ArpAccId.ToString(), RegexOptions.IgnoreCase);
                        output = Regex.Replace(output, "%accountno%", arpAccount.ArpAccNo, RegexOptions.IgnoreCase);
                        output = Regex.Replace(output, "%accountname%", arpAccount.ArpAccName, RegexOptions.IgnoreCase);
                    }
                }
            }
            else
            {
                // Without a mask the localized report name alone becomes the file name.
                output = reportName;
            }

            // Every character that Path reports as invalid in a file name, plus the comma, becomes
            // a space, so the name can be used as a file name.
            IEnumerable<char> invalidFileNameChars = Path.GetInvalidFileNameChars().Concat(new char[] { ',' });
            foreach (char invalidChar in invalidFileNameChars)
            {
                output = output.Replace(invalidChar, ' ');
            }

            // The name is saved on the row, so it is ready for later reads of that row.
            repParmData.DisplayFilename = output;
            this.DataContext.SubmitChanges();
        }

        #endregion

        #region ReportParameterControl

        /// <summary>
        /// Turns the rows of RepParmGetControlList into ReportParameterControl objects for the
        /// user's row, links parents to children, and fills the value lists of list controls.
        /// </summary>
        public IQueryable<ReportParameterControl> GetReportParameterControls(int reportID, int companyId)
        {
            RepParmData item = this.GetRepParmDatas().SingleOrDefault(p => p.RepId == reportID && p.UID == _uid);

            List<ReportParameterControl> reportParameterControlList = new List<ReportParameterControl>();
            // GetRepParmControlList throws if the procedure reports an error; the result can be
            // read only once, so it is consumed by this single loop.
            IQueryable<RepParmGetControlListResult> repParmGetControlListResult = this.GetRepParmControlList(reportID);
            foreach (RepParmGetControlListResult repParmControl in repParmGetControlListResult)
            {
                ReportParameterControl reportParameterControl = new ReportParameterControl();
                reportParameterControl.ParameterName = repParmControl.ParmName;
                if(item != null)
                {
                    // The current value comes from the row's property named by CtlSource; without
                    // a row the value stays unset.
                    reportParameterControl.Value = GetControlValue(item, repParmControl.CtlSource);
                }
                reportParameterControl.ReportID = reportID;
                reportParameterControl.DisplayText = repParmControl.ParmCaption;
                reportParameterControl.ParmId = repParmControl.ParmId;
                reportParameterControl.ControlType = repParmControl.CtlType;
                // RefType keeps CtlSource because children are matched on it below.
                reportParameterControl.RefType = repParmControl.CtlSource;
                reportParameterControl.ShowRows = repParmControl.ListShowRowsNo;
                // RepParmDataID links the control, and later its value lists, to the user's row
                // for saving selections.
                reportParameterControl.RepParmDataID = item.RepParmDataId;
                reportParameterControl.SilverlightParameterName = repParmControl.SilverlightParameterName;
                reportParameterControl.IsHidden = repParmControl.IsHidden;
                reportParameterControl.HideLable = repParmControl.HideLabel;
                reportParameterControl.IsRequired = repParmControl.IsRequired;
                reportParameterControl.ListRowSourceType = repParmControl.ListRowSourceType;
                reportParameterControl.ChildParmID = repParmControl.ChildParm;
                reportParameterControlList.Add(reportParameterControl);
            }

            // A control with a ChildParmID is a parent; its child is the control whose RefType
            // equals that id. No match leaves it unlinked, while two matches make SingleOrDefault
            // throw.
            IEnumerable<ReportParameterControl> availableparents = reportParameterControlList.Where(parent => !String.IsNullOrWhiteSpace(parent.ChildParmID));
            foreach (var parent in availableparents)
            {
                var child = reportParameterControlList.SingleOrDefault(control => control.RefType == parent.ChildParmID);
                if (child != null)
                {
                    parent.ChildParm = child;
                    child.ParentParm = parent;
                }
            }

            //Supply value lists
            IEnumerable<ReportParameterControl> availableValueLists = reportParameterControlList.Where(control => control.ListRowSourceType.GetValueOrDefault(0) > 0 || control.ControlType == "FormRecordSet");

            //Goes through the ones that has child first
            IEnumerable<ReportParameterControl> availableValueListsSorted = availableValueLists.OrderByDescending(control => control.ChildParmID);

            // Ordering descending by ChildParmID puts controls with a child id ahead of those
            // without one, since null sorts lowest, so a parent's ValueLists are filled before its
            // child reads them in GetValueList.
            foreach (ReportParameterControl control in availableValueListsSorted)
            {
                // GetValueList chooses the source: saved entries for FormRecordSet controls, the
                // parent's values for children, and the parameter's list procedure otherwise.
                var valueList = GetValueList(control, companyId);
                control.ValueLists.AddRange(valueList);
            }

            return reportParameterControlList.AsQueryable();
        }

        /// <summary>
        /// Writes one control's value into the user's row: the control is matched by ParameterName
        /// in the control list, and the value is converted to the type of the column named by its
        /// CtlSource.
        /// </summary>
        public void UpdateReportParameterControl(ReportParameterControl reportParameterControl)
        {
            RepParmData item = this.DataContext.RepParmDatas.SingleOrDefault(x => x.UID == _uid && x.RepId == reportParameterControl.ReportID);
            if (item != null)
            {
                //Locates the control property
                IQueryable<RepParmGetControlListResult> repParmGetControlListResult = this.GetRepParmControlList(reportParameterControl.ReportID);
                RepParmGetControlListResult repParmControl = repParmGetControlListResult.SingleOrDefault(x => x.ParmName == reportParameterControl.ParameterName);
                if (repParmControl != null)
                {
                    //Sets the control value
                    this.SetRepParmDataProperties(item, repParmControl.CtlSource, reportParameterControl.Value);
                }

                // Submits even when no control matched; nothing has changed then, so nothing is
                // written.
                this.DataContext.SubmitChanges();
            }
        }

        #endregion

        #region RepParmData

        /// <summary>
        /// Returns a query limited to the current user's rows, so callers that add a report filter
        /// still see only their own row.
        /// </summary>
        public IQueryable<RepParmData> GetRepParmDatas()
        {
            return this.DataContext.RepParmDatas.Where(x => x.UID == _uid);
        }

        /// <summary>
        /// Returns the user's row for one report, or null if none exists yet.
        /// </summary>
        public RepParmData GetRepParmDataId(int repId)
        {
            return this.DataContext.RepParmDatas.SingleOrDefault(x => x.RepId == repId && x.UID == _uid);
        }

        /// <summary>
        /// Rejects a row belonging to another user with an exception; otherwise it submits at once,
        /// so the row's generated id is set when this returns.
        /// </summary>
        public void InsertRepParmData(RepParmData repParmData)
        {
            if (repParmData.UID != _uid)
            {
                throw new System.NotImplementedException();
            }
            else
            {
                this.DataContext.RepParmDatas.InsertOnSubmit(repParmData);
            }
            this.DataContext.SubmitChanges();
        }

        /// <summary>
        /// Attaches the client's row together with its original from the change set, so LINQ to SQL
        /// can detect and write the changed columns when the domain service submits.
        /// </summary>
        public void UpdateRepParmData(RepParmData currentRepParmData)
        {
            if (currentRepParmData.UID != _uid)
            {
                throw new System.NotImplementedException();
            }
            else
            {
                this.DataContext.RepParmDatas.Attach(currentRepParmData, this.ChangeSet.GetOriginal(currentRepParmData));
            }
        }

        /// <summary>
        /// The row is attached before DeleteOnSubmit because it arrives from the client untracked;
        /// the delete happens on the domain service's submit.
        /// </summary>
        public void DeleteRepParmData(RepParmData repParmData)
        {
            if (repParmData.UID != _uid)
            {
                throw new System.NotImplementedException();
            }
            else
            {
                this.DataContext.RepParmDatas.Attach(repParmData);
                this.DataContext.RepParmDatas.DeleteOnSubmit(repParmData);
            }
        }
        #endregion

        #region RepParmDataList
        
        /// <summary>
        /// Removes every saved selection of one parameter row in a single submit.
        /// </summary>
        [Invoke]
        public void DeleteRepParmDataList(int repParmDataId)
        {
            this.DataContext.RepParmDataLists.DeleteAllOnSubmit(this.DataContext.RepParmDataLists.Where(x => x.RepParmDataId == repParmDataId));
            this.DataContext.SubmitChanges();
        }

        /// <summary>
        /// The join keeps only entries whose RepParmData row exists.
        /// </summary>
        public IQueryable<RepParmDataList> GetRepParmDataList(int repParmDataId)
        {
            return from x in this.DataContext.RepParmDataLists
                   join r in this.DataContext.RepParmDatas on x.RepParmDataId equals r.RepParmDataId
                   where x.RepParmDataId == repParmDataId
                   select x;
        }

        /// <summary>
        /// Submits immediately; UpdateValueList and InsertValueList rely on this to store a
        /// selection as soon as it is made.
        /// </summary>
        public void InsertRepParmDataList(RepParmDataList repParmDataList)
        {
            this.DataContext.RepParmDataLists.InsertOnSubmit(repParmDataList);

            this.DataContext.SubmitChanges();
        }

        /// <summary>
        /// Ownership is taken from the parent RepParmData row's UID, since the list entry has no
        /// user column of its own.
        /// </summary>
        public void UpdateRepParmDataList(RepParmDataList currentRepParmDataList)
        {
            RepParmData repParmData = this.DataContext.RepParmDatas.SingleOrDefault(x => x.RepParmDataId == currentRepParmDataList.RepParmDataId);
            if(repParmData.UID == _uid)
            {
                this.DataContext.RepParmDataLists.Attach(currentRepParmDataList, this.ChangeSet.GetOriginal(currentRepParmDataList));
            }
            else
            {
                throw new System.NotImplementedException();
            }
        }

        public void DeleteRepParmDataList(RepParmDataList repParmDataList)
        {
            RepParmData repParmData = this.DataContext.RepParmDatas.SingleOrDefault(x => x.RepParmDataId == repParmDataList.RepParmDataId);
            if(repParmData.UID == _uid)
            {
                this.DataContext.RepParmDataLists.Attach(repParmDataList);
                this.DataContext.RepParmDataLists.DeleteOnSubmit(repParmDataList);
            }
            else
            {
                throw new System.NotImplementedException();
            }
        }

        #endregion

        #region Currency
        /// <summary>
        /// Only currencies flagged for reporting, sorted by name.
        /// </summary>
        public IQueryable<Currency> GetReportCurrencys()
        {
            return this.DataContext.Currencies.Where(x => x.IsReportingCurrency).OrderBy(x => x.CurrencyName);
        }
        #endregion

        #region Menu

        /// <summary>
        /// Maps the rows of RepGetReportListSL into menu items after removing duplicate rows; a
        /// null group id becomes 0, and MultiCurrencySupport is true only for the value 1.
        /// </summary>
        public IQueryable<ReportMenuItem> GetAvailableReports(string URI)
        {
            ISingleResult<RepGetReportListSLResult> repGetReportListSLResult = this.DataContext.RepGetReportListSL(this._uid, this._lcid, URI);

            IList<ReportMenuItem> reportMenuItems = new List<ReportMenuItem>();
            foreach (var reportListItem in repGetReportListSLResult.Distinct().ToArray())
            {
                ReportMenuItem reportMenuItem = new ReportMenuItem
                {
                    RepId = reportListItem.ReportId,
                    DisplayText = reportListItem.ReportName,
                    GroupID = reportListItem.GroupeId ?? 0,
                    MultiCurrencySupport = reportListItem.MultiCurrencySupport == 1
                };

                reportMenuItems.Add(reportMenuItem);
            }

            // Items are built in memory, so any further query over this result runs as LINQ to
            // Objects.
            return reportMenuItems.AsQueryable();
        }

        /// <summary>
        /// Groups the full report menu by GroupeId; each group takes its name from its first row
        /// and holds the items whose GroupID matches, with both ends of the link set.
        /// </summary>
        public IQueryable<ReportMenuGroup> GetAvailableGroupReports()
        {
            //Fetch all reports (no page URI)
            ISingleResult<RepGetReportListSLResult> repGetReportListSLResult = this.DataContext.RepGetReportListSL(this._uid, this._lcid, null);
            // The procedure is run a second time through GetAvailableReports, because the first
            // result is consumed by the grouping below and can be read only once.
            IQueryable<ReportMenuItem> reportMenuItems = this.GetAvailableReports(null);

            var reportListItemGroups = repGetReportListSLResult.GroupBy(item => item.GroupeId);
            IList<ReportMenuGroup> reportMenuGroups = new List<ReportMenuGroup>();
            ReportMenuGroup reportMenuGroup = null;
            RepGetReportListSLResult reportListGroupItem = null;
            foreach (var reportListItemGroup in reportListItemGroups.ToArray())
            {
                reportMenuGroup = new ReportMenuGroup();
                // A null group key becomes 0, which is also the GroupID given to items without a
                // group, so such items land in this group.
                reportMenuGroup.GroupID = reportListItemGroup.Key ?? 0;

                reportListGroupItem = reportListItemGroup.FirstOrDefault();
                if (reportListGroupItem != null)
                {
                    reportMenuGroup.GroupName = reportListGroupItem.GroupeName;
                }

                var groups = reportMenuItems.Where(item => item.GroupID == reportMenuGroup.GroupID);
                foreach (var item in groups.ToArray())
                {
                    reportMenuGroup.ReportMenuItems.Add(item);
                    item.ReportMenuGroup = reportMenuGroup;
                }

                reportMenuGroups.Add(reportMenuGroup);
            }
            // Groups are returned ordered by GroupID.
            return reportMenuGroups.OrderBy(item => item.GroupID).AsQueryable();
        }

        #endregion

        #region ReportData

        /// <summary>
        /// Runs the report's stored procedure for the user's row with plain ADO.NET and returns the
        /// rows as XML with the schema included, so the client can rebuild the table with typed
        /// columns.
        /// </summary>
        [Invoke]
        public byte[] GetReportDataSource(int repID)
        {
            using (DataTable table = new DataTable("WorkBook"))
            {
                RepParmData repParmData = this.DataContext.RepParmDatas.SingleOrDefault(x => x.RepId == repID && x.UID == _uid);
                if (repParmData != null)
                {
                    Rep rep = this.DataContext.Reps.SingleOrDefault(x => x.RepId == repParmData.RepId);
                    if (rep != null)
                    {
                        using (SqlConnection sqlConn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString))
                        {
                            SqlCommand sqlComm = sqlConn.CreateCommand();
                            // EXEC with a variable runs the procedure whose name the variable
                            // holds, so the procedure name travels as a parameter value just like
                            // the row id.
                            sqlComm.CommandText = "EXEC @procedure @repParmDataId";
                            sqlComm.Parameters.AddWithValue("@procedure", rep.RepStoredProcedure);
                            sqlComm.Parameters.AddWithValue("@repParmDataId", repParmData.RepParmDataId);

                            using (SqlDataAdapter sda = new SqlDataAdapter(sqlComm))
                            {
                                sda.Fill(table);
                            }
                        }
                    }
                }

                // If the user has no row or the report is unknown, an empty table named "WorkBook"
                // is serialized instead.
                using (MemoryStream stream = new MemoryStream())
                {
                    table.WriteXml(stream, XmlWriteMode.WriteSchema);
                    return stream.ToArray();
                }
            }
        }
        #endregion

        #region ReportEditor

        /// <summary>
        /// Builds the editor's report menu from RepGetReportListEditor, grouped by EnumVal with a
        /// null key as 0; each group's name comes from its first row whose name is not empty.
        /// </summary>
        public IQueryable<ReportMenuGroup> GetReportEditorMenu()
        {
            ISingleResult<RepGetReportListEditorResult> reportResults = this.DataContext.RepGetReportListEditor(_uid, _lcid);
            var reportResultsGroup = from x in reportResults
                                     group x by x.EnumVal into g
                                     select g;

            List<ReportMenuGroup> reportMenuGroups = new List<ReportMenuGroup>();
            ReportMenuGroup reportMenuGroup = null;
            foreach (var reportResultGroup in reportResultsGroup)
            {

                reportMenuGroup = new ReportMenuGroup();
                reportMenuGroup.GroupID = reportResultGroup.Key ?? 0;
                foreach (var reportResult in reportResultGroup)
                {
                    if (String.IsNullOrEmpty(reportMenuGroup.GroupName))
                    {
                        reportMenuGroup.GroupName = reportResult.GroupeName;
                    }

                    reportMenuGroup.ReportMenuItems.Add(new ReportMenuItem 
                    { 
                        DisplayText = reportResult.ReportName,
                        GroupID = reportResult.EnumVal ?? 0,
                        RepId = reportResult.ReportId,
                    });
                }

                reportMenuGroups.Add(reportMenuGroup);
            }

            return reportMenuGroups.AsQueryable();
        }

        /// <summary>
        /// Returns the composable dataset query for the user's row of this report, or null when the
        /// user has no row.
        /// </summary>
        public IQueryable<RepParmDatasetResult> GetRepParmDataset(int repID)
        {
            RepParmData reportParameterData = this.DataContext.RepParmDatas.SingleOrDefault(x => x.RepId == repID && x.UID == _uid);
            if (reportParameterData != null)
            {
                return this.DataContext.RepParmDataset(reportParameterData.RepParmDataId);
            }
            return null;
        }

        public IQueryable<RepLayout> GetLayout()
        {
            return this.DataContext.RepLayouts;
        }

        /// <summary>
        /// Layout inserts and updates are only queued here; the domain service's submit writes
        /// them.
        /// </summary>
        public void InsertLayout(RepLayout repLayout)
        {
            this.DataContext.RepLayouts.InsertOnSubmit(repLayout);
        }

        public void UpdateLayout(RepLayout repLayout)
        {
            this.DataContext.RepLayouts.Attach(repLayout, this.ChangeSet.GetOriginal(repLayout));
        }

        /// <summary>
        /// The query is returned unexecuted; it runs when the client's request enumerates it.
        /// </summary>
        public IQueryable<GetDevXpressReportLabelTextResult> GetReportLableTranslation(int layoutID, int lcid)
        {
            return this.DataContext.GetDevXpressReportLabelText(layoutID, lcid);
        }

        /// <summary>
        /// Returns the layout with this id, or null when none exists.
        /// </summary>
        [Invoke]
        public RepLayout GetSingleLayout(int layoutID)
        {
            RepLayout repLayout = this.DataContext.RepLayouts.SingleOrDefault(x => x.LayoutId == layoutID);

            if (repLayout != null)
            {
                return repLayout;
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region SaveReportOutputData

        /// <summary>
        /// Runs the report's stored procedure so it writes its output rows, then returns the id of
        /// the newest Report_Output row of this user and report.
        /// </summary>
        [Invoke]       
        public int SaveReportOutputData(int repparmdataid)
        {
            // Single with the user filter fails if the row belongs to another user or does not
            // exist.
            RepParmData repParmData = this.DataContext.RepParmDatas.Single(x => x.RepParmDataId == repparmdataid && x.UID == _uid);
            Rep rep = this.DataContext.Reps.Single(x => x.RepId == repParmData.RepId);

            //Stores the current timeout
            int commandTimeOut = this.DataContext.CommandTimeout;

            //sets command timeout and calls the various stored procedures
            this.DataContext.CommandTimeout = 300;
            // Both calls run under a 300 second timeout, CommandTimeout being in seconds; dirty
            // jobs are updated first with a null job id, before the report reads them.
            this.DataContext.UpdateDirtyJobs(null);
            // ExecuteCommand turns {0} and {1} into SQL parameters for the procedure name and the
            // row id.
            this.DataContext.ExecuteCommand("EXEC {0} {1}", rep.RepStoredProcedure, repparmdataid);

            //Resets the command timeout
            this.DataContext.CommandTimeout = commandTimeOut;

            // The newest row by CreateDate is taken as this run's output; First throws if the
            // procedure wrote none.
            return this.DataContext.Report_Outputs
                .OrderByDescending(x => x.CreateDate)
                .First(x => x.UID == this.CurrentUser.UserID && x.RepId == rep.RepId)
                .ReportOutputId;
        }

        /// <summary>
        /// Stores a one-time token of type 2 whose first value is the row id as text, and returns
        /// the token's new GUID as a string for the client to pass on.
        /// </summary>
        [Invoke]
        public string GetReportToken(int repParmDataId)
        {
            var token = new OneTimeToken { TokenId = Guid.NewGuid(), TokenType = 2, TokenValue1 = repParmDataId.ToString() };
            this.DataContext.OneTimeTokens.InsertOnSubmit(token);
            this.DataContext.SubmitChanges();
            return token.TokenId.ToString();
        }

        #endregion

        #region Rout
        public IEnumerable<ApplicationReportMenu> GetAvailableReportsUris()
        {
            // Returns every report menu row with no filter.
            return this.DataContext.ApplicationReportMenus.Select(x => x);
        }
        #endregion

        #region Lan Defenition

        public IQueryable<Lang> GetAvailableLanguages()
        {
            //Select All except Portiguese (brazil) 
            return this.DataContext.Langs.Where(c => c.IsTranslated == true && c.LCID != 1103).OrderBy(c=>c.LangName).AsQueryable(); 
        }

        #endregion

        #region Layout Defination

        /// <summary>
        /// Offers only layouts without a company id that are active and belong to this report.
        /// </summary>
        public IQueryable<RepLayout> GetAvailableLayouts(int repId)
        {
            var avaLayout = this.DataContext.RepLayouts.Where(x => x.CompId == null && x.RepId == repId && x.IsActive == true);
            return avaLayout;
        }

        /// <summary>
        /// The procedure's return value is treated as an error id: any non-zero value goes to
        /// ThrowExceptionFromErrorID before the rows are used.
        /// </summary>
        public IQueryable<RepParmGetControlListResult> GetRepParmControlList(int reportID)
        {
            var data = this.DataContext.RepParmGetControlList(this.CurrentUser.UserID, reportID, this.CurrentUser.InterfaceLCID);
            int returnValue = (int)data.ReturnValue;

            if (returnValue != 0)
            {
                this.ThrowExceptionFromErrorID(returnValue);
            }

            // The rows come from a single result, so the returned query can be enumerated only
            // once.
            return data.AsQueryable();
        }

        #endregion

        #region Watermark
        /// <summary>
        /// A company sees its own watermarks plus the shared ones, whose CompId is null.
        /// </summary>
        public IQueryable<RepWatermark> GetRepWatermark(int companyId)
        {
            return this.DataContext.RepWatermarks.Where(item => item.CompId == companyId || item.CompId == null);
        }

        public void InsertRepWatermark(RepWatermark repWaterMark)
        {
            this.DataContext.RepWatermarks.InsertOnSubmit(repWaterMark);
        }

        public void UpdateRepWatermark(RepWatermark repWaterMark)
        {
            this.DataContext.RepWatermarks.Attach(repWaterMark, this.ChangeSet.GetOriginal(repWaterMark));
        }
        #endregion

        #region Lang Layer Lookup
        
        public void InsertLang(Lang lang)
        {
            this.DataContext.Langs.InsertOnSubmit(lang);
        }

        public void UpdateLang(Lang lang)
        {
            this.DataContext.Langs.Attach(lang, this.ChangeSet.GetOriginal(lang));
        }
        
        #endregion

        #region ValueList

        public IQueryable<ValueList> GetValueList()
        {
            return this.DataContext.ValueLists;
        }

        /// <summary>
        /// Builds a control's value list from one of three sources: the saved entries for a
        /// FormRecordSet control, the list procedure for a control without a parent, or the child
        /// procedure run for each of the parent's values.
        /// </summary>
        private System.Linq.IQueryable<ValueList> GetValueList(ReportParameterControl reportParameterControl, int companyId)
        {
            List<ValueList> valueLists = new List<ValueList>();
            if (reportParameterControl.ParentParm == null)
            {
                if (reportParameterControl.ControlType == "FormRecordSet")
                {
                    // FormRecordSet values are the saved entries themselves, matched on the row id
                    // and parameter name.
                    IQueryable<RepParmDataList> repParmDataList = this.DataContext.RepParmDataLists.Where(item => item.RepParmDataId == reportParameterControl.RepParmDataID && item.ParameterName == reportParameterControl.ParameterName);
                    valueLists = this.GetFormRecordSetValueList(repParmDataList, reportParameterControl).ToList();
                }
                else
                {
                    // A left anti-join finds saved entries whose ValueId no longer appears as a
                    // RecId in the parameter's list. For example, saved ValueIds 5 and 7 against
                    // list RecIds 5 and 6 yield only the entry for 7.
                    var data = this.DataContext.RepParmDataLists.AsParallel()
                    .Where(x => x.RepParmDataId == reportParameterControl.RepParmDataID && x.ParameterName == reportParameterControl.ParameterName)
                    .ToArray()
                    .GroupJoin(
                        this.DataContext.RepParmGetList(this._uid, reportParameterControl.ParmId, this._lcid, companyId, null, null),
                        dataList => dataList.ValueId,
                        listValues => listValues.RecId,
                        (dataList, lol1) => new { dataList, lol1 })
                    .SelectMany(a => a.lol1.DefaultIfEmpty(), (a, lol) => new { a, lol })
                    .Where(a => a.lol == null)
                    .Select(a => a.a.dataList);

                    // The stale entries are deleted and submitted before the list is built, so
                    // they can no longer show as selected.
                    RepParmDataList[] dataListToRemove = data.AsParallel().ToArray();
                    this.DataContext.RepParmDataLists.DeleteAllOnSubmit(dataListToRemove);
                    this.DataContext.SubmitChanges();

                    // The list procedure is called again because its first result was consumed by
                    // the join and cannot be read twice.
                    RepParmGetListResult[] repParmGetListResult = this.DataContext.RepParmGetList(this._uid, reportParameterControl.ParmId, this._lcid, companyId, null, null).ToArray();

                    valueLists.AddRange(this.GetValueList(repParmGetListResult, reportParameterControl, null));
                }
            }
            else
            {
                // For a child control, each of the parent's values that parses as a positive
                // integer produces its own block of entries from the child procedure.
                IEnumerable<RepParmGetListResult> repParmGetListResult = null;
                foreach (var item in reportParameterControl.ParentParm.ValueLists)
                {
                    int valueId = -1;

                    if (Int32.TryParse(item.Value, out valueId) && valueId > 0)
                    {
                        string dataListCommand = "RepParmGetListChild {0},{1},{2},{3}";
                        // ExecuteQuery turns {0} to {3} into SQL parameters and maps the result
                        // columns to RepParmGetListResult by name; ToArray reads them before the
                        // next call.
                        repParmGetListResult = this.DataContext.ExecuteQuery<RepParmGetListResult>(dataListCommand, this._uid, reportParameterControl.ParentParm.ParmId, valueId, companyId).ToArray();
                        // The parent value is passed on as ParentRefID, so each child entry
                        // records which parent value it belongs to.
                        valueLists.AddRange(this.GetValueList(repParmGetListResult, reportParameterControl, valueId));
                    }
                }
            }

            return valueLists.AsQueryable();
        }

        /// <summary>
        /// Maps saved entries to value list items without display text, with the ValueId as the
        /// value and -1 as ParentRefID.
        /// </summary>
        private IEnumerable<ValueList> GetFormRecordSetValueList(IEnumerable<RepParmDataList> repParmDataList, ReportParameterControl reportParameterControl)
        {
            return repParmDataList.Select(x => new ValueList
                {
                    RepParmDataID = x.RepParmDataId,
                    RefType = x.ParameterName,
                    ParameterName = x.ParameterName,
                    Value = x.ValueId.ToString(),
                    ReportParameterControl = reportParameterControl,
                    ParentRefID = -1
                });
        }

        /// <summary>
        /// The saved ValueIds are loaded once, and each list entry is marked selected if its RecId
        /// is among them; ParentRefID is -1 when no parent value is given.
        /// </summary>
        private IEnumerable<ValueList> GetValueList(IEnumerable<RepParmGetListResult> repParmGetListResult, ReportParameterControl reportParameterControl, int? parentRefID)
        {
            var list = this.DataContext.RepParmDataLists
                 .Where(repParmDataList => repParmDataList.RepParmDataId == reportParameterControl.RepParmDataID && repParmDataList.ParameterName == reportParameterControl.ParameterName)
                 .Select(y => y.ValueId).ToArray();

            return repParmGetListResult.Select(valueList => new ValueList
            {
                IsSelected = list.Contains(valueList.RecId),
                RepParmDataID = reportParameterControl.RepParmDataID,
                RefType = reportParameterControl.RefType,
                DisplayText = valueList.RecText,
                ParameterName = reportParameterControl.ParameterName,
                Value = valueList.RecId.ToString(),
                ReportParameterControl = reportParameterControl,
                ParentRefID = parentRefID.GetValueOrDefault(-1)
            });
        }

        /// <summary>
        /// Stores a change of IsSelected: turning it on inserts a saved entry and turning it off
        /// deletes the first matching one. Without an original, or with an unchanged flag, nothing
        /// happens.
        /// </summary>
        public void UpdateValueList(ValueList valueList)
        {
            var originalItem = this.ChangeSet.GetOriginal<ValueList>(valueList);

            if (originalItem != null && originalItem.IsSelected != valueList.IsSelected)
            {
                //The record was not selected changed
                if (valueList.IsSelected)
                {
                    //So it must be enabled, thus added to the Database
                    var repParmDataList = new RepParmDataList()
                    {
                        RepParmDataId = valueList.RepParmDataID,
                        ParameterName = valueList.ParameterName,
                        ValueId = int.Parse(valueList.Value)
                    };

                    this.InsertRepParmDataList(repParmDataList);
                }
                else
                {
                    //The reocrd is not selected anymore, thus being deselected and therefor being deleted from the databate
                    RepParmDataList repParmDataList = this.DataContext.RepParmDataLists.FirstOrDefault(item => item.RepParmDataId == valueList.RepParmDataID && item.ParameterName == valueList.ParameterName && item.ValueId == int.Parse(valueList.Value));
                    if (repParmDataList != null)
                    {
                        this.DataContext.RepParmDataLists.DeleteOnSubmit(repParmDataList);
                        this.DataContext.SubmitChanges();
                    }
                }
            }
        }

        /// <summary>
        /// The value must parse as an integer, or int.Parse throws before anything is stored; the
        /// insert is submitted at once.
        /// </summary>
        public void InsertValueList(ValueList valueList)
        {
            var repParmDataList = new RepParmDataList()
            {
                RepParmDataId = valueList.RepParmDataID,
                ParameterName = valueList.ParameterName,
                ValueId = int.Parse(valueList.Value)
            };

            this.InsertRepParmDataList(repParmDataList);
        }

        /// <summary>
        /// Deletes every saved entry matching the row id, parameter name and integer value, so
        /// duplicates go too, in one submit.
        /// </summary>
        public void DeleteValueList(ValueList valueList)
        {
            IQueryable<RepParmDataList> repParmDataLists = this.DataContext.RepParmDataLists.Where(
                item =>
                    item.RepParmDataId == valueList.RepParmDataID &&
                    item.ParameterName == valueList.ParameterName &&
                    item.ValueId == int.Parse(valueList.Value)
                );
            
            foreach (RepParmDataList repParmDataList in repParmDataLists)
            {
                this.DataContext.RepParmDataLists.DeleteOnSubmit(repParmDataList);
            }
            this.DataContext.SubmitChanges();
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Reads the named property by reflection and returns it as text: null becomes an empty
        /// string, and a DateTime is formatted with the invariant culture so
        /// SetRepParmDataProperties can parse it back.
        /// </summary>
        private string GetControlValue(object target, string controlName)
        {
            Type t = target.GetType();
            object val = t.InvokeMember(controlName, System.Reflection.BindingFlags.GetProperty, null, target, new object[] { });

            string value = string.Empty;
            if (val != null)
            {
                if (val is DateTime)
                {
                    value = ((DateTime)val).ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    value = val.ToString();
                }
            }

            return value;
        }

        /// <summary>
        /// Converts the text value to the type of the named RepParmData property and sets it. For
        /// an int? property, "42" gives 42 and an empty string gives null through
        /// NullableConverter.
        /// </summary>
        private void SetRepParmDataProperties(object target, string propertyName, string value)
        {
            object valueToSet = value;
            PropertyInfo propertyInfo = typeof(RepParmData).GetProperty(propertyName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            Type type = propertyInfo.PropertyType;

            // A generic property type is handled as Nullable<T>, with conversion done by
            // NullableConverter.
            if (propertyInfo.PropertyType.IsGenericType)
            {
                //We are dealing with a Nullable type, cast it accordingly

                //For some reason I cant just use GenericTypeArguments, so I use GetGenericArguments = Same thing
                Type[] args = propertyInfo.PropertyType.GetGenericArguments();

                type = args[0];

                NullableConverter nullableConverter = new NullableConverter(propertyInfo.PropertyType);

                if (nullableConverter.CanConvertFrom(typeof(string)))
                {
                    string _value = value;
                    DateTime date;

                    // A value that parses as an invariant date is rewritten to month/day/year
                    // before conversion, and any time part is dropped.
                    if (DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out date))
                    {
                        //if the value is a date, it is forced, no matter what, to be in the end-user's date format but with the DateTimeFormat.
                        //This is done to avoid any possible Exception, caused by the userformat is different from the used format in the WorkBook parameter
                        //This can cause problems. This is a temporary fix, as the user might not understand, why their userformat gets disregarded.
                        _value = date.ToString("MM/dd/yyyy");
                    }

                    valueToSet = nullableConverter.ConvertFromInvariantString(_value);
                }
            }
            else
            {
                // Now a real Convert is done according to the value defined by in wbListSQL
                valueToSet = Convert.ChangeType(value, type);
            }

            // Reached with a string only when the target property is a string, because the other
            // paths produce converted values or null.
            if ((valueToSet is string) && String.IsNullOrWhiteSpace(valueToSet as string))
            {
                // In the special case where the target type is of type string, and the valueToSet is empty
                // the value is set to null, instead of being an empty string
                //
                // This should not change anything, but was made so, to ease the use of Database relations
                // in plugin's, as a value will not be accepted if an empty string is passed
                valueToSet = null;
            }

            // SetValue writes the converted value onto the tracked row; the caller's SubmitChanges
            // stores it.
            propertyInfo.SetValue(target, valueToSet, null);
        }
        
        #endregion

    }
}
