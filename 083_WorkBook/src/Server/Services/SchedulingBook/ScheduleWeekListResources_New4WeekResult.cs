#pragma warning disable 1591

namespace WorkBook.Server.Services.SchedulingBook {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The namespace string here and each property's DataMember name are what the
    /// DataContractSerializer matches against the payload. Changing either one, or renaming a
    /// property, breaks that match for the affected data. No DataMember sets an Order, so the
    /// serializer writes and reads the members in alphabetical order. The declaration order in this
    /// class therefore has no effect on the wire format. Deriving from Entity puts the class under
    /// the RIA Services client base that supplies every Raise and Validate call used by the setters
    /// below.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class ScheduleWeekListResources_New4WeekResult : Entity {
        
        /// <summary>
        /// Backing field for C1. Inside this class only the C1 setter writes it, so any new code
        /// that assigned the field directly would bypass the guard, the validation call and both
        /// notifications. It starts as null, which is distinct from zero: a null C1 and a C1 of 0
        /// compare unequal in the setter.
        /// </summary>
        private decimal? _c1;
        
        /// <summary>
        /// The fields are declared in string order of their names, so _c10 to _c19 sit between _c1
        /// and _c2. Nothing in the class indexes them, so the numeral is only part of each name.
        /// Code that needs the 28 values in numeric order must list them explicitly, C1, C2 and so
        /// on up to C28, rather than rely on declaration order.
        /// </summary>
        private decimal? _c10;
        
        private decimal? _c11;
        
        private decimal? _c12;
        
        private decimal? _c13;
        
        private decimal? _c14;
        
        private decimal? _c15;
        
        private decimal? _c16;
        
        private decimal? _c17;
        
        private decimal? _c18;
        
        private decimal? _c19;
        
        private decimal? _c2;
        
        private decimal? _c20;
        
        private decimal? _c21;
        
        private decimal? _c22;
        
        private decimal? _c23;
        
        private decimal? _c24;
        
        private decimal? _c25;
        
        private decimal? _c26;
        
        private decimal? _c27;
        
        private decimal? _c28;
        
        private decimal? _c3;
        
        private decimal? _c4;
        
        private decimal? _c5;
        
        private decimal? _c6;
        
        private decimal? _c7;
        
        private decimal? _c8;
        
        private decimal? _c9;
        
        /// <summary>
        /// _cWeek is a separate stored value, not a sum. No code here adds up C1 to C28, so CWeek
        /// keeps whatever was deserialized or assigned even after an individual C value changes.
        /// For example, if C5 goes from 2 to 3, CWeek is unchanged until something assigns it.
        /// </summary>
        private decimal? _cWeek;
        
        /// <summary>
        /// Standalone nullable decimal that no other member reads or updates. It changes only
        /// through the HoursNotAlloced setter.
        /// </summary>
        private decimal? _hoursNotAlloced;
        
        /// <summary>
        /// Holds the text exactly as assigned. The class neither checks nor normalises it, so null,
        /// any casing and any length are stored and returned unchanged.
        /// </summary>
        private string _icon;
        
        /// <summary>
        /// First of the 28 string fields of the M series. These fields line up with the numbered
        /// decimal and integer series only by their numerals: the class ties no M value to the C,
        /// P, U, ToolTip or VT value of the same number.
        /// </summary>
        private string _m1;
        
        private string _m10;
        
        private string _m11;
        
        private string _m12;
        
        private string _m13;
        
        private string _m14;
        
        private string _m15;
        
        private string _m16;
        
        private string _m17;
        
        private string _m18;
        
        private string _m19;
        
        private string _m2;
        
        private string _m20;
        
        private string _m21;
        
        private string _m22;
        
        private string _m23;
        
        private string _m24;
        
        private string _m25;
        
        private string _m26;
        
        private string _m27;
        
        private string _m28;
        
        private string _m3;
        
        private string _m4;
        
        private string _m5;
        
        private string _m6;
        
        private string _m7;
        
        private string _m8;
        
        private string _m9;
        
        /// <summary>
        /// First of the P series of 28 nullable decimals. It is built exactly like the C series,
        /// and the letter is the only difference the code shows between them.
        /// </summary>
        private decimal? _p1;
        
        private decimal? _p10;
        
        private decimal? _p11;
        
        private decimal? _p12;
        
        private decimal? _p13;
        
        private decimal? _p14;
        
        private decimal? _p15;
        
        private decimal? _p16;
        
        private decimal? _p17;
        
        private decimal? _p18;
        
        private decimal? _p19;
        
        private decimal? _p2;
        
        private decimal? _p20;
        
        private decimal? _p21;
        
        private decimal? _p22;
        
        private decimal? _p23;
        
        private decimal? _p24;
        
        private decimal? _p25;
        
        private decimal? _p26;
        
        private decimal? _p27;
        
        private decimal? _p28;
        
        private decimal? _p3;
        
        private decimal? _p4;
        
        private decimal? _p5;
        
        private decimal? _p6;
        
        private decimal? _p7;
        
        private decimal? _p8;
        
        private decimal? _p9;
        
        /// <summary>
        /// Like _cWeek, this field is stored independently of P1 to P28, and none of the P setters
        /// touch it.
        /// </summary>
        private decimal? _pWeek;
        
        /// <summary>
        /// The only non-nullable field, so a new instance holds 0 rather than null. It is the
        /// entity key that GetIdentity returns, so two rows that arrive with the same ResourceId
        /// present the same identity to the client entity set even if all their other members
        /// differ.
        /// </summary>
        private int _resourceId;
        
        /// <summary>
        /// Plain data with no key role. A rename through the property takes the same changing,
        /// validating and changed route as the numbered members, unlike a change of ResourceId.
        /// </summary>
        private string _resourceName;
        
        /// <summary>
        /// A single string for the whole row, kept apart from the 28 numbered ToolTip fields below
        /// it. No code builds it from them or splits it into them.
        /// </summary>
        private string _scheduleToolTip;
        
        /// <summary>
        /// First field of the ToolTip series. As with the M series, only the numeral links ToolTip7
        /// to C7, P7, U7 or VT7, and the code enforces no relation between them.
        /// </summary>
        private string _toolTip1;
        
        private string _toolTip10;
        
        private string _toolTip11;
        
        private string _toolTip12;
        
        private string _toolTip13;
        
        private string _toolTip14;
        
        private string _toolTip15;
        
        private string _toolTip16;
        
        private string _toolTip17;
        
        private string _toolTip18;
        
        private string _toolTip19;
        
        private string _toolTip2;
        
        private string _toolTip20;
        
        private string _toolTip21;
        
        private string _toolTip22;
        
        private string _toolTip23;
        
        private string _toolTip24;
        
        private string _toolTip25;
        
        private string _toolTip26;
        
        private string _toolTip27;
        
        private string _toolTip28;
        
        private string _toolTip3;
        
        private string _toolTip4;
        
        private string _toolTip5;
        
        private string _toolTip6;
        
        private string _toolTip7;
        
        private string _toolTip8;
        
        private string _toolTip9;
        
        /// <summary>
        /// First field of the third decimal series. U, C and P fields share the same type,
        /// nullability and setter pattern, so a value read from one can be assigned to another
        /// without conversion.
        /// </summary>
        private decimal? _u1;
        
        private decimal? _u10;
        
