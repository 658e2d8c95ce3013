/*
 * Maps one row of the dbo.ArpTrans table for LINQ to SQL, with each public property standing for
 * one column and backed by a private field. When rows are loaded, the mapper fills those fields
 * directly through each column's Storage setting, without running the setters. Code that changes a
 * property goes through its setter, which compares the old and new values and acts only on a real
 * change. On such a change it raises PropertyChanging before the write and PropertyChanged after
 * it. A DataContext tracking the instance relies on that pair of events to learn the object is
 * dirty before SubmitChanges.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// The table name ties this class to one database table, so renaming the class or its namespace
	/// does not change which table queries and inserts hit.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpTrans")]
	public class ArpTran : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance is reused for every changing notification, so raising
		/// PropertyChanging allocates nothing per call, unlike PropertyChanged, which builds new
		/// arguments each time.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields are written directly by the mapper on load and by the setters on change;
		/// code inside this class that writes a field directly skips both notifications and so
		/// hides the change from tracking.
		/// </summary>
		private int _ArpTransId;
		
		private int _ArpAccId;
		
		private int _CompId;
		
		/// <summary>
		/// Nullable value-type fields map columns that allow NULL; a null here is sent as NULL,
		/// while non-nullable fields such as the int columns start at 0 until set.
		/// </summary>
		private System.Nullable<int> _RefType;
		
		private System.Nullable<int> _RefId;
		
		private System.DateTime _TransDate;
		
		private string _VouchNo;
		
		private System.DateTime _DueDate;
		
		private decimal _OrgAmtCurr;
		
		private decimal _OrgAmt;
		
		private System.Nullable<System.DateTime> _PostDate;
		
		private int _JournNo;
		
		private int _ArpTransType;
		
		private string _ExtDocNo;
		
		private System.Nullable<int> _PayModeId;
		
		private System.Nullable<int> _PayMethodId;
		
		private string _PayCreditorNum;
		
		private string _PayIdentifyingNum;
		
		private string _PaymentInfo;
		
		private string _BankRegNo;
		
		private string _BankAccNo;
		
		private string _SwiftNo;
		
		private string _IbanNo;
		
		private string _PayText;
		
		private System.Nullable<int> _PayModeDtlId_OLD;
		
		private string _Txt;
		
		private bool _PaymentOnHold;
		
		private string _PaymentOnHoldComment;
		
		private System.Nullable<int> _PaymentOnHoldStat;
		
		private System.Nullable<int> _PaymentOnHoldUserId;
		
		private System.Nullable<int> _JournalEntryId;
		
		private System.Nullable<int> _ArpEqCostId;
		
		private System.Nullable<decimal> _RemAmt;
		
		private System.Nullable<System.DateTime> _EqualisedPer;
		
		private System.Nullable<int> _DeliveryArpAccId;
		
		private System.Nullable<decimal> _RemAmtCurr;
		
		private System.Nullable<int> _CurrencyID;
		
		/// <summary>
		/// The constructor sets nothing, so a new instance holds default values: 0 for ints and
		/// decimals, false for the bool, null for strings and nullables, and DateTime.MinValue for
		/// the two required dates.
		/// </summary>
		public ArpTran()
		{
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database assigns this identity on insert
		/// and LINQ to SQL reads it back into _ArpTransId afterwards; before that the value is 0
		/// for a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpTransId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ArpTransId
		{
			get
			{
				return this._ArpTransId;
			}
			set
			{
				// The equality guard keeps a repeated assignment of the same value from raising
				// events or marking the object as changed; for example, setting 5 when the field
				// already holds 5 does nothing.
				if ((this._ArpTransId != value))
				{
					// PropertyChanging must fire before the field is overwritten, because a
					// tracking DataContext takes its copy of the original values at that moment;
					// firing it after the write would record the new value as the original.
					this.SendPropertyChanging();
					this._ArpTransId = value;
					// The name passed here must match the property name exactly, since listeners
					// such as bindings match on that string.
					this.SendPropertyChanged("ArpTransId");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType", DbType="Int")]
		public System.Nullable<int> RefType
		{
			get
			{
				return this._RefType;
			}
			set
			{
				// Comparing two Nullable<int> values treats null and null as equal and null versus
				// any number as different, so clearing a value that is already null raises
				// nothing, while 3 to null raises both events.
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
		
		/// <summary>
		/// DateTime inequality compares only ticks and ignores Kind, so assigning the same moment
		/// marked Utc instead of Local counts as no change and raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransDate", DbType="DateTime NOT NULL")]
		public System.DateTime TransDate
		{
			get
			{
				return this._TransDate;
			}
			set
			{
				// A new instance keeps DateTime.MinValue here until assigned, which lies below the
				// lower bound of SQL Server's datetime type, so this property and DueDate need
				// real dates before an insert.
				if ((this._TransDate != value))
				{
					this.SendPropertyChanging();
					this._TransDate = value;
					this.SendPropertyChanged("TransDate");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false declares the column as never null to the mapper, so callers are expected
		/// to give this property a non-null string before the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string VouchNo
		{
			get
			{
				return this._VouchNo;
			}
			set
			{
				// String inequality compares contents ordinally, so assigning an equal string from
				// another source raises nothing, while a change in letter case alone counts as a
				// change.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgAmtCurr", DbType="Decimal(18,2) NOT NULL")]
		public decimal OrgAmtCurr
		{
			get
			{
				return this._OrgAmtCurr;
			}
			set
			{
				// Decimal equality ignores scale, so replacing 10.0m with 10.00m is seen as no
				// change and raises nothing, even though the stored representation would differ.
				if ((this._OrgAmtCurr != value))
				{
					this.SendPropertyChanging();
					this._OrgAmtCurr = value;
					this.SendPropertyChanged("OrgAmtCurr");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two decimal places in the database, so a value written with more
		/// places will not read back exactly as assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgAmt", DbType="Decimal(18,2) NOT NULL")]
		public decimal OrgAmt
		{
			get
			{
				return this._OrgAmt;
			}
			set
			{
				if ((this._OrgAmt != value))
				{
					this.SendPropertyChanging();
					this._OrgAmt = value;
					this.SendPropertyChanged("OrgAmt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				// A null post date is written as NULL; the comparison also treats moving from null
				// to any date, or from a date back to null, as a change.
				if ((this._PostDate != value))
				{
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtDocNo", DbType="nvarchar(50)")]
		public string ExtDocNo
		{
			get
			{
				return this._ExtDocNo;
			}
			set
			{
				if ((this._ExtDocNo != value))
				{
					this.SendPropertyChanging();
					this._ExtDocNo = value;
					this.SendPropertyChanged("ExtDocNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeId", DbType="Int")]
		public System.Nullable<int> PayModeId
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
		
		/// <summary>
		/// nchar(20) is a fixed-length type, so SQL Server pads shorter values with trailing spaces
		/// to 20 characters; a value read back can therefore differ from the one assigned, and
		/// comparing it to an unpadded string will not match.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayIdentifyingNum", DbType="nchar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentInfo", DbType="nvarchar(50)")]
		public string PaymentInfo
		{
			get
			{
				return this._PaymentInfo;
			}
			set
			{
				if ((this._PaymentInfo != value))
				{
					this.SendPropertyChanging();
					this._PaymentInfo = value;
					this.SendPropertyChanged("PaymentInfo");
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
		
		/// <summary>
		/// At nvarchar(1024) this is the widest text column here apart from PaymentOnHoldComment at
		/// 2048; the length is only declared in the mapping, and the setter does not check it.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeDtlId_OLD", DbType="Int")]
		public System.Nullable<int> PayModeDtlId_OLD
		{
			get
			{
				return this._PayModeDtlId_OLD;
			}
			set
			{
				if ((this._PayModeDtlId_OLD != value))
				{
					this.SendPropertyChanging();
					this._PayModeDtlId_OLD = value;
					this.SendPropertyChanged("PayModeDtlId_OLD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt", DbType="nvarchar(255)")]
		public string Txt
		{
			get
			{
				return this._Txt;
			}
			set
			{
				if ((this._Txt != value))
				{
					this.SendPropertyChanging();
					this._Txt = value;
					this.SendPropertyChanged("Txt");
				}
			}
		}
		
		/// <summary>
		/// A new instance starts with false here, and since the column is NOT NULL, false is what
		/// gets written when callers never assign it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentOnHold", DbType="Bit NOT NULL")]
		public bool PaymentOnHold
		{
			get
			{
				return this._PaymentOnHold;
			}
			set
			{
				if ((this._PaymentOnHold != value))
				{
					this.SendPropertyChanging();
					this._PaymentOnHold = value;
					this.SendPropertyChanged("PaymentOnHold");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentOnHoldComment", DbType="NVarChar(2048)")]
		public string PaymentOnHoldComment
		{
			get
			{
				return this._PaymentOnHoldComment;
			}
			set
			{
				if ((this._PaymentOnHoldComment != value))
				{
					this.SendPropertyChanging();
					this._PaymentOnHoldComment = value;
					this.SendPropertyChanged("PaymentOnHoldComment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentOnHoldStat", DbType="Int")]
		public System.Nullable<int> PaymentOnHoldStat
		{
			get
			{
				return this._PaymentOnHoldStat;
			}
			set
			{
				if ((this._PaymentOnHoldStat != value))
				{
					this.SendPropertyChanging();
					this._PaymentOnHoldStat = value;
					this.SendPropertyChanged("PaymentOnHoldStat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentOnHoldUserId", DbType="Int")]
		public System.Nullable<int> PaymentOnHoldUserId
		{
			get
			{
				return this._PaymentOnHoldUserId;
			}
			set
			{
				if ((this._PaymentOnHoldUserId != value))
				{
					this.SendPropertyChanging();
					this._PaymentOnHoldUserId = value;
					this.SendPropertyChanged("PaymentOnHoldUserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalEntryId", DbType="Int")]
		public System.Nullable<int> JournalEntryId
		{
			get
			{
				return this._JournalEntryId;
			}
			set
			{
				if ((this._JournalEntryId != value))
				{
					this.SendPropertyChanging();
					this._JournalEntryId = value;
					this.SendPropertyChanged("JournalEntryId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpEqCostId", DbType="Int")]
		public System.Nullable<int> ArpEqCostId
		{
			get
			{
				return this._ArpEqCostId;
			}
			set
			{
				if ((this._ArpEqCostId != value))
				{
					this.SendPropertyChanging();
					this._ArpEqCostId = value;
					this.SendPropertyChanged("ArpEqCostId");
				}
			}
		}
		
		/// <summary>
		/// This column is declared with the SQL Money type, while RemAmtCurr and the original
		/// amounts use Decimal(18,2), so the two remaining amounts keep different precision in the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemAmt", DbType="Money")]
		public System.Nullable<decimal> RemAmt
		{
			get
			{
				return this._RemAmt;
			}
			set
			{
				if ((this._RemAmt != value))
				{
					this.SendPropertyChanging();
					this._RemAmt = value;
					this.SendPropertyChanged("RemAmt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EqualisedPer", DbType="DateTime")]
		public System.Nullable<System.DateTime> EqualisedPer
		{
			get
			{
				return this._EqualisedPer;
			}
			set
			{
				if ((this._EqualisedPer != value))
				{
					this.SendPropertyChanging();
					this._EqualisedPer = value;
					this.SendPropertyChanged("EqualisedPer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryArpAccId", DbType="Int")]
		public System.Nullable<int> DeliveryArpAccId
		{
			get
			{
				return this._DeliveryArpAccId;
			}
			set
			{
				if ((this._DeliveryArpAccId != value))
				{
					this.SendPropertyChanging();
					this._DeliveryArpAccId = value;
					this.SendPropertyChanged("DeliveryArpAccId");
				}
			}
		}
		
		/// <summary>
		/// Null here is distinct from zero: null writes NULL to the column, while 0 writes a stored
		/// zero amount, and switching between them counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemAmtCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> RemAmtCurr
		{
			get
			{
				return this._RemAmtCurr;
			}
			set
			{
				if ((this._RemAmtCurr != value))
				{
					this.SendPropertyChanging();
					this._RemAmtCurr = value;
					this.SendPropertyChanged("RemAmtCurr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
		public System.Nullable<int> CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}
		
		/// <summary>
		/// Raised with the shared empty arguments just before a mapped field changes; LINQ to SQL
		/// subscribes to it when the instance is attached to a DataContext.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a mapped field has changed, carrying the name of the property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so that a derived class can add work around the notification; the null check
		/// skips raising when nothing is subscribed, for example on an instance no DataContext
		/// tracks.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passing the shared arguments object means every handler gets the same instance
				// for every property.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called by every setter only after its field has taken the new value, so handlers reading
		/// the property see the updated value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new PropertyChangedEventArgs is built per call because each one carries a
				// different property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
