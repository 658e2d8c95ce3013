#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpDebtorDueInvoiceList")]
	public class ArpDebtorDueInvoiceList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _CompId;
		
		private int _ArpAccId;
		
		private string _ArpAccNo;
		
		private string _ArpAccName;
		
		private int _JournNo;
		
		private int _ArpTransType;
		
		private System.DateTime _TransDate;
		
		private System.Nullable<int> _RefType;
		
		private System.Nullable<int> _RefId;
		
		private string _VouchNo;
		
		private System.DateTime _DueDate;
		
		private System.Nullable<decimal> _RemAmtDue;
		
		private System.Nullable<decimal> _RemAmtTotal;
		
		private System.Nullable<int> _LCID;
		
		private System.Nullable<int> _ArpAccGrpId;
		
		private System.Nullable<int> _JobID;
		
		private System.Nullable<int> _InvoiceId;
		
		private string _InvoiceNo;
		
		private string _JobName;
		
		private System.Nullable<int> _CustId;
		
		private string _CustName;
		
		private System.Nullable<short> _InvoiceTypeId;
		
		private System.Nullable<System.DateTime> _InvoiceDate;
		
		private string _Title;
		
		private string _Headline;
		
		private string _CurrencyCode;
		
		private System.Nullable<decimal> _AmtNet;
		
		private System.Nullable<decimal> _AmtVat;
		
		private System.Nullable<decimal> _AmtTot;
		
		private System.Nullable<decimal> _AmtNetCurr;
		
		private System.Nullable<decimal> _AmtVatCurr;
		
		private System.Nullable<decimal> _AmtTotCurr;
		
		private string _DebtorAttention;
		
		private string _DebtorLabel;
		
		private System.Nullable<int> _ArpAccountLCID;
		
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    public ArpDebtorDueInvoiceList()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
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
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int NOT NULL")]
		public int ArpAccId
		{
			get
			{
				return this._ArpAccId;
			}
			set
			{
				if ((this._ArpAccId != value))
				{
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._ArpAccNo = value;
					this.SendPropertyChanged("ArpAccNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ArpAccName
		{
			get
			{
				return this._ArpAccName;
			}
			set
			{
				if ((this._ArpAccName != value))
				{
					this.SendPropertyChanging();
					this._ArpAccName = value;
					this.SendPropertyChanged("ArpAccName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int NOT NULL")]
		public int JournNo
		{
			get
			{
				return this._JournNo;
			}
			set
			{
				if ((this._JournNo != value))
				{
					this.SendPropertyChanging();
					this._JournNo = value;
					this.SendPropertyChanged("JournNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpTransType", DbType="Int NOT NULL")]
		public int ArpTransType
		{
			get
			{
				return this._ArpTransType;
			}
			set
			{
				if ((this._ArpTransType != value))
				{
					this.SendPropertyChanging();
					this._ArpTransType = value;
					this.SendPropertyChanged("ArpTransType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransDate", DbType="DateTime NOT NULL")]
		public System.DateTime TransDate
		{
			get
			{
				return this._TransDate;
			}
			set
			{
				if ((this._TransDate != value))
				{
					this.SendPropertyChanging();
					this._TransDate = value;
					this.SendPropertyChanged("TransDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType", DbType="Int")]
		public System.Nullable<int> RefType
		{
			get
			{
				return this._RefType;
			}
			set
			{
				if ((this._RefType != value))
				{
					this.SendPropertyChanging();
					this._RefType = value;
					this.SendPropertyChanged("RefType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int")]
		public System.Nullable<int> RefId
		{
			get
			{
				return this._RefId;
			}
			set
			{
				if ((this._RefId != value))
				{
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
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
					this.SendPropertyChanging();
					this._VouchNo = value;
					this.SendPropertyChanged("VouchNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DueDate", DbType="DateTime NOT NULL")]
		public System.DateTime DueDate
		{
			get
			{
				return this._DueDate;
			}
			set
			{
				if ((this._DueDate != value))
				{
					this.SendPropertyChanging();
					this._DueDate = value;
					this.SendPropertyChanged("DueDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemAmtDue", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> RemAmtDue
		{
			get
			{
				return this._RemAmtDue;
			}
			set
			{
				if ((this._RemAmtDue != value))
				{
					this.SendPropertyChanging();
					this._RemAmtDue = value;
					this.SendPropertyChanged("RemAmtDue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemAmtTotal", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> RemAmtTotal
		{
			get
			{
				return this._RemAmtTotal;
			}
			set
			{
				if ((this._RemAmtTotal != value))
				{
					this.SendPropertyChanging();
					this._RemAmtTotal = value;
					this.SendPropertyChanged("RemAmtTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int")]
		public System.Nullable<int> LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccGrpId", DbType="Int")]
		public System.Nullable<int> ArpAccGrpId
		{
			get
			{
				return this._ArpAccGrpId;
			}
			set
			{
				if ((this._ArpAccGrpId != value))
				{
					this.SendPropertyChanging();
					this._ArpAccGrpId = value;
					this.SendPropertyChanged("ArpAccGrpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int")]
		public System.Nullable<int> JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceId", DbType="Int")]
		public System.Nullable<int> InvoiceId
		{
			get
			{
				return this._InvoiceId;
			}
			set
			{
				if ((this._InvoiceId != value))
				{
					this.SendPropertyChanging();
					this._InvoiceId = value;
					this.SendPropertyChanged("InvoiceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNo", DbType="NVarChar(255)")]
		public string InvoiceNo
		{
			get
			{
				return this._InvoiceNo;
			}
			set
			{
				if ((this._InvoiceNo != value))
				{
					this.SendPropertyChanging();
					this._InvoiceNo = value;
					this.SendPropertyChanged("InvoiceNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255)")]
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
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int")]
		public System.Nullable<int> CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250)")]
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
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceTypeId", DbType="SmallInt")]
		public System.Nullable<short> InvoiceTypeId
		{
			get
			{
				return this._InvoiceTypeId;
			}
			set
			{
				if ((this._InvoiceTypeId != value))
				{
					this.SendPropertyChanging();
					this._InvoiceTypeId = value;
					this.SendPropertyChanged("InvoiceTypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDate", DbType="Date")]
		public System.Nullable<System.DateTime> InvoiceDate
		{
			get
			{
				return this._InvoiceDate;
			}
			set
			{
				if ((this._InvoiceDate != value))
				{
					this.SendPropertyChanging();
					this._InvoiceDate = value;
					this.SendPropertyChanged("InvoiceDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="nvarchar(100)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Headline", DbType="nvarchar(250)")]
		public string Headline
		{
			get
			{
				return this._Headline;
			}
			set
			{
				if ((this._Headline != value))
				{
					this.SendPropertyChanging();
					this._Headline = value;
					this.SendPropertyChanged("Headline");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NChar(10)")]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				if ((this._CurrencyCode != value))
				{
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Decimal(22,6)")]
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
					this.SendPropertyChanging();
					this._AmtNet = value;
					this.SendPropertyChanged("AmtNet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtVat", DbType="Decimal(22,6)")]
		public System.Nullable<decimal> AmtVat
		{
			get
			{
				return this._AmtVat;
			}
			set
			{
				if ((this._AmtVat != value))
				{
					this.SendPropertyChanging();
					this._AmtVat = value;
					this.SendPropertyChanged("AmtVat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtTot", DbType="Decimal(22,6)")]
		public System.Nullable<decimal> AmtTot
		{
			get
			{
				return this._AmtTot;
			}
			set
			{
				if ((this._AmtTot != value))
				{
					this.SendPropertyChanging();
					this._AmtTot = value;
					this.SendPropertyChanged("AmtTot");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetCurr", DbType="Money")]
		public System.Nullable<decimal> AmtNetCurr
		{
			get
			{
				return this._AmtNetCurr;
			}
			set
			{
				if ((this._AmtNetCurr != value))
				{
					this.SendPropertyChanging();
					this._AmtNetCurr = value;
					this.SendPropertyChanged("AmtNetCurr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtVatCurr", DbType="Money")]
		public System.Nullable<decimal> AmtVatCurr
		{
			get
			{
				return this._AmtVatCurr;
			}
			set
			{
				if ((this._AmtVatCurr != value))
				{
					this.SendPropertyChanging();
					this._AmtVatCurr = value;
					this.SendPropertyChanged("AmtVatCurr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtTotCurr", DbType="Money")]
		public System.Nullable<decimal> AmtTotCurr
		{
			get
			{
				return this._AmtTotCurr;
			}
			set
			{
				if ((this._AmtTotCurr != value))
				{
					this.SendPropertyChanging();
					this._AmtTotCurr = value;
					this.SendPropertyChanged("AmtTotCurr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorAttention", DbType="nvarchar(150)")]
		public string DebtorAttention
		{
			get
			{
				return this._DebtorAttention;
			}
			set
			{
				if ((this._DebtorAttention != value))
				{
					this.SendPropertyChanging();
					this._DebtorAttention = value;
					this.SendPropertyChanged("DebtorAttention");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorLabel", DbType="nvarchar(250)")]
		public string DebtorLabel
		{
			get
			{
				return this._DebtorLabel;
			}
			set
			{
				if ((this._DebtorLabel != value))
				{
					this.SendPropertyChanging();
					this._DebtorLabel = value;
					this.SendPropertyChanged("DebtorLabel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccountLCID", DbType="Int")]
		public System.Nullable<int> ArpAccountLCID
		{
			get
			{
				return this._ArpAccountLCID;
			}
			set
			{
				if ((this._ArpAccountLCID != value))
				{
					this.SendPropertyChanging();
					this._ArpAccountLCID = value;
					this.SendPropertyChanged("ArpAccountLCID");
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
