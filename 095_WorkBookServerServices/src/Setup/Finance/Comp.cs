/*
 * Maps one row of the dbo.Comp table to a LINQ to SQL entity: each column has a private backing
 * field, named in its Storage attribute, and a public property that reads and writes that field.
 * Every setter follows the same sequence. It does nothing when the value is unchanged; otherwise
 * it calls the partial Changing hook with the new value, raises PropertyChanging, stores the
 * value, raises PropertyChanged with the property's name, and calls the partial Changed hook. The
 * two events let a DataContext and any other listener track edits, and the partial hooks let
 * another part of the class validate or react. The constructor only runs the OnCreated hook.
 */
namespace WorkBook.Server.Services.Setup.Finance
{
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System.Data;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;

	#pragma warning disable 1591

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
	public partial class Comp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One args object with an empty property name is shared by every Comp and reused on each
		/// PropertyChanging raise, so the setters allocate nothing for that event. Listeners
		/// therefore get an empty PropertyName and cannot tell from the args which column is about
		/// to change. Sharing works because the args object exposes its name read-only.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Holds the primary key value; as an int it is 0 on a newly constructed Comp until it is
		/// assigned or loaded.
		/// </summary>
		private int _CompID;
		/// <summary>
		/// Holds null on a new Comp even though the mapped column is NOT NULL, so a value must be
		/// assigned before the row can be inserted.
		/// </summary>
		private string _CompName;
		/// <summary>
		/// Nullable string fields keep null for a database NULL; an empty string is a distinct,
		/// non-null value.
		/// </summary>
		private string _PublicRegNo;
		private string _EAN;
		/// <summary>
		/// Each Nullable&lt;int&gt; field stores null for a database NULL and starts as null on a
		/// new Comp.
		/// </summary>
		private System.Nullable<int> _DefaultJobActivityID;
		private System.Nullable<int> _CurrencyID;
		/// <summary>
		/// Bool fields start false on a new Comp, and each maps to a column that holds no NULL.
		/// </summary>
		private bool _IsActive;
		private System.Nullable<int> _InvoiceTypeCreditPayTermId;
		private System.Nullable<int> _InvoiceCustAccountableApprType;
		private System.Nullable<int> _CurrencyTableID;
		private System.Nullable<int> _PayTermId;
		private System.Nullable<int> _ActVatId;
		private System.Nullable<int> _PayCrNoteMethodId;
		private System.Nullable<int> _DebtorStandardArpVatId;
		private System.Nullable<int> _DebtorStandardPaymodeId;
		private System.Nullable<int> _FinanceIntegrationPostSummation;
		private System.Nullable<int> _MileageExpenditureAccountID;
		private System.Nullable<int> _MileageEqualisationAccountID;
		private System.Nullable<int> _FinanceSequenceIDJobClosures;
		private System.Nullable<int> _EquityAccountID;
		private System.Nullable<int> _OperatingAccountID;
		/// <summary>
		/// The three mask strings share the same NVarChar(25) column size, which their setters do
		/// not check.
		/// </summary>
		private string _AccountNumberMaskFinance;
		private string _AccountNumberMaskAR;
		private string _AccountNumberMaskAP;
		private System.Nullable<int> _PartialInvoicePostingMethod;
		private System.Nullable<int> _FinanceSequenceIDMoveJobVouchers;
		private System.Nullable<int> _FinanceSequenceIDDisbursementVouchers;
		private System.Nullable<int> _FinanceSequenceIDMileageVouchers;
		private System.Nullable<int> _FinanceSequenceIDVouchers;
		private System.Nullable<int> _FinanceSequenceIDInterCompanyVouchers;
		private System.Nullable<int> _ActivityVATIDFinance;
		private System.Nullable<int> _InterimAccountIdCreditor;
		private System.Nullable<int> _InterimAccountIdDebtor;
		private System.Nullable<int> _VendInvQuickRegAccId1;
		private System.Nullable<int> _VendInvQuickRegAccId2;
		private bool _PostInvoicesOnSalesDate;
		private System.Nullable<int> _DebtorIntrestAccId;
		private System.Nullable<int> _SalesTaxMethodID;
		private System.Nullable<int> _PurchaseOrderArpAccId;
		private System.Nullable<int> _FinanceSequenceIDSubsistenceAllowanceVouchers;
		private System.Nullable<int> _FinanceSequenceIDInterestNotes;
		/// <summary>
		/// Holds the last mapped column; like IsActive it is a non-nullable Bit and defaults to
		/// false here.
		/// </summary>
		private bool _AllowProjectPostingOnManualAccounts;

