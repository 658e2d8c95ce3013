/*
 * Defines a client-side RIA Services entity that holds one row of per-weekday figures. For each
 * day from Monday to Sunday it carries four nullable decimal members (Add, Ideal, Norm and Total)
 * and a nullable office-hours start and end. Around these sit the ID key, CompId, ResTypeId and a
 * required ResTypeName. Every setter except ID's follows the same steps: compare the incoming
 * value with the stored one, and only on a real change raise the changing notification, validate,
 * write the field and raise the changed notification. ID skips the data-member notifications, and
 * it backs GetIdentity, so the key and the identity always read the same field.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings.Resource
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The contract namespace decides how the serializer matches this type to the contract on the
    /// other end of the service call, so it must stay identical on both sides; renaming the C#
    /// namespace or class does not change it.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings.Resource")]
    public sealed class ResourceCapProfileStandardViewComp : Entity
    {
        /// <summary>
        /// The seven Add fields, one per weekday, are nullable, so "no value" (null) stays distinct
        /// from an explicit zero. The setters below keep that distinction when they decide whether
        /// a write is a change.
        /// </summary>
        private decimal? _addFri;
        private decimal? _addMon;
        private decimal? _addSat;
        private decimal? _addSun;
        private decimal? _addThu;
        private decimal? _addTue;
        private decimal? _addWed;
        /// <summary>
        /// Nullable, unlike the other two integer fields, so an unset CompId is null rather than 0.
        /// </summary>
        private int? _compId;
        /// <summary>
        /// Backing field for the entity key. GetIdentity returns it directly, so any change here
        /// also changes how the entity is identified.
        /// </summary>
        private int _id;
        /// <summary>
        /// Ideal values per weekday, stored as nullable decimals and handled with the same change
        /// test as the Add fields.
        /// </summary>
        private decimal? _idealFri;
        private decimal? _idealMon;
        private decimal? _idealSat;
        private decimal? _idealSun;
        private decimal? _idealThu;
        private decimal? _idealTue;
        private decimal? _idealWed;
        /// <summary>
        /// Norm values per weekday. This class never relates them to the Add, Ideal or Total
        /// fields; each is set on its own.
        /// </summary>
        private decimal? _normFri;
        private decimal? _normMon;
        private decimal? _normSat;
        private decimal? _normSun;
        private decimal? _normThu;
        private decimal? _normTue;
        private decimal? _normWed;
        /// <summary>
        /// Fourteen office-hours fields, a start and an end for each weekday. Nothing in this class
        /// checks that a start lies before its end, or that both halves of a pair are set together.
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
        /// Non-nullable, so a new instance starts at 0 and "unset" cannot be told apart from an
        /// explicit 0.
        /// </summary>
        private int _resTypeId;
        /// <summary>
        /// Starts as null even though the ResTypeName property is marked required, so a freshly
        /// constructed entity does not satisfy that rule until the name is assigned.
        /// </summary>
        private string _resTypeName;
        /// <summary>
        /// Total values per weekday. The class stores and sets them like any other member and never
        /// computes them from the Add, Ideal or Norm fields.
        /// </summary>
        private decimal? _totalFri;
        private decimal? _totalMon;
        private decimal? _totalSat;
        private decimal? _totalSun;
        private decimal? _totalThu;
        private decimal? _totalTue;
        private decimal? _totalWed;

        /// <summary>
        /// Leaves every field at its default: all nullable members null, ID and ResTypeId 0, and
        /// ResTypeName null. No notifications or validation run during construction.
        /// </summary>
        public ResourceCapProfileStandardViewComp()
        {
        }

        /// <summary>
        /// DataMember puts the property on the wire. RoundtripOriginal keeps its original value so
        /// that value can be sent back with updates. ConcurrencyCheck includes it in the optimistic
        /// concurrency comparison. The same three attributes sit on every member except ID and
        /// ResTypeName, which add more.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? AddFri
        {
            get
            {
                return this._addFri;
            }
            set
            {
                // Takes a snapshot of the stored value into a local that shadows the field name.
                // The comparison then works on the old value, with the field itself written only
                // later.
                decimal? _addFri = this._addFri;
                decimal? nullable2 = value;
				// GetValueOrDefault turns null into 0, so the numeric comparison alone cannot tell
				// null from zero. The HasValue check in the condition covers that case.
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _addFri.GetValueOrDefault();
                // Counts as a change when the numbers differ or exactly one side is null. Example:
                // stored 2.5 and new 3 gives 3 != 2.5, a change. Stored null and new null gives 0
                // == 0 with both HasValue false, so nothing happens.
                if ((num1 != num2 || nullable2.HasValue != _addFri.HasValue))
                {
                    // The changing notification comes before validation and the write, so the base
                    // entity sees the member before its value moves.
                    this.RaiseDataMemberChanging("AddFri");
                    // Validation sees the incoming value while the field still holds the old one.
                    // If it throws, the assignment below never runs and the field keeps its
                    // previous value.
                    this.ValidateProperty("AddFri", value);
                    this._addFri = value;
                    // The changed notification is raised only after the field holds the new value,
                    // so listeners that read AddFri at that point get the updated number.
                    this.RaiseDataMemberChanged("AddFri");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? AddMon
        {
            get
            {
                return this._addMon;
            }
            set
            {
                // Same snapshot-then-compare sequence as AddFri, applied to the Monday Add value.
                decimal? _addMon = this._addMon;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _addMon.GetValueOrDefault();
                // Example: stored null and new 0 gives num1 = 0 and num2 = 0, so the numbers
                // match. HasValue is true for the new value and false for the old one, so the
                // assignment still counts as a change and the notifications fire.
                if ((num1 != num2 || nullable2.HasValue != _addMon.HasValue))
                {
                    this.RaiseDataMemberChanging("AddMon");
                    this.ValidateProperty("AddMon", value);
                    this._addMon = value;
                    this.RaiseDataMemberChanged("AddMon");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? AddSat
        {
            get
            {
                return this._addSat;
            }
            set
            {
                decimal? _addSat = this._addSat;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _addSat.GetValueOrDefault();
                // Decimal equality ignores trailing zeros. Replacing a stored 1.0 with 1.00
                // compares equal, so no notification fires and the field keeps the old
                // representation, 1.0.
                if ((num1 != num2 || nullable2.HasValue != _addSat.HasValue))
                {
                    this.RaiseDataMemberChanging("AddSat");
                    this.ValidateProperty("AddSat", value);
                    this._addSat = value;
                    this.RaiseDataMemberChanged("AddSat");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? AddSun
        {
            get
            {
                return this._addSun;
            }
            set
            {
                decimal? _addSun = this._addSun;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _addSun.GetValueOrDefault();
                // Assigning the value the property already holds, for example 4 over 4, fails both
                // halves of the test. The setter returns without validating or raising any
                // notification, so repeated identical writes leave no trace.
                if ((num1 != num2 || nullable2.HasValue != _addSun.HasValue))
                {
                    this.RaiseDataMemberChanging("AddSun");
                    this.ValidateProperty("AddSun", value);
                    this._addSun = value;
                    this.RaiseDataMemberChanged("AddSun");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? AddThu
        {
            get
            {
                return this._addThu;
            }
            set
            {
                decimal? _addThu = this._addThu;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _addThu.GetValueOrDefault();
                // A change between two non-null numbers, such as 7 to 7.5, is caught by the
                // numeric half of the test alone; the HasValue half matters only when null is
                // involved.
                if ((num1 != num2 || nullable2.HasValue != _addThu.HasValue))
                {
                    this.RaiseDataMemberChanging("AddThu");
                    this.ValidateProperty("AddThu", value);
                    this._addThu = value;
                    this.RaiseDataMemberChanged("AddThu");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? AddTue
        {
            get
            {
                return this._addTue;
            }
            set
            {
                decimal? _addTue = this._addTue;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _addTue.GetValueOrDefault();
                // Clearing the value, for example 6 to null, gives num1 = 0 against num2 = 6, so
                // the numeric half already reports the change.
                if ((num1 != num2 || nullable2.HasValue != _addTue.HasValue))
                {
                    this.RaiseDataMemberChanging("AddTue");
                    this.ValidateProperty("AddTue", value);
                    this._addTue = value;
                    this.RaiseDataMemberChanged("AddTue");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? AddWed
        {
            get
            {
                return this._addWed;
            }
            set
            {
                decimal? _addWed = this._addWed;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _addWed.GetValueOrDefault();
                // Clearing a stored 0 to null is caught only by the HasValue half: both sides read
                // as 0, but HasValue goes from true to false.
                if ((num1 != num2 || nullable2.HasValue != _addWed.HasValue))
                {
                    this.RaiseDataMemberChanging("AddWed");
                    this.ValidateProperty("AddWed", value);
                    this._addWed = value;
                    this.RaiseDataMemberChanged("AddWed");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int? CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Same change test as the decimal members, applied to a nullable int. A null-to-0
                // assignment still counts as a change through the HasValue comparison.
                int? _compId = this._compId;
                int? nullable2 = value;
				int num1 = nullable2.GetValueOrDefault();
				int num2 = _compId.GetValueOrDefault();
                // Example: stored 12 and new 12 fails both halves, so no events fire. Stored null
                // and new 12 gives 12 != 0, so the new value is validated and written.
                if ((num1 != num2 || nullable2.HasValue != _compId.HasValue))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Key marks ID as the entity key. Editable(false, AllowInitialValue=true) allows an
        /// initial assignment but rules out later edits, so ID is meant to be set once when the
        /// entity is created or loaded.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // ID is not nullable, so a plain inequality is the whole test. Setting 0 on a new
                // instance, whose default is already 0, does nothing at all.
                if ((this._id != value))
                {
                    // Unlike every other setter here, ID raises no data-member changing
                    // notification before validating, so the framework does not track a key change
                    // as a data-member edit.
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    // Only the plain property-changed notification is raised after the write.
                    // Bindings see the new key, but the data-member changed path used by the other
                    // properties is not involved.
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? IdealFri
        {
            get
            {
                return this._idealFri;
            }
            set
            {
                // The Friday Ideal value uses the same snapshot, compare, validate and write
                // sequence as the Add members.
                decimal? _idealFri = this._idealFri;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _idealFri.GetValueOrDefault();
                // Example: stored 8 and new 8.0 compare equal as decimals, so no change is
                // reported and the stored value stays 8.
                if ((num1 != num2 || nullable2.HasValue != _idealFri.HasValue))
                {
                    this.RaiseDataMemberChanging("IdealFri");
                    this.ValidateProperty("IdealFri", value);
                    this._idealFri = value;
                    this.RaiseDataMemberChanged("IdealFri");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? IdealMon
        {
            get
            {
                return this._idealMon;
            }
            set
            {
                decimal? _idealMon = this._idealMon;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _idealMon.GetValueOrDefault();
                // Once this condition holds, the four steps below must keep their order: changing
                // notification, validation, write, changed notification. Moving the write ahead of
                // validation would store values that validation would reject.
                if ((num1 != num2 || nullable2.HasValue != _idealMon.HasValue))
                {
                    this.RaiseDataMemberChanging("IdealMon");
                    this.ValidateProperty("IdealMon", value);
                    this._idealMon = value;
                    this.RaiseDataMemberChanged("IdealMon");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? IdealSat
        {
            get
            {
                return this._idealSat;
            }
            set
            {
                decimal? _idealSat = this._idealSat;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _idealSat.GetValueOrDefault();
                // Example: stored null and new 3.75 gives 3.75 != 0, so the numeric half alone
                // reports the change.
                if ((num1 != num2 || nullable2.HasValue != _idealSat.HasValue))
                {
                    this.RaiseDataMemberChanging("IdealSat");
                    this.ValidateProperty("IdealSat", value);
                    this._idealSat = value;
                    this.RaiseDataMemberChanged("IdealSat");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? IdealSun
        {
            get
            {
                return this._idealSun;
            }
            set
            {
                decimal? _idealSun = this._idealSun;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _idealSun.GetValueOrDefault();
                // Because the test compares old and new before anything else, setting the Sunday
                // Ideal value to what it already holds raises no notification and runs no
                // validation.
                if ((num1 != num2 || nullable2.HasValue != _idealSun.HasValue))
                {
                    this.RaiseDataMemberChanging("IdealSun");
                    this.ValidateProperty("IdealSun", value);
                    this._idealSun = value;
                    this.RaiseDataMemberChanged("IdealSun");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? IdealThu
        {
            get
            {
                return this._idealThu;
            }
            set
            {
                decimal? _idealThu = this._idealThu;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _idealThu.GetValueOrDefault();
                // Example: stored 0 and new null gives both sides as 0, but HasValue differs, so
                // clearing an explicit zero is still treated as a change.
                if ((num1 != num2 || nullable2.HasValue != _idealThu.HasValue))
                {
                    this.RaiseDataMemberChanging("IdealThu");
                    this.ValidateProperty("IdealThu", value);
                    this._idealThu = value;
                    this.RaiseDataMemberChanged("IdealThu");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? IdealTue
        {
            get
            {
                return this._idealTue;
            }
            set
            {
                decimal? _idealTue = this._idealTue;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _idealTue.GetValueOrDefault();
                // A change from 5 to 4.5 passes the numeric half. Validation then runs with 4.5
                // while the field still holds 5.
                if ((num1 != num2 || nullable2.HasValue != _idealTue.HasValue))
                {
                    this.RaiseDataMemberChanging("IdealTue");
                    this.ValidateProperty("IdealTue", value);
                    this._idealTue = value;
                    this.RaiseDataMemberChanged("IdealTue");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? IdealWed
        {
            get
            {
                return this._idealWed;
            }
            set
            {
                decimal? _idealWed = this._idealWed;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _idealWed.GetValueOrDefault();
                // This condition is the only guard before the changing notification, so any extra
                // rule for the Wednesday Ideal value would have to be checked here or through
                // validation attributes on the property.
                if ((num1 != num2 || nullable2.HasValue != _idealWed.HasValue))
                {
                    this.RaiseDataMemberChanging("IdealWed");
                    this.ValidateProperty("IdealWed", value);
                    this._idealWed = value;
                    this.RaiseDataMemberChanged("IdealWed");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? NormFri
        {
            get
            {
                return this._normFri;
            }
            set
            {
                // The Norm setters repeat the decimal change test from the Add and Ideal members,
                // starting with this snapshot of the Friday Norm value.
                decimal? _normFri = this._normFri;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _normFri.GetValueOrDefault();
                // Example: stored 10 and new 10 is no change. Stored 10 and new null is a change,
                // because num1 = 0 differs from num2 = 10.
                if ((num1 != num2 || nullable2.HasValue != _normFri.HasValue))
                {
                    this.RaiseDataMemberChanging("NormFri");
                    this.ValidateProperty("NormFri", value);
                    this._normFri = value;
                    this.RaiseDataMemberChanged("NormFri");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? NormMon
        {
            get
            {
                return this._normMon;
            }
            set
            {
                decimal? _normMon = this._normMon;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _normMon.GetValueOrDefault();
                // Nothing here limits the range of the value. Negative or very large decimals pass
                // this test like any other number and reach validation only through attributes on
                // the property.
                if ((num1 != num2 || nullable2.HasValue != _normMon.HasValue))
                {
                    this.RaiseDataMemberChanging("NormMon");
                    this.ValidateProperty("NormMon", value);
                    this._normMon = value;
                    this.RaiseDataMemberChanged("NormMon");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? NormSat
        {
            get
            {
                return this._normSat;
            }
            set
            {
                decimal? _normSat = this._normSat;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _normSat.GetValueOrDefault();
                // Example: stored null and new 0.5 is a change. Writing 0.5 again afterwards is
                // not, so the second write raises no events.
                if ((num1 != num2 || nullable2.HasValue != _normSat.HasValue))
                {
                    this.RaiseDataMemberChanging("NormSat");
                    this.ValidateProperty("NormSat", value);
                    this._normSat = value;
                    this.RaiseDataMemberChanged("NormSat");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? NormSun
        {
            get
            {
                return this._normSun;
            }
            set
            {
                decimal? _normSun = this._normSun;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _normSun.GetValueOrDefault();
                // Identical to the other Norm setters. A null-to-zero transition is detected by
                // the HasValue comparison, not by the numbers.
                if ((num1 != num2 || nullable2.HasValue != _normSun.HasValue))
                {
                    this.RaiseDataMemberChanging("NormSun");
                    this.ValidateProperty("NormSun", value);
                    this._normSun = value;
                    this.RaiseDataMemberChanged("NormSun");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? NormThu
        {
            get
            {
                return this._normThu;
            }
            set
            {
                decimal? _normThu = this._normThu;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _normThu.GetValueOrDefault();
                // Example: stored 2 and new 2.00 compare equal, so the Thursday Norm value keeps
                // the representation 2.
                if ((num1 != num2 || nullable2.HasValue != _normThu.HasValue))
                {
                    this.RaiseDataMemberChanging("NormThu");
                    this.ValidateProperty("NormThu", value);
                    this._normThu = value;
                    this.RaiseDataMemberChanged("NormThu");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? NormTue
        {
            get
            {
                return this._normTue;
            }
            set
            {
                decimal? _normTue = this._normTue;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _normTue.GetValueOrDefault();
                // The changing notification fires before the value is validated, so a change that
                // later fails validation has already been announced as starting.
                if ((num1 != num2 || nullable2.HasValue != _normTue.HasValue))
                {
                    this.RaiseDataMemberChanging("NormTue");
                    this.ValidateProperty("NormTue", value);
                    this._normTue = value;
                    this.RaiseDataMemberChanged("NormTue");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? NormWed
        {
            get
            {
                return this._normWed;
            }
            set
            {
                decimal? _normWed = this._normWed;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _normWed.GetValueOrDefault();
                // Last Norm setter. Its behaviour matches the other six, so a change to the shared
                // sequence has to be made in all seven.
                if ((num1 != num2 || nullable2.HasValue != _normWed.HasValue))
                {
                    this.RaiseDataMemberChanging("NormWed");
                    this.ValidateProperty("NormWed", value);
                    this._normWed = value;
                    this.RaiseDataMemberChanged("NormWed");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public DateTime? OfficeHrsFriEnd
        {
            get
            {
                return this._officeHrsFriEnd;
            }
            set
            {
                // Snapshot of the stored Friday office-hours end, compared below against the
                // incoming value.
                DateTime? _officeHrsFriEnd = this._officeHrsFriEnd;
                DateTime? nullable2 = value;
                // This variant checks presence first and compares values only when the old one
                // exists. Example: both null gives false on both sides, so no change. Old null and
                // new 09:00 differs in HasValue, so it is a change.
                if ((_officeHrsFriEnd.HasValue != nullable2.HasValue || (_officeHrsFriEnd.HasValue && _officeHrsFriEnd.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this.RaiseDataMemberChanging("OfficeHrsFriEnd");
                    this.ValidateProperty("OfficeHrsFriEnd", value);
                    // The stored DateTime keeps the whole value passed in, date part included. The
                    // setter does not reduce it to a time of day.
                    this._officeHrsFriEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsFriEnd");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public DateTime? OfficeHrsFriStart
        {
            get
            {
                return this._officeHrsFriStart;
            }
            set
            {
                DateTime? _officeHrsFriStart = this._officeHrsFriStart;
                DateTime? nullable2 = value;
                // DateTime equality compares ticks only and ignores Kind. A UTC and a local value
                // with the same ticks count as equal, so switching only the Kind raises no change.
                if ((_officeHrsFriStart.HasValue != nullable2.HasValue || (_officeHrsFriStart.HasValue && _officeHrsFriStart.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this.RaiseDataMemberChanging("OfficeHrsFriStart");
                    this.ValidateProperty("OfficeHrsFriStart", value);
                    this._officeHrsFriStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsFriStart");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public DateTime? OfficeHrsMonEnd
        {
            get
            {
                return this._officeHrsMonEnd;
            }
            set
            {
                DateTime? _officeHrsMonEnd = this._officeHrsMonEnd;
                DateTime? nullable2 = value;
                // Example: stored 17:00 and new 17:30 on the same date gives both HasValue true
                // and different values, so it is a change.
                if ((_officeHrsMonEnd.HasValue != nullable2.HasValue || (_officeHrsMonEnd.HasValue && _officeHrsMonEnd.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this.RaiseDataMemberChanging("OfficeHrsMonEnd");
                    this.ValidateProperty("OfficeHrsMonEnd", value);
                    this._officeHrsMonEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsMonEnd");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public DateTime? OfficeHrsMonStart
        {
            get
            {
                return this._officeHrsMonStart;
            }
            set
            {
                DateTime? _officeHrsMonStart = this._officeHrsMonStart;
                DateTime? nullable2 = value;
                // Clearing a stored start, for example 08:00 to null, is caught by the HasValue
                // comparison before any value comparison runs.
                if ((_officeHrsMonStart.HasValue != nullable2.HasValue || (_officeHrsMonStart.HasValue && _officeHrsMonStart.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this.RaiseDataMemberChanging("OfficeHrsMonStart");
                    this.ValidateProperty("OfficeHrsMonStart", value);
                    this._officeHrsMonStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsMonStart");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public DateTime? OfficeHrsSatEnd
        {
            get
            {
                return this._officeHrsSatEnd;
            }
            set
            {
                DateTime? _officeHrsSatEnd = this._officeHrsSatEnd;
                DateTime? nullable2 = value;
                // Setting the Saturday end before or after its start makes no difference. Each
                // office-hours property is checked and written on its own, with no cross-field
                // rule.
                if ((_officeHrsSatEnd.HasValue != nullable2.HasValue || (_officeHrsSatEnd.HasValue && _officeHrsSatEnd.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this.RaiseDataMemberChanging("OfficeHrsSatEnd");
                    this.ValidateProperty("OfficeHrsSatEnd", value);
                    this._officeHrsSatEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsSatEnd");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public DateTime? OfficeHrsSatStart
        {
            get
            {
                return this._officeHrsSatStart;
            }
            set
            {
                DateTime? _officeHrsSatStart = this._officeHrsSatStart;
                DateTime? nullable2 = value;
                // Assigning the same DateTime again fails both parts of the test, so no
                // notification fires for a repeated write.
                if ((_officeHrsSatStart.HasValue != nullable2.HasValue || (_officeHrsSatStart.HasValue && _officeHrsSatStart.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this.RaiseDataMemberChanging("OfficeHrsSatStart");
                    this.ValidateProperty("OfficeHrsSatStart", value);
                    this._officeHrsSatStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsSatStart");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public DateTime? OfficeHrsSunEnd
        {
            get
            {
                return this._officeHrsSunEnd;
            }
            set
            {
                DateTime? _officeHrsSunEnd = this._officeHrsSunEnd;
                DateTime? nullable2 = value;
                // Same presence-then-value test as the other office-hours setters. When both are
                // null, the second part is skipped entirely.
                if ((_officeHrsSunEnd.HasValue != nullable2.HasValue || (_officeHrsSunEnd.HasValue && _officeHrsSunEnd.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this.RaiseDataMemberChanging("OfficeHrsSunEnd");
                    this.ValidateProperty("OfficeHrsSunEnd", value);
                    this._officeHrsSunEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsSunEnd");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public DateTime? OfficeHrsSunStart
        {
            get
            {
                return this._officeHrsSunStart;
            }
            set
            {
                DateTime? _officeHrsSunStart = this._officeHrsSunStart;
                DateTime? nullable2 = value;
                // Example: stored null and new midnight, a DateTime with zero time of day, is
                // still a change because HasValue differs.
                if ((_officeHrsSunStart.HasValue != nullable2.HasValue || (_officeHrsSunStart.HasValue && _officeHrsSunStart.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this.RaiseDataMemberChanging("OfficeHrsSunStart");
                    this.ValidateProperty("OfficeHrsSunStart", value);
                    this._officeHrsSunStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsSunStart");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public DateTime? OfficeHrsThuEnd
        {
            get
            {
                return this._officeHrsThuEnd;
            }
            set
            {
                DateTime? _officeHrsThuEnd = this._officeHrsThuEnd;
                DateTime? nullable2 = value;
                // Validation runs only when this test finds a change, so validation rules on the
                // Thursday end are not re-checked when the same value is written again.
                if ((_officeHrsThuEnd.HasValue != nullable2.HasValue || (_officeHrsThuEnd.HasValue && _officeHrsThuEnd.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this.RaiseDataMemberChanging("OfficeHrsThuEnd");
                    this.ValidateProperty("OfficeHrsThuEnd", value);
                    this._officeHrsThuEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsThuEnd");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public DateTime? OfficeHrsThuStart
        {
            get
            {
                return this._officeHrsThuStart;
            }
            set
            {
                DateTime? _officeHrsThuStart = this._officeHrsThuStart;
                DateTime? nullable2 = value;
                // Example: stored 08:00 on one date and new 08:00 on another date compare unequal,
                // because the date part takes part in the comparison.
                if ((_officeHrsThuStart.HasValue != nullable2.HasValue || (_officeHrsThuStart.HasValue && _officeHrsThuStart.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this.RaiseDataMemberChanging("OfficeHrsThuStart");
                    this.ValidateProperty("OfficeHrsThuStart", value);
                    this._officeHrsThuStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsThuStart");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public DateTime? OfficeHrsTueEnd
        {
            get
            {
                return this._officeHrsTueEnd;
            }
            set
            {
                DateTime? _officeHrsTueEnd = this._officeHrsTueEnd;
                DateTime? nullable2 = value;
                // Office-hours values compare by ticks, so two DateTimes that differ by any amount
                // of time, however small, count as a change.
                if ((_officeHrsTueEnd.HasValue != nullable2.HasValue || (_officeHrsTueEnd.HasValue && _officeHrsTueEnd.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this.RaiseDataMemberChanging("OfficeHrsTueEnd");
                    this.ValidateProperty("OfficeHrsTueEnd", value);
                    this._officeHrsTueEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsTueEnd");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public DateTime? OfficeHrsTueStart
        {
            get
            {
                return this._officeHrsTueStart;
            }
            set
            {
                DateTime? _officeHrsTueStart = this._officeHrsTueStart;
                DateTime? nullable2 = value;
                // Same test as the Tuesday end. Start and end are independent properties, so
                // changing one raises notifications only for itself.
                if ((_officeHrsTueStart.HasValue != nullable2.HasValue || (_officeHrsTueStart.HasValue && _officeHrsTueStart.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this.RaiseDataMemberChanging("OfficeHrsTueStart");
                    this.ValidateProperty("OfficeHrsTueStart", value);
                    this._officeHrsTueStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsTueStart");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public DateTime? OfficeHrsWedEnd
        {
            get
            {
                return this._officeHrsWedEnd;
            }
            set
            {
                DateTime? _officeHrsWedEnd = this._officeHrsWedEnd;
                DateTime? nullable2 = value;
                // Example: stored 18:00 and new null gives HasValue true against false, a change,
                // after which the Wednesday end reads null.
                if ((_officeHrsWedEnd.HasValue != nullable2.HasValue || (_officeHrsWedEnd.HasValue && _officeHrsWedEnd.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this.RaiseDataMemberChanging("OfficeHrsWedEnd");
                    this.ValidateProperty("OfficeHrsWedEnd", value);
                    this._officeHrsWedEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsWedEnd");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public DateTime? OfficeHrsWedStart
        {
            get
            {
                return this._officeHrsWedStart;
            }
            set
            {
                DateTime? _officeHrsWedStart = this._officeHrsWedStart;
                DateTime? nullable2 = value;
                // Last office-hours setter. Its comparison has the same shape as the other
                // thirteen, so any change to that shape has to be made in all fourteen.
                if ((_officeHrsWedStart.HasValue != nullable2.HasValue || (_officeHrsWedStart.HasValue && _officeHrsWedStart.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this.RaiseDataMemberChanging("OfficeHrsWedStart");
                    this.ValidateProperty("OfficeHrsWedStart", value);
                    this._officeHrsWedStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsWedStart");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int ResTypeId
        {
            get
            {
                return this._resTypeId;
            }
            set
            {
                // ResTypeId is not nullable, so a plain inequality is enough. A new instance
                // already holds 0, and assigning 0 does nothing.
                if ((this._resTypeId != value))
                {
                    // Unlike ID, this member raises the data-member changing and changed
                    // notifications, so edits to it are tracked as data-member edits.
                    this.RaiseDataMemberChanging("ResTypeId");
                    this.ValidateProperty("ResTypeId", value);
                    this._resTypeId = value;
                    this.RaiseDataMemberChanged("ResTypeId");
                }
            }
        }

        /// <summary>
        /// Besides the common attributes, Required makes validation reject a missing name.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        public string ResTypeName
        {
            get
            {
                return this._resTypeName;
            }
            set
            {
                // String inequality compares content ordinally, not by reference. A null and an
                // empty string count as different, so moving between them is a change.
                if ((this._resTypeName != value))
                {
                    this.RaiseDataMemberChanging("ResTypeName");
                    // With Required, a null or empty string fails validation. Since the write
                    // comes after this call, the failing value is validated before it is stored.
                    this.ValidateProperty("ResTypeName", value);
                    this._resTypeName = value;
                    this.RaiseDataMemberChanged("ResTypeName");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? TotalFri
        {
            get
            {
                return this._totalFri;
            }
            set
            {
                // The Total setters reuse the decimal change test. They are plain stored values
                // with no link to the Add, Ideal or Norm members.
                decimal? _totalFri = this._totalFri;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _totalFri.GetValueOrDefault();
                // Example: stored 40 and new 37.5 gives 37.5 != 40, a change. Stored null and new
                // 0 is a change through HasValue.
                if ((num1 != num2 || nullable2.HasValue != _totalFri.HasValue))
                {
                    this.RaiseDataMemberChanging("TotalFri");
                    this.ValidateProperty("TotalFri", value);
                    this._totalFri = value;
                    this.RaiseDataMemberChanged("TotalFri");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? TotalMon
        {
            get
            {
                return this._totalMon;
            }
            set
            {
                decimal? _totalMon = this._totalMon;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _totalMon.GetValueOrDefault();
                // Setting the Monday total does not touch any other member. Consistency between
                // totals and the other weekday figures is left to whoever assigns them.
                if ((num1 != num2 || nullable2.HasValue != _totalMon.HasValue))
                {
                    this.RaiseDataMemberChanging("TotalMon");
                    this.ValidateProperty("TotalMon", value);
                    this._totalMon = value;
                    this.RaiseDataMemberChanged("TotalMon");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? TotalSat
        {
            get
            {
                return this._totalSat;
            }
            set
            {
                decimal? _totalSat = this._totalSat;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _totalSat.GetValueOrDefault();
                // Example: stored 0 and new 0.00 compare equal, so no notification fires and the
                // stored value stays 0.
                if ((num1 != num2 || nullable2.HasValue != _totalSat.HasValue))
                {
                    this.RaiseDataMemberChanging("TotalSat");
                    this.ValidateProperty("TotalSat", value);
                    this._totalSat = value;
                    this.RaiseDataMemberChanged("TotalSat");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? TotalSun
        {
            get
            {
                return this._totalSun;
            }
            set
            {
                decimal? _totalSun = this._totalSun;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _totalSun.GetValueOrDefault();
                // Repeated identical writes to the Sunday total are filtered out here before any
                // notification or validation runs.
                if ((num1 != num2 || nullable2.HasValue != _totalSun.HasValue))
                {
                    this.RaiseDataMemberChanging("TotalSun");
                    this.ValidateProperty("TotalSun", value);
                    this._totalSun = value;
                    this.RaiseDataMemberChanged("TotalSun");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? TotalThu
        {
            get
            {
                return this._totalThu;
            }
            set
            {
                decimal? _totalThu = this._totalThu;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _totalThu.GetValueOrDefault();
                // Example: stored 12 and new null gives 0 against 12, so the numeric half reports
                // the change before HasValue is even checked.
                if ((num1 != num2 || nullable2.HasValue != _totalThu.HasValue))
                {
                    this.RaiseDataMemberChanging("TotalThu");
                    this.ValidateProperty("TotalThu", value);
                    this._totalThu = value;
                    this.RaiseDataMemberChanged("TotalThu");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? TotalTue
        {
            get
            {
                return this._totalTue;
            }
            set
            {
                decimal? _totalTue = this._totalTue;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _totalTue.GetValueOrDefault();
                // The changed notification at the end of this block fires only after the field
                // holds the new value.
                if ((num1 != num2 || nullable2.HasValue != _totalTue.HasValue))
                {
                    this.RaiseDataMemberChanging("TotalTue");
                    this.ValidateProperty("TotalTue", value);
                    this._totalTue = value;
                    this.RaiseDataMemberChanged("TotalTue");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? TotalWed
        {
            get
            {
                return this._totalWed;
            }
            set
            {
                decimal? _totalWed = this._totalWed;
                decimal? nullable2 = value;
				decimal num1 = nullable2.GetValueOrDefault();
				decimal num2 = _totalWed.GetValueOrDefault();
                // Last Total setter. Its condition is the same nullable-decimal test used by all
                // twenty-eight decimal members.
                if ((num1 != num2 || nullable2.HasValue != _totalWed.HasValue))
                {
                    this.RaiseDataMemberChanging("TotalWed");
                    this.ValidateProperty("TotalWed", value);
                    this._totalWed = value;
                    this.RaiseDataMemberChanged("TotalWed");
                }
            }
        }

        /// <summary>
        /// Returns the ID field, boxed as an object, as the entity's identity. It reads the same
        /// field as the Key property, so two instances with equal IDs get equal identities. A new
        /// instance reports 0 until ID is assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
