#pragma warning disable 1591

namespace WorkBook.Server.BusinessLogic
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
	public partial class CurrentCompany : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Created once for the whole type and passed by every setter, so PropertyChanging never
		/// allocates arguments. Its property name is empty, so a handler learns only that some
		/// property of the sender is about to change, not which one. The LINQ to SQL change tracker
		/// needs no more than that, because it snapshots the whole object on the first
		/// notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field of the primary key, written directly by LINQ to SQL through the Storage
		/// name when a row is loaded. A freshly constructed object holds 0 here until CompID is
		/// set.
		/// </summary>
		private int _CompID;
		
		/// <summary>
		/// Holds null on a new object even though the column is NOT NULL. It stays null until
		/// CompName is assigned or a row is loaded.
		/// </summary>
		private string _CompName;
		
		private string _CompInitial;
		
		private int _ResponsibleEmployeeID;
		
		private string _LogoText;
		
		/// <summary>
		/// Backing field for the Image column; it holds a Binary wrapper rather than a raw byte
		/// array, and null when the column is NULL.
		/// </summary>
		private System.Data.Linq.Binary _LogoGraphics;
		
		private string _AddressText;
		
		private string _EmailDomain;
		
		private string _PublicRegNo;
		
		private string _EAN;
		
		private string _ExternalReferenceNumber;
		
		private string _ExternalReferenceCode;
		
		/// <summary>
		/// Nullable ints such as this one start as null, so a new object inserted without
		/// assignment sends NULL for every such column.
		/// </summary>
		private System.Nullable<int> _DefaultJobActivityID;
		
		private System.Nullable<int> _CurrencyID;
		
		private System.Nullable<decimal> _ManualCLoseJobMaxExternalCost;
		
		private System.Nullable<decimal> _ManualCLoseJobMaxInternalCost;
		
		private short _TimeregAllowEditAfterXDays;
		
		private System.Nullable<int> _JobNumberBegin;
		
		private System.Nullable<int> _JobNumberEnd;
		
		/// <summary>
		/// Non-nullable bool fields start false, so a new object inserts 0 into each Bit NOT NULL
		/// column it never sets.
		/// </summary>
		private bool _IsActive;
		
		private bool _AllowEditDebtorLabelOnInvoice;
		
		private bool _CloseJobOnFinalInvoice;
		
		private bool _CloseJobOnCreditNote;
		
		private System.Nullable<short> _InvoiceDateMaxDaysForward;
		
		private System.Nullable<short> _InvoiceDateMaxDaysBackward;
		
		private System.Nullable<int> _InvoiceNumberBegin;
		
		private System.Nullable<int> _InvoiceNumberEnd;
		
		private System.Nullable<int> _InvoiceReportGraphicsId;
		
		private bool _AllowZeroInvoice;
		
		private bool _InvoiceAllowEditTimeSale;
		
		private bool _InvoiceAllowEditExtExpFactor;
		
		private System.Nullable<int> _InvoiceTypeCreditPayTermId;
		
		private System.Nullable<decimal> _InvoiceApprovalMaxCostWriteDown;
		
		private System.Nullable<decimal> _InvoiceApprovalMaxCostWriteUp;
		
		private string _DebtorInvoiceDraftArchiveUNC;
		
		private string _DebtorInvoiceFinalArchiveUNC;
		
		private System.Nullable<int> _InvoiceCustAccountableApprType;
		
		private System.Nullable<int> _PurchaseOrderGraphicsId;
		
		private System.Nullable<int> _AdministrationFeeMaterialID;
		
		private System.Nullable<int> _AdministrationFeeMaterialType;
		
		private System.Nullable<int> _CurrencyTableID;
		
		private System.Nullable<int> _FinanceAccountID;
		
		private System.Nullable<int> _PayTermId;
		
		private System.Nullable<int> _ActVatId;
		
		private System.Nullable<int> _ArpJournalTypeID;
		
		private string _FtpHostAddress;
		
		private string _FtpHostUserID;
		
		private string _FtpHostPW;
		
		private System.Nullable<int> _WbeJournHdrId;
		
		private bool _ModuleProjectIsActive;
		
		private bool _ModuleFinanceIsActive;
		
		private System.Nullable<int> _ICDepId;
		
		private System.Nullable<int> _CreditorPaymentJournalTypeID;
		
		private System.Nullable<int> _PayCrNoteMethodId;
		
		private System.Nullable<int> _DebtorStandardArpVatId;
		
		private System.Nullable<int> _DebtorStandardPaymodeId;
		
		private System.Nullable<int> _FinanceIntegrationPostSummation;
		
		private System.Nullable<int> _DepartmentId;
		
		private System.Nullable<int> _FinanceSequenceIDJobClosures;
		
		private System.Nullable<int> _JournalTypeIDVouchers;
		
		private System.Nullable<int> _JournalTypeIDTime;
		
		private System.Nullable<int> _JournalTypeIDMaterials;
		
		private System.Nullable<int> _JournalTypeIDAdjustments;
		
		private System.Nullable<int> _JournalTypeIDInvoices;
		
		private System.Nullable<int> _JournalTypeIDInterCompany;
		
		private System.Nullable<int> _JournalTypeIDJobClosures;
		
		private System.Nullable<int> _JournalTypeIDPeriodClosures;
		
		private System.Nullable<int> _JournalTypeIDBankReconciliation;
		
		private bool _AllowProjectPostingOnManualAccounts;
		
		private System.Nullable<int> _EquityAccountID;
		
		private System.Nullable<int> _OperatingAccountID;
		
		private System.Nullable<decimal> _ReguUpManualNonJobResp;
		
		private System.Nullable<decimal> _ReguDownManualNonJobResp;
		
		private string _AccountNumberMaskFinance;
		
		private string _AccountNumberMaskAR;
		
		private string _AccountNumberMaskAP;
		
		private System.Nullable<int> _BookJobClosureChkTimereg;
		
		private System.Nullable<int> _BookJobClosureChkMatreg;
		
		private System.Nullable<int> _BookJobClosureChkVouch;
		
		private System.Nullable<int> _QuoteReportGraphicsId;
		
		private bool _QuoteAllowChangeTimeSale;
		
		private bool _QuoteAllowChangeExtExpFactor;
		
		private System.Nullable<decimal> _QuoteMaxUpwardsAdjustment;
		
		private System.Nullable<decimal> _QuoteMaxDownwardsAdjustment;
		
		private System.Nullable<decimal> _QuoteMaxContributionRatio;
		
		private System.Nullable<decimal> _QuoteMinContributionRatio;
		
		private string _QuoteTitle;
		
		private string _QuoteIntroduction;
		
		private string _QuoteComment;
		
		private bool _QuoteBlockIfDeviation;
		
		private System.Nullable<int> _QuoteCustAccountableApprType;
		
		private System.Nullable<int> _PartialInvoicePostingMethod;
		
		private bool _AllowInterCompanyTimeEntryDefault;
		
		private System.Nullable<int> _FinanceSequenceIDMoveJobVouchers;
		
		private System.Nullable<int> _FinanceSequenceIDDisbursementVouchers;
		
		private System.Nullable<int> _FinanceSequenceIDMileageVouchers;
		
		private System.Nullable<int> _FinanceSequenceIDSubsistenceAllowanceVouchers;
		
		private System.Nullable<int> _FinanceSequenceIDVouchers;
		
		private System.Nullable<System.DateTime> _FlexStartDate;
		
		private System.Nullable<int> _FinanceSequenceIDInterCompanyVouchers;
		
		private System.Nullable<int> _ActivityVATIDFinance;
		
		private System.Nullable<int> _InterimAccountIdCreditor;
		
		private System.Nullable<int> _InterimAccountIdDebtor;
		
		private bool _InterCompanySettlementEnableDefault;
		
		private System.Nullable<int> _CreateNewCopySettingsEmployeeId;
		
		private System.Nullable<int> _CreateNewCopySettingsCustomerId;
		
		private System.Nullable<int> _CreateNewCopySettingsDebtorId;
		
		private System.Nullable<int> _CreateNewCopySettingsCreditorId;
		
		private System.Nullable<int> _VendInvQuickRegAccId1;
		
		private System.Nullable<int> _VendInvQuickRegAccId2;
		
		private string _VouchRegFolderPath;
		
		private System.Nullable<int> _VoucherFileArchivePathStorageProviderId;
		
		private string _VoucherFileArchivePath;
		
		private string _VoucherFileArchiveUNC;
		
		private bool _VouchToolEnabled;
		
		private string _VouchToolFolderPath;
		
		private bool _VouchToolSplitFiles;
		
		private string _VouchErrorMail;
		
		private System.Nullable<int> _VouchMailServerType;
		
		private string _VouchMailServerName;
		
		private string _VouchMailAccount;
		
		private string _VouchMailPassword;
		
		private string _VouchToolFolderPath2;
		
		private System.Nullable<int> _VouchMailServerType2;
		
		private string _VouchMailServerName2;
		
		private string _VouchMailAccount2;
		
		private string _VouchMailPassword2;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		private System.Nullable<int> _JobPriceDefaultReportLayoutId;
		
		private System.Nullable<int> _JobRequisitionDefaultReportLayoutId;
		
		private System.Nullable<decimal> _MileageCost;
		
		private System.Nullable<decimal> _MileageSale;
		
		private System.Nullable<int> _MileageActivityId;
		
		private string _MileageDescription;
		
		private string _MileageDistanceUnit;
		
		private System.Nullable<int> _MileageExpenditureAccountID;
		
		private System.Nullable<int> _MileageEqualisationAccountID;
		
		/// <summary>
		/// Int NOT NULL storage; a new object holds 0 here and inserts 0 unless WeekendType is
		/// assigned.
		/// </summary>
		private int _WeekendType;
		
		private System.Nullable<int> _DefaultJobFolderId;
		
		private string _InvoiceNumberPrefix;
		
		private string _InvoiceNumberSuffix;
		
		private System.Nullable<bool> _PostInvoicesOnSalesDate;
		
		private System.Nullable<int> _InvoiceNumberMinimumDigits;
		
		private System.Nullable<int> _InvoiceNumberResetInterval;
		
		private System.Nullable<int> _CompanyType;
		
		private System.Nullable<int> _SalesTaxMethodID;
		
		private string _ExpenseEntryReceiptFilePath;
		
		private System.Nullable<int> _EmployeeCreditorTemplateArpAccId;
		
		private System.Nullable<int> _DebtorIntrestAccId;
		
		private System.Nullable<int> _CountryId;
		
		private System.Nullable<int> _PurchaseOrderArpAccId;
		
		private string _AccountNumberMaskEmployeeCreditor;
		
		private System.Nullable<int> _DefaultOutOfState_StateId;
		
		private System.Nullable<int> _DefaultOutOfState_TaxId;
		
		private System.Nullable<int> _BookJobClosureChkMileage;
		
		private System.Nullable<int> _BookJobClosureChkExpense;
		
		private string _VoucherHotFolderFilePath;
		
		/// <summary>
		/// Last backing field; like WeekendType it is a plain int that starts at 0 and is never
		/// null.
		/// </summary>
		private int _WeekStart;
		
    /// <summary>
    /// Raised before a mapped field is overwritten, always with the shared empty-name arguments. A
    /// DataContext that tracks this object subscribes here to copy its original values. If a
    /// handler throws, the setter stops before the store, but the property's Changing hook has
    /// already run by then.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging;
		
    /// <summary>
    /// Raised after the field holds the new value, with the property name as a literal string such
    /// as "CompName". Binding code can refresh just that member. Each literal must match its
    /// property name for listeners that look members up by name.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Parameterless constructor, used both by callers and by LINQ to SQL when it materializes
		/// rows. It does nothing but call OnCreated, so every field keeps its language default (0,
		/// false or null) until it is assigned or loaded.
		/// </summary>
		public CurrentCompany()
		{
			// Runs before any column is loaded, so an OnCreated implementation sees only default
			// values. Anything it writes into mapped fields is replaced when a row is materialized
			// into the object.
			OnCreated();
		}
		
		/// <summary>
		/// Primary key: the DataContext identifies and caches objects by this value, so two queries
		/// returning CompID 7 yield the same tracked instance. LINQ to SQL does not allow an
		/// identity member of an already tracked object to change, so set it only on a new object.
		/// It is not flagged as database-generated, so whatever value the object holds, 0 by
		/// default, is the one inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
				// Guard repeated in every setter: assigning the value already held raises nothing
				// and calls no hook, so the tracker records no edit. For an int it is a plain
				// numeric test; for example, setting CompID from 7 to 7 does nothing, while 7 to 8
				// runs the five steps below.
				if ((this._CompID != value))
				{
					// First step, run while the field still holds the old value and before either
					// event. An implementation can examine value and throw to veto the assignment,
					// which leaves the object unchanged. If no other part of the partial class
					// supplies a body, the call does nothing.
					this.OnCompIDChanging(value);
					// Must come before the store: the tracker copies the original state when it
					// hears this event. If the event were moved after the assignment, the copy
					// would already contain the new value and the edit would not be seen when
					// changes are submitted.
					this.SendPropertyChanging();
					// The only write to the field in the setter path; no range or format check
					// happens here beyond whatever the Changing hook does.
					this._CompID = value;
					// Raised after the store, so a handler that reads CompID back receives the new
					// value.
					this.SendPropertyChanged("CompID");
					// Runs last. An exception here propagates with the field already changed and
					// both events already raised, so there is nothing to roll back.
					this.OnCompIDChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL text of up to 250 characters, and CanBeNull=false tells LINQ to SQL the member
		/// should never be null. The setter still accepts null and over-long strings; those fail
		/// only when the database receives them on submit.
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
				// String != is an ordinal, case-sensitive value comparison. Changing "abc" to
				// "ABC" therefore raises both events and is saved, even where the column's
				// collation would treat the two as equal.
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
		/// Nullable text of at most six characters. A seven-character value passes the setter and
		/// fails at the database on submit. Null and the empty string are different values to the
		/// guard, so switching between them counts as an edit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInitial", DbType="NVarChar(6)")]
		public string CompInitial
		{
			get
			{
				return this._CompInitial;
			}
			set
			{
				if ((this._CompInitial != value))
				{
					this.OnCompInitialChanging(value);
					this.SendPropertyChanging();
					this._CompInitial = value;
					this.SendPropertyChanged("CompInitial");
					this.OnCompInitialChanged();
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL mapped to a plain int, so the property can never be null. A new object
		/// inserts 0 here unless it is assigned; the setter does not check that the number matches
		/// any other row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleEmployeeID", DbType="Int NOT NULL")]
		public int ResponsibleEmployeeID
		{
			get
			{
				return this._ResponsibleEmployeeID;
			}
			set
			{
				if ((this._ResponsibleEmployeeID != value))
				{
					this.OnResponsibleEmployeeIDChanging(value);
					this.SendPropertyChanging();
					this._ResponsibleEmployeeID = value;
					this.SendPropertyChanged("ResponsibleEmployeeID");
					this.OnResponsibleEmployeeIDChanged();
				}
			}
		}

		/// <summary>
		/// Column width is one character, so any longer string is accepted by the setter and
		/// rejected by the database on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogoText", DbType="NVarChar(1)")]
		public string LogoText
		{
			get
			{
				return this._LogoText;
			}
			set
			{
				if ((this._LogoText != value))
				{
					this.OnLogoTextChanging(value);
					this.SendPropertyChanging();
					this._LogoText = value;
					this.SendPropertyChanged("LogoText");
					this.OnLogoTextChanged();
				}
			}
		}
		
		/// <summary>
		/// Image column mapped to Binary. UpdateCheck.Never keeps it out of the WHERE clause used
		/// for conflict detection, because SQL Server cannot compare image values there. A
		/// concurrent change to this column alone therefore does not raise a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogoGraphics", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary LogoGraphics
		{
			get
			{
				return this._LogoGraphics;
			}
			set
			{
				// Binary defines its own equality operators, which compare contents, so assigning
				// a new Binary with the same bytes raises no events. Assigning null over a stored
				// logo counts as a change.
				if ((this._LogoGraphics != value))
				{
					this.OnLogoGraphicsChanging(value);
					this.SendPropertyChanging();
					this._LogoGraphics = value;
					this.SendPropertyChanged("LogoGraphics");
					this.OnLogoGraphicsChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable text up to 250 characters. The setter neither trims nor validates it, and line
		/// breaks inside the text are stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressText", DbType="NVarChar(250)")]
		public string AddressText
		{
			get
			{
				return this._AddressText;
			}
			set
			{
				if ((this._AddressText != value))
				{
					this.OnAddressTextChanging(value);
					this.SendPropertyChanging();
					this._AddressText = value;
					this.SendPropertyChanged("AddressText");
					this.OnAddressTextChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable text up to 200 characters. It is stored verbatim; no format is enforced
		/// anywhere in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailDomain", DbType="NVarChar(200)")]
		public string EmailDomain
		{
			get
			{
				return this._EmailDomain;
			}
			set
			{
				if ((this._EmailDomain != value))
				{
					this.OnEmailDomainChanging(value);
					this.SendPropertyChanging();
					this._EmailDomain = value;
					this.SendPropertyChanged("EmailDomain");
					this.OnEmailDomainChanged();
				}
			}
		}
		
		/// <summary>
		/// Up to 50 characters of text. Because it is a string rather than a number, leading zeros
		/// such as "0042" survive the round trip.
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
		/// Nullable text of 50 characters, stored as given. The guard compares ordinally, so two
		/// values differing only in letter case count as different.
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
		/// Despite the name it is text, not a number: "00123" and "123" are different values, and
		/// changing one to the other is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalReferenceNumber", DbType="NVarChar(50)")]
		public string ExternalReferenceNumber
		{
			get
			{
				return this._ExternalReferenceNumber;
			}
			set
			{
				if ((this._ExternalReferenceNumber != value))
				{
					this.OnExternalReferenceNumberChanging(value);
					this.SendPropertyChanging();
					this._ExternalReferenceNumber = value;
					this.SendPropertyChanged("ExternalReferenceNumber");
					this.OnExternalReferenceNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// Another 50-character nullable string. Like every string property here, an empty string
		/// and null are stored differently and compare as different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalReferenceCode", DbType="NVarChar(50)")]
		public string ExternalReferenceCode
		{
			get
			{
				return this._ExternalReferenceCode;
			}
			set
			{
				if ((this._ExternalReferenceCode != value))
				{
					this.OnExternalReferenceCodeChanging(value);
					this.SendPropertyChanging();
					this._ExternalReferenceCode = value;
					this.SendPropertyChanged("ExternalReferenceCode");
					this.OnExternalReferenceCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int column. The lifted != treats null and any number as different: setting 0
		/// over null raises events and writes 0, while setting null over null does nothing.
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
				// For Nullable<int> this compares HasValue first and the numbers second, so null
				// against 5 is a change and 5 against 5 is not.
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
		
		/// <summary>
		/// Nullable int; null is written as SQL NULL. The setter does not check that the number
		/// refers to a row elsewhere.
		/// </summary>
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
		/// Money column mapped to decimal?. SQL money keeps four decimal places, so extra digits a
		/// caller supplies are not kept once the value is saved and read back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManualCLoseJobMaxExternalCost", DbType="Money")]
		public System.Nullable<decimal> ManualCLoseJobMaxExternalCost
		{
			get
			{
				return this._ManualCLoseJobMaxExternalCost;
			}
			set
			{
				// Decimal equality ignores trailing zeros: with 5.0 stored, assigning 5.00 raises
				// no events, but assigning 5.0001 does.
				if ((this._ManualCLoseJobMaxExternalCost != value))
				{
					this.OnManualCLoseJobMaxExternalCostChanging(value);
					this.SendPropertyChanging();
					this._ManualCLoseJobMaxExternalCost = value;
					this.SendPropertyChanged("ManualCLoseJobMaxExternalCost");
					this.OnManualCLoseJobMaxExternalCostChanged();
				}
			}
		}
		
		/// <summary>
		/// Money column like ManualCLoseJobMaxExternalCost. Null means the column is NULL, which is
		/// distinct from 0 for both the guard and the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManualCLoseJobMaxInternalCost", DbType="Money")]
		public System.Nullable<decimal> ManualCLoseJobMaxInternalCost
		{
			get
			{
				return this._ManualCLoseJobMaxInternalCost;
			}
			set
			{
				if ((this._ManualCLoseJobMaxInternalCost != value))
				{
					this.OnManualCLoseJobMaxInternalCostChanging(value);
					this.SendPropertyChanging();
					this._ManualCLoseJobMaxInternalCost = value;
					this.SendPropertyChanged("ManualCLoseJobMaxInternalCost");
					this.OnManualCLoseJobMaxInternalCostChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL mapped to short, whose range matches SQL smallint exactly (-32768 to
		/// 32767). Any short the caller passes can therefore be stored, and a new object starts at
		/// 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeregAllowEditAfterXDays", DbType="SmallInt NOT NULL")]
		public short TimeregAllowEditAfterXDays
		{
			get
			{
				return this._TimeregAllowEditAfterXDays;
			}
			set
			{
				if ((this._TimeregAllowEditAfterXDays != value))
				{
					this.OnTimeregAllowEditAfterXDaysChanging(value);
					this.SendPropertyChanging();
					this._TimeregAllowEditAfterXDays = value;
					this.SendPropertyChanged("TimeregAllowEditAfterXDays");
					this.OnTimeregAllowEditAfterXDaysChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int. The setter compares it only with its own old value and not with
		/// JobNumberEnd, so no ordering between the two is enforced here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNumberBegin", DbType="Int")]
		public System.Nullable<int> JobNumberBegin
		{
			get
			{
				return this._JobNumberBegin;
			}
			set
			{
				if ((this._JobNumberBegin != value))
				{
					this.OnJobNumberBeginChanging(value);
					this.SendPropertyChanging();
					this._JobNumberBegin = value;
					this.SendPropertyChanged("JobNumberBegin");
					this.OnJobNumberBeginChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int paired by name with JobNumberBegin. Setting it below JobNumberBegin is
		/// accepted; only equality with the current value is tested.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNumberEnd", DbType="Int")]
		public System.Nullable<int> JobNumberEnd
		{
			get
			{
				return this._JobNumberEnd;
			}
			set
			{
				if ((this._JobNumberEnd != value))
				{
					this.OnJobNumberEndChanging(value);
					this.SendPropertyChanging();
					this._JobNumberEnd = value;
					this.SendPropertyChanged("JobNumberEnd");
					this.OnJobNumberEndChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL mapped to bool, so it has just two states. A new object is inactive (false)
		/// until IsActive is set to true.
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
				// For bool the guard is a simple comparison: true over true does nothing, and each
				// flip raises both events once.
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
		
		/// <summary>
		/// Bit NOT NULL; a new object inserts false unless the property is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowEditDebtorLabelOnInvoice", DbType="Bit NOT NULL")]
		public bool AllowEditDebtorLabelOnInvoice
		{
			get
			{
				return this._AllowEditDebtorLabelOnInvoice;
			}
			set
			{
				if ((this._AllowEditDebtorLabelOnInvoice != value))
				{
					this.OnAllowEditDebtorLabelOnInvoiceChanging(value);
					this.SendPropertyChanging();
					this._AllowEditDebtorLabelOnInvoice = value;
					this.SendPropertyChanged("AllowEditDebtorLabelOnInvoice");
					this.OnAllowEditDebtorLabelOnInvoiceChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable flag; false on a new object, and never null in either the class or the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseJobOnFinalInvoice", DbType="Bit NOT NULL")]
		public bool CloseJobOnFinalInvoice
		{
			get
			{
				return this._CloseJobOnFinalInvoice;
			}
			set
			{
				if ((this._CloseJobOnFinalInvoice != value))
				{
					this.OnCloseJobOnFinalInvoiceChanging(value);
					this.SendPropertyChanging();
					this._CloseJobOnFinalInvoice = value;
					this.SendPropertyChanged("CloseJobOnFinalInvoice");
					this.OnCloseJobOnFinalInvoiceChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag. Each assignment of a different value raises events once; repeated
		/// identical assignments are ignored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseJobOnCreditNote", DbType="Bit NOT NULL")]
		public bool CloseJobOnCreditNote
		{
			get
			{
				return this._CloseJobOnCreditNote;
			}
			set
			{
				if ((this._CloseJobOnCreditNote != value))
				{
					this.OnCloseJobOnCreditNoteChanging(value);
					this.SendPropertyChanging();
					this._CloseJobOnCreditNote = value;
					this.SendPropertyChanged("CloseJobOnCreditNote");
					this.OnCloseJobOnCreditNoteChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt mapped to short?; null and any number between -32768 and 32767 are
		/// storable. No sign is enforced, so negative values pass.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDateMaxDaysForward", DbType="SmallInt")]
		public System.Nullable<short> InvoiceDateMaxDaysForward
		{
			get
			{
				return this._InvoiceDateMaxDaysForward;
			}
			set
			{
				if ((this._InvoiceDateMaxDaysForward != value))
				{
					this.OnInvoiceDateMaxDaysForwardChanging(value);
					this.SendPropertyChanging();
					this._InvoiceDateMaxDaysForward = value;
					this.SendPropertyChanged("InvoiceDateMaxDaysForward");
					this.OnInvoiceDateMaxDaysForwardChanged();
				}
			}
		}
		
		/// <summary>
		/// Same mapping as InvoiceDateMaxDaysForward: null, or a short of either sign. The two
		/// values are not checked against each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDateMaxDaysBackward", DbType="SmallInt")]
		public System.Nullable<short> InvoiceDateMaxDaysBackward
		{
			get
			{
				return this._InvoiceDateMaxDaysBackward;
			}
			set
			{
				if ((this._InvoiceDateMaxDaysBackward != value))
				{
					this.OnInvoiceDateMaxDaysBackwardChanging(value);
					this.SendPropertyChanging();
					this._InvoiceDateMaxDaysBackward = value;
					this.SendPropertyChanged("InvoiceDateMaxDaysBackward");
					this.OnInvoiceDateMaxDaysBackwardChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int. Only equality with the old value is tested; nothing relates it to
		/// InvoiceNumberEnd.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumberBegin", DbType="Int")]
		public System.Nullable<int> InvoiceNumberBegin
		{
			get
			{
				return this._InvoiceNumberBegin;
			}
			set
			{
				if ((this._InvoiceNumberBegin != value))
				{
					this.OnInvoiceNumberBeginChanging(value);
					this.SendPropertyChanging();
					this._InvoiceNumberBegin = value;
					this.SendPropertyChanged("InvoiceNumberBegin");
					this.OnInvoiceNumberBeginChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int. A value below InvoiceNumberBegin is still accepted by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumberEnd", DbType="Int")]
		public System.Nullable<int> InvoiceNumberEnd
		{
			get
			{
				return this._InvoiceNumberEnd;
			}
			set
			{
				if ((this._InvoiceNumberEnd != value))
				{
					this.OnInvoiceNumberEndChanging(value);
					this.SendPropertyChanging();
					this._InvoiceNumberEnd = value;
					this.SendPropertyChanged("InvoiceNumberEnd");
					this.OnInvoiceNumberEndChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int id stored as given; null is written as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceReportGraphicsId", DbType="Int")]
		public System.Nullable<int> InvoiceReportGraphicsId
		{
			get
			{
				return this._InvoiceReportGraphicsId;
			}
			set
			{
				if ((this._InvoiceReportGraphicsId != value))
				{
					this.OnInvoiceReportGraphicsIdChanging(value);
					this.SendPropertyChanging();
					this._InvoiceReportGraphicsId = value;
					this.SendPropertyChanged("InvoiceReportGraphicsId");
					this.OnInvoiceReportGraphicsIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag; it defaults to false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowZeroInvoice", DbType="Bit NOT NULL")]
		public bool AllowZeroInvoice
		{
			get
			{
				return this._AllowZeroInvoice;
			}
			set
			{
				if ((this._AllowZeroInvoice != value))
				{
					this.OnAllowZeroInvoiceChanging(value);
					this.SendPropertyChanging();
					this._AllowZeroInvoice = value;
					this.SendPropertyChanged("AllowZeroInvoice");
					this.OnAllowZeroInvoiceChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable flag; a newly constructed object holds false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceAllowEditTimeSale", DbType="Bit NOT NULL")]
		public bool InvoiceAllowEditTimeSale
		{
			get
			{
				return this._InvoiceAllowEditTimeSale;
			}
			set
			{
				if ((this._InvoiceAllowEditTimeSale != value))
				{
					this.OnInvoiceAllowEditTimeSaleChanging(value);
					this.SendPropertyChanging();
					this._InvoiceAllowEditTimeSale = value;
					this.SendPropertyChanged("InvoiceAllowEditTimeSale");
					this.OnInvoiceAllowEditTimeSaleChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL; both events fire only when the flag actually flips.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceAllowEditExtExpFactor", DbType="Bit NOT NULL")]
		public bool InvoiceAllowEditExtExpFactor
		{
			get
			{
				return this._InvoiceAllowEditExtExpFactor;
			}
			set
			{
				if ((this._InvoiceAllowEditExtExpFactor != value))
				{
					this.OnInvoiceAllowEditExtExpFactorChanging(value);
					this.SendPropertyChanging();
					this._InvoiceAllowEditExtExpFactor = value;
					this.SendPropertyChanged("InvoiceAllowEditExtExpFactor");
					this.OnInvoiceAllowEditExtExpFactorChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; clearing it to null counts as a change when a number was stored.
		/// </summary>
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
		
		/// <summary>
		/// Money column, so four decimal places are kept. Null and 0 are different for both the
		/// guard and the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceApprovalMaxCostWriteDown", DbType="Money")]
		public System.Nullable<decimal> InvoiceApprovalMaxCostWriteDown
		{
			get
			{
				return this._InvoiceApprovalMaxCostWriteDown;
			}
			set
			{
				if ((this._InvoiceApprovalMaxCostWriteDown != value))
				{
					this.OnInvoiceApprovalMaxCostWriteDownChanging(value);
					this.SendPropertyChanging();
					this._InvoiceApprovalMaxCostWriteDown = value;
					this.SendPropertyChanged("InvoiceApprovalMaxCostWriteDown");
					this.OnInvoiceApprovalMaxCostWriteDownChanged();
				}
			}
		}
		
		/// <summary>
		/// Money, like InvoiceApprovalMaxCostWriteDown. Sign is not checked, so a negative amount
		/// passes the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceApprovalMaxCostWriteUp", DbType="Money")]
		public System.Nullable<decimal> InvoiceApprovalMaxCostWriteUp
		{
			get
			{
				return this._InvoiceApprovalMaxCostWriteUp;
			}
			set
			{
				if ((this._InvoiceApprovalMaxCostWriteUp != value))
				{
					this.OnInvoiceApprovalMaxCostWriteUpChanging(value);
					this.SendPropertyChanging();
					this._InvoiceApprovalMaxCostWriteUp = value;
					this.SendPropertyChanged("InvoiceApprovalMaxCostWriteUp");
					this.OnInvoiceApprovalMaxCostWriteUpChanged();
				}
			}
		}
		
		/// <summary>
		/// Up to 255 characters of path text. The setter does not check that the path exists or is
		/// well formed, and the guard compares ordinally, so a change only in letter case still
		/// counts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorInvoiceDraftArchiveUNC", DbType="NVarChar(255)")]
		public string DebtorInvoiceDraftArchiveUNC
		{
			get
			{
				return this._DebtorInvoiceDraftArchiveUNC;
			}
			set
			{
				if ((this._DebtorInvoiceDraftArchiveUNC != value))
				{
					this.OnDebtorInvoiceDraftArchiveUNCChanging(value);
					this.SendPropertyChanging();
					this._DebtorInvoiceDraftArchiveUNC = value;
					this.SendPropertyChanged("DebtorInvoiceDraftArchiveUNC");
					this.OnDebtorInvoiceDraftArchiveUNCChanged();
				}
			}
		}
		
		/// <summary>
		/// Same 255-character limit and handling as DebtorInvoiceDraftArchiveUNC; a longer path
		/// fails only at the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorInvoiceFinalArchiveUNC", DbType="NVarChar(255)")]
		public string DebtorInvoiceFinalArchiveUNC
		{
			get
			{
				return this._DebtorInvoiceFinalArchiveUNC;
			}
			set
			{
				if ((this._DebtorInvoiceFinalArchiveUNC != value))
				{
					this.OnDebtorInvoiceFinalArchiveUNCChanging(value);
					this.SendPropertyChanging();
					this._DebtorInvoiceFinalArchiveUNC = value;
					this.SendPropertyChanged("DebtorInvoiceFinalArchiveUNC");
					this.OnDebtorInvoiceFinalArchiveUNCChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int stored as given; its meaning is not interpreted by this class.
		/// </summary>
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
		
		/// <summary>
		/// Nullable int id; null is written as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchaseOrderGraphicsId", DbType="Int")]
		public System.Nullable<int> PurchaseOrderGraphicsId
		{
			get
			{
				return this._PurchaseOrderGraphicsId;
			}
			set
			{
				if ((this._PurchaseOrderGraphicsId != value))
				{
					this.OnPurchaseOrderGraphicsIdChanging(value);
					this.SendPropertyChanging();
					this._PurchaseOrderGraphicsId = value;
					this.SendPropertyChanged("PurchaseOrderGraphicsId");
					this.OnPurchaseOrderGraphicsIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int. Not checked against AdministrationFeeMaterialType or anything else.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdministrationFeeMaterialID", DbType="Int")]
		public System.Nullable<int> AdministrationFeeMaterialID
		{
			get
			{
				return this._AdministrationFeeMaterialID;
			}
			set
			{
				if ((this._AdministrationFeeMaterialID != value))
				{
					this.OnAdministrationFeeMaterialIDChanging(value);
					this.SendPropertyChanging();
					this._AdministrationFeeMaterialID = value;
					this.SendPropertyChanged("AdministrationFeeMaterialID");
					this.OnAdministrationFeeMaterialIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; any number, including negatives, passes the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdministrationFeeMaterialType", DbType="Int")]
		public System.Nullable<int> AdministrationFeeMaterialType
		{
			get
			{
				return this._AdministrationFeeMaterialType;
			}
			set
			{
				if ((this._AdministrationFeeMaterialType != value))
				{
					this.OnAdministrationFeeMaterialTypeChanging(value);
					this.SendPropertyChanging();
					this._AdministrationFeeMaterialType = value;
					this.SendPropertyChanged("AdministrationFeeMaterialType");
					this.OnAdministrationFeeMaterialTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int id. It is independent of CurrencyID here; changing one does not touch the
		/// other.
		/// </summary>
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
		
		/// <summary>
		/// Nullable int; the lifted guard makes null to number and number to null both count as
		/// edits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceAccountID", DbType="Int")]
		public System.Nullable<int> FinanceAccountID
		{
			get
			{
				return this._FinanceAccountID;
			}
			set
			{
				if ((this._FinanceAccountID != value))
				{
					this.OnFinanceAccountIDChanging(value);
					this.SendPropertyChanging();
					this._FinanceAccountID = value;
					this.SendPropertyChanged("FinanceAccountID");
					this.OnFinanceAccountIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int id, stored without checks.
		/// </summary>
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
		
		/// <summary>
		/// Nullable int; the name is used as it stands and its value is not interpreted here.
		/// </summary>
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
		
		/// <summary>
		/// Nullable int; null is a valid stored value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpJournalTypeID", DbType="Int")]
		public System.Nullable<int> ArpJournalTypeID
		{
			get
			{
				return this._ArpJournalTypeID;
			}
			set
			{
				if ((this._ArpJournalTypeID != value))
				{
					this.OnArpJournalTypeIDChanging(value);
					this.SendPropertyChanging();
					this._ArpJournalTypeID = value;
					this.SendPropertyChanged("ArpJournalTypeID");
					this.OnArpJournalTypeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Text up to 250 characters, stored verbatim; no host-name format is enforced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FtpHostAddress", DbType="nvarchar(250)")]
		public string FtpHostAddress
		{
			get
			{
				return this._FtpHostAddress;
			}
			set
			{
				if ((this._FtpHostAddress != value))
				{
					this.OnFtpHostAddressChanging(value);
					this.SendPropertyChanging();
					this._FtpHostAddress = value;
					this.SendPropertyChanged("FtpHostAddress");
					this.OnFtpHostAddressChanged();
				}
			}
		}
		
		/// <summary>
		/// Text of at most 50 characters; a longer value fails at the database on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FtpHostUserID", DbType="nvarchar(50)")]
		public string FtpHostUserID
		{
			get
			{
				return this._FtpHostUserID;
			}
			set
			{
				if ((this._FtpHostUserID != value))
				{
					this.OnFtpHostUserIDChanging(value);
					this.SendPropertyChanging();
					this._FtpHostUserID = value;
					this.SendPropertyChanged("FtpHostUserID");
					this.OnFtpHostUserIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Text up to 50 characters, stored and returned exactly as given, with no transformation
		/// in either the getter or the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FtpHostPW", DbType="nvarchar(50)")]
		public string FtpHostPW
		{
			get
			{
				return this._FtpHostPW;
			}
			set
			{
				if ((this._FtpHostPW != value))
				{
					this.OnFtpHostPWChanging(value);
					this.SendPropertyChanging();
					this._FtpHostPW = value;
					this.SendPropertyChanged("FtpHostPW");
					this.OnFtpHostPWChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; the name is used as it stands.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WbeJournHdrId", DbType="Int")]
		public System.Nullable<int> WbeJournHdrId
		{
			get
			{
				return this._WbeJournHdrId;
			}
			set
			{
				if ((this._WbeJournHdrId != value))
				{
					this.OnWbeJournHdrIdChanging(value);
					this.SendPropertyChanging();
					this._WbeJournHdrId = value;
					this.SendPropertyChanged("WbeJournHdrId");
					this.OnWbeJournHdrIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL; false on a new object until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleProjectIsActive", DbType="Bit NOT NULL")]
		public bool ModuleProjectIsActive
		{
			get
			{
				return this._ModuleProjectIsActive;
			}
			set
			{
				if ((this._ModuleProjectIsActive != value))
				{
					this.OnModuleProjectIsActiveChanging(value);
					this.SendPropertyChanging();
					this._ModuleProjectIsActive = value;
					this.SendPropertyChanged("ModuleProjectIsActive");
					this.OnModuleProjectIsActiveChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag. It is independent of ModuleProjectIsActive; nothing here links the
		/// two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleFinanceIsActive", DbType="Bit NOT NULL")]
		public bool ModuleFinanceIsActive
		{
			get
			{
				return this._ModuleFinanceIsActive;
			}
			set
			{
				if ((this._ModuleFinanceIsActive != value))
				{
					this.OnModuleFinanceIsActiveChanging(value);
					this.SendPropertyChanging();
					this._ModuleFinanceIsActive = value;
					this.SendPropertyChanged("ModuleFinanceIsActive");
					this.OnModuleFinanceIsActiveChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; the name is used as it stands and its value is stored unchecked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICDepId", DbType="Int")]
		public System.Nullable<int> ICDepId
		{
			get
			{
				return this._ICDepId;
			}
			set
			{
				if ((this._ICDepId != value))
				{
					this.OnICDepIdChanging(value);
					this.SendPropertyChanging();
					this._ICDepId = value;
					this.SendPropertyChanged("ICDepId");
					this.OnICDepIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int. Null means the column is NULL, which is distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorPaymentJournalTypeID", DbType="Int")]
		public System.Nullable<int> CreditorPaymentJournalTypeID
		{
			get
			{
				return this._CreditorPaymentJournalTypeID;
			}
			set
			{
				if ((this._CreditorPaymentJournalTypeID != value))
				{
					this.OnCreditorPaymentJournalTypeIDChanging(value);
					this.SendPropertyChanging();
					this._CreditorPaymentJournalTypeID = value;
					this.SendPropertyChanged("CreditorPaymentJournalTypeID");
					this.OnCreditorPaymentJournalTypeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int id stored as given.
		/// </summary>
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
		
		/// <summary>
		/// Nullable int; the lifted guard treats null and 0 as different values.
		/// </summary>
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
		
		/// <summary>
		/// Nullable int id; any value passes.
		/// </summary>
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
		/// Nullable int, although the name reads like a switch. Any integer, not just 0 or 1, is
		/// accepted and stored.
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
		
		/// <summary>
		/// Nullable int; it is not tied to ICDepId or any other column in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentId", DbType="Int")]
		public System.Nullable<int> DepartmentId
		{
			get
			{
				return this._DepartmentId;
			}
			set
			{
				if ((this._DepartmentId != value))
				{
					this.OnDepartmentIdChanging(value);
					this.SendPropertyChanging();
					this._DepartmentId = value;
					this.SendPropertyChanged("DepartmentId");
					this.OnDepartmentIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; a null here is sent to the database as NULL.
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
		
		/// <summary>
		/// First of nine JournalTypeID nullable int columns. Each is stored and change-tracked on
		/// its own, and no check ensures their values differ from one another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDVouchers", DbType="Int")]
		public System.Nullable<int> JournalTypeIDVouchers
		{
			get
			{
				return this._JournalTypeIDVouchers;
			}
			set
			{
				if ((this._JournalTypeIDVouchers != value))
				{
					this.OnJournalTypeIDVouchersChanging(value);
					this.SendPropertyChanging();
					this._JournalTypeIDVouchers = value;
					this.SendPropertyChanged("JournalTypeIDVouchers");
					this.OnJournalTypeIDVouchersChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; the same value may appear in several JournalTypeID properties, since
		/// nothing here compares them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDTime", DbType="Int")]
		public System.Nullable<int> JournalTypeIDTime
		{
			get
			{
				return this._JournalTypeIDTime;
			}
			set
			{
				if ((this._JournalTypeIDTime != value))
				{
					this.OnJournalTypeIDTimeChanging(value);
					this.SendPropertyChanging();
					this._JournalTypeIDTime = value;
					this.SendPropertyChanged("JournalTypeIDTime");
					this.OnJournalTypeIDTimeChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; null is kept as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDMaterials", DbType="Int")]
		public System.Nullable<int> JournalTypeIDMaterials
		{
			get
			{
				return this._JournalTypeIDMaterials;
			}
			set
			{
				if ((this._JournalTypeIDMaterials != value))
				{
					this.OnJournalTypeIDMaterialsChanging(value);
					this.SendPropertyChanging();
					this._JournalTypeIDMaterials = value;
					this.SendPropertyChanged("JournalTypeIDMaterials");
					this.OnJournalTypeIDMaterialsChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int, independent of the other journal type columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDAdjustments", DbType="Int")]
		public System.Nullable<int> JournalTypeIDAdjustments
		{
			get
			{
				return this._JournalTypeIDAdjustments;
			}
			set
			{
				if ((this._JournalTypeIDAdjustments != value))
				{
					this.OnJournalTypeIDAdjustmentsChanging(value);
					this.SendPropertyChanging();
					this._JournalTypeIDAdjustments = value;
					this.SendPropertyChanged("JournalTypeIDAdjustments");
					this.OnJournalTypeIDAdjustmentsChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int stored without checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDInvoices", DbType="Int")]
		public System.Nullable<int> JournalTypeIDInvoices
		{
			get
			{
				return this._JournalTypeIDInvoices;
			}
			set
			{
				if ((this._JournalTypeIDInvoices != value))
				{
					this.OnJournalTypeIDInvoicesChanging(value);
					this.SendPropertyChanging();
					this._JournalTypeIDInvoices = value;
					this.SendPropertyChanged("JournalTypeIDInvoices");
					this.OnJournalTypeIDInvoicesChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; changing null to a number raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDInterCompany", DbType="Int")]
		public System.Nullable<int> JournalTypeIDInterCompany
		{
			get
			{
				return this._JournalTypeIDInterCompany;
			}
			set
			{
				if ((this._JournalTypeIDInterCompany != value))
				{
					this.OnJournalTypeIDInterCompanyChanging(value);
					this.SendPropertyChanging();
					this._JournalTypeIDInterCompany = value;
					this.SendPropertyChanged("JournalTypeIDInterCompany");
					this.OnJournalTypeIDInterCompanyChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; a distinct column from FinanceSequenceIDJobClosures, and the two are not
		/// compared.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDJobClosures", DbType="Int")]
		public System.Nullable<int> JournalTypeIDJobClosures
		{
			get
			{
				return this._JournalTypeIDJobClosures;
			}
			set
			{
				if ((this._JournalTypeIDJobClosures != value))
				{
					this.OnJournalTypeIDJobClosuresChanging(value);
					this.SendPropertyChanging();
					this._JournalTypeIDJobClosures = value;
					this.SendPropertyChanged("JournalTypeIDJobClosures");
					this.OnJournalTypeIDJobClosuresChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDPeriodClosures", DbType="Int")]
		public System.Nullable<int> JournalTypeIDPeriodClosures
		{
			get
			{
				return this._JournalTypeIDPeriodClosures;
			}
			set
			{
				if ((this._JournalTypeIDPeriodClosures != value))
				{
					this.OnJournalTypeIDPeriodClosuresChanging(value);
					this.SendPropertyChanging();
					this._JournalTypeIDPeriodClosures = value;
					this.SendPropertyChanged("JournalTypeIDPeriodClosures");
					this.OnJournalTypeIDPeriodClosuresChanged();
				}
			}
		}
		
		/// <summary>
		/// Last JournalTypeID column; nullable int with no checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDBankReconciliation", DbType="Int")]
		public System.Nullable<int> JournalTypeIDBankReconciliation
		{
			get
			{
				return this._JournalTypeIDBankReconciliation;
			}
			set
			{
				if ((this._JournalTypeIDBankReconciliation != value))
				{
					this.OnJournalTypeIDBankReconciliationChanging(value);
					this.SendPropertyChanging();
					this._JournalTypeIDBankReconciliation = value;
					this.SendPropertyChanged("JournalTypeIDBankReconciliation");
					this.OnJournalTypeIDBankReconciliationChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL; defaults to false on a new object.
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
		/// Nullable int id; it is not checked against OperatingAccountID.
		/// </summary>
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
		
		/// <summary>
		/// Nullable int; setting it to EquityAccountID's value is allowed.
		/// </summary>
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
		/// Money column; four decimal places are kept, and null is distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReguUpManualNonJobResp", DbType="Money")]
		public System.Nullable<decimal> ReguUpManualNonJobResp
		{
			get
			{
				return this._ReguUpManualNonJobResp;
			}
			set
			{
				if ((this._ReguUpManualNonJobResp != value))
				{
					this.OnReguUpManualNonJobRespChanging(value);
					this.SendPropertyChanging();
					this._ReguUpManualNonJobResp = value;
					this.SendPropertyChanged("ReguUpManualNonJobResp");
					this.OnReguUpManualNonJobRespChanged();
				}
			}
		}
		
		/// <summary>
		/// Money, mirroring ReguUpManualNonJobResp; the sign is not checked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReguDownManualNonJobResp", DbType="Money")]
		public System.Nullable<decimal> ReguDownManualNonJobResp
		{
			get
			{
				return this._ReguDownManualNonJobResp;
			}
			set
			{
				if ((this._ReguDownManualNonJobResp != value))
				{
					this.OnReguDownManualNonJobRespChanging(value);
					this.SendPropertyChanging();
					this._ReguDownManualNonJobResp = value;
					this.SendPropertyChanged("ReguDownManualNonJobResp");
					this.OnReguDownManualNonJobRespChanged();
				}
			}
		}
		
		/// <summary>
		/// Text mask of at most 25 characters, stored verbatim; its pattern syntax is not parsed by
		/// this class.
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
		
		/// <summary>
		/// Up to 25 characters, stored as given; the guard compares ordinally and case-sensitively.
		/// </summary>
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
		
		/// <summary>
		/// Another 25-character mask; a 26-character value passes the setter and fails at the
		/// database.
		/// </summary>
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
		
		/// <summary>
		/// Nullable int rather than a bool, so any integer or null can be stored; this class gives
		/// the values no meaning.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookJobClosureChkTimereg", DbType="Int")]
		public System.Nullable<int> BookJobClosureChkTimereg
		{
			get
			{
				return this._BookJobClosureChkTimereg;
			}
			set
			{
				if ((this._BookJobClosureChkTimereg != value))
				{
					this.OnBookJobClosureChkTimeregChanging(value);
					this.SendPropertyChanging();
					this._BookJobClosureChkTimereg = value;
					this.SendPropertyChanged("BookJobClosureChkTimereg");
					this.OnBookJobClosureChkTimeregChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int alongside BookJobClosureChkTimereg; each is tracked separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookJobClosureChkMatreg", DbType="Int")]
		public System.Nullable<int> BookJobClosureChkMatreg
		{
			get
			{
				return this._BookJobClosureChkMatreg;
			}
			set
			{
				if ((this._BookJobClosureChkMatreg != value))
				{
					this.OnBookJobClosureChkMatregChanging(value);
					this.SendPropertyChanging();
					this._BookJobClosureChkMatreg = value;
					this.SendPropertyChanged("BookJobClosureChkMatreg");
					this.OnBookJobClosureChkMatregChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; null is written as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookJobClosureChkVouch", DbType="Int")]
		public System.Nullable<int> BookJobClosureChkVouch
		{
			get
			{
				return this._BookJobClosureChkVouch;
			}
			set
			{
				if ((this._BookJobClosureChkVouch != value))
				{
					this.OnBookJobClosureChkVouchChanging(value);
					this.SendPropertyChanging();
					this._BookJobClosureChkVouch = value;
					this.SendPropertyChanged("BookJobClosureChkVouch");
					this.OnBookJobClosureChkVouchChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int id; any value passes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteReportGraphicsId", DbType="Int")]
		public System.Nullable<int> QuoteReportGraphicsId
		{
			get
			{
				return this._QuoteReportGraphicsId;
			}
			set
			{
				if ((this._QuoteReportGraphicsId != value))
				{
					this.OnQuoteReportGraphicsIdChanging(value);
					this.SendPropertyChanging();
					this._QuoteReportGraphicsId = value;
					this.SendPropertyChanged("QuoteReportGraphicsId");
					this.OnQuoteReportGraphicsIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL; false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteAllowChangeTimeSale", DbType="Bit NOT NULL")]
		public bool QuoteAllowChangeTimeSale
		{
			get
			{
				return this._QuoteAllowChangeTimeSale;
			}
			set
			{
				if ((this._QuoteAllowChangeTimeSale != value))
				{
					this.OnQuoteAllowChangeTimeSaleChanging(value);
					this.SendPropertyChanging();
					this._QuoteAllowChangeTimeSale = value;
					this.SendPropertyChanged("QuoteAllowChangeTimeSale");
					this.OnQuoteAllowChangeTimeSaleChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag; it raises events only on an actual flip.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteAllowChangeExtExpFactor", DbType="Bit NOT NULL")]
		public bool QuoteAllowChangeExtExpFactor
		{
			get
			{
				return this._QuoteAllowChangeExtExpFactor;
			}
			set
			{
				if ((this._QuoteAllowChangeExtExpFactor != value))
				{
					this.OnQuoteAllowChangeExtExpFactorChanging(value);
					this.SendPropertyChanging();
					this._QuoteAllowChangeExtExpFactor = value;
					this.SendPropertyChanged("QuoteAllowChangeExtExpFactor");
					this.OnQuoteAllowChangeExtExpFactorChanged();
				}
			}
		}
		
		/// <summary>
		/// Money; four decimal places kept. It is not compared with QuoteMaxDownwardsAdjustment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMaxUpwardsAdjustment", DbType="Money")]
		public System.Nullable<decimal> QuoteMaxUpwardsAdjustment
		{
			get
			{
				return this._QuoteMaxUpwardsAdjustment;
			}
			set
			{
				if ((this._QuoteMaxUpwardsAdjustment != value))
				{
					this.OnQuoteMaxUpwardsAdjustmentChanging(value);
					this.SendPropertyChanging();
					this._QuoteMaxUpwardsAdjustment = value;
					this.SendPropertyChanged("QuoteMaxUpwardsAdjustment");
					this.OnQuoteMaxUpwardsAdjustmentChanged();
				}
			}
		}
		
		/// <summary>
		/// Money; any sign is accepted, and null is distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMaxDownwardsAdjustment", DbType="Money")]
		public System.Nullable<decimal> QuoteMaxDownwardsAdjustment
		{
			get
			{
				return this._QuoteMaxDownwardsAdjustment;
			}
			set
			{
				if ((this._QuoteMaxDownwardsAdjustment != value))
				{
					this.OnQuoteMaxDownwardsAdjustmentChanging(value);
					this.SendPropertyChanging();
					this._QuoteMaxDownwardsAdjustment = value;
					this.SendPropertyChanged("QuoteMaxDownwardsAdjustment");
					this.OnQuoteMaxDownwardsAdjustmentChanged();
				}
			}
		}
		
		/// <summary>
		/// Money column even though the name says ratio, so four decimal places are kept; for
		/// example 0.12345 cannot be stored with all five places. It is not checked against
		/// QuoteMinContributionRatio.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMaxContributionRatio", DbType="Money")]
		public System.Nullable<decimal> QuoteMaxContributionRatio
		{
			get
			{
				return this._QuoteMaxContributionRatio;
			}
			set
			{
				if ((this._QuoteMaxContributionRatio != value))
				{
					this.OnQuoteMaxContributionRatioChanging(value);
					this.SendPropertyChanging();
					this._QuoteMaxContributionRatio = value;
					this.SendPropertyChanged("QuoteMaxContributionRatio");
					this.OnQuoteMaxContributionRatioChanged();
				}
			}
		}
		
		/// <summary>
		/// Money like QuoteMaxContributionRatio. A minimum above the maximum is accepted, since
		/// each setter only compares with its own old value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMinContributionRatio", DbType="Money")]
		public System.Nullable<decimal> QuoteMinContributionRatio
		{
			get
			{
				return this._QuoteMinContributionRatio;
			}
			set
			{
				if ((this._QuoteMinContributionRatio != value))
				{
					this.OnQuoteMinContributionRatioChanging(value);
					this.SendPropertyChanging();
					this._QuoteMinContributionRatio = value;
					this.SendPropertyChanged("QuoteMinContributionRatio");
					this.OnQuoteMinContributionRatioChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable text up to 200 characters, stored verbatim.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteTitle", DbType="NVarChar(200)")]
		public string QuoteTitle
		{
			get
			{
				return this._QuoteTitle;
			}
			set
			{
				if ((this._QuoteTitle != value))
				{
					this.OnQuoteTitleChanging(value);
					this.SendPropertyChanging();
					this._QuoteTitle = value;
					this.SendPropertyChanged("QuoteTitle");
					this.OnQuoteTitleChanged();
				}
			}
		}
		
		/// <summary>
		/// NText column with UpdateCheck.Never: SQL Server cannot compare ntext in a WHERE clause,
		/// so this column is left out of conflict checks, and concurrent edits to it alone go
		/// undetected.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteIntroduction", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string QuoteIntroduction
		{
			get
			{
				return this._QuoteIntroduction;
			}
			set
			{
				if ((this._QuoteIntroduction != value))
				{
					this.OnQuoteIntroductionChanging(value);
					this.SendPropertyChanging();
					this._QuoteIntroduction = value;
					this.SendPropertyChanged("QuoteIntroduction");
					this.OnQuoteIntroductionChanged();
				}
			}
		}
		
		/// <summary>
		/// Another NText column kept out of conflict checks; any length of text is accepted by the
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteComment", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string QuoteComment
		{
			get
			{
				return this._QuoteComment;
			}
			set
			{
				if ((this._QuoteComment != value))
				{
					this.OnQuoteCommentChanging(value);
					this.SendPropertyChanging();
					this._QuoteComment = value;
					this.SendPropertyChanged("QuoteComment");
					this.OnQuoteCommentChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL; a new object holds false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteBlockIfDeviation", DbType="Bit NOT NULL")]
		public bool QuoteBlockIfDeviation
		{
			get
			{
				return this._QuoteBlockIfDeviation;
			}
			set
			{
				if ((this._QuoteBlockIfDeviation != value))
				{
					this.OnQuoteBlockIfDeviationChanging(value);
					this.SendPropertyChanging();
					this._QuoteBlockIfDeviation = value;
					this.SendPropertyChanged("QuoteBlockIfDeviation");
					this.OnQuoteBlockIfDeviationChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; same shape as InvoiceCustAccountableApprType, but the two are independent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteCustAccountableApprType", DbType="Int")]
		public System.Nullable<int> QuoteCustAccountableApprType
		{
			get
			{
				return this._QuoteCustAccountableApprType;
			}
			set
			{
				if ((this._QuoteCustAccountableApprType != value))
				{
					this.OnQuoteCustAccountableApprTypeChanging(value);
					this.SendPropertyChanging();
					this._QuoteCustAccountableApprType = value;
					this.SendPropertyChanged("QuoteCustAccountableApprType");
					this.OnQuoteCustAccountableApprTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; the name suggests a choice among methods, but any integer is accepted.
		/// </summary>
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
		
		/// <summary>
		/// Bit NOT NULL; false by default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowInterCompanyTimeEntryDefault", DbType="Bit NOT NULL")]
		public bool AllowInterCompanyTimeEntryDefault
		{
			get
			{
				return this._AllowInterCompanyTimeEntryDefault;
			}
			set
			{
				if ((this._AllowInterCompanyTimeEntryDefault != value))
				{
					this.OnAllowInterCompanyTimeEntryDefaultChanging(value);
					this.SendPropertyChanging();
					this._AllowInterCompanyTimeEntryDefault = value;
					this.SendPropertyChanged("AllowInterCompanyTimeEntryDefault");
					this.OnAllowInterCompanyTimeEntryDefaultChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int, one of several FinanceSequenceID columns; each is stored and tracked on
		/// its own.
		/// </summary>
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
		
		/// <summary>
		/// Nullable int; null is a valid value.
		/// </summary>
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
		
		/// <summary>
		/// Nullable int stored without checks.
		/// </summary>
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
		
		/// <summary>
		/// Nullable int; the longest property name in the class, with the same setter shape as the
		/// rest.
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
		
		/// <summary>
		/// Nullable int; it is not compared with the other FinanceSequenceID values.
		/// </summary>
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
		
		/// <summary>
		/// SQL datetime mapped to DateTime?. DateTime.MinValue lies outside the SQL datetime range
		/// and cannot be saved, so use null for no value. SQL datetime keeps only about
		/// three-hundredths of a second, so a value read back can differ from the one set by a few
		/// milliseconds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlexStartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FlexStartDate
		{
			get
			{
				return this._FlexStartDate;
			}
			set
			{
				// DateTime comparison looks only at ticks and ignores Kind, so assigning the same
				// instant marked Utc instead of Local raises no events, while any tick difference
				// does.
				if ((this._FlexStartDate != value))
				{
					this.OnFlexStartDateChanging(value);
					this.SendPropertyChanging();
					this._FlexStartDate = value;
					this.SendPropertyChanged("FlexStartDate");
					this.OnFlexStartDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; any value passes.
		/// </summary>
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
		
		/// <summary>
		/// Nullable int id; it is separate from ActVatId and DebtorStandardArpVatId, and nothing
		/// here keeps them in step.
		/// </summary>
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
		
		/// <summary>
		/// Nullable int account id; null is stored as SQL NULL.
		/// </summary>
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
		
		/// <summary>
		/// Nullable int, independent of InterimAccountIdCreditor.
		/// </summary>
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
		/// Bit NOT NULL; false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterCompanySettlementEnableDefault", DbType="Bit NOT NULL")]
		public bool InterCompanySettlementEnableDefault
		{
			get
			{
				return this._InterCompanySettlementEnableDefault;
			}
			set
			{
				if ((this._InterCompanySettlementEnableDefault != value))
				{
					this.OnInterCompanySettlementEnableDefaultChanging(value);
					this.SendPropertyChanging();
					this._InterCompanySettlementEnableDefault = value;
					this.SendPropertyChanged("InterCompanySettlementEnableDefault");
					this.OnInterCompanySettlementEnableDefaultChanged();
				}
			}
		}
		
		/// <summary>
		/// First of four CreateNewCopySettings nullable int columns; each is stored separately and
		/// without checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateNewCopySettingsEmployeeId", DbType="Int")]
		public System.Nullable<int> CreateNewCopySettingsEmployeeId
		{
			get
			{
				return this._CreateNewCopySettingsEmployeeId;
			}
			set
			{
				if ((this._CreateNewCopySettingsEmployeeId != value))
				{
					this.OnCreateNewCopySettingsEmployeeIdChanging(value);
					this.SendPropertyChanging();
					this._CreateNewCopySettingsEmployeeId = value;
					this.SendPropertyChanged("CreateNewCopySettingsEmployeeId");
					this.OnCreateNewCopySettingsEmployeeIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; null means no value is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateNewCopySettingsCustomerId", DbType="Int")]
		public System.Nullable<int> CreateNewCopySettingsCustomerId
		{
			get
			{
				return this._CreateNewCopySettingsCustomerId;
			}
			set
			{
				if ((this._CreateNewCopySettingsCustomerId != value))
				{
					this.OnCreateNewCopySettingsCustomerIdChanging(value);
					this.SendPropertyChanging();
					this._CreateNewCopySettingsCustomerId = value;
					this.SendPropertyChanged("CreateNewCopySettingsCustomerId");
					this.OnCreateNewCopySettingsCustomerIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; the lifted guard treats null and 0 as different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateNewCopySettingsDebtorId", DbType="Int")]
		public System.Nullable<int> CreateNewCopySettingsDebtorId
		{
			get
			{
				return this._CreateNewCopySettingsDebtorId;
			}
			set
			{
				if ((this._CreateNewCopySettingsDebtorId != value))
				{
					this.OnCreateNewCopySettingsDebtorIdChanging(value);
					this.SendPropertyChanging();
					this._CreateNewCopySettingsDebtorId = value;
					this.SendPropertyChanged("CreateNewCopySettingsDebtorId");
					this.OnCreateNewCopySettingsDebtorIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; last of the CreateNewCopySettings group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateNewCopySettingsCreditorId", DbType="Int")]
		public System.Nullable<int> CreateNewCopySettingsCreditorId
		{
			get
			{
				return this._CreateNewCopySettingsCreditorId;
			}
			set
			{
				if ((this._CreateNewCopySettingsCreditorId != value))
				{
					this.OnCreateNewCopySettingsCreditorIdChanging(value);
					this.SendPropertyChanging();
					this._CreateNewCopySettingsCreditorId = value;
					this.SendPropertyChanged("CreateNewCopySettingsCreditorId");
					this.OnCreateNewCopySettingsCreditorIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; nothing stops it from holding the same value as VendInvQuickRegAccId2.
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
		
		/// <summary>
		/// Nullable int; independent of VendInvQuickRegAccId1.
		/// </summary>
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
		/// NText path with UpdateCheck.Never, so it is excluded from conflict checks. Unlike the
		/// NVarChar path columns, it has no length limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchRegFolderPath", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string VouchRegFolderPath
		{
			get
			{
				return this._VouchRegFolderPath;
			}
			set
			{
				if ((this._VouchRegFolderPath != value))
				{
					this.OnVouchRegFolderPathChanging(value);
					this.SendPropertyChanging();
					this._VouchRegFolderPath = value;
					this.SendPropertyChanged("VouchRegFolderPath");
					this.OnVouchRegFolderPathChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; the name is used as it stands and its value is not interpreted here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileArchivePathStorageProviderId", DbType="Int")]
		public System.Nullable<int> VoucherFileArchivePathStorageProviderId
		{
			get
			{
				return this._VoucherFileArchivePathStorageProviderId;
			}
			set
			{
				if ((this._VoucherFileArchivePathStorageProviderId != value))
				{
					this.OnVoucherFileArchivePathStorageProviderIdChanging(value);
					this.SendPropertyChanging();
					this._VoucherFileArchivePathStorageProviderId = value;
					this.SendPropertyChanged("VoucherFileArchivePathStorageProviderId");
					this.OnVoucherFileArchivePathStorageProviderIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Up to 255 characters; not checked against VoucherFileArchiveUNC.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileArchivePath", DbType="NVarChar(255)")]
		public string VoucherFileArchivePath
		{
			get
			{
				return this._VoucherFileArchivePath;
			}
			set
			{
				if ((this._VoucherFileArchivePath != value))
				{
					this.OnVoucherFileArchivePathChanging(value);
					this.SendPropertyChanging();
					this._VoucherFileArchivePath = value;
					this.SendPropertyChanged("VoucherFileArchivePath");
					this.OnVoucherFileArchivePathChanged();
				}
			}
		}
		
		/// <summary>
		/// 255-character path text stored verbatim; no path validation is done here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileArchiveUNC", DbType="NVarChar(255)")]
		public string VoucherFileArchiveUNC
		{
			get
			{
				return this._VoucherFileArchiveUNC;
			}
			set
			{
				if ((this._VoucherFileArchiveUNC != value))
				{
					this.OnVoucherFileArchiveUNCChanging(value);
					this.SendPropertyChanging();
					this._VoucherFileArchiveUNC = value;
					this.SendPropertyChanged("VoucherFileArchiveUNC");
					this.OnVoucherFileArchiveUNCChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL; false by default. Setting it does not change any of the VouchTool or
		/// VouchMail columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchToolEnabled", DbType="Bit NOT NULL")]
		public bool VouchToolEnabled
		{
			get
			{
				return this._VouchToolEnabled;
			}
			set
			{
				if ((this._VouchToolEnabled != value))
				{
					this.OnVouchToolEnabledChanging(value);
					this.SendPropertyChanging();
					this._VouchToolEnabled = value;
					this.SendPropertyChanged("VouchToolEnabled");
					this.OnVouchToolEnabledChanged();
				}
			}
		}
		
		/// <summary>
		/// Up to 250 characters; it is stored even when VouchToolEnabled is false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchToolFolderPath", DbType="NVarChar(250)")]
		public string VouchToolFolderPath
		{
			get
			{
				return this._VouchToolFolderPath;
			}
			set
			{
				if ((this._VouchToolFolderPath != value))
				{
					this.OnVouchToolFolderPathChanging(value);
					this.SendPropertyChanging();
					this._VouchToolFolderPath = value;
					this.SendPropertyChanged("VouchToolFolderPath");
					this.OnVouchToolFolderPathChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL; a new object holds false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchToolSplitFiles", DbType="Bit NOT NULL")]
		public bool VouchToolSplitFiles
		{
			get
			{
				return this._VouchToolSplitFiles;
			}
			set
			{
				if ((this._VouchToolSplitFiles != value))
				{
					this.OnVouchToolSplitFilesChanging(value);
					this.SendPropertyChanging();
					this._VouchToolSplitFiles = value;
					this.SendPropertyChanged("VouchToolSplitFiles");
					this.OnVouchToolSplitFilesChanged();
				}
			}
		}
		
		/// <summary>
		/// Text up to 250 characters, stored as given; no e-mail format is checked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchErrorMail", DbType="NVarChar(250)")]
		public string VouchErrorMail
		{
			get
			{
				return this._VouchErrorMail;
			}
			set
			{
				if ((this._VouchErrorMail != value))
				{
					this.OnVouchErrorMailChanging(value);
					this.SendPropertyChanging();
					this._VouchErrorMail = value;
					this.SendPropertyChanged("VouchErrorMail");
					this.OnVouchErrorMailChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; any integer is accepted, since this class gives the values no meaning.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchMailServerType", DbType="Int")]
		public System.Nullable<int> VouchMailServerType
		{
			get
			{
				return this._VouchMailServerType;
			}
			set
			{
				if ((this._VouchMailServerType != value))
				{
					this.OnVouchMailServerTypeChanging(value);
					this.SendPropertyChanging();
					this._VouchMailServerType = value;
					this.SendPropertyChanged("VouchMailServerType");
					this.OnVouchMailServerTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Text of at most 250 characters, stored verbatim.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchMailServerName", DbType="NVarChar(250)")]
		public string VouchMailServerName
		{
			get
			{
				return this._VouchMailServerName;
			}
			set
			{
				if ((this._VouchMailServerName != value))
				{
					this.OnVouchMailServerNameChanging(value);
					this.SendPropertyChanging();
					this._VouchMailServerName = value;
					this.SendPropertyChanged("VouchMailServerName");
					this.OnVouchMailServerNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Up to 250 characters, stored verbatim; the guard compares case-sensitively.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchMailAccount", DbType="NVarChar(250)")]
		public string VouchMailAccount
		{
			get
			{
				return this._VouchMailAccount;
			}
			set
			{
				if ((this._VouchMailAccount != value))
				{
					this.OnVouchMailAccountChanging(value);
					this.SendPropertyChanging();
					this._VouchMailAccount = value;
					this.SendPropertyChanged("VouchMailAccount");
					this.OnVouchMailAccountChanged();
				}
			}
		}
		
		/// <summary>
		/// Text up to 250 characters, stored and returned exactly as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchMailPassword", DbType="NVarChar(250)")]
		public string VouchMailPassword
		{
			get
			{
				return this._VouchMailPassword;
			}
			set
			{
				if ((this._VouchMailPassword != value))
				{
					this.OnVouchMailPasswordChanging(value);
					this.SendPropertyChanging();
					this._VouchMailPassword = value;
					this.SendPropertyChanged("VouchMailPassword");
					this.OnVouchMailPasswordChanged();
				}
			}
		}
		
		/// <summary>
		/// Second folder path, same 250-character mapping as VouchToolFolderPath; the two are
		/// independent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchToolFolderPath2", DbType="NVarChar(250)")]
		public string VouchToolFolderPath2
		{
			get
			{
				return this._VouchToolFolderPath2;
			}
			set
			{
				if ((this._VouchToolFolderPath2 != value))
				{
					this.OnVouchToolFolderPath2Changing(value);
					this.SendPropertyChanging();
					this._VouchToolFolderPath2 = value;
					this.SendPropertyChanged("VouchToolFolderPath2");
					this.OnVouchToolFolderPath2Changed();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; a second setting alongside VouchMailServerType, and each is tracked
		/// separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchMailServerType2", DbType="Int")]
		public System.Nullable<int> VouchMailServerType2
		{
			get
			{
				return this._VouchMailServerType2;
			}
			set
			{
				if ((this._VouchMailServerType2 != value))
				{
					this.OnVouchMailServerType2Changing(value);
					this.SendPropertyChanging();
					this._VouchMailServerType2 = value;
					this.SendPropertyChanged("VouchMailServerType2");
					this.OnVouchMailServerType2Changed();
				}
			}
		}
		
		/// <summary>
		/// Up to 250 characters, mirroring VouchMailServerName.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchMailServerName2", DbType="NVarChar(250)")]
		public string VouchMailServerName2
		{
			get
			{
				return this._VouchMailServerName2;
			}
			set
			{
				if ((this._VouchMailServerName2 != value))
				{
					this.OnVouchMailServerName2Changing(value);
					this.SendPropertyChanging();
					this._VouchMailServerName2 = value;
					this.SendPropertyChanged("VouchMailServerName2");
					this.OnVouchMailServerName2Changed();
				}
			}
		}
		
		/// <summary>
		/// Up to 250 characters, mirroring VouchMailAccount.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchMailAccount2", DbType="NVarChar(250)")]
		public string VouchMailAccount2
		{
			get
			{
				return this._VouchMailAccount2;
			}
			set
			{
				if ((this._VouchMailAccount2 != value))
				{
					this.OnVouchMailAccount2Changing(value);
					this.SendPropertyChanging();
					this._VouchMailAccount2 = value;
					this.SendPropertyChanged("VouchMailAccount2");
					this.OnVouchMailAccount2Changed();
				}
			}
		}
		
		/// <summary>
		/// Up to 250 characters, mirroring VouchMailPassword; stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchMailPassword2", DbType="NVarChar(250)")]
		public string VouchMailPassword2
		{
			get
			{
				return this._VouchMailPassword2;
			}
			set
			{
				if ((this._VouchMailPassword2 != value))
				{
					this.OnVouchMailPassword2Changing(value);
					this.SendPropertyChanging();
					this._VouchMailPassword2 = value;
					this.SendPropertyChanged("VouchMailPassword2");
					this.OnVouchMailPassword2Changed();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; nothing here sets it automatically when other columns change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.OnUpdateResIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
					this.OnUpdateResIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable SQL datetime, with the same precision and range limits as FlexStartDate. It is
		/// not set automatically by any setter in this class.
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

        /// <summary>
        /// Uses the short attribute name Column and Nullable&lt;int&gt;, which refer to the same
        /// ColumnAttribute and System.Nullable&lt;int&gt; through the usings at the top, so this
        /// mapping behaves like the fully qualified ones.
        /// </summary>
        [Column(Storage = "_UpdateType", DbType = "Int")]
        public Nullable<int> UpdateType
        {
            get
            {
                return this._UpdateType;
            }
            set
            {
                if ((this._UpdateType != value))
                {
                    this.OnUpdateTypeChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateType = value;
                    this.SendPropertyChanged("UpdateType");
                    this.OnUpdateTypeChanged();
                }
            }
        }
		
		/// <summary>
		/// Nullable int layout id; any value passes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobPriceDefaultReportLayoutId", DbType="Int")]
		public System.Nullable<int> JobPriceDefaultReportLayoutId
		{
			get
			{
				return this._JobPriceDefaultReportLayoutId;
			}
			set
			{
				if ((this._JobPriceDefaultReportLayoutId != value))
				{
					this.OnJobPriceDefaultReportLayoutIdChanging(value);
					this.SendPropertyChanging();
					this._JobPriceDefaultReportLayoutId = value;
					this.SendPropertyChanged("JobPriceDefaultReportLayoutId");
					this.OnJobPriceDefaultReportLayoutIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; independent of JobPriceDefaultReportLayoutId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobRequisitionDefaultReportLayoutId", DbType="Int")]
		public System.Nullable<int> JobRequisitionDefaultReportLayoutId
		{
			get
			{
				return this._JobRequisitionDefaultReportLayoutId;
			}
			set
			{
				if ((this._JobRequisitionDefaultReportLayoutId != value))
				{
					this.OnJobRequisitionDefaultReportLayoutIdChanging(value);
					this.SendPropertyChanging();
					this._JobRequisitionDefaultReportLayoutId = value;
					this.SendPropertyChanged("JobRequisitionDefaultReportLayoutId");
					this.OnJobRequisitionDefaultReportLayoutIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) rather than Money, so only two decimal places are kept; for example, 0.125
		/// cannot be stored with its third place.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageCost", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> MileageCost
		{
			get
			{
				return this._MileageCost;
			}
			set
			{
				if ((this._MileageCost != value))
				{
					this.OnMileageCostChanging(value);
					this.SendPropertyChanging();
					this._MileageCost = value;
					this.SendPropertyChanged("MileageCost");
					this.OnMileageCostChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) like MileageCost, with two decimal places. The two values are not compared
		/// with each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageSale", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> MileageSale
		{
			get
			{
				return this._MileageSale;
			}
			set
			{
				if ((this._MileageSale != value))
				{
					this.OnMileageSaleChanging(value);
					this.SendPropertyChanging();
					this._MileageSale = value;
					this.SendPropertyChanged("MileageSale");
					this.OnMileageSaleChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int id; it is separate from DefaultJobActivityID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageActivityId", DbType="Int")]
		public System.Nullable<int> MileageActivityId
		{
			get
			{
				return this._MileageActivityId;
			}
			set
			{
				if ((this._MileageActivityId != value))
				{
					this.OnMileageActivityIdChanging(value);
					this.SendPropertyChanging();
					this._MileageActivityId = value;
					this.SendPropertyChanged("MileageActivityId");
					this.OnMileageActivityIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Text up to 255 characters, stored verbatim.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageDescription", DbType="NVarChar(255)")]
		public string MileageDescription
		{
			get
			{
				return this._MileageDescription;
			}
			set
			{
				if ((this._MileageDescription != value))
				{
					this.OnMileageDescriptionChanging(value);
					this.SendPropertyChanging();
					this._MileageDescription = value;
					this.SendPropertyChanged("MileageDescription");
					this.OnMileageDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// Text up to 128 characters; this class does not check the unit against any list.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageDistanceUnit", DbType="NVarChar(128)")]
		public string MileageDistanceUnit
		{
			get
			{
				return this._MileageDistanceUnit;
			}
			set
			{
				if ((this._MileageDistanceUnit != value))
				{
					this.OnMileageDistanceUnitChanging(value);
					this.SendPropertyChanging();
					this._MileageDistanceUnit = value;
					this.SendPropertyChanged("MileageDistanceUnit");
					this.OnMileageDistanceUnitChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int account id stored without checks.
		/// </summary>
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
		
		/// <summary>
		/// Nullable int; it is independent of MileageExpenditureAccountID.
		/// </summary>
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
		/// Int NOT NULL, so it is never null; a new object holds 0. Any integer is accepted, since
		/// no range is checked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeekendType", DbType="Int NOT NULL")]
		public int WeekendType
		{
			get
			{
				return this._WeekendType;
			}
			set
			{
				if ((this._WeekendType != value))
				{
					this.OnWeekendTypeChanging(value);
					this.SendPropertyChanging();
					this._WeekendType = value;
					this.SendPropertyChanged("WeekendType");
					this.OnWeekendTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; null is stored as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultJobFolderId", DbType="Int")]
		public System.Nullable<int> DefaultJobFolderId
		{
			get
			{
				return this._DefaultJobFolderId;
			}
			set
			{
				if ((this._DefaultJobFolderId != value))
				{
					this.OnDefaultJobFolderIdChanging(value);
					this.SendPropertyChanging();
					this._DefaultJobFolderId = value;
					this.SendPropertyChanged("DefaultJobFolderId");
					this.OnDefaultJobFolderIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Up to 50 characters. This class does not combine it with the invoice number; it is only
		/// stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumberPrefix", DbType="NVarChar(50)")]
		public string InvoiceNumberPrefix
		{
			get
			{
				return this._InvoiceNumberPrefix;
			}
			set
			{
				if ((this._InvoiceNumberPrefix != value))
				{
					this.OnInvoiceNumberPrefixChanging(value);
					this.SendPropertyChanging();
					this._InvoiceNumberPrefix = value;
					this.SendPropertyChanged("InvoiceNumberPrefix");
					this.OnInvoiceNumberPrefixChanged();
				}
			}
		}
		
		/// <summary>
		/// Up to 50 characters; the guard treats null and the empty string as different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumberSuffix", DbType="NVarChar(50)")]
		public string InvoiceNumberSuffix
		{
			get
			{
				return this._InvoiceNumberSuffix;
			}
			set
			{
				if ((this._InvoiceNumberSuffix != value))
				{
					this.OnInvoiceNumberSuffixChanging(value);
					this.SendPropertyChanging();
					this._InvoiceNumberSuffix = value;
					this.SendPropertyChanged("InvoiceNumberSuffix");
					this.OnInvoiceNumberSuffixChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Bit mapped to bool?, so it has three states: true, false and null. Setting
		/// false over null counts as a change and raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostInvoicesOnSalesDate", DbType="Bit")]
		public System.Nullable<bool> PostInvoicesOnSalesDate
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
		/// Nullable int; no range is enforced, so 0 or negative values pass the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumberMinimumDigits", DbType="Int")]
		public System.Nullable<int> InvoiceNumberMinimumDigits
		{
			get
			{
				return this._InvoiceNumberMinimumDigits;
			}
			set
			{
				if ((this._InvoiceNumberMinimumDigits != value))
				{
					this.OnInvoiceNumberMinimumDigitsChanging(value);
					this.SendPropertyChanging();
					this._InvoiceNumberMinimumDigits = value;
					this.SendPropertyChanged("InvoiceNumberMinimumDigits");
					this.OnInvoiceNumberMinimumDigitsChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; any integer is accepted, since this class gives the values no meaning.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumberResetInterval", DbType="Int")]
		public System.Nullable<int> InvoiceNumberResetInterval
		{
			get
			{
				return this._InvoiceNumberResetInterval;
			}
			set
			{
				if ((this._InvoiceNumberResetInterval != value))
				{
					this.OnInvoiceNumberResetIntervalChanging(value);
					this.SendPropertyChanging();
					this._InvoiceNumberResetInterval = value;
					this.SendPropertyChanged("InvoiceNumberResetInterval");
					this.OnInvoiceNumberResetIntervalChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; the values are not interpreted here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyType", DbType="Int")]
		public System.Nullable<int> CompanyType
		{
			get
			{
				return this._CompanyType;
			}
			set
			{
				if ((this._CompanyType != value))
				{
					this.OnCompanyTypeChanging(value);
					this.SendPropertyChanging();
					this._CompanyType = value;
					this.SendPropertyChanged("CompanyType");
					this.OnCompanyTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int id; null means the column is NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxMethodID", DbType="Int")]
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
		
		/// <summary>
		/// nvarchar(MAX): no fixed length limit. Unlike the NText columns it is not marked
		/// UpdateCheck.Never, so it stays in conflict checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseEntryReceiptFilePath", DbType="nvarchar(MAX)")]
		public string ExpenseEntryReceiptFilePath
		{
			get
			{
				return this._ExpenseEntryReceiptFilePath;
			}
			set
			{
				if ((this._ExpenseEntryReceiptFilePath != value))
				{
					this.OnExpenseEntryReceiptFilePathChanging(value);
					this.SendPropertyChanging();
					this._ExpenseEntryReceiptFilePath = value;
					this.SendPropertyChanged("ExpenseEntryReceiptFilePath");
					this.OnExpenseEntryReceiptFilePathChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int id stored without checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeCreditorTemplateArpAccId", DbType="Int")]
		public System.Nullable<int> EmployeeCreditorTemplateArpAccId
		{
			get
			{
				return this._EmployeeCreditorTemplateArpAccId;
			}
			set
			{
				if ((this._EmployeeCreditorTemplateArpAccId != value))
				{
					this.OnEmployeeCreditorTemplateArpAccIdChanging(value);
					this.SendPropertyChanging();
					this._EmployeeCreditorTemplateArpAccId = value;
					this.SendPropertyChanged("EmployeeCreditorTemplateArpAccId");
					this.OnEmployeeCreditorTemplateArpAccIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; the name is used as it stands.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorIntrestAccId", DbType="Int")]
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
		
		/// <summary>
		/// Nullable int; it is not checked against the DefaultOutOfState columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int")]
		public System.Nullable<int> CountryId
		{
			get
			{
				return this._CountryId;
			}
			set
			{
				if ((this._CountryId != value))
				{
					this.OnCountryIdChanging(value);
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
					this.OnCountryIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int id; any value passes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchaseOrderArpAccId", DbType="Int")]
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
		/// 25-character mask like the other AccountNumberMask columns, stored verbatim.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountNumberMaskEmployeeCreditor", DbType="NVarChar(25)")]
		public string AccountNumberMaskEmployeeCreditor
		{
			get
			{
				return this._AccountNumberMaskEmployeeCreditor;
			}
			set
			{
				if ((this._AccountNumberMaskEmployeeCreditor != value))
				{
					this.OnAccountNumberMaskEmployeeCreditorChanging(value);
					this.SendPropertyChanging();
					this._AccountNumberMaskEmployeeCreditor = value;
					this.SendPropertyChanged("AccountNumberMaskEmployeeCreditor");
					this.OnAccountNumberMaskEmployeeCreditorChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; it is independent of DefaultOutOfState_TaxId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultOutOfState_StateId", DbType="Int")]
		public System.Nullable<int> DefaultOutOfState_StateId
		{
			get
			{
				return this._DefaultOutOfState_StateId;
			}
			set
			{
				if ((this._DefaultOutOfState_StateId != value))
				{
					this.OnDefaultOutOfState_StateIdChanging(value);
					this.SendPropertyChanging();
					this._DefaultOutOfState_StateId = value;
					this.SendPropertyChanged("DefaultOutOfState_StateId");
					this.OnDefaultOutOfState_StateIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; null is a valid stored value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultOutOfState_TaxId", DbType="Int")]
		public System.Nullable<int> DefaultOutOfState_TaxId
		{
			get
			{
				return this._DefaultOutOfState_TaxId;
			}
			set
			{
				if ((this._DefaultOutOfState_TaxId != value))
				{
					this.OnDefaultOutOfState_TaxIdChanging(value);
					this.SendPropertyChanging();
					this._DefaultOutOfState_TaxId = value;
					this.SendPropertyChanged("DefaultOutOfState_TaxId");
					this.OnDefaultOutOfState_TaxIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int in the BookJobClosureChk group; any integer is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookJobClosureChkMileage", DbType="Int")]
		public System.Nullable<int> BookJobClosureChkMileage
		{
			get
			{
				return this._BookJobClosureChkMileage;
			}
			set
			{
				if ((this._BookJobClosureChkMileage != value))
				{
					this.OnBookJobClosureChkMileageChanging(value);
					this.SendPropertyChanging();
					this._BookJobClosureChkMileage = value;
					this.SendPropertyChanged("BookJobClosureChkMileage");
					this.OnBookJobClosureChkMileageChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; last of the BookJobClosureChk columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookJobClosureChkExpense", DbType="Int")]
		public System.Nullable<int> BookJobClosureChkExpense
		{
			get
			{
				return this._BookJobClosureChkExpense;
			}
			set
			{
				if ((this._BookJobClosureChkExpense != value))
				{
					this.OnBookJobClosureChkExpenseChanging(value);
					this.SendPropertyChanging();
					this._BookJobClosureChkExpense = value;
					this.SendPropertyChanged("BookJobClosureChkExpense");
					this.OnBookJobClosureChkExpenseChanged();
				}
			}
		}
		
		/// <summary>
		/// nvarchar(MAX) path with no length limit; it takes part in conflict checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherHotFolderFilePath", DbType="nvarchar(MAX)")]
		public string VoucherHotFolderFilePath
		{
			get
			{
				return this._VoucherHotFolderFilePath;
			}
			set
			{
				if ((this._VoucherHotFolderFilePath != value))
				{
					this.OnVoucherHotFolderFilePathChanging(value);
					this.SendPropertyChanging();
					this._VoucherHotFolderFilePath = value;
					this.SendPropertyChanged("VoucherHotFolderFilePath");
					this.OnVoucherHotFolderFilePathChanged();
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL; a new object starts at 0, and no range is checked, so values outside a
		/// week's days are accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeekStart", DbType="Int NOT NULL")]
		public int WeekStart
		{
			get
			{
				return this._WeekStart;
			}
			set
			{
				if ((this._WeekStart != value))
				{
					this.OnWeekStartChanging(value);
					this.SendPropertyChanging();
					this._WeekStart = value;
					this.SendPropertyChanged("WeekStart");
					this.OnWeekStartChanged();
				}
			}
		}

		#region Partial Methods
		/// <summary>
		/// Declared without a body. If no other part of the partial class implements it, the
		/// constructor's call does nothing.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the proposed value, typed like its property, before anything
		/// is stored. Each Changed hook takes no argument and reads the new value through the
		/// property. A hook without an implementation costs nothing.
		/// </summary>
		partial void OnCompIDChanging(int value);
		partial void OnCompIDChanged();
		partial void OnCompNameChanging(string value);
		partial void OnCompNameChanged();
		partial void OnCompInitialChanging(string value);
		partial void OnCompInitialChanged();
		partial void OnResponsibleEmployeeIDChanging(int value);
		partial void OnResponsibleEmployeeIDChanged();
		partial void OnLogoTextChanging(string value);
		partial void OnLogoTextChanged();
		/// <summary>
		/// Receives the proposed Binary, which may be null, before the Image field is replaced.
		/// </summary>
		partial void OnLogoGraphicsChanging(System.Data.Linq.Binary value);
		partial void OnLogoGraphicsChanged();
		partial void OnAddressTextChanging(string value);
		partial void OnAddressTextChanged();
		partial void OnEmailDomainChanging(string value);
		partial void OnEmailDomainChanged();
		partial void OnPublicRegNoChanging(string value);
		partial void OnPublicRegNoChanged();
		partial void OnEANChanging(string value);
		partial void OnEANChanged();
		partial void OnExternalReferenceNumberChanging(string value);
		partial void OnExternalReferenceNumberChanged();
		partial void OnExternalReferenceCodeChanging(string value);
		partial void OnExternalReferenceCodeChanged();
		partial void OnDefaultJobActivityIDChanging(System.Nullable<int> value);
		partial void OnDefaultJobActivityIDChanged();
		partial void OnCurrencyIDChanging(System.Nullable<int> value);
		partial void OnCurrencyIDChanged();
		partial void OnManualCLoseJobMaxExternalCostChanging(System.Nullable<decimal> value);
		partial void OnManualCLoseJobMaxExternalCostChanged();
		partial void OnManualCLoseJobMaxInternalCostChanging(System.Nullable<decimal> value);
		partial void OnManualCLoseJobMaxInternalCostChanged();
		partial void OnTimeregAllowEditAfterXDaysChanging(short value);
		partial void OnTimeregAllowEditAfterXDaysChanged();
		partial void OnJobNumberBeginChanging(System.Nullable<int> value);
		partial void OnJobNumberBeginChanged();
		partial void OnJobNumberEndChanging(System.Nullable<int> value);
		partial void OnJobNumberEndChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		partial void OnAllowEditDebtorLabelOnInvoiceChanging(bool value);
		partial void OnAllowEditDebtorLabelOnInvoiceChanged();
		partial void OnCloseJobOnFinalInvoiceChanging(bool value);
		partial void OnCloseJobOnFinalInvoiceChanged();
		partial void OnCloseJobOnCreditNoteChanging(bool value);
		partial void OnCloseJobOnCreditNoteChanged();
		partial void OnInvoiceDateMaxDaysForwardChanging(System.Nullable<short> value);
		partial void OnInvoiceDateMaxDaysForwardChanged();
		partial void OnInvoiceDateMaxDaysBackwardChanging(System.Nullable<short> value);
		partial void OnInvoiceDateMaxDaysBackwardChanged();
		partial void OnInvoiceNumberBeginChanging(System.Nullable<int> value);
		partial void OnInvoiceNumberBeginChanged();
		partial void OnInvoiceNumberEndChanging(System.Nullable<int> value);
		partial void OnInvoiceNumberEndChanged();
		partial void OnInvoiceReportGraphicsIdChanging(System.Nullable<int> value);
		partial void OnInvoiceReportGraphicsIdChanged();
		partial void OnAllowZeroInvoiceChanging(bool value);
		partial void OnAllowZeroInvoiceChanged();
		partial void OnInvoiceAllowEditTimeSaleChanging(bool value);
		partial void OnInvoiceAllowEditTimeSaleChanged();
		partial void OnInvoiceAllowEditExtExpFactorChanging(bool value);
		partial void OnInvoiceAllowEditExtExpFactorChanged();
		partial void OnInvoiceTypeCreditPayTermIdChanging(System.Nullable<int> value);
		partial void OnInvoiceTypeCreditPayTermIdChanged();
		partial void OnInvoiceApprovalMaxCostWriteDownChanging(System.Nullable<decimal> value);
		partial void OnInvoiceApprovalMaxCostWriteDownChanged();
		partial void OnInvoiceApprovalMaxCostWriteUpChanging(System.Nullable<decimal> value);
		partial void OnInvoiceApprovalMaxCostWriteUpChanged();
		partial void OnDebtorInvoiceDraftArchiveUNCChanging(string value);
		partial void OnDebtorInvoiceDraftArchiveUNCChanged();
		partial void OnDebtorInvoiceFinalArchiveUNCChanging(string value);
		partial void OnDebtorInvoiceFinalArchiveUNCChanged();
		partial void OnInvoiceCustAccountableApprTypeChanging(System.Nullable<int> value);
		partial void OnInvoiceCustAccountableApprTypeChanged();
		partial void OnPurchaseOrderGraphicsIdChanging(System.Nullable<int> value);
		partial void OnPurchaseOrderGraphicsIdChanged();
		partial void OnAdministrationFeeMaterialIDChanging(System.Nullable<int> value);
		partial void OnAdministrationFeeMaterialIDChanged();
		partial void OnAdministrationFeeMaterialTypeChanging(System.Nullable<int> value);
		partial void OnAdministrationFeeMaterialTypeChanged();
		partial void OnCurrencyTableIDChanging(System.Nullable<int> value);
		partial void OnCurrencyTableIDChanged();
		partial void OnFinanceAccountIDChanging(System.Nullable<int> value);
		partial void OnFinanceAccountIDChanged();
		partial void OnPayTermIdChanging(System.Nullable<int> value);
		partial void OnPayTermIdChanged();
		partial void OnActVatIdChanging(System.Nullable<int> value);
		partial void OnActVatIdChanged();
		partial void OnArpJournalTypeIDChanging(System.Nullable<int> value);
		partial void OnArpJournalTypeIDChanged();
		partial void OnFtpHostAddressChanging(string value);
		partial void OnFtpHostAddressChanged();
		partial void OnFtpHostUserIDChanging(string value);
		partial void OnFtpHostUserIDChanged();
		partial void OnFtpHostPWChanging(string value);
		partial void OnFtpHostPWChanged();
		partial void OnWbeJournHdrIdChanging(System.Nullable<int> value);
		partial void OnWbeJournHdrIdChanged();
		partial void OnModuleProjectIsActiveChanging(bool value);
		partial void OnModuleProjectIsActiveChanged();
		partial void OnModuleFinanceIsActiveChanging(bool value);
		partial void OnModuleFinanceIsActiveChanged();
		partial void OnICDepIdChanging(System.Nullable<int> value);
		partial void OnICDepIdChanged();
		partial void OnCreditorPaymentJournalTypeIDChanging(System.Nullable<int> value);
		partial void OnCreditorPaymentJournalTypeIDChanged();
		partial void OnPayCrNoteMethodIdChanging(System.Nullable<int> value);
		partial void OnPayCrNoteMethodIdChanged();
		partial void OnDebtorStandardArpVatIdChanging(System.Nullable<int> value);
		partial void OnDebtorStandardArpVatIdChanged();
		partial void OnDebtorStandardPaymodeIdChanging(System.Nullable<int> value);
		partial void OnDebtorStandardPaymodeIdChanged();
		partial void OnFinanceIntegrationPostSummationChanging(System.Nullable<int> value);
		partial void OnFinanceIntegrationPostSummationChanged();
		partial void OnDepartmentIdChanging(System.Nullable<int> value);
		partial void OnDepartmentIdChanged();
		partial void OnFinanceSequenceIDJobClosuresChanging(System.Nullable<int> value);
		partial void OnFinanceSequenceIDJobClosuresChanged();
		partial void OnJournalTypeIDVouchersChanging(System.Nullable<int> value);
		partial void OnJournalTypeIDVouchersChanged();
		partial void OnJournalTypeIDTimeChanging(System.Nullable<int> value);
		partial void OnJournalTypeIDTimeChanged();
		partial void OnJournalTypeIDMaterialsChanging(System.Nullable<int> value);
		partial void OnJournalTypeIDMaterialsChanged();
		partial void OnJournalTypeIDAdjustmentsChanging(System.Nullable<int> value);
		partial void OnJournalTypeIDAdjustmentsChanged();
		partial void OnJournalTypeIDInvoicesChanging(System.Nullable<int> value);
		partial void OnJournalTypeIDInvoicesChanged();
		partial void OnJournalTypeIDInterCompanyChanging(System.Nullable<int> value);
		partial void OnJournalTypeIDInterCompanyChanged();
		partial void OnJournalTypeIDJobClosuresChanging(System.Nullable<int> value);
		partial void OnJournalTypeIDJobClosuresChanged();
		partial void OnJournalTypeIDPeriodClosuresChanging(System.Nullable<int> value);
		partial void OnJournalTypeIDPeriodClosuresChanged();
		partial void OnJournalTypeIDBankReconciliationChanging(System.Nullable<int> value);
		partial void OnJournalTypeIDBankReconciliationChanged();
		partial void OnAllowProjectPostingOnManualAccountsChanging(bool value);
		partial void OnAllowProjectPostingOnManualAccountsChanged();
		partial void OnEquityAccountIDChanging(System.Nullable<int> value);
		partial void OnEquityAccountIDChanged();
		partial void OnOperatingAccountIDChanging(System.Nullable<int> value);
		partial void OnOperatingAccountIDChanged();
		partial void OnReguUpManualNonJobRespChanging(System.Nullable<decimal> value);
		partial void OnReguUpManualNonJobRespChanged();
		partial void OnReguDownManualNonJobRespChanging(System.Nullable<decimal> value);
		partial void OnReguDownManualNonJobRespChanged();
		partial void OnAccountNumberMaskFinanceChanging(string value);
		partial void OnAccountNumberMaskFinanceChanged();
		partial void OnAccountNumberMaskARChanging(string value);
		partial void OnAccountNumberMaskARChanged();
		partial void OnAccountNumberMaskAPChanging(string value);
		partial void OnAccountNumberMaskAPChanged();
		partial void OnBookJobClosureChkTimeregChanging(System.Nullable<int> value);
		partial void OnBookJobClosureChkTimeregChanged();
		partial void OnBookJobClosureChkMatregChanging(System.Nullable<int> value);
		partial void OnBookJobClosureChkMatregChanged();
		partial void OnBookJobClosureChkVouchChanging(System.Nullable<int> value);
		partial void OnBookJobClosureChkVouchChanged();
		partial void OnQuoteReportGraphicsIdChanging(System.Nullable<int> value);
		partial void OnQuoteReportGraphicsIdChanged();
		partial void OnQuoteAllowChangeTimeSaleChanging(bool value);
		partial void OnQuoteAllowChangeTimeSaleChanged();
		partial void OnQuoteAllowChangeExtExpFactorChanging(bool value);
		partial void OnQuoteAllowChangeExtExpFactorChanged();
		partial void OnQuoteMaxUpwardsAdjustmentChanging(System.Nullable<decimal> value);
		partial void OnQuoteMaxUpwardsAdjustmentChanged();
		partial void OnQuoteMaxDownwardsAdjustmentChanging(System.Nullable<decimal> value);
		partial void OnQuoteMaxDownwardsAdjustmentChanged();
		partial void OnQuoteMaxContributionRatioChanging(System.Nullable<decimal> value);
		partial void OnQuoteMaxContributionRatioChanged();
		partial void OnQuoteMinContributionRatioChanging(System.Nullable<decimal> value);
		partial void OnQuoteMinContributionRatioChanged();
		partial void OnQuoteTitleChanging(string value);
		partial void OnQuoteTitleChanged();
		partial void OnQuoteIntroductionChanging(string value);
		partial void OnQuoteIntroductionChanged();
		partial void OnQuoteCommentChanging(string value);
		partial void OnQuoteCommentChanged();
		partial void OnQuoteBlockIfDeviationChanging(bool value);
		partial void OnQuoteBlockIfDeviationChanged();
		partial void OnQuoteCustAccountableApprTypeChanging(System.Nullable<int> value);
		partial void OnQuoteCustAccountableApprTypeChanged();
		partial void OnPartialInvoicePostingMethodChanging(System.Nullable<int> value);
		partial void OnPartialInvoicePostingMethodChanged();
		partial void OnAllowInterCompanyTimeEntryDefaultChanging(bool value);
		partial void OnAllowInterCompanyTimeEntryDefaultChanged();
		partial void OnFinanceSequenceIDMoveJobVouchersChanging(System.Nullable<int> value);
		partial void OnFinanceSequenceIDMoveJobVouchersChanged();
		partial void OnFinanceSequenceIDDisbursementVouchersChanging(System.Nullable<int> value);
		partial void OnFinanceSequenceIDDisbursementVouchersChanged();
		partial void OnFinanceSequenceIDMileageVouchersChanging(System.Nullable<int> value);
		partial void OnFinanceSequenceIDMileageVouchersChanged();
		partial void OnFinanceSequenceIDSubsistenceAllowanceVouchersChanging(System.Nullable<int> value);
		partial void OnFinanceSequenceIDSubsistenceAllowanceVouchersChanged();
		partial void OnFinanceSequenceIDVouchersChanging(System.Nullable<int> value);
		partial void OnFinanceSequenceIDVouchersChanged();
		/// <summary>
		/// Receives the proposed DateTime?, with its Kind as given, before FlexStartDate is
		/// replaced.
		/// </summary>
		partial void OnFlexStartDateChanging(System.Nullable<System.DateTime> value);
		partial void OnFlexStartDateChanged();
		partial void OnFinanceSequenceIDInterCompanyVouchersChanging(System.Nullable<int> value);
		partial void OnFinanceSequenceIDInterCompanyVouchersChanged();
		partial void OnActivityVATIDFinanceChanging(System.Nullable<int> value);
		partial void OnActivityVATIDFinanceChanged();
		partial void OnInterimAccountIdCreditorChanging(System.Nullable<int> value);
		partial void OnInterimAccountIdCreditorChanged();
		partial void OnInterimAccountIdDebtorChanging(System.Nullable<int> value);
		partial void OnInterimAccountIdDebtorChanged();
		partial void OnInterCompanySettlementEnableDefaultChanging(bool value);
		partial void OnInterCompanySettlementEnableDefaultChanged();
		partial void OnCreateNewCopySettingsEmployeeIdChanging(System.Nullable<int> value);
		partial void OnCreateNewCopySettingsEmployeeIdChanged();
		partial void OnCreateNewCopySettingsCustomerIdChanging(System.Nullable<int> value);
		partial void OnCreateNewCopySettingsCustomerIdChanged();
		partial void OnCreateNewCopySettingsDebtorIdChanging(System.Nullable<int> value);
		partial void OnCreateNewCopySettingsDebtorIdChanged();
		partial void OnCreateNewCopySettingsCreditorIdChanging(System.Nullable<int> value);
		partial void OnCreateNewCopySettingsCreditorIdChanged();
		partial void OnVendInvQuickRegAccId1Changing(System.Nullable<int> value);
		partial void OnVendInvQuickRegAccId1Changed();
		partial void OnVendInvQuickRegAccId2Changing(System.Nullable<int> value);
		partial void OnVendInvQuickRegAccId2Changed();
		partial void OnVouchRegFolderPathChanging(string value);
		partial void OnVouchRegFolderPathChanged();
		partial void OnVoucherFileArchivePathStorageProviderIdChanging(System.Nullable<int> value);
		partial void OnVoucherFileArchivePathStorageProviderIdChanged();
		partial void OnVoucherFileArchivePathChanging(string value);
		partial void OnVoucherFileArchivePathChanged();
		partial void OnVoucherFileArchiveUNCChanging(string value);
		partial void OnVoucherFileArchiveUNCChanged();
		partial void OnVouchToolEnabledChanging(bool value);
		partial void OnVouchToolEnabledChanged();
		partial void OnVouchToolFolderPathChanging(string value);
		partial void OnVouchToolFolderPathChanged();
		partial void OnVouchToolSplitFilesChanging(bool value);
		partial void OnVouchToolSplitFilesChanged();
		partial void OnVouchErrorMailChanging(string value);
		partial void OnVouchErrorMailChanged();
		partial void OnVouchMailServerTypeChanging(System.Nullable<int> value);
		partial void OnVouchMailServerTypeChanged();
		partial void OnVouchMailServerNameChanging(string value);
		partial void OnVouchMailServerNameChanged();
		partial void OnVouchMailAccountChanging(string value);
		partial void OnVouchMailAccountChanged();
		partial void OnVouchMailPasswordChanging(string value);
		partial void OnVouchMailPasswordChanged();
		partial void OnVouchToolFolderPath2Changing(string value);
		partial void OnVouchToolFolderPath2Changed();
		partial void OnVouchMailServerType2Changing(System.Nullable<int> value);
		partial void OnVouchMailServerType2Changed();
		partial void OnVouchMailServerName2Changing(string value);
		partial void OnVouchMailServerName2Changed();
		partial void OnVouchMailAccount2Changing(string value);
		partial void OnVouchMailAccount2Changed();
		partial void OnVouchMailPassword2Changing(string value);
		partial void OnVouchMailPassword2Changed();
		partial void OnUpdateResIdChanging(System.Nullable<int> value);
		partial void OnUpdateResIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
        /// <summary>
        /// Declared with the short Nullable&lt;int&gt; name, which is the same type as
        /// System.Nullable&lt;int&gt; used by the other hooks.
        /// </summary>
        partial void OnUpdateTypeChanging(Nullable<int> value);
        partial void OnUpdateTypeChanged();
		partial void OnJobPriceDefaultReportLayoutIdChanging(System.Nullable<int> value);
		partial void OnJobPriceDefaultReportLayoutIdChanged();
		partial void OnJobRequisitionDefaultReportLayoutIdChanging(System.Nullable<int> value);
		partial void OnJobRequisitionDefaultReportLayoutIdChanged();
		partial void OnMileageCostChanging(System.Nullable<decimal> value);
		partial void OnMileageCostChanged();
		partial void OnMileageSaleChanging(System.Nullable<decimal> value);
		partial void OnMileageSaleChanged();
		partial void OnMileageActivityIdChanging(System.Nullable<int> value);
		partial void OnMileageActivityIdChanged();
		partial void OnMileageDescriptionChanging(string value);
		partial void OnMileageDescriptionChanged();
		partial void OnMileageDistanceUnitChanging(string value);
		partial void OnMileageDistanceUnitChanged();
		partial void OnMileageExpenditureAccountIDChanging(System.Nullable<int> value);
		partial void OnMileageExpenditureAccountIDChanged();
		partial void OnMileageEqualisationAccountIDChanging(System.Nullable<int> value);
		partial void OnMileageEqualisationAccountIDChanged();
		partial void OnWeekendTypeChanging(int value);
		partial void OnWeekendTypeChanged();
		partial void OnDefaultJobFolderIdChanging(System.Nullable<int> value);
		partial void OnDefaultJobFolderIdChanged();
		partial void OnInvoiceNumberPrefixChanging(string value);
		partial void OnInvoiceNumberPrefixChanged();
		partial void OnInvoiceNumberSuffixChanging(string value);
		partial void OnInvoiceNumberSuffixChanged();
		partial void OnPostInvoicesOnSalesDateChanging(System.Nullable<bool> value);
		partial void OnPostInvoicesOnSalesDateChanged();
		partial void OnInvoiceNumberMinimumDigitsChanging(System.Nullable<int> value);
		partial void OnInvoiceNumberMinimumDigitsChanged();
		partial void OnInvoiceNumberResetIntervalChanging(System.Nullable<int> value);
		partial void OnInvoiceNumberResetIntervalChanged();
		partial void OnCompanyTypeChanging(System.Nullable<int> value);
		partial void OnCompanyTypeChanged();
		partial void OnSalesTaxMethodIDChanging(System.Nullable<int> value);
		partial void OnSalesTaxMethodIDChanged();
		partial void OnExpenseEntryReceiptFilePathChanging(string value);
		partial void OnExpenseEntryReceiptFilePathChanged();
		partial void OnEmployeeCreditorTemplateArpAccIdChanging(System.Nullable<int> value);
		partial void OnEmployeeCreditorTemplateArpAccIdChanged();
		partial void OnDebtorIntrestAccIdChanging(System.Nullable<int> value);
		partial void OnDebtorIntrestAccIdChanged();
		partial void OnCountryIdChanging(System.Nullable<int> value);
		partial void OnCountryIdChanged();
		partial void OnPurchaseOrderArpAccIdChanging(System.Nullable<int> value);
		partial void OnPurchaseOrderArpAccIdChanged();
		partial void OnAccountNumberMaskEmployeeCreditorChanging(string value);
		partial void OnAccountNumberMaskEmployeeCreditorChanged();
		partial void OnDefaultOutOfState_StateIdChanging(System.Nullable<int> value);
		partial void OnDefaultOutOfState_StateIdChanged();
		partial void OnDefaultOutOfState_TaxIdChanging(System.Nullable<int> value);
		partial void OnDefaultOutOfState_TaxIdChanged();
		partial void OnBookJobClosureChkMileageChanging(System.Nullable<int> value);
		partial void OnBookJobClosureChkMileageChanged();
		partial void OnBookJobClosureChkExpenseChanging(System.Nullable<int> value);
		partial void OnBookJobClosureChkExpenseChanged();
		partial void OnVoucherHotFolderFilePathChanging(string value);
		partial void OnVoucherHotFolderFilePathChanged();
		/// <summary>
		/// Last hook pair, for WeekStart; an implementation sees the proposed int while the field
		/// still holds the old one.
		/// </summary>
		partial void OnWeekStartChanging(int value);
		partial void OnWeekStartChanged();
		#endregion

		/// <summary>
		/// Protected and virtual, so a subclass can replace how the notice is sent. Every setter
		/// calls it between its Changing hook and the store, passing no property name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers, such as a new object nobody listens to, the event is skipped
			// and the setter goes straight to the store.
			if ((this.PropertyChanging != null))
			{
				// Sends this object and the shared empty-name arguments. An exception from a
				// handler escapes before the setter assigns the field.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called by every setter after the store, with the literal name of the changed property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// Skips building arguments when nothing has subscribed.
			if ((this.PropertyChanged != null))
			{
				// Builds new arguments on each call, unlike the shared changing arguments, because
				// each carries the specific property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
