/*
 * Holds one row of a schedule result on the client as a WCF RIA Services entity: an integer
 * resource key and name, hour totals (allocated, remaining, free capacity, time entry), a plan
 * start and end, and 28 numbered decimal values (D1 to D28) each matched by number with a string
 * (RGB1 to RGB28). Every property except ResourceId uses the same setter sequence: compare with
 * the backing field, and only on a real change raise the changing hook, validate, store, then
 * raise the changed hook through the Entity base class. ResourceId is the key; its setter skips
 * both hooks and raises a plain property-changed notification instead. GetIdentity returns that
 * same key field, so identity and key cannot drift apart. The data contract namespace on the class
 * must match the one the service writes for rows to deserialize into it.
 */
namespace WorkBook.Server.Services.SchedulingBook {
    
    
    /// <summary>
    /// An entity representing a <see cref="WorkBook.Server.Services.SchedulingBook.GetScheduleJobList4WeekTaskDetailResult"/> object.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingB" +
        "ook")]
    public sealed partial class GetScheduleJobList4WeekTaskDetailResult : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing field for AllocatedHours. Like every decimal field here it starts as null, not
        /// zero, so a row that never received a value reads as no value rather than as 0 hours.
        /// </summary>
        private System.Nullable<decimal> _allocatedHours;
        
        /// <summary>
        /// First of the 28 decimal fields _d1 to _d28. They are declared in ordinal name order, so
        /// _d10 through _d19 sit between _d1 and _d2. Position in this list is not the number in
        /// the name, so code that needs the Nth value must use the property whose name ends in N.
        /// </summary>
        private System.Nullable<decimal> _d1;
        
        private System.Nullable<decimal> _d10;
        
        private System.Nullable<decimal> _d11;
        
        private System.Nullable<decimal> _d12;
        
        private System.Nullable<decimal> _d13;
        
        private System.Nullable<decimal> _d14;
        
        private System.Nullable<decimal> _d15;
        
        private System.Nullable<decimal> _d16;
        
        private System.Nullable<decimal> _d17;
        
        private System.Nullable<decimal> _d18;
        
        private System.Nullable<decimal> _d19;
        
        private System.Nullable<decimal> _d2;
        
        private System.Nullable<decimal> _d20;
        
        private System.Nullable<decimal> _d21;
        
        private System.Nullable<decimal> _d22;
        
        private System.Nullable<decimal> _d23;
        
        private System.Nullable<decimal> _d24;
        
        private System.Nullable<decimal> _d25;
        
        private System.Nullable<decimal> _d26;
        
        private System.Nullable<decimal> _d27;
        
        private System.Nullable<decimal> _d28;
        
        /// <summary>
        /// _d3 follows _d28 for the same ordinal ordering reason; the D and RGB groups both follow
        /// it, so the Nth decimal and the Nth string never share a list position.
        /// </summary>
        private System.Nullable<decimal> _d3;
        
        private System.Nullable<decimal> _d4;
        
        private System.Nullable<decimal> _d5;
        
        private System.Nullable<decimal> _d6;
        
        private System.Nullable<decimal> _d7;
        
        private System.Nullable<decimal> _d8;
        
        private System.Nullable<decimal> _d9;
        
        /// <summary>
        /// Backing field for FreeCapacityTaskPeriod. Nothing in this class relates it to
        /// AllocatedHours, HoursLeft or TimeEntryHours, so any agreement between these totals
        /// depends entirely on whoever fills the row.
        /// </summary>
        private System.Nullable<decimal> _freeCapacityTaskPeriod;
        
        /// <summary>
        /// HoursLeft is stored exactly as given; no value here is derived from allocated or
        /// time-entry hours, and a later change to either of those does not update it.
        /// </summary>
        private System.Nullable<decimal> _hoursLeft;
        
        /// <summary>
        /// PlanEnd may be null on its own, independent of PlanStart; the class never checks that
        /// the end falls on or after the start.
        /// </summary>
        private System.Nullable<System.DateTime> _planEnd;
        
        /// <summary>
        /// PlanStart defaults to null and, like PlanEnd, is only ever changed through its property
        /// setter.
        /// </summary>
        private System.Nullable<System.DateTime> _planStart;

        /// <summary>
        /// Key field. It stays null until set, and GetIdentity returns it boxed, so an entity whose
        /// ResourceId was never assigned reports a null identity.
        /// </summary>
        private System.Nullable<int> _resourceId;

        /// <summary>
        /// ResourceName defaults to null rather than an empty string; the setter treats those two
        /// as different values.
        /// </summary>
        private string _resourceName;

        /// <summary>
        /// First of the 28 string fields _rgb1 to _rgb28, matched by number with the decimal
        /// fields. The class stores whatever text it receives and never parses, trims or checks its
        /// format.
        /// </summary>
        private string _rgb1;

        private string _rgb10;

        private string _rgb11;

        private string _rgb12;

        private string _rgb13;

        private string _rgb14;

        private string _rgb15;

        private string _rgb16;

        private string _rgb17;

        private string _rgb18;

        private string _rgb19;

        private string _rgb2;

        private string _rgb20;

        private string _rgb21;

        private string _rgb22;

        private string _rgb23;

        private string _rgb24;

        private string _rgb25;

        private string _rgb26;

        private string _rgb27;

        private string _rgb28;

        private string _rgb3;

        private string _rgb4;

        private string _rgb5;

        private string _rgb6;

        private string _rgb7;

        private string _rgb8;

        private string _rgb9;

        /// <summary>
        /// Backing field for TimeEntryHours, last in the ordinal ordering of fields and independent
        /// of the other hour totals.
        /// </summary>
        private System.Nullable<decimal> _timeEntryHours;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetScheduleJobList4WeekTaskDetailResult"/> class.
        /// </summary>
        public GetScheduleJobList4WeekTaskDetailResult() {
        }

        /// <summary>
        /// Gets or sets the 'AllocatedHours' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AllocatedHours {
            // Getters here return the field directly with no computation, so reading a property
            // never raises notifications or validation.
            get {
                return this._allocatedHours;
            }
            set {
                // The guard uses lifted decimal? inequality. Null against null counts as equal,
                // null against a number as different, and numbers compare by value regardless of
                // scale. Example: with 8.0 stored, assigning 8.00 counts as no change, so no
                // events fire and the stored 8.0 keeps its original scale.
                if ((this._allocatedHours != value)) {
                    // The changing hook is raised while the field still holds the old value,
                    // before validation and before the assignment. Keep this first so the base
                    // class is notified ahead of any change to the stored value.
                    this.RaiseDataMemberChanging("AllocatedHours");
                    // Validation receives the candidate value and the member name before anything
                    // is stored. If it throws, the assignment and the changed notification below
                    // do not run, and the field keeps its old value.
                    this.ValidateProperty("AllocatedHours", value);
                    // The field is written only after validation returns, so during validation the
                    // getter still returns the old value.
                    this._allocatedHours = value;
                    // The changed hook closes the pair opened by the changing hook. It runs only
                    // when the guard found a real difference, so assigning an equal value never
                    // notifies listeners.
                    this.RaiseDataMemberChanged("AllocatedHours");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D1 {
            // Getter for D1. Like every Dn, it returns the raw field with no fallback, so a
            // missing value comes back as null and not as 0.
            get {
                return this._d1;
            }
            set {
                // Example: with D1 null, assigning 0 counts as a change because null differs from
                // 0, so both hooks fire. Assigning null afterwards is another change. Null and
                // zero remain two distinct states.
                if ((this._d1 != value)) {
                    this.RaiseDataMemberChanging("D1");
                    // The property name is passed as a string literal in three places. If the
                    // property is renamed, all three literals must change with it, or validation
                    // and notifications would refer to a member that no longer exists.
                    this.ValidateProperty("D1", value);
                    this._d1 = value;
                    this.RaiseDataMemberChanged("D1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D10' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D10 {
            get {
                return this._d10;
            }
            set {
                // Each Dn setter touches only its own field. Changing D10 never changes another
                // Dn, any RGB string, or totals such as AllocatedHours or HoursLeft.
                if ((this._d10 != value)) {
                    this.RaiseDataMemberChanging("D10");
                    this.ValidateProperty("D10", value);
                    this._d10 = value;
                    this.RaiseDataMemberChanged("D10");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D11' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D11 {
            get {
                return this._d11;
            }
            set {
                if ((this._d11 != value)) {
                    this.RaiseDataMemberChanging("D11");
                    this.ValidateProperty("D11", value);
                    this._d11 = value;
                    this.RaiseDataMemberChanged("D11");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D12' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D12 {
            get {
                return this._d12;
            }
            set {
                // The setter does no range check, so negative or very large decimals pass the
                // guard. Any limit has to come from the validation call or from callers.
                if ((this._d12 != value)) {
                    this.RaiseDataMemberChanging("D12");
                    this.ValidateProperty("D12", value);
                    this._d12 = value;
                    this.RaiseDataMemberChanged("D12");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D13' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D13 {
            get {
                return this._d13;
            }
            set {
                if ((this._d13 != value)) {
                    this.RaiseDataMemberChanging("D13");
                    this.ValidateProperty("D13", value);
                    this._d13 = value;
                    this.RaiseDataMemberChanged("D13");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D14' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D14 {
            get {
                return this._d14;
            }
            set {
                // Example trace: D14 moves from 2 to 2.5 with one changing hook, one validation,
                // one store and one changed hook. Assigning 2.5 again stops at this guard and
                // raises nothing.
                if ((this._d14 != value)) {
                    this.RaiseDataMemberChanging("D14");
                    this.ValidateProperty("D14", value);
                    this._d14 = value;
                    this.RaiseDataMemberChanged("D14");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D15' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D15 {
            get {
                return this._d15;
            }
            set {
                if ((this._d15 != value)) {
                    this.RaiseDataMemberChanging("D15");
                    this.ValidateProperty("D15", value);
                    this._d15 = value;
                    this.RaiseDataMemberChanged("D15");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D16' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D16 {
            get {
                return this._d16;
            }
            set {
                if ((this._d16 != value)) {
                    this.RaiseDataMemberChanging("D16");
                    this.ValidateProperty("D16", value);
                    this._d16 = value;
                    this.RaiseDataMemberChanged("D16");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D17' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D17 {
            get {
                return this._d17;
            }
            set {
                if ((this._d17 != value)) {
                    this.RaiseDataMemberChanging("D17");
                    this.ValidateProperty("D17", value);
                    this._d17 = value;
                    this.RaiseDataMemberChanged("D17");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D18' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D18 {
            get {
                return this._d18;
            }
            set {
                if ((this._d18 != value)) {
                    this.RaiseDataMemberChanging("D18");
                    // A value is validated before it is stored, so a rejected value never reaches
                    // _d18 even though the changing hook has already run.
                    this.ValidateProperty("D18", value);
                    this._d18 = value;
                    this.RaiseDataMemberChanged("D18");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D19' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D19 {
            get {
                return this._d19;
            }
            set {
                if ((this._d19 != value)) {
                    this.RaiseDataMemberChanging("D19");
                    this.ValidateProperty("D19", value);
                    this._d19 = value;
                    this.RaiseDataMemberChanged("D19");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D2 {
            get {
                return this._d2;
            }
            set {
                // D2 uses its own literal "D2" in every call. A setter copied from another Dn with
                // the strings left unchanged would validate and notify under the wrong member
                // name.
                if ((this._d2 != value)) {
                    this.RaiseDataMemberChanging("D2");
                    this.ValidateProperty("D2", value);
                    this._d2 = value;
                    this.RaiseDataMemberChanged("D2");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D20' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D20 {
            get {
                return this._d20;
            }
            set {
                if ((this._d20 != value)) {
                    this.RaiseDataMemberChanging("D20");
                    this.ValidateProperty("D20", value);
                    this._d20 = value;
                    this.RaiseDataMemberChanged("D20");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D21' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D21 {
            get {
                return this._d21;
            }
            set {
                if ((this._d21 != value)) {
                    this.RaiseDataMemberChanging("D21");
                    this.ValidateProperty("D21", value);
                    this._d21 = value;
                    this.RaiseDataMemberChanged("D21");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D22' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D22 {
            get {
                return this._d22;
            }
            set {
                if ((this._d22 != value)) {
                    this.RaiseDataMemberChanging("D22");
                    this.ValidateProperty("D22", value);
                    this._d22 = value;
                    this.RaiseDataMemberChanged("D22");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D23' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D23 {
            get {
                return this._d23;
            }
            set {
                // The same lifted comparison applies here: 0.1m + 0.2m equals 0.3m exactly in
                // decimal, so assigning a computed 0.3 over a stored 0.3 raises nothing.
                if ((this._d23 != value)) {
                    this.RaiseDataMemberChanging("D23");
                    this.ValidateProperty("D23", value);
                    this._d23 = value;
                    this.RaiseDataMemberChanged("D23");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D24' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D24 {
            get {
                return this._d24;
            }
            set {
                if ((this._d24 != value)) {
                    this.RaiseDataMemberChanging("D24");
                    this.ValidateProperty("D24", value);
                    this._d24 = value;
                    this.RaiseDataMemberChanged("D24");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D25' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D25 {
            get {
                return this._d25;
            }
            set {
                if ((this._d25 != value)) {
                    this.RaiseDataMemberChanging("D25");
                    this.ValidateProperty("D25", value);
                    this._d25 = value;
                    this.RaiseDataMemberChanged("D25");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D26' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D26 {
            get {
                return this._d26;
            }
            set {
                if ((this._d26 != value)) {
                    this.RaiseDataMemberChanging("D26");
                    this.ValidateProperty("D26", value);
                    this._d26 = value;
                    this.RaiseDataMemberChanged("D26");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D27' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D27 {
            get {
                return this._d27;
            }
            set {
                if ((this._d27 != value)) {
                    this.RaiseDataMemberChanging("D27");
                    this.ValidateProperty("D27", value);
                    this._d27 = value;
                    this.RaiseDataMemberChanged("D27");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D28' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D28 {
            get {
                return this._d28;
            }
            set {
                // D28 is the last numbered decimal. The class has no indexer or collection over D1
                // to D28, so code that walks all 28 values must address each property by name.
                if ((this._d28 != value)) {
                    this.RaiseDataMemberChanging("D28");
                    this.ValidateProperty("D28", value);
                    this._d28 = value;
                    this.RaiseDataMemberChanged("D28");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D3' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D3 {
            get {
                return this._d3;
            }
            set {
                if ((this._d3 != value)) {
                    this.RaiseDataMemberChanging("D3");
                    this.ValidateProperty("D3", value);
                    this._d3 = value;
                    this.RaiseDataMemberChanged("D3");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D4' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D4 {
            get {
                return this._d4;
            }
            set {
                if ((this._d4 != value)) {
                    this.RaiseDataMemberChanging("D4");
                    this.ValidateProperty("D4", value);
                    this._d4 = value;
                    this.RaiseDataMemberChanged("D4");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D5' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D5 {
            get {
                return this._d5;
            }
            set {
                if ((this._d5 != value)) {
                    this.RaiseDataMemberChanging("D5");
                    this.ValidateProperty("D5", value);
                    this._d5 = value;
                    this.RaiseDataMemberChanged("D5");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D6' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D6 {
            get {
                return this._d6;
            }
            set {
                if ((this._d6 != value)) {
                    this.RaiseDataMemberChanging("D6");
                    this.ValidateProperty("D6", value);
                    this._d6 = value;
                    this.RaiseDataMemberChanged("D6");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D7' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D7 {
            get {
                return this._d7;
            }
            set {
                if ((this._d7 != value)) {
                    this.RaiseDataMemberChanging("D7");
                    this.ValidateProperty("D7", value);
                    this._d7 = value;
                    this.RaiseDataMemberChanged("D7");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D8' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D8 {
            get {
                return this._d8;
            }
            set {
                if ((this._d8 != value)) {
                    this.RaiseDataMemberChanging("D8");
                    this.ValidateProperty("D8", value);
                    this._d8 = value;
                    this.RaiseDataMemberChanged("D8");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'D9' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D9 {
            get {
                return this._d9;
            }
            set {
                if ((this._d9 != value)) {
                    this.RaiseDataMemberChanging("D9");
                    this.ValidateProperty("D9", value);
                    this._d9 = value;
                    this.RaiseDataMemberChanged("D9");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FreeCapacityTaskPeriod' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FreeCapacityTaskPeriod {
            get {
                return this._freeCapacityTaskPeriod;
            }
            set {
                // FreeCapacityTaskPeriod follows the standard sequence. Setting it does not
                // recompute or notify any of the other hour properties.
                if ((this._freeCapacityTaskPeriod != value)) {
                    this.RaiseDataMemberChanging("FreeCapacityTaskPeriod");
                    this.ValidateProperty("FreeCapacityTaskPeriod", value);
                    this._freeCapacityTaskPeriod = value;
                    this.RaiseDataMemberChanged("FreeCapacityTaskPeriod");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HoursLeft' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HoursLeft {
            get {
                return this._hoursLeft;
            }
            set {
                // HoursLeft changes only through this setter. Assigning null over a stored number
                // is a change and raises both hooks.
                if ((this._hoursLeft != value)) {
                    this.RaiseDataMemberChanging("HoursLeft");
                    this.ValidateProperty("HoursLeft", value);
                    this._hoursLeft = value;
                    this.RaiseDataMemberChanged("HoursLeft");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PlanEnd' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PlanEnd {
            // Returns the stored PlanEnd unchanged, including its DateTime Kind, exactly as it was
            // assigned or deserialized.
            get {
                return this._planEnd;
            }
            set {
                // DateTime? inequality compares ticks only and ignores Kind. Assigning a Utc value
                // with the same ticks as a stored Local value counts as no change, so nothing is
                // raised and the stored Kind stays Local.
                if ((this._planEnd != value)) {
                    this.RaiseDataMemberChanging("PlanEnd");
                    this.ValidateProperty("PlanEnd", value);
                    this._planEnd = value;
                    this.RaiseDataMemberChanged("PlanEnd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PlanStart' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PlanStart {
            get {
                return this._planStart;
            }
            set {
                // No ordering check against PlanEnd happens here, so a start later than the end is
                // accepted. Null is also accepted, independently of PlanEnd.
                if ((this._planStart != value)) {
                    this.RaiseDataMemberChanging("PlanStart");
                    this.ValidateProperty("PlanStart", value);
                    this._planStart = value;
                    this.RaiseDataMemberChanged("PlanStart");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResourceId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> ResourceId {
            get {
                return this._resourceId;
            }
            set {
                // The attributes above mark this property as the key, as not editable apart from
                // its initial value, and as one whose original value is sent back on round trips.
                // The setter itself only compares, validates and notifies.
                if ((this._resourceId != value)) {
                    // Validation runs before the assignment, as in the other setters, but no
                    // changing hook precedes it. Key changes therefore skip the data-member change
                    // hooks that every other property uses.
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    // Only a plain property-changed notification is raised. Bindings still see the
                    // new key, but it is not reported through the data-member changed hook like
                    // the other properties.
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResourceName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceName {
            // Returns the stored name reference as it is; a name that was never set comes back as
            // null.
            get {
                return this._resourceName;
            }
            set {
                // String inequality is ordinal and case-sensitive. Changing "Ann" to "ann" counts
                // as a change, a different string instance with the same characters does not, and
                // "" assigned over null counts as a change.
                if ((this._resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB1 {
            get {
                return this._rgb1;
            }
            set {
                // RGB1 stores the text verbatim with no normalization. Example: "AB" and "ab"
                // differ under the ordinal guard, so switching between them raises both hooks.
                if ((this._rgb1 != value)) {
                    this.RaiseDataMemberChanging("RGB1");
                    this.ValidateProperty("RGB1", value);
                    this._rgb1 = value;
                    this.RaiseDataMemberChanged("RGB1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB10' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB10 {
            get {
                return this._rgb10;
            }
            set {
                // Each RGBn setter touches only its own field. Changing a string never alters the
                // matching Dn value, and the reverse is also true.
                if ((this._rgb10 != value)) {
                    this.RaiseDataMemberChanging("RGB10");
                    this.ValidateProperty("RGB10", value);
                    this._rgb10 = value;
                    this.RaiseDataMemberChanged("RGB10");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB11' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB11 {
            get {
                return this._rgb11;
            }
            set {
                if ((this._rgb11 != value)) {
                    this.RaiseDataMemberChanging("RGB11");
                    this.ValidateProperty("RGB11", value);
                    this._rgb11 = value;
                    this.RaiseDataMemberChanged("RGB11");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB12' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB12 {
            get {
                return this._rgb12;
            }
            set {
                if ((this._rgb12 != value)) {
                    this.RaiseDataMemberChanging("RGB12");
                    this.ValidateProperty("RGB12", value);
                    this._rgb12 = value;
                    this.RaiseDataMemberChanged("RGB12");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB13' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB13 {
            get {
                return this._rgb13;
            }
            set {
                if ((this._rgb13 != value)) {
                    this.RaiseDataMemberChanging("RGB13");
                    this.ValidateProperty("RGB13", value);
                    this._rgb13 = value;
                    this.RaiseDataMemberChanged("RGB13");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB14' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB14 {
            get {
                return this._rgb14;
            }
            set {
                if ((this._rgb14 != value)) {
                    this.RaiseDataMemberChanging("RGB14");
                    this.ValidateProperty("RGB14", value);
                    this._rgb14 = value;
                    this.RaiseDataMemberChanged("RGB14");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB15' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB15 {
            get {
                return this._rgb15;
            }
            set {
                if ((this._rgb15 != value)) {
                    this.RaiseDataMemberChanging("RGB15");
                    this.ValidateProperty("RGB15", value);
                    this._rgb15 = value;
                    this.RaiseDataMemberChanged("RGB15");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB16' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB16 {
            get {
                return this._rgb16;
            }
            set {
                if ((this._rgb16 != value)) {
                    this.RaiseDataMemberChanging("RGB16");
                    this.ValidateProperty("RGB16", value);
                    this._rgb16 = value;
                    this.RaiseDataMemberChanged("RGB16");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB17' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB17 {
            get {
                return this._rgb17;
            }
            set {
                if ((this._rgb17 != value)) {
                    this.RaiseDataMemberChanging("RGB17");
                    this.ValidateProperty("RGB17", value);
                    this._rgb17 = value;
                    this.RaiseDataMemberChanged("RGB17");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB18' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB18 {
            get {
                return this._rgb18;
            }
            set {
                // Assigning null over a stored string counts as a change, so the field is cleared
                // only after validation accepts null for this member.
                if ((this._rgb18 != value)) {
                    this.RaiseDataMemberChanging("RGB18");
                    this.ValidateProperty("RGB18", value);
                    this._rgb18 = value;
                    this.RaiseDataMemberChanged("RGB18");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB19' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB19 {
            get {
                return this._rgb19;
            }
            set {
                if ((this._rgb19 != value)) {
                    this.RaiseDataMemberChanging("RGB19");
                    this.ValidateProperty("RGB19", value);
                    this._rgb19 = value;
                    this.RaiseDataMemberChanged("RGB19");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB2 {
            get {
                return this._rgb2;
            }
            set {
                // RGB2 keeps its own literal in every call, so its notifications name RGB2 even
                // though its field is declared after _rgb19.
                if ((this._rgb2 != value)) {
                    this.RaiseDataMemberChanging("RGB2");
                    this.ValidateProperty("RGB2", value);
                    this._rgb2 = value;
                    this.RaiseDataMemberChanged("RGB2");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB20' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB20 {
            get {
                return this._rgb20;
            }
            set {
                if ((this._rgb20 != value)) {
                    this.RaiseDataMemberChanging("RGB20");
                    this.ValidateProperty("RGB20", value);
                    this._rgb20 = value;
                    this.RaiseDataMemberChanged("RGB20");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB21' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB21 {
            get {
                return this._rgb21;
            }
            set {
                if ((this._rgb21 != value)) {
                    this.RaiseDataMemberChanging("RGB21");
                    this.ValidateProperty("RGB21", value);
                    this._rgb21 = value;
                    this.RaiseDataMemberChanged("RGB21");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB22' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB22 {
            get {
                return this._rgb22;
            }
            set {
                if ((this._rgb22 != value)) {
                    this.RaiseDataMemberChanging("RGB22");
                    this.ValidateProperty("RGB22", value);
                    this._rgb22 = value;
                    this.RaiseDataMemberChanged("RGB22");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB23' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB23 {
            get {
                return this._rgb23;
            }
            set {
                if ((this._rgb23 != value)) {
                    this.RaiseDataMemberChanging("RGB23");
                    this.ValidateProperty("RGB23", value);
                    this._rgb23 = value;
                    this.RaiseDataMemberChanged("RGB23");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB24' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB24 {
            get {
                return this._rgb24;
            }
            set {
                // Whitespace is significant in the ordinal comparison: "A" and "A " are different
                // values, and assigning either over the other raises both hooks.
                if ((this._rgb24 != value)) {
                    this.RaiseDataMemberChanging("RGB24");
                    this.ValidateProperty("RGB24", value);
                    this._rgb24 = value;
                    this.RaiseDataMemberChanged("RGB24");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB25' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB25 {
            get {
                return this._rgb25;
            }
            set {
                if ((this._rgb25 != value)) {
                    this.RaiseDataMemberChanging("RGB25");
                    this.ValidateProperty("RGB25", value);
                    this._rgb25 = value;
                    this.RaiseDataMemberChanged("RGB25");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB26' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB26 {
            get {
                return this._rgb26;
            }
            set {
                if ((this._rgb26 != value)) {
                    this.RaiseDataMemberChanging("RGB26");
                    this.ValidateProperty("RGB26", value);
                    this._rgb26 = value;
                    this.RaiseDataMemberChanged("RGB26");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB27' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB27 {
            get {
                return this._rgb27;
            }
            set {
                if ((this._rgb27 != value)) {
                    this.RaiseDataMemberChanging("RGB27");
                    this.ValidateProperty("RGB27", value);
                    this._rgb27 = value;
                    this.RaiseDataMemberChanged("RGB27");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB28' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB28 {
            get {
                return this._rgb28;
            }
            set {
                // RGB28 is the last numbered string. As with the decimals, there is no indexed
                // access, so code that reads all 28 must name each property.
                if ((this._rgb28 != value)) {
                    this.RaiseDataMemberChanging("RGB28");
                    this.ValidateProperty("RGB28", value);
                    this._rgb28 = value;
                    this.RaiseDataMemberChanged("RGB28");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB3' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB3 {
            get {
                return this._rgb3;
            }
            set {
                if ((this._rgb3 != value)) {
                    this.RaiseDataMemberChanging("RGB3");
                    this.ValidateProperty("RGB3", value);
                    this._rgb3 = value;
                    this.RaiseDataMemberChanged("RGB3");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB4' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB4 {
            get {
                return this._rgb4;
            }
            set {
                if ((this._rgb4 != value)) {
                    this.RaiseDataMemberChanging("RGB4");
                    this.ValidateProperty("RGB4", value);
                    this._rgb4 = value;
                    this.RaiseDataMemberChanged("RGB4");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB5' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB5 {
            get {
                return this._rgb5;
            }
            set {
                if ((this._rgb5 != value)) {
                    this.RaiseDataMemberChanging("RGB5");
                    this.ValidateProperty("RGB5", value);
                    this._rgb5 = value;
                    this.RaiseDataMemberChanged("RGB5");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB6' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB6 {
            get {
                return this._rgb6;
            }
            set {
                if ((this._rgb6 != value)) {
                    this.RaiseDataMemberChanging("RGB6");
                    this.ValidateProperty("RGB6", value);
                    this._rgb6 = value;
                    this.RaiseDataMemberChanged("RGB6");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB7' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB7 {
            get {
                return this._rgb7;
            }
            set {
                if ((this._rgb7 != value)) {
                    this.RaiseDataMemberChanging("RGB7");
                    this.ValidateProperty("RGB7", value);
                    this._rgb7 = value;
                    this.RaiseDataMemberChanged("RGB7");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB8' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB8 {
            get {
                return this._rgb8;
            }
            set {
                if ((this._rgb8 != value)) {
                    this.RaiseDataMemberChanging("RGB8");
                    this.ValidateProperty("RGB8", value);
                    this._rgb8 = value;
                    this.RaiseDataMemberChanged("RGB8");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB9' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB9 {
            get {
                return this._rgb9;
            }
            set {
                // RGB9 follows the same sequence as every other string property: guard, changing
                // hook, validation, store, then changed hook.
                if ((this._rgb9 != value)) {
                    this.RaiseDataMemberChanging("RGB9");
                    this.ValidateProperty("RGB9", value);
                    this._rgb9 = value;
                    this.RaiseDataMemberChanged("RGB9");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TimeEntryHours' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TimeEntryHours {
            get {
                return this._timeEntryHours;
            }
            set {
                // TimeEntryHours uses the same decimal guard as the other totals. Assigning 0 over
                // null counts as a change, while assigning 5.0 over a stored 5 does not.
                if ((this._timeEntryHours != value)) {
                    this.RaiseDataMemberChanging("TimeEntryHours");
                    this.ValidateProperty("TimeEntryHours", value);
                    this._timeEntryHours = value;
                    this.RaiseDataMemberChanged("TimeEntryHours");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // Boxes the nullable key. An unset ResourceId boxes to a null reference, so the
            // identity is null. Two instances with the same ResourceId give equal boxed integers,
            // so any lookup keyed on identity cannot tell them apart.
            return this._resourceId;
        }
    }
}
