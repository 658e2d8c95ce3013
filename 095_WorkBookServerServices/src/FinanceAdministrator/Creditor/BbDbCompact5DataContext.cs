/*
 * Declares LINQ to SQL row classes for reading finance data, with XML documentation warnings for
 * public members turned off here and restored at the end. ArpDebtorDueInvListRoot maps
 * dbo.ArpDebtorDueInvList as a plain row class with no key and no change events. AcFinPostRefType
 * maps dbo.EnumDescr with a two-column key. PaymentCurrencyList holds currency rows. Both
 * AcFinPostRefType and PaymentCurrencyList raise PropertyChanging before and PropertyChanged after
 * each real value change, so a DataContext or a binding can follow their edits.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	#region ArpDebtorDueInvList
	/// <summary>
	/// Row class for dbo.ArpDebtorDueInvList. No Column here sets IsPrimaryKey, so LINQ to SQL
	/// gives these rows no identity. A DataContext can query them but refuses insert, update or
	/// delete through SubmitChanges. It also raises no change events, so nothing tracks edits to an
	/// instance.
	/// </summary>
	[Table(Name="dbo.ArpDebtorDueInvList")]
	public class ArpDebtorDueInvListRoot
	{
		
		/// <summary>
		/// Each Column below names one of these fields as Storage. When LINQ to SQL builds a row
		/// from a query, it writes into the field directly and skips the property setter.
		/// </summary>
		private int _CompId;
		
		private int _ArpAccId;
		
		private string _ArpAccNo;
		
		private string _ArpAccName;
		
		private int _JournNo;
		
		private int _ArpTransType;
		
		private System.DateTime _TransDate;
		
		private System.Nullable<int> _RefType;
		
		private System.Nullable<int> _RefId;
		
		private string _InvNo;
		
		private string _VouchNo;
		
		private System.DateTime _DueDate;
		
		private System.Nullable<decimal> _RemAmtDue;
		
		private System.Nullable<decimal> _RemAmtTotal;
		
		private System.Nullable<int> _LCID;
		
		private System.Nullable<int> _ArpAccGrpId;
		
		private System.Nullable<int> _JobID;
		
		private System.Nullable<int> _InvId;
		
		private string _JobName;
		
		private System.Nullable<int> _CustId;
		
		private string _CustName;
		
		private System.Nullable<short> _InvTypeId;
		
		private System.Nullable<System.DateTime> _InvDate;
		
		private string _InvTitle;
		
		private string _InvHeading;
		
		private System.Nullable<int> _InvCurrCd;
		
		private System.Nullable<decimal> _AmtNet;
		
		private System.Nullable<decimal> _AmtVat;
		
		private System.Nullable<decimal> _AmtTot;
		
		private System.Nullable<decimal> _AmtNetCurr;
		
		private System.Nullable<decimal> _AmtVatCurr;
		
		private System.Nullable<decimal> _AmtTotCurr;
		
		private string _DebtorAttention;
		
		private string _DebtorLabel;
		
		private System.Nullable<int> _ArpAccountLCID;

		private string _InvoiceNumber;
		
		public ArpDebtorDueInvListRoot()
		{
		}
		
		[Column(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				// The inequality check is the only logic in these setters; with no events to
				// raise, an unchanged value simply leaves the field alone.
				if ((this._CompId != value))
				{
					this._CompId = value;
				}
			}
		}
		
		[Column(Storage="_ArpAccId", DbType="Int NOT NULL")]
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
					this._ArpAccId = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column holds no null, matching NOT NULL in DbType;
		/// without it a string column is assumed nullable.
		/// </summary>
		[Column(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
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
					this._ArpAccNo = value;
				}
			}
		}
		
		[Column(Storage="_ArpAccName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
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
					this._ArpAccName = value;
				}
			}
		}
		
		[Column(Storage="_JournNo", DbType="Int NOT NULL")]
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
					this._JournNo = value;
				}
			}
		}
		
		[Column(Storage="_ArpTransType", DbType="Int NOT NULL")]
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
					this._ArpTransType = value;
				}
			}
		}
		
		/// <summary>
		/// NOT NULL date and time columns map to a non-nullable DateTime, while columns without NOT
		/// NULL below use Nullable&lt;T&gt;, so a database null comes back as null rather than a
		/// default value.
		/// </summary>
		[Column(Storage="_TransDate", DbType="DateTime NOT NULL")]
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
					this._TransDate = value;
				}
			}
		}
		
		/// <summary>
		/// A database null here reads as a Nullable&lt;int&gt; without a value. Comparing two such
		/// values with != treats null and null as equal, so setting null twice does not rewrite the
		/// field.
		/// </summary>
		[Column(Storage="_RefType", DbType="Int")]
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
					this._RefType = value;
				}
			}
		}
		
		[Column(Storage="_RefId", DbType="Int")]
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
					this._RefId = value;
				}
			}
		}
		
		[Column(Storage="_InvNo", DbType="nvarchar(50) NOT NULL")]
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
					this._InvNo = value;
				}
			}
		}
		
		[Column(Storage="_VouchNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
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
					this._VouchNo = value;
				}
			}
		}
		
		[Column(Storage="_DueDate", DbType="DateTime NOT NULL")]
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
					this._DueDate = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two places after the point. A value such as 10.005 written to the
		/// column is stored by SQL Server as 10.01, so values read back never have more than two
		/// decimals.
		/// </summary>
		[Column(Storage="_RemAmtDue", DbType="Decimal(18,2)")]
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
					this._RemAmtDue = value;
				}
			}
		}
		
		[Column(Storage="_RemAmtTotal", DbType="Decimal(18,2)")]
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
					this._RemAmtTotal = value;
				}
			}
		}
		
		[Column(Storage="_LCID", DbType="Int")]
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
					this._LCID = value;
				}
			}
		}
		
		[Column(Storage="_ArpAccGrpId", DbType="Int")]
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
					this._ArpAccGrpId = value;
				}
			}
		}
		
		[Column(Storage="_JobID", DbType="Int")]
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
					this._JobID = value;
				}
			}
		}
		
		[Column(Storage="_InvId", DbType="Int")]
		public System.Nullable<int> InvId
		{
			get
			{
				return this._InvId;
			}
			set
			{
				if ((this._InvId != value))
				{
					this._InvId = value;
				}
			}
		}
		
		[Column(Storage="_JobName", DbType="NVarChar(255)")]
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
					this._JobName = value;
				}
			}
		}
		
		[Column(Storage="_CustId", DbType="Int")]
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
					this._CustId = value;
				}
			}
		}
		
		[Column(Storage="_CustName", DbType="NVarChar(250)")]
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
					this._CustName = value;
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short, so the property type must stay Nullable&lt;short&gt;; widening
		/// it to int would no longer match what the reader returns for this column.
		/// </summary>
		[Column(Storage="_InvTypeId", DbType="SmallInt")]
		public System.Nullable<short> InvTypeId
		{
			get
			{
				return this._InvTypeId;
			}
			set
			{
				if ((this._InvTypeId != value))
				{
					this._InvTypeId = value;
				}
			}
		}
		
		/// <summary>
		/// DbType Date stores no time of day, so a value read from this column always has midnight
		/// as its time part.
		/// </summary>
		[Column(Storage="_InvDate", DbType="Date")]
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
					this._InvDate = value;
				}
			}
		}
		
		[Column(Storage="_InvTitle", DbType="nvarchar(100)")]
		public string InvTitle
		{
			get
			{
				return this._InvTitle;
			}
			set
			{
				if ((this._InvTitle != value))
				{
					this._InvTitle = value;
				}
			}
		}
		
		[Column(Storage="_InvHeading", DbType="nvarchar(250)")]
		public string InvHeading
		{
			get
			{
				return this._InvHeading;
			}
			set
			{
				if ((this._InvHeading != value))
				{
					this._InvHeading = value;
				}
			}
		}
		
		[Column(Storage="_InvCurrCd", DbType="Int")]
		public System.Nullable<int> InvCurrCd
		{
			get
			{
				return this._InvCurrCd;
			}
			set
			{
				if ((this._InvCurrCd != value))
				{
					this._InvCurrCd = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(22,6) allows 16 digits before the point and 6 after, a finer scale than the
		/// Decimal(18,2) remaining-amount columns above.
		/// </summary>
		[Column(Storage="_AmtNet", DbType="Decimal(22,6)")]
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
					this._AmtNet = value;
				}
			}
		}
		
		[Column(Storage="_AmtVat", DbType="Decimal(22,6)")]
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
					this._AmtVat = value;
				}
			}
		}
		
		[Column(Storage="_AmtTot", DbType="Decimal(22,6)")]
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
					this._AmtTot = value;
				}
			}
		}
		
		/// <summary>
		/// The SQL Server money type keeps four decimal places, so these columns carry a different
		/// scale from AmtNet, AmtVat and AmtTot even though all map to decimal.
		/// </summary>
		[Column(Storage="_AmtNetCurr", DbType="Money")]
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
					this._AmtNetCurr = value;
				}
			}
		}
		
		[Column(Storage="_AmtVatCurr", DbType="Money")]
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
					this._AmtVatCurr = value;
				}
			}
		}
		
		[Column(Storage="_AmtTotCurr", DbType="Money")]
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
					this._AmtTotCurr = value;
				}
			}
		}
		
		[Column(Storage="_DebtorAttention", DbType="nvarchar(150)")]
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
					this._DebtorAttention = value;
				}
			}
		}
		
		[Column(Storage="_DebtorLabel", DbType="nvarchar(250)")]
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
					this._DebtorLabel = value;
				}
			}
		}
		
		[Column(Storage="_ArpAccountLCID", DbType="Int")]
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
					this._ArpAccountLCID = value;
				}
			}
		}
		
		[Column(Storage="_InvoiceNumber", DbType="NVarChar(255)")]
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
					this._InvoiceNumber = value;
				}
			}
		}
	}
	#endregion

	#region AcFinPostRefType
	/// <summary>
	/// Row class for dbo.EnumDescr with change notification. Because it implements
	/// INotifyPropertyChanging, a DataContext can learn of edits from events instead of comparing
	/// against a stored copy of each row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EnumDescr")]
	public class AcFinPostRefType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name serves every PropertyChanging event
		/// of every instance, so a listener cannot tell from this event alone which property is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EnumHdrId;
		
		private int _EnumVal;
		
		private string _EnumDescr1;
		
		private System.Nullable<int> _SortIndex;
		
		private string _ValCd;
		
		private System.Nullable<int> _ValNum;
		
		private string _ImageName;
		
		public AcFinPostRefType()
		{
		}
		
		/// <summary>
		/// EnumHdrId and EnumVal both set IsPrimaryKey, so a row is identified by the pair. Two
		/// rows may share EnumHdrId as long as their EnumVal differs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumHdrId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EnumHdrId
		{
			get
			{
				return this._EnumHdrId;
			}
			set
			{
				if ((this._EnumHdrId != value))
				{
					// Changing is raised before the field is written, so a listener still sees the
					// old value. Changed follows with the property name once the new value is in
					// place. An unchanged value raises neither event.
					this.SendPropertyChanging();
					this._EnumHdrId = value;
					this.SendPropertyChanged("EnumHdrId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EnumVal
		{
			get
			{
				return this._EnumVal;
			}
			set
			{
				if ((this._EnumVal != value))
				{
					this.SendPropertyChanging();
					this._EnumVal = value;
					this.SendPropertyChanged("EnumVal");
				}
			}
		}
		
		/// <summary>
		/// Name maps the database column EnumDescr onto the property EnumDescr1; without Name, LINQ
		/// to SQL would look for a column called EnumDescr1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="EnumDescr", Storage="_EnumDescr1", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string EnumDescr1
		{
			get
			{
				return this._EnumDescr1;
			}
			set
			{
				if ((this._EnumDescr1 != value))
				{
					this.SendPropertyChanging();
					this._EnumDescr1 = value;
					this.SendPropertyChanged("EnumDescr1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortIndex", DbType="Int")]
		public System.Nullable<int> SortIndex
		{
			get
			{
				return this._SortIndex;
			}
			set
			{
				if ((this._SortIndex != value))
				{
					this.SendPropertyChanging();
					this._SortIndex = value;
					this.SendPropertyChanged("SortIndex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValCd", DbType="NVarChar(200)")]
		public string ValCd
		{
			get
			{
				return this._ValCd;
			}
			set
			{
				if ((this._ValCd != value))
				{
					this.SendPropertyChanging();
					this._ValCd = value;
					this.SendPropertyChanged("ValCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValNum", DbType="Int")]
		public System.Nullable<int> ValNum
		{
			get
			{
				return this._ValNum;
			}
			set
			{
				if ((this._ValNum != value))
				{
					this.SendPropertyChanging();
					this._ValNum = value;
					this.SendPropertyChanged("ValNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageName", DbType="nvarchar(128)")]
		public string ImageName
		{
			get
			{
				return this._ImageName;
			}
			set
			{
				if ((this._ImageName != value))
				{
					this.SendPropertyChanging();
					this._ImageName = value;
					this.SendPropertyChanged("ImageName");
				}
			}
		}
		
		/// <summary>
		/// Both events are raised only from the two Send methods below, and only from setters whose
		/// value actually changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached. Otherwise it passes the shared empty-name
		/// arguments, so no allocation happens per change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this builds new arguments on each call carrying the exact
		/// property name, such as "SortIndex".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	#endregion
	
	#region PaymentCurrencyList
	/// <summary>
	/// Row class with an integer key, a name and a sort text, raising the same pair of change
	/// events as AcFinPostRefType.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class PaymentCurrencyList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CurrencyId;
		private string _CurrencyName;
		private string _SortText;

		public PaymentCurrencyList()
		{
		}

		/// <summary>
		/// No DbType is given on these columns, so LINQ to SQL derives the database type from the
		/// CLR type of each property. With no Name, each column name is taken from the property
		/// name.
		/// </summary>
		[Column(Storage="_CurrencyId", IsPrimaryKey=true)]
		public int CurrencyId
		{
			get
			{
				return this._CurrencyId;
			}
			set
			{
				if ((this._CurrencyId != value))
				{
					this.SendPropertyChanging();
					this._CurrencyId = value;
					this.SendPropertyChanged("CurrencyId");
				}
			}
		}

		[Column(Storage="_CurrencyName")]
		public string CurrencyName
		{
			get
			{
				return this._CurrencyName;
			}
			set
			{
				if ((this._CurrencyName != value))
				{
					this.SendPropertyChanging();
					this._CurrencyName = value;
					this.SendPropertyChanged("CurrencyName");
				}
			}
		}
		
		/// <summary>
		/// The fully qualified ColumnAttribute is the same attribute as the short Column form used
		/// on the two properties above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortText")]
		public string SortText
		{
			get
			{
				return this._SortText;
			}
			set
			{
				if ((this._SortText != value))
				{
					this.SendPropertyChanging();
					this._SortText = value;
					this.SendPropertyChanged("SortText");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same behaviour as in AcFinPostRefType: a no-op without subscribers, otherwise raised
		/// with the shared empty-name arguments before a field changes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field holds its new value, with the name of the property that changed,
		/// such as "CurrencyName".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	#endregion
}
#pragma warning restore 1591
