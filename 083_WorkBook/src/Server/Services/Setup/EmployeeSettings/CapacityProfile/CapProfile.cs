/*
 * Holds one CapProfile record as an entity of the domain services client: four families of
 * per-weekday decimal values (Add, Ideal, Norm, Total), a start and an end time per weekday, a
 * ResId, a ValidFrom date and an integer key. Values arrive either through data-contract
 * deserialization of the DataMember properties or through the setters. Each setter compares the
 * new value with its backing field and does nothing when they are equal. On a real change, most
 * setters announce the change, validate, store and then announce completion, in that order, so the
 * base Entity can track the edit and stop invalid input before the field is touched. ID instead
 * validates, stores and raises a plain property-changed event, and GetIdentity hands its backing
 * field to the base class as the entity's identity.
 */
namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'CapProfile' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile")]
    public sealed class CapProfile : Entity
    {
        /// <summary>
        /// The Add, Norm and Total families are nullable, so each starts as null rather than zero,
        /// and null is a distinct value the setters can store and compare against.
        /// </summary>
        private System.Nullable<decimal> _addFri;
        
        private System.Nullable<decimal> _addMon;
        
        private System.Nullable<decimal> _addSat;
        
        private System.Nullable<decimal> _addSun;
        
        private System.Nullable<decimal> _addThu;
        
        private System.Nullable<decimal> _addTue;
        
        private System.Nullable<decimal> _addWed;
        
        /// <summary>
        /// Backs the key property and is what GetIdentity returns; it stays 0 on a freshly
        /// constructed instance until a value is deserialized or assigned.
        /// </summary>
        private int _id;
        
        /// <summary>
        /// Unlike the Add, Norm and Total families, the Ideal values are plain decimals. They start
        /// at 0 and can never be cleared to null, so a caller that needs "no value" cannot express
        /// it here.
        /// </summary>
        private decimal _idealFri;
        
        private decimal _idealMon;
        
        private decimal _idealSat;
        
        private decimal _idealSun;
        
        private decimal _idealThu;
        
        private decimal _idealTue;
        
        private decimal _idealWed;
        
        /// <summary>
        /// The Norm values, like the Add and Total values, are nullable decimals. No code in this
        /// class relates them to the Ideal or Total values for the same day.
        /// </summary>
        private System.Nullable<decimal> _normFri;
        
        private System.Nullable<decimal> _normMon;
        
        private System.Nullable<decimal> _normSat;
        
        private System.Nullable<decimal> _normSun;
        
        private System.Nullable<decimal> _normThu;
        
        private System.Nullable<decimal> _normTue;
        
        private System.Nullable<decimal> _normWed;
        
        /// <summary>
        /// Start and end times are stored as separate nullable DateTime values for each weekday. No
        /// code in this class checks that a start precedes its end or that both of a pair are set
        /// together.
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
        /// A plain int that starts at 0. Unlike ID, it is neither a key nor marked non-editable, so
        /// it can be changed freely through its setter.
        /// </summary>
        private int _resId;
        
        /// <summary>
        /// The Total values are stored, not computed. Nothing here derives them from the Add, Norm
        /// or Ideal values, so keeping them consistent is left to whoever sets them.
        /// </summary>
        private System.Nullable<decimal> _totalFri;
        
        private System.Nullable<decimal> _totalMon;
        
        private System.Nullable<decimal> _totalSat;
        
        private System.Nullable<decimal> _totalSun;
        
        private System.Nullable<decimal> _totalThu;
        
        private System.Nullable<decimal> _totalTue;
        
        private System.Nullable<decimal> _totalWed;
        
        /// <summary>
        /// Non-nullable, so a new instance holds DateTime.MinValue until a real value is
        /// deserialized or assigned.
        /// </summary>
        private System.DateTime _validFrom;
        
        /// <summary>
        /// Leaves every field at its default: nullables null, decimals and ints 0, ValidFrom at
        /// DateTime.MinValue. Real values come from deserialization or later setter calls.
        /// </summary>
        public CapProfile()
        {
        }
        
        /// <summary>
        /// Every property in this class carries ConcurrencyCheck and RoundtripOriginal, so its
        /// original value is kept and sent back with the changed entity for optimistic-concurrency
        /// comparison. DataMember makes it part of the serialized contract.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<decimal> AddFri
        {
            get
            {
                // Returns the stored value unchanged, with no computation, so null here means the
                // value was never set or was cleared.
                return this._addFri;
            }
            set
            {
                // Nullable comparison treats two nulls as equal and null against any number as
                // different. Assigning null to a null field therefore does nothing, while null to
                // 0 counts as a change.
                if ((this._addFri != value))
                {
                    // Raised before validation and assignment so the base Entity sees the member
                    // as about to change while the old value is still in the field.
                    this.RaiseDataMemberChanging("AddFri");
                    // Runs before the field is written. If it throws, the assignment and the
                    // changed notification below are skipped and the old value stays, although the
                    // changing notification above has already been raised.
                    this.ValidateProperty("AddFri", value);
                    // Written only after validation has returned, so the field never holds a value
                    // that failed validation.
                    this._addFri = value;
                    // Raised after the field is written so any listener reading AddFri gets the
                    // new value, not the old one.
                    this.RaiseDataMemberChanged("AddFri");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<decimal> AddMon
        {
            get
            {
                // Nullable getters such as this one can hand back null, so callers doing
                // arithmetic across days must handle a missing day themselves.
                return this._addMon;
            }
            set
            {
                // Decimal equality ignores trailing zeros: with the field at 2.5, assigning 2.50
                // compares equal, so no notification fires and the stored scale stays as it was.
                if ((this._addMon != value))
                {
                    // The name string passed to each notification must match the property name
                    // exactly. A mismatch after a rename would report the change against the wrong
                    // member.
                    this.RaiseDataMemberChanging("AddMon");
                    this.ValidateProperty("AddMon", value);
                    this._addMon = value;
                    this.RaiseDataMemberChanged("AddMon");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<decimal> AddSat
        {
            get
            {
                // Plain field read. Nothing here falls back to another family when this day is
                // null.
                return this._addSat;
            }
            set
            {
                // Setting 0 when the field is null counts as a change and runs the full
                // notify-validate-store sequence, because 0 and null compare unequal.
                if ((this._addSat != value))
                {
                    this.RaiseDataMemberChanging("AddSat");
                    // Receives the value as object, so a null Nullable<decimal> arrives as null
                    // and a set value arrives boxed as a decimal.
                    this.ValidateProperty("AddSat", value);
                    this._addSat = value;
                    this.RaiseDataMemberChanged("AddSat");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<decimal> AddSun
        {
            get
            {
                return this._addSun;
            }
            set
            {
                if ((this._addSun != value))
                {
                    this.RaiseDataMemberChanging("AddSun");
                    // Validation is driven by the property name passed here, so each setter must
                    // pass its own name and not a neighbouring day's.
                    this.ValidateProperty("AddSun", value);
                    this._addSun = value;
                    this.RaiseDataMemberChanged("AddSun");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<decimal> AddThu
        {
            get
            {
                // Reads the Thursday field only. The seven day properties share no storage, so
                // changing one day never affects another.
                return this._addThu;
            }
            set
            {
                if ((this._addThu != value))
                {
                    this.RaiseDataMemberChanging("AddThu");
                    // Keeps the same validate-before-store order as the other day setters, so a
                    // rejected Thursday value leaves the previous value in place.
                    this.ValidateProperty("AddThu", value);
                    this._addThu = value;
                    this.RaiseDataMemberChanged("AddThu");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<decimal> AddTue
        {
            get
            {
                return this._addTue;
            }
            set
            {
                if ((this._addTue != value))
                {
                    this.RaiseDataMemberChanging("AddTue");
                    // The string name must name AddTue. Copying a setter from another day without
                    // changing the literal would validate and announce the wrong property.
                    this.ValidateProperty("AddTue", value);
                    this._addTue = value;
                    this.RaiseDataMemberChanged("AddTue");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<decimal> AddWed
        {
            get
            {
                return this._addWed;
            }
            set
            {
                // The equality guard also stops redundant notifications when a binding writes back
                // the same value it just read.
                if ((this._addWed != value))
                {
                    this.RaiseDataMemberChanging("AddWed");
                    this.ValidateProperty("AddWed", value);
                    this._addWed = value;
                    // Completes the pair started by the changing notification. A maintainer adding
                    // code between the two should keep the assignment inside them.
                    this.RaiseDataMemberChanged("AddWed");
                }
            }
        }
        
        /// <summary>
        /// Key marks ID as the entity key, and Editable(false, AllowInitialValue=true) marks it as
        /// not editable beyond its initial value. The ValidateProperty call in the setter is where
        /// the entity can apply that rule.
        /// </summary>
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // Same equality guard as the other setters, so reassigning the current key value
                // is a no-op.
                if ((this._id != value))
                {
                    // ID is the only setter that skips the data-member changing notification
                    // before validating, so a key change is not announced as a data-member edit
                    // beforehand.
                    this.ValidateProperty("ID", value);
                    // Written directly after validation; GetIdentity reads this field, so the
                    // entity's identity changes as soon as this line runs.
                    this._id = value;
                    // Uses a plain property-changed event instead of the data-member changed
                    // notification the other setters use.
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public decimal IdealFri
        {
            get
            {
                // Non-nullable getter: a value never set reads as 0, which is indistinguishable
                // here from an explicit 0.
                return this._idealFri;
            }
            set
            {
                // Because the field starts at 0, assigning 0 on a fresh instance compares equal
                // and raises no notification.
                if ((this._idealFri != value))
                {
                    this.RaiseDataMemberChanging("IdealFri");
                    this.ValidateProperty("IdealFri", value);
                    this._idealFri = value;
                    this.RaiseDataMemberChanged("IdealFri");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public decimal IdealMon
        {
            get
            {
                // Always returns a number. Code summing Ideal values across the week needs no null
                // handling, unlike the Add, Norm and Total families.
                return this._idealMon;
            }
            set
            {
                // Plain decimal comparison with no null case: 8 against 8.0 is equal and is
                // skipped, while 8 against 7.5 runs the full sequence.
                if ((this._idealMon != value))
                {
                    this.RaiseDataMemberChanging("IdealMon");
                    this.ValidateProperty("IdealMon", value);
                    this._idealMon = value;
                    this.RaiseDataMemberChanged("IdealMon");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public decimal IdealSat
        {
            get
            {
                // Returns the Saturday value, which stays 0 unless set, so a weekend day with no
                // value reads as 0.
                return this._idealSat;
            }
            set
            {
                if ((this._idealSat != value))
                {
                    this.RaiseDataMemberChanging("IdealSat");
                    // Validation sees the plain decimal. Any range rule would have to come from
                    // validation configured outside this class.
                    this.ValidateProperty("IdealSat", value);
                    this._idealSat = value;
                    this.RaiseDataMemberChanged("IdealSat");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public decimal IdealSun
        {
            get
            {
                return this._idealSun;
            }
            set
            {
                if ((this._idealSun != value))
                {
                    this.RaiseDataMemberChanging("IdealSun");
                    // Like every data-member setter here, validation sits between the two
                    // notifications, so listeners of the changing notification may see a change
                    // that validation then rejects.
                    this.ValidateProperty("IdealSun", value);
                    this._idealSun = value;
                    this.RaiseDataMemberChanged("IdealSun");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public decimal IdealThu
        {
            get
            {
                return this._idealThu;
            }
            set
            {
                if ((this._idealThu != value))
                {
                    this.RaiseDataMemberChanging("IdealThu");
                    // Same order as the other Ideal setters; keep validation ahead of the
                    // assignment so a failing value never reaches the field.
                    this.ValidateProperty("IdealThu", value);
                    this._idealThu = value;
                    this.RaiseDataMemberChanged("IdealThu");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public decimal IdealTue
        {
            get
            {
                return this._idealTue;
            }
            set
            {
                if ((this._idealTue != value))
                {
                    this.RaiseDataMemberChanging("IdealTue");
                    // The name passed to validation must match this property, or any rule attached
                    // to IdealTue would not be applied.
                    this.ValidateProperty("IdealTue", value);
                    this._idealTue = value;
                    this.RaiseDataMemberChanged("IdealTue");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public decimal IdealWed
        {
            get
            {
                return this._idealWed;
            }
            set
            {
                // A no-op on equal values, which also keeps the entity from being marked changed
                // when a form rewrites an unchanged Wednesday value.
                if ((this._idealWed != value))
                {
                    this.RaiseDataMemberChanging("IdealWed");
                    this.ValidateProperty("IdealWed", value);
                    this._idealWed = value;
                    this.RaiseDataMemberChanged("IdealWed");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<decimal> NormFri
        {
            get
            {
                // Nullable like Add and Total; null and 0 are different states that callers must
                // not merge without meaning to.
                return this._normFri;
            }
            set
            {
                // Clearing a set value to null counts as a change and is validated and announced
                // like any numeric change.
                if ((this._normFri != value))
                {
                    this.RaiseDataMemberChanging("NormFri");
                    this.ValidateProperty("NormFri", value);
                    this._normFri = value;
                    this.RaiseDataMemberChanged("NormFri");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<decimal> NormMon
        {
            get
            {
                return this._normMon;
            }
            set
            {
                if ((this._normMon != value))
                {
                    this.RaiseDataMemberChanging("NormMon");
                    // The Monday name here must stay in step with the property, as the
                    // notifications use the same literal.
                    this.ValidateProperty("NormMon", value);
                    this._normMon = value;
                    this.RaiseDataMemberChanged("NormMon");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<decimal> NormSat
        {
            get
            {
                return this._normSat;
            }
            set
            {
                if ((this._normSat != value))
                {
                    this.RaiseDataMemberChanging("NormSat");
                    // Validation again runs only after the changing notification has been raised.
                    this.ValidateProperty("NormSat", value);
                    this._normSat = value;
                    this.RaiseDataMemberChanged("NormSat");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<decimal> NormSun
        {
            get
            {
                return this._normSun;
            }
            set
            {
                if ((this._normSun != value))
                {
                    this.RaiseDataMemberChanging("NormSun");
                    // Sunday follows the same sequence; no code in this class treats weekend days
                    // differently from weekdays.
                    this.ValidateProperty("NormSun", value);
                    this._normSun = value;
                    this.RaiseDataMemberChanged("NormSun");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<decimal> NormThu
        {
            get
            {
                return this._normThu;
            }
            set
            {
                if ((this._normThu != value))
                {
                    this.RaiseDataMemberChanging("NormThu");
                    // If validation throws, NormThu keeps its previous value, including null.
                    this.ValidateProperty("NormThu", value);
                    this._normThu = value;
                    this.RaiseDataMemberChanged("NormThu");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<decimal> NormTue
        {
            get
            {
                return this._normTue;
            }
            set
            {
                if ((this._normTue != value))
                {
                    this.RaiseDataMemberChanging("NormTue");
                    // Validation for the Tuesday value, called by name with the same literal as
                    // the notifications.
                    this.ValidateProperty("NormTue", value);
                    this._normTue = value;
                    this.RaiseDataMemberChanged("NormTue");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<decimal> NormWed
        {
            get
            {
                return this._normWed;
            }
            set
            {
                if ((this._normWed != value))
                {
                    this.RaiseDataMemberChanging("NormWed");
                    // Last of the Norm setters; the order of the four steps matches every other
                    // data-member setter.
                    this.ValidateProperty("NormWed", value);
                    this._normWed = value;
                    this.RaiseDataMemberChanged("NormWed");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<System.DateTime> OfficeHrsFriEnd
        {
            get
            {
                // Returns the stored end time as a full DateTime; nothing here strips the date
                // part or limits it to a time of day.
                return this._officeHrsFriEnd;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so replacing a value
                // with the same ticks but a different Kind compares equal and is not stored.
                if ((this._officeHrsFriEnd != value))
                {
                    this.RaiseDataMemberChanging("OfficeHrsFriEnd");
                    // Validation receives the whole DateTime; no rule in this class ties this end
                    // time to OfficeHrsFriStart.
                    this.ValidateProperty("OfficeHrsFriEnd", value);
                    this._officeHrsFriEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsFriEnd");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<System.DateTime> OfficeHrsFriStart
        {
            get
            {
                // Null when no start time is set. The paired end time can be set independently, so
                // one may be null while the other is not.
                return this._officeHrsFriStart;
            }
            set
            {
                // Two null times compare equal, so clearing an already empty start time raises no
                // notification.
                if ((this._officeHrsFriStart != value))
                {
                    this.RaiseDataMemberChanging("OfficeHrsFriStart");
                    this.ValidateProperty("OfficeHrsFriStart", value);
                    this._officeHrsFriStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsFriStart");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<System.DateTime> OfficeHrsMonEnd
        {
            get
            {
                return this._officeHrsMonEnd;
            }
            set
            {
                if ((this._officeHrsMonEnd != value))
                {
                    this.RaiseDataMemberChanging("OfficeHrsMonEnd");
                    // Each start and end property is validated on its own; cross-field rules would
                    // need code outside these setters.
                    this.ValidateProperty("OfficeHrsMonEnd", value);
                    this._officeHrsMonEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsMonEnd");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<System.DateTime> OfficeHrsMonStart
        {
            get
            {
                return this._officeHrsMonStart;
            }
            set
            {
                if ((this._officeHrsMonStart != value))
                {
                    this.RaiseDataMemberChanging("OfficeHrsMonStart");
                    // The Monday start follows the same notify-validate-store-notify order as the
                    // decimal properties.
                    this.ValidateProperty("OfficeHrsMonStart", value);
                    this._officeHrsMonStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsMonStart");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<System.DateTime> OfficeHrsSatEnd
        {
            get
            {
                return this._officeHrsSatEnd;
            }
            set
            {
                if ((this._officeHrsSatEnd != value))
                {
                    this.RaiseDataMemberChanging("OfficeHrsSatEnd");
                    // Saturday end time: a change that differs only in Kind is skipped by the
                    // equality guard above.
                    this.ValidateProperty("OfficeHrsSatEnd", value);
                    this._officeHrsSatEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsSatEnd");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<System.DateTime> OfficeHrsSatStart
        {
            get
            {
                return this._officeHrsSatStart;
            }
            set
            {
                if ((this._officeHrsSatStart != value))
                {
                    this.RaiseDataMemberChanging("OfficeHrsSatStart");
                    // Validates the Saturday start under its own name, separately from the
                    // Saturday end.
                    this.ValidateProperty("OfficeHrsSatStart", value);
                    this._officeHrsSatStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsSatStart");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<System.DateTime> OfficeHrsSunEnd
        {
            get
            {
                return this._officeHrsSunEnd;
            }
            set
            {
                if ((this._officeHrsSunEnd != value))
                {
                    this.RaiseDataMemberChanging("OfficeHrsSunEnd");
                    // Same ordering as the other time setters; keep the assignment after
                    // validation.
                    this.ValidateProperty("OfficeHrsSunEnd", value);
                    this._officeHrsSunEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsSunEnd");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<System.DateTime> OfficeHrsSunStart
        {
            get
            {
                return this._officeHrsSunStart;
            }
            set
            {
                if ((this._officeHrsSunStart != value))
                {
                    this.RaiseDataMemberChanging("OfficeHrsSunStart");
                    // Sunday start; weekend times use exactly the same handling as weekday times.
                    this.ValidateProperty("OfficeHrsSunStart", value);
                    this._officeHrsSunStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsSunStart");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<System.DateTime> OfficeHrsThuEnd
        {
            get
            {
                return this._officeHrsThuEnd;
            }
            set
            {
                if ((this._officeHrsThuEnd != value))
                {
                    this.RaiseDataMemberChanging("OfficeHrsThuEnd");
                    // Thursday end time validated by name before the field changes.
                    this.ValidateProperty("OfficeHrsThuEnd", value);
                    this._officeHrsThuEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsThuEnd");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<System.DateTime> OfficeHrsThuStart
        {
            get
            {
                return this._officeHrsThuStart;
            }
            set
            {
                if ((this._officeHrsThuStart != value))
                {
                    this.RaiseDataMemberChanging("OfficeHrsThuStart");
                    // Thursday start; if validation throws, the previous start, possibly null,
                    // stays in place.
                    this.ValidateProperty("OfficeHrsThuStart", value);
                    this._officeHrsThuStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsThuStart");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<System.DateTime> OfficeHrsTueEnd
        {
            get
            {
                return this._officeHrsTueEnd;
            }
            set
            {
                if ((this._officeHrsTueEnd != value))
                {
                    this.RaiseDataMemberChanging("OfficeHrsTueEnd");
                    // Tuesday end time; the name literal must match the property for validation
                    // and notifications.
                    this.ValidateProperty("OfficeHrsTueEnd", value);
                    this._officeHrsTueEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsTueEnd");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<System.DateTime> OfficeHrsTueStart
        {
            get
            {
                return this._officeHrsTueStart;
            }
            set
            {
                if ((this._officeHrsTueStart != value))
                {
                    this.RaiseDataMemberChanging("OfficeHrsTueStart");
                    // Tuesday start, validated independently of its end time.
                    this.ValidateProperty("OfficeHrsTueStart", value);
                    this._officeHrsTueStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsTueStart");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<System.DateTime> OfficeHrsWedEnd
        {
            get
            {
                return this._officeHrsWedEnd;
            }
            set
            {
                if ((this._officeHrsWedEnd != value))
                {
                    this.RaiseDataMemberChanging("OfficeHrsWedEnd");
                    // Wednesday end; unequal tick values always run the full sequence, even if
                    // only the date part differs.
                    this.ValidateProperty("OfficeHrsWedEnd", value);
                    this._officeHrsWedEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsWedEnd");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<System.DateTime> OfficeHrsWedStart
        {
            get
            {
                return this._officeHrsWedStart;
            }
            set
            {
                if ((this._officeHrsWedStart != value))
                {
                    this.RaiseDataMemberChanging("OfficeHrsWedStart");
                    // Last of the time setters; same four-step order as the rest.
                    this.ValidateProperty("OfficeHrsWedStart", value);
                    this._officeHrsWedStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsWedStart");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int ResId
        {
            get
            {
                // Starts at 0 on a new instance until deserialized or set.
                return this._resId;
            }
            set
            {
                // Plain int comparison; reassigning the current ResId does nothing.
                if ((this._resId != value))
                {
                    // Unlike ID, ResId goes through the data-member notifications, so changing it
                    // is tracked as an ordinary field edit.
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<decimal> TotalFri
        {
            get
            {
                return this._totalFri;
            }
            set
            {
                // Setting a total when the field is null counts as a change, since null and any
                // number compare unequal.
                if ((this._totalFri != value))
                {
                    this.RaiseDataMemberChanging("TotalFri");
                    // Totals are only validated, never recomputed, so a total that disagrees with
                    // the other families for the same day is accepted here.
                    this.ValidateProperty("TotalFri", value);
                    this._totalFri = value;
                    this.RaiseDataMemberChanged("TotalFri");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<decimal> TotalMon
        {
            get
            {
                return this._totalMon;
            }
            set
            {
                if ((this._totalMon != value))
                {
                    this.RaiseDataMemberChanging("TotalMon");
                    // Monday total, validated by name between the two notifications.
                    this.ValidateProperty("TotalMon", value);
                    this._totalMon = value;
                    this.RaiseDataMemberChanged("TotalMon");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<decimal> TotalSat
        {
            get
            {
                return this._totalSat;
            }
            set
            {
                if ((this._totalSat != value))
                {
                    this.RaiseDataMemberChanging("TotalSat");
                    // Saturday total; the name literal must stay in step with the property.
                    this.ValidateProperty("TotalSat", value);
                    this._totalSat = value;
                    this.RaiseDataMemberChanged("TotalSat");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<decimal> TotalSun
        {
            get
            {
                return this._totalSun;
            }
            set
            {
                if ((this._totalSun != value))
                {
                    this.RaiseDataMemberChanging("TotalSun");
                    // Sunday total; if validation throws, the previous total, possibly null, is
                    // kept.
                    this.ValidateProperty("TotalSun", value);
                    this._totalSun = value;
                    this.RaiseDataMemberChanged("TotalSun");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<decimal> TotalThu
        {
            get
            {
                return this._totalThu;
            }
            set
            {
                if ((this._totalThu != value))
                {
                    this.RaiseDataMemberChanging("TotalThu");
                    // Thursday total follows the same sequence as every other data-member setter.
                    this.ValidateProperty("TotalThu", value);
                    this._totalThu = value;
                    this.RaiseDataMemberChanged("TotalThu");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<decimal> TotalTue
        {
            get
            {
                return this._totalTue;
            }
            set
            {
                if ((this._totalTue != value))
                {
                    this.RaiseDataMemberChanging("TotalTue");
                    // Tuesday total, validated before the field changes.
                    this.ValidateProperty("TotalTue", value);
                    this._totalTue = value;
                    this.RaiseDataMemberChanged("TotalTue");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<decimal> TotalWed
        {
            get
            {
                return this._totalWed;
            }
            set
            {
                if ((this._totalWed != value))
                {
                    this.RaiseDataMemberChanging("TotalWed");
                    // Wednesday total; the last of the per-day setters.
                    this.ValidateProperty("TotalWed", value);
                    this._totalWed = value;
                    this.RaiseDataMemberChanged("TotalWed");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.DateTime ValidFrom
        {
            get
            {
                // Non-nullable, so an unset ValidFrom reads as DateTime.MinValue rather than null.
                return this._validFrom;
            }
            set
            {
                // Because the field starts at DateTime.MinValue, assigning that same value to a
                // fresh instance compares equal and raises no notification.
                if ((this._validFrom != value))
                {
                    this.RaiseDataMemberChanging("ValidFrom");
                    // ValidFrom is validated alone; nothing here compares it with other records
                    // for the same ResId.
                    this.ValidateProperty("ValidFrom", value);
                    this._validFrom = value;
                    this.RaiseDataMemberChanged("ValidFrom");
                }
            }
        }
        
        /// <summary>
        /// Gives the base Entity the value that identifies this instance, so two instances holding
        /// the same ID share an identity.
        /// </summary>
        public override object GetIdentity()
        {
            // Reads the backing field directly and boxes the int. A new instance therefore reports
            // identity 0 until ID is set.
            return this._id;
        }
    }
}