		#region Extensibility Method Definitions
		/// <summary>
		/// Runs once, at the end of construction; with no implementation elsewhere in the partial
		/// class the call does nothing.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook gets the incoming value while the field still holds the old one, so
		/// an implementation can compare the two or throw to stop the assignment. An exception here
		/// leaves the field untouched and raises no events. When a hook has no implementation, its
		/// calls are dropped and their arguments are not evaluated.
		/// </summary>
		partial void OnCompIDChanging(int value);
		/// <summary>
		/// Each Changed hook takes no argument and runs after PropertyChanged, so it reads the new
		/// value from the field or property.
		/// </summary>
		partial void OnCompIDChanged();
		partial void OnCompNameChanging(string value);
		partial void OnCompNameChanged();
		partial void OnPublicRegNoChanging(string value);
		partial void OnPublicRegNoChanged();
		partial void OnEANChanging(string value);
		partial void OnEANChanged();
		partial void OnDefaultJobActivityIDChanging(System.Nullable<int> value);
		partial void OnDefaultJobActivityIDChanged();
		partial void OnCurrencyIDChanging(System.Nullable<int> value);
		partial void OnCurrencyIDChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		partial void OnInvoiceTypeCreditPayTermIdChanging(System.Nullable<int> value);
		partial void OnInvoiceTypeCreditPayTermIdChanged();
		partial void OnInvoiceCustAccountableApprTypeChanging(System.Nullable<int> value);
		partial void OnInvoiceCustAccountableApprTypeChanged();
		partial void OnCurrencyTableIDChanging(System.Nullable<int> value);
		partial void OnCurrencyTableIDChanged();
		partial void OnPayTermIdChanging(System.Nullable<int> value);
		partial void OnPayTermIdChanged();
		partial void OnActVatIdChanging(System.Nullable<int> value);
		partial void OnActVatIdChanged();
		partial void OnPayCrNoteMethodIdChanging(System.Nullable<int> value);
		partial void OnPayCrNoteMethodIdChanged();
		partial void OnDebtorStandardArpVatIdChanging(System.Nullable<int> value);
		partial void OnDebtorStandardArpVatIdChanged();
		partial void OnDebtorStandardPaymodeIdChanging(System.Nullable<int> value);
		partial void OnDebtorStandardPaymodeIdChanged();
		partial void OnFinanceIntegrationPostSummationChanging(System.Nullable<int> value);
		partial void OnFinanceIntegrationPostSummationChanged();
		partial void OnMileageExpenditureAccountIDChanging(System.Nullable<int> value);
		partial void OnMileageExpenditureAccountIDChanged();
		partial void OnMileageEqualisationAccountIDChanging(System.Nullable<int> value);
		partial void OnMileageEqualisationAccountIDChanged();
		partial void OnFinanceSequenceIDJobClosuresChanging(System.Nullable<int> value);
		partial void OnFinanceSequenceIDJobClosuresChanged();
		partial void OnEquityAccountIDChanging(System.Nullable<int> value);
		partial void OnEquityAccountIDChanged();
		partial void OnOperatingAccountIDChanging(System.Nullable<int> value);
		partial void OnOperatingAccountIDChanged();
		partial void OnAccountNumberMaskFinanceChanging(string value);
		partial void OnAccountNumberMaskFinanceChanged();
		partial void OnAccountNumberMaskARChanging(string value);
		partial void OnAccountNumberMaskARChanged();
		partial void OnAccountNumberMaskAPChanging(string value);
		partial void OnAccountNumberMaskAPChanged();
		partial void OnPartialInvoicePostingMethodChanging(System.Nullable<int> value);
		partial void OnPartialInvoicePostingMethodChanged();
		partial void OnFinanceSequenceIDMoveJobVouchersChanging(System.Nullable<int> value);
		partial void OnFinanceSequenceIDMoveJobVouchersChanged();
		partial void OnFinanceSequenceIDDisbursementVouchersChanging(System.Nullable<int> value);
		partial void OnFinanceSequenceIDDisbursementVouchersChanged();
		partial void OnFinanceSequenceIDMileageVouchersChanging(System.Nullable<int> value);
		partial void OnFinanceSequenceIDMileageVouchersChanged();
		partial void OnFinanceSequenceIDVouchersChanging(System.Nullable<int> value);
		partial void OnFinanceSequenceIDVouchersChanged();
		partial void OnFinanceSequenceIDInterCompanyVouchersChanging(System.Nullable<int> value);
		partial void OnFinanceSequenceIDInterCompanyVouchersChanged();
		partial void OnActivityVATIDFinanceChanging(System.Nullable<int> value);
		partial void OnActivityVATIDFinanceChanged();
		partial void OnInterimAccountIdCreditorChanging(System.Nullable<int> value);
		partial void OnInterimAccountIdCreditorChanged();
		partial void OnInterimAccountIdDebtorChanging(System.Nullable<int> value);
		partial void OnInterimAccountIdDebtorChanged();
		partial void OnVendInvQuickRegAccId1Changing(System.Nullable<int> value);
		partial void OnVendInvQuickRegAccId1Changed();
		partial void OnVendInvQuickRegAccId2Changing(System.Nullable<int> value);
		partial void OnVendInvQuickRegAccId2Changed();
		partial void OnPostInvoicesOnSalesDateChanging(bool value);
		partial void OnPostInvoicesOnSalesDateChanged();
		partial void OnDebtorIntrestAccIdChanging(System.Nullable<int> value);
		partial void OnDebtorIntrestAccIdChanged();
		partial void OnSalesTaxMethodIDChanging(System.Nullable<int> value);
		partial void OnSalesTaxMethodIDChanged();
		partial void OnPurchaseOrderArpAccIdChanging(System.Nullable<int> value);
		partial void OnPurchaseOrderArpAccIdChanged();
		partial void OnFinanceSequenceIDSubsistenceAllowanceVouchersChanging(System.Nullable<int> value);
		partial void OnFinanceSequenceIDSubsistenceAllowanceVouchersChanged();
		partial void OnFinanceSequenceIDInterestNotesChanging(System.Nullable<int> value);
		partial void OnFinanceSequenceIDInterestNotesChanged();
		partial void OnAllowProjectPostingOnManualAccountsChanging(bool value);
		partial void OnAllowProjectPostingOnManualAccountsChanged();
		#endregion

