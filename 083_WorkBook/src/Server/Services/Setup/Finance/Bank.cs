/*
 * Defines the client-side Bank entity, a change-tracked record in which each property wraps a
 * private field and reports edits to the Entity base class. The data-member setters all follow one
 * sequence: return early when the value is unchanged, raise the changing notice, validate, store,
 * and raise the changed notice. The key BankId skips the changing/changed pair and raises a plain
 * property change instead. The ArpAccountData link is resolved lazily through an EntityRef that
 * uses FilterArpAccountData to match a related entity by BankId, and its setter keeps both ends of
 * the link pointing at each other. GetIdentity exposes BankId as the value that tells Bank
 * instances apart.
 */
namespace WorkBook.Server.Services.Setup.Finance {
    
    
    /// <summary>
    /// The 'Bank' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class Bank : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Nullable fields like this one start as null, and the setters treat null as a value
        /// distinct from 0.
        /// </summary>
        private System.Nullable<int> _abrImportFormat;
        
        private System.Nullable<int> _accId;
        
        private string _accountNo;
        
        /// <summary>
        /// Stays null until the ArpAccountData getter first runs and creates it with the filter, so
        /// code reading the link should go through the property rather than this field.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ArpAccountData> _arpAccountData;
        
        private System.Nullable<int> _arpVatId;
        
        private string _bankCd;
        
        private string _bankCode;
        
        /// <summary>
        /// Backing field of the key: it holds 0 on a new instance until a value is assigned, and
        /// GetIdentity returns it directly.
        /// </summary>
        private int _bankId;
        
        private System.Nullable<int> _bankNameId;
        
        private string _bankRefferenceId;
        
        private System.Nullable<int> _bankStatementNo;
        
        private string _bankTitle;
        
        private int _compId;
        
        private System.Nullable<int> _currencyId;
        
        private System.Nullable<bool> _dateRule;
        
        private System.Nullable<int> _fromDateOffset;
        
        private string _iban;
        
        private System.Nullable<bool> _isActive;
        
        private System.Nullable<int> _journHdrId;
        
        /// <summary>
        /// Nullable decimal, so an unset amount (null) is kept apart from an amount of zero.
        /// </summary>
        private System.Nullable<decimal> _reconciliationAmount;
        
        private System.Nullable<System.DateTime> _reconciliationDate;
        
        private System.Nullable<decimal> _reconciliationDiff;
        
        private string _regNo;
        
        private string _swiftBIC;
        
        private System.Nullable<int> _toDateOffset;
        
        /// <summary>
        /// The only plain bool flag on this entity, so it cannot be null and starts as false.
        /// </summary>
        private bool _useAsCreditor;
        
        private System.Nullable<bool> _useReconsiliation;

        /// <summary>
        /// Initializes a new instance of the <see cref="Bank"/> class.
        /// </summary>
        public Bank() {
        }
        
