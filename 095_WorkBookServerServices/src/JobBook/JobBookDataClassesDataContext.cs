/*
 * Defines the LINQ to SQL DataContext for job invoice work: three constructors over a shared
 * attribute mapping, typed tables for invoices, jobs, customers, debtors, accounts, payment terms,
 * currencies, companies, tax codes, languages, layouts and lookups, and wrappers for the invoice
 * functions and procedures. Each wrapper passes LINQ to SQL its own MethodInfo, from whose
 * Function and Parameter attributes the database object and arguments are found. Composable
 * functions return deferred IQueryables or, for scalar ones, a value fetched at call time.
 * Procedures run at once, return their integer RETURN value and copy output parameters back into
 * ref arguments by position.
 */
namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq;
	using System.Reflection;

	/// <summary>
	/// LINQ to SQL context of the job invoice service (JobInvoiceDomainService), written from its calls: the invoice
	/// tables and lists on this namespace's entities, and the invoice procedures and functions. Where another part maps
	/// the same procedure (074's REST services, the fetch-data and job expenditure contexts) its parameter names are
	/// used; the others are named after the service's arguments (README).
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class JobBookDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// This is static so every context instance shares one AttributeMappingSource, which builds
		/// the attribute-based mapping model for this context type once and reuses it. A
		/// per-instance source would rebuild that model for each new context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Takes the connection string named ConnectionString from the application configuration.
		/// If no such entry exists, the lookup returns null and reading its ConnectionString throws
		/// NullReferenceException, so construction fails before any query.
		/// </summary>
		public JobBookDataClassesDataContext() :
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		/// <summary>
		/// Uses the given connection string as it is; the context opens a connection from it when a
		/// query or call needs one and closes it afterwards.
		/// </summary>
		public JobBookDataClassesDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Runs on a caller-supplied connection. A closed connection is opened for each operation
		/// and closed again, while one that is already open is left open, so its lifetime stays
		/// with the caller.
		/// </summary>
		public JobBookDataClassesDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Each table property here returns GetTable&lt;T&gt; for its entity. Reading the property
		/// touches no database; a query built on it becomes SQL only when it is enumerated or a
		/// single-row operator such as First is applied.
		/// </summary>
		public System.Data.Linq.Table<JobInvoice> JobInvoices
		{
			get
			{
				return this.GetTable<JobInvoice>();
			}
		}

		public System.Data.Linq.Table<JobInvoiceAct> JobInvoiceActs
		{
			get
			{
				return this.GetTable<JobInvoiceAct>();
			}
		}

		public System.Data.Linq.Table<JobFakturaPhase> JobFakturaPhases
		{
			get
			{
				return this.GetTable<JobFakturaPhase>();
			}
		}

		public System.Data.Linq.Table<JobInvoiceNote> JobInvoiceNotes
		{
			get
			{
				return this.GetTable<JobInvoiceNote>();
			}
		}

		public System.Data.Linq.Table<JobInvoicePaymentStatus> JobInvoicePaymentStatus
		{
			get
			{
				return this.GetTable<JobInvoicePaymentStatus>();
			}
		}

		public System.Data.Linq.Table<JobInvExpenditurRef> JobInvExpenditurRefs
		{
			get
			{
				return this.GetTable<JobInvExpenditurRef>();
			}
		}

		public System.Data.Linq.Table<JobInvJoinSubInvList> JobInvJoinSubInvLists
		{
			get
			{
				return this.GetTable<JobInvJoinSubInvList>();
			}
		}

		public System.Data.Linq.Table<BottomInvoiceResult> BottomInvoiceResults
		{
			get
			{
				return this.GetTable<BottomInvoiceResult>();
			}
		}

		/// <summary>
		/// Jobs and the customer, debtor, account and lookup tables below sit in the same context
		/// as the invoice tables, so a query joining any of them is sent as one SQL statement.
		/// </summary>
		public System.Data.Linq.Table<Job> Jobs
		{
			get
			{
				return this.GetTable<Job>();
			}
		}

		public System.Data.Linq.Table<Cust> Custs
		{
			get
			{
				return this.GetTable<Cust>();
			}
		}

		public System.Data.Linq.Table<CustDebtor> CustDebtors
		{
			get
			{
				return this.GetTable<CustDebtor>();
			}
		}

		public System.Data.Linq.Table<DebtorList> DebtorLists
		{
			get
			{
				return this.GetTable<DebtorList>();
			}
		}

		public System.Data.Linq.Table<InvoiceAccount> InvoiceAccounts
		{
			get
			{
				return this.GetTable<InvoiceAccount>();
			}
		}

		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}

		public System.Data.Linq.Table<ArpAccount> ArpAccounts
		{
			get
			{
				return this.GetTable<ArpAccount>();
			}
		}

		public System.Data.Linq.Table<PayTerm> PayTerms
		{
			get
			{
				return this.GetTable<PayTerm>();
			}
		}

		public System.Data.Linq.Table<PayModeDb> PayModeDbs
		{
			get
			{
				return this.GetTable<PayModeDb>();
			}
		}

		public System.Data.Linq.Table<Currency> Currencies
		{
			get
			{
				return this.GetTable<Currency>();
			}
		}

		public System.Data.Linq.Table<CurrencyForCreateInvoice> CurrencyForCreateInvoices
		{
			get
			{
				return this.GetTable<CurrencyForCreateInvoice>();
			}
		}

		public System.Data.Linq.Table<Company> Companies
		{
			get
			{
				return this.GetTable<Company>();
			}
		}

		public System.Data.Linq.Table<SalesTaxCode> SalesTaxCodes
		{
			get
			{
				return this.GetTable<SalesTaxCode>();
			}
		}

		public System.Data.Linq.Table<Lang> Langs
		{
			get
			{
				return this.GetTable<Lang>();
			}
		}

		public System.Data.Linq.Table<LanguageActivated> LanguageActivateds
		{
			get
			{
				return this.GetTable<LanguageActivated>();
			}
		}

		public System.Data.Linq.Table<RepLayout> RepLayouts
		{
			get
			{
				return this.GetTable<RepLayout>();
			}
		}

		public System.Data.Linq.Table<RepWatermark> RepWatermarks
		{
			get
			{
				return this.GetTable<RepWatermark>();
			}
		}

		public System.Data.Linq.Table<wbStdDescriptions> wbStdDescriptions
		{
			get
			{
				return this.GetTable<wbStdDescriptions>();
			}
		}

		public System.Data.Linq.Table<wbEnum> wbEnums
		{
			get
			{
				return this.GetTable<wbEnum>();
			}
		}

		/// <summary>
		/// This composable table function only builds a deferred IQueryable, so further Where,
		/// Select or OrderBy clauses are folded into the same SQL statement. Function arguments are
		/// emitted by position, so in every IsComposable wrapper the C# parameter order has to
		/// follow the function's own. A null jobId is sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobInvoiceContactList", IsComposable=true)]
		public IQueryable<GetJobInvoiceContactListResult> GetJobInvoiceContactList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			// The cast is needed because GetCurrentMethod returns MethodBase. LINQ to SQL finds
			// the Function mapping through this MethodInfo, so the call has to stay inside the
			// attributed method itself.
			return this.CreateMethodCallQuery<GetJobInvoiceContactListResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), jobId);
		}

		/// <summary>
		/// Takes no arguments. Each enumeration of the returned query runs the function again, so
		/// copy the rows if they are read more than once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobInvoiceTypeList", IsComposable=true)]
		public IQueryable<GetJobInvoiceTypeListResult> GetJobInvoiceTypeList()
		{
			return this.CreateMethodCallQuery<GetJobInvoiceTypeListResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod());
		}

		/// <summary>
		/// Rows for one invoice id. Like the other composable wrappers, the result can be filtered
		/// further before it executes.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobInvoiceActivitiList", IsComposable=true)]
		public IQueryable<GetJobInvoiceActivitiListResult> GetJobInvoiceActivitiList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId)
		{
			return this.CreateMethodCallQuery<GetJobInvoiceActivitiListResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), invoiceId);
		}

		/// <summary>
		/// Parameterless like GetJobInvoiceTypeList; the function reruns on each enumeration of the
		/// returned query.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetConsolidatedInvoiceLineInsertionType", IsComposable=true)]
		public IQueryable<GetConsolidatedInvoiceLineInsertionTypeResult> GetConsolidatedInvoiceLineInsertionType()
		{
			return this.CreateMethodCallQuery<GetConsolidatedInvoiceLineInsertionTypeResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod());
		}

		/// <summary>
		/// The three inputs keep the order invoiceId, activityId, pricelistId to match the
		/// function's positional arguments. Any of them can be null and is then sent as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetInvoiceLine", IsComposable=true)]
		public IQueryable<GetInvoiceLineResult> GetInvoiceLine([global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActivityId", DbType="Int")] System.Nullable<int> activityId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PricelistId", DbType="Int")] System.Nullable<int> pricelistId)
		{
			return this.CreateMethodCallQuery<GetInvoiceLineResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), invoiceId, activityId, pricelistId);
		}

		/// <summary>
		/// The arguments go in as id and then activityId, both nullable, and the result composes
		/// like the other table functions.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobInvoiceLineDetails", IsComposable=true)]
		public IQueryable<GetJobInvoiceLineDetailsResult> GetJobInvoiceLineDetails([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActivityId", DbType="Int")] System.Nullable<int> activityId)
		{
			return this.CreateMethodCallQuery<GetJobInvoiceLineDetailsResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), id, activityId);
		}

		/// <summary>
		/// EnumTable takes only enumHdrId, while GetEnumList below adds an LCID argument in second
		/// position.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			return this.CreateMethodCallQuery<EnumTableResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), enumHdrId);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetEnumList", IsComposable=true)]
		public IQueryable<GetEnumListResult> GetEnumList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID)
		{
			return this.CreateMethodCallQuery<GetEnumListResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), enumHdrId, lCID);
		}

		/// <summary>
		/// Scalar function: called directly, ExecuteMethodCall runs a SELECT of the function
		/// immediately and casts the result, which is null when the function returns NULL. Written
		/// inside a LINQ query, the call is translated into that query's SQL instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetEnumDescr", IsComposable=true)]
		public string GetEnumDescr([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumVal", DbType="Int")] System.Nullable<int> enumVal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), enumHdrId, enumVal, lCID);
			return ((string)(result.ReturnValue));
		}

		/// <summary>
		/// Returns Nullable&lt;int&gt;, so a NULL from the function reaches the caller as null
		/// rather than failing the cast. Check HasValue before passing it on as an lCID argument.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserLCID", IsComposable=true)]
		public System.Nullable<int> UserLCID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), resId);
			return ((System.Nullable<int>)(result.ReturnValue));
		}

		/// <summary>
		/// Scalar function, evaluated at once when called directly; both nullable arguments go to
		/// the function by position.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PayTermDescr", IsComposable=true)]
		public string PayTermDescr([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayTermId", DbType="Int")] System.Nullable<int> payTermId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), payTermId, lCID);
			return ((string)(result.ReturnValue));
		}

		/// <summary>
		/// A stored procedure (no IsComposable), so it runs as soon as this is called. dueDate is
		/// sent with its current value and replaced by the output value afterwards. The integer
		/// result is the procedure's RETURN value, which SQL Server sets to 0 when the procedure
		/// ends without RETURN.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PayTermCalcDate")]
		public int PayTermCalcDate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PaymentTermId", DbType="Int")] System.Nullable<int> paymentTermId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SpVoucherDate", DbType="DateTime")] System.Nullable<System.DateTime> spVoucherDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DueDate", DbType="DateTime")] ref System.Nullable<System.DateTime> dueDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), paymentTermId, spVoucherDate, dueDate);
			// GetParameterValue takes the zero-based position in the argument array above:
			// paymentTermId is 0, spVoucherDate 1 and dueDate 2.
			dueDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Runs dbo.JobInvoiceCreateNew and returns its RETURN value. The new invoice's id comes
		/// back through newInvoiceId, whose value on entry is also sent as the parameter's input.
		/// Procedures are called with named parameters, so the Parameter attribute names must match
		/// the procedure, while the C# order only decides the indexes read back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvoiceCreateNew")]
		public int JobInvoiceCreateNew([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceType", DbType="Int")] System.Nullable<int> invoiceType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceDate", DbType="DateTime")] System.Nullable<System.DateTime> invoiceDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubtractOnAccountInvoice", DbType="Bit")] System.Nullable<bool> subtractOnAccountInvoice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DoNotCapitalize", DbType="Bit")] System.Nullable<bool> doNotCapitalize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewInvoiceId", DbType="Int")] ref System.Nullable<int> newInvoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CorrectionId", DbType="Int")] System.Nullable<int> correctionId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), jobId, invoiceType, invoiceDate, currencyId, lCID, subtractOnAccountInvoice, doNotCapitalize, newInvoiceId, correctionId);
			// newInvoiceId is the eighth argument, so its output sits at index 7, and correctionId
			// follows it as a plain input. Adding or moving a parameter before it shifts this
			// index.
			newInvoiceId = ((System.Nullable<int>)(result.GetParameterValue(7)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>As the fetch-data context maps it, without its last parameter (CopyMatCalc), which this service does not pass.</summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvoiceDuplicate")]
		public int JobInvoiceDuplicate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OriginalInvoiceId", DbType="Int")] System.Nullable<int> originalInvoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobIdNew", DbType="Int")] System.Nullable<int> jobIdNew, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UpdatePrice", DbType="Bit")] System.Nullable<bool> updatePrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SetCopyMark", DbType="Bit")] System.Nullable<bool> setCopyMark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceIdNew", DbType="Int")] ref System.Nullable<int> invoiceIdNew, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceTypeID", DbType="Int")] System.Nullable<int> invoiceTypeID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceDate", DbType="DateTime")] System.Nullable<System.DateTime> invoiceDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyNotes", DbType="Bit")] System.Nullable<bool> copyNotes, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyHeader", DbType="Bit")] System.Nullable<bool> copyHeader)
		{
			// invoiceIdNew is the fifth argument in this array, which is why the next line reads
			// index 4; the other eight arguments are inputs only.
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), originalInvoiceId, jobIdNew, updatePrice, setCopyMark, invoiceIdNew, invoiceTypeID, invoiceDate, copyNotes, copyHeader);
			invoiceIdNew = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Deletes through the procedure and returns its RETURN value. JobInvoice objects already
		/// loaded by this context are not refreshed by the call and must be re-read.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvoiceDelete")]
		public int JobInvoiceDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), id);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// convertLines is a nullable Bit, so passing null sends NULL, not false.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvoiceCurrencyConvert")]
		public int JobInvoiceCurrencyConvert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConvertLines", DbType="Bit")] System.Nullable<bool> convertLines)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), invoiceId, currencyId, convertLines);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Like the changes that follow with userId first, this returns only the RETURN value.
		/// Invoice rows already tracked by this context keep their old values until they are
		/// queried again.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvoiceDebtorChange")]
		public int JobInvoiceDebtorChange([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DebtorId", DbType="Int")] System.Nullable<int> debtorId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), userId, invoiceId, debtorId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Same three-input shape as JobInvoiceDebtorChange, with the invoice type id last.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvTypeChange")]
		public int JobInvTypeChange([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceTypeId", DbType="Int")] System.Nullable<int> invoiceTypeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), userId, invoiceId, invoiceTypeId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Same shape again, with the payment mode id last.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvPayModeUpdate")]
		public int JobInvPayModeUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PaymentModeId", DbType="Int")] System.Nullable<int> paymentModeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), userId, invoiceId, paymentModeId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// currentApproverId is sent in and then read back from index 3, the fourth argument, after
		/// the call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvApprApprove")]
		public int JobInvApprApprove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobInvoiceId", DbType="Int")] System.Nullable<int> jobInvoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApproverId", DbType="Int")] System.Nullable<int> approverId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrentApproverId", DbType="Int")] ref System.Nullable<int> currentApproverId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), userId, jobInvoiceId, approverId, currentApproverId);
			currentApproverId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// phaseCreated comes back from index 2. It is declared Int, not Bit, so it carries
		/// whatever integer the procedure sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvoiceApproveCancel")]
		public int JobInvoiceApproveCancel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobInvoiceId", DbType="Int")] System.Nullable<int> jobInvoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhaseCreated", DbType="Int")] ref System.Nullable<int> phaseCreated)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), userId, jobInvoiceId, phaseCreated);
			phaseCreated = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Five ref arguments are sent with their current values and overwritten from the output
		/// parameters afterwards. They sit at indexes 1 to 5 in the order invoiceNumberFinal,
		/// success, jobClosedSuccess, raiseAdjustmentDlg, raiseRetainerDlg. The flags are nullable,
		/// so a NULL output arrives as null, not false.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvoiceFinalize")]
		public int JobInvoiceFinalize([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobInvoiceId", DbType="Int")] System.Nullable<int> jobInvoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceNumberFinal", DbType="NVarChar(255)")] ref string invoiceNumberFinal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Success", DbType="Bit")] ref System.Nullable<bool> success, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobClosedSuccess", DbType="Bit")] ref System.Nullable<bool> jobClosedSuccess, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RaiseAdjustmentDlg", DbType="Bit")] ref System.Nullable<bool> raiseAdjustmentDlg, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RaiseRetainerDlg", DbType="Bit")] ref System.Nullable<bool> raiseRetainerDlg)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), jobInvoiceId, invoiceNumberFinal, success, jobClosedSuccess, raiseAdjustmentDlg, raiseRetainerDlg);
			invoiceNumberFinal = ((string)(result.GetParameterValue(1)));
			success = ((System.Nullable<bool>)(result.GetParameterValue(2)));
			jobClosedSuccess = ((System.Nullable<bool>)(result.GetParameterValue(3)));
			raiseAdjustmentDlg = ((System.Nullable<bool>)(result.GetParameterValue(4)));
			raiseRetainerDlg = ((System.Nullable<bool>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Takes only the invoice id, with no user id, and returns the RETURN value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvoiceUpdatePrices")]
		public int JobInvoiceUpdatePrices([global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), invoiceId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Also takes only an invoice id; any change it makes is visible only after the affected
		/// rows are re-read.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvoiceChangeManuelPaymentstatus")]
		public int JobInvoiceChangeManuelPaymentstatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobInvoiceId", DbType="Int")] System.Nullable<int> jobInvoiceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), jobInvoiceId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// newId is read back from index 2, the third argument, once the procedure has run.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvoiceActivityDuplicateLine")]
		public int JobInvoiceActivityDuplicateLine([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewId", DbType="Int")] ref System.Nullable<int> newId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), userId, id, newId);
			newId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Here invoiceId comes before userId, the reverse of most wrappers in this class.
		/// Procedure arguments bind by name, so this does not change the call, but callers passing
		/// values positionally must follow this order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvPhaseRenum")]
		public int JobInvPhaseRenum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), invoiceId, userId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// JobInvPhaseRenumMoveUp and JobInvPhaseRenumMoveDown take the same three inputs in the
		/// same order and return only the RETURN value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvPhaseRenumMoveUp")]
		public int JobInvPhaseRenumMoveUp([global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhaseNumber", DbType="Int")] System.Nullable<int> phaseNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), invoiceId, phaseNumber, userId);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvPhaseRenumMoveDown")]
		public int JobInvPhaseRenumMoveDown([global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhaseNumber", DbType="Int")] System.Nullable<int> phaseNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), invoiceId, phaseNumber, userId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// This is the only wrapper in this class that returns procedure rows. The ISingleResult
		/// can be enumerated once only, and a second pass throws InvalidOperationException, so call
		/// ToList to keep the rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvJoinAddJobList")]
		public ISingleResult<JobInvJoinAddJobListResult> JobInvJoinAddJobList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), resourceId, id);
			return ((ISingleResult<JobInvJoinAddJobListResult>)(result.ReturnValue));
		}

		/// <summary>
		/// jobSelected is the sixth argument and is read back from index 5 after the call; the
		/// other five are inputs only.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvJoinAddSubInv")]
		public int JobInvJoinAddSubInv([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MainInvoiceId", DbType="Int")] System.Nullable<int> mainInvoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataSource", DbType="Int")] System.Nullable<int> dataSource, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceType", DbType="Int")] System.Nullable<int> invoiceType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobSelected", DbType="Int")] ref System.Nullable<int> jobSelected)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), userId, jobId, mainInvoiceId, dataSource, invoiceType, jobSelected);
			jobSelected = ((System.Nullable<int>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Six inputs and no outputs, so the RETURN value is the only result.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvJoinSubInvRecalc")]
		public int JobInvJoinSubInvRecalc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MainInvoiceId", DbType="Int")] System.Nullable<int> mainInvoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubInvoiceId", DbType="Int")] System.Nullable<int> subInvoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataSource", DbType="Int")] System.Nullable<int> dataSource, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Recalculate", DbType="Bit")] System.Nullable<bool> recalculate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), userId, mainInvoiceId, scope, subInvoiceId, dataSource, recalculate);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Two inputs, userId and mainInvoiceId; the RETURN value is the only result.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvJoinDeleteAllSubInv")]
		public int JobInvJoinDeleteAllSubInv([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MainInvoiceId", DbType="Int")] System.Nullable<int> mainInvoiceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), userId, mainInvoiceId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// JobInvPartSelectAll and JobInvPartSelectAllOff take the same userId and invoiceId and
		/// differ only in the procedure they call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvPartSelectAll")]
		public int JobInvPartSelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), userId, invoiceId);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvPartSelectAllOff")]
		public int JobInvPartSelectAllOff([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), userId, invoiceId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// This wrapper and the three JobInvExpenditurRef wrappers after it name the user parameter
		/// UserID. The attribute's Name, not the C# name, is what is sent to the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvExpenditurRefUpdate")]
		public int JobInvExpenditurRefUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserID", DbType="Int")] System.Nullable<int> userID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvAmount", DbType="Decimal(18,2)")] System.Nullable<decimal> invAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResetSelection", DbType="Bit")] System.Nullable<bool> resetSelection)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), userID, invoiceId, invAmount, resetSelection);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Same two inputs as the approve pair below, returning only the RETURN value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvExpenditurRefRemoveNonUsed")]
		public int JobInvExpenditurRefRemoveNonUsed([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserID", DbType="Int")] System.Nullable<int> userID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), userID, invoiceId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// JobInvExpenditurRefApprove and JobInvExpenditurRefApproveCancel take identical arguments
		/// and differ only in the procedure they call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvExpenditurRefApprove")]
		public int JobInvExpenditurRefApprove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserID", DbType="Int")] System.Nullable<int> userID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), userID, invoiceId);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvExpenditurRefApproveCancel")]
		public int JobInvExpenditurRefApproveCancel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserID", DbType="Int")] System.Nullable<int> userID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), userID, invoiceId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Three ref arguments are read back after the call, at the non-adjacent indexes 3, 4 and 9
		/// (salesTaxRate, amtSalesTax, taxCalcBase). The direction, roundType, compId and
		/// activityId arguments between them are inputs only. The declared DbTypes give the rate
		/// four decimal places and the amounts two.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSalesTaxByNetAmount")]
		public int GetSalesTaxByNetAmount([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxCodeId", DbType="Int")] System.Nullable<int> taxCodeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SalesDate", DbType="DateTime")] System.Nullable<System.DateTime> salesDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtNet", DbType="Decimal(18,2)")] System.Nullable<decimal> amtNet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SalesTaxRate", DbType="Decimal(18,4)")] ref System.Nullable<decimal> salesTaxRate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtSalesTax", DbType="Decimal(18,2)")] ref System.Nullable<decimal> amtSalesTax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Direction", DbType="Int")] System.Nullable<int> direction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RoundType", DbType="Int")] System.Nullable<int> roundType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActivityId", DbType="Int")] System.Nullable<int> activityId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxCalcBase", DbType="Decimal(18,2)")] ref System.Nullable<decimal> taxCalcBase)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), taxCodeId, salesDate, amtNet, salesTaxRate, amtSalesTax, direction, roundType, compId, activityId, taxCalcBase);
			// The indexes follow the argument array above: taxCodeId is 0, so salesTaxRate is 3,
			// and taxCalcBase, the last of ten arguments, is 9.
			salesTaxRate = ((System.Nullable<decimal>)(result.GetParameterValue(3)));
			amtSalesTax = ((System.Nullable<decimal>)(result.GetParameterValue(4)));
			taxCalcBase = ((System.Nullable<decimal>)(result.GetParameterValue(9)));
			return ((int)(result.ReturnValue));
		}
	
		/// <summary>
		/// Three inputs, with addMethod a plain int, and only the RETURN value comes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvJoinAddSub2Main")]
		public int JobInvJoinAddSub2Main([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MainInvoiceId", DbType="Int")] System.Nullable<int> mainInvoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddMethod", DbType="Int")] System.Nullable<int> addMethod)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), userId, mainInvoiceId, addMethod);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Same shape as JobInvJoinAddSub2Main: a user id, an invoice id and an int, all inputs.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvoicePartInvCopyRecords2Act")]
		public int JobInvoicePartInvCopyRecords2Act([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Method", DbType="Int")] System.Nullable<int> method)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), userId, invoiceId, method);
			return ((int)(result.ReturnValue));
		}
	}
}
