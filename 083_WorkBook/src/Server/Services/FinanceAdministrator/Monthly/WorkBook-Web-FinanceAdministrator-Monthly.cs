/*
 * Defines five client-side entity types that the DomainServices client Entity base class tracks,
 * validates and identifies by key. Most data-member setters follow one sequence: return early when
 * the value is unchanged, call an optional Changing hook, notify the base class, validate against
 * the property's data annotations, store the field, notify again, and call an optional Changed
 * hook. Members marked RoundtripOriginal and ConcurrencyCheck keep their original values so they
 * can be sent back with updates. Currency and Emp also hold lazily created EntityRef associations;
 * their setters keep both ends and the shared key in step, and filter methods pick related
 * entities by comparing ids.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly {
    /// <summary>
    /// No summary available
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.Monthly")]
    public sealed partial class ConsolidationLedgerProposalsList : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// No summary available
        /// </summary>
        private int _consolidationJournalId;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private string _createdBy;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private global::System.Nullable<System.DateTime> _createdDate;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private string _currency;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private global::System.Nullable<System.DateTime> _fromDate;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private global::System.Nullable<int> _journalNumber;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private global::System.Nullable<int> _operatingCompId;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private string _operationCompanyName;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private global::System.Nullable<System.DateTime> _toDate;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ConsolidationLedgerProposalsList"/> class.
        /// </summary>
        public ConsolidationLedgerProposalsList() {
            // OnCreated is a partial method, so the call is removed unless some partial
            // declaration of this class implements it; an implementation runs after the field
            // initialisers, with every field still at its default (0 or null).
            this.OnCreated();
        }

        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int ConsolidationJournalId {
            get {
                return this._consolidationJournalId;
            }
            // The key is marked Identity and Editable(false, AllowInitialValue=true), so its value
            // is meant to come from the database or to be set once as an initial value, not edited
            // afterwards.
            set {
                // Assigning the value the field already holds does nothing: no validation and no
                // notification. For example, setting 42 twice runs the body only the first time.
                if ((this._consolidationJournalId != value)) {
                    // Validation runs before the field is written, so if ValidateProperty throws
                    // for a rejected value, the old id stays in place and no change notification
                    // goes out.
                    this.ValidateProperty("ConsolidationJournalId", value);
                    this._consolidationJournalId = value;
                    // Unlike the other setters in this class, this one raises only a plain
                    // property-changed notification and skips
                    // RaiseDataMemberChanging/RaiseDataMemberChanged, so the key change is
                    // announced without the data-member change calls that surround the other
                    // members.
                    this.RaisePropertyChanged("ConsolidationJournalId");
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string CreatedBy {
            get {
                return this._createdBy;
            }
            set {
                // String inequality compares contents, not references, so assigning an equal
                // string built elsewhere counts as no change. Changing between null and an empty
                // string does count as a change.
                if ((this._createdBy != value)) {
                    // The Changing hook receives the proposed value while the field still holds
                    // the old one. It is a partial method, so without an implementation the call
                    // and its argument evaluation are removed.
                    this.OnCreatedByChanging(value);
                    // RaiseDataMemberChanging must come before the field is written so the base
                    // class sees the member while it still holds its old value.
                    // RaiseDataMemberChanged after the write closes that pair.
                    this.RaiseDataMemberChanging("CreatedBy");
                    // CreatedBy is Required and limited to 255 characters, so null or a
                    // 256-character string is checked here, before the field changes.
                    this.ValidateProperty("CreatedBy", value);
                    this._createdBy = value;
                    this.RaiseDataMemberChanged("CreatedBy");
                    // The Changed hook runs last, after the new value is stored and the base class
                    // has been told, so an implementation reads the new value through the
                    // property.
                    this.OnCreatedByChanged();
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> CreatedDate {
            get {
                return this._createdDate;
            }
            set {
                // For Nullable<DateTime> the != operator is lifted: null versus a date counts as a
                // change, two nulls count as equal, and two dates compare by their DateTime value.
                if ((this._createdDate != value)) {
                    this.OnCreatedDateChanging(value);
                    this.RaiseDataMemberChanging("CreatedDate");
                    this.ValidateProperty("CreatedDate", value);
                    this._createdDate = value;
                    this.RaiseDataMemberChanged("CreatedDate");
                    this.OnCreatedDateChanged();
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string Currency {
            get {
                return this._currency;
            }
            set {
                // Currency is Required with a maximum length of 10, so a code longer than 10
                // characters or a null value goes to ValidateProperty before anything is stored.
                if ((this._currency != value)) {
                    this.OnCurrencyChanging(value);
                    this.RaiseDataMemberChanging("Currency");
                    this.ValidateProperty("Currency", value);
                    this._currency = value;
                    this.RaiseDataMemberChanged("Currency");
                    this.OnCurrencyChanged();
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> FromDate {
            get {
                return this._fromDate;
            }
            set {
                // FromDate and ToDate are validated each on its own by their annotations; neither
                // setter compares the two dates, so any ordering between them has to be checked by
                // callers.
                if ((this._fromDate != value)) {
                    this.OnFromDateChanging(value);
                    this.RaiseDataMemberChanging("FromDate");
                    this.ValidateProperty("FromDate", value);
                    this._fromDate = value;
                    this.RaiseDataMemberChanged("FromDate");
                    this.OnFromDateChanged();
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> JournalNumber {
            get {
                return this._journalNumber;
            }
            set {
                // JournalNumber is a nullable int, separate from the ConsolidationJournalId key;
                // clearing it to null is a change that runs the full notification sequence.
                if ((this._journalNumber != value)) {
                    this.OnJournalNumberChanging(value);
                    this.RaiseDataMemberChanging("JournalNumber");
                    this.ValidateProperty("JournalNumber", value);
                    this._journalNumber = value;
                    this.RaiseDataMemberChanged("JournalNumber");
                    this.OnJournalNumberChanged();
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> OperatingCompId {
            get {
                return this._operatingCompId;
            }
            set {
                // Here OperatingCompId is Nullable<int>, while ConsolidationOperatingComp declares
                // a member of the same name as a plain int, so copying between the two types must
                // deal with null.
                if ((this._operatingCompId != value)) {
                    this.OnOperatingCompIdChanging(value);
                    this.RaiseDataMemberChanging("OperatingCompId");
                    this.ValidateProperty("OperatingCompId", value);
                    this._operatingCompId = value;
                    this.RaiseDataMemberChanged("OperatingCompId");
                    this.OnOperatingCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string OperationCompanyName {
            get {
                return this._operationCompanyName;
            }
            set {
                // OperationCompanyName is Required but carries no StringLength attribute, so
                // validation rejects null or empty values but places no limit on length.
                if ((this._operationCompanyName != value)) {
                    this.OnOperationCompanyNameChanging(value);
                    this.RaiseDataMemberChanging("OperationCompanyName");
                    this.ValidateProperty("OperationCompanyName", value);
                    this._operationCompanyName = value;
                    this.RaiseDataMemberChanged("OperationCompanyName");
                    this.OnOperationCompanyNameChanged();
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> ToDate {
            get {
                return this._toDate;
            }
            set {
                // Follows the same sequence as FromDate. Setting ToDate back to null counts as a
                // change whenever a date was stored before.
                if ((this._toDate != value)) {
                    this.OnToDateChanging(value);
                    this.RaiseDataMemberChanging("ToDate");
                    this.ValidateProperty("ToDate", value);
                    this._toDate = value;
                    this.RaiseDataMemberChanged("ToDate");
                    this.OnToDateChanged();
                }
            }
        }

        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each property has a Changing hook that takes the proposed value and a Changed hook with
        /// no arguments. An implementation may live in another partial declaration of the class;
        /// otherwise the calls are removed.
        /// </summary>
        partial void OnConsolidationJournalIdChanged();
        partial void OnConsolidationJournalIdChanging(int value);
        partial void OnCreatedByChanged();
        partial void OnCreatedByChanging(string value);
        partial void OnCreatedDateChanged();
        partial void OnCreatedDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnCurrencyChanged();
        partial void OnCurrencyChanging(string value);
        partial void OnFromDateChanged();
        partial void OnFromDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnJournalNumberChanged();
        partial void OnJournalNumberChanging(global::System.Nullable<int> value);
        partial void OnOperatingCompIdChanged();
        partial void OnOperatingCompIdChanging(global::System.Nullable<int> value);
        partial void OnOperationCompanyNameChanged();
        partial void OnOperationCompanyNameChanging(string value);
        partial void OnToDateChanged();
        partial void OnToDateChanging(global::System.Nullable<System.DateTime> value);
        #endregion
        
        /// <summary>
        ///  Returns the value of the Id property
        /// </summary>
        public override object GetIdentity() {
            // Returns the key boxed as object, so two instances with the same
            // ConsolidationJournalId have equal identities for the base class even when they are
            // different objects.
            return _consolidationJournalId;
        }
    }
    
    /// <summary>
    /// No summary available
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.Monthly")]
    public sealed partial class ConsolidationOperatingComp : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// No summary available
        /// </summary>
        private int _compId;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private int _operatingCompId;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private int _recordId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ConsolidationOperatingComp"/> class.
        /// </summary>
        public ConsolidationOperatingComp() {
            // Runs the optional OnCreated hook after field initialisation; CompId, OperatingCompId
            // and RecordId all start at 0.
            this.OnCreated();
        }

        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // CompId and OperatingCompId are plain ints and take part in the concurrency
                // check, so their original values are kept for updates.
                if ((this._compId != value)) {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int OperatingCompId {
            get {
                return this._operatingCompId;
            }
            set {
                // Same sequence as CompId. Because the type is int, 0 is the only "unset" value
                // and cannot be told apart from a real id of 0.
                if ((this._operatingCompId != value)) {
                    this.OnOperatingCompIdChanging(value);
                    this.RaiseDataMemberChanging("OperatingCompId");
                    this.ValidateProperty("OperatingCompId", value);
                    this._operatingCompId = value;
                    this.RaiseDataMemberChanged("OperatingCompId");
                    this.OnOperatingCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                // RecordId is the key of this type. It is database-generated and not editable
                // beyond its initial value, so it normally changes only when the entity is created
                // or materialised.
                if ((this._recordId != value)) {
                    this.OnRecordIdChanging(value);
                    // Like the other key setters, this one calls its Changing hook and validates,
                    // but notifies only through RaisePropertyChanged rather than the data-member
                    // change pair.
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }

        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Hooks for the three members. For RecordId, the Changing hook runs before validation, so
        /// it sees values that ValidateProperty may still reject.
        /// </summary>
        partial void OnCompIdChanged();
        partial void OnCompIdChanging(int value);
        partial void OnOperatingCompIdChanged();
        partial void OnOperatingCompIdChanging(int value);
        partial void OnRecordIdChanged();
        partial void OnRecordIdChanging(int value);
        #endregion
        
        /// <summary>
        ///  Returns the value of the Id property
        /// </summary>
        public override object GetIdentity() {
            // The identity is RecordId, not CompId or OperatingCompId, so several records may
            // share the same pair of company ids and still be distinct entities.
            return _recordId;
        }
    }
    
    /// <summary>
    /// No summary available
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.Monthly")]
    public sealed partial class Currency : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// No summary available
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Bank> _bank;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private string _currencyFraction;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private string _currencyFractionPlural;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private int _currencyID;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private string _currencyName;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private string _currencyUnit;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private string _currencyUnitPlural;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private bool _isBlocked;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private string _isoCode;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private bool _isReportingCurrency;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private global::System.Nullable<int> _tmpImportId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Currency"/> class.
        /// </summary>
        public Currency() {
            // Only the OnCreated hook runs here; the Bank EntityRef is created lazily by the Bank
            // getter, not in the constructor.
            this.OnCreated();
        }

        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Bank_Currency", "CurrencyID", "CurrencyId", IsForeignKey=true)]
        public Bank Bank {
            // The Bank association is not a data member, so it is not serialised; it is resolved
            // from CurrencyID through the FilterBank predicate.
            get {
                // The EntityRef is created on first read, bound to this entity under the member
                // name "Bank" and to FilterBank, which it uses to pick the matching Bank.
                if ((this._bank == null)) {
                    this._bank = new global::System.ServiceModel.DomainServices.Client.EntityRef<Bank>(this, "Bank", this.FilterBank);
                }
                // Returns whatever entity the EntityRef resolves, which may be null when no loaded
                // Bank has a CurrencyId equal to this CurrencyID.
                return this._bank.Entity;
            }
            set {
                // Reading through the getter rather than the field ensures _bank has been created,
                // which the later writes to _bank.Entity depend on.
                Bank previous = this.Bank;
                // Reference comparison: assigning the same Bank object again does nothing, while
                // assigning a different object with equal values still runs the full update.
                if (!object.ReferenceEquals(previous, value)) {
                    // Validation of the new Bank happens before any link is broken, so if it
                    // throws, both the old association and CurrencyID stay as they were.
                    this.ValidateProperty("Bank", value);
                    // The old Bank is detached in two steps: this side's reference is cleared
                    // first, then the old Bank's back-reference is set to null so it no longer
                    // points here.
                    if ((previous != null)) {
                        this._bank.Entity = null;
                        previous.Currency = null;
                    }
                    // Sync the foreign key property
                    if ((value != null)) {
                        // The association maps this CurrencyID to the Bank's CurrencyId, so
                        // assigning a Bank rewrites this entity's own key. For example, a Bank
                        // with CurrencyId 7 makes CurrencyID 7, with its own change notifications.
                        this.CurrencyID = value.CurrencyId;
                    }
                    else {
                        // Clearing the association resets CurrencyID to 0, so FilterBank then
                        // matches only Banks whose CurrencyId is also 0.
                        this.CurrencyID = default(int);
                    }
                    // The new reference is stored only after CurrencyID has been synced, so the
                    // key and the referenced entity agree when the back-reference is set next.
                    this._bank.Entity = value;
                    if ((value != null)) {
                        // Setting the back-reference on the new Bank keeps both ends consistent;
                        // the Bank's own Currency setter takes care of that side.
                        value.Currency = this;
                    }
                    // Only a plain property-changed notification is raised for the association,
                    // because Bank is not a data member of this entity.
                    this.RaisePropertyChanged("Bank");
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CurrencyFraction {
            get {
                return this._currencyFraction;
            }
            set {
                // CurrencyFraction and the related unit and plural members are optional strings
                // limited to 50 characters each; null passes validation.
                if ((this._currencyFraction != value)) {
                    this.OnCurrencyFractionChanging(value);
                    this.RaiseDataMemberChanging("CurrencyFraction");
                    this.ValidateProperty("CurrencyFraction", value);
                    this._currencyFraction = value;
                    this.RaiseDataMemberChanged("CurrencyFraction");
                    this.OnCurrencyFractionChanged();
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CurrencyFractionPlural {
            get {
                return this._currencyFractionPlural;
            }
            set {
                if ((this._currencyFractionPlural != value)) {
                    this.OnCurrencyFractionPluralChanging(value);
                    this.RaiseDataMemberChanging("CurrencyFractionPlural");
                    this.ValidateProperty("CurrencyFractionPlural", value);
                    this._currencyFractionPlural = value;
                    this.RaiseDataMemberChanged("CurrencyFractionPlural");
                    this.OnCurrencyFractionPluralChanged();
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                // CurrencyID is both the key and the foreign key the Bank setter writes, so it
                // changes either directly or when a Bank is assigned. It is database-generated
                // but, unlike the other keys here, carries no Editable attribute.
                if ((this._currencyID != value)) {
                    this.OnCurrencyIDChanging(value);
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                    this.OnCurrencyIDChanged();
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CurrencyName {
            get {
                return this._currencyName;
            }
            set {
                // CurrencyName is Required with no length limit, and is one of the two parts
                // ToString joins.
                if ((this._currencyName != value)) {
                    this.OnCurrencyNameChanging(value);
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                    this.OnCurrencyNameChanged();
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CurrencyUnit {
            get {
                return this._currencyUnit;
            }
            set {
                if ((this._currencyUnit != value)) {
                    this.OnCurrencyUnitChanging(value);
                    this.RaiseDataMemberChanging("CurrencyUnit");
                    this.ValidateProperty("CurrencyUnit", value);
                    this._currencyUnit = value;
                    this.RaiseDataMemberChanged("CurrencyUnit");
                    this.OnCurrencyUnitChanged();
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CurrencyUnitPlural {
            get {
                return this._currencyUnitPlural;
            }
            set {
                if ((this._currencyUnitPlural != value)) {
                    this.OnCurrencyUnitPluralChanging(value);
                    this.RaiseDataMemberChanging("CurrencyUnitPlural");
                    this.ValidateProperty("CurrencyUnitPlural", value);
                    this._currencyUnitPlural = value;
                    this.RaiseDataMemberChanged("CurrencyUnitPlural");
                    this.OnCurrencyUnitPluralChanged();
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool IsBlocked {
            get {
                return this._isBlocked;
            }
            set {
                // For bool members the equality check means assigning the same flag again raises
                // nothing; only a real true/false switch runs the sequence.
                if ((this._isBlocked != value)) {
                    this.OnIsBlockedChanging(value);
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                    this.OnIsBlockedChanged();
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string IsoCode {
            get {
                return this._isoCode;
            }
            set {
                // IsoCode is optional but limited to 10 characters; it is the first part of the
                // ToString text.
                if ((this._isoCode != value)) {
                    this.OnIsoCodeChanging(value);
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                    this.OnIsoCodeChanged();
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool IsReportingCurrency {
            get {
                return this._isReportingCurrency;
            }
            set {
                // IsReportingCurrency is stored per entity; the setter does not look at other
                // Currency instances, so it does not stop more than one from being flagged.
                if ((this._isReportingCurrency != value)) {
                    this.OnIsReportingCurrencyChanging(value);
                    this.RaiseDataMemberChanging("IsReportingCurrency");
                    this.ValidateProperty("IsReportingCurrency", value);
                    this._isReportingCurrency = value;
                    this.RaiseDataMemberChanged("IsReportingCurrency");
                    this.OnIsReportingCurrencyChanged();
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> TmpImportId {
            get {
                return this._tmpImportId;
            }
            set {
                // TmpImportId is a nullable int that takes part in the concurrency check like the
                // other members.
                if ((this._tmpImportId != value)) {
                    this.OnTmpImportIdChanging(value);
                    this.RaiseDataMemberChanging("TmpImportId");
                    this.ValidateProperty("TmpImportId", value);
                    this._tmpImportId = value;
                    this.RaiseDataMemberChanged("TmpImportId");
                    this.OnTmpImportIdChanged();
                }
            }
        }

        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// No hooks are declared for the Bank association; its setter calls none and relies on the
        /// CurrencyID hooks firing when the key is synced.
        /// </summary>
        partial void OnCurrencyFractionChanged();
        partial void OnCurrencyFractionChanging(string value);
        partial void OnCurrencyFractionPluralChanged();
        partial void OnCurrencyFractionPluralChanging(string value);
        partial void OnCurrencyIDChanged();
        partial void OnCurrencyIDChanging(int value);
        partial void OnCurrencyNameChanged();
        partial void OnCurrencyNameChanging(string value);
        partial void OnCurrencyUnitChanged();
        partial void OnCurrencyUnitChanging(string value);
        partial void OnCurrencyUnitPluralChanged();
        partial void OnCurrencyUnitPluralChanging(string value);
        partial void OnIsBlockedChanged();
        partial void OnIsBlockedChanging(bool value);
        partial void OnIsoCodeChanged();
        partial void OnIsoCodeChanging(string value);
        partial void OnIsReportingCurrencyChanged();
        partial void OnIsReportingCurrencyChanging(bool value);
        partial void OnTmpImportIdChanged();
        partial void OnTmpImportIdChanging(global::System.Nullable<int> value);
        #endregion
        
        
        /// <summary>
        ///  Check for entity equality using Id property, not reference
        /// </summary>
        private bool FilterBank(Bank entity) {
            // EntityRef calls this for each candidate Bank and keeps the one whose CurrencyId
            // equals this CurrencyID. For example, with CurrencyID 3, a Bank with CurrencyId 3
            // matches and one with 4 does not.
            return (entity.CurrencyId == this.CurrencyID);
        }

        /// <summary>
        ///  Returns the value of the Id property
        /// </summary>
        public override object GetIdentity() {
            // The identity is the boxed CurrencyID, so assigning a Bank that rewrites CurrencyID
            // also changes this entity's identity.
            return _currencyID;
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
		public override string ToString()
		{
			// String concatenation turns null into empty text: "EUR" and "Euro" give "EUR - Euro",
			// and two nulls give " - ".
			return IsoCode + " - " + CurrencyName;
		}
    }
    
    /// <summary>
    /// No summary available
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.Monthly")]
    public sealed partial class Emp : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// No summary available
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ABRBankStatementImport> _aBRBankStatementImport;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<BankReconciliationHdr> _bankReconciliationHdr;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private int _compId;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private int _empId;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private string _empName;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Emp"/> class.
        /// </summary>
        public Emp() {
            // Both EntityRefs start null and are created on first access to their properties.
            this.OnCreated();
        }

        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ABRBankStatementImport_Emp", "EmpId", "EmpId", IsForeignKey=true)]
        public ABRBankStatementImport ABRBankStatementImport {
            // Both associations on this type are foreign-key associations on EmpId, the same
            // member that serves as the key.
            get {
                if ((this._aBRBankStatementImport == null)) {
                    // Created lazily with FilterABRBankStatementImport, which matches the related
                    // entity by EmpId.
                    this._aBRBankStatementImport = new global::System.ServiceModel.DomainServices.Client.EntityRef<ABRBankStatementImport>(this, "ABRBankStatementImport", this.FilterABRBankStatementImport);
                }
                return this._aBRBankStatementImport.Entity;
            }
            set {
                // Reading the property first forces the EntityRef to exist before its Entity is
                // written below.
                ABRBankStatementImport previous = this.ABRBankStatementImport;
                if (!object.ReferenceEquals(previous, value)) {
                    this.ValidateProperty("ABRBankStatementImport", value);
                    if ((previous != null)) {
                        this._aBRBankStatementImport.Entity = null;
                        previous.Emp = null;
                    }
                    // Sync the foreign key property
                    if ((value != null)) {
                        // Assigning an ABRBankStatementImport copies its EmpId into this entity's
                        // key, so the entity's identity follows the assigned import.
                        this.EmpId = value.EmpId;
                    }
                    else {
                        // Clearing the association sets EmpId to 0, which also changes what
                        // FilterBankReconciliationHdr matches, since both filters compare against
                        // the same EmpId.
                        this.EmpId = default(int);
                    }
                    this._aBRBankStatementImport.Entity = value;
                    if ((value != null)) {
                        // The new entity's Emp back-reference is set only after EmpId and the
                        // reference are stored, so both ends agree.
                        value.Emp = this;
                    }
                    this.RaisePropertyChanged("ABRBankStatementImport");
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("BankReconciliationHdr_Emp", "EmpId", "EmpId", IsForeignKey=true)]
        public BankReconciliationHdr BankReconciliationHdr {
            get {
                if ((this._bankReconciliationHdr == null)) {
                    // Same lazy creation as ABRBankStatementImport, with
                    // FilterBankReconciliationHdr as the matching predicate.
                    this._bankReconciliationHdr = new global::System.ServiceModel.DomainServices.Client.EntityRef<BankReconciliationHdr>(this, "BankReconciliationHdr", this.FilterBankReconciliationHdr);
                }
                return this._bankReconciliationHdr.Entity;
            }
            set {
                BankReconciliationHdr previous = this.BankReconciliationHdr;
                if (!object.ReferenceEquals(previous, value)) {
                    this.ValidateProperty("BankReconciliationHdr", value);
                    if ((previous != null)) {
                        this._bankReconciliationHdr.Entity = null;
                        previous.Emp = null;
                    }
                    // Sync the foreign key property
                    if ((value != null)) {
                        // This setter writes the same EmpId as the ABRBankStatementImport setter.
                        // Assigning a header with EmpId 5 after an import with EmpId 9 leaves
                        // EmpId at 5, so the import filter then looks for 5.
                        this.EmpId = value.EmpId;
                    }
                    else {
                        this.EmpId = default(int);
                    }
                    this._bankReconciliationHdr.Entity = value;
                    if ((value != null)) {
                        value.Emp = this;
                    }
                    this.RaisePropertyChanged("BankReconciliationHdr");
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // CompId is a plain int data member that takes part in the concurrency check; no
                // association here depends on it.
                if ((this._compId != value)) {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                // EmpId is the key but is neither database-generated nor marked non-editable, so
                // it goes through the full data-member change sequence, including when either
                // association setter rewrites it.
                if ((this._empId != value)) {
                    this.OnEmpIdChanging(value);
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                // EmpName is Required and limited to 255 characters; an empty or overlong name is
                // checked by ValidateProperty before it is stored.
                if ((this._empName != value)) {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }

        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// No hooks are declared for the two associations; changes to them surface through the
        /// EmpId hooks when the key is synced.
        /// </summary>
        partial void OnCompIdChanged();
        partial void OnCompIdChanging(int value);
        partial void OnEmpIdChanged();
        partial void OnEmpIdChanging(int value);
        partial void OnEmpNameChanged();
        partial void OnEmpNameChanging(string value);
        #endregion
        
        
        /// <summary>
        ///  Check for entity equality using Id property, not reference
        /// </summary>
        private bool FilterABRBankStatementImport(ABRBankStatementImport entity) {
            // Match by id rather than by reference: any loaded ABRBankStatementImport whose EmpId
            // equals this EmpId qualifies.
            return (entity.EmpId == this.EmpId);
        }
        
        /// <summary>
        ///  Check for entity equality using Id property, not reference
        /// </summary>
        private bool FilterBankReconciliationHdr(BankReconciliationHdr entity) {
            // Uses the same EmpId comparison as the import filter, so both associations resolve
            // against one key value.
            return (entity.EmpId == this.EmpId);
        }

        /// <summary>
        ///  Returns the value of the Id property
        /// </summary>
        public override object GetIdentity() {
            // Returns the boxed EmpId; because the association setters can rewrite EmpId, this
            // identity can change after construction.
            return _empId;
        }
    }
    
    /// <summary>
    /// No summary available
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.Monthly")]
    public sealed partial class Employee : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// No summary available
        /// </summary>
        private int _empId;
        
        /// <summary>
        /// No summary available
        /// </summary>
        private string _empName;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Employee"/> class.
        /// </summary>
        public Employee() {
            // Runs only the optional OnCreated hook. This type has no associations, so there is no
            // EntityRef to set up.
            this.OnCreated();
        }

        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                // Unlike Emp.EmpId, this key is marked Editable(false, AllowInitialValue=true), so
                // it is expected to be set once as an initial value.
                if ((this._empId != value)) {
                    this.OnEmpIdChanging(value);
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    // Like the other key setters marked non-editable, this one notifies only
                    // through RaisePropertyChanged, without the data-member change pair that
                    // EmpName uses.
                    this.RaisePropertyChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// No summary available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                // Same Required and 255-character rules as Emp.EmpName, applied by
                // ValidateProperty before the field changes.
                if ((this._empName != value)) {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }

        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Hooks for the two members. For EmpId, the Changing hook runs before validation, so it
        /// may see a value that is then rejected.
        /// </summary>
        partial void OnEmpIdChanged();
        partial void OnEmpIdChanging(int value);
        partial void OnEmpNameChanged();
        partial void OnEmpNameChanging(string value);
        #endregion
        
        /// <summary>
        ///  Returns the value of the Id property
        /// </summary>
        public override object GetIdentity() {
            // The identity is the boxed EmpId, so an Employee and an Emp with the same number are
            // still separate entity types.
            return _empId;
        }
    }
}
