/*
 * Maps a database named wbmaster onto LINQ to SQL, so the rest of the program can query its tables
 * and call its stored procedures through typed members. Each constructor passes a mapping source
 * and a connection to DataContext, then calls the OnCreated hook. The mapping source is either the
 * shared attribute-based one or one the caller supplies. Table properties return queryable tables
 * for the mapped row types, and nothing reaches the database until a query is enumerated or
 * changes are submitted. Each procedure method passes its own arguments, in declaration order, to
 * ExecuteMethodCall. That call reads the method's Function and Parameter attributes to build the
 * command, and the method then casts the result and copies back any ref parameters.
 */
namespace WorkBook.Server.Services.JobBook.FetchData {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;
	
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class FetchDataDataClassesDataContext : System.Data.Linq.DataContext {
		
		/// <summary>
		/// Static, so every instance built with the default or connection-only constructors shares
		/// one mapping source. AttributeMappingSource builds the model from the Table, Column,
		/// Function and Parameter attributes on the entity classes and on this class's methods.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial method hook called at the end of every constructor. If no other part of this partial
    /// class implements it, the language drops the calls, so setup such as load options or logging
    /// can be added elsewhere without touching the constructors.
    /// </summary>
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Reads the connection string stored under the name ConnectionString in the application
		/// configuration. If that entry is absent, the indexer yields null, and reading its
		/// ConnectionString property throws NullReferenceException before any context exists.
		/// </summary>
		public FetchDataDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource) {
			// Runs after the base DataContext has its connection and mapping, so a hook
			// implementation can rely on both being set.
			OnCreated();
		}
		
		/// <summary>
		/// Takes a connection string directly instead of looking one up in configuration, but still
		/// uses the shared attribute mapping.
		/// </summary>
		public FetchDataDataClassesDataContext(string connection) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		/// <summary>
		/// Uses a caller-supplied IDbConnection, letting this context share a connection with other
		/// contexts or with plain ADO.NET code.
		/// </summary>
		public FetchDataDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		/// <summary>
		/// The mappingSource parameter shadows the static field of the same name, so here the
		/// caller's mapping replaces the attribute mapping. Passing an XmlMappingSource, for
		/// instance, would take table and function mappings from XML instead of the attributes.
		/// </summary>
		public FetchDataDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		/// <summary>
		/// Combines a caller-owned connection with a caller-chosen mapping; as in the string
		/// overload, the parameter hides the static field.
		/// </summary>
		public FetchDataDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		/// <summary>
		/// GetTable returns the context's table for the row type. Callers can add Where, OrderBy or
		/// joins, and those become part of the SQL sent when the query is enumerated. This row type
		/// is distinct from EnumTableResult1, which the EnumTable function further down returns.
		/// </summary>
		public System.Data.Linq.Table<EnumTableResult> EnumTableResults {
			get {
				return this.GetTable<EnumTableResult>();
			}
		}
		
		public System.Data.Linq.Table<PriceQuote> PriceQuotes {
			get {
				return this.GetTable<PriceQuote>();
			}
		}
		
		public System.Data.Linq.Table<JobPlan> JobPlans {
			get {
				return this.GetTable<JobPlan>();
			}
		}
		
		public System.Data.Linq.Table<PlanSchedule> PlanSchedules {
			get {
				return this.GetTable<PlanSchedule>();
			}
		}
		
		public System.Data.Linq.Table<ResAccess> ResAccesses {
			get {
				return this.GetTable<ResAccess>();
			}
		}
		
		public System.Data.Linq.Table<JobPriceAndExpenditurAmount> JobPriceAndExpenditurAmounts {
			get {
				return this.GetTable<JobPriceAndExpenditurAmount>();
			}
		}
		
		public System.Data.Linq.Table<JobInvoiceAmountList> JobInvoiceAmountLists {
			get {
				return this.GetTable<JobInvoiceAmountList>();
			}
		}
		
		public System.Data.Linq.Table<ResCustomer> ResCustomers {
			get {
				return this.GetTable<ResCustomer>();
			}
		}
		
		public System.Data.Linq.Table<Cust> Custs {
			get {
				return this.GetTable<Cust>();
			}
		}
		
		public System.Data.Linq.Table<Job> Jobs {
			get {
				return this.GetTable<Job>();
			}
		}
		
		public System.Data.Linq.Table<PicListTemplate> PicListTemplates {
			get {
				return this.GetTable<PicListTemplate>();
			}
		}
		
