/*
 * Holds one journal entry as a client-side RIA Services entity: a flat set of serialized,
 * concurrency-checked fields. Most of them sit behind setters that ignore equal values, announce
 * the coming change, validate, store and then announce the result. Six navigation properties
 * resolve related entities lazily through EntityRef holders. Each holder uses a filter method that
 * compares this entry's key fields with a candidate's. The three foreign-key links copy the
 * related entity's id into the local id before storing the reference; the other three only tie the
 * two references together. AccNoID and OffAccNoID are unserialized helpers that join an entry type
 * and an account number as "type:number" and parse such text back into the number alone.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// The 'FinJournalEntry' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class FinJournalEntry : Entity
    {
        /// <summary>
        /// Backing fields for the serialized members. Each value field is assigned only inside its
        /// own property setter, so every change passes through that setter's equality guard,
        /// validation and notices. Nullable types let a member hold no value at all. The
        /// non-nullable ones (_compId, _entryType, _journEntryId, _journNo and the bools) start at
        /// 0 or false until something assigns them.
        /// </summary>
        private string _accDescr;
        private int? _accId;
        private string _accNo;
        /// <summary>
        /// Holder for the ArpVatId link. It stays null until the AccountReceivePayVat getter first
        /// runs and creates it. The setter calls that getter before touching the field, so it is
        /// never null there.
        /// </summary>
        private EntityRef<AccountReceivePayVat> _accountReceivePayVat;
        /// <summary>
        /// Holder for the ActivityVat link. It is created lazily with FilterActivityVat in the same
        /// way as the holder above, so it too is null until the navigation property is first read.
        /// </summary>
        private EntityRef<ActivityVat> _activityVat;
        private int? _actVatId;
        /// <summary>
        /// Not used by the ActivityVat association: only ActVatId is matched by its filter and
        /// written by its setter.
        /// </summary>
        private int? _actVatIdInfo;
        private int? _aId;
        private decimal? _amount;
        private decimal? _amountCurr;
        private int? _arpEqCostId;
        private int? _arpPayId;
        private int? _arpTransType;
        private int? _arpVatId;
        private int? _arpVatIdInfo;
        private string _bankAccNo;
        private string _bankRegNo;
        /// <summary>
        /// Non-nullable company id. Both account filters compare it, so an entry that never had
        /// CompId assigned still matches account records on the value 0.
        /// </summary>
        private int _compId;
        private int? _consultingCenterId;
        private int? _countryId;
        private int? _creditorId;
        /// <summary>
        /// Holder for the CurrencyEntry link. Its filter compares CurrencyID, and the CurrencyEntry
        /// setter keeps that id in step with the stored reference.
        /// </summary>
        private EntityRef<CurrencyEntry> _currencyEntry;
        private int? _currencyID;
        private decimal? _currencyRate;
        private int? _custGroupID;
        private int? _custId;
        private int? _custSegmentID;
        private int? _dbBuildNo;
        private int? _dbPatchNo;
        private int? _debtorID;
        private int? _deliveryArpAccId;
        private int? _depId;
        private int? _dim1;
        private int? _dim10;
        private int? _dim2;
        private int? _dim3;
        private int? _dim4;
        private int? _dim5;
        private int? _dim6;
        private int? _dim7;
        private int? _dim8;
        private int? _dim9;
        private bool _dimMissing;
        /// <summary>
        /// The two dimension members are long? while Dim1 to Dim10 are int?, so they accept values
        /// beyond the int range.
        /// </summary>
        private long? _dimNotAllowed;
        private long? _dimRequered;
        private int? _divisionId;
        private DateTime? _dueDate;
        private int? _empDepId;
        private int? _empId;
        /// <summary>
        /// Non-nullable entry type. It forms the prefix of AccNoID and is one of the three values
        /// FilterFinJournalEntryAccount requires to match.
        /// </summary>
        private int _entryType;
        private bool _eqAutoCount;
        private string _errorMsg;
        private int? _errorNo;
        private decimal? _extProfit;
        /// <summary>
        /// Holder for the account link, which is matched on AccNo, CompId and EntryType together
        /// rather than on a single id.
        /// </summary>
        private EntityRef<FinJournalEntryAccount> _finJournalEntryAccount;
        private int? _finPeriodId;
        private int? _goodsOrServices;
        private string _ibanNo;
        private string _invoiceNo;
        private bool _isBooked;
        private bool _isProjectVatPosting;
        private int? _jobCustRespEmpId;
        private int? _jobId;
        private int? _jobRespEmpId;
        private int? _jobTypeId;
        /// <summary>
        /// Key backing field. GetIdentity reads it directly instead of going through the
        /// JournEntryId property.
        /// </summary>
        private int _journEntryId;
        private int _journNo;
        private string _offAccDescr;
        private int? _offAccId;
        private string _offAccNo;
        /// <summary>
        /// Nullable offset type. While it is null, OffAccNoID returns null even when OffAccNo holds
        /// a number.
        /// </summary>
        private int? _offEntryType;
        private string _payCreditorNum;
        private string _payIdentifyingNum;
        private string _paymentInfo;
        private int? _payMethodId;
        private int? _payModeId;
        private int? _platformId;
        private DateTime? _postDate;
        private int? _postMethodTime;
        private int? _postSpecId;
        private string _postText;
        private int? _practiceAreaId;
        private int? _pricelistID;
        private int? _productId;
        private int? _productionManagerEmpId;
        private int? _profitCenterId;
        private int? _projectId;
        private int? _qualityLevelId;
        private int? _refId;
        private int? _refSubType;
        private string _refSubTypeDescr;
        private int? _refType;
        private string _refTypeDescr;
        private DateTime? _regDate;
        private int? _regionId;
        private int? _regUserId;
        private int? _respEmpId;
        private int? _salesManagerEmpId;
        /// <summary>
        /// Holder for the SalesTaxCode link, which is matched on TaxCodeId alone.
        /// </summary>
        private EntityRef<SalesTaxCode> _salesTaxCode;
        private string _swiftNo;
        private int? _taxCodeId;
        private int? _taxCodeType;
        private int? _teamId;
        private int? _technologyId;
        private string _tmpCd;
        private int? _tmpId;
        private DateTime? _updateDate;
        private int? _updateResId;
        private int? _updateType;
        private decimal? _vatAmt;
        private decimal? _vatAmtCurr;
        private bool _vatIsAmountIncl;
        private decimal? _vatRefAmt;
        private int? _vatRefId;
        private DateTime? _vouchDate;
        private string _voucherFileName;
        private int? _voucherFileType;
        private string _vouchNo;

        /// <summary>
        /// Initializes a new instance of the <see cref="FinJournalEntry"/> class.
        /// </summary>
        public FinJournalEntry()
        {
        }

        /// <summary>
        /// Combined Id of the FinJournalEntry account
        /// </summary>
        public string AccNoID
        {
            // Builds the text as EntryType, a colon, then AccNo. Example: EntryType 2 with AccNo
            // "1000" gives "2:1000". Because EntryType is a non-nullable int it always contributes
            // a number, so only AccNo can make the result missing.
            get
            {
                // A null or empty AccNo leads to the null below. An entry whose EntryType was
                // never set but whose AccNo is "1000" still gives "0:1000", from the int default.
                if (!string.IsNullOrEmpty(this.AccNo))
                    return this.EntryType + ":" + this.AccNo;

                // Callers receive null rather than a bare prefix such as "2:" when no account
                // number is held.
                return null;
            }
            // Only the account-number half of the text is kept: the part before the colon is
            // dropped and EntryType stays as it was. Example: with EntryType 2, assigning "7:4000"
            // stores AccNo "4000", and reading AccNoID back then returns "2:4000", not "7:4000".
            set
            {
                // In effect the branch is chosen by whether the text is non-empty and holds a
                // colon. The number is everything after the first colon: "3:4000" gives "4000",
                // "3:40:00" gives "40:00", and "3:" gives an empty AccNo, which the getter then
                // reports as null. Null, empty or colon-free text such as "4000" clears AccNo to
                // null.
                if (!string.IsNullOrEmpty(value) && value.Contains(":") && !string.IsNullOrEmpty(value.Substring(value.IndexOf(":"))) && value.Length > value.IndexOf(":"))
                    this.AccNo = value.Substring(value.IndexOf(":") + 1);
                else
                    this.AccNo = null;

                // Raised on every assignment, even when AccNo ended up unchanged. AccNo's own
                // setter raises its events only when the number actually differs. AccNoID has no
                // DataMember attribute, so it stays out of the serialized contract.
                this.RaisePropertyChanged("AccNoID");
            }
        }

        /// <summary>
        /// Combined Offset Id of the FinJournalEntry account
        /// </summary>
        public string OffAccNoID
        {
            // Uses the same "type:number" form as AccNoID for the offset side, but OffEntryType is
            // nullable and must be present too. Example: OffEntryType 5 with OffAccNo "2000" gives
            // "5:2000"; OffEntryType null with the same number gives null.
            get
            {
                // Both halves are required here, unlike AccNoID, whose type half always has a
                // value.
                if (this.OffEntryType != null && !string.IsNullOrEmpty(this.OffAccNo))
                    return this.OffEntryType + ":" + this.OffAccNo;

                // Null whenever either the offset type or the offset number is missing.
                return null;
            }
            // Mirrors the AccNoID setter: only OffAccNo is written and OffEntryType keeps its
            // value. So setting "9:2000" while OffEntryType is null stores "2000", yet the getter
            // still returns null.
            set
            {
                // Splits at the first colon as AccNoID does. "5:" stores an empty OffAccNo, and
                // text without a colon clears OffAccNo to null.
                if (!string.IsNullOrEmpty(value) && value.Contains(":") && !string.IsNullOrEmpty(value.Substring(value.IndexOf(":"))) && value.Length > value.IndexOf(":"))
                    this.OffAccNo = value.Substring(value.IndexOf(":") + 1);
                else
                    this.OffAccNo = null;

                // Like AccNoID this is not a data member. Its notice goes out whether or not
                // OffAccNo changed.
                this.RaisePropertyChanged("OffAccNoID");
            }
        }

        /// <summary>
        /// Gets or sets the 'AccDescr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        public string AccDescr
        {
            // Plain read of the backing field; the simple data-member getters in this class all
            // work this way.
            get
            {
                return this._accDescr;
            }
            set
            {
                // Equality guard used by every data-member setter: assigning the value already
                // held raises nothing and skips validation. String != compares contents, so a
                // separate string with equal text counts as unchanged, while null and "" count as
                // different values.
                if ((this._accDescr != value))
                {
                    // Announced before the field changes, so the Entity base sees the member while
                    // its old value is still in place. RoundtripOriginal and ConcurrencyCheck on
                    // this member concern that original value.
                    this.RaiseDataMemberChanging("AccDescr");
                    // Runs the member's validation attributes against the incoming value, here
                    // StringLength(200), so a 201-character description fails while 200 characters
                    // pass. It comes after the changing notice but before the store, so anything
                    // it throws leaves _accDescr holding the old text.
                    this.ValidateProperty("AccDescr", value);
                    this._accDescr = value;
                    // The changed notice follows the store, so handlers read the new value. Every
                    // data-member setter except JournEntryId's keeps these four steps in this
                    // order.
                    this.RaiseDataMemberChanged("AccDescr");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AccId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                // Lifted int? comparison: null and 0 are different values, so clearing an id from
                // 0 to null still raises the change events, while assigning null over null does
                // not.
                if ((this._accId != value))
                {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AccNo' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string AccNo
        {
            get
            {
                return this._accNo;
            }
            // Account number, limited to 50 characters by StringLength(50). The setter announces
            // only "AccNo", not "AccNoID", even though AccNoID is built from it.
            // FilterFinJournalEntryAccount also compares this value, so changing it changes which
            // account record that filter accepts.
            set
            {
                if ((this._accNo != value))
                {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AccountReceivePayVat' value.
        /// </summary>
        [Association("AccountReceivePayVat_FinJournalEntry", "ArpVatId", "ArpVatId", IsForeignKey=true)]
        public AccountReceivePayVat AccountReceivePayVat
        {
            // Builds the EntityRef on first use with FilterAccountReceivePayVat, which compares
            // ArpVatId on both sides. Entity then yields the related entity that satisfies that
            // filter, or null when none does.
            get
            {
                if ((this._accountReceivePayVat == null))
                {
                    this._accountReceivePayVat = new EntityRef<AccountReceivePayVat>(this, "AccountReceivePayVat", this.FilterAccountReceivePayVat);
                }
                return this._accountReceivePayVat.Entity;
            }
            set
            {
                // Reading through the getter rather than the field does two things. It fetches the
                // current parent, and it ensures _accountReceivePayVat exists, since the lines
                // below dereference it without a null check.
                AccountReceivePayVat previousValue = this.AccountReceivePayVat;
                // Reference comparison: re-assigning the parent that is already linked does
                // nothing, not even validation.
                if ((previousValue != value))
                {
                    // Validated before anything is unlinked, so anything thrown here leaves both
                    // old links and ArpVatId untouched.
                    this.ValidateProperty("AccountReceivePayVat", value);
                    if ((previousValue != null))
                    {
                        // This side drops the old parent first, and then the old parent's
                        // FinJournalEntries collection drops this entry, so neither side keeps
                        // pointing at the other.
                        this._accountReceivePayVat.Entity = null;
                        previousValue.FinJournalEntries.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The local key is copied from the new parent before the reference is
                        // stored, so FilterAccountReceivePayVat matches it. Example: a parent with
                        // ArpVatId 12 leaves ArpVatId 12 here, and that assignment raises
                        // ArpVatId's own data-member events.
                        this.ArpVatId = value.ArpVatId;
                    }
                    else
                    {
                        // Unlinking clears the foreign key to null rather than leaving the old id
                        // behind.
                        this.ArpVatId = default(int?);
                    }
                    this._accountReceivePayVat.Entity = value;
                    if ((value != null))
                    {
                        // The new parent's collection gains this entry last, once both the key and
                        // the reference point at that parent.
                        value.FinJournalEntries.Add(this);
                    }
                    // Only a property notice for the navigation member itself; the key change
                    // above has already raised its data-member events.
                    this.RaisePropertyChanged("AccountReceivePayVat");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ActivityVat' value.
        /// </summary>
        [Association("ActivityVat_FinJournalEntry", "ActVatId", "ActVatId", IsForeignKey=true)]
        public ActivityVat ActivityVat
        {
            // Created lazily like the other navigation holders, here with FilterActivityVat, which
            // compares ActVatId on both sides.
            get
            {
                if ((this._activityVat == null))
                {
                    this._activityVat = new EntityRef<ActivityVat>(this, "ActivityVat", this.FilterActivityVat);
                }
                return this._activityVat.Entity;
            }
            set
            {
                // Follows the same unlink, rekey and relink order as AccountReceivePayVat, applied
                // to the ActivityVat parent and its FinJournalEntries collection. The getter call
                // also ensures the holder exists before it is dereferenced.
                ActivityVat previousValue = this.ActivityVat;
                if ((previousValue != value))
                {
                    this.ValidateProperty("ActivityVat", value);
                    if ((previousValue != null))
                    {
                        this._activityVat.Entity = null;
                        previousValue.FinJournalEntries.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the parent's ActVatId: a parent with ActVatId 4 leaves ActVatId 4
                        // here, so the filter keeps matching. ActVatIdInfo is left alone.
                        this.ActVatId = value.ActVatId;
                    }
                    else
                    {
                        // Setting ActivityVat to null clears ActVatId to null.
                        this.ActVatId = default(int?);
                    }
                    this._activityVat.Entity = value;
                    if ((value != null))
                    {
                        // The new parent's collection is updated only after this entry's key and
                        // reference already point at it.
                        value.FinJournalEntries.Add(this);
                    }
                    this.RaisePropertyChanged("ActivityVat");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ActVatId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ActVatId
        {
            get
            {
                return this._actVatId;
            }
            // This setter writes only the id. The ActivityVat setter is the path that changes the
            // id and the reference together.
            set
            {
                if ((this._actVatId != value))
                {
                    this.RaiseDataMemberChanging("ActVatId");
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaiseDataMemberChanged("ActVatId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ActVatIdInfo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ActVatIdInfo
        {
            get
            {
                return this._actVatIdInfo;
            }
            // Not part of any association in this class; the ActivityVat setter never writes it.
            set
            {
                if ((this._actVatIdInfo != value))
                {
                    this.RaiseDataMemberChanging("ActVatIdInfo");
                    this.ValidateProperty("ActVatIdInfo", value);
                    this._actVatIdInfo = value;
                    this.RaiseDataMemberChanged("ActVatIdInfo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                // The guard compares with lifted int? semantics, so assigning 5 over 5 is silent,
                // while 5 over null raises all the events.
                if ((this._aId != value))
                {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Amount' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                // decimal equality ignores scale, so 1.0 and 1.00 compare equal. Assigning 1.00m
                // over a stored 1.0m therefore raises nothing, and the field keeps 1.0m with its
                // original scale.
                if ((this._amount != value))
                {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AmountCurr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AmountCurr
        {
            get
            {
                return this._amountCurr;
            }
            set
            {
                // Held apart from Amount. Nothing in this class converts between the two with
                // CurrencyRate; each setter only guards, validates and stores its own field.
                if ((this._amountCurr != value))
                {
                    this.RaiseDataMemberChanging("AmountCurr");
                    this.ValidateProperty("AmountCurr", value);
                    this._amountCurr = value;
                    this.RaiseDataMemberChanged("AmountCurr");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpEqCostId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ArpEqCostId
        {
            get
            {
                return this._arpEqCostId;
            }
            set
            {
                if ((this._arpEqCostId != value))
                {
                    this.RaiseDataMemberChanging("ArpEqCostId");
                    this.ValidateProperty("ArpEqCostId", value);
                    this._arpEqCostId = value;
                    this.RaiseDataMemberChanged("ArpEqCostId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpPayId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ArpPayId
        {
            get
            {
                return this._arpPayId;
            }
            set
            {
                if ((this._arpPayId != value))
                {
                    this.RaiseDataMemberChanging("ArpPayId");
                    this.ValidateProperty("ArpPayId", value);
                    this._arpPayId = value;
                    this.RaiseDataMemberChanged("ArpPayId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpTransType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ArpTransType
        {
            get
            {
                return this._arpTransType;
            }
            set
            {
                if ((this._arpTransType != value))
                {
                    this.RaiseDataMemberChanging("ArpTransType");
                    this.ValidateProperty("ArpTransType", value);
                    this._arpTransType = value;
                    this.RaiseDataMemberChanged("ArpTransType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpVatId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ArpVatId
        {
            get
            {
                return this._arpVatId;
            }
            set
            {
                // Written either directly here or through the AccountReceivePayVat setter, which
                // copies its parent's ArpVatId and so raises these same events. A direct write
                // changes only the id.
                if ((this._arpVatId != value))
                {
                    this.RaiseDataMemberChanging("ArpVatId");
                    this.ValidateProperty("ArpVatId", value);
                    this._arpVatId = value;
                    this.RaiseDataMemberChanged("ArpVatId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpVatIdInfo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ArpVatIdInfo
        {
            get
            {
                return this._arpVatIdInfo;
            }
            set
            {
                // Like ActVatIdInfo, it is not matched by any filter and is never written by the
                // AccountReceivePayVat setter.
                if ((this._arpVatIdInfo != value))
                {
                    this.RaiseDataMemberChanging("ArpVatIdInfo");
                    this.ValidateProperty("ArpVatIdInfo", value);
                    this._arpVatIdInfo = value;
                    this.RaiseDataMemberChanged("ArpVatIdInfo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'BankAccNo' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string BankAccNo
        {
            get
            {
                return this._bankAccNo;
            }
            set
            {
                // StringLength(50) applies to this member: a 50-character number passes validation
                // and a 51-character one fails before it is stored.
                if ((this._bankAccNo != value))
                {
                    this.RaiseDataMemberChanging("BankAccNo");
                    this.ValidateProperty("BankAccNo", value);
                    this._bankAccNo = value;
                    this.RaiseDataMemberChanged("BankAccNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'BankRegNo' value.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string BankRegNo
        {
            get
            {
                return this._bankRegNo;
            }
            set
            {
                // Has a shorter limit than the other bank fields, StringLength(20), so 21
                // characters fail validation.
                if ((this._bankRegNo != value))
                {
                    this.RaiseDataMemberChanging("BankRegNo");
                    this.ValidateProperty("BankRegNo", value);
                    this._bankRegNo = value;
                    this.RaiseDataMemberChanged("BankRegNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Non-nullable, so the guard compares plain ints and a new entry starts at 0. Both
                // account filters and the off-account filter compare this value, so changing it
                // alters which account records they accept.
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ConsultingCenterId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ConsultingCenterId
        {
            get
            {
                return this._consultingCenterId;
            }
            set
            {
                if ((this._consultingCenterId != value))
                {
                    this.RaiseDataMemberChanging("ConsultingCenterId");
                    this.ValidateProperty("ConsultingCenterId", value);
                    this._consultingCenterId = value;
                    this.RaiseDataMemberChanged("ConsultingCenterId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CountryId
        {
            get
            {
                return this._countryId;
            }
            set
            {
                if ((this._countryId != value))
                {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CreditorId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CreditorId
        {
            get
            {
                return this._creditorId;
            }
            set
            {
                // A bare id with no navigation property in this class. Its setter stores whatever
                // number it is given once validation passes.
                if ((this._creditorId != value))
                {
                    this.RaiseDataMemberChanging("CreditorId");
                    this.ValidateProperty("CreditorId", value);
                    this._creditorId = value;
                    this.RaiseDataMemberChanged("CreditorId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CurrencyEntry' value.
        /// </summary>
        [Association("CurrencyEntry_FinJournalEntry", "CurrencyID", "CurrencyID", IsForeignKey=true)]
        public CurrencyEntry CurrencyEntry
        {
            // Created on first read with FilterCurrencyEntry, which compares CurrencyID on both
            // sides.
            get
            {
                if ((this._currencyEntry == null))
                {
                    this._currencyEntry = new EntityRef<CurrencyEntry>(this, "CurrencyEntry", this.FilterCurrencyEntry);
                }
                return this._currencyEntry.Entity;
            }
            set
            {
                // Follows the same order as the other foreign-key navigation setters. It
                // validates, unlinks the old CurrencyEntry from this entry and from its
                // FinJournalEntries, copies the new CurrencyID, stores the reference, and then
                // joins the new collection.
                CurrencyEntry previousValue = this.CurrencyEntry;
                if ((previousValue != value))
                {
                    this.ValidateProperty("CurrencyEntry", value);
                    if ((previousValue != null))
                    {
                        this._currencyEntry.Entity = null;
                        previousValue.FinJournalEntries.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Example: linking a CurrencyEntry whose CurrencyID is 3 sets CurrencyID
                        // to 3 before the reference is stored. CurrencyRate is not touched.
                        this.CurrencyID = value.CurrencyID;
                    }
                    else
                    {
                        // Clearing the currency leaves CurrencyID null.
                        this.CurrencyID = default(int?);
                    }
                    this._currencyEntry.Entity = value;
                    if ((value != null))
                    {
                        value.FinJournalEntries.Add(this);
                    }
                    this.RaisePropertyChanged("CurrencyEntry");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CurrencyID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                // Written by the CurrencyEntry setter as well as directly; a direct write changes
                // only the id.
                if ((this._currencyID != value))
                {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CurrencyRate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CurrencyRate
        {
            get
            {
                return this._currencyRate;
            }
            set
            {
                // Uses the same scale-insensitive decimal guard as Amount: a rate of 7.450
                // assigned over 7.45 counts as unchanged.
                if ((this._currencyRate != value))
                {
                    this.RaiseDataMemberChanging("CurrencyRate");
                    this.ValidateProperty("CurrencyRate", value);
                    this._currencyRate = value;
                    this.RaiseDataMemberChanged("CurrencyRate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CustGroupID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CustGroupID
        {
            get
            {
                return this._custGroupID;
            }
            set
            {
                if ((this._custGroupID != value))
                {
                    this.RaiseDataMemberChanging("CustGroupID");
                    this.ValidateProperty("CustGroupID", value);
                    this._custGroupID = value;
                    this.RaiseDataMemberChanged("CustGroupID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                if ((this._custId != value))
                {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CustSegmentID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CustSegmentID
        {
            get
            {
                return this._custSegmentID;
            }
            set
            {
                if ((this._custSegmentID != value))
                {
                    this.RaiseDataMemberChanging("CustSegmentID");
                    this.ValidateProperty("CustSegmentID", value);
                    this._custSegmentID = value;
                    this.RaiseDataMemberChanged("CustSegmentID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DbBuildNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DbBuildNo
        {
            get
            {
                return this._dbBuildNo;
            }
            set
            {
                if ((this._dbBuildNo != value))
                {
                    this.RaiseDataMemberChanging("DbBuildNo");
                    this.ValidateProperty("DbBuildNo", value);
                    this._dbBuildNo = value;
                    this.RaiseDataMemberChanged("DbBuildNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DbPatchNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DbPatchNo
        {
            get
            {
                return this._dbPatchNo;
            }
            set
            {
                if ((this._dbPatchNo != value))
                {
                    this.RaiseDataMemberChanging("DbPatchNo");
                    this.ValidateProperty("DbPatchNo", value);
                    this._dbPatchNo = value;
                    this.RaiseDataMemberChanged("DbPatchNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DebtorID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DebtorID
        {
            get
            {
                return this._debtorID;
            }
            set
            {
                if ((this._debtorID != value))
                {
                    this.RaiseDataMemberChanging("DebtorID");
                    this.ValidateProperty("DebtorID", value);
                    this._debtorID = value;
                    this.RaiseDataMemberChanged("DebtorID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DeliveryArpAccId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DeliveryArpAccId
        {
            get
            {
                return this._deliveryArpAccId;
            }
            set
            {
                if ((this._deliveryArpAccId != value))
                {
                    this.RaiseDataMemberChanging("DeliveryArpAccId");
                    this.ValidateProperty("DeliveryArpAccId", value);
                    this._deliveryArpAccId = value;
                    this.RaiseDataMemberChanged("DeliveryArpAccId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DepId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DepId
        {
            get
            {
                return this._depId;
            }
            set
            {
                if ((this._depId != value))
                {
                    this.RaiseDataMemberChanging("DepId");
                    this.ValidateProperty("DepId", value);
                    this._depId = value;
                    this.RaiseDataMemberChanged("DepId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Dim1' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Dim1
        {
            get
            {
                return this._dim1;
            }
            set
            {
                // Dim1 to Dim10 are ten separate nullable ids with identical setters. Nothing in
                // this class checks them against DimRequered, DimNotAllowed or DimMissing.
                if ((this._dim1 != value))
                {
                    this.RaiseDataMemberChanging("Dim1");
                    this.ValidateProperty("Dim1", value);
                    this._dim1 = value;
                    this.RaiseDataMemberChanged("Dim1");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Dim10' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Dim10
        {
            get
            {
                return this._dim10;
            }
            set
            {
                if ((this._dim10 != value))
                {
                    this.RaiseDataMemberChanging("Dim10");
                    this.ValidateProperty("Dim10", value);
                    this._dim10 = value;
                    this.RaiseDataMemberChanged("Dim10");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Dim2' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Dim2
        {
            get
            {
                return this._dim2;
            }
            set
            {
                if ((this._dim2 != value))
                {
                    this.RaiseDataMemberChanging("Dim2");
                    this.ValidateProperty("Dim2", value);
                    this._dim2 = value;
                    this.RaiseDataMemberChanged("Dim2");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Dim3' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Dim3
        {
            get
            {
                return this._dim3;
            }
            set
            {
                if ((this._dim3 != value))
                {
                    this.RaiseDataMemberChanging("Dim3");
                    this.ValidateProperty("Dim3", value);
                    this._dim3 = value;
                    this.RaiseDataMemberChanged("Dim3");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Dim4' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Dim4
        {
            get
            {
                return this._dim4;
            }
            set
            {
                if ((this._dim4 != value))
                {
                    this.RaiseDataMemberChanging("Dim4");
                    this.ValidateProperty("Dim4", value);
                    this._dim4 = value;
                    this.RaiseDataMemberChanged("Dim4");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Dim5' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Dim5
        {
            get
            {
                return this._dim5;
            }
            set
            {
                if ((this._dim5 != value))
                {
                    this.RaiseDataMemberChanging("Dim5");
                    this.ValidateProperty("Dim5", value);
                    this._dim5 = value;
                    this.RaiseDataMemberChanged("Dim5");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Dim6' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Dim6
        {
            get
            {
                return this._dim6;
            }
            set
            {
                if ((this._dim6 != value))
                {
                    this.RaiseDataMemberChanging("Dim6");
                    this.ValidateProperty("Dim6", value);
                    this._dim6 = value;
                    this.RaiseDataMemberChanged("Dim6");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Dim7' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Dim7
        {
            get
            {
                return this._dim7;
            }
            set
            {
                if ((this._dim7 != value))
                {
                    this.RaiseDataMemberChanging("Dim7");
                    this.ValidateProperty("Dim7", value);
                    this._dim7 = value;
                    this.RaiseDataMemberChanged("Dim7");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Dim8' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Dim8
        {
            get
            {
                return this._dim8;
            }
            set
            {
                if ((this._dim8 != value))
                {
                    this.RaiseDataMemberChanging("Dim8");
                    this.ValidateProperty("Dim8", value);
                    this._dim8 = value;
                    this.RaiseDataMemberChanged("Dim8");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Dim9' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Dim9
        {
            get
            {
                return this._dim9;
            }
            set
            {
                if ((this._dim9 != value))
                {
                    this.RaiseDataMemberChanging("Dim9");
                    this.ValidateProperty("Dim9", value);
                    this._dim9 = value;
                    this.RaiseDataMemberChanged("Dim9");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DimMissing' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DimMissing
        {
            get
            {
                return this._dimMissing;
            }
            set
            {
                // bool members start false, so assigning false to a fresh entry is silent and only
                // true raises the change events.
                if ((this._dimMissing != value))
                {
                    this.RaiseDataMemberChanging("DimMissing");
                    this.ValidateProperty("DimMissing", value);
                    this._dimMissing = value;
                    this.RaiseDataMemberChanged("DimMissing");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DimNotAllowed' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public long? DimNotAllowed
        {
            get
            {
                return this._dimNotAllowed;
            }
            set
            {
                // A long? guard: null and 0L differ, and values past the int range are stored as
                // given.
                if ((this._dimNotAllowed != value))
                {
                    this.RaiseDataMemberChanging("DimNotAllowed");
                    this.ValidateProperty("DimNotAllowed", value);
                    this._dimNotAllowed = value;
                    this.RaiseDataMemberChanged("DimNotAllowed");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DimRequered' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public long? DimRequered
        {
            get
            {
                return this._dimRequered;
            }
            set
            {
                // DataMember carries no Name, so the serialized member name is the property name
                // itself. Renaming this or any data-member property therefore changes the
                // contract.
                if ((this._dimRequered != value))
                {
                    this.RaiseDataMemberChanging("DimRequered");
                    this.ValidateProperty("DimRequered", value);
                    this._dimRequered = value;
                    this.RaiseDataMemberChanged("DimRequered");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DivisionId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DivisionId
        {
            get
            {
                return this._divisionId;
            }
            set
            {
                if ((this._divisionId != value))
                {
                    this.RaiseDataMemberChanging("DivisionId");
                    this.ValidateProperty("DivisionId", value);
                    this._divisionId = value;
                    this.RaiseDataMemberChanged("DivisionId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DueDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? DueDate
        {
            get
            {
                return this._dueDate;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. The same tick count
                // assigned with a different Kind counts as unchanged, and the stored value keeps
                // its old Kind.
                if ((this._dueDate != value))
                {
                    this.RaiseDataMemberChanging("DueDate");
                    this.ValidateProperty("DueDate", value);
                    this._dueDate = value;
                    this.RaiseDataMemberChanged("DueDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EmpDepId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? EmpDepId
        {
            get
            {
                return this._empDepId;
            }
            set
            {
                if ((this._empDepId != value))
                {
                    this.RaiseDataMemberChanging("EmpDepId");
                    this.ValidateProperty("EmpDepId", value);
                    this._empDepId = value;
                    this.RaiseDataMemberChanged("EmpDepId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EntryType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EntryType
        {
            get
            {
                return this._entryType;
            }
            set
            {
                // Part of AccNoID and of the FinJournalEntryAccount filter, yet this setter
                // announces only "EntryType". A change here also changes which account record that
                // filter accepts.
                if ((this._entryType != value))
                {
                    this.RaiseDataMemberChanging("EntryType");
                    this.ValidateProperty("EntryType", value);
                    this._entryType = value;
                    this.RaiseDataMemberChanged("EntryType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EqAutoCount' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool EqAutoCount
        {
            get
            {
                return this._eqAutoCount;
            }
            set
            {
                if ((this._eqAutoCount != value))
                {
                    this.RaiseDataMemberChanging("EqAutoCount");
                    this.ValidateProperty("EqAutoCount", value);
                    this._eqAutoCount = value;
                    this.RaiseDataMemberChanged("EqAutoCount");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ErrorMsg' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ErrorMsg
        {
            get
            {
                return this._errorMsg;
            }
            set
            {
                // The only string data member here without a StringLength attribute, so validation
                // puts no length limit on it.
                if ((this._errorMsg != value))
                {
                    this.RaiseDataMemberChanging("ErrorMsg");
                    this.ValidateProperty("ErrorMsg", value);
                    this._errorMsg = value;
                    this.RaiseDataMemberChanged("ErrorMsg");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ErrorNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ErrorNo
        {
            get
            {
                return this._errorNo;
            }
            set
            {
                if ((this._errorNo != value))
                {
                    this.RaiseDataMemberChanging("ErrorNo");
                    this.ValidateProperty("ErrorNo", value);
                    this._errorNo = value;
                    this.RaiseDataMemberChanged("ErrorNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ExtProfit' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? ExtProfit
        {
            get
            {
                return this._extProfit;
            }
            set
            {
                if ((this._extProfit != value))
                {
                    this.RaiseDataMemberChanging("ExtProfit");
                    this.ValidateProperty("ExtProfit", value);
                    this._extProfit = value;
                    this.RaiseDataMemberChanged("ExtProfit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'FinJournalEntryAccount' value.
        /// </summary>
        [Association("FinJournalEntry_FinJournalEntryAccount", "AccNo,CompId,EntryType", "AccNo,CompId,EntryType")]
        public FinJournalEntryAccount FinJournalEntryAccount
        {
            // Built on first read with FilterFinJournalEntryAccount, which requires AccNo, CompId
            // and EntryType all to match.
            get
            {
                if ((this._finJournalEntryAccount == null))
                {
                    this._finJournalEntryAccount = new EntityRef<FinJournalEntryAccount>(this, "FinJournalEntryAccount", this.FilterFinJournalEntryAccount);
                }
                return this._finJournalEntryAccount.Entity;
            }
            set
            {
                // The getter call ensures the EntityRef exists before it is dereferenced below.
                FinJournalEntryAccount previousValue = this.FinJournalEntryAccount;
                if ((previousValue != value))
                {
                    this.ValidateProperty("FinJournalEntryAccount", value);
                    if ((previousValue != null))
                    {
                        // This link is one-to-one: the old account's FinJournalEntry is set to
                        // null instead of this entry being removed from a collection.
                        this._finJournalEntryAccount.Entity = null;
                        previousValue.FinJournalEntry = null;
                    }
                    // No key is copied here: AccNo, CompId and EntryType keep their current values
                    // whatever account is assigned. The association only ties the two references
                    // together.
                    this._finJournalEntryAccount.Entity = value;
                    if ((value != null))
                    {
                        // The account's own FinJournalEntry setter runs with this entry. This side
                        // has already stored the reference, so if that setter assigns back here,
                        // the equality guard ends the call at once.
                        value.FinJournalEntry = this;
                    }
                    this.RaisePropertyChanged("FinJournalEntryAccount");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'FinPeriodId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? FinPeriodId
        {
            get
            {
                return this._finPeriodId;
            }
            set
            {
                if ((this._finPeriodId != value))
                {
                    this.RaiseDataMemberChanging("FinPeriodId");
                    this.ValidateProperty("FinPeriodId", value);
                    this._finPeriodId = value;
                    this.RaiseDataMemberChanged("FinPeriodId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'GoodsOrServices' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? GoodsOrServices
        {
            get
            {
                return this._goodsOrServices;
            }
            set
            {
                if ((this._goodsOrServices != value))
                {
                    this.RaiseDataMemberChanging("GoodsOrServices");
                    this.ValidateProperty("GoodsOrServices", value);
                    this._goodsOrServices = value;
                    this.RaiseDataMemberChanged("GoodsOrServices");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IbanNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string IbanNo
        {
            get
            {
                return this._ibanNo;
            }
            set
            {
                // StringLength(50) limits the stored text; the value is not otherwise checked in
                // this class.
                if ((this._ibanNo != value))
                {
                    this.RaiseDataMemberChanging("IbanNo");
                    this.ValidateProperty("IbanNo", value);
                    this._ibanNo = value;
                    this.RaiseDataMemberChanged("IbanNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'InvoiceNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string InvoiceNo
        {
            get
            {
                return this._invoiceNo;
            }
            set
            {
                // An invoice number of up to 50 characters, stored as text.
                if ((this._invoiceNo != value))
                {
                    this.RaiseDataMemberChanging("InvoiceNo");
                    this.ValidateProperty("InvoiceNo", value);
                    this._invoiceNo = value;
                    this.RaiseDataMemberChanged("InvoiceNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsBooked' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBooked
        {
            get
            {
                return this._isBooked;
            }
            set
            {
                if ((this._isBooked != value))
                {
                    this.RaiseDataMemberChanging("IsBooked");
                    this.ValidateProperty("IsBooked", value);
                    this._isBooked = value;
                    this.RaiseDataMemberChanged("IsBooked");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsProjectVatPosting' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsProjectVatPosting
        {
            get
            {
                return this._isProjectVatPosting;
            }
            set
            {
                if ((this._isProjectVatPosting != value))
                {
                    this.RaiseDataMemberChanging("IsProjectVatPosting");
                    this.ValidateProperty("IsProjectVatPosting", value);
                    this._isProjectVatPosting = value;
                    this.RaiseDataMemberChanged("IsProjectVatPosting");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobCustRespEmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JobCustRespEmpId
        {
            get
            {
                return this._jobCustRespEmpId;
            }
            set
            {
                if ((this._jobCustRespEmpId != value))
                {
                    this.RaiseDataMemberChanging("JobCustRespEmpId");
                    this.ValidateProperty("JobCustRespEmpId", value);
                    this._jobCustRespEmpId = value;
                    this.RaiseDataMemberChanged("JobCustRespEmpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobRespEmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JobRespEmpId
        {
            get
            {
                return this._jobRespEmpId;
            }
            set
            {
                if ((this._jobRespEmpId != value))
                {
                    this.RaiseDataMemberChanging("JobRespEmpId");
                    this.ValidateProperty("JobRespEmpId", value);
                    this._jobRespEmpId = value;
                    this.RaiseDataMemberChanged("JobRespEmpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobTypeId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JobTypeId
        {
            get
            {
                return this._jobTypeId;
            }
            set
            {
                if ((this._jobTypeId != value))
                {
                    this.RaiseDataMemberChanging("JobTypeId");
                    this.ValidateProperty("JobTypeId", value);
                    this._jobTypeId = value;
                    this.RaiseDataMemberChanged("JobTypeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JournEntryId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int JournEntryId
        {
            // Key of the entity, marked as database-generated identity and editable only for its
            // initial value. A new entry holds the int default 0 before any value is assigned.
            get
            {
                return this._journEntryId;
            }
            set
            {
                // Guarded like the other setters, but it skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged and raises only PropertyChanged. The key is therefore not
                // announced as a changed data member.
                if ((this._journEntryId != value))
                {
                    this.ValidateProperty("JournEntryId", value);
                    // The store follows validation, so anything ValidateProperty throws keeps the
                    // previous key. GetIdentity reads this same field.
                    this._journEntryId = value;
                    this.RaisePropertyChanged("JournEntryId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JournNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JournNo
        {
            get
            {
                return this._journNo;
            }
            set
            {
                if ((this._journNo != value))
                {
                    // A non-nullable journal number starting at 0. It is unrelated to JournEntryId
                    // in this class.
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'OffAccDescr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        public string OffAccDescr
        {
            get
            {
                return this._offAccDescr;
            }
            set
            {
                // Has the same 200-character limit as AccDescr, for the offset account's
                // description.
                if ((this._offAccDescr != value))
                {
                    this.RaiseDataMemberChanging("OffAccDescr");
                    this.ValidateProperty("OffAccDescr", value);
                    this._offAccDescr = value;
                    this.RaiseDataMemberChanged("OffAccDescr");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'OffAccId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? OffAccId
        {
            get
            {
                return this._offAccId;
            }
            set
            {
                if ((this._offAccId != value))
                {
                    this.RaiseDataMemberChanging("OffAccId");
                    this.ValidateProperty("OffAccId", value);
                    this._offAccId = value;
                    this.RaiseDataMemberChanged("OffAccId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'OffAccNo' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string OffAccNo
        {
            get
            {
                return this._offAccNo;
            }
            set
            {
                // Feeds OffAccNoID and the FinJournalEntryOffAccount filter, where it is compared
                // with the record's AccNo. Its setter announces only "OffAccNo".
                if ((this._offAccNo != value))
                {
                    this.RaiseDataMemberChanging("OffAccNo");
                    this.ValidateProperty("OffAccNo", value);
                    this._offAccNo = value;
                    this.RaiseDataMemberChanged("OffAccNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'OffEntryType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? OffEntryType
        {
            get
            {
                return this._offEntryType;
            }
            set
            {
                // Nullable counterpart of EntryType for the offset side. The off-account filter
                // compares it with the record's EntryType, and null here makes OffAccNoID null.
                if ((this._offEntryType != value))
                {
                    this.RaiseDataMemberChanging("OffEntryType");
                    this.ValidateProperty("OffEntryType", value);
                    this._offEntryType = value;
                    this.RaiseDataMemberChanged("OffEntryType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PayCreditorNum' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PayCreditorNum
        {
            get
            {
                return this._payCreditorNum;
            }
            set
            {
                if ((this._payCreditorNum != value))
                {
                    this.RaiseDataMemberChanging("PayCreditorNum");
                    this.ValidateProperty("PayCreditorNum", value);
                    this._payCreditorNum = value;
                    this.RaiseDataMemberChanged("PayCreditorNum");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PayIdentifyingNum' value.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PayIdentifyingNum
        {
            get
            {
                return this._payIdentifyingNum;
            }
            set
            {
                // StringLength(20): 20 characters pass and 21 fail validation.
                if ((this._payIdentifyingNum != value))
                {
                    this.RaiseDataMemberChanging("PayIdentifyingNum");
                    this.ValidateProperty("PayIdentifyingNum", value);
                    this._payIdentifyingNum = value;
                    this.RaiseDataMemberChanged("PayIdentifyingNum");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PaymentInfo' value.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PaymentInfo
        {
            get
            {
                return this._paymentInfo;
            }
            set
            {
                // A 255-character limit, the widest here along with the two reference descriptions
                // and the voucher file name.
                if ((this._paymentInfo != value))
                {
                    this.RaiseDataMemberChanging("PaymentInfo");
                    this.ValidateProperty("PaymentInfo", value);
                    this._paymentInfo = value;
                    this.RaiseDataMemberChanged("PaymentInfo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PayMethodId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PayMethodId
        {
            get
            {
                return this._payMethodId;
            }
            set
            {
                if ((this._payMethodId != value))
                {
                    this.RaiseDataMemberChanging("PayMethodId");
                    this.ValidateProperty("PayMethodId", value);
                    this._payMethodId = value;
                    this.RaiseDataMemberChanged("PayMethodId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PayModeId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PayModeId
        {
            get
            {
                return this._payModeId;
            }
            set
            {
                if ((this._payModeId != value))
                {
                    this.RaiseDataMemberChanging("PayModeId");
                    this.ValidateProperty("PayModeId", value);
                    this._payModeId = value;
                    this.RaiseDataMemberChanged("PayModeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PlatformId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PlatformId
        {
            get
            {
                return this._platformId;
            }
            set
            {
                if ((this._platformId != value))
                {
                    this.RaiseDataMemberChanging("PlatformId");
                    this.ValidateProperty("PlatformId", value);
                    this._platformId = value;
                    this.RaiseDataMemberChanged("PlatformId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PostDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                // Uses the same tick-only DateTime comparison as DueDate, as do the other date
                // members.
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PostMethodTime' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PostMethodTime
        {
            get
            {
                return this._postMethodTime;
            }
            set
            {
                if ((this._postMethodTime != value))
                {
                    this.RaiseDataMemberChanging("PostMethodTime");
                    this.ValidateProperty("PostMethodTime", value);
                    this._postMethodTime = value;
                    this.RaiseDataMemberChanged("PostMethodTime");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PostSpecId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PostSpecId
        {
            get
            {
                return this._postSpecId;
            }
            set
            {
                if ((this._postSpecId != value))
                {
                    this.RaiseDataMemberChanging("PostSpecId");
                    this.ValidateProperty("PostSpecId", value);
                    this._postSpecId = value;
                    this.RaiseDataMemberChanged("PostSpecId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PostText' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string PostText
        {
            get
            {
                return this._postText;
            }
            set
            {
                // Limited to 250 characters, between the 200 of the account descriptions and the
                // 255 of PaymentInfo.
                if ((this._postText != value))
                {
                    this.RaiseDataMemberChanging("PostText");
                    this.ValidateProperty("PostText", value);
                    this._postText = value;
                    this.RaiseDataMemberChanged("PostText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PracticeAreaId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PracticeAreaId
        {
            get
            {
                return this._practiceAreaId;
            }
            set
            {
                if ((this._practiceAreaId != value))
                {
                    this.RaiseDataMemberChanging("PracticeAreaId");
                    this.ValidateProperty("PracticeAreaId", value);
                    this._practiceAreaId = value;
                    this.RaiseDataMemberChanged("PracticeAreaId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PricelistID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PricelistID
        {
            get
            {
                return this._pricelistID;
            }
            set
            {
                if ((this._pricelistID != value))
                {
                    this.RaiseDataMemberChanging("PricelistID");
                    this.ValidateProperty("PricelistID", value);
                    this._pricelistID = value;
                    this.RaiseDataMemberChanged("PricelistID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ProductId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ProductId
        {
            get
            {
                return this._productId;
            }
            set
            {
                if ((this._productId != value))
                {
                    this.RaiseDataMemberChanging("ProductId");
                    this.ValidateProperty("ProductId", value);
                    this._productId = value;
                    this.RaiseDataMemberChanged("ProductId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ProductionManagerEmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ProductionManagerEmpId
        {
            get
            {
                return this._productionManagerEmpId;
            }
            set
            {
                if ((this._productionManagerEmpId != value))
                {
                    this.RaiseDataMemberChanging("ProductionManagerEmpId");
                    this.ValidateProperty("ProductionManagerEmpId", value);
                    this._productionManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProductionManagerEmpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ProfitCenterId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ProfitCenterId
        {
            get
            {
                return this._profitCenterId;
            }
            set
            {
                if ((this._profitCenterId != value))
                {
                    this.RaiseDataMemberChanging("ProfitCenterId");
                    this.ValidateProperty("ProfitCenterId", value);
                    this._profitCenterId = value;
                    this.RaiseDataMemberChanged("ProfitCenterId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ProjectId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ProjectId
        {
            get
            {
                return this._projectId;
            }
            set
            {
                if ((this._projectId != value))
                {
                    this.RaiseDataMemberChanging("ProjectId");
                    this.ValidateProperty("ProjectId", value);
                    this._projectId = value;
                    this.RaiseDataMemberChanged("ProjectId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'QualityLevelId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? QualityLevelId
        {
            get
            {
                return this._qualityLevelId;
            }
            set
            {
                if ((this._qualityLevelId != value))
                {
                    this.RaiseDataMemberChanging("QualityLevelId");
                    this.ValidateProperty("QualityLevelId", value);
                    this._qualityLevelId = value;
                    this.RaiseDataMemberChanged("QualityLevelId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RefId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? RefId
        {
            get
            {
                return this._refId;
            }
            set
            {
                if ((this._refId != value))
                {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RefSubType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? RefSubType
        {
            get
            {
                return this._refSubType;
            }
            set
            {
                if ((this._refSubType != value))
                {
                    this.RaiseDataMemberChanging("RefSubType");
                    this.ValidateProperty("RefSubType", value);
                    this._refSubType = value;
                    this.RaiseDataMemberChanged("RefSubType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RefSubTypeDescr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string RefSubTypeDescr
        {
            get
            {
                return this._refSubTypeDescr;
            }
            set
            {
                // The description is stored alongside RefSubType but not derived from it; each
                // setter changes only its own field.
                if ((this._refSubTypeDescr != value))
                {
                    this.RaiseDataMemberChanging("RefSubTypeDescr");
                    this.ValidateProperty("RefSubTypeDescr", value);
                    this._refSubTypeDescr = value;
                    this.RaiseDataMemberChanged("RefSubTypeDescr");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RefType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? RefType
        {
            get
            {
                return this._refType;
            }
            set
            {
                if ((this._refType != value))
                {
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RefTypeDescr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string RefTypeDescr
        {
            get
            {
                return this._refTypeDescr;
            }
            set
            {
                if ((this._refTypeDescr != value))
                {
                    this.RaiseDataMemberChanging("RefTypeDescr");
                    this.ValidateProperty("RefTypeDescr", value);
                    this._refTypeDescr = value;
                    this.RaiseDataMemberChanged("RefTypeDescr");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RegDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                if ((this._regDate != value))
                {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RegionId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? RegionId
        {
            get
            {
                return this._regionId;
            }
            set
            {
                if ((this._regionId != value))
                {
                    this.RaiseDataMemberChanging("RegionId");
                    this.ValidateProperty("RegionId", value);
                    this._regionId = value;
                    this.RaiseDataMemberChanged("RegionId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RegUserId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? RegUserId
        {
            get
            {
                return this._regUserId;
            }
            set
            {
                if ((this._regUserId != value))
                {
                    this.RaiseDataMemberChanging("RegUserId");
                    this.ValidateProperty("RegUserId", value);
                    this._regUserId = value;
                    this.RaiseDataMemberChanged("RegUserId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RespEmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? RespEmpId
        {
            get
            {
                return this._respEmpId;
            }
            set
            {
                if ((this._respEmpId != value))
                {
                    this.RaiseDataMemberChanging("RespEmpId");
                    this.ValidateProperty("RespEmpId", value);
                    this._respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SalesManagerEmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SalesManagerEmpId
        {
            get
            {
                return this._salesManagerEmpId;
            }
            set
            {
                if ((this._salesManagerEmpId != value))
                {
                    this.RaiseDataMemberChanging("SalesManagerEmpId");
                    this.ValidateProperty("SalesManagerEmpId", value);
                    this._salesManagerEmpId = value;
                    this.RaiseDataMemberChanged("SalesManagerEmpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SalesTaxCode' value.
        /// </summary>
        [Association("FinJournalEntry_SalesTaxCode", "TaxCodeId", "TaxCodeId")]
        public SalesTaxCode SalesTaxCode
        {
            // A lazily built holder, filtered by TaxCodeId equality.
            get
            {
                if ((this._salesTaxCode == null))
                {
                    this._salesTaxCode = new EntityRef<SalesTaxCode>(this, "SalesTaxCode", this.FilterSalesTaxCode);
                }
                return this._salesTaxCode.Entity;
            }
            set
            {
                // Uses the same one-to-one pattern as FinJournalEntryAccount: the old code's
                // FinJournalEntry is cleared and the new code's is set to this entry.
                SalesTaxCode previousValue = this.SalesTaxCode;
                if ((previousValue != value))
                {
                    this.ValidateProperty("SalesTaxCode", value);
                    if ((previousValue != null))
                    {
                        this._salesTaxCode.Entity = null;
                        previousValue.FinJournalEntry = null;
                    }
                    // TaxCodeId is not copied from the new code, so it keeps whatever value it
                    // had; TaxCodeType is not touched either.
                    this._salesTaxCode.Entity = value;
                    if ((value != null))
                    {
                        // Links the other side last, after this side's reference is stored.
                        value.FinJournalEntry = this;
                    }
                    this.RaisePropertyChanged("SalesTaxCode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SwiftNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string SwiftNo
        {
            get
            {
                return this._swiftNo;
            }
            set
            {
                if ((this._swiftNo != value))
                {
                    this.RaiseDataMemberChanging("SwiftNo");
                    this.ValidateProperty("SwiftNo", value);
                    this._swiftNo = value;
                    this.RaiseDataMemberChanged("SwiftNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TaxCodeId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TaxCodeId
        {
            get
            {
                return this._taxCodeId;
            }
            set
            {
                // This is the value FilterSalesTaxCode compares. The SalesTaxCode setter does not
                // write it.
                if ((this._taxCodeId != value))
                {
                    this.RaiseDataMemberChanging("TaxCodeId");
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaiseDataMemberChanged("TaxCodeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TaxCodeType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TaxCodeType
        {
            get
            {
                return this._taxCodeType;
            }
            set
            {
                if ((this._taxCodeType != value))
                {
                    this.RaiseDataMemberChanging("TaxCodeType");
                    this.ValidateProperty("TaxCodeType", value);
                    this._taxCodeType = value;
                    this.RaiseDataMemberChanged("TaxCodeType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TeamId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TeamId
        {
            get
            {
                return this._teamId;
            }
            set
            {
                if ((this._teamId != value))
                {
                    this.RaiseDataMemberChanging("TeamId");
                    this.ValidateProperty("TeamId", value);
                    this._teamId = value;
                    this.RaiseDataMemberChanged("TeamId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TechnologyId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TechnologyId
        {
            get
            {
                return this._technologyId;
            }
            set
            {
                if ((this._technologyId != value))
                {
                    this.RaiseDataMemberChanging("TechnologyId");
                    this.ValidateProperty("TechnologyId", value);
                    this._technologyId = value;
                    this.RaiseDataMemberChanged("TechnologyId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TmpCd' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string TmpCd
        {
            get
            {
                return this._tmpCd;
            }
            set
            {
                if ((this._tmpCd != value))
                {
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TmpId
        {
            get
            {
                return this._tmpId;
            }
            set
            {
                if ((this._tmpId != value))
                {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UpdateResId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UpdateType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                if ((this._updateType != value))
                {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VatAmt' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? VatAmt
        {
            get
            {
                return this._vatAmt;
            }
            set
            {
                // Uses the decimal guard described for Amount. VatAmt and VatAmtCurr are stored
                // independently, and no VAT figure is computed in this class.
                if ((this._vatAmt != value))
                {
                    this.RaiseDataMemberChanging("VatAmt");
                    this.ValidateProperty("VatAmt", value);
                    this._vatAmt = value;
                    this.RaiseDataMemberChanged("VatAmt");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VatAmtCurr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? VatAmtCurr
        {
            get
            {
                return this._vatAmtCurr;
            }
            set
            {
                if ((this._vatAmtCurr != value))
                {
                    this.RaiseDataMemberChanging("VatAmtCurr");
                    this.ValidateProperty("VatAmtCurr", value);
                    this._vatAmtCurr = value;
                    this.RaiseDataMemberChanged("VatAmtCurr");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VatIsAmountIncl' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool VatIsAmountIncl
        {
            get
            {
                return this._vatIsAmountIncl;
            }
            set
            {
                // A bool flag defaulting to false; the class does not use it in any amount
                // calculation.
                if ((this._vatIsAmountIncl != value))
                {
                    this.RaiseDataMemberChanging("VatIsAmountIncl");
                    this.ValidateProperty("VatIsAmountIncl", value);
                    this._vatIsAmountIncl = value;
                    this.RaiseDataMemberChanged("VatIsAmountIncl");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VatRefAmt' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? VatRefAmt
        {
            get
            {
                return this._vatRefAmt;
            }
            set
            {
                if ((this._vatRefAmt != value))
                {
                    this.RaiseDataMemberChanging("VatRefAmt");
                    this.ValidateProperty("VatRefAmt", value);
                    this._vatRefAmt = value;
                    this.RaiseDataMemberChanged("VatRefAmt");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VatRefId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? VatRefId
        {
            get
            {
                return this._vatRefId;
            }
            set
            {
                if ((this._vatRefId != value))
                {
                    this.RaiseDataMemberChanging("VatRefId");
                    this.ValidateProperty("VatRefId", value);
                    this._vatRefId = value;
                    this.RaiseDataMemberChanged("VatRefId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VouchDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? VouchDate
        {
            get
            {
                return this._vouchDate;
            }
            set
            {
                if ((this._vouchDate != value))
                {
                    this.RaiseDataMemberChanging("VouchDate");
                    this.ValidateProperty("VouchDate", value);
                    this._vouchDate = value;
                    this.RaiseDataMemberChanged("VouchDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VoucherFileName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string VoucherFileName
        {
            get
            {
                return this._voucherFileName;
            }
            set
            {
                // At most 255 characters; the name is stored as text only.
                if ((this._voucherFileName != value))
                {
                    this.RaiseDataMemberChanging("VoucherFileName");
                    this.ValidateProperty("VoucherFileName", value);
                    this._voucherFileName = value;
                    this.RaiseDataMemberChanged("VoucherFileName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VoucherFileType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? VoucherFileType
        {
            get
            {
                return this._voucherFileType;
            }
            set
            {
                if ((this._voucherFileType != value))
                {
                    this.RaiseDataMemberChanging("VoucherFileType");
                    this.ValidateProperty("VoucherFileType", value);
                    this._voucherFileType = value;
                    this.RaiseDataMemberChanged("VoucherFileType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VouchNo' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                // The last plain data member, with a 50-character limit like the account numbers.
                if ((this._vouchNo != value))
                {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// Filter handed to the AccountReceivePayVat EntityRef. It reads the current ArpVatId on
        /// each call, so it accepts a candidate whose ArpVatId equals that value.
        /// </summary>
        private bool FilterAccountReceivePayVat(AccountReceivePayVat entity)
        {
            return (entity.ArpVatId == this.ArpVatId);
        }

        /// <summary>
        /// The ActivityVat counterpart, comparing ActVatId.
        /// </summary>
        private bool FilterActivityVat(ActivityVat entity)
        {
            return (entity.ActVatId == this.ActVatId);
        }

        /// <summary>
        /// Accepts the CurrencyEntry whose CurrencyID equals this entry's CurrencyID at the time of
        /// the call.
        /// </summary>
        private bool FilterCurrencyEntry(CurrencyEntry entity)
        {
            return (entity.CurrencyID == this.CurrencyID);
        }

        /// <summary>
        /// All three keys must agree. Example: an account record with AccNo "1000", CompId 1 and
        /// EntryType 2 matches an entry with those same values, but not one with CompId 2.
        /// </summary>
        private bool FilterFinJournalEntryAccount(FinJournalEntryAccount entity)
        {
            return (((entity.AccNo == this.AccNo) 
                        && (entity.CompId == this.CompId)) 
                        && (entity.EntryType == this.EntryType));
        }

        /// <summary>
        /// Compares TaxCodeId, the only link between the two sides, since the SalesTaxCode setter
        /// copies no key.
        /// </summary>
        private bool FilterSalesTaxCode(SalesTaxCode entity)
        {
            return (entity.TaxCodeId == this.TaxCodeId);
        }

        /// <summary>
        /// Returns the key field boxed as an object, so identity rests on JournEntryId alone. Two
        /// unsaved entries that both hold 0 have the same identity value.
        /// </summary>
        public override Object GetIdentity()
        {
            return _journEntryId;
        }

        /// <summary>
        /// Holder for the offset-account link, created on the first read of
        /// FinJournalEntryOffAccount.
        /// </summary>
        private EntityRef<FinJournalEntryOffAccount> _finJournalEntryOffAccount;

        /// <summary>
        /// Gets or sets the off-account record of this entry (the other side of
        /// 'FinJournalEntry_FinJournalEntryOffAccount': CompId, OffAccNo and OffEntryType to the record's CompId, AccNo and
        /// EntryType), as FinJournalEntryOffAccount.FinJournalEntry sets it.
        /// </summary>
        [Association("FinJournalEntry_FinJournalEntryOffAccount", "CompId,OffAccNo,OffEntryType", "CompId,AccNo,EntryType")]
        public FinJournalEntryOffAccount FinJournalEntryOffAccount
        {
            // Built on first read; the field stays null until then.
            get
            {
                if ((this._finJournalEntryOffAccount == null))
                {
                    this._finJournalEntryOffAccount = new EntityRef<FinJournalEntryOffAccount>(this, "FinJournalEntryOffAccount", this.FilterFinJournalEntryOffAccount);
                }
                return this._finJournalEntryOffAccount.Entity;
            }
            set
            {
                // Reading through the getter fetches the current record and ensures the holder
                // exists before the assignments below.
                FinJournalEntryOffAccount previous = this.FinJournalEntryOffAccount;
                if ((previous != value))
                {
                    this.ValidateProperty("FinJournalEntryOffAccount", value);
                    // Unlinks one-to-one: this side first, then the old record's FinJournalEntry
                    // is set to null.
                    if ((previous != null))
                    {
                        this._finJournalEntryOffAccount.Entity = null;
                        previous.FinJournalEntry = null;
                    }
                    // No offset key is copied: OffAccNo, OffEntryType and CompId keep their values
                    // whatever record is assigned.
                    this._finJournalEntryOffAccount.Entity = value;
                    if ((value != null))
                    {
                        // If the record's setter assigns back to this property, the reference is
                        // already stored, so the equality check ends that call at once.
                        value.FinJournalEntry = this;
                    }
                    this.RaisePropertyChanged("FinJournalEntryOffAccount");
                }
            }
        }

        /// <summary>
        /// Offset-side filter: the record's AccNo is compared with this entry's OffAccNo, its
        /// EntryType with OffEntryType, and CompId with CompId. Example: OffAccNo "2000",
        /// OffEntryType 5 and CompId 1 accept a record with AccNo "2000", EntryType 5 and CompId 1.
        /// </summary>
        private bool FilterFinJournalEntryOffAccount(FinJournalEntryOffAccount entity)
        {
            return ((entity.CompId == this.CompId)
                        && (entity.AccNo == this.OffAccNo)
                        && (entity.EntryType == this.OffEntryType));
        }
    }
}
