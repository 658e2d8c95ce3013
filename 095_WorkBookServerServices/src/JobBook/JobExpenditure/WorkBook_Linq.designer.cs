#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class JobExpExtAllEnumTable : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Art;
		
		private string _VouchNo;
		
		private string _ArpAccNo;
		
		private string _VendName;
		
		private System.Nullable<System.DateTime> _InvDate;
		
		private string _Descr;
		
		private System.Nullable<decimal> _AmtNet;
		
		private System.Nullable<decimal> _AmtSale;
		
		private decimal _AvanceSats;
		
		private string _CompIni;
		
		private System.Nullable<int> _JournNoDispaly;
		
		private System.DateTime _PostDate;
		
		private string _VouchNoOrigin;
		
		private string _EnumDescr;
		
		private int _ID;
		
		private string _InvNo;
		
		private string _VoucherFileName;
		
		private decimal _AmtGP;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnArtChanging(string value);
    partial void OnArtChanged();
    partial void OnVouchNoChanging(string value);
    partial void OnVouchNoChanged();
    partial void OnArpAccNoChanging(string value);
    partial void OnArpAccNoChanged();
    partial void OnVendNameChanging(string value);
    partial void OnVendNameChanged();
    partial void OnInvDateChanging(System.Nullable<System.DateTime> value);
    partial void OnInvDateChanged();
    partial void OnDescrChanging(string value);
    partial void OnDescrChanged();
    partial void OnAmtNetChanging(System.Nullable<decimal> value);
    partial void OnAmtNetChanged();
    partial void OnAmtSaleChanging(System.Nullable<decimal> value);
    partial void OnAmtSaleChanged();
    partial void OnProfitMarginChanging(decimal value);
    partial void OnProfitMarginChanged();
    partial void OnCompIniChanging(string value);
    partial void OnCompIniChanged();
    partial void OnJournNoDispalyChanging(System.Nullable<int> value);
    partial void OnJournNoDispalyChanged();
    partial void OnPostDateChanging(System.DateTime value);
    partial void OnPostDateChanged();
    partial void OnVouchNoOriginChanging(string value);
    partial void OnVouchNoOriginChanged();
    partial void OnEnumDescrChanging(string value);
    partial void OnEnumDescrChanged();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnInvNoChanging(string value);
    partial void OnInvNoChanged();
    partial void OnVoucherFileNameChanging(string value);
    partial void OnVoucherFileNameChanged();
    partial void OnAmtGPChanging(decimal value);
    partial void OnAmtGPChanged();
    #endregion

		public JobExpExtAllEnumTable()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Art", DbType="nvarchar(2014)")]
		public string Art
		{
			get
			{
				return this._Art;
			}
			set
			{
				if ((this._Art != value))
				{
					this.OnArtChanging(value);
					this.SendPropertyChanging();
					this._Art = value;
					this.SendPropertyChanged("Art");
					this.OnArtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string VouchNo
		{
			get
			{
				return this._VouchNo;
			}
			set
			{
				if ((this._VouchNo != value))
				{
					this.OnVouchNoChanging(value);
					this.SendPropertyChanging();
					this._VouchNo = value;
					this.SendPropertyChanged("VouchNo");
					this.OnVouchNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50)")]
		public string ArpAccNo
		{
			get
			{
				return this._ArpAccNo;
			}
			set
			{
				if ((this._ArpAccNo != value))
				{
					this.OnArpAccNoChanging(value);
					this.SendPropertyChanging();
					this._ArpAccNo = value;
					this.SendPropertyChanged("ArpAccNo");
					this.OnArpAccNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendName", DbType="nvarchar(255)")]
		public string VendName
		{
			get
			{
				return this._VendName;
			}
			set
			{
				if ((this._VendName != value))
				{
					this.OnVendNameChanging(value);
					this.SendPropertyChanging();
					this._VendName = value;
					this.SendPropertyChanged("VendName");
					this.OnVendNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InvDate
		{
			get
			{
				return this._InvDate;
			}
			set
			{
				if ((this._InvDate != value))
				{
					this.OnInvDateChanging(value);
					this.SendPropertyChanging();
					this._InvDate = value;
					this.SendPropertyChanged("InvDate");
					this.OnInvDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr", DbType="nvarchar(250)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtNet
		{
			get
			{
				return this._AmtNet;
			}
			set
			{
				if ((this._AmtNet != value))
				{
					this.OnAmtNetChanging(value);
					this.SendPropertyChanging();
					this._AmtNet = value;
					this.SendPropertyChanged("AmtNet");
					this.OnAmtNetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSale", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtSale
		{
			get
			{
				return this._AmtSale;
			}
			set
			{
				if ((this._AmtSale != value))
				{
					this.OnAmtSaleChanging(value);
					this.SendPropertyChanging();
					this._AmtSale = value;
					this.SendPropertyChanged("AmtSale");
					this.OnAmtSaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvanceSats")]
		public decimal ProfitMargin
		{
			get
			{
				return this._AvanceSats;
			}
			set
			{
				if ((this._AvanceSats != value))
				{
					this.OnProfitMarginChanging(value);
					this.SendPropertyChanging();
					this._AvanceSats = value;
					this.SendPropertyChanged("ProfitMargin");
					this.OnProfitMarginChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompIni", DbType="nvarchar(6)")]
		public string CompIni
		{
			get
			{
				return this._CompIni;
			}
			set
			{
				if ((this._CompIni != value))
				{
					this.OnCompIniChanging(value);
					this.SendPropertyChanging();
					this._CompIni = value;
					this.SendPropertyChanged("CompIni");
					this.OnCompIniChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNoDispaly", DbType="Int")]
		public System.Nullable<int> JournNoDispaly
		{
			get
			{
				return this._JournNoDispaly;
			}
			set
			{
				if ((this._JournNoDispaly != value))
				{
					this.OnJournNoDispalyChanging(value);
					this.SendPropertyChanging();
					this._JournNoDispaly = value;
					this.SendPropertyChanged("JournNoDispaly");
					this.OnJournNoDispalyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime NOT NULL")]
		public System.DateTime PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				if ((this._PostDate != value))
				{
					this.OnPostDateChanging(value);
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
					this.OnPostDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNoOrigin", DbType="nvarchar(50)")]
		public string VouchNoOrigin
		{
			get
			{
				return this._VouchNoOrigin;
			}
			set
			{
				if ((this._VouchNoOrigin != value))
				{
					this.OnVouchNoOriginChanging(value);
					this.SendPropertyChanging();
					this._VouchNoOrigin = value;
					this.SendPropertyChanged("VouchNoOrigin");
					this.OnVouchNoOriginChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", CanBeNull=false)]
		public string EnumDescr
		{
			get
			{
				return this._EnumDescr;
			}
			set
			{
				if ((this._EnumDescr != value))
				{
					this.OnEnumDescrChanging(value);
					this.SendPropertyChanging();
					this._EnumDescr = value;
					this.SendPropertyChanged("EnumDescr");
					this.OnEnumDescrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvNo", CanBeNull=false)]
		public string InvNo
		{
			get
			{
				return this._InvNo;
			}
			set
			{
				if ((this._InvNo != value))
				{
					this.OnInvNoChanging(value);
					this.SendPropertyChanging();
					this._InvNo = value;
					this.SendPropertyChanged("InvNo");
					this.OnInvNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileName")]
		public string VoucherFileName
		{
			get
			{
				return this._VoucherFileName;
			}
			set
			{
				if ((this._VoucherFileName != value))
				{
					this.OnVoucherFileNameChanging(value);
					this.SendPropertyChanging();
					this._VoucherFileName = value;
					this.SendPropertyChanged("VoucherFileName");
					this.OnVoucherFileNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtGP", DbType="Decimal(18,2)")]
		public decimal AmtGP
		{
			get
			{
				return this._AmtGP;
			}
			set
			{
				if ((this._AmtGP != value))
				{
					this.OnAmtGPChanging(value);
					this.SendPropertyChanging();
					this._AmtGP = value;
					this.SendPropertyChanged("AmtGP");
					this.OnAmtGPChanged();
				}
			}
		}
		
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class SumBySupplierValue : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Initial;
		
		private string _ArpAccNo;
		
		private int _JobId;
		
		private string _VendName;
		
		private decimal _AmtSale;
		
		private decimal _AmtNet;
		
		private decimal _ProfitMargin;
		
		private int _ID;
		
		private string _VoucherFileName;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnInitialChanging(string value);
    partial void OnInitialChanged();
    partial void OnArpAccNoChanging(string value);
    partial void OnArpAccNoChanged();
    partial void OnJobIdChanging(int value);
    partial void OnJobIdChanged();
    partial void OnVendNameChanging(string value);
    partial void OnVendNameChanged();
    partial void OnAmtSaleChanging(decimal value);
    partial void OnAmtSaleChanged();
    partial void OnAmtNetChanging(decimal value);
    partial void OnAmtNetChanged();
    partial void OnProfitMarginChanging(decimal value);
    partial void OnProfitMarginChanged();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnVoucherFileNameChanging(string value);
    partial void OnVoucherFileNameChanged();
    #endregion

		public SumBySupplierValue()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Initial", CanBeNull=false)]
		public string Initial
		{
			get
			{
				return this._Initial;
			}
			set
			{
				if ((this._Initial != value))
				{
					this.OnInitialChanging(value);
					this.SendPropertyChanging();
					this._Initial = value;
					this.SendPropertyChanged("Initial");
					this.OnInitialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", CanBeNull=false)]
		public string ArpAccNo
		{
			get
			{
				return this._ArpAccNo;
			}
			set
			{
				if ((this._ArpAccNo != value))
				{
					this.OnArpAccNoChanging(value);
					this.SendPropertyChanging();
					this._ArpAccNo = value;
					this.SendPropertyChanged("ArpAccNo");
					this.OnArpAccNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendName", CanBeNull=false)]
		public string VendName
		{
			get
			{
				return this._VendName;
			}
			set
			{
				if ((this._VendName != value))
				{
					this.OnVendNameChanging(value);
					this.SendPropertyChanging();
					this._VendName = value;
					this.SendPropertyChanged("VendName");
					this.OnVendNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSale")]
		public decimal AmtSale
		{
			get
			{
				return this._AmtSale;
			}
			set
			{
				if ((this._AmtSale != value))
				{
					this.OnAmtSaleChanging(value);
					this.SendPropertyChanging();
					this._AmtSale = value;
					this.SendPropertyChanged("AmtSale");
					this.OnAmtSaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet")]
		public decimal AmtNet
		{
			get
			{
				return this._AmtNet;
			}
			set
			{
				if ((this._AmtNet != value))
				{
					this.OnAmtNetChanging(value);
					this.SendPropertyChanging();
					this._AmtNet = value;
					this.SendPropertyChanged("AmtNet");
					this.OnAmtNetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitMargin")]
		public decimal ProfitMargin
		{
			get
			{
				return this._ProfitMargin;
			}
			set
			{
				if ((this._ProfitMargin != value))
				{
					this.OnProfitMarginChanging(value);
					this.SendPropertyChanging();
					this._ProfitMargin = value;
					this.SendPropertyChanged("ProfitMargin");
					this.OnProfitMarginChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileName")]
		public string VoucherFileName
		{
			get
			{
				return this._VoucherFileName;
			}
			set
			{
				if ((this._VoucherFileName != value))
				{
					this.OnVoucherFileNameChanging(value);
					this.SendPropertyChanging();
					this._VoucherFileName = value;
					this.SendPropertyChanged("VoucherFileName");
					this.OnVoucherFileNameChanged();
				}
			}
		}
		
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActLang")]
	public partial class ActLang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Aid;
		
		private int _LCID;
		
		private string _ActTxt;
		
		private int _RecId;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnAidChanging(int value);
    partial void OnAidChanged();
    partial void OnLCIDChanging(int value);
    partial void OnLCIDChanged();
    partial void OnActTxtChanging(string value);
    partial void OnActTxtChanged();
    partial void OnRecIdChanging(int value);
    partial void OnRecIdChanged();
    #endregion

		public ActLang()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aid", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Aid
		{
			get
			{
				return this._Aid;
			}
			set
			{
				if ((this._Aid != value))
				{
					this.OnAidChanging(value);
					this.SendPropertyChanging();
					this._Aid = value;
					this.SendPropertyChanged("Aid");
					this.OnAidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.OnLCIDChanging(value);
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
					this.OnLCIDChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class SumByCategoryValue : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ART;
		
		private decimal _AmtSale;
		
		private decimal _AmtNet;
		
		private decimal _ProfitMargin;
		
		private int _ID;
		
		private string _VoucherFileName;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnARTChanging(string value);
    partial void OnARTChanged();
    partial void OnAmtSaleChanging(decimal value);
    partial void OnAmtSaleChanged();
    partial void OnAmtNetChanging(decimal value);
    partial void OnAmtNetChanged();
    partial void OnProfitMarginChanging(decimal value);
    partial void OnProfitMarginChanged();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnVoucherFileNameChanging(string value);
    partial void OnVoucherFileNameChanged();
    #endregion

		public SumByCategoryValue()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ART", CanBeNull=false)]
		public string ART
		{
			get
			{
				return this._ART;
			}
			set
			{
				if ((this._ART != value))
				{
					this.OnARTChanging(value);
					this.SendPropertyChanging();
					this._ART = value;
					this.SendPropertyChanged("ART");
					this.OnARTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSale")]
		public decimal AmtSale
		{
			get
			{
				return this._AmtSale;
			}
			set
			{
				if ((this._AmtSale != value))
				{
					this.OnAmtSaleChanging(value);
					this.SendPropertyChanging();
					this._AmtSale = value;
					this.SendPropertyChanged("AmtSale");
					this.OnAmtSaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet")]
		public decimal AmtNet
		{
			get
			{
				return this._AmtNet;
			}
			set
			{
				if ((this._AmtNet != value))
				{
					this.OnAmtNetChanging(value);
					this.SendPropertyChanging();
					this._AmtNet = value;
					this.SendPropertyChanged("AmtNet");
					this.OnAmtNetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitMargin")]
		public decimal ProfitMargin
		{
			get
			{
				return this._ProfitMargin;
			}
			set
			{
				if ((this._ProfitMargin != value))
				{
					this.OnProfitMarginChanging(value);
					this.SendPropertyChanging();
					this._ProfitMargin = value;
					this.SendPropertyChanged("ProfitMargin");
					this.OnProfitMarginChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileName")]
		public string VoucherFileName
		{
			get
			{
				return this._VoucherFileName;
			}
			set
			{
				if ((this._VoucherFileName != value))
				{
					this.OnVoucherFileNameChanging(value);
					this.SendPropertyChanging();
					this._VoucherFileName = value;
					this.SendPropertyChanged("VoucherFileName");
					this.OnVoucherFileNameChanged();
				}
			}
		}
		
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