		public System.Data.Linq.Table<JobListTemplate> JobListTemplates {
			get {
				return this.GetTable<JobListTemplate>();
			}
		}
		
		public System.Data.Linq.Table<JobPricePaymentSchedule> JobPricePaymentSchedules {
			get {
				return this.GetTable<JobPricePaymentSchedule>();
			}
		}
		
		public System.Data.Linq.Table<PaymentScheduleList> PaymentScheduleLists {
			get {
				return this.GetTable<PaymentScheduleList>();
			}
		}
		
		public System.Data.Linq.Table<JobInvoice> JobInvoices {
			get {
				return this.GetTable<JobInvoice>();
			}
		}
		
		public System.Data.Linq.Table<Act> Acts {
			get {
				return this.GetTable<Act>();
			}
		}
		
		public System.Data.Linq.Table<ActLang> ActLangs {
			get {
				return this.GetTable<ActLang>();
			}
		}
		
		/// <summary>
		/// This row type also serves as the result type of JobExpCopy2ActPrep_SL, so rows read from
		/// the table and rows returned by that procedure share one class.
		/// </summary>
		public System.Data.Linq.Table<JobExpCopy2ActPrepSLResult> JobExpCopy2ActPrepSLResults {
			get {
				return this.GetTable<JobExpCopy2ActPrepSLResult>();
			}
		}
		
		public System.Data.Linq.Table<JobExpCopy2ActPrepSL> JobExpCopy2ActPrepSLs {
			get {
				return this.GetTable<JobExpCopy2ActPrepSL>();
			}
		}
		
		public System.Data.Linq.Table<WorkTableCopyJobPlanToPrice> WorkTableCopyJobPlanToPrices {
			get {
				return this.GetTable<WorkTableCopyJobPlanToPrice>();
			}
		}
		
		public System.Data.Linq.Table<WorkTableCopyJobPlanToPriceClient> WorkTableCopyJobPlanToPriceClients {
			get {
				return this.GetTable<WorkTableCopyJobPlanToPriceClient>();
			}
		}
		
		public System.Data.Linq.Table<JobPrice> JobPrices {
			get {
				return this.GetTable<JobPrice>();
			}
		}
		
		public System.Data.Linq.Table<Currency> Currencies {
			get {
				return this.GetTable<Currency>();
			}
		}
		
		public System.Data.Linq.Table<PriceList> PriceLists {
			get {
				return this.GetTable<PriceList>();
			}
		}
		
		public System.Data.Linq.Table<PriceListCustomerAccess> PriceListCustomerAccesses {
			get {
				return this.GetTable<PriceListCustomerAccess>();
			}
		}
		
		public System.Data.Linq.Table<RessProjekter> RessProjekters {
			get {
				return this.GetTable<RessProjekter>();
			}
		}
		
		public System.Data.Linq.Table<JobFakturaAct> JobFakturaActs {
			get {
				return this.GetTable<JobFakturaAct>();
			}
		}
		
		public System.Data.Linq.Table<JobFakturaActList> JobFakturaActLists {
			get {
				return this.GetTable<JobFakturaActList>();
			}
		}
		
		public System.Data.Linq.Table<JobFakturaPhase> JobFakturaPhases {
			get {
				return this.GetTable<JobFakturaPhase>();
			}
		}
		
		public System.Data.Linq.Table<JobInvoiceTemp> JobInvoiceTemps {
			get {
				return this.GetTable<JobInvoiceTemp>();
			}
		}
		
		public System.Data.Linq.Table<JobPriceActivity> JobPriceActivities {
			get {
				return this.GetTable<JobPriceActivity>();
			}
		}
		
		/// <summary>
		/// Every property in this group only forwards to GetTable. Calling GetTable directly for a
		/// mapped type gives the same table, so these properties exist for convenience and naming.
		/// </summary>
		public System.Data.Linq.Table<JobPriceAmount> JobPriceAmounts {
			get {
				return this.GetTable<JobPriceAmount>();
			}
		}
		
