/*
 * Four client-side entity types built on the RIA Services Entity base, each holding a flat set of
 * integer ids, nullable amounts, dates and strings that a domain service exchanges with the
 * client. Every ordinary property setter runs the same steps: compare with the stored value, raise
 * the data-member-changing notice, validate the incoming value against the property's annotations,
 * store it, then raise the data-member-changed notice. Key properties skip the changing/changed
 * pair and raise only a plain property-changed notice after validating and storing. Each class
 * overrides GetIdentity to return the backing field of its key property, and the framework uses
 * that value to tell instances apart.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// The data contract namespace has to match the namespace the service side serializes this type
    /// under, or the serializer will not match incoming payloads to this class. The string is split
    /// across two literals that are joined at compile time, so the split itself has no effect on
    /// the value.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdmi" +
        "nistrator.Monthly")]
    public sealed class ConsolidationJournal : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing field for CompId. As a plain int it reads 0 until the setter runs, whether from
        /// user code or from deserialization through the DataMember property.
        /// </summary>
        private int _compId;
        
        /// <summary>
        /// Plain int like CompId, so an unset currency id reads 0 rather than null.
        /// </summary>
        private int _consolidationCurrencyId;
        
        /// <summary>
        /// Backing field for the key property. GetIdentity reads it directly, so it is never routed
        /// through the setter's notices.
        /// </summary>
        private int _consolidationJournalId;
        
        /// <summary>
        /// Nullable fields such as this one default to null. The lifted != in their setters treats
        /// null against null as no change.
        /// </summary>
        private System.Nullable<int> _fromFinPeriodId;
        
        private System.Nullable<int> _journalNumber;
        
        private System.Nullable<int> _toFinPeriodId;
        
        private System.Nullable<System.DateTime> _transactionDate;
        
        private System.Nullable<int> _transactionResourceId;
        
        /// <summary>
        /// DataMember puts the property in the serialized contract. RoundtripOriginal asks the
        /// framework to send the original value back alongside updates, and ConcurrencyCheck marks
        /// the property for optimistic concurrency comparison on the server.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // The equality guard makes assigning the current value a no-op, with no notices
                // and no validation. For example, setting CompId to 5 when it already holds 5
                // returns at once, so nothing downstream sees a write.
                if ((this._compId != value)) {
                    // The changing notice comes before the field is overwritten, so the base class
                    // sees the entity in its pre-change state. Moving it after the assignment
                    // would let the new value appear as the pre-change one.
                    this.RaiseDataMemberChanging("CompId");
                    // Validation runs on the incoming value before it is stored, so the property's
                    // annotations are checked against what is about to be written, not against
                    // what is already there.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    // Raised only after the store, this closes the pair opened by
                    // RaiseDataMemberChanging above. Listeners reading the property at this point
                    // see the new value.
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Same attribute set and setter sequence as CompId. The value is a non-nullable int, so it
        /// can never be cleared to null, only set to another number.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ConsolidationCurrencyId {
            get {
                return this._consolidationCurrencyId;
            }
            set {
                if ((this._consolidationCurrencyId != value)) {
                    this.RaiseDataMemberChanging("ConsolidationCurrencyId");
                    this.ValidateProperty("ConsolidationCurrencyId", value);
                    this._consolidationCurrencyId = value;
                    this.RaiseDataMemberChanged("ConsolidationCurrencyId");
                }
            }
        }
        
        /// <summary>
        /// Key makes this the identity member. Editable(false, AllowInitialValue=true) permits an
        /// initial assignment but not later edits, and DatabaseGenerated Identity marks the value
        /// as produced by the store rather than supplied by the client.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ConsolidationJournalId {
            get {
                return this._consolidationJournalId;
            }
            set {
                // Unlike the other setters, this one skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged. It raises only a plain property-changed notice after
                // storing, so a key assignment does not take the data-member change path the other
                // properties use.
                if ((this._consolidationJournalId != value)) {
                    // Validation still runs before the store, as in the ordinary setters.
                    this.ValidateProperty("ConsolidationJournalId", value);
                    this._consolidationJournalId = value;
                    this.RaisePropertyChanged("ConsolidationJournalId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> FromFinPeriodId {
            get {
                return this._fromFinPeriodId;
            }
            set {
                // For Nullable<int> the lifted != compares both presence and value. Null against
                // null is equal and skips everything, while null against 3, or 3 against null,
                // counts as a change and runs the full sequence.
                if ((this._fromFinPeriodId != value)) {
                    this.RaiseDataMemberChanging("FromFinPeriodId");
                    this.ValidateProperty("FromFinPeriodId", value);
                    this._fromFinPeriodId = value;
                    this.RaiseDataMemberChanged("FromFinPeriodId");
                }
            }
        }
        
        /// <summary>
        /// Nullable like the period ids, so a journal can exist with no number. Writing null over
        /// null raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> JournalNumber {
            get {
                return this._journalNumber;
            }
            set {
                if ((this._journalNumber != value)) {
                    this.RaiseDataMemberChanging("JournalNumber");
                    this.ValidateProperty("JournalNumber", value);
                    this._journalNumber = value;
                    this.RaiseDataMemberChanged("JournalNumber");
                }
            }
        }
        
        /// <summary>
        /// Nothing in this class ties ToFinPeriodId to FromFinPeriodId. Each is validated on its
        /// own by ValidateProperty, so an ordering between them is not enforced here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ToFinPeriodId {
            get {
                return this._toFinPeriodId;
            }
            set {
                if ((this._toFinPeriodId != value)) {
                    this.RaiseDataMemberChanging("ToFinPeriodId");
                    this.ValidateProperty("ToFinPeriodId", value);
                    this._toFinPeriodId = value;
                    this.RaiseDataMemberChanged("ToFinPeriodId");
                }
            }
        }
        
        /// <summary>
        /// DateTime equality compares ticks only and ignores DateTimeKind. Assigning a value that
        /// differs only in Kind from the stored one is treated as unchanged and raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> TransactionDate {
            get {
                return this._transactionDate;
            }
            set {
                // Same lifted comparison as the int ids. Null against a date is a change, and a
                // date against the same ticks is not.
                if ((this._transactionDate != value)) {
                    this.RaiseDataMemberChanging("TransactionDate");
                    this.ValidateProperty("TransactionDate", value);
                    this._transactionDate = value;
                    this.RaiseDataMemberChanged("TransactionDate");
                }
            }
        }
        
        /// <summary>
        /// Another optional reference id with the standard setter sequence. Null is a legal value
        /// and passes validation, since no Required attribute is present.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> TransactionResourceId {
            get {
                return this._transactionResourceId;
            }
            set {
                if ((this._transactionResourceId != value)) {
                    this.RaiseDataMemberChanging("TransactionResourceId");
                    this.ValidateProperty("TransactionResourceId", value);
                    this._transactionResourceId = value;
                    this.RaiseDataMemberChanged("TransactionResourceId");
                }
            }
        }
        
        /// <summary>
        /// Returns the value of the key for the current entity instance.
        /// </summary>
        /// <returns>An object that represents the key for the current entity.</returns>
        public override object GetIdentity() {
            // Returns the boxed backing field rather than reading the property, so asking for
            // identity raises no notices. An instance whose key was never assigned reports 0.
            return this._consolidationJournalId;
        }
    }
    
    /// <summary>
    /// Uses the same contract namespace as the other three types, so all four have to stay aligned
    /// with the service side together.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdmi" +
        "nistrator.Monthly")]
    public sealed class ConsolidationJournalPosting : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Declared as Nullable&lt;int&gt; while the property below uses int?. Both spellings name
        /// the same type.
        /// </summary>
        private System.Nullable<int> _consolidationAccountId;
        
        private System.Nullable<decimal> _consolidationAmount;
        
        private int _consolidationCurrencyId;
        
        private System.Nullable<int> _consolidationJournalAggregationId;
        
        /// <summary>
        /// A plain int, so every posting carries some journal id value, 0 if never set. The
        /// nullable references around it can be absent.
        /// </summary>
        private int _consolidationJournalId;
        
        /// <summary>
        /// Backing field for this type's key, read by GetIdentity.
        /// </summary>
        private int _consolidationJournalPostingId;
        
        private System.Nullable<int> _consolidationPostId;
        
        private System.Nullable<int> _operatingAccountId;
        
        private System.Nullable<decimal> _operatingAmount;
        
        /// <summary>
        /// Plain int, unlike the nullable ConsolidationPostId, so the operating post id cannot be
        /// null on this type.
        /// </summary>
        private int _operatingPostId;
        
        private System.Nullable<System.DateTime> _postDate;
        
        /// <summary>
        /// int? is shorthand for System.Nullable&lt;int&gt;, so this property has the same type and
        /// comparison behaviour as the other nullable ids.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? ConsolidationAccountId {
            get {
                return this._consolidationAccountId;
            }
            set {
                if ((this._consolidationAccountId != value)) {
                    this.RaiseDataMemberChanging("ConsolidationAccountId");
                    this.ValidateProperty("ConsolidationAccountId", value);
                    this._consolidationAccountId = value;
                    this.RaiseDataMemberChanged("ConsolidationAccountId");
                }
            }
        }
        
        /// <summary>
        /// Decimal equality ignores scale, so 1.0m and 1.00m compare equal. Writing one over the
        /// other raises no notices and keeps the stored scale.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> ConsolidationAmount {
            get {
                return this._consolidationAmount;
            }
            set {
                // Lifted decimal comparison: null against 0m is unequal, so setting zero where
                // nothing was stored runs the full sequence.
                if ((this._consolidationAmount != value)) {
                    this.RaiseDataMemberChanging("ConsolidationAmount");
                    this.ValidateProperty("ConsolidationAmount", value);
                    this._consolidationAmount = value;
                    this.RaiseDataMemberChanged("ConsolidationAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ConsolidationCurrencyId {
            get {
                return this._consolidationCurrencyId;
            }
            set {
                if ((this._consolidationCurrencyId != value)) {
                    this.RaiseDataMemberChanging("ConsolidationCurrencyId");
                    this.ValidateProperty("ConsolidationCurrencyId", value);
                    this._consolidationCurrencyId = value;
                    this.RaiseDataMemberChanged("ConsolidationCurrencyId");
                }
            }
        }
        
        /// <summary>
        /// Nullable on this type, while the two detail types below declare a property of the same
        /// name as a plain int.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ConsolidationJournalAggregationId {
            get {
                return this._consolidationJournalAggregationId;
            }
            set {
                if ((this._consolidationJournalAggregationId != value)) {
                    this.RaiseDataMemberChanging("ConsolidationJournalAggregationId");
                    this.ValidateProperty("ConsolidationJournalAggregationId", value);
                    this._consolidationJournalAggregationId = value;
                    this.RaiseDataMemberChanged("ConsolidationJournalAggregationId");
                }
            }
        }
        
        /// <summary>
        /// Not the key here, so unlike the journal's own id this property goes through the full
        /// changing, validate, changed sequence.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ConsolidationJournalId {
            get {
                return this._consolidationJournalId;
            }
            set {
                if ((this._consolidationJournalId != value)) {
                    this.RaiseDataMemberChanging("ConsolidationJournalId");
                    this.ValidateProperty("ConsolidationJournalId", value);
                    this._consolidationJournalId = value;
                    this.RaiseDataMemberChanged("ConsolidationJournalId");
                }
            }
        }
        
        /// <summary>
        /// Same key attribute set as the journal's id. This value, not ConsolidationJournalId,
        /// identifies a posting.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ConsolidationJournalPostingId {
            get {
                return this._consolidationJournalPostingId;
            }
            set {
                // Key setter: validate, store, then a plain property-changed notice, with no
                // data-member changing or changed pair.
                if ((this._consolidationJournalPostingId != value)) {
                    this.ValidateProperty("ConsolidationJournalPostingId", value);
                    this._consolidationJournalPostingId = value;
                    this.RaisePropertyChanged("ConsolidationJournalPostingId");
                }
            }
        }
        
        /// <summary>
        /// Optional, so a posting can exist before this reference is filled in. Null passes
        /// validation because no Required attribute is present.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ConsolidationPostId {
            get {
                return this._consolidationPostId;
            }
            set {
                if ((this._consolidationPostId != value)) {
                    this.RaiseDataMemberChanging("ConsolidationPostId");
                    this.ValidateProperty("ConsolidationPostId", value);
                    this._consolidationPostId = value;
                    this.RaiseDataMemberChanged("ConsolidationPostId");
                }
            }
        }
        
        /// <summary>
        /// Nullable account id. Same lifted comparison and setter sequence as
        /// ConsolidationAccountId.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> OperatingAccountId {
            get {
                return this._operatingAccountId;
            }
            set {
                if ((this._operatingAccountId != value)) {
                    this.RaiseDataMemberChanging("OperatingAccountId");
                    this.ValidateProperty("OperatingAccountId", value);
                    this._operatingAccountId = value;
                    this.RaiseDataMemberChanged("OperatingAccountId");
                }
            }
        }
        
        /// <summary>
        /// Paired in shape with ConsolidationAmount. Both are independent nullable decimals, and
        /// nothing in this class checks one against the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> OperatingAmount {
            get {
                return this._operatingAmount;
            }
            set {
                if ((this._operatingAmount != value)) {
                    this.RaiseDataMemberChanging("OperatingAmount");
                    this.ValidateProperty("OperatingAmount", value);
                    this._operatingAmount = value;
                    this.RaiseDataMemberChanged("OperatingAmount");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int with the full setter sequence. Writing 0 over an unset field is a
        /// no-op, because the field already reads 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int OperatingPostId {
            get {
                return this._operatingPostId;
            }
            set {
                if ((this._operatingPostId != value)) {
                    this.RaiseDataMemberChanging("OperatingPostId");
                    this.ValidateProperty("OperatingPostId", value);
                    this._operatingPostId = value;
                    this.RaiseDataMemberChanged("OperatingPostId");
                }
            }
        }
        
        /// <summary>
        /// Optional date. As with TransactionDate, a value differing only in DateTimeKind counts as
        /// unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> PostDate {
            get {
                return this._postDate;
            }
            set {
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        /// <summary>
        /// Returns the value of the key for the current entity instance.
        /// </summary>
        /// <returns>An object that represents the key for the current entity.</returns>
        public override object GetIdentity() {
            // Boxes the posting id. An instance whose key was never set reports 0.
            return this._consolidationJournalPostingId;
        }
    }
    
    /// <summary>
    /// Holds a mix of ids and display strings. Its key is the posting id, as on
    /// ConsolidationJournalPosting.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdmi" +
        "nistrator.Monthly")]
    public sealed class ConsolidationLedgerAggregationDetails : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// String fields default to null. The string != operator compares contents ordinally, so
        /// assigning a different string instance with the same text counts as unchanged.
        /// </summary>
        private string _consolidationAccount;
        
        private System.Nullable<decimal> _consolidationAmount;
        
        /// <summary>
        /// A plain int here, whereas the posting type holds the same-named value as nullable.
        /// </summary>
        private int _consolidationJournalAggregationId;
        
        private int _consolidationJournalId;
        
        private int _consolidationJournalPostingId;
        
        /// <summary>
        /// Backs the Currency property, which is the only property in this class marked Required.
        /// </summary>
        private string _currency;
        
        private string _operatingAccount;
        
        private System.Nullable<decimal> _operatingAmount;
        
        /// <summary>
        /// Nullable here, unlike the non-nullable OperatingPostId on the posting type.
        /// </summary>
        private System.Nullable<int> _operatingPostId;
        
        private System.Nullable<System.DateTime> _postDate;
        
        /// <summary>
        /// StringLength(255) is checked by ValidateProperty in the setter. Null passes it, and with
        /// no Required attribute null is allowed.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ConsolidationAccount {
            get {
                return this._consolidationAccount;
            }
            set {
                // Ordinal string comparison: "A1" over "a1" is a change and runs the full
                // sequence.
                if ((this._consolidationAccount != value)) {
                    this.RaiseDataMemberChanging("ConsolidationAccount");
                    this.ValidateProperty("ConsolidationAccount", value);
                    this._consolidationAccount = value;
                    this.RaiseDataMemberChanged("ConsolidationAccount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> ConsolidationAmount {
            get {
                return this._consolidationAmount;
            }
            set {
                if ((this._consolidationAmount != value)) {
                    this.RaiseDataMemberChanging("ConsolidationAmount");
                    this.ValidateProperty("ConsolidationAmount", value);
                    this._consolidationAmount = value;
                    this.RaiseDataMemberChanged("ConsolidationAmount");
                }
            }
        }
        
        /// <summary>
        /// Carries DatabaseGenerated Identity but not Key, so it takes the full data-member change
        /// path. Identity for this type comes from ConsolidationJournalPostingId below.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ConsolidationJournalAggregationId {
            get {
                return this._consolidationJournalAggregationId;
            }
            set {
                if ((this._consolidationJournalAggregationId != value)) {
                    this.RaiseDataMemberChanging("ConsolidationJournalAggregationId");
                    this.ValidateProperty("ConsolidationJournalAggregationId", value);
                    this._consolidationJournalAggregationId = value;
                    this.RaiseDataMemberChanged("ConsolidationJournalAggregationId");
                }
            }
        }
        
        /// <summary>
        /// An ordinary member here, with the same changing, validate, changed sequence.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ConsolidationJournalId {
            get {
                return this._consolidationJournalId;
            }
            set {
                if ((this._consolidationJournalId != value)) {
                    this.RaiseDataMemberChanging("ConsolidationJournalId");
                    this.ValidateProperty("ConsolidationJournalId", value);
                    this._consolidationJournalId = value;
                    this.RaiseDataMemberChanged("ConsolidationJournalId");
                }
            }
        }
        
        /// <summary>
        /// The Key for this type. Editable(false, AllowInitialValue=true) permits only an initial
        /// assignment.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ConsolidationJournalPostingId {
            get {
                return this._consolidationJournalPostingId;
            }
            set {
                // Key setter without the data-member changing or changed pair. It raises only a
                // plain property-changed notice after storing.
                if ((this._consolidationJournalPostingId != value)) {
                    this.ValidateProperty("ConsolidationJournalPostingId", value);
                    this._consolidationJournalPostingId = value;
                    this.RaisePropertyChanged("ConsolidationJournalPostingId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null, an empty string and a whitespace-only string, and
        /// StringLength(50) caps the length. For example, "USD" passes, while "" or a 51-character
        /// string fails validation in the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Currency {
            get {
                return this._currency;
            }
            set {
                // The guard runs before validation, so assigning the same invalid text already
                // stored is skipped and not re-validated.
                if ((this._currency != value)) {
                    this.RaiseDataMemberChanging("Currency");
                    this.ValidateProperty("Currency", value);
                    this._currency = value;
                    this.RaiseDataMemberChanged("Currency");
                }
            }
        }
        
        /// <summary>
        /// Same 255-character limit as ConsolidationAccount, and null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string OperatingAccount {
            get {
                return this._operatingAccount;
            }
            set {
                if ((this._operatingAccount != value)) {
                    this.RaiseDataMemberChanging("OperatingAccount");
                    this.ValidateProperty("OperatingAccount", value);
                    this._operatingAccount = value;
                    this.RaiseDataMemberChanged("OperatingAccount");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal. Scale-insensitive equality applies as for ConsolidationAmount.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> OperatingAmount {
            get {
                return this._operatingAmount;
            }
            set {
                if ((this._operatingAmount != value)) {
                    this.RaiseDataMemberChanging("OperatingAmount");
                    this.ValidateProperty("OperatingAmount", value);
                    this._operatingAmount = value;
                    this.RaiseDataMemberChanged("OperatingAmount");
                }
            }
        }
        
        /// <summary>
        /// Nullable operating post id. Null against a number counts as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> OperatingPostId {
            get {
                return this._operatingPostId;
            }
            set {
                if ((this._operatingPostId != value)) {
                    this.RaiseDataMemberChanging("OperatingPostId");
                    this.ValidateProperty("OperatingPostId", value);
                    this._operatingPostId = value;
                    this.RaiseDataMemberChanged("OperatingPostId");
                }
            }
        }
        
        /// <summary>
        /// Optional date, compared by ticks only in the setter guard.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> PostDate {
            get {
                return this._postDate;
            }
            set {
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        /// <summary>
        /// Returns the value of the key for the current entity instance.
        /// </summary>
        /// <returns>An object that represents the key for the current entity.</returns>
        public override object GetIdentity() {
            // Boxes the posting id, matching the Key attribute on ConsolidationJournalPostingId.
            return this._consolidationJournalPostingId;
        }
    }
    
    /// <summary>
    /// The only type here whose identity is ConsolidationJournalAggregationId rather than a journal
    /// or posting id.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdmi" +
        "nistrator.Monthly")]
    public sealed class ConsolidationLedgerProposalDetails : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// A single nullable amount, where the other detail type holds separate operating and
        /// consolidation amounts.
        /// </summary>
        private System.Nullable<decimal> _amount;
        
        private string _consolidationAccount;
        
        /// <summary>
        /// Backing field for this type's key, read by GetIdentity.
        /// </summary>
        private int _consolidationJournalAggregationId;
        
        private int _consolidationJournalId;
        
        /// <summary>
        /// Nullable, so a row can lack a post reference.
        /// </summary>
        private System.Nullable<int> _consolidationPostId;
        
        private string _currency;
        
        private System.Nullable<int> _journalNumber;
        
        private System.Nullable<System.DateTime> _postDate;
        
        /// <summary>
        /// Standard setter sequence. Decimal equality ignores scale, so 2.50m over 2.5m raises
        /// nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amount {
            get {
                return this._amount;
            }
            set {
                if ((this._amount != value)) {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) without Required, so null is accepted and only the length is
        /// validated.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ConsolidationAccount {
            get {
                return this._consolidationAccount;
            }
            set {
                if ((this._consolidationAccount != value)) {
                    this.RaiseDataMemberChanging("ConsolidationAccount");
                    this.ValidateProperty("ConsolidationAccount", value);
                    this._consolidationAccount = value;
                    this.RaiseDataMemberChanged("ConsolidationAccount");
                }
            }
        }
        
        /// <summary>
        /// Attribute order differs from the other key properties, but the set is the same: Key,
        /// Editable with initial value allowed, ConcurrencyCheck, RoundtripOriginal and
        /// DatabaseGenerated Identity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ConsolidationJournalAggregationId {
            get {
                return this._consolidationJournalAggregationId;
            }
            set {
                // Key setter: no data-member changing or changed pair, only a plain
                // property-changed notice after validation and store.
                if ((this._consolidationJournalAggregationId != value)) {
                    this.ValidateProperty("ConsolidationJournalAggregationId", value);
                    this._consolidationJournalAggregationId = value;
                    this.RaisePropertyChanged("ConsolidationJournalAggregationId");
                }
            }
        }
        
        /// <summary>
        /// A plain int and not the key on this type, so it runs the full data-member change
        /// sequence.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ConsolidationJournalId {
            get {
                return this._consolidationJournalId;
            }
            set {
                if ((this._consolidationJournalId != value)) {
                    this.RaiseDataMemberChanging("ConsolidationJournalId");
                    this.ValidateProperty("ConsolidationJournalId", value);
                    this._consolidationJournalId = value;
                    this.RaiseDataMemberChanged("ConsolidationJournalId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ConsolidationPostId {
            get {
                return this._consolidationPostId;
            }
            set {
                if ((this._consolidationPostId != value)) {
                    this.RaiseDataMemberChanging("ConsolidationPostId");
                    this.ValidateProperty("ConsolidationPostId", value);
                    this._consolidationPostId = value;
                    this.RaiseDataMemberChanged("ConsolidationPostId");
                }
            }
        }
        
        /// <summary>
        /// Same Required plus StringLength(50) rule as on the aggregation details. Null, empty or
        /// whitespace-only text fails validation in the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Currency {
            get {
                return this._currency;
            }
            set {
                if ((this._currency != value)) {
                    this.RaiseDataMemberChanging("Currency");
                    this.ValidateProperty("Currency", value);
                    this._currency = value;
                    this.RaiseDataMemberChanged("Currency");
                }
            }
        }
        
        /// <summary>
        /// Optional journal number. Null over null is a no-op.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> JournalNumber {
            get {
                return this._journalNumber;
            }
            set {
                if ((this._journalNumber != value)) {
                    this.RaiseDataMemberChanging("JournalNumber");
                    this.ValidateProperty("JournalNumber", value);
                    this._journalNumber = value;
                    this.RaiseDataMemberChanged("JournalNumber");
                }
            }
        }
        
        /// <summary>
        /// Optional date. A value differing only in DateTimeKind counts as unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> PostDate {
            get {
                return this._postDate;
            }
            set {
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        /// <summary>
        /// Returns the value of the key for the current entity instance.
        /// </summary>
        /// <returns>An object that represents the key for the current entity.</returns>
        public override object GetIdentity() {
            // Boxes the aggregation id, so two instances with the same aggregation id are treated
            // by the framework as the same record.
            return this._consolidationJournalAggregationId;
        }
    }
}