        private decimal? _u11;
        
        private decimal? _u12;
        
        private decimal? _u13;
        
        private decimal? _u14;
        
        private decimal? _u15;
        
        private decimal? _u16;
        
        private decimal? _u17;
        
        private decimal? _u18;
        
        private decimal? _u19;
        
        private decimal? _u2;
        
        private decimal? _u20;
        
        private decimal? _u21;
        
        private decimal? _u22;
        
        private decimal? _u23;
        
        private decimal? _u24;
        
        private decimal? _u25;
        
        private decimal? _u26;
        
        private decimal? _u27;
        
        private decimal? _u28;
        
        private decimal? _u3;
        
        private decimal? _u4;
        
        private decimal? _u5;
        
        private decimal? _u6;
        
        private decimal? _u7;
        
        private decimal? _u8;
        
        private decimal? _u9;
        
        /// <summary>
        /// Completes the trio of Week fields. There is no matching Week member for the M, ToolTip
        /// or VT series.
        /// </summary>
        private decimal? _uWeek;
        
        /// <summary>
        /// First field of the only series of nullable integers, so VT values hold whole numbers or
        /// null and nothing else.
        /// </summary>
        private int? _vt1;
        
        private int? _vt10;
        
        private int? _vt11;
        
        private int? _vt12;
        
        private int? _vt13;
        
        private int? _vt14;
        
        private int? _vt15;
        
        private int? _vt16;
        
        private int? _vt17;
        
        private int? _vt18;
        
        private int? _vt19;
        
        private int? _vt2;
        
        private int? _vt20;
        
        private int? _vt21;
        
        private int? _vt22;
        
        private int? _vt23;
        
        private int? _vt24;
        
        private int? _vt25;
        
        private int? _vt26;
        
        private int? _vt27;
        
        private int? _vt28;
        
        private int? _vt3;
        
        private int? _vt4;
        
        private int? _vt5;
        
        private int? _vt6;
        
        private int? _vt7;
        
        private int? _vt8;
        
        private int? _vt9;
        
        /// <summary>
        /// Sets nothing, so a fresh instance has ResourceId 0 and every decimal, integer and string
        /// member null. Because no setter runs here, construction raises no change notification and
        /// triggers no validation.
        /// </summary>
        public ScheduleWeekListResources_New4WeekResult() {
        }
        
        /// <summary>
        /// With no Name argument, the serialized member name is the property name C1, which makes
        /// the property name part of the wire contract. Because the attribute is on the property
        /// and not on the field, the serializer also goes through the getter and setter.
        /// </summary>
        [DataMember()]
        public decimal? C1 {
            // Each getter returns its backing field directly, with no computation, notification or
            // validation, so reading any property never changes entity state.
            get {
                return this._c1;
            }
            // Each non-key setter repeats the same sequence under one guard. When adding a
            // property, keep the calls and their order identical: the base Entity expects the
            // changing call to see the old value and the changed call to see the new one.
            set {
                // The guard uses lifted decimal? equality: two nulls are equal, and a null
                // compared with any number is unequal. So assigning null to an already null C1
                // does nothing, while assigning 0 to a null C1 goes through every step below.
                if ((this._c1 != value)) {
                    // Runs before validation and before the write, so the base Entity acts while
                    // the old value is still in the field. Moving this call after the assignment
                    // would hand it a state in which the old value is already gone.
                    this.RaiseDataMemberChanging("C1");
                    // Receives the incoming value, not the field, so it judges the value about to
                    // be stored. If it throws, control leaves the setter before the assignment.
                    // The field keeps its old value, and no changed notification follows the
                    // changing one that was already raised.
                    this.ValidateProperty("C1", value);
                    // Since the DataMember attribute sits on the property, values arriving from
                    // the serializer are also stored by this line after passing the same guard and
                    // calls.
                    this._c1 = value;
                    // Comes last so that any listener reading C1 in response already sees the new
                    // value.
                    this.RaiseDataMemberChanged("C1");
                }
            }
        }
        
        [DataMember()]
        public decimal? C10 {
            get {
                return this._c10;
            }
            set {
                // Decimal equality ignores scale. With 1.0 stored, assigning 1.00 compares equal,
                // the guard skips the body, and the field keeps 1.0, so the trailing zero of the
                // new value is lost.
                if ((this._c10 != value)) {
                    this.RaiseDataMemberChanging("C10");
                    this.ValidateProperty("C10", value);
                    this._c10 = value;
                    this.RaiseDataMemberChanged("C10");
                }
            }
        }
        
        [DataMember()]
        public decimal? C11 {
            get {
                return this._c11;
            }
            set {
                if ((this._c11 != value)) {
                    // The string literal passed to each call must match the property name exactly.
                    // A block copied for a new property with any of its three literals left
                    // unchanged would report the changing notice, validation or changed notice
                    // against the wrong member.
                    this.RaiseDataMemberChanging("C11");
                    this.ValidateProperty("C11", value);
                    this._c11 = value;
                    this.RaiseDataMemberChanged("C11");
                }
            }
        }
        
        [DataMember()]
        public decimal? C12 {
            get {
                return this._c12;
            }
            set {
                // Assigning null over a stored value such as 4.5 compares unequal, so clearing a
                // value is handled like any other change, with both notifications.
                if ((this._c12 != value)) {
                    this.RaiseDataMemberChanging("C12");
                    this.ValidateProperty("C12", value);
                    this._c12 = value;
                    this.RaiseDataMemberChanged("C12");
                }
            }
        }
        
        [DataMember()]
        public decimal? C13 {
            get {
                return this._c13;
            }
            set {
                // If a handler of either notification assigns C13 again, the inner call checks the
                // guard against the field as it stands at that moment. During the changing step
                // the field still holds the old value, so a nested assignment of the same new
                // value would pass the guard a second time.
                if ((this._c13 != value)) {
                    this.RaiseDataMemberChanging("C13");
                    this.ValidateProperty("C13", value);
                    this._c13 = value;
                    this.RaiseDataMemberChanged("C13");
                }
            }
        }
        
        [DataMember()]
        public decimal? C14 {
            get {
                return this._c14;
            }
            set {
                // Assigning the same value twice in a row raises notifications only the first
                // time. The second call finds the field already equal and returns without calling
                // the base class.
                if ((this._c14 != value)) {
                    this.RaiseDataMemberChanging("C14");
                    this.ValidateProperty("C14", value);
                    this._c14 = value;
                    this.RaiseDataMemberChanged("C14");
                }
            }
        }
        
