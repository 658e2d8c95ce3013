/*
 * Holds one per-resource row of a week view as a client-side RIA Services entity. It carries the
 * key ResId, ResName and ResTypeId, seven nullable decimals D1–D7, seven ints G1–G7, a nullable
 * flag HasExpiredTasks and nine nullable decimal Hrs properties. Each property stores into its own
 * private field. Every setter except ResId's follows one sequence: return if the value is equal,
 * call RaiseDataMemberChanging, call ValidateProperty on the incoming value, assign, then call
 * RaiseDataMemberChanged. Every property is a concurrency-checked data member whose original value
 * is round-tripped, and GetIdentity reports ResId as the entity's identity.
 */
namespace WorkBook.Server.Services.SchedulingBook
{
    
    /// <summary>
    /// The 'TodoWeekViewResult' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class TodoWeekViewResult : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Backing fields for D1 to D7. They start as null, so a fresh instance holds no value
        /// rather than zero until a setter fills them, whether called by code or by the serializer
        /// through the DataMember properties.
        /// </summary>
        private global::System.Nullable<decimal> _d1;
        private global::System.Nullable<decimal> _d2;
        private global::System.Nullable<decimal> _d3;
        private global::System.Nullable<decimal> _d4;
        private global::System.Nullable<decimal> _d5;
        private global::System.Nullable<decimal> _d6;
        private global::System.Nullable<decimal> _d7;
        /// <summary>
        /// Backing fields for G1 to G7 are plain int, so they start at 0 and cannot hold null. An
        /// unset G value and one explicitly set to 0 cannot be told apart.
        /// </summary>
        private int _g1;
        private int _g2;
        private int _g3;
        private int _g4;
        private int _g5;
        private int _g6;
        private int _g7;
        /// <summary>
        /// Holds three states: null, true or false. The setter's inequality test treats null as
        /// different from both true and false.
        /// </summary>
        private global::System.Nullable<bool> _hasExpiredTasks;
        /// <summary>
        /// Nine nullable decimal backing fields, from _hrsBooked through _hrsRest, each null until
        /// assigned.
        /// </summary>
        private global::System.Nullable<decimal> _hrsBooked;
        private global::System.Nullable<decimal> _hrsHoli;
        private global::System.Nullable<decimal> _hrsLack;
        private global::System.Nullable<decimal> _hrsMax;
        private global::System.Nullable<decimal> _hrsNeed;
        private global::System.Nullable<decimal> _hrsNorm;
        private global::System.Nullable<decimal> _hrsNotBooked;
        private global::System.Nullable<decimal> _hrsNotCompl;
        private global::System.Nullable<decimal> _hrsRest;
        /// <summary>
        /// Backing field for the key. GetIdentity reads this field directly instead of going
        /// through the ResId property.
        /// </summary>
        private int _resId;
        /// <summary>
        /// Starts as null. Because ResName carries Required, null counts as a missing value
        /// whenever validation runs on it.
        /// </summary>
        private string _resName;
        /// <summary>
        /// A short, so ResTypeId holds only values from -32768 to 32767.
        /// </summary>
        private short _resTypeId;
        
