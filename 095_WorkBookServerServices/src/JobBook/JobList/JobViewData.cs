/*
 * Defines the row types filled from job-view stored procedures, a filter holder with six status
 * slots, and the JobListDomainService, which serves the job list to signed-in employees. Most
 * query methods pass CurrentUser.UserID and the caller's filter strings into a DataContext
 * procedure and wrap the rows with AsQueryable, so each user sees only their own rows. Edits come
 * back in one of three ways. UpdateJob calls a single procedure or attaches the job against its
 * original values. The UpdateGetJobView… methods load the tracked Job, copy grid fields onto it
 * and call SubmitChanges. GetJob and GetCustomer both replace DataContext.LoadOptions, which is
 * shared by every later query on that context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Server.Data; (namespace held by no part)
using System.ServiceModel.DomainServices.Hosting;

namespace WorkBook.Server.Services.JobBook.JobList
{
	#region Custom classes

	/// <summary>
	/// Holds one row of the price-approval job view. Each ColumnAttribute names its private field
	/// as Storage, so LINQ to SQL writes the field directly when it fills a row, and the property
	/// setters only run for code that assigns them. PriceTitle, RoleText and CurrencyCode are the
	/// only string columns not marked NOT NULL, so they may arrive null. AmtNet is a nullable
	/// Decimal(38,2).
	/// </summary>
	public class GetJobViewPriceApprovalResult
	{
    private int _CustId;
    
    private string _CustName;
    
    private short _CustTypeId;
    
    private int _JobId;
    
    private string _JobName;
    
    private int _JobStatusID;
    
    private System.DateTime _JobEndDate;
    
    private int _ProjectManagerEmpId;
    
    private string _ProjectManagerEmpName;
    
    private bool _IsBillable;
    
    private int _CompId;
    
    private int _PriceId;
    
    private string _PriceTitle;
    
    private string _ApproverName;
    
    private string _RoleText;
    
    private string _CurrencyCode;
    
    private System.Nullable<decimal> _AmtNet;
    
    public GetJobViewPriceApprovalResult()
    {
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
    public int CustId
    {
      get
      {
        return this._CustId;
      }
      set
      {
        // The inequality guard only skips assigning an equal value; no change event is raised
        // either way, and every setter in both row classes follows this pattern.
        if ((this._CustId != value))
        {
          this._CustId = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
    public string CustName
    {
      get
      {
        return this._CustName;
      }
      set
      {
        if ((this._CustName != value))
        {
          this._CustName = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeId", DbType="SmallInt NOT NULL")]
    public short CustTypeId
    {
      get
      {
        return this._CustTypeId;
      }
      set
      {
        if ((this._CustTypeId != value))
        {
          this._CustTypeId = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
    public int JobId
    {
      get
      {
        return this._JobId;
      }
      set
      {
        if ((this._JobId != value))
        {
          this._JobId = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
    public string JobName
    {
      get
      {
        return this._JobName;
      }
      set
      {
        if ((this._JobName != value))
        {
          this._JobName = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL")]
    public int JobStatusID
    {
      get
      {
        return this._JobStatusID;
      }
      set
      {
        if ((this._JobStatusID != value))
        {
          this._JobStatusID = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobEndDate", DbType="DateTime NOT NULL")]
    public System.DateTime JobEndDate
    {
      get
      {
        return this._JobEndDate;
      }
      set
      {
        if ((this._JobEndDate != value))
        {
          this._JobEndDate = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerEmpId", DbType="Int NOT NULL")]
    public int ProjectManagerEmpId
    {
      get
      {
        return this._ProjectManagerEmpId;
      }
      set
      {
        if ((this._ProjectManagerEmpId != value))
        {
          this._ProjectManagerEmpId = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerEmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
    public string ProjectManagerEmpName
    {
      get
      {
        return this._ProjectManagerEmpName;
      }
      set
      {
        if ((this._ProjectManagerEmpName != value))
        {
          this._ProjectManagerEmpName = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable", DbType="Bit NOT NULL")]
    public bool IsBillable
    {
      get
      {
        return this._IsBillable;
      }
      set
      {
        if ((this._IsBillable != value))
        {
          this._IsBillable = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
    public int CompId
    {
      get
      {
        return this._CompId;
      }
      set
      {
        if ((this._CompId != value))
        {
          this._CompId = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", DbType="Int NOT NULL")]
    public int PriceId
    {
      get
      {
        return this._PriceId;
      }
      set
      {
        if ((this._PriceId != value))
        {
          this._PriceId = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceTitle", DbType="NVarChar(255)")]
    public string PriceTitle
    {
      get
      {
        return this._PriceTitle;
      }
      set
      {
        if ((this._PriceTitle != value))
        {
          this._PriceTitle = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproverName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
    public string ApproverName
    {
      get
      {
        return this._ApproverName;
      }
      set
      {
        if ((this._ApproverName != value))
        {
          this._ApproverName = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleText", DbType="NVarChar(1000)")]
    public string RoleText
    {
      get
      {
        return this._RoleText;
      }
      set
      {
        if ((this._RoleText != value))
        {
          this._RoleText = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(20)")]
    public string CurrencyCode
    {
      get
      {
        return this._CurrencyCode;
      }
      set
      {
        if ((this._CurrencyCode != value))
        {
          this._CurrencyCode = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Decimal(38,2)")]
    public System.Nullable<decimal> AmtNet
    {
      get
      {
        return this._AmtNet;
      }
      set
      {
        if ((this._AmtNet != value))
        {
          this._AmtNet = value;
        }
      }
    }
}

  /// <summary>
  /// Holds one row of GetJobViewJobIds; JobID is nullable because its column is plain Int.
  /// GetDebtorListJob joins on it to keep only debtor rows whose jobs the user can see.
  /// </summary>
  public class GetJobViewJobIdsResult
{
    private System.Nullable<int> _JobID;
    
    public GetJobViewJobIdsResult()
    {
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int")]
    public System.Nullable<int> JobID
    {
      get
      {
        return this._JobID;
      }
      set
      {
        if ((this._JobID != value))
        {
          this._JobID = value;
        }
      }
    }
}

	#endregion



	/// <summary>
	/// Carries a client's job-list filter. JobStatus is a fixed set of six slots in which -1 marks
	/// an empty slot, and ClearStatus and AddSelectedStatus both assume the array has at least six
	/// entries.
	/// </summary>
	public class JobFilterParameter
	{
		public enum JobGroupType
		{
			JobGroup,
			Customer,
			Project
		}

		public JobFilterParameter()
		{
			// Six slots are allocated here and at once set to -1. A default int array would hold
			// zeros, and zero would then read as a selected status.
			JobStatus = new int[6];
			ClearStatus();
		}

		/// <summary>
		/// ParameterId is the entity key, so clients can track filter instances, even though the
		/// service never stores them.
		/// </summary>
		[Key]
		public int ParameterId { get; set; }

		public int[] JobStatus { get; set; }
		public int JobGroup { get; set; }
		public int JobGroupId { get; set; }
		public int CustomerNum { get; set; }

		public int? CompanyId { get; set; }
		public int? ProjectId { get; set; }

		public DateTime? StartDate { get; set; }
		public DateTime? EndDate { get; set; }
		public int? JobResponsible { get; set; }
		public string JobName { get; set; }
		public int JobViewId { get; set; }

		public void ClearStatus()
		{
			for (var i = 0; i < 6; i++)
				JobStatus[i] = -1;
		}

		/// <summary>
		/// Writes statusId into the first free slot, skipping duplicates. Example: after
		/// ClearStatus, AddSelectedStatus(3) gives [3,-1,-1,-1,-1,-1], and a second
		/// AddSelectedStatus(3) leaves that unchanged. Once all six slots are taken, further
		/// statuses are dropped without an error.
		/// </summary>
		public void AddSelectedStatus(int statusId)
		{
			// This check also treats -1 as present, so adding -1 never fills a slot.
			if (!JobStatus.Contains(statusId))
			{
				for (var i = 0; i < 6; i++)
					if (JobStatus[i] == -1)
					{
						JobStatus[i] = statusId;
						return;
					}
			}
		}
	}

	#region JobListDomainService
	[RequiresRoleAttribute("Employee")]
	[EnableClientAccess()]
	[RequiresAuthentication]
	public partial class JobListDomainService : WorkBookDomainService<JobListDataClassesDataContext>
	{
		/// <summary>
		/// Employees are sorted by SortOrder first, and EmpName only breaks ties within one
		/// SortOrder.
		/// </summary>
		public IQueryable<EmpListBasic> GetEmpListBasics()
		{
			return DataContext.EmpListBasics.OrderBy(item => item.SortOrder).ThenBy(item => item.EmpName);
		}

		public IQueryable<SysJobProduct> GetSysJobProducts()
		{
			return DataContext.SysJobProducts;
		}

		public IQueryable<SysJobtype> GetSysJobTypes()
		{
			return DataContext.SysJobtypes;
		}

		/// <summary>
		/// Always returns an empty sequence. The query method makes JobFilterParameter a type the
		/// client can create and send; the server never reads stored filters here.
		/// </summary>
		public IQueryable<JobFilterParameter> GetParameters()
		{
			return new List<JobFilterParameter>().AsQueryable();
		}

		/// <summary>
		/// The load options make the job's Comp, CreateEmp, FinPostSpec and RessContact come back
		/// with the job in the same query. The options are assigned to the shared DataContext, so
		/// later queries on the same context use them too.
		/// </summary>
		public IQueryable<Job> GetJob(int jobId)
		{
			var dlo = new System.Data.Linq.DataLoadOptions();
			dlo.LoadWith<Job>(p => p.Comp);
			dlo.LoadWith<Job>(p => p.CreateEmp);
			dlo.LoadWith<Job>(p => p.FinPostSpec);
			dlo.LoadWith<Job>(p => p.RessContact);
			this.DataContext.LoadOptions = dlo;


			return from x in DataContext.Jobs
				   where x.JobID == jobId
				   select x;
		}

		/// <summary>
		/// Applies at most one kind of change per submit, in this order: AdminOnly, then
		/// TemplateJob, then DebitFlg, then everything else. If AdminOnly changed, only
		/// JobManSetAdminJob runs, and the other edited fields in the same entity are neither
		/// checked nor attached.
		/// </summary>
		public void UpdateJob(Job currentJob)
		{
			// GetOriginal returns the values the client held before editing; each branch compares
			// against these to decide which change was made.
			var originalJob = this.ChangeSet.GetOriginal(currentJob);
			var jobMan = CurrentUser.UserID;

			if (currentJob.AdminOnly != originalJob.AdminOnly)
			{
				DataContext.JobManSetAdminJob(jobMan, currentJob.JobID, currentJob.AdminOnly);
			}
			else if (currentJob.TemplateJob != originalJob.TemplateJob)
			{
				DataContext.JobManSetTemplateJob(jobMan, currentJob.JobID, currentJob.TemplateJob);
			}
			else if (currentJob.DebitFlg != originalJob.DebitFlg)
			{
				// The chargeable change goes through the procedure first. The finance-posting
				// count is then checked only when the job has become chargeable, and any posting
				// at all leads to ThrowExceptionFromErrorID.
				DataContext.JobManCharableChange(jobMan, currentJob.JobID, currentJob.DebitFlg);
				if (currentJob.DebitFlg)
				{
					int count = CountFinancePosting(currentJob.JobID);
					if (count > 0)
						ThrowExceptionFromErrorID(63643);
				}
			}
			else
			{
				if (currentJob.CompletePhase != originalJob.CompletePhase)
				{
					// Validates only when CompletePhase changed, so a value outside 0–100 that is
					// already stored passes through untouched. Example: from 40 to 120 is
					// rejected, while 40 to 100 is accepted.
					if (currentJob.CompletePhase < 0 || currentJob.CompletePhase > 100)
						throw new WorkBook.Server.Shared.WorkBookError("Invalid complete phase");
				}

				// Pulls the end date forward to the start only for jobs whose JobStatusID is below
				// 4. Example: JobStart on day 10 and AfslutningsDato on day 5 leaves both on day
				// 10; a job with status 4 or higher keeps day 5.
				if (currentJob.JobStart > currentJob.AfslutningsDato && currentJob.JobStatusID < 4)
				{
					currentJob.AfslutningsDato = currentJob.JobStart;
				}

				// Registers the edited job as modified against its original values so the changed
				// columns are written when the change set is submitted; this method itself never
				// calls SubmitChanges.
				DataContext.Jobs.Attach(currentJob, originalJob);
			}

		}

		/// <summary>
		/// Counts FinPostings rows whose JobId matches; UpdateJob uses a count above zero to reject
		/// a newly chargeable job.
		/// </summary>
		public int CountFinancePosting(int jobId)
		{
			return DataContext.FinPostings.Where(item => item.JobId == jobId).Count();
		}

		/// <summary>
		/// Asks the JobManJobStatusChangeChk procedure whether the current user may move the job to
		/// toStat, receiving the answer through the ref flag transferAllowed.
		/// </summary>
		[Invoke]
		public int CheckJobStatus(int jobId, int toStat, DateTime? newJobEndDate)
		{
			bool? transferAllowed;
			transferAllowed = null;
			int resultcode = DataContext.JobManJobStatusChangeChk(CurrentUser.UserID, jobId, null, toStat, null, ref transferAllowed, newJobEndDate, null);

			// Outcomes: result 0 with transferAllowed true returns 0. A nonzero result goes to
			// ThrowExceptionFromErrorID. Result 0 with transferAllowed false or still null falls
			// through to -1.
			if (resultcode == 0 && transferAllowed == true)
				return 0; // Allowed transfer
			if (resultcode != 0)
			{
				this.ThrowExceptionFromErrorID(resultcode);
			}

			//Remaining should not transfer
			return -1;
		}

		[Invoke]
		public int[] GetAllJobIds(bool includeInactive)
		{
			// When includeInactive is false, only jobs with JobStatusID below 4 are returned. The
			// flag is evaluated inside the query, so both cases run as a single database query.
			return DataContext.Jobs.Where(x => includeInactive || x.JobStatusID < 4).Select(x => x.JobID).ToArray();
		}

		[Invoke]
		public bool JobIsRetainerJob(int jobId)
		{
			return DataContext.Jobs.Where(x => x.JobID == jobId).SingleOrDefault().RetainerJob;
		}

		/// <summary>
		/// Both tree-view methods pass only the user id, so the procedures alone decide which
		/// customers, groups and jobs appear.
		/// </summary>
		public IQueryable<GetJobCustomerGroupTreeViewList> GetJobCustomerGroupTreeViewList()
		{
			return DataContext.GetJobCustomerGroupTreeViewList(CurrentUser.UserID).AsQueryable();
		}

		public IQueryable<JobListTreeViewResult> GetJobListTreeView()
		{
			return DataContext.JobListTreeView(CurrentUser.UserID).AsQueryable();
		}

		/// <summary>
		/// The view queries below share one parameter list and differ only in the procedure they
		/// call. statusIds and customerGroupCode pass through as strings, and all filtering happens
		/// in the procedure for CurrentUser.UserID.
		/// </summary>
		public IQueryable<GetJobViewStandardResult> GetJobViewStandardEx(string statusIds, string customerGroupCode, int? currencyID, int? extendedParm, string dimensionCode, DateTime? fromEndDate, DateTime? toEndDate)
		{
			return DataContext.GetJobViewStandard(CurrentUser.UserID, statusIds, customerGroupCode, currencyID, extendedParm, dimensionCode, fromEndDate, toEndDate).AsQueryable();
		}
		public IQueryable<GetJobViewEconomyResult> GetJobViewEconomyEx(string statusIds, string customerGroupCode, int? currencyID, int? extendedParm, string dimensionCode, DateTime? fromEndDate, DateTime? toEndDate)
		{
			return DataContext.GetJobViewEconomy(CurrentUser.UserID, statusIds, customerGroupCode, currencyID, extendedParm, dimensionCode, fromEndDate, toEndDate).AsQueryable();
		}
		public IQueryable<GetJobViewScheduleResult> GetJobViewScheduleEx(string statusIds, string customerGroupCode, int? currencyID, int? extendedParm, string dimensionCode, DateTime? fromEndDate, DateTime? toEndDate)
		{
			return DataContext.GetJobViewSchedule(CurrentUser.UserID, statusIds, customerGroupCode, currencyID, extendedParm, dimensionCode, fromEndDate, toEndDate).AsQueryable();
		}
		public IQueryable<GetJobViewPriceResult> GetJobViewPriceEx(string statusIds, string customerGroupCode, int? currencyID, int? extendedParm, string dimensionCode, DateTime? fromEndDate, DateTime? toEndDate)
		{
			return DataContext.GetJobViewPrice(CurrentUser.UserID, statusIds, customerGroupCode, currencyID, extendedParm, dimensionCode, fromEndDate, toEndDate).AsQueryable();
		}
		public IQueryable<GetJobViewInvoiceResult> GetJobViewInvoiceEx(string statusIds, string customerGroupCode, int? currencyID, int? extendedParm, string dimensionCode, DateTime? fromEndDate, DateTime? toEndDate)
		{
			return DataContext.GetJobViewInvoice(CurrentUser.UserID, statusIds, customerGroupCode, currencyID, extendedParm, dimensionCode, fromEndDate, toEndDate).AsQueryable();
		}
		public IQueryable<GetJobViewPurchaseOrderResult> GetJobViewPurchaseOrderEx(string statusIds, string customerGroupCode, int? currencyID, int? extendedParm, string dimensionCode, DateTime? fromEndDate, DateTime? toEndDate)
		{
			return DataContext.GetJobViewPurchaseOrder(CurrentUser.UserID, statusIds, customerGroupCode, currencyID, extendedParm, dimensionCode, fromEndDate, toEndDate).AsQueryable();
		}
		public IQueryable<GetJobViewCompletionRateResult> GetJobViewCompletionRateEx(string statusIds, string customerGroupCode, int? currencyID, int? extendedParm, string dimensionCode, DateTime? fromEndDate, DateTime? toEndDate)
		{
			return DataContext.GetJobViewCompletionRate(CurrentUser.UserID, statusIds, customerGroupCode, currencyID, extendedParm, dimensionCode, fromEndDate, toEndDate).AsQueryable();
		}
		/// <summary>
		/// Unlike the other views, the reminder view takes no end-date range.
		/// </summary>
		public IQueryable<GetJobViewReminderResult> GetJobViewReminder(string statusIds, string customerGroupCode, int? currencyID, int? extendedParm, string dimensionCode)
		{
			return DataContext.GetJobViewReminder(CurrentUser.UserID, statusIds, customerGroupCode, currencyID, extendedParm, dimensionCode).AsQueryable();
		}
		public IQueryable<GetJobViewStatusEditResult> GetJobViewStatusEditEx(string statusIds, string customerGroupCode, int? currencID, int? extendedParm, string dimensionCode, DateTime? fromEndDate, DateTime? toEndDate)
		{
			return DataContext.GetJobViewStatusEdit(CurrentUser.UserID, statusIds, customerGroupCode, currencID, extendedParm, dimensionCode, fromEndDate, toEndDate).AsQueryable();
		}
		public IQueryable<GetJobViewPriceApprovalResult> GetJobViewPriceApprovalEx(string statusIds, string customerGroupCode, int? currencyId, int? extendedParm, string dimensionCode)
		{
      var copyCurrencyId = extendedParm ?? 0;
			return DataContext.GetJobViewPriceApproval(CurrentUser.UserID, statusIds, customerGroupCode, copyCurrencyId, null, dimensionCode).AsQueryable();
		}

		public IQueryable<GetJobViewDebtorEditResult> GetJobViewDebtorEdit(string statusIds, string customerGroupCode, Int32? currencID, int? extendedParm, string dimensionCode, DateTime? fromEndDate, DateTime? toEndDate)
		{
			return DataContext.GetJobViewDebtorEdit(CurrentUser.UserID, statusIds, customerGroupCode, currencID, extendedParm, dimensionCode, fromEndDate, toEndDate).AsQueryable();
		}

		/// <summary>
		/// Fetches the ids of jobs visible to the user and all debtor rows that are not blocked,
		/// materialises both, and joins them in memory. A job id listed twice in the id list yields
		/// its debtor row twice.
		/// </summary>
		public IQueryable<DebtorListJob> GetDebtorListJob(string statusIds, string customerGroupCode)
		{
			var list = DataContext.GetJobViewJobIds(CurrentUser.UserID, statusIds, customerGroupCode, null, null).ToList();
			var listJobs = DataContext.DebtorListJobs.Where(x => x.IsBlocked.Value == false).ToList();
			var result = listJobs.Join(list, debtor => debtor.JobID, j => j.JobID, (debtor, j) => debtor);
			return result.AsQueryable();
		}
		#region Lookup methods
		/// <summary>
		/// Returns resources with RessTypeID 2 that are active and have UserAcountType below 4; the
		/// query stays deferred until the client enumerates it.
		/// </summary>
		public IQueryable<Ress> GetRessList()
		{
			return (from x in this.DataContext.Resses where x.RessTypeID == 2 && x.RessAktiv == true && x.UserAcountType < 4 select x);
		}

		/// <summary>
		/// The lookup uses CurrentUser.UserID. The procedure fills the status, customer group and
		/// customer name through ref arguments and returns 0 on success; any other code goes to
		/// ThrowExceptionFromErrorID before the result object is built.
		/// </summary>
		public JobInfoClass GetJobGotoInfo(int userId, int jobId)
		{
			Nullable<int> jobStatusID = null;
			string customerGroupCode = null;
			string custName = null;

			int resultCode = DataContext.GetJobGotoInfo(CurrentUser.UserID, jobId, ref jobStatusID, ref customerGroupCode, ref custName);
			if (resultCode != 0)
			{
				this.ThrowExceptionFromErrorID(resultCode);
			}
			return new JobInfoClass { customerGroupCode = customerGroupCode, jobStatusId = jobStatusID, custName = custName };
		}
		public IQueryable<JobBookJobViews> GetJobBookJobView()
		{
			var result = DataContext.GetJobBookJobViews(CurrentUser.UserID);
			return result;
		}

		/// <summary>
		/// Passes the procedure's return value straight back, so the caller must interpret the
		/// code.
		/// </summary>
		public int JobChangeStatus(Int32? jobid, int statusId, DateTime? newJobCloseDate)
		{
			var result = DataContext.JobStatusChange(CurrentUser.UserID, jobid, statusId, null, newJobCloseDate);

			return result;
		}

		/// <summary>
		/// Passes the current user and job to the JobFavoriteSet procedure and returns its code
		/// unchanged.
		/// </summary>
		[Invoke]
		public int JobFavoriteSet(int jobId)
		{
			var result = 0;          
			result = DataContext.JobFavoriteSet(CurrentUser.UserID, jobId);      
			return result;
		}

		public IQueryable<SysJobtype> GetJobTypes()
		{
			return DataContext.SysJobtypes;
		}

		public IQueryable<SysJobProStatus> GetProStatus()
		{
			return DataContext.SysJobProStatus;
		}

    /// <summary>
    /// Returns projects of the given resource whose ProjektStatus is true.
    /// </summary>
    public IQueryable<RessProjekter> GetRessProjecter(int ressId)
    {
      return DataContext.RessProjekters.Where(x => x.RessID == ressId && x.ProjektStatus == true).AsQueryable();
    }

		/// <summary>
		/// Replaces the shared load options so each customer's ResAccess row loads with it. Only
		/// customers whose ResAccess row is for the current user with AccessLevel 1 are kept.
		/// Active customers come first, then those with Display set, then by name.
		/// </summary>
		public IQueryable<Cust> GetCustomer()
		{
			var dlo = new System.Data.Linq.DataLoadOptions();
			dlo.LoadWith<Cust>(x => x.ResAccess);
			this.DataContext.LoadOptions = dlo;

			return from x in DataContext.Custs where x.ResAccess.ResId == CurrentUser.UserID && x.ResAccess.AccessLevel == 1 orderby x.IsActive descending, x.ResAccess.Display descending, x.CustName ascending select x;
		}
		#endregion

		#region  Update methods

		/// <summary>
		/// Following the RIA Services Update naming, these empty methods let clients submit edited
		/// rows of these view types without error; the edits are accepted and then dropped.
		/// </summary>
		public void UpdateGetJobViewEconomyResult(GetJobViewEconomyResult entity)
		{

		}
		public void UpdateGetJobViewCompletionRateResult(GetJobViewCompletionRateResult entity)
		{


		}
		public void UpdateGetJobViewPriceResult(GetJobViewPriceResult entity)
		{

		}
		public void UpdateGetJobViewScheduleResult(GetJobViewScheduleResult entity)
		{


		}
		public void UpdateGetJobViewPurchaseOrderResult(GetJobViewPurchaseOrderResult entity)
		{


		}
		public void UpdateGetJobViewInvoiceResult(GetJobViewInvoiceResult entity)
		{


		}
		public void UpdateGetJobViewReminderResult(GetJobViewReminderResult entity)
		{

		}
		// The rows are reads of dbo.GetJobViewForInvoiceWithNoInvoice and dbo.GetJobViewTicketCouponJobs that the grid
		// edits in place; nothing is written back for them (as for the invoice and reminder views above).
		public void UpdateGetJobViewForInvoiceWithNoInvoiceResult(GetJobViewForInvoiceWithNoInvoiceResult entity)
		{

		}
		public void UpdateGetJobViewTicketCouponJobsResult(GetJobViewTicketCouponJobsResult entity)
		{

		}


		/// <summary>
		/// Maps the grid row onto the stored Job by JobID, which is loaded and tracked here. If no
		/// job matches, nothing is written and the row stays as sent.
		/// </summary>
		public void UpdateGetJobViewStandardResult(GetJobViewStandardResult entity)
		{
			var originalEntity = DataContext.Jobs.FirstOrDefault(x => x.JobID == entity.JobID);
			if (originalEntity != null)
			{
				originalEntity.JobNavn = entity.JobName;
				originalEntity.AfslutningsDato = entity.JobEndDate;
				originalEntity.JobAnsvarID = entity.ProjectManagerEmpId;
				originalEntity.CompletePhase = entity.CompletePhase;
				originalEntity.ProjektID = entity.ProjectId;

				// The project name is looked up again so the row returned to the client shows the
				// newly chosen project. It is set to null when ProjectId matches no project.
				entity.ProjectName = DataContext.RessProjekters.Where(x => x.ProjektID == entity.ProjectId).Select(x => x.ProjektNavn).FirstOrDefault();
				// SubmitChanges writes only the Job fields changed above; ProjectName is a view
				// column and is not stored.
				DataContext.SubmitChanges();
			}
		}

		/// <summary>
		/// The job type and process-status lookups run before the Job is loaded. They only refresh
		/// the display names on the returned row and do not affect which ids are stored.
		/// </summary>
		public void UpdateGetJobViewStatusEditResult(GetJobViewStatusEditResult entity)
		{
			var Project = DataContext.SysJobtypes.Where(x => x.JobTypeID == entity.JobTypeID).FirstOrDefault();
			var ProStatus = DataContext.SysJobProStatus.Where(x => x.ProstatusID == entity.ProstatusID).FirstOrDefault();

			var originalEntity = DataContext.Jobs.FirstOrDefault(x => x.JobID == entity.JobID);
			if (originalEntity != null)
			{
				originalEntity.JobNavn = entity.JobName;
				originalEntity.NextStepDato = entity.NextStepDato;
				originalEntity.Statusnote = entity.Statusnote;
				originalEntity.NextStepnote = entity.NextStepnote;
				originalEntity.JobStart = entity.JobStart;
				originalEntity.LeveringsDato = entity.LeveringsDato;
				originalEntity.JobAnsvarID = entity.ProjectManagerEmpId;
				originalEntity.Public = entity.IsPublic;
				originalEntity.CompletePhase = entity.CompletePhase;
				originalEntity.JobTypeID = entity.JobTypeID;
				originalEntity.ProstatusID = entity.ProstatusID;
				originalEntity.LastReview = entity.LastReview;

				// A type or status id with no matching lookup row keeps whatever name the client
				// sent.
				if (Project != null) { entity.JobTypeName = Project.JobtypeNavn; };
				if (ProStatus != null) { entity.ProStatusName = ProStatus.Prostatus; };

				DataContext.SubmitChanges();
			}
		}

		/// <summary>
		/// Only the fixed and delivery debtor ids are copied from the grid row onto the tracked Job
		/// before SubmitChanges.
		/// </summary>
		public void UpdateGetJobViewDebtorEditResult(GetJobViewDebtorEditResult entity)
		{
			var originalEntity = DataContext.Jobs.FirstOrDefault(x => x.JobID == entity.JobID);
			if (originalEntity != null)
			{
				originalEntity.DebId = entity.FixedDebtor;
				originalEntity.DeliveryDeptorId = entity.DeliveryDebtor;

			}
			DataContext.SubmitChanges();
		}
		#endregion
	}
	#endregion

	#region Custom classes
	/// <summary>
	/// Carries the three ref outputs of GetJobGotoInfo back to the client; jobStatusId is null when
	/// the procedure leaves it unset.
	/// </summary>
	public class JobInfoClass
	{
		public Nullable<int> jobStatusId { get; set; }
		public string customerGroupCode { get; set; }
		public string custName { get; set; }
	}
	#endregion
}
