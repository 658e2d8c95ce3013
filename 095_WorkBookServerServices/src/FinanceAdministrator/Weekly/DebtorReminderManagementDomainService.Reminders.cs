/*
 * Serves the client's debtor reminder, interest accrual and reminder text screens over
 * DebtorReminderManagementDataClassesDataContext, for authenticated users in the Employee role.
 * Reads either return LINQ queries that the domain service framework can compose and run, or load
 * rows at once and copy them into data objects returned as in-memory queryables. Entity updates
 * attach the client's changed entity with its original values so the framework's submit writes the
 * difference, while UpdateTranslation, UpdateJobInvoiceAccrualDetailData and SelectDebtorDetail
 * change loaded rows and call SubmitChanges themselves. The methods that run status-returning
 * procedures pass the current user's id and hand any nonzero result to ThrowExceptionFromErrorID.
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
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    [RequiresAuthentication]
    public partial class DebtorReminderManagementDomainService : WorkBookDomainService<DebtorReminderManagementDataClassesDataContext>
    {

        /// <summary>
        /// Builds a display row per reminder run: the title joins id and title, e.g. id 12 with
        /// Title "March" gives "12 - March" and a null Title gives "12 - ", and IsGridReadOnly is
        /// set when Stat is 40 or 90.
        /// </summary>
        public List<DebtorReminderData> GetDebtorReminderData()
        {
            List<DebtorReminderData> debtorReminderDatas = new List<DebtorReminderData>();

            // Enumerating the table runs one SELECT over every DebtorReminder row in it.
            foreach (var drm in DataContext.DebtorReminders)
            {
                debtorReminderDatas.Add(new DebtorReminderData
                    {
                        DebtorReminderId = drm.DebtorReminderId,
                        Title = drm.DebtorReminderId + " - " + drm.Title,
                        Stat = drm.Stat,
                        IsGridReadOnly = (drm.Stat == 40 || drm.Stat == 90)
                    });
            }

            return debtorReminderDatas.ToList();
        }

        #region Operations

        /// <summary>
        /// Returns a composable query, so the framework can add the client's filters and paging
        /// before it runs; rows come sorted by debtor name.
        /// </summary>
        public IQueryable<DebtorReminderOperation> GetDebtorReminderOperation(int debtorReminderId)
        {
            return
                DataContext.DebtorReminderOperations
                .Where(x => x.DebtorReminderId == debtorReminderId)
                .OrderBy(x => x.DebtorName);
        }

        public IQueryable<DebtorReminderOperation> GetListMailInDebtorReminderOperation(int debtorReminderId, int? debtorId)
        {
            // Only operations with a reminder amount above zero are listed, so an operation with
            // amount 0 is left out of the mail list.
            IQueryable<DebtorReminderOperation> debtorReminderOperationQuery = DataContext.DebtorReminderOperations.Where(x => x.AmountReminder > 0 && x.DebtorReminderId == debtorReminderId);

            // With a debtor id the list narrows to that debtor; without one every qualifying
            // debtor of the run is returned.
            if (debtorId.HasValue)
                debtorReminderOperationQuery = debtorReminderOperationQuery.Where(x => x.DebtorId == debtorId);

            return debtorReminderOperationQuery.OrderBy(x => x.DebtorName).AsQueryable();
        }

        public void UpdateDebtorReminderOperation(DebtorReminderOperation debtorReminderOperation)
        {
            // Attaching with the original values the client sent lets LINQ to SQL compare them and
            // update the changed columns when the framework submits the change set; nothing is
            // read from the database here.
            DataContext.DebtorReminderOperations.Attach(debtorReminderOperation, ChangeSet.GetOriginal(debtorReminderOperation));
        }

        #endregion

        #region Invoices

        public IQueryable<DebtorReminderOperationInvoice> GetDebtorReminderOperationInvoice(int debtorReminderId, int debtorId)
        {
            return DataContext.DebtorReminderOperationInvoices.Where(x => x.DebtorReminderId == debtorReminderId && x.DebtorId == debtorId);
        }

        public void UpdateDebtorDebtorReminderOperationInvoice(DebtorReminderOperationInvoice debtorReminderOperationInvoice)
        {
            // Same attach-with-original pattern as for operations, applied to the invoice rows of
            // a debtor in a run.
            DataContext.DebtorReminderOperationInvoices.Attach(debtorReminderOperationInvoice, ChangeSet.GetOriginal(debtorReminderOperationInvoice));
        }

        #endregion

        #region Debtor Reminder Text [DebtorReminderText]

        public IQueryable<DebtorReminderText> GetDebtorReminderText()
        {
            // Texts are limited to the session's current company and sorted by reminder number.
            return DataContext.DebtorReminderTexts.Where(x => x.CompId == CurrentCompanyId).OrderBy(x => x.ReminderNumber);
        }

        public void InsertDebtorReminderText(DebtorReminderText debtorReminderText)
        {
            // Queued only; the row is inserted when the framework submits the change set.
            DataContext.DebtorReminderTexts.InsertOnSubmit(debtorReminderText);
        }

        public void UpdateDebtorDebtorReminderText(DebtorReminderText debtorReminderText)
        {
            DataContext.DebtorReminderTexts.Attach(debtorReminderText, ChangeSet.GetOriginal(debtorReminderText));
        }

        public void DeleteDebtorReminderText(DebtorReminderText debtorReminderText)
        {
            // The entity must be tracked by the context before DeleteOnSubmit accepts it; the
            // delete itself runs at submit.
            DataContext.DebtorReminderTexts.Attach(debtorReminderText);
            DataContext.DebtorReminderTexts.DeleteOnSubmit(debtorReminderText);
        }

        /// <summary>
        /// Update
        /// </summary>
        public void UpdateTranslation(Translation translation)
        {
            // Finds the language row whose RecId equals the Translation's ID; when none matches,
            // no field is changed.
            var messageCatalog = DataContext.DebtorReminderTextLangs.Where(x => x.RecId == translation.ID).FirstOrDefault();
            if (messageCatalog != null)
            {
                messageCatalog.ReminderSubject = translation.ReminderSubject;
                messageCatalog.ReminderBody = translation.ReminderBody;
                messageCatalog.ReportReminderDescriptionText = translation.ReportReminderDescriptionText;
            }

            // Submits within this call, so the copied subject, body and report text are written
            // before the method returns.
            DataContext.SubmitChanges();
        }

        #endregion

        #region Makuleres association data

        /// <summary>
        /// GetArpAccountData
        /// </summary>
        public IQueryable<ArpAccountData> GetArpAccountData(int activeCompId)
        {
            // An account qualifies when it belongs to the company, has ArpAccType 0 and its
            // ArpTrans rows have a RemAmt sum other than zero; e.g. transactions of 100 and -100
            // sum to 0 and drop the account, while 100 and -40 keep it.
            var result = DataContext.ArpAccounts
                            .Where(a => a.CompId == activeCompId && DataContext.ArpTrans.GroupBy(at => at.ArpAccId).Where(g => g.Sum(x => x.RemAmt) != 0).Select(g => g.Key).Contains(a.ArpAccId) && a.ArpAccType == 0)
                            .OrderBy(a => a.ArpAccName)
                            .Select(a => new { a.ArpAccId, Expr = a.ArpAccNo + " - " + a.ArpAccName, ArpAccgrpId = (int?)a.ArpAccGrpId, ArpGrpId = (int?)a.ArpGrpId });

            List<ArpAccountData> tranArpAccounts = new List<ArpAccountData>();
            if (result != null)
            {
                // Count runs its own query; the foreach below runs the projection again to read
                // the rows.
                if (result.Count() > 0)
                {
                    foreach (var item in result)
                    {
                        // Each projected row is copied into an ArpAccountData, keeping the "number
                        // - name" text as Expr.
                        tranArpAccounts.Add(new ArpAccountData()
                        {
                            ArpAccId = item.ArpAccId,
                            Expr = item.Expr,
                            ArpAccgrpId = item.ArpAccgrpId,
                            ArpGrpId = item.ArpGrpId
                        });
                    }
                }
            }

            // The list is returned as an in-memory queryable, so any filter the client adds is
            // applied to these objects rather than in SQL.
            return tranArpAccounts.AsQueryable();
        }

        /// <summary>
        /// GetArpAccGrp
        /// </summary>
        public IQueryable<ArpAccGrp> GetArpAccGrp(int activeCompId)
        {
            // Only groups that have a DebtorAccId are returned, sorted by title.
            return DataContext.ArpAccGrps.Where(x => x.CompId == activeCompId && x.DebtorAccId != null).OrderBy(x => x.Title);
        }

        /// <summary>
        /// GetArpGrp
        /// </summary>
        public IQueryable<ArpGrp> GetArpGrp(int activeCompId)
        {
            return DataContext.ArpGrps.Where(x => x.CompId == activeCompId).OrderBy(x => x.ArpGrpDesc);
        }

        #endregion

        #region Debtor Reminder

        /// <summary>
        /// Denne sp er bygd slik at rykksaken godkjenner seg selv. DebtorReminderApproveERP tar seg av 
        /// oppdatering av data i tabellen DebtorReminderOperation fra DebtorReminderApprove i WorkBook.
        /// DebtorReminderOperation bør da være oppdatert med beløp i rykkerkolonnene som kan brukes til
        /// å oppdatere forfalte faktura dersom noen faktura skulle ha vært godkjent manuelt. 
        /// merk at det i utgangspunktet ikke er tillatt å manuelt godkjenne faktura til rentefakturering.
        /// </summary>
        public int DebtorReminderApprove(int debtorReminderId)
        {
            // The procedure runs with the current user's id; a nonzero result goes to
            // ThrowExceptionFromErrorID, and on the success path the returned value is 0.
            int result = DataContext.DebtorReminderApprove(CurrentUser.UserID, debtorReminderId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            return result;
        }

        public int DebtorReminderCreateNewOperation(bool? includeBlockedDebtors, decimal? minTotalDebtorDueAmount, int? dueDaysTo, int? dueDaysFrom, int? minDaysFromLastOperation, int? arpGrpId, int? arpAccGrpId, int? debtorId, DateTime? reminderDate)
        {
            // Passed by ref so the procedure can write the new run's id into it; that id is what
            // the method returns.
            int? debtorReminderId = 0;

            // The arguments follow the procedure's parameter order, not this method's: the company
            // comes from the session, and the due-day range goes in as from, then to.
            int result = DataContext.DebtorReminderCreateNewOperation(CurrentUser.UserID,
                                                                      ref debtorReminderId,
                                                                      CurrentCompanyId,
                                                                      reminderDate,
                                                                      debtorId,
                                                                      arpAccGrpId,
                                                                      arpGrpId,
                                                                      minDaysFromLastOperation,
                                                                      dueDaysFrom,
                                                                      dueDaysTo,
                                                                      minTotalDebtorDueAmount,
                                                                      includeBlockedDebtors);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            // Value throws if the procedure leaves the id null.
            return debtorReminderId.Value;

        }

        /// <summary>
        /// DebtorReminderDelete
        /// </summary>
        public int DebtorReminderDelete(int debtorReminderId)
        {
            // Same status handling as DebtorReminderApprove: the result is returned after any
            // nonzero value has gone to ThrowExceptionFromErrorID.
            int result = DataContext.DebtorReminderDelete(CurrentUser.UserID, debtorReminderId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return result;
        }

        #endregion

        #region FinDebtorInterestGroup

        public IQueryable<FinDebtorInterestGroup> GetFinDebtorInterestGroups()
        {
            // Returns the whole table as a composable query.
            var id = DataContext.FinDebtorInterestGroups;
            return id;
        }

        #endregion

        #region JobInvoiceAccrual

        /// <summary>
        /// DebtorInvoiceInterestCalculations
        /// </summary>
        public IQueryable<JobInvoiceAccrualData> GetDebtorInvoiceInterestCalculations(int? compId)
        {
            // The accruals of the company are joined with the rows of EnumTable(667); only
            // accruals whose CalculationTypeId equals an EnumVal there are kept, and that row's
            // EnumDescr becomes the calculation type.
            var sac = DataContext.GetJobInvoiceAccrualList(compId);
            var ev = DataContext.EnumTable(667);

            // Sorted by status, then by accrual id descending within a status; e.g. ids 5 and 9
            // with the same status come out as 9, then 5.
            var result = sac
                .Join(ev, j => j.CalculationTypeId, e => e.EnumVal,
                (j, e) => new
                {
                    CalculationType = e.EnumDescr,
                    j.JobInvoiceAccrualId,
                    j.CalculationDate,
                    j.RespiteDays,
                    j.CreatedBy,
                    j.ApproveDate,
                    j.ApprovedBy,
                    j.JournalNumber,
                    j.PostDate,
                    j.StatusId,
                    StatusText = j.AccrualStatus
                })
                .OrderBy(x => x.StatusId).ThenByDescending(x => x.JobInvoiceAccrualId);

            List<JobInvoiceAccrualData> tList = new List<JobInvoiceAccrualData>();
            // Enumerating runs the joined query; each row is copied into a JobInvoiceAccrualData,
            // with ApprovedBy going into ApprovedByName.
            foreach (var x in result)
            {
                tList.Add(new JobInvoiceAccrualData
                {
                    CalculationType = x.CalculationType,
                    JobInvoiceAccrualId = x.JobInvoiceAccrualId,
                    CalculationDate = x.CalculationDate,
                    RespiteDays = x.RespiteDays,
                    CreatedBy = x.CreatedBy,
                    ApproveDate = x.ApproveDate,
                    ApprovedByName = x.ApprovedBy,
                    JournalNumber = x.JournalNumber,
                    PostDate = x.PostDate,
                    StatusId = x.StatusId,
                    StatusText = x.StatusText
                });
            }

            return tList.AsQueryable();
        }

        #endregion

        #region JobInvoiceAccrualDetail

        /// <summary>
        /// DebtorInvoiceInterestCalculationDetail
        /// </summary>
        public IQueryable<JobInvoiceAccrualDetailData> GetDebtorInvoiceInterestCalculationDetail(int? jobInvoiceAccrualId)
        {
            // The detail rows for the accrual id are read once and copied into
            // JobInvoiceAccrualDetailData objects, which UpdateJobInvoiceAccrualDetailData later
            // matches back by JobInvoiceAccrualDetailId.
            var sapd = DataContext.GetJobInvoiceAccrualDetails(jobInvoiceAccrualId);

            List<JobInvoiceAccrualDetailData> tList = new List<JobInvoiceAccrualDetailData>();
            foreach (var x in sapd)
            {
                tList.Add(new JobInvoiceAccrualDetailData
                {
                    DoSelect = x.DoSelect,
                    JobInvoiceAccrualDetailId = x.JobInvoiceAccrualDetailId,
                    JobInvoiceAccrualId = x.JobInvoiceAccrualId,
                    DebtorNumber = x.DebtorNumber,
                    DebtorName = x.DebtorName,
                    InvoiceNumber = x.InvoiceNumber,
                    DueDate = x.DueDate,
                    CalculationDate = x.CalculationDate,
                    DueDays = x.DueDays,
                    BalanceAmount = x.BalanceAmount,
                    RateOfInterestPercent = x.RateOfInterestPercent,
                    AccrualOfInterestAmount = x.AccrualOfInterestAmount,
                    AccrualPreviousAmount = x.AccrualPreviousAmount,
                    AccrualRestAmount = x.AccrualRestAmount,
                    ReminderChargeAmount = x.ReminderChargeAmount,
                    PostAmount = x.PostAmount,
                    ApproveDate = x.ApproveDate,
                    ApprovedByName = x.ApprovedBy,
                    JournalNumber = x.JournalNumber,
                    PostDate = x.PostDate,
                    LastCalculationDate = x.LastCalculationDate,
                    ReportLayoutId = x.ReportLayoutId
                });
            }

            return tList.AsQueryable();
        }

        /// <summary>
        /// Get JobInvoiceAccrualDetailLine for specified InvoiceAccrualDetail
        /// </summary>
        public IQueryable<JobInvoiceAccrualDetailLine> GetJobInvoiceAccrualDetailLines(int? jobInvoiceAccrualDetailId)
        {
            // Returns a composable query of the lines of one accrual detail.
            var result = DataContext.JobInvoiceAccrualDetailLines.Where(x => x.JobInvoiceAccrualDetailId == jobInvoiceAccrualDetailId);
            return result;
        }

        #endregion

        #region ArpDebtorDueInvoiceList

        public IQueryable<ArpDebtorDueInvoiceListData> GetDebtorWithCompleteSetup(int? compId)
        {
            // A debtor counts as fully set up when it belongs to compId, appears in
            // ArpDebtorDueInvoiceList, and has both a reminder charge amount and a yearly interest
            // percent set.
            var result = DataContext.ArpAccounts.Where(aa => (aa.CompId == compId) &&
                DataContext.ArpDebtorDueInvoiceLists.Select(a => a.ArpAccId).Contains(aa.ArpAccId) &&
                (aa.ReminderChargeAmount.HasValue) &&
                (aa.AccrualOfInterestYearPercent.HasValue))
            .Select(aa => new { aa.ArpAccId, aa.ArpAccNo, aa.ArpAccName, aa.ArpAccGrpId });

            List<ArpDebtorDueInvoiceListData> tList = new List<ArpDebtorDueInvoiceListData>();
            foreach (var x in result)
            {
                // ArpAccGrpId.Value throws if a selected account has no group.
                tList.Add(new ArpDebtorDueInvoiceListData
                {
                    ArpAccId = x.ArpAccId,
                    ArpAccNo = x.ArpAccNo,
                    ArpAccName = x.ArpAccName,
                    ArpAccGrpId = x.ArpAccGrpId.Value
                });
            }

            return tList.AsQueryable();
        }

        public IQueryable<ArpDebtorDueInvoiceListData> GetDebtorWithNonCompleteSetup(int? compId)
        {
            // Returns every due-invoice list row of the company, without the setup checks above;
            // each row again needs an ArpAccGrpId for Value to succeed.
            var result = DataContext.ArpDebtorDueInvoiceLists.Where(a => a.CompId == compId);

            List<ArpDebtorDueInvoiceListData> tList = new List<ArpDebtorDueInvoiceListData>();
            foreach (var x in result)
            {
                tList.Add(new ArpDebtorDueInvoiceListData
                {
                    ArpAccId = x.ArpAccId,
                    ArpAccNo = x.ArpAccNo,
                    ArpAccName = x.ArpAccName,
                    ArpAccGrpId = x.ArpAccGrpId.Value
                });
            }

            return tList.AsQueryable();
        }

        #endregion

        #region JobInvoiceAccural Transactions

        public void UpdateJobInvoiceAccrualDetailData(JobInvoiceAccrualDetailData entity)
        {
            // Only ReportLayoutId is taken from the client's object; nothing is written when the
            // row is missing or its layout is unchanged.
            JobInvoiceAccrualDetail dbEntity = DataContext.JobInvoiceAccrualDetails.FirstOrDefault(x => x.JobInvoiceAccrualDetailId == entity.JobInvoiceAccrualDetailId);
            if (dbEntity != null)
            {
                if (dbEntity.ReportLayoutId != entity.ReportLayoutId)
                {
                    dbEntity.ReportLayoutId = entity.ReportLayoutId;
                    // The data object is built by this service, so the change is made on the
                    // loaded entity and submitted here.
                    DataContext.SubmitChanges();
                }
            }
        }

        public void UpdateJobInvoiceAccrualDetailLine(JobInvoiceAccrualDetailLine entity)
        {
            // Same attach-with-original pattern, so the line's changed columns are written when
            // the framework submits.
            DataContext.JobInvoiceAccrualDetailLines.Attach(entity, ChangeSet.GetOriginal(entity));
        }

        public IQueryable<ArpAccGrp> GetDebtorGroups(int? compId)
        {
            // Same groups as GetArpAccGrp, but unsorted and taking a nullable company id.
            return DataContext.ArpAccGrps.Where(a => a.CompId == compId && a.DebtorAccId.HasValue);
        }

        [Invoke]
        public int? CreateNewDebtor(int? compId, bool? showMe, int? debtor, int? debtorGrp, int? calculationType, DateTime? calculationDate, int? respiteDays, DateTime? maximumCalculationDate, int? debtorInterestGroup)
        {
            // Starts null and is passed by ref; the procedure writes the new accrual's id into it.
            int? jobInvoiceAccrualId = null;
            // The arguments follow the procedure's order, so debtorInterestGroup is passed before
            // calculationType.
            int result = DataContext.JobInvoiceAccrualAdd(CurrentUser.UserID, compId, showMe, debtor, debtorGrp, debtorInterestGroup, calculationType, calculationDate, respiteDays, ref jobInvoiceAccrualId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return jobInvoiceAccrualId;
        }

        [Invoke]
        public int? DeleteDebtor(int? jobInvoiceAccrualId)
        {
            int result = DataContext.JobInvoiceAccrualDelete(CurrentUser.UserID, jobInvoiceAccrualId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return result;
        }

        [Invoke]
        public void SelectDebtorDetail(List<int> id, bool selected)
        {
            // Every JobInvoiceAccrualDetail row is loaded and checked against the id list; e.g.
            // ids [3, 7] with selected true set DoSelect on rows 3 and 7 only, and ids with no row
            // are ignored.
            Table<JobInvoiceAccrualDetail> details = DataContext.JobInvoiceAccrualDetails;
            foreach (JobInvoiceAccrualDetail detail in details)
            {
                foreach (int t in id)
                {
                    if (detail.JobInvoiceAccrualDetailId == t)
                    {
                        detail.DoSelect = selected;
                        break;
                    }
                }
            }
            // One SubmitChanges writes every changed DoSelect flag together; rows whose flag
            // already had the value are not updated.
            DataContext.SubmitChanges();
        }

        [Invoke]
        public int? ApproveDebtor(int? compId, int? jobInvoiceAccrualId)
        {
            int? JournalNumber = null;
            // The posting procedure returns the journal number through ref; it stays null if the
            // procedure sets none.
            int result = DataContext.jobInvoiceAccrualPosting(CurrentUser.UserID, compId, jobInvoiceAccrualId, ref JournalNumber);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return JournalNumber;
        }

        #endregion

        #region Report Layout Path

        public IQueryable<RepLayout> GetDebtorReminderListLayouts()
        {
            // Layouts of report 344 that are active or have no active flag, and that are shared
            // (no company) or belong to the current company, in layout id order.
            return DataContext.RepLayouts.Where(x => x.RepId == 344 && (x.IsActive == true || x.IsActive == null) && (x.CompId == null || x.CompId == CurrentCompanyId)).OrderBy(x => x.LayoutId);
        }

        public IQueryable<RepLayout> Get433RepLayouts()
        {
            // Same active and company rules as above, for report 433.
            return DataContext.RepLayouts.Where(x => x.RepId == 433 && (x.IsActive == true || x.IsActive == null) && (x.CompId == null || x.CompId == CurrentCompanyId)).OrderBy(x => x.LayoutId);
        }

        #endregion

        #region Reminder operations, texts and accrual reversal

        public IQueryable<DebtorReminderOperation> GetDebtorReminderOperations()
        {
            // Returns every operation as a composable query.
            return DataContext.DebtorReminderOperations;
        }

        /// <summary>
        /// The reminder text's subject, body and report text in each language (dbo.DebtorReminderTextLang with the
        /// language's name); UpdateTranslation writes them back by RecId.
        /// </summary>
        public IQueryable<Translation> GetTranslation(int activeDebtorReminderId)
        {
            // An inner join, so a text-language row whose LCID has no Langs row is left out.
            var query = from t in DataContext.DebtorReminderTextLangs
                        join l in DataContext.Langs on t.LCID equals l.LCID
                        where t.DebtorReminderTextId == activeDebtorReminderId
                        orderby l.LangName
                        select new { t.RecId, t.LCID, l.LangName, t.ReminderSubject, t.ReminderBody, t.ReportReminderDescriptionText };

            // AsEnumerable runs the SQL; the rows are then mapped to Translation in memory, with
            // RecId becoming ID, and fixed in a list.
            return query.AsEnumerable().Select(t => new Translation
            {
                ID = t.RecId,
                LCID = t.LCID,
                LangName = t.LangName,
                ReminderSubject = t.ReminderSubject,
                ReminderBody = t.ReminderBody,
                ReportReminderDescriptionText = t.ReportReminderDescriptionText
            }).ToList().AsQueryable();
        }

        [Invoke]
        public void JobInvoiceAccrualReverse(DateTime? date, int? id)
        {
            // A nonzero procedure result goes to ThrowExceptionFromErrorID; a zero result ends the
            // call with nothing returned.
            int result = DataContext.JobInvoiceAccrualReverse(CurrentUser.UserID, date, id);
            if (result != 0)
                ThrowExceptionFromErrorID(result);
        }

        #endregion
    }
}
