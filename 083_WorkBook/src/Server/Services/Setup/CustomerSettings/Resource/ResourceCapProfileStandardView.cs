/*
 * A client-side WCF RIA Services entity that carries one weekly capacity profile for a resource
 * type. It holds four groups of nullable decimals (Add, Ideal, Norm and Total), with one value for
 * each weekday. It also holds a start and an end DateTime for each weekday, the CompId and
 * ResTypeId integers, a required type name and an ID key. Each property except ID sets its field
 * in the same order: compare the values, raise the changing notice, validate, write the field,
 * then raise the changed notice. ID and GetIdentity supply the identity that the base Entity uses
 * for this instance.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings.Resource {
    /// <summary>
    /// The namespace string is split into two literals joined with +, and they concatenate at
    /// compile time. Data contract serialization matches this type by that namespace and the type
    /// name, so both must keep matching what the service sends or the data will not map onto this
    /// class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSett" +
        "ings.Resource")]
    public sealed class ResourceCapProfileStandardView : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// These are the backing fields for the Add group, one for each weekday, declared in
        /// alphabetical order. They are nullable, so a day with no value stays null instead of
        /// reading as 0. Within this class only the matching setter writes each one.
        /// </summary>
        private decimal? _addFri;
        private decimal? _addMon;
        private decimal? _addSat;
        private decimal? _addSun;
        private decimal? _addThu;
        private decimal? _addTue;
        private decimal? _addWed;
        /// <summary>
        /// This is the only nullable integer in the class. Null and 0 are distinct values here, and
        /// a new instance starts at null.
        /// </summary>
        private int? _compId;
        /// <summary>
        /// The key field is non-nullable, so a new instance holds 0 until ID is assigned.
        /// GetIdentity returns this field, which means every unassigned instance reports the same
        /// identity, 0.
        /// </summary>
        private int _id;
        /// <summary>
        /// The Ideal group uses the same weekday layout as the Add fields, one nullable decimal per
        /// day.
        /// </summary>
        private decimal? _idealFri;
        private decimal? _idealMon;
        private decimal? _idealSat;
        private decimal? _idealSun;
        private decimal? _idealThu;
        private decimal? _idealTue;
        private decimal? _idealWed;
        /// <summary>
        /// The Norm group follows the same per-day layout, and no code in the class links it to the
        /// other groups.
        /// </summary>
        private decimal? _normFri;
        private decimal? _normMon;
        private decimal? _normSat;
        private decimal? _normSun;
        private decimal? _normThu;
        private decimal? _normTue;
        private decimal? _normWed;
        /// <summary>
        /// The office hours are stored as full DateTime values, paired End then Start for each
        /// weekday. No code here requires a start to come before its end, so any pair can be out of
        /// order.
        /// </summary>
        private System.DateTime? _officeHrsFriEnd;
        private System.DateTime? _officeHrsFriStart;
        private System.DateTime? _officeHrsMonEnd;
        private System.DateTime? _officeHrsMonStart;
        private System.DateTime? _officeHrsSatEnd;
        private System.DateTime? _officeHrsSatStart;
        private System.DateTime? _officeHrsSunEnd;
        private System.DateTime? _officeHrsSunStart;
        private System.DateTime? _officeHrsThuEnd;
        private System.DateTime? _officeHrsThuStart;
        private System.DateTime? _officeHrsTueEnd;
        private System.DateTime? _officeHrsTueStart;
        private System.DateTime? _officeHrsWedEnd;
        private System.DateTime? _officeHrsWedStart;
        /// <summary>
        /// Unlike CompId, this id is non-nullable, so it can never be cleared to null and it
        /// defaults to 0.
        /// </summary>
        private int _resTypeId;
        /// <summary>
        /// This field starts as null on a new instance. Validation never sees that default, because
        /// the setter's inequality check skips assigning null over null.
        /// </summary>
        private string _resTypeName;
        /// <summary>
        /// The Total group fields are stored separately. Nothing in this class computes them from
        /// the Add, Ideal or Norm values.
        /// </summary>
        private decimal? _totalFri;
        private decimal? _totalMon;
        private decimal? _totalSat;
        private decimal? _totalSun;
        private decimal? _totalThu;
        private decimal? _totalTue;
        private decimal? _totalWed;
        
        /// <summary>
        /// The constructor does no work, so every field keeps its type default: null for the
        /// nullable and string fields, and 0 for _id and _resTypeId. Any values come in later
        /// through the property setters.
        /// </summary>
        public ResourceCapProfileStandardView() {
        }
        
        /// <summary>
        /// RoundtripOriginal keeps the value the entity had when it was loaded so it can travel
        /// back with changes. ConcurrencyCheck includes the member in optimistic concurrency
        /// comparison. DataMember puts it in serialization. Every property in the class carries all
        /// three attributes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? AddFri {
            // The getter returns the field as it is, with no fallback, so a day without a value
            // reads as null.
            get {
                return this._addFri;
            }
            // Every setter except ID's follows this shape. All steps after the comparison run only
            // when the incoming value differs from the stored one.
            set {
                // This is lifted inequality on decimal?. Null against null counts as equal, so
                // nothing happens, while 2.5m against null differs. Decimal equality ignores
                // scale, so assigning 8.00m when 8.0m is stored counts as no change: the field
                // keeps 8.0m and no events fire.
                if ((this._addFri != value)) {
                    // The changing notice is raised first, so the base Entity sees it while the
                    // old value is still in the field.
                    this.RaiseDataMemberChanging("AddFri");
                    // The incoming value is validated before it is written. If validation throws,
                    // the field keeps its old value and the changed notice is never raised, even
                    // though the changing notice already went out.
                    this.ValidateProperty("AddFri", value);
                    this._addFri = value;
                    // The changed notice is raised after the write, so any handler that reads
                    // AddFri sees the new value.
                    this.RaiseDataMemberChanged("AddFri");
                }
            }
        }
        
        /// <summary>
        /// Trace: the stored value is null and 4m is assigned, so all four steps run and the field
        /// becomes 4m. Assigning 4m again fails the inequality check, and nothing is raised or
        /// validated.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? AddMon {
            get {
                return this._addMon;
            }
            set {
                if ((this._addMon != value)) {
                    this.RaiseDataMemberChanging("AddMon");
                    this.ValidateProperty("AddMon", value);
                    this._addMon = value;
                    this.RaiseDataMemberChanged("AddMon");
                }
            }
        }
        
        /// <summary>
        /// The literal "AddSat" has to stay identical to the property name. The notices and
        /// validation identify the member by this string, not by the property itself.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? AddSat {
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
        /// Sunday has no special handling. Each weekday member is independent, and the class
        /// defines no order among the days beyond the alphabetical declaration order.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// This property carries no Range or other constraint attribute. A value such as -3.5m
        /// therefore passes the setter and is stored as given.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// Assigning null clears a day. With 6m stored, assigning null counts as a difference, so
        /// the full sequence runs and the field becomes null.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// The setter touches only its own field. Changing AddWed from 2m to 3m leaves NormWed,
        /// IdealWed and TotalWed unchanged, with no recalculation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// Because null and 0 are different values, changing CompId from null to 0 raises both
        /// notices and runs validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Key makes ID the entity's identity. Editable(false, AllowInitialValue=true) marks the
        /// key as not editable while still allowing an initial value to be set.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this._id;
            }
            // This is the one setter that skips the data-member changing and changed notices and
            // raises only RaisePropertyChanged. A key change therefore sends a plain property
            // notice instead of taking the path used by every other member.
            set {
                if ((this._id != value)) {
                    // Validation still runs before the write, so any attribute rule on ID is
                    // applied to the incoming value before _id changes.
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    // The notice is raised after the write, and only when the new key differs. For
                    // example, setting 0 on a fresh instance raises nothing.
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// A decimal keeps the scale it is given. Assigning 7.25m stores 7.25m, and a later
        /// assignment of 7.250m is skipped as equal.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? IdealFri {
            get {
                return this._idealFri;
            }
            set {
                if ((this._idealFri != value)) {
                    this.RaiseDataMemberChanging("IdealFri");
                    this.ValidateProperty("IdealFri", value);
                    this._idealFri = value;
                    this.RaiseDataMemberChanged("IdealFri");
                }
            }
        }
        
        /// <summary>
        /// Setting IdealMon leaves NormMon, AddMon and TotalMon as they were. No setter in the
        /// class writes any field other than its own.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// Because of RoundtripOriginal and ConcurrencyCheck, changing IdealSat from 5m to 6m sends
        /// 5m back as the original value for the update's concurrency comparison.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// Null is a valid stored state for any Ideal day. The getter and setter handle it the same
        /// way as any other value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// The name "IdealThu" passed to the notices is what data bindings on this property listen
        /// for.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// An unchanged assignment, such as 3m over 3m, skips validation entirely. The validation
        /// rules are checked only when the value actually differs.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// Wednesday follows the same pattern as the rest of the group: no range, default or
        /// rounding is applied before storing.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// The Norm group starts here with the same setter shape. Its values are checked for
        /// concurrency just like the Ideal and Add values.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// Trace: NormMon is null and 8m is assigned, so the changing notice, validation, the write
        /// and the changed notice run in that order, and NormMon then reads 8m.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// Assigning 0m to a null NormSat counts as a change, because the lifted comparison treats
        /// 0m and null as different.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// An exception from any handler of the changing notice stops the setter before validation
        /// and before the write, leaving the old value in place.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// Assigning the same value with a different scale, such as 4.0m over 4m, is skipped, so
        /// the original scale is kept.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// Every Norm setter validates only its own member, so no rule in this class compares
        /// NormTue with the other days.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// NormWed is the last member of the Norm group, and its setter follows the standard shape
        /// unchanged.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// DateTime equality compares ticks and ignores Kind. Assigning the same instant with a
        /// different Kind therefore counts as no change, and the stored value keeps its old Kind.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> OfficeHrsFriEnd {
            get {
                return this._officeHrsFriEnd;
            }
            set {
                if ((this._officeHrsFriEnd != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsFriEnd");
                    this.ValidateProperty("OfficeHrsFriEnd", value);
                    this._officeHrsFriEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsFriEnd");
                }
            }
        }
        
        /// <summary>
        /// Setting a start after the matching end, such as 18:00 against 09:00, is accepted, since
        /// no check compares the start with the end.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> OfficeHrsFriStart {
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
        /// The date part is stored as well as the time. Two values of 17:00 on different dates are
        /// unequal, so the events fire.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// System.Nullable&lt;DateTime&gt; is the same type as DateTime?. The spelling differs from
        /// the decimal members, but the setter behaves identically.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// Assigning null clears Saturday's end time through the full change sequence. The paired
        /// start time is left untouched.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// Each day's start and end are set independently, so a caller can set one without the
        /// other, and it may briefly differ from the other until both are assigned.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// No constraint attribute restricts this value, so any DateTime, including
        /// DateTime.MinValue, passes the setter and is stored.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// Because of RoundtripOriginal, the loaded Sunday start time is kept so it can be sent
        /// back as the original with a submitted change.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// Assigning a value with the same ticks as the stored one raises nothing, even if it was
        /// built from a different string or source.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// The setter stores the given DateTime without converting it to another time zone or Kind.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// The name "OfficeHrsTueEnd" must stay identical to the property name, because both
        /// notices and validation locate the member by that string.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// The Tuesday start time behaves like every other office-hours member: it is nullable,
        /// checked for concurrency, and validated only when its value changes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// Assigning null over null is skipped, so clearing a Wednesday end time that is already
        /// empty raises nothing.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// This is the last office-hours member. As with the others, a start paired with a null end
        /// is allowed.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// This id is non-nullable, so assigning 0 on a fresh instance matches the default and is
        /// skipped, while assigning 3 runs the full sequence.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ResTypeId {
            get {
                return this._resTypeId;
            }
            set {
                if ((this._resTypeId != value)) {
                    this.RaiseDataMemberChanging("ResTypeId");
                    this.ValidateProperty("ResTypeId", value);
                    this._resTypeId = value;
                    this.RaiseDataMemberChanged("ResTypeId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null, and by default it also rejects empty or whitespace-only strings.
        /// This check runs in the setter only when the new value differs from the stored one.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string ResTypeName {
            get {
                return this._resTypeName;
            }
            set {
                // String inequality compares the contents ordinally and is case-sensitive.
                // Changing "tech" to "Tech" counts as a change and fires both notices.
                if ((this._resTypeName != value)) {
                    this.RaiseDataMemberChanging("ResTypeName");
                    // Assigning "" over a stored name passes the inequality check but fails the
                    // Required rule here, before the field is written.
                    this.ValidateProperty("ResTypeName", value);
                    this._resTypeName = value;
                    this.RaiseDataMemberChanged("ResTypeName");
                }
            }
        }
        
        /// <summary>
        /// The Total values are stored as given. Nothing in the class checks that TotalFri agrees
        /// with AddFri, IdealFri or NormFri.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? TotalFri {
            get {
                return this._totalFri;
            }
            set {
                if ((this._totalFri != value)) {
                    this.RaiseDataMemberChanging("TotalFri");
                    this.ValidateProperty("TotalFri", value);
                    this._totalFri = value;
                    this.RaiseDataMemberChanged("TotalFri");
                }
            }
        }
        
        /// <summary>
        /// Trace: TotalMon holds 10m and 12m is assigned, so the values differ, the events fire and
        /// TotalMon reads 12m. The other Monday groups keep their values.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? TotalMon {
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
        /// TotalSat accepts null, so the total for a day can be empty even while the Add, Ideal or
        /// Norm values for that day are set.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? TotalSat {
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
        /// Assigning 0m to a stored null raises the change events, because zero and null are
        /// different values for the comparison.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? TotalSun {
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
        /// TotalThu has no validation attribute of its own, so any decimal, including a negative
        /// one, is accepted when the value differs.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? TotalThu {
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
        /// The Total Tuesday value is part of the concurrency comparison because of its
        /// ConcurrencyCheck attribute, like every other member.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? TotalTue {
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
        /// This is the last data member. Its setter follows the same order as the others, so any
        /// future member should keep the same sequence.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? TotalWed {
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
        /// The override returns the boxed _id, so the base Entity treats two instances with the
        /// same ID, for example 12, as the same entity. New instances whose ID has not been set all
        /// share identity 0.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
    }
}
