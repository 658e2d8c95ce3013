/*
 * Provides typed LINQ to SQL access to the wbmaster database: table properties that query rows as
 * mapped classes, and wrapper methods that run the project posting stored procedures and their
 * simulation variants. Constructors that take no mapping source share one static attribute
 * mapping, so table, column and procedure metadata come from attributes on the mapped classes and
 * on the wrapper methods themselves. Each wrapper passes its arguments in declared order through
 * ExecuteMethodCall. It then copies any ref parameters back from the result by position, and
 * returns a return code, a scalar or a single result set. Some procedure names are wrapped more
 * than once with different parameter lists and result types, so callers must pick the method whose
 * shape matches what they need back.
 */
using System.Configuration;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;
namespace WorkBook.Server.Services.FinanceAdministrator
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class GeneralLedgerProjectPostingDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Shared by every instance built through the first three constructors. Attribute mapping
		/// builds its model from the mapping attributes on the row classes and on this class's
		/// methods, and keeping one static instance lets that model be built once and reused by
		/// every new context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hook called as the last step of every constructor. If no other part of this partial
    /// class implements it, the compiler removes the declaration and all calls to it.
    /// </summary>
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Reads the connection string named ConnectionString from the application configuration on
		/// every construction. If that entry is missing, the indexer returns null and reading its
		/// ConnectionString property throws NullReferenceException before the base constructor
		/// runs.
		/// </summary>
		public GeneralLedgerProjectPostingDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			// Runs only after the base constructor has finished, so an OnCreated implementation
			// can already rely on the connection and mapping being in place.
			OnCreated();
		}
		
		/// <summary>
		/// The string goes to the base DataContext, which accepts a connection string, a server
		/// name or a database file path here, and the shared static mapping is used.
		/// </summary>
		public GeneralLedgerProjectPostingDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Uses a connection object supplied by the caller. If that connection is already open when
		/// the context uses it, the context leaves it open afterwards.
		/// </summary>
		public GeneralLedgerProjectPostingDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// The mappingSource parameter hides the static field of the same name, so this constructor
		/// and the next use the caller's mapping instead of the shared attribute mapping.
		/// </summary>
		public GeneralLedgerProjectPostingDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public GeneralLedgerProjectPostingDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Each table property calls GetTable on every access, which hands back this context's
		/// single Table instance for that row type. No SQL runs until the table or a query built on
		/// it is enumerated, and inserts, edits or deletes made through it reach the database only
		/// when SubmitChanges is called.
		/// </summary>
		public System.Data.Linq.Table<ResourceSetting> ResourceSettings
		{
			get
			{
				return this.GetTable<ResourceSetting>();
			}
		}
		
		/// <summary>
		/// The FinanceProjectPosting tables from here down to FinanceProjectPostingAdjustments are
		/// mapped row types of their own. They are distinct from the FinProjectPosting result types
		/// returned by the procedure wrappers further down.
		/// </summary>
		public System.Data.Linq.Table<FinanceProjectPosting> FinanceProjectPostings
		{
			get
			{
				return this.GetTable<FinanceProjectPosting>();
			}
		}
		
		public System.Data.Linq.Table<FinanceProjectPostingVoucher> FinanceProjectPostingVouchers
		{
			get
			{
				return this.GetTable<FinanceProjectPostingVoucher>();
			}
		}
		
		public System.Data.Linq.Table<FinanceProjectPostingTimeRegistration> FinanceProjectPostingTimeRegistrations
		{
			get
			{
				return this.GetTable<FinanceProjectPostingTimeRegistration>();
			}
		}
		
		public System.Data.Linq.Table<FinanceProjectPostingMaterial> FinanceProjectPostingMaterials
		{
			get
			{
				return this.GetTable<FinanceProjectPostingMaterial>();
			}
		}
		
		public System.Data.Linq.Table<FinanceProjectPostingJobClosure> FinanceProjectPostingJobClosures
		{
			get
			{
				return this.GetTable<FinanceProjectPostingJobClosure>();
			}
		}
		
		public System.Data.Linq.Table<FinanceProjectPostingAdjustment> FinanceProjectPostingAdjustments
		{
			get
			{
				return this.GetTable<FinanceProjectPostingAdjustment>();
			}
		}
		
		public System.Data.Linq.Table<VendInv> VendInvs
		{
			get
			{
				return this.GetTable<VendInv>();
			}
		}
		
		public System.Data.Linq.Table<ArpAccount> ArpAccounts
		{
			get
			{
				return this.GetTable<ArpAccount>();
			}
		}
		
		public System.Data.Linq.Table<VoucherDetail> VoucherDetails
		{
			get
			{
				return this.GetTable<VoucherDetail>();
			}
		}
		
		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}
		
		public System.Data.Linq.Table<TimeReg> TimeRegs
		{
			get
			{
				return this.GetTable<TimeReg>();
			}
		}
		
		public System.Data.Linq.Table<Job> Jobs
		{
			get
			{
				return this.GetTable<Job>();
			}
		}
		
		public System.Data.Linq.Table<TimeEntyDetail> TimeEntyDetails
		{
			get
			{
				return this.GetTable<TimeEntyDetail>();
			}
		}
		
		public System.Data.Linq.Table<RessPosting> RessPostings
		{
			get
			{
				return this.GetTable<RessPosting>();
			}
		}
		
		public System.Data.Linq.Table<JobMatExp> JobMatExps
		{
			get
			{
				return this.GetTable<JobMatExp>();
			}
		}
		
		public System.Data.Linq.Table<SalesInvoice> SalesInvoices
		{
			get
			{
				return this.GetTable<SalesInvoice>();
			}
		}
		
		public System.Data.Linq.Table<JobIcSettle> JobIcSettles
		{
			get
			{
				return this.GetTable<JobIcSettle>();
			}
		}
		
		public System.Data.Linq.Table<MaterialEntry> MaterialEntries
		{
			get
			{
				return this.GetTable<MaterialEntry>();
			}
		}
		
		public System.Data.Linq.Table<JobInvoicePosting> JobInvoicePostings
		{
			get
			{
				return this.GetTable<JobInvoicePosting>();
			}
		}
		
		public System.Data.Linq.Table<ProposalTypeForFirstFourType> ProposalTypeForFirstFourTypes
		{
			get
			{
				return this.GetTable<ProposalTypeForFirstFourType>();
			}
		}
		
		public System.Data.Linq.Table<ProposalForFiveAndSixType> ProposalForFiveAndSixTypes
		{
			get
			{
				return this.GetTable<ProposalForFiveAndSixType>();
			}
		}
		
		public System.Data.Linq.Table<ProposalForSevenType> ProposalForSevenTypes
		{
			get
			{
				return this.GetTable<ProposalForSevenType>();
			}
		}
		
		public System.Data.Linq.Table<SumaryAccount> SumaryAccounts
		{
			get
			{
				return this.GetTable<SumaryAccount>();
			}
		}
		
		public System.Data.Linq.Table<CompanyTransaction> CompanyTransactions
		{
			get
			{
				return this.GetTable<CompanyTransaction>();
			}
		}
		
		public System.Data.Linq.Table<AccountAccTypeExpanded> AccountAccTypeExpandeds
		{
			get
			{
				return this.GetTable<AccountAccTypeExpanded>();
			}
		}
		
		public System.Data.Linq.Table<PostingFinanceAccount> PostingFinanceAccounts
		{
			get
			{
				return this.GetTable<PostingFinanceAccount>();
			}
		}
		
		public System.Data.Linq.Table<FinanceProjectPostingSalesInvoice> FinanceProjectPostingSalesInvoices
		{
			get
			{
				return this.GetTable<FinanceProjectPostingSalesInvoice>();
			}
		}
		
		/// <summary>
		/// FinProjectPostingSimulation is also the row type that the adjustment, job closure,
		/// material, sales invoice and time registration simulation wrappers return. This table and
		/// those result sets therefore share one mapped shape, and changing its columns affects all
		/// of them.
		/// </summary>
		public System.Data.Linq.Table<FinProjectPostingSimulation> FinProjectPostingSimulations
		{
			get
			{
				return this.GetTable<FinProjectPostingSimulation>();
			}
		}
		
		/// <summary>
		/// FinProjectPostingSimulation1 is the row type returned only by the voucher simulation
		/// wrapper. That wrapper's rows are mapped separately from the other simulations.
		/// </summary>
		public System.Data.Linq.Table<FinProjectPostingSimulation1> FinProjectPostingSimulation1s
		{
			get
			{
				return this.GetTable<FinProjectPostingSimulation1>();
			}
		}
		
		/// <summary>
		/// The numbering of these row types is offset from the wrapper names. The
		/// FinProjectPosting1 wrapper returns FinProjectPosting rows, and the FinProjectPosting2
		/// wrapper returns FinProjectPosting1 rows.
		/// </summary>
		public System.Data.Linq.Table<FinProjectPosting> FinProjectPostings
		{
			get
			{
				return this.GetTable<FinProjectPosting>();
			}
		}
		
		public System.Data.Linq.Table<FinProjectPosting1> FinProjectPosting1s
		{
			get
			{
				return this.GetTable<FinProjectPosting1>();
			}
		}
		
		public System.Data.Linq.Table<CompVoucher> CompVouchers
		{
			get
			{
				return this.GetTable<CompVoucher>();
			}
		}
		
		public System.Data.Linq.Table<Company> Companies
		{
			get
			{
				return this.GetTable<Company>();
			}
		}
		
		/// <summary>
		/// Runs dbo.FinProjectPostingSuggestion and returns its rows mapped to
		/// FinProjectPostingSuggestionResult. ExecuteMethodCall reads the procedure and parameter
		/// names from this method's own attributes via GetCurrentMethod, so the arguments must
		/// follow the declared parameter order. Null arguments reach the procedure as database
		/// nulls.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinProjectPostingSuggestion")]
		public ISingleResult<FinProjectPostingSuggestionResult> FinProjectPostingSuggestion([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowValue", DbType="Bit")] System.Nullable<bool> showValue)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, endDate, showValue);
			// The result set is read lazily and can be enumerated only once, and a second
			// enumeration throws InvalidOperationException. Callers that need the rows twice must
			// copy them, for example with ToList, first.
			return ((ISingleResult<FinProjectPostingSuggestionResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// IsComposable marks dbo.JobClosureDisplayWarning as a database function rather than a
		/// procedure. Besides being called directly, it can appear inside LINQ queries on this
		/// context and is then translated into SQL as part of that query.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobClosureDisplayWarning", IsComposable=true)]
		public System.Nullable<int> JobClosureDisplayWarning([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			// Called directly, the function runs at once and its scalar result comes back as
			// ReturnValue. A database null arrives as a null int? rather than causing an
			// exception.
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, 
				((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, endDate).ReturnValue));
		}
		
		/// <summary>
		/// Runs dbo.FinProjectPosting and returns the procedure's integer return code rather than
		/// rows. Of the three wrappers for this procedure, only this one sends
		/// PostCrossCompanyVouchers. It sends neither OutputOnlySummary nor the InfoError pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinProjectPosting")]
		public int FinProjectPosting([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OutputOnly", DbType="Bit")] System.Nullable<bool> outputOnly, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostVouch", DbType="Int")] ref System.Nullable<int> postVouch, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostTime", DbType="Int")] ref System.Nullable<int> postTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostMat", DbType="Int")] ref System.Nullable<int> postMat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostRegu", DbType="Int")] ref System.Nullable<int> postRegu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostSales", DbType="Int")] ref System.Nullable<int> postSales, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostJobClose", DbType="Int")] ref System.Nullable<int> postJobClose, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostInterComp", DbType="Int")] ref System.Nullable<int> postInterComp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ICOwnerCompId", DbType="Int")] System.Nullable<int> iCOwnerCompId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OutputErrors", DbType="Bit")] System.Nullable<bool> outputErrors, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CalledByAgent", DbType="Bit")] System.Nullable<bool> calledByAgent, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchBankID", DbType="Int")] System.Nullable<int> vouchBankID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobID", DbType="Int")] System.Nullable<int> jobID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VoucherPreviewMode", DbType="Bit")] System.Nullable<bool> voucherPreviewMode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostCrossCompanyVouchers", DbType="Int")] ref System.Nullable<int> postCrossCompanyVouchers)
		{
			// The eight ref arguments are sent to the procedure as input and then replaced with
			// the values it hands back. GetParameterValue reads by zero-based position in this
			// method's own parameter list: UID is 0 and PostVouch is 4, so PostVouch through
			// PostInterComp are 4 to 10, and PostCrossCompanyVouchers, the last, is 17. Adding,
			// removing or reordering any parameter before them shifts every index below, and the
			// wrong output lands in the wrong variable without any error.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, endDate, outputOnly, postVouch, postTime, postMat, postRegu, postSales, postJobClose, postInterComp, iCOwnerCompId, outputErrors, calledByAgent, vouchBankID, jobID, voucherPreviewMode, postCrossCompanyVouchers);
			postVouch = ((System.Nullable<int>)(result.GetParameterValue(4)));
			postTime = ((System.Nullable<int>)(result.GetParameterValue(5)));
			postMat = ((System.Nullable<int>)(result.GetParameterValue(6)));
			postRegu = ((System.Nullable<int>)(result.GetParameterValue(7)));
			postSales = ((System.Nullable<int>)(result.GetParameterValue(8)));
			postJobClose = ((System.Nullable<int>)(result.GetParameterValue(9)));
			postInterComp = ((System.Nullable<int>)(result.GetParameterValue(10)));
			postCrossCompanyVouchers = ((System.Nullable<int>)(result.GetParameterValue(17)));
			// ReturnValue is unboxed straight to int. If it were null, this cast would throw
			// NullReferenceException instead of handing a value to the caller.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Runs dbo.FinProjectPostDateUpdate with a user, a company, a PostType, a FromDate to
		/// ToDate range and a NewPostDate. None of its parameters are ref, so the only thing that
		/// comes back is the procedure's integer return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinProjectPostDateUpdate")]
		public int FinProjectPostDateUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostType", DbType="Int")] System.Nullable<int> postType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewPostDate", DbType="DateTime")] System.Nullable<System.DateTime> newPostDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, postType, fromDate, toDate, newPostDate);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same parameters as FinProjectPostDateUpdate without NewPostDate, and it likewise returns
		/// only the return code. The arguments are bound to the procedure by position in the
		/// declared parameter list, so their order here must not change.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinProjectPostDateReset")]
		public int FinProjectPostDateReset([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostType", DbType="Int")] System.Nullable<int> postType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, postType, fromDate, toDate);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// This wrapper and the next four call different simulation procedures with the same four
		/// inputs, UID, CompId, EndDate and JobID. All five map their rows to
		/// FinProjectPostingSimulation, so that class's mapping has to fit the columns each of
		/// these procedures returns.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinProjectPostingSimulationAdjustment")]
		public ISingleResult<FinProjectPostingSimulation> FinProjectPostingSimulationAdjustment([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobID", DbType="Int")] System.Nullable<int> jobID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, endDate, jobID);
			return ((ISingleResult<FinProjectPostingSimulation>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same inputs and row type as the adjustment simulation, but it calls the job closure
		/// simulation procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinProjectPostingSimulationJobClosure")]
		public ISingleResult<FinProjectPostingSimulation> FinProjectPostingSimulationJobClosure([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobID", DbType="Int")] System.Nullable<int> jobID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, endDate, jobID);
			return ((ISingleResult<FinProjectPostingSimulation>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls the material simulation procedure without the error outputs.
		/// FinProjectPostingSimulationMaterial1 below calls the same procedure and also reads back
		/// an error number and message.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinProjectPostingSimulationMaterial")]
		public ISingleResult<FinProjectPostingSimulation> FinProjectPostingSimulationMaterial([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobID", DbType="Int")] System.Nullable<int> jobID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, endDate, jobID);
			return ((ISingleResult<FinProjectPostingSimulation>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same four inputs, calling the sales invoice simulation procedure. Its rows use the
		/// shared FinProjectPostingSimulation shape.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinProjectPostingSimulationSalesInvoices")]
		public ISingleResult<FinProjectPostingSimulation> FinProjectPostingSimulationSalesInvoices([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobID", DbType="Int")] System.Nullable<int> jobID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, endDate, jobID);
			return ((ISingleResult<FinProjectPostingSimulation>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same four inputs, calling the time registration simulation procedure. Its rows use the
		/// shared FinProjectPostingSimulation shape.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinProjectPostingSimulationTimeReg")]
		public ISingleResult<FinProjectPostingSimulation> FinProjectPostingSimulationTimeReg([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobID", DbType="Int")] System.Nullable<int> jobID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, endDate, jobID);
			return ((ISingleResult<FinProjectPostingSimulation>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Differs from the other simulation wrappers in two ways: it adds VoucherPreviewMode as a
		/// fifth input, and it maps rows to FinProjectPostingSimulation1 rather than the shared
		/// simulation type.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinProjectPostingSimulationVoucher")]
		public ISingleResult<FinProjectPostingSimulation1> FinProjectPostingSimulationVoucher([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobID", DbType="Int")] System.Nullable<int> jobID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VoucherPreviewMode", DbType="Bit")] System.Nullable<bool> voucherPreviewMode)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, endDate, jobID, voucherPreviewMode);
			return ((ISingleResult<FinProjectPostingSimulation1>)(result.ReturnValue));
		}
		
		/// <summary>
		/// A second wrapper for dbo.FinProjectPosting that returns the procedure's rows, mapped to
		/// FinProjectPosting, instead of its return code. The seven Post counters from PostVouch to
		/// PostInterComp are still sent in and read back by reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinProjectPosting")]
		public ISingleResult<FinProjectPosting> FinProjectPosting1([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OutputOnly", DbType="Bit")] System.Nullable<bool> outputOnly, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostVouch", DbType="Int")] ref System.Nullable<int> postVouch, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostTime", DbType="Int")] ref System.Nullable<int> postTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostMat", DbType="Int")] ref System.Nullable<int> postMat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostRegu", DbType="Int")] ref System.Nullable<int> postRegu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostSales", DbType="Int")] ref System.Nullable<int> postSales, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostJobClose", DbType="Int")] ref System.Nullable<int> postJobClose, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostInterComp", DbType="Int")] ref System.Nullable<int> postInterComp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ICOwnerCompId", DbType="Int")] System.Nullable<int> iCOwnerCompId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OutputErrors", DbType="Bit")] System.Nullable<bool> outputErrors, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CalledByAgent", DbType="Bit")] System.Nullable<bool> calledByAgent, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchBankID", DbType="Int")] System.Nullable<int> vouchBankID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobID", DbType="Int")] System.Nullable<int> jobID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VoucherPreviewMode", DbType="Bit")] System.Nullable<bool> voucherPreviewMode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OutputOnlySummary", DbType="Bit")] System.Nullable<bool> outputOnlySummary)
		{
			// OutputOnlySummary occupies position 17, counting UID as 0. That is the slot
			// PostCrossCompanyVouchers has in the int-returning wrapper, and here it is a plain
			// input, so only positions 4 to 10 are read back. A GetParameterValue(17) read copied
			// over from that wrapper would return this input, not an output.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, endDate, outputOnly, postVouch, postTime, postMat, postRegu, postSales, postJobClose, postInterComp, iCOwnerCompId, outputErrors, calledByAgent, vouchBankID, jobID, voucherPreviewMode, outputOnlySummary);
			// Positions 4 to 10 map to the same seven counters as in the other FinProjectPosting
			// wrappers because the first eleven parameters are declared identically in all three.
			// Changing that shared prefix in one wrapper alone breaks this correspondence.
			postVouch = ((System.Nullable<int>)(result.GetParameterValue(4)));
			postTime = ((System.Nullable<int>)(result.GetParameterValue(5)));
			postMat = ((System.Nullable<int>)(result.GetParameterValue(6)));
			postRegu = ((System.Nullable<int>)(result.GetParameterValue(7)));
			postSales = ((System.Nullable<int>)(result.GetParameterValue(8)));
			postJobClose = ((System.Nullable<int>)(result.GetParameterValue(9)));
			postInterComp = ((System.Nullable<int>)(result.GetParameterValue(10)));
			return ((ISingleResult<FinProjectPosting>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls the same material simulation procedure as FinProjectPostingSimulationMaterial,
		/// adding two ref parameters that bring back an error number and a message of up to 200
		/// characters. Counting UID as 0, InfoErrorNo is position 4 and InfoErrorMsg is position 5.
		/// The values the caller passes in are also sent to the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinProjectPostingSimulationMaterial")]
		public ISingleResult<FinProjectPostingSimulation> FinProjectPostingSimulationMaterial1([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobID", DbType="Int")] System.Nullable<int> jobID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InfoErrorNo", DbType="Int")] ref System.Nullable<int> infoErrorNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InfoErrorMsg", DbType="NVarChar(200)")] ref string infoErrorMsg)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, endDate, jobID, infoErrorNo, infoErrorMsg);
			infoErrorNo = ((System.Nullable<int>)(result.GetParameterValue(4)));
			// The message is returned as an object and cast to string. A database null comes back
			// as a null string rather than an empty one.
			infoErrorMsg = ((string)(result.GetParameterValue(5)));
			return ((ISingleResult<FinProjectPostingSimulation>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Third wrapper for dbo.FinProjectPosting. It takes the parameters of the row-returning
		/// wrapper plus InfoErrorNo and InfoErrorMsg, and maps the returned rows to
		/// FinProjectPosting1.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinProjectPosting")]
		public ISingleResult<FinProjectPosting1> FinProjectPosting2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OutputOnly", DbType="Bit")] System.Nullable<bool> outputOnly, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostVouch", DbType="Int")] ref System.Nullable<int> postVouch, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostTime", DbType="Int")] ref System.Nullable<int> postTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostMat", DbType="Int")] ref System.Nullable<int> postMat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostRegu", DbType="Int")] ref System.Nullable<int> postRegu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostSales", DbType="Int")] ref System.Nullable<int> postSales, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostJobClose", DbType="Int")] ref System.Nullable<int> postJobClose, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostInterComp", DbType="Int")] ref System.Nullable<int> postInterComp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ICOwnerCompId", DbType="Int")] System.Nullable<int> iCOwnerCompId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OutputErrors", DbType="Bit")] System.Nullable<bool> outputErrors, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CalledByAgent", DbType="Bit")] System.Nullable<bool> calledByAgent, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchBankID", DbType="Int")] System.Nullable<int> vouchBankID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobID", DbType="Int")] System.Nullable<int> jobID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VoucherPreviewMode", DbType="Bit")] System.Nullable<bool> voucherPreviewMode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OutputOnlySummary", DbType="Bit")] System.Nullable<bool> outputOnlySummary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InfoErrorNo", DbType="Int")] ref System.Nullable<int> infoErrorNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InfoErrorMsg", DbType="NVarChar(200)")] ref string infoErrorMsg)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, endDate, outputOnly, postVouch, postTime, postMat, postRegu, postSales, postJobClose, postInterComp, iCOwnerCompId, outputErrors, calledByAgent, vouchBankID, jobID, voucherPreviewMode, outputOnlySummary, infoErrorNo, infoErrorMsg);
			postVouch = ((System.Nullable<int>)(result.GetParameterValue(4)));
			postTime = ((System.Nullable<int>)(result.GetParameterValue(5)));
			postMat = ((System.Nullable<int>)(result.GetParameterValue(6)));
			postRegu = ((System.Nullable<int>)(result.GetParameterValue(7)));
			postSales = ((System.Nullable<int>)(result.GetParameterValue(8)));
			postJobClose = ((System.Nullable<int>)(result.GetParameterValue(9)));
			postInterComp = ((System.Nullable<int>)(result.GetParameterValue(10)));
			// The two error values follow OutputOnlySummary at position 17, so they are read from
			// positions 18 and 19. The counters before them keep positions 4 to 10, and adding a
			// parameter anywhere before the pair shifts both indices.
			infoErrorNo = ((System.Nullable<int>)(result.GetParameterValue(18)));
			infoErrorMsg = ((string)(result.GetParameterValue(19)));
			return ((ISingleResult<FinProjectPosting1>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