		/// <summary>
		/// Returns the procedure's integer return code, not rows or a row count. InvId comes before
		/// UID here, while several procedures below take UID first, so callers must follow each
		/// signature. copyHead and copyDtl carry no Name in their attributes, so their database
		/// parameter names come from the C# parameter names.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvCopyInv")]
		public int JobInvCopyInv([global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvId", DbType="Int")] System.Nullable<int> invId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyId", DbType="Int")] System.Nullable<int> copyId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> copyHead, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> copyDtl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyNote", DbType="Bit")] System.Nullable<bool> copyNote) {
			// GetCurrentMethod hands ExecuteMethodCall this very method, whose attributes name the
			// procedure and its parameters. The argument list is bound by position, so its order
			// must match the declared parameters exactly.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), invId, uID, copyId, copyHead, copyDtl, copyNote);
			// ReturnValue holds the procedure's return code boxed as object, so it is unboxed to
			// int here.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// InvLineText is declared NVarChar(500), but no length check happens in this method; the
		/// string is passed to the procedure as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvCopyBdgPaymentRate")]
		public int JobInvCopyBdgPaymentRate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvId", DbType="Int")] System.Nullable<int> invId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayPlanId", DbType="Int")] System.Nullable<int> payPlanId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Aid", DbType="Int")] System.Nullable<int> aid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvLineText", DbType="NVarChar(500)")] string invLineText) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, invId, payPlanId, aid, invLineText);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the single result set the procedure produces, typed as
		/// JobPlanCopyTask2BudgetPrepareDataResult rows. An ISingleResult can be enumerated only
		/// once, so a caller needing the rows twice should copy them first, for example with
		/// ToList.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPlanCopyTask2BudgetPrepareData")]
		public ISingleResult<JobPlanCopyTask2BudgetPrepareDataResult> JobPlanCopyTask2BudgetPrepareData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Userid", DbType="Int")] System.Nullable<int> userid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Planid", DbType="Int")] System.Nullable<int> planid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyMethod", DbType="Int")] System.Nullable<int> copyMethod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WithOutput", DbType="Bit")] System.Nullable<bool> withOutput) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userid, planid, copyMethod, withOutput);
			return ((ISingleResult<JobPlanCopyTask2BudgetPrepareDataResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// IsComposable marks dbo.EnumTable as a table-valued function, so unlike the procedures it
		/// is not executed here. CreateMethodCallQuery returns an IQueryable that callers can
		/// filter, join or sort, and all of it becomes one SQL statement when enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult1> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId) {
			return this.CreateMethodCallQuery<EnumTableResult1>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}
		
		/// <summary>
		/// Same shape as JobInvCopyInv, but the source is BdgId instead of CopyId. The order stays
		/// InvId, UID, source id, then the three bit flags.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvCopyBdg")]
		public int JobInvCopyBdg([global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvId", DbType="Int")] System.Nullable<int> invId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BdgId", DbType="Int")] System.Nullable<int> bdgId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> copyHead, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> copyDtl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyNote", DbType="Bit")] System.Nullable<bool> copyNote) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), invId, uID, bdgId, copyHead, copyDtl, copyNote);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// UID comes first here, and opt is an Int passed through unchanged; how it is interpreted
		/// is decided inside the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvCopyPlan")]
		public int JobInvCopyPlan([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvId", DbType="Int")] System.Nullable<int> invId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="opt", DbType="Int")] System.Nullable<int> opt) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, invId, planId, opt);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Another UID-first procedure. UsePlanPhaseText is a Bit, so it travels as a nullable bool
		/// like the other flags.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceConvertPlan")]
		public int JobPriceConvertPlan([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UsePlanPhaseText", DbType="Bit")] System.Nullable<bool> usePlanPhaseText) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, planId, usePlanPhaseText);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Six arguments in the order UID, PriceId, InvoiceId, then three copy flags. copyHead and
		/// copyAct take their database names from the C# parameter names.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceConvertInvoice")]
		public int JobPriceConvertInvoice([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> copyHead, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> copyAct, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyNote", DbType="Bit")] System.Nullable<bool> copyNote) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, invoiceId, copyHead, copyAct, copyNote);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// ParameterType is a Bit and FixedAmt is mapped to the SQL Money type from a nullable
		/// decimal. As with every nullable argument here, a null is sent as a database null rather
		/// than a default value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobExpCopy2ActExec")]
		public int JobExpCopy2ActExec([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParameterType", DbType="Bit")] System.Nullable<bool> parameterType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParameterValue", DbType="Int")] System.Nullable<int> parameterValue, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefKey", DbType="Int")] System.Nullable<int> refKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Method", DbType="Int")] System.Nullable<int> method, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FixedAmt", DbType="Money")] System.Nullable<decimal> fixedAmt) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), parameterType, parameterValue, refKey, method, fixedAmt);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes eight arguments, the widest of the copy procedures, and returns rows typed
		/// JobPriceCopyLinesResult instead of a return code. Like other ISingleResult values, these
		/// rows are read once, as they are enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceCopyLines")]
		public ISingleResult<JobPriceCopyLinesResult> JobPriceCopyLines([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyPriceId", DbType="Int")] System.Nullable<int> copyPriceId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> copyHead, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> copyAct, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyNote", DbType="Bit")] System.Nullable<bool> copyNote, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> copyMatCalc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UpdatePrices", DbType="Bit")] System.Nullable<bool> updatePrices) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, copyPriceId, copyHead, copyAct, copyNote, copyMatCalc, updatePrices);
			return ((ISingleResult<JobPriceCopyLinesResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes only the user id and the invoice id and returns the procedure's return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvoiceRecalcSingle")]
		public int JobInvoiceRecalcSingle([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, invoiceId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// refKey is passed by ref. Its incoming value is sent to the procedure as RefKey, and the
		/// value the procedure leaves there replaces it after the call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobExpCopy2ActPrep_SL")]
		public ISingleResult<JobExpCopy2ActPrepSL> JobExpCopy2ActPrep_SL([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefKey", DbType="Int")] ref System.Nullable<int> refKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IncludeTime", DbType="Bit")] System.Nullable<bool> includeTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IncludeMaterials", DbType="Bit")] System.Nullable<bool> includeMaterials, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IncludeExternalPurchases", DbType="Bit")] System.Nullable<bool> includeExternalPurchases, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IncludeNonSettledPurchaseOrders", DbType="Bit")] System.Nullable<bool> includeNonSettledPurchaseOrders, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubtractInvoiced", DbType="Bit")] System.Nullable<bool> subtractInvoiced, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExcludeAdditional", DbType="Bit")] System.Nullable<bool> excludeAdditional, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExcludeNonApprovedEntries", DbType="Bit")] System.Nullable<bool> excludeNonApprovedEntries) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, refKey, lCID, includeTime, includeMaterials, includeExternalPurchases, includeNonSettledPurchaseOrders, subtractInvoiced, excludeAdditional, fromDate, toDate, excludeNonApprovedEntries);
			// Index 2 is refKey's zero-based position in the parameter list: uID is 0, jobId is 1,
			// refKey is 2. Inserting or reordering parameters before it would shift this index and
			// copy back the wrong value.
			refKey = ((System.Nullable<int>)(result.GetParameterValue(2)));
			// The rows come back as JobExpCopy2ActPrepSL, the same type exposed as a table above.
			return ((ISingleResult<JobExpCopy2ActPrepSL>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Ten arguments, with invoiceIdNew passed by ref, so the caller's variable both supplies a
		/// value and receives the procedure's value for InvoiceIdNew.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvoiceDuplicate")]
		public int JobInvoiceDuplicate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OriginalInvoiceId", DbType="Int")] System.Nullable<int> originalInvoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobIdNew", DbType="Int")] System.Nullable<int> jobIdNew, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UpdatePrice", DbType="Bit")] System.Nullable<bool> updatePrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SetCopyMark", DbType="Bit")] System.Nullable<bool> setCopyMark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceIdNew", DbType="Int")] ref System.Nullable<int> invoiceIdNew, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceTypeID", DbType="Int")] System.Nullable<int> invoiceTypeID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceDate", DbType="DateTime")] System.Nullable<System.DateTime> invoiceDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyNotes", DbType="Bit")] System.Nullable<bool> copyNotes, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyHeader", DbType="Bit")] System.Nullable<bool> copyHeader, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyMatCalc", DbType="Bit")] System.Nullable<bool> copyMatCalc) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), originalInvoiceId, jobIdNew, updatePrice, setCopyMark, invoiceIdNew, invoiceTypeID, invoiceDate, copyNotes, copyHeader, copyMatCalc);
			// Position 4 counts originalInvoiceId as 0, jobIdNew as 1, updatePrice as 2,
			// setCopyMark as 3 and invoiceIdNew as 4. The caller's variable is overwritten with
			// whatever the procedure leaves there, and because the type is nullable that can be
			// null.
			invoiceIdNew = ((System.Nullable<int>)(result.GetParameterValue(4)));
			// The return code is returned separately from invoiceIdNew, so callers get two results
			// from one call.
			return ((int)(result.ReturnValue));
		}
	}
}
