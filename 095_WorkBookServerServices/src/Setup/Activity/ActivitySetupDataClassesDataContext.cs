/*
 * A LINQ to SQL data context for the wbmaster database. Its table properties give queryable access
 * to activity, company, language, currency, VAT, account and phase entities. Its stored-procedure
 * wrappers run database procedures and a scalar function directly. Every constructor passes a
 * connection and a mapping source to DataContext and then calls the OnCreated hook. Each wrapper
 * passes its own reflected MethodInfo and its arguments to ExecuteMethodCall, then copies any
 * output parameters back into its ref arguments by position.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Activity
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class ActivitySetupDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// One static instance is shared by every context, so the model built from the mapping
		/// attributes is reused instead of rebuilt per instance.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		#region Extensibility Method Definitions
		/// <summary>
		/// A partial-method hook that each constructor calls as its last step. If no other part of
		/// the class implements it, the language drops the calls entirely.
		/// </summary>
		partial void OnCreated();
		#endregion
		/// <summary>
		/// Reads the "ConnectionString" entry from application configuration. If that entry is
		/// missing, the indexer yields null and reading ConnectionString throws a
		/// NullReferenceException.
		/// </summary>
		public ActivitySetupDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public ActivitySetupDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Runs the context over a connection object that the caller supplies, instead of building
		/// one from a string.
		/// </summary>
		public ActivitySetupDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// The mappingSource parameter shadows the static field, so this overload and the next one
		/// use the caller's mapping instead of the shared attribute mapping.
		/// </summary>
		public ActivitySetupDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ActivitySetupDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// GetTable returns the mapped table for the entity type. Queries composed on it are
		/// translated to SQL and run only when they are enumerated.
		/// </summary>
		public System.Data.Linq.Table<ActCompany> ActCompanies
		{
			get
			{
				return this.GetTable<ActCompany>();
			}
		}
		
		public System.Data.Linq.Table<EmpPost> EmpPosts
		{
			get
			{
				return this.GetTable<EmpPost>();
			}
		}
		
		public System.Data.Linq.Table<ActVat> ActVats
		{
			get
			{
				return this.GetTable<ActVat>();
			}
		}
		
		public System.Data.Linq.Table<FinAccount> FinAccounts
		{
			get
			{
				return this.GetTable<FinAccount>();
			}
		}
		
		public System.Data.Linq.Table<ActLangView> ActLangViews
		{
			get
			{
				return this.GetTable<ActLangView>();
			}
		}
		
		public System.Data.Linq.Table<LanguageActivated> LanguageActivateds
		{
			get
			{
				return this.GetTable<LanguageActivated>();
			}
		}
		
		public System.Data.Linq.Table<Currency> Currencies
		{
			get
			{
				return this.GetTable<Currency>();
			}
		}
		
		public System.Data.Linq.Table<Company> Companies
		{
			get
			{
				return this.GetTable<Company>();
			}
		}
		
		public System.Data.Linq.Table<CompAct> CompActs
		{
			get
			{
				return this.GetTable<CompAct>();
			}
		}
		
		public System.Data.Linq.Table<Lang> Langs
		{
			get
			{
				return this.GetTable<Lang>();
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
		
		/// <summary>
		/// The property is named the same as its entity type. Inside this class, the bare name
		/// ActTrans refers to this property.
		/// </summary>
		public System.Data.Linq.Table<ActTrans> ActTrans
		{
			get
			{
				return this.GetTable<ActTrans>();
			}
		}
		
		public System.Data.Linq.Table<ActPhase> ActPhases
		{
			get
			{
				return this.GetTable<ActPhase>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ActChange")]
		public int ActChange([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AIdOld", DbType="Int")] System.Nullable<int> aIdOld, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AIdNew", DbType="Int")] System.Nullable<int> aIdNew, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsUpdated", DbType="Bit")] ref System.Nullable<bool> isUpdated)
		{
			// ExecuteMethodCall reads the Function and Parameter attributes from the current
			// method. It binds the argument values in the order they are passed, so that order
			// must match the parameter list exactly.
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), uID, aIdOld, aIdNew, isUpdated);
			// Output values are read by zero-based position. Here uID is 0, aIdOld is 1, aIdNew is
			// 2 and isUpdated is 3. The value passed in is sent as input and then replaced by what
			// the procedure returns.
			isUpdated = ((System.Nullable<bool>)(result.GetParameterValue(3)));
			// The procedure's integer return value is passed back unchanged.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ActCreateNew")]
		public int ActCreateNew([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AID", DbType="Int")] System.Nullable<int> aID)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), uID, aID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinAccountSetAutomatic")]
		public int FinAccountSetAutomatic([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] System.Nullable<int> accId)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), uID, compId, accId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IsComposable marks this as a scalar database function rather than a procedure, so LINQ
		/// queries can also use it inside translated SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.IsFinAccountAutomatic", IsComposable=true)]
		public System.Nullable<bool> IsFinAccountAutomatic([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] System.Nullable<int> accId)
		{
			// A direct call runs the function at once. It returns null when the database returns
			// NULL.
			return ((System.Nullable<bool>)(ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), accId).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ActReplace")]
		public int ActReplace([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AIdOld", DbType="Int")] System.Nullable<int> aIdOld, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AIdNew", DbType="Int")] System.Nullable<int> aIdNew, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsUpdated", DbType="Bit")] ref System.Nullable<bool> isUpdated, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Action", DbType="Int")] System.Nullable<int> action)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), uID, aIdOld, aIdNew, isUpdated, action);
			// Position 3 is still isUpdated, even though action follows it at position 4. Only
			// isUpdated is copied back.
			isUpdated = ((System.Nullable<bool>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ActPhaseDelete")]
		public int ActPhaseDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhaseId", DbType="Int")] System.Nullable<int> phaseId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReplacementId", DbType="Int")] System.Nullable<int> replacementId)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), uID, phaseId, replacementId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The phase name is sent as NVarChar(250). The phaseId value is both sent to the procedure
		/// and read back from it.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ActPhaseAdd")]
		public int ActPhaseAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhaseName", DbType="NVarChar(250)")] string phaseName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhaseId", DbType="Int")] ref System.Nullable<int> phaseId)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), uID, phaseName, phaseId);
			// Position 2 is phaseId, after uID at 0 and phaseName at 1. The caller's phaseId
			// variable receives the value set by the procedure.
			phaseId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ActPhaseRenumMove")]
		public int ActPhaseRenumMove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PID", DbType="Int")] System.Nullable<int> pID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoveUp", DbType="Bit")] System.Nullable<bool> moveUp)
		{
			// The moveUp flag is sent as a Bit. The result reports only the procedure's return
			// value, and no output parameters are read back.
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), uID, pID, moveUp);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
