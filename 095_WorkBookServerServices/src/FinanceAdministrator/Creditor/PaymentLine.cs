/*
 * Maps a payment line row to a LINQ to SQL entity holding account name and number, currency,
 * amount, date, pay mode and method, and bank and cheque fields. Each property stores its value in
 * the private field named by its ColumnAttribute's Storage value. Every setter compares the
 * incoming value with that field and, only when they differ, raises PropertyChanging with a shared
 * unnamed argument, assigns the value, then raises PropertyChanged with the property's name. LINQ
 * to SQL writes the Storage fields directly when materializing rows, so loading raises no events.
 * Instances share no state other than the static PropertyChanging argument.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class PaymentLine: INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static instance is passed to PropertyChanging handlers for every property and every
		/// entity, so the handlers get no property name from it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ArpPayPaymentId;
		
		private bool _Approved;
		
		private int _ArpPayId;
		
		private string _ArpAccName;
		
		private string _ArpAccNo;
		
		private string _MethodDescr;
		
		private int _CurrId;
		
		private string _IsoCode;
		
		private int _ArpAccId;
		
		private decimal _Amount;
		
		private System.DateTime _PayDate;
		
		private int _PayModeId;
		
		private System.Nullable<int> _PayMethodId;
		
		private string _PayCreditorNum;
		
		private string _PayIdentifyingNum;
		
		private string _PayText;
		
		private string _BankRegNo;
		
		private string _BankAccNo;
		
		private string _SwiftNo;
		
		private string _IbanNo;
		
		private string _PayInfo;
		
		private string _ChequeNo;
		
		private System.Nullable<System.DateTime> _ChequeDate;
		
		private string _ChequeComment;
		
		private System.Nullable<int> _WarningId;
		
		private string _Status;
		
		private bool _OrgAmtCurrOpenForEdit;
		
		/// <summary>
		/// Held as an int rather than the bool used for the same name in ArpPaymentSettle, so
		/// callers compare numbers here, not true or false.
		/// </summary>
		private int _IsLocked;
		
		/// <summary>
		/// All fields start at their defaults. PayDate holds default(DateTime), which lies outside
		/// SQL Server's datetime range, so it must be set before an insert. The NOT NULL string
		/// columns also start as null until assigned.
		/// </summary>
		public PaymentLine()
		{
		}
		
		/// <summary>
		/// An identity primary key that the database generates. Its value is not sent on insert,
		/// and AutoSync.OnInsert copies the generated key back after SubmitChanges, so a new line
		/// reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpPayPaymentId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ArpPayPaymentId
		{
			get
			{
				return this._ArpPayPaymentId;
			}
			set
			{
				// Setting the current value again raises no events; only a different value
				// triggers PropertyChanging, the assignment and PropertyChanged, in that order.
				if ((this._ArpPayPaymentId != value))
				{
					this.SendPropertyChanging();
					this._ArpPayPaymentId = value;
					this.SendPropertyChanged("ArpPayPaymentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Approved", DbType="Bit NOT NULL")]
		public bool Approved
		{
			get
			{
				return this._Approved;
			}
			set
			{
				if ((this._Approved != value))
				{
					this.SendPropertyChanging();
					this._Approved = value;
					this.SendPropertyChanged("Approved");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpPayId", DbType="Int NOT NULL")]
		public int ArpPayId
		{
			get
			{
				return this._ArpPayId;
			}
			set
			{
				if ((this._ArpPayId != value))
				{
					this.SendPropertyChanging();
					this._ArpPayId = value;
					this.SendPropertyChanged("ArpPayId");
				}
			}
		}
		
		/// <summary>
		/// This column, like ArpAccNo, MethodDescr and CurrencyCode, is NOT NULL and marked
		/// CanBeNull=false, so each must hold a string before the entity is saved.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MethodDescr", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string MethodDescr
		{
			get
			{
				return this._MethodDescr;
			}
			set
			{
				if ((this._MethodDescr != value))
				{
					this.SendPropertyChanging();
					this._MethodDescr = value;
					this.SendPropertyChanged("MethodDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrId", DbType="Int NOT NULL")]
		public int CurrId
		{
			get
			{
				return this._CurrId;
			}
			set
			{
				if ((this._CurrId != value))
				{
					this.SendPropertyChanging();
					this._CurrId = value;
					this.SendPropertyChanged("CurrId");
				}
			}
		}
		
		/// <summary>
		/// Name="IsoCode" maps the IsoCode column onto a property called CurrencyCode, and the
		/// setter reports "CurrencyCode", the property name, not the column name. NChar(10) is
		/// fixed length, so SQL Server pads shorter values with spaces: a 3-character code comes
		/// back as 10 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IsoCode", Storage="_IsoCode", DbType="NChar(10) NOT NULL", CanBeNull=false)]
		public string CurrencyCode
		{
			get
			{
				return this._IsoCode;
			}
			set
			{
				// Because of that padding, assigning the unpadded 3-character code to a loaded
				// line compares unequal to the padded 10-character value and raises both events
				// even though the code is the same.
				if ((this._IsoCode != value))
				{
					this.SendPropertyChanging();
					this._IsoCode = value;
					this.SendPropertyChanged("CurrencyCode");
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
		
		/// <summary>
		/// Decimal(18,2) keeps two places after the point and up to 16 before it, so 99.9 is stored
		/// as 99.90.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2) NOT NULL")]
		public decimal Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable here, unlike the settle entity's PayDate, so every line carries a date and
		/// never holds null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayDate", DbType="DateTime NOT NULL")]
		public System.DateTime PayDate
		{
			get
			{
				return this._PayDate;
			}
			set
			{
				if ((this._PayDate != value))
				{
					this.SendPropertyChanging();
					this._PayDate = value;
					this.SendPropertyChanged("PayDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeId", DbType="Int NOT NULL")]
		public int PayModeId
		{
			get
			{
				return this._PayModeId;
			}
			set
			{
				if ((this._PayModeId != value))
				{
					this.SendPropertyChanging();
					this._PayModeId = value;
					this.SendPropertyChanged("PayModeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayMethodId", DbType="Int")]
		public System.Nullable<int> PayMethodId
		{
			get
			{
				return this._PayMethodId;
			}
			set
			{
				if ((this._PayMethodId != value))
				{
					this.SendPropertyChanging();
					this._PayMethodId = value;
					this.SendPropertyChanged("PayMethodId");
				}
			}
		}
		
		/// <summary>
		/// The creditor and identifying numbers are each limited to 20 characters by their
		/// nvarchar(20) columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayCreditorNum", DbType="nvarchar(20)")]
		public string PayCreditorNum
		{
			get
			{
				return this._PayCreditorNum;
			}
			set
			{
				if ((this._PayCreditorNum != value))
				{
					this.SendPropertyChanging();
					this._PayCreditorNum = value;
					this.SendPropertyChanged("PayCreditorNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayIdentifyingNum", DbType="nvarchar(20)")]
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
					this.SendPropertyChanging();
					this._PayIdentifyingNum = value;
					this.SendPropertyChanged("PayIdentifyingNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayText", DbType="nvarchar(1024)")]
		public string PayText
		{
			get
			{
				return this._PayText;
			}
			set
			{
				if ((this._PayText != value))
				{
					this.SendPropertyChanging();
					this._PayText = value;
					this.SendPropertyChanged("PayText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankRegNo", DbType="nvarchar(20)")]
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
					this.SendPropertyChanging();
					this._BankRegNo = value;
					this.SendPropertyChanged("BankRegNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankAccNo", DbType="nvarchar(50)")]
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
					this.SendPropertyChanging();
					this._BankAccNo = value;
					this.SendPropertyChanged("BankAccNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwiftNo", DbType="nvarchar(50)")]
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
					this.SendPropertyChanging();
					this._SwiftNo = value;
					this.SendPropertyChanged("SwiftNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IbanNo", DbType="nvarchar(50)")]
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
					this.SendPropertyChanging();
					this._IbanNo = value;
					this.SendPropertyChanged("IbanNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayInfo", DbType="nvarchar(255)")]
		public string PayInfo
		{
			get
			{
				return this._PayInfo;
			}
			set
			{
				if ((this._PayInfo != value))
				{
					this.SendPropertyChanging();
					this._PayInfo = value;
					this.SendPropertyChanged("PayInfo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChequeNo", DbType="NVarChar(50)")]
		public string ChequeNo
		{
			get
			{
				return this._ChequeNo;
			}
			set
			{
				if ((this._ChequeNo != value))
				{
					this.SendPropertyChanging();
					this._ChequeNo = value;
					this.SendPropertyChanged("ChequeNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChequeDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ChequeDate
		{
			get
			{
				return this._ChequeDate;
			}
			set
			{
				if ((this._ChequeDate != value))
				{
					this.SendPropertyChanging();
					this._ChequeDate = value;
					this.SendPropertyChanged("ChequeDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChequeComment", DbType="NVarChar(200)")]
		public string ChequeComment
		{
			get
			{
				return this._ChequeComment;
			}
			set
			{
				if ((this._ChequeComment != value))
				{
					this.SendPropertyChanging();
					this._ChequeComment = value;
					this.SendPropertyChanged("ChequeComment");
				}
			}
		}
		
		/// <summary>
		/// No DbType is given, so only the nullable CLR type shows that the column can hold null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarningId")]
		public System.Nullable<int> WarningId
		{
			get
			{
				return this._WarningId;
			}
			set
			{
				if ((this._WarningId != value))
				{
					this.SendPropertyChanging();
					this._WarningId = value;
					this.SendPropertyChanged("WarningId");
				}
			}
		}
		
		/// <summary>
		/// Mapped with only a Storage value; as a string it may be null, and changes go through the
		/// same inequality guard as the other properties.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status")]
		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		/// <summary>
		/// A bool column with no DbType; a new line holds false until it is set or loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgAmtCurrOpenForEdit")]
		public bool OrgAmtCurrOpenForEdit
		{
			get
			{
				return this._OrgAmtCurrOpenForEdit;
			}
			set
			{
				if ((this._OrgAmtCurrOpenForEdit != value))
				{
					this.SendPropertyChanging();
					this._OrgAmtCurrOpenForEdit = value;
					this.SendPropertyChanged("OrgAmtCurrOpenForEdit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLocked")]
		public int IsLocked
		{
			get
			{
				return this._IsLocked;
			}
			set
			{
				if ((this._IsLocked != value))
				{
					this.SendPropertyChanging();
					this._IsLocked = value;
					this.SendPropertyChanged("IsLocked");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises nothing when no handler is attached. Being protected virtual, a derived class can
		/// change how the pre-change notice is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds fresh args from the name string each setter passes, so these literals must track
		/// the property names, as with "CurrencyCode" for the IsoCode column.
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
