/*
 * Maps the wbMaster database for LINQ to SQL. The context class exposes one typed table per
 * entity. It also wraps database functions and stored procedures as methods, and declares
 * RessMedarb, an entity with change notification. A context is built from a connection string or
 * connection, and all constructors except the two that take one share a static attribute-based
 * mapping source. The mapping attributes on each method and its parameters tell the runtime which
 * SQL object to call and how to bind arguments, while ref parameters are copied back by position
 * after the call. Warning 1591 (missing XML comment) is suppressed until the matching restore at
 * the end.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class JobExpenditureHourDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Reads the Database, Table, Column, Function and Parameter attributes in this namespace
		/// to build the mapping model. One instance is shared by every context built with the
		/// constructors that don't take a mapping source.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hook run at the end of every constructor; if no other part of the class implements
    /// it, the language removes the calls entirely.
    /// </summary>
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Looks up the configuration entry named "ConnectionString"; if that entry is absent the
		/// indexer yields null and reading its ConnectionString property throws before the base
		/// constructor runs.
		/// </summary>
		public JobExpenditureHourDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Uses the given connection string with the shared static mapping source.
		/// </summary>
		public JobExpenditureHourDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Runs over a connection object the caller already created, again with the shared static
		/// mapping source.
		/// </summary>
		public JobExpenditureHourDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// The parameter shadows the static field, so the caller's mapping source replaces the
		/// shared one for this context only.
		/// </summary>
		public JobExpenditureHourDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public JobExpenditureHourDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Each table property returns the Table&lt;T&gt; this context holds for the entity type;
		/// queries on it reach the database only when enumerated, and inserts or deletes on it are
		/// sent by SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<RessMedarb> RessMedarbs
		{
			get
			{
				return this.GetTable<RessMedarb>();
			}
		}
		
		public System.Data.Linq.Table<ActLang> ActLangs
		{
			get
			{
				return this.GetTable<ActLang>();
			}
		}
		
		public System.Data.Linq.Table<Act> Acts
		{
			get
			{
				return this.GetTable<Act>();
			}
		}
		
		public System.Data.Linq.Table<RessSel> RessSels
		{
			get
			{
				return this.GetTable<RessSel>();
			}
		}
		
		public System.Data.Linq.Table<TimeRegApproveStatus> TimeRegApproveStatus
		{
			get
			{
				return this.GetTable<TimeRegApproveStatus>();
			}
		}
		
		public System.Data.Linq.Table<TimeregStatisticsEmpShare> TimeregStatisticsEmpShares
		{
			get
			{
				return this.GetTable<TimeregStatisticsEmpShare>();
			}
		}
		
		public System.Data.Linq.Table<TimeregGroupByJobMonth> TimeregGroupByJobMonths
		{
			get
			{
				return this.GetTable<TimeregGroupByJobMonth>();
			}
		}
		
		public System.Data.Linq.Table<TimeregGroupByJobEmpMonth> TimeregGroupByJobEmpMonths
		{
			get
			{
				return this.GetTable<TimeregGroupByJobEmpMonth>();
			}
		}
		
		public System.Data.Linq.Table<TimeregGroupByTask> TimeregGroupByTasks
		{
			get
			{
				return this.GetTable<TimeregGroupByTask>();
			}
		}
		
		public System.Data.Linq.Table<TimeReg> TimeRegs
		{
			get
			{
				return this.GetTable<TimeReg>();
			}
		}
		
		public System.Data.Linq.Table<JobExpendiureHour> JobExpendiureHours
		{
			get
			{
				return this.GetTable<JobExpendiureHour>();
			}
		}
		
		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}
		
		public System.Data.Linq.Table<JobMaterialExpense> JobMaterialExpenses
		{
			get
			{
				return this.GetTable<JobMaterialExpense>();
			}
		}
		
		public System.Data.Linq.Table<JobMaterialExpenseSum> JobMaterialExpenseSums
		{
			get
			{
				return this.GetTable<JobMaterialExpenseSum>();
			}
		}
		
		public System.Data.Linq.Table<wbMat> wbMats
		{
			get
			{
				return this.GetTable<wbMat>();
			}
		}
		
		public System.Data.Linq.Table<JobExpenditureHourSum> JobExpenditureHourSums
		{
			get
			{
				return this.GetTable<JobExpenditureHourSum>();
			}
		}
		
		/// <summary>
		/// The same result type is exposed both as a table and as the row type of the EnumTable
		/// function below.
		/// </summary>
		public System.Data.Linq.Table<EnumTableResult> EnumTableResults
		{
			get
			{
				return this.GetTable<EnumTableResult>();
			}
		}
		
		public System.Data.Linq.Table<Task> Tasks
		{
			get
			{
				return this.GetTable<Task>();
			}
		}
		
		public System.Data.Linq.Table<JobAdjustmentView> JobAdjustmentViews
		{
			get
			{
				return this.GetTable<JobAdjustmentView>();
			}
		}
		
		public System.Data.Linq.Table<TimeRegistrationCurrency> TimeRegistrationCurrencies
		{
			get
			{
				return this.GetTable<TimeRegistrationCurrency>();
			}
		}
		
		public System.Data.Linq.Table<Currency> Currencies
		{
			get
			{
				return this.GetTable<Currency>();
			}
		}
		
		public System.Data.Linq.Table<ViewSettingsClientReporting> ViewSettingsClientReportings
		{
			get
			{
				return this.GetTable<ViewSettingsClientReporting>();
			}
		}
		
		public System.Data.Linq.Table<TimeRegChangeActivityTemporary> TimeRegChangeActivityTemporaries
		{
			get
			{
				return this.GetTable<TimeRegChangeActivityTemporary>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<Job> Jobs
		{
			get
			{
				return this.GetTable<Job>();
			}
		}
		
		public System.Data.Linq.Table<RessProjekter> RessProjekters
		{
			get
			{
				return this.GetTable<RessProjekter>();
			}
		}
		
		public System.Data.Linq.Table<ResAccess> ResAccesses
		{
			get
			{
				return this.GetTable<ResAccess>();
			}
		}
		
		public System.Data.Linq.Table<TimeRegMoveHoursTmp> TimeRegMoveHoursTmps
		{
			get
			{
				return this.GetTable<TimeRegMoveHoursTmp>();
			}
		}
		
		public System.Data.Linq.Table<ApprovalRole> ApprovalRoles
		{
			get
			{
				return this.GetTable<ApprovalRole>();
			}
		}
		
		public System.Data.Linq.Table<TmpTimeRegUpdateTask> TmpTimeRegUpdateTasks
		{
			get
			{
				return this.GetTable<TmpTimeRegUpdateTask>();
			}
		}
		
		public System.Data.Linq.Table<TaskListWithPlanPhaseText> TaskListWithPlanPhaseTexts
		{
			get
			{
				return this.GetTable<TaskListWithPlanPhaseText>();
			}
		}
		
		public System.Data.Linq.Table<JobAdjustmentDetail> JobAdjustmentDetails
		{
			get
			{
				return this.GetTable<JobAdjustmentDetail>();
			}
		}
		
		public System.Data.Linq.Table<CollectedDlgDataView> CollectedDlgDataViews
		{
			get
			{
				return this.GetTable<CollectedDlgDataView>();
			}
		}
		
		public System.Data.Linq.Table<Cust> Custs
		{
			get
			{
				return this.GetTable<Cust>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}
		
		/// <summary>
		/// Scalar function executed immediately; ReturnValue is cast to int? so a NULL result from
		/// the database comes back as null rather than throwing.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserLCID", IsComposable=true)]
		public System.Nullable<int> UserLCID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId)
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resId).ReturnValue));
		}
		
		/// <summary>
		/// Takes no arguments, so only the context and MethodInfo go to ExecuteMethodCall; the
		/// scalar result is returned as int?.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetUID", IsComposable=true)]
		public System.Nullable<int> GetUID()
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod()))).ReturnValue));
		}
		
		/// <summary>
		/// Scalar function with three nullable int inputs; the returned value is cast to string, so
		/// a NULL result becomes a null string.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetEnumDescr", IsComposable=true)]
		public string GetEnumDescr([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumVal", DbType="Int")] System.Nullable<int> enumVal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId, enumVal, lCID).ReturnValue));
		}
		
		/// <summary>
		/// Stored procedure wrapper: it runs at once, and the int returned is the procedure's
		/// return value, not a row count or result set.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobAdjustmentDelete")]
		public int JobAdjustmentDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdjustmentId", DbType="Int")] System.Nullable<int> adjustmentId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, adjustmentId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Stored procedure with mixed inputs and in/out parameters. Every ref argument is sent
		/// with its current value and then overwritten with the value the procedure left in it.
		/// uID, jobId and proposalType are inputs only and are not read back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobAdjustmentGetProposalValues")]
		public int JobAdjustmentGetProposalValues([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdjustmentDate", DbType="DateTime")] ref System.Nullable<System.DateTime> adjustmentDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProposalType", DbType="Int")] System.Nullable<int> proposalType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProposalHoursAmount", DbType="Money")] ref System.Nullable<decimal> proposalHoursAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProposalMaterialAmount", DbType="Money")] ref System.Nullable<decimal> proposalMaterialAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProposalExtExpenceAmount", DbType="Money")] ref System.Nullable<decimal> proposalExtExpenceAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrentHoursAmount", DbType="Money")] ref System.Nullable<decimal> currentHoursAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrentMaterialAmount", DbType="Money")] ref System.Nullable<decimal> currentMaterialAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrentExtExpenceAmount", DbType="Money")] ref System.Nullable<decimal> currentExtExpenceAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobText", DbType="NVarChar(250)")] ref string jobText, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyCode", DbType="NVarChar(250)")] ref string currencyCode)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, adjustmentDate, proposalType, proposalHoursAmount, proposalMaterialAmount, proposalExtExpenceAmount, currentHoursAmount, currentMaterialAmount, currentExtExpenceAmount, jobText, currencyCode);
			// GetParameterValue takes the zero-based position in this method's parameter list. For
			// example, adjustmentDate is the third parameter, so it is index 2, and proposalType
			// at index 3 is skipped because it is input only. Reordering the parameters means
			// renumbering every one of these reads.
			adjustmentDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(2)));
			proposalHoursAmount = ((System.Nullable<decimal>)(result.GetParameterValue(4)));
			proposalMaterialAmount = ((System.Nullable<decimal>)(result.GetParameterValue(5)));
			proposalExtExpenceAmount = ((System.Nullable<decimal>)(result.GetParameterValue(6)));
			currentHoursAmount = ((System.Nullable<decimal>)(result.GetParameterValue(7)));
			currentMaterialAmount = ((System.Nullable<decimal>)(result.GetParameterValue(8)));
			currentExtExpenceAmount = ((System.Nullable<decimal>)(result.GetParameterValue(9)));
			// Indices 10 and 11 are the last two parameters, both declared NVarChar(250).
			jobText = ((string)(result.GetParameterValue(10)));
			currencyCode = ((string)(result.GetParameterValue(11)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The procedure is chosen by the Function attribute's Name, not by the C# method name, so
		/// this method calls dbo.JobManTimeregActUpdateSetData even though its own name differs.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobManTimeregActUpdateSetData")]
		public int JobManTimeregActivityUpdateSetData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The Bit parameter maps a nullable bool, so null is passed to the procedure as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobManTimeregMoveHrsShowPreviousMovedRecords")]
		public int JobManTimeregMoveHrsShowPreviousMovedRecords([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowPreviousMovedRecords", DbType="Bit")] System.Nullable<bool> showPreviousMovedRecords)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, showPreviousMovedRecords);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobManTimeregMoveHoursCleanup")]
		public int JobManTimeregMoveHoursCleanup([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobManTimeregMoveHoursSelect")]
		public int JobManTimeregMoveHoursSelect([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Select", DbType="Bit")] System.Nullable<bool> select)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, select);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobManTimeregMoveHoursSetData")]
		public int JobManTimeregMoveHoursSetData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InclPrevMoved", DbType="Bit")] System.Nullable<bool> inclPrevMoved)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, inclPrevMoved);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Eight input-only arguments are passed in declaration order, and nothing is read back
		/// except the return value. The explanation is declared NVarChar(250), and the
		/// DublicateTask parameter name is bound exactly as spelled.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobManTimeregMoveHoursExecute")]
		public int JobManTimeregMoveHoursExecute([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoveDate", DbType="DateTime")] System.Nullable<System.DateTime> moveDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoveToJobId", DbType="Int")] System.Nullable<int> moveToJobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Explanation", DbType="NVarChar(250)")] string explanation, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UpdateSalePriceOnTargetJob", DbType="Bit")] System.Nullable<bool> updateSalePriceOnTargetJob, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DublicateTask", DbType="Bit")] System.Nullable<bool> dublicateTask, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TargetTaskId", DbType="Int")] System.Nullable<int> targetTaskId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, moveDate, moveToJobId, explanation, updateSalePriceOnTargetJob, dublicateTask, targetTaskId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegTaskMultiUpdateExecute")]
		public int TimeRegTaskMultiUpdateExecute([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegTaskMultiUpdatePrepareData")]
		public int TimeRegTaskMultiUpdatePrepareData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// newAdjustmentId is in/out: its incoming value is sent, then replaced by the value the
		/// procedure sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobAdjustmentAdd")]
		public int JobAdjustmentAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdjustmentDate", DbType="DateTime")] System.Nullable<System.DateTime> adjustmentDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoursAmount", DbType="Money")] System.Nullable<decimal> hoursAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaterialAmount", DbType="Money")] System.Nullable<decimal> materialAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtExpenceAmount", DbType="Money")] System.Nullable<decimal> extExpenceAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(255)")] string comment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewAdjustmentId", DbType="Int")] ref System.Nullable<int> newAdjustmentId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, adjustmentDate, hoursAmount, materialAmount, extExpenceAmount, comment, newAdjustmentId);
			// Index 7 is the eighth and last parameter, newAdjustmentId.
			newAdjustmentId = ((System.Nullable<int>)(result.GetParameterValue(7)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.IsAdjustmentAllowedOnJobMessage")]
		public int IsAdjustmentAllowedOnJobMessage([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdjustmentDate", DbType="DateTime")] System.Nullable<System.DateTime> adjustmentDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, adjustmentDate);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns only the procedure's int return value; there are no output parameters to copy
		/// back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegAllowEditDescription")]
		public int TimeRegAllowEditDescription([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecID", DbType="Int")] System.Nullable<int> recID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, recID);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// regDescr and isUpdated are in/out, while internalDescription after them is input only.
		/// Only positions 2 and 3 are read back after the call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegUpdateDescr")]
		public int TimeRegUpdateDescr([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] System.Nullable<int> recId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RegDescr", DbType="NVarChar(255)")] ref string regDescr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsUpdated", DbType="Bit")] ref System.Nullable<bool> isUpdated, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InternalDescription", DbType="NVarChar(255)")] string internalDescription)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, recId, regDescr, isUpdated, internalDescription);
			regDescr = ((string)(result.GetParameterValue(2)));
			// A null isUpdated after the call means the procedure left the parameter NULL, since
			// the cast to bool? keeps nulls.
			isUpdated = ((System.Nullable<bool>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobManTimeregActUpdateExecute")]
		public int JobManTimeregActUpdateExecute([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((int)(result.ReturnValue));
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessMedarb")]
	public partial class RessMedarb : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared arguments with an empty property name, passed for every PropertyChanging raise on
		/// every RessMedarb, so handlers can't tell which property is about to change from these
		/// arguments.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backs the primary-key column, which LINQ to SQL uses to identify the row in updates and
		/// deletes and in its identity cache.
		/// </summary>
		private int _MedarbRessID;
		
		/// <summary>
		/// Backs the column MedarbNavn, exposed under the property name EmpName.
		/// </summary>
		private string _EmpName;
		
	#region Extensibility Method Definitions
	/// <summary>
	/// Partial hooks for loading, validation, creation and each property change. LINQ to SQL
	/// invokes OnLoaded and OnValidate when another part of the class implements them, and any hook
	/// left unimplemented is removed by the language.
	/// </summary>
	partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
	partial void OnMedarbRessIDChanging(int value);
	partial void OnMedarbRessIDChanged();
	partial void OnEmpNameChanging(string value);
	partial void OnEmpNameChanged();
	#endregion

		/// <summary>
		/// Runs the OnCreated hook; both fields keep their defaults of 0 and null.
		/// </summary>
		public RessMedarb()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Maps to an int NOT NULL key column named like the property, since no Name is given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedarbRessID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MedarbRessID
		{
			get
			{
				return this._MedarbRessID;
			}
			set
			{
				// Only a real change raises anything. Setting 5 over 5 does nothing and leaves the
				// entity unmarked, while 5 to 7 runs the hook, raises PropertyChanging, assigns
				// the value, and then raises PropertyChanged and the changed hook, in that order.
				if ((this._MedarbRessID != value))
				{
					this.OnMedarbRessIDChanging(value);
					// Must come before the assignment, so that a change tracker listening here can
					// still copy the original value.
					this.SendPropertyChanging();
					this._MedarbRessID = value;
					this.SendPropertyChanged("MedarbRessID");
					this.OnMedarbRessIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is declared NOT NULL and nvarchar(50), but the setter itself checks neither
		/// null nor length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MedarbNavn", Storage="_EmpName", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string from a
				// different instance raises no events.
				if ((this._EmpName != value))
				{
					this.OnEmpNameChanging(value);
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
					this.OnEmpNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Because the class implements INotifyPropertyChanging, LINQ to SQL can subscribe here and
		/// copy an entity's original values on its first change instead of for every loaded entity.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each value change with the property's name, for any listener such as data
		/// binding.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The event is null when nobody is subscribed, so the check avoids invoking an empty
		/// delegate; the shared empty-name arguments are passed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this allocates new arguments on each raise so that the
		/// property name reaches the handlers.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
