/*
 * Maps one row of the dbo.Comp table to a Comp entity for LINQ to SQL, with one private field per
 * column and one public property that reads and writes it. LINQ to SQL fills the fields named in
 * each Storage setting directly when it loads a row, so loading raises no events. Every property
 * setter compares the new value with the stored one and, only when they differ, raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property's name. That
 * order lets a change tracker subscribed to PropertyChanging see the old value before it is
 * overwritten. ToString returns CompName, or an empty string when it is null.
 */
namespace WorkBook.Server.Services.Authentication
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// TableAttribute binds the class to dbo.Comp, and LINQ to SQL's attribute mapping needs it
    /// before GetTable&lt;Comp&gt; can serve this type. Each ColumnAttribute below adds one column;
    /// only CompID is marked IsPrimaryKey, so it alone identifies the row for updates and deletes.
    /// Both notification interfaces are implemented by hand through the two events and the two Send
    /// methods at the end of the class.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
    public  class Comp : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One static instance is passed for every property's PropertyChanging event, so no object
        /// is allocated per assignment, and a handler learns only that some column of this entity
        /// is about to change, never which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Each private field backs the property whose ColumnAttribute names it in Storage, and
        /// LINQ to SQL writes these fields directly when materializing a row, bypassing the
        /// setters. Defaults on a new Comp: 0 for int and short, false for bool, null for strings,
        /// Binary and every Nullable. Renaming a field without updating its Storage string breaks
        /// the mapping.
        /// </summary>
        private int _CompID;

        private string _CompName;

        private string _CompInitial;

        private int _ResponsibleEmployeeID;

        private string _LogoText;

        private Binary _LogoGraphics;

        private string _AddressText;

        private string _EmailDomain;

        private string _PublicRegNo;

        private string _EAN;

        private string _ExternalReferenceNumber;

        private string _ExternalReferenceCode;

        private Nullable<int> _DefaultJobActivityID;

        private Nullable<int> _CurrencyID;

        private Nullable<decimal> _ManualCLoseJobMaxExternalCost;

        private Nullable<decimal> _ManualCLoseJobMaxInternalCost;

        private short _TimeregAllowEditAfterXDays;

        private Nullable<int> _JobNumberBegin;

        private Nullable<int> _JobNumberEnd;

        private bool _IsActive;

        private bool _AllowEditDebtorLabelOnInvoice;

        private bool _CloseJobOnFinalInvoice;

        private bool _CloseJobOnCreditNote;

        private Nullable<short> _InvoiceDateMaxDaysForward;

        private Nullable<short> _InvoiceDateMaxDaysBackward;

        private Nullable<int> _InvoiceNumberBegin;

        private Nullable<int> _InvoiceNumberEnd;

        private Nullable<int> _InvoiceReportGraphicsId;

        private bool _AllowZeroInvoice;

        private bool _InvoiceAllowEditTimeSale;

        private bool _InvoiceAllowEditExtExpFactor;

        private Nullable<int> _InvoiceTypeCreditPayTermId;

        private Nullable<decimal> _InvoiceApprovalMaxCostWriteDown;

        private Nullable<decimal> _InvoiceApprovalMaxCostWriteUp;

        private string _DebtorInvoiceDraftArchiveUNC;

        private string _DebtorInvoiceFinalArchiveUNC;

        private Nullable<int> _InvoiceCustAccountableApprType;

        private Nullable<int> _PurchaseOrderGraphicsId;

        private Nullable<int> _AdministrationFeeMaterialID;

        private Nullable<int> _AdministrationFeeMaterialType;

        private Nullable<int> _CurrencyTableID;

        private Nullable<int> _FinanceAccountID;

        private Nullable<int> _PayTermId;

        private Nullable<int> _ActVatId;

        private Nullable<int> _ArpJournalTypeID;

        private string _FtpHostAddress;

        private string _FtpHostUserID;

        private string _FtpHostPW;

        private Nullable<int> _WbeJournHdrId;

        private bool _ModuleProjectIsActive;

        private bool _ModuleFinanceIsActive;

        private Nullable<int> _ICDepId;

        private Nullable<int> _CreditorPaymentJournalTypeID;

        private Nullable<int> _PayCrNoteMethodId;

        private Nullable<int> _DebtorStandardArpVatId;

        private Nullable<int> _DebtorStandardPaymodeId;

        private Nullable<int> _FinanceIntegrationPostSummation;

        private Nullable<int> _DepartmentId;

        private Nullable<int> _FinanceSequenceIDJobClosures;

        private Nullable<int> _JournalTypeIDVouchers;

        private Nullable<int> _JournalTypeIDTime;

        private Nullable<int> _JournalTypeIDMaterials;

        private Nullable<int> _JournalTypeIDAdjustments;

        private Nullable<int> _JournalTypeIDInvoices;

        private Nullable<int> _JournalTypeIDInterCompany;

        private Nullable<int> _JournalTypeIDJobClosures;

        private Nullable<int> _JournalTypeIDPeriodClosures;

        private Nullable<int> _JournalTypeIDBankReconciliation;

        private bool _AllowProjectPostingOnManualAccounts;

        private Nullable<int> _EquityAccountID;

        private Nullable<int> _OperatingAccountID;

        private Nullable<decimal> _ReguUpManualNonJobResp;

        private Nullable<decimal> _ReguDownManualNonJobResp;

        private string _AccountNumberMaskFinance;

        private string _AccountNumberMaskAR;

        private string _AccountNumberMaskAP;

        private Nullable<int> _BookJobClosureChkTimereg;

        private Nullable<int> _BookJobClosureChkMatreg;

        private Nullable<int> _BookJobClosureChkVouch;

        private Nullable<int> _QuoteReportGraphicsId;

        private bool _QuoteAllowChangeTimeSale;

        private bool _QuoteAllowChangeExtExpFactor;

        private Nullable<decimal> _QuoteMaxUpwardsAdjustment;

        private Nullable<decimal> _QuoteMaxDownwardsAdjustment;

        private Nullable<decimal> _QuoteMaxContributionRatio;

        private Nullable<decimal> _QuoteMinContributionRatio;

        private string _QuoteTitle;

        private string _QuoteIntroduction;

        private string _QuoteComment;

        private bool _QuoteBlockIfDeviation;

        private Nullable<int> _QuoteCustAccountableApprType;

        private Nullable<int> _PartialInvoicePostingMethod;

        private bool _AllowInterCompanyTimeEntryDefault;

        private Nullable<int> _FinanceSequenceIDMoveJobVouchers;

        private Nullable<int> _FinanceSequenceIDDisbursementVouchers;

        private Nullable<int> _FinanceSequenceIDMileageVouchers;

        private Nullable<int> _FinanceSequenceIDSubsistenceAllowanceVouchers;

        private Nullable<int> _FinanceSequenceIDVouchers;

        private Nullable<System.DateTime> _FlexStartDate;

        private Nullable<int> _FinanceSequenceIDInterCompanyVouchers;

        private Nullable<int> _ActivityVATIDFinance;

        private Nullable<int> _InterimAccountIdCreditor;

        private Nullable<int> _InterimAccountIdDebtor;

        private bool _InterCompanySettlementEnableDefault;

        private Nullable<int> _CreateNewCopySettingsEmployeeId;

        private Nullable<int> _CreateNewCopySettingsCustomerId;

        private Nullable<int> _CreateNewCopySettingsDebtorId;

        private Nullable<int> _CreateNewCopySettingsCreditorId;

        private Nullable<int> _VendInvQuickRegAccId1;

        private Nullable<int> _VendInvQuickRegAccId2;

        private string _VouchRegFolderPath;

        private Nullable<int> _VoucherFileArchivePathStorageProviderId;

        private string _VoucherFileArchivePath;

        private bool _VouchToolEnabled;

        private string _VouchToolFolderPath;

        private bool _VouchToolSplitFiles;

        private string _VouchErrorMail;

        private Nullable<int> _VouchMailServerType;

        private string _VouchMailServerName;

        private string _VouchMailAccount;

        private string _VouchMailPassword;

        private string _VouchToolFolderPath2;

        private Nullable<int> _VouchMailServerType2;

        private string _VouchMailServerName2;

        private string _VouchMailAccount2;

        private string _VouchMailPassword2;

        private Nullable<int> _UpdateResId;

        private Nullable<System.DateTime> _UpdateDate;

        private Nullable<int> _UpdateType;

        private Nullable<int> _JobPriceDefaultReportLayoutId;

        private Nullable<int> _JobRequisitionDefaultReportLayoutId;

        private Nullable<decimal> _MileageCost;

        private Nullable<decimal> _MileageSale;

        private Nullable<int> _MileageActivityId;

        private string _MileageDescription;

        private string _MileageDistanceUnit;

        private Nullable<int> _MileageExpenditureAccountID;

        private Nullable<int> _MileageEqualisationAccountID;

        private int _WeekendType;

        private Nullable<int> _DefaultJobFolderId;

        private string _InvoiceNumberPrefix;

        private string _InvoiceNumberSuffix;

        private Nullable<bool> _PostInvoicesOnSalesDate;

        private Nullable<int> _InvoiceNumberMinimumDigits;

        private Nullable<int> _InvoiceNumberResetInterval;

        private Nullable<int> _CompanyType;

        private Nullable<int> _SalesTaxMethodID;

        private Nullable<int> _EmployeeCreditorTemplateArpAccId;

        private Nullable<int> _DebtorIntrestAccId;

        private Nullable<int> _CountryId;

        private Nullable<int> _PurchaseOrderArpAccId;

        private string _AccountNumberMaskEmployeeCreditor;

        private Nullable<int> _DefaultOutOfState_StateId;

        private Nullable<int> _DefaultOutOfState_TaxId;

        private int _WeekStart;

        /// <summary>
        /// A freshly constructed Comp has a null name and then gives an empty string. Rows loaded
        /// from the table always carry a name because the column is NOT NULL.
        /// </summary>
        public override string ToString() {
            return this.CompName ?? string.Empty;
        }

        /// <summary>
        /// Sets nothing, so every field keeps its type default: CompID, ResponsibleEmployeeID,
        /// WeekendType, WeekStart and TimeregAllowEditAfterXDays start at 0, every bool at false,
        /// and every string, Binary and Nullable at null until assigned.
        /// </summary>
        public Comp()
        {
        }

        /// <summary>
        /// Primary key on an Int NOT NULL column without IsDbGenerated, so LINQ to SQL sends
        /// whatever this property holds on insert, 0 for a Comp that was never set. LINQ to SQL
        /// does not accept a change to the identity member of an entity it already tracks when
        /// changes are submitted, so set this only before the object is attached.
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
                // Skips all work when the value is unchanged: setting 7 when the field already
                // holds 7 raises neither event, so listeners and any change tracker see nothing.
                if ((this._CompID != value))
                {
                    // Raised before the assignment so a listener can still read the old value from
                    // the property; swapping this line with the next would show listeners the new
                    // value instead.
                    this.SendPropertyChanging();
                    this._CompID = value;
                    // The literal must match the property name exactly, because bindings and
                    // handlers compare against it and SendPropertyChanged passes it on without
                    // checking.
                    this.SendPropertyChanged("CompID");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false and NOT NULL describe the column, but the setter still accepts null and
        /// strings of any length; a null only meets the NOT NULL rule at submit, and a name over
        /// 250 characters is not checked here. ToString's fallback covers the null that a new Comp
        /// holds.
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
                // string's != compares contents, not references, so assigning an equal string
                // built elsewhere raises no events; the comparison is case-sensitive, so "abc"
                // replacing "ABC" counts as a change.
                if ((this._CompName != value))
                {
                    this.SendPropertyChanging();
                    this._CompName = value;
                    this.SendPropertyChanged("CompName");
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(6) column; the setter does not check length, so a seven-character
        /// value such as "ABCDEFG" sits in the field unchanged and only the database decides what
        /// happens at submit.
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
                    this.SendPropertyChanging();
                    this._CompInitial = value;
                    this.SendPropertyChanged("CompInitial");
                }
            }
        }

        /// <summary>
        /// Int NOT NULL mapped to a plain int, so a new Comp carries 0 here and there is no way to
        /// represent a missing value. No association is mapped on this member, so nothing in this
        /// class checks that the number matches another row.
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
                    this.SendPropertyChanging();
                    this._ResponsibleEmployeeID = value;
                    this.SendPropertyChanged("ResponsibleEmployeeID");
                }
            }
        }

        /// <summary>
        /// The column is NVarChar(1), so only one character fits; the property type is string and
        /// the setter accepts longer text without complaint.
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
                    this.SendPropertyChanging();
                    this._LogoText = value;
                    this.SendPropertyChanged("LogoText");
                }
            }
        }

        /// <summary>
        /// Image columns cannot be compared in a SQL WHERE clause, so UpdateCheck.Never leaves this
        /// column out of LINQ to SQL's optimistic concurrency check: a concurrent change to this
        /// column alone is not reported as a conflict. CanBeNull=true lets the field hold null,
        /// which is what a new Comp has.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogoGraphics", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
        public Binary LogoGraphics
        {
            get
            {
                return this._LogoGraphics;
            }
            set
            {
                // Uses the != operator that Binary defines, which compares the wrapped bytes, so
                // assigning a different Binary object with identical content raises no events.
                if ((this._LogoGraphics != value))
                {
                    this.SendPropertyChanging();
                    this._LogoGraphics = value;
                    this.SendPropertyChanged("LogoGraphics");
                }
            }
        }

        /// <summary>
        /// With no UpdateCheck setting and no version member anywhere in this class, LINQ to SQL
        /// includes this column's original value in the WHERE clause when it updates the row, so a
        /// concurrent edit of it makes the update find no row and report a conflict.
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
                    this.SendPropertyChanging();
                    this._AddressText = value;
                    this.SendPropertyChanged("AddressText");
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(200); the setter stores any string as given, with no format check and
        /// no trimming, so " x" and "x" are different values and switching between them raises
        /// events.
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
                    this.SendPropertyChanging();
                    this._EmailDomain = value;
                    this.SendPropertyChanged("EmailDomain");
                }
            }
        }

        /// <summary>
        /// NVarChar(50) column held as a string, so leading zeros and punctuation survive exactly
        /// as entered; no length or format rule is applied in the setter.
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
                    this.SendPropertyChanging();
                    this._PublicRegNo = value;
                    this.SendPropertyChanged("PublicRegNo");
                }
            }
        }

        /// <summary>
        /// Kept as a string in an NVarChar(50) column, so a value such as "0012" keeps its leading
        /// zeros; the setter performs no digit or length validation.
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
                    this.SendPropertyChanging();
                    this._EAN = value;
                    this.SendPropertyChanged("EAN");
                }
            }
        }

        /// <summary>
        /// Despite the word Number in its name, this is a string column, so "007" and "7" are
        /// distinct values and replacing one with the other raises both events.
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
                    this.SendPropertyChanging();
                    this._ExternalReferenceNumber = value;
                    this.SendPropertyChanged("ExternalReferenceNumber");
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(50) column like its neighbour ExternalReferenceNumber; the two are
        /// stored and change-tracked independently, and nothing here ties one to the other.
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
                    this.SendPropertyChanging();
                    this._ExternalReferenceCode = value;
                    this.SendPropertyChanged("ExternalReferenceCode");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt; mirrors a nullable Int column: null writes NULL, and a new Comp
        /// starts at null. No association is mapped, so any integer, including 0 or a negative
        /// number, is accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultJobActivityID", DbType="Int")]
        public Nullable<int> DefaultJobActivityID
        {
            get
            {
                return this._DefaultJobActivityID;
            }
            set
            {
                // Lifted != treats null and a value as different and two nulls as equal: going
                // from null to 5 raises both events, null to null raises none, and 5 to null
                // raises both.
                if ((this._DefaultJobActivityID != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultJobActivityID = value;
                    this.SendPropertyChanged("DefaultJobActivityID");
                }
            }
        }

        /// <summary>
        /// Nullable Int with no association mapped here; it is stored and tracked separately from
        /// CurrencyTableID further down, and nothing keeps the two consistent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
        public Nullable<int> CurrencyID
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
        /// Money holds four fraction digits within about plus or minus 922 trillion; decimal holds
        /// more, and the setter neither rounds nor range-checks, so 10.12345 stays exact in the
        /// field while only four fraction digits fit the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManualCLoseJobMaxExternalCost", DbType="Money")]
        public Nullable<decimal> ManualCLoseJobMaxExternalCost
        {
            get
            {
                return this._ManualCLoseJobMaxExternalCost;
            }
            set
            {
                if ((this._ManualCLoseJobMaxExternalCost != value))
                {
                    this.SendPropertyChanging();
                    this._ManualCLoseJobMaxExternalCost = value;
                    this.SendPropertyChanged("ManualCLoseJobMaxExternalCost");
                }
            }
        }

        /// <summary>
        /// Stored independently of ManualCLoseJobMaxExternalCost; the setter accepts null, zero and
        /// negative amounts, and no rule here compares the two limits.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManualCLoseJobMaxInternalCost", DbType="Money")]
        public Nullable<decimal> ManualCLoseJobMaxInternalCost
        {
            get
            {
                return this._ManualCLoseJobMaxInternalCost;
            }
            set
            {
                if ((this._ManualCLoseJobMaxInternalCost != value))
                {
                    this.SendPropertyChanging();
                    this._ManualCLoseJobMaxInternalCost = value;
                    this.SendPropertyChanged("ManualCLoseJobMaxInternalCost");
                }
            }
        }

        /// <summary>
        /// short matches SmallInt NOT NULL, so every value from -32768 to 32767 round-trips
        /// unchanged; a new Comp holds 0, and negative numbers are not rejected by the setter.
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
                    this.SendPropertyChanging();
                    this._TimeregAllowEditAfterXDays = value;
                    this.SendPropertyChanged("TimeregAllowEditAfterXDays");
                }
            }
        }

        /// <summary>
        /// Nullable Int; it is set independently of JobNumberEnd, and nothing in this class checks
        /// that the begin value does not exceed the end value, so Begin=500 with End=100 is
        /// accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNumberBegin", DbType="Int")]
        public Nullable<int> JobNumberBegin
        {
            get
            {
                return this._JobNumberBegin;
            }
            set
            {
                if ((this._JobNumberBegin != value))
                {
                    this.SendPropertyChanging();
                    this._JobNumberBegin = value;
                    this.SendPropertyChanged("JobNumberBegin");
                }
            }
        }

        /// <summary>
        /// Paired with JobNumberBegin only by name; either may be null while the other has a value,
        /// and no ordering between them is enforced here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNumberEnd", DbType="Int")]
        public Nullable<int> JobNumberEnd
        {
            get
            {
                return this._JobNumberEnd;
            }
            set
            {
                if ((this._JobNumberEnd != value))
                {
                    this.SendPropertyChanging();
                    this._JobNumberEnd = value;
                    this.SendPropertyChanged("JobNumberEnd");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL mapped to bool, so a newly constructed Comp reads false until set;
        /// assigning false to such an object raises no events because the value does not change.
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
                // A bool has only two values, so a real assignment always flips it: true to false
                // or false to true each raise both events once.
                if ((this._IsActive != value))
                {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL flag, false on a new Comp; like every bool here it cannot represent a
        /// missing value, unlike PostInvoicesOnSalesDate further down.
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
                    this.SendPropertyChanging();
                    this._AllowEditDebtorLabelOnInvoice = value;
                    this.SendPropertyChanged("AllowEditDebtorLabelOnInvoice");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL flag stored independently of CloseJobOnCreditNote; setting one never
        /// changes the other.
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
                    this.SendPropertyChanging();
                    this._CloseJobOnFinalInvoice = value;
                    this.SendPropertyChanged("CloseJobOnFinalInvoice");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL flag; false on a new Comp, and its setter raises events only when the value
        /// actually flips.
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
                    this.SendPropertyChanging();
                    this._CloseJobOnCreditNote = value;
                    this.SendPropertyChanged("CloseJobOnCreditNote");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;short&gt; over a SmallInt column, so null and 0 are distinct states: null
        /// writes NULL, 0 writes zero. Nothing checks the sign or relates it to
        /// InvoiceDateMaxDaysBackward.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDateMaxDaysForward", DbType="SmallInt")]
        public Nullable<short> InvoiceDateMaxDaysForward
        {
            get
            {
                return this._InvoiceDateMaxDaysForward;
            }
            set
            {
                if ((this._InvoiceDateMaxDaysForward != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceDateMaxDaysForward = value;
                    this.SendPropertyChanged("InvoiceDateMaxDaysForward");
                }
            }
        }

        /// <summary>
        /// Same column shape as InvoiceDateMaxDaysForward; the two limits are set and tracked
        /// separately, and negative values are accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDateMaxDaysBackward", DbType="SmallInt")]
        public Nullable<short> InvoiceDateMaxDaysBackward
        {
            get
            {
                return this._InvoiceDateMaxDaysBackward;
            }
            set
            {
                if ((this._InvoiceDateMaxDaysBackward != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceDateMaxDaysBackward = value;
                    this.SendPropertyChanged("InvoiceDateMaxDaysBackward");
                }
            }
        }

        /// <summary>
        /// Nullable Int; set independently of InvoiceNumberEnd, with no check here that the begin
        /// value is at or below the end value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumberBegin", DbType="Int")]
        public Nullable<int> InvoiceNumberBegin
        {
            get
            {
                return this._InvoiceNumberBegin;
            }
            set
            {
                if ((this._InvoiceNumberBegin != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceNumberBegin = value;
                    this.SendPropertyChanged("InvoiceNumberBegin");
                }
            }
        }

        /// <summary>
        /// Either end of the invoice number pair may be null on its own; no ordering or overlap
        /// rule with InvoiceNumberBegin is applied in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumberEnd", DbType="Int")]
        public Nullable<int> InvoiceNumberEnd
        {
            get
            {
                return this._InvoiceNumberEnd;
            }
            set
            {
                if ((this._InvoiceNumberEnd != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceNumberEnd = value;
                    this.SendPropertyChanged("InvoiceNumberEnd");
                }
            }
        }

        /// <summary>
        /// Nullable Int with no association mapped, so the setter accepts any integer or null
        /// without checking that a matching row exists.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceReportGraphicsId", DbType="Int")]
        public Nullable<int> InvoiceReportGraphicsId
        {
            get
            {
                return this._InvoiceReportGraphicsId;
            }
            set
            {
                if ((this._InvoiceReportGraphicsId != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceReportGraphicsId = value;
                    this.SendPropertyChanged("InvoiceReportGraphicsId");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL, false on a new Comp; setting true then false raises the event pair twice,
        /// once per flip.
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
                    this.SendPropertyChanging();
                    this._AllowZeroInvoice = value;
                    this.SendPropertyChanged("AllowZeroInvoice");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL flag tracked like the others; it is separate from QuoteAllowChangeTimeSale,
        /// and changing one does not touch the other.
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
                    this.SendPropertyChanging();
                    this._InvoiceAllowEditTimeSale = value;
                    this.SendPropertyChanged("InvoiceAllowEditTimeSale");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL flag, independent of QuoteAllowChangeExtExpFactor; a new Comp holds false
        /// for both.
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
                    this.SendPropertyChanging();
                    this._InvoiceAllowEditExtExpFactor = value;
                    this.SendPropertyChanged("InvoiceAllowEditExtExpFactor");
                }
            }
        }

        /// <summary>
        /// Nullable Int; null writes NULL. No relation to PayTermId is enforced here, and the two
        /// are tracked as separate columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceTypeCreditPayTermId", DbType="Int")]
        public Nullable<int> InvoiceTypeCreditPayTermId
        {
            get
            {
                return this._InvoiceTypeCreditPayTermId;
            }
            set
            {
                if ((this._InvoiceTypeCreditPayTermId != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceTypeCreditPayTermId = value;
                    this.SendPropertyChanged("InvoiceTypeCreditPayTermId");
                }
            }
        }

        /// <summary>
        /// Money column with four fraction digits; the setter keeps every digit of the decimal,
        /// accepts negatives, and does not compare it with InvoiceApprovalMaxCostWriteUp.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceApprovalMaxCostWriteDown", DbType="Money")]
        public Nullable<decimal> InvoiceApprovalMaxCostWriteDown
        {
            get
            {
                return this._InvoiceApprovalMaxCostWriteDown;
            }
            set
            {
                if ((this._InvoiceApprovalMaxCostWriteDown != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceApprovalMaxCostWriteDown = value;
                    this.SendPropertyChanged("InvoiceApprovalMaxCostWriteDown");
                }
            }
        }

        /// <summary>
        /// Money column paired only by name with InvoiceApprovalMaxCostWriteDown; either can be
        /// null while the other holds an amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceApprovalMaxCostWriteUp", DbType="Money")]
        public Nullable<decimal> InvoiceApprovalMaxCostWriteUp
        {
            get
            {
                return this._InvoiceApprovalMaxCostWriteUp;
            }
            set
            {
                if ((this._InvoiceApprovalMaxCostWriteUp != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceApprovalMaxCostWriteUp = value;
                    this.SendPropertyChanged("InvoiceApprovalMaxCostWriteUp");
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(255) holding a path as plain text; the setter neither checks the path
        /// nor touches the file system, and a longer string is not caught here.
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
                    this.SendPropertyChanging();
                    this._DebtorInvoiceDraftArchiveUNC = value;
                    this.SendPropertyChanged("DebtorInvoiceDraftArchiveUNC");
                }
            }
        }

        /// <summary>
        /// Same shape as DebtorInvoiceDraftArchiveUNC; the two paths are independent and may be
        /// equal, different or null.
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
                    this.SendPropertyChanging();
                    this._DebtorInvoiceFinalArchiveUNC = value;
                    this.SendPropertyChanged("DebtorInvoiceFinalArchiveUNC");
                }
            }
        }

        /// <summary>
        /// Nullable Int holding a raw integer; no enumeration type is applied here, so any number
        /// is accepted and stored as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceCustAccountableApprType", DbType="Int")]
        public Nullable<int> InvoiceCustAccountableApprType
        {
            get
            {
                return this._InvoiceCustAccountableApprType;
            }
            set
            {
                if ((this._InvoiceCustAccountableApprType != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceCustAccountableApprType = value;
                    this.SendPropertyChanged("InvoiceCustAccountableApprType");
                }
            }
        }

        /// <summary>
        /// Nullable Int stored separately from InvoiceReportGraphicsId and QuoteReportGraphicsId;
        /// the setter applies no range or existence check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchaseOrderGraphicsId", DbType="Int")]
        public Nullable<int> PurchaseOrderGraphicsId
        {
            get
            {
                return this._PurchaseOrderGraphicsId;
            }
            set
            {
                if ((this._PurchaseOrderGraphicsId != value))
                {
                    this.SendPropertyChanging();
                    this._PurchaseOrderGraphicsId = value;
                    this.SendPropertyChanged("PurchaseOrderGraphicsId");
                }
            }
        }

        /// <summary>
        /// Nullable Int with no association mapped; it is tracked apart from
        /// AdministrationFeeMaterialType, and nothing requires both to be set together.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdministrationFeeMaterialID", DbType="Int")]
        public Nullable<int> AdministrationFeeMaterialID
        {
            get
            {
                return this._AdministrationFeeMaterialID;
            }
            set
            {
                if ((this._AdministrationFeeMaterialID != value))
                {
                    this.SendPropertyChanging();
                    this._AdministrationFeeMaterialID = value;
                    this.SendPropertyChanged("AdministrationFeeMaterialID");
                }
            }
        }

        /// <summary>
        /// Nullable Int kept as a bare number; null and 0 are different states and switching
        /// between them raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdministrationFeeMaterialType", DbType="Int")]
        public Nullable<int> AdministrationFeeMaterialType
        {
            get
            {
                return this._AdministrationFeeMaterialType;
            }
            set
            {
                if ((this._AdministrationFeeMaterialType != value))
                {
                    this.SendPropertyChanging();
                    this._AdministrationFeeMaterialType = value;
                    this.SendPropertyChanged("AdministrationFeeMaterialType");
                }
            }
        }

        /// <summary>
        /// Nullable Int tracked separately from CurrencyID; setting one leaves the other untouched.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyTableID", DbType="Int")]
        public Nullable<int> CurrencyTableID
        {
            get
            {
                return this._CurrencyTableID;
            }
            set
            {
                if ((this._CurrencyTableID != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyTableID = value;
                    this.SendPropertyChanged("CurrencyTableID");
                }
            }
        }

        /// <summary>
        /// Nullable Int account reference with no association mapped, so its value is not checked
        /// against any account row here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceAccountID", DbType="Int")]
        public Nullable<int> FinanceAccountID
        {
            get
            {
                return this._FinanceAccountID;
            }
            set
            {
                if ((this._FinanceAccountID != value))
                {
                    this.SendPropertyChanging();
                    this._FinanceAccountID = value;
                    this.SendPropertyChanged("FinanceAccountID");
                }
            }
        }

        /// <summary>
        /// Nullable Int; stored independently of InvoiceTypeCreditPayTermId, and null writes NULL
        /// to the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTermId", DbType="Int")]
        public Nullable<int> PayTermId
        {
            get
            {
                return this._PayTermId;
            }
            set
            {
                if ((this._PayTermId != value))
                {
                    this.SendPropertyChanging();
                    this._PayTermId = value;
                    this.SendPropertyChanged("PayTermId");
                }
            }
        }

        /// <summary>
        /// Nullable Int; the name is used as it stands. The setter raises events only when the
        /// lifted comparison sees a difference, such as 3 to 4 or 3 to null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatId", DbType="Int")]
        public Nullable<int> ActVatId
        {
            get
            {
                return this._ActVatId;
            }
            set
            {
                if ((this._ActVatId != value))
                {
                    this.SendPropertyChanging();
                    this._ActVatId = value;
                    this.SendPropertyChanged("ActVatId");
                }
            }
        }

        /// <summary>
        /// Nullable Int; one of many journal type references in this class, each stored in its own
        /// column with no shared default.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpJournalTypeID", DbType="Int")]
        public Nullable<int> ArpJournalTypeID
        {
            get
            {
                return this._ArpJournalTypeID;
            }
            set
            {
                if ((this._ArpJournalTypeID != value))
                {
                    this.SendPropertyChanging();
                    this._ArpJournalTypeID = value;
                    this.SendPropertyChanged("ArpJournalTypeID");
                }
            }
        }

        /// <summary>
        /// Nullable nvarchar(250) string; the setter stores it unchanged, without parsing a host
        /// name or port.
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
                    this.SendPropertyChanging();
                    this._FtpHostAddress = value;
                    this.SendPropertyChanged("FtpHostAddress");
                }
            }
        }

        /// <summary>
        /// Nullable nvarchar(50) string; kept separately from FtpHostAddress and FtpHostPW, and
        /// changing one raises events only for that property.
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
                    this.SendPropertyChanging();
                    this._FtpHostUserID = value;
                    this.SendPropertyChanged("FtpHostUserID");
                }
            }
        }

        /// <summary>
        /// Nullable nvarchar(50) string; the getter returns and the setter stores exactly the text
        /// given, with no transformation in either direction.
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
                    this.SendPropertyChanging();
                    this._FtpHostPW = value;
                    this.SendPropertyChanged("FtpHostPW");
                }
            }
        }

        /// <summary>
        /// Nullable Int; the name is used as it stands, and any integer or null is accepted without
        /// a lookup.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WbeJournHdrId", DbType="Int")]
        public Nullable<int> WbeJournHdrId
        {
            get
            {
                return this._WbeJournHdrId;
            }
            set
            {
                if ((this._WbeJournHdrId != value))
                {
                    this.SendPropertyChanging();
                    this._WbeJournHdrId = value;
                    this.SendPropertyChanged("WbeJournHdrId");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL flag, false on a new Comp, stored separately from ModuleFinanceIsActive;
        /// the two may be on or off in any combination.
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
                    this.SendPropertyChanging();
                    this._ModuleProjectIsActive = value;
                    this.SendPropertyChanged("ModuleProjectIsActive");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL flag; nothing in this class links it to ModuleProjectIsActive or to any
        /// finance-related column.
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
                    this.SendPropertyChanging();
                    this._ModuleFinanceIsActive = value;
                    this.SendPropertyChanged("ModuleFinanceIsActive");
                }
            }
        }

        /// <summary>
        /// Nullable Int; the name is used as it stands. It is tracked separately from DepartmentId,
        /// and the setter does no cross-check between them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICDepId", DbType="Int")]
        public Nullable<int> ICDepId
        {
            get
            {
                return this._ICDepId;
            }
            set
            {
                if ((this._ICDepId != value))
                {
                    this.SendPropertyChanging();
                    this._ICDepId = value;
                    this.SendPropertyChanged("ICDepId");
                }
            }
        }

        /// <summary>
        /// Nullable Int, independent of ArpJournalTypeID and the JournalTypeID columns; each keeps
        /// its own value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorPaymentJournalTypeID", DbType="Int")]
        public Nullable<int> CreditorPaymentJournalTypeID
        {
            get
            {
                return this._CreditorPaymentJournalTypeID;
            }
            set
            {
                if ((this._CreditorPaymentJournalTypeID != value))
                {
                    this.SendPropertyChanging();
                    this._CreditorPaymentJournalTypeID = value;
                    this.SendPropertyChanged("CreditorPaymentJournalTypeID");
                }
            }
        }

        /// <summary>
        /// Nullable Int holding a raw method number; null and 0 are distinct, and the setter
        /// accepts any integer.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayCrNoteMethodId", DbType="Int")]
        public Nullable<int> PayCrNoteMethodId
        {
            get
            {
                return this._PayCrNoteMethodId;
            }
            set
            {
                if ((this._PayCrNoteMethodId != value))
                {
                    this.SendPropertyChanging();
                    this._PayCrNoteMethodId = value;
                    this.SendPropertyChanged("PayCrNoteMethodId");
                }
            }
        }

        /// <summary>
        /// Nullable Int, stored apart from ActVatId and ActivityVATIDFinance; none of these columns
        /// constrains another here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorStandardArpVatId", DbType="Int")]
        public Nullable<int> DebtorStandardArpVatId
        {
            get
            {
                return this._DebtorStandardArpVatId;
            }
            set
            {
                if ((this._DebtorStandardArpVatId != value))
                {
                    this.SendPropertyChanging();
                    this._DebtorStandardArpVatId = value;
                    this.SendPropertyChanged("DebtorStandardArpVatId");
                }
            }
        }

        /// <summary>
        /// Nullable Int with no association mapped; the setter accepts any integer or null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorStandardPaymodeId", DbType="Int")]
        public Nullable<int> DebtorStandardPaymodeId
        {
            get
            {
                return this._DebtorStandardPaymodeId;
            }
            set
            {
                if ((this._DebtorStandardPaymodeId != value))
                {
                    this.SendPropertyChanging();
                    this._DebtorStandardPaymodeId = value;
                    this.SendPropertyChanged("DebtorStandardPaymodeId");
                }
            }
        }

        /// <summary>
        /// Nullable Int rather than a bool, so it can hold more than two states plus null; the
        /// class does not restrict which integers are meaningful.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceIntegrationPostSummation", DbType="Int")]
        public Nullable<int> FinanceIntegrationPostSummation
        {
            get
            {
                return this._FinanceIntegrationPostSummation;
            }
            set
            {
                if ((this._FinanceIntegrationPostSummation != value))
                {
                    this.SendPropertyChanging();
                    this._FinanceIntegrationPostSummation = value;
                    this.SendPropertyChanged("FinanceIntegrationPostSummation");
                }
            }
        }

        /// <summary>
        /// Nullable Int; a new Comp starts with null here, and assigning null again raises no
        /// events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentId", DbType="Int")]
        public Nullable<int> DepartmentId
        {
            get
            {
                return this._DepartmentId;
            }
            set
            {
                if ((this._DepartmentId != value))
                {
                    this.SendPropertyChanging();
                    this._DepartmentId = value;
                    this.SendPropertyChanged("DepartmentId");
                }
            }
        }

        /// <summary>
        /// Nullable Int; one of several FinanceSequenceID columns, each stored and change-tracked
        /// on its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceSequenceIDJobClosures", DbType="Int")]
        public Nullable<int> FinanceSequenceIDJobClosures
        {
            get
            {
                return this._FinanceSequenceIDJobClosures;
            }
            set
            {
                if ((this._FinanceSequenceIDJobClosures != value))
                {
                    this.SendPropertyChanging();
                    this._FinanceSequenceIDJobClosures = value;
                    this.SendPropertyChanged("FinanceSequenceIDJobClosures");
                }
            }
        }

        /// <summary>
        /// Nullable Int; first of the JournalTypeID columns, which share a column shape but not
        /// values, so each must be set separately.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDVouchers", DbType="Int")]
        public Nullable<int> JournalTypeIDVouchers
        {
            get
            {
                return this._JournalTypeIDVouchers;
            }
            set
            {
                if ((this._JournalTypeIDVouchers != value))
                {
                    this.SendPropertyChanging();
                    this._JournalTypeIDVouchers = value;
                    this.SendPropertyChanged("JournalTypeIDVouchers");
                }
            }
        }

        /// <summary>
        /// Nullable Int; independent of the other JournalTypeID columns, and null writes NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDTime", DbType="Int")]
        public Nullable<int> JournalTypeIDTime
        {
            get
            {
                return this._JournalTypeIDTime;
            }
            set
            {
                if ((this._JournalTypeIDTime != value))
                {
                    this.SendPropertyChanging();
                    this._JournalTypeIDTime = value;
                    this.SendPropertyChanged("JournalTypeIDTime");
                }
            }
        }

        /// <summary>
        /// Nullable Int; the setter does not check that it differs from, or matches, any other
        /// journal type column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDMaterials", DbType="Int")]
        public Nullable<int> JournalTypeIDMaterials
        {
            get
            {
                return this._JournalTypeIDMaterials;
            }
            set
            {
                if ((this._JournalTypeIDMaterials != value))
                {
                    this.SendPropertyChanging();
                    this._JournalTypeIDMaterials = value;
                    this.SendPropertyChanged("JournalTypeIDMaterials");
                }
            }
        }

        /// <summary>
        /// Nullable Int in the JournalTypeID family; setting it leaves the others untouched.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDAdjustments", DbType="Int")]
        public Nullable<int> JournalTypeIDAdjustments
        {
            get
            {
                return this._JournalTypeIDAdjustments;
            }
            set
            {
                if ((this._JournalTypeIDAdjustments != value))
                {
                    this.SendPropertyChanging();
                    this._JournalTypeIDAdjustments = value;
                    this.SendPropertyChanged("JournalTypeIDAdjustments");
                }
            }
        }

        /// <summary>
        /// Nullable Int; tracked apart from ArpJournalTypeID and the other journal type columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDInvoices", DbType="Int")]
        public Nullable<int> JournalTypeIDInvoices
        {
            get
            {
                return this._JournalTypeIDInvoices;
            }
            set
            {
                if ((this._JournalTypeIDInvoices != value))
                {
                    this.SendPropertyChanging();
                    this._JournalTypeIDInvoices = value;
                    this.SendPropertyChanged("JournalTypeIDInvoices");
                }
            }
        }

        /// <summary>
        /// Nullable Int; nothing here ties it to FinanceSequenceIDInterCompanyVouchers or the
        /// inter-company flags.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDInterCompany", DbType="Int")]
        public Nullable<int> JournalTypeIDInterCompany
        {
            get
            {
                return this._JournalTypeIDInterCompany;
            }
            set
            {
                if ((this._JournalTypeIDInterCompany != value))
                {
                    this.SendPropertyChanging();
                    this._JournalTypeIDInterCompany = value;
                    this.SendPropertyChanged("JournalTypeIDInterCompany");
                }
            }
        }

        /// <summary>
        /// Nullable Int, separate from FinanceSequenceIDJobClosures though the names pair up; each
        /// may be null while the other is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDJobClosures", DbType="Int")]
        public Nullable<int> JournalTypeIDJobClosures
        {
            get
            {
                return this._JournalTypeIDJobClosures;
            }
            set
            {
                if ((this._JournalTypeIDJobClosures != value))
                {
                    this.SendPropertyChanging();
                    this._JournalTypeIDJobClosures = value;
                    this.SendPropertyChanged("JournalTypeIDJobClosures");
                }
            }
        }

        /// <summary>
        /// Nullable Int in the JournalTypeID family; null and any integer are accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDPeriodClosures", DbType="Int")]
        public Nullable<int> JournalTypeIDPeriodClosures
        {
            get
            {
                return this._JournalTypeIDPeriodClosures;
            }
            set
            {
                if ((this._JournalTypeIDPeriodClosures != value))
                {
                    this.SendPropertyChanging();
                    this._JournalTypeIDPeriodClosures = value;
                    this.SendPropertyChanged("JournalTypeIDPeriodClosures");
                }
            }
        }

        /// <summary>
        /// Last of the JournalTypeID columns; a Nullable Int with the same lifted-comparison setter
        /// as the rest.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDBankReconciliation", DbType="Int")]
        public Nullable<int> JournalTypeIDBankReconciliation
        {
            get
            {
                return this._JournalTypeIDBankReconciliation;
            }
            set
            {
                if ((this._JournalTypeIDBankReconciliation != value))
                {
                    this.SendPropertyChanging();
                    this._JournalTypeIDBankReconciliation = value;
                    this.SendPropertyChanged("JournalTypeIDBankReconciliation");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL flag, false on a new Comp; the setter raises events only when it flips.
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
                    this.SendPropertyChanging();
                    this._AllowProjectPostingOnManualAccounts = value;
                    this.SendPropertyChanged("AllowProjectPostingOnManualAccounts");
                }
            }
        }

        /// <summary>
        /// Nullable Int account reference with no association mapped, so it is not checked against
        /// any account row; stored apart from OperatingAccountID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquityAccountID", DbType="Int")]
        public Nullable<int> EquityAccountID
        {
            get
            {
                return this._EquityAccountID;
            }
            set
            {
                if ((this._EquityAccountID != value))
                {
                    this.SendPropertyChanging();
                    this._EquityAccountID = value;
                    this.SendPropertyChanged("EquityAccountID");
                }
            }
        }

        /// <summary>
        /// Nullable Int; may equal EquityAccountID or differ from it, since no rule between them
        /// exists here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatingAccountID", DbType="Int")]
        public Nullable<int> OperatingAccountID
        {
            get
            {
                return this._OperatingAccountID;
            }
            set
            {
                if ((this._OperatingAccountID != value))
                {
                    this.SendPropertyChanging();
                    this._OperatingAccountID = value;
                    this.SendPropertyChanged("OperatingAccountID");
                }
            }
        }

        /// <summary>
        /// Money column with four fraction digits; the setter accepts negatives and null and does
        /// not compare it with ReguDownManualNonJobResp.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReguUpManualNonJobResp", DbType="Money")]
        public Nullable<decimal> ReguUpManualNonJobResp
        {
            get
            {
                return this._ReguUpManualNonJobResp;
            }
            set
            {
                if ((this._ReguUpManualNonJobResp != value))
                {
                    this.SendPropertyChanging();
                    this._ReguUpManualNonJobResp = value;
                    this.SendPropertyChanged("ReguUpManualNonJobResp");
                }
            }
        }

        /// <summary>
        /// Money column paired only by name with ReguUpManualNonJobResp; each is stored and tracked
        /// independently.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReguDownManualNonJobResp", DbType="Money")]
        public Nullable<decimal> ReguDownManualNonJobResp
        {
            get
            {
                return this._ReguDownManualNonJobResp;
            }
            set
            {
                if ((this._ReguDownManualNonJobResp != value))
                {
                    this.SendPropertyChanging();
                    this._ReguDownManualNonJobResp = value;
                    this.SendPropertyChanged("ReguDownManualNonJobResp");
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(25) mask string; the setter neither parses the mask nor applies it to
        /// any account number.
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
                    this.SendPropertyChanging();
                    this._AccountNumberMaskFinance = value;
                    this.SendPropertyChanged("AccountNumberMaskFinance");
                }
            }
        }

        /// <summary>
        /// NVarChar(25) mask, stored independently of AccountNumberMaskFinance and
        /// AccountNumberMaskAP; a new Comp holds null for each.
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
                    this.SendPropertyChanging();
                    this._AccountNumberMaskAR = value;
                    this.SendPropertyChanged("AccountNumberMaskAR");
                }
            }
        }

        /// <summary>
        /// NVarChar(25) mask string, no validation; changing case alone counts as a change and
        /// raises events.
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
                    this.SendPropertyChanging();
                    this._AccountNumberMaskAP = value;
                    this.SendPropertyChanged("AccountNumberMaskAP");
                }
            }
        }

        /// <summary>
        /// Nullable Int rather than a bool, so it can carry more than on and off; the setter
        /// accepts any integer or null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookJobClosureChkTimereg", DbType="Int")]
        public Nullable<int> BookJobClosureChkTimereg
        {
            get
            {
                return this._BookJobClosureChkTimereg;
            }
            set
            {
                if ((this._BookJobClosureChkTimereg != value))
                {
                    this.SendPropertyChanging();
                    this._BookJobClosureChkTimereg = value;
                    this.SendPropertyChanged("BookJobClosureChkTimereg");
                }
            }
        }

        /// <summary>
        /// Nullable Int, stored separately from the other two BookJobClosureChk columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookJobClosureChkMatreg", DbType="Int")]
        public Nullable<int> BookJobClosureChkMatreg
        {
            get
            {
                return this._BookJobClosureChkMatreg;
            }
            set
            {
                if ((this._BookJobClosureChkMatreg != value))
                {
                    this.SendPropertyChanging();
                    this._BookJobClosureChkMatreg = value;
                    this.SendPropertyChanged("BookJobClosureChkMatreg");
                }
            }
        }

        /// <summary>
        /// Nullable Int; the three BookJobClosureChk columns have no shared value, and none is set
        /// from another.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookJobClosureChkVouch", DbType="Int")]
        public Nullable<int> BookJobClosureChkVouch
        {
            get
            {
                return this._BookJobClosureChkVouch;
            }
            set
            {
                if ((this._BookJobClosureChkVouch != value))
                {
                    this.SendPropertyChanging();
                    this._BookJobClosureChkVouch = value;
                    this.SendPropertyChanged("BookJobClosureChkVouch");
                }
            }
        }

        /// <summary>
        /// Nullable Int, separate from InvoiceReportGraphicsId and PurchaseOrderGraphicsId; any
        /// integer or null is accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteReportGraphicsId", DbType="Int")]
        public Nullable<int> QuoteReportGraphicsId
        {
            get
            {
                return this._QuoteReportGraphicsId;
            }
            set
            {
                if ((this._QuoteReportGraphicsId != value))
                {
                    this.SendPropertyChanging();
                    this._QuoteReportGraphicsId = value;
                    this.SendPropertyChanged("QuoteReportGraphicsId");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL flag, independent of InvoiceAllowEditTimeSale; false on a new Comp.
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
                    this.SendPropertyChanging();
                    this._QuoteAllowChangeTimeSale = value;
                    this.SendPropertyChanged("QuoteAllowChangeTimeSale");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL flag; stored apart from InvoiceAllowEditExtExpFactor, and flips raise the
        /// usual event pair.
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
                    this.SendPropertyChanging();
                    this._QuoteAllowChangeExtExpFactor = value;
                    this.SendPropertyChanged("QuoteAllowChangeExtExpFactor");
                }
            }
        }

        /// <summary>
        /// Money column with four fraction digits; the setter does not compare it with
        /// QuoteMaxDownwardsAdjustment or reject negative amounts.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMaxUpwardsAdjustment", DbType="Money")]
        public Nullable<decimal> QuoteMaxUpwardsAdjustment
        {
            get
            {
                return this._QuoteMaxUpwardsAdjustment;
            }
            set
            {
                if ((this._QuoteMaxUpwardsAdjustment != value))
                {
                    this.SendPropertyChanging();
                    this._QuoteMaxUpwardsAdjustment = value;
                    this.SendPropertyChanged("QuoteMaxUpwardsAdjustment");
                }
            }
        }

        /// <summary>
        /// Money column paired by name with QuoteMaxUpwardsAdjustment; either may be null
        /// independently.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMaxDownwardsAdjustment", DbType="Money")]
        public Nullable<decimal> QuoteMaxDownwardsAdjustment
        {
            get
            {
                return this._QuoteMaxDownwardsAdjustment;
            }
            set
            {
                if ((this._QuoteMaxDownwardsAdjustment != value))
                {
                    this.SendPropertyChanging();
                    this._QuoteMaxDownwardsAdjustment = value;
                    this.SendPropertyChanged("QuoteMaxDownwardsAdjustment");
                }
            }
        }

        /// <summary>
        /// Mapped to Money although named a ratio, so only four fraction digits fit the column;
        /// 0.12345 is kept in full in the field but cannot be stored at that precision. No check
        /// keeps it above QuoteMinContributionRatio.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMaxContributionRatio", DbType="Money")]
        public Nullable<decimal> QuoteMaxContributionRatio
        {
            get
            {
                return this._QuoteMaxContributionRatio;
            }
            set
            {
                if ((this._QuoteMaxContributionRatio != value))
                {
                    this.SendPropertyChanging();
                    this._QuoteMaxContributionRatio = value;
                    this.SendPropertyChanged("QuoteMaxContributionRatio");
                }
            }
        }

        /// <summary>
        /// Money column like QuoteMaxContributionRatio; setting a minimum larger than the maximum
        /// is accepted here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMinContributionRatio", DbType="Money")]
        public Nullable<decimal> QuoteMinContributionRatio
        {
            get
            {
                return this._QuoteMinContributionRatio;
            }
            set
            {
                if ((this._QuoteMinContributionRatio != value))
                {
                    this.SendPropertyChanging();
                    this._QuoteMinContributionRatio = value;
                    this.SendPropertyChanged("QuoteMinContributionRatio");
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(200) text; the setter stores it unchanged and does not check its
        /// length.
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
                    this.SendPropertyChanging();
                    this._QuoteTitle = value;
                    this.SendPropertyChanged("QuoteTitle");
                }
            }
        }

        /// <summary>
        /// NText cannot be compared in a SQL WHERE clause, so UpdateCheck.Never keeps this column
        /// out of the concurrency check; a concurrent edit of this text alone is not reported as a
        /// conflict.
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
                    this.SendPropertyChanging();
                    this._QuoteIntroduction = value;
                    this.SendPropertyChanged("QuoteIntroduction");
                }
            }
        }

        /// <summary>
        /// NText column with UpdateCheck.Never for the same reason as QuoteIntroduction; null
        /// writes NULL.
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
                    this.SendPropertyChanging();
                    this._QuoteComment = value;
                    this.SendPropertyChanged("QuoteComment");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL flag, false on a new Comp; its setter raises events only on a real flip.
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
                    this.SendPropertyChanging();
                    this._QuoteBlockIfDeviation = value;
                    this.SendPropertyChanged("QuoteBlockIfDeviation");
                }
            }
        }

        /// <summary>
        /// Nullable Int holding a raw number, separate from InvoiceCustAccountableApprType; the two
        /// may differ.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteCustAccountableApprType", DbType="Int")]
        public Nullable<int> QuoteCustAccountableApprType
        {
            get
            {
                return this._QuoteCustAccountableApprType;
            }
            set
            {
                if ((this._QuoteCustAccountableApprType != value))
                {
                    this.SendPropertyChanging();
                    this._QuoteCustAccountableApprType = value;
                    this.SendPropertyChanged("QuoteCustAccountableApprType");
                }
            }
        }

        /// <summary>
        /// Nullable Int method selector held as a bare integer; no enumeration restricts its values
        /// in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartialInvoicePostingMethod", DbType="Int")]
        public Nullable<int> PartialInvoicePostingMethod
        {
            get
            {
                return this._PartialInvoicePostingMethod;
            }
            set
            {
                if ((this._PartialInvoicePostingMethod != value))
                {
                    this.SendPropertyChanging();
                    this._PartialInvoicePostingMethod = value;
                    this.SendPropertyChanged("PartialInvoicePostingMethod");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL flag; stored apart from InterCompanySettlementEnableDefault, with no link
        /// between them here.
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
                    this.SendPropertyChanging();
                    this._AllowInterCompanyTimeEntryDefault = value;
                    this.SendPropertyChanged("AllowInterCompanyTimeEntryDefault");
                }
            }
        }

        /// <summary>
        /// Nullable Int; one of the FinanceSequenceID columns, each with its own value and its own
        /// change events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceSequenceIDMoveJobVouchers", DbType="Int")]
        public Nullable<int> FinanceSequenceIDMoveJobVouchers
        {
            get
            {
                return this._FinanceSequenceIDMoveJobVouchers;
            }
            set
            {
                if ((this._FinanceSequenceIDMoveJobVouchers != value))
                {
                    this.SendPropertyChanging();
                    this._FinanceSequenceIDMoveJobVouchers = value;
                    this.SendPropertyChanged("FinanceSequenceIDMoveJobVouchers");
                }
            }
        }

        /// <summary>
        /// Nullable Int in the FinanceSequenceID family; null and 0 are distinct states.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceSequenceIDDisbursementVouchers", DbType="Int")]
        public Nullable<int> FinanceSequenceIDDisbursementVouchers
        {
            get
            {
                return this._FinanceSequenceIDDisbursementVouchers;
            }
            set
            {
                if ((this._FinanceSequenceIDDisbursementVouchers != value))
                {
                    this.SendPropertyChanging();
                    this._FinanceSequenceIDDisbursementVouchers = value;
                    this.SendPropertyChanged("FinanceSequenceIDDisbursementVouchers");
                }
            }
        }

        /// <summary>
        /// Nullable Int; separate from the Mileage columns near the end of the class, and nothing
        /// here links them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceSequenceIDMileageVouchers", DbType="Int")]
        public Nullable<int> FinanceSequenceIDMileageVouchers
        {
            get
            {
                return this._FinanceSequenceIDMileageVouchers;
            }
            set
            {
                if ((this._FinanceSequenceIDMileageVouchers != value))
                {
                    this.SendPropertyChanging();
                    this._FinanceSequenceIDMileageVouchers = value;
                    this.SendPropertyChanged("FinanceSequenceIDMileageVouchers");
                }
            }
        }

        /// <summary>
        /// Nullable Int, stored independently of the other FinanceSequenceID columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceSequenceIDSubsistenceAllowanceVouchers", DbType="Int")]
        public Nullable<int> FinanceSequenceIDSubsistenceAllowanceVouchers
        {
            get
            {
                return this._FinanceSequenceIDSubsistenceAllowanceVouchers;
            }
            set
            {
                if ((this._FinanceSequenceIDSubsistenceAllowanceVouchers != value))
                {
                    this.SendPropertyChanging();
                    this._FinanceSequenceIDSubsistenceAllowanceVouchers = value;
                    this.SendPropertyChanged("FinanceSequenceIDSubsistenceAllowanceVouchers");
                }
            }
        }

        /// <summary>
        /// Nullable Int; despite the general name, it does not act as a fallback for the more
        /// specific FinanceSequenceID columns in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceSequenceIDVouchers", DbType="Int")]
        public Nullable<int> FinanceSequenceIDVouchers
        {
            get
            {
                return this._FinanceSequenceIDVouchers;
            }
            set
            {
                if ((this._FinanceSequenceIDVouchers != value))
                {
                    this.SendPropertyChanging();
                    this._FinanceSequenceIDVouchers = value;
                    this.SendPropertyChanged("FinanceSequenceIDVouchers");
                }
            }
        }

        /// <summary>
        /// Nullable DateTime over an SQL datetime column, which cannot hold DateTime.MinValue; null
        /// writes NULL. Lifted != compares ticks, so values differing only by milliseconds still
        /// count as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlexStartDate", DbType="DateTime")]
        public Nullable<System.DateTime> FlexStartDate
        {
            get
            {
                return this._FlexStartDate;
            }
            set
            {
                if ((this._FlexStartDate != value))
                {
                    this.SendPropertyChanging();
                    this._FlexStartDate = value;
                    this.SendPropertyChanged("FlexStartDate");
                }
            }
        }

        /// <summary>
        /// Nullable Int; tracked apart from JournalTypeIDInterCompany and the other
        /// FinanceSequenceID columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceSequenceIDInterCompanyVouchers", DbType="Int")]
        public Nullable<int> FinanceSequenceIDInterCompanyVouchers
        {
            get
            {
                return this._FinanceSequenceIDInterCompanyVouchers;
            }
            set
            {
                if ((this._FinanceSequenceIDInterCompanyVouchers != value))
                {
                    this.SendPropertyChanging();
                    this._FinanceSequenceIDInterCompanyVouchers = value;
                    this.SendPropertyChanged("FinanceSequenceIDInterCompanyVouchers");
                }
            }
        }

        /// <summary>
        /// Nullable Int, separate from ActVatId and DebtorStandardArpVatId; any integer or null is
        /// accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityVATIDFinance", DbType="Int")]
        public Nullable<int> ActivityVATIDFinance
        {
            get
            {
                return this._ActivityVATIDFinance;
            }
            set
            {
                if ((this._ActivityVATIDFinance != value))
                {
                    this.SendPropertyChanging();
                    this._ActivityVATIDFinance = value;
                    this.SendPropertyChanged("ActivityVATIDFinance");
                }
            }
        }

        /// <summary>
        /// Nullable Int account reference; stored apart from InterimAccountIdDebtor, and the two
        /// may be equal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterimAccountIdCreditor", DbType="Int")]
        public Nullable<int> InterimAccountIdCreditor
        {
            get
            {
                return this._InterimAccountIdCreditor;
            }
            set
            {
                if ((this._InterimAccountIdCreditor != value))
                {
                    this.SendPropertyChanging();
                    this._InterimAccountIdCreditor = value;
                    this.SendPropertyChanged("InterimAccountIdCreditor");
                }
            }
        }

        /// <summary>
        /// Nullable Int; no rule in this class requires it to differ from InterimAccountIdCreditor.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterimAccountIdDebtor", DbType="Int")]
        public Nullable<int> InterimAccountIdDebtor
        {
            get
            {
                return this._InterimAccountIdDebtor;
            }
            set
            {
                if ((this._InterimAccountIdDebtor != value))
                {
                    this.SendPropertyChanging();
                    this._InterimAccountIdDebtor = value;
                    this.SendPropertyChanged("InterimAccountIdDebtor");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL flag, false on a new Comp; independent of
        /// AllowInterCompanyTimeEntryDefault.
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
                    this.SendPropertyChanging();
                    this._InterCompanySettlementEnableDefault = value;
                    this.SendPropertyChanged("InterCompanySettlementEnableDefault");
                }
            }
        }

        /// <summary>
        /// Nullable Int; first of four CreateNewCopySettings columns, each an independent reference
        /// with no association mapped.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateNewCopySettingsEmployeeId", DbType="Int")]
        public Nullable<int> CreateNewCopySettingsEmployeeId
        {
            get
            {
                return this._CreateNewCopySettingsEmployeeId;
            }
            set
            {
                if ((this._CreateNewCopySettingsEmployeeId != value))
                {
                    this.SendPropertyChanging();
                    this._CreateNewCopySettingsEmployeeId = value;
                    this.SendPropertyChanged("CreateNewCopySettingsEmployeeId");
                }
            }
        }

        /// <summary>
        /// Nullable Int; setting it leaves the other CreateNewCopySettings columns unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateNewCopySettingsCustomerId", DbType="Int")]
        public Nullable<int> CreateNewCopySettingsCustomerId
        {
            get
            {
                return this._CreateNewCopySettingsCustomerId;
            }
            set
            {
                if ((this._CreateNewCopySettingsCustomerId != value))
                {
                    this.SendPropertyChanging();
                    this._CreateNewCopySettingsCustomerId = value;
                    this.SendPropertyChanged("CreateNewCopySettingsCustomerId");
                }
            }
        }

        /// <summary>
        /// Nullable Int in the CreateNewCopySettings group; null writes NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateNewCopySettingsDebtorId", DbType="Int")]
        public Nullable<int> CreateNewCopySettingsDebtorId
        {
            get
            {
                return this._CreateNewCopySettingsDebtorId;
            }
            set
            {
                if ((this._CreateNewCopySettingsDebtorId != value))
                {
                    this.SendPropertyChanging();
                    this._CreateNewCopySettingsDebtorId = value;
                    this.SendPropertyChanged("CreateNewCopySettingsDebtorId");
                }
            }
        }

        /// <summary>
        /// Last of the CreateNewCopySettings columns; a Nullable Int with the same setter
        /// behaviour.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateNewCopySettingsCreditorId", DbType="Int")]
        public Nullable<int> CreateNewCopySettingsCreditorId
        {
            get
            {
                return this._CreateNewCopySettingsCreditorId;
            }
            set
            {
                if ((this._CreateNewCopySettingsCreditorId != value))
                {
                    this.SendPropertyChanging();
                    this._CreateNewCopySettingsCreditorId = value;
                    this.SendPropertyChanged("CreateNewCopySettingsCreditorId");
                }
            }
        }

        /// <summary>
        /// Nullable Int; stored separately from VendInvQuickRegAccId2, and the two may hold the
        /// same value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendInvQuickRegAccId1", DbType="Int")]
        public Nullable<int> VendInvQuickRegAccId1
        {
            get
            {
                return this._VendInvQuickRegAccId1;
            }
            set
            {
                if ((this._VendInvQuickRegAccId1 != value))
                {
                    this.SendPropertyChanging();
                    this._VendInvQuickRegAccId1 = value;
                    this.SendPropertyChanged("VendInvQuickRegAccId1");
                }
            }
        }

        /// <summary>
        /// Nullable Int paired by name with VendInvQuickRegAccId1; either may be null on its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendInvQuickRegAccId2", DbType="Int")]
        public Nullable<int> VendInvQuickRegAccId2
        {
            get
            {
                return this._VendInvQuickRegAccId2;
            }
            set
            {
                if ((this._VendInvQuickRegAccId2 != value))
                {
                    this.SendPropertyChanging();
                    this._VendInvQuickRegAccId2 = value;
                    this.SendPropertyChanged("VendInvQuickRegAccId2");
                }
            }
        }

        /// <summary>
        /// NText path text with UpdateCheck.Never, since NText cannot be compared in SQL, so a
        /// concurrent edit of this column alone is not reported as a conflict. It is a separate
        /// column from VouchToolFolderPath and VoucherFileArchivePath.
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
                    this.SendPropertyChanging();
                    this._VouchRegFolderPath = value;
                    this.SendPropertyChanged("VouchRegFolderPath");
                }
            }
        }

        /// <summary>
        /// Nullable Int held as a raw number alongside VoucherFileArchivePath; nothing here
        /// requires both to be set together.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileArchivePathStorageProviderId", DbType="Int")]
        public Nullable<int> VoucherFileArchivePathStorageProviderId
        {
            get
            {
                return this._VoucherFileArchivePathStorageProviderId;
            }
            set
            {
                if ((this._VoucherFileArchivePathStorageProviderId != value))
                {
                    this.SendPropertyChanging();
                    this._VoucherFileArchivePathStorageProviderId = value;
                    this.SendPropertyChanged("VoucherFileArchivePathStorageProviderId");
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(255) path; the setter does not check the path or touch any storage.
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
                    this.SendPropertyChanging();
                    this._VoucherFileArchivePath = value;
                    this.SendPropertyChanged("VoucherFileArchivePath");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL flag, false on a new Comp; the VouchTool path and split settings keep their
        /// values whether it is on or off.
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
                    this.SendPropertyChanging();
                    this._VouchToolEnabled = value;
                    this.SendPropertyChanged("VouchToolEnabled");
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(250) path; stored independently of VouchToolFolderPath2.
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
                    this.SendPropertyChanging();
                    this._VouchToolFolderPath = value;
                    this.SendPropertyChanged("VouchToolFolderPath");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL flag; flips raise both events, and a new Comp holds false.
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
                    this.SendPropertyChanging();
                    this._VouchToolSplitFiles = value;
                    this.SendPropertyChanged("VouchToolSplitFiles");
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(250) string; the setter performs no address format check.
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
                    this.SendPropertyChanging();
                    this._VouchErrorMail = value;
                    this.SendPropertyChanged("VouchErrorMail");
                }
            }
        }

        /// <summary>
        /// Nullable Int server type held as a raw number; separate from VouchMailServerType2.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchMailServerType", DbType="Int")]
        public Nullable<int> VouchMailServerType
        {
            get
            {
                return this._VouchMailServerType;
            }
            set
            {
                if ((this._VouchMailServerType != value))
                {
                    this.SendPropertyChanging();
                    this._VouchMailServerType = value;
                    this.SendPropertyChanged("VouchMailServerType");
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(250) server name, stored as given without a connection attempt or
        /// parsing.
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
                    this.SendPropertyChanging();
                    this._VouchMailServerName = value;
                    this.SendPropertyChanged("VouchMailServerName");
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(250) string; stored apart from VouchMailAccount2.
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
                    this.SendPropertyChanging();
                    this._VouchMailAccount = value;
                    this.SendPropertyChanged("VouchMailAccount");
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(250) string returned and stored exactly as given, with no
        /// transformation in either accessor.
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
                    this.SendPropertyChanging();
                    this._VouchMailPassword = value;
                    this.SendPropertyChanged("VouchMailPassword");
                }
            }
        }

        /// <summary>
        /// Second folder path; this and the following four columns mirror the first VouchTool and
        /// VouchMail set but are stored and tracked independently, so changing one set never
        /// updates the other.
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
                    this.SendPropertyChanging();
                    this._VouchToolFolderPath2 = value;
                    this.SendPropertyChanged("VouchToolFolderPath2");
                }
            }
        }

        /// <summary>
        /// Nullable Int; independent of VouchMailServerType, and null writes NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchMailServerType2", DbType="Int")]
        public Nullable<int> VouchMailServerType2
        {
            get
            {
                return this._VouchMailServerType2;
            }
            set
            {
                if ((this._VouchMailServerType2 != value))
                {
                    this.SendPropertyChanging();
                    this._VouchMailServerType2 = value;
                    this.SendPropertyChanged("VouchMailServerType2");
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(250); a separate column from VouchMailServerName.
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
                    this.SendPropertyChanging();
                    this._VouchMailServerName2 = value;
                    this.SendPropertyChanged("VouchMailServerName2");
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(250); may equal VouchMailAccount or differ from it.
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
                    this.SendPropertyChanging();
                    this._VouchMailAccount2 = value;
                    this.SendPropertyChanged("VouchMailAccount2");
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(250) string; stored as given, like VouchMailPassword, in its own
        /// column.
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
                    this.SendPropertyChanging();
                    this._VouchMailPassword2 = value;
                    this.SendPropertyChanged("VouchMailPassword2");
                }
            }
        }

        /// <summary>
        /// Nullable Int; nothing in this class fills it when another property changes, so a caller
        /// that wants it current must assign it explicitly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
        public Nullable<int> UpdateResId
        {
            get
            {
                return this._UpdateResId;
            }
            set
            {
                if ((this._UpdateResId != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateResId = value;
                    this.SendPropertyChanged("UpdateResId");
                }
            }
        }

        /// <summary>
        /// Nullable DateTime that no setter in this class updates automatically; assigning the same
        /// instant twice raises events only the first time.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
        public Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                if ((this._UpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// Nullable Int held as a raw number; like UpdateResId and UpdateDate it changes only when
        /// assigned directly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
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
                    this.SendPropertyChanging();
                    this._UpdateType = value;
                    this.SendPropertyChanged("UpdateType");
                }
            }
        }

        /// <summary>
        /// Nullable Int; stored independently of JobRequisitionDefaultReportLayoutId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobPriceDefaultReportLayoutId", DbType="Int")]
        public Nullable<int> JobPriceDefaultReportLayoutId
        {
            get
            {
                return this._JobPriceDefaultReportLayoutId;
            }
            set
            {
                if ((this._JobPriceDefaultReportLayoutId != value))
                {
                    this.SendPropertyChanging();
                    this._JobPriceDefaultReportLayoutId = value;
                    this.SendPropertyChanged("JobPriceDefaultReportLayoutId");
                }
            }
        }

        /// <summary>
        /// Nullable Int; any integer or null is accepted without a lookup.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobRequisitionDefaultReportLayoutId", DbType="Int")]
        public Nullable<int> JobRequisitionDefaultReportLayoutId
        {
            get
            {
                return this._JobRequisitionDefaultReportLayoutId;
            }
            set
            {
                if ((this._JobRequisitionDefaultReportLayoutId != value))
                {
                    this.SendPropertyChanging();
                    this._JobRequisitionDefaultReportLayoutId = value;
                    this.SendPropertyChanged("JobRequisitionDefaultReportLayoutId");
                }
            }
        }

        /// <summary>
        /// Decimal(18,2) allows two fraction digits and up to sixteen integer digits; the setter
        /// keeps the full decimal, so 0.455 stays exact in the field but has more digits than the
        /// column holds.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageCost", DbType="Decimal(18,2)")]
        public Nullable<decimal> MileageCost
        {
            get
            {
                return this._MileageCost;
            }
            set
            {
                if ((this._MileageCost != value))
                {
                    this.SendPropertyChanging();
                    this._MileageCost = value;
                    this.SendPropertyChanged("MileageCost");
                }
            }
        }

        /// <summary>
        /// Decimal(18,2) like MileageCost; no check compares cost and sale, so a sale below cost is
        /// accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageSale", DbType="Decimal(18,2)")]
        public Nullable<decimal> MileageSale
        {
            get
            {
                return this._MileageSale;
            }
            set
            {
                if ((this._MileageSale != value))
                {
                    this.SendPropertyChanging();
                    this._MileageSale = value;
                    this.SendPropertyChanged("MileageSale");
                }
            }
        }

        /// <summary>
        /// Nullable Int; separate from DefaultJobActivityID, and null writes NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageActivityId", DbType="Int")]
        public Nullable<int> MileageActivityId
        {
            get
            {
                return this._MileageActivityId;
            }
            set
            {
                if ((this._MileageActivityId != value))
                {
                    this.SendPropertyChanging();
                    this._MileageActivityId = value;
                    this.SendPropertyChanged("MileageActivityId");
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(255) text stored unchanged; length is not checked in the setter.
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
                    this.SendPropertyChanging();
                    this._MileageDescription = value;
                    this.SendPropertyChanged("MileageDescription");
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(128) text; the setter accepts any unit string and does not convert
        /// values.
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
                    this.SendPropertyChanging();
                    this._MileageDistanceUnit = value;
                    this.SendPropertyChanged("MileageDistanceUnit");
                }
            }
        }

        /// <summary>
        /// Nullable Int account reference, stored separately from MileageEqualisationAccountID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageExpenditureAccountID", DbType="Int")]
        public Nullable<int> MileageExpenditureAccountID
        {
            get
            {
                return this._MileageExpenditureAccountID;
            }
            set
            {
                if ((this._MileageExpenditureAccountID != value))
                {
                    this.SendPropertyChanging();
                    this._MileageExpenditureAccountID = value;
                    this.SendPropertyChanged("MileageExpenditureAccountID");
                }
            }
        }

        /// <summary>
        /// Nullable Int; may equal MileageExpenditureAccountID, since no rule between them exists
        /// here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageEqualisationAccountID", DbType="Int")]
        public Nullable<int> MileageEqualisationAccountID
        {
            get
            {
                return this._MileageEqualisationAccountID;
            }
            set
            {
                if ((this._MileageEqualisationAccountID != value))
                {
                    this.SendPropertyChanging();
                    this._MileageEqualisationAccountID = value;
                    this.SendPropertyChanged("MileageEqualisationAccountID");
                }
            }
        }

        /// <summary>
        /// Int NOT NULL, so a new Comp holds 0 and null cannot be expressed; any integer is
        /// accepted.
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
                    this.SendPropertyChanging();
                    this._WeekendType = value;
                    this.SendPropertyChanged("WeekendType");
                }
            }
        }

        /// <summary>
        /// Nullable Int; null writes NULL, and no folder lookup happens here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultJobFolderId", DbType="Int")]
        public Nullable<int> DefaultJobFolderId
        {
            get
            {
                return this._DefaultJobFolderId;
            }
            set
            {
                if ((this._DefaultJobFolderId != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultJobFolderId = value;
                    this.SendPropertyChanged("DefaultJobFolderId");
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(50); the class only stores it and does not combine it with invoice
        /// numbers.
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
                    this.SendPropertyChanging();
                    this._InvoiceNumberPrefix = value;
                    this.SendPropertyChanged("InvoiceNumberPrefix");
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(50), independent of InvoiceNumberPrefix; both may be null.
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
                    this.SendPropertyChanging();
                    this._InvoiceNumberSuffix = value;
                    this.SendPropertyChanged("InvoiceNumberSuffix");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;bool&gt; over a nullable Bit column, so it has three states; unlike the
        /// plain bool flags, setting false on a new Comp raises both events because null differs
        /// from false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostInvoicesOnSalesDate", DbType="Bit")]
        public Nullable<bool> PostInvoicesOnSalesDate
        {
            get
            {
                return this._PostInvoicesOnSalesDate;
            }
            set
            {
                if ((this._PostInvoicesOnSalesDate != value))
                {
                    this.SendPropertyChanging();
                    this._PostInvoicesOnSalesDate = value;
                    this.SendPropertyChanged("PostInvoicesOnSalesDate");
                }
            }
        }

        /// <summary>
        /// Nullable Int; the setter accepts zero and negative numbers and does not compare it with
        /// InvoiceNumberEnd.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumberMinimumDigits", DbType="Int")]
        public Nullable<int> InvoiceNumberMinimumDigits
        {
            get
            {
                return this._InvoiceNumberMinimumDigits;
            }
            set
            {
                if ((this._InvoiceNumberMinimumDigits != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceNumberMinimumDigits = value;
                    this.SendPropertyChanged("InvoiceNumberMinimumDigits");
                }
            }
        }

        /// <summary>
        /// Nullable Int interval held as a raw number; no enumeration or range is applied here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumberResetInterval", DbType="Int")]
        public Nullable<int> InvoiceNumberResetInterval
        {
            get
            {
                return this._InvoiceNumberResetInterval;
            }
            set
            {
                if ((this._InvoiceNumberResetInterval != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceNumberResetInterval = value;
                    this.SendPropertyChanged("InvoiceNumberResetInterval");
                }
            }
        }

        /// <summary>
        /// Nullable Int type code; null and 0 are distinct and switching between them raises
        /// events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyType", DbType="Int")]
        public Nullable<int> CompanyType
        {
            get
            {
                return this._CompanyType;
            }
            set
            {
                if ((this._CompanyType != value))
                {
                    this.SendPropertyChanging();
                    this._CompanyType = value;
                    this.SendPropertyChanged("CompanyType");
                }
            }
        }

        /// <summary>
        /// Nullable Int; stored independently of the DefaultOutOfState columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxMethodID", DbType="Int")]
        public Nullable<int> SalesTaxMethodID
        {
            get
            {
                return this._SalesTaxMethodID;
            }
            set
            {
                if ((this._SalesTaxMethodID != value))
                {
                    this.SendPropertyChanging();
                    this._SalesTaxMethodID = value;
                    this.SendPropertyChanged("SalesTaxMethodID");
                }
            }
        }

        /// <summary>
        /// Nullable Int account reference with no association mapped; it is tracked apart from
        /// PurchaseOrderArpAccId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeCreditorTemplateArpAccId", DbType="Int")]
        public Nullable<int> EmployeeCreditorTemplateArpAccId
        {
            get
            {
                return this._EmployeeCreditorTemplateArpAccId;
            }
            set
            {
                if ((this._EmployeeCreditorTemplateArpAccId != value))
                {
                    this.SendPropertyChanging();
                    this._EmployeeCreditorTemplateArpAccId = value;
                    this.SendPropertyChanged("EmployeeCreditorTemplateArpAccId");
                }
            }
        }

        /// <summary>
        /// Nullable Int; the name is used as it stands, and any integer or null is accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorIntrestAccId", DbType="Int")]
        public Nullable<int> DebtorIntrestAccId
        {
            get
            {
                return this._DebtorIntrestAccId;
            }
            set
            {
                if ((this._DebtorIntrestAccId != value))
                {
                    this.SendPropertyChanging();
                    this._DebtorIntrestAccId = value;
                    this.SendPropertyChanged("DebtorIntrestAccId");
                }
            }
        }

        /// <summary>
        /// Nullable Int; stored without a lookup, and nothing here links it to
        /// DefaultOutOfState_StateId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int")]
        public Nullable<int> CountryId
        {
            get
            {
                return this._CountryId;
            }
            set
            {
                if ((this._CountryId != value))
                {
                    this.SendPropertyChanging();
                    this._CountryId = value;
                    this.SendPropertyChanged("CountryId");
                }
            }
        }

        /// <summary>
        /// Nullable Int account reference; may equal other account columns, since no uniqueness
        /// rule applies in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchaseOrderArpAccId", DbType="Int")]
        public Nullable<int> PurchaseOrderArpAccId
        {
            get
            {
                return this._PurchaseOrderArpAccId;
            }
            set
            {
                if ((this._PurchaseOrderArpAccId != value))
                {
                    this.SendPropertyChanging();
                    this._PurchaseOrderArpAccId = value;
                    this.SendPropertyChanged("PurchaseOrderArpAccId");
                }
            }
        }

        /// <summary>
        /// NVarChar(25) mask string like the other AccountNumberMask columns, stored without
        /// parsing.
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
                    this.SendPropertyChanging();
                    this._AccountNumberMaskEmployeeCreditor = value;
                    this.SendPropertyChanged("AccountNumberMaskEmployeeCreditor");
                }
            }
        }

        /// <summary>
        /// Nullable Int; set independently of DefaultOutOfState_TaxId, and either may be null
        /// alone.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultOutOfState_StateId", DbType="Int")]
        public Nullable<int> DefaultOutOfState_StateId
        {
            get
            {
                return this._DefaultOutOfState_StateId;
            }
            set
            {
                if ((this._DefaultOutOfState_StateId != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultOutOfState_StateId = value;
                    this.SendPropertyChanged("DefaultOutOfState_StateId");
                }
            }
        }

        /// <summary>
        /// Nullable Int paired by name with DefaultOutOfState_StateId; no rule requires both
        /// together.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultOutOfState_TaxId", DbType="Int")]
        public Nullable<int> DefaultOutOfState_TaxId
        {
            get
            {
                return this._DefaultOutOfState_TaxId;
            }
            set
            {
                if ((this._DefaultOutOfState_TaxId != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultOutOfState_TaxId = value;
                    this.SendPropertyChanged("DefaultOutOfState_TaxId");
                }
            }
        }

        /// <summary>
        /// Int NOT NULL, so a new Comp holds 0 until assigned; the setter accepts any integer, with
        /// no range such as zero to six applied.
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
                    this.SendPropertyChanging();
                    this._WeekStart = value;
                    this.SendPropertyChanged("WeekStart");
                }
            }
        }

        /// <summary>
        /// Null until a handler subscribes; LINQ to SQL's DataContext subscribes here on entities
        /// it tracks so it can capture original values before the first change.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after each real change with the property's name; with no subscribers,
        /// SendPropertyChanged skips it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual and protected, so a subclass can add behaviour before a change; every setter in
        /// this class calls it before writing its field.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // The null check avoids invoking the event when nobody listens, so setters on an
            // untracked, unbound Comp do no event work.
            if ((this.PropertyChanging != null))
            {
                // Passes the shared argument object rather than a per-property one, so handlers
                // cannot tell which column is changing.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Virtual and protected; called by each setter after the field is written, with a name
        /// literal that must match the property.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Builds a new argument object on each call because it carries the name; a caller
                // passing a misspelled name still triggers the event, as the name is not checked.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