    /// <summary>
    /// Sets no fields itself, so every column starts at its type default (0, null or false) before
    /// OnCreated runs.
    /// </summary>
    public Comp()
		{
			OnCreated();
		}

		/// <summary>
		/// Storage names the field that LINQ to SQL fills directly when it materializes a row.
		/// Loading from the database therefore bypasses this setter, its hooks and its events; only
		/// assignments through the property are tracked. IsPrimaryKey makes CompID the identity
		/// used to match and update the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompID
		{
			// Getters return the field directly and never call hooks or raise events.
			get
			{
				return this._CompID;
			}
			set
			{
				// Assigning the current value again does nothing: no hook runs, no event fires,
				// and the entity is not reported as changed. For example, with CompID 5, setting 5
				// returns at once, while setting 6 runs all five steps below.
				if ((this._CompID != value))
				{
					// Because the hook runs first, a veto by exception happens before any listener
					// hears of a change.
					this.OnCompIDChanging(value);
					// Raised while the field still holds the old value, so LINQ to SQL can capture
					// the original state before it is overwritten.
					this.SendPropertyChanging();
					// The store sits between the two events: a PropertyChanging listener that
					// reads the property sees the old value, and a PropertyChanged listener sees
					// the new one.
					this._CompID = value;
					// The literal must match the property's name exactly, because listeners match
					// on it; if the property is renamed without this string, bindings keep waiting
					// for a name that is never raised.
					this.SendPropertyChanged("CompID");
					// Runs after both events, so every listener has already seen the new value
					// when this hook executes.
					this.OnCompIDChanged();
				}
			}
		}

		/// <summary>
		/// CanBeNull=false marks the column as non-nullable for LINQ to SQL, but the setter itself
		/// accepts null and strings longer than 250 characters without complaint.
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
				// String != compares values ordinally and case-sensitively. Changing "Acme" to
				// "ACME" counts as a change, as does changing null to "", while a different string
				// instance with the same text does not.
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

		/// <summary>
		/// A nullable NVarChar(50) column; null here is stored as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicRegNo", DbType="NVarChar(50)")]
		public string PublicRegNo
		{
			get
			{
				return this._PublicRegNo;
			}
			set
			{
				if ((this._PublicRegNo != value))
				{
					this.OnPublicRegNoChanging(value);
					this.SendPropertyChanging();
					this._PublicRegNo = value;
					this.SendPropertyChanged("PublicRegNo");
					this.OnPublicRegNoChanged();
				}
			}
		}

