/*
 * Holds one row of a scheduling grid on the client as a WCF RIA Services entity. The row carries
 * job, task, customer and resource identifiers, task dates and priority, display text and colours,
 * and a dictionary of day-type colours. It also carries three runs of 28 numbered members, B and C
 * as decimals and DT as bytes, with totals for B, C and the task. Each public property wraps one
 * private field, and every setter except RecordId's skips equal values and then calls
 * RaiseDataMemberChanging, ValidateProperty, stores the field and calls RaiseDataMemberChanged, in
 * that order, so the Entity base can track edits and notify bindings. RecordId is the key, and
 * GetIdentity hands it to the entity set.
 */
namespace WorkBook.Server.Services.SchedulingBook.ScheduleTaskMatrix {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'ScheduleTaskMatrix' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.Schedu" +
        "leTaskMatrix")]
    public sealed class ScheduleTaskMatrix : Entity {
        /// <summary>
        /// There is one backing field per property, and none has an initialiser. Until a load or a
        /// setter fills them, nullable and string fields read as null, the four int fields
        /// (LoginSessionId, RecordId, ResourceId, RowType) read as 0, Collapsed reads as false and
        /// the dictionary reads as null. The fields sit in ordinal name order, so _b10 to _b19 come
        /// between _b1 and _b2. DataContractSerializer also writes data members that have no
        /// explicit Order in alphabetical order, so this is the wire order too.
        /// </summary>
        private System.Nullable<System.DateTime> _addedDate;
        /// <summary>
        /// _b1 to _b28 are nullable decimals, so null stays distinct from 0. C# lifted addition
        /// turns a whole sum null when any operand is null: 2 + null + 3 gives null, not 5. Code
        /// that adds these members must therefore decide how to treat an unset one.
        /// </summary>
        private System.Nullable<decimal> _b1;
        private System.Nullable<decimal> _b10;
        private System.Nullable<decimal> _b11;
        private System.Nullable<decimal> _b12;
        private System.Nullable<decimal> _b13;
        private System.Nullable<decimal> _b14;
        private System.Nullable<decimal> _b15;
        private System.Nullable<decimal> _b16;
        private System.Nullable<decimal> _b17;
        private System.Nullable<decimal> _b18;
        private System.Nullable<decimal> _b19;
        private System.Nullable<decimal> _b2;
        private System.Nullable<decimal> _b20;
        private System.Nullable<decimal> _b21;
        private System.Nullable<decimal> _b22;
        private System.Nullable<decimal> _b23;
        private System.Nullable<decimal> _b24;
        private System.Nullable<decimal> _b25;
        private System.Nullable<decimal> _b26;
        private System.Nullable<decimal> _b27;
        private System.Nullable<decimal> _b28;
        private System.Nullable<decimal> _b3;
        private System.Nullable<decimal> _b4;
        private System.Nullable<decimal> _b5;
        private System.Nullable<decimal> _b6;
        private System.Nullable<decimal> _b7;
        private System.Nullable<decimal> _b8;
        private System.Nullable<decimal> _b9;
        /// <summary>
        /// A nullable int that this class never interprets; any int or null can be stored.
        /// </summary>
        private System.Nullable<int> _bookingApprovalStatus;
        /// <summary>
        /// _bTotal is stored exactly as assigned. Nothing in this class derives it from _b1 to
        /// _b28, so the fields can disagree.
        /// </summary>
        private System.Nullable<decimal> _bTotal;
        /// <summary>
        /// _c1 to _c28 match the B run in type: 28 nullable decimals with _cTotal beside them, and
        /// the same null-versus-zero rule applies.
        /// </summary>
        private System.Nullable<decimal> _c1;
        private System.Nullable<decimal> _c10;
        private System.Nullable<decimal> _c11;
        private System.Nullable<decimal> _c12;
        private System.Nullable<decimal> _c13;
        private System.Nullable<decimal> _c14;
        private System.Nullable<decimal> _c15;
        private System.Nullable<decimal> _c16;
        private System.Nullable<decimal> _c17;
        private System.Nullable<decimal> _c18;
        private System.Nullable<decimal> _c19;
        private System.Nullable<decimal> _c2;
        private System.Nullable<decimal> _c20;
        private System.Nullable<decimal> _c21;
        private System.Nullable<decimal> _c22;
        private System.Nullable<decimal> _c23;
        private System.Nullable<decimal> _c24;
        private System.Nullable<decimal> _c25;
        private System.Nullable<decimal> _c26;
        private System.Nullable<decimal> _c27;
        private System.Nullable<decimal> _c28;
        private System.Nullable<decimal> _c3;
        private System.Nullable<decimal> _c4;
        private System.Nullable<decimal> _c5;
        private System.Nullable<decimal> _c6;
        private System.Nullable<decimal> _c7;
        private System.Nullable<decimal> _c8;
        private System.Nullable<decimal> _c9;
        /// <summary>
        /// A plain bool, so the row is either collapsed or not and the value can never be unset; it
        /// defaults to false.
        /// </summary>
        private bool _collapsed;
        private System.Nullable<decimal> _cTotal;
        /// <summary>
        /// Customer identifier, type and name are three independent fields. Setting one leaves the
        /// other two as they were.
        /// </summary>
        private System.Nullable<int> _custId;
        private string _custName;
        private System.Nullable<int> _custTypeID;
        /// <summary>
        /// Maps int keys to uint values, and no member of this class reads it. The setter stores
        /// the reference it is given, so two entities can end up sharing one dictionary instance.
        /// </summary>
        private Dictionary<int, uint> _dayTypeColor;
        /// <summary>
        /// _dT1 to _dT28 are nullable bytes, so each holds null or a whole number from 0 to 255.
        /// Converting an int to byte needs an explicit cast, which wraps in the default unchecked
        /// context: (byte)256 is 0.
        /// </summary>
        private System.Nullable<byte> _dT1;
        private System.Nullable<byte> _dT10;
        private System.Nullable<byte> _dT11;
        private System.Nullable<byte> _dT12;
        private System.Nullable<byte> _dT13;
        private System.Nullable<byte> _dT14;
        private System.Nullable<byte> _dT15;
        private System.Nullable<byte> _dT16;
        private System.Nullable<byte> _dT17;
        private System.Nullable<byte> _dT18;
        private System.Nullable<byte> _dT19;
        private System.Nullable<byte> _dT2;
        private System.Nullable<byte> _dT20;
        private System.Nullable<byte> _dT21;
        private System.Nullable<byte> _dT22;
        private System.Nullable<byte> _dT23;
        private System.Nullable<byte> _dT24;
        private System.Nullable<byte> _dT25;
        private System.Nullable<byte> _dT26;
        private System.Nullable<byte> _dT27;
        private System.Nullable<byte> _dT28;
        private System.Nullable<byte> _dT3;
        private System.Nullable<byte> _dT4;
        private System.Nullable<byte> _dT5;
        private System.Nullable<byte> _dT6;
        private System.Nullable<byte> _dT7;
        private System.Nullable<byte> _dT8;
        private System.Nullable<byte> _dT9;
        /// <summary>
        /// _firstDate, _taskStartDate and _taskEndDate are separate nullable DateTimes with no rule
        /// tying them together here.
        /// </summary>
        private System.Nullable<System.DateTime> _firstDate;
        private string _iconName;
        /// <summary>
        /// Although the name reads like a flag, _isMilestone is a nullable int, so it can hold null
        /// and any int, not only two states.
        /// </summary>
        private System.Nullable<int> _isMilestone;
        private System.Nullable<int> _jobId;
        private System.Nullable<int> _jobStatusId;
        private string _jobText;
        /// <summary>
        /// _loginSessionId, _resourceId and _rowType are non-nullable ints. Their properties can
        /// never be cleared, and an unassigned one reads as 0.
        /// </summary>
        private int _loginSessionId;
        private string _phaseName;
        /// <summary>
        /// Backs the key property, and it is also the value GetIdentity returns.
        /// </summary>
        private int _recordId;
        private int _resourceId;
        private string _resourceName;
        /// <summary>
        /// _rowColorRGB and _taskColorRGB are plain strings with different length limits on their
        /// properties (20 and 9). The class never parses them.
        /// </summary>
        private string _rowColorRGB;
        private string _rowText;
        private int _rowType;
        private System.Nullable<int> _sortNum;
        private string _taskColorRGB;
        private System.Nullable<System.DateTime> _taskEndDate;
        /// <summary>
        /// _taskId, _taskNum, _taskPriority and _taskResId are all nullable ints, each set on its
        /// own with no cross-check.
        /// </summary>
        private System.Nullable<int> _taskId;
        private System.Nullable<int> _taskNum;
        private System.Nullable<int> _taskPriority;
        private System.Nullable<int> _taskResId;
        private string _taskResources;
        private System.Nullable<System.DateTime> _taskStartDate;
        private string _taskText;
        /// <summary>
        /// Like _bTotal and _cTotal, _taskTotal is stored as assigned rather than computed.
        /// </summary>
        private System.Nullable<decimal> _taskTotal;

        /// <summary>
        /// DataMember puts AddedDate into the serialized entity. RoundtripOriginal sends its
        /// original value back alongside the current one when changes are submitted.
        /// ConcurrencyCheck makes that original value part of the optimistic concurrency
        /// comparison. Nearly every property below carries the same three attributes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> AddedDate {
            // Every getter returns its backing field with no computation, so reading a property
            // never raises events or runs validation.
            get {
                return this._addedDate;
            }
            // Adding a property means copying this setter shape and keeping its order of steps.
            // Reordering them changes what observers of the entity see and when.
            set {
                // The lifted != on DateTime? treats two nulls as equal and null against any date
                // as different. DateTime equality compares ticks only, so a value that differs
                // only in Kind (same ticks, Local versus Utc) counts as unchanged and none of the
                // calls below run.
                if ((this._addedDate != value)) {
                    // Announces the change while the field still holds the old value, before
                    // validation or storage. The string must match the property name exactly for
                    // change tracking and bindings to find it.
                    this.RaiseDataMemberChanging("AddedDate");
                    // Checks the proposed value against the validation attributes declared on this
                    // property before it reaches the field. AddedDate declares no length or range
                    // attribute.
                    this.ValidateProperty("AddedDate", value);
                    // The field is written only after the changing notice and validation. A
                    // handler of the changed notice that follows therefore reads the new value.
                    this._addedDate = value;
                    // Raised after the store, so the base marks the entity as modified and
                    // notifies bound controls. Without the equality check above, assigning an
                    // identical value would also mark the row as changed.
                    this.RaiseDataMemberChanged("AddedDate");
                }
            }
        }

        /// <summary>
        /// B1 opens the run of 28 B properties, B1 to B28. Each one has ConcurrencyCheck, so the
        /// originals of all 28 travel with every submitted update of this entity, even when only
        /// one of them changed.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B1 {
            get {
                return this._b1;
            }
            set {
                // Decimal equality ignores scale. Replacing 1.5 with 1.50 compares equal, so
                // nothing is raised and the field keeps 1.5 with one decimal place. Replacing null
                // with 0 compares unequal and runs the full sequence.
                if ((this._b1 != value)) {
                    this.RaiseDataMemberChanging("B1");
                    // The B properties declare no ValidationAttribute, so no range or sign rule
                    // applies: -2.5, 0 and 8 are handled the same way.
                    this.ValidateProperty("B1", value);
                    this._b1 = value;
                    this.RaiseDataMemberChanged("B1");
                }
            }
        }

        /// <summary>
        /// B10 is declared straight after B1 because members follow ordinal name order, not numeric
        /// order. Code that walks B1 to B28 by position must build the names from numbers rather
        /// than rely on declaration order.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B10 {
            get {
                return this._b10;
            }
            set {
                // The comparison is lifted over null, so B10 going from 4 to null counts as a
                // change and clears the field.
                if ((this._b10 != value)) {
                    this.RaiseDataMemberChanging("B10");
                    this.ValidateProperty("B10", value);
                    this._b10 = value;
                    // Bindings and change tracking key on this literal. Renaming the property
                    // without also changing this string and the one passed to the changing call
                    // would leave notifications pointing at a name that no longer exists.
                    this.RaiseDataMemberChanged("B10");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B11 {
            get {
                return this._b11;
            }
            set {
                if ((this._b11 != value)) {
                    this.RaiseDataMemberChanging("B11");
                    // The decimal? is boxed on the way into ValidateProperty. A null nullable
                    // boxes to a null reference, so validators see null rather than an empty
                    // wrapper.
                    this.ValidateProperty("B11", value);
                    this._b11 = value;
                    this.RaiseDataMemberChanged("B11");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B12 {
            get {
                return this._b12;
            }
            set {
                // Assigning the value B12 already holds, for example 7 over 7, returns before any
                // notice. The entity stays unmodified, and the assignment cannot be used to force
                // a refresh of bound controls.
                if ((this._b12 != value)) {
                    this.RaiseDataMemberChanging("B12");
                    this.ValidateProperty("B12", value);
                    this._b12 = value;
                    this.RaiseDataMemberChanged("B12");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B13 {
            get {
                return this._b13;
            }
            set {
                if ((this._b13 != value)) {
                    this.RaiseDataMemberChanging("B13");
                    this.ValidateProperty("B13", value);
                    this._b13 = value;
                    this.RaiseDataMemberChanged("B13");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B14 {
            get {
                return this._b14;
            }
            set {
                // Because of ConcurrencyCheck, the original value of B14 goes out for comparison
                // whenever this entity is submitted as modified, including when some other member
                // was the one edited.
                if ((this._b14 != value)) {
                    this.RaiseDataMemberChanging("B14");
                    this.ValidateProperty("B14", value);
                    this._b14 = value;
                    this.RaiseDataMemberChanged("B14");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B15 {
            get {
                return this._b15;
            }
            set {
                if ((this._b15 != value)) {
                    this.RaiseDataMemberChanging("B15");
                    this.ValidateProperty("B15", value);
                    this._b15 = value;
                    this.RaiseDataMemberChanged("B15");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B16 {
            get {
                return this._b16;
            }
            set {
                if ((this._b16 != value)) {
                    this.RaiseDataMemberChanging("B16");
                    this.ValidateProperty("B16", value);
                    this._b16 = value;
                    this.RaiseDataMemberChanged("B16");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B17 {
            get {
                return this._b17;
            }
            set {
                // The event pair brackets the store. Listeners on the changing side still see the
                // old B17, and listeners on the changed side see the new one.
                if ((this._b17 != value)) {
                    this.RaiseDataMemberChanging("B17");
                    this.ValidateProperty("B17", value);
                    this._b17 = value;
                    this.RaiseDataMemberChanged("B17");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B18 {
            get {
                return this._b18;
            }
            set {
                if ((this._b18 != value)) {
                    this.RaiseDataMemberChanging("B18");
                    this.ValidateProperty("B18", value);
                    this._b18 = value;
                    this.RaiseDataMemberChanged("B18");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B19 {
            get {
                return this._b19;
            }
            set {
                if ((this._b19 != value)) {
                    this.RaiseDataMemberChanging("B19");
                    this.ValidateProperty("B19", value);
                    this._b19 = value;
                    this.RaiseDataMemberChanged("B19");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B2 {
            // B2 comes after B19 for the same ordinal-order reason as B10.
            get {
                return this._b2;
            }
            set {
                if ((this._b2 != value)) {
                    this.RaiseDataMemberChanging("B2");
                    this.ValidateProperty("B2", value);
                    this._b2 = value;
                    this.RaiseDataMemberChanged("B2");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B20 {
            get {
                return this._b20;
            }
            set {
                // Decimal stores values such as 0.1 exactly, unlike double, so 0.1 in B20 plus 0.2
                // in another member sums to exactly 0.3.
                if ((this._b20 != value)) {
                    this.RaiseDataMemberChanging("B20");
                    this.ValidateProperty("B20", value);
                    this._b20 = value;
                    this.RaiseDataMemberChanged("B20");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B21 {
            get {
                return this._b21;
            }
            set {
                if ((this._b21 != value)) {
                    this.RaiseDataMemberChanging("B21");
                    this.ValidateProperty("B21", value);
                    this._b21 = value;
                    this.RaiseDataMemberChanged("B21");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B22 {
            get {
                return this._b22;
            }
            set {
                if ((this._b22 != value)) {
                    this.RaiseDataMemberChanging("B22");
                    this.ValidateProperty("B22", value);
                    this._b22 = value;
                    this.RaiseDataMemberChanged("B22");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B23 {
            get {
                return this._b23;
            }
            set {
                if ((this._b23 != value)) {
                    this.RaiseDataMemberChanging("B23");
                    this.ValidateProperty("B23", value);
                    this._b23 = value;
                    this.RaiseDataMemberChanged("B23");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B24 {
            get {
                return this._b24;
            }
            set {
                // B24 is linked to C24 and DT24 only by number. This setter changes its own field
                // and raises notices for its own name alone.
                if ((this._b24 != value)) {
                    this.RaiseDataMemberChanging("B24");
                    this.ValidateProperty("B24", value);
                    this._b24 = value;
                    this.RaiseDataMemberChanged("B24");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B25 {
            get {
                return this._b25;
            }
            set {
                if ((this._b25 != value)) {
                    this.RaiseDataMemberChanging("B25");
                    this.ValidateProperty("B25", value);
                    this._b25 = value;
                    this.RaiseDataMemberChanged("B25");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B26 {
            get {
                return this._b26;
            }
            set {
                if ((this._b26 != value)) {
                    this.RaiseDataMemberChanging("B26");
                    this.ValidateProperty("B26", value);
                    this._b26 = value;
                    this.RaiseDataMemberChanged("B26");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B27 {
            get {
                return this._b27;
            }
            set {
                if ((this._b27 != value)) {
                    this.RaiseDataMemberChanging("B27");
                    this.ValidateProperty("B27", value);
                    this._b27 = value;
                    this.RaiseDataMemberChanged("B27");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B28 {
            get {
                return this._b28;
            }
            set {
                // B28 closes the run. There is no indexer or bounds logic, so a 29th position
                // would need its own field, property and matching name strings.
                if ((this._b28 != value)) {
                    this.RaiseDataMemberChanging("B28");
                    this.ValidateProperty("B28", value);
                    this._b28 = value;
                    this.RaiseDataMemberChanged("B28");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B3 {
            get {
                return this._b3;
            }
            set {
                if ((this._b3 != value)) {
                    this.RaiseDataMemberChanging("B3");
                    this.ValidateProperty("B3", value);
                    this._b3 = value;
                    this.RaiseDataMemberChanged("B3");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B4 {
            get {
                return this._b4;
            }
            set {
                // A nullable decimal can hold values up to about 7.9 × 10^28 with up to 28 decimal
                // places. An arithmetic result beyond that range throws OverflowException before
                // it ever reaches this setter.
                if ((this._b4 != value)) {
                    this.RaiseDataMemberChanging("B4");
                    this.ValidateProperty("B4", value);
                    this._b4 = value;
                    this.RaiseDataMemberChanged("B4");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B5 {
            get {
                return this._b5;
            }
            set {
                if ((this._b5 != value)) {
                    this.RaiseDataMemberChanging("B5");
                    this.ValidateProperty("B5", value);
                    this._b5 = value;
                    this.RaiseDataMemberChanged("B5");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B6 {
            get {
                return this._b6;
            }
            set {
                if ((this._b6 != value)) {
                    this.RaiseDataMemberChanging("B6");
                    this.ValidateProperty("B6", value);
                    this._b6 = value;
                    this.RaiseDataMemberChanged("B6");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B7 {
            get {
                return this._b7;
            }
            set {
                if ((this._b7 != value)) {
                    this.RaiseDataMemberChanging("B7");
                    this.ValidateProperty("B7", value);
                    this._b7 = value;
                    this.RaiseDataMemberChanged("B7");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B8 {
            get {
                return this._b8;
            }
            set {
                if ((this._b8 != value)) {
                    this.RaiseDataMemberChanging("B8");
                    this.ValidateProperty("B8", value);
                    this._b8 = value;
                    this.RaiseDataMemberChanged("B8");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> B9 {
            get {
                return this._b9;
            }
            set {
                if ((this._b9 != value)) {
                    this.RaiseDataMemberChanging("B9");
                    this.ValidateProperty("B9", value);
                    this._b9 = value;
                    this.RaiseDataMemberChanged("B9");
                }
            }
        }

        /// <summary>
        /// No range attribute applies, so any int or null passes. 0 and null are different values,
        /// and switching between them runs the full sequence.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> BookingApprovalStatus {
            get {
                return this._bookingApprovalStatus;
            }
            set {
                if ((this._bookingApprovalStatus != value)) {
                    this.RaiseDataMemberChanging("BookingApprovalStatus");
                    this.ValidateProperty("BookingApprovalStatus", value);
                    this._bookingApprovalStatus = value;
                    this.RaiseDataMemberChanged("BookingApprovalStatus");
                }
            }
        }

        /// <summary>
        /// BTotal is not recomputed when a B member changes. After B3 is edited from 2 to 5, BTotal
        /// still reads its earlier value until it is assigned.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> BTotal {
            get {
                return this._bTotal;
            }
            set {
                if ((this._bTotal != value)) {
                    this.RaiseDataMemberChanging("BTotal");
                    this.ValidateProperty("BTotal", value);
                    this._bTotal = value;
                    this.RaiseDataMemberChanged("BTotal");
                }
            }
        }

        /// <summary>
        /// C1 opens the C run, which matches the B run in shape: 28 nullable decimals with the same
        /// three attributes and no validation attributes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C1 {
            get {
                return this._c1;
            }
            set {
                if ((this._c1 != value)) {
                    this.RaiseDataMemberChanging("C1");
                    this.ValidateProperty("C1", value);
                    this._c1 = value;
                    this.RaiseDataMemberChanged("C1");
                }
            }
        }

        /// <summary>
        /// C10 follows C1 in declaration order for the same ordinal reason as B10.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C10 {
            get {
                return this._c10;
            }
            set {
                if ((this._c10 != value)) {
                    this.RaiseDataMemberChanging("C10");
                    this.ValidateProperty("C10", value);
                    this._c10 = value;
                    this.RaiseDataMemberChanged("C10");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C11 {
            get {
                return this._c11;
            }
            set {
                if ((this._c11 != value)) {
                    this.RaiseDataMemberChanging("C11");
                    this.ValidateProperty("C11", value);
                    this._c11 = value;
                    this.RaiseDataMemberChanged("C11");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C12 {
            get {
                return this._c12;
            }
            set {
                // The lifted comparison means C12 going from null to 0.0 is a change, while going
                // from 0 to 0.00 is not.
                if ((this._c12 != value)) {
                    this.RaiseDataMemberChanging("C12");
                    this.ValidateProperty("C12", value);
                    this._c12 = value;
                    this.RaiseDataMemberChanged("C12");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C13 {
            get {
                return this._c13;
            }
            set {
                if ((this._c13 != value)) {
                    this.RaiseDataMemberChanging("C13");
                    this.ValidateProperty("C13", value);
                    this._c13 = value;
                    this.RaiseDataMemberChanged("C13");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C14 {
            get {
                return this._c14;
            }
            set {
                if ((this._c14 != value)) {
                    this.RaiseDataMemberChanging("C14");
                    this.ValidateProperty("C14", value);
                    this._c14 = value;
                    this.RaiseDataMemberChanged("C14");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C15 {
            get {
                return this._c15;
            }
            set {
                if ((this._c15 != value)) {
                    this.RaiseDataMemberChanging("C15");
                    this.ValidateProperty("C15", value);
                    this._c15 = value;
                    this.RaiseDataMemberChanged("C15");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C16 {
            get {
                return this._c16;
            }
            set {
                if ((this._c16 != value)) {
                    this.RaiseDataMemberChanging("C16");
                    this.ValidateProperty("C16", value);
                    this._c16 = value;
                    this.RaiseDataMemberChanged("C16");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C17 {
            get {
                return this._c17;
            }
            set {
                // The changing and changed calls both pass "C17". A mismatch between the two
                // strings would split one edit across two member names.
                if ((this._c17 != value)) {
                    this.RaiseDataMemberChanging("C17");
                    this.ValidateProperty("C17", value);
                    this._c17 = value;
                    this.RaiseDataMemberChanged("C17");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C18 {
            get {
                return this._c18;
            }
            set {
                if ((this._c18 != value)) {
                    this.RaiseDataMemberChanging("C18");
                    this.ValidateProperty("C18", value);
                    this._c18 = value;
                    this.RaiseDataMemberChanged("C18");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C19 {
            get {
                return this._c19;
            }
            set {
                if ((this._c19 != value)) {
                    this.RaiseDataMemberChanging("C19");
                    this.ValidateProperty("C19", value);
                    this._c19 = value;
                    this.RaiseDataMemberChanged("C19");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C2 {
            get {
                return this._c2;
            }
            set {
                if ((this._c2 != value)) {
                    this.RaiseDataMemberChanging("C2");
                    this.ValidateProperty("C2", value);
                    this._c2 = value;
                    this.RaiseDataMemberChanged("C2");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C20 {
            get {
                return this._c20;
            }
            set {
                if ((this._c20 != value)) {
                    this.RaiseDataMemberChanging("C20");
                    this.ValidateProperty("C20", value);
                    this._c20 = value;
                    this.RaiseDataMemberChanged("C20");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C21 {
            get {
                return this._c21;
            }
            set {
                // Assigning the same C21 through two bindings in a row raises events only once,
                // because the second assignment meets an equal stored value.
                if ((this._c21 != value)) {
                    this.RaiseDataMemberChanging("C21");
                    this.ValidateProperty("C21", value);
                    this._c21 = value;
                    this.RaiseDataMemberChanged("C21");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C22 {
            get {
                return this._c22;
            }
            set {
                if ((this._c22 != value)) {
                    this.RaiseDataMemberChanging("C22");
                    this.ValidateProperty("C22", value);
                    this._c22 = value;
                    this.RaiseDataMemberChanged("C22");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C23 {
            get {
                return this._c23;
            }
            set {
                if ((this._c23 != value)) {
                    this.RaiseDataMemberChanging("C23");
                    this.ValidateProperty("C23", value);
                    this._c23 = value;
                    this.RaiseDataMemberChanged("C23");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C24 {
            get {
                return this._c24;
            }
            set {
                if ((this._c24 != value)) {
                    this.RaiseDataMemberChanging("C24");
                    this.ValidateProperty("C24", value);
                    this._c24 = value;
                    this.RaiseDataMemberChanged("C24");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C25 {
            get {
                return this._c25;
            }
            set {
                if ((this._c25 != value)) {
                    this.RaiseDataMemberChanging("C25");
                    this.ValidateProperty("C25", value);
                    this._c25 = value;
                    this.RaiseDataMemberChanged("C25");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C26 {
            get {
                return this._c26;
            }
            set {
                if ((this._c26 != value)) {
                    this.RaiseDataMemberChanging("C26");
                    this.ValidateProperty("C26", value);
                    this._c26 = value;
                    this.RaiseDataMemberChanged("C26");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C27 {
            get {
                return this._c27;
            }
            set {
                if ((this._c27 != value)) {
                    this.RaiseDataMemberChanging("C27");
                    this.ValidateProperty("C27", value);
                    this._c27 = value;
                    this.RaiseDataMemberChanged("C27");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C28 {
            get {
                return this._c28;
            }
            set {
                // C28 closes the C run, the counterpart of B28 and DT28.
                if ((this._c28 != value)) {
                    this.RaiseDataMemberChanging("C28");
                    this.ValidateProperty("C28", value);
                    this._c28 = value;
                    this.RaiseDataMemberChanged("C28");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C3 {
            get {
                return this._c3;
            }
            set {
                if ((this._c3 != value)) {
                    this.RaiseDataMemberChanging("C3");
                    this.ValidateProperty("C3", value);
                    this._c3 = value;
                    this.RaiseDataMemberChanged("C3");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C4 {
            get {
                return this._c4;
            }
            set {
                if ((this._c4 != value)) {
                    this.RaiseDataMemberChanging("C4");
                    this.ValidateProperty("C4", value);
                    this._c4 = value;
                    this.RaiseDataMemberChanged("C4");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C5 {
            get {
                return this._c5;
            }
            set {
                if ((this._c5 != value)) {
                    this.RaiseDataMemberChanging("C5");
                    this.ValidateProperty("C5", value);
                    this._c5 = value;
                    this.RaiseDataMemberChanged("C5");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C6 {
            get {
                return this._c6;
            }
            set {
                if ((this._c6 != value)) {
                    this.RaiseDataMemberChanging("C6");
                    this.ValidateProperty("C6", value);
                    this._c6 = value;
                    this.RaiseDataMemberChanged("C6");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C7 {
            get {
                return this._c7;
            }
            set {
                if ((this._c7 != value)) {
                    this.RaiseDataMemberChanging("C7");
                    this.ValidateProperty("C7", value);
                    this._c7 = value;
                    this.RaiseDataMemberChanged("C7");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C8 {
            get {
                return this._c8;
            }
            set {
                if ((this._c8 != value)) {
                    this.RaiseDataMemberChanging("C8");
                    this.ValidateProperty("C8", value);
                    this._c8 = value;
                    this.RaiseDataMemberChanged("C8");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> C9 {
            get {
                return this._c9;
            }
            set {
                if ((this._c9 != value)) {
                    this.RaiseDataMemberChanging("C9");
                    this.ValidateProperty("C9", value);
                    this._c9 = value;
                    this.RaiseDataMemberChanged("C9");
                }
            }
        }

        /// <summary>
        /// Collapsed has DataMember and RoundtripOriginal but no ConcurrencyCheck. Its original
        /// value travels back with an update but is not part of the concurrency comparison, and
        /// DayTypeColor is the only other property without that attribute.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool Collapsed {
            get {
                return this._collapsed;
            }
            set {
                // Setting true over true, or false over false, raises nothing and leaves the
                // entity unmodified.
                if ((this._collapsed != value)) {
                    this.RaiseDataMemberChanging("Collapsed");
                    this.ValidateProperty("Collapsed", value);
                    this._collapsed = value;
                    this.RaiseDataMemberChanged("Collapsed");
                }
            }
        }

        /// <summary>
        /// CTotal is stored independently of C1 to C28, just as BTotal is of the B run.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> CTotal {
            get {
                return this._cTotal;
            }
            set {
                if ((this._cTotal != value)) {
                    this.RaiseDataMemberChanging("CTotal");
                    this.ValidateProperty("CTotal", value);
                    this._cTotal = value;
                    this.RaiseDataMemberChanged("CTotal");
                }
            }
        }

        /// <summary>
        /// No association to a customer entity is declared here. CustName and CustTypeID are not
        /// refreshed when CustId changes, so assigning a new CustId leaves the old name in place
        /// until it is set too.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }

        /// <summary>
        /// StringLength(250) caps CustName at 250 characters, and ValidateProperty checks it on
        /// assignment: a 251-character name is reported invalid while 250 passes.
        /// StringLengthAttribute treats null as valid, so clearing the name is allowed.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // String != compares contents ordinally. Changing "smith" to "Smith" counts as a
                // change, and so does going from null to any string.
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CustTypeID {
            get {
                return this._custTypeID;
            }
            set {
                if ((this._custTypeID != value)) {
                    this.RaiseDataMemberChanging("CustTypeID");
                    this.ValidateProperty("CustTypeID", value);
                    this._custTypeID = value;
                    this.RaiseDataMemberChanged("CustTypeID");
                }
            }
        }

        /// <summary>
        /// DataMember and RoundtripOriginal without ConcurrencyCheck. DataContractSerializer writes
        /// a Dictionary&lt;int, uint&gt; as a sequence of key/value pairs, so the whole map travels
        /// with the entity, and its original does too.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Dictionary<int, uint> DayTypeColor {
            get {
                return this._dayTypeColor;
            }
            set {
                // For a Dictionary, != compares references. Adding or changing an entry inside the
                // current instance never reaches this setter, so nothing is raised and the entity
                // is not marked modified. Only assigning a different dictionary object, even one
                // with equal contents, runs the sequence.
                if ((this._dayTypeColor != value)) {
                    this.RaiseDataMemberChanging("DayTypeColor");
                    this.ValidateProperty("DayTypeColor", value);
                    this._dayTypeColor = value;
                    this.RaiseDataMemberChanged("DayTypeColor");
                }
            }
        }

        /// <summary>
        /// DT1 opens the DT run: 28 nullable bytes with the same three attributes as the B and C
        /// runs.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT1 {
            get {
                return this._dT1;
            }
            set {
                // Lifted byte comparison: null to 0 is a change and 0 to 0 is not. A constant -1
                // cannot be assigned without a cast, because byte has no negative values.
                if ((this._dT1 != value)) {
                    this.RaiseDataMemberChanging("DT1");
                    this.ValidateProperty("DT1", value);
                    this._dT1 = value;
                    this.RaiseDataMemberChanged("DT1");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT10 {
            get {
                return this._dT10;
            }
            set {
                // DT10 follows DT1 in declaration order, the same ordinal pattern as B10 and C10.
                if ((this._dT10 != value)) {
                    this.RaiseDataMemberChanging("DT10");
                    this.ValidateProperty("DT10", value);
                    this._dT10 = value;
                    this.RaiseDataMemberChanged("DT10");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT11 {
            get {
                return this._dT11;
            }
            set {
                if ((this._dT11 != value)) {
                    this.RaiseDataMemberChanging("DT11");
                    this.ValidateProperty("DT11", value);
                    this._dT11 = value;
                    this.RaiseDataMemberChanged("DT11");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT12 {
            get {
                return this._dT12;
            }
            set {
                if ((this._dT12 != value)) {
                    this.RaiseDataMemberChanging("DT12");
                    this.ValidateProperty("DT12", value);
                    this._dT12 = value;
                    this.RaiseDataMemberChanged("DT12");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT13 {
            get {
                return this._dT13;
            }
            set {
                if ((this._dT13 != value)) {
                    this.RaiseDataMemberChanging("DT13");
                    this.ValidateProperty("DT13", value);
                    this._dT13 = value;
                    this.RaiseDataMemberChanged("DT13");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT14 {
            get {
                return this._dT14;
            }
            set {
                if ((this._dT14 != value)) {
                    this.RaiseDataMemberChanging("DT14");
                    this.ValidateProperty("DT14", value);
                    this._dT14 = value;
                    this.RaiseDataMemberChanged("DT14");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT15 {
            get {
                return this._dT15;
            }
            set {
                if ((this._dT15 != value)) {
                    this.RaiseDataMemberChanging("DT15");
                    this.ValidateProperty("DT15", value);
                    this._dT15 = value;
                    this.RaiseDataMemberChanged("DT15");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT16 {
            get {
                return this._dT16;
            }
            set {
                if ((this._dT16 != value)) {
                    this.RaiseDataMemberChanging("DT16");
                    this.ValidateProperty("DT16", value);
                    this._dT16 = value;
                    this.RaiseDataMemberChanged("DT16");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT17 {
            get {
                return this._dT17;
            }
            set {
                if ((this._dT17 != value)) {
                    this.RaiseDataMemberChanging("DT17");
                    this.ValidateProperty("DT17", value);
                    this._dT17 = value;
                    this.RaiseDataMemberChanged("DT17");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT18 {
            get {
                return this._dT18;
            }
            set {
                if ((this._dT18 != value)) {
                    this.RaiseDataMemberChanging("DT18");
                    // A constant in range converts implicitly, so DT18 = 200 compiles, while DT18
                    // = 300 is a compile-time error rather than a runtime failure.
                    this.ValidateProperty("DT18", value);
                    this._dT18 = value;
                    this.RaiseDataMemberChanged("DT18");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT19 {
            get {
                return this._dT19;
            }
            set {
                if ((this._dT19 != value)) {
                    this.RaiseDataMemberChanging("DT19");
                    this.ValidateProperty("DT19", value);
                    this._dT19 = value;
                    this.RaiseDataMemberChanged("DT19");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT2 {
            get {
                return this._dT2;
            }
            set {
                if ((this._dT2 != value)) {
                    this.RaiseDataMemberChanging("DT2");
                    this.ValidateProperty("DT2", value);
                    this._dT2 = value;
                    this.RaiseDataMemberChanged("DT2");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT20 {
            get {
                return this._dT20;
            }
            set {
                if ((this._dT20 != value)) {
                    this.RaiseDataMemberChanging("DT20");
                    this.ValidateProperty("DT20", value);
                    this._dT20 = value;
                    this.RaiseDataMemberChanged("DT20");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT21 {
            get {
                return this._dT21;
            }
            set {
                if ((this._dT21 != value)) {
                    this.RaiseDataMemberChanging("DT21");
                    this.ValidateProperty("DT21", value);
                    this._dT21 = value;
                    this.RaiseDataMemberChanged("DT21");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT22 {
            get {
                return this._dT22;
            }
            set {
                if ((this._dT22 != value)) {
                    this.RaiseDataMemberChanging("DT22");
                    this.ValidateProperty("DT22", value);
                    this._dT22 = value;
                    this.RaiseDataMemberChanged("DT22");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT23 {
            get {
                return this._dT23;
            }
            set {
                if ((this._dT23 != value)) {
                    this.RaiseDataMemberChanging("DT23");
                    this.ValidateProperty("DT23", value);
                    this._dT23 = value;
                    this.RaiseDataMemberChanged("DT23");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT24 {
            get {
                return this._dT24;
            }
            set {
                if ((this._dT24 != value)) {
                    this.RaiseDataMemberChanging("DT24");
                    this.ValidateProperty("DT24", value);
                    this._dT24 = value;
                    this.RaiseDataMemberChanged("DT24");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT25 {
            get {
                return this._dT25;
            }
            set {
                if ((this._dT25 != value)) {
                    this.RaiseDataMemberChanging("DT25");
                    this.ValidateProperty("DT25", value);
                    this._dT25 = value;
                    this.RaiseDataMemberChanged("DT25");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT26 {
            get {
                return this._dT26;
            }
            set {
                if ((this._dT26 != value)) {
                    // Arithmetic mixing DT26 with a B or C value promotes the byte to decimal; the
                    // stored byte itself is not changed.
                    this.RaiseDataMemberChanging("DT26");
                    this.ValidateProperty("DT26", value);
                    this._dT26 = value;
                    this.RaiseDataMemberChanged("DT26");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT27 {
            get {
                return this._dT27;
            }
            set {
                if ((this._dT27 != value)) {
                    this.RaiseDataMemberChanging("DT27");
                    this.ValidateProperty("DT27", value);
                    this._dT27 = value;
                    this.RaiseDataMemberChanged("DT27");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT28 {
            get {
                return this._dT28;
            }
            set {
                if ((this._dT28 != value)) {
                    this.RaiseDataMemberChanging("DT28");
                    // DT28 closes the DT run, so all three numbered runs have exactly 28 members.
                    this.ValidateProperty("DT28", value);
                    this._dT28 = value;
                    this.RaiseDataMemberChanged("DT28");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT3 {
            get {
                return this._dT3;
            }
            set {
                if ((this._dT3 != value)) {
                    this.RaiseDataMemberChanging("DT3");
                    this.ValidateProperty("DT3", value);
                    this._dT3 = value;
                    this.RaiseDataMemberChanged("DT3");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT4 {
            get {
                return this._dT4;
            }
            set {
                if ((this._dT4 != value)) {
                    this.RaiseDataMemberChanging("DT4");
                    this.ValidateProperty("DT4", value);
                    this._dT4 = value;
                    this.RaiseDataMemberChanged("DT4");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT5 {
            get {
                return this._dT5;
            }
            set {
                if ((this._dT5 != value)) {
                    this.RaiseDataMemberChanging("DT5");
                    this.ValidateProperty("DT5", value);
                    this._dT5 = value;
                    this.RaiseDataMemberChanged("DT5");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT6 {
            get {
                return this._dT6;
            }
            set {
                if ((this._dT6 != value)) {
                    this.RaiseDataMemberChanging("DT6");
                    this.ValidateProperty("DT6", value);
                    this._dT6 = value;
                    this.RaiseDataMemberChanged("DT6");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT7 {
            get {
                return this._dT7;
            }
            set {
                if ((this._dT7 != value)) {
                    this.RaiseDataMemberChanging("DT7");
                    this.ValidateProperty("DT7", value);
                    this._dT7 = value;
                    this.RaiseDataMemberChanged("DT7");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT8 {
            get {
                return this._dT8;
            }
            set {
                if ((this._dT8 != value)) {
                    this.RaiseDataMemberChanging("DT8");
                    this.ValidateProperty("DT8", value);
                    this._dT8 = value;
                    this.RaiseDataMemberChanged("DT8");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> DT9 {
            get {
                return this._dT9;
            }
            set {
                if ((this._dT9 != value)) {
                    this.RaiseDataMemberChanging("DT9");
                    this.ValidateProperty("DT9", value);
                    this._dT9 = value;
                    this.RaiseDataMemberChanged("DT9");
                }
            }
        }

        /// <summary>
        /// FirstDate is independent of the task dates. Changing it alters no other member and
        /// raises notices only under its own name.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> FirstDate {
            get {
                return this._firstDate;
            }
            set {
                // Two FirstDate values with equal ticks but different Kind compare equal, so such
                // an assignment is ignored.
                if ((this._firstDate != value)) {
                    this.RaiseDataMemberChanging("FirstDate");
                    this.ValidateProperty("FirstDate", value);
                    this._firstDate = value;
                    this.RaiseDataMemberChanged("FirstDate");
                }
            }
        }

        /// <summary>
        /// StringLength(128) caps IconName at 128 characters; 129 fails validation and null passes.
        /// The text is stored without being checked against any icon set here.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        public string IconName {
            get {
                return this._iconName;
            }
            set {
                if ((this._iconName != value)) {
                    this.RaiseDataMemberChanging("IconName");
                    this.ValidateProperty("IconName", value);
                    this._iconName = value;
                    this.RaiseDataMemberChanged("IconName");
                }
            }
        }

        /// <summary>
        /// A nullable int rather than a bool, so null, 0, 1 and any other int all pass validation
        /// and are stored as given.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> IsMilestone {
            get {
                return this._isMilestone;
            }
            set {
                if ((this._isMilestone != value)) {
                    this.RaiseDataMemberChanging("IsMilestone");
                    this.ValidateProperty("IsMilestone", value);
                    this._isMilestone = value;
                    this.RaiseDataMemberChanged("IsMilestone");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    // JobId is nullable, so a row can exist without a job. JobText and JobStatusId
                    // are not cleared or refreshed when it changes.
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> JobStatusId {
            get {
                return this._jobStatusId;
            }
            set {
                if ((this._jobStatusId != value)) {
                    this.RaiseDataMemberChanging("JobStatusId");
                    this.ValidateProperty("JobStatusId", value);
                    this._jobStatusId = value;
                    this.RaiseDataMemberChanged("JobStatusId");
                }
            }
        }

        /// <summary>
        /// JobText has no StringLength, unlike CustName and ResourceName, so no length rule applies
        /// when it is validated.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string JobText {
            get {
                return this._jobText;
            }
            set {
                if ((this._jobText != value)) {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }

        /// <summary>
        /// A non-nullable int with ConcurrencyCheck. The setter cannot clear it, and a new entity
        /// sends 0 unless it is assigned.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int LoginSessionId {
            get {
                return this._loginSessionId;
            }
            set {
                if ((this._loginSessionId != value)) {
                    this.RaiseDataMemberChanging("LoginSessionId");
                    this.ValidateProperty("LoginSessionId", value);
                    this._loginSessionId = value;
                    this.RaiseDataMemberChanged("LoginSessionId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PhaseName {
            get {
                return this._phaseName;
            }
            set {
                if ((this._phaseName != value)) {
                    // PhaseName, RowText, TaskResources and TaskText carry no length limit. Only
                    // the comparison and the notifications apply to them.
                    this.RaiseDataMemberChanging("PhaseName");
                    this.ValidateProperty("PhaseName", value);
                    this._phaseName = value;
                    this.RaiseDataMemberChanged("PhaseName");
                }
            }
        }

        /// <summary>
        /// Key makes RecordId the entity key. Editable(false, AllowInitialValue=true) marks it as
        /// not editable beyond its initial value. The DatabaseGenerated Identity attribute declares
        /// the value as database-generated, so a new entity holds 0 until a value comes back from
        /// the server.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                // This setter differs from all the others. It makes no RaiseDataMemberChanging or
                // RaiseDataMemberChanged call, only RaisePropertyChanged after the store, so bound
                // controls learn of the new key but the change-tracking calls the other setters
                // make are not made.
                if ((this._recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }

        /// <summary>
        /// ResourceId is a non-nullable int, while TaskResId is nullable. The two are separate
        /// fields, and neither setter touches the other.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// StringLength(250) caps ResourceName the same way as CustName: 251 characters fail, and
        /// null passes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                if ((this._resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }

        /// <summary>
        /// StringLength(20) caps RowColorRGB, so a 21-character value fails validation. The text is
        /// stored without being parsed as a colour.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(20)]
        public string RowColorRGB {
            get {
                return this._rowColorRGB;
            }
            set {
                if ((this._rowColorRGB != value)) {
                    this.RaiseDataMemberChanging("RowColorRGB");
                    this.ValidateProperty("RowColorRGB", value);
                    this._rowColorRGB = value;
                    this.RaiseDataMemberChanged("RowColorRGB");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RowText {
            get {
                return this._rowText;
            }
            set {
                if ((this._rowText != value)) {
                    this.RaiseDataMemberChanging("RowText");
                    this.ValidateProperty("RowText", value);
                    this._rowText = value;
                    this.RaiseDataMemberChanged("RowText");
                }
            }
        }

        /// <summary>
        /// A non-nullable int with no enumeration or range limiting it, so any int, 0 included, is
        /// stored.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RowType {
            get {
                return this._rowType;
            }
            set {
                if ((this._rowType != value)) {
                    this.RaiseDataMemberChanging("RowType");
                    this.ValidateProperty("RowType", value);
                    this._rowType = value;
                    this.RaiseDataMemberChanged("RowType");
                }
            }
        }

        /// <summary>
        /// SortNum is nullable and plays no part in GetIdentity. Two rows may share a SortNum, or
        /// both leave it null, and nothing here reorders rows when it changes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> SortNum {
            get {
                return this._sortNum;
            }
            set {
                if ((this._sortNum != value)) {
                    this.RaiseDataMemberChanging("SortNum");
                    this.ValidateProperty("SortNum", value);
                    this._sortNum = value;
                    this.RaiseDataMemberChanged("SortNum");
                }
            }
        }

        /// <summary>
        /// StringLength(9) caps TaskColorRGB at nine characters, a tighter limit than RowColorRGB's
        /// 20: ten characters fail, and nine or null pass.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(9)]
        public string TaskColorRGB {
            get {
                return this._taskColorRGB;
            }
            set {
                if ((this._taskColorRGB != value)) {
                    this.RaiseDataMemberChanging("TaskColorRGB");
                    this.ValidateProperty("TaskColorRGB", value);
                    this._taskColorRGB = value;
                    this.RaiseDataMemberChanged("TaskColorRGB");
                }
            }
        }

        /// <summary>
        /// Nothing orders TaskEndDate after TaskStartDate. An end earlier than the start passes
        /// validation and is stored.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> TaskEndDate {
            get {
                return this._taskEndDate;
            }
            set {
                if ((this._taskEndDate != value)) {
                    this.RaiseDataMemberChanging("TaskEndDate");
                    this.ValidateProperty("TaskEndDate", value);
                    this._taskEndDate = value;
                    this.RaiseDataMemberChanged("TaskEndDate");
                }
            }
        }

        /// <summary>
        /// TaskId is nullable and is not the key. Several rows can carry the same TaskId, because
        /// identity comes from RecordId alone.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TaskNum {
            get {
                return this._taskNum;
            }
            set {
                if ((this._taskNum != value)) {
                    // TaskNum is independent of TaskId; changing one never updates the other.
                    this.RaiseDataMemberChanging("TaskNum");
                    this.ValidateProperty("TaskNum", value);
                    this._taskNum = value;
                    this.RaiseDataMemberChanged("TaskNum");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TaskPriority {
            get {
                return this._taskPriority;
            }
            set {
                if ((this._taskPriority != value)) {
                    // No ordering or range applies, so -1, 0 and 1000 all pass and are stored as
                    // given.
                    this.RaiseDataMemberChanging("TaskPriority");
                    this.ValidateProperty("TaskPriority", value);
                    this._taskPriority = value;
                    this.RaiseDataMemberChanged("TaskPriority");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TaskResId {
            get {
                return this._taskResId;
            }
            set {
                if ((this._taskResId != value)) {
                    this.RaiseDataMemberChanging("TaskResId");
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaiseDataMemberChanged("TaskResId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string TaskResources {
            get {
                return this._taskResources;
            }
            set {
                if ((this._taskResources != value)) {
                    // TaskResources is free text with no link to ResourceId or TaskResId, and
                    // those are not updated when it changes.
                    this.RaiseDataMemberChanging("TaskResources");
                    this.ValidateProperty("TaskResources", value);
                    this._taskResources = value;
                    this.RaiseDataMemberChanged("TaskResources");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> TaskStartDate {
            get {
                return this._taskStartDate;
            }
            set {
                // The same tick-based comparison as the other dates applies. Moving the start by
                // one tick counts as a change, while a Kind-only change does not.
                if ((this._taskStartDate != value)) {
                    this.RaiseDataMemberChanging("TaskStartDate");
                    this.ValidateProperty("TaskStartDate", value);
                    this._taskStartDate = value;
                    this.RaiseDataMemberChanged("TaskStartDate");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string TaskText {
            get {
                return this._taskText;
            }
            set {
                if ((this._taskText != value)) {
                    this.RaiseDataMemberChanging("TaskText");
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                }
            }
        }

        /// <summary>
        /// TaskTotal, like BTotal and CTotal, is not derived from other members here; it changes
        /// only when assigned.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> TaskTotal {
            get {
                return this._taskTotal;
            }
            set {
                if ((this._taskTotal != value)) {
                    this.RaiseDataMemberChanging("TaskTotal");
                    this.ValidateProperty("TaskTotal", value);
                    this._taskTotal = value;
                    this.RaiseDataMemberChanged("TaskTotal");
                }
            }
        }

        /// <summary>
        /// Gives the entity set the value it uses to tell instances apart: the boxed RecordId. A
        /// row loaded with RecordId 42 has identity 42, and a later row with 42 is matched to the
        /// instance already held for that identity. New rows that still hold 0 all report 0.
        /// </summary>
        public override object GetIdentity() {
            // Reads the field rather than the property. Both give the same value, because the
            // getter returns the field unchanged.
            return this._recordId;
        }
    }
}
