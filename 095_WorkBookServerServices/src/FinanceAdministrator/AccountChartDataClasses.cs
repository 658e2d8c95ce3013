/*
 * Maps the account-chart data in the wbMaster database to LINQ to SQL, so the server can query and
 * change it through one context object. AccountChartDataClassesDataContext exposes a Table<T> per
 * entity and wraps stored procedures and table-valued functions as ordinary methods.
 * FinAccountBalanceRS returns rows of FinanceAccountBalance, an entity whose setters raise change
 * notifications. Callers build the context, compose queries or call the wrappers, and write queued
 * inserts and deletes with SubmitChanges.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using WorkBook.Server.Services.FinanceAdministrator.AccountChart;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class AccountChartDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every context built without an explicit mapping source reads the entity
		/// attributes through this one shared instance.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// If no other part of the partial class implements this hook, the calls to it in every
    /// constructor are dropped and cost nothing.
    /// </summary>
    partial void OnCreated();
    #endregion
		/// <summary>
		/// Reads the "ConnectionString" entry from the application configuration; if that entry is
		/// missing, the indexer yields null and reading ConnectionString on it throws before the
		/// context exists.
		/// </summary>
		public AccountChartDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Takes a raw connection string and still uses the shared attribute mapping.
		/// </summary>
		public AccountChartDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Wraps an existing connection object instead of opening one from a string.
		/// </summary>
		public AccountChartDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// The mappingSource parameter hides the static field, so the caller's mapping is passed to
		/// the base, not the shared one.
		/// </summary>
		public AccountChartDataClassesDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Combines a caller-owned connection with a caller-supplied mapping.
		/// </summary>
		public AccountChartDataClassesDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Each table property hands back the context's Table&lt;T&gt;; a query built on it runs
		/// only when enumerated, and changes queued on it are written by SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<FinanceAccount> FinanceAccounts
		{
			get
			{
				return this.GetTable<FinanceAccount>();
			}
		}
		
		public System.Data.Linq.Table<ActVat> ActVats
		{
			get
			{
				return this.GetTable<ActVat>();
			}
		}
		
		public System.Data.Linq.Table<EmpListBasic> EmpListBasics
		{
			get
			{
				return this.GetTable<EmpListBasic>();
			}
		}
		
		public System.Data.Linq.Table<FinanceAccountBalance> FinanceAccountBalances
		{
			get
			{
				return this.GetTable<FinanceAccountBalance>();
			}
		}
		
		public System.Data.Linq.Table<DimensionStructure> DimensionStructures
		{
			get
			{
				return this.GetTable<DimensionStructure>();
			}
		}
		
		public System.Data.Linq.Table<Dimension> Dimensions
		{
			get
			{
				return this.GetTable<Dimension>();
			}
		}
		
		public System.Data.Linq.Table<FinPostingDimensionText> FinPostingDimensionTexts
		{
			get
			{
				return this.GetTable<FinPostingDimensionText>();
			}
		}
		
		public System.Data.Linq.Table<DimensionHeadlineShow> DimensionHeadlineShows
		{
			get
			{
				return this.GetTable<DimensionHeadlineShow>();
			}
		}
		
		public System.Data.Linq.Table<wbEnum> wbEnums
		{
			get
			{
				return this.GetTable<wbEnum>();
			}
		}
		
		public System.Data.Linq.Table<FinDimSetup> FinDimSetups
		{
			get
			{
				return this.GetTable<FinDimSetup>();
			}
		}
		
		public System.Data.Linq.Table<wbEnumLang> wbEnumLangs
		{
			get
			{
				return this.GetTable<wbEnumLang>();
			}
		}
		
		public System.Data.Linq.Table<Rec> Recs
		{
			get
			{
				return this.GetTable<Rec>();
			}
		}
		
		public System.Data.Linq.Table<FinAccountDim> FinAccountDims
		{
			get
			{
				return this.GetTable<FinAccountDim>();
			}
		}
		
		public System.Data.Linq.Table<DimensionID> DimensionIDs
		{
			get
			{
				return this.GetTable<DimensionID>();
			}
		}
		
		/// <summary>
		/// The same row type is also what the composable GetDimensionNameList function returns.
		/// </summary>
		public System.Data.Linq.Table<GetDimensionNameListResultEx> GetDimensionNameListResultExes
		{
			get
			{
				return this.GetTable<GetDimensionNameListResultEx>();
			}
		}
		
		public System.Data.Linq.Table<AccountType> AccountTypes
		{
			get
			{
				return this.GetTable<AccountType>();
			}
		}
		
		public System.Data.Linq.Table<LineStyle> LineStyles
		{
			get
			{
				return this.GetTable<LineStyle>();
			}
		}
		
		public System.Data.Linq.Table<FinAccountLang> FinAccountLangs
		{
			get
			{
				return this.GetTable<FinAccountLang>();
			}
		}
		
		public System.Data.Linq.Table<Lang> Langs
		{
			get
			{
				return this.GetTable<Lang>();
			}
		}
		
		public System.Data.Linq.Table<AccountTranslation> AccountTranslations
		{
			get
			{
				return this.GetTable<AccountTranslation>();
			}
		}
		
		/// <summary>
		/// ExecuteMethodCall binds each argument to the procedure parameter named in its
		/// ParameterAttribute; accId is passed by ref because the procedure hands a value back in
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinCreateAcc")]
		public int FinCreateAcc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewNo", DbType="VarChar(50)")] string newNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccDesc", DbType="VarChar(255)")] string accDesc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccType", DbType="Int")] System.Nullable<int> accType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccSumFrom", DbType="Int")] System.Nullable<int> accSumFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] ref System.Nullable<int> accId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LineNum", DbType="Int")] System.Nullable<int> lineNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllComp", DbType="Bit")] System.Nullable<bool> allComp)
		{
			// GetCurrentMethod supplies the attributes of this very method, which tell LINQ to SQL
			// the procedure name and parameter types.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, newNo, accDesc, accType, accSumFrom, accId, lineNum, allComp);
			// Index 6 counts from zero over the method's parameters: uID 0, compId 1, newNo 2,
			// accDesc 3, accType 4, accSumFrom 5, accId 6, so reordering the parameters would read
			// back the wrong value.
			accId = ((System.Nullable<int>)(result.GetParameterValue(6)));
			// The int is the procedure's RETURN value, not a row count.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Runs the procedure for one account identity and returns its integer return code as the
		/// only result.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DelCheck_FinAccount")]
		public int DelCheck_FinAccount([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Identity", DbType="Int")] System.Nullable<int> identity)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), identity);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the user, company and account ids and returns the procedure's return code; nothing
		/// is queued on the context, so SubmitChanges plays no part.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinAccountDelete")]
		public int FinAccountDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] System.Nullable<int> accId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, accId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Rows come back mapped onto FinanceAccountBalance; an ISingleResult can be enumerated
		/// only once, so callers who need the rows twice must copy them into a list first.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinAccountBalanceRS")]
		public ISingleResult<FinanceAccountBalance> FinAccountBalanceRS([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HideNullAccounts", DbType="Bit")] System.Nullable<bool> hideNullAccounts, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DisplayBalance", DbType="Bit")] System.Nullable<bool> displayBalance)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, compId, fromDate, toDate, hideNullAccounts, displayBalance);
			return ((ISingleResult<FinanceAccountBalance>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Lists dimension names for one company; showNonActive is passed straight through as a
		/// bit.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DimensionGetNameList")]
		public ISingleResult<DimensionGetNameListResult> DimensionGetNameList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowNonActive", DbType="Bit")] System.Nullable<bool> showNonActive)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, showNonActive);
			return ((ISingleResult<DimensionGetNameListResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends the user id, account id and new account number to the procedure and returns its
		/// return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinChangeAccNo")]
		public int FinChangeAccNo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] System.Nullable<int> accId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewNo", DbType="VarChar(50)")] string newNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, accId, newNo);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IsComposable marks a table-valued function, so the returned IQueryable can be filtered
		/// or joined further and still runs as one SQL statement on the server.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetDimensionNameList", IsComposable=true)]
		public IQueryable<GetDimensionNameListResultEx> GetDimensionNameList()
		{
			return this.CreateMethodCallQuery<GetDimensionNameListResultEx>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
		}
		
		/// <summary>
		/// Same pattern as GetDimensionNameList, with enumHdrId passed as the function's only
		/// argument.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class FinanceAccountBalance : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so these events never say which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _AccDescDisplay;
		
		private int _AccId;
		
		private string _AccNo;
		
		private string _AccSumTxt;
		
		/// <summary>
		/// BalDb and BalCr map to nullable Decimal(18,2) columns, so a missing debit or credit
		/// stays null rather than becoming zero.
		/// </summary>
		private System.Nullable<decimal> _BalDb;
		
		private System.Nullable<decimal> _BalCr;
		
		private int _AccType;
		
		#region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnAccDescDisplayChanging(string value);
    partial void OnAccDescDisplayChanged();
    partial void OnAccIdChanging(int value);
    partial void OnAccIdChanged();
    partial void OnAccNoChanging(string value);
    partial void OnAccNoChanged();
    partial void OnAccSumTxtChanging(string value);
    partial void OnAccSumTxtChanged();
    partial void OnBalDbChanging(System.Nullable<decimal> value);
    partial void OnBalDbChanged();
    partial void OnBalCrChanging(System.Nullable<decimal> value);
    partial void OnBalCrChanged();
    partial void OnAccTypeChanging(int value);
    partial void OnAccTypeChanged();
    #endregion
		
		/// <summary>
		/// Only runs the OnCreated hook; every field keeps its default until a setter or a query
		/// fills it.
		/// </summary>
		public FinanceAccountBalance()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Every setter follows one order: compare, OnXChanging hook, PropertyChanging, store,
		/// PropertyChanged with the name, OnXChanged hook; assigning an equal value raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDescDisplay", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string AccDescDisplay
		{
			get
			{
				return this._AccDescDisplay;
			}
			set
			{
				// String != compares by value, so assigning an equal string from another instance
				// does not fire events.
				if ((this._AccDescDisplay != value))
				{
					this.OnAccDescDisplayChanging(value);	
					this.SendPropertyChanging();
					this._AccDescDisplay = value;
					this.SendPropertyChanged("AccDescDisplay");
					this.OnAccDescDisplayChanged();
				}
			}
		}
		
		/// <summary>
		/// AccId is the primary key and is marked as an identity column, so its value comes from
		/// the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true)]
		public int AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					this.OnAccIdChanging(value);	
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
					this.OnAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string AccNo
		{
			get
			{
				return this._AccNo;
			}
			set
			{
				if ((this._AccNo != value))
				{
					this.OnAccNoChanging(value);	
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
					this.OnAccNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccSumTxt", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string AccSumTxt
		{
			get
			{
				return this._AccSumTxt;
			}
			set
			{
				if ((this._AccSumTxt != value))
				{
					this.OnAccSumTxtChanging(value);	
					this.SendPropertyChanging();
					this._AccSumTxt = value;
					this.SendPropertyChanged("AccSumTxt");
					this.OnAccSumTxtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalDb", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> BalDb
		{
			get
			{
				return this._BalDb;
			}
			set
			{
				// Nullable comparison treats null and null as equal, but null and 0 as different,
				// so switching between them raises both events.
				if ((this._BalDb != value))
				{
					this.OnBalDbChanging(value);	
					this.SendPropertyChanging();
					this._BalDb = value;
					this.SendPropertyChanged("BalDb");
					this.OnBalDbChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalCr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> BalCr
		{
			get
			{
				return this._BalCr;
			}
			set
			{
				if ((this._BalCr != value))
				{
					this.OnBalCrChanging(value);	
					this.SendPropertyChanging();
					this._BalCr = value;
					this.SendPropertyChanged("BalCr");
					this.OnBalCrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccType", DbType="Int NOT NULL")]
		public int AccType
		{
			get
			{
				return this._AccType;
			}
			set
			{
				if ((this._AccType != value))
				{
					this.OnAccTypeChanging(value);	
					this.SendPropertyChanging();
					this._AccType = value;
					this.SendPropertyChanged("AccType");
					this.OnAccTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Raised before a field changes, with the shared empty arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a field changes, naming the property.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Checks for subscribers first, since raising an event with none attached would throw.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this allocates fresh arguments on each call so listeners
		/// learn which property changed.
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
