/*
 * Maps one row of the dbo.JobInvoiceAccrualDetail table to an object for LINQ to SQL, with one
 * private field, one public column property and one pair of partial hooks per column. Every setter
 * runs the same guarded sequence, and only when the new value differs from the stored one: the
 * Changing hook, SendPropertyChanging, the field write, SendPropertyChanged with the property
 * name, then the Changed hook. The two events let a DataContext's change tracker and any bound
 * listener see edits. The partial hooks let another part of this partial class add checks or side
 * effects without touching these members.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.FinanceAdministrator.Weekly {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobInvoiceAccrualDetail")]
	public partial class JobInvoiceAccrualDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared args object with an empty property name is passed on every
		/// PropertyChanging raise, so no allocation happens per edit. Listeners therefore cannot
		/// tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		/// <summary>
		/// Backing field for the identity key; on a new object it stays 0 until the database
		/// assigns a value on insert.
		/// </summary>
		private int _JobInvoiceAccrualDetailId;
		
		private int _JobInvoiceAccrualId;
		
		/// <summary>
		/// Defaults to false on a new object, and that false is what gets inserted if nothing sets
		/// it.
		/// </summary>
		private bool _DoSelect;
		
		private int _ArpAccId;
		
		private string _DebtorNumber;
		
		private string _DebtorName;
		
		/// <summary>
		/// Nullable fields map to columns that allow NULL; a null here is written as NULL, not as
		/// 0.
		/// </summary>
		private System.Nullable<int> _InvoiceId;
		
		private string _InvoiceNumber;
		
		private System.Nullable<System.DateTime> _DueDate;
		
		private System.Nullable<System.DateTime> _CalculationDate;
		
		private System.Nullable<int> _DueDays;
		
		private System.Nullable<decimal> _BalanceAmount;
		
		private System.Nullable<decimal> _RateOfInterestPercent;
		
		private System.Nullable<decimal> _AccrualOfInterestAmount;
		
		private System.Nullable<decimal> _AccrualPreviousAmount;
		
		private System.Nullable<decimal> _AccrualRestAmount;
		
		private System.Nullable<decimal> _ReminderChargeAmount;
		
		private System.Nullable<decimal> _PostAmount;
		
		private System.Nullable<System.DateTime> _PostDate;
		
		private System.Nullable<int> _JournalNumber;
		
		private System.Nullable<System.DateTime> _ApproveDate;
		
		private System.Nullable<int> _ApprovedBy;
		
		private System.Nullable<int> _UpdateResourceId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _ReportLayoutId;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Runs at the end of the constructor. Like every partial method below, if no other part of the
    /// class implements it, the call does nothing and the setters only raise the two events.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Changing hooks receive the incoming value while the field still holds the old one. An
    /// exception thrown here leaves the field unchanged and raises neither event.
    /// </summary>
    partial void OnJobInvoiceAccrualDetailIdChanging(int value);
    /// <summary>
    /// Changed hooks run after PropertyChanged, when the field already holds the new value.
    /// </summary>
    partial void OnJobInvoiceAccrualDetailIdChanged();
    partial void OnJobInvoiceAccrualIdChanging(int value);
    partial void OnJobInvoiceAccrualIdChanged();
    partial void OnDoSelectChanging(bool value);
    partial void OnDoSelectChanged();
    partial void OnArpAccIdChanging(int value);
    partial void OnArpAccIdChanged();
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
    partial void OnReportLayoutIdChanging(System.Nullable<int> value);
    partial void OnReportLayoutIdChanged();
    #endregion
		
		/// <summary>
		/// Leaves every field at its default (ints 0, DoSelect false, strings and nullables null)
		/// and only calls OnCreated.
		/// </summary>
		public JobInvoiceAccrualDetail()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Storage names the backing field, so LINQ to SQL reads and writes
		/// _JobInvoiceAccrualDetailId directly. Values loaded from a query, or synced back after
		/// insert (AutoSync.OnInsert), therefore bypass this setter and raise no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobInvoiceAccrualDetailId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int JobInvoiceAccrualDetailId
		{
			get
			{
				return this._JobInvoiceAccrualDetailId;
			}
			set
			{
				// The equality guard makes assigning the current value a no-op: setting 7 when 7
				// is stored raises nothing and calls no hooks.
				if ((this._JobInvoiceAccrualDetailId != value))
				{
					this.OnJobInvoiceAccrualDetailIdChanging(value);
					// Raised before the assignment so the change tracker can record the original
					// values first. Moving it after the write would let the old value be lost
					// before anyone sees it.
					this.SendPropertyChanging();
					this._JobInvoiceAccrualDetailId = value;
					this.SendPropertyChanged("JobInvoiceAccrualDetailId");
					this.OnJobInvoiceAccrualDetailIdChanged();
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL int with no association mapping. If it is never set, 0 is inserted as the
		/// value.
		/// </summary>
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
		
		/// <summary>
		/// Like the other columns here, it sets no UpdateCheck, so LINQ to SQL's default applies.
		/// Its original value takes part in the optimistic concurrency check when an update is
		/// submitted, and a row changed by someone else makes that update fail.
		/// </summary>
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
		
		/// <summary>
		/// A NOT NULL int holding 0 until set, like JobInvoiceAccrualId.
		/// </summary>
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
		
		/// <summary>
		/// The column holds at most 50 characters; the setter does not check length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorNumber", DbType="NVarChar(50)")]
		public string DebtorNumber
		{
			get
			{
				return this._DebtorNumber;
			}
			set
			{
				// String != compares content, so "A1" replacing "A1" is ignored. Null and the
				// empty string count as different, though, so switching between them raises both
				// events.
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
		/// NVarChar(MAX) places no practical length limit on this column, unlike the 50-character
		/// number columns.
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
		
		/// <summary>
		/// The lifted != on nullable ints treats null versus null as equal, so no event fires. Null
		/// versus 5 is unequal, and so is 5 versus 6.
		/// </summary>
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
		
		/// <summary>
		/// DateTime? != compares ticks, so two values on the same day but at different times count
		/// as a change.
		/// </summary>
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
		/// Decimal(18,2) keeps two decimal places. The decimal != compares numeric value only: with
		/// 10.5m stored, assigning 10.50m is ignored, and the field keeps 10.5m with its original
		/// scale.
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
		/// Decimal(5,2) has a narrower range than the amount columns: magnitude at most 999.99. The
		/// setter does not check the range.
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
		
		/// <summary>
		/// Same Decimal(18,2) storage and value-only comparison as BalanceAmount; the setter does
		/// not derive it from the balance or the rate.
		/// </summary>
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
		
		/// <summary>
		/// Independent of the other amount columns; nothing in this class computes it from them.
		/// </summary>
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
		
		/// <summary>
		/// A null here is stored as NULL and stays distinct from 0 under the setter's comparison.
		/// </summary>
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
		
		/// <summary>
		/// Assigned only through this setter. Nothing in this class stamps it when other properties
		/// change.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportLayoutId", DbType="Int")]
		public System.Nullable<int> ReportLayoutId
		{
			get
			{
				return this._ReportLayoutId;
			}
			set
			{
				if ((this._ReportLayoutId != value))
				{
					this.OnReportLayoutIdChanging(value);
					this.SendPropertyChanging();
					this._ReportLayoutId = value;
					this.SendPropertyChanged("ReportLayoutId");
					this.OnReportLayoutIdChanged();
				}
			}
		}

		/// <summary>
		/// Subscribers get emptyChangingEventArgs, not the property name; use PropertyChanged to
		/// learn which property changed.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can replace how the pre-change notice is raised; the setters
		/// always call it before writing the field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args from the string literal each setter passes. Renaming a property without
		/// updating that literal sends listeners the old name.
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
#pragma warning restore 1591