        /// <summary>
        /// Gets or sets the 'ABRImportFormat' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ABRImportFormat {
            get {
                return this._abrImportFormat;
            }
            set {
                // The lifted != on int? treats null and null as equal, so the setter returns
                // without any event. Null and 0 differ, so going from null to 0 runs the full
                // sequence below.
                if ((this._abrImportFormat != value)) {
                    // Raised while the field still holds the old value, which is the point where
                    // the base class can record the original that RoundtripOriginal and
                    // ConcurrencyCheck above refer to.
                    this.RaiseDataMemberChanging("ABRImportFormat");
                    // Runs before the store, so if validation throws, _abrImportFormat keeps its
                    // previous value and no changed notice is raised.
                    this.ValidateProperty("ABRImportFormat", value);
                    this._abrImportFormat = value;
                    // Raised only after the field holds the new value, so a listener that reads
                    // ABRImportFormat in response sees the updated number.
                    this.RaiseDataMemberChanged("ABRImportFormat");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AccId {
            get {
                return this._accId;
            }
            set {
                // Same guard as ABRImportFormat. Setting AccId to the value it already holds
                // raises nothing and skips validation entirely.
                if ((this._accId != value)) {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountNo {
            get {
                return this._accountNo;
            }
            set {
                // String != compares by value and ordinally, so a case-only edit such as "ab" to
                // "AB" counts as a change, and so does null to "".
                if ((this._accountNo != value)) {
                    this.RaiseDataMemberChanging("AccountNo");
                    this.ValidateProperty("AccountNo", value);
                    this._accountNo = value;
                    this.RaiseDataMemberChanged("AccountNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpAccountData' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Bank_ArpAccountData", "BankId", "BankId")]
        public ArpAccountData ArpAccountData {
            get {
                // Created on first access, bound to this Bank under the name ArpAccountData and
                // filtered by FilterArpAccountData, which matches on BankId as the association
                // attribute declares.
                if ((this._arpAccountData == null)) {
                    this._arpAccountData = new global::System.ServiceModel.DomainServices.Client.EntityRef<ArpAccountData>(this, "ArpAccountData", this.FilterArpAccountData);
                }
                // Returns whatever the EntityRef currently resolves, which is null when no related
                // entity passes the filter.
                return this._arpAccountData.Entity;
            }
            set {
                // Reading through the getter rather than the field also guarantees that
                // _arpAccountData exists before its Entity is assigned below.
                ArpAccountData previous = this.ArpAccountData;
                if ((previous != value)) {
                    this.ValidateProperty("ArpAccountData", value);
                    // Detaches the old related entity first, clearing this side and then its Bank
                    // back-reference, so the old entity no longer points at this Bank.
                    if ((previous != null)) {
                        this._arpAccountData.Entity = null;
                        previous.Bank = null;
                    }
                    // Stores the new link. Assigning null stops here and leaves the association
                    // empty on both sides.
                    this._arpAccountData.Entity = value;
                    if ((value != null)) {
                        // Sets the back-reference on the new entity so both ends of the link
                        // agree.
                        value.Bank = this;
                    }
                    // Uses RaisePropertyChanged instead of the data-member pair because the link
                    // is an association, not a DataMember of this entity.
                    this.RaisePropertyChanged("ArpAccountData");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpVatId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ArpVatId {
            get {
                return this._arpVatId;
            }
            set {
                // Like the other nullable ids, null and 0 are distinct here, so clearing the id
                // and setting it to 0 are separate changes.
                if ((this._arpVatId != value)) {
                    this.RaiseDataMemberChanging("ArpVatId");
                    this.ValidateProperty("ArpVatId", value);
                    this._arpVatId = value;
                    this.RaiseDataMemberChanged("ArpVatId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BankCd' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BankCd {
            get {
                return this._bankCd;
            }
            set {
                if ((this._bankCd != value)) {
                    this.RaiseDataMemberChanging("BankCd");
                    // Checks the Required and StringLength(10) attributes above. Null, an empty
                    // string, or a code of 11 or more characters fails here before anything is
                    // stored.
                    this.ValidateProperty("BankCd", value);
                    this._bankCd = value;
                    this.RaiseDataMemberChanged("BankCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BankCode' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BankCode {
            get {
                return this._bankCode;
            }
            set {
                if ((this._bankCode != value)) {
                    this.RaiseDataMemberChanging("BankCode");
                    // Limited to 10 characters like BankCd but without Required, so null and an
                    // empty string both pass validation.
                    this.ValidateProperty("BankCode", value);
                    this._bankCode = value;
                    this.RaiseDataMemberChanged("BankCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BankId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BankId {
            get {
                return this._bankId;
            }
            set {
                // The key setter raises no RaiseDataMemberChanging/Changed pair, only a
                // property-change notice, so assigning the key is not reported as an edit of a
                // data member.
                if ((this._bankId != value)) {
                    // This is where EditableAttribute(false, AllowInitialValue=true) applies: an
                    // initial value is accepted, while later changes to an existing key are not.
                    this.ValidateProperty("BankId", value);
                    this._bankId = value;
                    this.RaisePropertyChanged("BankId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BankNameId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BankNameId {
            get {
                return this._bankNameId;
            }
            set {
                // Same guard and sequence as the other nullable ids. No attribute restricts which
                // numbers are accepted.
                if ((this._bankNameId != value)) {
                    this.RaiseDataMemberChanging("BankNameId");
                    this.ValidateProperty("BankNameId", value);
                    this._bankNameId = value;
                    this.RaiseDataMemberChanged("BankNameId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BankRefferenceId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BankRefferenceId {
            get {
                return this._bankRefferenceId;
            }
            set {
                if ((this._bankRefferenceId != value)) {
                    this.RaiseDataMemberChanging("BankRefferenceId");
                    // Optional, with at most 10 characters. Longer text fails validation and
                    // leaves the old value in place.
                    this.ValidateProperty("BankRefferenceId", value);
                    this._bankRefferenceId = value;
                    this.RaiseDataMemberChanged("BankRefferenceId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BankStatementNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BankStatementNo {
            get {
                return this._bankStatementNo;
            }
            set {
                if ((this._bankStatementNo != value)) {
                    this.RaiseDataMemberChanging("BankStatementNo");
                    // No range attribute is declared, so zero and negative statement numbers pass
                    // validation as readily as positive ones.
                    this.ValidateProperty("BankStatementNo", value);
                    this._bankStatementNo = value;
                    this.RaiseDataMemberChanged("BankStatementNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BankTitle' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BankTitle {
            get {
                return this._bankTitle;
            }
            set {
                if ((this._bankTitle != value)) {
                    this.RaiseDataMemberChanging("BankTitle");
                    // Required with a 255-character limit, the longest string allowed on this
                    // entity. Null or empty text fails validation.
                    this.ValidateProperty("BankTitle", value);
                    this._bankTitle = value;
                    this.RaiseDataMemberChanged("BankTitle");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // A non-nullable int, so a new Bank starts at 0 and setting 0 again raises no
                // events.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                // Null means no currency id is set. It counts as different from any number,
                // including 0.
                if ((this._currencyId != value)) {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DateRule' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> DateRule {
            get {
                return this._dateRule;
            }
            set {
                // A bool? has three states, so null to false is a real change and raises both
                // notices.
                if ((this._dateRule != value)) {
                    this.RaiseDataMemberChanging("DateRule");
                    this.ValidateProperty("DateRule", value);
                    this._dateRule = value;
                    this.RaiseDataMemberChanged("DateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FromDateOffset' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FromDateOffset {
            get {
                return this._fromDateOffset;
            }
            set {
                // No range attribute is declared, so negative and positive offsets are both
                // accepted.
                if ((this._fromDateOffset != value)) {
                    this.RaiseDataMemberChanging("FromDateOffset");
                    this.ValidateProperty("FromDateOffset", value);
                    this._fromDateOffset = value;
                    this.RaiseDataMemberChanged("FromDateOffset");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IBAN' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IBAN {
            get {
                return this._iban;
            }
            set {
                if ((this._iban != value)) {
                    this.RaiseDataMemberChanging("IBAN");
                    // Only the 50-character limit is checked. Nothing on this property constrains
                    // the content or format of the text.
                    this.ValidateProperty("IBAN", value);
                    this._iban = value;
                    this.RaiseDataMemberChanged("IBAN");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsActive {
            get {
                return this._isActive;
            }
            set {
                // Three-state like DateRule: null to true, null to false and true to false each
                // count as a change.
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JournHdrId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> JournHdrId {
            get {
                return this._journHdrId;
            }
            set {
                // Optional id. Clearing it to null runs the full notice-and-validate sequence like
                // any other change.
                if ((this._journHdrId != value)) {
                    this.RaiseDataMemberChanging("JournHdrId");
                    this.ValidateProperty("JournHdrId", value);
                    this._journHdrId = value;
                    this.RaiseDataMemberChanged("JournHdrId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReconciliationAmount' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ReconciliationAmount {
            get {
                return this._reconciliationAmount;
            }
            set {
                // Decimal equality ignores scale, so replacing 10.5 with 10.50 is not a change:
                // nothing is raised and the field keeps the old 10.5.
                if ((this._reconciliationAmount != value)) {
                    this.RaiseDataMemberChanging("ReconciliationAmount");
                    this.ValidateProperty("ReconciliationAmount", value);
                    this._reconciliationAmount = value;
                    this.RaiseDataMemberChanged("ReconciliationAmount");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReconciliationDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ReconciliationDate {
            get {
                return this._reconciliationDate;
            }
            set {
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one only in its Kind is treated as unchanged, and the old Kind stays.
                if ((this._reconciliationDate != value)) {
                    this.RaiseDataMemberChanging("ReconciliationDate");
                    this.ValidateProperty("ReconciliationDate", value);
                    this._reconciliationDate = value;
                    this.RaiseDataMemberChanged("ReconciliationDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReconciliationDiff' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ReconciliationDiff {
            get {
                return this._reconciliationDiff;
            }
            set {
                // Stored as given. No code in this class derives it from ReconciliationAmount or
                // checks it against that amount.
                if ((this._reconciliationDiff != value)) {
                    this.RaiseDataMemberChanging("ReconciliationDiff");
                    this.ValidateProperty("ReconciliationDiff", value);
                    this._reconciliationDiff = value;
                    this.RaiseDataMemberChanged("ReconciliationDiff");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RegNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RegNo {
            get {
                return this._regNo;
            }
            set {
                if ((this._regNo != value)) {
                    this.RaiseDataMemberChanging("RegNo");
                    // Optional text of up to 50 characters. Exceeding that fails validation before
                    // the store.
                    this.ValidateProperty("RegNo", value);
                    this._regNo = value;
                    this.RaiseDataMemberChanged("RegNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SwiftBIC' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(11)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SwiftBIC {
            get {
                return this._swiftBIC;
            }
            set {
                if ((this._swiftBIC != value)) {
                    this.RaiseDataMemberChanging("SwiftBIC");
                    // StringLength(11) sets only a maximum, so an 8-character code passes as well
                    // as an 11-character one.
                    this.ValidateProperty("SwiftBIC", value);
                    this._swiftBIC = value;
                    this.RaiseDataMemberChanged("SwiftBIC");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ToDateOffset' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ToDateOffset {
            get {
                return this._toDateOffset;
            }
            set {
                // Validated on its own: nothing in this class checks how ToDateOffset relates to
                // FromDateOffset.
                if ((this._toDateOffset != value)) {
                    this.RaiseDataMemberChanging("ToDateOffset");
                    this.ValidateProperty("ToDateOffset", value);
                    this._toDateOffset = value;
                    this.RaiseDataMemberChanged("ToDateOffset");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UseAsCreditor' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseAsCreditor {
            get {
                return this._useAsCreditor;
            }
            set {
                // Plain bool comparison: toggling from false to true raises both notices, and
                // setting the same value raises none.
                if ((this._useAsCreditor != value)) {
                    this.RaiseDataMemberChanging("UseAsCreditor");
                    this.ValidateProperty("UseAsCreditor", value);
                    this._useAsCreditor = value;
                    this.RaiseDataMemberChanged("UseAsCreditor");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UseReconsiliation' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> UseReconsiliation {
            get {
                return this._useReconsiliation;
            }
            set {
                // Three-state flag whose setter follows the same sequence as IsActive and
                // DateRule.
                if ((this._useReconsiliation != value)) {
                    this.RaiseDataMemberChanging("UseReconsiliation");
                    this.ValidateProperty("UseReconsiliation", value);
                    this._useReconsiliation = value;
                    this.RaiseDataMemberChanged("UseReconsiliation");
                }
            }
        }
        
        /// <summary>
        /// The predicate the EntityRef uses to decide which ArpAccountData instance belongs to this
        /// Bank.
        /// </summary>
        private bool FilterArpAccountData(ArpAccountData entity) {
            global::System.Nullable<int> bankIdValue = entity.BankId;
            int thisBankId = this.BankId;
            // A match needs the related BankId to have a value equal to this BankId. For example,
            // a related null against this 0 gives 0 == 0 but HasValue is false, so there is no
            // match, while 5 against 5 matches.
            return ((bankIdValue.GetValueOrDefault() == thisBankId) 
                        && bankIdValue.HasValue);
        }
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object whose value is always the same for objects that have the same key.</returns>
        public override object GetIdentity() {
            // Returns the boxed int key, so Banks with the same BankId yield equal identities. New
            // instances that have not yet been given a key all yield 0.
            return this._bankId;
        }
    }
}