        /// <summary>
        /// Default constructor for the TodoWeekViewResult entity.
        /// </summary>
        public TodoWeekViewResult()
        {
        }
        
        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal keeps the value first received as the
        /// original, which travels back with a change set so the stored value can be compared.
        /// DataMember places the property on the serialized contract.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> D1
        {
            get
            {
                return this._d1;
            }
            // The order is what matters. RaiseDataMemberChanging runs while _d1 still holds the
            // old value, and ValidateProperty checks the incoming value before it is stored.
            // RaiseDataMemberChanged runs after the assignment, so listeners read the new value.
            set
            {
                // This is a lifted comparison on decimal?. Replacing null with null is equal and
                // does nothing, while null to 0 differs and runs the full sequence. Decimal
                // equality ignores scale: assigning 1.00 when 1.0 is stored is skipped, and the
                // field keeps 1.0.
                if ((this._d1 != value))
                {
                    // Called before the field changes, while _d1 still holds the value being
                    // replaced.
                    this.RaiseDataMemberChanging("D1");
                    this.ValidateProperty("D1", value);
                    this._d1 = value;
                    this.RaiseDataMemberChanged("D1");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> D2
        {
            get
            {
                return this._d2;
            }
            set
            {
                // Same sequence as D1. An unchanged value, including null replaced by null, raises
                // nothing and skips validation.
                if ((this._d2 != value))
                {
                    this.RaiseDataMemberChanging("D2");
                    this.ValidateProperty("D2", value);
                    this._d2 = value;
                    this.RaiseDataMemberChanged("D2");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> D3
        {
            get
            {
                return this._d3;
            }
            set
            {
                // Values equal by decimal comparison, such as 2.5 and 2.50, leave _d3 and its
                // change notifications untouched.
                if ((this._d3 != value))
                {
                    this.RaiseDataMemberChanging("D3");
                    this.ValidateProperty("D3", value);
                    this._d3 = value;
                    this.RaiseDataMemberChanged("D3");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> D4
        {
            get
            {
                return this._d4;
            }
            set
            {
                // Validation receives the candidate value before _d4 is overwritten, so the check
                // judges the incoming value, not the stored one.
                if ((this._d4 != value))
                {
                    this.RaiseDataMemberChanging("D4");
                    this.ValidateProperty("D4", value);
                    this._d4 = value;
                    this.RaiseDataMemberChanged("D4");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> D5
        {
            get
            {
                return this._d5;
            }
            set
            {
                if ((this._d5 != value))
                {
                    // The changing notification precedes validation. The framework is told about
                    // the pending change even when the incoming value then fails its check.
                    this.RaiseDataMemberChanging("D5");
                    this.ValidateProperty("D5", value);
                    this._d5 = value;
                    this.RaiseDataMemberChanged("D5");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> D6
        {
            get
            {
                return this._d6;
            }
            set
            {
                // Clearing D6 by assigning null to a stored value counts as a change and runs the
                // full sequence.
                if ((this._d6 != value))
                {
                    this.RaiseDataMemberChanging("D6");
                    this.ValidateProperty("D6", value);
                    this._d6 = value;
                    this.RaiseDataMemberChanged("D6");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> D7
        {
            get
            {
                return this._d7;
            }
            set
            {
                if ((this._d7 != value))
                {
                    this.RaiseDataMemberChanging("D7");
                    // ValidateProperty is passed the boxed decimal?, so a null candidate reaches
                    // validation as null.
                    this.ValidateProperty("D7", value);
                    this._d7 = value;
                    this.RaiseDataMemberChanged("D7");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int G1
        {
            get
            {
                return this._g1;
            }
            set
            {
                // An int comparison. Assigning 0 to a fresh instance equals the default and raises
                // nothing, whereas assigning 3 runs the whole sequence.
                if ((this._g1 != value))
                {
                    this.RaiseDataMemberChanging("G1");
                    this.ValidateProperty("G1", value);
                    this._g1 = value;
                    this.RaiseDataMemberChanged("G1");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int G2
        {
            get
            {
                return this._g2;
            }
            set
            {
                // Because the field is non-nullable, a caller cannot clear G2. The nearest it can
                // do is assign 0, which is skipped if 0 is already stored.
                if ((this._g2 != value))
                {
                    this.RaiseDataMemberChanging("G2");
                    this.ValidateProperty("G2", value);
                    this._g2 = value;
                    this.RaiseDataMemberChanged("G2");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int G3
        {
            get
            {
                return this._g3;
            }
            set
            {
                if ((this._g3 != value))
                {
                    this.RaiseDataMemberChanging("G3");
                    // The int is boxed when passed to ValidateProperty, before _g3 takes the new
                    // value.
                    this.ValidateProperty("G3", value);
                    this._g3 = value;
                    this.RaiseDataMemberChanged("G3");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int G4
        {
            get
            {
                return this._g4;
            }
            set
            {
                // Same skip-if-equal rule as G1. Repeated assignments of the same number trigger
                // no notifications.
                if ((this._g4 != value))
                {
                    this.RaiseDataMemberChanging("G4");
                    this.ValidateProperty("G4", value);
                    this._g4 = value;
                    this.RaiseDataMemberChanged("G4");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int G5
        {
            get
            {
                return this._g5;
            }
            set
            {
                // RaiseDataMemberChanged comes after the assignment, so a handler reading G5 sees
                // the new number.
                if ((this._g5 != value))
                {
                    this.RaiseDataMemberChanging("G5");
                    this.ValidateProperty("G5", value);
                    this._g5 = value;
                    this.RaiseDataMemberChanged("G5");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int G6
        {
            get
            {
                return this._g6;
            }
            set
            {
                // Reassigning the value already held, for example 7 over 7, returns without
                // touching change tracking.
                if ((this._g6 != value))
                {
                    this.RaiseDataMemberChanging("G6");
                    this.ValidateProperty("G6", value);
                    this._g6 = value;
                    this.RaiseDataMemberChanged("G6");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int G7
        {
            get
            {
                return this._g7;
            }
            set
            {
                if ((this._g7 != value))
                {
                    // Changing is announced while _g7 still holds the old number, before
                    // validation and assignment.
                    this.RaiseDataMemberChanging("G7");
                    this.ValidateProperty("G7", value);
                    this._g7 = value;
                    this.RaiseDataMemberChanged("G7");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<bool> HasExpiredTasks
        {
            get
            {
                return this._hasExpiredTasks;
            }
            set
            {
                // A lifted bool comparison. Going from null to false counts as a change and raises
                // events, but false to false does not.
                if ((this._hasExpiredTasks != value))
                {
                    this.RaiseDataMemberChanging("HasExpiredTasks");
                    this.ValidateProperty("HasExpiredTasks", value);
                    this._hasExpiredTasks = value;
                    this.RaiseDataMemberChanged("HasExpiredTasks");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> HrsBooked
        {
            get
            {
                return this._hrsBooked;
            }
            set
            {
                // An equal decimal value, regardless of scale, skips the sequence. Moving from a
                // number to null, or from null to a number, runs it.
                if ((this._hrsBooked != value))
                {
                    this.RaiseDataMemberChanging("HrsBooked");
                    this.ValidateProperty("HrsBooked", value);
                    this._hrsBooked = value;
                    this.RaiseDataMemberChanged("HrsBooked");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> HrsHoli
        {
            get
            {
                return this._hrsHoli;
            }
            set
            {
                // Same sequence as the other nullable decimals. The old value is still in _hrsHoli
                // when RaiseDataMemberChanging runs.
                if ((this._hrsHoli != value))
                {
                    this.RaiseDataMemberChanging("HrsHoli");
                    this.ValidateProperty("HrsHoli", value);
                    this._hrsHoli = value;
                    this.RaiseDataMemberChanged("HrsHoli");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> HrsLack
        {
            get
            {
                return this._hrsLack;
            }
            set
            {
                // The incoming value is validated before it replaces _hrsLack. The only
                // annotations on this property are the data-member, round-trip and concurrency
                // markers.
                if ((this._hrsLack != value))
                {
                    this.RaiseDataMemberChanging("HrsLack");
                    this.ValidateProperty("HrsLack", value);
                    this._hrsLack = value;
                    this.RaiseDataMemberChanged("HrsLack");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> HrsMax
        {
            get
            {
                return this._hrsMax;
            }
            set
            {
                if ((this._hrsMax != value))
                {
                    // Notifies before validation and assignment, so change tracking records the
                    // transition even when the new value is null.
                    this.RaiseDataMemberChanging("HrsMax");
                    this.ValidateProperty("HrsMax", value);
                    this._hrsMax = value;
                    this.RaiseDataMemberChanged("HrsMax");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> HrsNeed
        {
            get
            {
                return this._hrsNeed;
            }
            set
            {
                // Assigning 8 over a stored 8.0 is treated as equal and leaves _hrsNeed as 8.0.
                if ((this._hrsNeed != value))
                {
                    this.RaiseDataMemberChanging("HrsNeed");
                    this.ValidateProperty("HrsNeed", value);
                    this._hrsNeed = value;
                    this.RaiseDataMemberChanged("HrsNeed");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> HrsNorm
        {
            get
            {
                return this._hrsNorm;
            }
            set
            {
                if ((this._hrsNorm != value))
                {
                    // Runs while _hrsNorm still holds the previous value. RaiseDataMemberChanged
                    // after the assignment then reports the new one.
                    this.RaiseDataMemberChanging("HrsNorm");
                    this.ValidateProperty("HrsNorm", value);
                    this._hrsNorm = value;
                    this.RaiseDataMemberChanged("HrsNorm");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> HrsNotBooked
        {
            get
            {
                return this._hrsNotBooked;
            }
            set
            {
                // Null and 0 are different here. Replacing null with 0 runs the full sequence,
                // even though both may read as "nothing" in a view.
                if ((this._hrsNotBooked != value))
                {
                    this.RaiseDataMemberChanging("HrsNotBooked");
                    this.ValidateProperty("HrsNotBooked", value);
                    this._hrsNotBooked = value;
                    this.RaiseDataMemberChanged("HrsNotBooked");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> HrsNotCompl
        {
            get
            {
                return this._hrsNotCompl;
            }
            set
            {
                // The same five-step order as every other non-key setter. Rearranging it would
                // change what listeners see as the old and new value.
                if ((this._hrsNotCompl != value))
                {
                    this.RaiseDataMemberChanging("HrsNotCompl");
                    this.ValidateProperty("HrsNotCompl", value);
                    this._hrsNotCompl = value;
                    this.RaiseDataMemberChanged("HrsNotCompl");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> HrsRest
        {
            get
            {
                return this._hrsRest;
            }
            set
            {
                // Skipped when equal, so repeated assignments of the same value never reach
                // ValidateProperty.
                if ((this._hrsRest != value))
                {
                    this.RaiseDataMemberChanging("HrsRest");
                    this.ValidateProperty("HrsRest", value);
                    this._hrsRest = value;
                    this.RaiseDataMemberChanged("HrsRest");
                }
            }
        }
        
        /// <summary>
        /// Key marks ResId as the identity member. Editable(false, AllowInitialValue=true) declares
        /// it settable only as an initial value. It is also round-tripped and concurrency-checked
        /// like the other properties.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ResId
        {
            get
            {
                return this._resId;
            }
            // Unlike every other setter here, this one calls neither RaiseDataMemberChanging nor
            // RaiseDataMemberChanged. It raises only RaisePropertyChanged, so a key assignment
            // still validates and notifies bindings but does not go through data-member change
            // notification.
            set
            {
                if ((this._resId != value))
                {
                    // Validation still runs first, so the annotations on ResId are checked against
                    // the incoming key before _resId is replaced.
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaisePropertyChanged("ResId");
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty in the setter checks Required and StringLength(255). Null is missing,
        /// an empty string also counts as missing under Required's default, and a 256-character
        /// name is over the limit.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ResName
        {
            get
            {
                return this._resName;
            }
            set
            {
                // String != compares contents, so reassigning equal text raises nothing. Null and
                // the empty string are different, so switching between them runs the full
                // sequence.
                if ((this._resName != value))
                {
                    this.RaiseDataMemberChanging("ResName");
                    this.ValidateProperty("ResName", value);
                    this._resName = value;
                    this.RaiseDataMemberChanged("ResName");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public short ResTypeId
        {
            get
            {
                return this._resTypeId;
            }
            set
            {
                // A short comparison. Equal values return early, and any other short, negative
                // ones included, goes through changing, validation, assignment and changed in that
                // order.
                if ((this._resTypeId != value))
                {
                    this.RaiseDataMemberChanging("ResTypeId");
                    this.ValidateProperty("ResTypeId", value);
                    this._resTypeId = value;
                    this.RaiseDataMemberChanged("ResTypeId");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The value containing the current key</returns>
        public override object GetIdentity()
        {
            // Returns the key field boxed as an int; for ResId 42 the result is a boxed 42. A new
            // instance reports 0 until ResId is set, so two unsaved instances return the same
            // identity value.
            return this._resId;
        }
    }
}