        [DataMember()]
        public decimal? C15 {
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
        public decimal? C16 {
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
        public decimal? C17 {
            get {
                return this._c17;
            }
            set {
                if ((this._c17 != value)) {
                    this.RaiseDataMemberChanging("C17");
                    this.ValidateProperty("C17", value);
                    this._c17 = value;
                    this.RaiseDataMemberChanged("C17");
                }
            }
        }
        
        [DataMember()]
        public decimal? C18 {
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
        public decimal? C19 {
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
        public decimal? C20 {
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
        public decimal? C21 {
            get {
                return this._c21;
            }
            set {
                if ((this._c21 != value)) {
                    this.RaiseDataMemberChanging("C21");
                    this.ValidateProperty("C21", value);
                    this._c21 = value;
                    this.RaiseDataMemberChanged("C21");
                }
            }
        }
        
        [DataMember()]
        public decimal? C22 {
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
        public decimal? C23 {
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
        public decimal? C24 {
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
        public decimal? C25 {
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
        public decimal? C26 {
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
        public decimal? C27 {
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
        
        /// <summary>
        /// Highest numeral in the series. There is no C0 member, so the numbered members of each
        /// series run from 1 to 28 with no gaps.
        /// </summary>
        [DataMember()]
        public decimal? C28 {
            get {
                return this._c28;
            }
            set {
                if ((this._c28 != value)) {
                    this.RaiseDataMemberChanging("C28");
                    this.ValidateProperty("C28", value);
                    this._c28 = value;
                    this.RaiseDataMemberChanged("C28");
                }
            }
        }
        
        [DataMember()]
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
        public decimal? C8 {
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
        public decimal? C9 {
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
        
        [DataMember()]
        public decimal? CWeek {
            get {
                return this._cWeek;
            }
            set {
                // No validation attribute sits on this property, so ValidateProperty has no range
                // or required rule declared here to apply. A negative value such as -2.5, or null,
                // is stored as given.
                if ((this._cWeek != value)) {
                    this.RaiseDataMemberChanging("CWeek");
                    this.ValidateProperty("CWeek", value);
                    this._cWeek = value;
                    this.RaiseDataMemberChanged("CWeek");
                }
            }
        }
        
        [DataMember()]
        public decimal? HoursNotAlloced {
            get {
                return this._hoursNotAlloced;
            }
            set {
                // The guard only asks whether the value differs, so negative and fractional values
                // pass like any other. Going from 7.5 to -1 is unequal and is stored.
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
                // For strings, the != operator compares contents ordinally, not references. A new
                // string instance with the same characters is skipped, while a change of case
                // only, such as Abc to abc, counts as different and goes through.
                if ((this._icon != value)) {
                    this.RaiseDataMemberChanging("Icon");
                    this.ValidateProperty("Icon", value);
                    this._icon = value;
                    this.RaiseDataMemberChanged("Icon");
                }
            }
        }
        
        [DataMember()]
        public string M1 {
            get {
                return this._m1;
            }
            set {
                // M1 is a string, so this guard uses string inequality instead of the lifted
                // decimal comparison used by C1. A null M1 compared with any non-null text is
                // unequal.
                if ((this._m1 != value)) {
                    this.RaiseDataMemberChanging("M1");
                    this.ValidateProperty("M1", value);
                    this._m1 = value;
                    this.RaiseDataMemberChanged("M1");
                }
            }
        }
        
        [DataMember()]
        public string M10 {
            get {
                return this._m10;
            }
            set {
                if ((this._m10 != value)) {
                    this.RaiseDataMemberChanging("M10");
                    this.ValidateProperty("M10", value);
                    this._m10 = value;
                    this.RaiseDataMemberChanged("M10");
                }
            }
        }
        
        [DataMember()]
        public string M11 {
            get {
                return this._m11;
            }
            set {
                if ((this._m11 != value)) {
                    this.RaiseDataMemberChanging("M11");
                    this.ValidateProperty("M11", value);
                    this._m11 = value;
                    this.RaiseDataMemberChanged("M11");
                }
            }
        }
        
        [DataMember()]
        public string M12 {
            get {
                return this._m12;
            }
            set {
                if ((this._m12 != value)) {
                    this.RaiseDataMemberChanging("M12");
                    this.ValidateProperty("M12", value);
                    this._m12 = value;
                    this.RaiseDataMemberChanged("M12");
                }
            }
        }
        
        [DataMember()]
        public string M13 {
            get {
                return this._m13;
            }
            set {
                if ((this._m13 != value)) {
                    this.RaiseDataMemberChanging("M13");
                    this.ValidateProperty("M13", value);
                    this._m13 = value;
                    this.RaiseDataMemberChanged("M13");
                }
            }
        }
        
        [DataMember()]
        public string M14 {
            get {
                return this._m14;
            }
            set {
                if ((this._m14 != value)) {
                    this.RaiseDataMemberChanging("M14");
                    this.ValidateProperty("M14", value);
                    this._m14 = value;
                    this.RaiseDataMemberChanged("M14");
                }
            }
        }
        
        [DataMember()]
        public string M15 {
            get {
                return this._m15;
            }
            set {
                if ((this._m15 != value)) {
                    this.RaiseDataMemberChanging("M15");
                    this.ValidateProperty("M15", value);
                    this._m15 = value;
                    this.RaiseDataMemberChanged("M15");
                }
            }
        }
        
        [DataMember()]
        public string M16 {
            get {
                return this._m16;
            }
            set {
                if ((this._m16 != value)) {
                    this.RaiseDataMemberChanging("M16");
                    this.ValidateProperty("M16", value);
                    this._m16 = value;
                    this.RaiseDataMemberChanged("M16");
                }
            }
        }
        
        [DataMember()]
        public string M17 {
            get {
                return this._m17;
            }
            set {
                if ((this._m17 != value)) {
                    this.RaiseDataMemberChanging("M17");
                    this.ValidateProperty("M17", value);
                    this._m17 = value;
                    this.RaiseDataMemberChanged("M17");
                }
            }
        }
        
        [DataMember()]
        public string M18 {
            get {
                return this._m18;
            }
            set {
                if ((this._m18 != value)) {
                    this.RaiseDataMemberChanging("M18");
                    this.ValidateProperty("M18", value);
                    this._m18 = value;
                    this.RaiseDataMemberChanged("M18");
                }
            }
        }
        
        [DataMember()]
        public string M19 {
            get {
                return this._m19;
            }
            set {
                if ((this._m19 != value)) {
                    this.RaiseDataMemberChanging("M19");
                    this.ValidateProperty("M19", value);
                    this._m19 = value;
                    this.RaiseDataMemberChanged("M19");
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
        public string M20 {
            get {
                return this._m20;
            }
            set {
                if ((this._m20 != value)) {
                    this.RaiseDataMemberChanging("M20");
                    this.ValidateProperty("M20", value);
                    this._m20 = value;
                    this.RaiseDataMemberChanged("M20");
                }
            }
        }
        
        [DataMember()]
        public string M21 {
            get {
                return this._m21;
            }
            set {
                if ((this._m21 != value)) {
                    this.RaiseDataMemberChanging("M21");
                    this.ValidateProperty("M21", value);
                    this._m21 = value;
                    this.RaiseDataMemberChanged("M21");
                }
            }
        }
        
        [DataMember()]
        public string M22 {
            get {
                return this._m22;
            }
            set {
                if ((this._m22 != value)) {
                    this.RaiseDataMemberChanging("M22");
                    this.ValidateProperty("M22", value);
                    this._m22 = value;
                    this.RaiseDataMemberChanged("M22");
                }
            }
        }
        
        [DataMember()]
        public string M23 {
            get {
                return this._m23;
            }
            set {
                if ((this._m23 != value)) {
                    this.RaiseDataMemberChanging("M23");
                    this.ValidateProperty("M23", value);
                    this._m23 = value;
                    this.RaiseDataMemberChanged("M23");
                }
            }
        }
        
        [DataMember()]
        public string M24 {
            get {
                return this._m24;
            }
            set {
                if ((this._m24 != value)) {
                    this.RaiseDataMemberChanging("M24");
                    this.ValidateProperty("M24", value);
                    this._m24 = value;
                    this.RaiseDataMemberChanged("M24");
                }
            }
        }
        
        [DataMember()]
        public string M25 {
            get {
                return this._m25;
            }
            set {
                if ((this._m25 != value)) {
                    this.RaiseDataMemberChanging("M25");
                    this.ValidateProperty("M25", value);
                    this._m25 = value;
                    this.RaiseDataMemberChanged("M25");
                }
            }
        }
        
        [DataMember()]
        public string M26 {
            get {
                return this._m26;
            }
            set {
                if ((this._m26 != value)) {
                    this.RaiseDataMemberChanging("M26");
                    this.ValidateProperty("M26", value);
                    this._m26 = value;
                    this.RaiseDataMemberChanged("M26");
                }
            }
        }
        
        [DataMember()]
        public string M27 {
            get {
                return this._m27;
            }
            set {
                if ((this._m27 != value)) {
                    this.RaiseDataMemberChanging("M27");
                    this.ValidateProperty("M27", value);
                    this._m27 = value;
                    this.RaiseDataMemberChanged("M27");
                }
            }
        }
        
        [DataMember()]
        public string M28 {
            get {
                return this._m28;
            }
            set {
                // Closes the M series. Like every M member it can hold null, and no code here
                // substitutes a default text for a missing one.
                if ((this._m28 != value)) {
                    this.RaiseDataMemberChanging("M28");
                    this.ValidateProperty("M28", value);
                    this._m28 = value;
                    this.RaiseDataMemberChanged("M28");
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
        public string M8 {
            get {
                return this._m8;
            }
            set {
                if ((this._m8 != value)) {
                    this.RaiseDataMemberChanging("M8");
                    this.ValidateProperty("M8", value);
                    this._m8 = value;
                    this.RaiseDataMemberChanged("M8");
                }
            }
        }
        
        [DataMember()]
        public string M9 {
            get {
                return this._m9;
            }
            set {
                if ((this._m9 != value)) {
                    this.RaiseDataMemberChanging("M9");
                    this.ValidateProperty("M9", value);
                    this._m9 = value;
                    this.RaiseDataMemberChanged("M9");
                }
            }
        }
        
        [DataMember()]
        public decimal? P1 {
            get {
                return this._p1;
            }
            set {
                // Assigning P1 has no effect on C1, U1, M1, ToolTip1 or VT1 even though they share
                // a numeral. Each setter reads and writes only its own field.
                if ((this._p1 != value)) {
                    this.RaiseDataMemberChanging("P1");
                    this.ValidateProperty("P1", value);
                    this._p1 = value;
                    this.RaiseDataMemberChanged("P1");
                }
            }
        }
        
        [DataMember()]
        public decimal? P10 {
            get {
                return this._p10;
            }
            set {
                if ((this._p10 != value)) {
                    this.RaiseDataMemberChanging("P10");
                    this.ValidateProperty("P10", value);
                    this._p10 = value;
                    this.RaiseDataMemberChanged("P10");
                }
            }
        }
        
        [DataMember()]
        public decimal? P11 {
            get {
                return this._p11;
            }
            set {
                if ((this._p11 != value)) {
                    this.RaiseDataMemberChanging("P11");
                    this.ValidateProperty("P11", value);
                    this._p11 = value;
                    this.RaiseDataMemberChanged("P11");
                }
            }
        }
        
        [DataMember()]
        public decimal? P12 {
            get {
                return this._p12;
            }
            set {
                if ((this._p12 != value)) {
                    this.RaiseDataMemberChanging("P12");
                    this.ValidateProperty("P12", value);
                    this._p12 = value;
                    this.RaiseDataMemberChanged("P12");
                }
            }
        }
        
        [DataMember()]
        public decimal? P13 {
            get {
                return this._p13;
            }
            set {
                if ((this._p13 != value)) {
                    this.RaiseDataMemberChanging("P13");
                    this.ValidateProperty("P13", value);
                    this._p13 = value;
                    this.RaiseDataMemberChanged("P13");
                }
            }
        }
        
        [DataMember()]
        public decimal? P14 {
            get {
                return this._p14;
            }
            set {
                if ((this._p14 != value)) {
                    this.RaiseDataMemberChanging("P14");
                    this.ValidateProperty("P14", value);
                    this._p14 = value;
                    this.RaiseDataMemberChanged("P14");
                }
            }
        }
        
        [DataMember()]
        public decimal? P15 {
            get {
                return this._p15;
            }
            set {
                if ((this._p15 != value)) {
                    this.RaiseDataMemberChanging("P15");
                    this.ValidateProperty("P15", value);
                    this._p15 = value;
                    this.RaiseDataMemberChanged("P15");
                }
            }
        }
        
        [DataMember()]
        public decimal? P16 {
            get {
                return this._p16;
            }
            set {
                if ((this._p16 != value)) {
                    this.RaiseDataMemberChanging("P16");
                    this.ValidateProperty("P16", value);
                    this._p16 = value;
                    this.RaiseDataMemberChanged("P16");
                }
            }
        }
        
        [DataMember()]
        public decimal? P17 {
            get {
                return this._p17;
            }
            set {
                if ((this._p17 != value)) {
                    this.RaiseDataMemberChanging("P17");
                    this.ValidateProperty("P17", value);
                    this._p17 = value;
                    this.RaiseDataMemberChanged("P17");
                }
            }
        }
        
        [DataMember()]
        public decimal? P18 {
            get {
                return this._p18;
            }
            set {
                if ((this._p18 != value)) {
                    this.RaiseDataMemberChanging("P18");
                    this.ValidateProperty("P18", value);
                    this._p18 = value;
                    this.RaiseDataMemberChanged("P18");
                }
            }
        }
        
        [DataMember()]
        public decimal? P19 {
            get {
                return this._p19;
            }
            set {
                if ((this._p19 != value)) {
                    this.RaiseDataMemberChanging("P19");
                    this.ValidateProperty("P19", value);
                    this._p19 = value;
                    this.RaiseDataMemberChanged("P19");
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
        public decimal? P20 {
            get {
                return this._p20;
            }
            set {
                if ((this._p20 != value)) {
                    this.RaiseDataMemberChanging("P20");
                    this.ValidateProperty("P20", value);
                    this._p20 = value;
                    this.RaiseDataMemberChanged("P20");
                }
            }
        }
        
        [DataMember()]
        public decimal? P21 {
            get {
                return this._p21;
            }
            set {
                if ((this._p21 != value)) {
                    this.RaiseDataMemberChanging("P21");
                    this.ValidateProperty("P21", value);
                    this._p21 = value;
                    this.RaiseDataMemberChanged("P21");
                }
            }
        }
        
        [DataMember()]
        public decimal? P22 {
            get {
                return this._p22;
            }
            set {
                if ((this._p22 != value)) {
                    this.RaiseDataMemberChanging("P22");
                    this.ValidateProperty("P22", value);
                    this._p22 = value;
                    this.RaiseDataMemberChanged("P22");
                }
            }
        }
        
        [DataMember()]
        public decimal? P23 {
            get {
                return this._p23;
            }
            set {
                if ((this._p23 != value)) {
                    this.RaiseDataMemberChanging("P23");
                    this.ValidateProperty("P23", value);
                    this._p23 = value;
                    this.RaiseDataMemberChanged("P23");
                }
            }
        }
        
        [DataMember()]
        public decimal? P24 {
            get {
                return this._p24;
            }
            set {
                if ((this._p24 != value)) {
                    this.RaiseDataMemberChanging("P24");
                    this.ValidateProperty("P24", value);
                    this._p24 = value;
                    this.RaiseDataMemberChanged("P24");
                }
            }
        }
        
        [DataMember()]
        public decimal? P25 {
            get {
                return this._p25;
            }
            set {
                if ((this._p25 != value)) {
                    this.RaiseDataMemberChanging("P25");
                    this.ValidateProperty("P25", value);
                    this._p25 = value;
                    this.RaiseDataMemberChanged("P25");
                }
            }
        }
        
        [DataMember()]
        public decimal? P26 {
            get {
                return this._p26;
            }
            set {
                if ((this._p26 != value)) {
                    this.RaiseDataMemberChanging("P26");
                    this.ValidateProperty("P26", value);
                    this._p26 = value;
                    this.RaiseDataMemberChanged("P26");
                }
            }
        }
        
        [DataMember()]
        public decimal? P27 {
            get {
                return this._p27;
            }
            set {
                if ((this._p27 != value)) {
                    this.RaiseDataMemberChanging("P27");
                    this.ValidateProperty("P27", value);
                    this._p27 = value;
                    this.RaiseDataMemberChanged("P27");
                }
            }
        }
        
        [DataMember()]
        public decimal? P28 {
            get {
                return this._p28;
            }
            set {
                if ((this._p28 != value)) {
                    this.RaiseDataMemberChanging("P28");
                    this.ValidateProperty("P28", value);
                    this._p28 = value;
                    this.RaiseDataMemberChanged("P28");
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
        public decimal? P8 {
            get {
                return this._p8;
            }
            set {
                if ((this._p8 != value)) {
                    this.RaiseDataMemberChanging("P8");
                    this.ValidateProperty("P8", value);
                    this._p8 = value;
                    this.RaiseDataMemberChanged("P8");
                }
            }
        }
        
        [DataMember()]
        public decimal? P9 {
            get {
                return this._p9;
            }
            set {
                if ((this._p9 != value)) {
                    this.RaiseDataMemberChanging("P9");
                    this.ValidateProperty("P9", value);
                    this._p9 = value;
                    this.RaiseDataMemberChanged("P9");
                }
            }
        }
        
        [DataMember()]
        public decimal? PWeek {
            get {
                return this._pWeek;
            }
            set {
                // PWeek does not follow the P series, so a caller that edits P values and wants
                // PWeek to match has to assign PWeek itself. That assignment is a separate tracked
                // change with its own pair of notifications.
                if ((this._pWeek != value)) {
                    this.RaiseDataMemberChanging("PWeek");
                    this.ValidateProperty("PWeek", value);
                    this._pWeek = value;
                    this.RaiseDataMemberChanged("PWeek");
                }
            }
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) is the DataAnnotations way of saying the key may
        /// receive its first value but is not to be edited afterwards. RoundtripOriginal asks RIA
        /// Services to send the original value back with submitted changes. Key names this property
        /// as the identity that GetIdentity below has to agree with.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int ResourceId {
            // GetIdentity reads the same field, so the value returned here and the entity's
            // identity cannot disagree.
            get {
                return this._resourceId;
            }
            set {
                // Compares two plain ints. Assigning 0 to a new instance is a no-op because the
                // field already holds 0, so a row whose key really is 0 never runs validation or
                // notification when set.
                if ((this._resourceId != value)) {
                    // This is where the Editable metadata above can take effect, before the write.
                    // Unlike every other setter, no RaiseDataMemberChanging call precedes it.
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    // Only RaisePropertyChanged is called, so listeners see the new key, but the
                    // data-member change path used by all other setters is not entered for it.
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
                // A rename runs the full sequence. For example, changing ResourceName from Abc to
                // Abd raises the changing notice, validates Abd, stores it and then raises the
                // changed notice, in that order.
                if ((this._resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        [DataMember()]
        public string ScheduleToolTip {
            get {
                return this._scheduleToolTip;
            }
            set {
                // A new value here is compared with the row-level field only, so editing any
                // numbered ToolTip never counts as a change to ScheduleToolTip.
                if ((this._scheduleToolTip != value)) {
                    this.RaiseDataMemberChanging("ScheduleToolTip");
                    this.ValidateProperty("ScheduleToolTip", value);
                    this._scheduleToolTip = value;
                    this.RaiseDataMemberChanged("ScheduleToolTip");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip1 {
            get {
                return this._toolTip1;
            }
            set {
                // ToolTip values use the same ordinal string comparison, so text that differs only
                // by a trailing space, such as Abc compared with Abc followed by a space, counts
                // as a change and is stored.
                if ((this._toolTip1 != value)) {
                    this.RaiseDataMemberChanging("ToolTip1");
                    this.ValidateProperty("ToolTip1", value);
                    this._toolTip1 = value;
                    this.RaiseDataMemberChanged("ToolTip1");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip10 {
            get {
                return this._toolTip10;
            }
            set {
                if ((this._toolTip10 != value)) {
                    this.RaiseDataMemberChanging("ToolTip10");
                    this.ValidateProperty("ToolTip10", value);
                    this._toolTip10 = value;
                    this.RaiseDataMemberChanged("ToolTip10");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip11 {
            get {
                return this._toolTip11;
            }
            set {
                if ((this._toolTip11 != value)) {
                    this.RaiseDataMemberChanging("ToolTip11");
                    this.ValidateProperty("ToolTip11", value);
                    this._toolTip11 = value;
                    this.RaiseDataMemberChanged("ToolTip11");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip12 {
            get {
                return this._toolTip12;
            }
            set {
                if ((this._toolTip12 != value)) {
                    this.RaiseDataMemberChanging("ToolTip12");
                    this.ValidateProperty("ToolTip12", value);
                    this._toolTip12 = value;
                    this.RaiseDataMemberChanged("ToolTip12");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip13 {
            get {
                return this._toolTip13;
            }
            set {
                if ((this._toolTip13 != value)) {
                    this.RaiseDataMemberChanging("ToolTip13");
                    this.ValidateProperty("ToolTip13", value);
                    this._toolTip13 = value;
                    this.RaiseDataMemberChanged("ToolTip13");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip14 {
            get {
                return this._toolTip14;
            }
            set {
                if ((this._toolTip14 != value)) {
                    this.RaiseDataMemberChanging("ToolTip14");
                    this.ValidateProperty("ToolTip14", value);
                    this._toolTip14 = value;
                    this.RaiseDataMemberChanged("ToolTip14");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip15 {
            get {
                return this._toolTip15;
            }
            set {
                if ((this._toolTip15 != value)) {
                    this.RaiseDataMemberChanging("ToolTip15");
                    this.ValidateProperty("ToolTip15", value);
                    this._toolTip15 = value;
                    this.RaiseDataMemberChanged("ToolTip15");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip16 {
            get {
                return this._toolTip16;
            }
            set {
                if ((this._toolTip16 != value)) {
                    this.RaiseDataMemberChanging("ToolTip16");
                    this.ValidateProperty("ToolTip16", value);
                    this._toolTip16 = value;
                    this.RaiseDataMemberChanged("ToolTip16");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip17 {
            get {
                return this._toolTip17;
            }
            set {
                if ((this._toolTip17 != value)) {
                    this.RaiseDataMemberChanging("ToolTip17");
                    this.ValidateProperty("ToolTip17", value);
                    this._toolTip17 = value;
                    this.RaiseDataMemberChanged("ToolTip17");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip18 {
            get {
                return this._toolTip18;
            }
            set {
                if ((this._toolTip18 != value)) {
                    this.RaiseDataMemberChanging("ToolTip18");
                    this.ValidateProperty("ToolTip18", value);
                    this._toolTip18 = value;
                    this.RaiseDataMemberChanged("ToolTip18");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip19 {
            get {
                return this._toolTip19;
            }
            set {
                if ((this._toolTip19 != value)) {
                    this.RaiseDataMemberChanging("ToolTip19");
                    this.ValidateProperty("ToolTip19", value);
                    this._toolTip19 = value;
                    this.RaiseDataMemberChanged("ToolTip19");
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
        public string ToolTip20 {
            get {
                return this._toolTip20;
            }
            set {
                if ((this._toolTip20 != value)) {
                    this.RaiseDataMemberChanging("ToolTip20");
                    this.ValidateProperty("ToolTip20", value);
                    this._toolTip20 = value;
                    this.RaiseDataMemberChanged("ToolTip20");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip21 {
            get {
                return this._toolTip21;
            }
            set {
                if ((this._toolTip21 != value)) {
                    this.RaiseDataMemberChanging("ToolTip21");
                    this.ValidateProperty("ToolTip21", value);
                    this._toolTip21 = value;
                    this.RaiseDataMemberChanged("ToolTip21");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip22 {
            get {
                return this._toolTip22;
            }
            set {
                if ((this._toolTip22 != value)) {
                    this.RaiseDataMemberChanging("ToolTip22");
                    this.ValidateProperty("ToolTip22", value);
                    this._toolTip22 = value;
                    this.RaiseDataMemberChanged("ToolTip22");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip23 {
            get {
                return this._toolTip23;
            }
            set {
                if ((this._toolTip23 != value)) {
                    this.RaiseDataMemberChanging("ToolTip23");
                    this.ValidateProperty("ToolTip23", value);
                    this._toolTip23 = value;
                    this.RaiseDataMemberChanged("ToolTip23");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip24 {
            get {
                return this._toolTip24;
            }
            set {
                if ((this._toolTip24 != value)) {
                    this.RaiseDataMemberChanging("ToolTip24");
                    this.ValidateProperty("ToolTip24", value);
                    this._toolTip24 = value;
                    this.RaiseDataMemberChanged("ToolTip24");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip25 {
            get {
                return this._toolTip25;
            }
            set {
                if ((this._toolTip25 != value)) {
                    this.RaiseDataMemberChanging("ToolTip25");
                    this.ValidateProperty("ToolTip25", value);
                    this._toolTip25 = value;
                    this.RaiseDataMemberChanged("ToolTip25");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip26 {
            get {
                return this._toolTip26;
            }
            set {
                if ((this._toolTip26 != value)) {
                    this.RaiseDataMemberChanging("ToolTip26");
                    this.ValidateProperty("ToolTip26", value);
                    this._toolTip26 = value;
                    this.RaiseDataMemberChanged("ToolTip26");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip27 {
            get {
                return this._toolTip27;
            }
            set {
                if ((this._toolTip27 != value)) {
                    this.RaiseDataMemberChanging("ToolTip27");
                    this.ValidateProperty("ToolTip27", value);
                    this._toolTip27 = value;
                    this.RaiseDataMemberChanged("ToolTip27");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip28 {
            get {
                return this._toolTip28;
            }
            set {
                if ((this._toolTip28 != value)) {
                    this.RaiseDataMemberChanging("ToolTip28");
                    this.ValidateProperty("ToolTip28", value);
                    this._toolTip28 = value;
                    this.RaiseDataMemberChanged("ToolTip28");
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
        public string ToolTip8 {
            get {
                return this._toolTip8;
            }
            set {
                if ((this._toolTip8 != value)) {
                    this.RaiseDataMemberChanging("ToolTip8");
                    this.ValidateProperty("ToolTip8", value);
                    this._toolTip8 = value;
                    this.RaiseDataMemberChanged("ToolTip8");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip9 {
            get {
                return this._toolTip9;
            }
            set {
                if ((this._toolTip9 != value)) {
                    this.RaiseDataMemberChanging("ToolTip9");
                    this.ValidateProperty("ToolTip9", value);
                    this._toolTip9 = value;
                    this.RaiseDataMemberChanged("ToolTip9");
                }
            }
        }
        
        [DataMember()]
        public decimal? U1 {
            get {
                return this._u1;
            }
            set {
                // The decimal? is passed to ValidateProperty as an object. A null U1 arrives there
                // as a null reference, so any validation added for this property must accept null.
                if ((this._u1 != value)) {
                    this.RaiseDataMemberChanging("U1");
                    this.ValidateProperty("U1", value);
                    this._u1 = value;
                    this.RaiseDataMemberChanged("U1");
                }
            }
        }
        
        [DataMember()]
        public decimal? U10 {
            get {
                return this._u10;
            }
            set {
                if ((this._u10 != value)) {
                    this.RaiseDataMemberChanging("U10");
                    this.ValidateProperty("U10", value);
                    this._u10 = value;
                    this.RaiseDataMemberChanged("U10");
                }
            }
        }
        
        [DataMember()]
        public decimal? U11 {
            get {
                return this._u11;
            }
            set {
                if ((this._u11 != value)) {
                    this.RaiseDataMemberChanging("U11");
                    this.ValidateProperty("U11", value);
                    this._u11 = value;
                    this.RaiseDataMemberChanged("U11");
                }
            }
        }
        
        [DataMember()]
        public decimal? U12 {
            get {
                return this._u12;
            }
            set {
                if ((this._u12 != value)) {
                    this.RaiseDataMemberChanging("U12");
                    this.ValidateProperty("U12", value);
                    this._u12 = value;
                    this.RaiseDataMemberChanged("U12");
                }
            }
        }
        
        [DataMember()]
        public decimal? U13 {
            get {
                return this._u13;
            }
            set {
                if ((this._u13 != value)) {
                    this.RaiseDataMemberChanging("U13");
                    this.ValidateProperty("U13", value);
                    this._u13 = value;
                    this.RaiseDataMemberChanged("U13");
                }
            }
        }
        
        [DataMember()]
        public decimal? U14 {
            get {
                return this._u14;
            }
            set {
                if ((this._u14 != value)) {
                    this.RaiseDataMemberChanging("U14");
                    this.ValidateProperty("U14", value);
                    this._u14 = value;
                    this.RaiseDataMemberChanged("U14");
                }
            }
        }
        
        [DataMember()]
        public decimal? U15 {
            get {
                return this._u15;
            }
            set {
                if ((this._u15 != value)) {
                    this.RaiseDataMemberChanging("U15");
                    this.ValidateProperty("U15", value);
                    this._u15 = value;
                    this.RaiseDataMemberChanged("U15");
                }
            }
        }
        
        [DataMember()]
        public decimal? U16 {
            get {
                return this._u16;
            }
            set {
                if ((this._u16 != value)) {
                    this.RaiseDataMemberChanging("U16");
                    this.ValidateProperty("U16", value);
                    this._u16 = value;
                    this.RaiseDataMemberChanged("U16");
                }
            }
        }
        
        [DataMember()]
        public decimal? U17 {
            get {
                return this._u17;
            }
            set {
                if ((this._u17 != value)) {
                    this.RaiseDataMemberChanging("U17");
                    this.ValidateProperty("U17", value);
                    this._u17 = value;
                    this.RaiseDataMemberChanged("U17");
                }
            }
        }
        
        [DataMember()]
        public decimal? U18 {
            get {
                return this._u18;
            }
            set {
                if ((this._u18 != value)) {
                    this.RaiseDataMemberChanging("U18");
                    this.ValidateProperty("U18", value);
                    this._u18 = value;
                    this.RaiseDataMemberChanged("U18");
                }
            }
        }
        
        [DataMember()]
        public decimal? U19 {
            get {
                return this._u19;
            }
            set {
                if ((this._u19 != value)) {
                    this.RaiseDataMemberChanging("U19");
                    this.ValidateProperty("U19", value);
                    this._u19 = value;
                    this.RaiseDataMemberChanged("U19");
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
        public decimal? U20 {
            get {
                return this._u20;
            }
            set {
                if ((this._u20 != value)) {
                    this.RaiseDataMemberChanging("U20");
                    this.ValidateProperty("U20", value);
                    this._u20 = value;
                    this.RaiseDataMemberChanged("U20");
                }
            }
        }
        
        [DataMember()]
        public decimal? U21 {
            get {
                return this._u21;
            }
            set {
                if ((this._u21 != value)) {
                    this.RaiseDataMemberChanging("U21");
                    this.ValidateProperty("U21", value);
                    this._u21 = value;
                    this.RaiseDataMemberChanged("U21");
                }
            }
        }
        
        [DataMember()]
        public decimal? U22 {
            get {
                return this._u22;
            }
            set {
                if ((this._u22 != value)) {
                    this.RaiseDataMemberChanging("U22");
                    this.ValidateProperty("U22", value);
                    this._u22 = value;
                    this.RaiseDataMemberChanged("U22");
                }
            }
        }
        
        [DataMember()]
        public decimal? U23 {
            get {
                return this._u23;
            }
            set {
                if ((this._u23 != value)) {
                    this.RaiseDataMemberChanging("U23");
                    this.ValidateProperty("U23", value);
                    this._u23 = value;
                    this.RaiseDataMemberChanged("U23");
                }
            }
        }
        
        [DataMember()]
        public decimal? U24 {
            get {
                return this._u24;
            }
            set {
                if ((this._u24 != value)) {
                    this.RaiseDataMemberChanging("U24");
                    this.ValidateProperty("U24", value);
                    this._u24 = value;
                    this.RaiseDataMemberChanged("U24");
                }
            }
        }
        
        [DataMember()]
        public decimal? U25 {
            get {
                return this._u25;
            }
            set {
                if ((this._u25 != value)) {
                    this.RaiseDataMemberChanging("U25");
                    this.ValidateProperty("U25", value);
                    this._u25 = value;
                    this.RaiseDataMemberChanged("U25");
                }
            }
        }
        
        [DataMember()]
        public decimal? U26 {
            get {
                return this._u26;
            }
            set {
                if ((this._u26 != value)) {
                    this.RaiseDataMemberChanging("U26");
                    this.ValidateProperty("U26", value);
                    this._u26 = value;
                    this.RaiseDataMemberChanged("U26");
                }
            }
        }
        
        [DataMember()]
        public decimal? U27 {
            get {
                return this._u27;
            }
            set {
                if ((this._u27 != value)) {
                    this.RaiseDataMemberChanging("U27");
                    this.ValidateProperty("U27", value);
                    this._u27 = value;
                    this.RaiseDataMemberChanged("U27");
                }
            }
        }
        
        [DataMember()]
        public decimal? U28 {
            get {
                return this._u28;
            }
            set {
                if ((this._u28 != value)) {
                    this.RaiseDataMemberChanging("U28");
                    this.ValidateProperty("U28", value);
                    this._u28 = value;
                    this.RaiseDataMemberChanged("U28");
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
        public decimal? U8 {
            get {
                return this._u8;
            }
            set {
                if ((this._u8 != value)) {
                    this.RaiseDataMemberChanging("U8");
                    this.ValidateProperty("U8", value);
                    this._u8 = value;
                    this.RaiseDataMemberChanged("U8");
                }
            }
        }
        
        [DataMember()]
        public decimal? U9 {
            get {
                return this._u9;
            }
            set {
                if ((this._u9 != value)) {
                    this.RaiseDataMemberChanging("U9");
                    this.ValidateProperty("U9", value);
                    this._u9 = value;
                    this.RaiseDataMemberChanged("U9");
                }
            }
        }
        
        [DataMember()]
        public decimal? UWeek {
            get {
                return this._uWeek;
            }
            set {
                // Same decimal? guard as the other Week members. A UWeek that should reflect U1 to
                // U28 has to be assigned by the caller, because no U setter updates it.
                if ((this._uWeek != value)) {
                    this.RaiseDataMemberChanging("UWeek");
                    this.ValidateProperty("UWeek", value);
                    this._uWeek = value;
                    this.RaiseDataMemberChanged("UWeek");
                }
            }
        }
        
        [DataMember()]
        public int? VT1 {
            get {
                return this._vt1;
            }
            set {
                // int? comparison treats null and 0 as different, so writing 0 where nothing was
                // set runs the full sequence, and so does writing null over 0.
                if ((this._vt1 != value)) {
                    this.RaiseDataMemberChanging("VT1");
                    this.ValidateProperty("VT1", value);
                    this._vt1 = value;
                    this.RaiseDataMemberChanged("VT1");
                }
            }
        }
        
        [DataMember()]
        public int? VT10 {
            get {
                return this._vt10;
            }
            set {
                // VT members are int? while C, P and U are decimal?, so moving a value across
                // needs an explicit cast. That cast truncates toward zero: (int?)2.7m gives 2 and
                // (int?)-2.7m gives -2.
                if ((this._vt10 != value)) {
                    this.RaiseDataMemberChanging("VT10");
                    this.ValidateProperty("VT10", value);
                    this._vt10 = value;
                    this.RaiseDataMemberChanged("VT10");
                }
            }
        }
        
        [DataMember()]
        public int? VT11 {
            get {
                return this._vt11;
            }
            set {
                if ((this._vt11 != value)) {
                    this.RaiseDataMemberChanging("VT11");
                    this.ValidateProperty("VT11", value);
                    this._vt11 = value;
                    this.RaiseDataMemberChanged("VT11");
                }
            }
        }
        
        [DataMember()]
        public int? VT12 {
            get {
                return this._vt12;
            }
            set {
                if ((this._vt12 != value)) {
                    this.RaiseDataMemberChanging("VT12");
                    this.ValidateProperty("VT12", value);
                    this._vt12 = value;
                    this.RaiseDataMemberChanged("VT12");
                }
            }
        }
        
        [DataMember()]
        public int? VT13 {
            get {
                return this._vt13;
            }
            set {
                if ((this._vt13 != value)) {
                    this.RaiseDataMemberChanging("VT13");
                    this.ValidateProperty("VT13", value);
                    this._vt13 = value;
                    this.RaiseDataMemberChanged("VT13");
                }
            }
        }
        
        [DataMember()]
        public int? VT14 {
            get {
                return this._vt14;
            }
            set {
                if ((this._vt14 != value)) {
                    this.RaiseDataMemberChanging("VT14");
                    this.ValidateProperty("VT14", value);
                    this._vt14 = value;
                    this.RaiseDataMemberChanged("VT14");
                }
            }
        }
        
        [DataMember()]
        public int? VT15 {
            get {
                return this._vt15;
            }
            set {
                if ((this._vt15 != value)) {
                    this.RaiseDataMemberChanging("VT15");
                    this.ValidateProperty("VT15", value);
                    this._vt15 = value;
                    this.RaiseDataMemberChanged("VT15");
                }
            }
        }
        
        [DataMember()]
        public int? VT16 {
            get {
                return this._vt16;
            }
            set {
                if ((this._vt16 != value)) {
                    this.RaiseDataMemberChanging("VT16");
                    this.ValidateProperty("VT16", value);
                    this._vt16 = value;
                    this.RaiseDataMemberChanged("VT16");
                }
            }
        }
        
        [DataMember()]
        public int? VT17 {
            get {
                return this._vt17;
            }
            set {
                if ((this._vt17 != value)) {
                    this.RaiseDataMemberChanging("VT17");
                    this.ValidateProperty("VT17", value);
                    this._vt17 = value;
                    this.RaiseDataMemberChanged("VT17");
                }
            }
        }
        
        [DataMember()]
        public int? VT18 {
            get {
                return this._vt18;
            }
            set {
                if ((this._vt18 != value)) {
                    this.RaiseDataMemberChanging("VT18");
                    this.ValidateProperty("VT18", value);
                    this._vt18 = value;
                    this.RaiseDataMemberChanged("VT18");
                }
            }
        }
        
        [DataMember()]
        public int? VT19 {
            get {
                return this._vt19;
            }
            set {
                if ((this._vt19 != value)) {
                    this.RaiseDataMemberChanging("VT19");
                    this.ValidateProperty("VT19", value);
                    this._vt19 = value;
                    this.RaiseDataMemberChanged("VT19");
                }
            }
        }
        
        [DataMember()]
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
        public int? VT20 {
            get {
                return this._vt20;
            }
            set {
                if ((this._vt20 != value)) {
                    this.RaiseDataMemberChanging("VT20");
                    this.ValidateProperty("VT20", value);
                    this._vt20 = value;
                    this.RaiseDataMemberChanged("VT20");
                }
            }
        }
        
        [DataMember()]
        public int? VT21 {
            get {
                return this._vt21;
            }
            set {
                if ((this._vt21 != value)) {
                    this.RaiseDataMemberChanging("VT21");
                    this.ValidateProperty("VT21", value);
                    this._vt21 = value;
                    this.RaiseDataMemberChanged("VT21");
                }
            }
        }
        
        [DataMember()]
        public int? VT22 {
            get {
                return this._vt22;
            }
            set {
                if ((this._vt22 != value)) {
                    this.RaiseDataMemberChanging("VT22");
                    this.ValidateProperty("VT22", value);
                    this._vt22 = value;
                    this.RaiseDataMemberChanged("VT22");
                }
            }
        }
        
        [DataMember()]
        public int? VT23 {
            get {
                return this._vt23;
            }
            set {
                if ((this._vt23 != value)) {
                    this.RaiseDataMemberChanging("VT23");
                    this.ValidateProperty("VT23", value);
                    this._vt23 = value;
                    this.RaiseDataMemberChanged("VT23");
                }
            }
        }
        
        [DataMember()]
        public int? VT24 {
            get {
                return this._vt24;
            }
            set {
                if ((this._vt24 != value)) {
                    this.RaiseDataMemberChanging("VT24");
                    this.ValidateProperty("VT24", value);
                    this._vt24 = value;
                    this.RaiseDataMemberChanged("VT24");
                }
            }
        }
        
        [DataMember()]
        public int? VT25 {
            get {
                return this._vt25;
            }
            set {
                if ((this._vt25 != value)) {
                    this.RaiseDataMemberChanging("VT25");
                    this.ValidateProperty("VT25", value);
                    this._vt25 = value;
                    this.RaiseDataMemberChanged("VT25");
                }
            }
        }
        
        [DataMember()]
        public int? VT26 {
            get {
                return this._vt26;
            }
            set {
                if ((this._vt26 != value)) {
                    this.RaiseDataMemberChanging("VT26");
                    this.ValidateProperty("VT26", value);
                    this._vt26 = value;
                    this.RaiseDataMemberChanged("VT26");
                }
            }
        }
        
        [DataMember()]
        public int? VT27 {
            get {
                return this._vt27;
            }
            set {
                if ((this._vt27 != value)) {
                    this.RaiseDataMemberChanging("VT27");
                    this.ValidateProperty("VT27", value);
                    this._vt27 = value;
                    this.RaiseDataMemberChanged("VT27");
                }
            }
        }
        
        [DataMember()]
        public int? VT28 {
            get {
                return this._vt28;
            }
            set {
                // Closes the VT series. Like VT1, it reaches ValidateProperty as a boxed int or a
                // null reference, depending on whether the new value has one.
                if ((this._vt28 != value)) {
                    this.RaiseDataMemberChanging("VT28");
                    this.ValidateProperty("VT28", value);
                    this._vt28 = value;
                    this.RaiseDataMemberChanged("VT28");
                }
            }
        }
        
        [DataMember()]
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
        
        [DataMember()]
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
        
        [DataMember()]
        public int? VT8 {
            get {
                return this._vt8;
            }
            set {
                if ((this._vt8 != value)) {
                    this.RaiseDataMemberChanging("VT8");
                    this.ValidateProperty("VT8", value);
                    this._vt8 = value;
                    this.RaiseDataMemberChanged("VT8");
                }
            }
        }
        
        [DataMember()]
        public int? VT9 {
            get {
                return this._vt9;
            }
            set {
                // Each numbered setter touches only its own field, so filling a row from code
                // takes one assignment per member, and each differing value raises its own pair of
                // notifications. Setting C1 to C28, P1 to P28 and U1 to U28 to new values gives 84
                // changing and 84 changed calls.
                if ((this._vt9 != value)) {
                    this.RaiseDataMemberChanging("VT9");
                    this.ValidateProperty("VT9", value);
                    this._vt9 = value;
                    this.RaiseDataMemberChanged("VT9");
                }
            }
        }
        
        /// <summary>
        /// Returns the key as the entity's identity, so this method and the Key attribute on
        /// ResourceId must name the same value. Two instances whose ResourceId is 12 have equal
        /// identities regardless of their other members.
        /// </summary>
        public override object GetIdentity() {
            // The int is boxed anew on each call, so identities have to be compared with Equals,
            // not by reference. Two calls on a row with ResourceId 12 return two objects that are
            // equal but are not the same reference.
            return this._resourceId;
        }
    }
}
#pragma warning restore 1591
