/*
 * Gives LINQ to SQL access to the database mapped as wbmaster, turning mapped entity types into
 * queryable tables and database procedures and functions into typed C# methods. Every constructor
 * builds on the base DataContext, and all but two of them share one static AttributeMappingSource,
 * so the column, procedure and parameter names come from attributes on the entity types and on the
 * methods below. The table properties return deferred queries that run only when enumerated.
 * Procedure wrappers run at once through ExecuteMethodCall, which reads the calling method's
 * attributes to build the database call, then copy output parameters back into ref arguments.
 * Composable wrappers return IQueryable instead, so their SQL can be joined and filtered with the
 * tables before it is sent.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobList
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class JobListDataClassesDataContext : System.Data.Linq.DataContext
	{
    	/// <summary>
    	/// Reads the connection string named ConnectionString from the application configuration;
    	/// if that entry is absent the name lookup yields null and reading its ConnectionString
    	/// property throws a NullReferenceException before any database work happens.
    	/// </summary>
    	public JobListDataClassesDataContext() : 
    			base(System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource) {
    	}

    	/// <summary>
    	/// Uses a connection string supplied by the caller together with the shared attribute
    	/// mapping, so every context built this way maps entities and procedures identically.
    	/// </summary>
    	public JobListDataClassesDataContext(string connection) : 
    			base(connection, mappingSource) {
    	}

    	/// <summary>
    	/// Wraps a connection object the caller already owns. The context uses that connection
    	/// rather than opening one of its own from a string, which lets several contexts or plain
    	/// ADO.NET commands share it.
    	/// </summary>
    	public JobListDataClassesDataContext(System.Data.IDbConnection connection) : 
    			base(connection, mappingSource) {
    	}

    	/// <summary>
    	/// This overload, and the one below it, let the caller replace the shared attribute
    	/// mapping. The parameter named mappingSource hides the static field, so the caller's
    	/// mapping is the one passed to the base.
    	/// </summary>
    	public JobListDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    			base(connection, mappingSource) {
    	}

    	/// <summary>
    	/// Takes both an existing connection and a caller-chosen mapping; neither the configuration
    	/// file nor the static mapping field is consulted.
    	/// </summary>
    	public JobListDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    			base(connection, mappingSource) {
    	}

    	/// <summary>
    	/// Each table property calls GetTable for its entity type, and the returned Table is a
    	/// query root: nothing is read from the database until the query built on it is enumerated,
    	/// and rows changed through it are written only by SubmitChanges on this same context.
    	/// </summary>
    	public System.Data.Linq.Table<WorkBook.Server.Services.JobBook.JobList.ResourceJobAccess> ResourceJobAccesses {
    		get {
    			return this.GetTable<WorkBook.Server.Services.JobBook.JobList.ResourceJobAccess>();
    		}
    	}

    	/// <summary>
    	/// Rows read through this table join the context's identity tracking, so reading the same
    	/// key twice from one context gives back the same object rather than a fresh copy.
    	/// </summary>
    	public System.Data.Linq.Table<WorkBook.Server.Services.JobBook.JobList.JobInvoice> JobInvoices {
    		get {
    			return this.GetTable<WorkBook.Server.Services.JobBook.JobList.JobInvoice>();
    		}
    	}

    	/// <summary>
    	/// The property name matches its entity type's name; inside this class the bare name refers
    	/// to the property, which is why the table getters spell out the full type names.
    	/// </summary>
    	public System.Data.Linq.Table<WorkBook.Server.Services.JobBook.JobList.JobViewFilters> JobViewFilters {
    		get {
    			return this.GetTable<WorkBook.Server.Services.JobBook.JobList.JobViewFilters>();
    		}
    	}

    	public System.Data.Linq.Table<WorkBook.Server.Services.JobBook.JobList.ResAccess> ResAccesses {
    		get {
    			return this.GetTable<WorkBook.Server.Services.JobBook.JobList.ResAccess>();
    		}
    	}

    	/// <summary>
    	/// Queries on this table and the others in this class can be joined in one LINQ expression,
    	/// because they all share this context and therefore one connection and one mapping.
    	/// </summary>
    	public System.Data.Linq.Table<WorkBook.Server.Services.JobBook.JobList.CustGrpDtl> CustGrpDtls {
    		get {
    			return this.GetTable<WorkBook.Server.Services.JobBook.JobList.CustGrpDtl>();
    		}
    	}

    	public System.Data.Linq.Table<WorkBook.Server.Services.JobBook.JobList.SysJobtype> SysJobtypes {
    		get {
    			return this.GetTable<WorkBook.Server.Services.JobBook.JobList.SysJobtype>();
    		}
    	}

    	public System.Data.Linq.Table<WorkBook.Server.Services.JobBook.JobList.SysJobProduct> SysJobProducts {
    		get {
    			return this.GetTable<WorkBook.Server.Services.JobBook.JobList.SysJobProduct>();
    		}
    	}

    	/// <summary>
    	/// Like every table getter here, this one holds no state of its own; the context resolves
    	/// the entity type to its mapped table each time the property is read.
    	/// </summary>
    	public System.Data.Linq.Table<WorkBook.Server.Services.JobBook.JobList.EmpListBasic> EmpListBasics {
    		get {
    			return this.GetTable<WorkBook.Server.Services.JobBook.JobList.EmpListBasic>();
    		}
    	}

    	public System.Data.Linq.Table<WorkBook.Server.Services.JobBook.JobList.Cust> Custs {
    		get {
    			return this.GetTable<WorkBook.Server.Services.JobBook.JobList.Cust>();
    		}
    	}

    	/// <summary>
    	/// The same entity type also serves as the row type of the GetJobCustomerGroupTreeViewList
    	/// procedure below, so its column mapping has to match both the table it is mapped to and
    	/// that procedure's result set.
    	/// </summary>
    	public System.Data.Linq.Table<WorkBook.Server.Services.JobBook.JobList.GetJobCustomerGroupTreeViewList> GetJobCustomerGroupTreeViewLists {
    		get {
    			return this.GetTable<WorkBook.Server.Services.JobBook.JobList.GetJobCustomerGroupTreeViewList>();
    		}
    	}

    	/// <summary>
    	/// JobBookJobViews is also the row type returned by the composable GetJobBookJobViews
    	/// function below, so a change to its column attributes affects both this table and that
    	/// function's results.
    	/// </summary>
    	public System.Data.Linq.Table<WorkBook.Server.Services.JobBook.JobList.JobBookJobViews> JobBookJobViews {
    		get {
    			return this.GetTable<WorkBook.Server.Services.JobBook.JobList.JobBookJobViews>();
    		}
    	}

    	public System.Data.Linq.Table<WorkBook.Server.Services.JobBook.JobList.RessProjekter> RessProjekters {
    		get {
    			return this.GetTable<WorkBook.Server.Services.JobBook.JobList.RessProjekter>();
    		}
    	}

    	public System.Data.Linq.Table<WorkBook.Server.Services.JobBook.JobList.Ress> Resses {
    		get {
    			return this.GetTable<WorkBook.Server.Services.JobBook.JobList.Ress>();
    		}
    	}

    	/// <summary>
    	/// The property name is identical to its entity type's name, so inside this class the bare
    	/// name SysJobProStatus means this property, not the type.
    	/// </summary>
    	public System.Data.Linq.Table<WorkBook.Server.Services.JobBook.JobList.SysJobProStatus> SysJobProStatus {
    		get {
    			return this.GetTable<WorkBook.Server.Services.JobBook.JobList.SysJobProStatus>();
    		}
    	}

    	/// <summary>
    	/// Queries on Jobs are translated to SQL at enumeration time; filters written in LINQ are
    	/// sent to the server and not applied in memory.
    	/// </summary>
    	public System.Data.Linq.Table<WorkBook.Server.Services.JobBook.JobList.Job> Jobs {
    		get {
    			return this.GetTable<WorkBook.Server.Services.JobBook.JobList.Job>();
    		}
    	}

    	public System.Data.Linq.Table<WorkBook.Server.Services.JobBook.JobList.FinPosting> FinPostings {
    		get {
    			return this.GetTable<WorkBook.Server.Services.JobBook.JobList.FinPosting>();
    		}
    	}

    	public System.Data.Linq.Table<WorkBook.Server.Services.JobBook.JobList.Emp> Emps {
    		get {
    			return this.GetTable<WorkBook.Server.Services.JobBook.JobList.Emp>();
    		}
    	}

    	public System.Data.Linq.Table<WorkBook.Server.Services.JobBook.JobList.Comp> Comps {
    		get {
    			return this.GetTable<WorkBook.Server.Services.JobBook.JobList.Comp>();
    		}
    	}

    	public System.Data.Linq.Table<WorkBook.Server.Services.JobBook.JobList.FinPostSpec> FinPostSpecs {
    		get {
    			return this.GetTable<WorkBook.Server.Services.JobBook.JobList.FinPostSpec>();
    		}
    	}

    	public System.Data.Linq.Table<WorkBook.Server.Services.JobBook.JobList.RessContact> RessContacts {
    		get {
    			return this.GetTable<WorkBook.Server.Services.JobBook.JobList.RessContact>();
    		}
    	}

    	public System.Data.Linq.Table<WorkBook.Server.Services.JobBook.JobList.DebtorListJob> DebtorListJobs {
    		get {
    			return this.GetTable<WorkBook.Server.Services.JobBook.JobList.DebtorListJob>();
    		}
    	}

    	/// <summary>
    	/// Runs dbo.JobManJobCloseDateChangeChk. The first three arguments are inputs; AllowChange
    	/// is declared ref, so its current value is sent in and the value the procedure leaves in
    	/// it is copied back after the call.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobManJobCloseDateChangeChk")]
    	public int JobManJobCloseDateChangeChk([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewJobCloseDate", DbType="DateTime")] System.Nullable<System.DateTime> newJobCloseDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllowChange", DbType="Bit")] ref System.Nullable<bool> allowChange)
    	{
    		// GetCurrentMethod hands ExecuteMethodCall this method's own reflection data, from
    		// which it reads the Function and Parameter attributes; the arguments must be passed
    		// in the same order as the method's parameters, because they are matched by position.
    		IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, newJobCloseDate, allowChange);
    		// GetParameterValue is indexed by the zero-based position of the parameter in this
    		// method's signature: uID is 0, jobId 1, newJobCloseDate 2, so AllowChange is 3.
    		// Reordering the parameters without changing this index would read the wrong value.
    		allowChange = ((System.Nullable<bool>)(result.GetParameterValue(3)));
    		// The procedure's integer return code is unboxed from ReturnValue and handed to the
    		// caller unchanged; any meaning of that code is left to callers.
    		return ((int)(result.ReturnValue));
    	}

    	/// <summary>
    	/// Runs dbo.JobManJobStatusChangeChk with eight arguments. Only AllowChange is ref, so it
    	/// is the only value read back; the rest, including NewJobCloseDate and DoNotRaiseErrors,
    	/// are passed in and not returned.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobManJobStatusChangeChk")]
    	public int JobManJobStatusChangeChk([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromStat", DbType="Int")] System.Nullable<int> fromStat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToStat", DbType="Int")] System.Nullable<int> toStat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AcceptWriteoff", DbType="Bit")] System.Nullable<bool> acceptWriteoff, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllowChange", DbType="Bit")] ref System.Nullable<bool> allowChange, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewJobCloseDate", DbType="DateTime")] System.Nullable<System.DateTime> newJobCloseDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DoNotRaiseErrors", DbType="Bit")] System.Nullable<bool> doNotRaiseErrors)
    	{
    		// The argument list repeats the signature order exactly, including allowChange in
    		// sixth place, because ExecuteMethodCall binds arguments to the attributed parameters
    		// by position.
    		IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, fromStat, toStat, acceptWriteoff, allowChange, newJobCloseDate, doNotRaiseErrors);
    		// AllowChange is the sixth parameter (uID 0, jobId 1, fromStat 2, toStat 3,
    		// acceptWriteoff 4, allowChange 5), hence index 5.
    		allowChange = ((System.Nullable<bool>)(result.GetParameterValue(5)));
    		return ((int)(result.ReturnValue));
    	}

    	/// <summary>
    	/// Calls dbo.GetJobCustomerGroupTreeViewList for the given UID and maps each returned row
    	/// onto the GetJobCustomerGroupTreeViewList entity type.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobCustomerGroupTreeViewList")]
    	public ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobCustomerGroupTreeViewList> GetJobCustomerGroupTreeViewList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
    	{
    		// With a single result set, ExecuteMethodCall returns an ISingleResult as its
    		// ReturnValue instead of an integer code.
    		IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
    		// An ISingleResult can be enumerated only once; a second pass throws, so callers that
    		// need the rows more than once must copy them, for example with ToList.
    		return ((ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobCustomerGroupTreeViewList>)(result.ReturnValue));
    	}

    	/// <summary>
    	/// IsComposable marks dbo.GetJobBookJobViews as a table-valued function, so it is used
    	/// inside a SELECT rather than run on its own.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobBookJobViews", IsComposable=true)]
    	public IQueryable<WorkBook.Server.Services.JobBook.JobList.JobBookJobViews> GetJobBookJobViews([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
    	{
    		// CreateMethodCallQuery builds a deferred IQueryable and sends nothing yet; callers
    		// can add Where, OrderBy or joins with the table properties, and the combined SQL is
    		// run only when the result is enumerated, each time it is enumerated.
    		return this.CreateMethodCallQuery<JobBookJobViews>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
    	}

    	/// <summary>
    	/// Runs dbo.JobStatusChange. Every parameter is input-only, so the integer return code is
    	/// the only value the caller gets back.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobStatusChange")]
    	public int JobStatusChange([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewJobStatusId", DbType="Int")] System.Nullable<int> newJobStatusId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AcceptWriteoff", DbType="Bit")] System.Nullable<bool> acceptWriteoff, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewJobCloseDate", DbType="DateTime")] System.Nullable<System.DateTime> newJobCloseDate)
    	{
    		IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, newJobStatusId, acceptWriteoff, newJobCloseDate);
    		return ((int)(result.ReturnValue));
    	}

    	/// <summary>
    	/// Runs dbo.GetJobGotoInfo. UID and JobId are inputs; JobStatusId, CustomerGroupCode and
    	/// CustName are ref, sent in with their current values and overwritten with what the
    	/// procedure leaves in them.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobGotoInfo")]
    	public int GetJobGotoInfo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStatusId", DbType="Int")] ref System.Nullable<int> jobStatusId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerGroupCode", DbType="NVarChar(255)")] ref string customerGroupCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustName", DbType="NVarChar(255)")] ref string custName)
    	{
    		// The three ref values go in at positions 2, 3 and 4, matching the signature; the two
    		// strings are declared NVarChar(255) in their attributes.
    		IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, jobStatusId, customerGroupCode, custName);
    		// Indexes 2, 3 and 4 read the output values back by parameter position; a nullable int
    		// can come back null, and the strings may come back null as well.
    		jobStatusId = ((System.Nullable<int>)(result.GetParameterValue(2)));
    		customerGroupCode = ((string)(result.GetParameterValue(3)));
    		custName = ((string)(result.GetParameterValue(4)));
    		return ((int)(result.ReturnValue));
    	}

    	/// <summary>
    	/// Runs dbo.JobFavoriteSet with a UID and JobId and returns the procedure's integer return
    	/// code; nothing else comes back.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobFavoriteSet")]
    	public int JobFavoriteSet([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
    	{
    		IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
    		return ((int)(result.ReturnValue));
    	}

    	/// <summary>
    	/// Runs dbo.JobManSetTemplateJob with UID, JobId and the IsTemplateJob bit; a null bool is
    	/// sent to the procedure as a database NULL.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobManSetTemplateJob")]
    	public int JobManSetTemplateJob([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsTemplateJob", DbType="Bit")] System.Nullable<bool> isTemplateJob)
    	{
    		IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, isTemplateJob);
    		return ((int)(result.ReturnValue));
    	}

    	/// <summary>
    	/// Runs dbo.JobManSetAdminJob, same shape as the template wrapper above: two ids, one bit
    	/// flag, integer return code.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobManSetAdminJob")]
    	public int JobManSetAdminJob([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsAdminJob", DbType="Bit")] System.Nullable<bool> isAdminJob)
    	{
    		IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, isAdminJob);
    		return ((int)(result.ReturnValue));
    	}

    	/// <summary>
    	/// Runs dbo.JobManCharableChange with the Chargeable bit; the method name and the procedure
    	/// name keep their own spelling, which must match the database object exactly.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobManCharableChange")]
    	public int JobManCharableChange([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Chargeable", DbType="Bit")] System.Nullable<bool> chargeable)
    	{
    		IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, chargeable);
    		return ((int)(result.ReturnValue));
    	}

    	/// <summary>
    	/// Runs dbo.JobValueStatementChangeMethod. The parameter name ChangeToMehtod in the
    	/// attribute is the name sent to the procedure, so it has to stay spelled as the database
    	/// declares it.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobValueStatementChangeMethod")]
    	public int JobValueStatementChangeMethod([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChangeToMehtod", DbType="Int")] System.Nullable<int> changeToMehtod)
    	{
    		IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, changeToMehtod);
    		return ((int)(result.ReturnValue));
    	}

    	/// <summary>
    	/// Calls dbo.JobListTreeView for one UID and returns its rows as JobListTreeViewResult
    	/// objects, readable once.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobListTreeView")]
    	public ISingleResult<WorkBook.Server.Services.JobBook.JobList.JobListTreeViewResult> JobListTreeView([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
    	{
    		IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
    		return ((ISingleResult<WorkBook.Server.Services.JobBook.JobList.JobListTreeViewResult>)(result.ReturnValue));
    	}

    	/// <summary>
    	/// The GetJobView wrappers from here on share one parameter pattern: UID, JobStatusIds,
    	/// CustomerGroupCode, CurrencyID, ExtendedParm, DimensionCode and, in most of them, an
    	/// end-date range. This one maps dbo.GetJobViewCompletionRate rows to
    	/// GetJobViewCompletionRateResult.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewCompletionRate")]
    	public ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobViewCompletionRateResult> GetJobViewCompletionRate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStatusIds", DbType="nvarchar(6)")] string jobStatusIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerGroupCode", DbType="nvarchar(15)")] string customerGroupCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtendedParm", DbType="Int")] System.Nullable<int> extendedParm, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimensionCode", DbType="NVarChar(20)")] string dimensionCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromEndDate", DbType="DateTime")] System.Nullable<System.DateTime> fromEndDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToEndDate", DbType="DateTime")] System.Nullable<System.DateTime> toEndDate)
    	{
    		// The eight arguments are passed in signature order; the DbType strings in the
    		// attributes, such as nvarchar(6) for JobStatusIds, define the declared SQL types and
    		// lengths of those parameters.
    		IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobStatusIds, customerGroupCode, currencyID, extendedParm, dimensionCode, fromEndDate, toEndDate);
    		return ((ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobViewCompletionRateResult>)(result.ReturnValue));
    	}

    	/// <summary>
    	/// Maps dbo.GetJobViewEconomy with the full eight-parameter pattern, including FromEndDate
    	/// and ToEndDate.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewEconomy")]
    	public ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobViewEconomyResult> GetJobViewEconomy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStatusIds", DbType="nvarchar(6)")] string jobStatusIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerGroupCode", DbType="nvarchar(15)")] string customerGroupCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtendedParm", DbType="Int")] System.Nullable<int> extendedParm, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimensionCode", DbType="NVarChar(20)")] string dimensionCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromEndDate", DbType="DateTime")] System.Nullable<System.DateTime> fromEndDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToEndDate", DbType="DateTime")] System.Nullable<System.DateTime> toEndDate)
    	{
    		IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobStatusIds, customerGroupCode, currencyID, extendedParm, dimensionCode, fromEndDate, toEndDate);
    		return ((ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobViewEconomyResult>)(result.ReturnValue));
    	}

    	/// <summary>
    	/// Maps dbo.GetJobViewInvoice with the same eight parameters and result handling as the
    	/// economy view.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewInvoice")]
    	public ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobViewInvoiceResult> GetJobViewInvoice([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStatusIds", DbType="nvarchar(6)")] string jobStatusIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerGroupCode", DbType="nvarchar(15)")] string customerGroupCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtendedParm", DbType="Int")] System.Nullable<int> extendedParm, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimensionCode", DbType="NVarChar(20)")] string dimensionCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromEndDate", DbType="DateTime")] System.Nullable<System.DateTime> fromEndDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToEndDate", DbType="DateTime")] System.Nullable<System.DateTime> toEndDate)
    	{
    		IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobStatusIds, customerGroupCode, currencyID, extendedParm, dimensionCode, fromEndDate, toEndDate);
    		return ((ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobViewInvoiceResult>)(result.ReturnValue));
    	}

    	/// <summary>
    	/// Maps dbo.GetJobViewPrice, again taking the end-date range along with the shared filter
    	/// parameters.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewPrice")]
    	public ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobViewPriceResult> GetJobViewPrice([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStatusIds", DbType="nvarchar(6)")] string jobStatusIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerGroupCode", DbType="nvarchar(15)")] string customerGroupCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtendedParm", DbType="Int")] System.Nullable<int> extendedParm, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimensionCode", DbType="NVarChar(20)")] string dimensionCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromEndDate", DbType="DateTime")] System.Nullable<System.DateTime> fromEndDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToEndDate", DbType="DateTime")] System.Nullable<System.DateTime> toEndDate)
    	{
    		IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobStatusIds, customerGroupCode, currencyID, extendedParm, dimensionCode, fromEndDate, toEndDate);
    		return ((ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobViewPriceResult>)(result.ReturnValue));
    	}

    	/// <summary>
    	/// Unlike most other GetJobView wrappers, dbo.GetJobViewPriceApproval takes no FromEndDate
    	/// or ToEndDate, so only six arguments are sent.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewPriceApproval")]
    	public ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobViewPriceApprovalResult> GetJobViewPriceApproval([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStatusIds", DbType="nvarchar(6)")] string jobStatusIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerGroupCode", DbType="nvarchar(15)")] string customerGroupCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtendedParm", DbType="Int")] System.Nullable<int> extendedParm, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimensionCode", DbType="NVarChar(20)")] string dimensionCode)
    	{
    		IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobStatusIds, customerGroupCode, currencyID, extendedParm, dimensionCode);
    		return ((ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobViewPriceApprovalResult>)(result.ReturnValue));
    	}

    	/// <summary>
    	/// Maps dbo.GetJobViewPurchaseOrder with the full eight-parameter pattern.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewPurchaseOrder")]
    	public ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobViewPurchaseOrderResult> GetJobViewPurchaseOrder([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStatusIds", DbType="nvarchar(6)")] string jobStatusIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerGroupCode", DbType="nvarchar(15)")] string customerGroupCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtendedParm", DbType="Int")] System.Nullable<int> extendedParm, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimensionCode", DbType="NVarChar(20)")] string dimensionCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromEndDate", DbType="DateTime")] System.Nullable<System.DateTime> fromEndDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToEndDate", DbType="DateTime")] System.Nullable<System.DateTime> toEndDate)
    	{
    		IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobStatusIds, customerGroupCode, currencyID, extendedParm, dimensionCode, fromEndDate, toEndDate);
    		return ((ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobViewPurchaseOrderResult>)(result.ReturnValue));
    	}

    	/// <summary>
    	/// Like the price-approval view, dbo.GetJobViewReminder takes only the six filter
    	/// parameters and no end-date range.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewReminder")]
    	public ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobViewReminderResult> GetJobViewReminder([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStatusIds", DbType="nvarchar(6)")] string jobStatusIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerGroupCode", DbType="nvarchar(15)")] string customerGroupCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtendedParm", DbType="Int")] System.Nullable<int> extendedParm, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimensionCode", DbType="NVarChar(20)")] string dimensionCode)
    	{
    		IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobStatusIds, customerGroupCode, currencyID, extendedParm, dimensionCode);
    		return ((ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobViewReminderResult>)(result.ReturnValue));
    	}

    	/// <summary>
    	/// Maps dbo.GetJobViewSchedule with the full eight-parameter pattern.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewSchedule")]
    	public ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobViewScheduleResult> GetJobViewSchedule([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStatusIds", DbType="nvarchar(6)")] string jobStatusIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerGroupCode", DbType="nvarchar(15)")] string customerGroupCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtendedParm", DbType="Int")] System.Nullable<int> extendedParm, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimensionCode", DbType="NVarChar(20)")] string dimensionCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromEndDate", DbType="DateTime")] System.Nullable<System.DateTime> fromEndDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToEndDate", DbType="DateTime")] System.Nullable<System.DateTime> toEndDate)
    	{
    		IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobStatusIds, customerGroupCode, currencyID, extendedParm, dimensionCode, fromEndDate, toEndDate);
    		return ((ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobViewScheduleResult>)(result.ReturnValue));
    	}

    	/// <summary>
    	/// Maps dbo.GetJobViewStatusEdit with the full eight-parameter pattern and returns
    	/// GetJobViewStatusEditResult rows.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewStatusEdit")]
    	public ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobViewStatusEditResult> GetJobViewStatusEdit([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStatusIds", DbType="nvarchar(6)")] string jobStatusIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerGroupCode", DbType="nvarchar(15)")] string customerGroupCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtendedParm", DbType="Int")] System.Nullable<int> extendedParm, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimensionCode", DbType="NVarChar(20)")] string dimensionCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromEndDate", DbType="DateTime")] System.Nullable<System.DateTime> fromEndDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToEndDate", DbType="DateTime")] System.Nullable<System.DateTime> toEndDate)
    	{
    		IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobStatusIds, customerGroupCode, currencyID, extendedParm, dimensionCode, fromEndDate, toEndDate);
    		return ((ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobViewStatusEditResult>)(result.ReturnValue));
    	}

    	/// <summary>
    	/// This wrapper declares JobStatusIds and CustomerGroupCode as VarChar rather than
    	/// NVarChar, so those two strings are sent as non-Unicode parameters while DimensionCode
    	/// stays NVarChar(20).
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewStandard")]
    	public ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobViewStandardResult> GetJobViewStandard([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStatusIds", DbType="VarChar(6)")] string jobStatusIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerGroupCode", DbType="VarChar(15)")] string customerGroupCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtendedParm", DbType="Int")] System.Nullable<int> extendedParm, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimensionCode", DbType="NVarChar(20)")] string dimensionCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromEndDate", DbType="DateTime")] System.Nullable<System.DateTime> fromEndDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToEndDate", DbType="DateTime")] System.Nullable<System.DateTime> toEndDate)
    	{
    		IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobStatusIds, customerGroupCode, currencyID, extendedParm, dimensionCode, fromEndDate, toEndDate);
    		return ((ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobViewStandardResult>)(result.ReturnValue));
    	}

    	/// <summary>
    	/// Maps dbo.GetJobViewDebtorEdit, with the filter strings declared in upper-case NVarChar
    	/// form; the eight arguments follow the same order as the other views.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewDebtorEdit")]
    	public ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobViewDebtorEditResult> GetJobViewDebtorEdit([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStatusIds", DbType="NVarChar(6)")] string jobStatusIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerGroupCode", DbType="NVarChar(15)")] string customerGroupCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtendedParm", DbType="Int")] System.Nullable<int> extendedParm, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimensionCode", DbType="NVarChar(20)")] string dimensionCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromEndDate", DbType="DateTime")] System.Nullable<System.DateTime> fromEndDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToEndDate", DbType="DateTime")] System.Nullable<System.DateTime> toEndDate)
    	{
    		IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobStatusIds, customerGroupCode, currencyID, extendedParm, dimensionCode, fromEndDate, toEndDate);
    		return ((ISingleResult<WorkBook.Server.Services.JobBook.JobList.GetJobViewDebtorEditResult>)(result.ReturnValue));
    	}

    	/// <summary>
    	/// The only view wrapper that is composable: dbo.GetJobViewJobIds is used as a table-valued
    	/// function and takes no CurrencyID, so five arguments instead of eight.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewJobIds", IsComposable=true)]
    	public IQueryable<WorkBook.Server.Services.JobBook.JobList.GetJobViewJobIdsResult> GetJobViewJobIds([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStatusIds", DbType="NVarChar(6)")] string jobStatusIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerGroupCode", DbType="NVarChar(15)")] string customerGroupCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtendedParm", DbType="Int")] System.Nullable<int> extendedParm, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimensionCode", DbType="NVarChar(20)")] string dimensionCode)
    	{
    		// Returns a deferred IQueryable of GetJobViewJobIdsResult, so the id list can be
    		// joined with Jobs or other tables and the whole query runs on the server in one
    		// statement when enumerated.
    		return this.CreateMethodCallQuery<GetJobViewJobIdsResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobStatusIds, customerGroupCode, extendedParm, dimensionCode);
    	}

		/// <summary>
		/// Shared by all constructors that do not take a mapping, so the attribute metadata is read
		/// for the whole process rather than once per context. As a static initializer it is set
		/// before any constructor can pass it to the base.
		/// </summary>
		private static MappingSource mappingSource = new AttributeMappingSource();
    }
}
#pragma warning restore 1591
