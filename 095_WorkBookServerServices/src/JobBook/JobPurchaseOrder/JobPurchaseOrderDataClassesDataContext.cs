#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Database Context for job purchase orders.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class JobPurchaseOrderDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every instance of this context shares one AttributeMappingSource. That source
		/// reads the Table, Column and Function attributes on the entity types and on the wrapper
		/// methods below, and caches the model it builds, so the reflection work is done once
		/// rather than for each new context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Hook run as the last step of every constructor; if no implementing declaration exists,
		/// C# removes the declaration and every call to it, so the constructors then do nothing
		/// beyond the base call.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each entity has an Insert, Update and Delete hook. When one is implemented,
		/// SubmitChanges calls it for every pending change of that entity type instead of issuing
		/// its own INSERT, UPDATE or DELETE. When it is not, the default SQL built from the column
		/// mapping is sent.
		/// </summary>
		partial void InsertJobReq(JobReq instance);
		partial void UpdateJobReq(JobReq instance);
		partial void DeleteJobReq(JobReq instance);
		partial void InsertJobReqDtl(JobReqDtl instance);
		partial void UpdateJobReqDtl(JobReqDtl instance);
		partial void DeleteJobReqDtl(JobReqDtl instance);
		partial void InsertRess(Ress instance);
		partial void UpdateRess(Ress instance);
		partial void DeleteRess(Ress instance);
		partial void InsertRessSelAfd(RessSelAfd instance);
		partial void UpdateRessSelAfd(RessSelAfd instance);
		partial void DeleteRessSelAfd(RessSelAfd instance);
		partial void InsertAct(Act instance);
		partial void UpdateAct(Act instance);
		partial void DeleteAct(Act instance);
		partial void InsertActLang(ActLang instance);
		partial void UpdateActLang(ActLang instance);
		partial void DeleteActLang(ActLang instance);
		partial void InsertSysJobtype(SysJobtype instance);
		partial void UpdateSysJobtype(SysJobtype instance);
		partial void DeleteSysJobtype(SysJobtype instance);
		partial void InsertEmpListBasic(EmpListBasic instance);
		partial void UpdateEmpListBasic(EmpListBasic instance);
		partial void DeleteEmpListBasic(EmpListBasic instance);
		partial void InsertResLabel(ResLabel instance);
		partial void UpdateResLabel(ResLabel instance);
		partial void DeleteResLabel(ResLabel instance);
		partial void InsertJob(Job instance);
		partial void UpdateJob(Job instance);
		partial void DeleteJob(Job instance);
		partial void InsertCurrency(Currency instance);
		partial void UpdateCurrency(Currency instance);
		partial void DeleteCurrency(Currency instance);
		partial void InsertComp(Comp instance);
		partial void UpdateComp(Comp instance);
		partial void DeleteComp(Comp instance);
		partial void InsertSysJobTypeDetail(SysJobTypeDetail instance);
		partial void UpdateSysJobTypeDetail(SysJobTypeDetail instance);
		partial void DeleteSysJobTypeDetail(SysJobTypeDetail instance);
		partial void InsertJobDetail(JobDetail instance);
		partial void UpdateJobDetail(JobDetail instance);
		partial void DeleteJobDetail(JobDetail instance);
		partial void InsertJobDetailData(JobDetailData instance);
		partial void UpdateJobDetailData(JobDetailData instance);
		partial void DeleteJobDetailData(JobDetailData instance);
		partial void InsertEmp(Emp instance);
		partial void UpdateEmp(Emp instance);
		partial void DeleteEmp(Emp instance);
		partial void InsertAppr(Appr instance);
		partial void UpdateAppr(Appr instance);
		partial void DeleteAppr(Appr instance);
		partial void InsertJobReqList(JobReqList instance);
		partial void UpdateJobReqList(JobReqList instance);
		partial void DeleteJobReqList(JobReqList instance);
		partial void InsertSupplierList(SupplierList instance);
		partial void UpdateSupplierList(SupplierList instance);
		partial void DeleteSupplierList(SupplierList instance);
		partial void InsertDepartmentList(DepartmentList instance);
		partial void UpdateDepartmentList(DepartmentList instance);
		partial void DeleteDepartmentList(DepartmentList instance);
		partial void InsertCurrencyCodeList(CurrencyCodeList instance);
		partial void UpdateCurrencyCodeList(CurrencyCodeList instance);
		partial void DeleteCurrencyCodeList(CurrencyCodeList instance);
		partial void InsertActivityExternalPurchaseList(ActivityExternalPurchaseList instance);
		partial void UpdateActivityExternalPurchaseList(ActivityExternalPurchaseList instance);
		partial void DeleteActivityExternalPurchaseList(ActivityExternalPurchaseList instance);
		partial void InsertJobTypeList(JobTypeList instance);
		partial void UpdateJobTypeList(JobTypeList instance);
		partial void DeleteJobTypeList(JobTypeList instance);
		partial void InsertResponsibleList(ResponsibleList instance);
		partial void UpdateResponsibleList(ResponsibleList instance);
		partial void DeleteResponsibleList(ResponsibleList instance);
		partial void InsertResSupplierContactList(ResSupplierContactList instance);
		partial void UpdateResSupplierContactList(ResSupplierContactList instance);
		partial void DeleteResSupplierContactList(ResSupplierContactList instance);
		partial void InsertResRecipientContactList(ResRecipientContactList instance);
		partial void UpdateResRecipientContactList(ResRecipientContactList instance);
		partial void DeleteResRecipientContactList(ResRecipientContactList instance);
		partial void InsertCustomerContactList(CustomerContactList instance);
		partial void UpdateCustomerContactList(CustomerContactList instance);
		partial void DeleteCustomerContactList(CustomerContactList instance);
		partial void InsertCust(Cust instance);
		partial void UpdateCust(Cust instance);
		partial void DeleteCust(Cust instance);
		partial void InsertCurrencyRate(CurrencyRate instance);
		partial void UpdateCurrencyRate(CurrencyRate instance);
		partial void DeleteCurrencyRate(CurrencyRate instance);
		partial void InsertJobReqVoucherList(JobReqVoucherList instance);
		partial void UpdateJobReqVoucherList(JobReqVoucherList instance);
		partial void DeleteJobReqVoucherList(JobReqVoucherList instance);
		partial void InsertRessProjekter(RessProjekter instance);
		partial void UpdateRessProjekter(RessProjekter instance);
		partial void DeleteRessProjekter(RessProjekter instance);
		partial void InsertJobReqImportDataView(JobReqImportDataView instance);
		partial void UpdateJobReqImportDataView(JobReqImportDataView instance);
		partial void DeleteJobReqImportDataView(JobReqImportDataView instance);
		partial void InsertResAccess(ResAccess instance);
		partial void UpdateResAccess(ResAccess instance);
		partial void DeleteResAccess(ResAccess instance);
		#endregion
		
		/// <summary>
		/// Reads the entry named ConnectionString from the application configuration; if that entry
		/// is absent the indexer returns null and reading its ConnectionString throws
		/// NullReferenceException before the base constructor runs.
		/// </summary>
		public JobPurchaseOrderDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			// Runs only after the base DataContext has been given the connection and mapping, so
			// code in the hook can already reach the tables.
			OnCreated();
		}
		
		/// <summary>
		/// The string may be a full connection string or a database file path, as DataContext
		/// accepts either; the shared static mapping is used.
		/// </summary>
		public JobPurchaseOrderDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Works over a connection object the caller created; if that connection is already open,
		/// the DataContext leaves it open after each query or submit instead of closing it.
		/// </summary>
		public JobPurchaseOrderDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// The parameter named mappingSource hides the static field here, so the caller's mapping,
		/// for example an XmlMappingSource, replaces the attribute mapping for this instance only.
		/// </summary>
		public JobPurchaseOrderDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Same as the overload above but over an existing connection object, combining
		/// caller-owned connection handling with a caller-chosen mapping.
		/// </summary>
		public JobPurchaseOrderDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Every table property calls GetTable, which returns the same Table object for a given
		/// entity type within one context. A query built on it sends no SQL until it is enumerated.
		/// InsertOnSubmit and DeleteOnSubmit only queue changes until SubmitChanges runs.
		/// </summary>
		public System.Data.Linq.Table<JobReq> JobReqs
		{
			get
			{
				return this.GetTable<JobReq>();
			}
		}
		
		public System.Data.Linq.Table<JobReqDtl> JobReqDtls
		{
			get
			{
				return this.GetTable<JobReqDtl>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<RessSelAfd> RessSelAfds
		{
			get
			{
				return this.GetTable<RessSelAfd>();
			}
		}
		
		public System.Data.Linq.Table<Act> Acts
		{
			get
			{
				return this.GetTable<Act>();
			}
		}
		
		public System.Data.Linq.Table<ActLang> ActLangs
		{
			get
			{
				return this.GetTable<ActLang>();
			}
		}
		
		public System.Data.Linq.Table<SysJobtype> SysJobtypes
		{
			get
			{
				return this.GetTable<SysJobtype>();
			}
		}
		
		public System.Data.Linq.Table<EmpListBasic> EmpListBasics
		{
			get
			{
				return this.GetTable<EmpListBasic>();
			}
		}
		
		public System.Data.Linq.Table<ResLabel> ResLabels
		{
			get
			{
				return this.GetTable<ResLabel>();
			}
		}
		
		/// <summary>
		/// Rows read through this table are tracked by the context, so a later query that finds the
		/// same key hands back the object already loaded rather than a fresh one with current
		/// database values.
		/// </summary>
		public System.Data.Linq.Table<Job> Jobs
		{
			get
			{
				return this.GetTable<Job>();
			}
		}
		
		public System.Data.Linq.Table<Currency> Currencies
		{
			get
			{
				return this.GetTable<Currency>();
			}
		}
		
		public System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}
		
		public System.Data.Linq.Table<SysJobTypeDetail> SysJobTypeDetails
		{
			get
			{
				return this.GetTable<SysJobTypeDetail>();
			}
		}
		
		public System.Data.Linq.Table<JobDetail> JobDetails
		{
			get
			{
				return this.GetTable<JobDetail>();
			}
		}
		
		public System.Data.Linq.Table<JobDetailData> JobDetailDatas
		{
			get
			{
				return this.GetTable<JobDetailData>();
			}
		}
		
		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}
		
		public System.Data.Linq.Table<Appr> Apprs
		{
			get
			{
				return this.GetTable<Appr>();
			}
		}
		
		/// <summary>
		/// JobReqList is also the row type of JobReqGetList, so rows from the table and from the
		/// procedure are the same class.
		/// </summary>
		public System.Data.Linq.Table<JobReqList> JobReqLists
		{
			get
			{
				return this.GetTable<JobReqList>();
			}
		}
		
		public System.Data.Linq.Table<SupplierList> SupplierLists
		{
			get
			{
				return this.GetTable<SupplierList>();
			}
		}
		
		public System.Data.Linq.Table<DepartmentList> DepartmentLists
		{
			get
			{
				return this.GetTable<DepartmentList>();
			}
		}
		
		public System.Data.Linq.Table<CurrencyCodeList> CurrencyCodeLists
		{
			get
			{
				return this.GetTable<CurrencyCodeList>();
			}
		}
		
		public System.Data.Linq.Table<ActivityExternalPurchaseList> ActivityExternalPurchaseLists
		{
			get
			{
				return this.GetTable<ActivityExternalPurchaseList>();
			}
		}
		
		public System.Data.Linq.Table<JobTypeList> JobTypeLists
		{
			get
			{
				return this.GetTable<JobTypeList>();
			}
		}
		
		public System.Data.Linq.Table<ResponsibleList> ResponsibleLists
		{
			get
			{
				return this.GetTable<ResponsibleList>();
			}
		}
		
		/// <summary>
		/// This type and the recipient contact type below are the two row types produced from the
		/// single dbo.ResourceContactList procedure by the two ResourceContactList wrappers.
		/// </summary>
		public System.Data.Linq.Table<ResSupplierContactList> ResSupplierContactLists
		{
			get
			{
				return this.GetTable<ResSupplierContactList>();
			}
		}
		
		public System.Data.Linq.Table<ResRecipientContactList> ResRecipientContactLists
		{
			get
			{
				return this.GetTable<ResRecipientContactList>();
			}
		}
		
		public System.Data.Linq.Table<CustomerContactList> CustomerContactLists
		{
			get
			{
				return this.GetTable<CustomerContactList>();
			}
		}
		
		public System.Data.Linq.Table<Cust> Custs
		{
			get
			{
				return this.GetTable<Cust>();
			}
		}
		
		public System.Data.Linq.Table<CurrencyRate> CurrencyRates
		{
			get
			{
				return this.GetTable<CurrencyRate>();
			}
		}
		
		public System.Data.Linq.Table<JobReqVoucherList> JobReqVoucherLists
		{
			get
			{
				return this.GetTable<JobReqVoucherList>();
			}
		}
		
		public System.Data.Linq.Table<RessProjekter> RessProjekters
		{
			get
			{
				return this.GetTable<RessProjekter>();
			}
		}
		
		public System.Data.Linq.Table<JobReqImportDataView> JobReqImportDataViews
		{
			get
			{
				return this.GetTable<JobReqImportDataView>();
			}
		}
		
		public System.Data.Linq.Table<ResAccess> ResAccesses
		{
			get
			{
				return this.GetTable<ResAccess>();
			}
		}
		
		/// <summary>
		/// Composable table-valued function. CreateMethodCallQuery only builds an IQueryable, so
		/// callers can add Where, Join or Select and the whole expression runs as one SQL statement
		/// when enumerated. A null enumHdrId is sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			// GetCurrentMethod hands LINQ to SQL this method's own MethodInfo so it can read the
			// Function and Parameter attributes above; the arguments after it must follow the
			// declared parameter order, since they are bound by position.
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}
		
		/// <summary>
		/// Runs the procedure immediately. Because reqId is passed by ref it is sent as an in/out
		/// parameter, and whatever value the procedure leaves in it is copied back after the call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqCreateNew")]
		public int JobReqCreateNew([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobID", DbType="Int")] System.Nullable<int> jobID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] ref System.Nullable<int> reqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobTypeID", DbType="Int")] System.Nullable<int> jobTypeID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobID, uID, reqId, jobTypeID);
			// The index is the zero-based position in this method's parameter list: jobID 0, uID
			// 1, reqId 2. Reordering the parameters without changing it would read the wrong value
			// or fail the cast.
			reqId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			// ReturnValue here is the procedure's integer RETURN code; the id of the new record
			// comes back only through reqId.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqDuplicate")]
		public int JobReqDuplicate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqIdOld", DbType="Int")] System.Nullable<int> reqIdOld, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobID", DbType="Int")] System.Nullable<int> jobID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] ref System.Nullable<int> reqId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), reqIdOld, empId, jobID, reqId);
			// Same in/out pattern with reqId declared last: reqIdOld 0, empId 1, jobID 2, reqId 3,
			// hence index 3.
			reqId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Only the return code comes back. Rows the procedure changes are not reflected in
		/// entities this context has already loaded until Refresh is called for them, because
		/// re-querying returns the tracked objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqCancel")]
		public int JobReqCancel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] System.Nullable<int> reqId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reqId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Seven arguments bound in order from RefType to KeepManual. noMsg and keepManual are
		/// bool? bound as Bit, reason is an int? bound as Int, and null in any of them is sent as
		/// SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ApprRevoke")]
		public int ApprRevoke([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefType", DbType="Int")] System.Nullable<int> refType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] System.Nullable<int> refId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RevokeEmpId", DbType="Int")] System.Nullable<int> revokeEmpId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Reason", DbType="Int")] System.Nullable<int> reason, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoMsg", DbType="Bit")] System.Nullable<bool> noMsg, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApprEmpId", DbType="Int")] System.Nullable<int> apprEmpId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KeepManual", DbType="Bit")] System.Nullable<bool> keepManual)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), refType, refId, revokeEmpId, reason, noMsg, apprEmpId, keepManual);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Inserts through the procedure and returns the new record's id through recId, which is
		/// sent in both directions because it is passed by ref.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ApprInsEmp")]
		public int ApprInsEmp([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefType", DbType="Int")] System.Nullable<int> refType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] System.Nullable<int> refId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApprEmpId", DbType="Int")] System.Nullable<int> apprEmpId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Manual", DbType="Int")] System.Nullable<int> manual, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InsEmpId", DbType="Int")] System.Nullable<int> insEmpId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] ref System.Nullable<int> recId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), refType, refId, apprEmpId, manual, insEmpId, recId);
			// recId is the sixth parameter (refType 0 through insEmpId 4), so its output is read
			// at index 5.
			recId = ((System.Nullable<int>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Here NoMsg is an int? bound as Int, unlike the bool? NoMsg of ApprRevoke, so callers
		/// pass a number; noRollback and delAllAuto stay bool? bound as Bit.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ApprDelete")]
		public int ApprDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefType", DbType="Int")] System.Nullable<int> refType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] System.Nullable<int> refId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SendToId", DbType="Int")] System.Nullable<int> sendToId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoMsg", DbType="Int")] System.Nullable<int> noMsg, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoRollback", DbType="Bit")] System.Nullable<bool> noRollback, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DelAllAuto", DbType="Bit")] System.Nullable<bool> delAllAuto)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), refType, refId, empId, sendToId, noMsg, noRollback, delAllAuto);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CompDepGetCompAdress")]
		public int CompDepGetCompAdress([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompDepId", DbType="Int")] System.Nullable<int> compDepId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Out", DbType="NVarChar(255)")] ref string @out)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compDepId, @out);
			@out = ((string)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same shape and output position as CompDepGetCompAdress, against a different procedure,
		/// so the result string is again read at index 2.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CompDepGetCompName")]
		public int CompDepGetCompName([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompDepId", DbType="Int")] System.Nullable<int> compDepId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Out", DbType="NVarChar(255)")] ref string @out)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compDepId, @out);
			@out = ((string)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the procedure's rows as JobReqList objects. The ISingleResult streams from the
		/// open reader, so it can be enumerated only once: a second pass throws
		/// InvalidOperationException. Copy it with ToList when the rows are needed more than once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqGetList")]
		public ISingleResult<JobReqList> JobReqGetList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId);
			return ((ISingleResult<JobReqList>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes no arguments, so only the context and the MethodInfo are passed; the rows come
		/// back as SupplierList objects under the same read-once rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqGetSupplierList")]
		public ISingleResult<SupplierList> JobReqGetSupplierList()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<SupplierList>)(result.ReturnValue));
		}
		
		/// <summary>
		/// A null jobId is sent as SQL NULL; the rows come back as DepartmentList objects and can
		/// be enumerated once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobGetDepartmentList")]
		public ISingleResult<DepartmentList> JobGetDepartmentList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId);
			return ((ISingleResult<DepartmentList>)(result.ReturnValue));
		}
		
		/// <summary>
		/// showIsBlocked is a bool? bound as Bit; the procedure alone decides which currency codes
		/// that flag adds or removes.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CurrencyIsoCodeList")]
		public ISingleResult<CurrencyCodeList> CurrencyIsoCodeList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowIsBlocked", DbType="Bit")] System.Nullable<bool> showIsBlocked)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), showIsBlocked);
			return ((ISingleResult<CurrencyCodeList>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same single-flag pattern as CurrencyIsoCodeList, with showNonActive bound as Bit and
		/// rows read as ActivityExternalPurchaseList.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobGetActivityExternalPurchaseList")]
		public ISingleResult<ActivityExternalPurchaseList> JobGetActivityExternalPurchaseList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowNonActive", DbType="Bit")] System.Nullable<bool> showNonActive)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), showNonActive);
			return ((ISingleResult<ActivityExternalPurchaseList>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same single-flag pattern again, returning JobTypeList rows once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobTypeList")]
		public ISingleResult<JobTypeList> GetJobTypeList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowNonActive", DbType="Bit")] System.Nullable<bool> showNonActive)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), showNonActive);
			return ((ISingleResult<JobTypeList>)(result.ReturnValue));
		}
		
		/// <summary>
		/// No arguments; rows come back as ResponsibleList objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqGetResponsibleList")]
		public ISingleResult<ResponsibleList> JobReqGetResponsibleList()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<ResponsibleList>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Both this method and ResourceContactList1 call dbo.ResourceContactList with the same
		/// argument. They differ only in the class each row is read into, ResSupplierContactList
		/// here and ResRecipientContactList there, so one procedure feeds two differently typed
		/// lists.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResourceContactList")]
		public ISingleResult<ResSupplierContactList> ResourceContactList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentResourceId", DbType="Int")] System.Nullable<int> parentResourceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), parentResourceId);
			return ((ISingleResult<ResSupplierContactList>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The trailing 1 keeps the C# names distinct, since the two wrappers share one procedure
		/// and one parameter list.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResourceContactList")]
		public ISingleResult<ResRecipientContactList> ResourceContactList1([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentResourceId", DbType="Int")] System.Nullable<int> parentResourceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), parentResourceId);
			return ((ISingleResult<ResRecipientContactList>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Rows for the given job come back as CustomerContactList objects; a null jobId is sent as
		/// SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobCustomerContactList")]
		public ISingleResult<CustomerContactList> JobCustomerContactList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId);
			return ((ISingleResult<CustomerContactList>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Composable scalar function. Inside a LINQ query it is translated into the SQL. A direct
		/// call like this runs it on its own through ExecuteMethodCall and returns its value, with
		/// SQL NULL coming back as a null int?.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetResourceJobActivityId", IsComposable=true)]
		public System.Nullable<int> GetResourceJobActivityId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId)
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resourceId).ReturnValue));
		}
		
		/// <summary>
		/// Same scalar pattern as GetResourceJobActivityId with two inputs, returning decimal? so a
		/// NULL factor stays distinguishable from zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetExternalProfitFactor", IsComposable=true)]
		public System.Nullable<decimal> GetExternalProfitFactor([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobID", DbType="Int")] System.Nullable<int> jobID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActivityID", DbType="Int")] System.Nullable<int> activityID)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobID, activityID).ReturnValue));
		}
		
		/// <summary>
		/// Two ref outputs, counting uID 0, jobId 1, outputCurrencyId 2 and perDate 3: rateValue is
		/// at index 4 and rateDate at index 5. rateValue is Decimal(18,10): eight digits before the
		/// point and ten after. For example, 1234.5678901234 fits, but 100000000 or more does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobCurrencyRateData")]
		public int GetJobCurrencyRateData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OutputCurrencyId", DbType="Int")] System.Nullable<int> outputCurrencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PerDate", DbType="DateTime")] System.Nullable<System.DateTime> perDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RateValue", DbType="Decimal(18,10)")] ref System.Nullable<decimal> rateValue, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RateDate", DbType="DateTime")] ref System.Nullable<System.DateTime> rateDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, outputCurrencyId, perDate, rateValue, rateDate);
			// Both outputs are copied back even when the procedure leaves them NULL, so callers
			// must expect null in either ref argument.
			rateValue = ((System.Nullable<decimal>)(result.GetParameterValue(4)));
			rateDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// comment and settledVouchNo are strings bound as NVarChar(1024) and NVarChar(50); the
		/// other four arguments are int?, and only the return code comes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqSetStat")]
		public int JobReqSetStat([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] System.Nullable<int> reqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewStat", DbType="Int")] System.Nullable<int> newStat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(1024)")] string comment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SettledMethod", DbType="Int")] System.Nullable<int> settledMethod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SettledVouchNo", DbType="NVarChar(50)")] string settledVouchNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reqId, newStat, comment, settledMethod, settledVouchNo);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Composable scalar function with five inputs in the order jobId, activityId, resourceId,
		/// priceListId, priceLookupDate; a NULL result comes back as a null decimal?.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetPriceExternalProfitFactor", IsComposable=true)]
		public System.Nullable<decimal> GetPriceExternalProfitFactor([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActivityId", DbType="Int")] System.Nullable<int> activityId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceListId", DbType="Int")] System.Nullable<int> priceListId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceLookupDate", DbType="DateTime")] System.Nullable<System.DateTime> priceLookupDate)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId, activityId, resourceId, priceListId, priceLookupDate).ReturnValue));
		}
		
		/// <summary>
		/// Composable table-valued function, like EnumTable. GetJobReqVoucherList(id).Where(...)
		/// runs as a single statement when enumerated, and nothing reaches the database before
		/// that.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobReqVoucherList", IsComposable=true)]
		public IQueryable<JobReqVoucherList> GetJobReqVoucherList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] System.Nullable<int> reqId)
		{
			return this.CreateMethodCallQuery<JobReqVoucherList>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), reqId);
		}
		
		/// <summary>
		/// Only the return code comes back; detail rows already loaded into this context keep their
		/// old values until refreshed.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqDtlIndexReset")]
		public int JobReqDtlIndexReset([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] System.Nullable<int> reqId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reqId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Moves through the procedure alone, so tracked Job and JobReq entities in this context do
		/// not see the change until they are refreshed.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqMove2Job")]
		public int JobReqMove2Job([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] System.Nullable<int> reqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Move2JobId", DbType="Int")] System.Nullable<int> move2JobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reqId, move2JobId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Composable scalar function returning text; a SQL NULL label comes back as a null string.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetResourceAddressLabel", IsComposable=true)]
		public string GetResourceAddressLabel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IncludeContact", DbType="Bit")] System.Nullable<bool> includeContact)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resourceId, includeContact).ReturnValue));
		}
		
		/// <summary>
		/// reqId is sent in both directions and holds the resulting request id after the call;
		/// copyReqId and copyOption are inputs only.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqCopyContext")]
		public int JobReqCopyContext([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobID", DbType="Int")] System.Nullable<int> jobID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] ref System.Nullable<int> reqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyReqId", DbType="Int")] System.Nullable<int> copyReqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyOption", DbType="Int")] System.Nullable<int> copyOption)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobID, reqId, copyReqId, copyOption);
			// reqId is the third parameter after uID and jobID, so its output is read at index 2,
			// the same position as in JobReqCreateNew.
			reqId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
