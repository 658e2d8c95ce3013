/*
 * Holds one capacity-profile exception record on the client as a change-tracked Entity. The record
 * has a required title, a validity range, four groups of nullable decimal amounts with one per
 * weekday, and a nullable office-hours start and end per weekday. Every non-key setter follows the
 * same sequence: it returns at once if the new value equals the stored one; otherwise it raises
 * RaiseDataMemberChanging, runs ValidateProperty on the incoming value, stores it and raises
 * RaiseDataMemberChanged, so the base class can follow edits and bound views refresh. The integer
 * key is set differently and only raises RaisePropertyChanged. GetIdentity hands that key to the
 * base class so loaded instances can be told apart.
 */
namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// CapProfileException
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeS" +
        "ettings.CapacityProfile")]
    public sealed class CapProfileException : Entity {
        
        /// <summary>
        /// _addFri through _addWed hold the Add group, one value per weekday. Null is a separate
        /// state from zero: the lifted != in the setters treats null and 0m as different, so
        /// replacing one with the other counts as a change.
        /// </summary>
        private Nullable<decimal> _addFri;
        
        private Nullable<decimal> _addMon;
        
        private Nullable<decimal> _addSat;
        
        private Nullable<decimal> _addSun;
        
        private Nullable<decimal> _addThu;
        
        private Nullable<decimal> _addTue;
        
        private Nullable<decimal> _addWed;
        
        /// <summary>
        /// Backing store for the key. It holds the int default 0 until a value is assigned, and the
        /// DatabaseGenerated(Identity) attribute on the property marks the store as the source of
        /// that value on insert.
        /// </summary>
        private int _capProfileExceptionId;
        
        /// <summary>
        /// _idealFri through _idealWed hold the Ideal group, one nullable decimal per weekday. They
        /// follow the same null-versus-zero rule as the Add group, and nothing in this class ties
        /// them to the other groups.
        /// </summary>
        private Nullable<decimal> _idealFri;
        
        private Nullable<decimal> _idealMon;
        
        private Nullable<decimal> _idealSat;
        
        private Nullable<decimal> _idealSun;
        
        private Nullable<decimal> _idealThu;
        
        private Nullable<decimal> _idealTue;
        
        private Nullable<decimal> _idealWed;
        
        /// <summary>
        /// _normFri through _normWed hold the Norm group, one nullable decimal per weekday, stored
        /// exactly as assigned with no rounding or range checks in this class.
        /// </summary>
        private Nullable<decimal> _normFri;
        
        private Nullable<decimal> _normMon;
        
        private Nullable<decimal> _normSat;
        
        private Nullable<decimal> _normSun;
        
        private Nullable<decimal> _normThu;
        
        private Nullable<decimal> _normTue;
        
        private Nullable<decimal> _normWed;
        
        /// <summary>
        /// Office hours are kept as an End/Start pair for each weekday, declared in alphabetical
        /// order rather than in day order. Both members of a pair are nullable, and no code here
        /// relates a Start to its End or a time to its day name.
        /// </summary>
        private Nullable<System.DateTime> _officeHrsFriEnd;
        
        private Nullable<System.DateTime> _officeHrsFriStart;
        
        private Nullable<System.DateTime> _officeHrsMonEnd;
        
        private Nullable<System.DateTime> _officeHrsMonStart;
        
        private Nullable<System.DateTime> _officeHrsSatEnd;
        
        private Nullable<System.DateTime> _officeHrsSatStart;
        
        private Nullable<System.DateTime> _officeHrsSunEnd;
        
        private Nullable<System.DateTime> _officeHrsSunStart;
        
        private Nullable<System.DateTime> _officeHrsThuEnd;
        
        private Nullable<System.DateTime> _officeHrsThuStart;
        
        private Nullable<System.DateTime> _officeHrsTueEnd;
        
        private Nullable<System.DateTime> _officeHrsTueStart;
        
        private Nullable<System.DateTime> _officeHrsWedEnd;
        
        private Nullable<System.DateTime> _officeHrsWedStart;
        
        /// <summary>
        /// Starts as null. The Required rule on Title is only checked when the setter runs, so a
        /// freshly constructed instance holds a title that this rule would reject until one is
        /// assigned.
        /// </summary>
        private string _title;
        
        /// <summary>
        /// _totalFri through _totalWed hold the Total group. They are plain stored values: nothing
        /// in this class computes them from the Add, Ideal or Norm fields or updates them when
        /// those change.
        /// </summary>
        private Nullable<decimal> _totalFri;
        
        private Nullable<decimal> _totalMon;
        
        private Nullable<decimal> _totalSat;
        
        private Nullable<decimal> _totalSun;
        
        private Nullable<decimal> _totalThu;
        
        private Nullable<decimal> _totalTue;
        
        private Nullable<decimal> _totalWed;
        
        /// <summary>
        /// Unlike the office-hours fields, the validity bounds are not nullable. An instance that
        /// never had them set therefore reports DateTime's default value instead of an absent
        /// value.
        /// </summary>
        private System.DateTime _validFrom;
        
        private System.DateTime _validTo;
        
        /// <summary>
        /// Leaves every field at its default: all decimal and office-hours fields null, the key 0,
        /// the title null and both validity bounds at DateTime's default. No change events fire,
        /// because no setter is called.
        /// </summary>
        public CapProfileException() {
        }
        
        /// <summary>
        /// All properties in this class carry these three attributes. RoundtripOriginal keeps the
        /// original value so it can be sent back with an update, ConcurrencyCheck includes the
        /// property in optimistic concurrency comparison, and DataMember puts it in the serialized
        /// contract.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> AddFri {
            // Returns the field as stored, with no fallback, so a missing amount comes back as
            // null and not as 0.
            get {
                return this._addFri;
            }
            // Every non-key setter uses this same four-step body. Only the field and the name
            // string change, and each name string must match its property name exactly.
            set {
                // Lifted inequality on decimal? decides whether anything happens. Null against
                // null counts as equal, so nothing runs. Null against 5m counts as a change. 7.5m
                // against 7.50m compares equal because decimal equality ignores trailing zeros, so
                // assigning 7.50m over 7.5m raises no events and keeps the stored 7.5m.
                if ((this._addFri != value)) {
                    // Raised before validation and assignment, so anything the base class does on
                    // this notice happens while the field still holds the old value.
                    this.RaiseDataMemberChanging("AddFri");
                    // Validation is given the incoming value, not the field, and runs before the
                    // assignment. The string names the property whose annotations apply, so a
                    // mistyped name would point the check at the wrong member.
                    this.ValidateProperty("AddFri", value);
                    // The field is written only after the Changing notice and validation have run.
                    // A later change to the order must keep validation ahead of this line.
                    this._addFri = value;
                    // Raised only after the field holds the new value, so a handler that reads
                    // AddFri sees the updated amount.
                    this.RaiseDataMemberChanged("AddFri");
                }
            }
        }
        
        /// <summary>
        /// Changing AddMon from 8m to null is a real change: the lifted != yields true when exactly
        /// one side is null, so both notices are raised and the field becomes null.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> AddMon {
            get {
                return this._addMon;
            }
            set {
                if ((this._addMon != value)) {
                    this.RaiseDataMemberChanging("AddMon");
                    this.ValidateProperty("AddMon", value);
                    // Only this field is written. Setting AddMon leaves TotalMon and the other
                    // Monday values as they were.
                    this._addMon = value;
                    this.RaiseDataMemberChanged("AddMon");
                }
            }
        }
        
        /// <summary>
        /// No validation attribute is declared on AddSat, so ValidateProperty has no range to
        /// enforce here. A value such as -2m is checked and then stored unchanged.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> AddSat {
            get {
                return this._addSat;
            }
            set {
                if ((this._addSat != value)) {
                    this.RaiseDataMemberChanging("AddSat");
                    this.ValidateProperty("AddSat", value);
                    this._addSat = value;
                    this.RaiseDataMemberChanged("AddSat");
                }
            }
        }
        
        /// <summary>
        /// Reassigning the value AddSun already holds skips the whole block: no Changing or Changed
        /// notice, no validation call and no write.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> AddSun {
            get {
                return this._addSun;
            }
            set {
                if ((this._addSun != value)) {
                    this.RaiseDataMemberChanging("AddSun");
                    this.ValidateProperty("AddSun", value);
                    this._addSun = value;
                    this.RaiseDataMemberChanged("AddSun");
                }
            }
        }
        
        /// <summary>
        /// Like the rest of the Add group, AddThu accepts any decimal precision. A value with many
        /// fractional digits is stored as given, and any rounding would be done elsewhere.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> AddThu {
            get {
                return this._addThu;
            }
            set {
                if ((this._addThu != value)) {
                    this.RaiseDataMemberChanging("AddThu");
                    this.ValidateProperty("AddThu", value);
                    this._addThu = value;
                    this.RaiseDataMemberChanged("AddThu");
                }
            }
        }
        
        /// <summary>
        /// AddTue follows the same steps. A listener that needs the old value has to read it during
        /// the Changing notice, because by the time of the Changed notice the field has been
        /// overwritten.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> AddTue {
            get {
                return this._addTue;
            }
            set {
                if ((this._addTue != value)) {
                    this.RaiseDataMemberChanging("AddTue");
                    this.ValidateProperty("AddTue", value);
                    this._addTue = value;
                    this.RaiseDataMemberChanged("AddTue");
                }
            }
        }
        
        /// <summary>
        /// AddWed closes the Add group. A change applied to all seven days runs seven separate
        /// setter calls, each raising its own Changing and Changed pair.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> AddWed {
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
        /// Key makes this property the entity's identity. DatabaseGenerated(Identity) marks the
        /// value as assigned by the store on insert. Editable(false, AllowInitialValue = true) lets
        /// a first value be supplied but marks the property as not editable after that.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CapProfileExceptionId {
            get {
                return this._capProfileExceptionId;
            }
            // Unlike every other setter, this one calls neither RaiseDataMemberChanging nor
            // RaiseDataMemberChanged. It validates, assigns and then reports only through
            // RaisePropertyChanged.
            set {
                // On a new instance, assigning 0 does nothing because 0 is already the default.
                // Assigning 12 runs validation, stores 12 and raises PropertyChanged once.
                if ((this._capProfileExceptionId != value)) {
                    this.ValidateProperty("CapProfileExceptionId", value);
                    this._capProfileExceptionId = value;
                    // Raised after the write, so PropertyChanged listeners still see key updates
                    // even though the data-member notices are not used for the key.
                    this.RaisePropertyChanged("CapProfileExceptionId");
                }
            }
        }
        
        /// <summary>
        /// Ideal group. It has the same attribute set and setter steps as the Add group, with an
        /// independent decimal? per weekday that nothing here keeps in line with Add, Norm or
        /// Total.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> IdealFri {
            get {
                return this._idealFri;
            }
            set {
                // For example, if IdealFri holds 6m and 6.000m is assigned, the comparison finds
                // them equal and nothing is raised. If 6.5m is assigned, all four steps run.
                if ((this._idealFri != value)) {
                    this.RaiseDataMemberChanging("IdealFri");
                    this.ValidateProperty("IdealFri", value);
                    this._idealFri = value;
                    this.RaiseDataMemberChanged("IdealFri");
                }
            }
        }
        
        /// <summary>
        /// IdealMon can be cleared by assigning null. That is recorded as a change only if a value
        /// was stored before.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> IdealMon {
            get {
                return this._idealMon;
            }
            set {
                if ((this._idealMon != value)) {
                    this.RaiseDataMemberChanging("IdealMon");
                    this.ValidateProperty("IdealMon", value);
                    this._idealMon = value;
                    this.RaiseDataMemberChanged("IdealMon");
                }
            }
        }
        
        /// <summary>
        /// IdealSat has no Required attribute, so null passes validation. Title is the only
        /// property in this class that carries Required.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> IdealSat {
            get {
                return this._idealSat;
            }
            set {
                if ((this._idealSat != value)) {
                    this.RaiseDataMemberChanging("IdealSat");
                    this.ValidateProperty("IdealSat", value);
                    this._idealSat = value;
                    this.RaiseDataMemberChanged("IdealSat");
                }
            }
        }
        
        /// <summary>
        /// IdealSun is set on its own. Changing it does not cascade to IdealSat or to any Sunday
        /// value in the other groups.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> IdealSun {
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
        
        /// <summary>
        /// The name string passed to the notices and to ValidateProperty is "IdealThu". Renaming
        /// the property without updating these strings would leave the notices naming a property
        /// that no longer exists.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> IdealThu {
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
        
        /// <summary>
        /// IdealTue follows the shared pattern: lifted comparison, Changing, validation, write,
        /// Changed.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> IdealTue {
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
        
        /// <summary>
        /// IdealWed closes the Ideal group. Its setter runs independently of IdealTue and IdealThu.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> IdealWed {
            get {
                return this._idealWed;
            }
            set {
                if ((this._idealWed != value)) {
                    this.RaiseDataMemberChanging("IdealWed");
                    this.ValidateProperty("IdealWed", value);
                    this._idealWed = value;
                    this.RaiseDataMemberChanged("IdealWed");
                }
            }
        }
        
        /// <summary>
        /// Norm group, the third set of per-weekday nullable decimals. It has the same attributes,
        /// guard and notice order as Add and Ideal.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> NormFri {
            get {
                return this._normFri;
            }
            set {
                // Assigning 0m when the field is null counts as a change, and assigning null when
                // it holds 0m also counts. Only null over null or an equal decimal is skipped.
                if ((this._normFri != value)) {
                    this.RaiseDataMemberChanging("NormFri");
                    this.ValidateProperty("NormFri", value);
                    this._normFri = value;
                    this.RaiseDataMemberChanged("NormFri");
                }
            }
        }
        
        /// <summary>
        /// NormMon has no bounds in this class. Whatever decimal passes ValidateProperty is stored
        /// exactly as given.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> NormMon {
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
        
        /// <summary>
        /// NormSat's setter has no weekend handling. Saturday is treated exactly like the weekdays.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> NormSat {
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
        
        /// <summary>
        /// NormSun follows the shared setter sequence. Its name string must match the property for
        /// validation and notices to refer to it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> NormSun {
            get {
                return this._normSun;
            }
            set {
                if ((this._normSun != value)) {
                    this.RaiseDataMemberChanging("NormSun");
                    this.ValidateProperty("NormSun", value);
                    this._normSun = value;
                    this.RaiseDataMemberChanged("NormSun");
                }
            }
        }
        
        /// <summary>
        /// NormThu raises its Changing notice before any checks run, so a listener on that notice
        /// cannot assume the incoming value has already passed validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> NormThu {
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
        
        /// <summary>
        /// NormTue follows the shared pattern with no extra logic.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> NormTue {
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
        
        /// <summary>
        /// NormWed closes the Norm group. Its value is independent of NormTue and NormThu, and no
        /// sum across days is kept here.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> NormWed {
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
        /// Office-hours values are nullable DateTime. The guard uses DateTime equality, which
        /// compares ticks only, so a value with the same ticks but a different DateTimeKind counts
        /// as no change and the stored Kind stays as it was.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> OfficeHrsFriEnd {
            get {
                return this._officeHrsFriEnd;
            }
            set {
                // If OfficeHrsFriEnd is null and a time is assigned, that is a change. Assigning
                // the same ticks again is skipped.
                if ((this._officeHrsFriEnd != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsFriEnd");
                    this.ValidateProperty("OfficeHrsFriEnd", value);
                    this._officeHrsFriEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsFriEnd");
                }
            }
        }
        
        /// <summary>
        /// Setting a Start never touches the matching End. A Start later than its End is stored as
        /// given, since the setter checks each value on its own.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> OfficeHrsFriStart {
            get {
                return this._officeHrsFriStart;
            }
            set {
                if ((this._officeHrsFriStart != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsFriStart");
                    this.ValidateProperty("OfficeHrsFriStart", value);
                    this._officeHrsFriStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsFriStart");
                }
            }
        }
        
        /// <summary>
        /// OfficeHrsMonEnd carries a full DateTime, date part included. Two values with the same
        /// time of day but different dates compare unequal and count as a change.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> OfficeHrsMonEnd {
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
        
        /// <summary>
        /// OfficeHrsMonStart follows the same sequence. Clearing it to null leaves OfficeHrsMonEnd
        /// untouched.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> OfficeHrsMonStart {
            get {
                return this._officeHrsMonStart;
            }
            set {
                if ((this._officeHrsMonStart != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsMonStart");
                    this.ValidateProperty("OfficeHrsMonStart", value);
                    this._officeHrsMonStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsMonStart");
                }
            }
        }
        
        /// <summary>
        /// OfficeHrsSatEnd, like every office-hours property, has no validation attribute, so
        /// ValidateProperty accepts any DateTime or null.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> OfficeHrsSatEnd {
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
        
        /// <summary>
        /// OfficeHrsSatStart is set separately from OfficeHrsSatEnd. Changing both runs two setter
        /// calls with two notice pairs.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> OfficeHrsSatStart {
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
        
        /// <summary>
        /// OfficeHrsSunEnd follows the shared pattern. Its name string must match the property
        /// exactly.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> OfficeHrsSunEnd {
            get {
                return this._officeHrsSunEnd;
            }
            set {
                if ((this._officeHrsSunEnd != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsSunEnd");
                    this.ValidateProperty("OfficeHrsSunEnd", value);
                    this._officeHrsSunEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsSunEnd");
                }
            }
        }
        
        /// <summary>
        /// OfficeHrsSunStart is nullable, so a day can have a start without an end, or neither.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> OfficeHrsSunStart {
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
        
        /// <summary>
        /// OfficeHrsThuEnd follows the same tick-based comparison as the other office-hours
        /// setters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> OfficeHrsThuEnd {
            get {
                return this._officeHrsThuEnd;
            }
            set {
                if ((this._officeHrsThuEnd != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsThuEnd");
                    this.ValidateProperty("OfficeHrsThuEnd", value);
                    this._officeHrsThuEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsThuEnd");
                }
            }
        }
        
        /// <summary>
        /// OfficeHrsThuStart raises its Changing notice before validation, the same order as every
        /// other data-member setter here.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> OfficeHrsThuStart {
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
        
        /// <summary>
        /// OfficeHrsTueEnd follows the shared pattern with no extra logic.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> OfficeHrsTueEnd {
            get {
                return this._officeHrsTueEnd;
            }
            set {
                if ((this._officeHrsTueEnd != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsTueEnd");
                    this.ValidateProperty("OfficeHrsTueEnd", value);
                    this._officeHrsTueEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsTueEnd");
                }
            }
        }
        
        /// <summary>
        /// OfficeHrsTueStart's value is stored as given and not normalised to a time of day.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> OfficeHrsTueStart {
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
        
        /// <summary>
        /// OfficeHrsWedEnd follows the shared pattern. Listeners read the new value once the
        /// Changed notice fires.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> OfficeHrsWedEnd {
            get {
                return this._officeHrsWedEnd;
            }
            set {
                if ((this._officeHrsWedEnd != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsWedEnd");
                    this.ValidateProperty("OfficeHrsWedEnd", value);
                    this._officeHrsWedEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsWedEnd");
                }
            }
        }
        
        /// <summary>
        /// OfficeHrsWedStart closes the office-hours pairs. As with every pair, nothing here checks
        /// it against OfficeHrsWedEnd.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> OfficeHrsWedStart {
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
        /// Required with its default settings fails null, an empty string and a string made only of
        /// whitespace when ValidateProperty runs on Title.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this._title;
            }
            set {
                // String != compares by value and is case-sensitive. Replacing "Summer" with
                // "summer" counts as a change, while assigning an equal string built elsewhere
                // does not.
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    // Validation runs before the write, so the Required check sees the incoming
                    // title.
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Total group. These values are stored as assigned and are not computed from the Add,
        /// Ideal or Norm groups anywhere in this class. Setting AddFri does not change TotalFri.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TotalFri {
            get {
                return this._totalFri;
            }
            set {
                // Assigning a TotalFri that differs only in trailing zeros, such as 40m over
                // 40.0m, is skipped by the decimal equality check.
                if ((this._totalFri != value)) {
                    this.RaiseDataMemberChanging("TotalFri");
                    this.ValidateProperty("TotalFri", value);
                    this._totalFri = value;
                    this.RaiseDataMemberChanged("TotalFri");
                }
            }
        }
        
        /// <summary>
        /// TotalMon follows the shared setter steps with its own name string.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TotalMon {
            get {
                return this._totalMon;
            }
            set {
                if ((this._totalMon != value)) {
                    this.RaiseDataMemberChanging("TotalMon");
                    this.ValidateProperty("TotalMon", value);
                    this._totalMon = value;
                    this.RaiseDataMemberChanged("TotalMon");
                }
            }
        }
        
        /// <summary>
        /// TotalSat has no range attribute, so any decimal or null passes validation here.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TotalSat {
            get {
                return this._totalSat;
            }
            set {
                if ((this._totalSat != value)) {
                    this.RaiseDataMemberChanging("TotalSat");
                    this.ValidateProperty("TotalSat", value);
                    this._totalSat = value;
                    this.RaiseDataMemberChanged("TotalSat");
                }
            }
        }
        
        /// <summary>
        /// TotalSun is stored on its own. The Total group has no field holding a weekly sum.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TotalSun {
            get {
                return this._totalSun;
            }
            set {
                if ((this._totalSun != value)) {
                    this.RaiseDataMemberChanging("TotalSun");
                    this.ValidateProperty("TotalSun", value);
                    this._totalSun = value;
                    this.RaiseDataMemberChanged("TotalSun");
                }
            }
        }
        
        /// <summary>
        /// TotalThu follows the shared pattern.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TotalThu {
            get {
                return this._totalThu;
            }
            set {
                if ((this._totalThu != value)) {
                    this.RaiseDataMemberChanging("TotalThu");
                    this.ValidateProperty("TotalThu", value);
                    this._totalThu = value;
                    this.RaiseDataMemberChanged("TotalThu");
                }
            }
        }
        
        /// <summary>
        /// TotalTue follows the shared pattern. A listener on its Changed notice reads the new
        /// total.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TotalTue {
            get {
                return this._totalTue;
            }
            set {
                if ((this._totalTue != value)) {
                    this.RaiseDataMemberChanging("TotalTue");
                    this.ValidateProperty("TotalTue", value);
                    this._totalTue = value;
                    this.RaiseDataMemberChanged("TotalTue");
                }
            }
        }
        
        /// <summary>
        /// TotalWed closes the Total group.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TotalWed {
            get {
                return this._totalWed;
            }
            set {
                if ((this._totalWed != value)) {
                    this.RaiseDataMemberChanging("TotalWed");
                    this.ValidateProperty("TotalWed", value);
                    this._totalWed = value;
                    this.RaiseDataMemberChanged("TotalWed");
                }
            }
        }
        
        /// <summary>
        /// ValidFrom is a non-nullable DateTime, so there is no way to clear it. Its comparison,
        /// like the office-hours ones, ignores DateTimeKind.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ValidFrom {
            get {
                return this._validFrom;
            }
            set {
                // If ValidFrom is reassigned the same ticks in a different Kind, nothing is raised
                // and the stored Kind is kept.
                if ((this._validFrom != value)) {
                    this.RaiseDataMemberChanging("ValidFrom");
                    this.ValidateProperty("ValidFrom", value);
                    this._validFrom = value;
                    this.RaiseDataMemberChanged("ValidFrom");
                }
            }
        }
        
        /// <summary>
        /// ValidTo is set independently of ValidFrom. The setter checks only its own value and does
        /// not compare it with the other bound.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ValidTo {
            get {
                return this._validTo;
            }
            set {
                // A new instance holds DateTime's default here, so assigning that same default is
                // skipped.
                if ((this._validTo != value)) {
                    this.RaiseDataMemberChanging("ValidTo");
                    this.ValidateProperty("ValidTo", value);
                    this._validTo = value;
                    this.RaiseDataMemberChanged("ValidTo");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed key read straight from the field, so an instance whose key has not
        /// been assigned yet reports 0. The base class uses this value to tell instances apart.
        /// </summary>
        public override object GetIdentity() {
            return this._capProfileExceptionId;
        }
    }
}
