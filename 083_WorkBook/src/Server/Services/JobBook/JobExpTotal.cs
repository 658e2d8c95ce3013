/*
 * Defines a client-side entity for the job expense totals, built on the Entity base class from the
 * RIA Services client library, with one nullable decimal amount per total plus a text field and
 * two ID fields. Each property setter follows the same order: compare with the stored value,
 * notify the base class, validate, assign, then notify again. Only a real change reaches the base
 * class. AId and JobID together form the entity key that GetIdentity builds. Their setters raise a
 * plain property change and skip the changing notification that every other property sends. All
 * members carry ConcurrencyCheck and RoundtripOriginal, so their original values travel back to
 * the server with an update.
 */
namespace WorkBook.Server.Services.JobBook {
    
    /// <summary>
    /// JobExpense Total aggregations
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class JobExpTotal : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing field for the nullable first half of the composite key; GetIdentity returns null
        /// while it holds no value.
        /// </summary>
        private global::System.Nullable<int> _aId;

        /// <summary>
        /// Backing field for Atxt; the 2000-character StringLength on the property is checked
        /// through ValidateProperty, not here.
        /// </summary>
        private string _atxt;

        /// <summary>
        /// Like every decimal field below, this is nullable, so "no value" (null) and zero are
        /// separate states that the setters and the server can tell apart.
        /// </summary>
        private global::System.Nullable<decimal> _consCost;

        private global::System.Nullable<decimal> _consDiff;

        private global::System.Nullable<decimal> _consSale;

        private global::System.Nullable<decimal> _invActual;

        private global::System.Nullable<decimal> _invDraft;
        
        private global::System.Nullable<decimal> _invReal;
        
        private global::System.Nullable<decimal> _invTotal;
        
        /// <summary>
        /// Second half of the composite key; as a plain int it starts at 0 rather than null, so an
        /// identity built before JobID is assigned uses 0.
        /// </summary>
        private int _jobID;
        
        /// <summary>
        /// A non-nullable short, so unlike the amounts this value can never be cleared to null,
        /// only set to another number.
        /// </summary>
        private short _jobStatusID;
        
        private global::System.Nullable<decimal> _matCost;
        
        private global::System.Nullable<decimal> _matSale;
        
        private global::System.Nullable<decimal> _openAmt;
        
        private global::System.Nullable<decimal> _partInvAmt;
        
        private global::System.Nullable<decimal> _partInvRefAmt;
        
        private global::System.Nullable<decimal> _planConsDiff;
        
        private global::System.Nullable<decimal> _planConsDiffWithExtExp;
        
        private global::System.Nullable<decimal> _planCost;
        
        private global::System.Nullable<decimal> _planSale;
        
        private global::System.Nullable<decimal> _planSaleWithExtExp;
        
        private global::System.Nullable<decimal> _price;
        
        private global::System.Nullable<decimal> _priceConsDiff;
        
        private global::System.Nullable<decimal> _priceExtExp;
        
        private global::System.Nullable<decimal> _priceGP;
        
        private global::System.Nullable<decimal> _priceHrs;
        
        private global::System.Nullable<decimal> _realUpDown;
        
        private global::System.Nullable<decimal> _reqCost;
        
        private global::System.Nullable<decimal> _reqSale;
        
        private global::System.Nullable<decimal> _timeCost;
        
        private global::System.Nullable<decimal> _timeSale;
        
        private global::System.Nullable<decimal> _vendCost;
        
        private global::System.Nullable<decimal> _vendSale;
        
        /// <summary>
        /// Last backing field; every field in the class is written only through its property
        /// setter, which keeps validation and change notification in step with the stored value.
        /// </summary>
        private global::System.Nullable<decimal> _vendSaleWithReq;
        
        /// <summary>
        /// The empty constructor leaves every amount and AId null, JobID and JobStatusID at 0, and
        /// Atxt null, so a new instance has no identity until AId is assigned.
        /// </summary>
        public JobExpTotal() {
        }
        
