#pragma warning disable 1591

namespace WorkBook.Agent.Logic.DefaultAgents
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class CurrencyImporterDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion
		
		public CurrencyImporterDataClassesDataContext() : 
				base("Data Source=db-server.example;Initial Catalog=wbMaster;Persist Security Info=True;User ID=YOUR_USER;Password=YOUR_PASSWORD", mappingSource)
		{
			OnCreated();
		}
		
		public CurrencyImporterDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CurrencyImporterDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CurrencyImporterDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CurrencyImporterDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<ImpCurr> ImpCurrs
		{
			get
			{
				return this.GetTable<ImpCurr>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ImpCurrencyAdd")]
		public int ImpCurrencyAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WBSync", DbType="Int")] System.Nullable<int> wBSync, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ImportID", DbType="Int")] System.Nullable<int> importID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, wBSync, importID);
			return ((int)(result.ReturnValue));
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImpCurr")]
	public partial class ImpCurr : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private System.Nullable<int> _CompId;
		
		private string _RefCurrCd;
		
		private string _CurrCd;
		
		private System.Nullable<System.DateTime> _CurrencyDate;
		
		private string _CurrencyDateString;
		
		private string _Descr;
		
		private System.Nullable<decimal> _CurrRate;
		
		private bool _Blocked;
		
		private System.Nullable<int> _DiffAccId;
		
		private System.Nullable<int> _CurrencyId;
		
		private System.Nullable<int> _ErrorNo;
		
		private string _ErrorMsg;
		
		private System.Nullable<System.DateTime> _SyncTime;
		
		private System.Nullable<int> _ImportID;
		
		public ImpCurr()
		{
			OnCreated();
		}

        [Column(Storage = "_RecId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefCurrCd", DbType="NVarChar(128)")]
		public string RefCurrCd
		{
			get
			{
				return this._RefCurrCd;
			}
			set
			{
				if ((this._RefCurrCd != value))
				{
					this.OnRefCurrCdChanging(value);
					this.SendPropertyChanging();
					this._RefCurrCd = value;
					this.SendPropertyChanged("RefCurrCd");
					this.OnRefCurrCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrCd", DbType="NVarChar(50)")]
		public string CurrCd
		{
			get
			{
				return this._CurrCd;
			}
			set
			{
				if ((this._CurrCd != value))
				{
					this.OnCurrCdChanging(value);
					this.SendPropertyChanging();
					this._CurrCd = value;
					this.SendPropertyChanged("CurrCd");
					this.OnCurrCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CurrencyDate
		{
			get
			{
				return this._CurrencyDate;
			}
			set
			{
				if ((this._CurrencyDate != value))
				{
					this.OnCurrencyDateChanging(value);
					this.SendPropertyChanging();
					this._CurrencyDate = value;
					this.SendPropertyChanged("CurrencyDate");
					this.OnCurrencyDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyDateString", DbType="NVarChar(50)")]
		public string CurrencyDateString
		{
			get
			{
				return this._CurrencyDateString;
			}
			set
			{
				if ((this._CurrencyDateString != value))
				{
					this.OnCurrencyDateStringChanging(value);
					this.SendPropertyChanging();
					this._CurrencyDateString = value;
					this.SendPropertyChanged("CurrencyDateString");
					this.OnCurrencyDateStringChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr", DbType="NVarChar(250)")]
		public string Descr
		{
			get
			{
				return this._Descr;
			}
			set
			{
				if ((this._Descr != value))
				{
					this.OnDescrChanging(value);
					this.SendPropertyChanging();
					this._Descr = value;
					this.SendPropertyChanged("Descr");
					this.OnDescrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrRate", DbType="Decimal(38,12)")]
		public System.Nullable<decimal> CurrRate
		{
			get
			{
				return this._CurrRate;
			}
			set
			{
				if ((this._CurrRate != value))
				{
					this.OnCurrRateChanging(value);
					this.SendPropertyChanging();
					this._CurrRate = value;
					this.SendPropertyChanged("CurrRate");
					this.OnCurrRateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Blocked", DbType="Bit NOT NULL")]
		public bool Blocked
		{
			get
			{
				return this._Blocked;
			}
			set
			{
				if ((this._Blocked != value))
				{
					this.OnBlockedChanging(value);
					this.SendPropertyChanging();
					this._Blocked = value;
					this.SendPropertyChanged("Blocked");
					this.OnBlockedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiffAccId", DbType="Int")]
		public System.Nullable<int> DiffAccId
		{
			get
			{
				return this._DiffAccId;
			}
			set
			{
				if ((this._DiffAccId != value))
				{
					this.OnDiffAccIdChanging(value);
					this.SendPropertyChanging();
					this._DiffAccId = value;
					this.SendPropertyChanged("DiffAccId");
					this.OnDiffAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="Int")]
		public System.Nullable<int> CurrencyId
		{
			get
			{
				return this._CurrencyId;
			}
			set
			{
				if ((this._CurrencyId != value))
				{
					this.OnCurrencyIdChanging(value);
					this.SendPropertyChanging();
					this._CurrencyId = value;
					this.SendPropertyChanged("CurrencyId");
					this.OnCurrencyIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNo", DbType="Int")]
		public System.Nullable<int> ErrorNo
		{
			get
			{
				return this._ErrorNo;
			}
			set
			{
				if ((this._ErrorNo != value))
				{
					this.OnErrorNoChanging(value);
					this.SendPropertyChanging();
					this._ErrorNo = value;
					this.SendPropertyChanged("ErrorNo");
					this.OnErrorNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg", DbType="NVarChar(255)")]
		public string ErrorMsg
		{
			get
			{
				return this._ErrorMsg;
			}
			set
			{
				if ((this._ErrorMsg != value))
				{
					this.OnErrorMsgChanging(value);
					this.SendPropertyChanging();
					this._ErrorMsg = value;
					this.SendPropertyChanged("ErrorMsg");
					this.OnErrorMsgChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SyncTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> SyncTime
		{
			get
			{
				return this._SyncTime;
			}
			set
			{
				if ((this._SyncTime != value))
				{
					this.OnSyncTimeChanging(value);
					this.SendPropertyChanging();
					this._SyncTime = value;
					this.SendPropertyChanged("SyncTime");
					this.OnSyncTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportID", DbType="Int")]
		public System.Nullable<int> ImportID
		{
			get
			{
				return this._ImportID;
			}
			set
			{
				if ((this._ImportID != value))
				{
					this.OnImportIDChanging(value);
					this.SendPropertyChanging();
					this._ImportID = value;
					this.SendPropertyChanged("ImportID");
					this.OnImportIDChanged();
				}
			}
		}
		
		
		#region Extensibility Method Definitions
		
		partial void OnCreated();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		partial void OnCompIdChanging(System.Nullable<int> value);
		partial void OnCompIdChanged();
		partial void OnRefCurrCdChanging(string value);
		partial void OnRefCurrCdChanged();
		partial void OnCurrCdChanging(string value);
		partial void OnCurrCdChanged();
		partial void OnCurrencyDateChanging(System.Nullable<System.DateTime> value);
		partial void OnCurrencyDateChanged();
		partial void OnCurrencyDateStringChanging(string value);
		partial void OnCurrencyDateStringChanged();
		partial void OnDescrChanging(string value);
		partial void OnDescrChanged();
		partial void OnCurrRateChanging(System.Nullable<decimal> value);
		partial void OnCurrRateChanged();
		partial void OnBlockedChanging(bool value);
		partial void OnBlockedChanged();
		partial void OnDiffAccIdChanging(System.Nullable<int> value);
		partial void OnDiffAccIdChanged();
		partial void OnCurrencyIdChanging(System.Nullable<int> value);
		partial void OnCurrencyIdChanged();
		partial void OnErrorNoChanging(System.Nullable<int> value);
		partial void OnErrorNoChanged();
		partial void OnErrorMsgChanging(string value);
		partial void OnErrorMsgChanged();
		partial void OnSyncTimeChanging(System.Nullable<System.DateTime> value);
		partial void OnSyncTimeChanged();
		partial void OnImportIDChanging(System.Nullable<int> value);
		partial void OnImportIDChanged();
		#endregion
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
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
