/*
 * Defines a client-side RIA Services entity for one reconcile rule: a required name, a company id,
 * a transaction type id, three on/off flags and five From/To pairs of optional integers for bank
 * and GL check numbers, bank and GL reference character positions, and date tolerance. Every
 * setter except the key's follows the same sequence: return early if the value is unchanged, raise
 * the data-member changing notification, validate, store, then raise the changed notification. The
 * key setter validates and stores but raises only a plain property-changed notification.
 * GetIdentity exposes the key to the entity container, and ToString exposes the rule name.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'ABRReconcileRule' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Finan" +
        "ceAdministrator.Monthly")]
    public sealed class ABRReconcileRule : Entity {
        
        /// <summary>
        /// Backing field for the key; it holds 0 on a new instance until a value is assigned, and
        /// the Identity attribute marks it as filled in by the database.
        /// </summary>
        private int _abrReconcileRuleId;

        /// <summary>
        /// Plain integer fields such as this one and the transaction type default to 0, so an unset
        /// value cannot be told apart from an explicit 0.
        /// </summary>
        private int _compId;

        /// <summary>
        /// Each From field pairs with a To field of the same suffix; both are nullable, and nothing
        /// in this class checks that From is not greater than To.
        /// </summary>
        private Nullable<int> _fromCharacterIndexReferenceBank;

        private Nullable<int> _fromCharacterIndexReferenceGL;

        private Nullable<int> _fromCheckNumberBank;

        private Nullable<int> _fromCheckNumberGL;

        private Nullable<int> _fromDateTolerance;

        /// <summary>
        /// The three rule flags default to false, so a freshly constructed rule has no
        /// check-number, date or reference matching switched on.
        /// </summary>
        private bool _isCheckNumberRuleApplied;

        private bool _isDateRuleApplied;

        private bool _isReferenceRuleApplied;

        /// <summary>
        /// Starts as null; the Required attribute on RuleName is what reports an empty rule name,
        /// and ToString guards against the null.
        /// </summary>
        private string _ruleName;

        private Nullable<int> _toCharacterIndexReferenceBank;

        private Nullable<int> _toCharacterIndexReferenceGL;

        private Nullable<int> _toCheckNumberBank;

        private Nullable<int> _toCheckNumberGL;

        private Nullable<int> _toDateTolerance;

        private int _transactionTypeId;

        /// <summary>
        /// Leaves every field at its default: 0 for ints, null for the nullable ints and the name,
        /// and false for the flags.
        /// </summary>
        public ABRReconcileRule() {
        }

        /// <summary>
        /// Editable(false, AllowInitialValue=true) lets the key be set while the entity is new but
        /// not edited afterwards; ConcurrencyCheck and RoundtripOriginal send its original value
        /// back with updates.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ABRReconcileRuleId {
            get {
                return this._abrReconcileRuleId;
            }
            set {
                // The equality guard means assigning the same id again raises no notification and
                // runs no validation.
                if ((this._abrReconcileRuleId != value)) {
                    // Validation runs before the field is overwritten, so it checks the incoming
                    // value against this property's attributes, including the editability rule
                    // above.
                    this.ValidateProperty("ABRReconcileRuleId", value);
                    this._abrReconcileRuleId = value;
                    // Unlike every other setter here, the key raises only RaisePropertyChanged and
                    // skips the RaiseDataMemberChanging and RaiseDataMemberChanged pair that the
                    // entity uses to track member edits.
                    this.RaisePropertyChanged("ABRReconcileRuleId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    // The changing notification comes before validation and the store, so the old
                    // value is still in the field when the entity is told a member is about to
                    // change. This order lets the original value be kept for the round trip.
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FromCharacterIndexReferenceBank' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> FromCharacterIndexReferenceBank {
            get {
                return this._fromCharacterIndexReferenceBank;
            }
            set {
                // Nullable comparison lifts the inequality: null to 5 counts as a change, 5 to
                // null counts as a change, and null to null does not, so clearing an already-empty
                // value raises nothing.
                if ((this._fromCharacterIndexReferenceBank != value)) {
                    this.RaiseDataMemberChanging("FromCharacterIndexReferenceBank");
                    this.ValidateProperty("FromCharacterIndexReferenceBank", value);
                    this._fromCharacterIndexReferenceBank = value;
                    this.RaiseDataMemberChanged("FromCharacterIndexReferenceBank");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FromCharacterIndexReferenceGL' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> FromCharacterIndexReferenceGL {
            get {
                return this._fromCharacterIndexReferenceGL;
            }
            set {
                if ((this._fromCharacterIndexReferenceGL != value)) {
                    this.RaiseDataMemberChanging("FromCharacterIndexReferenceGL");
                    this.ValidateProperty("FromCharacterIndexReferenceGL", value);
                    this._fromCharacterIndexReferenceGL = value;
                    this.RaiseDataMemberChanged("FromCharacterIndexReferenceGL");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FromCheckNumberBank' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> FromCheckNumberBank {
            get {
                return this._fromCheckNumberBank;
            }
            set {
                // Check-number bounds for the bank side are stored independently of the GL side;
                // changing one pair never touches the other.
                if ((this._fromCheckNumberBank != value)) {
                    this.RaiseDataMemberChanging("FromCheckNumberBank");
                    this.ValidateProperty("FromCheckNumberBank", value);
                    this._fromCheckNumberBank = value;
                    this.RaiseDataMemberChanged("FromCheckNumberBank");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FromCheckNumberGL' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> FromCheckNumberGL {
            get {
                return this._fromCheckNumberGL;
            }
            set {
                if ((this._fromCheckNumberGL != value)) {
                    this.RaiseDataMemberChanging("FromCheckNumberGL");
                    this.ValidateProperty("FromCheckNumberGL", value);
                    this._fromCheckNumberGL = value;
                    this.RaiseDataMemberChanged("FromCheckNumberGL");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FromDateTolerance' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> FromDateTolerance {
            get {
                return this._fromDateTolerance;
            }
            set {
                if ((this._fromDateTolerance != value)) {
                    // Date tolerance is held as a plain optional integer; this class attaches no
                    // unit or sign rule to it.
                    this.RaiseDataMemberChanging("FromDateTolerance");
                    this.ValidateProperty("FromDateTolerance", value);
                    this._fromDateTolerance = value;
                    this.RaiseDataMemberChanged("FromDateTolerance");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsCheckNumberRuleApplied' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public bool IsCheckNumberRuleApplied {
            get {
                return this._isCheckNumberRuleApplied;
            }
            set {
                // A bool flag only passes the guard when it actually flips; setting true on a true
                // flag is a no-op.
                if ((this._isCheckNumberRuleApplied != value)) {
                    this.RaiseDataMemberChanging("IsCheckNumberRuleApplied");
                    this.ValidateProperty("IsCheckNumberRuleApplied", value);
                    this._isCheckNumberRuleApplied = value;
                    this.RaiseDataMemberChanged("IsCheckNumberRuleApplied");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsDateRuleApplied' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public bool IsDateRuleApplied {
            get {
                return this._isDateRuleApplied;
            }
            set {
                if ((this._isDateRuleApplied != value)) {
                    this.RaiseDataMemberChanging("IsDateRuleApplied");
                    this.ValidateProperty("IsDateRuleApplied", value);
                    this._isDateRuleApplied = value;
                    this.RaiseDataMemberChanged("IsDateRuleApplied");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsReferenceRuleApplied' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public bool IsReferenceRuleApplied {
            get {
                return this._isReferenceRuleApplied;
            }
            set {
                if ((this._isReferenceRuleApplied != value)) {
                    this.RaiseDataMemberChanging("IsReferenceRuleApplied");
                    this.ValidateProperty("IsReferenceRuleApplied", value);
                    this._isReferenceRuleApplied = value;
                    this.RaiseDataMemberChanged("IsReferenceRuleApplied");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RuleName' value.
        /// </summary>
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public string RuleName {
            get {
                return this._ruleName;
            }
            set {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance does not count as a change, while null and the empty string
                // are treated as different values.
                if ((this._ruleName != value)) {
                    this.RaiseDataMemberChanging("RuleName");
                    // Because of the Required attribute, validating null or an empty name here
                    // reports a validation error for RuleName.
                    this.ValidateProperty("RuleName", value);
                    this._ruleName = value;
                    this.RaiseDataMemberChanged("RuleName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ToCharacterIndexReferenceBank' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> ToCharacterIndexReferenceBank {
            get {
                return this._toCharacterIndexReferenceBank;
            }
            set {
                if ((this._toCharacterIndexReferenceBank != value)) {
                    this.RaiseDataMemberChanging("ToCharacterIndexReferenceBank");
                    this.ValidateProperty("ToCharacterIndexReferenceBank", value);
                    this._toCharacterIndexReferenceBank = value;
                    this.RaiseDataMemberChanged("ToCharacterIndexReferenceBank");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ToCharacterIndexReferenceGL' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> ToCharacterIndexReferenceGL {
            get {
                return this._toCharacterIndexReferenceGL;
            }
            set {
                if ((this._toCharacterIndexReferenceGL != value)) {
                    this.RaiseDataMemberChanging("ToCharacterIndexReferenceGL");
                    this.ValidateProperty("ToCharacterIndexReferenceGL", value);
                    this._toCharacterIndexReferenceGL = value;
                    this.RaiseDataMemberChanged("ToCharacterIndexReferenceGL");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ToCheckNumberBank' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> ToCheckNumberBank {
            get {
                return this._toCheckNumberBank;
            }
            set {
                // Same changing, validate, store, changed sequence as the From counterpart, so
                // edits to either end of a range are tracked alike.
                if ((this._toCheckNumberBank != value)) {
                    this.RaiseDataMemberChanging("ToCheckNumberBank");
                    this.ValidateProperty("ToCheckNumberBank", value);
                    this._toCheckNumberBank = value;
                    this.RaiseDataMemberChanged("ToCheckNumberBank");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ToCheckNumberGL' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> ToCheckNumberGL {
            get {
                return this._toCheckNumberGL;
            }
            set {
                if ((this._toCheckNumberGL != value)) {
                    this.RaiseDataMemberChanging("ToCheckNumberGL");
                    this.ValidateProperty("ToCheckNumberGL", value);
                    this._toCheckNumberGL = value;
                    this.RaiseDataMemberChanged("ToCheckNumberGL");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ToDateTolerance' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> ToDateTolerance {
            get {
                return this._toDateTolerance;
            }
            set {
                // Upper end of the date tolerance pair; as with the other To values, it is stored
                // even if it is less than FromDateTolerance.
                if ((this._toDateTolerance != value)) {
                    this.RaiseDataMemberChanging("ToDateTolerance");
                    this.ValidateProperty("ToDateTolerance", value);
                    this._toDateTolerance = value;
                    this.RaiseDataMemberChanged("ToDateTolerance");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TransactionTypeId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int TransactionTypeId {
            get {
                return this._transactionTypeId;
            }
            set {
                // The transaction type id is stored like any other data member and takes part in
                // the concurrency check through its attributes.
                if ((this._transactionTypeId != value)) {
                    this.RaiseDataMemberChanging("TransactionTypeId");
                    this.ValidateProperty("TransactionTypeId", value);
                    this._transactionTypeId = value;
                    this.RaiseDataMemberChanged("TransactionTypeId");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Returns the key as a boxed int; since new instances keep 0 until a key is assigned,
            // all unsaved rules report the same identity value.
            return this._abrReconcileRuleId;
        }
        
        /// <summary>
        /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"/> containing the rule name.
        /// </returns>
        public override string ToString() {
            // Falls back to the empty string when RuleName is null, so a new, unnamed rule
            // displays as blank instead of returning null.
            return this.RuleName ?? string.Empty;
        }
    }
}
