/*
 * Defines a client-side entity keyed by ResTypeId that holds three seven-day groups of nullable
 * decimals (Add, Ideal, Norm) and a nullable start and end time of office hours for each weekday.
 * Every data setter follows the same sequence: it skips an unchanged value, raises the data-member
 * changing notification, validates, stores the value and raises the changed notification, so the
 * Entity base class can track edits and validation state. Every property, the key included,
 * carries DataMember, RoundtripOriginal and ConcurrencyCheck, so original values travel back with
 * updates. GetIdentity exposes the key to the entity container.
 */
namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'ResCapProfileStandard' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSett" +
        "ings.CapacityProfile")]
    public sealed class ResCapProfileStandard : Entity {
        /// <summary>
        /// Backing fields for the seven Add properties, one per weekday. Null is a separate state
        /// from zero, and no field here gets a starting value, so a new instance holds null in each
        /// one until its setter runs.
        /// </summary>
        private decimal? _addFri;
        private decimal? _addMon;
        private decimal? _addSat;
        private decimal? _addSun;
        private decimal? _addThu;
        private decimal? _addTue;
        private decimal? _addWed;
        /// <summary>
        /// Backing fields for the Ideal properties, one per weekday suffix. In this class they are
        /// read and written only through the matching properties below, which keeps change
        /// notification and validation in step with the stored value.
        /// </summary>
        private decimal? _idealFri;
        private decimal? _idealMon;
        private decimal? _idealSat;
        private decimal? _idealSun;
        private decimal? _idealThu;
        private decimal? _idealTue;
        private decimal? _idealWed;
        /// <summary>
        /// These are the Norm backing fields, the third parallel weekday set. The class sets no
        /// relation between a day's Add, Ideal and Norm values, and any value, including a negative
        /// one, is stored unless ValidateProperty rejects it.
        /// </summary>
        private decimal? _normFri;
        private decimal? _normMon;
        private decimal? _normSat;
        private decimal? _normSun;
        private decimal? _normThu;
        private decimal? _normTue;
        private decimal? _normWed;
        /// <summary>
        /// Start and end times of office hours, one pair per weekday. The class never compares a
        /// start with its end, so an end earlier than its start, or a pair with only one side set,
        /// is stored as given.
        /// </summary>
        private DateTime? _officeHrsFriEnd;
        private DateTime? _officeHrsFriStart;
        private DateTime? _officeHrsMonEnd;
        private DateTime? _officeHrsMonStart;
        private DateTime? _officeHrsSatEnd;
        private DateTime? _officeHrsSatStart;
        private DateTime? _officeHrsSunEnd;
        private DateTime? _officeHrsSunStart;
        private DateTime? _officeHrsThuEnd;
        private DateTime? _officeHrsThuStart;
        private DateTime? _officeHrsTueEnd;
        private DateTime? _officeHrsTueStart;
        private DateTime? _officeHrsWedEnd;
        private DateTime? _officeHrsWedStart;
        /// <summary>
        /// Key field. As a non-nullable int it starts at 0, so a new instance reports identity 0
        /// from GetIdentity until ResTypeId is assigned.
        /// </summary>
        private int _resTypeId;
        
        /// <summary>
        /// Leaves every field at its default: the thirty-five nullable fields hold null and
        /// _resTypeId holds 0. No notifications are raised, because no setter runs.
        /// </summary>
        public ResCapProfileStandard() {
        }
        
        /// <summary>
        /// DataMember puts the property into the serialized contract. RoundtripOriginal keeps its
        /// original value so that value is sent back with an update. ConcurrencyCheck makes that
        /// original value part of the optimistic concurrency comparison on submit. The same three
        /// attributes sit on every property in this class.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AddFri {
            get {
                // Returns the stored field as it is. A read raises no notification and runs no
                // validation.
                return this._addFri;
            }
            set {
                // Inequality on nullable decimals compares values: null != null is false, and null
                // != 0 is true. Decimal equality ignores scale, so assigning 2.50m over a stored
                // 2.5m counts as no change and the stored 2.5m keeps its scale. An unchanged value
                // raises nothing and leaves the entity's change state alone.
                if ((this._addFri != value)) {
                    // Raised while the old value is still in the field, so the base class can
                    // record the entity's state before the edit. Raising it after the assignment
                    // would let the new value be seen as the prior one.
                    this.RaiseDataMemberChanging("AddFri");
                    // Validation runs against the incoming value before it is stored. If
                    // ValidateProperty throws, the assignment and the changed notification are
                    // skipped and the old value stays, even though the changing notification has
                    // already been raised.
                    this.ValidateProperty("AddFri", value);
                    this._addFri = value;
                    // Raised only after the new value is stored, so handlers and bindings that
                    // read AddFri see the new value.
                    this.RaiseDataMemberChanged("AddFri");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AddMon {
            get {
                return this._addMon;
            }
            set {
                // This is the same guard as in AddFri. Setting AddMon to null when it already
                // holds null does nothing, while setting it from null to 0 counts as a change and
                // runs the full notify, validate and store sequence.
                if ((this._addMon != value)) {
                    this.RaiseDataMemberChanging("AddMon");
                    // The name string must match the property exactly, because validation and the
                    // change notifications use it to identify the member. A mismatched string
                    // would report the change against a different member or none.
                    this.ValidateProperty("AddMon", value);
                    this._addMon = value;
                    this.RaiseDataMemberChanged("AddMon");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AddSat {
            get {
                return this._addSat;
            }
            set {
                // Weekend days follow the same pattern as weekdays. No day is treated specially,
                // so Saturday and Sunday values are accepted and tracked like the others.
                if ((this._addSat != value)) {
                    this.RaiseDataMemberChanging("AddSat");
                    this.ValidateProperty("AddSat", value);
                    this._addSat = value;
                    this.RaiseDataMemberChanged("AddSat");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AddSun {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AddThu {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AddTue {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AddWed {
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
        /// The Ideal properties repeat the Add pattern exactly; only the backing field and the name
        /// string differ. A change to the setter logic has to be made in all thirty-five such
        /// setters to keep them consistent.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? IdealFri {
            get {
                return this._idealFri;
            }
            set {
                // Example: IdealFri holds 8.0m and 8m is assigned. Decimal equality treats the two
                // as equal, so nothing is raised and 8.0m is kept.
                if ((this._idealFri != value)) {
                    this.RaiseDataMemberChanging("IdealFri");
                    this.ValidateProperty("IdealFri", value);
                    this._idealFri = value;
                    this.RaiseDataMemberChanged("IdealFri");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? IdealMon {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? IdealSat {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? IdealSun {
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? IdealThu {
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? IdealTue {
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? IdealWed {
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
        /// The Norm properties have the same shape and attributes. DataMember gives no Name, so
        /// each contract member takes the property's own name, and renaming a property changes the
        /// serialized member name.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? NormFri {
            get {
                return this._normFri;
            }
            set {
                if ((this._normFri != value)) {
                    this.RaiseDataMemberChanging("NormFri");
                    this.ValidateProperty("NormFri", value);
                    this._normFri = value;
                    this.RaiseDataMemberChanged("NormFri");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? NormMon {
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? NormSat {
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? NormSun {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? NormThu {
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? NormTue {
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? NormWed {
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
        /// The office-hours properties use the same setter sequence, with nullable DateTime values
        /// in place of decimals.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> OfficeHrsFriEnd {
            get {
                return this._officeHrsFriEnd;
            }
            set {
                // DateTime equality compares only the tick count and ignores Kind. Assigning a
                // value with the same ticks but a different Kind counts as no change, and the
                // stored Kind is kept. Null against any date counts as a change.
                if ((this._officeHrsFriEnd != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsFriEnd");
                    this.ValidateProperty("OfficeHrsFriEnd", value);
                    this._officeHrsFriEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsFriEnd");
                }
            }
        }
        
        /// <summary>
        /// Start and end are independent properties, each validated on its own. This setter accepts
        /// an OfficeHrsFriStart later than the stored OfficeHrsFriEnd.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> OfficeHrsFriStart {
            get {
                return this._officeHrsFriStart;
            }
            set {
                if ((this._officeHrsFriStart != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsFriStart");
                    // The whole DateTime is stored, date part included; nothing here reduces it to
                    // a time of day. Two values with the same clock time but different dates are
                    // not equal, so assigning one over the other runs the full change sequence.
                    this.ValidateProperty("OfficeHrsFriStart", value);
                    this._officeHrsFriStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsFriStart");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> OfficeHrsMonStart {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> OfficeHrsSunEnd {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> OfficeHrsSunStart {
            get {
                return this._officeHrsSunStart;
            }
            set {
                if ((this._officeHrsSunStart != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsSunStart");
                    this.ValidateProperty("OfficeHrsSunStart", value);
                    this._officeHrsSunStart = value;
                    // Sunday's start time is handled like every other day's. Assigning null clears
                    // it as a tracked change when a value was held before.
                    this.RaiseDataMemberChanged("OfficeHrsSunStart");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> OfficeHrsThuEnd {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> OfficeHrsTueEnd {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> OfficeHrsWedEnd {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> OfficeHrsWedStart {
            get {
                return this._officeHrsWedStart;
            }
            set {
                if ((this._officeHrsWedStart != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsWedStart");
                    this.ValidateProperty("OfficeHrsWedStart", value);
                    this._officeHrsWedStart = value;
                    // This is the last of the fourteen office-hours setters. Like the others, it
                    // raises the data-member changing and changed pair, unlike ResTypeId below.
                    this.RaiseDataMemberChanged("OfficeHrsWedStart");
                }
            }
        }
        
        /// <summary>
        /// Key marks this as the entity's identity member. Editable(false, AllowInitialValue=true)
        /// declares it non-editable except for its initial value. ValidateProperty in the setter is
        /// the step that checks an assignment against these attributes.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResTypeId {
            get {
                return this._resTypeId;
            }
            set {
                // Plain int equality: assigning the value already held, including 0 on a new
                // instance, does nothing.
                if ((this._resTypeId != value)) {
                    // Unlike every other setter in this class, no RaiseDataMemberChanging call
                    // comes before validation here.
                    this.ValidateProperty("ResTypeId", value);
                    this._resTypeId = value;
                    // Only RaisePropertyChanged is called, not the RaiseDataMemberChanging and
                    // RaiseDataMemberChanged pair. A key change therefore notifies listeners
                    // without going through the data-member change path that the other properties
                    // use.
                    this.RaisePropertyChanged("ResTypeId");
                }
            }
        }
        
        /// <summary>
        /// Returns the key boxed as object. Two instances with the same ResTypeId report equal
        /// identities, and every new instance reports 0, so identities only tell instances apart
        /// once each key has been set.
        /// </summary>
        public override object GetIdentity() {
            return this._resTypeId;
        }
    }
}
