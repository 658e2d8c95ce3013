/*
 * These classes map two SQL Server tables, dbo.JobInvoiceAccrualDetailLine and
 * dbo.RichTextStorage, to LINQ to SQL entities, and define EnumTableResult as a plain result shape
 * with two columns. In the two table classes, each property setter runs the same steps: it returns
 * if the new value equals the stored one; otherwise it calls a per-property Changing hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged with the property name, and calls a
 * per-property Changed hook. A DataContext and data-bound UI can track edits through these events,
 * so writes should go through the properties rather than the backing fields. EnumTableResult has
 * no events and no hooks.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace WorkBook.Server.Services.FinanceAdministrator.Weekly {

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobInvoiceAccrualDetailLine")]
	public partial class JobInvoiceAccrualDetailLine : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// event from this class, so no allocation happens per change. Because the name is empty, a
		/// PropertyChanging listener cannot tell which property is about to change; it must wait
		/// for PropertyChanged, which carries the real name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity primary key. It is 0 on a new object until the database
		/// assigns a value on insert.
		/// </summary>
		private int _JobInvoiceAccrualDetailLineId;
		
		/// <summary>
		/// Maps to an Int NOT NULL column, so it cannot hold null. A new object holds 0 until a
		/// value is assigned.
		/// </summary>
		private int _JobInvoiceAccrualDetailId;
		
		private int _JobInvoiceAccrualId;
		
		/// <summary>
		/// Maps to a Bit NOT NULL column. It starts as false on a new object, and that false is
		/// stored if it is never set.
		/// </summary>
		private bool _DoSelect;
		
		private int _ArpAccId;
		
		/// <summary>
		/// Nullable value fields like this one map to columns that allow NULL. They start as null,
		/// and null is written back as a database NULL.
		/// </summary>
		private System.Nullable<int> _InterestNoteType;
		
		/// <summary>
		/// String fields start as null. Null and an empty string are different values here, and
		/// either one passes through the setter unchanged.
		/// </summary>
		private string _DebtorNumber;
		
		private string _DebtorName;
		
		private System.Nullable<int> _InvoiceId;
		
		private string _InvoiceNumber;
		
		private System.Nullable<System.DateTime> _DueDate;
		
		private System.Nullable<System.DateTime> _CalculationDate;
		
		private System.Nullable<int> _DueDays;
		
		/// <summary>
		/// Amount fields are nullable decimals. Null means no value is stored, which is different
		/// from 0.00.
		/// </summary>
		private System.Nullable<decimal> _BalanceAmount;
		
		private System.Nullable<decimal> _RateOfInterestPercent;
		
		private System.Nullable<decimal> _AccrualOfInterestAmount;
		
		private System.Nullable<decimal> _AccrualPreviousAmount;
		
		private System.Nullable<decimal> _AccrualRestAmount;
		
		private System.Nullable<decimal> _ReminderChargeAmount;
		
		private System.Nullable<decimal> _PostAmount;
		
		private string _LineText;
		
		private System.Nullable<System.DateTime> _PostDate;
		
		private System.Nullable<int> _JournalNumber;
		
		private System.Nullable<System.DateTime> _ApproveDate;
		
		private System.Nullable<int> _ApprovedBy;
		
		private System.Nullable<int> _UpdateResourceId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<System.DateTime> _LastCalculationDate;

		#region Extensibility Method Definitions
		/// <summary>
		/// These partial hooks have no body in this part of the class. If no other part of the
		/// partial class implements one, its call in the setter does nothing. An implementation can
		/// read the incoming value in a Changing hook, before the field is overwritten.
		/// </summary>
		partial void OnCreated();
		partial void OnJobInvoiceAccrualDetailLineIdChanging(int value);
		partial void OnJobInvoiceAccrualDetailLineIdChanged();
		partial void OnJobInvoiceAccrualDetailIdChanging(int value);
		partial void OnJobInvoiceAccrualDetailIdChanged();
		partial void OnJobInvoiceAccrualIdChanging(int value);
		partial void OnJobInvoiceAccrualIdChanged();
		partial void OnDoSelectChanging(bool value);
		partial void OnDoSelectChanged();
		partial void OnArpAccIdChanging(int value);
		partial void OnArpAccIdChanged();
		partial void OnInterestNoteTypeChanging(System.Nullable<int> value);
		partial void OnInterestNoteTypeChanged();
		partial void OnDebtorNumberChanging(string value);
		partial void OnDebtorNumberChanged();
		partial void OnDebtorNameChanging(string value);
		partial void OnDebtorNameChanged();
		partial void OnInvoiceIdChanging(System.Nullable<int> value);
		partial void OnInvoiceIdChanged();
		partial void OnInvoiceNumberChanging(string value);
		partial void OnInvoiceNumberChanged();
		partial void OnDueDateChanging(System.Nullable<System.DateTime> value);
		partial void OnDueDateChanged();
		partial void OnCalculationDateChanging(System.Nullable<System.DateTime> value);
		partial void OnCalculationDateChanged();
		partial void OnDueDaysChanging(System.Nullable<int> value);
		partial void OnDueDaysChanged();
		partial void OnBalanceAmountChanging(System.Nullable<decimal> value);
		partial void OnBalanceAmountChanged();
		partial void OnRateOfInterestPercentChanging(System.Nullable<decimal> value);
		partial void OnRateOfInterestPercentChanged();
		partial void OnAccrualOfInterestAmountChanging(System.Nullable<decimal> value);
		partial void OnAccrualOfInterestAmountChanged();
		partial void OnAccrualPreviousAmountChanging(System.Nullable<decimal> value);
		partial void OnAccrualPreviousAmountChanged();
		partial void OnAccrualRestAmountChanging(System.Nullable<decimal> value);
		partial void OnAccrualRestAmountChanged();
		partial void OnReminderChargeAmountChanging(System.Nullable<decimal> value);
		partial void OnReminderChargeAmountChanged();
		partial void OnPostAmountChanging(System.Nullable<decimal> value);
		partial void OnPostAmountChanged();
		partial void OnLineTextChanging(string value);
		partial void OnLineTextChanged();
		partial void OnPostDateChanging(System.Nullable<System.DateTime> value);
		partial void OnPostDateChanged();
		partial void OnJournalNumberChanging(System.Nullable<int> value);
		partial void OnJournalNumberChanged();
		partial void OnApproveDateChanging(System.Nullable<System.DateTime> value);
		partial void OnApproveDateChanged();
		partial void OnApprovedByChanging(System.Nullable<int> value);
		partial void OnApprovedByChanged();
		partial void OnUpdateResourceIdChanging(System.Nullable<int> value);
		partial void OnUpdateResourceIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnLastCalculationDateChanging(System.Nullable<System.DateTime> value);
		partial void OnLastCalculationDateChanged();
		#endregion

		/// <summary>
		/// Only OnCreated runs here. Fields keep their type defaults (0, false, null) without going
		/// through the setters, so no change events fire during construction.
		/// </summary>
		public JobInvoiceAccrualDetailLine()
		{
			OnCreated();
		}

		/// <summary>
		/// IsDbGenerated together with AutoSync.OnInsert means the database assigns this key and
		/// LINQ to SQL reads it back into the object after an insert. New rows should leave it at 0
		/// and not set it by hand.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobInvoiceAccrualDetailLineId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int JobInvoiceAccrualDetailLineId
		{
			get
			{
				return this._JobInvoiceAccrualDetailLineId;
			}
			set
			{
				// The equality guard skips the hooks and both events when the same value is
				// assigned again. For example, setting 42 twice raises notifications only on the
				// first assignment.
				if ((this._JobInvoiceAccrualDetailLineId != value))
				{
					this.OnJobInvoiceAccrualDetailLineIdChanging(value);
					// PropertyChanging is raised before the field is overwritten, so a listener
					// such as a change tracker can still read the old value. If the assignment
					// came first, that original value would already be lost.
					this.SendPropertyChanging();
					this._JobInvoiceAccrualDetailLineId = value;
					// PropertyChanged comes after the store, so handlers that read the property
					// see the new value.
					this.SendPropertyChanged("JobInvoiceAccrualDetailLineId");
					this.OnJobInvoiceAccrualDetailLineIdChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL columns are mapped to non-nullable int, so the database constraint also holds
		/// in the object model.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobInvoiceAccrualDetailId", DbType="Int NOT NULL")]
		public int JobInvoiceAccrualDetailId
		{
			get
			{
				return this._JobInvoiceAccrualDetailId;
			}
			set
			{
				if ((this._JobInvoiceAccrualDetailId != value))
				{
					this.OnJobInvoiceAccrualDetailIdChanging(value);
					this.SendPropertyChanging();
					this._JobInvoiceAccrualDetailId = value;
					this.SendPropertyChanged("JobInvoiceAccrualDetailId");
					this.OnJobInvoiceAccrualDetailIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobInvoiceAccrualId", DbType="Int NOT NULL")]
		public int JobInvoiceAccrualId
		{
			get
			{
				return this._JobInvoiceAccrualId;
			}
			set
			{
				if ((this._JobInvoiceAccrualId != value))
				{
					this.OnJobInvoiceAccrualIdChanging(value);
					this.SendPropertyChanging();
					this._JobInvoiceAccrualId = value;
					this.SendPropertyChanged("JobInvoiceAccrualId");
					this.OnJobInvoiceAccrualIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoSelect", DbType="Bit NOT NULL")]
		public bool DoSelect
		{
			get
			{
				return this._DoSelect;
			}
			set
			{
				if ((this._DoSelect != value))
				{
					this.OnDoSelectChanging(value);
					this.SendPropertyChanging();
					this._DoSelect = value;
					this.SendPropertyChanged("DoSelect");
					this.OnDoSelectChanged();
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
					this.OnArpAccIdChanging(value);
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
					this.OnArpAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterestNoteType", DbType="Int")]
		public System.Nullable<int> InterestNoteType
		{
			get
			{
				return this._InterestNoteType;
			}
			set
			{
				// For Nullable<int>, != compares both whether a value is present and the value
				// itself. Null to null counts as no change and raises no events, while null to 3,
				// or 3 to null, counts as a change and raises both.
				if ((this._InterestNoteType != value))
				{
					this.OnInterestNoteTypeChanging(value);
					this.SendPropertyChanging();
					this._InterestNoteType = value;
					this.SendPropertyChanged("InterestNoteType");
					this.OnInterestNoteTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorNumber", DbType="NVarChar(50)")]
		public string DebtorNumber
		{
			get
			{
				return this._DebtorNumber;
			}
			set
			{
				// String != compares the text, not references. Assigning an equal string from
				// another source therefore raises no events.
				if ((this._DebtorNumber != value))
				{
					this.OnDebtorNumberChanging(value);
					this.SendPropertyChanging();
					this._DebtorNumber = value;
					this.SendPropertyChanged("DebtorNumber");
					this.OnDebtorNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) has no fixed length. DebtorNumber next to it is declared NVarChar(50);
		/// neither setter checks length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorName", DbType="NVarChar(MAX)")]
		public string DebtorName
		{
			get
			{
				return this._DebtorName;
			}
			set
			{
				if ((this._DebtorName != value))
				{
					this.OnDebtorNameChanging(value);
					this.SendPropertyChanging();
					this._DebtorName = value;
					this.SendPropertyChanged("DebtorName");
					this.OnDebtorNameChanged();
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
					this.OnInvoiceIdChanging(value);
					this.SendPropertyChanging();
					this._InvoiceId = value;
					this.SendPropertyChanged("InvoiceId");
					this.OnInvoiceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumber", DbType="NVarChar(50)")]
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
					this.OnInvoiceNumberChanging(value);
					this.SendPropertyChanging();
					this._InvoiceNumber = value;
					this.SendPropertyChanged("InvoiceNumber");
					this.OnInvoiceNumberChanged();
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
					this.OnDueDateChanging(value);
					this.SendPropertyChanging();
					this._DueDate = value;
					this.SendPropertyChanged("DueDate");
					this.OnDueDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalculationDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CalculationDate
		{
			get
			{
				return this._CalculationDate;
			}
			set
			{
				if ((this._CalculationDate != value))
				{
					this.OnCalculationDateChanging(value);
					this.SendPropertyChanging();
					this._CalculationDate = value;
					this.SendPropertyChanged("CalculationDate");
					this.OnCalculationDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DueDays", DbType="Int")]
		public System.Nullable<int> DueDays
		{
			get
			{
				return this._DueDays;
			}
			set
			{
				if ((this._DueDays != value))
				{
					this.OnDueDaysChanging(value);
					this.SendPropertyChanging();
					this._DueDays = value;
					this.SendPropertyChanged("DueDays");
					this.OnDueDaysChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two digits after the point. For example, 1234.5 is stored as
		/// 1234.50, and up to 16 digits may come before the point.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> BalanceAmount
		{
			get
			{
				return this._BalanceAmount;
			}
			set
			{
				if ((this._BalanceAmount != value))
				{
					this.OnBalanceAmountChanging(value);
					this.SendPropertyChanging();
					this._BalanceAmount = value;
					this.SendPropertyChanged("BalanceAmount");
					this.OnBalanceAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2) leaves only three digits before the point, so the largest value this column
		/// can hold is 999.99. An example that fits is 8.50.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateOfInterestPercent", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> RateOfInterestPercent
		{
			get
			{
				return this._RateOfInterestPercent;
			}
			set
			{
				if ((this._RateOfInterestPercent != value))
				{
					this.OnRateOfInterestPercentChanging(value);
					this.SendPropertyChanging();
					this._RateOfInterestPercent = value;
					this.SendPropertyChanged("RateOfInterestPercent");
					this.OnRateOfInterestPercentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccrualOfInterestAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AccrualOfInterestAmount
		{
			get
			{
				return this._AccrualOfInterestAmount;
			}
			set
			{
				if ((this._AccrualOfInterestAmount != value))
				{
					this.OnAccrualOfInterestAmountChanging(value);
					this.SendPropertyChanging();
					this._AccrualOfInterestAmount = value;
					this.SendPropertyChanged("AccrualOfInterestAmount");
					this.OnAccrualOfInterestAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccrualPreviousAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AccrualPreviousAmount
		{
			get
			{
				return this._AccrualPreviousAmount;
			}
			set
			{
				if ((this._AccrualPreviousAmount != value))
				{
					this.OnAccrualPreviousAmountChanging(value);
					this.SendPropertyChanging();
					this._AccrualPreviousAmount = value;
					this.SendPropertyChanged("AccrualPreviousAmount");
					this.OnAccrualPreviousAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccrualRestAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AccrualRestAmount
		{
			get
			{
				return this._AccrualRestAmount;
			}
			set
			{
				if ((this._AccrualRestAmount != value))
				{
					this.OnAccrualRestAmountChanging(value);
					this.SendPropertyChanging();
					this._AccrualRestAmount = value;
					this.SendPropertyChanged("AccrualRestAmount");
					this.OnAccrualRestAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderChargeAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ReminderChargeAmount
		{
			get
			{
				return this._ReminderChargeAmount;
			}
			set
			{
				if ((this._ReminderChargeAmount != value))
				{
					this.OnReminderChargeAmountChanging(value);
					this.SendPropertyChanging();
					this._ReminderChargeAmount = value;
					this.SendPropertyChanged("ReminderChargeAmount");
					this.OnReminderChargeAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PostAmount
		{
			get
			{
				return this._PostAmount;
			}
			set
			{
				if ((this._PostAmount != value))
				{
					this.OnPostAmountChanging(value);
					this.SendPropertyChanging();
					this._PostAmount = value;
					this.SendPropertyChanged("PostAmount");
					this.OnPostAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// The 50-character limit exists only in the mapping attribute. The setter accepts a string
		/// of any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineText", DbType="NVarChar(50)")]
		public string LineText
		{
			get
			{
				return this._LineText;
			}
			set
			{
				if ((this._LineText != value))
				{
					this.OnLineTextChanging(value);
					this.SendPropertyChanging();
					this._LineText = value;
					this.SendPropertyChanged("LineText");
					this.OnLineTextChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalNumber", DbType="Int")]
		public System.Nullable<int> JournalNumber
		{
			get
			{
				return this._JournalNumber;
			}
			set
			{
				if ((this._JournalNumber != value))
				{
					this.OnJournalNumberChanging(value);
					this.SendPropertyChanging();
					this._JournalNumber = value;
					this.SendPropertyChanged("JournalNumber");
					this.OnJournalNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproveDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApproveDate
		{
			get
			{
				return this._ApproveDate;
			}
			set
			{
				if ((this._ApproveDate != value))
				{
					this.OnApproveDateChanging(value);
					this.SendPropertyChanging();
					this._ApproveDate = value;
					this.SendPropertyChanged("ApproveDate");
					this.OnApproveDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedBy", DbType="Int")]
		public System.Nullable<int> ApprovedBy
		{
			get
			{
				return this._ApprovedBy;
			}
			set
			{
				if ((this._ApprovedBy != value))
				{
					this.OnApprovedByChanging(value);
					this.SendPropertyChanging();
					this._ApprovedBy = value;
					this.SendPropertyChanged("ApprovedBy");
					this.OnApprovedByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResourceId", DbType="Int")]
		public System.Nullable<int> UpdateResourceId
		{
			get
			{
				return this._UpdateResourceId;
			}
			set
			{
				if ((this._UpdateResourceId != value))
				{
					this.OnUpdateResourceIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResourceId = value;
					this.SendPropertyChanged("UpdateResourceId");
					this.OnUpdateResourceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastCalculationDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastCalculationDate
		{
			get
			{
				return this._LastCalculationDate;
			}
			set
			{
				if ((this._LastCalculationDate != value))
				{
					this.OnLastCalculationDateChanging(value);
					this.SendPropertyChanging();
					this._LastCalculationDate = value;
					this.SendPropertyChanged("LastCalculationDate");
					this.OnLastCalculationDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Both events are raised only through the two Send methods below. They are null until a
		/// listener subscribes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with the shared empty-name arguments. When nothing is
		/// subscribed, it does nothing. Being protected virtual, it lets a derived class change how
		/// notification happens for every property at once.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Every property passes the same args object here, so the event carries no
				// property name.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raises PropertyChanged with the name passed in by the setter. That name is a literal
		/// string in each setter, so renaming a property also means updating that string.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new PropertyChangedEventArgs is created on each call because each carries a
				// different property name. This differs from the shared object used for
				// PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RichTextStorage")]
	public partial class RichTextStorage : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This is a separate static instance from the one in JobInvoiceAccrualDetailLine, and it
		/// is used the same way: one empty-name argument for every PropertyChanging event in this
		/// class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RichTextStorageId;
		
		private System.Nullable<System.DateTime> _Created;
		
		private System.Nullable<System.DateTime> _LastModified;
		
		private System.Nullable<int> _LastModifiedByRessId;
		
		private string _PlainText;
		
		private int _RefType;
		
		private int _RefId;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnRichTextStorageIdChanging(int value);
		partial void OnRichTextStorageIdChanged();
		partial void OnCreatedChanging(System.Nullable<System.DateTime> value);
		partial void OnCreatedChanged();
		partial void OnLastModifiedChanging(System.Nullable<System.DateTime> value);
		partial void OnLastModifiedChanged();
		partial void OnLastModifiedByRessIdChanging(System.Nullable<int> value);
		partial void OnLastModifiedByRessIdChanged();
		partial void OnPlainTextChanging(string value);
		partial void OnPlainTextChanged();
		partial void OnRefTypeChanging(int value);
		partial void OnRefTypeChanged();
		partial void OnRefIdChanging(int value);
		partial void OnRefIdChanged();
		#endregion

		/// <summary>
		/// As with the other entity, only OnCreated runs. RefType and RefId start at 0, and the
		/// nullable fields start at null.
		/// </summary>
		public RichTextStorage()
		{
			OnCreated();
		}

		/// <summary>
		/// This is the identity key, generated by the database and read back after an insert
		/// through AutoSync.OnInsert. New objects should leave it at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RichTextStorageId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RichTextStorageId
		{
			get
			{
				return this._RichTextStorageId;
			}
			set
			{
				if ((this._RichTextStorageId != value))
				{
					this.OnRichTextStorageIdChanging(value);
					this.SendPropertyChanging();
					this._RichTextStorageId = value;
					this.SendPropertyChanged("RichTextStorageId");
					this.OnRichTextStorageIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Created has the same name as the OnCreated construction hook, so its property hooks are
		/// named OnCreatedChanging and OnCreatedChanged. These are separate from OnCreated, which
		/// runs only in the constructor.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Created", DbType="DateTime")]
		public System.Nullable<System.DateTime> Created
		{
			get
			{
				return this._Created;
			}
			set
			{
				if ((this._Created != value))
				{
					this.OnCreatedChanging(value);
					this.SendPropertyChanging();
					this._Created = value;
					this.SendPropertyChanged("Created");
					this.OnCreatedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastModified", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastModified
		{
			get
			{
				return this._LastModified;
			}
			set
			{
				if ((this._LastModified != value))
				{
					this.OnLastModifiedChanging(value);
					this.SendPropertyChanging();
					this._LastModified = value;
					this.SendPropertyChanged("LastModified");
					this.OnLastModifiedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastModifiedByRessId", DbType="Int")]
		public System.Nullable<int> LastModifiedByRessId
		{
			get
			{
				return this._LastModifiedByRessId;
			}
			set
			{
				if ((this._LastModifiedByRessId != value))
				{
					this.OnLastModifiedByRessIdChanging(value);
					this.SendPropertyChanging();
					this._LastModifiedByRessId = value;
					this.SendPropertyChanged("LastModifiedByRessId");
					this.OnLastModifiedByRessIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlainText", DbType="NVarChar(MAX)")]
		public string PlainText
		{
			get
			{
				return this._PlainText;
			}
			set
			{
				if ((this._PlainText != value))
				{
					this.OnPlainTextChanging(value);
					this.SendPropertyChanging();
					this._PlainText = value;
					this.SendPropertyChanged("PlainText");
					this.OnPlainTextChanged();
				}
			}
		}
		
		/// <summary>
		/// RefType and RefId are both Int NOT NULL, so together they always hold a pair of
		/// integers. If a caller never sets them, 0 is what gets inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType", DbType="Int NOT NULL")]
		public int RefType
		{
			get
			{
				return this._RefType;
			}
			set
			{
				if ((this._RefType != value))
				{
					this.OnRefTypeChanging(value);
					this.SendPropertyChanging();
					this._RefType = value;
					this.SendPropertyChanged("RefType");
					this.OnRefTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int NOT NULL")]
		public int RefId
		{
			get
			{
				return this._RefId;
			}
			set
			{
				if ((this._RefId != value))
				{
					this.OnRefIdChanging(value);
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
					this.OnRefIdChanged();
				}
			}
		}
		
		/// <summary>
		/// These events work the same way as in JobInvoiceAccrualDetailLine: PropertyChanging is
		/// raised before each store, and PropertyChanged after it.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with the class's shared empty-name arguments, or does nothing
		/// when there are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raises PropertyChanged with the literal property name that the calling setter supplies.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// This class has column attributes but no Table attribute, no events and no partial hooks. It
	/// can receive query results but is not a tracked table entity. Each object holds one EnumVal
	/// and EnumDescr pair as returned by a query.
	/// </summary>
	public class EnumTableResult
	{
		
		private System.Nullable<int> _EnumVal;
		
		private string _EnumDescr;

		public EnumTableResult()
		{
		}

		/// <summary>
		/// The column attribute maps a result column named EnumVal onto this field through Storage.
		/// A NULL in that column arrives as a null int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int")]
		public System.Nullable<int> EnumVal
		{
			get
			{
				return this._EnumVal;
			}
			set
			{
				// The guard only avoids a redundant write. Unlike the entity classes, no
				// notification follows, so no listener learns about the change.
				if ((this._EnumVal != value))
				{
					this._EnumVal = value;
				}
			}
		}
		
		/// <summary>
		/// The description column is declared NVarChar(1000). As elsewhere, the setter does not
		/// check length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", DbType="NVarChar(1000)")]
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
					this._EnumDescr = value;
				}
			}
		}
	}
}
