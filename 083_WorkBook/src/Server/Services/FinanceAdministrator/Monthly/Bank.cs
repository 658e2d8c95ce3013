/*
 * Defines the client-side Bank entity that WCF RIA Services tracks. Each data property keeps its
 * value in a private field. When a different value is assigned, the setter raises a changing
 * notification, validates the value against the property's attributes, writes the field and raises
 * a changed notification. Most members carry ConcurrencyCheck and RoundtripOriginal, so their
 * original values travel back to the server with updates. Currency and FinAccount are navigation
 * properties resolved lazily through EntityRef objects, whose filter methods match on CurrencyId
 * and AccId. BankId is the key returned by GetIdentity and also feeds ToString.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly {
    /// <summary>
    /// The 'Bank' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrat" +
        "or.Monthly")]
    public sealed partial class Bank : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Backing fields for the data members. Nullable types let a value stay unset, and the
        /// setters' lifted comparisons treat null as distinct from 0, false or any date.
        /// </summary>
        private int? _abrImportFormat;
        /// <summary>
        /// Non-nullable, so it is 0 until assigned. FilterFinAccount compares against it, so while
        /// it is unset only a FinAccount whose AccId is 0 matches.
        /// </summary>
        private int _accId;
        private string _accountNo;
        private decimal? _adjustedBankBalance;
        private int? _arpVatId;
        private global::System.DateTime? _balanceDate;
        private string _bankCd;
        private string _bankCode;
        /// <summary>
        /// Key backing field, read directly by GetIdentity as well as by the BankId property.
        /// </summary>
        private int _bankId;
        private int? _bankNameId;
        private int? _bankStatementNo;
        private string _bankTitle;
        private int _compId;
        /// <summary>
        /// Created on the first read of Currency, not in the constructor, so it is null until then.
        /// The Currency setter reads the property before touching this field for that reason.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Currency> _currency;
        private int _currencyId;
        private string _currencyName;
        private decimal? _currentBankBallance;
        private decimal? _currentGlBallance;
        private bool? _dateRule;
        private decimal? _difference;
        /// <summary>
        /// Created lazily by the FinAccount getter, in the same way as _currency.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<FinAccount> _finAccount;
        private string _finAccountName;
        private int? _fromDateOffset;
        private string _iban;
        private bool? _isActive;
        private int? _journHdrId;
        private decimal? _outstandingBankDeposits;
        private decimal? _outstandingBankPayments;
        private decimal? _outstandingDeposits;
        private decimal? _outstandingPayments;
        private decimal? _reconciliationAmount;
        private global::System.DateTime? _reconciliationDate;
        private decimal? _reconciliationDiff;
        private string _regNo;
        private string _swiftBIC;
        private int? _toDateOffset;
        /// <summary>
        /// Plain bool, so it is false on a new Bank, whereas the other flags are bool? and may be
        /// null.
        /// </summary>
        private bool _useAsCreditor;
        private bool? _useReconsiliation;
        #region Model Bank Id
		/// <summary>
		/// Supplies the key RIA Services uses to recognize this entity in its entity sets, read
		/// from the backing field. A new Bank whose database-generated id has not been assigned yet
		/// reports 0.
		/// </summary>
		public override object GetIdentity()
		{
			return _bankId;
		}
		#endregion
		#region Custom Members
		public override string ToString()
		{
            // Joins the id and the title with " - ". BankId 7 with BankTitle "Main" gives "7 -
            // Main". A null title gives "7 - ", because string concatenation treats null as empty.
            return this.BankId.ToString() + " - " + this.BankTitle;
		}
		#endregion]
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Bank"/> class.
        /// </summary>
        public Bank() {
            // Runs the optional partial hook. If no part of this partial class implements
            // OnCreated, the call does nothing.
            this.OnCreated();
        }

        /// <summary>
        /// All data-member setters below follow this pattern. An equal value returns early with no
        /// events. Otherwise RaiseDataMemberChanging runs before the write so change tracking can
        /// see the old value, ValidateProperty checks the new value, the field is written, and
        /// RaiseDataMemberChanged notifies listeners.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? ABRImportFormat {
            get {
                return this._abrImportFormat;
            }
            set {
                // Lifted comparison on int?. Null against null counts as equal and skips
                // everything, while null against 0 counts as a change, so going from null to 0
                // raises both notifications.
                if (this._abrImportFormat != value) {
                    // Must come before the assignment, because change tracking reads the entity's
                    // state at this point, and the field still holds the old value.
                    this.RaiseDataMemberChanging("ABRImportFormat");
                    // Runs on the incoming value before it is stored, so the property's attribute
                    // rules are applied to the candidate value and not to the current one.
                    this.ValidateProperty("ABRImportFormat", value);
                    this._abrImportFormat = value;
                    // Raised only after the field holds the new value, so handlers that read the
                    // property see the updated value.
                    this.RaiseDataMemberChanged("ABRImportFormat");
                }
            }
        }

        /// <summary>
        /// Foreign key side of the Bank_FinAccount association. FilterFinAccount compares
        /// FinAccount.AccId with this value when the FinAccount reference looks up its entity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int AccId {
            get {
                return this._accId;
            }
            set {
                if (this._accId != value) {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }

        /// <summary>
        /// The string comparison in the setter is by value, so assigning an equal string from
        /// another instance raises nothing. No length or Required attribute is declared for this
        /// member.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountNo {
            get {
                return this._accountNo;
            }
            set {
                if (this._accountNo != value) {
                    this.RaiseDataMemberChanging("AccountNo");
                    this.ValidateProperty("AccountNo", value);
                    this._accountNo = value;
                    this.RaiseDataMemberChanged("AccountNo");
                }
            }
        }

        /// <summary>
        /// Nullable decimal. Decimal equality ignores trailing zeros, so changing 10.0 to 10.00
        /// counts as no change and raises no events.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? AdjustedBankBalance {
            get {
                return this._adjustedBankBalance;
            }
            set {
                if (this._adjustedBankBalance != value) {
                    this.RaiseDataMemberChanging("AdjustedBankBalance");
                    this.ValidateProperty("AdjustedBankBalance", value);
                    this._adjustedBankBalance = value;
                    this.RaiseDataMemberChanged("AdjustedBankBalance");
                }
            }
        }

        /// <summary>
        /// Optional id stored and tracked like the other nullable ids. No association is declared
        /// for it in this class.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ArpVatId {
            get {
                return this._arpVatId;
            }
            set {
                if (this._arpVatId != value) {
                    this.RaiseDataMemberChanging("ArpVatId");
                    this.ValidateProperty("ArpVatId", value);
                    this._arpVatId = value;
                    this.RaiseDataMemberChanged("ArpVatId");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only, so a new value that differs just in Kind counts
        /// as unchanged and is not written.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? BalanceDate {
            get {
                return this._balanceDate;
            }
            set {
                if (this._balanceDate != value) {
                    this.RaiseDataMemberChanging("BalanceDate");
                    this.ValidateProperty("BalanceDate", value);
                    this._balanceDate = value;
                    this.RaiseDataMemberChanged("BalanceDate");
                }
            }
        }

        /// <summary>
        /// Required and limited to 10 characters. ValidateProperty applies both rules to the
        /// incoming value, so null, an empty string and an 11-character code all fail the check.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string BankCd {
            get {
                return this._bankCd;
            }
            set {
                if (this._bankCd != value) {
                    this.RaiseDataMemberChanging("BankCd");
                    this.ValidateProperty("BankCd", value);
                    this._bankCd = value;
                    this.RaiseDataMemberChanged("BankCd");
                }
            }
        }

        /// <summary>
        /// Same 10-character limit as BankCd but not Required, so null or empty passes while an
        /// 11-character value fails.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string BankCode {
            get {
                return this._bankCode;
            }
            set {
                if (this._bankCode != value) {
                    this.RaiseDataMemberChanging("BankCode");
                    this.ValidateProperty("BankCode", value);
                    this._bankCode = value;
                    this.RaiseDataMemberChanged("BankCode");
                }
            }
        }

        /// <summary>
        /// Database identity key. Editable(false, AllowInitialValue=true) lets validation accept an
        /// initial assignment but not later edits.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int BankId {
            get {
                return this._bankId;
            }
            set {
                if (this._bankId != value) {
                    // This validation is where the Editable rule is applied, before the key field
                    // is overwritten.
                    this.ValidateProperty("BankId", value);
                    this._bankId = value;
                    // Unlike the other setters, this one skips RaiseDataMemberChanging and raises
                    // only a property-changed notification. From here on, GetIdentity reports the
                    // new key.
                    this.RaisePropertyChanged("BankId");
                }
            }
        }

        /// <summary>
        /// Optional id kept as a plain tracked value. No association uses it in this class.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? BankNameId {
            get {
                return this._bankNameId;
            }
            set {
                if (this._bankNameId != value) {
                    this.RaiseDataMemberChanging("BankNameId");
                    this.ValidateProperty("BankNameId", value);
                    this._bankNameId = value;
                    this.RaiseDataMemberChanged("BankNameId");
                }
            }
        }

        /// <summary>
        /// No range attribute is declared, so any int, including negative values, reaches the field
        /// as given.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? BankStatementNo {
            get {
                return this._bankStatementNo;
            }
            set {
                if (this._bankStatementNo != value) {
                    this.RaiseDataMemberChanging("BankStatementNo");
                    this.ValidateProperty("BankStatementNo", value);
                    this._bankStatementNo = value;
                    this.RaiseDataMemberChanged("BankStatementNo");
                }
            }
        }

        /// <summary>
        /// Required, with at most 255 characters. ToString places it after the id.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string BankTitle {
            get {
                return this._bankTitle;
            }
            set {
                if (this._bankTitle != value) {
                    this.RaiseDataMemberChanging("BankTitle");
                    this.ValidateProperty("BankTitle", value);
                    this._bankTitle = value;
                    this.RaiseDataMemberChanged("BankTitle");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so a new Bank carries 0 until a value is assigned. It is
        /// concurrency-checked like the other ids.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if (this._compId != value) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Navigation to the Currency whose CurrencyID equals this bank's CurrencyId. It has no
        /// DataMember attribute, so it is not serialized with the entity. The getter builds the
        /// EntityRef on first access, with FilterCurrency as the match rule.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Bank_Currency", "CurrencyId", "CurrencyID")]
        public Currency Currency {
            get {
                // The reference is created only on the first read, and every later read reuses it.
                if (this._currency == null) {
                    this._currency = new global::System.ServiceModel.DomainServices.Client.EntityRef<Currency>(this, "Currency", this.FilterCurrency);
                }
                // Returns the entity the reference resolves through FilterCurrency, which is null
                // when no loaded Currency matches.
                return this._currency.Entity;
            }
            set {
                // Reading through the property instead of the field forces the EntityRef to exist,
                // so the writes to _currency.Entity below never meet a null field.
                Currency previous = this.Currency;
                // Reference comparison, so assigning the same Currency again does nothing.
                if (previous != value) {
                    this.ValidateProperty("Currency", value);
                    // The old partner is unlinked on both sides before the new one is attached, so
                    // the previous Currency no longer points back at this bank.
                    if (previous != null) {
                        this._currency.Entity = null;
                        previous.Bank = null;
                    }
                    // Only the object link changes here. CurrencyId is not written by this setter,
                    // so it keeps its value unless it is set separately.
                    this._currency.Entity = value;
                    // Assigning null only clears the link. Only a real Currency gets its Bank set
                    // to this instance.
                    if (value != null) {
                        value.Bank = this;
                    }
                    // Raises a property-changed notification without the data-member changing call
                    // used by the scalar setters.
                    this.RaisePropertyChanged("Currency");
                }
            }
        }

        /// <summary>
        /// Foreign key for Bank_Currency. FilterCurrency compares Currency.CurrencyID with it, so
        /// CurrencyId 3 matches only a loaded Currency whose CurrencyID is 3.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                if (this._currencyId != value) {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }

        /// <summary>
        /// Round-trips its original value but has no ConcurrencyCheck, so it is not among the
        /// concurrency-checked members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CurrencyName {
            get {
                return this._currencyName;
            }
            set {
                if (this._currencyName != value) {
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }

        /// <summary>
        /// Nullable amount in which null and 0 are distinct, so setting 0 on a null balance counts
        /// as a change and raises both notifications.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? CurrentBankBallance {
            get {
                return this._currentBankBallance;
            }
            set {
                if (this._currentBankBallance != value) {
                    this.RaiseDataMemberChanging("CurrentBankBallance");
                    this.ValidateProperty("CurrentBankBallance", value);
                    this._currentBankBallance = value;
                    this.RaiseDataMemberChanged("CurrentBankBallance");
                }
            }
        }

        /// <summary>
        /// Stored independently of CurrentBankBallance. Nothing in this class derives one from the
        /// other or fills Difference from them.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? CurrentGlBallance {
            get {
                return this._currentGlBallance;
            }
            set {
                if (this._currentGlBallance != value) {
                    this.RaiseDataMemberChanging("CurrentGlBallance");
                    this.ValidateProperty("CurrentGlBallance", value);
                    this._currentGlBallance = value;
                    this.RaiseDataMemberChanged("CurrentGlBallance");
                }
            }
        }

        /// <summary>
        /// Tri-state flag in which null, false and true are three distinct values. Switching
        /// between null and false raises both notifications.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool? DateRule {
            get {
                return this._dateRule;
            }
            set {
                if (this._dateRule != value) {
                    this.RaiseDataMemberChanging("DateRule");
                    this.ValidateProperty("DateRule", value);
                    this._dateRule = value;
                    this.RaiseDataMemberChanged("DateRule");
                }
            }
        }

        /// <summary>
        /// Plain stored amount. The class does not compute it from the balances, so it changes only
        /// when it is assigned.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? Difference {
            get {
                return this._difference;
            }
            set {
                if (this._difference != value) {
                    this.RaiseDataMemberChanging("Difference");
                    this.ValidateProperty("Difference", value);
                    this._difference = value;
                    this.RaiseDataMemberChanged("Difference");
                }
            }
        }

        /// <summary>
        /// Navigation to the FinAccount whose AccId equals this bank's AccId, resolved lazily
        /// through FilterFinAccount. The setter mirrors the Currency setter: it links both sides
        /// and leaves AccId itself untouched.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Bank_FinAccount", "AccId", "AccId")]
        public FinAccount FinAccount {
            get {
                if (this._finAccount == null) {
                    this._finAccount = new global::System.ServiceModel.DomainServices.Client.EntityRef<FinAccount>(this, "FinAccount", this.FilterFinAccount);
                }
                return this._finAccount.Entity;
            }
            set {
                // Reading the property first creates _finAccount if needed, so the Entity
                // assignments below always have a reference to work on.
                FinAccount previous = this.FinAccount;
                if (previous != value) {
                    this.ValidateProperty("FinAccount", value);
                    if (previous != null) {
                        this._finAccount.Entity = null;
                        // Clears the old FinAccount's back-reference before the new one is
                        // attached, so no two FinAccounts point at this bank through this setter.
                        previous.Bank = null;
                    }
                    this._finAccount.Entity = value;
                    if (value != null) {
                        value.Bank = this;
                    }
                    this.RaisePropertyChanged("FinAccount");
                }
            }
        }

        /// <summary>
        /// Like CurrencyName, it round-trips its original value without a ConcurrencyCheck.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FinAccountName {
            get {
                return this._finAccountName;
            }
            set {
                if (this._finAccountName != value) {
                    this.RaiseDataMemberChanging("FinAccountName");
                    this.ValidateProperty("FinAccountName", value);
                    this._finAccountName = value;
                    this.RaiseDataMemberChanged("FinAccountName");
                }
            }
        }

        /// <summary>
        /// Nullable offset stored as given. No range attribute is declared, so null and negative
        /// values both reach the field.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? FromDateOffset {
            get {
                return this._fromDateOffset;
            }
            set {
                if (this._fromDateOffset != value) {
                    this.RaiseDataMemberChanging("FromDateOffset");
                    this.ValidateProperty("FromDateOffset", value);
                    this._fromDateOffset = value;
                    this.RaiseDataMemberChanged("FromDateOffset");
                }
            }
        }

        /// <summary>
        /// Optional, with at most 50 characters. A 51-character value fails the StringLength check,
        /// while null or empty passes because no Required is declared.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IBAN {
            get {
                return this._iban;
            }
            set {
                if (this._iban != value) {
                    this.RaiseDataMemberChanging("IBAN");
                    this.ValidateProperty("IBAN", value);
                    this._iban = value;
                    this.RaiseDataMemberChanged("IBAN");
                }
            }
        }

        /// <summary>
        /// Nullable flag, so code that tests it must handle null as well as true and false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool? IsActive {
            get {
                return this._isActive;
            }
            set {
                if (this._isActive != value) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Optional id stored as a plain value. No association for it is declared in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? JournHdrId {
            get {
                return this._journHdrId;
            }
            set {
                if (this._journHdrId != value) {
                    this.RaiseDataMemberChanging("JournHdrId");
                    this.ValidateProperty("JournHdrId", value);
                    this._journHdrId = value;
                    this.RaiseDataMemberChanged("JournHdrId");
                }
            }
        }

        /// <summary>
        /// One of four outstanding amounts. Each has its own field and notifications, and none is
        /// computed from the others here.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? OutstandingBankDeposits {
            get {
                return this._outstandingBankDeposits;
            }
            set {
                if (this._outstandingBankDeposits != value) {
                    this.RaiseDataMemberChanging("OutstandingBankDeposits");
                    this.ValidateProperty("OutstandingBankDeposits", value);
                    this._outstandingBankDeposits = value;
                    this.RaiseDataMemberChanged("OutstandingBankDeposits");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? OutstandingBankPayments {
            get {
                return this._outstandingBankPayments;
            }
            set {
                if (this._outstandingBankPayments != value) {
                    this.RaiseDataMemberChanging("OutstandingBankPayments");
                    this.ValidateProperty("OutstandingBankPayments", value);
                    this._outstandingBankPayments = value;
                    this.RaiseDataMemberChanged("OutstandingBankPayments");
                }
            }
        }

        /// <summary>
        /// Independent of OutstandingBankDeposits. Assigning one leaves the other unchanged.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? OutstandingDeposits {
            get {
                return this._outstandingDeposits;
            }
            set {
                if (this._outstandingDeposits != value) {
                    this.RaiseDataMemberChanging("OutstandingDeposits");
                    this.ValidateProperty("OutstandingDeposits", value);
                    this._outstandingDeposits = value;
                    this.RaiseDataMemberChanged("OutstandingDeposits");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? OutstandingPayments {
            get {
                return this._outstandingPayments;
            }
            set {
                if (this._outstandingPayments != value) {
                    this.RaiseDataMemberChanging("OutstandingPayments");
                    this.ValidateProperty("OutstandingPayments", value);
                    this._outstandingPayments = value;
                    this.RaiseDataMemberChanged("OutstandingPayments");
                }
            }
        }

        /// <summary>
        /// Stored alongside ReconciliationDate and ReconciliationDiff but set independently.
        /// Assigning one does not update the others.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? ReconciliationAmount {
            get {
                return this._reconciliationAmount;
            }
            set {
                if (this._reconciliationAmount != value) {
                    this.RaiseDataMemberChanging("ReconciliationAmount");
                    this.ValidateProperty("ReconciliationAmount", value);
                    this._reconciliationAmount = value;
                    this.RaiseDataMemberChanged("ReconciliationAmount");
                }
            }
        }

        /// <summary>
        /// Compared by ticks like BalanceDate, so the same moment with a different Kind is treated
        /// as unchanged.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? ReconciliationDate {
            get {
                return this._reconciliationDate;
            }
            set {
                if (this._reconciliationDate != value) {
                    this.RaiseDataMemberChanging("ReconciliationDate");
                    this.ValidateProperty("ReconciliationDate", value);
                    this._reconciliationDate = value;
                    this.RaiseDataMemberChanged("ReconciliationDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? ReconciliationDiff {
            get {
                return this._reconciliationDiff;
            }
            set {
                if (this._reconciliationDiff != value) {
                    this.RaiseDataMemberChanging("ReconciliationDiff");
                    this.ValidateProperty("ReconciliationDiff", value);
                    this._reconciliationDiff = value;
                    this.RaiseDataMemberChanged("ReconciliationDiff");
                }
            }
        }

        /// <summary>
        /// Optional, with at most 50 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string RegNo {
            get {
                return this._regNo;
            }
            set {
                if (this._regNo != value) {
                    this.RaiseDataMemberChanging("RegNo");
                    this.ValidateProperty("RegNo", value);
                    this._regNo = value;
                    this.RaiseDataMemberChanged("RegNo");
                }
            }
        }

        /// <summary>
        /// Limited to 11 characters and not required. Any value up to 11 characters passes the
        /// length check, and a 12-character value fails.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(11)]
        public string SwiftBIC {
            get {
                return this._swiftBIC;
            }
            set {
                if (this._swiftBIC != value) {
                    this.RaiseDataMemberChanging("SwiftBIC");
                    this.ValidateProperty("SwiftBIC", value);
                    this._swiftBIC = value;
                    this.RaiseDataMemberChanged("SwiftBIC");
                }
            }
        }

        /// <summary>
        /// Stored independently of FromDateOffset. This class enforces no ordering between the two
        /// offsets.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ToDateOffset {
            get {
                return this._toDateOffset;
            }
            set {
                if (this._toDateOffset != value) {
                    this.RaiseDataMemberChanging("ToDateOffset");
                    this.ValidateProperty("ToDateOffset", value);
                    this._toDateOffset = value;
                    this.RaiseDataMemberChanged("ToDateOffset");
                }
            }
        }

        /// <summary>
        /// Non-nullable flag that is false on a new Bank. Because the field already holds false, a
        /// first assignment of false raises no events.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseAsCreditor {
            get {
                return this._useAsCreditor;
            }
            set {
                if (this._useAsCreditor != value) {
                    this.RaiseDataMemberChanging("UseAsCreditor");
                    this.ValidateProperty("UseAsCreditor", value);
                    this._useAsCreditor = value;
                    this.RaiseDataMemberChanged("UseAsCreditor");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool? UseReconsiliation {
            get {
                return this._useReconsiliation;
            }
            set {
                if (this._useReconsiliation != value) {
                    this.RaiseDataMemberChanging("UseReconsiliation");
                    // The name string passed to the notification and validation calls must match
                    // the property name exactly, or the wrong member would be tracked and
                    // validated.
                    this.ValidateProperty("UseReconsiliation", value);
                    this._useReconsiliation = value;
                    this.RaiseDataMemberChanged("UseReconsiliation");
                }
            }
        }

        /// <summary>
        /// Match rule handed to the Currency EntityRef. It reads CurrencyId when it is called, so
        /// the current foreign key decides which loaded Currency matches.
        /// </summary>
        private bool FilterCurrency(Currency entity) {
            return entity.CurrencyID == this.CurrencyId;
        }

        /// <summary>
        /// Match rule for the FinAccount EntityRef. With AccId 12, only a loaded FinAccount whose
        /// AccId is 12 matches.
        /// </summary>
        private bool FilterFinAccount(FinAccount entity) {
            return entity.AccId == this.AccId;
        }
    }
}