		/// <summary>
		/// Same shape as PublicRegNo: nullable, and limited to 50 characters by the column
		/// definition only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EAN", DbType="NVarChar(50)")]
		public string EAN
		{
			get
			{
				return this._EAN;
			}
			set
			{
				if ((this._EAN != value))
				{
					this.OnEANChanging(value);
					this.SendPropertyChanging();
					this._EAN = value;
					this.SendPropertyChanged("EAN");
					this.OnEANChanged();
				}
			}
		}

		/// <summary>
		/// From here on most columns are nullable Int, so null means the row has no value in that
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultJobActivityID", DbType="Int")]
		public System.Nullable<int> DefaultJobActivityID
		{
			get
			{
				return this._DefaultJobActivityID;
			}
			set
			{
				// The comparison on Nullable<int> is lifted. Null against null counts as equal and
				// skips the update, null against 3 counts as a change, and 3 against 3 is skipped.
				if ((this._DefaultJobActivityID != value))
				{
					this.OnDefaultJobActivityIDChanging(value);
					this.SendPropertyChanging();
					this._DefaultJobActivityID = value;
					this.SendPropertyChanged("DefaultJobActivityID");
					this.OnDefaultJobActivityIDChanged();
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
					this.OnCurrencyIDChanging(value);
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
					this.OnCurrencyIDChanged();
				}
			}
		}

