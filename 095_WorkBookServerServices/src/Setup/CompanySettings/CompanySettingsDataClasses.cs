/*
 * Maps the "wbmaster" database through LINQ to SQL for company settings: one data context exposes
 * the tables and the database functions and stored procedures, and one entity class maps the table
 * "dbo.PayModeCrComp". The context reads every mapping from attributes, through one static mapping
 * source shared by all its constructors that do not take their own. Table properties return
 * deferred queries that run only when enumerated. Each procedure wrapper hands its own MethodInfo
 * and arguments to LINQ to SQL, which runs the call at once and returns its result and any output
 * parameters. The entity raises a changing event before each column write and a changed event
 * after it, so the context's change tracker can record original values before SubmitChanges builds
 * updates.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CompanySettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class CompanySettingsDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every context built without an explicit mapping source reuses one
		/// AttributeMappingSource and therefore one mapping model built from the Table, Column,
		/// Function and Parameter attributes, instead of each instance reflecting over the classes
		/// again.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hook called at the end of every constructor; if no other part of this partial class
    /// implements it, the call and its declaration compile away to nothing.
    /// </summary>
    partial void OnCreated();
    #endregion
		/// <summary>
		/// Reads the connection string named "ConnectionString" from the application configuration;
		/// if that entry is absent the indexer yields null and reading its ConnectionString
		/// property throws before the base constructor runs.
		/// </summary>
		public CompanySettingsDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Accepts either a connection string or a database file name, as DataContext allows, and
		/// still uses the shared static mapping source.
		/// </summary>
		public CompanySettingsDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Uses a caller-supplied connection object rather than building one from a string.
		/// </summary>
		public CompanySettingsDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// The parameter shadows the static field, so the caller's mapping source (for example an
		/// XML mapping) replaces the attribute mapping for this instance only.
		/// </summary>
		public CompanySettingsDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CompanySettingsDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Each table property returns the DataContext's Table for that entity type; queries
		/// composed on it are translated to SQL and run only when enumerated, and inserts, edits or
		/// deletes on it are written only by SubmitChanges.
		/// </summary>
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
		
		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}
		
		public System.Data.Linq.Table<PayModeCrComp> PayModeCrComps
		{
			get
			{
				return this.GetTable<PayModeCrComp>();
			}
		}
		
		public System.Data.Linq.Table<PayModeCrMethod> PayModeCrMethods
		{
			get
			{
				return this.GetTable<PayModeCrMethod>();
			}
		}
		
		public System.Data.Linq.Table<Bank> Banks
		{
			get
			{
				return this.GetTable<Bank>();
			}
		}
		
		public System.Data.Linq.Table<PayModeCrNewResult> PayModeCrNewResults
		{
			get
			{
				return this.GetTable<PayModeCrNewResult>();
			}
		}
		
		public System.Data.Linq.Table<PayMethod> PayMethods
		{
			get
			{
				return this.GetTable<PayMethod>();
			}
		}
		
		public System.Data.Linq.Table<PayMethodNewResult> PayMethodNewResults
		{
			get
			{
				return this.GetTable<PayMethodNewResult>();
			}
		}
		
		public System.Data.Linq.Table<ArpAccountTemp> ArpAccountTemps
		{
			get
			{
				return this.GetTable<ArpAccountTemp>();
			}
		}
		
		public System.Data.Linq.Table<CustComp> CustComps
		{
			get
			{
				return this.GetTable<CustComp>();
			}
		}
		
		public System.Data.Linq.Table<FinAccount> FinAccounts
		{
			get
			{
				return this.GetTable<FinAccount>();
			}
		}
		
		public System.Data.Linq.Table<JobNumberTable> JobNumberTables
		{
			get
			{
				return this.GetTable<JobNumberTable>();
			}
		}
		
		public System.Data.Linq.Table<Company> Companies
		{
			get
			{
				return this.GetTable<Company>();
			}
		}
		
		public System.Data.Linq.Table<EmpComp> EmpComps
		{
			get
			{
				return this.GetTable<EmpComp>();
			}
		}
		
		public System.Data.Linq.Table<Cust> Custs
		{
			get
			{
				return this.GetTable<Cust>();
			}
		}
		
		public System.Data.Linq.Table<JobFolderSetup> JobFolderSetups
		{
			get
			{
				return this.GetTable<JobFolderSetup>();
			}
		}
		
		public System.Data.Linq.Table<ConsolidationOperatingComp> ConsolidationOperatingComps
		{
			get
			{
				return this.GetTable<ConsolidationOperatingComp>();
			}
		}
		
		public System.Data.Linq.Table<ConsolidationCompany> ConsolidationCompanies
		{
			get
			{
				return this.GetTable<ConsolidationCompany>();
			}
		}
		
		public System.Data.Linq.Table<ConsolidationAccount> ConsolidationAccounts
		{
			get
			{
				return this.GetTable<ConsolidationAccount>();
			}
		}
		
		public System.Data.Linq.Table<ConsolidationAccountCompany> ConsolidationAccountCompanies
		{
			get
			{
				return this.GetTable<ConsolidationAccountCompany>();
			}
		}
		
		public System.Data.Linq.Table<ConsolidationFinAccount> ConsolidationFinAccounts
		{
			get
			{
				return this.GetTable<ConsolidationFinAccount>();
			}
		}
		
		public System.Data.Linq.Table<Country> Countries
		{
			get
			{
				return this.GetTable<Country>();
			}
		}
		
		public System.Data.Linq.Table<CompVariable> CompVariables
		{
			get
			{
				return this.GetTable<CompVariable>();
			}
		}
		
		public System.Data.Linq.Table<PayModeCrType> PayModeCrTypes
		{
			get
			{
				return this.GetTable<PayModeCrType>();
			}
		}
		
		public System.Data.Linq.Table<CountryState> CountryStates
		{
			get
			{
				return this.GetTable<CountryState>();
			}
		}
		
		public System.Data.Linq.Table<SalesTaxCode> SalesTaxCodes
		{
			get
			{
				return this.GetTable<SalesTaxCode>();
			}
		}
		
		public System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}
		
		public System.Data.Linq.Table<ICMain> ICMains
		{
			get
			{
				return this.GetTable<ICMain>();
			}
		}
		
		public System.Data.Linq.Table<icMainInfo> icMainInfos
		{
			get
			{
				return this.GetTable<icMainInfo>();
			}
		}
		
		public System.Data.Linq.Table<FinAcc> FinAccs
		{
			get
			{
				return this.GetTable<FinAcc>();
			}
		}
		
		public System.Data.Linq.Table<EmpArpAccountView> EmpArpAccountViews
		{
			get
			{
				return this.GetTable<EmpArpAccountView>();
			}
		}
		
		public System.Data.Linq.Table<EmpArpAccount> EmpArpAccounts
		{
			get
			{
				return this.GetTable<EmpArpAccount>();
			}
		}
		
		public System.Data.Linq.Table<CompActive> CompActives
		{
			get
			{
				return this.GetTable<CompActive>();
			}
		}
		
		/// <summary>
		/// IsComposable marks a table-valued function: CreateMethodCallQuery returns an IQueryable
		/// rather than running anything, so callers can add Where or Select clauses that are folded
		/// into the same SQL statement; a null argument is sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			// GetCurrentMethod supplies this method's MethodInfo so LINQ to SQL can read the
			// Function and Parameter attributes above for the SQL name and types; the arguments
			// must follow the declared parameter order.
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}
		
		/// <summary>
		/// Unlike the composable function above, ExecuteMethodCall runs the procedure immediately
		/// when this wrapper is called.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PayModeCrCompAdd")]
		public int PayModeCrCompAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayModeId", DbType="Int")] System.Nullable<int> payModeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, payModeId);
			// ReturnValue holds the procedure's integer RETURN status, boxed, so it is unboxed to
			// int here; callers judge success by this value.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PayModeCrCompDel")]
		public int PayModeCrCompDel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayModeId", DbType="Int")] System.Nullable<int> payModeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, payModeId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Both flags are sent as Bit parameters; null flags reach the procedure as SQL NULL rather
		/// than false.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PayModeChangeBank")]
		public int PayModeChangeBank([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromBank", DbType="Int")] System.Nullable<int> fromBank, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToBank", DbType="Int")] System.Nullable<int> toBank, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoveCred", DbType="Bit")] System.Nullable<bool> moveCred, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoveVendInv", DbType="Bit")] System.Nullable<bool> moveVendInv)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, fromBank, toBank, moveCred, moveVendInv);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Start and End are passed straight through as two nullable Int parameters; this wrapper
		/// does not check their order or range.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobManSetTblJobNew")]
		public int JobManSetTblJobNew([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Start", DbType="Int")] System.Nullable<int> start, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="End", DbType="Int")] System.Nullable<int> end)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, start, end);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes five nullable ints, all passed positionally; swapping the two company ids or the
		/// two account ids at a call site would compile yet send the wrong values.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ConsolidationMapOperatingAccount")]
		public int ConsolidationMapOperatingAccount([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConsolidationCompanyId", DbType="Int")] System.Nullable<int> consolidationCompanyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OperatingCompanyId", DbType="Int")] System.Nullable<int> operatingCompanyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConsolidationCompanyAccountId", DbType="Int")] System.Nullable<int> consolidationCompanyAccountId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OperatingCompanyAccountId", DbType="Int")] System.Nullable<int> operatingCompanyAccountId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, consolidationCompanyId, operatingCompanyId, consolidationCompanyAccountId, operatingCompanyAccountId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ConsolidationRemoveOperatingComp")]
		public int ConsolidationRemoveOperatingComp([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConsolidationCompanyId", DbType="Int")] System.Nullable<int> consolidationCompanyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OperatingCompanyId", DbType="Int")] System.Nullable<int> operatingCompanyId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, consolidationCompanyId, operatingCompanyId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ConsolidationAddOperatingAccounts")]
		public int ConsolidationAddOperatingAccounts([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConsolidationCompanyId", DbType="Int")] System.Nullable<int> consolidationCompanyId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, consolidationCompanyId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The last parameter is ref because the procedure treats it as an output parameter: the
		/// value passed in is sent, and the value the procedure sets is copied back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ConsolidationAddOperatingComp")]
		public int ConsolidationAddOperatingComp([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConsolidationCompanyId", DbType="Int")] System.Nullable<int> consolidationCompanyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OperatingCompanyId", DbType="Int")] System.Nullable<int> operatingCompanyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConsolidationOperatingCompId", DbType="Int")] ref System.Nullable<int> consolidationOperatingCompId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, consolidationCompanyId, operatingCompanyId, consolidationOperatingCompId);
			// GetParameterValue takes the zero-based position in the argument list: uID is 0,
			// consolidationCompanyId 1, operatingCompanyId 2, so the output
			// consolidationOperatingCompId is 3; reordering parameters means changing this index.
			consolidationOperatingCompId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Called with the same three arguments as ConsolidationRemoveOperatingComp; only the
		/// integer return status comes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ConsolidationRemoveOperatingCompCheck")]
		public int ConsolidationRemoveOperatingCompCheck([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConsolidationCompanyId", DbType="Int")] System.Nullable<int> consolidationCompanyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OperatingCompanyId", DbType="Int")] System.Nullable<int> operatingCompanyId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, consolidationCompanyId, operatingCompanyId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns rows rather than a status: the ISingleResult is materialized as
		/// GetCreditorListResult objects and can be enumerated only once, so callers needing a
		/// second pass must copy it first.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCreditorList")]
		public ISingleResult<GetCreditorListResult> GetCreditorList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowBlocked", DbType="Bit")] System.Nullable<bool> showBlocked)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, showBlocked);
			// Here ReturnValue is the result set itself, cast to ISingleResult instead of unboxed
			// to an int.
			return ((ISingleResult<GetCreditorListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmpArpAccountDelete")]
		public int EmpArpAccountDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpArpAccountId", DbType="Int")] System.Nullable<int> empArpAccountId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RemoveExisting", DbType="Bit")] System.Nullable<bool> removeExisting)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empArpAccountId, removeExisting);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// newRecId is ref so the procedure's output value is copied back; the integer return is
		/// the procedure status, not the new id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmpArpAccountCreate")]
		public int EmpArpAccountCreate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmployeeId", DbType="Int")] System.Nullable<int> employeeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccId", DbType="Int")] System.Nullable<int> arpAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseExpenseEntry", DbType="Bit")] System.Nullable<bool> useExpenseEntry, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseMileage", DbType="Bit")] System.Nullable<bool> useMileage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseSubsistenceAllowance", DbType="Bit")] System.Nullable<bool> useSubsistenceAllowance, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DisplayInPersonalOutlays", DbType="Bit")] System.Nullable<bool> displayInPersonalOutlays, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewRecId", DbType="Int")] ref System.Nullable<int> newRecId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, employeeId, arpAccId, useExpenseEntry, useMileage, useSubsistenceAllowance, displayInPersonalOutlays, newRecId);
			// newRecId is the eighth argument (uID 0 through displayInPersonalOutlays 6), so its
			// zero-based output index is 7.
			newRecId = ((System.Nullable<int>)(result.GetParameterValue(7)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Unlike the other wrappers, the output parameter sits in the middle of the list, between
		/// the creditor company id and the flags.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmployeeMakeCreditor")]
		public int EmployeeMakeCreditor([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreditorCompId", DbType="Int")] System.Nullable<int> creditorCompId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewArpAccId", DbType="Int")] ref System.Nullable<int> newArpAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseExpenseEntry", DbType="Bit")] System.Nullable<bool> useExpenseEntry, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseMileage", DbType="Bit")] System.Nullable<bool> useMileage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseSubsistenceAllowance", DbType="Bit")] System.Nullable<bool> useSubsistenceAllowance, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DisplayInPersonalOutlays", DbType="Bit")] System.Nullable<bool> displayInPersonalOutlays)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, creditorCompId, newArpAccId, useExpenseEntry, useMileage, useSubsistenceAllowance, displayInPersonalOutlays);
			// newArpAccId is the fourth argument (uID 0, empId 1, creditorCompId 2), so its output
			// is read at index 3 even though four more arguments follow it.
			newArpAccId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayModeCrComp")]
	public partial class PayModeCrComp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event,
		/// saving an allocation per setter call; the change tracker only needs to know that the
		/// entity is about to change, not which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// With _CompId this forms the composite primary key; the pair identifies the row that
		/// updates and deletes target.
		/// </summary>
		private int _PayModeId;
		
		private int _CompId;
		
		/// <summary>
		/// Nullable because the column allows NULL; the other nullable ints below follow the same
		/// rule.
		/// </summary>
		private System.Nullable<int> _DefaultPayMethodId;
		
		private bool _AllowCombinedPayment;
		
		private bool _IsActive;
		
		private bool _IsDefault;
		
		private System.Nullable<int> _BankId;
		
		private string _FilePath;
		
		private string _EntryFileName;
		
		private string _DefinitionFileName;
		
		/// <summary>
		/// Filled by the database identity, not by the caller; see the RecId property mapping.
		/// </summary>
		private int _RecId;

		/// <summary>
		/// Its column mapping gives no DbType, so the SQL type is inferred from int? as a nullable
		/// int.
		/// </summary>
		private System.Nullable<int> _PayModeTypeId;
		
		private string _PayModeName;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Each Changing hook receives the proposed value before the field is written, and each Changed
    /// hook runs after the events; unimplemented hooks compile away.
    /// </summary>
    partial void OnCreated();
    partial void OnPayModeIdChanging(int value);
    partial void OnPayModeIdChanged();
    partial void OnCompIdChanging(int value);
    partial void OnCompIdChanged();
    partial void OnDefaultPayMethodIdChanging(System.Nullable<int> value);
    partial void OnDefaultPayMethodIdChanged();
    partial void OnAllowCombinedPaymentChanging(bool value);
    partial void OnAllowCombinedPaymentChanged();
    partial void OnIsActiveChanging(bool value);
    partial void OnIsActiveChanged();
    partial void OnIsDefaultChanging(bool value);
    partial void OnIsDefaultChanged();
    partial void OnBankIdChanging(System.Nullable<int> value);
    partial void OnBankIdChanged();
    partial void OnFilePathChanging(string value);
    partial void OnFilePathChanged();
    partial void OnEntryFileNameChanging(string value);
    partial void OnEntryFileNameChanged();
    partial void OnDefinitionFileNameChanging(string value);
    partial void OnDefinitionFileNameChanged();
    partial void OnRecIdChanging(int value);
    partial void OnRecIdChanged();
    partial void OnPayModeTypeIdChanging(System.Nullable<int> value);
    partial void OnPayModeTypeIdChanged();
    partial void OnPayModeNameChanging(string value);
    partial void OnPayModeNameChanged();
    #endregion

		/// <summary>
		/// LINQ to SQL also uses this parameterless constructor when it materializes rows, so
		/// OnCreated runs for loaded entities as well as new ones.
		/// </summary>
		public PayModeCrComp()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The Storage name lets LINQ to SQL write the backing field directly when loading rows, so
		/// setters, hooks and events do not fire during materialization.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PayModeId
		{
			get
			{
				return this._PayModeId;
			}
			set
			{
				// Assigning the current value returns early, raising no events and leaving the
				// entity unmarked as changed; the order is hook, changing event (so originals can
				// be captured), write, changed event, hook.
				if ((this._PayModeId != value))
				{
					this.OnPayModeIdChanging(value);
					this.SendPropertyChanging();
					this._PayModeId = value;
					this.SendPropertyChanged("PayModeId");
					this.OnPayModeIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Second half of the composite key; a row is matched on PayModeId and CompId together, so
		/// two entities with the same pair stand for the same row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultPayMethodId", DbType="Int")]
		public System.Nullable<int> DefaultPayMethodId
		{
			get
			{
				return this._DefaultPayMethodId;
			}
			set
			{
				// The lifted != on int? treats null and null as equal and null against any number
				// as different, so clearing an already-null value raises nothing.
				if ((this._DefaultPayMethodId != value))
				{
					this.OnDefaultPayMethodIdChanging(value);
					this.SendPropertyChanging();
					this._DefaultPayMethodId = value;
					this.SendPropertyChanged("DefaultPayMethodId");
					this.OnDefaultPayMethodIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a new entity sends false unless the caller sets
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowCombinedPayment", DbType="Bit NOT NULL")]
		public bool AllowCombinedPayment
		{
			get
			{
				return this._AllowCombinedPayment;
			}
			set
			{
				if ((this._AllowCombinedPayment != value))
				{
					this.OnAllowCombinedPaymentChanging(value);
					this.SendPropertyChanging();
					this._AllowCombinedPayment = value;
					this.SendPropertyChanged("AllowCombinedPayment");
					this.OnAllowCombinedPaymentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefault", DbType="Bit NOT NULL")]
		public bool IsDefault
		{
			get
			{
				return this._IsDefault;
			}
			set
			{
				if ((this._IsDefault != value))
				{
					this.OnIsDefaultChanging(value);
					this.SendPropertyChanging();
					this._IsDefault = value;
					this.SendPropertyChanged("IsDefault");
					this.OnIsDefaultChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankId", DbType="Int")]
		public System.Nullable<int> BankId
		{
			get
			{
				return this._BankId;
			}
			set
			{
				if ((this._BankId != value))
				{
					this.OnBankIdChanging(value);
					this.SendPropertyChanging();
					this._BankId = value;
					this.SendPropertyChanged("BankId");
					this.OnBankIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length; a string beyond 500 characters passes here and is
		/// rejected by SQL Server only when SubmitChanges writes it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilePath", DbType="nvarchar(500)")]
		public string FilePath
		{
			get
			{
				return this._FilePath;
			}
			set
			{
				// String != compares contents, not references, and treats null and an empty string
				// as different, so switching between them counts as a change.
				if ((this._FilePath != value))
				{
					this.OnFilePathChanging(value);
					this.SendPropertyChanging();
					this._FilePath = value;
					this.SendPropertyChanged("FilePath");
					this.OnFilePathChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryFileName", DbType="nvarchar(255)")]
		public string EntryFileName
		{
			get
			{
				return this._EntryFileName;
			}
			set
			{
				if ((this._EntryFileName != value))
				{
					this.OnEntryFileNameChanging(value);
					this.SendPropertyChanging();
					this._EntryFileName = value;
					this.SendPropertyChanged("EntryFileName");
					this.OnEntryFileNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefinitionFileName", DbType="nvarchar(255)")]
		public string DefinitionFileName
		{
			get
			{
				return this._DefinitionFileName;
			}
			set
			{
				if ((this._DefinitionFileName != value))
				{
					this.OnDefinitionFileNameChanging(value);
					this.SendPropertyChanging();
					this._DefinitionFileName = value;
					this.SendPropertyChanged("DefinitionFileName");
					this.OnDefinitionFileNameChanged();
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated keeps RecId out of the INSERT, and AutoSync.Always reads the value back
		/// after every insert and update, so a new entity's RecId is 0 until SubmitChanges
		/// completes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Only the storage field is named here; the SQL type comes from the CLR type, as noted on
		/// the field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeTypeId")]
		public System.Nullable<int> PayModeTypeId
		{
			get
			{
				return this._PayModeTypeId;
			}
			set
			{
				if ((this._PayModeTypeId != value))
				{
					this.OnPayModeTypeIdChanging(value);
					this.SendPropertyChanging();
					this._PayModeTypeId = value;
					this.SendPropertyChanged("PayModeTypeId");
					this.OnPayModeTypeIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped as an ordinary nullable nvarchar(255) column on this table, set and tracked like
		/// the other string columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeName", DbType="nvarchar(255)")]
		public string PayModeName
		{
			get
			{
				return this._PayModeName;
			}
			set
			{
				if ((this._PayModeName != value))
				{
					this.OnPayModeNameChanging(value);
					this.SendPropertyChanging();
					this._PayModeName = value;
					this.SendPropertyChanged("PayModeName");
					this.OnPayModeNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Raised before each real change so the DataContext can snapshot the entity's original
		/// values for its UPDATE.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after each real change with the property's name, for data binding and other
		/// listeners.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The null check skips raising when there are no subscribers; the method is virtual so a
		/// derived class can add behaviour before or after raising.
		/// </summary>
		protected virtual void SendPropertyChanging() 
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, each call allocates new arguments carrying the specific
		/// property name.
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
