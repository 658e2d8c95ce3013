/*
 * A client-side data entity holding one row per resource for a weekly schedule view, keyed by
 * ResourceId and tracked by the RIA Services Entity base class. The row carries seven numbered
 * slots in six parallel families: C, P and U as nullable decimals, M as short strings, ToolTip as
 * required strings and VT as nullable ints. Alongside these sit the week-level decimals CWeek,
 * PWeek, UWeek and HoursNotAlloced. Except for the key, every setter follows the same order: skip
 * if unchanged, raise changing, validate, store, raise changed. GetIdentity ties each instance to
 * its ResourceId so the entity set can tell rows apart.
 */
namespace WorkBook.Server.Services.SchedulingBook {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'ScheduleWeekListResourcesTable' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class ScheduleWeekListResourcesTable : Entity {
        
        /// <summary>
        /// Backing fields for C1 to C7; null stands for no value, and each starts null because the
        /// constructor assigns nothing.
        /// </summary>
        private decimal? _c1;
        
        private decimal? _c2;
        
        private decimal? _c3;
        
        private decimal? _c4;
        
        private decimal? _c5;
        
        private decimal? _c6;
        
        private decimal? _c7;
        
        /// <summary>
        /// Backing field for CWeek, kept separately from C1 to C7; nothing in this class adds the
        /// seven slots into it, so it holds whatever value is assigned or loaded.
        /// </summary>
        private decimal? _cWeek;
        
        /// <summary>
        /// Backing field for HoursNotAlloced, a nullable decimal with no range rule, so negative
        /// values pass validation.
        /// </summary>
        private decimal? _hoursNotAlloced;
        
        /// <summary>
        /// Backing fields for M1 to M7, each limited to 15 characters by the attribute on its
        /// property.
        /// </summary>
        private string _m1;
        
        private string _m2;
        
        private string _m3;
        
        private string _m4;
        
        private string _m5;
        
        private string _m6;
        
        private string _m7;
        
        /// <summary>
        /// Backing fields for P1 to P7, following the same nullable decimal pattern as the C
        /// family.
        /// </summary>
        private decimal? _p1;
        
        private decimal? _p2;
        
        private decimal? _p3;
        
        private decimal? _p4;
        
        private decimal? _p5;
        
        private decimal? _p6;
        
        private decimal? _p7;
        
        private decimal? _pWeek;
        
        /// <summary>
        /// Backing field for the key; as a non-nullable int it is 0 until assigned, so every new
        /// row reports identity 0 until ResourceId is set.
        /// </summary>
        private int _resourceId;
        
        /// <summary>
        /// Backing field for ResourceName, which its property requires and limits to 255
        /// characters.
        /// </summary>
        private string _resourceName;
        
        /// <summary>
        /// Backing fields for ToolTip1 to ToolTip7; the properties mark them required but set no
        /// length limit.
        /// </summary>
        private string _toolTip1;
        
        private string _toolTip2;
        
        private string _toolTip3;
        
        private string _toolTip4;
        
        private string _toolTip5;
        
        private string _toolTip6;
        
        private string _toolTip7;
        
        /// <summary>
        /// Backing fields for U1 to U7, the third family of nullable decimal slots.
        /// </summary>
        private decimal? _u1;
        
        private decimal? _u2;
        
        private decimal? _u3;
        
        private decimal? _u4;
        
        private decimal? _u5;
        
        private decimal? _u6;
        
        private decimal? _u7;
        
        private decimal? _uWeek;
        
        /// <summary>
        /// Backing fields for VT1 to VT7; these are nullable ints, so a fractional value cannot be
        /// stored here as it can in the decimal families.
        /// </summary>
        private int? _vt1;
        
        private int? _vt2;
        
        private int? _vt3;
        
        private int? _vt4;
        
        private int? _vt5;
        
        private int? _vt6;

        private int? _vt7;
        
        /// <summary>
        /// Leaves every field at its default, so ResourceName and all seven ToolTip fields start
        /// null; the Required rule on them is only checked when a setter runs ValidateProperty or
        /// the entity is validated as a whole.
        /// </summary>
        public ScheduleWeekListResourcesTable() {
        }

