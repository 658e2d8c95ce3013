/*
 * Holds one capacity-profile record for a resource as a client-side RIA Services entity. It has
 * seven nullable Add values, seven non-nullable Ideal values and seven nullable Norm values, one
 * of each per weekday. It also has a nullable start and end office-hour time per weekday, the
 * owning ResId, a ValidFrom date and the RecId key. Every setter except RecId's compares the new
 * value with the stored one, announces the change, validates the new value, stores it, then
 * announces completion, so the base Entity can track original values and validation state. RecId
 * is the identity that GetIdentity returns, and whole-object rules go through
 * HourValidation.ValidateHours via the class attribute.
 */
using System.Windows;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile
{
    /// <summary>
    /// The contract name and namespace fix how instances are serialized, because
    /// DataContractSerializer matches contracts by name and namespace. Changing either one, or
    /// renaming a DataMember property, stops this type from matching the contract on the other end,
    /// so those members would not round-trip.
    /// </summary>
    [DataContract(Name = @"ResCapProfile", Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile")]
    [CustomValidation(typeof(HourValidation), "ValidateHours")]
    [CustomValidation(typeof(HourValidation), "ValidateHours")]
    public sealed class ResCapProfile : Entity
    {

        /// <summary>
        /// The backing fields for the seven Add values are Nullable&lt;decimal&gt;. An unset day
        /// holds null, and the setters treat null as a different value from 0m.
        /// </summary>
        private System.Nullable<decimal> _addFri;

        private System.Nullable<decimal> _addMon;

        private System.Nullable<decimal> _addSat;

        private System.Nullable<decimal> _addSun;

        private System.Nullable<decimal> _addThu;

        private System.Nullable<decimal> _addTue;

        private System.Nullable<decimal> _addWed;

        /// <summary>
        /// The Ideal backing fields are plain decimal, so a new instance starts every day at 0m.
        /// Unlike Add and Norm, an Ideal day can never be marked as unset with null.
        /// </summary>
        private decimal _idealFri;

        private decimal _idealMon;

        private decimal _idealSat;

        private decimal _idealSun;

        private decimal _idealThu;

        private decimal _idealTue;

        private decimal _idealWed;

        /// <summary>
        /// The Norm backing fields are nullable, like the Add fields, so each day can be absent
        /// independently of its Ideal value.
        /// </summary>
        private System.Nullable<decimal> _normFri;

        private System.Nullable<decimal> _normMon;

        private System.Nullable<decimal> _normSat;

        private System.Nullable<decimal> _normSun;

        private System.Nullable<decimal> _normThu;

        private System.Nullable<decimal> _normTue;

        private System.Nullable<decimal> _normWed;

        /// <summary>
        /// Each weekday has separate nullable start and end DateTime fields. Nothing in the setters
        /// ties a start to its end, requires both to be set together, or keeps end after start.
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
        /// The key field and the owner field both default to 0 on a fresh instance. The key is
        /// normally filled in by the store, while the owner must be assigned by the caller.
        /// </summary>
        private int _recId;

        private int _resId;

        /// <summary>
        /// This field is non-nullable, so a new instance holds DateTime.MinValue until a value is
        /// assigned.
        /// </summary>
        private System.DateTime _validFrom;

        /// <summary>
        /// Leaves every field at its default: decimals at 0m, nullables at null, ValidFrom at
        /// DateTime.MinValue, and both ints at 0. Values set afterwards through the properties go
        /// through the change-tracking and validation sequence.
        /// </summary>
        public ResCapProfile()
        {
        }

        /// <summary>
        /// DataMember puts the property on the wire, and RoundtripOriginal sends its original value
        /// back along with updates. ConcurrencyCheck marks the property for optimistic-concurrency
        /// comparison against that original value. The same three attributes sit on every day-value
        /// and office-hour property below.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> AddFri
        {
            get
            {
                return this._addFri;
            }
            set
            {
                // The lifted != on Nullable<decimal> treats two nulls as equal and null versus 0m
                // as different. Decimal equality ignores scale, so assigning 8.00m over a stored
                // 8m counts as no change, and nothing below runs.
                if ((this._addFri != value))
                {
                    // Announcing the change before validating and storing lets the base Entity act
                    // while the old value is still in the field, such as capturing the original
                    // value for round-tripping.
                    this.RaiseDataMemberChanging("AddFri");
                    // ValidateProperty receives the candidate value before the field is assigned,
                    // so property-level validation sees the incoming value rather than the stored
                    // one.
                    this.ValidateProperty("AddFri", value);
                    this._addFri = value;
                    // Raising the changed notification only after the store means listeners that
                    // read the property get the new value. Paired with the earlier changing call,
                    // it brackets the assignment.
                    this.RaiseDataMemberChanged("AddFri");
                }
            }
        }

        /// <summary>
        /// AddMon follows the same sequence as AddFri. For example, assigning null when the field
        /// is already null fails the guard, so no events fire and no validation runs.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> AddMon
        {
            get
            {
                return this._addMon;
            }
            set
            {
                if ((this._addMon != value))
                {
                    this.RaiseDataMemberChanging("AddMon");
                    this.ValidateProperty("AddMon", value);
                    this._addMon = value;
                    this.RaiseDataMemberChanged("AddMon");
                }
            }
        }

        /// <summary>
        /// AddSat behaves exactly like the other Add properties. Clearing it means assigning null,
        /// which counts as a change whenever a number is stored.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> AddSat
        {
            get
            {
                return this._addSat;
            }
            set
            {
                if ((this._addSat != value))
                {
                    this.RaiseDataMemberChanging("AddSat");
                    this.ValidateProperty("AddSat", value);
                    this._addSat = value;
                    this.RaiseDataMemberChanged("AddSat");
                }
            }
        }

        /// <summary>
        /// For AddSun, a change from 2m to null passes the guard, since a lifted comparison with
        /// null is unequal. That change is announced, validated and stored like any other.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("AddSun", value);
                    this._addSun = value;
                    this.RaiseDataMemberChanged("AddSun");
                }
            }
        }

        /// <summary>
        /// The order of the calls in AddThu's setter matters for the same reason as in AddFri's.
        /// Validating after the store would let an invalid value sit in the field while validation
        /// runs.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> AddThu
        {
            get
            {
                return this._addThu;
            }
            set
            {
                if ((this._addThu != value))
                {
                    this.RaiseDataMemberChanging("AddThu");
                    this.ValidateProperty("AddThu", value);
                    this._addThu = value;
                    this.RaiseDataMemberChanged("AddThu");
                }
            }
        }

        /// <summary>
        /// For AddTue, any non-null decimal passes straight through to ValidateProperty. No range
        /// is enforced here, so limits, if any, come from validation rather than from the setter.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("AddTue", value);
                    this._addTue = value;
                    this.RaiseDataMemberChanged("AddTue");
                }
            }
        }

        /// <summary>
        /// AddWed completes the set of seven Add properties. Together with the other six it forms a
        /// per-day group that is read and written only one day at a time.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> AddWed
        {
            get
            {
                return this._addWed;
            }
            set
            {
                if ((this._addWed != value))
                {
                    this.RaiseDataMemberChanging("AddWed");
                    this.ValidateProperty("AddWed", value);
                    this._addWed = value;
                    this.RaiseDataMemberChanged("AddWed");
                }
            }
        }

        /// <summary>
        /// IdealFri's guard compares plain decimals. Setting 0m on a new instance is therefore a
        /// no-op, because the field already holds 0m, so no events fire and no validation runs.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal IdealFri
        {
            get
            {
                return this._idealFri;
            }
            set
            {
                // For example, going from 0m to 7.5m passes the guard, while going from 7.5m to
                // 7.50m does not, because decimal equality ignores the trailing zero.
                if ((this._idealFri != value))
                {
                    this.RaiseDataMemberChanging("IdealFri");
                    this.ValidateProperty("IdealFri", value);
                    this._idealFri = value;
                    this.RaiseDataMemberChanged("IdealFri");
                }
            }
        }

        /// <summary>
        /// IdealMon cannot be set to null. A caller with no value for a day has to choose a number,
        /// typically the 0m default.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal IdealMon
        {
            get
            {
                return this._idealMon;
            }
            set
            {
                if ((this._idealMon != value))
                {
                    this.RaiseDataMemberChanging("IdealMon");
                    this.ValidateProperty("IdealMon", value);
                    this._idealMon = value;
                    this.RaiseDataMemberChanged("IdealMon");
                }
            }
        }

        /// <summary>
        /// IdealSat keeps the same changing, validate, store, changed order. Property-level
        /// validation only ever sees a decimal here, never null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal IdealSat
        {
            get
            {
                return this._idealSat;
            }
            set
            {
                if ((this._idealSat != value))
                {
                    this.RaiseDataMemberChanging("IdealSat");
                    this.ValidateProperty("IdealSat", value);
                    this._idealSat = value;
                    this.RaiseDataMemberChanged("IdealSat");
                }
            }
        }

        /// <summary>
        /// For IdealSun, a profile with no Sunday value still serializes 0m, because the field is
        /// non-nullable. Readers cannot tell an unset day from an explicit 0m.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("IdealSun", value);
                    this._idealSun = value;
                    this.RaiseDataMemberChanged("IdealSun");
                }
            }
        }

        /// <summary>
        /// IdealThu behaves like the other Ideal properties. Its original value is sent back on
        /// update and is compared for concurrency.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("IdealThu", value);
                    this._idealThu = value;
                    this.RaiseDataMemberChanged("IdealThu");
                }
            }
        }

        /// <summary>
        /// For IdealTue, negative values are not rejected by the setter itself. Only
        /// ValidateProperty or entity-level validation could refuse them.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("IdealTue", value);
                    this._idealTue = value;
                    this.RaiseDataMemberChanged("IdealTue");
                }
            }
        }

        /// <summary>
        /// IdealWed completes the seven non-nullable Ideal values, which always carry a number,
        /// unlike the Add and Norm groups.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal IdealWed
        {
            get
            {
                return this._idealWed;
            }
            set
            {
                if ((this._idealWed != value))
                {
                    this.RaiseDataMemberChanging("IdealWed");
                    this.ValidateProperty("IdealWed", value);
                    this._idealWed = value;
                    this.RaiseDataMemberChanged("IdealWed");
                }
            }
        }

        /// <summary>
        /// Norm values are nullable like the Add values. Going from null to 0m counts as a change,
        /// so NormFri then raises both notifications and is validated.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> NormFri
        {
            get
            {
                return this._normFri;
            }
            set
            {
                if ((this._normFri != value))
                {
                    this.RaiseDataMemberChanging("NormFri");
                    this.ValidateProperty("NormFri", value);
                    this._normFri = value;
                    this.RaiseDataMemberChanged("NormFri");
                }
            }
        }

        /// <summary>
        /// For NormMon, reassigning the stored value, such as 6m over 6m, raises nothing. This
        /// keeps unchanged edits from marking the entity as modified.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("NormMon", value);
                    this._normMon = value;
                    this.RaiseDataMemberChanged("NormMon");
                }
            }
        }

        /// <summary>
        /// NormSat can be cleared to null independently of IdealSat, which stays at its own value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("NormSat", value);
                    this._normSat = value;
                    this.RaiseDataMemberChanged("NormSat");
                }
            }
        }

        /// <summary>
        /// NormSun follows the common sequence. Its original value is round-tripped so the update
        /// can be checked against it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("NormSun", value);
                    this._normSun = value;
                    this.RaiseDataMemberChanged("NormSun");
                }
            }
        }

        /// <summary>
        /// For NormThu, the setter relates the value to nothing else, such as the Add or Ideal
        /// value for the same day. Cross-day or cross-group rules can only live in entity-level
        /// validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("NormThu", value);
                    this._normThu = value;
                    this.RaiseDataMemberChanged("NormThu");
                }
            }
        }

        /// <summary>
        /// NormTue behaves the same as the other Norm properties. Null over null is a no-op, and
        /// null over any number is a change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("NormTue", value);
                    this._normTue = value;
                    this.RaiseDataMemberChanged("NormTue");
                }
            }
        }

        /// <summary>
        /// NormWed completes the seven nullable Norm values.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("NormWed", value);
                    this._normWed = value;
                    this.RaiseDataMemberChanged("NormWed");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only. Assigning a value with the same ticks but a
        /// different Kind is therefore treated as unchanged, and the stored Kind stays as it was.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> OfficeHrsFriEnd
        {
            get
            {
                return this._officeHrsFriEnd;
            }
            set
            {
                if ((this._officeHrsFriEnd != value))
                {
                    this.RaiseDataMemberChanging("OfficeHrsFriEnd");
                    this.ValidateProperty("OfficeHrsFriEnd", value);
                    this._officeHrsFriEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsFriEnd");
                }
            }
        }

        /// <summary>
        /// OfficeHrsFriStart is validated on its own value alone, so setting a start later than the
        /// stored end passes the setter. A check that needs both start and end can only run at
        /// entity level.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> OfficeHrsFriStart
        {
            get
            {
                return this._officeHrsFriStart;
            }
            set
            {
                if ((this._officeHrsFriStart != value))
                {
                    this.RaiseDataMemberChanging("OfficeHrsFriStart");
                    this.ValidateProperty("OfficeHrsFriStart", value);
                    this._officeHrsFriStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsFriStart");
                }
            }
        }

        /// <summary>
        /// For OfficeHrsMonEnd, the whole DateTime is compared, including its date part. Two values
        /// with the same time of day but different dates count as a change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("OfficeHrsMonEnd", value);
                    this._officeHrsMonEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsMonEnd");
                }
            }
        }

        /// <summary>
        /// For OfficeHrsMonStart, clearing the start to null leaves OfficeHrsMonEnd untouched, so
        /// one end of a day's range can be present without the other.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("OfficeHrsMonStart", value);
                    this._officeHrsMonStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsMonStart");
                }
            }
        }

        /// <summary>
        /// OfficeHrsSatEnd follows the shared setter sequence, and its original value takes part in
        /// the concurrency check on update.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("OfficeHrsSatEnd", value);
                    this._officeHrsSatEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsSatEnd");
                }
            }
        }

        /// <summary>
        /// For OfficeHrsSatStart, assigning null over null is a no-op, so a day that has never been
        /// set raises nothing when cleared again.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("OfficeHrsSatStart", value);
                    this._officeHrsSatStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsSatStart");
                }
            }
        }

        /// <summary>
        /// OfficeHrsSunEnd behaves the same as the other end times. The lifted != on
        /// Nullable&lt;DateTime&gt; decides whether anything happens.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("OfficeHrsSunEnd", value);
                    this._officeHrsSunEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsSunEnd");
                }
            }
        }

        /// <summary>
        /// For OfficeHrsSunStart, start and end for the same day are independent members. Setting
        /// both means two separate change-notification sequences, each validated on its own.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("OfficeHrsSunStart", value);
                    this._officeHrsSunStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsSunStart");
                }
            }
        }

        /// <summary>
        /// OfficeHrsThuEnd mirrors OfficeHrsFriEnd. Only a tick difference or a null-versus-value
        /// difference counts as a change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("OfficeHrsThuEnd", value);
                    this._officeHrsThuEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsThuEnd");
                }
            }
        }

        /// <summary>
        /// OfficeHrsThuStart follows the same setter sequence as the other start times.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("OfficeHrsThuStart", value);
                    this._officeHrsThuStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsThuStart");
                }
            }
        }
      
        /// <summary>
        /// OfficeHrsTueEnd is validated on its own, with no reference to the Tuesday start.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("OfficeHrsTueEnd", value);
                    this._officeHrsTueEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsTueEnd");
                }
            }
        }

        /// <summary>
        /// OfficeHrsTueStart follows the same setter sequence as the other start times.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("OfficeHrsTueStart", value);
                    this._officeHrsTueStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsTueStart");
                }
            }
        }

        /// <summary>
        /// OfficeHrsWedEnd follows the same rules as the other end times.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("OfficeHrsWedEnd", value);
                    this._officeHrsWedEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsWedEnd");
                }
            }
        }

        /// <summary>
        /// OfficeHrsWedStart completes the fourteen office-hour members: one nullable start and one
        /// nullable end for each of the seven days.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("OfficeHrsWedStart", value);
                    this._officeHrsWedStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsWedStart");
                }
            }
        }

        /// <summary>
        /// Key makes RecId the entity key, and DatabaseGenerated(Identity) leaves the store to
        /// assign it on insert, so a new profile carries 0 until it is saved. Editable(false,
        /// AllowInitialValue=true) allows an initial value but not later edits.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Unlike the other setters, this one skips the data-member changing and changed
                // calls and raises only RaisePropertyChanged after storing. Assigning the key
                // therefore notifies bindings without going through the data-member change path
                // the other members use.
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// ResId is an ordinary data member, not part of the key. It goes through the full
        /// changing, validate, changed sequence, can be edited after creation, and its original
        /// value is compared on update.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                if ((this._resId != value))
                {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }

        /// <summary>
        /// ValidFrom is compared with DateTime !=, so ticks decide. A default instance already
        /// holds DateTime.MinValue, so explicitly assigning MinValue raises nothing.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime ValidFrom
        {
            get
            {
                return this._validFrom;
            }
            set
            {
                if ((this._validFrom != value))
                {
                    this.RaiseDataMemberChanging("ValidFrom");
                    this.ValidateProperty("ValidFrom", value);
                    this._validFrom = value;
                    this.RaiseDataMemberChanged("ValidFrom");
                }
            }
        }


        /// <summary>
        /// Returns RecId, boxed, as the identity the base Entity uses to tell instances apart.
        /// Loaded and cached profiles are matched by RecId alone, and ResId and ValidFrom play no
        /// part in identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this.RecId;
        }
    }
}
#pragma warning restore CS1591
