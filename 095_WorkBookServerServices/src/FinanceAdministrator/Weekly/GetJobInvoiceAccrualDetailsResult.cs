#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
	using global::System;
	using global::System.Data.Linq;
	using global::System.Data.Linq.Mapping;
	using global::System.Xml.Serialization;

	public partial class GetJobInvoiceAccrualDetailsResult
	{
		
		/// <summary>
		/// Backing fields start at the CLR defaults (0, false or null) until a value is assigned.
		/// Because Storage is set on each column, LINQ to SQL writes loaded values straight into
		/// these fields, so reading a row does not run the setters or their hooks.
		/// </summary>
		private int _JobInvoiceAccrualDetailId;
		
		private int _JobInvoiceAccrualId;
		
		private bool _DoSelect;
		
		private int _ArpAccId;
		
		private string _DebtorNumber;
		
		private string _DebtorName;
		
		private System.Nullable<int> _InvoiceId;
		
		private string _InvoiceNumber;
		
		private System.Nullable<global::System.DateTime> _DueDate;
		
		private System.Nullable<global::System.DateTime> _LastCalculationDate;
		
		private System.Nullable<global::System.DateTime> _CalculationDate;
		
		private System.Nullable<int> _DueDays;
		
		private System.Nullable<decimal> _BalanceAmount;
		
		private System.Nullable<decimal> _RateOfInterestPercent;
		
		private System.Nullable<decimal> _AccrualOfInterestAmount;
		
		private System.Nullable<decimal> _AccrualPreviousAmount;
		
		private System.Nullable<decimal> _AccrualRestAmount;
		
		private System.Nullable<decimal> _ReminderChargeAmount;
		
		private System.Nullable<decimal> _PostAmount;
		
		private System.Nullable<global::System.DateTime> _PostDate;
		
		private System.Nullable<int> _JournalNumber;
		
		private System.Nullable<int> _CurrencyId;
		
		private System.Nullable<global::System.DateTime> _ApproveDate;
		
		private string _ApprovedBy;
		
		private System.Nullable<int> _CreatedResourceId;
		
		private string _CreatedResourceName;
		
		private System.Nullable<int> _ReportLayoutId;

		public GetJobInvoiceAccrualDetailsResult()
		{
			// OnCreated runs once per instance before any property has been assigned, so an
			// implementation sees only default field values; column values loaded from a query are
			// written after construction.
			OnCreated();
		}

		/// <summary>
		/// NOT NULL in DbType matches the non-nullable int here, since a database NULL cannot be
		/// held in an int; the Int columns without NOT NULL further down map to Nullable&lt;int&gt;
		/// instead.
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
				// The equality check makes re-assigning the current value a no-op. With the field
				// at 7, setting 7 calls neither hook. Setting 8 calls
				// OnJobInvoiceAccrualDetailIdChanging(8) while the field is still 7, then stores
				// 8, then calls OnJobInvoiceAccrualDetailIdChanged.
				if ((this._JobInvoiceAccrualDetailId != value))
				{
					// The Changing hook gets the incoming value as its argument while the old
					// value is still in the field. It returns nothing, so it can stop the
					// assignment only by throwing, which leaves the field unchanged and skips the
					// Changed hook.
					this.OnJobInvoiceAccrualDetailIdChanging(value);
					this._JobInvoiceAccrualDetailId = value;
					// The Changed hook takes no argument, so an implementation reads the new value
					// through the property.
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
					this._JobInvoiceAccrualId = value;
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
					this._DoSelect = value;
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
					this._ArpAccId = value;
					this.OnArpAccIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The != on strings compares by value, ordinally and case-sensitively, so replacing "a"
		/// with "A" fires both hooks. The NVarChar(50) length is only declared in the mapping, and
		/// the setter accepts longer strings.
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
				if ((this._DebtorNumber != value))
				{
					this.OnDebtorNumberChanging(value);
					this._DebtorNumber = value;
					this.OnDebtorNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) declares no fixed length for this column, unlike the 50- and 255-character
		/// string columns here; as elsewhere, the setter applies no length check.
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
					this._DebtorName = value;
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
				// For Nullable<int> the lifted != treats two nulls as equal and null against any
				// value as unequal. Null to null does nothing, null to 5 fires both hooks, and 5
				// back to null fires them again.
				if ((this._InvoiceId != value))
				{
					this.OnInvoiceIdChanging(value);
					this._InvoiceId = value;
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
					this._InvoiceNumber = value;
					this.OnInvoiceNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DueDate", DbType="DateTime")]
		public System.Nullable<global::System.DateTime> DueDate
		{
			get
			{
				return this._DueDate;
			}
			set
			{
				// DateTime equality compares only ticks and ignores Kind. Assigning the same
				// instant with a different DateTimeKind therefore counts as no change, and the
				// stored value keeps its old Kind.
				if ((this._DueDate != value))
				{
					this.OnDueDateChanging(value);
					this._DueDate = value;
					this.OnDueDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastCalculationDate", DbType="DateTime")]
		public System.Nullable<global::System.DateTime> LastCalculationDate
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
					this._LastCalculationDate = value;
					this.OnLastCalculationDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalculationDate", DbType="DateTime")]
		public System.Nullable<global::System.DateTime> CalculationDate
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
					this._CalculationDate = value;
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
					this._DueDays = value;
					this.OnDueDaysChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> BalanceAmount
		{
			get
			{
				return this._BalanceAmount;
			}
			set
			{
				// Decimal equality ignores scale. With the field at 1.5m, assigning 1.50m compares
				// equal, skips both hooks and keeps 1.5m. Decimal(18,2) in the mapping allows at
				// most 16 digits before the point and 2 after, but this setter neither rounds nor
				// range-checks.
				if ((this._BalanceAmount != value))
				{
					this.OnBalanceAmountChanging(value);
					this._BalanceAmount = value;
					this.OnBalanceAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2) limits the column to values up to 999.99, while the CLR decimal accepts far
		/// larger values. The bound lives only in the mapping and is not enforced by this setter.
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
					this._RateOfInterestPercent = value;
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
					this._AccrualOfInterestAmount = value;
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
					this._AccrualPreviousAmount = value;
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
					this._AccrualRestAmount = value;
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
					this._ReminderChargeAmount = value;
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
					this._PostAmount = value;
					this.OnPostAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
		public System.Nullable<global::System.DateTime> PostDate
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
					this._PostDate = value;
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
					this._JournalNumber = value;
					this.OnJournalNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="Int")]
		public System.Nullable<int> CurrencyId
		{
			get
			{
				return this._CurrencyId;
			}
			set
			{
				if ((this._CurrencyId != value))
				{
					this.OnCurrencyIdChanging(value);
					this._CurrencyId = value;
					this.OnCurrencyIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproveDate", DbType="DateTime")]
		public System.Nullable<global::System.DateTime> ApproveDate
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
					this._ApproveDate = value;
					this.OnApproveDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedBy", DbType="NVarChar(255)")]
		public string ApprovedBy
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
					this._ApprovedBy = value;
					this.OnApprovedByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedResourceId", DbType="Int")]
		public System.Nullable<int> CreatedResourceId
		{
			get
			{
				return this._CreatedResourceId;
			}
			set
			{
				if ((this._CreatedResourceId != value))
				{
					this.OnCreatedResourceIdChanging(value);
					this._CreatedResourceId = value;
					this.OnCreatedResourceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedResourceName", DbType="NVarChar(255)")]
		public string CreatedResourceName
		{
			get
			{
				return this._CreatedResourceName;
			}
			set
			{
				if ((this._CreatedResourceName != value))
				{
					this.OnCreatedResourceNameChanging(value);
					this._CreatedResourceName = value;
					this.OnCreatedResourceNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Each property here is named after its Storage field minus the leading underscore. The
		/// attribute refers to the field by a string, so renaming a field also requires changing
		/// that string; a mismatch surfaces only when LINQ to SQL maps the type.
		/// </summary>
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
					this._ReportLayoutId = value;
					this.OnReportLayoutIdChanged();
				}
			}
		}
		
		/// <summary>
		/// None of these partial declarations has a body. A call to one that is never implemented
		/// in another declaration of this class is removed, together with the evaluation of its
		/// arguments, so the setters cost nothing for undefined hooks.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook takes the same type as its property, including Nullable&lt;T&gt; for
		/// nullable columns, so an implementation receives the candidate value before it is stored.
		/// </summary>
		partial void OnJobInvoiceAccrualDetailIdChanging(int value);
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
		partial void OnDueDateChanging(System.Nullable<global::System.DateTime> value);
		partial void OnDueDateChanged();
		partial void OnLastCalculationDateChanging(System.Nullable<global::System.DateTime> value);
		partial void OnLastCalculationDateChanged();
		partial void OnCalculationDateChanging(System.Nullable<global::System.DateTime> value);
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
		partial void OnPostDateChanging(System.Nullable<global::System.DateTime> value);
		partial void OnPostDateChanged();
		partial void OnJournalNumberChanging(System.Nullable<int> value);
		partial void OnJournalNumberChanged();
		partial void OnCurrencyIdChanging(System.Nullable<int> value);
		partial void OnCurrencyIdChanged();
		partial void OnApproveDateChanging(System.Nullable<global::System.DateTime> value);
		partial void OnApproveDateChanged();
		partial void OnApprovedByChanging(string value);
		partial void OnApprovedByChanged();
		partial void OnCreatedResourceIdChanging(System.Nullable<int> value);
		partial void OnCreatedResourceIdChanged();
		partial void OnCreatedResourceNameChanging(string value);
		partial void OnCreatedResourceNameChanged();
		/// <summary>
		/// Partial methods must return void and take no out parameters. A Changing hook can
		/// therefore stop an assignment only by throwing, and a Changed hook can only react after
		/// the field is set.
		/// </summary>
		partial void OnReportLayoutIdChanging(System.Nullable<int> value);
		partial void OnReportLayoutIdChanged();
	}
}
#pragma warning restore 1591