        /// <summary>
        /// Marks the key; Editable(false, AllowInitialValue=true) allows the first assignment on a
        /// new row but declares the key read-only afterwards, and GetIdentity returns the same
        /// field.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                // The != test on ints means assigning the current value does nothing: no
                // validation and no notification.
                if ((this._resourceId != value)) {
                    // Validation runs before the store, so a value rejected by the attribute rules
                    // throws here and the old key stays in place.
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    // Unlike the other setters, this one raises only a plain property-changed
                    // notification and calls no RaiseDataMemberChanging or RaiseDataMemberChanged,
                    // so the key change reaches bindings through a different path than the
                    // data-member calls used elsewhere.
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(15) means a 16-character string fails ValidateProperty, while null passes
        /// because M1 has no Required rule.
        /// </summary>
        [DataMember()]
        [StringLength(15)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string M1 {
            get {
                return this._m1;
            }
            set {
                // String != compares contents, not references, so assigning an equal string from a
                // different instance raises no events; "ab" replacing "ab" is a no-op.
                if ((this._m1 != value)) {
                    // Raising the changing notification before anything is stored lets the Entity
                    // base class see the member while it still holds its old value, which its
                    // change tracking relies on.
                    this.RaiseDataMemberChanging("M1");
                    // If the value breaks a rule, for example 16 characters, ValidateProperty
                    // throws, the field keeps its old value and the changed notification below is
                    // never raised.
                    this.ValidateProperty("M1", value);
                    this._m1 = value;
                    // Raised only after the field holds the new value, so listeners reading M1 in
                    // response see the updated string.
                    this.RaiseDataMemberChanged("M1");
                }
            }
        }
        
        /// <summary>
        /// Same rules as M1: at most 15 characters, null allowed, the value kept as loaded and sent
        /// back with updates.
        /// </summary>
        [DataMember()]
        [StringLength(15)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [StringLength(15)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [StringLength(15)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [StringLength(15)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [StringLength(15)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// The last of the M family; a change here is recorded independently of M1 to M6, since
        /// each slot raises events only for its own name.
        /// </summary>
        [DataMember()]
        [StringLength(15)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal keeps the value as loaded and sends it back with
        /// an update, so the server can compare it with the stored row; the same pair is on every
        /// property of this entity.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? C1 {
            get {
                return this._c1;
            }
            set {
                // Decimal equality ignores scale, so setting 1.00 when the field holds 1.0 counts
                // as unchanged and the stored scale stays 1.0; null and 0 are unequal, so 0
                // replacing null does raise events.
                if ((this._c1 != value)) {
                    this.RaiseDataMemberChanging("C1");
                    // No range attribute is declared on C1, so any decimal or null passes this
                    // call unchanged.
                    this.ValidateProperty("C1", value);
                    this._c1 = value;
                    this.RaiseDataMemberChanged("C1");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? C3 {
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
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? C4 {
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
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// Closes the C family; each of C1 to C7 is validated and tracked on its own, and nothing
        /// recomputes CWeek when one of them changes.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// Same setter order and null rules as the C family; P1 set from null to 2.5 raises
        /// changing, validates, stores 2.5, then raises changed.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? P1 {
            get {
                return this._p1;
            }
            set {
                // Assigning null over null is a no-op here, because two null decimal? values
                // compare as equal.
                if ((this._p1 != value)) {
                    this.RaiseDataMemberChanging("P1");
                    this.ValidateProperty("P1", value);
                    this._p1 = value;
                    this.RaiseDataMemberChanged("P1");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// Last slot of the P family; a change to P7 does not alter PWeek, which is assigned
        /// separately.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// Required rejects null and, with its default settings, also empty or whitespace-only
        /// strings, and StringLength(255) rejects a 256-character name; either failure throws from
        /// the setter and leaves the old name in place.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                // Assigning the same name again skips validation, so a row loaded with a name that
                // no longer fits the rules only fails once a different value is set.
                if ((this._resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        /// <summary>
        /// Required with no StringLength means any non-empty string is accepted, however long,
        /// while null or "" throws from the setter.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ToolTip1 {
            get {
                return this._toolTip1;
            }
            set {
                // The equality test runs before validation, so setting null when the field is
                // already null is silently skipped rather than rejected.
                if ((this._toolTip1 != value)) {
                    this.RaiseDataMemberChanging("ToolTip1");
                    // This is where an empty tooltip is rejected; because it comes after
                    // RaiseDataMemberChanging, the changing notification has already been raised
                    // when the exception leaves the setter.
                    this.ValidateProperty("ToolTip1", value);
                    this._toolTip1 = value;
                    this.RaiseDataMemberChanged("ToolTip1");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// Last of the ToolTip family; like ToolTip1 to ToolTip6 it starts null from the
        /// constructor and must be set to a non-empty string before a whole-entity validation of
        /// the row can pass.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// Third nullable decimal family, with the same equality, validation and round-trip rules
        /// as C1 and P1.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? U1 {
            get {
                return this._u1;
            }
            set {
                // With decimal? the comparison is by value, so 3 replacing 3.000 is skipped while
                // 3 replacing null is stored.
                if ((this._u1 != value)) {
                    this.RaiseDataMemberChanging("U1");
                    this.ValidateProperty("U1", value);
                    this._u1 = value;
                    this.RaiseDataMemberChanged("U1");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// Last of the U family; UWeek is a separate member and is not derived from U1 to U7 in
        /// this class.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// Nullable int slot; values arrive as whole numbers, so a decimal source must be converted
        /// before it can be assigned here.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? VT1 {
            get {
                return this._vt1;
            }
            set {
                // int? comparison: null against 0 counts as a change, and 5 against 5 does not.
                if ((this._vt1 != value)) {
                    this.RaiseDataMemberChanging("VT1");
                    this.ValidateProperty("VT1", value);
                    this._vt1 = value;
                    this.RaiseDataMemberChanged("VT1");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? VT2 {
            get {
                return this._vt2;
            }
            set {
                if ((this._vt2 != value)) {
                    this.RaiseDataMemberChanging("VT2");
                    this.ValidateProperty("VT2", value);
                    this._vt2 = value;
                    this.RaiseDataMemberChanged("VT2");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? VT3 {
            get {
                return this._vt3;
            }
            set {
                if ((this._vt3 != value)) {
                    this.RaiseDataMemberChanging("VT3");
                    this.ValidateProperty("VT3", value);
                    this._vt3 = value;
                    this.RaiseDataMemberChanged("VT3");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? VT4 {
            get {
                return this._vt4;
            }
            set {
                if ((this._vt4 != value)) {
                    this.RaiseDataMemberChanging("VT4");
                    this.ValidateProperty("VT4", value);
                    this._vt4 = value;
                    this.RaiseDataMemberChanged("VT4");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? VT5 {
            get {
                return this._vt5;
            }
            set {
                if ((this._vt5 != value)) {
                    this.RaiseDataMemberChanging("VT5");
                    this.ValidateProperty("VT5", value);
                    this._vt5 = value;
                    this.RaiseDataMemberChanged("VT5");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? VT6 {
            get {
                return this._vt6;
            }
            set {
                if ((this._vt6 != value)) {
                    this.RaiseDataMemberChanging("VT6");
                    this.ValidateProperty("VT6", value);
                    this._vt6 = value;
                    this.RaiseDataMemberChanged("VT6");
                }
            }
        }
        
        /// <summary>
        /// Last of the VT family; all seven VT slots share the same null-allowed, no-range
        /// validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? VT7 {
            get {
                return this._vt7;
            }
            set {
                if ((this._vt7 != value)) {
                    this.RaiseDataMemberChanging("VT7");
                    this.ValidateProperty("VT7", value);
                    this._vt7 = value;
                    this.RaiseDataMemberChanged("VT7");
                }
            }
        }
        
        /// <summary>
        /// Week-level value for the C family, kept and round-tripped like the per-slot values; it
        /// is not computed from C1 to C7 anywhere here.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? CWeek {
            get {
                return this._cWeek;
            }
            set {
                if ((this._cWeek != value)) {
                    this.RaiseDataMemberChanging("CWeek");
                    this.ValidateProperty("CWeek", value);
                    this._cWeek = value;
                    this.RaiseDataMemberChanged("CWeek");
                }
            }
        }
        
        /// <summary>
        /// A nullable decimal with no range attribute, so ValidateProperty accepts any value,
        /// including negatives and null.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? HoursNotAlloced {
            get {
                return this._hoursNotAlloced;
            }
            set {
                // As in the other setters, a repeated value ends the call here without validation
                // or events.
                if ((this._hoursNotAlloced != value)) {
                    this.RaiseDataMemberChanging("HoursNotAlloced");
                    this.ValidateProperty("HoursNotAlloced", value);
                    this._hoursNotAlloced = value;
                    this.RaiseDataMemberChanged("HoursNotAlloced");
                }
            }
        }
        
        /// <summary>
        /// Week-level value for the P family, assigned and tracked on its own rather than summed
        /// from P1 to P7.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// Week-level value for the U family; like CWeek and PWeek it is independent of the
        /// per-slot values it sits beside.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? UWeek {
            get {
                return this._uWeek;
            }
            set {
                // Null to null is skipped; a change from 40 to 40.0 is also skipped because
                // decimal equality ignores scale.
                if ((this._uWeek != value)) {
                    this.RaiseDataMemberChanging("UWeek");
                    this.ValidateProperty("UWeek", value);
                    this._uWeek = value;
                    this.RaiseDataMemberChanged("UWeek");
                }
            }
        }
        
        /// <summary>
        /// The entity set uses this value to tell instances apart, so two rows with the same
        /// ResourceId share one identity; before ResourceId is set, every row reports 0.
        /// </summary>
        public override object GetIdentity() {
            // The int key is boxed into an object on each call, so callers comparing identities
            // must use Equals rather than reference equality.
            return this._resourceId;
        }
    }
}
