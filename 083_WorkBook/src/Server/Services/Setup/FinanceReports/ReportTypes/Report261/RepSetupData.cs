/*
 * Holds one row of report setup values as a client-side RIA Services entity. It has a RowId key,
 * the RepSetupId and SpecNum integers, three update fields, and five slots each of string, date,
 * decimal and integer values. Every non-key setter follows one sequence: skip if the value is
 * unchanged, call the Changing hook, announce the change with RaiseDataMemberChanging, validate,
 * store, announce it with RaiseDataMemberChanged, then call the Changed hook. RowId, the key,
 * skips that data-member pair and raises only a property notification. Every member is serialized,
 * round-trips its original value and takes part in concurrency checks, and GetIdentity exposes
 * RowId as the identity.
 */
namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report261
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'RepSetupData' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report261")]
    public sealed partial class RepSetupData : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each property has a Changing hook that receives the incoming value and a Changed hook
        /// with no argument. A partial method that is never given a body is removed together with
        /// its calls, so these hooks cost nothing until they are implemented.
        /// </summary>
        partial void OnRepSetupIdChanging(int value);
        partial void OnRepSetupIdChanged();
        partial void OnRowIdChanging(int value);
        partial void OnRowIdChanged();
        partial void OnSpecNumChanging(int value);
        partial void OnSpecNumChanged();
        partial void OnUpdateDateChanging(Nullable<DateTime> value);
        partial void OnUpdateDateChanged();
        partial void OnUpdateResIdChanging(Nullable<int> value);
        partial void OnUpdateResIdChanged();
        partial void OnUpdateTypeChanging(Nullable<int> value);
        partial void OnUpdateTypeChanged();
        partial void OnValCd1Changing(string value);
        partial void OnValCd1Changed();
        partial void OnValCd2Changing(string value);
        partial void OnValCd2Changed();
        partial void OnValCd3Changing(string value);
        partial void OnValCd3Changed();
        partial void OnValCd4Changing(string value);
        partial void OnValCd4Changed();
        partial void OnValCd5Changing(string value);
        partial void OnValCd5Changed();
        partial void OnValDate1Changing(Nullable<DateTime> value);
        partial void OnValDate1Changed();
        partial void OnValDate2Changing(Nullable<DateTime> value);
        partial void OnValDate2Changed();
        partial void OnValDate3Changing(Nullable<DateTime> value);
        partial void OnValDate3Changed();
        partial void OnValDate4Changing(Nullable<DateTime> value);
        partial void OnValDate4Changed();
        partial void OnValDate5Changing(Nullable<DateTime> value);
        partial void OnValDate5Changed();
        partial void OnValDec1Changing(Nullable<decimal> value);
        partial void OnValDec1Changed();
        partial void OnValDec2Changing(Nullable<decimal> value);
        partial void OnValDec2Changed();
        partial void OnValDec3Changing(Nullable<decimal> value);
        partial void OnValDec3Changed();
        partial void OnValDec4Changing(Nullable<decimal> value);
        partial void OnValDec4Changed();
        partial void OnValDec5Changing(Nullable<decimal> value);
        partial void OnValDec5Changed();
        partial void OnValNum1Changing(Nullable<int> value);
        partial void OnValNum1Changed();
        partial void OnValNum2Changing(Nullable<int> value);
        partial void OnValNum2Changed();
        partial void OnValNum3Changing(Nullable<int> value);
        partial void OnValNum3Changed();
        partial void OnValNum4Changing(Nullable<int> value);
        partial void OnValNum4Changed();
        partial void OnValNum5Changing(Nullable<int> value);
        partial void OnValNum5Changed();

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RepSetupData"/> class.
        /// </summary>
        public RepSetupData()
        {
            // OnCreated runs only from this constructor. After it, every field still holds its
            // default: 0 for the int members and null for the nullable and string members, so a
            // new entity starts with RowId 0 until a value is assigned.
            this.OnCreated();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the 'RepSetupId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RepSetupId
        {
            // Getters read the backing fields directly and have no side effects, so reading a
            // value never triggers tracking or validation.
            get
            {
                return this._repSetupId;
            }
            set
            {
                // The guard makes reassigning the current value a no-op. Setting RepSetupId to 7
                // when it already holds 7 raises no events, runs no validation and calls neither
                // hook, so the entity is not recorded as changed.
                if ((this._repSetupId != value))
                {
                    // The Changing hook sees the new value while the field still holds the old
                    // one, and it runs before change tracking and validation.
                    this.OnRepSetupIdChanging(value);
                    // RaiseDataMemberChanging has to come before the field is overwritten, so that
                    // the entity's change tracking can capture the value being replaced; that
                    // original value is what RoundtripOriginal carries back.
                    this.RaiseDataMemberChanging("RepSetupId");
                    // Validation runs against the incoming value before it is assigned, using the
                    // attributes declared on this property.
                    this.ValidateProperty("RepSetupId", value);
                    this._repSetupId = value;
                    // RaiseDataMemberChanged follows the store, so anything reading RepSetupId
                    // when the notification fires sees the new value.
                    this.RaiseDataMemberChanged("RepSetupId");
                    this.OnRepSetupIdChanged();
                }
            }
        }
        /// <summary>
        /// The getter reads this field directly; writing the field itself would bypass the hooks,
        /// tracking and validation in the setter.
        /// </summary>
        private int _repSetupId;

        /// <summary>
        /// Gets or sets the 'RowId' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                // Editable(false, AllowInitialValue=true) limits RowId to its initial assignment,
                // and the Identity option marks it as a value the database produces.
                if ((this._rowId != value))
                {
                    this.OnRowIdChanging(value);
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    // Unlike the other members, the key raises only RaisePropertyChanged, with no
                    // RaiseDataMemberChanging/Changed pair, so a change here is a plain
                    // notification rather than a tracked data-member edit.
                    this.RaisePropertyChanged("RowId");
                    this.OnRowIdChanged();
                }
            }
        }
        /// <summary>
        /// GetIdentity returns this field, so its value alone decides the entity's identity.
        /// </summary>
        private int _rowId;

        /// <summary>
        /// Gets or sets the 'SpecNum' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SpecNum
        {
            get
            {
                return this._specNum;
            }
            set
            {
                // SpecNum in this type is an ordinary tracked member, not part of the key, so it
                // goes through the full changing, validate and changed sequence.
                if ((this._specNum != value))
                {
                    this.OnSpecNumChanging(value);
                    this.RaiseDataMemberChanging("SpecNum");
                    this.ValidateProperty("SpecNum", value);
                    this._specNum = value;
                    this.RaiseDataMemberChanged("SpecNum");
                    this.OnSpecNumChanged();
                }
            }
        }
        private int _specNum;

        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // Comparison of Nullable<DateTime> is lifted. Null compared with null counts as
                // equal and skips the update, while null to any date, or any date to null, counts
                // as a change.
                if ((this._updateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    // Nothing in this setter fills UpdateDate in automatically; it changes only
                    // when a caller assigns it.
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        private Nullable<DateTime> _updateDate;

        /// <summary>
        /// Gets or sets the 'UpdateResId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                // As with the other nullable ints, assigning null over 5 or 5 over null passes the
                // guard, while null over null does not.
                if ((this._updateResId != value))
                {
                    this.OnUpdateResIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    // UpdateResId is not derived from UpdateDate or UpdateType; each of the three
                    // update fields is set only through its own setter.
                    this.RaiseDataMemberChanged("UpdateResId");
                    this.OnUpdateResIdChanged();
                }
            }
        }
        private Nullable<int> _updateResId;

        /// <summary>
        /// Gets or sets the 'UpdateType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                if ((this._updateType != value))
                {
                    this.OnUpdateTypeChanging(value);
                    this.RaiseDataMemberChanging("UpdateType");
                    // UpdateType carries no range or required attribute, so the declared checks
                    // place no limit on which int, or null, it can hold.
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                    this.OnUpdateTypeChanged();
                }
            }
        }
        private Nullable<int> _updateType;

        /// <summary>
        /// Gets or sets the 'ValCd1' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string ValCd1
        {
            get
            {
                return this._valCd1;
            }
            set
            {
                // String comparison here is ordinal and case-sensitive. Replacing "abc" with "ABC"
                // counts as a change, while assigning a different string instance with the same
                // text does not.
                if ((this._valCd1 != value))
                {
                    this.OnValCd1Changing(value);
                    this.RaiseDataMemberChanging("ValCd1");
                    // This call checks the value against StringLength(200), so 200 characters is
                    // the longest value accepted. Null has no length and is not rejected by that
                    // attribute.
                    this.ValidateProperty("ValCd1", value);
                    this._valCd1 = value;
                    this.RaiseDataMemberChanged("ValCd1");
                    this.OnValCd1Changed();
                }
            }
        }
        /// <summary>
        /// The field is null by default; ValCd1 through ValCd5 share the same 200-character limit
        /// and the same setter shape.
        /// </summary>
        private string _valCd1;

        /// <summary>
        /// Gets or sets the 'ValCd2' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string ValCd2
        {
            get
            {
                return this._valCd2;
            }
            set
            {
                if ((this._valCd2 != value))
                {
                    this.OnValCd2Changing(value);
                    this.RaiseDataMemberChanging("ValCd2");
                    // Each code slot is validated on its own, so a value that is too long in one
                    // slot does not affect the other slots.
                    this.ValidateProperty("ValCd2", value);
                    this._valCd2 = value;
                    this.RaiseDataMemberChanged("ValCd2");
                    this.OnValCd2Changed();
                }
            }
        }
        private string _valCd2;

        /// <summary>
        /// Gets or sets the 'ValCd3' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string ValCd3
        {
            get
            {
                return this._valCd3;
            }
            set
            {
                // Every call in this block must name ValCd3. A mismatched property name string
                // would announce or validate the change under another member.
                if ((this._valCd3 != value))
                {
                    this.OnValCd3Changing(value);
                    this.RaiseDataMemberChanging("ValCd3");
                    this.ValidateProperty("ValCd3", value);
                    this._valCd3 = value;
                    this.RaiseDataMemberChanged("ValCd3");
                    this.OnValCd3Changed();
                }
            }
        }
        private string _valCd3;

        /// <summary>
        /// Gets or sets the 'ValCd4' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string ValCd4
        {
            get
            {
                return this._valCd4;
            }
            set
            {
                // The guard is evaluated before any hook runs, so OnValCd4Changing is never called
                // for an unchanged value.
                if ((this._valCd4 != value))
                {
                    this.OnValCd4Changing(value);
                    this.RaiseDataMemberChanging("ValCd4");
                    this.ValidateProperty("ValCd4", value);
                    this._valCd4 = value;
                    this.RaiseDataMemberChanged("ValCd4");
                    this.OnValCd4Changed();
                }
            }
        }
        private string _valCd4;

        /// <summary>
        /// Gets or sets the 'ValCd5' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string ValCd5
        {
            get
            {
                return this._valCd5;
            }
            set
            {
                if ((this._valCd5 != value))
                {
                    this.OnValCd5Changing(value);
                    this.RaiseDataMemberChanging("ValCd5");
                    this.ValidateProperty("ValCd5", value);
                    // When validation does not stop the setter, the field takes the value exactly
                    // as given, with no trimming or truncation to 200 characters.
                    this._valCd5 = value;
                    this.RaiseDataMemberChanged("ValCd5");
                    this.OnValCd5Changed();
                }
            }
        }
        private string _valCd5;

        /// <summary>
        /// Gets or sets the 'ValDate1' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<DateTime> ValDate1
        {
            get
            {
                return this._valDate1;
            }
            set
            {
                // DateTime equality compares ticks only. Two values for the same instant but with
                // a different Kind count as equal, so the second assignment is skipped and the
                // stored Kind stays as it was.
                if ((this._valDate1 != value))
                {
                    this.OnValDate1Changing(value);
                    this.RaiseDataMemberChanging("ValDate1");
                    this.ValidateProperty("ValDate1", value);
                    this._valDate1 = value;
                    this.RaiseDataMemberChanged("ValDate1");
                    this.OnValDate1Changed();
                }
            }
        }
        private Nullable<DateTime> _valDate1;

        /// <summary>
        /// Gets or sets the 'ValDate2' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<DateTime> ValDate2
        {
            get
            {
                return this._valDate2;
            }
            set
            {
                // Time of day is part of the comparison, so moving ValDate2 by one second counts
                // as a change and is tracked.
                if ((this._valDate2 != value))
                {
                    this.OnValDate2Changing(value);
                    this.RaiseDataMemberChanging("ValDate2");
                    this.ValidateProperty("ValDate2", value);
                    this._valDate2 = value;
                    this.RaiseDataMemberChanged("ValDate2");
                    this.OnValDate2Changed();
                }
            }
        }
        private Nullable<DateTime> _valDate2;

        /// <summary>
        /// Gets or sets the 'ValDate3' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<DateTime> ValDate3
        {
            get
            {
                return this._valDate3;
            }
            set
            {
                if ((this._valDate3 != value))
                {
                    this.OnValDate3Changing(value);
                    this.RaiseDataMemberChanging("ValDate3");
                    this.ValidateProperty("ValDate3", value);
                    this._valDate3 = value;
                    this.RaiseDataMemberChanged("ValDate3");
                    this.OnValDate3Changed();
                }
            }
        }
        private Nullable<DateTime> _valDate3;

        /// <summary>
        /// Gets or sets the 'ValDate4' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<DateTime> ValDate4
        {
            get
            {
                return this._valDate4;
            }
            set
            {
                // No ordering is enforced between the five date slots; each one can be null or any
                // date on its own.
                if ((this._valDate4 != value))
                {
                    this.OnValDate4Changing(value);
                    this.RaiseDataMemberChanging("ValDate4");
                    this.ValidateProperty("ValDate4", value);
                    this._valDate4 = value;
                    this.RaiseDataMemberChanged("ValDate4");
                    this.OnValDate4Changed();
                }
            }
        }
        private Nullable<DateTime> _valDate4;

        /// <summary>
        /// Gets or sets the 'ValDate5' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<DateTime> ValDate5
        {
            get
            {
                return this._valDate5;
            }
            set
            {
                if ((this._valDate5 != value))
                {
                    this.OnValDate5Changing(value);
                    this.RaiseDataMemberChanging("ValDate5");
                    this.ValidateProperty("ValDate5", value);
                    this._valDate5 = value;
                    this.RaiseDataMemberChanged("ValDate5");
                    this.OnValDate5Changed();
                }
            }
        }
        private Nullable<DateTime> _valDate5;

        /// <summary>
        /// Gets or sets the 'ValDec1' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> ValDec1
        {
            get
            {
                return this._valDec1;
            }
            set
            {
                // Decimal equality is numeric, not by scale. With 1.0 stored, assigning 1.00 is
                // treated as unchanged, and the stored value keeps its single decimal place.
                if ((this._valDec1 != value))
                {
                    this.OnValDec1Changing(value);
                    this.RaiseDataMemberChanging("ValDec1");
                    this.ValidateProperty("ValDec1", value);
                    // The decimal is stored exactly as passed in; no rounding or scale adjustment
                    // happens here.
                    this._valDec1 = value;
                    this.RaiseDataMemberChanged("ValDec1");
                    this.OnValDec1Changed();
                }
            }
        }
        private Nullable<decimal> _valDec1;

        /// <summary>
        /// Gets or sets the 'ValDec2' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> ValDec2
        {
            get
            {
                return this._valDec2;
            }
            set
            {
                if ((this._valDec2 != value))
                {
                    this.OnValDec2Changing(value);
                    this.RaiseDataMemberChanging("ValDec2");
                    this.ValidateProperty("ValDec2", value);
                    this._valDec2 = value;
                    this.RaiseDataMemberChanged("ValDec2");
                    this.OnValDec2Changed();
                }
            }
        }
        private Nullable<decimal> _valDec2;

        /// <summary>
        /// Gets or sets the 'ValDec3' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> ValDec3
        {
            get
            {
                return this._valDec3;
            }
            set
            {
                // Null and zero are different values here, so 0m assigned over null passes the
                // guard and is tracked as a change.
                if ((this._valDec3 != value))
                {
                    this.OnValDec3Changing(value);
                    this.RaiseDataMemberChanging("ValDec3");
                    this.ValidateProperty("ValDec3", value);
                    this._valDec3 = value;
                    this.RaiseDataMemberChanged("ValDec3");
                    this.OnValDec3Changed();
                }
            }
        }
        private Nullable<decimal> _valDec3;

        /// <summary>
        /// Gets or sets the 'ValDec4' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> ValDec4
        {
            get
            {
                return this._valDec4;
            }
            set
            {
                if ((this._valDec4 != value))
                {
                    this.OnValDec4Changing(value);
                    this.RaiseDataMemberChanging("ValDec4");
                    this.ValidateProperty("ValDec4", value);
                    // No precision or range attribute is declared, so any value in the full
                    // decimal range reaches the field.
                    this._valDec4 = value;
                    this.RaiseDataMemberChanged("ValDec4");
                    this.OnValDec4Changed();
                }
            }
        }
        private Nullable<decimal> _valDec4;

        /// <summary>
        /// Gets or sets the 'ValDec5' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> ValDec5
        {
            get
            {
                return this._valDec5;
            }
            set
            {
                if ((this._valDec5 != value))
                {
                    this.OnValDec5Changing(value);
                    this.RaiseDataMemberChanging("ValDec5");
                    this.ValidateProperty("ValDec5", value);
                    this._valDec5 = value;
                    this.RaiseDataMemberChanged("ValDec5");
                    this.OnValDec5Changed();
                }
            }
        }
        private Nullable<decimal> _valDec5;

        /// <summary>
        /// Gets or sets the 'ValNum1' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ValNum1
        {
            get
            {
                return this._valNum1;
            }
            set
            {
                // With null stored, assigning 0 is a change because null and 0 differ. Only
                // assigning the same number again, or null over null, is skipped.
                if ((this._valNum1 != value))
                {
                    this.OnValNum1Changing(value);
                    this.RaiseDataMemberChanging("ValNum1");
                    this.ValidateProperty("ValNum1", value);
                    this._valNum1 = value;
                    this.RaiseDataMemberChanged("ValNum1");
                    this.OnValNum1Changed();
                }
            }
        }
        private Nullable<int> _valNum1;

        /// <summary>
        /// Gets or sets the 'ValNum2' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ValNum2
        {
            get
            {
                return this._valNum2;
            }
            set
            {
                if ((this._valNum2 != value))
                {
                    this.OnValNum2Changing(value);
                    this.RaiseDataMemberChanging("ValNum2");
                    this.ValidateProperty("ValNum2", value);
                    this._valNum2 = value;
                    this.RaiseDataMemberChanged("ValNum2");
                    this.OnValNum2Changed();
                }
            }
        }
        private Nullable<int> _valNum2;

        /// <summary>
        /// Gets or sets the 'ValNum3' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ValNum3
        {
            get
            {
                return this._valNum3;
            }
            set
            {
                if ((this._valNum3 != value))
                {
                    this.OnValNum3Changing(value);
                    this.RaiseDataMemberChanging("ValNum3");
                    this.ValidateProperty("ValNum3", value);
                    this._valNum3 = value;
                    this.RaiseDataMemberChanged("ValNum3");
                    // Handlers of the changed notification run before OnValNum3Changed, so the
                    // partial hook comes last in the sequence.
                    this.OnValNum3Changed();
                }
            }
        }
        private Nullable<int> _valNum3;

        /// <summary>
        /// Gets or sets the 'ValNum4' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ValNum4
        {
            get
            {
                return this._valNum4;
            }
            set
            {
                if ((this._valNum4 != value))
                {
                    this.OnValNum4Changing(value);
                    this.RaiseDataMemberChanging("ValNum4");
                    this.ValidateProperty("ValNum4", value);
                    this._valNum4 = value;
                    this.RaiseDataMemberChanged("ValNum4");
                    this.OnValNum4Changed();
                }
            }
        }
        private Nullable<int> _valNum4;

        /// <summary>
        /// Gets or sets the 'ValNum5' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ValNum5
        {
            get
            {
                return this._valNum5;
            }
            set
            {
                if ((this._valNum5 != value))
                {
                    this.OnValNum5Changing(value);
                    this.RaiseDataMemberChanging("ValNum5");
                    this.ValidateProperty("ValNum5", value);
                    this._valNum5 = value;
                    this.RaiseDataMemberChanged("ValNum5");
                    this.OnValNum5Changed();
                }
            }
        }
        /// <summary>
        /// Like every backing field here, this one has no DataMember attribute of its own;
        /// serialization goes through the public property.
        /// </summary>
        private Nullable<int> _valNum5;
        
        #endregion

        #region Methods
        /// <summary>
        /// Returns the key of the current instance
        /// </summary>
        public override object GetIdentity()
        {
            // Identity comes from the RowId field alone, boxed to object. Two instances with the
            // same RowId share an identity, and an entity whose RowId was never assigned reports
            // 0.
            return (this._rowId);
        }
        #endregion

    }
}
