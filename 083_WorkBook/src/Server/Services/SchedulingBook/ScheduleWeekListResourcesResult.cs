#pragma warning disable 1591

namespace WorkBook.Server.Services.SchedulingBook {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'ScheduleWeekListResourcesResult' entity class: one resource's row of the weekly scheduling list (capacity C,
    /// used U, planned P, mark M and view type VT of each of the seven days, the week's totals and the tool tips), as 095's
    /// SchedulingBookDomainService.GetScheduleWeekListResources returns it. Not in the first commit: written in the style
    /// of the generated entities beside it, from the server's result type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class ScheduleWeekListResourcesResult : Entity {
        
        /// <summary>
        /// Backing field of the key. It stays 0 until assigned, so every row whose ResourceId was
        /// never set shares identity 0 with a row that really carries resource id 0.
        /// </summary>
        private int _resourceId;
        
        /// <summary>
        /// Starts as null. The setter compares strings by value, so null and an empty string are
        /// different values, and moving between them raises notification.
        /// </summary>
        private string _resourceName;
        
        /// <summary>
        /// The first numbered group begins here: three decimal? fields, one string and one int?.
        /// The nullable types keep a missing value distinct from zero, so null and 0 are never
        /// interchangeable in this class.
        /// </summary>
        private decimal? _c1;
        
        private decimal? _u1;
        
        private decimal? _p1;
        
        /// <summary>
        /// The group's only text field. Its setter compares ordinally, so a change of letter case
        /// alone counts as a change.
        /// </summary>
        private string _m1;
        
        /// <summary>
        /// The last field of group 1, an int?. The order C, U, P, M, VT is the same in all seven
        /// groups.
        /// </summary>
        private int? _vT1;
        
        /// <summary>
        /// Groups 2 to 7 repeat group 1's types one for one. Nothing in the class ties a group to
        /// its number except the suffix in the names.
        /// </summary>
        private decimal? _c2;
        
        private decimal? _u2;
        
        private decimal? _p2;
        
        private string _m2;
        
        private int? _vT2;
        
        private decimal? _c3;
        
        private decimal? _u3;
        
        private decimal? _p3;
        
        private string _m3;
        
        private int? _vT3;
        
        private decimal? _c4;
        
        private decimal? _u4;
        
        private decimal? _p4;
        
        private string _m4;
        
        private int? _vT4;
        
        private decimal? _c5;
        
        private decimal? _u5;
        
        private decimal? _p5;
        
        private string _m5;
        
        private int? _vT5;
        
        private decimal? _c6;
        
        private decimal? _u6;
        
        private decimal? _p6;
        
        private string _m6;
        
        private int? _vT6;
        
        private decimal? _c7;
        
        private decimal? _u7;
        
        private decimal? _p7;
        
        private string _m7;
        
        private int? _vT7;
        
        /// <summary>
        /// Week-level decimals. No code here derives them from the numbered groups: if C1 to C7
        /// each hold 8, CWeek still holds whatever was last assigned, not 56.
        /// </summary>
        private decimal? _cWeek;
        
        private decimal? _uWeek;
        
        private decimal? _pWeek;
        
        /// <summary>
        /// Seven tool tip strings numbered 1 to 7. Each is set on its own, and none is built from
        /// the M or VT value of the same number.
        /// </summary>
        private string _toolTip1;
        
        private string _toolTip2;
        
        private string _toolTip3;
        
        private string _toolTip4;
        
        private string _toolTip5;
        
        private string _toolTip6;
        
        private string _toolTip7;
        
        /// <summary>
        /// A single decimal? for the whole row, not one per number. As with the group decimals,
        /// null stays distinct from 0.
        /// </summary>
        private decimal? _hoursNotAlloced;
        
        /// <summary>
        /// Two more row-level strings. Both are null until set and are compared by value in their
        /// setters.
        /// </summary>
        private string _icon;
        
        private string _scheduleToolTip;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleWeekListResourcesResult"/> class.
        /// </summary>
        public ScheduleWeekListResourcesResult() {
        }
        
        /// <summary>
        /// Key marks the entity key. Editable(false, AllowInitialValue=true) allows only the
        /// initial value and marks later edits as not allowed. RoundtripOriginal has the original
        /// value sent back with the entity when changes are submitted.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                // An equal value returns at once: assigning 42 over 42 runs no validation, leaves
                // the field untouched and raises no event.
                if ((this._resourceId != value)) {
                    // Validation sees the incoming value while the field still holds the old one.
                    // The write happens only after this call returns.
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    // The key raises only plain property change. It does not use the
                    // changing/changed pair that the other setters use for change tracking.
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }
        
