/*
 * Maps rows of dbo.FinProjectPostingSuggestionSalesInvoices through LINQ to SQL, one object per
 * sales invoice keyed by InvId, carrying company, job, customer, receivable account, invoice type,
 * posting flags and amounts. Data flows in when a DataContext materializes a row and fills the
 * backing fields named by each Storage setting. It flows back out when tracked changes are
 * submitted. Every property follows one pattern: a setter that leaves an equal value alone, and
 * otherwise raises PropertyChanging, writes its field and raises PropertyChanged with its own
 * name, so consumers can bind to the events or let the change tracker use them.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.FinanceAdministrator
{
	/// <summary>
	/// No ColumnAttribute below sets Name, so each column name is the property name; renaming a
	/// property changes which column it maps to.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinProjectPostingSuggestionSalesInvoices")]
	public class FinanceProjectPostingSalesInvoice : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One static args object with an empty name is reused for every changing event of every
		/// instance, since no property name is needed there.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CompId;

		private int _PostType;

		private System.Nullable<System.DateTime> _PostDate;

		private int _JobID;

		private System.Nullable<int> _Aid;

		/// <summary>
		/// Cost is held as a whole number (Int), unlike AmtSale, which keeps six decimal places in
		/// Decimal(22,6), so cost values here are whole units.
		/// </summary>
		private System.Nullable<int> _AmtCost;

		private System.Nullable<decimal> _AmtSale;

		private System.Nullable<int> _TalratorValue;

		/// <summary>
		/// The three ...Vis columns are NOT NULL ints, so unlike their nullable amount counterparts
		/// they read as 0 rather than null on a new object.
		/// </summary>
		private int _AmtCostVis;

		private int _AmtSaleVis;

		private int _TalratorValueVis;

		private int _InvId;

		private bool _AllowFinPosting;

		private bool _AllowJobPosting;

		private string _CustName;

		private System.Nullable<decimal> _AmtNet;

		private System.Nullable<decimal> _AmtVat;

		private System.Nullable<decimal> _AmtTot;

		private string _InvNum;

		private string _ArpAccNo;

		private string _ArpAccName;

		private string _JobName;

		private System.DateTime _InvDate;

		private string _DocNum;

		private System.Nullable<int> _ResponsibleResourceId;

		/// <summary>
		/// Smallint in the database and short here, so only values from -32768 to 32767 can be
		/// held.
		/// </summary>
		private short _InvoiceTypeId;

		private string _InvoiceTypeDescr;

		public FinanceProjectPostingSalesInvoice()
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
				// Plain int comparison; assigning the current value raises no events.
				if ((this._CompId != value))
				{
					// The changing event must fire before the field is written so a listener can
					// still read the old value, and the changed event after it so the listener
					// sees the new one; every setter keeps this order.
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostType", DbType="Int NOT NULL")]
		public int PostType
		{
			get
			{
				return this._PostType;
			}
			set
			{
				if ((this._PostType != value))
				{
					this.SendPropertyChanging();
					this._PostType = value;
					this.SendPropertyChanged("PostType");
				}
			}
		}

		/// <summary>
		/// DbType Date holds no time of day, while the DateTime here can; the setter still compares
		/// the time, so 1 Jan 10:00 set over 1 Jan 00:00 raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="Date")]
		public System.Nullable<System.DateTime> PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				if ((this._PostDate != value))
				{
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aid", DbType="Int")]
		public System.Nullable<int> Aid
		{
			get
			{
				return this._Aid;
			}
			set
			{
				if ((this._Aid != value))
				{
					this.SendPropertyChanging();
					this._Aid = value;
					this.SendPropertyChanged("Aid");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtCost", DbType="Int")]
		public System.Nullable<int> AmtCost
		{
			get
			{
				return this._AmtCost;
			}
			set
			{
				if ((this._AmtCost != value))
				{
					this.SendPropertyChanging();
					this._AmtCost = value;
					this.SendPropertyChanged("AmtCost");
				}
			}
		}

		/// <summary>
		/// Decimal(22,6) allows six decimal places, more than the Decimal(18,2) net, VAT and total
		/// columns below, so a sale amount like 12.345678 fits here but not in those columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSale", DbType="Decimal(22,6)")]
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
					this.SendPropertyChanging();
					this._AmtSale = value;
					this.SendPropertyChanged("AmtSale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TalratorValue", DbType="Int")]
		public System.Nullable<int> TalratorValue
		{
			get
			{
				return this._TalratorValue;
			}
			set
			{
				if ((this._TalratorValue != value))
				{
					this.SendPropertyChanging();
					this._TalratorValue = value;
					this.SendPropertyChanged("TalratorValue");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtCostVis", DbType="Int NOT NULL")]
		public int AmtCostVis
		{
			get
			{
				return this._AmtCostVis;
			}
			set
			{
				if ((this._AmtCostVis != value))
				{
					this.SendPropertyChanging();
					this._AmtCostVis = value;
					this.SendPropertyChanged("AmtCostVis");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSaleVis", DbType="Int NOT NULL")]
		public int AmtSaleVis
		{
			get
			{
				return this._AmtSaleVis;
			}
			set
			{
				if ((this._AmtSaleVis != value))
				{
					this.SendPropertyChanging();
					this._AmtSaleVis = value;
					this.SendPropertyChanged("AmtSaleVis");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TalratorValueVis", DbType="Int NOT NULL")]
		public int TalratorValueVis
		{
			get
			{
				return this._TalratorValueVis;
			}
			set
			{
				if ((this._TalratorValueVis != value))
				{
					this.SendPropertyChanging();
					this._TalratorValueVis = value;
					this.SendPropertyChanged("TalratorValueVis");
				}
			}
		}

		/// <summary>
		/// InvId is the only primary key; the DataContext identifies and updates rows by it, so two
		/// rows with the same InvId resolve to one tracked object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int InvId
		{
			get
			{
				return this._InvId;
			}
			set
			{
				if ((this._InvId != value))
				{
					this.SendPropertyChanging();
					this._InvId = value;
					this.SendPropertyChanged("InvId");
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL mapped to bool; on a new object both posting flags start false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowFinPosting", DbType="Bit NOT NULL")]
		public bool AllowFinPosting
		{
			get
			{
				return this._AllowFinPosting;
			}
			set
			{
				if ((this._AllowFinPosting != value))
				{
					this.SendPropertyChanging();
					this._AllowFinPosting = value;
					this.SendPropertyChanged("AllowFinPosting");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowJobPosting", DbType="Bit NOT NULL")]
		public bool AllowJobPosting
		{
			get
			{
				return this._AllowJobPosting;
			}
			set
			{
				if ((this._AllowJobPosting != value))
				{
					this.SendPropertyChanging();
					this._AllowJobPosting = value;
					this.SendPropertyChanged("AllowJobPosting");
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

		/// <summary>
		/// Net, VAT and total are stored separately with two decimals each; nothing in this class
		/// ties AmtTot to AmtNet plus AmtVat.
		/// </summary>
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
					this.SendPropertyChanging();
					this._AmtNet = value;
					this.SendPropertyChanged("AmtNet");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtVat", DbType="Decimal(18,2)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtTot", DbType="Decimal(18,2)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvNum", DbType="NVarChar(255)")]
		public string InvNum
		{
			get
			{
				return this._InvNum;
			}
			set
			{
				// String != compares text, not references, so an equal string from another source
				// raises no events, while going from null to an empty string does raise them.
				if ((this._InvNum != value))
				{
					this.SendPropertyChanging();
					this._InvNum = value;
					this.SendPropertyChanged("InvNum");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false tells LINQ to SQL this column must not be null, though the string
		/// property itself still accepts null.
		/// </summary>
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

		/// <summary>
		/// Like the account number and name above, the job name is declared non-null for the
		/// database but is not checked in the setter.
		/// </summary>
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
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}

		/// <summary>
		/// Non-nullable DateTime, so a new object holds DateTime.MinValue until this is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvDate", DbType="Date NOT NULL")]
		public System.DateTime InvDate
		{
			get
			{
				return this._InvDate;
			}
			set
			{
				if ((this._InvDate != value))
				{
					this.SendPropertyChanging();
					this._InvDate = value;
					this.SendPropertyChanged("InvDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocNum", DbType="NVarChar(255)")]
		public string DocNum
		{
			get
			{
				return this._DocNum;
			}
			set
			{
				if ((this._DocNum != value))
				{
					this.SendPropertyChanging();
					this._DocNum = value;
					this.SendPropertyChanged("DocNum");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleResourceId", DbType="Int")]
		public System.Nullable<int> ResponsibleResourceId
		{
			get
			{
				return this._ResponsibleResourceId;
			}
			set
			{
				if ((this._ResponsibleResourceId != value))
				{
					this.SendPropertyChanging();
					this._ResponsibleResourceId = value;
					this.SendPropertyChanged("ResponsibleResourceId");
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

		/// <summary>
		/// Up to 1000 characters in the database; the property itself imposes no length limit.
		/// </summary>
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

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Both raisers are virtual, so a subclass can override them to add or suppress
		/// notifications; each checks for subscribers first and does nothing when there are none.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Allocates a new args object on each call because it carries the property name, unlike
		/// the shared changing args.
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
