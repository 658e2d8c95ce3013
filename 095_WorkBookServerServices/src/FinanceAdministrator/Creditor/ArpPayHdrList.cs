/*
 * Maps rows of dbo.ArpPayHdrList for LINQ to SQL as a flat record with no associations: ids,
 * dates, names, flags and a total sit side by side as plain columns. Every property setter follows
 * the same sequence: compare with the stored value and return if equal, else call the partial
 * Changing hook with the new value, raise PropertyChanging, store, raise PropertyChanged with the
 * property name, and call the partial Changed hook. No setter validates its value or touches
 * another field, so columns can be set in any order. Limits such as length or required values come
 * only from the mapped database columns.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel;
using ServiceStack.ServiceHost;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    #region ORM Object
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpPayHdrList")]
    public partial class ArpPayHdrList : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		/// <summary>
		/// This instance is shared by all objects and every setter. Its name is empty, so a
		/// PropertyChanging listener is not told which property is changing; only PropertyChanged
		/// carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This is the backing field for the key. Its column has no IsDbGenerated flag, so whatever
		/// this field holds is sent as the key on insert.
		/// </summary>
		private int _ArpPayId;
		
		private int _CompId;
		
		/// <summary>
		/// A new object holds DateTime.MinValue here until CreateDate is assigned, and a SQL Server
		/// datetime column accepts only dates from 1753 on, so CreateDate must be set before
		/// insert.
		/// </summary>
		private System.DateTime _CreateDate;
		
		private int _CreateResId;
		
		/// <summary>
		/// BookDate and BookResId are nullable while CreateDate and CreateResId are not, so an
		/// object can carry creation data with these two left null.
		/// </summary>
		private System.Nullable<System.DateTime> _BookDate;
		
		private System.Nullable<int> _BookResId;
		
		/// <summary>
		/// JournNo is NOT NULL and JournNoDisplay is nullable. They are independent fields, and
		/// nothing here keeps them in step.
		/// </summary>
		private int _JournNo;
		
		private string _Comment;
		
		private System.Nullable<int> _PayModeId;
		
		private System.Nullable<int> _CurrId;
		
		private System.Nullable<System.DateTime> _PayUntilDate;
		
		private System.Nullable<System.DateTime> _FirstPayDate;
		
		private System.Nullable<int> _PayInterval;
		
		private System.Nullable<int> _MaxAdvanceDays;
		
		private System.Nullable<int> _MaxDelayDays;
		
		private System.Nullable<int> _CrFilterPayGroupId;
		
		private System.Nullable<int> _CrFilterArpAccId;
		
		/// <summary>
		/// PaymentFileData and ArpPayStatus map to NVarChar(MAX), so unlike the other string
		/// columns they have no fixed length limit.
		/// </summary>
		private string _PaymentFileData;
		
		private string _ArpPayStatus;
		
		private string _CreateResName;
		
		private string _BookResName;
		
		private string _CompName;
		
		private string _PayModeName;
		
		private string _CurrencyCode;
		
		private System.Nullable<int> _JournNoDisplay;
		
		/// <summary>
		/// IsLocked is stored as an int rather than a bool, so any int value passes through
		/// unchanged; only IsBooked maps to Bit.
		/// </summary>
		private int _IsLocked;
		
		private string _CrFilterAccName;
		
		private string _PayGroupTitle;
		
		private bool _IsBooked;
		
		/// <summary>
		/// The column keeps 19 digits after the point, so a value such as 12.5 is written with
		/// scale 19. The nullable type lets an absent total stay null instead of 0.
		/// </summary>
		private System.Nullable<decimal> _TotalAmount;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// When implemented in another part of this partial class, LINQ to SQL calls OnLoaded after
		/// materializing a row and OnValidate before submitting. C# drops calls to partial methods
		/// that have no implementation, so an unimplemented hook adds no cost to a setter.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnArpPayIdChanging(int value);
		partial void OnArpPayIdChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnCreateDateChanging(System.DateTime value);
		partial void OnCreateDateChanged();
		partial void OnCreateResIdChanging(int value);
		partial void OnCreateResIdChanged();
		partial void OnBookDateChanging(System.Nullable<System.DateTime> value);
		partial void OnBookDateChanged();
		partial void OnBookResIdChanging(System.Nullable<int> value);
		partial void OnBookResIdChanged();
		partial void OnJournNoChanging(int value);
		partial void OnJournNoChanged();
		partial void OnCommentChanging(string value);
		partial void OnCommentChanged();
		partial void OnPayModeIdChanging(System.Nullable<int> value);
		partial void OnPayModeIdChanged();
		partial void OnCurrIdChanging(System.Nullable<int> value);
		partial void OnCurrIdChanged();
		partial void OnPayUntilDateChanging(System.Nullable<System.DateTime> value);
		partial void OnPayUntilDateChanged();
		partial void OnFirstPayDateChanging(System.Nullable<System.DateTime> value);
		partial void OnFirstPayDateChanged();
		partial void OnPayIntervalChanging(System.Nullable<int> value);
		partial void OnPayIntervalChanged();
		partial void OnMaxAdvanceDaysChanging(System.Nullable<int> value);
		partial void OnMaxAdvanceDaysChanged();
		partial void OnMaxDelayDaysChanging(System.Nullable<int> value);
		partial void OnMaxDelayDaysChanged();
		partial void OnCrFilterPayGroupIdChanging(System.Nullable<int> value);
		partial void OnCrFilterPayGroupIdChanged();
		partial void OnCrFilterArpAccIdChanging(System.Nullable<int> value);
		partial void OnCrFilterArpAccIdChanged();
		partial void OnPaymentFileDataChanging(string value);
		partial void OnPaymentFileDataChanged();
		partial void OnArpPayStatusChanging(string value);
		partial void OnArpPayStatusChanged();
		partial void OnCreateResNameChanging(string value);
		partial void OnCreateResNameChanged();
		partial void OnBookResNameChanging(string value);
		partial void OnBookResNameChanged();
		partial void OnCompNameChanging(string value);
		partial void OnCompNameChanged();
		partial void OnPayModeNameChanging(string value);
		partial void OnPayModeNameChanged();
		partial void OnCurrencyCodeChanging(string value);
		partial void OnCurrencyCodeChanged();
		partial void OnJournNoDisplayChanging(System.Nullable<int> value);
		partial void OnJournNoDisplayChanged();
		partial void OnIsLockedChanging(int value);
		partial void OnIsLockedChanged();
		partial void OnCrFilterAccNameChanging(string value);
		partial void OnCrFilterAccNameChanged();
		partial void OnPayGroupTitleChanging(string value);
		partial void OnPayGroupTitleChanged();
		partial void OnIsBookedChanging(bool value);
		partial void OnIsBookedChanged();
		partial void OnTotalAmountChanging(System.Nullable<decimal> value);
		partial void OnTotalAmountChanged();
		#endregion
		
		/// <summary>
		/// No EntityRef needs setting up here, so the constructor only runs the OnCreated hook.
		/// </summary>
		public ArpPayHdrList()
		{
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpPayId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ArpPayId
		{
			get
			{
				return this._ArpPayId;
			}
			set
			{
				// Value types compare with !=, so assigning the same id again returns early and
				// raises nothing.
				if ((this._ArpPayId != value))
				{
					this.OnArpPayIdChanging(value);
					this.SendPropertyChanging();
					this._ArpPayId = value;
					this.SendPropertyChanged("ArpPayId");
					this.OnArpPayIdChanged();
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
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				// DateTime != compares ticks only, so two values with equal ticks but a different
				// Kind count as equal and do not raise a change.
				if ((this._CreateDate != value))
				{
					this.OnCreateDateChanging(value);
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
					this.OnCreateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateResId", DbType="Int NOT NULL")]
		public int CreateResId
		{
			get
			{
				return this._CreateResId;
			}
			set
			{
				if ((this._CreateResId != value))
				{
					this.OnCreateResIdChanging(value);
					this.SendPropertyChanging();
					this._CreateResId = value;
					this.SendPropertyChanged("CreateResId");
					this.OnCreateResIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BookDate
		{
			get
			{
				return this._BookDate;
			}
			set
			{
				// For nullable dates, null to a date or a date to null counts as a change, while
				// null to null does not.
				if ((this._BookDate != value))
				{
					this.OnBookDateChanging(value);
					this.SendPropertyChanging();
					this._BookDate = value;
					this.SendPropertyChanged("BookDate");
					this.OnBookDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookResId", DbType="Int")]
		public System.Nullable<int> BookResId
		{
			get
			{
				return this._BookResId;
			}
			set
			{
				if ((this._BookResId != value))
				{
					this.OnBookResIdChanging(value);
					this.SendPropertyChanging();
					this._BookResId = value;
					this.SendPropertyChanged("BookResId");
					this.OnBookResIdChanged();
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
					this.OnJournNoChanging(value);
					this.SendPropertyChanging();
					this._JournNo = value;
					this.SendPropertyChanged("JournNo");
					this.OnJournNoChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length; a Comment over 255 characters is refused only by the
		/// database column when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="nvarchar(255)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				// String != compares content, so a new string with the same text returns early.
				// The comparison is case-sensitive, so "abc" to "ABC" does raise both events.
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
		/// PayModeId and PayModeName are separate columns, and nothing here derives one from the
		/// other.
		/// </summary>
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
					this.OnPayModeIdChanging(value);
					this.SendPropertyChanging();
					this._PayModeId = value;
					this.SendPropertyChanged("PayModeId");
					this.OnPayModeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrId", DbType="Int")]
		public System.Nullable<int> CurrId
		{
			get
			{
				return this._CurrId;
			}
			set
			{
				if ((this._CurrId != value))
				{
					this.OnCurrIdChanging(value);
					this.SendPropertyChanging();
					this._CurrId = value;
					this.SendPropertyChanged("CurrId");
					this.OnCurrIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayUntilDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PayUntilDate
		{
			get
			{
				return this._PayUntilDate;
			}
			set
			{
				if ((this._PayUntilDate != value))
				{
					this.OnPayUntilDateChanging(value);
					this.SendPropertyChanging();
					this._PayUntilDate = value;
					this.SendPropertyChanged("PayUntilDate");
					this.OnPayUntilDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstPayDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FirstPayDate
		{
			get
			{
				return this._FirstPayDate;
			}
			set
			{
				if ((this._FirstPayDate != value))
				{
					this.OnFirstPayDateChanging(value);
					this.SendPropertyChanging();
					this._FirstPayDate = value;
					this.SendPropertyChanged("FirstPayDate");
					this.OnFirstPayDateChanged();
				}
			}
		}
		
		/// <summary>
		/// PayInterval, MaxAdvanceDays and MaxDelayDays accept any int or null; no range or sign is
		/// checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayInterval", DbType="Int")]
		public System.Nullable<int> PayInterval
		{
			get
			{
				return this._PayInterval;
			}
			set
			{
				if ((this._PayInterval != value))
				{
					this.OnPayIntervalChanging(value);
					this.SendPropertyChanging();
					this._PayInterval = value;
					this.SendPropertyChanged("PayInterval");
					this.OnPayIntervalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxAdvanceDays", DbType="Int")]
		public System.Nullable<int> MaxAdvanceDays
		{
			get
			{
				return this._MaxAdvanceDays;
			}
			set
			{
				if ((this._MaxAdvanceDays != value))
				{
					this.OnMaxAdvanceDaysChanging(value);
					this.SendPropertyChanging();
					this._MaxAdvanceDays = value;
					this.SendPropertyChanged("MaxAdvanceDays");
					this.OnMaxAdvanceDaysChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxDelayDays", DbType="Int")]
		public System.Nullable<int> MaxDelayDays
		{
			get
			{
				return this._MaxDelayDays;
			}
			set
			{
				if ((this._MaxDelayDays != value))
				{
					this.OnMaxDelayDaysChanging(value);
					this.SendPropertyChanging();
					this._MaxDelayDays = value;
					this.SendPropertyChanged("MaxDelayDays");
					this.OnMaxDelayDaysChanged();
				}
			}
		}
		
		/// <summary>
		/// The CrFilter ids and the name and title strings are stored independently, and no setter
		/// links an id to its text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrFilterPayGroupId", DbType="Int")]
		public System.Nullable<int> CrFilterPayGroupId
		{
			get
			{
				return this._CrFilterPayGroupId;
			}
			set
			{
				if ((this._CrFilterPayGroupId != value))
				{
					this.OnCrFilterPayGroupIdChanging(value);
					this.SendPropertyChanging();
					this._CrFilterPayGroupId = value;
					this.SendPropertyChanged("CrFilterPayGroupId");
					this.OnCrFilterPayGroupIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrFilterArpAccId", DbType="Int")]
		public System.Nullable<int> CrFilterArpAccId
		{
			get
			{
				return this._CrFilterArpAccId;
			}
			set
			{
				if ((this._CrFilterArpAccId != value))
				{
					this.OnCrFilterArpAccIdChanging(value);
					this.SendPropertyChanging();
					this._CrFilterArpAccId = value;
					this.SendPropertyChanged("CrFilterArpAccId");
					this.OnCrFilterArpAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentFileData", DbType="NVarChar(MAX)")]
		public string PaymentFileData
		{
			get
			{
				return this._PaymentFileData;
			}
			set
			{
				if ((this._PaymentFileData != value))
				{
					this.OnPaymentFileDataChanging(value);
					this.SendPropertyChanging();
					this._PaymentFileData = value;
					this.SendPropertyChanged("PaymentFileData");
					this.OnPaymentFileDataChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpPayStatus", DbType="NVarChar(MAX)")]
		public string ArpPayStatus
		{
			get
			{
				return this._ArpPayStatus;
			}
			set
			{
				if ((this._ArpPayStatus != value))
				{
					this.OnArpPayStatusChanging(value);
					this.SendPropertyChanging();
					this._ArpPayStatus = value;
					this.SendPropertyChanged("ArpPayStatus");
					this.OnArpPayStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateResName", DbType="NVarChar(255)")]
		public string CreateResName
		{
			get
			{
				return this._CreateResName;
			}
			set
			{
				if ((this._CreateResName != value))
				{
					this.OnCreateResNameChanging(value);
					this.SendPropertyChanging();
					this._CreateResName = value;
					this.SendPropertyChanged("CreateResName");
					this.OnCreateResNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookResName", DbType="NVarChar(255)")]
		public string BookResName
		{
			get
			{
				return this._BookResName;
			}
			set
			{
				if ((this._BookResName != value))
				{
					this.OnBookResNameChanging(value);
					this.SendPropertyChanging();
					this._BookResName = value;
					this.SendPropertyChanged("BookResName");
					this.OnBookResNameChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks CompName as required in the mapping, yet this setter still accepts
		/// null; only the NOT NULL column rejects it when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CompName
		{
			get
			{
				return this._CompName;
			}
			set
			{
				if ((this._CompName != value))
				{
					this.OnCompNameChanging(value);
					this.SendPropertyChanging();
					this._CompName = value;
					this.SendPropertyChanged("CompName");
					this.OnCompNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeName", DbType="nvarchar(255)")]
		public string PayModeName
		{
			get
			{
				return this._PayModeName;
			}
			set
			{
				if ((this._PayModeName != value))
				{
					this.OnPayModeNameChanging(value);
					this.SendPropertyChanging();
					this._PayModeName = value;
					this.SendPropertyChanged("PayModeName");
					this.OnPayModeNameChanged();
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 10 characters, and the setter does not enforce this.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(10)")]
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
					this.OnCurrencyCodeChanging(value);
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
					this.OnCurrencyCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNoDisplay", DbType="Int")]
		public System.Nullable<int> JournNoDisplay
		{
			get
			{
				return this._JournNoDisplay;
			}
			set
			{
				if ((this._JournNoDisplay != value))
				{
					this.OnJournNoDisplayChanging(value);
					this.SendPropertyChanging();
					this._JournNoDisplay = value;
					this.SendPropertyChanged("JournNoDisplay");
					this.OnJournNoDisplayChanged();
				}
			}
		}
		
		/// <summary>
		/// The value compares as an int, so any change, for example 1 to 2, raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLocked", DbType="Int NOT NULL")]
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
					this.OnIsLockedChanging(value);
					this.SendPropertyChanging();
					this._IsLocked = value;
					this.SendPropertyChanged("IsLocked");
					this.OnIsLockedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrFilterAccName", DbType="nvarchar(255)")]
		public string CrFilterAccName
		{
			get
			{
				return this._CrFilterAccName;
			}
			set
			{
				if ((this._CrFilterAccName != value))
				{
					this.OnCrFilterAccNameChanging(value);
					this.SendPropertyChanging();
					this._CrFilterAccName = value;
					this.SendPropertyChanged("CrFilterAccName");
					this.OnCrFilterAccNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayGroupTitle", DbType="nvarchar(100)")]
		public string PayGroupTitle
		{
			get
			{
				return this._PayGroupTitle;
			}
			set
			{
				if ((this._PayGroupTitle != value))
				{
					this.OnPayGroupTitleChanging(value);
					this.SendPropertyChanging();
					this._PayGroupTitle = value;
					this.SendPropertyChanged("PayGroupTitle");
					this.OnPayGroupTitleChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a new object starts as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBooked", DbType="Bit NOT NULL")]
		public bool IsBooked
		{
			get
			{
				return this._IsBooked;
			}
			set
			{
				if ((this._IsBooked != value))
				{
					this.OnIsBookedChanging(value);
					this.SendPropertyChanging();
					this._IsBooked = value;
					this.SendPropertyChanged("IsBooked");
					this.OnIsBookedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalAmount", DbType="Decimal(38,19)")]
		public System.Nullable<decimal> TotalAmount
		{
			get
			{
				return this._TotalAmount;
			}
			set
			{
				// Decimal equality ignores scale, so replacing 10.0 with 10.00 returns early,
				// while replacing null with 0 raises both events.
				if ((this._TotalAmount != value))
				{
					this.OnTotalAmountChanging(value);
					this.SendPropertyChanging();
					this._TotalAmount = value;
					this.SendPropertyChanged("TotalAmount");
					this.OnTotalAmountChanged();
				}
			}
		}

		/// <summary>
		/// LINQ to SQL listens to PropertyChanging to record original values before the first
		/// change, which is why every setter raises it before storing the new value.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null test skips the call when no one listens. The method is virtual, so a subclass
		/// may override how notifications are sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built per call from the literal name each setter
		/// passes. Renaming a property without changing that literal leaves listeners seeing the
		/// old name.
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