        [DataMember()]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                if ((this._resourceName != value)) {
                    // Changing is raised while the field still holds the old value, and Changed
                    // after the write. Keeping this order around the assignment lets the entity
                    // see both the old and the new state.
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        [DataMember()]
        public decimal? C1 {
            get {
                return this._c1;
            }
            set {
                // Lifted decimal comparison: 1.0m over 1.00m is equal, so nothing is raised and
                // the stored 1.0 keeps its scale. Null over 0, or 0 over null, is a change and
                // runs the full sequence.
                if ((this._c1 != value)) {
                    this.RaiseDataMemberChanging("C1");
                    this.ValidateProperty("C1", value);
                    this._c1 = value;
                    this.RaiseDataMemberChanged("C1");
                }
            }
        }
        
        [DataMember()]
        public decimal? U1 {
            get {
                return this._u1;
            }
            set {
                // U1 and P1 use the same decimal? comparison as C1. Each is set on its own, and
                // none is derived from another.
                if ((this._u1 != value)) {
                    this.RaiseDataMemberChanging("U1");
                    this.ValidateProperty("U1", value);
                    this._u1 = value;
                    this.RaiseDataMemberChanged("U1");
                }
            }
        }
        
        [DataMember()]
        public decimal? P1 {
            get {
                return this._p1;
            }
            set {
                if ((this._p1 != value)) {
                    this.RaiseDataMemberChanging("P1");
                    this.ValidateProperty("P1", value);
                    this._p1 = value;
                    this.RaiseDataMemberChanged("P1");
                }
            }
        }
        
        [DataMember()]
        public string M1 {
            get {
                return this._m1;
            }
            set {
                // Ordinal comparison: "Ab" over "ab" is a change, and an empty string over null is
                // also a change. Null over null is skipped.
                if ((this._m1 != value)) {
                    this.RaiseDataMemberChanging("M1");
                    this.ValidateProperty("M1", value);
                    this._m1 = value;
                    this.RaiseDataMemberChanged("M1");
                }
            }
        }
        
        [DataMember()]
        public int? VT1 {
            get {
                return this._vT1;
            }
            set {
                // int? comparison: null over null is equal and skipped, 2 over null is a change,
                // and 2 over 2 is skipped.
                if ((this._vT1 != value)) {
                    this.RaiseDataMemberChanging("VT1");
                    this.ValidateProperty("VT1", value);
                    this._vT1 = value;
                    this.RaiseDataMemberChanged("VT1");
                }
            }
        }
        
        /// <summary>
        /// From here the day-1 setters repeat with the suffix changed. The string given to
        /// RaiseDataMemberChanging, ValidateProperty and RaiseDataMemberChanged must equal the
        /// property's own name, or notification and validation apply to the wrong member.
        /// </summary>
        [DataMember()]
        public decimal? C2 {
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
        public decimal? U2 {
            get {
                return this._u2;
            }
            set {
                if ((this._u2 != value)) {
                    this.RaiseDataMemberChanging("U2");
                    this.ValidateProperty("U2", value);
                    this._u2 = value;
                    this.RaiseDataMemberChanged("U2");
                }
            }
        }
        
        [DataMember()]
        public decimal? P2 {
            get {
                return this._p2;
            }
            set {
                if ((this._p2 != value)) {
                    this.RaiseDataMemberChanging("P2");
                    this.ValidateProperty("P2", value);
                    this._p2 = value;
                    this.RaiseDataMemberChanged("P2");
                }
            }
        }
        
        [DataMember()]
        public string M2 {
            get {
                return this._m2;
            }
            set {
                if ((this._m2 != value)) {
                    this.RaiseDataMemberChanging("M2");
                    this.ValidateProperty("M2", value);
                    this._m2 = value;
                    this.RaiseDataMemberChanged("M2");
                }
            }
        }
        
        [DataMember()]
        public int? VT2 {
            get {
                return this._vT2;
            }
            set {
                // VT2's setter names "VT2" in all three calls. Copying a setter to another number
                // means updating all three strings together.
                if ((this._vT2 != value)) {
                    this.RaiseDataMemberChanging("VT2");
                    this.ValidateProperty("VT2", value);
                    this._vT2 = value;
                    this.RaiseDataMemberChanged("VT2");
                }
            }
        }
        
        [DataMember()]
        public decimal? C3 {
            get {
                return this._c3;
            }
            set {
                // Setting C3 changes only C3: CWeek and the other numbered values are not
                // recalculated. Callers that edit a group value and need matching week values must
                // set those too.
                if ((this._c3 != value)) {
                    this.RaiseDataMemberChanging("C3");
                    this.ValidateProperty("C3", value);
                    this._c3 = value;
                    this.RaiseDataMemberChanged("C3");
                }
            }
        }
        
        [DataMember()]
        public decimal? U3 {
            get {
                return this._u3;
            }
            set {
                if ((this._u3 != value)) {
                    this.RaiseDataMemberChanging("U3");
                    this.ValidateProperty("U3", value);
                    this._u3 = value;
                    this.RaiseDataMemberChanged("U3");
                }
            }
        }
        
        [DataMember()]
        public decimal? P3 {
            get {
                return this._p3;
            }
            set {
                if ((this._p3 != value)) {
                    this.RaiseDataMemberChanging("P3");
                    this.ValidateProperty("P3", value);
                    this._p3 = value;
                    this.RaiseDataMemberChanged("P3");
                }
            }
        }
        
        [DataMember()]
        public string M3 {
            get {
                return this._m3;
            }
            set {
                if ((this._m3 != value)) {
                    this.RaiseDataMemberChanging("M3");
                    this.ValidateProperty("M3", value);
                    this._m3 = value;
                    this.RaiseDataMemberChanged("M3");
                }
            }
        }
        
        [DataMember()]
        public int? VT3 {
            get {
                return this._vT3;
            }
            set {
                if ((this._vT3 != value)) {
                    this.RaiseDataMemberChanging("VT3");
                    this.ValidateProperty("VT3", value);
                    this._vT3 = value;
                    this.RaiseDataMemberChanged("VT3");
                }
            }
        }
        
        [DataMember()]
        public decimal? C4 {
            get {
                return this._c4;
            }
            set {
                // A value equal to the current one returns before ValidateProperty. Reassigning a
                // value that is already stored therefore does not check it again.
                if ((this._c4 != value)) {
                    this.RaiseDataMemberChanging("C4");
                    this.ValidateProperty("C4", value);
                    this._c4 = value;
                    this.RaiseDataMemberChanged("C4");
                }
            }
        }
        
        [DataMember()]
        public decimal? U4 {
            get {
                return this._u4;
            }
            set {
                if ((this._u4 != value)) {
                    this.RaiseDataMemberChanging("U4");
                    this.ValidateProperty("U4", value);
                    this._u4 = value;
                    this.RaiseDataMemberChanged("U4");
                }
            }
        }
        
        [DataMember()]
        public decimal? P4 {
            get {
                return this._p4;
            }
            set {
                if ((this._p4 != value)) {
                    this.RaiseDataMemberChanging("P4");
                    this.ValidateProperty("P4", value);
                    this._p4 = value;
                    this.RaiseDataMemberChanged("P4");
                }
            }
        }
        
        [DataMember()]
        public string M4 {
            get {
                return this._m4;
            }
            set {
                if ((this._m4 != value)) {
                    this.RaiseDataMemberChanging("M4");
                    this.ValidateProperty("M4", value);
                    this._m4 = value;
                    this.RaiseDataMemberChanged("M4");
                }
            }
        }
        
        [DataMember()]
        public int? VT4 {
            get {
                return this._vT4;
            }
            set {
                if ((this._vT4 != value)) {
                    this.RaiseDataMemberChanging("VT4");
                    this.ValidateProperty("VT4", value);
                    this._vT4 = value;
                    this.RaiseDataMemberChanged("VT4");
                }
            }
        }
        
        /// <summary>
        /// DataMember puts C5 into the serialized contract under its property name. Renaming the
        /// property without giving a matching contract name changes what is read from the service's
        /// response.
        /// </summary>
        [DataMember()]
        public decimal? C5 {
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
        public decimal? U5 {
            get {
                return this._u5;
            }
            set {
                if ((this._u5 != value)) {
                    this.RaiseDataMemberChanging("U5");
                    this.ValidateProperty("U5", value);
                    this._u5 = value;
                    this.RaiseDataMemberChanged("U5");
                }
            }
        }
        
        [DataMember()]
        public decimal? P5 {
            get {
                return this._p5;
            }
            set {
                if ((this._p5 != value)) {
                    this.RaiseDataMemberChanging("P5");
                    this.ValidateProperty("P5", value);
                    this._p5 = value;
                    this.RaiseDataMemberChanged("P5");
                }
            }
        }
        
        [DataMember()]
        public string M5 {
            get {
                return this._m5;
            }
            set {
                if ((this._m5 != value)) {
                    this.RaiseDataMemberChanging("M5");
                    this.ValidateProperty("M5", value);
                    this._m5 = value;
                    this.RaiseDataMemberChanged("M5");
                }
            }
        }
        
        [DataMember()]
        public int? VT5 {
            get {
                return this._vT5;
            }
            set {
                // VT5 set to null after holding 3 raises Changing and Changed, because null and 3
                // differ under int? comparison.
                if ((this._vT5 != value)) {
                    this.RaiseDataMemberChanging("VT5");
                    this.ValidateProperty("VT5", value);
                    this._vT5 = value;
                    this.RaiseDataMemberChanged("VT5");
                }
            }
        }
        
        /// <summary>
        /// C6 to VT6 form the sixth group. Nothing checks values across a group, so, for example, a
        /// P6 larger than C6 is stored as given.
        /// </summary>
        [DataMember()]
        public decimal? C6 {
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
        public decimal? U6 {
            get {
                return this._u6;
            }
            set {
                if ((this._u6 != value)) {
                    this.RaiseDataMemberChanging("U6");
                    this.ValidateProperty("U6", value);
                    this._u6 = value;
                    this.RaiseDataMemberChanged("U6");
                }
            }
        }
        
        [DataMember()]
        public decimal? P6 {
            get {
                return this._p6;
            }
            set {
                if ((this._p6 != value)) {
                    this.RaiseDataMemberChanging("P6");
                    this.ValidateProperty("P6", value);
                    this._p6 = value;
                    this.RaiseDataMemberChanged("P6");
                }
            }
        }
        
        [DataMember()]
        public string M6 {
            get {
                return this._m6;
            }
            set {
                if ((this._m6 != value)) {
                    this.RaiseDataMemberChanging("M6");
                    this.ValidateProperty("M6", value);
                    this._m6 = value;
                    this.RaiseDataMemberChanged("M6");
                }
            }
        }
        
        [DataMember()]
        public int? VT6 {
            get {
                return this._vT6;
            }
            set {
                if ((this._vT6 != value)) {
                    this.RaiseDataMemberChanging("VT6");
                    this.ValidateProperty("VT6", value);
                    this._vT6 = value;
                    this.RaiseDataMemberChanged("VT6");
                }
            }
        }
        
        /// <summary>
        /// The seventh group is the last. The class has no indexer or array over the groups, so
        /// reading the values for a number held in a variable means choosing among these names in
        /// code.
        /// </summary>
        [DataMember()]
        public decimal? C7 {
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
        public decimal? U7 {
            get {
                return this._u7;
            }
            set {
                if ((this._u7 != value)) {
                    this.RaiseDataMemberChanging("U7");
                    this.ValidateProperty("U7", value);
                    this._u7 = value;
                    this.RaiseDataMemberChanged("U7");
                }
            }
        }
        
        [DataMember()]
        public decimal? P7 {
            get {
                return this._p7;
            }
            set {
                if ((this._p7 != value)) {
                    this.RaiseDataMemberChanging("P7");
                    this.ValidateProperty("P7", value);
                    this._p7 = value;
                    this.RaiseDataMemberChanged("P7");
                }
            }
        }
        
        [DataMember()]
        public string M7 {
            get {
                return this._m7;
            }
            set {
                if ((this._m7 != value)) {
                    this.RaiseDataMemberChanging("M7");
                    this.ValidateProperty("M7", value);
                    this._m7 = value;
                    this.RaiseDataMemberChanged("M7");
                }
            }
        }
        
        [DataMember()]
        public int? VT7 {
            get {
                return this._vT7;
            }
            set {
                if ((this._vT7 != value)) {
                    this.RaiseDataMemberChanging("VT7");
                    this.ValidateProperty("VT7", value);
                    this._vT7 = value;
                    this.RaiseDataMemberChanged("VT7");
                }
            }
        }
        
        [DataMember()]
        public decimal? CWeek {
            get {
                return this._cWeek;
            }
            set {
                // CWeek, UWeek and PWeek follow the same data-member pattern as the groups. Their
                // setters read no other field, so each changes only when assigned directly.
                if ((this._cWeek != value)) {
                    this.RaiseDataMemberChanging("CWeek");
                    this.ValidateProperty("CWeek", value);
                    this._cWeek = value;
                    this.RaiseDataMemberChanged("CWeek");
                }
            }
        }
        
        [DataMember()]
        public decimal? UWeek {
            get {
                return this._uWeek;
            }
            set {
                if ((this._uWeek != value)) {
                    this.RaiseDataMemberChanging("UWeek");
                    this.ValidateProperty("UWeek", value);
                    this._uWeek = value;
                    this.RaiseDataMemberChanged("UWeek");
                }
            }
        }
        
        [DataMember()]
        public decimal? PWeek {
            get {
                return this._pWeek;
            }
            set {
                if ((this._pWeek != value)) {
                    this.RaiseDataMemberChanging("PWeek");
                    this.ValidateProperty("PWeek", value);
                    this._pWeek = value;
                    this.RaiseDataMemberChanged("PWeek");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip1 {
            get {
                return this._toolTip1;
            }
            set {
                // ToolTip1 to ToolTip7 follow the string pattern: ordinal comparison, then
                // validation, the write and data-member notification.
                if ((this._toolTip1 != value)) {
                    this.RaiseDataMemberChanging("ToolTip1");
                    this.ValidateProperty("ToolTip1", value);
                    this._toolTip1 = value;
                    // Changed is raised after the write, so a handler that reads ToolTip1 from it
                    // sees the new text.
                    this.RaiseDataMemberChanged("ToolTip1");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip2 {
            get {
                return this._toolTip2;
            }
            set {
                if ((this._toolTip2 != value)) {
                    this.RaiseDataMemberChanging("ToolTip2");
                    this.ValidateProperty("ToolTip2", value);
                    this._toolTip2 = value;
                    this.RaiseDataMemberChanged("ToolTip2");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip3 {
            get {
                return this._toolTip3;
            }
            set {
                if ((this._toolTip3 != value)) {
                    this.RaiseDataMemberChanging("ToolTip3");
                    this.ValidateProperty("ToolTip3", value);
                    this._toolTip3 = value;
                    this.RaiseDataMemberChanged("ToolTip3");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip4 {
            get {
                return this._toolTip4;
            }
            set {
                if ((this._toolTip4 != value)) {
                    this.RaiseDataMemberChanging("ToolTip4");
                    this.ValidateProperty("ToolTip4", value);
                    this._toolTip4 = value;
                    this.RaiseDataMemberChanged("ToolTip4");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip5 {
            get {
                return this._toolTip5;
            }
            set {
                if ((this._toolTip5 != value)) {
                    this.RaiseDataMemberChanging("ToolTip5");
                    this.ValidateProperty("ToolTip5", value);
                    this._toolTip5 = value;
                    this.RaiseDataMemberChanged("ToolTip5");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip6 {
            get {
                return this._toolTip6;
            }
            set {
                if ((this._toolTip6 != value)) {
                    this.RaiseDataMemberChanging("ToolTip6");
                    this.ValidateProperty("ToolTip6", value);
                    this._toolTip6 = value;
                    this.RaiseDataMemberChanged("ToolTip6");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip7 {
            get {
                return this._toolTip7;
            }
            set {
                if ((this._toolTip7 != value)) {
                    this.RaiseDataMemberChanging("ToolTip7");
                    this.ValidateProperty("ToolTip7", value);
                    this._toolTip7 = value;
                    this.RaiseDataMemberChanged("ToolTip7");
                }
            }
        }
        
        [DataMember()]
        public decimal? HoursNotAlloced {
            get {
                return this._hoursNotAlloced;
            }
            set {
                // HoursNotAlloced is not computed from any other value, so it changes only when
                // assigned.
                if ((this._hoursNotAlloced != value)) {
                    this.RaiseDataMemberChanging("HoursNotAlloced");
                    this.ValidateProperty("HoursNotAlloced", value);
                    this._hoursNotAlloced = value;
                    this.RaiseDataMemberChanged("HoursNotAlloced");
                }
            }
        }
        
        [DataMember()]
        public string Icon {
            get {
                return this._icon;
            }
            set {
                // Nothing here checks Icon against a list of values. Any string that passes
                // validation, including null, is stored as given.
                if ((this._icon != value)) {
                    this.RaiseDataMemberChanging("Icon");
                    this.ValidateProperty("Icon", value);
                    this._icon = value;
                    this.RaiseDataMemberChanged("Icon");
                }
            }
        }
        
        [DataMember()]
        public string ScheduleToolTip {
            get {
                return this._scheduleToolTip;
            }
            set {
                // ScheduleToolTip is the last data member and, like the others, is serialized
                // under its property name.
                if ((this._scheduleToolTip != value)) {
                    this.RaiseDataMemberChanging("ScheduleToolTip");
                    this.ValidateProperty("ScheduleToolTip", value);
                    this._scheduleToolTip = value;
                    this.RaiseDataMemberChanged("ScheduleToolTip");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The identity is the boxed ResourceId alone. An entity set counts two rows with the
            // same ResourceId as one entity even when their other values differ, and all rows
            // never given a key share identity 0.
            return this._resourceId;
        }
    }
}
