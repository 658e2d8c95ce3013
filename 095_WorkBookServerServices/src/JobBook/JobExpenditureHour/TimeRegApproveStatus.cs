/*
 * Maps one row of dbo.TimeRegApproveStatus to a LINQ to SQL entity. The row carries JobId, AID,
 * text columns, five money amounts, a RegDate, an ApprStat and two parallel groups of Id, Ini and
 * Date columns prefixed ApprEmp and ApprMan. The class only holds values: no column is computed
 * from another, and setting one never touches another. Every setter follows the same guarded
 * sequence of hook, PropertyChanging, store, PropertyChanged and hook. JobId is the only key
 * column.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeRegApproveStatus")]
	public partial class TimeRegApproveStatus : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobId;
		
		private int _AID;
		
		private string _ActTxt;
		
		private string _EmpName;
		
		private System.Nullable<decimal> _RegHrs;
		
		private System.Nullable<decimal> _Cost;
		
		private System.Nullable<decimal> _Sale;
		
		private System.Nullable<decimal> _CostTotal;
		
		private System.Nullable<decimal> _SaleTotal;
		
		private string _RegDescr;
		
		private System.DateTime _RegDate;
		
		private int _ApprStat;
		
		private System.Nullable<int> _ApprEmpId;
		
		private string _ApprEmpIni;
		
		private System.Nullable<System.DateTime> _ApprEmpDate;
		
		private System.Nullable<int> _ApprManId;
		
		private string _ApprManIni;
		
		private System.Nullable<System.DateTime> _ApprManDate;
		
    #region 可扩展性方法定义
    /// <summary>
    /// Each Changing hook receives the incoming value before anything is stored, and each Changed
    /// hook runs after PropertyChanged. By C# rules, a partial method that is given no body
    /// anywhere has its calls removed at compile time.
    /// </summary>
    partial void OnCreated();
    partial void OnJobIdChanging(int value);
    partial void OnJobIdChanged();
    partial void OnAIDChanging(int value);
    partial void OnAIDChanged();
    partial void OnActTxtChanging(string value);
    partial void OnActTxtChanged();
    partial void OnEmpNameChanging(string value);
    partial void OnEmpNameChanged();
    partial void OnRegHrsChanging(System.Nullable<decimal> value);
    partial void OnRegHrsChanged();
    partial void OnCostChanging(System.Nullable<decimal> value);
    partial void OnCostChanged();
    partial void OnSaleChanging(System.Nullable<decimal> value);
    partial void OnSaleChanged();
    partial void OnCostTotalChanging(System.Nullable<decimal> value);
    partial void OnCostTotalChanged();
    partial void OnSaleTotalChanging(System.Nullable<decimal> value);
    partial void OnSaleTotalChanged();
    partial void OnRegDescrChanging(string value);
    partial void OnRegDescrChanged();
    partial void OnRegDateChanging(System.DateTime value);
    partial void OnRegDateChanged();
    partial void OnApprStatChanging(int value);
    partial void OnApprStatChanged();
    partial void OnApprEmpIdChanging(System.Nullable<int> value);
    partial void OnApprEmpIdChanged();
    partial void OnApprEmpIniChanging(string value);
    partial void OnApprEmpIniChanged();
    partial void OnApprEmpDateChanging(System.Nullable<System.DateTime> value);
    partial void OnApprEmpDateChanged();
    partial void OnApprManIdChanging(System.Nullable<int> value);
    partial void OnApprManIdChanged();
    partial void OnApprManIniChanging(string value);
    partial void OnApprManIniChanged();
    partial void OnApprManDateChanging(System.Nullable<System.DateTime> value);
    partial void OnApprManDateChanged();
    #endregion
		
		/// <summary>
		/// OnCreated runs both for objects built in code and for objects the DataContext builds
		/// from query results. In the second case it runs before any column value has been loaded.
		/// </summary>
		public TimeRegApproveStatus()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The DataContext identifies this entity by JobId alone. With object tracking on, two
		/// result rows that share a JobId resolve to one cached object, and that object keeps the
		/// values from the first row loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				// An equal value returns without calling hooks or raising events, so a tracking
				// DataContext never records the assignment as a change.
				if ((this._JobId != value))
				{
					this.OnJobIdChanging(value);
					// A tracking DataContext captures the original state on this event, so it has
					// to fire while _JobId still holds the old value. Raising it after the store
					// would leave the original value unrecorded.
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL")]
		public int AID
		{
			get
			{
				return this._AID;
			}
			set
			{
				if ((this._AID != value))
				{
					this.OnAIDChanging(value);
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
					this.OnAIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="nvarchar(2000)")]
		public string ActTxt
		{
			get
			{
				return this._ActTxt;
			}
			set
			{
				if ((this._ActTxt != value))
				{
					this.OnActTxtChanging(value);
					this.SendPropertyChanging();
					this._ActTxt = value;
					this.SendPropertyChanged("ActTxt");
					this.OnActTxtChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL and capped at 50 characters. The setter accepts null and any
		/// length, so bad values fail only when the database receives them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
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
		/// SQL Server money keeps four decimal places, so 7.123456m is stored as 7.1235 and comes
		/// back rounded after a reload. A null here maps to a NULL column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrs", DbType="Money")]
		public System.Nullable<decimal> RegHrs
		{
			get
			{
				return this._RegHrs;
			}
			set
			{
				// The lifted != on Nullable<decimal> decides whether anything fires. Going from
				// null to 0m raises both events, null to null raises none, and 2.50m to 2.5m
				// raises none because the decimals are equal.
				if ((this._RegHrs != value))
				{
					this.OnRegHrsChanging(value);
					this.SendPropertyChanging();
					this._RegHrs = value;
					this.SendPropertyChanged("RegHrs");
					this.OnRegHrsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Money")]
		public System.Nullable<decimal> Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				if ((this._Cost != value))
				{
					this.OnCostChanging(value);
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
					this.OnCostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Money")]
		public System.Nullable<decimal> Sale
		{
			get
			{
				return this._Sale;
			}
			set
			{
				if ((this._Sale != value))
				{
					this.OnSaleChanging(value);
					this.SendPropertyChanging();
					this._Sale = value;
					this.SendPropertyChanged("Sale");
					this.OnSaleChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored exactly as loaded or assigned. Changing RegHrs or Cost does not recompute it, so
		/// keeping the two consistent is up to the caller or the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostTotal", DbType="Money")]
		public System.Nullable<decimal> CostTotal
		{
			get
			{
				return this._CostTotal;
			}
			set
			{
				if ((this._CostTotal != value))
				{
					this.OnCostTotalChanging(value);
					this.SendPropertyChanging();
					this._CostTotal = value;
					this.SendPropertyChanged("CostTotal");
					this.OnCostTotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleTotal", DbType="Money")]
		public System.Nullable<decimal> SaleTotal
		{
			get
			{
				return this._SaleTotal;
			}
			set
			{
				if ((this._SaleTotal != value))
				{
					this.OnSaleTotalChanging(value);
					this.SendPropertyChanging();
					this._SaleTotal = value;
					this.SendPropertyChanged("SaleTotal");
					this.OnSaleTotalChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is nullable and holds up to 1000 characters, with no length check before
		/// storing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescr", DbType="nvarchar(1000)")]
		public string RegDescr
		{
			get
			{
				return this._RegDescr;
			}
			set
			{
				if ((this._RegDescr != value))
				{
					this.OnRegDescrChanging(value);
					this.SendPropertyChanging();
					this._RegDescr = value;
					this.SendPropertyChanged("RegDescr");
					this.OnRegDescrChanged();
				}
			}
		}
		
		/// <summary>
		/// A new object starts with DateTime.MinValue, year 1, which lies below the SQL datetime
		/// minimum of 1753. RegDate must therefore be set before a new row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime NOT NULL")]
		public System.DateTime RegDate
		{
			get
			{
				return this._RegDate;
			}
			set
			{
				if ((this._RegDate != value))
				{
					this.OnRegDateChanging(value);
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("RegDate");
					this.OnRegDateChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL, and a new object starts at 0. Assigning 0 to a fresh object is
		/// treated as no change and raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprStat", DbType="Int NOT NULL")]
		public int ApprStat
		{
			get
			{
				return this._ApprStat;
			}
			set
			{
				if ((this._ApprStat != value))
				{
					this.OnApprStatChanging(value);
					this.SendPropertyChanging();
					this._ApprStat = value;
					this.SendPropertyChanged("ApprStat");
					this.OnApprStatChanged();
				}
			}
		}
		
		/// <summary>
		/// A null value here is stored as NULL. ApprEmpId, ApprEmpIni and ApprEmpDate are
		/// independent columns, and setting or clearing one leaves the other two as they were.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprEmpId", DbType="Int")]
		public System.Nullable<int> ApprEmpId
		{
			get
			{
				return this._ApprEmpId;
			}
			set
			{
				if ((this._ApprEmpId != value))
				{
					this.OnApprEmpIdChanging(value);
					this.SendPropertyChanging();
					this._ApprEmpId = value;
					this.SendPropertyChanged("ApprEmpId");
					this.OnApprEmpIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column holds at most five characters, and the value is not checked before it is
		/// stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprEmpIni", DbType="nvarchar(5)")]
		public string ApprEmpIni
		{
			get
			{
				return this._ApprEmpIni;
			}
			set
			{
				if ((this._ApprEmpIni != value))
				{
					this.OnApprEmpIniChanging(value);
					this.SendPropertyChanging();
					this._ApprEmpIni = value;
					this.SendPropertyChanged("ApprEmpIni");
					this.OnApprEmpIniChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprEmpDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApprEmpDate
		{
			get
			{
				return this._ApprEmpDate;
			}
			set
			{
				if ((this._ApprEmpDate != value))
				{
					this.OnApprEmpDateChanging(value);
					this.SendPropertyChanging();
					this._ApprEmpDate = value;
					this.SendPropertyChanged("ApprEmpDate");
					this.OnApprEmpDateChanged();
				}
			}
		}
		
		/// <summary>
		/// ApprManId, ApprManIni and ApprManDate form a second group that mirrors the ApprEmp
		/// columns. It is stored and notified separately, and no setter links the two groups.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprManId", DbType="Int")]
		public System.Nullable<int> ApprManId
		{
			get
			{
				return this._ApprManId;
			}
			set
			{
				if ((this._ApprManId != value))
				{
					this.OnApprManIdChanging(value);
					this.SendPropertyChanging();
					this._ApprManId = value;
					this.SendPropertyChanged("ApprManId");
					this.OnApprManIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprManIni", DbType="nvarchar(5)")]
		public string ApprManIni
		{
			get
			{
				return this._ApprManIni;
			}
			set
			{
				if ((this._ApprManIni != value))
				{
					this.OnApprManIniChanging(value);
					this.SendPropertyChanging();
					this._ApprManIni = value;
					this.SendPropertyChanged("ApprManIni");
					this.OnApprManIniChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprManDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApprManDate
		{
			get
			{
				return this._ApprManDate;
			}
			set
			{
				if ((this._ApprManDate != value))
				{
					this.OnApprManDateChanging(value);
					this.SendPropertyChanging();
					this._ApprManDate = value;
					this.SendPropertyChanged("ApprManDate");
					this.OnApprManDateChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected virtual, so a subclass can replace the notification. The shared empty-name
		/// arguments are passed, and the call does nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A fresh PropertyChangedEventArgs carrying the column name is built for each raise that
		/// has a subscriber.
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
