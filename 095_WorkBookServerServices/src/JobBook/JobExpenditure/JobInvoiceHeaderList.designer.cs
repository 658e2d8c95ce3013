using System;
using System.ComponentModel;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobInvoiceHeaderList")]
	public class JobInvoiceHeaderList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _InvoiceId;
		
		private int _JobID;
		
		private int _Stat;
		
		private string _StatDescr;
		
		private string _StatIcon;
		
		private short _InvoiceTypeId;
		
		private string _InvoiceTitle;
		
		private string _InvoiceTypeDescr;
		
		private string _InvoiceNumber;
		
		private System.DateTime _InvoiceDate;
		
		private System.Nullable<System.DateTime> _DueDate;
		
		private string _EmpRespIni;
		
		private System.Nullable<int> _DebtorId;
		
		private string _Debtor;
		
		private string _DebtorAttention;
		
		private string _CompCurrencyCode;
		
		private System.Nullable<decimal> _AmtNet;
		
		private System.Nullable<decimal> _AmtVat;
		
		private System.Nullable<decimal> _AmtTot;
		
		private System.Nullable<decimal> _PaymentRemaingAmount;
		
		private string _InvoiceCurrencyCode;
		
		private System.Nullable<decimal> _AmtNetCurr;
		
		private System.Nullable<decimal> _AmtVatCurr;
		
		private System.Nullable<decimal> _AmtTotCurr;
		
		private string _HasApproved;
		
		private string _HasNotApproved;
		
		public JobInvoiceHeaderList()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int InvoiceId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
		public int JobID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stat", DbType="Int NOT NULL")]
		public int Stat
		{
			get
			{
				return this._Stat;
			}
			set
			{
				if ((this._Stat != value))
				{
					this.SendPropertyChanging();
					this._Stat = value;
					this.SendPropertyChanged("Stat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatDescr", DbType="NVarChar(1000)")]
		public string StatDescr
		{
			get
			{
				return this._StatDescr;
			}
			set
			{
				if ((this._StatDescr != value))
				{
					this.SendPropertyChanging();
					this._StatDescr = value;
					this.SendPropertyChanged("StatDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatIcon", DbType="nvarchar(30)")]
		public string StatIcon
		{
			get
			{
				return this._StatIcon;
			}
			set
			{
				if ((this._StatIcon != value))
				{
					this.SendPropertyChanging();
					this._StatIcon = value;
					this.SendPropertyChanged("StatIcon");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceTypeId", DbType="SmallInt NOT NULL")]
		public short InvoiceTypeId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceTitle", DbType="NVarChar(1000)")]
		public string InvoiceTitle
		{
			get
			{
				return this._InvoiceTitle;
			}
			set
			{
				if ((this._InvoiceTitle != value))
				{
					this.SendPropertyChanging();
					this._InvoiceTitle = value;
					this.SendPropertyChanged("InvoiceTitle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceTypeDescr", DbType="NVarChar(1000)")]
		public string InvoiceTypeDescr
		{
			get
			{
				return this._InvoiceTypeDescr;
			}
			set
			{
				if ((this._InvoiceTypeDescr != value))
				{
					this.SendPropertyChanging();
					this._InvoiceTypeDescr = value;
					this.SendPropertyChanged("InvoiceTypeDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumber", DbType="NVarChar(255)")]
		public string InvoiceNumber
		{
			get
			{
				return this._InvoiceNumber;
			}
			set
			{
				if ((this._InvoiceNumber != value))
				{
					this.SendPropertyChanging();
					this._InvoiceNumber = value;
					this.SendPropertyChanged("InvoiceNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDate", DbType="Date NOT NULL")]
		public System.DateTime InvoiceDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DueDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DueDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpRespIni", DbType="NVarChar(50)")]
		public string EmpRespIni
		{
			get
			{
				return this._EmpRespIni;
			}
			set
			{
				if ((this._EmpRespIni != value))
				{
					this.SendPropertyChanging();
					this._EmpRespIni = value;
					this.SendPropertyChanged("EmpRespIni");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorId", DbType="Int")]
		public System.Nullable<int> DebtorId
		{
			get
			{
				return this._DebtorId;
			}
			set
			{
				if ((this._DebtorId != value))
				{
					this.SendPropertyChanging();
					this._DebtorId = value;
					this.SendPropertyChanged("DebtorId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Debtor", DbType="NVarChar(308)")]
		public string Debtor
		{
			get
			{
				return this._Debtor;
			}
			set
			{
				if ((this._Debtor != value))
				{
					this.SendPropertyChanging();
					this._Debtor = value;
					this.SendPropertyChanged("Debtor");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompCurrencyCode", DbType="NVarChar(10)")]
		public string CompCurrencyCode
		{
			get
			{
				return this._CompCurrencyCode;
			}
			set
			{
				if ((this._CompCurrencyCode != value))
				{
					this.SendPropertyChanging();
					this._CompCurrencyCode = value;
					this.SendPropertyChanged("CompCurrencyCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Decimal(38,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtVat", DbType="Decimal(38,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtTot", DbType="Decimal(38,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentRemaingAmount", DbType="Money")]
		public System.Nullable<decimal> PaymentRemaingAmount
		{
			get
			{
				return this._PaymentRemaingAmount;
			}
			set
			{
				if ((this._PaymentRemaingAmount != value))
				{
					this.SendPropertyChanging();
					this._PaymentRemaingAmount = value;
					this.SendPropertyChanged("PaymentRemaingAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceCurrencyCode", DbType="NVarChar(10)")]
		public string InvoiceCurrencyCode
		{
			get
			{
				return this._InvoiceCurrencyCode;
			}
			set
			{
				if ((this._InvoiceCurrencyCode != value))
				{
					this.SendPropertyChanging();
					this._InvoiceCurrencyCode = value;
					this.SendPropertyChanged("InvoiceCurrencyCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetCurr", DbType="Decimal(38,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtVatCurr", DbType="Decimal(38,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtTotCurr", DbType="Decimal(38,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasApproved", DbType="NVarChar(MAX)")]
		public string HasApproved
		{
			get
			{
				return this._HasApproved;
			}
			set
			{
				if ((this._HasApproved != value))
				{
					this.SendPropertyChanging();
					this._HasApproved = value;
					this.SendPropertyChanged("HasApproved");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasNotApproved", DbType="NVarChar(MAX)")]
		public string HasNotApproved
		{
			get
			{
				return this._HasNotApproved;
			}
			set
			{
				if ((this._HasNotApproved != value))
				{
					this.SendPropertyChanging();
					this._HasNotApproved = value;
					this.SendPropertyChanged("HasNotApproved");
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
