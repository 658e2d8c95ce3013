#pragma warning disable 1591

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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobReqResourceCreditorList")]
	public partial class JobReqResourceCreditorList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every object of this class, so raising PropertyChanging
		/// allocates nothing. The empty name tells listeners only that some property is about to
		/// change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backs ResourceId even though the names differ; the Storage string on the column
		/// attribute links the two, so renaming this field means updating that string too.
		/// </summary>
		private int _RespEmpId;
		
		/// <summary>
		/// Backs ResourceName, linked through Storage in the same way.
		/// </summary>
		private string _RespEmpName;
		
		/// <summary>
		/// Another part of this partial class may implement these hooks. A call to a partial method
		/// with no implementation is dropped, so unused hooks cost the setters nothing. Changing
		/// hooks receive the incoming value while the field still holds the old one.
		/// </summary>
		partial void OnCreated();
		partial void OnResourceIdChanging(int value);
		partial void OnResourceIdChanged();
		partial void OnResourceNameChanging(string value);
		partial void OnResourceNameChanged();
		
		public JobReqResourceCreditorList()
		{
			// LINQ to SQL also builds entities through this parameterless constructor when it
			// reads rows, so the OnCreated hook runs for loaded rows as well as new objects.
			OnCreated();
		}
		
		/// <summary>
		/// Sole primary key, so LINQ to SQL uses it for identity tracking: rows with the same
		/// ResourceId read through one context resolve to the same object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ResourceId
		{
			get
			{
				return this._RespEmpId;
			}
			set
			{
				// Assigning the current value does nothing: no hooks run and no events fire.
				if ((this._RespEmpId != value))
				{
					// Order matters: the Changing hook and PropertyChanging run before the field
					// is written, so listeners can still read the old value; PropertyChanged and
					// the Changed hook run afterwards and see the new one.
					this.OnResourceIdChanging(value);
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("ResourceId");
					this.OnResourceIdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks this member as required, but a new instance still holds null until
		/// a row is loaded or a value is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpName", DbType="NVarChar(250)", CanBeNull=false)]
		public string ResourceName
		{
			get
			{
				return this._RespEmpName;
			}
			set
			{
				// String != compares by value, so assigning an equal string held in a different
				// instance raises no events.
				if ((this._RespEmpName != value))
				{
					this.OnResourceNameChanging(value);
					this.SendPropertyChanging();
					this._RespEmpName = value;
					this.SendPropertyChanged("ResourceName");
					this.OnResourceNameChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter in this class calls this before writing its field. LINQ to SQL's change
		/// tracking listens for this event to capture an entity's original values before the first
		/// modification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is made each time because it carries the specific property name. The
		/// names passed in are literal strings, so a renamed property needs its string changed too,
		/// or listeners hear the old name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		public override string ToString()
		{
			// Returns the name for display, for example in a bound list. This relies on
			// ResourceName being set, since calling ToString on a null reference throws
			// NullReferenceException.
			return ResourceName.ToString();
		}
	}
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class PurchaseOrderManagementDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One attribute-based mapping source is shared by all instances of this context, so the
		/// mapping is read from the attributes once rather than for each context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		partial void OnCreated();
		
		/// <summary>
		/// Reads the entry named "ConnectionString" from the application configuration. If that
		/// entry is absent, the indexer returns null and the .ConnectionString access throws before
		/// the base constructor runs.
		/// </summary>
		public PurchaseOrderManagementDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Takes a connection string directly, bypassing configuration, with the shared attribute
		/// mapping.
		/// </summary>
		public PurchaseOrderManagementDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Wraps a connection object the caller has already created, for example one shared with
		/// other data access code.
		/// </summary>
		public PurchaseOrderManagementDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Lets the caller supply a different mapping source in place of the shared attribute-based
		/// one.
		/// </summary>
		public PurchaseOrderManagementDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public PurchaseOrderManagementDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			// Each constructor calls OnCreated last, so the hook sees a fully constructed base
			// context.
			OnCreated();
		}
		
		public System.Data.Linq.Table<JobReqProjectManagerList> JobReqProjectManagerLists
		{
			get
			{
				// Queries against the returned table are translated to SQL and run only when
				// enumerated.
				return this.GetTable<JobReqProjectManagerList>();
			}
		}
		
		public System.Data.Linq.Table<JobReqEmployeeResponsibleList> JobReqEmployeeResponsibleLists
		{
			get
			{
				return this.GetTable<JobReqEmployeeResponsibleList>();
			}
		}
		
		public System.Data.Linq.Table<JobReqResourceCreditorList> JobReqResourceCreditorLists
		{
			get
			{
				// Rows of dbo.JobReqResourceCreditorList come back as the entity class above.
				return this.GetTable<JobReqResourceCreditorList>();
			}
		}
		
		public System.Data.Linq.Table<JobReqList> JobReqLists
		{
			get
			{
				// Rows come back as the JobReqList entity mapped to dbo.JobReqList below.
				return this.GetTable<JobReqList>();
			}
		}
		
		/// <summary>
		/// IsComposable marks this database function as table-valued. The call therefore returns a
		/// deferred query that Where, OrderBy or Select can extend before anything is sent to the
		/// server.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqGetProjectManagerList", IsComposable=true)]
		public IQueryable<JobReqProjectManagerList> JobReqGetProjectManagerList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			// GetCurrentMethod hands LINQ to SQL this method's MethodInfo. It reads the Function
			// and Parameter attributes from it and binds compId to the CompId parameter. A null
			// compId is sent as SQL NULL.
			return this.CreateMethodCallQuery<JobReqProjectManagerList>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqGetEmployeeResponsibleList", IsComposable=true)]
		public IQueryable<JobReqEmployeeResponsibleList> JobReqGetEmployeeResponsibleList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			// Same deferred pattern; each row becomes a JobReqEmployeeResponsibleList.
			return this.CreateMethodCallQuery<JobReqEmployeeResponsibleList>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqGetResourceCreditorList", IsComposable=true)]
		public IQueryable<JobReqResourceCreditorList> JobReqGetResourceCreditorList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			// Same deferred pattern; each row becomes the entity above, so it carries a ResourceId
			// and a ResourceName.
			return this.CreateMethodCallQuery<JobReqResourceCreditorList>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId);
		}
		
		/// <summary>
		/// Without IsComposable this maps to a stored procedure. Every argument is nullable or a
		/// string, and null is sent as SQL NULL. Comment is declared as NVarChar(1024) and
		/// SettledVouchNo as NVarChar(50).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqSetStat")]
		public int JobReqSetStat([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] System.Nullable<int> reqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewStat", DbType="Int")] System.Nullable<int> newStat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(1024)")] string comment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SettledMethod", DbType="Int")] System.Nullable<int> settledMethod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SettledVouchNo", DbType="NVarChar(50)")] string settledVouchNo)
		{
			// ExecuteMethodCall runs the procedure immediately, unlike the composable queries
			// above. The argument order here must match the method's parameter list so each value
			// lines up with its mapped parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reqId, newStat, comment, settledMethod, settledVouchNo);
			// ReturnValue holds the procedure's return value as an object; the cast unboxes it to
			// int.
			return ((int)(result.ReturnValue));
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobReqList")]
	public partial class JobReqList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Same shared empty-name arguments as in the entity above, used by every setter below.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backs ReqId, the primary key.
		/// </summary>
		private int _ReqId;
		
		private string _ReqTitle;
		
		/// <summary>
		/// Non-nullable to match the NOT NULL column; a new instance holds DateTime.MinValue until
		/// a value is set.
		/// </summary>
		private System.DateTime _ReqDate;
		
		private int _CustId;
		
		private string _CustName;
		
		private int _JobId;
		
		private string _JobName;
		
		private int _CompID;
		
		/// <summary>
		/// A short, because the column is SmallInt; an int value must be cast explicitly before
		/// assigning.
		/// </summary>
		private short _JobStatusID;
		
		private string _JobStatusDescr;
		
		private int _JobProjectManagerResourceId;
		
		private string _JobProjectManagerName;
		
		private int _RespEmpId;
		
		private string _RespEmpName;
		
		/// <summary>
		/// The field, property, hooks, Storage string and PropertyChanged name all spell
		/// RespEmpInitail the same way. They must stay identical for the mapping and notifications
		/// to line up.
		/// </summary>
		private string _RespEmpInitail;
		
		private int _ReqStat;
		
		private string _ReqStatDescription;
		
		private string _VendorName;
		
		/// <summary>
		/// Nullable because the Int column allows NULL; a NULL column value reads back as null, not
		/// 0.
		/// </summary>
		private System.Nullable<int> _VendorId;
		
		private System.Nullable<System.DateTime> _DeliveryDate;
		
		private string _JobCurrencyCode;
		
		/// <summary>
		/// Money columns map to decimal, which holds their four decimal places exactly.
		/// </summary>
		private decimal _ReqCost;
		
		private decimal _ReqSale;
		
		private string _ReqCurrencyCode;
		
		private decimal _ReqCostCurr;
		
		/// <summary>
		/// Unlike the Money columns this is Decimal(38,6) and nullable, so it keeps six decimal
		/// places and can come back null.
		/// </summary>
		private System.Nullable<decimal> _ReqSaleCurr;
		
		/// <summary>
		/// One Changing/Changed pair per column, with the same contract as the hooks in
		/// JobReqResourceCreditorList.
		/// </summary>
		partial void OnCreated();
		partial void OnReqIdChanging(int value);
		partial void OnReqIdChanged();
		partial void OnReqTitleChanging(string value);
		partial void OnReqTitleChanged();
		partial void OnReqDateChanging(System.DateTime value);
		partial void OnReqDateChanged();
		partial void OnCustIdChanging(int value);
		partial void OnCustIdChanged();
		partial void OnCustNameChanging(string value);
		partial void OnCustNameChanged();
		partial void OnJobIdChanging(int value);
		partial void OnJobIdChanged();
		partial void OnJobNameChanging(string value);
		partial void OnJobNameChanged();
		partial void OnCompIDChanging(int value);
		partial void OnCompIDChanged();
		partial void OnJobStatusIDChanging(short value);
		partial void OnJobStatusIDChanged();
		partial void OnJobStatusDescrChanging(string value);
		partial void OnJobStatusDescrChanged();
		partial void OnJobProjectManagerResourceIdChanging(int value);
		partial void OnJobProjectManagerResourceIdChanged();
		partial void OnJobProjectManagerNameChanging(string value);
		partial void OnJobProjectManagerNameChanged();
		partial void OnRespEmpIdChanging(int value);
		partial void OnRespEmpIdChanged();
		partial void OnRespEmpNameChanging(string value);
		partial void OnRespEmpNameChanged();
		partial void OnRespEmpInitailChanging(string value);
		partial void OnRespEmpInitailChanged();
		partial void OnReqStatChanging(int value);
		partial void OnReqStatChanged();
		partial void OnReqStatDescriptionChanging(string value);
		partial void OnReqStatDescriptionChanged();
		partial void OnVendorNameChanging(string value);
		partial void OnVendorNameChanged();
		partial void OnVendorIdChanging(System.Nullable<int> value);
		partial void OnVendorIdChanged();
		partial void OnDeliveryDateChanging(System.Nullable<System.DateTime> value);
		partial void OnDeliveryDateChanged();
		partial void OnJobCurrencyCodeChanging(string value);
		partial void OnJobCurrencyCodeChanged();
		partial void OnReqCostChanging(decimal value);
		partial void OnReqCostChanged();
		partial void OnReqSaleChanging(decimal value);
		partial void OnReqSaleChanged();
		partial void OnReqCurrencyCodeChanging(string value);
		partial void OnReqCurrencyCodeChanged();
		partial void OnReqCostCurrChanging(decimal value);
		partial void OnReqCostCurrChanged();
		partial void OnReqSaleCurrChanging(System.Nullable<decimal> value);
		partial void OnReqSaleCurrChanged();
		
		public JobReqList()
		{
			// Fields stay at their defaults (0, null, DateTime.MinValue) until a row is loaded or
			// properties are set.
			OnCreated();
		}
		
		/// <summary>
		/// Sole primary key, so it drives identity tracking and identifies the row when changes are
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ReqId
		{
			get
			{
				return this._ReqId;
			}
			set
			{
				if ((this._ReqId != value))
				{
					this.OnReqIdChanging(value);
					this.SendPropertyChanging();
					this._ReqId = value;
					this.SendPropertyChanged("ReqId");
					this.OnReqIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The only VarChar column here, and it has no CanBeNull=false, so null is allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqTitle", DbType="VarChar(255)")]
		public string ReqTitle
		{
			get
			{
				return this._ReqTitle;
			}
			set
			{
				if ((this._ReqTitle != value))
				{
					this.OnReqTitleChanging(value);
					this.SendPropertyChanging();
					this._ReqTitle = value;
					this.SendPropertyChanged("ReqTitle");
					this.OnReqTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqDate", DbType="DateTime NOT NULL")]
		public System.DateTime ReqDate
		{
			get
			{
				return this._ReqDate;
			}
			set
			{
				// DateTime equality compares ticks only, so two values that differ only in Kind
				// count as equal and raise no events.
				if ((this._ReqDate != value))
				{
					this.OnReqDateChanging(value);
					this.SendPropertyChanging();
					this._ReqDate = value;
					this.SendPropertyChanged("ReqDate");
					this.OnReqDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this.OnCustIdChanging(value);
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
					this.OnCustIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Both the NOT NULL in DbType and CanBeNull=false mark this column as required.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.OnCustNameChanging(value);
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
					this.OnCustNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				if ((this._JobName != value))
				{
					this.OnJobNameChanging(value);
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
					this.OnJobNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL")]
		public int CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
				if ((this._CompID != value))
				{
					this.OnCompIDChanging(value);
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
					this.OnCompIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="SmallInt NOT NULL")]
		public short JobStatusID
		{
			get
			{
				return this._JobStatusID;
			}
			set
			{
				if ((this._JobStatusID != value))
				{
					this.OnJobStatusIDChanging(value);
					this.SendPropertyChanging();
					this._JobStatusID = value;
					this.SendPropertyChanged("JobStatusID");
					this.OnJobStatusIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusDescr", DbType="NVarChar(1000)")]
		public string JobStatusDescr
		{
			get
			{
				return this._JobStatusDescr;
			}
			set
			{
				if ((this._JobStatusDescr != value))
				{
					this.OnJobStatusDescrChanging(value);
					this.SendPropertyChanging();
					this._JobStatusDescr = value;
					this.SendPropertyChanged("JobStatusDescr");
					this.OnJobStatusDescrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobProjectManagerResourceId", DbType="Int NOT NULL")]
		public int JobProjectManagerResourceId
		{
			get
			{
				return this._JobProjectManagerResourceId;
			}
			set
			{
				if ((this._JobProjectManagerResourceId != value))
				{
					this.OnJobProjectManagerResourceIdChanging(value);
					this.SendPropertyChanging();
					this._JobProjectManagerResourceId = value;
					this.SendPropertyChanged("JobProjectManagerResourceId");
					this.OnJobProjectManagerResourceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobProjectManagerName", DbType="NVarChar(255)")]
		public string JobProjectManagerName
		{
			get
			{
				return this._JobProjectManagerName;
			}
			set
			{
				if ((this._JobProjectManagerName != value))
				{
					this.OnJobProjectManagerNameChanging(value);
					this.SendPropertyChanging();
					this._JobProjectManagerName = value;
					this.SendPropertyChanged("JobProjectManagerName");
					this.OnJobProjectManagerNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpId", DbType="Int NOT NULL")]
		public int RespEmpId
		{
			get
			{
				return this._RespEmpId;
			}
			set
			{
				if ((this._RespEmpId != value))
				{
					this.OnRespEmpIdChanging(value);
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("RespEmpId");
					this.OnRespEmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string RespEmpName
		{
			get
			{
				return this._RespEmpName;
			}
			set
			{
				if ((this._RespEmpName != value))
				{
					this.OnRespEmpNameChanging(value);
					this.SendPropertyChanging();
					this._RespEmpName = value;
					this.SendPropertyChanged("RespEmpName");
					this.OnRespEmpNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpInitail", DbType="NVarChar(50)")]
		public string RespEmpInitail
		{
			get
			{
				return this._RespEmpInitail;
			}
			set
			{
				if ((this._RespEmpInitail != value))
				{
					this.OnRespEmpInitailChanging(value);
					this.SendPropertyChanging();
					this._RespEmpInitail = value;
					this.SendPropertyChanged("RespEmpInitail");
					this.OnRespEmpInitailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqStat", DbType="Int NOT NULL")]
		public int ReqStat
		{
			get
			{
				return this._ReqStat;
			}
			set
			{
				if ((this._ReqStat != value))
				{
					this.OnReqStatChanging(value);
					this.SendPropertyChanging();
					this._ReqStat = value;
					this.SendPropertyChanged("ReqStat");
					this.OnReqStatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqStatDescription", DbType="NVarChar(1000)")]
		public string ReqStatDescription
		{
			get
			{
				return this._ReqStatDescription;
			}
			set
			{
				if ((this._ReqStatDescription != value))
				{
					this.OnReqStatDescriptionChanging(value);
					this.SendPropertyChanging();
					this._ReqStatDescription = value;
					this.SendPropertyChanged("ReqStatDescription");
					this.OnReqStatDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorName", DbType="NVarChar(255)")]
		public string VendorName
		{
			get
			{
				return this._VendorName;
			}
			set
			{
				if ((this._VendorName != value))
				{
					this.OnVendorNameChanging(value);
					this.SendPropertyChanging();
					this._VendorName = value;
					this.SendPropertyChanged("VendorName");
					this.OnVendorNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorId", DbType="Int")]
		public System.Nullable<int> VendorId
		{
			get
			{
				return this._VendorId;
			}
			set
			{
				// Nullable comparison is lifted: null against null counts as equal and raises
				// nothing, while null against any number, including 0, counts as a change.
				if ((this._VendorId != value))
				{
					this.OnVendorIdChanging(value);
					this.SendPropertyChanging();
					this._VendorId = value;
					this.SendPropertyChanged("VendorId");
					this.OnVendorIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DeliveryDate
		{
			get
			{
				return this._DeliveryDate;
			}
			set
			{
				// Same lifted comparison as VendorId: going from null to a date, or back to null,
				// raises the events.
				if ((this._DeliveryDate != value))
				{
					this.OnDeliveryDateChanging(value);
					this.SendPropertyChanging();
					this._DeliveryDate = value;
					this.SendPropertyChanged("DeliveryDate");
					this.OnDeliveryDateChanged();
				}
			}
		}
		
		/// <summary>
		/// NChar(3) is fixed length, so shorter codes read from the database come back padded with
		/// trailing spaces, and the setter's comparison sees those spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCurrencyCode", DbType="NChar(3)")]
		public string JobCurrencyCode
		{
			get
			{
				return this._JobCurrencyCode;
			}
			set
			{
				if ((this._JobCurrencyCode != value))
				{
					this.OnJobCurrencyCodeChanging(value);
					this.SendPropertyChanging();
					this._JobCurrencyCode = value;
					this.SendPropertyChanged("JobCurrencyCode");
					this.OnJobCurrencyCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqCost", DbType="Money NOT NULL")]
		public decimal ReqCost
		{
			get
			{
				return this._ReqCost;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so assigning 10.50m over 10.5m raises
				// no events.
				if ((this._ReqCost != value))
				{
					this.OnReqCostChanging(value);
					this.SendPropertyChanging();
					this._ReqCost = value;
					this.SendPropertyChanged("ReqCost");
					this.OnReqCostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqSale", DbType="Money NOT NULL")]
		public decimal ReqSale
		{
			get
			{
				return this._ReqSale;
			}
			set
			{
				if ((this._ReqSale != value))
				{
					this.OnReqSaleChanging(value);
					this.SendPropertyChanging();
					this._ReqSale = value;
					this.SendPropertyChanged("ReqSale");
					this.OnReqSaleChanged();
				}
			}
		}
		
		/// <summary>
		/// The same NChar(3) padding applies as for JobCurrencyCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqCurrencyCode", DbType="NChar(3)")]
		public string ReqCurrencyCode
		{
			get
			{
				return this._ReqCurrencyCode;
			}
			set
			{
				if ((this._ReqCurrencyCode != value))
				{
					this.OnReqCurrencyCodeChanging(value);
					this.SendPropertyChanging();
					this._ReqCurrencyCode = value;
					this.SendPropertyChanged("ReqCurrencyCode");
					this.OnReqCurrencyCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqCostCurr", DbType="Money NOT NULL")]
		public decimal ReqCostCurr
		{
			get
			{
				return this._ReqCostCurr;
			}
			set
			{
				if ((this._ReqCostCurr != value))
				{
					this.OnReqCostCurrChanging(value);
					this.SendPropertyChanging();
					this._ReqCostCurr = value;
					this.SendPropertyChanged("ReqCostCurr");
					this.OnReqCostCurrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqSaleCurr", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> ReqSaleCurr
		{
			get
			{
				return this._ReqSaleCurr;
			}
			set
			{
				// Lifted decimal comparison: null to 0m counts as a change, while 0m to 0.000000m
				// does not.
				if ((this._ReqSaleCurr != value))
				{
					this.OnReqSaleCurrChanging(value);
					this.SendPropertyChanging();
					this._ReqSaleCurr = value;
					this.SendPropertyChanged("ReqSaleCurr");
					this.OnReqSaleCurrChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter in this class before its field is written.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call passes the literal property name, which data-binding listeners use to find the
		/// changed value.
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