        /// <summary>
        /// Key marks AId as part of the entity identity. Editable(false, AllowInitialValue=true)
        /// allows an initial value to be set but no later edits. ConcurrencyCheck and
        /// RoundtripOriginal keep the original value for the server.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> AId {
            get {
                return this._aId;
            }
            set {
                // Lifted nullable comparison: null to null counts as no change and skips
                // everything below, while null to 0, or 0 to null, counts as a change.
                if ((this._aId != value)) {
                    // Validation runs against the new value before the field is overwritten, so
                    // the stored key is never replaced before the check has seen the incoming
                    // value.
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    // Key properties raise only a property change, with no
                    // RaiseDataMemberChanging/RaiseDataMemberChanged pair around the assignment,
                    // unlike the data members below.
                    this.RaisePropertyChanged("AId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(2000) is the only validation rule on any member of this class;
        /// ValidateProperty applies it to the incoming text before assignment.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(2000)]
        public string Atxt {
            get {
                return this._atxt;
            }
            set {
                // String inequality compares contents, so assigning an equal string is ignored,
                // but null and an empty string count as different and trigger the full sequence.
                if ((this._atxt != value)) {
                    // The changing notice comes before validation and assignment, so the base
                    // class is told about the coming change while the field still holds the old
                    // value.
                    this.RaiseDataMemberChanging("Atxt");
                    this.ValidateProperty("Atxt", value);
                    this._atxt = value;
                    // Raised only after the new value is in place, closing the changing/changed
                    // pair opened above; the order must hold for every data member.
                    this.RaiseDataMemberChanged("Atxt");
                }
            }
        }
        
        /// <summary>
        /// The decimal properties from here to the end all share this pattern: DataMember for
        /// serialization, and ConcurrencyCheck plus RoundtripOriginal so their original values go
        /// back with an update.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> ConsCost {
            get {
                return this._consCost;
            }
            set {
                // Decimal equality ignores trailing zeros: if 5.00 is stored and 5.0 is assigned,
                // the values compare equal, no notification fires, and the stored 5.00 keeps its
                // scale.
                if ((this._consCost != value)) {
                    this.RaiseDataMemberChanging("ConsCost");
                    // Only the concurrency and round-trip attributes sit on this property and
                    // neither is a validation rule, so the shown code puts no range or sign limit
                    // on ConsCost.
                    this.ValidateProperty("ConsCost", value);
                    this._consCost = value;
                    this.RaiseDataMemberChanged("ConsCost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> ConsDiff {
            get {
                return this._consDiff;
            }
            set {
                // Same guarded sequence; assigning null over a stored value is a change and is
                // reported like any other.
                if ((this._consDiff != value)) {
                    this.RaiseDataMemberChanging("ConsDiff");
                    this.ValidateProperty("ConsDiff", value);
                    this._consDiff = value;
                    this.RaiseDataMemberChanged("ConsDiff");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> ConsSale {
            get {
                return this._consSale;
            }
            set {
                // A set with an unchanged value returns at once, with no validation and no events,
                // so repeated bindings writing the same number cost nothing.
                if ((this._consSale != value)) {
                    this.RaiseDataMemberChanging("ConsSale");
                    this.ValidateProperty("ConsSale", value);
                    this._consSale = value;
                    this.RaiseDataMemberChanged("ConsSale");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> InvActual {
            get {
                return this._invActual;
            }
            set {
                // The comparison goes against the backing field, not the InvActual getter, so it
                // checks the actual stored value.
                if ((this._invActual != value)) {
                    this.RaiseDataMemberChanging("InvActual");
                    this.ValidateProperty("InvActual", value);
                    this._invActual = value;
                    this.RaiseDataMemberChanged("InvActual");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> InvDraft {
            get {
                return this._invDraft;
            }
            set {
                // InvDraft goes through the same changing, validate, assign, changed order;
                // changing that order would let listeners see a value that was never validated.
                if ((this._invDraft != value)) {
                    this.RaiseDataMemberChanging("InvDraft");
                    this.ValidateProperty("InvDraft", value);
                    this._invDraft = value;
                    this.RaiseDataMemberChanged("InvDraft");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> InvReal {
            get {
                return this._invReal;
            }
            set {
                // Negative amounts pass here; nothing shown checks sign.
                if ((this._invReal != value)) {
                    this.RaiseDataMemberChanging("InvReal");
                    this.ValidateProperty("InvReal", value);
                    this._invReal = value;
                    this.RaiseDataMemberChanged("InvReal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> InvTotal {
            get {
                return this._invTotal;
            }
            set {
                // InvTotal is stored as supplied; the class computes no total from the other
                // invoice fields, so keeping them consistent rests with whoever sets them.
                if ((this._invTotal != value)) {
                    this.RaiseDataMemberChanging("InvTotal");
                    this.ValidateProperty("InvTotal", value);
                    this._invTotal = value;
                    this.RaiseDataMemberChanged("InvTotal");
                }
            }
        }
        
        /// <summary>
        /// Second key member, with the same read-only-after-initial-value rule as AId.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // Plain int comparison; setting JobID to its current value, including the default
                // 0, is ignored.
                if ((this._jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    // Like AId, a key change raises only a property change with no data member
                    // changing notice.
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// JobStatusID is an ordinary data member despite its name; it is not part of the key and
        /// goes through the full changing/changed sequence.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public short JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                // The short comparison cannot involve null, so every distinct number counts as a
                // change.
                if ((this._jobStatusID != value)) {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> MatCost {
            get {
                return this._matCost;
            }
            set {
                // MatCost and MatSale are separate fields; setting one never updates the other.
                if ((this._matCost != value)) {
                    this.RaiseDataMemberChanging("MatCost");
                    this.ValidateProperty("MatCost", value);
                    this._matCost = value;
                    this.RaiseDataMemberChanged("MatCost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> MatSale {
            get {
                return this._matSale;
            }
            set {
                // Same guarded setter as above.
                if ((this._matSale != value)) {
                    this.RaiseDataMemberChanging("MatSale");
                    this.ValidateProperty("MatSale", value);
                    this._matSale = value;
                    this.RaiseDataMemberChanged("MatSale");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> OpenAmt {
            get {
                return this._openAmt;
            }
            set {
                // OpenAmt is kept as delivered; no property here derives it from the invoice
                // amounts.
                if ((this._openAmt != value)) {
                    this.RaiseDataMemberChanging("OpenAmt");
                    this.ValidateProperty("OpenAmt", value);
                    this._openAmt = value;
                    this.RaiseDataMemberChanged("OpenAmt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> PartInvAmt {
            get {
                return this._partInvAmt;
            }
            set {
                // Same sequence; a null-to-value change fires both notifications around the
                // assignment.
                if ((this._partInvAmt != value)) {
                    this.RaiseDataMemberChanging("PartInvAmt");
                    this.ValidateProperty("PartInvAmt", value);
                    this._partInvAmt = value;
                    this.RaiseDataMemberChanged("PartInvAmt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> PartInvRefAmt {
            get {
                return this._partInvRefAmt;
            }
            set {
                // Same guarded setter; comparison is against the backing field.
                if ((this._partInvRefAmt != value)) {
                    this.RaiseDataMemberChanging("PartInvRefAmt");
                    this.ValidateProperty("PartInvRefAmt", value);
                    this._partInvRefAmt = value;
                    this.RaiseDataMemberChanged("PartInvRefAmt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> PlanConsDiff {
            get {
                return this._planConsDiff;
            }
            set {
                // PlanConsDiff is stored as given and is not computed from PlanCost or PlanSale in
                // this class.
                if ((this._planConsDiff != value)) {
                    this.RaiseDataMemberChanging("PlanConsDiff");
                    this.ValidateProperty("PlanConsDiff", value);
                    this._planConsDiff = value;
                    this.RaiseDataMemberChanged("PlanConsDiff");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> PlanConsDiffWithExtExp {
            get {
                return this._planConsDiffWithExtExp;
            }
            set {
                // Same sequence as PlanConsDiff; the two fields are independent.
                if ((this._planConsDiffWithExtExp != value)) {
                    this.RaiseDataMemberChanging("PlanConsDiffWithExtExp");
                    this.ValidateProperty("PlanConsDiffWithExtExp", value);
                    this._planConsDiffWithExtExp = value;
                    this.RaiseDataMemberChanged("PlanConsDiffWithExtExp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> PlanCost {
            get {
                return this._planCost;
            }
            set {
                // Same guarded setter; zero and null remain distinct values here.
                if ((this._planCost != value)) {
                    this.RaiseDataMemberChanging("PlanCost");
                    this.ValidateProperty("PlanCost", value);
                    this._planCost = value;
                    this.RaiseDataMemberChanged("PlanCost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> PlanSale {
            get {
                return this._planSale;
            }
            set {
                // Same guarded setter as the other plan amounts.
                if ((this._planSale != value)) {
                    this.RaiseDataMemberChanging("PlanSale");
                    this.ValidateProperty("PlanSale", value);
                    this._planSale = value;
                    this.RaiseDataMemberChanged("PlanSale");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> PlanSaleWithExtExp {
            get {
                return this._planSaleWithExtExp;
            }
            set {
                // Stored separately from PlanSale; setting one leaves the other unchanged.
                if ((this._planSaleWithExtExp != value)) {
                    this.RaiseDataMemberChanging("PlanSaleWithExtExp");
                    this.ValidateProperty("PlanSaleWithExtExp", value);
                    this._planSaleWithExtExp = value;
                    this.RaiseDataMemberChanged("PlanSaleWithExtExp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> Price {
            get {
                return this._price;
            }
            set {
                // Price and the Price* amounts below are independent fields; none is derived from
                // another here.
                if ((this._price != value)) {
                    this.RaiseDataMemberChanging("Price");
                    this.ValidateProperty("Price", value);
                    this._price = value;
                    this.RaiseDataMemberChanged("Price");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> PriceConsDiff {
            get {
                return this._priceConsDiff;
            }
            set {
                // Same guarded setter.
                if ((this._priceConsDiff != value)) {
                    this.RaiseDataMemberChanging("PriceConsDiff");
                    this.ValidateProperty("PriceConsDiff", value);
                    this._priceConsDiff = value;
                    this.RaiseDataMemberChanged("PriceConsDiff");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> PriceExtExp {
            get {
                return this._priceExtExp;
            }
            set {
                // Same guarded setter.
                if ((this._priceExtExp != value)) {
                    this.RaiseDataMemberChanging("PriceExtExp");
                    this.ValidateProperty("PriceExtExp", value);
                    this._priceExtExp = value;
                    this.RaiseDataMemberChanged("PriceExtExp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> PriceGP {
            get {
                return this._priceGP;
            }
            set {
                // Same guarded setter.
                if ((this._priceGP != value)) {
                    this.RaiseDataMemberChanging("PriceGP");
                    this.ValidateProperty("PriceGP", value);
                    this._priceGP = value;
                    this.RaiseDataMemberChanged("PriceGP");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> PriceHrs {
            get {
                return this._priceHrs;
            }
            set {
                // Although typed as a decimal amount like the others, PriceHrs is validated and
                // tracked the same way, with no range rule.
                if ((this._priceHrs != value)) {
                    this.RaiseDataMemberChanging("PriceHrs");
                    this.ValidateProperty("PriceHrs", value);
                    this._priceHrs = value;
                    this.RaiseDataMemberChanged("PriceHrs");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> RealUpDown {
            get {
                return this._realUpDown;
            }
            set {
                // Same sequence; any sign is accepted.
                if ((this._realUpDown != value)) {
                    this.RaiseDataMemberChanging("RealUpDown");
                    this.ValidateProperty("RealUpDown", value);
                    this._realUpDown = value;
                    this.RaiseDataMemberChanged("RealUpDown");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> ReqCost {
            get {
                return this._reqCost;
            }
            set {
                // Same guarded setter.
                if ((this._reqCost != value)) {
                    this.RaiseDataMemberChanging("ReqCost");
                    this.ValidateProperty("ReqCost", value);
                    this._reqCost = value;
                    this.RaiseDataMemberChanged("ReqCost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> ReqSale {
            get {
                return this._reqSale;
            }
            set {
                // Same guarded setter.
                if ((this._reqSale != value)) {
                    this.RaiseDataMemberChanging("ReqSale");
                    this.ValidateProperty("ReqSale", value);
                    this._reqSale = value;
                    this.RaiseDataMemberChanged("ReqSale");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> TimeCost {
            get {
                return this._timeCost;
            }
            set {
                // Same guarded setter.
                if ((this._timeCost != value)) {
                    this.RaiseDataMemberChanging("TimeCost");
                    this.ValidateProperty("TimeCost", value);
                    this._timeCost = value;
                    this.RaiseDataMemberChanged("TimeCost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> TimeSale {
            get {
                return this._timeSale;
            }
            set {
                // Same guarded setter.
                if ((this._timeSale != value)) {
                    this.RaiseDataMemberChanging("TimeSale");
                    this.ValidateProperty("TimeSale", value);
                    this._timeSale = value;
                    this.RaiseDataMemberChanged("TimeSale");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> VendCost {
            get {
                return this._vendCost;
            }
            set {
                // Same guarded setter.
                if ((this._vendCost != value)) {
                    this.RaiseDataMemberChanging("VendCost");
                    this.ValidateProperty("VendCost", value);
                    this._vendCost = value;
                    this.RaiseDataMemberChanged("VendCost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> VendSale {
            get {
                return this._vendSale;
            }
            set {
                // Same guarded setter.
                if ((this._vendSale != value)) {
                    this.RaiseDataMemberChanging("VendSale");
                    this.ValidateProperty("VendSale", value);
                    this._vendSale = value;
                    this.RaiseDataMemberChanged("VendSale");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> VendSaleWithReq {
            get {
                return this._vendSaleWithReq;
            }
            set {
                // VendSaleWithReq is kept apart from VendSale and ReqSale; the class does not add
                // them together.
                if ((this._vendSaleWithReq != value)) {
                    this.RaiseDataMemberChanging("VendSaleWithReq");
                    this.ValidateProperty("VendSaleWithReq", value);
                    this._vendSaleWithReq = value;
                    // Last data member; any new property should repeat this order of events so
                    // change tracking and concurrency values stay consistent.
                    this.RaiseDataMemberChanged("VendSaleWithReq");
                }
            }
        }
        
        /// <summary>
        /// Builds the identity the Entity base uses to tell instances apart, from the two key
        /// properties: for AId 3 and JobID 17 it returns a key made from (3, 17), and two instances
        /// with that pair share an identity.
        /// </summary>
        public override object GetIdentity() {
            // A null AId means no identity yet; returning null here keeps a half-filled key from
            // being created with only JobID.
            if ((this._aId == null)) {
                return null;
            }
            // The order AId then JobID matches the key members above, and the private fields are
            // read directly, so no getter logic runs.
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(this._aId, this._jobID);
        }
    }
}
