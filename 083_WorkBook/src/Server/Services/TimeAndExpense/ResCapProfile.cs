/*
 * Client-side change-tracked entity for one capacity profile row, keyed by ResId together with
 * ValidFrom. It holds three seven-member groups of decimal amounts (Add*, Ideal*, Norm*) and a
 * nullable DateTime start/end pair for each of the seven days. Every setter follows the same path:
 * compare with the stored field, and on a real change validate, store and notify through the
 * Entity base class. Non-key setters wrap the store in RaiseDataMemberChanging and
 * RaiseDataMemberChanged, while the two key setters raise only RaisePropertyChanged. GetIdentity
 * builds the identity from the two key fields, which hold 0 and DateTime.MinValue until assigned.
 */
namespace WorkBook.Server.Services.TimeAndExpense {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'ResCapProfile' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class ResCapProfile : Entity {
        
        /// <summary>
        /// Nullable Add* amounts, one per day, declared in alphabetical order of day name; null is
        /// a separate state from 0 and is compared with lifted operators in the setters.
        /// </summary>
        private System.Nullable<decimal> _addFri;
        
        private System.Nullable<decimal> _addMon;
        
        private System.Nullable<decimal> _addSat;
        
        private System.Nullable<decimal> _addSun;
        
        private System.Nullable<decimal> _addThu;
        
        private System.Nullable<decimal> _addTue;
        
        private System.Nullable<decimal> _addWed;
        
        /// <summary>
        /// Ideal* fields are plain decimal, so on a new instance they hold 0 and can never hold
        /// null, unlike the Add* and Norm* groups.
        /// </summary>
        private decimal _idealFri;
        
        private decimal _idealMon;
        
        private decimal _idealSat;
        
        private decimal _idealSun;
        
        private decimal _idealThu;
        
        private decimal _idealTue;
        
        private decimal _idealWed;
        
        /// <summary>
        /// Nullable Norm* amounts, one per day, with the same null-versus-zero distinction as the
        /// Add* group.
        /// </summary>
        private System.Nullable<decimal> _normFri;
        
        private System.Nullable<decimal> _normMon;
        
        private System.Nullable<decimal> _normSat;
        
        private System.Nullable<decimal> _normSun;
        
        private System.Nullable<decimal> _normThu;
        
        private System.Nullable<decimal> _normTue;
        
        private System.Nullable<decimal> _normWed;
        
        /// <summary>
        /// Office-hour bounds are stored as full DateTime values. Nothing in this class checks that
        /// a day's End follows its Start or that both are set together, so a Start with a null End
        /// is held as given.
        /// </summary>
        private System.Nullable<System.DateTime> _officeHrsFriEnd;
        
        private System.Nullable<System.DateTime> _officeHrsFriStart;
        
        private System.Nullable<System.DateTime> _officeHrsMonEnd;
        
        private System.Nullable<System.DateTime> _officeHrsMonStart;
        
        private System.Nullable<System.DateTime> _officeHrsSatEnd;
        
        private System.Nullable<System.DateTime> _officeHrsSatStart;
        
        private System.Nullable<System.DateTime> _officeHrsSunEnd;
        
        private System.Nullable<System.DateTime> _officeHrsSunStart;
        
        private System.Nullable<System.DateTime> _officeHrsThuEnd;
        
        private System.Nullable<System.DateTime> _officeHrsThuStart;
        
        private System.Nullable<System.DateTime> _officeHrsTueEnd;
        
        private System.Nullable<System.DateTime> _officeHrsTueStart;
        
        private System.Nullable<System.DateTime> _officeHrsWedEnd;
        
        private System.Nullable<System.DateTime> _officeHrsWedStart;
        
        /// <summary>
        /// Backs RecId, which is marked database-computed and is not part of the key.
        /// </summary>
        private int _recId;
        
        /// <summary>
        /// _resId and _validFrom together form the identity returned by GetIdentity; until assigned
        /// they hold 0 and DateTime.MinValue.
        /// </summary>
        private int _resId;
        
        private System.DateTime _validFrom;
        
