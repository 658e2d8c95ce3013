/*
 * Maps two database tables for LINQ to SQL: VendorInvoice to dbo.VendInv and
 * VendorInvoiceEnumDescription to dbo.EnumDescr. Each mapped property keeps its value in the
 * private field named in its Storage setting, so the LINQ to SQL runtime can fill that field
 * directly while code that assigns the property goes through the setter. A VendorInvoice setter
 * runs a fixed sequence: compare with the stored value, call the partial Changing hook, raise
 * PropertyChanging, store, raise PropertyChanged with the property name, then call the partial
 * Changed hook. A VendorInvoiceEnumDescription setter only compares, calls its hooks and stores,
 * and that class raises no change events.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VendInv")]
	public partial class VendorInvoice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance and every property, so PropertyChanging always carries an empty
		/// property name; listeners learn only that some mapped value of this object is about to
		/// change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompId;
		
		private string _VouchNo;
		
		private int _RecId;
		
		private int _VouchStat;
		
		private System.Nullable<int> _VendId;
		
		private string _InvNo;
		
		private System.Nullable<System.DateTime> _InvDate;
		
		private System.Nullable<System.DateTime> _InvDueDate;
		
		private System.Nullable<decimal> _AmtNet;
		
		private System.Nullable<decimal> _AmtVat;
		
		private System.Nullable<decimal> _AmtTot;
		
		private int _JournNo;
		
		private string _Comment;
		
		private string _PayIdentifyingNum;
		
		private string _BankRegNo;
		
		private string _BankAccNo;
		
		private string _SwiftNo;
		
		private string _IbanNo;
		
		private int _VouchType;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Optional hooks that another part of this partial class may implement; a hook left
		/// unimplemented has its calls, including the evaluation of their arguments, dropped
		/// entirely. A Changing hook receives the incoming value while the field still holds the
		/// old one, so it can compare the two.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnVouchNoChanging(string value);
		partial void OnVouchNoChanged();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		partial void OnVouchStatChanging(int value);
		partial void OnVouchStatChanged();
		partial void OnVendIdChanging(System.Nullable<int> value);
		partial void OnVendIdChanged();
		partial void OnInvNoChanging(string value);
		partial void OnInvNoChanged();
		partial void OnInvDateChanging(System.Nullable<System.DateTime> value);
		partial void OnInvDateChanged();
		partial void OnInvDueDateChanging(System.Nullable<System.DateTime> value);
		partial void OnInvDueDateChanged();
		partial void OnAmtNetChanging(System.Nullable<decimal> value);
		partial void OnAmtNetChanged();
		partial void OnAmtVatChanging(System.Nullable<decimal> value);
		partial void OnAmtVatChanged();
		partial void OnAmtTotChanging(System.Nullable<decimal> value);
		partial void OnAmtTotChanged();
		partial void OnJournNoChanging(int value);
		partial void OnJournNoChanged();
		partial void OnCommentChanging(string value);
		partial void OnCommentChanged();
		partial void OnPayIdentifyingNumChanging(string value);
		partial void OnPayIdentifyingNumChanged();
		partial void OnBankRegNoChanging(string value);
		partial void OnBankRegNoChanged();
		partial void OnBankAccNoChanging(string value);
		partial void OnBankAccNoChanged();
		partial void OnSwiftNoChanging(string value);
		partial void OnSwiftNoChanged();
		partial void OnIbanNoChanging(string value);
		partial void OnIbanNoChanged();
		partial void OnVouchTypeChanging(int value);
		partial void OnVouchTypeChanged();
		#endregion
		
		/// <summary>
		/// OnCreated is called here and from nowhere else in this class.
		/// </summary>
		public VendorInvoice()
		{
			OnCreated();
		}
		
		/// <summary>
		/// CompId and VouchNo both carry IsPrimaryKey, so together they form a composite key and
		/// neither alone identifies a row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				// Assigning the value already held returns without calling any hook or raising any
				// event.
				if ((this._CompId != value))
				{
					// The order matters: PropertyChanging is raised before the field is
					// overwritten, so a listener can still read the old value, and PropertyChanged
					// comes after the store, so its listeners read the new one. The same order is
					// used by every setter in this class.
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}

		/// <summary>
		/// String != compares contents, so assigning an equal but separate string raises nothing.
		/// CanBeNull=false marks the column as not accepting null, but the setter itself does not
		/// reject null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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

		/// <summary>
		/// IsDbGenerated with an IDENTITY column means the database assigns RecId on insert, and
		/// AutoSync.Always has LINQ to SQL read it back after inserts and updates. RecId is not
		/// part of the key declared on CompId and VouchNo.
		/// </summary>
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

		/// <summary>
		/// A new object holds 0 here until assigned, and because equal values are skipped,
		/// assigning 0 to a new object raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchStat", DbType="Int NOT NULL")]
		public int VouchStat
		{
			get
			{
				return this._VouchStat;
			}
			set
			{
				if ((this._VouchStat != value))
				{
					this.OnVouchStatChanging(value);
					this.SendPropertyChanging();
					this._VouchStat = value;
					this.SendPropertyChanged("VouchStat");
					this.OnVouchStatChanged();
				}
			}
		}

		/// <summary>
		/// The nullable comparison is lifted: null to null counts as equal and raises nothing,
		/// while null to 0 or 0 to null counts as a change and runs the full sequence.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendId", DbType="Int")]
		public System.Nullable<int> VendId
		{
			get
			{
				return this._VendId;
			}
			set
			{
				if ((this._VendId != value))
				{
					this.OnVendIdChanging(value);
					this.SendPropertyChanging();
					this._VendId = value;
					this.SendPropertyChanged("VendId");
					this.OnVendIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvNo", DbType="VarChar(50)")]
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

		/// <summary>
		/// DateTime equality compares ticks only, so assigning a value with the same ticks but a
		/// different Kind counts as equal; the stored Kind stays and nothing is raised.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvDueDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InvDueDate
		{
			get
			{
				return this._InvDueDate;
			}
			set
			{
				if ((this._InvDueDate != value))
				{
					this.OnInvDueDateChanging(value);
					this.SendPropertyChanging();
					this._InvDueDate = value;
					this.SendPropertyChanged("InvDueDate");
					this.OnInvDueDateChanged();
				}
			}
		}

		/// <summary>
		/// Decimal equality ignores scale: if AmtNet holds 12.5 and 12.50 is assigned, the two
		/// compare equal, nothing is raised and the stored value keeps its scale of 12.5.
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
					this.OnAmtNetChanging(value);
					this.SendPropertyChanging();
					this._AmtNet = value;
					this.SendPropertyChanged("AmtNet");
					this.OnAmtNetChanged();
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
					this.OnAmtVatChanging(value);
					this.SendPropertyChanging();
					this._AmtVat = value;
					this.SendPropertyChanged("AmtVat");
					this.OnAmtVatChanged();
				}
			}
		}

		/// <summary>
		/// AmtTot is stored as given; no setter here derives it from AmtNet and AmtVat or updates
		/// it when either of them changes.
		/// </summary>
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
					this.OnAmtTotChanging(value);
					this.SendPropertyChanging();
					this._AmtTot = value;
					this.SendPropertyChanged("AmtTot");
					this.OnAmtTotChanged();
				}
			}
		}

		/// <summary>
		/// Being a non-nullable int, JournNo starts at 0 on a new object; assigning 0 then raises
		/// nothing.
		/// </summary>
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
					this.OnJournNoChanging(value);
					this.SendPropertyChanging();
					this._JournNo = value;
					this.SendPropertyChanged("JournNo");
					this.OnJournNoChanged();
				}
			}
		}
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(400)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
				}
			}
		}

		/// <summary>
		/// Unlike the VarChar columns around it, this column is declared NVarChar, a Unicode type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayIdentifyingNum", DbType="NVarChar(50)")]
		public string PayIdentifyingNum
		{
			get
			{
				return this._PayIdentifyingNum;
			}
			set
			{
				if ((this._PayIdentifyingNum != value))
				{
					this.OnPayIdentifyingNumChanging(value);
					this.SendPropertyChanging();
					this._PayIdentifyingNum = value;
					this.SendPropertyChanged("PayIdentifyingNum");
					this.OnPayIdentifyingNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankRegNo", DbType="VarChar(20)")]
		public string BankRegNo
		{
			get
			{
				return this._BankRegNo;
			}
			set
			{
				if ((this._BankRegNo != value))
				{
					this.OnBankRegNoChanging(value);
					this.SendPropertyChanging();
					this._BankRegNo = value;
					this.SendPropertyChanged("BankRegNo");
					this.OnBankRegNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankAccNo", DbType="VarChar(50)")]
		public string BankAccNo
		{
			get
			{
				return this._BankAccNo;
			}
			set
			{
				if ((this._BankAccNo != value))
				{
					this.OnBankAccNoChanging(value);
					this.SendPropertyChanging();
					this._BankAccNo = value;
					this.SendPropertyChanged("BankAccNo");
					this.OnBankAccNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwiftNo", DbType="VarChar(50)")]
		public string SwiftNo
		{
			get
			{
				return this._SwiftNo;
			}
			set
			{
				if ((this._SwiftNo != value))
				{
					this.OnSwiftNoChanging(value);
					this.SendPropertyChanging();
					this._SwiftNo = value;
					this.SendPropertyChanged("SwiftNo");
					this.OnSwiftNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IbanNo", DbType="VarChar(50)")]
		public string IbanNo
		{
			get
			{
				return this._IbanNo;
			}
			set
			{
				if ((this._IbanNo != value))
				{
					this.OnIbanNoChanging(value);
					this.SendPropertyChanging();
					this._IbanNo = value;
					this.SendPropertyChanged("IbanNo");
					this.OnIbanNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchType", DbType="Int NOT NULL")]
		public int VouchType
		{
			get
			{
				return this._VouchType;
			}
			set
			{
				if ((this._VouchType != value))
				{
					this.OnVouchTypeChanging(value);
					this.SendPropertyChanging();
					this._VouchType = value;
					this.SendPropertyChanged("VouchType");
					this.OnVouchTypeChanged();
				}
			}
		}

		/// <summary>
		/// Raised with the shared empty-named arguments just before a mapped field of this object
		/// changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Virtual, so a derived class can change how the notice is sent; every setter calls it
		/// after its Changing hook and before the store. It does nothing while no handler is
		/// attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new arguments on each call carrying the name the setter passes, for example
		/// "AmtVat"; nothing is raised while no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EnumDescr")]
	public partial class VendorInvoiceEnumDescription
	{
		
		/// <summary>
		/// Backing fields written by LINQ to SQL through the Storage names on the properties below.
		/// </summary>
		private int _EnumHdrId;
		
		private int _EnumVal;
		
		private string _EnumDescr1;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnEnumHdrIdChanging(int value);
		partial void OnEnumHdrIdChanged();
		partial void OnEnumValChanging(int value);
		partial void OnEnumValChanged();
		partial void OnEnumDescr1Changing(string value);
		partial void OnEnumDescr1Changed();
		#endregion
		
		/// <summary>
		/// As in VendorInvoice, OnCreated is called only from the constructor.
		/// </summary>
		public VendorInvoiceEnumDescription()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumHdrId", DbType="Int NOT NULL")]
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
					// Unlike VendorInvoice, no PropertyChanging or PropertyChanged is raised here;
					// after the equality check the setter only calls the Changing hook, stores and
					// calls the Changed hook.
					this.OnEnumHdrIdChanging(value);
					this._EnumHdrId = value;
					this.OnEnumHdrIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int NOT NULL")]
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
					this.OnEnumValChanging(value);
					this._EnumVal = value;
					this.OnEnumValChanged();
				}
			}
		}
		
		/// <summary>
		/// Name maps this property to the column EnumDescr even though the property and its field
		/// are called EnumDescr1, so queries written against EnumDescr1 translate to that column.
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
					this.OnEnumDescr1Changing(value);
					this._EnumDescr1 = value;
					this.OnEnumDescr1Changed();
				}
			}
		}
	}
}
#pragma warning restore 1591
