/*
 * Serves the client's personal expense entries over WCF RIA Services. Reads come from the
 * GetExpenseEntryList procedure. Inserts, deletes, duplicates, approvals and rejections call
 * stored procedures that return an int status, and any non-zero status is handed to
 * ThrowExceptionFromErrorID. UpdateDisbursementEntry instead copies fields onto the tracked
 * ExpenseEntry row. The lookup queries feed the entry page's lists, and several build their DTOs
 * in memory after ToList. Every operation requires an authenticated user in the Employee role, and
 * many act as CurrentUser.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.StorageProvider;
using WorkBook.Server.Services.TimeAndExpense.Disbursement;

// Implements application logic using the DisbursementDataClassesDataContext context: the personal expense entries
// (dbo.ExpenseEntry through dbo.GetExpenseEntryList and the ExpenseEntry procedures) of the client's
// DisbursementDomainContext.

namespace WorkBook.Server.Services.TimeAndExpense
{
    /// <summary>
    /// RIA Services checks these attributes before each query, update or invoke, so an
    /// unauthenticated caller or a caller without the Employee role is refused.
    /// </summary>
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public class DisbursementDomainService : WorkBookDomainService<DisbursementDataClassesDataContext>
    {
        #region DisbursementEntry

        /// <summary>
        /// Lists only the current user's entries, in voucher-date order.
        /// </summary>
        public IQueryable<DisbursementEntry> GetDisbursementEntries()
        {
            return ToDisbursementEntries(base.DataContext.GetExpenseEntryList(CurrentUser.UserID));
        }

        /// <summary>
        /// Reads any employee's list and keeps rows whose ApprovalStatus equals approvedStatus. For
        /// example, 60 keeps only the rows with status 60 (ApprovalStatus.Posted).
        /// </summary>
        public IQueryable<DisbursementEntry> GetDisbursementEntryByEmpID(int employeeID, int approvedStatus)
        {
            return ToDisbursementEntries(base.DataContext.GetExpenseEntryList(employeeID).Where(x => x.ApprovalStatus == approvedStatus));
        }

        private static IQueryable<DisbursementEntry> ToDisbursementEntries(IQueryable<GetExpenseEntryListResult> list)
        {
            // ToList runs the query once, ordered by VoucherDate, and the DTOs are built in
            // memory. AsQueryable only wraps the list, so any further client query operators run
            // in memory, not in SQL.
            return list.OrderBy(x => x.VoucherDate).ToList().Select(x => new DisbursementEntry
            {
                RecID = x.RecID,
                EmployeeID = x.EmployeeID,
                JobID = x.JobID,
                ReimbursementTypeID = x.ReimbursementTypeID,
                VoucherDate = x.VoucherDate,
                Description = x.Description,
                CurrencyID = x.CurrencyID,
                CurrencyAmount = x.CurrencyAmount,
                ErrorDescription = x.ErrorDescription,
                JobName = x.JobName,
                VoucherNumber = x.VoucherNumber,
                CreditorID = x.CreditorID,
                IsApproved = x.IsApproved,
                LocationId = x.LocationId,
                StateId = x.StateId,
                CountyId = x.CountyId,
                TaxCode = x.TaxCode,
                LocationName = x.LocationName,
                StateName = x.StateName,
                CountyName = x.CountyName,
                CompInitial = x.CompInitial,
                TaxCodeId = x.TaxCodeId,
                ApprovalEmployeeDate = x.ApprovalEmployeeDate,
                ApprovalRejectComment = x.ApprovalRejectComment,
                ApprovalRejectDate = x.ApprovalRejectDate,
                ApprovalRejectResourceId = x.ApprovalRejectResourceId,
                ApprovalStatus = x.ApprovalStatus,
                ApprovalRejectResourceName = x.ApprovalRejectResourceName,
                ReceiptFile = x.ReceiptFile,
                MissingApproval = x.MissingApproval,
                SalesTaxMethodID = x.SalesTaxMethodID,
                CompId = x.CompId,
                CreditorDisplayText = x.CreditorDisplayText,
                ReqText = x.ReqText,
                ReqId = x.ReqId,
                VoucherFileName = x.VoucherFileName
            }).AsQueryable();
        }

        public void InsertDisbursementEntry(DisbursementEntry entity)
        {
            // The procedure fills newRecID through the ref argument; it starts as null.
            int? newRecID = null;
            // The entry is created with the caller's id, the entry's employee and job, date, text,
            // currency and amount. The seventh argument is passed as null.
            int retVal = base.DataContext.ExpenseEntryAdd(CurrentUser.UserID, entity.EmployeeID, entity.JobID, ref newRecID, entity.VoucherDate, entity.Description, null, entity.CurrencyID, entity.CurrencyAmount);
            // A non-zero status is handed to ThrowExceptionFromErrorID before RecID is set.
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);

            // If the procedure leaves the id null, RecID becomes 0. RIA Services returns the new
            // key to the client entity.
            entity.RecID = newRecID ?? 0;
        }

        public void UpdateDisbursementEntry(DisbursementEntry entity)
        {
            // The entry is a row of dbo.GetExpenseEntryList; its own fields are written to the dbo.ExpenseEntry row.
            var expenseEntry = base.DataContext.ExpenseEntries.Single(x => x.RecID == entity.RecID);
            // Single throws when no row, or more than one row, has the RecID. Only these twelve
            // fields are copied; others, such as ReceiptFile and the approval fields, keep their
            // stored values. There is no SubmitChanges here; the change stays on the tracked row.
            expenseEntry.JobID = entity.JobID;
            expenseEntry.VoucherDate = entity.VoucherDate;
            expenseEntry.VoucherNumber = entity.VoucherNumber;
            expenseEntry.Description = entity.Description;
            expenseEntry.CurrencyID = entity.CurrencyID;
            expenseEntry.CurrencyAmount = entity.CurrencyAmount;
            expenseEntry.CreditorID = entity.CreditorID;
            expenseEntry.LocationId = entity.LocationId;
            expenseEntry.StateId = entity.StateId;
            expenseEntry.CountyId = entity.CountyId;
            expenseEntry.TaxCodeId = entity.TaxCodeId;
            expenseEntry.ReqId = entity.ReqId;
        }

        public void DeleteDisbursementEntry(DisbursementEntry entity)
        {
            // Deletion goes through the procedure with the current user and company, not through
            // the table.
            int retVal = base.DataContext.ExpenseEntryDelete(CurrentUser.UserID, CurrentUser.CompId, entity.RecID);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);
        }

        [Invoke]
        public void DeleteMultipleDisbursementEntries(List<int> RecordsToDelete)
        {
            // Ids are deleted one at a time in list order. A non-zero status throws at once, so
            // later ids are not attempted. An empty list does nothing.
            foreach (int recId in RecordsToDelete)
            {
                int retVal = base.DataContext.ExpenseEntryDelete(CurrentUser.UserID, CurrentUser.CompId, recId);
                if (retVal != 0)
                    ThrowExceptionFromErrorID(retVal);
            }
        }

        [Invoke]
        public int? DuplicateDisbursementEntrySP(int? copyRecId)
        {
            int? newRecId = null;
            // copyRecId is passed as given, null included, and the procedure returns the copy's id
            // through newRecId.
            int retVal = base.DataContext.ExpenseEntryDuplicate(CurrentUser.UserID, copyRecId, ref newRecId);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);

            // The new id, or null if the procedure set none.
            return newRecId;
        }

        [Invoke]
        public int? ExpenseEntryAdd(int resourceId, int jobId, int? arpId, int? expenseId)
        {
            int? newRecID = null;
            // Creates an entry dated today with only the resource, job, account and expense type
            // set; every other optional argument is null.
            int retVal = base.DataContext.ExpenseEntryAddExtended(CurrentUser.UserID, resourceId, jobId, ref newRecID, DateTime.Today, null, null, null, null, arpId, expenseId, null, null, null, null, null);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);

            return newRecID;
        }

        [Invoke]
        public int? ExpenseEntryAddExtended(int resourceId, int? jobId, int? arpId, int expenseId, string description, decimal? amount, DateTime? date, int? currencyId, int? activityid, int? salestaxid, int compId, int? locationId, int? companyCurrencyId, decimal? companyAmount)
        {
            int? newRecID = null;
            // Unlike ExpenseEntryAdd, the job may be null, and a null date becomes today.
            int retVal = base.DataContext.ExpenseEntryAddExtended(CurrentUser.UserID, resourceId, jobId, ref newRecID, date ?? DateTime.Today, description, activityid, currencyId, amount, arpId, expenseId, salestaxid, locationId, compId, companyCurrencyId, companyAmount);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);

            return newRecID;
        }

        [Invoke]
        public int ApproveExpenseList(int uid, List<int> recIds)
        {
            // retVal is the status of the last approval. An empty list returns 0 without calling
            // the procedure.
            int retVal = 0;
            foreach (int recId in recIds)
            {
                // Each id is approved as CurrentUser. A non-zero status throws and stops the loop,
                // leaving the remaining ids unapproved.
                retVal = base.DataContext.ExpenseEntryApprove(CurrentUser.UserID, recId);
                if (retVal != 0)
                    ThrowExceptionFromErrorID(retVal);
            }

            return retVal;
        }

        [Invoke]
        public int ApproveIndividualExpense(int uid, int recId)
        {
            // Approves one entry as CurrentUser and returns the procedure's status.
            int retVal = base.DataContext.ExpenseEntryApprove(CurrentUser.UserID, recId);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);

            return retVal;
        }

        [Invoke]
        public void RejectExpenseEntry(int id, string text)
        {
            // The rejection text goes to the procedure together with the entry id and CurrentUser.
            int retVal = base.DataContext.ExpenseEntryReject(CurrentUser.UserID, id, text);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);
        }

        [Invoke]
        public void AttachVoucherFileNameToExpense(string filename, int id)
        {
            // Single throws if the id matches no row. The file name is stored as given, and
            // SubmitChanges saves it at once, unlike UpdateDisbursementEntry.
            var expenseEntry = base.DataContext.ExpenseEntries.Single(x => x.RecID == id);
            expenseEntry.ReceiptFile = filename;
            base.DataContext.SubmitChanges();
        }

        /// <summary>
        /// The name must be relative and contain no '..' segment. For example, 'a/b.pdf' passes,
        /// while '../b.pdf' or a rooted path throws DomainException before the database is read.
        /// </summary>
        [Invoke]
        public void FileDelete(string file)
        {
            // A receipt file of the user's company's voucher archive (the folder the entry dialog uploads to).
            if (string.IsNullOrEmpty(file) || Path.IsPathRooted(file) || file.Split(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar).Any(s => s == ".."))
                throw new DomainException("Invalid voucher file name: " + file);

            // ExecuteQuery turns {0} into a SQL parameter, so CompId is not spliced into the text.
            // Single throws if the company row is missing.
            var archive = base.DataContext.ExecuteQuery<VoucherArchive>("SELECT VoucherFileArchivePathStorageProviderId, VoucherFileArchivePath FROM dbo.Comp WHERE CompID = {0}", CurrentUser.CompId).Single();
            // If no storage provider or no archive path is set, nothing is deleted and no error is
            // raised.
            if (archive.VoucherFileArchivePathStorageProviderId != null && !string.IsNullOrEmpty(archive.VoucherFileArchivePath))
            {
                // Path.Combine joins the archive folder and the relative name, and the company's
                // storage provider deletes the result.
                StorageProviderDomainService.GetStorageProvider(archive.VoucherFileArchivePathStorageProviderId.Value).DeleteFile(Path.Combine(archive.VoucherFileArchivePath, file));
            }
        }

        /// <summary>
        /// ExecuteQuery fills objects by matching column names to property names, so these two
        /// properties must keep the names the SELECT uses.
        /// </summary>
        private class VoucherArchive
        {
            public int? VoucherFileArchivePathStorageProviderId { get; set; }
            public string VoucherFileArchivePath { get; set; }
        }

        #endregion DisbursementEntry

        #region ExpenseEntrySalesTax

        public IQueryable<ExpenseEntrySalesTax> GetExpenseEntrySalesTax(int expenseId)
        {
            // Returns the tax rows of one expense entry, lowest LevelNumber first.
            return base.DataContext.ExpenseEntrySalesTaxes.Where(x => x.ExpenseEntryId == expenseId).OrderBy(x => x.LevelNumber);
        }

        public void UpdateExpenseEntrySalesTax(ExpenseEntrySalesTax entity)
        {
            // Attaching with the change set's original lets LINQ to SQL compare members and update
            // only those that changed, once the context submits.
            base.DataContext.ExpenseEntrySalesTaxes.Attach(entity, base.ChangeSet.GetOriginal(entity));
        }

        [Invoke]
        public void ResetExpenseEntrySalesTax(int expenseId)
        {
            // Usetype 1: an expense entry (the posting type the sales tax procedures take for it).
            int retVal = base.DataContext.ExpenseEntrySetTax(CurrentUser.UserID, expenseId, true, 1);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);
        }

        public IQueryable<SalesTaxCustom> GetSalesTaxCustom()
        {
            // Only active codes are listed. The into/DefaultIfEmpty pairs are left joins, so a
            // code with no county or state still appears, with a null name, ordered by level and
            // then by code.
            var codes = from code in base.DataContext.SalesTaxCodes
                        where code.IsActive
                        join county in base.DataContext.CountryCounties on code.CountyId equals county.CountryCountyID into counties
                        from county in counties.DefaultIfEmpty()
                        join state in base.DataContext.CountryStates on code.StateId equals state.CountryStateId into states
                        from state in states.DefaultIfEmpty()
                        orderby code.LevelNumber, code.TaxCode
                        select new { code.TaxCodeId, code.TaxCode, code.TaxCodeDescription, code.LevelNumber, code.SalesTaxMethodId, CountyName = county.CountyName, StateName = state.StateName };

            // Null names become empty strings. For example, a code with a state but no county gets
            // CountyName "".
            return codes.ToList().Select(x => new SalesTaxCustom
            {
                TaxCodeId = x.TaxCodeId,
                TaxCode = x.TaxCode,
                TaxCodeDescription = x.TaxCodeDescription,
                LevelNumber = x.LevelNumber,
                SalesTaxMethodId = x.SalesTaxMethodId,
                CountyName = x.CountyName ?? string.Empty,
                StateName = x.StateName ?? string.Empty
            }).AsQueryable();
        }

        [Invoke]
        public int? GetSalesTaxMethodForJob(int jobid)
        {
            // Joins the job's SelID to the company id. SingleOrDefault gives null when the job is
            // missing, and throws if the join yields more than one row.
            return (from job in base.DataContext.Jobs
                    join comp in base.DataContext.Comps on job.SelID equals comp.CompID
                    where job.JobID == jobid
                    select comp.SalesTaxMethodID).SingleOrDefault();
        }

        [Invoke]
        public bool ShowSalesTaxCodeColumn()
        {
            // True only when the user's company has a SalesTaxMethodID that is neither null nor 0.
            return base.DataContext.Comps.Any(x => x.CompID == CurrentUser.CompId && x.SalesTaxMethodID != null && x.SalesTaxMethodID != 0);
        }

        #endregion ExpenseEntrySalesTax

        #region Lists

        public IQueryable<Disbursement.Act> GetActivity()
        {
            // Active activities only, sorted by text.
            return base.DataContext.Acts.Where(x => x.IsActive).OrderBy(x => x.ActTxt);
        }

        public IQueryable<ExpenseActivity> GetActivitiesFilterByAllowExpReg()
        {
            // Keeps activities that are active and allow expense registration, then projects them
            // in memory to the two-field ExpenseActivity.
            return base.DataContext.Acts.Where(x => x.IsActive && x.AllowExpReg).OrderBy(x => x.ActTxt).ToList()
                .Select(x => new ExpenseActivity { AID = x.AID, ATxt = x.ActTxt }).AsQueryable();
        }

        public IQueryable<EmpArpAccountView> GetArpAccountNewEntry(int userid, int compid)
        {
            // Uses the user and company passed in, not CurrentUser. Only accounts enabled for
            // expense entry and not blocked are returned.
            return base.DataContext.EmpArpAccountViews.Where(x => x.EmpId == userid && x.CompID == compid && x.UseExpenseEntry && !x.IsBlocked);
        }

        public IQueryable<EmpArpAccountView> GetEmpArpAccountViews()
        {
            // No filter: every row of the view.
            return base.DataContext.EmpArpAccountViews;
        }

        /// <summary>The jobs the employee may reach in the company (dbo.EmpJobAccess), for the expense entry page's job panel.</summary>
        public IQueryable<Disbursement.EmpJobAccess> GetEmpJobAccess(int empId, int compId)
        {
            // The projection runs in SQL. ID is set to the JobID, so rows with the same job carry
            // the same ID.
            return base.DataContext.GetTable<EmpJobAccess>()
                .Where(a => a.EmpId == empId && a.CompId == compId)
                .Select(a => new Disbursement.EmpJobAccess
                {
                    ID = a.JobID,
                    EmpId = a.EmpId,
                    CompId = a.CompId,
                    JobID = a.JobID,
                    JobName = a.JobName,
                    CustId = a.CustId,
                    CustName = a.CustName,
                    VouchRegAllowed = a.VouchRegAllowed
                });
        }

        public IQueryable<Company> GetCompanies()
        {
            // Every company, with no filter on the user.
            return base.DataContext.Companies;
        }

        public IQueryable<SimpleComp> GetCompanyListWhereCompanyIsActiveAndAllowExpenseForUser()
        {
            // Active companies whose EmpComp row allows expenses for the current user, sorted by
            // name. The raw query's result can be enumerated only once.
            return base.DataContext.ExecuteQuery<SimpleComp>(
                "SELECT c.CompID, c.CompName, c.IsActive FROM dbo.Comp c INNER JOIN dbo.EmpComp ec ON ec.CompId = c.CompID WHERE c.IsActive = 1 AND ec.AllowExpense = 1 AND ec.EmpId = {0} ORDER BY c.CompName",
                CurrentUser.UserID).AsQueryable();
        }

        public IQueryable<Disbursement.Comp> GetCompsForEmployee(int empId)
        {
            // Every company linked to empId, active or not, sorted by name.
            return base.DataContext.ExecuteQuery<Disbursement.Comp>(
                "SELECT c.CompID, c.CompName, c.CompInitial, c.CompanyType, c.SalesTaxMethodID, c.CurrencyID FROM dbo.Comp c INNER JOIN dbo.EmpComp ec ON ec.CompId = c.CompID WHERE ec.EmpId = {0} ORDER BY c.CompName",
                empId).AsQueryable();
        }

        [Invoke]
        public string GetCompInitialFromJobId(int jobId)
        {
            // The job's company initial, or null when no job matches.
            return (from job in base.DataContext.Jobs
                    join comp in base.DataContext.Comps on job.SelID equals comp.CompID
                    where job.JobID == jobId
                    select comp.CompInitial).SingleOrDefault();
        }

        public IQueryable<Disbursement.CountryCounty> GetCountryCounty(int countryCountyId)
        {
            // Returns zero or one county as a query, so the client loads it as a list.
            return base.DataContext.CountryCounties.Where(x => x.CountryCountyID == countryCountyId);
        }

        [Invoke]
        public Disbursement.CountryState GetCountryState(int countryStateId)
        {
            // Returns the state itself, or null when the id matches none.
            return base.DataContext.CountryStates.SingleOrDefault(x => x.CountryStateId == countryStateId);
        }

        public IQueryable<TimeAndExpense.ArpAccount> GetCreditorsByCompanyId(int companyId)
        {
            // Accounts of the company with ArpAccType 1 that are not blocked, sorted by number and
            // projected in memory to four fields.
            return base.DataContext.ArpAccounts.Where(x => x.CompId == companyId && x.ArpAccType == 1 && !x.IsBlocked).OrderBy(x => x.ArpAccNo).ToList()
                .Select(x => new TimeAndExpense.ArpAccount { ArpAccId = x.ArpAccId, ArpAccName = x.ArpAccName, ArpAccNo = x.ArpAccNo, CompId = x.CompId }).AsQueryable();
        }

        public IQueryable<Disbursement.Currency> GetCurrencies()
        {
            // Unblocked currencies only, sorted by ISO code.
            return base.DataContext.Currencies.Where(x => !x.IsBlocked).OrderBy(x => x.IsoCode);
        }

        [Invoke]
        public decimal? CalcCurrencyAmount(int compId, int fromCurrId, int toCurrId, DateTime date, decimal amount)
        {
            // The company's currency table gives the rates.
            int? currencyTableId = base.DataContext.ExecuteQuery<int?>("SELECT CurrencyTableID FROM dbo.Comp WHERE CompID = {0}", compId).SingleOrDefault();
            // currencyTableId is null when the company row is missing or has no table, and is
            // passed on unchanged to CurrencyConvert.
            return base.DataContext.CurrencyConvert(amount, fromCurrId, toCurrId, date, currencyTableId);
        }

        public IQueryable<ExpenseEntryType> GetExpenseEntryType(int compid)
        {
            // Types with id 2 or less are always listed; others only when active. The outer join
            // to ExpenseEntryTypeComp selects none of its columns, so compid does not remove any
            // row. For example, an inactive type 1 is listed, but an inactive type 5 is not.
            return base.DataContext.ExecuteQuery<ExpenseEntryType>(
                "SELECT ExpenseEntryType.ExpenseEntryTypeId, ExpenseEntryType.Title, ExpenseEntryType.ExpensePostType, ExpenseEntryType.IsActive FROM dbo.ExpenseEntryType LEFT OUTER JOIN dbo.ExpenseEntryTypeComp ON ExpenseEntryType.ExpenseEntryTypeId = ExpenseEntryTypeComp.ExpenseEntryTypeId AND ExpenseEntryTypeComp.CompId = {0} WHERE ExpenseEntryType.ExpenseEntryTypeId <= 2 OR ExpenseEntryType.IsActive = 1",
                compid).AsQueryable();
        }

        public IQueryable<ExpenseEntryType> GetExpenseEntryTypeWithoutCompany()
        {
            // The same id and active rule without the company join.
            return base.DataContext.ExpenseEntryTypes.Where(x => x.ExpenseEntryTypeId <= 2 || x.IsActive);
        }

        public IQueryable<Disbursement.Job> GetJobByJobID(int jobID)
        {
            // Zero or one job, returned as a query.
            return base.DataContext.Jobs.Where(x => x.JobID == jobID);
        }

        public IQueryable<JobListForExpenseEntry> GetJobListForExpenseEntry(int resouseId)
        {
            // The resource id is passed to the context method unchanged.
            return base.DataContext.GetJobListForExpenseEntry(resouseId);
        }

        public IQueryable<JobReq> GetJobReqs()
        {
            return base.DataContext.JobReqs;
        }

        public IQueryable<ReimbursementType> GetReimbursementTypes()
        {
            // Active reimbursement types, in IndexNo order.
            return base.DataContext.ReimbursementTypes.Where(x => x.Active).OrderBy(x => x.IndexNo);
        }

        [Invoke]
        public int? GetActiveProjectCompanyCount()
        {
            // Returns whatever count the context method yields, null included.
            return base.DataContext.ActiveProjectCompanyCount();
        }

        #endregion Lists
    }
}