		/// <summary>
		/// A non-nullable Bit mapped to bool; a new Comp holds false here until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				// A bool setter fires only on an actual flip between true and false.
				if ((this._IsActive != value))
				{
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceTypeCreditPayTermId", DbType="Int")]
		public System.Nullable<int> InvoiceTypeCreditPayTermId
		{
			get
			{
				return this._InvoiceTypeCreditPayTermId;
			}
			set
			{
				if ((this._InvoiceTypeCreditPayTermId != value))
				{
					this.OnInvoiceTypeCreditPayTermIdChanging(value);
					this.SendPropertyChanging();
					this._InvoiceTypeCreditPayTermId = value;
					this.SendPropertyChanged("InvoiceTypeCreditPayTermId");
					this.OnInvoiceTypeCreditPayTermIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceCustAccountableApprType", DbType="Int")]
		public System.Nullable<int> InvoiceCustAccountableApprType
		{
			get
			{
				return this._InvoiceCustAccountableApprType;
			}
			set
			{
				if ((this._InvoiceCustAccountableApprType != value))
				{
					this.OnInvoiceCustAccountableApprTypeChanging(value);
					this.SendPropertyChanging();
					this._InvoiceCustAccountableApprType = value;
					this.SendPropertyChanged("InvoiceCustAccountableApprType");
					this.OnInvoiceCustAccountableApprTypeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyTableID", DbType="Int")]
		public System.Nullable<int> CurrencyTableID
		{
			get
			{
				return this._CurrencyTableID;
			}
			set
			{
				if ((this._CurrencyTableID != value))
				{
					this.OnCurrencyTableIDChanging(value);
					this.SendPropertyChanging();
					this._CurrencyTableID = value;
					this.SendPropertyChanged("CurrencyTableID");
					this.OnCurrencyTableIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTermId", DbType="Int")]
		public System.Nullable<int> PayTermId
		{
			get
			{
				return this._PayTermId;
			}
			set
			{
				if ((this._PayTermId != value))
				{
					this.OnPayTermIdChanging(value);
					this.SendPropertyChanging();
					this._PayTermId = value;
					this.SendPropertyChanged("PayTermId");
					this.OnPayTermIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatId", DbType="Int")]
		public System.Nullable<int> ActVatId
		{
			get
			{
				return this._ActVatId;
			}
			set
			{
				if ((this._ActVatId != value))
				{
					this.OnActVatIdChanging(value);
					this.SendPropertyChanging();
					this._ActVatId = value;
					this.SendPropertyChanged("ActVatId");
					this.OnActVatIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayCrNoteMethodId", DbType="Int")]
		public System.Nullable<int> PayCrNoteMethodId
		{
			get
			{
				return this._PayCrNoteMethodId;
			}
			set
			{
				if ((this._PayCrNoteMethodId != value))
				{
					this.OnPayCrNoteMethodIdChanging(value);
					this.SendPropertyChanging();
					this._PayCrNoteMethodId = value;
					this.SendPropertyChanged("PayCrNoteMethodId");
					this.OnPayCrNoteMethodIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorStandardArpVatId", DbType="Int")]
		public System.Nullable<int> DebtorStandardArpVatId
		{
			get
			{
				return this._DebtorStandardArpVatId;
			}
			set
			{
				if ((this._DebtorStandardArpVatId != value))
				{
					this.OnDebtorStandardArpVatIdChanging(value);
					this.SendPropertyChanging();
					this._DebtorStandardArpVatId = value;
					this.SendPropertyChanged("DebtorStandardArpVatId");
					this.OnDebtorStandardArpVatIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorStandardPaymodeId", DbType="Int")]
		public System.Nullable<int> DebtorStandardPaymodeId
		{
			get
			{
				return this._DebtorStandardPaymodeId;
			}
			set
			{
				if ((this._DebtorStandardPaymodeId != value))
				{
					this.OnDebtorStandardPaymodeIdChanging(value);
					this.SendPropertyChanging();
					this._DebtorStandardPaymodeId = value;
					this.SendPropertyChanged("DebtorStandardPaymodeId");
					this.OnDebtorStandardPaymodeIdChanged();
				}
			}
		}

		/// <summary>
		/// Assigning null when the field is already null triggers nothing. Assigning null over a
		/// value raises both events, and the Changing hook receives null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceIntegrationPostSummation", DbType="Int")]
		public System.Nullable<int> FinanceIntegrationPostSummation
		{
			get
			{
				return this._FinanceIntegrationPostSummation;
			}
			set
			{
				if ((this._FinanceIntegrationPostSummation != value))
				{
					this.OnFinanceIntegrationPostSummationChanging(value);
					this.SendPropertyChanging();
					this._FinanceIntegrationPostSummation = value;
					this.SendPropertyChanged("FinanceIntegrationPostSummation");
					this.OnFinanceIntegrationPostSummationChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageExpenditureAccountID", DbType="Int")]
		public System.Nullable<int> MileageExpenditureAccountID
		{
			get
			{
				return this._MileageExpenditureAccountID;
			}
			set
			{
				if ((this._MileageExpenditureAccountID != value))
				{
					this.OnMileageExpenditureAccountIDChanging(value);
					this.SendPropertyChanging();
					this._MileageExpenditureAccountID = value;
					this.SendPropertyChanged("MileageExpenditureAccountID");
					this.OnMileageExpenditureAccountIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageEqualisationAccountID", DbType="Int")]
		public System.Nullable<int> MileageEqualisationAccountID
		{
			get
			{
				return this._MileageEqualisationAccountID;
			}
			set
			{
				if ((this._MileageEqualisationAccountID != value))
				{
					this.OnMileageEqualisationAccountIDChanging(value);
					this.SendPropertyChanging();
					this._MileageEqualisationAccountID = value;
					this.SendPropertyChanged("MileageEqualisationAccountID");
					this.OnMileageEqualisationAccountIDChanged();
				}
			}
		}

		/// <summary>
		/// The FinanceSequenceID columns are independent nullable ints; nothing in this class ties
		/// their values together or checks them against each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceSequenceIDJobClosures", DbType="Int")]
		public System.Nullable<int> FinanceSequenceIDJobClosures
		{
			get
			{
				return this._FinanceSequenceIDJobClosures;
			}
			set
			{
				if ((this._FinanceSequenceIDJobClosures != value))
				{
					this.OnFinanceSequenceIDJobClosuresChanging(value);
					this.SendPropertyChanging();
					this._FinanceSequenceIDJobClosures = value;
					this.SendPropertyChanged("FinanceSequenceIDJobClosures");
					this.OnFinanceSequenceIDJobClosuresChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquityAccountID", DbType="Int")]
		public System.Nullable<int> EquityAccountID
		{
			get
			{
				return this._EquityAccountID;
			}
			set
			{
				if ((this._EquityAccountID != value))
				{
					this.OnEquityAccountIDChanging(value);
					this.SendPropertyChanging();
					this._EquityAccountID = value;
					this.SendPropertyChanged("EquityAccountID");
					this.OnEquityAccountIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatingAccountID", DbType="Int")]
		public System.Nullable<int> OperatingAccountID
		{
			get
			{
				return this._OperatingAccountID;
			}
			set
			{
				if ((this._OperatingAccountID != value))
				{
					this.OnOperatingAccountIDChanging(value);
					this.SendPropertyChanging();
					this._OperatingAccountID = value;
					this.SendPropertyChanged("OperatingAccountID");
					this.OnOperatingAccountIDChanged();
				}
			}
		}

		/// <summary>
		/// The setter stores any string it receives; the only place to reject one before it is
		/// stored is OnAccountNumberMaskFinanceChanging, which runs first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountNumberMaskFinance", DbType="NVarChar(25)")]
		public string AccountNumberMaskFinance
		{
			get
			{
				return this._AccountNumberMaskFinance;
			}
			set
			{
				// This guard compares strings the same case-sensitive way as CompName's, so
				// editing only the letter case of a mask still counts as a change.
				if ((this._AccountNumberMaskFinance != value))
				{
					this.OnAccountNumberMaskFinanceChanging(value);
					this.SendPropertyChanging();
					this._AccountNumberMaskFinance = value;
					this.SendPropertyChanged("AccountNumberMaskFinance");
					this.OnAccountNumberMaskFinanceChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountNumberMaskAR", DbType="NVarChar(25)")]
		public string AccountNumberMaskAR
		{
			get
			{
				return this._AccountNumberMaskAR;
			}
			set
			{
				if ((this._AccountNumberMaskAR != value))
				{
					this.OnAccountNumberMaskARChanging(value);
					this.SendPropertyChanging();
					this._AccountNumberMaskAR = value;
					this.SendPropertyChanged("AccountNumberMaskAR");
					this.OnAccountNumberMaskARChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountNumberMaskAP", DbType="NVarChar(25)")]
		public string AccountNumberMaskAP
		{
			get
			{
				return this._AccountNumberMaskAP;
			}
			set
			{
				if ((this._AccountNumberMaskAP != value))
				{
					this.OnAccountNumberMaskAPChanging(value);
					this.SendPropertyChanging();
					this._AccountNumberMaskAP = value;
					this.SendPropertyChanged("AccountNumberMaskAP");
					this.OnAccountNumberMaskAPChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartialInvoicePostingMethod", DbType="Int")]
		public System.Nullable<int> PartialInvoicePostingMethod
		{
			get
			{
				return this._PartialInvoicePostingMethod;
			}
			set
			{
				if ((this._PartialInvoicePostingMethod != value))
				{
					this.OnPartialInvoicePostingMethodChanging(value);
					this.SendPropertyChanging();
					this._PartialInvoicePostingMethod = value;
					this.SendPropertyChanged("PartialInvoicePostingMethod");
					this.OnPartialInvoicePostingMethodChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceSequenceIDMoveJobVouchers", DbType="Int")]
		public System.Nullable<int> FinanceSequenceIDMoveJobVouchers
		{
			get
			{
				return this._FinanceSequenceIDMoveJobVouchers;
			}
			set
			{
				if ((this._FinanceSequenceIDMoveJobVouchers != value))
				{
					this.OnFinanceSequenceIDMoveJobVouchersChanging(value);
					this.SendPropertyChanging();
					this._FinanceSequenceIDMoveJobVouchers = value;
					this.SendPropertyChanged("FinanceSequenceIDMoveJobVouchers");
					this.OnFinanceSequenceIDMoveJobVouchersChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceSequenceIDDisbursementVouchers", DbType="Int")]
		public System.Nullable<int> FinanceSequenceIDDisbursementVouchers
		{
			get
			{
				return this._FinanceSequenceIDDisbursementVouchers;
			}
			set
			{
				if ((this._FinanceSequenceIDDisbursementVouchers != value))
				{
					this.OnFinanceSequenceIDDisbursementVouchersChanging(value);
					this.SendPropertyChanging();
					this._FinanceSequenceIDDisbursementVouchers = value;
					this.SendPropertyChanged("FinanceSequenceIDDisbursementVouchers");
					this.OnFinanceSequenceIDDisbursementVouchersChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceSequenceIDMileageVouchers", DbType="Int")]
		public System.Nullable<int> FinanceSequenceIDMileageVouchers
		{
			get
			{
				return this._FinanceSequenceIDMileageVouchers;
			}
			set
			{
				if ((this._FinanceSequenceIDMileageVouchers != value))
				{
					this.OnFinanceSequenceIDMileageVouchersChanging(value);
					this.SendPropertyChanging();
					this._FinanceSequenceIDMileageVouchers = value;
					this.SendPropertyChanged("FinanceSequenceIDMileageVouchers");
					this.OnFinanceSequenceIDMileageVouchersChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceSequenceIDVouchers", DbType="Int")]
		public System.Nullable<int> FinanceSequenceIDVouchers
		{
			get
			{
				return this._FinanceSequenceIDVouchers;
			}
			set
			{
				if ((this._FinanceSequenceIDVouchers != value))
				{
					this.OnFinanceSequenceIDVouchersChanging(value);
					this.SendPropertyChanging();
					this._FinanceSequenceIDVouchers = value;
					this.SendPropertyChanged("FinanceSequenceIDVouchers");
					this.OnFinanceSequenceIDVouchersChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceSequenceIDInterCompanyVouchers", DbType="Int")]
		public System.Nullable<int> FinanceSequenceIDInterCompanyVouchers
		{
			get
			{
				return this._FinanceSequenceIDInterCompanyVouchers;
			}
			set
			{
				if ((this._FinanceSequenceIDInterCompanyVouchers != value))
				{
					this.OnFinanceSequenceIDInterCompanyVouchersChanging(value);
					this.SendPropertyChanging();
					this._FinanceSequenceIDInterCompanyVouchers = value;
					this.SendPropertyChanged("FinanceSequenceIDInterCompanyVouchers");
					this.OnFinanceSequenceIDInterCompanyVouchersChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityVATIDFinance", DbType="Int")]
		public System.Nullable<int> ActivityVATIDFinance
		{
			get
			{
				return this._ActivityVATIDFinance;
			}
			set
			{
				if ((this._ActivityVATIDFinance != value))
				{
					this.OnActivityVATIDFinanceChanging(value);
					this.SendPropertyChanging();
					this._ActivityVATIDFinance = value;
					this.SendPropertyChanged("ActivityVATIDFinance");
					this.OnActivityVATIDFinanceChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterimAccountIdCreditor", DbType="Int")]
		public System.Nullable<int> InterimAccountIdCreditor
		{
			get
			{
				return this._InterimAccountIdCreditor;
			}
			set
			{
				if ((this._InterimAccountIdCreditor != value))
				{
					this.OnInterimAccountIdCreditorChanging(value);
					this.SendPropertyChanging();
					this._InterimAccountIdCreditor = value;
					this.SendPropertyChanged("InterimAccountIdCreditor");
					this.OnInterimAccountIdCreditorChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterimAccountIdDebtor", DbType="Int")]
		public System.Nullable<int> InterimAccountIdDebtor
		{
			get
			{
				return this._InterimAccountIdDebtor;
			}
			set
			{
				if ((this._InterimAccountIdDebtor != value))
				{
					this.OnInterimAccountIdDebtorChanging(value);
					this.SendPropertyChanging();
					this._InterimAccountIdDebtor = value;
					this.SendPropertyChanged("InterimAccountIdDebtor");
					this.OnInterimAccountIdDebtorChanged();
				}
			}
		}

		/// <summary>
		/// VendInvQuickRegAccId1 and VendInvQuickRegAccId2 are separate columns with separate
		/// hooks; setting one never touches the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendInvQuickRegAccId1", DbType="Int")]
		public System.Nullable<int> VendInvQuickRegAccId1
		{
			get
			{
				return this._VendInvQuickRegAccId1;
			}
			set
			{
				if ((this._VendInvQuickRegAccId1 != value))
				{
					this.OnVendInvQuickRegAccId1Changing(value);
					this.SendPropertyChanging();
					this._VendInvQuickRegAccId1 = value;
					this.SendPropertyChanged("VendInvQuickRegAccId1");
					this.OnVendInvQuickRegAccId1Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendInvQuickRegAccId2", DbType="Int")]
		public System.Nullable<int> VendInvQuickRegAccId2
		{
			get
			{
				return this._VendInvQuickRegAccId2;
			}
			set
			{
				if ((this._VendInvQuickRegAccId2 != value))
				{
					this.OnVendInvQuickRegAccId2Changing(value);
					this.SendPropertyChanging();
					this._VendInvQuickRegAccId2 = value;
					this.SendPropertyChanged("VendInvQuickRegAccId2");
					this.OnVendInvQuickRegAccId2Changed();
				}
			}
		}

		/// <summary>
		/// This mapping gives no DbType, unlike the other bool columns, so LINQ to SQL infers the
		/// column type from the CLR bool as a non-null bit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostInvoicesOnSalesDate")]
		public bool PostInvoicesOnSalesDate
		{
			get
			{
				return this._PostInvoicesOnSalesDate;
			}
			set
			{
				if ((this._PostInvoicesOnSalesDate != value))
				{
					this.OnPostInvoicesOnSalesDateChanging(value);
					this.SendPropertyChanging();
					this._PostInvoicesOnSalesDate = value;
					this.SendPropertyChanged("PostInvoicesOnSalesDate");
					this.OnPostInvoicesOnSalesDateChanged();
				}
			}
		}

		/// <summary>
		/// The DbType strings here vary in spelling ("Int", "INT", "int null"), but all three
		/// describe a nullable int column. LINQ to SQL uses this text, among other things, when
		/// CreateDatabase builds the table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorIntrestAccId", DbType="int null")]
		public System.Nullable<int> DebtorIntrestAccId
		{
			get
			{
				return this._DebtorIntrestAccId;
			}
			set
			{
				if ((this._DebtorIntrestAccId != value))
				{
					this.OnDebtorIntrestAccIdChanging(value);
					this.SendPropertyChanging();
					this._DebtorIntrestAccId = value;
					this.SendPropertyChanged("DebtorIntrestAccId");
					this.OnDebtorIntrestAccIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxMethodID", DbType="INT")]
		public System.Nullable<int> SalesTaxMethodID
		{
			get
			{
				return this._SalesTaxMethodID;
			}
			set
			{
				if ((this._SalesTaxMethodID != value))
				{
					this.OnSalesTaxMethodIDChanging(value);
					this.SendPropertyChanging();
					this._SalesTaxMethodID = value;
					this.SendPropertyChanged("SalesTaxMethodID");
					this.OnSalesTaxMethodIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchaseOrderArpAccId", DbType="INT")]
		public System.Nullable<int> PurchaseOrderArpAccId
		{
			get
			{
				return this._PurchaseOrderArpAccId;
			}
			set
			{
				if ((this._PurchaseOrderArpAccId != value))
				{
					this.OnPurchaseOrderArpAccIdChanging(value);
					this.SendPropertyChanging();
					this._PurchaseOrderArpAccId = value;
					this.SendPropertyChanged("PurchaseOrderArpAccId");
					this.OnPurchaseOrderArpAccIdChanged();
				}
			}
		}

		/// <summary>
		/// Its long name appears in five places that must match: the Storage string, the field,
		/// both hook names and the SendPropertyChanged literal. All of them must be renamed
		/// together.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceSequenceIDSubsistenceAllowanceVouchers", DbType="Int")]
		public System.Nullable<int> FinanceSequenceIDSubsistenceAllowanceVouchers
		{
			get
			{
				return this._FinanceSequenceIDSubsistenceAllowanceVouchers;
			}
			set
			{
				if ((this._FinanceSequenceIDSubsistenceAllowanceVouchers != value))
				{
					this.OnFinanceSequenceIDSubsistenceAllowanceVouchersChanging(value);
					this.SendPropertyChanging();
					this._FinanceSequenceIDSubsistenceAllowanceVouchers = value;
					this.SendPropertyChanged("FinanceSequenceIDSubsistenceAllowanceVouchers");
					this.OnFinanceSequenceIDSubsistenceAllowanceVouchersChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceSequenceIDInterestNotes", DbType="Int")]
		public System.Nullable<int> FinanceSequenceIDInterestNotes
		{
			get
			{
				return this._FinanceSequenceIDInterestNotes;
			}
			set
			{
				if ((this._FinanceSequenceIDInterestNotes != value))
				{
					this.OnFinanceSequenceIDInterestNotesChanging(value);
					this.SendPropertyChanging();
					this._FinanceSequenceIDInterestNotes = value;
					this.SendPropertyChanged("FinanceSequenceIDInterestNotes");
					this.OnFinanceSequenceIDInterestNotesChanged();
				}
			}
		}

		/// <summary>
		/// Mapped as Bit NOT NULL like IsActive, so a new Comp writes false unless the property is
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowProjectPostingOnManualAccounts", DbType="Bit NOT NULL")]
		public bool AllowProjectPostingOnManualAccounts
		{
			get
			{
				return this._AllowProjectPostingOnManualAccounts;
			}
			set
			{
				if ((this._AllowProjectPostingOnManualAccounts != value))
				{
					this.OnAllowProjectPostingOnManualAccountsChanging(value);
					this.SendPropertyChanging();
					this._AllowProjectPostingOnManualAccounts = value;
					this.SendPropertyChanged("AllowProjectPostingOnManualAccounts");
					this.OnAllowProjectPostingOnManualAccountsChanged();
				}
			}
		}

		/// <summary>
		/// Raised through SendPropertyChanging before any tracked field changes; LINQ to SQL
		/// subscribes to it for entities attached to a DataContext.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after the field holds the new value and carries the property's name, which data
		/// binding and other observers use.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Every setter routes its before-change notification through this method; because it is
		/// virtual, a subclass can change how that notification is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscriber the event field is null, and this check prevents a
			// NullReferenceException, so a Comp with no listeners still accepts assignments.
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-name args, which is why the setters call this method
				// with no argument.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Called by every setter after the store, with the literal name of that setter's property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, this builds a new args object carrying the name on
				// each raise.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	#pragma warning restore 1591
}
