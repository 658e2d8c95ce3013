/*
 * Holds one row of scheduling data on the client as a change-tracked entity: an int key, a
 * resource name, two planned dates, four nullable decimal values, and twenty-eight D and
 * twenty-eight RGB values. Every setter except the one for ResourceId follows the same path: an
 * equality guard, a partial Changing hook, RaiseDataMemberChanging, ValidateProperty, the field
 * write, RaiseDataMemberChanged and a partial Changed hook. State lives only in private backing
 * fields. The Entity base learns of changes through the Raise calls and learns the entity's
 * identity through GetIdentity, which returns ResourceId. Every property carries DataMember,
 * RoundtripOriginal and ConcurrencyCheck, so each is serialized, sent back with its original value
 * and included in optimistic concurrency checks.
 */
namespace WorkBook.Server.Services.SchedulingBook {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'ScheduleJobList4WeekTaskDetail' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBoo" +
        "k")]
    public sealed partial class ScheduleJobList4WeekTaskDetail : Entity {

        /// <summary>
        /// Backs AllocatedHours. Like every nullable field here, it starts as null, so a new
        /// instance reports no value until the property is assigned.
        /// </summary>
        private decimal? _allocatedHours;

        /// <summary>
        /// First of the D backing fields, D1 to D28, all nullable decimals. Each is touched only by
        /// its own property, and no member of this class reads them as a group or adds them up.
        /// </summary>
        private decimal? _d1;

        /// <summary>
        /// The D fields are declared in text-sorted order, not numeric order: _d10 to _d19 sit
        /// between _d1 and _d2, and _d20 to _d28 follow _d2. Counting down the list as if it were
        /// numeric finds the wrong field.
        /// </summary>
        private decimal? _d10;

        private decimal? _d11;

        private decimal? _d12;

        private decimal? _d13;

        private decimal? _d14;

        private decimal? _d15;

        private decimal? _d16;

        private decimal? _d17;

        private decimal? _d18;

        private decimal? _d19;

        private decimal? _d2;

        private decimal? _d20;

        private decimal? _d21;

        private decimal? _d22;

        private decimal? _d23;

        private decimal? _d24;

        private decimal? _d25;

        private decimal? _d26;

        private decimal? _d27;

        /// <summary>
        /// Highest-numbered D field. The D series stops at 28, the same count as the RGB series,
        /// and both series use the same text-sorted layout.
        /// </summary>
        private decimal? _d28;

        private decimal? _d3;

        private decimal? _d4;

        private decimal? _d5;

        private decimal? _d6;

        private decimal? _d7;

        private decimal? _d8;

        private decimal? _d9;

        /// <summary>
        /// Backs FreeCapacityTaskPeriod. No setter or method in this class derives it from the D
        /// values or any other field, so it holds whatever was last assigned.
        /// </summary>
        private decimal? _freeCapacityTaskPeriod;

        /// <summary>
        /// Backs HoursLeft. Like FreeCapacityTaskPeriod, it is stored as given, with no link to
        /// AllocatedHours or TimeEntryHours kept by this class.
        /// </summary>
        private decimal? _hoursLeft;

        /// <summary>
        /// Backs PlanEnd as a nullable DateTime. Null means no value has been assigned, which is
        /// distinct from DateTime.MinValue.
        /// </summary>
        private DateTime? _planEnd;

        /// <summary>
        /// Backs PlanStart. It is stored independently of _planEnd, and this class keeps no
        /// ordering between the two.
        /// </summary>
        private DateTime? _planStart;

        /// <summary>
        /// Backs the key property ResourceId. As a non-nullable int it starts at 0, so an instance
        /// built with the constructor has identity 0 until ResourceId is assigned.
        /// </summary>
        private int _resourceId;

        /// <summary>
        /// Backs ResourceName. The 250-character limit is checked only when a value passes through
        /// the property setter, not on a direct write to this field.
        /// </summary>
        private string _resourceName;

        /// <summary>
        /// First of the RGB string fields, RGB1 to RGB28. Each is limited to 15 characters by the
        /// StringLength attribute on its property, not on the field.
        /// </summary>
        private string _rGB1;

        /// <summary>
        /// Like the D fields, the RGB fields are in text-sorted order, so _rGB10 to _rGB19 come
        /// before _rGB2.
        /// </summary>
        private string _rGB10;

        private string _rGB11;

        private string _rGB12;

        private string _rGB13;

        private string _rGB14;

        private string _rGB15;

        private string _rGB16;

        private string _rGB17;

        private string _rGB18;

        private string _rGB19;

        private string _rGB2;

        private string _rGB20;

        private string _rGB21;

        private string _rGB22;

        private string _rGB23;

        private string _rGB24;

        private string _rGB25;

        private string _rGB26;

        private string _rGB27;

        private string _rGB28;

        private string _rGB3;

        private string _rGB4;

        private string _rGB5;

        private string _rGB6;

        private string _rGB7;

        private string _rGB8;

        private string _rGB9;

        /// <summary>
        /// Backs TimeEntryHours, the last field in declaration order. Nothing in this class
        /// combines it with AllocatedHours or HoursLeft.
        /// </summary>
        private decimal? _timeEntryHours;

        #region Extensibility Method Definitions

        /// <summary>
        /// Each hook in this region is a partial method. Another part of this partial class may
        /// give it a body. If none does, every call to it does nothing and its argument is not
        /// evaluated. The hooks return void, so a body can only observe or throw.
        /// </summary>
        partial void OnLoaded();
        /// <summary>
        /// Called from the constructor. A body supplied for it runs after the fields hold their
        /// default values and before any object-initializer assignments.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Changing hooks receive the incoming value while the backing field still holds the old
        /// one, so a body can compare the two. Throwing from one stops the set before any
        /// notification or validation happens.
        /// </summary>
        partial void OnAllocatedHoursChanging(decimal? value);
        /// <summary>
        /// Changed hooks run last in a setter, after the field is written and the changed
        /// notification is raised. Reading the property inside one returns the new value.
        /// </summary>
        partial void OnAllocatedHoursChanged();
        partial void OnD1Changing(decimal? value);
        partial void OnD1Changed();
        partial void OnD10Changing(decimal? value);
        partial void OnD10Changed();
        partial void OnD11Changing(decimal? value);
        partial void OnD11Changed();
        partial void OnD12Changing(decimal? value);
        partial void OnD12Changed();
        partial void OnD13Changing(decimal? value);
        partial void OnD13Changed();
        partial void OnD14Changing(decimal? value);
        partial void OnD14Changed();
        partial void OnD15Changing(decimal? value);
        partial void OnD15Changed();
        partial void OnD16Changing(decimal? value);
        partial void OnD16Changed();
        partial void OnD17Changing(decimal? value);
        partial void OnD17Changed();
        partial void OnD18Changing(decimal? value);
        partial void OnD18Changed();
        partial void OnD19Changing(decimal? value);
        partial void OnD19Changed();
        partial void OnD2Changing(decimal? value);
        partial void OnD2Changed();
        partial void OnD20Changing(decimal? value);
        partial void OnD20Changed();
        partial void OnD21Changing(decimal? value);
        partial void OnD21Changed();
        partial void OnD22Changing(decimal? value);
        partial void OnD22Changed();
        partial void OnD23Changing(decimal? value);
        partial void OnD23Changed();
        partial void OnD24Changing(decimal? value);
        partial void OnD24Changed();
        partial void OnD25Changing(decimal? value);
        partial void OnD25Changed();
        partial void OnD26Changing(decimal? value);
        partial void OnD26Changed();
        partial void OnD27Changing(decimal? value);
        partial void OnD27Changed();
        partial void OnD28Changing(decimal? value);
        partial void OnD28Changed();
        partial void OnD3Changing(decimal? value);
        partial void OnD3Changed();
        partial void OnD4Changing(decimal? value);
        partial void OnD4Changed();
        partial void OnD5Changing(decimal? value);
        partial void OnD5Changed();
        partial void OnD6Changing(decimal? value);
        partial void OnD6Changed();
        partial void OnD7Changing(decimal? value);
        partial void OnD7Changed();
        partial void OnD8Changing(decimal? value);
        partial void OnD8Changed();
        partial void OnD9Changing(decimal? value);
        partial void OnD9Changed();
        partial void OnFreeCapacityTaskPeriodChanging(decimal? value);
        partial void OnFreeCapacityTaskPeriodChanged();
        partial void OnHoursLeftChanging(decimal? value);
        partial void OnHoursLeftChanged();
        partial void OnPlanEndChanging(DateTime? value);
        partial void OnPlanEndChanged();
        partial void OnPlanStartChanging(DateTime? value);
        partial void OnPlanStartChanged();
        /// <summary>
        /// Takes a plain int rather than a nullable one, because the key field cannot be null.
        /// </summary>
        partial void OnResourceIdChanging(int value);
        partial void OnResourceIdChanged();
        /// <summary>
        /// String hooks such as this one may receive null, since the string setters do no null
        /// check of their own.
        /// </summary>
        partial void OnResourceNameChanging(string value);
        partial void OnResourceNameChanged();
        /// <summary>
        /// The RGB hooks use the same Changing/Changed pairing for all 28 properties. Each pair is
        /// called only by its own property's setter.
        /// </summary>
        partial void OnRGB1Changing(string value);
        partial void OnRGB1Changed();
        partial void OnRGB10Changing(string value);
        partial void OnRGB10Changed();
        partial void OnRGB11Changing(string value);
        partial void OnRGB11Changed();
        partial void OnRGB12Changing(string value);
        partial void OnRGB12Changed();
        partial void OnRGB13Changing(string value);
        partial void OnRGB13Changed();
        partial void OnRGB14Changing(string value);
        partial void OnRGB14Changed();
        partial void OnRGB15Changing(string value);
        partial void OnRGB15Changed();
        partial void OnRGB16Changing(string value);
        partial void OnRGB16Changed();
        partial void OnRGB17Changing(string value);
        partial void OnRGB17Changed();
        partial void OnRGB18Changing(string value);
        partial void OnRGB18Changed();
        partial void OnRGB19Changing(string value);
        partial void OnRGB19Changed();
        partial void OnRGB2Changing(string value);
        partial void OnRGB2Changed();
        partial void OnRGB20Changing(string value);
        partial void OnRGB20Changed();
        partial void OnRGB21Changing(string value);
        partial void OnRGB21Changed();
        partial void OnRGB22Changing(string value);
        partial void OnRGB22Changed();
        partial void OnRGB23Changing(string value);
        partial void OnRGB23Changed();
        partial void OnRGB24Changing(string value);
        partial void OnRGB24Changed();
        partial void OnRGB25Changing(string value);
        partial void OnRGB25Changed();
        partial void OnRGB26Changing(string value);
        partial void OnRGB26Changed();
        partial void OnRGB27Changing(string value);
        partial void OnRGB27Changed();
        partial void OnRGB28Changing(string value);
        partial void OnRGB28Changed();
        partial void OnRGB3Changing(string value);
        partial void OnRGB3Changed();
        partial void OnRGB4Changing(string value);
        partial void OnRGB4Changed();
        partial void OnRGB5Changing(string value);
        partial void OnRGB5Changed();
        partial void OnRGB6Changing(string value);
        partial void OnRGB6Changed();
        partial void OnRGB7Changing(string value);
        partial void OnRGB7Changed();
        partial void OnRGB8Changing(string value);
        partial void OnRGB8Changed();
        partial void OnRGB9Changing(string value);
        partial void OnRGB9Changed();
        /// <summary>
        /// Last hook pair. Each property has its own pair, declared here and called from exactly
        /// two places in its setter.
        /// </summary>
        partial void OnTimeEntryHoursChanging(decimal? value);
        partial void OnTimeEntryHoursChanged();

        #endregion

        /// <summary>
        /// Takes no arguments and assigns no fields, so when construction finishes every field
        /// keeps its default: null for the nullable and string fields, and 0 for _resourceId.
        /// </summary>
        public ScheduleJobList4WeekTaskDetail() {
            // The only work done at construction. Without a body for the hook, a new instance is
            // just a set of default fields.
            this.OnCreated();
        }

        /// <summary>
        /// Serialized, round-tripped with its original value and concurrency-checked. It declares
        /// no validation attribute, so nothing on the property itself restricts its range or
        /// requires a value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? AllocatedHours {
            // Returns the backing field directly. Reading never raises notifications or runs
            // hooks.
            get {
                return this._allocatedHours;
            }
            // Assigning the current value again raises nothing, so code that needs a notification
            // cannot force one by reassigning the same value.
            set {
                // Lifted decimal? comparison. Null against null is equal and skips the body. Null
                // against 0 is unequal and proceeds. 5 against 5.00 is equal because decimal
                // equality ignores trailing zeros, so a stored 5 keeps its original scale.
                if ((this._allocatedHours != value)) {
                    // Called with the new value before anything else, so a throwing hook leaves
                    // the field, the notifications and the validation untouched.
                    this.OnAllocatedHoursChanging(value);
                    // Tells the Entity base that a data member is about to change while the old
                    // value is still in the field. Anything the base does at this point sees the
                    // old value.
                    this.RaiseDataMemberChanging("AllocatedHours");
                    // Checks the incoming value before it is stored. If this throws, the write,
                    // the changed notification and the Changed hook are all skipped, but the
                    // changing notification above has already been raised.
                    this.ValidateProperty("AllocatedHours", value);
                    // The only write to _allocatedHours in this class, reached only after the
                    // guard and validation have passed.
                    this._allocatedHours = value;
                    // Raised after the write, so listeners that read AllocatedHours get the new
                    // value.
                    this.RaiseDataMemberChanged("AllocatedHours");
                    // Runs after the notification, so a hook body sees the same state that
                    // listeners already saw.
                    this.OnAllocatedHoursChanged();
                }
            }
        }

        /// <summary>
        /// First of 28 decimal properties that differ only in name and field. Each has the same
        /// attributes as AllocatedHours and no validation attribute of its own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D1 {
            get {
                return this._d1;
            }
            set {
                // Example: with D1 holding 8, assigning 8.0 is equal and does nothing. Assigning
                // null is unequal, so the full sequence runs and D1 ends as null with both
                // notifications raised.
                if ((this._d1 != value)) {
                    this.OnD1Changing(value);
                    // The name string must equal the property name exactly, since it is the only
                    // thing tying this notification to D1.
                    this.RaiseDataMemberChanging("D1");
                    this.ValidateProperty("D1", value);
                    this._d1 = value;
                    this.RaiseDataMemberChanged("D1");
                    this.OnD1Changed();
                }
            }
        }

        /// <summary>
        /// Declared right after D1 because the properties follow the same text-sorted order as the
        /// fields. D10 holds its own value and is not computed from D1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D10 {
            get {
                return this._d10;
            }
            set {
                // Changing 2.25 to 2.5 passes this guard. Only a numerically equal value or a
                // repeated null is dropped.
                if ((this._d10 != value)) {
                    this.OnD10Changing(value);
                    this.RaiseDataMemberChanging("D10");
                    this.ValidateProperty("D10", value);
                    this._d10 = value;
                    this.RaiseDataMemberChanged("D10");
                    this.OnD10Changed();
                }
            }
        }

        /// <summary>
        /// D11 can be reset to null at any time. The guard treats null as a distinct value, so
        /// going from 3 to null and back to 3 raises two full pairs of notifications.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D11 {
            get {
                return this._d11;
            }
            set {
                if ((this._d11 != value)) {
                    // The hook gets only the new value. To compare it with the old one, a body
                    // reads D11, which has not changed yet at this point.
                    this.OnD11Changing(value);
                    this.RaiseDataMemberChanging("D11");
                    this.ValidateProperty("D11", value);
                    this._d11 = value;
                    this.RaiseDataMemberChanged("D11");
                    // Reached only when the guard passed, so reassigning the current D11 never
                    // calls this hook.
                    this.OnD11Changed();
                }
            }
        }

        /// <summary>
        /// D12 through D19 repeat the D1 pattern. Editing one setter leaves the others as they are,
        /// so a change meant for every D property has to be made in all 28.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D12 {
            get {
                return this._d12;
            }
            set {
                if ((this._d12 != value)) {
                    this.OnD12Changing(value);
                    this.RaiseDataMemberChanging("D12");
                    this.ValidateProperty("D12", value);
                    this._d12 = value;
                    this.RaiseDataMemberChanged("D12");
                    this.OnD12Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D13 {
            get {
                return this._d13;
            }
            set {
                if ((this._d13 != value)) {
                    this.OnD13Changing(value);
                    this.RaiseDataMemberChanging("D13");
                    this.ValidateProperty("D13", value);
                    this._d13 = value;
                    this.RaiseDataMemberChanged("D13");
                    this.OnD13Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D14 {
            get {
                return this._d14;
            }
            set {
                if ((this._d14 != value)) {
                    this.OnD14Changing(value);
                    this.RaiseDataMemberChanging("D14");
                    this.ValidateProperty("D14", value);
                    this._d14 = value;
                    this.RaiseDataMemberChanged("D14");
                    this.OnD14Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D15 {
            get {
                return this._d15;
            }
            set {
                if ((this._d15 != value)) {
                    this.OnD15Changing(value);
                    this.RaiseDataMemberChanging("D15");
                    this.ValidateProperty("D15", value);
                    this._d15 = value;
                    this.RaiseDataMemberChanged("D15");
                    this.OnD15Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D16 {
            get {
                return this._d16;
            }
            set {
                if ((this._d16 != value)) {
                    this.OnD16Changing(value);
                    this.RaiseDataMemberChanging("D16");
                    this.ValidateProperty("D16", value);
                    this._d16 = value;
                    this.RaiseDataMemberChanged("D16");
                    this.OnD16Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D17 {
            get {
                return this._d17;
            }
            set {
                if ((this._d17 != value)) {
                    this.OnD17Changing(value);
                    this.RaiseDataMemberChanging("D17");
                    this.ValidateProperty("D17", value);
                    this._d17 = value;
                    this.RaiseDataMemberChanged("D17");
                    this.OnD17Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D18 {
            get {
                return this._d18;
            }
            set {
                if ((this._d18 != value)) {
                    this.OnD18Changing(value);
                    this.RaiseDataMemberChanging("D18");
                    this.ValidateProperty("D18", value);
                    this._d18 = value;
                    this.RaiseDataMemberChanged("D18");
                    this.OnD18Changed();
                }
            }
        }

        /// <summary>
        /// Followed in the file by D2, not D20, because of the text-sorted order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D19 {
            get {
                return this._d19;
            }
            set {
                if ((this._d19 != value)) {
                    this.OnD19Changing(value);
                    this.RaiseDataMemberChanging("D19");
                    this.ValidateProperty("D19", value);
                    this._d19 = value;
                    this.RaiseDataMemberChanged("D19");
                    this.OnD19Changed();
                }
            }
        }

        /// <summary>
        /// Sits after D19 in the file. The second D value is found in this block, not in the one
        /// after D1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D2 {
            get {
                return this._d2;
            }
            set {
                if ((this._d2 != value)) {
                    this.OnD2Changing(value);
                    this.RaiseDataMemberChanging("D2");
                    this.ValidateProperty("D2", value);
                    this._d2 = value;
                    this.RaiseDataMemberChanged("D2");
                    this.OnD2Changed();
                }
            }
        }

        /// <summary>
        /// Starts the run D20 to D28, which sits between D2 and D3 in the file.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D20 {
            get {
                return this._d20;
            }
            set {
                if ((this._d20 != value)) {
                    this.OnD20Changing(value);
                    this.RaiseDataMemberChanging("D20");
                    this.ValidateProperty("D20", value);
                    this._d20 = value;
                    this.RaiseDataMemberChanged("D20");
                    this.OnD20Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D21 {
            get {
                return this._d21;
            }
            set {
                if ((this._d21 != value)) {
                    this.OnD21Changing(value);
                    this.RaiseDataMemberChanging("D21");
                    this.ValidateProperty("D21", value);
                    this._d21 = value;
                    this.RaiseDataMemberChanged("D21");
                    this.OnD21Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D22 {
            get {
                return this._d22;
            }
            set {
                if ((this._d22 != value)) {
                    this.OnD22Changing(value);
                    this.RaiseDataMemberChanging("D22");
                    this.ValidateProperty("D22", value);
                    this._d22 = value;
                    this.RaiseDataMemberChanged("D22");
                    this.OnD22Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D23 {
            get {
                return this._d23;
            }
            set {
                if ((this._d23 != value)) {
                    this.OnD23Changing(value);
                    this.RaiseDataMemberChanging("D23");
                    this.ValidateProperty("D23", value);
                    this._d23 = value;
                    this.RaiseDataMemberChanged("D23");
                    this.OnD23Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D24 {
            get {
                return this._d24;
            }
            set {
                if ((this._d24 != value)) {
                    this.OnD24Changing(value);
                    this.RaiseDataMemberChanging("D24");
                    this.ValidateProperty("D24", value);
                    this._d24 = value;
                    this.RaiseDataMemberChanged("D24");
                    this.OnD24Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D25 {
            get {
                return this._d25;
            }
            set {
                if ((this._d25 != value)) {
                    this.OnD25Changing(value);
                    this.RaiseDataMemberChanging("D25");
                    this.ValidateProperty("D25", value);
                    this._d25 = value;
                    this.RaiseDataMemberChanged("D25");
                    this.OnD25Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D26 {
            get {
                return this._d26;
            }
            set {
                if ((this._d26 != value)) {
                    this.OnD26Changing(value);
                    this.RaiseDataMemberChanging("D26");
                    this.ValidateProperty("D26", value);
                    this._d26 = value;
                    this.RaiseDataMemberChanged("D26");
                    this.OnD26Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D27 {
            get {
                return this._d27;
            }
            set {
                if ((this._d27 != value)) {
                    this.OnD27Changing(value);
                    this.RaiseDataMemberChanging("D27");
                    this.ValidateProperty("D27", value);
                    this._d27 = value;
                    this.RaiseDataMemberChanged("D27");
                    this.OnD27Changed();
                }
            }
        }

        /// <summary>
        /// Last D property numerically but not in the file. D3 through D9 follow it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D28 {
            get {
                return this._d28;
            }
            set {
                if ((this._d28 != value)) {
                    this.OnD28Changing(value);
                    this.RaiseDataMemberChanging("D28");
                    this.ValidateProperty("D28", value);
                    this._d28 = value;
                    this.RaiseDataMemberChanged("D28");
                    this.OnD28Changed();
                }
            }
        }

        /// <summary>
        /// D3 through D9 close the D series in the file, each with the same guard, hooks and
        /// notifications as D1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D3 {
            get {
                return this._d3;
            }
            set {
                if ((this._d3 != value)) {
                    this.OnD3Changing(value);
                    this.RaiseDataMemberChanging("D3");
                    this.ValidateProperty("D3", value);
                    this._d3 = value;
                    this.RaiseDataMemberChanged("D3");
                    this.OnD3Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D4 {
            get {
                return this._d4;
            }
            set {
                if ((this._d4 != value)) {
                    this.OnD4Changing(value);
                    this.RaiseDataMemberChanging("D4");
                    this.ValidateProperty("D4", value);
                    this._d4 = value;
                    this.RaiseDataMemberChanged("D4");
                    this.OnD4Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D5 {
            get {
                return this._d5;
            }
            set {
                if ((this._d5 != value)) {
                    this.OnD5Changing(value);
                    this.RaiseDataMemberChanging("D5");
                    this.ValidateProperty("D5", value);
                    this._d5 = value;
                    this.RaiseDataMemberChanged("D5");
                    this.OnD5Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D6 {
            get {
                return this._d6;
            }
            set {
                if ((this._d6 != value)) {
                    this.OnD6Changing(value);
                    this.RaiseDataMemberChanging("D6");
                    this.ValidateProperty("D6", value);
                    this._d6 = value;
                    this.RaiseDataMemberChanged("D6");
                    this.OnD6Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D7 {
            get {
                return this._d7;
            }
            set {
                if ((this._d7 != value)) {
                    this.OnD7Changing(value);
                    this.RaiseDataMemberChanging("D7");
                    this.ValidateProperty("D7", value);
                    this._d7 = value;
                    this.RaiseDataMemberChanged("D7");
                    this.OnD7Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D8 {
            get {
                return this._d8;
            }
            set {
                if ((this._d8 != value)) {
                    this.OnD8Changing(value);
                    this.RaiseDataMemberChanging("D8");
                    this.ValidateProperty("D8", value);
                    this._d8 = value;
                    this.RaiseDataMemberChanged("D8");
                    this.OnD8Changed();
                }
            }
        }

        /// <summary>
        /// Last D property in file order. FreeCapacityTaskPeriod follows with the same decimal
        /// pattern under a different name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? D9 {
            get {
                return this._d9;
            }
            set {
                if ((this._d9 != value)) {
                    this.OnD9Changing(value);
                    this.RaiseDataMemberChanging("D9");
                    this.ValidateProperty("D9", value);
                    this._d9 = value;
                    this.RaiseDataMemberChanged("D9");
                    this.OnD9Changed();
                }
            }
        }

        /// <summary>
        /// Stored and compared like the D values. Nothing in this class sets it from other
        /// properties, so any relationship to the D values is kept only by whoever assigns it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? FreeCapacityTaskPeriod {
            get {
                return this._freeCapacityTaskPeriod;
            }
            set {
                if ((this._freeCapacityTaskPeriod != value)) {
                    this.OnFreeCapacityTaskPeriodChanging(value);
                    this.RaiseDataMemberChanging("FreeCapacityTaskPeriod");
                    this.ValidateProperty("FreeCapacityTaskPeriod", value);
                    this._freeCapacityTaskPeriod = value;
                    this.RaiseDataMemberChanged("FreeCapacityTaskPeriod");
                    this.OnFreeCapacityTaskPeriodChanged();
                }
            }
        }

        /// <summary>
        /// A plain stored decimal. Setting AllocatedHours or TimeEntryHours does not update it, and
        /// setting it does not update them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? HoursLeft {
            get {
                return this._hoursLeft;
            }
            set {
                if ((this._hoursLeft != value)) {
                    this.OnHoursLeftChanging(value);
                    this.RaiseDataMemberChanging("HoursLeft");
                    this.ValidateProperty("HoursLeft", value);
                    this._hoursLeft = value;
                    this.RaiseDataMemberChanged("HoursLeft");
                    this.OnHoursLeftChanged();
                }
            }
        }

        /// <summary>
        /// DateTime? equality compares ticks only. Two values with the same clock time but a
        /// different Kind are equal, so assigning one over the other does nothing and the stored
        /// Kind stays as it was.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public DateTime? PlanEnd {
            get {
                return this._planEnd;
            }
            set {
                // Null to any date, or any date to null, passes this guard, and so does a
                // difference of a single tick.
                if ((this._planEnd != value)) {
                    this.OnPlanEndChanging(value);
                    this.RaiseDataMemberChanging("PlanEnd");
                    // Validation sees PlanEnd alone. No attribute here relates it to PlanStart.
                    this.ValidateProperty("PlanEnd", value);
                    this._planEnd = value;
                    this.RaiseDataMemberChanged("PlanEnd");
                    this.OnPlanEndChanged();
                }
            }
        }

        /// <summary>
        /// Set independently of PlanEnd. Neither setter reads the other, so the two values are
        /// stored exactly as assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public DateTime? PlanStart {
            get {
                return this._planStart;
            }
            set {
                // Uses the same tick-based comparison as PlanEnd, so a change that alters only
                // DateTime.Kind is treated as no change.
                if ((this._planStart != value)) {
                    this.OnPlanStartChanging(value);
                    this.RaiseDataMemberChanging("PlanStart");
                    this.ValidateProperty("PlanStart", value);
                    this._planStart = value;
                    this.RaiseDataMemberChanged("PlanStart");
                    this.OnPlanStartChanged();
                }
            }
        }

        /// <summary>
        /// The entity key. Key marks it, GetIdentity returns it, and Editable(false,
        /// AllowInitialValue=true) declares it editable only for its first value. It is still
        /// serialized, round-tripped and concurrency-checked like the other properties.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int ResourceId {
            // Returns the int directly. An instance that was never assigned returns 0.
            get {
                return this._resourceId;
            }
            // This setter differs from the others: it makes no RaiseDataMemberChanging call, and
            // it announces the change with RaisePropertyChanged instead of RaiseDataMemberChanged.
            set {
                // Plain int comparison. Assigning 0 to a fresh instance equals the default and
                // does nothing.
                if ((this._resourceId != value)) {
                    this.OnResourceIdChanging(value);
                    // Runs with the Key and Editable attributes on the property. How it treats
                    // them is decided by the Entity base, not by this setter.
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    // Raises only a property-changed notification, so listeners bound to
                    // ResourceId hear of the change, but no data-member changing/changed pair
                    // surrounds the write.
                    this.RaisePropertyChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }

        /// <summary>
        /// StringLength(250) sets only a maximum. A 250-character name is accepted, a 251-character
        /// name is rejected by validation, and null is accepted because the attribute treats null
        /// as valid.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(250)]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                // String != compares contents ordinally and case-sensitively. Replacing 'abc' with
                // 'ABC' counts as a change, while an equal string held by a different instance
                // does not.
                if ((this._resourceName != value)) {
                    this.OnResourceNameChanging(value);
                    this.RaiseDataMemberChanging("ResourceName");
                    // Rejects overlong names before they reach the field. By then the changing
                    // notification has already been raised.
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                    this.OnResourceNameChanged();
                }
            }
        }

        /// <summary>
        /// Each RGB property takes a string of at most 15 characters: 15 passes validation, 16
        /// fails, and null passes. This class does not parse the content or check its format.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB1 {
            get {
                return this._rGB1;
            }
            set {
                // Ordinal comparison: values that differ only in letter case or in surrounding
                // spaces are different and run the full setter.
                if ((this._rGB1 != value)) {
                    this.OnRGB1Changing(value);
                    this.RaiseDataMemberChanging("RGB1");
                    // Checks the 15-character limit here. A failure throws before _rGB1 changes,
                    // so RGB1 keeps its previous value.
                    this.ValidateProperty("RGB1", value);
                    this._rGB1 = value;
                    this.RaiseDataMemberChanged("RGB1");
                    this.OnRGB1Changed();
                }
            }
        }

        /// <summary>
        /// Text-sorted like the D properties, so RGB10 follows RGB1. Its limit and pattern are the
        /// same.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB10 {
            get {
                return this._rGB10;
            }
            set {
                if ((this._rGB10 != value)) {
                    this.OnRGB10Changing(value);
                    this.RaiseDataMemberChanging("RGB10");
                    this.ValidateProperty("RGB10", value);
                    this._rGB10 = value;
                    this.RaiseDataMemberChanged("RGB10");
                    this.OnRGB10Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB11 {
            get {
                return this._rGB11;
            }
            set {
                if ((this._rGB11 != value)) {
                    // May receive a string longer than 15 characters, because validation runs only
                    // after this hook.
                    this.OnRGB11Changing(value);
                    this.RaiseDataMemberChanging("RGB11");
                    this.ValidateProperty("RGB11", value);
                    this._rGB11 = value;
                    // Raised only after validation has passed and the field has been written.
                    this.RaiseDataMemberChanged("RGB11");
                    this.OnRGB11Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB12 {
            get {
                return this._rGB12;
            }
            set {
                if ((this._rGB12 != value)) {
                    this.OnRGB12Changing(value);
                    this.RaiseDataMemberChanging("RGB12");
                    this.ValidateProperty("RGB12", value);
                    this._rGB12 = value;
                    this.RaiseDataMemberChanged("RGB12");
                    this.OnRGB12Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB13 {
            get {
                return this._rGB13;
            }
            set {
                if ((this._rGB13 != value)) {
                    this.OnRGB13Changing(value);
                    this.RaiseDataMemberChanging("RGB13");
                    this.ValidateProperty("RGB13", value);
                    this._rGB13 = value;
                    this.RaiseDataMemberChanged("RGB13");
                    this.OnRGB13Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB14 {
            get {
                return this._rGB14;
            }
            set {
                if ((this._rGB14 != value)) {
                    this.OnRGB14Changing(value);
                    this.RaiseDataMemberChanging("RGB14");
                    this.ValidateProperty("RGB14", value);
                    this._rGB14 = value;
                    this.RaiseDataMemberChanged("RGB14");
                    this.OnRGB14Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB15 {
            get {
                return this._rGB15;
            }
            set {
                if ((this._rGB15 != value)) {
                    this.OnRGB15Changing(value);
                    this.RaiseDataMemberChanging("RGB15");
                    this.ValidateProperty("RGB15", value);
                    this._rGB15 = value;
                    this.RaiseDataMemberChanged("RGB15");
                    this.OnRGB15Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB16 {
            get {
                return this._rGB16;
            }
            set {
                if ((this._rGB16 != value)) {
                    this.OnRGB16Changing(value);
                    this.RaiseDataMemberChanging("RGB16");
                    this.ValidateProperty("RGB16", value);
                    this._rGB16 = value;
                    this.RaiseDataMemberChanged("RGB16");
                    this.OnRGB16Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB17 {
            get {
                return this._rGB17;
            }
            set {
                if ((this._rGB17 != value)) {
                    this.OnRGB17Changing(value);
                    this.RaiseDataMemberChanging("RGB17");
                    this.ValidateProperty("RGB17", value);
                    this._rGB17 = value;
                    this.RaiseDataMemberChanged("RGB17");
                    this.OnRGB17Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB18 {
            get {
                return this._rGB18;
            }
            set {
                if ((this._rGB18 != value)) {
                    this.OnRGB18Changing(value);
                    this.RaiseDataMemberChanging("RGB18");
                    this.ValidateProperty("RGB18", value);
                    this._rGB18 = value;
                    this.RaiseDataMemberChanged("RGB18");
                    this.OnRGB18Changed();
                }
            }
        }

        /// <summary>
        /// Followed in the file by RGB2, not RGB20.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB19 {
            get {
                return this._rGB19;
            }
            set {
                if ((this._rGB19 != value)) {
                    this.OnRGB19Changing(value);
                    this.RaiseDataMemberChanging("RGB19");
                    this.ValidateProperty("RGB19", value);
                    this._rGB19 = value;
                    this.RaiseDataMemberChanged("RGB19");
                    this.OnRGB19Changed();
                }
            }
        }

        /// <summary>
        /// Second RGB value numerically, placed after RGB19 in the file.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB2 {
            get {
                return this._rGB2;
            }
            set {
                if ((this._rGB2 != value)) {
                    this.OnRGB2Changing(value);
                    this.RaiseDataMemberChanging("RGB2");
                    this.ValidateProperty("RGB2", value);
                    this._rGB2 = value;
                    this.RaiseDataMemberChanged("RGB2");
                    this.OnRGB2Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB20 {
            get {
                return this._rGB20;
            }
            set {
                if ((this._rGB20 != value)) {
                    this.OnRGB20Changing(value);
                    this.RaiseDataMemberChanging("RGB20");
                    this.ValidateProperty("RGB20", value);
                    this._rGB20 = value;
                    this.RaiseDataMemberChanged("RGB20");
                    this.OnRGB20Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB21 {
            get {
                return this._rGB21;
            }
            set {
                if ((this._rGB21 != value)) {
                    this.OnRGB21Changing(value);
                    this.RaiseDataMemberChanging("RGB21");
                    this.ValidateProperty("RGB21", value);
                    this._rGB21 = value;
                    this.RaiseDataMemberChanged("RGB21");
                    this.OnRGB21Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB22 {
            get {
                return this._rGB22;
            }
            set {
                if ((this._rGB22 != value)) {
                    this.OnRGB22Changing(value);
                    this.RaiseDataMemberChanging("RGB22");
                    this.ValidateProperty("RGB22", value);
                    this._rGB22 = value;
                    this.RaiseDataMemberChanged("RGB22");
                    this.OnRGB22Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB23 {
            get {
                return this._rGB23;
            }
            set {
                if ((this._rGB23 != value)) {
                    this.OnRGB23Changing(value);
                    this.RaiseDataMemberChanging("RGB23");
                    this.ValidateProperty("RGB23", value);
                    this._rGB23 = value;
                    this.RaiseDataMemberChanged("RGB23");
                    this.OnRGB23Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB24 {
            get {
                return this._rGB24;
            }
            set {
                if ((this._rGB24 != value)) {
                    this.OnRGB24Changing(value);
                    this.RaiseDataMemberChanging("RGB24");
                    this.ValidateProperty("RGB24", value);
                    this._rGB24 = value;
                    this.RaiseDataMemberChanged("RGB24");
                    this.OnRGB24Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB25 {
            get {
                return this._rGB25;
            }
            set {
                if ((this._rGB25 != value)) {
                    this.OnRGB25Changing(value);
                    this.RaiseDataMemberChanging("RGB25");
                    this.ValidateProperty("RGB25", value);
                    this._rGB25 = value;
                    this.RaiseDataMemberChanged("RGB25");
                    this.OnRGB25Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB26 {
            get {
                return this._rGB26;
            }
            set {
                if ((this._rGB26 != value)) {
                    this.OnRGB26Changing(value);
                    this.RaiseDataMemberChanging("RGB26");
                    this.ValidateProperty("RGB26", value);
                    this._rGB26 = value;
                    this.RaiseDataMemberChanged("RGB26");
                    this.OnRGB26Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB27 {
            get {
                return this._rGB27;
            }
            set {
                if ((this._rGB27 != value)) {
                    this.OnRGB27Changing(value);
                    this.RaiseDataMemberChanging("RGB27");
                    this.ValidateProperty("RGB27", value);
                    this._rGB27 = value;
                    this.RaiseDataMemberChanged("RGB27");
                    this.OnRGB27Changed();
                }
            }
        }

        /// <summary>
        /// Last RGB property numerically. RGB3 to RGB9 follow it in the file.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB28 {
            get {
                return this._rGB28;
            }
            set {
                if ((this._rGB28 != value)) {
                    this.OnRGB28Changing(value);
                    this.RaiseDataMemberChanging("RGB28");
                    this.ValidateProperty("RGB28", value);
                    this._rGB28 = value;
                    this.RaiseDataMemberChanged("RGB28");
                    this.OnRGB28Changed();
                }
            }
        }

        /// <summary>
        /// No member of this class pairs RGB3 with D3 or reads them together. They are independent
        /// properties that share a number.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB3 {
            get {
                return this._rGB3;
            }
            set {
                if ((this._rGB3 != value)) {
                    this.OnRGB3Changing(value);
                    this.RaiseDataMemberChanging("RGB3");
                    this.ValidateProperty("RGB3", value);
                    this._rGB3 = value;
                    this.RaiseDataMemberChanged("RGB3");
                    this.OnRGB3Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB4 {
            get {
                return this._rGB4;
            }
            set {
                if ((this._rGB4 != value)) {
                    this.OnRGB4Changing(value);
                    this.RaiseDataMemberChanging("RGB4");
                    this.ValidateProperty("RGB4", value);
                    this._rGB4 = value;
                    this.RaiseDataMemberChanged("RGB4");
                    this.OnRGB4Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB5 {
            get {
                return this._rGB5;
            }
            set {
                if ((this._rGB5 != value)) {
                    this.OnRGB5Changing(value);
                    this.RaiseDataMemberChanging("RGB5");
                    this.ValidateProperty("RGB5", value);
                    this._rGB5 = value;
                    this.RaiseDataMemberChanged("RGB5");
                    this.OnRGB5Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB6 {
            get {
                return this._rGB6;
            }
            set {
                if ((this._rGB6 != value)) {
                    this.OnRGB6Changing(value);
                    this.RaiseDataMemberChanging("RGB6");
                    this.ValidateProperty("RGB6", value);
                    this._rGB6 = value;
                    this.RaiseDataMemberChanged("RGB6");
                    this.OnRGB6Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB7 {
            get {
                return this._rGB7;
            }
            set {
                if ((this._rGB7 != value)) {
                    this.OnRGB7Changing(value);
                    this.RaiseDataMemberChanging("RGB7");
                    this.ValidateProperty("RGB7", value);
                    this._rGB7 = value;
                    this.RaiseDataMemberChanged("RGB7");
                    this.OnRGB7Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB8 {
            get {
                return this._rGB8;
            }
            set {
                if ((this._rGB8 != value)) {
                    this.OnRGB8Changing(value);
                    this.RaiseDataMemberChanging("RGB8");
                    this.ValidateProperty("RGB8", value);
                    this._rGB8 = value;
                    this.RaiseDataMemberChanged("RGB8");
                    this.OnRGB8Changed();
                }
            }
        }

        /// <summary>
        /// Last RGB property in file order. Like the other 27, it depends only on its own field,
        /// hooks and 15-character limit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(15)]
        public string RGB9 {
            get {
                return this._rGB9;
            }
            set {
                if ((this._rGB9 != value)) {
                    this.OnRGB9Changing(value);
                    this.RaiseDataMemberChanging("RGB9");
                    this.ValidateProperty("RGB9", value);
                    this._rGB9 = value;
                    this.RaiseDataMemberChanged("RGB9");
                    this.OnRGB9Changed();
                }
            }
        }

        /// <summary>
        /// Another nullable decimal stored as given. It has no validation attribute and is not
        /// computed from the D values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? TimeEntryHours {
            get {
                return this._timeEntryHours;
            }
            set {
                if ((this._timeEntryHours != value)) {
                    this.OnTimeEntryHoursChanging(value);
                    this.RaiseDataMemberChanging("TimeEntryHours");
                    this.ValidateProperty("TimeEntryHours", value);
                    this._timeEntryHours = value;
                    this.RaiseDataMemberChanged("TimeEntryHours");
                    this.OnTimeEntryHoursChanged();
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Boxes the int key, so identity is compared by value: two instances with ResourceId 7
            // return boxes that are equal under Equals, even though the instances are different
            // objects. No other field, including the D and RGB values, takes part in identity.
            return this._resourceId;
        }
    }
}
