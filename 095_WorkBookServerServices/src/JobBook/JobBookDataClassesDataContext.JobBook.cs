/*
 * Adds to JobBookDataClassesDataContext the tables and database calls used by the job book
 * service. Table properties return query roots that are translated to SQL when enumerated.
 * Composable functions return deferred queries, while procedures run at the call and return a
 * status code. Procedures with ref parameters bind them as input/output: the caller's value is
 * sent in, and after the call the method reads the database's value back by zero-based parameter
 * position and overwrites the ref. Each position therefore depends on the exact order of the
 * parameters in the declaration.
 */
namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq;
	using System.Reflection;

	/// <summary>
	/// The job book service's (JobBookDomainService) tables and procedures of the JobBook context, written from its
	/// calls; parameter names as the job status, pipeline schema and project setup contexts or 074's REST services use
	/// them, else after the service's arguments (README).
	/// </summary>
	public partial class JobBookDataClassesDataContext
	{
		/// <summary>
		/// Each table property below returns GetTable for its entity type. That is a query root:
		/// filters and projections written against it are translated into SQL, and rows are read
		/// only when the query is enumerated.
		/// </summary>
		public System.Data.Linq.Table<ApplicationJobListStandard> ApplicationJobListStandards
		{
			get
			{
				return this.GetTable<ApplicationJobListStandard>();
			}
		}

		/// <summary>
		/// This property is named exactly like its entity type, unlike the plural names around it.
		/// </summary>
		public System.Data.Linq.Table<DashboardJobPricePlanExpenceStatus> DashboardJobPricePlanExpenceStatus
		{
			get
			{
				return this.GetTable<DashboardJobPricePlanExpenceStatus>();
			}
		}

		public System.Data.Linq.Table<DebtorListCust> DebtorListCusts
		{
			get
			{
				return this.GetTable<DebtorListCust>();
			}
		}

		/// <summary>
		/// DebtorListCust and DebtorListCust1 are separate entity types, each with its own Table,
		/// so a query against one never yields objects of the other.
		/// </summary>
		public System.Data.Linq.Table<DebtorListCust1> DebtorListCust1s
		{
			get
			{
				return this.GetTable<DebtorListCust1>();
			}
		}

		public System.Data.Linq.Table<EmpArpAccountView> EmpArpAccountViews
		{
			get
			{
				return this.GetTable<EmpArpAccountView>();
			}
		}

		public System.Data.Linq.Table<EmpListBasic> EmpListBasics
		{
			get
			{
				return this.GetTable<EmpListBasic>();
			}
		}

		/// <summary>
		/// Emps and EmpListBasics likewise map two separate entity types; choosing one fixes which
		/// members a query can filter and return.
		/// </summary>
		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}

		public System.Data.Linq.Table<FinPosting> FinPostings
		{
			get
			{
				return this.GetTable<FinPosting>();
			}
		}

		public System.Data.Linq.Table<JobDetail> JobDetails
		{
			get
			{
				return this.GetTable<JobDetail>();
			}
		}

		public System.Data.Linq.Table<JobFolderSetupUpper> JobFolderSetupUppers
		{
			get
			{
				return this.GetTable<JobFolderSetupUpper>();
			}
		}

		public System.Data.Linq.Table<JobFolderSetupLower> JobFolderSetupLowers
		{
			get
			{
				return this.GetTable<JobFolderSetupLower>();
			}
		}

		/// <summary>
		/// JobFolders is read next to the two folder setup tables above, each mapped to its own
		/// entity type.
		/// </summary>
		public System.Data.Linq.Table<JobFolder> JobFolders
		{
			get
			{
				return this.GetTable<JobFolder>();
			}
		}

		public System.Data.Linq.Table<JobNewCustList> JobNewCustLists
		{
			get
			{
				return this.GetTable<JobNewCustList>();
			}
		}

		public System.Data.Linq.Table<JobNew> JobNews
		{
			get
			{
				return this.GetTable<JobNew>();
			}
		}

		public System.Data.Linq.Table<JobNote> JobNotes
		{
			get
			{
				return this.GetTable<JobNote>();
			}
		}

		public System.Data.Linq.Table<JobPlan> JobPlans
		{
			get
			{
				return this.GetTable<JobPlan>();
			}
		}

		public System.Data.Linq.Table<JobPriceCreateJob> JobPriceCreateJobs
		{
			get
			{
				return this.GetTable<JobPriceCreateJob>();
			}
		}

		/// <summary>
		/// Like every property here, JobReqs builds no query itself; repeated reads give the caller
		/// a fresh place to start a query.
		/// </summary>
		public System.Data.Linq.Table<JobReq> JobReqs
		{
			get
			{
				return this.GetTable<JobReq>();
			}
		}

		public System.Data.Linq.Table<JobRetainer> JobRetainers
		{
			get
			{
				return this.GetTable<JobRetainer>();
			}
		}

		public System.Data.Linq.Table<RessContact> RessContacts
		{
			get
			{
				return this.GetTable<RessContact>();
			}
		}

		public System.Data.Linq.Table<RessProjekter> RessProjekters
		{
			get
			{
				return this.GetTable<RessProjekter>();
			}
		}

		public System.Data.Linq.Table<RessSelAfd> RessSelAfds
		{
			get
			{
				return this.GetTable<RessSelAfd>();
			}
		}

		public System.Data.Linq.Table<SysJobtype> SysJobtypes
		{
			get
			{
				return this.GetTable<SysJobtype>();
			}
		}

		public System.Data.Linq.Table<SysTeam> SysTeams
		{
			get
			{
				return this.GetTable<SysTeam>();
			}
		}

		/// <summary>
		/// The lower-case name wbMats follows its entity type wbMat as it stands.
		/// </summary>
		public System.Data.Linq.Table<wbMat> wbMats
		{
			get
			{
				return this.GetTable<wbMat>();
			}
		}

		/// <summary>
		/// This table-valued function is mapped onto the DebtorListCust entity rather than a result
		/// class of its own, so its rows carry the same members as the DebtorListCusts table. Being
		/// composable, the call returns a deferred query that runs when enumerated and can be
		/// filtered further in SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobInvoiceDebtorList", IsComposable=true)]
		public IQueryable<DebtorListCust> GetJobInvoiceDebtorList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId)
		{
			return this.CreateMethodCallQuery<DebtorListCust>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), invoiceId);
		}

		/// <summary>
		/// Same pattern with its own result type. Both debtor functions take only the invoice id,
		/// with no user id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobInvoiceAllDebtorList", IsComposable=true)]
		public IQueryable<GetJobInvoiceAllDebtorListResult> GetJobInvoiceAllDebtorList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId)
		{
			return this.CreateMethodCallQuery<GetJobInvoiceAllDebtorListResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), invoiceId);
		}

		/// <summary>
		/// This and the next two chart functions take only the job id and return deferred queries.
		/// A null jobId is sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobChartTimeAllocationAndTimeEntry", IsComposable=true)]
		public IQueryable<GetJobChartTimeAllocationAndTimeEntryResult> GetJobChartTimeAllocationAndTimeEntry([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			return this.CreateMethodCallQuery<GetJobChartTimeAllocationAndTimeEntryResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), jobId);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobChartEarningsAnalysis", IsComposable=true)]
		public IQueryable<GetJobChartEarningsAnalysisResult> GetJobChartEarningsAnalysis([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			return this.CreateMethodCallQuery<GetJobChartEarningsAnalysisResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), jobId);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobChartMonthlyExpendituresDevelopment", IsComposable=true)]
		public IQueryable<GetJobChartMonthlyExpendituresDevelopmentResult> GetJobChartMonthlyExpendituresDevelopment([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			return this.CreateMethodCallQuery<GetJobChartMonthlyExpendituresDevelopmentResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), jobId);
		}

		/// <summary>
		/// A procedure, not a function, so it runs inside ExecuteMethodCall rather than being
		/// composed into a larger query. Its rows come back as an ISingleResult that can be
		/// enumerated only once. The nine arguments bind in declaration order, and any argument
		/// left null is sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AppJobList")]
		public ISingleResult<AppJobListResult> AppJobList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStatusBitMask", DbType="Int")] System.Nullable<int> jobStatusBitMask, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FilterType", DbType="Int")] System.Nullable<int> filterType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FilterId", DbType="Int")] System.Nullable<int> filterId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobResponsibleId", DbType="Int")] System.Nullable<int> jobResponsibleId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobNameContain", DbType="NVarChar(255)")] string jobNameContain, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="DateTime")] System.Nullable<System.DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyId", DbType="Int")] System.Nullable<int> companyId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), userId, jobStatusBitMask, filterType, filterId, jobResponsibleId, jobNameContain, startDate, endDate, companyId);
			return ((ISingleResult<AppJobListResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobManCreateNew")]
		public int JobManCreateNew([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyId", DbType="Int")] System.Nullable<int> companyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobName", DbType="NVarChar(255)")] string jobName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProjectId", DbType="Int")] System.Nullable<int> projectId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StatusId", DbType="Int")] System.Nullable<int> statusId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobTypeId", DbType="Int")] System.Nullable<int> jobTypeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] ref System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyDepartmentId", DbType="Int")] System.Nullable<int> companyDepartmentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeliveryDate", DbType="DateTime")] System.Nullable<System.DateTime> deliveryDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TeamId", DbType="Int")] System.Nullable<int> teamId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TimeRegAllow", DbType="Int")] System.Nullable<int> timeRegAllow, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobFolder", DbType="NVarChar(255)")] string jobFolder, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProjectManagerId", DbType="Int")] System.Nullable<int> projectManagerId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccountManagerId", DbType="Int")] System.Nullable<int> accountManagerId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobDescription", DbType="NVarChar(MAX)")] string jobDescription, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdministrationFee", DbType="Int")] System.Nullable<int> administrationFee, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="DateTime")] System.Nullable<System.DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateNewJobDetail", DbType="Bit")] System.Nullable<bool> createNewJobDetail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Billable", DbType="Bit")] System.Nullable<bool> billable, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DebtorId", DbType="Int")] System.Nullable<int> debtorId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DoNotCreateJobFolder", DbType="Bit")] System.Nullable<bool> doNotCreateJobFolder, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceListId", DbType="Int")] System.Nullable<int> priceListId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactResId", DbType="Int")] System.Nullable<int> contactResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SalesManagerId", DbType="Int")] System.Nullable<int> salesManagerId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProductionManagerId", DbType="Int")] System.Nullable<int> productionManagerId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResponsibleId", DbType="Int")] System.Nullable<int> responsibleId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeliveryId", DbType="Int")] System.Nullable<int> deliveryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TicketCouponTypeId", DbType="Int")] System.Nullable<int> ticketCouponTypeId)
		{
			// Passes 28 arguments in declaration order. JobId is the seventh of them (CompanyId 0,
			// UserId 1, JobName 2, ProjectId 3, StatusId 4, JobTypeId 5, JobId 6), which is why
			// index 6 is read back for the new job's id.
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), companyId, userId, jobName, projectId, statusId, jobTypeId, jobId, companyDepartmentId, deliveryDate, teamId, timeRegAllow, jobFolder, projectManagerId, accountManagerId, jobDescription, administrationFee, startDate, createNewJobDetail, billable, debtorId, doNotCreateJobFolder, priceListId, contactResId, salesManagerId, productionManagerId, responsibleId, deliveryId, ticketCouponTypeId);
			jobId = ((System.Nullable<int>)(result.GetParameterValue(6)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobManDuplicateLockNumSerie")]
		public int JobManDuplicateLockNumSerie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyId", DbType="Int")] System.Nullable<int> companyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerId", DbType="Int")] System.Nullable<int> customerId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromNumber", DbType="Int")] System.Nullable<int> fromNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToNumber", DbType="Int")] System.Nullable<int> toNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobNamePrefix", DbType="NVarChar(255)")] string jobNamePrefix, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SuffixName", DbType="NVarChar(255)")] string suffixName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SuffixNumber", DbType="Int")] System.Nullable<int> suffixNumber)
		{
			// This procedure has no output parameters, so the return code is its only result.
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), resourceId, companyId, customerId, fromNumber, toNumber, jobNamePrefix, suffixName, suffixNumber);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobDuplicate")]
		public int JobDuplicate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OriginalJobId", DbType="Int")] System.Nullable<int> originalJobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewJobName", DbType="NVarChar(255)")] string newJobName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsBillable", DbType="Bit")] System.Nullable<bool> isBillable, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyDetail", DbType="Bit")] System.Nullable<bool> copyDetail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopySchedule", DbType="Bit")] System.Nullable<bool> copySchedule, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyPrice", DbType="Bit")] System.Nullable<bool> copyPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyInvoice", DbType="Bit")] System.Nullable<bool> copyInvoice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyPurchaseOrder", DbType="Bit")] System.Nullable<bool> copyPurchaseOrder, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateJobNumSequence", DbType="Bit")] System.Nullable<bool> createJobNumSequence, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SequenceStart", DbType="Int")] System.Nullable<int> sequenceStart, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SequenceEnd", DbType="Int")] System.Nullable<int> sequenceEnd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SetCopyMark", DbType="Bit")] System.Nullable<bool> setCopyMark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewJobId", DbType="Int")] ref System.Nullable<int> newJobId)
		{
			// NewJobId is the last of thirteen parameters: OriginalJobId is index 0, SetCopyMark
			// index 11, NewJobId index 12. Inserting a parameter before it shifts this index as
			// well.
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), originalJobId, newJobName, isBillable, copyDetail, copySchedule, copyPrice, copyInvoice, copyPurchaseOrder, createJobNumSequence, sequenceStart, sequenceEnd, setCopyMark, newJobId);
			newJobId = ((System.Nullable<int>)(result.GetParameterValue(12)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>As the job status context maps it.</summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobManJobStatusChangeChk")]
		public int JobManJobStatusChangeChk([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromStat", DbType="Int")] System.Nullable<int> fromStat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToStat", DbType="Int")] System.Nullable<int> toStat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AcceptWriteoff", DbType="Bit")] System.Nullable<bool> acceptWriteoff, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllowChange", DbType="Bit")] ref System.Nullable<bool> allowChange, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewJobCloseDate", DbType="DateTime")] System.Nullable<System.DateTime> newJobCloseDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DoNotRaiseErrors", DbType="Bit")] System.Nullable<bool> doNotRaiseErrors)
		{
			// AllowChange is index 5 (UID 0, JobId 1, FromStat 2, ToStat 3, AcceptWriteoff 4). Its
			// output reaches the caller through the ref independently of the return code.
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, jobId, fromStat, toStat, acceptWriteoff, allowChange, newJobCloseDate, doNotRaiseErrors);
			allowChange = ((System.Nullable<bool>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobRetainerCreate")]
		public int JobRetainerCreate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobManID", DbType="Int")] System.Nullable<int> jobManID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobID", DbType="Int")] System.Nullable<int> jobID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TransMethod", DbType="Int")] System.Nullable<int> transMethod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateDate", DbType="DateTime")] System.Nullable<System.DateTime> createDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewJobName", DbType="NVarChar(255)")] string newJobName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReturnValue", DbType="Int")] ref System.Nullable<int> returnValue, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewRetainerId", DbType="Int")] ref System.Nullable<int> newRetainerId)
		{
			// Two distinct results come back. The output parameter that happens to be named
			// ReturnValue is read at index 5 into returnValue, while result.ReturnValue is the
			// procedure's own return code. NewRetainerId is read at index 6.
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), jobManID, jobID, transMethod, createDate, newJobName, returnValue, newRetainerId);
			returnValue = ((System.Nullable<int>)(result.GetParameterValue(5)));
			newRetainerId = ((System.Nullable<int>)(result.GetParameterValue(6)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobRetainerApprove")]
		public int JobRetainerApprove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobManID", DbType="Int")] System.Nullable<int> jobManID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobRetainerID", DbType="Int")] System.Nullable<int> jobRetainerID)
		{
			// Approve and delete take only the two ids and report through the return code alone.
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), jobManID, jobRetainerID);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobRetainerDelete")]
		public int JobRetainerDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobManID", DbType="Int")] System.Nullable<int> jobManID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobRetainerID", DbType="Int")] System.Nullable<int> jobRetainerID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), jobManID, jobRetainerID);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetNewJobNumberRange")]
		public int GetNewJobNumberRange([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumberStart", DbType="Int")] ref System.Nullable<int> numberStart, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumberEnd", DbType="Int")] ref System.Nullable<int> numberEnd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumberCurrent", DbType="Int")] ref System.Nullable<int> numberCurrent)
		{
			// Three outputs at indexes 3, 4 and 5 (UserId 0, CompId 1, CustId 2) are read one by
			// one. The values the caller passes in through these refs are sent as the starting
			// values of the input/output parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), userId, compId, custId, numberStart, numberEnd, numberCurrent);
			numberStart = ((System.Nullable<int>)(result.GetParameterValue(3)));
			numberEnd = ((System.Nullable<int>)(result.GetParameterValue(4)));
			numberCurrent = ((System.Nullable<int>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>As the pipeline schema context maps it, without its last parameter (Email), which this service does not pass.</summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResCreateNewContact")]
		public int ResCreateNewContact([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentResId", DbType="Int")] System.Nullable<int> parentResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactName", DbType="NVarChar(255)")] string contactName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewResourceId", DbType="Int")] ref System.Nullable<int> newResourceId)
		{
			// NewResourceId is index 3 (UID 0, ParentResId 1, ContactName 2), and its output
			// overwrites the caller's value.
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, parentResId, contactName, newResourceId);
			newResourceId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>As the project setup context maps it.</summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResProjectCreateNew")]
		public int ResProjectCreateNew([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProjectName", DbType="nvarchar(255)")] string projectName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProjectId", DbType="Int")] ref System.Nullable<int> projectId)
		{
			// ProjectId is both sent in and read back at index 3, so after the call it holds the
			// database's value rather than the caller's.
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, custId, projectName, projectId);
			projectId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UpdateDirtyJobs")]
		public int UpdateDirtyJobs([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			// Only the job id is passed, and the return code is the sole result.
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), jobId);
			return ((int)(result.ReturnValue));
		}
	}
}
