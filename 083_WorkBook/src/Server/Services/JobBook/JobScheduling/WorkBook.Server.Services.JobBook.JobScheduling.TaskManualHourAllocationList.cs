/*
 * Holds one row of per-task, per-resource hour data as a client-side entity that is
 * change-tracked, so it can be loaded from the JobScheduling domain service, edited and sent back.
 * Every public property is a serialized data member over a private backing field. Each setter
 * follows the same sequence: compare with the current value, announce the coming change, validate,
 * store, then announce the completed change. TaskResId is the only key. GetIdentity exposes it to
 * the entity container, so instances that share a TaskResId are treated as the same entity. The 28
 * decimal slots D0–D27 and the 28 integer slots M0–M27 carry no logic of their own here.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'TaskManualHourAllocationList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobSchedul" +
        "ing")]
    public sealed class TaskManualHourAllocationList : Entity
    {
        
        /// <summary>
        /// Backing store for AddDays; null until a value is loaded or assigned, since the
        /// constructor sets nothing.
        /// </summary>
        private Nullable<int> _addDays;
        
        /// <summary>
        /// First of 28 nullable decimal backing fields, _d0 through _d27. They are declared in
        /// string order rather than numeric order, so _d10 comes straight after _d1; each field is
        /// read and written only through the property with the matching number.
        /// </summary>
        private Nullable<decimal> _d0;
        
        private Nullable<decimal> _d1;
        
        private Nullable<decimal> _d10;
        
        private Nullable<decimal> _d11;
        
        private Nullable<decimal> _d12;
        
        private Nullable<decimal> _d13;
        
        private Nullable<decimal> _d14;
        
        private Nullable<decimal> _d15;
        
        private Nullable<decimal> _d16;
        
        private Nullable<decimal> _d17;
        
        private Nullable<decimal> _d18;
        
        private Nullable<decimal> _d19;
        
        private Nullable<decimal> _d2;
        
        private Nullable<decimal> _d20;
        
        private Nullable<decimal> _d21;
        
        private Nullable<decimal> _d22;
        
        private Nullable<decimal> _d23;
        
        private Nullable<decimal> _d24;
        
        private Nullable<decimal> _d25;
        
        private Nullable<decimal> _d26;
        
        private Nullable<decimal> _d27;
        
        private Nullable<decimal> _d3;
        
        private Nullable<decimal> _d4;
        
        private Nullable<decimal> _d5;
        
        private Nullable<decimal> _d6;
        
        private Nullable<decimal> _d7;
        
        private Nullable<decimal> _d8;
        
        private Nullable<decimal> _d9;
        
        /// <summary>
        /// Nullable flag behind Done, so it has three states: null, false and true.
        /// </summary>
        private Nullable<bool> _done;
        
        /// <summary>
        /// First of 28 nullable int backing fields, _m0 through _m27, in the same string order as
        /// the decimal fields; each one pairs only with the property of the same number.
        /// </summary>
        private Nullable<int> _m0;
        
        private Nullable<int> _m1;
        
        private Nullable<int> _m10;
        
        private Nullable<int> _m11;
        
        private Nullable<int> _m12;
        
        private Nullable<int> _m13;
        
        private Nullable<int> _m14;
        
        private Nullable<int> _m15;
        
        private Nullable<int> _m16;
        
        private Nullable<int> _m17;
        
        private Nullable<int> _m18;
        
        private Nullable<int> _m19;
        
        private Nullable<int> _m2;
        
        private Nullable<int> _m20;
        
        private Nullable<int> _m21;
        
        private Nullable<int> _m22;
        
        private Nullable<int> _m23;
        
        private Nullable<int> _m24;
        
        private Nullable<int> _m25;
        
        private Nullable<int> _m26;
        
        private Nullable<int> _m27;
        
        private Nullable<int> _m3;
        
        private Nullable<int> _m4;
        
        private Nullable<int> _m5;
        
        private Nullable<int> _m6;
        
        private Nullable<int> _m7;
        
        private Nullable<int> _m8;
        
        private Nullable<int> _m9;
        
        /// <summary>
        /// Tri-state flag behind ManualCalc; nothing in this class reads it to decide how the other
        /// values are computed.
        /// </summary>
        private Nullable<bool> _manualCalc;
        
        /// <summary>
        /// Nullable id behind ResourceId; unlike the key it may be left null.
        /// </summary>
        private Nullable<int> _resourceId;
        
        /// <summary>
        /// Reference-typed, so null and an empty string are distinct values that the setter treats
        /// as different.
        /// </summary>
        private string _resourceName;
        
        private Nullable<int> _taskId;
        
        /// <summary>
        /// The only non-nullable field. A new instance therefore starts with key 0, and GetIdentity
        /// reports 0 until a real key is assigned.
        /// </summary>
        private int _taskResId;
        
        /// <summary>
        /// Backing store for TotalHours; it is stored as given and never derived from the D fields
        /// inside this class.
        /// </summary>
        private Nullable<decimal> _totalHours;
        
        /// <summary>
        /// Nullable date behind ViewFromDate; paired with _viewToDate, but the class enforces no
        /// order between them.
        /// </summary>
        private Nullable<System.DateTime> _viewFromDate;
        
        private Nullable<System.DateTime> _viewToDate;
        
        /// <summary>
        /// Leaves every field at its default, so every nullable property reads null, ResourceName
        /// reads null and TaskResId reads 0 until deserialization or the caller fills them in.
        /// </summary>
        public TaskManualHourAllocationList()
        {
        }
        
        /// <summary>
        /// DataMember makes the property travel in the data contract. RoundtripOriginal sends the
        /// value as it was first loaded back with an update. ConcurrencyCheck marks it for
        /// optimistic concurrency comparison, so a row changed elsewhere in this column can be
        /// detected when it is submitted.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> AddDays
        {
            // Returns the stored value directly; reading never raises events or runs validation.
            get
            {
                return this._addDays;
            }
            set
            {
                // Lifted comparison on int?. Assigning null over null, or 3 over 3, is a no-op
                // with no events, while null to 0 or 0 to null counts as a change because null
                // never equals a number.
                if ((this._addDays != value))
                {
                    // Runs before the field is overwritten so the entity can capture the prior
                    // value for change tracking and the original value that RoundtripOriginal
                    // sends back.
                    this.RaiseDataMemberChanging("AddDays");
                    // Validation happens before the write. A value that fails it never reaches the
                    // field, and no completed-change notification is raised for it.
                    this.ValidateProperty("AddDays", value);
                    // The field is written only after the announcement and validation steps.
                    // Moving this line earlier would let the entity record the new value as the
                    // original.
                    this._addDays = value;
                    // Raised after the write so listeners and the entity's modified-state tracking
                    // see the new value, not the old one.
                    this.RaiseDataMemberChanged("AddDays");
                }
            }
        }
        
        /// <summary>
        /// Same serialization, round-trip and concurrency markers as every other data member. No
        /// range or other validation attribute is present, so the only constraint is the decimal?
        /// type itself.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D0
        {
            get
            {
                // Returns the stored decimal with whatever scale it was last assigned.
                return this._d0;
            }
            set
            {
                // Decimal equality ignores scale. If the field holds 1.0 and 1.00 is assigned, the
                // values compare equal, nothing is raised, and the field keeps 1.0. A different
                // numeric value such as 1.5 does go through the full sequence.
                if ((this._d0 != value))
                {
                    // For every D property, this call names the property by a literal string.
                    // Renaming the property without changing this string would report the change
                    // under a stale name.
                    this.RaiseDataMemberChanging("D0");
                    // With no validation attributes on D0, this step places no value limit on it;
                    // negative or fractional decimals are accepted as-is.
                    this.ValidateProperty("D0", value);
                    this._d0 = value;
                    this.RaiseDataMemberChanged("D0");
                }
            }
        }
        
        /// <summary>
        /// D1 through D27 repeat D0's shape exactly; only the backing field and the name string
        /// differ, and that pairing must stay matched by number.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D1
        {
            get
            {
                return this._d1;
            }
            set
            {
                if ((this._d1 != value))
                {
                    this.RaiseDataMemberChanging("D1");
                    this.ValidateProperty("D1", value);
                    this._d1 = value;
                    this.RaiseDataMemberChanged("D1");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D10
        {
            get
            {
                return this._d10;
            }
            set
            {
                // Example: with D10 null, assigning 0m is a change and raises both events;
                // assigning 0m again is not.
                if ((this._d10 != value))
                {
                    this.RaiseDataMemberChanging("D10");
                    this.ValidateProperty("D10", value);
                    this._d10 = value;
                    this.RaiseDataMemberChanged("D10");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D11
        {
            get
            {
                return this._d11;
            }
            set
            {
                // Same lifted decimal? comparison as D0: null and 0m are different values here.
                if ((this._d11 != value))
                {
                    this.RaiseDataMemberChanging("D11");
                    this.ValidateProperty("D11", value);
                    this._d11 = value;
                    this.RaiseDataMemberChanged("D11");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D12
        {
            get
            {
                return this._d12;
            }
            set
            {
                if ((this._d12 != value))
                {
                    this.RaiseDataMemberChanging("D12");
                    this.ValidateProperty("D12", value);
                    this._d12 = value;
                    this.RaiseDataMemberChanged("D12");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D13
        {
            get
            {
                return this._d13;
            }
            set
            {
                if ((this._d13 != value))
                {
                    this.RaiseDataMemberChanging("D13");
                    this.ValidateProperty("D13", value);
                    this._d13 = value;
                    this.RaiseDataMemberChanged("D13");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D14
        {
            get
            {
                return this._d14;
            }
            set
            {
                if ((this._d14 != value))
                {
                    this.RaiseDataMemberChanging("D14");
                    this.ValidateProperty("D14", value);
                    this._d14 = value;
                    this.RaiseDataMemberChanged("D14");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D15
        {
            get
            {
                return this._d15;
            }
            set
            {
                // The comparison guard keeps repeated identical assignments from marking the
                // entity modified, for example when a bound view writes the same D15 value back.
                if ((this._d15 != value))
                {
                    this.RaiseDataMemberChanging("D15");
                    this.ValidateProperty("D15", value);
                    this._d15 = value;
                    this.RaiseDataMemberChanged("D15");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D16
        {
            get
            {
                return this._d16;
            }
            set
            {
                if ((this._d16 != value))
                {
                    this.RaiseDataMemberChanging("D16");
                    this.ValidateProperty("D16", value);
                    this._d16 = value;
                    this.RaiseDataMemberChanged("D16");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D17
        {
            get
            {
                return this._d17;
            }
            set
            {
                if ((this._d17 != value))
                {
                    this.RaiseDataMemberChanging("D17");
                    this.ValidateProperty("D17", value);
                    this._d17 = value;
                    this.RaiseDataMemberChanged("D17");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D18
        {
            get
            {
                return this._d18;
            }
            set
            {
                if ((this._d18 != value))
                {
                    this.RaiseDataMemberChanging("D18");
                    this.ValidateProperty("D18", value);
                    this._d18 = value;
                    this.RaiseDataMemberChanged("D18");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D19
        {
            get
            {
                return this._d19;
            }
            set
            {
                // The events fire in the fixed order changing, validate, store, changed; listeners
                // to the changed notification can rely on D19 already holding the new value.
                if ((this._d19 != value))
                {
                    this.RaiseDataMemberChanging("D19");
                    this.ValidateProperty("D19", value);
                    this._d19 = value;
                    this.RaiseDataMemberChanged("D19");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D2
        {
            get
            {
                return this._d2;
            }
            set
            {
                // D2 sits here because the members follow string order; its behaviour is the same
                // as D0's.
                if ((this._d2 != value))
                {
                    this.RaiseDataMemberChanging("D2");
                    this.ValidateProperty("D2", value);
                    this._d2 = value;
                    this.RaiseDataMemberChanged("D2");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D20
        {
            get
            {
                return this._d20;
            }
            set
            {
                if ((this._d20 != value))
                {
                    this.RaiseDataMemberChanging("D20");
                    this.ValidateProperty("D20", value);
                    this._d20 = value;
                    this.RaiseDataMemberChanged("D20");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D21
        {
            get
            {
                return this._d21;
            }
            set
            {
                if ((this._d21 != value))
                {
                    this.RaiseDataMemberChanging("D21");
                    this.ValidateProperty("D21", value);
                    this._d21 = value;
                    this.RaiseDataMemberChanged("D21");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D22
        {
            get
            {
                return this._d22;
            }
            set
            {
                if ((this._d22 != value))
                {
                    this.RaiseDataMemberChanging("D22");
                    this.ValidateProperty("D22", value);
                    this._d22 = value;
                    this.RaiseDataMemberChanged("D22");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D23
        {
            get
            {
                return this._d23;
            }
            set
            {
                // Because D23 is a concurrency-checked member, its original value as loaded is
                // kept for the update and compared, not just the current value.
                if ((this._d23 != value))
                {
                    this.RaiseDataMemberChanging("D23");
                    this.ValidateProperty("D23", value);
                    this._d23 = value;
                    this.RaiseDataMemberChanged("D23");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D24
        {
            get
            {
                return this._d24;
            }
            set
            {
                if ((this._d24 != value))
                {
                    this.RaiseDataMemberChanging("D24");
                    this.ValidateProperty("D24", value);
                    this._d24 = value;
                    this.RaiseDataMemberChanged("D24");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D25
        {
            get
            {
                return this._d25;
            }
            set
            {
                if ((this._d25 != value))
                {
                    this.RaiseDataMemberChanging("D25");
                    this.ValidateProperty("D25", value);
                    this._d25 = value;
                    this.RaiseDataMemberChanged("D25");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D26
        {
            get
            {
                return this._d26;
            }
            set
            {
                if ((this._d26 != value))
                {
                    this.RaiseDataMemberChanging("D26");
                    this.ValidateProperty("D26", value);
                    this._d26 = value;
                    this.RaiseDataMemberChanged("D26");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D27
        {
            get
            {
                return this._d27;
            }
            set
            {
                // D27 is the last decimal slot; the class has no collection view over D0–D27, so
                // any code that walks them has to name each property.
                if ((this._d27 != value))
                {
                    this.RaiseDataMemberChanging("D27");
                    this.ValidateProperty("D27", value);
                    this._d27 = value;
                    this.RaiseDataMemberChanged("D27");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D3
        {
            get
            {
                return this._d3;
            }
            set
            {
                // D3 through D9 follow the two-digit names in string order but behave exactly like
                // D0.
                if ((this._d3 != value))
                {
                    this.RaiseDataMemberChanging("D3");
                    this.ValidateProperty("D3", value);
                    this._d3 = value;
                    this.RaiseDataMemberChanged("D3");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D4
        {
            get
            {
                return this._d4;
            }
            set
            {
                if ((this._d4 != value))
                {
                    this.RaiseDataMemberChanging("D4");
                    this.ValidateProperty("D4", value);
                    this._d4 = value;
                    this.RaiseDataMemberChanged("D4");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D5
        {
            get
            {
                return this._d5;
            }
            set
            {
                if ((this._d5 != value))
                {
                    this.RaiseDataMemberChanging("D5");
                    this.ValidateProperty("D5", value);
                    this._d5 = value;
                    this.RaiseDataMemberChanged("D5");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D6
        {
            get
            {
                return this._d6;
            }
            set
            {
                if ((this._d6 != value))
                {
                    this.RaiseDataMemberChanging("D6");
                    this.ValidateProperty("D6", value);
                    this._d6 = value;
                    this.RaiseDataMemberChanged("D6");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D7
        {
            get
            {
                return this._d7;
            }
            set
            {
                // Same guard as the others: assigning an equal decimal, even with different
                // trailing zeros, changes nothing.
                if ((this._d7 != value))
                {
                    this.RaiseDataMemberChanging("D7");
                    this.ValidateProperty("D7", value);
                    this._d7 = value;
                    this.RaiseDataMemberChanged("D7");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D8
        {
            get
            {
                return this._d8;
            }
            set
            {
                if ((this._d8 != value))
                {
                    this.RaiseDataMemberChanging("D8");
                    this.ValidateProperty("D8", value);
                    this._d8 = value;
                    this.RaiseDataMemberChanged("D8");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> D9
        {
            get
            {
                return this._d9;
            }
            set
            {
                // D9 closes the decimal series; all 28 have the same attributes and setter
                // sequence.
                if ((this._d9 != value))
                {
                    this.RaiseDataMemberChanging("D9");
                    this.ValidateProperty("D9", value);
                    this._d9 = value;
                    this.RaiseDataMemberChanged("D9");
                }
            }
        }
        
        /// <summary>
        /// Nullable bool carried with the same round-trip and concurrency markers; nothing in this
        /// class reacts to it being set.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<bool> Done
        {
            get
            {
                return this._done;
            }
            set
            {
                // Lifted bool? comparison: null to false or false to null counts as a change,
                // while false to false or null to null does not.
                if ((this._done != value))
                {
                    this.RaiseDataMemberChanging("Done");
                    this.ValidateProperty("Done", value);
                    this._done = value;
                    this.RaiseDataMemberChanged("Done");
                }
            }
        }
        
        /// <summary>
        /// First of the 28 nullable int data members M0–M27, declared alongside the decimal series
        /// and using the same attribute set.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M0
        {
            get
            {
                return this._m0;
            }
            set
            {
                // Example: with M0 at 4, assigning 4 is ignored, while assigning 5 or null records
                // a change and raises both notifications.
                if ((this._m0 != value))
                {
                    this.RaiseDataMemberChanging("M0");
                    // No validation attributes on M0, so any int, including negative values,
                    // passes this step.
                    this.ValidateProperty("M0", value);
                    this._m0 = value;
                    this.RaiseDataMemberChanged("M0");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M1
        {
            get
            {
                return this._m1;
            }
            set
            {
                if ((this._m1 != value))
                {
                    this.RaiseDataMemberChanging("M1");
                    this.ValidateProperty("M1", value);
                    this._m1 = value;
                    this.RaiseDataMemberChanged("M1");
                }
            }
        }
        
        /// <summary>
        /// M10 through M27 and M2 through M9 differ from M0 only in the field and the name string
        /// used.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M10
        {
            get
            {
                return this._m10;
            }
            set
            {
                if ((this._m10 != value))
                {
                    this.RaiseDataMemberChanging("M10");
                    this.ValidateProperty("M10", value);
                    this._m10 = value;
                    this.RaiseDataMemberChanged("M10");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M11
        {
            get
            {
                return this._m11;
            }
            set
            {
                if ((this._m11 != value))
                {
                    this.RaiseDataMemberChanging("M11");
                    this.ValidateProperty("M11", value);
                    this._m11 = value;
                    this.RaiseDataMemberChanged("M11");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M12
        {
            get
            {
                return this._m12;
            }
            set
            {
                if ((this._m12 != value))
                {
                    this.RaiseDataMemberChanging("M12");
                    this.ValidateProperty("M12", value);
                    this._m12 = value;
                    this.RaiseDataMemberChanged("M12");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M13
        {
            get
            {
                return this._m13;
            }
            set
            {
                if ((this._m13 != value))
                {
                    this.RaiseDataMemberChanging("M13");
                    this.ValidateProperty("M13", value);
                    this._m13 = value;
                    this.RaiseDataMemberChanged("M13");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M14
        {
            get
            {
                return this._m14;
            }
            set
            {
                // The int? comparison treats null and 0 as different, so clearing a slot to null
                // is tracked as an edit.
                if ((this._m14 != value))
                {
                    this.RaiseDataMemberChanging("M14");
                    this.ValidateProperty("M14", value);
                    this._m14 = value;
                    this.RaiseDataMemberChanged("M14");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M15
        {
            get
            {
                return this._m15;
            }
            set
            {
                if ((this._m15 != value))
                {
                    this.RaiseDataMemberChanging("M15");
                    this.ValidateProperty("M15", value);
                    this._m15 = value;
                    this.RaiseDataMemberChanged("M15");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M16
        {
            get
            {
                return this._m16;
            }
            set
            {
                if ((this._m16 != value))
                {
                    this.RaiseDataMemberChanging("M16");
                    this.ValidateProperty("M16", value);
                    this._m16 = value;
                    this.RaiseDataMemberChanged("M16");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M17
        {
            get
            {
                return this._m17;
            }
            set
            {
                if ((this._m17 != value))
                {
                    this.RaiseDataMemberChanging("M17");
                    this.ValidateProperty("M17", value);
                    this._m17 = value;
                    this.RaiseDataMemberChanged("M17");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M18
        {
            get
            {
                return this._m18;
            }
            set
            {
                // Like every M property, the change announcement precedes the write so the
                // original value for round-tripping is captured first.
                if ((this._m18 != value))
                {
                    this.RaiseDataMemberChanging("M18");
                    this.ValidateProperty("M18", value);
                    this._m18 = value;
                    this.RaiseDataMemberChanged("M18");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M19
        {
            get
            {
                return this._m19;
            }
            set
            {
                if ((this._m19 != value))
                {
                    this.RaiseDataMemberChanging("M19");
                    this.ValidateProperty("M19", value);
                    this._m19 = value;
                    this.RaiseDataMemberChanged("M19");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M2
        {
            get
            {
                return this._m2;
            }
            set
            {
                if ((this._m2 != value))
                {
                    this.RaiseDataMemberChanging("M2");
                    this.ValidateProperty("M2", value);
                    this._m2 = value;
                    this.RaiseDataMemberChanged("M2");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M20
        {
            get
            {
                return this._m20;
            }
            set
            {
                if ((this._m20 != value))
                {
                    this.RaiseDataMemberChanging("M20");
                    this.ValidateProperty("M20", value);
                    this._m20 = value;
                    this.RaiseDataMemberChanged("M20");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M21
        {
            get
            {
                return this._m21;
            }
            set
            {
                if ((this._m21 != value))
                {
                    this.RaiseDataMemberChanging("M21");
                    this.ValidateProperty("M21", value);
                    this._m21 = value;
                    this.RaiseDataMemberChanged("M21");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M22
        {
            get
            {
                return this._m22;
            }
            set
            {
                // The changed notification after the write is what bound views observe; if the
                // guard rejects an equal value, no notification is sent.
                if ((this._m22 != value))
                {
                    this.RaiseDataMemberChanging("M22");
                    this.ValidateProperty("M22", value);
                    this._m22 = value;
                    this.RaiseDataMemberChanged("M22");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M23
        {
            get
            {
                return this._m23;
            }
            set
            {
                if ((this._m23 != value))
                {
                    this.RaiseDataMemberChanging("M23");
                    this.ValidateProperty("M23", value);
                    this._m23 = value;
                    this.RaiseDataMemberChanged("M23");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M24
        {
            get
            {
                return this._m24;
            }
            set
            {
                if ((this._m24 != value))
                {
                    this.RaiseDataMemberChanging("M24");
                    this.ValidateProperty("M24", value);
                    this._m24 = value;
                    this.RaiseDataMemberChanged("M24");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M25
        {
            get
            {
                return this._m25;
            }
            set
            {
                if ((this._m25 != value))
                {
                    this.RaiseDataMemberChanging("M25");
                    this.ValidateProperty("M25", value);
                    this._m25 = value;
                    this.RaiseDataMemberChanged("M25");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M26
        {
            get
            {
                return this._m26;
            }
            set
            {
                if ((this._m26 != value))
                {
                    this.RaiseDataMemberChanging("M26");
                    this.ValidateProperty("M26", value);
                    this._m26 = value;
                    this.RaiseDataMemberChanged("M26");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M27
        {
            get
            {
                return this._m27;
            }
            set
            {
                // M27 is the last integer slot; there is no indexer or array linking the M series
                // to the D series by number.
                if ((this._m27 != value))
                {
                    this.RaiseDataMemberChanging("M27");
                    this.ValidateProperty("M27", value);
                    this._m27 = value;
                    this.RaiseDataMemberChanged("M27");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M3
        {
            get
            {
                return this._m3;
            }
            set
            {
                // M3 through M9 follow in string order with identical behaviour.
                if ((this._m3 != value))
                {
                    this.RaiseDataMemberChanging("M3");
                    this.ValidateProperty("M3", value);
                    this._m3 = value;
                    this.RaiseDataMemberChanged("M3");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M4
        {
            get
            {
                return this._m4;
            }
            set
            {
                if ((this._m4 != value))
                {
                    this.RaiseDataMemberChanging("M4");
                    this.ValidateProperty("M4", value);
                    this._m4 = value;
                    this.RaiseDataMemberChanged("M4");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M5
        {
            get
            {
                return this._m5;
            }
            set
            {
                if ((this._m5 != value))
                {
                    this.RaiseDataMemberChanging("M5");
                    this.ValidateProperty("M5", value);
                    this._m5 = value;
                    this.RaiseDataMemberChanged("M5");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M6
        {
            get
            {
                return this._m6;
            }
            set
            {
                if ((this._m6 != value))
                {
                    this.RaiseDataMemberChanging("M6");
                    this.ValidateProperty("M6", value);
                    this._m6 = value;
                    this.RaiseDataMemberChanged("M6");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M7
        {
            get
            {
                return this._m7;
            }
            set
            {
                if ((this._m7 != value))
                {
                    this.RaiseDataMemberChanging("M7");
                    this.ValidateProperty("M7", value);
                    this._m7 = value;
                    this.RaiseDataMemberChanged("M7");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M8
        {
            get
            {
                return this._m8;
            }
            set
            {
                if ((this._m8 != value))
                {
                    this.RaiseDataMemberChanging("M8");
                    this.ValidateProperty("M8", value);
                    this._m8 = value;
                    this.RaiseDataMemberChanged("M8");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> M9
        {
            get
            {
                return this._m9;
            }
            set
            {
                // M9 closes the integer series; all 28 M members share the attributes and setter
                // sequence shown for M0.
                if ((this._m9 != value))
                {
                    this.RaiseDataMemberChanging("M9");
                    this.ValidateProperty("M9", value);
                    this._m9 = value;
                    this.RaiseDataMemberChanged("M9");
                }
            }
        }
        
        /// <summary>
        /// Tri-state flag with the same tracking as Done; this class never consults it when other
        /// properties are set.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<bool> ManualCalc
        {
            get
            {
                return this._manualCalc;
            }
            set
            {
                // Same bool? rule as Done: a move between null and either value is a change.
                if ((this._manualCalc != value))
                {
                    this.RaiseDataMemberChanging("ManualCalc");
                    this.ValidateProperty("ManualCalc", value);
                    this._manualCalc = value;
                    this.RaiseDataMemberChanged("ManualCalc");
                }
            }
        }
        
        /// <summary>
        /// A nullable id, tracked and round-tripped like the other non-key members; it has no Key
        /// attribute, so it does not contribute to identity.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                // Lifted int? comparison, so null to a real id is tracked and the same id assigned
                // twice is not.
                if ((this._resourceId != value))
                {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) adds the only explicit validation rule in the class. ValidateProperty
        /// rejects strings longer than 255 characters, while null passes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                // String inequality compares by content with ordinal rules. Assigning a new string
                // instance with the same characters is a no-op, but casing differences count as
                // changes.
                if ((this._resourceName != value))
                {
                    this.RaiseDataMemberChanging("ResourceName");
                    // Example: a 256-character name fails here before the field is touched, so the
                    // entity keeps its old name and raises no completed-change notification.
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        /// <summary>
        /// Nullable reference to a task, tracked like ResourceId and likewise not part of the
        /// identity.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                // Null versus an id counts as a change, and equal ids are ignored, by the int?
                // lifted comparison.
                if ((this._taskId != value))
                {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// Key makes this the entity's identity member. Editable(false, AllowInitialValue=true)
        /// lets it be given a value while the entity is new, then treats it as read-only once it
        /// holds its loaded value. The round-trip and concurrency markers still apply.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TaskResId
        {
            get
            {
                // Returns 0 for a fresh instance because the field is a plain int.
                return this._taskResId;
            }
            set
            {
                // Plain int comparison; no null case exists for the key.
                if ((this._taskResId != value))
                {
                    // Validation here also enforces the Editable(false) rule, which is why this
                    // setter goes straight from validation to the write.
                    this.ValidateProperty("TaskResId", value);
                    // The write happens without the data-member change announcement the other
                    // setters make, so changing the key is not recorded as an edited data value.
                    this._taskResId = value;
                    // Raises only the plain property-changed notification, so bound views update
                    // without the key counting as a tracked data edit.
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }
        
        /// <summary>
        /// Tracked, round-tripped nullable decimal. Nothing here keeps it equal to any sum of
        /// D0–D27, so callers that need that relation must set it themselves.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> TotalHours
        {
            get
            {
                return this._totalHours;
            }
            set
            {
                // Same scale-insensitive decimal comparison as the D properties: 8.0 over 8.00 is
                // ignored.
                if ((this._totalHours != value))
                {
                    this.RaiseDataMemberChanging("TotalHours");
                    this.ValidateProperty("TotalHours", value);
                    this._totalHours = value;
                    this.RaiseDataMemberChanged("TotalHours");
                }
            }
        }
        
        /// <summary>
        /// Nullable date with the same tracking as the other members; it has no link to ViewToDate
        /// inside this class.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> ViewFromDate
        {
            get
            {
                return this._viewFromDate;
            }
            set
            {
                // DateTime? comparison uses tick counts, so two dates with the same ticks but
                // different Kind count as equal and raise nothing; null to any date is a change.
                if ((this._viewFromDate != value))
                {
                    this.RaiseDataMemberChanging("ViewFromDate");
                    this.ValidateProperty("ViewFromDate", value);
                    this._viewFromDate = value;
                    this.RaiseDataMemberChanged("ViewFromDate");
                }
            }
        }
        
        /// <summary>
        /// The class does not check that ViewToDate falls on or after ViewFromDate; any pair of
        /// values is accepted.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> ViewToDate
        {
            get
            {
                return this._viewToDate;
            }
            set
            {
                // Same lifted DateTime? rule as ViewFromDate.
                if ((this._viewToDate != value))
                {
                    this.RaiseDataMemberChanging("ViewToDate");
                    this.ValidateProperty("ViewToDate", value);
                    this._viewToDate = value;
                    this.RaiseDataMemberChanged("ViewToDate");
                }
            }
        }
        
        /// <summary>
        /// Supplies the identity the entity container uses to match instances. It is built only
        /// from the key field, so two instances with the same TaskResId are the same entity even if
        /// every other property differs.
        /// </summary>
        public override object GetIdentity()
        {
            // Reads the field directly and boxes the int; a new instance whose key was never set
            // reports identity 0.
            return _taskResId;
        }
    }
}