        /// <summary>
        /// Leaves every field at its default: nullable members null, Ideal* members 0, and key
        /// fields 0 and DateTime.MinValue.
        /// </summary>
        public ResCapProfile() {
        }
        
        /// <summary>
        /// DataMember puts AddFri into the serialized contract. ConcurrencyCheck and
        /// RoundtripOriginal mark the value for optimistic concurrency and for sending its original
        /// back with updates, and every property in this class carries the same pair.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> AddFri {
            get {
                return this._addFri;
            }
            set {
                // Lifted != on Nullable<decimal>: null against null compares equal and skips the
                // block, while null against 3, or 3 against null, counts as a change. Example:
                // with null stored, assigning 2.5 enters the block, but assigning null to a null
                // field raises no events.
                if ((this._addFri != value)) {
                    // Raised while the old value is still in the field and before
                    // ValidateProperty, so anything the base class does here sees the pre-change
                    // state.
                    this.RaiseDataMemberChanging("AddFri");
                    // Validation runs before the field is written. If it throws, the field keeps
                    // its old value and RaiseDataMemberChanged is not reached, although the
                    // Changing call above has already run.
                    this.ValidateProperty("AddFri", value);
                    this._addFri = value;
                    this.RaiseDataMemberChanged("AddFri");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> AddMon {
            get {
                return this._addMon;
            }
            set {
                // Decimal equality ignores scale: with 1.0 stored, assigning 1.00 compares equal,
                // so the new scale is never stored and no change is raised.
                if ((this._addMon != value)) {
                    this.RaiseDataMemberChanging("AddMon");
                    this.ValidateProperty("AddMon", value);
                    this._addMon = value;
                    this.RaiseDataMemberChanged("AddMon");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> AddSat {
            get {
                return this._addSat;
            }
            set {
                // Because the comparison is against the backing field, assigning the same value
                // twice in a row raises the Changing/Changed pair only the first time.
                if ((this._addSat != value)) {
                    this.RaiseDataMemberChanging("AddSat");
                    this.ValidateProperty("AddSat", value);
                    this._addSat = value;
                    this.RaiseDataMemberChanged("AddSat");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> AddSun {
            get {
                return this._addSun;
            }
            set {
                // Same compare, notify, validate, store, notify order as AddFri. Moving
                // ValidateProperty after the assignment would let a rejected value reach the
                // field.
                if ((this._addSun != value)) {
                    this.RaiseDataMemberChanging("AddSun");
                    this.ValidateProperty("AddSun", value);
                    this._addSun = value;
                    this.RaiseDataMemberChanged("AddSun");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> AddThu {
            get {
                return this._addThu;
            }
            set {
                // The string passed to each base call names the member being validated and
                // reported, so it has to stay in step with the property name.
                if ((this._addThu != value)) {
                    this.RaiseDataMemberChanging("AddThu");
                    this.ValidateProperty("AddThu", value);
                    this._addThu = value;
                    this.RaiseDataMemberChanged("AddThu");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> AddTue {
            get {
                return this._addTue;
            }
            set {
                // Example: with 4 stored, assigning 4 skips everything; assigning 4.5 raises
                // Changing, validates 4.5, stores it and raises Changed.
                if ((this._addTue != value)) {
                    this.RaiseDataMemberChanging("AddTue");
                    this.ValidateProperty("AddTue", value);
                    this._addTue = value;
                    this.RaiseDataMemberChanged("AddTue");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> AddWed {
            get {
                return this._addWed;
            }
            set {
                if ((this._addWed != value)) {
                    this.RaiseDataMemberChanging("AddWed");
                    this.ValidateProperty("AddWed", value);
                    this._addWed = value;
                    this.RaiseDataMemberChanged("AddWed");
                }
            }
        }
        
        /// <summary>
        /// The Ideal* properties are non-nullable decimals, so null can't be assigned, and a fresh
        /// entity reports 0 for each day.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal IdealFri {
            get {
                return this._idealFri;
            }
            set {
                // Plain decimal comparison: on a new instance, assigning 0 is a no-op because the
                // field already holds 0, so no notification is raised for it.
                if ((this._idealFri != value)) {
                    this.RaiseDataMemberChanging("IdealFri");
                    this.ValidateProperty("IdealFri", value);
                    this._idealFri = value;
                    this.RaiseDataMemberChanged("IdealFri");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal IdealMon {
            get {
                return this._idealMon;
            }
            set {
                // Example: with 0 stored, assigning 7.5 runs the full sequence and stores 7.5;
                // assigning 7.50 afterwards compares equal and is skipped.
                if ((this._idealMon != value)) {
                    this.RaiseDataMemberChanging("IdealMon");
                    this.ValidateProperty("IdealMon", value);
                    this._idealMon = value;
                    this.RaiseDataMemberChanged("IdealMon");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal IdealSat {
            get {
                return this._idealSat;
            }
            set {
                // This setter applies no range check of its own; a negative value such as -1 is
                // stored if ValidateProperty accepts it.
                if ((this._idealSat != value)) {
                    this.RaiseDataMemberChanging("IdealSat");
                    this.ValidateProperty("IdealSat", value);
                    this._idealSat = value;
                    this.RaiseDataMemberChanged("IdealSat");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal IdealSun {
            get {
                return this._idealSun;
            }
            set {
                if ((this._idealSun != value)) {
                    this.RaiseDataMemberChanging("IdealSun");
                    this.ValidateProperty("IdealSun", value);
                    this._idealSun = value;
                    this.RaiseDataMemberChanged("IdealSun");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal IdealThu {
            get {
                return this._idealThu;
            }
            set {
                if ((this._idealThu != value)) {
                    this.RaiseDataMemberChanging("IdealThu");
                    this.ValidateProperty("IdealThu", value);
                    this._idealThu = value;
                    this.RaiseDataMemberChanged("IdealThu");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal IdealTue {
            get {
                return this._idealTue;
            }
            set {
                if ((this._idealTue != value)) {
                    this.RaiseDataMemberChanging("IdealTue");
                    this.ValidateProperty("IdealTue", value);
                    this._idealTue = value;
                    this.RaiseDataMemberChanged("IdealTue");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal IdealWed {
            get {
                return this._idealWed;
            }
            set {
                // Ideal* setters differ from the Add* and Norm* setters only in the non-nullable
                // type; the notify, validate, store order is the same.
                if ((this._idealWed != value)) {
                    this.RaiseDataMemberChanging("IdealWed");
                    this.ValidateProperty("IdealWed", value);
                    this._idealWed = value;
                    this.RaiseDataMemberChanged("IdealWed");
                }
            }
        }
        
        /// <summary>
        /// Norm* properties match Add* in type and setter flow, so their null state is kept and
        /// round-tripped like any other value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> NormFri {
            get {
                return this._normFri;
            }
            set {
                // Lifted comparison: clearing a value by assigning null to a field that holds 5
                // counts as a change and runs the full sequence with null as the value being
                // validated.
                if ((this._normFri != value)) {
                    this.RaiseDataMemberChanging("NormFri");
                    this.ValidateProperty("NormFri", value);
                    this._normFri = value;
                    this.RaiseDataMemberChanged("NormFri");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> NormMon {
            get {
                return this._normMon;
            }
            set {
                if ((this._normMon != value)) {
                    this.RaiseDataMemberChanging("NormMon");
                    this.ValidateProperty("NormMon", value);
                    this._normMon = value;
                    this.RaiseDataMemberChanged("NormMon");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> NormSat {
            get {
                return this._normSat;
            }
            set {
                if ((this._normSat != value)) {
                    this.RaiseDataMemberChanging("NormSat");
                    this.ValidateProperty("NormSat", value);
                    this._normSat = value;
                    this.RaiseDataMemberChanged("NormSat");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> NormSun {
            get {
                return this._normSun;
            }
            set {
                // Example: with null stored, assigning 0 is a change because null and 0 compare
                // unequal under lifted operators, so 0 is validated, stored and reported.
                if ((this._normSun != value)) {
                    this.RaiseDataMemberChanging("NormSun");
                    this.ValidateProperty("NormSun", value);
                    this._normSun = value;
                    this.RaiseDataMemberChanged("NormSun");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> NormThu {
            get {
                return this._normThu;
            }
            set {
                if ((this._normThu != value)) {
                    this.RaiseDataMemberChanging("NormThu");
                    this.ValidateProperty("NormThu", value);
                    this._normThu = value;
                    this.RaiseDataMemberChanged("NormThu");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> NormTue {
            get {
                return this._normTue;
            }
            set {
                if ((this._normTue != value)) {
                    this.RaiseDataMemberChanging("NormTue");
                    this.ValidateProperty("NormTue", value);
                    this._normTue = value;
                    this.RaiseDataMemberChanged("NormTue");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> NormWed {
            get {
                return this._normWed;
            }
            set {
                if ((this._normWed != value)) {
                    this.RaiseDataMemberChanging("NormWed");
                    this.ValidateProperty("NormWed", value);
                    this._normWed = value;
                    this.RaiseDataMemberChanged("NormWed");
                }
            }
        }
        
        /// <summary>
        /// These bounds are full DateTime values, so the date part is stored, compared and
        /// round-tripped along with the time of day.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> OfficeHrsFriEnd {
            get {
                return this._officeHrsFriEnd;
            }
            set {
                // DateTime equality compares ticks only and ignores Kind, so replacing a Local
                // value with a Utc value of the same ticks counts as no change and the new Kind is
                // not stored.
                if ((this._officeHrsFriEnd != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsFriEnd");
                    this.ValidateProperty("OfficeHrsFriEnd", value);
                    this._officeHrsFriEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsFriEnd");
                }
            }
        }
        
        /// <summary>
        /// Start and End are separate properties with independent setters. Setting one never
        /// touches the other, so changing a day's hours takes two assignments, each with its own
        /// notifications.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> OfficeHrsFriStart {
            get {
                return this._officeHrsFriStart;
            }
            set {
                // Nullable DateTime comparison is lifted as with the decimals: null against null
                // is equal, and null against any value is a change.
                if ((this._officeHrsFriStart != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsFriStart");
                    this.ValidateProperty("OfficeHrsFriStart", value);
                    this._officeHrsFriStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsFriStart");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> OfficeHrsMonEnd {
            get {
                return this._officeHrsMonEnd;
            }
            set {
                if ((this._officeHrsMonEnd != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsMonEnd");
                    this.ValidateProperty("OfficeHrsMonEnd", value);
                    this._officeHrsMonEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsMonEnd");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> OfficeHrsMonStart {
            get {
                return this._officeHrsMonStart;
            }
            set {
                if ((this._officeHrsMonStart != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsMonStart");
                    // Validation sees only this one value; nothing here compares it with
                    // OfficeHrsMonEnd, so an inverted pair is stored if each value passes on its
                    // own.
                    this.ValidateProperty("OfficeHrsMonStart", value);
                    this._officeHrsMonStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsMonStart");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> OfficeHrsSatEnd {
            get {
                return this._officeHrsSatEnd;
            }
            set {
                if ((this._officeHrsSatEnd != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsSatEnd");
                    this.ValidateProperty("OfficeHrsSatEnd", value);
                    this._officeHrsSatEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsSatEnd");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> OfficeHrsSatStart {
            get {
                return this._officeHrsSatStart;
            }
            set {
                if ((this._officeHrsSatStart != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsSatStart");
                    this.ValidateProperty("OfficeHrsSatStart", value);
                    this._officeHrsSatStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsSatStart");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> OfficeHrsSunEnd {
            get {
                return this._officeHrsSunEnd;
            }
            set {
                if ((this._officeHrsSunEnd != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsSunEnd");
                    // Same ticks-only comparison as the other office-hour setters, so two values
                    // that differ only in Kind leave the field and its Kind unchanged.
                    this.ValidateProperty("OfficeHrsSunEnd", value);
                    this._officeHrsSunEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsSunEnd");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> OfficeHrsSunStart {
            get {
                return this._officeHrsSunStart;
            }
            set {
                if ((this._officeHrsSunStart != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsSunStart");
                    this.ValidateProperty("OfficeHrsSunStart", value);
                    this._officeHrsSunStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsSunStart");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> OfficeHrsThuEnd {
            get {
                return this._officeHrsThuEnd;
            }
            set {
                if ((this._officeHrsThuEnd != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsThuEnd");
                    // If ValidateProperty throws here, OfficeHrsThuEnd keeps its prior value while
                    // OfficeHrsThuStart may already hold a new one from an earlier assignment.
                    this.ValidateProperty("OfficeHrsThuEnd", value);
                    this._officeHrsThuEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsThuEnd");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> OfficeHrsThuStart {
            get {
                return this._officeHrsThuStart;
            }
            set {
                if ((this._officeHrsThuStart != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsThuStart");
                    this.ValidateProperty("OfficeHrsThuStart", value);
                    this._officeHrsThuStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsThuStart");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> OfficeHrsTueEnd {
            get {
                return this._officeHrsTueEnd;
            }
            set {
                if ((this._officeHrsTueEnd != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsTueEnd");
                    // Example: with null stored, assigning a value enters the block; assigning
                    // that same value again compares equal and raises nothing.
                    this.ValidateProperty("OfficeHrsTueEnd", value);
                    this._officeHrsTueEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsTueEnd");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> OfficeHrsTueStart {
            get {
                return this._officeHrsTueStart;
            }
            set {
                if ((this._officeHrsTueStart != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsTueStart");
                    this.ValidateProperty("OfficeHrsTueStart", value);
                    this._officeHrsTueStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsTueStart");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> OfficeHrsWedEnd {
            get {
                return this._officeHrsWedEnd;
            }
            set {
                if ((this._officeHrsWedEnd != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsWedEnd");
                    // Same pattern as the other office-hour properties: Changing, validation,
                    // store, then Changed, in that order.
                    this.ValidateProperty("OfficeHrsWedEnd", value);
                    this._officeHrsWedEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsWedEnd");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> OfficeHrsWedStart {
            get {
                return this._officeHrsWedStart;
            }
            set {
                if ((this._officeHrsWedStart != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsWedStart");
                    this.ValidateProperty("OfficeHrsWedStart", value);
                    this._officeHrsWedStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsWedStart");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated Computed marks the value as produced by the database. RecId is not a
        /// key member here, but it still takes part in concurrency checks and original-value round
        /// trips like the data columns.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                // Unlike the key setters, RecId goes through the Changing/Changed pair used by the
                // data columns.
                if ((this._recId != value)) {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// First half of the composite key. Editable(false, AllowInitialValue = true) allows an
        /// initial value but marks the member as not editable afterwards.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public int ResId {
            get {
                return this._resId;
            }
            set {
                // Key setters skip RaiseDataMemberChanging and raise only RaisePropertyChanged
                // after storing, so listeners get the new value without the Changing step the
                // other properties use.
                if ((this._resId != value)) {
                    // Validation still runs first, so a rejected key value leaves the old key in
                    // place, and with it the identity from GetIdentity.
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaisePropertyChanged("ResId");
                }
            }
        }
        
        /// <summary>
        /// Second key member. As a DateTime it starts at DateTime.MinValue and compares by ticks
        /// only, so two values that differ only in Kind count as the same key.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public System.DateTime ValidFrom {
            get {
                return this._validFrom;
            }
            set {
                // Example: with key (7, T) stored, assigning T again leaves everything alone;
                // assigning a different T' changes the value GetIdentity reports, so the entity's
                // identity moves with it.
                if ((this._validFrom != value)) {
                    this.ValidateProperty("ValidFrom", value);
                    this._validFrom = value;
                    this.RaisePropertyChanged("ValidFrom");
                }
            }
        }
        
        /// <summary>
        /// Builds the composite identity from the backing fields rather than the properties. The
        /// same ResId with two different ValidFrom values yields two distinct identities, while
        /// equal pairs yield equal identities.
        /// </summary>
        public override object GetIdentity() {
            // ResId comes first and ValidFrom second, so any key built elsewhere for lookup has to
            // use the same order to match.
            return EntityKey.Create(_resId, _validFrom);
        }
    }
}
