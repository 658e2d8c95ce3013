/*
 * Serves ordered lookup lists and bulk time-entry price updates to clients. The lookups return
 * IQueryable sequences over LINQ to SQL tables, so nothing is read until a query is enumerated.
 * Each invoke operation calls one stored procedure through the data context and passes any
 * positive return code to ThrowExceptionFromErrorID from the base service. The data context maps
 * its tables and procedures through a mapping source shared by all its instances.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using WorkBook.Server.Services;

namespace WorkBook.Server.Services.FinanceAdministrator {
  /// <summary>
  /// Only authenticated callers in the Employee role reach these operations.
  /// </summary>
  [EnableClientAccess()]
  [RequiresAuthentication()]
  [RequiresRole("Employee")]
  public class TimeEntryPriceUpdateDomainService : WorkBookDomainService<TimeEntryPriceUpdateDataClassesDataContext> {
    public IQueryable<CompanyEntry> GetCompDataSource() {
      var comEntries = DataContext.CompanyEntries.OrderBy(com => com.CompanyName);
      return comEntries.AsQueryable();
    }

    public IQueryable<Customer> GetCustDataSource() {
      return DataContext.Customers.OrderBy(x => x.CustName);
    }

    /// <summary>
    /// Jobs are ordered by JobID, not by name as the other lists are.
    /// </summary>
    public IQueryable<CustomerJob> GetJobs() {
      return DataContext.CustomerJobs.OrderBy(x => x.JobID);
    }
    [Invoke()]
    public int UpdateEntry(int compId, DateTime date, int costOrSale, int approvalStatus, string jobStatus) {
      // new int() is 0 and is never reassigned, so a successful call always returns 0 and never
      // the procedure's code.
      int result = new int();
      int errorId = DataContext.TimeregUpdatePricesCustom(compId, date, costOrSale, approvalStatus, jobStatus);
      // Only a strictly positive code counts as failure. A 0 or negative code falls through, and
      // the method still returns 0.
      if (errorId > 0) {
        ThrowExceptionFromErrorID(errorId);
      }
      return result;
    }

    [Invoke()]
    public int UpdatePriceEntry(int UID, int? compId, int? custId, int? jobId,
        DateTime fromDate, DateTime toDate, bool UpdateCost, bool UpdateSale, bool UpdateNonApprReg,
        bool UpdateApprReg, bool JobStat0, bool JobStat1, bool JobStat2, bool JobStat3, bool JobStat4, bool JobStat5,
        bool updateJournalized, DateTime? transactionDate, int? aId, int? empId) {
      int result = new int();
      // Maps a custId of 0 to SQL NULL: 0 becomes null, 5 stays 5 and null stays null. compId and
      // jobId get no such mapping, so a 0 there is passed on as 0.
      if (custId == 0 && custId != null) {
        custId = null;
      }
      // updateJournalized and transactionDate feed the UpdateJournalizedRecords and
      // TransactionDateForJournalizedRecords parameters.
      int errorId = DataContext.TimeRegUpdatePriceMulti(UID, compId, custId, jobId,
         fromDate, toDate, UpdateCost, UpdateSale, UpdateNonApprReg,
         UpdateApprReg, JobStat0, JobStat1, JobStat2, JobStat3, JobStat4, JobStat5,
         updateJournalized, transactionDate, aId, empId);
      if (errorId > 0) {
        ThrowExceptionFromErrorID(errorId);
      }
      return result;
    }

    public IQueryable<TimeEntryEmployee> GetEmployees() {
      var employees = DataContext.TimeEntryEmployees.OrderBy(x => x.EmpName).AsQueryable();
      return employees;
    }

    public IQueryable<TimeEntryActivity> GetActivities() {
      // ActTxt only breaks ties between activities that have the same AID.
      var activities = DataContext.TimeEntryActivities.OrderBy(x => x.AID).ThenBy(z => z.ActTxt);
      return activities;
    }
  }

  [Database(Name = "wbmaster")]
  public class TimeEntryPriceUpdateDataClassesDataContext : DataContext {
    /// <summary>
    /// Built once from the mapping attributes and reused by every instance that does not pass its
    /// own mapping source.
    /// </summary>
    private static MappingSource mappingSource = new AttributeMappingSource();

    /// <summary>
    /// If the configuration has no ConnectionString entry, the indexer yields null and reading
    /// ConnectionString throws NullReferenceException.
    /// </summary>
    public TimeEntryPriceUpdateDataClassesDataContext()
      : base(System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource) {
    }
    public TimeEntryPriceUpdateDataClassesDataContext(string connection)
      : base(connection, mappingSource) {
    }
    public TimeEntryPriceUpdateDataClassesDataContext(System.Data.IDbConnection connection)
      : base(connection, mappingSource) {
    }
    /// <summary>
    /// Here the parameter hides the static field, so the caller's mapping source is used instead of
    /// the shared one.
    /// </summary>
    public TimeEntryPriceUpdateDataClassesDataContext(string connection, MappingSource mappingSource)
      : base(connection, mappingSource) {
    }
    public TimeEntryPriceUpdateDataClassesDataContext(System.Data.IDbConnection connection, MappingSource mappingSource)
      : base(connection, mappingSource) {
    }
    public System.Data.Linq.Table<CompanyEntry> CompanyEntries {
      get {
        return this.GetTable<CompanyEntry>();
      }
    }

    public System.Data.Linq.Table<Customer> Customers {
      get {
        return this.GetTable<Customer>();
      }
    }

    public System.Data.Linq.Table<CustomerJob> CustomerJobs {
      get {
        return this.GetTable<CustomerJob>();
      }
    }
    public System.Data.Linq.Table<CustomerJobRessProjekter> CustomerJobRessProjekters {
      get { return this.GetTable<CustomerJobRessProjekter>(); }
    }
    public System.Data.Linq.Table<TimeEntryEmployee> TimeEntryEmployees {
      get {
        return this.GetTable<TimeEntryEmployee>();
      }
    }

    public System.Data.Linq.Table<TimeEntryActivity> TimeEntryActivities {
      get {
        return this.GetTable<TimeEntryActivity>();
      }
    }

    /// <summary>
    /// The date argument is declared with DbType Date, so its time of day is dropped on the SQL
    /// side.
    /// </summary>
    [Function(Name = "dbo.TimeregUpdatePricesCustom")]
    public int TimeregUpdatePricesCustom([Parameter(Name = "CompId", DbType = "Int")] System.Nullable<int> compId, [Parameter(Name = "Date", DbType = "Date")] System.Nullable<System.DateTime> date, [Parameter(Name = "CostOrSale", DbType = "Int")] System.Nullable<int> costOrSale, [Parameter(Name = "ApprovalStatus", DbType = "Int")] System.Nullable<int> approvalStatus, [Parameter(Name = "JobStatus", DbType = "nvarchar(6)")] string jobStatus) {
      // ExecuteMethodCall reads this method's Function and Parameter attributes through
      // GetCurrentMethod. The arguments must therefore follow the declared parameter order
      // exactly.
      IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), compId, date, costOrSale, approvalStatus, jobStatus);
      // ReturnValue is the procedure's return code, which the service compares against 0.
      return ((int)(result.ReturnValue));
    }

    [Function(Name = "dbo.TimeRegUpdatePriceMulti")]
    public int TimeRegUpdatePriceMulti(
      [Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID,
      [Parameter(Name = "CompId", DbType = "Int")] System.Nullable<int> compId,
      [Parameter(Name = "CustId", DbType = "Int")] System.Nullable<int> custId,
      [Parameter(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId,
      [Parameter(Name = "FromDate", DbType = "DateTime")] System.Nullable<System.DateTime> fromDate,
      [Parameter(Name = "ToDate", DbType = "DateTime")] System.Nullable<System.DateTime> toDate,
      [Parameter(Name = "UpdateCost", DbType = "Bit")] System.Nullable<bool> updateCost,
      [Parameter(Name = "UpdateSale", DbType = "Bit")] System.Nullable<bool> updateSale,
      [Parameter(Name = "UpdateNonApprReg", DbType = "Bit")] System.Nullable<bool> updateNonApprReg,
      [Parameter(Name = "UpdateApprReg", DbType = "Bit")] System.Nullable<bool> updateApprReg,
      [Parameter(Name = "JobStat0", DbType = "Bit")] System.Nullable<bool> jobStat0,
      [Parameter(Name = "JobStat1", DbType = "Bit")] System.Nullable<bool> jobStat1,
      [Parameter(Name = "JobStat2", DbType = "Bit")] System.Nullable<bool> jobStat2,
      [Parameter(Name = "JobStat3", DbType = "Bit")] System.Nullable<bool> jobStat3,
      [Parameter(Name = "JobStat4", DbType = "Bit")] System.Nullable<bool> jobStat4,
      [Parameter(Name = "JobStat5", DbType = "Bit")] System.Nullable<bool> jobStat5,
      [Parameter(Name = "UpdateJournalizedRecords", DbType = "Bit")] System.Nullable<bool> updateJournalizedRecords,
      [Parameter(Name = "TransactionDateForJournalizedRecords", DbType = "DateTime")] System.Nullable<System.DateTime> transactionDateForJournalizedRecords,
      [Parameter(Name = "Aid", DbType = "Int")] System.Nullable<int> aid,
      [Parameter(Name = "EmpId", DbType = "Int")] System.Nullable<int> empId) {
      // Uses the same reflection-based call with twenty arguments. Inserting or reordering a
      // parameter without updating this list shifts every later value to the wrong procedure
      // argument.
      IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), uID, compId, custId, jobId, fromDate, toDate, updateCost, updateSale, updateNonApprReg, updateApprReg, jobStat0, jobStat1, jobStat2, jobStat3, jobStat4, jobStat5, updateJournalizedRecords, transactionDateForJournalizedRecords, aid, empId);
      return ((int)(result.ReturnValue));
    }
  }
}
