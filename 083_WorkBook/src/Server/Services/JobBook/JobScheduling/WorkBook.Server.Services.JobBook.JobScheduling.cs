/*
 * Holds one keyed record as a WCF RIA Services client entity. It has an int key TaskResId, ids and
 * text, and three series of 56 independent members: D0 to D55 and F0 to F55 as nullable decimals,
 * and M0 to M55 as nullable ints. It also has two bools, two further decimal members and a pair of
 * nullable dates. Every data-member setter returns early when the new value equals the stored one;
 * otherwise it raises the changing notification, validates, stores and raises the changed
 * notification, in that order. TaskResId instead validates, stores and raises a plain
 * property-changed event, and GetIdentity returns it as the entity's identity. No member is
 * computed from another.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
    
    
    /// <summary>
    /// The contract namespace is split over two literals that the compiler joins into one string.
    /// The joined value must equal the namespace the serializer on the other side writes, or
    /// incoming data is not mapped onto this type.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobSchedulin" +
        "g")]
    public sealed class GetTaskManualHourAllocationListResult : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Starts null, and only the BookingLevel property writes it, so every change passes
        /// through that setter's notifications.
        /// </summary>
        private System.Nullable<int> _bookingLevel;
        
        /// <summary>
        /// Starts null rather than empty; the setter treats null and empty as different values.
        /// </summary>
        private string _bookingLevelDescr;
        
        /// <summary>
        /// First of 56 nullable decimal fields, _d0 to _d55, each written only by its same-named D
        /// property and each null on a new instance. They are declared in ordinal name order, so
        /// _d10 follows _d1 rather than _d9.
        /// </summary>
        private System.Nullable<decimal> _d0;
        
        private System.Nullable<decimal> _d1;
        
        private System.Nullable<decimal> _d10;
        
        private System.Nullable<decimal> _d11;
        
        private System.Nullable<decimal> _d12;
        
        private System.Nullable<decimal> _d13;
        
        private System.Nullable<decimal> _d14;
        
        private System.Nullable<decimal> _d15;
        
        private System.Nullable<decimal> _d16;
        
        private System.Nullable<decimal> _d17;
        
        private System.Nullable<decimal> _d18;
        
        private System.Nullable<decimal> _d19;
        
        private System.Nullable<decimal> _d2;
        
        private System.Nullable<decimal> _d20;
        
        private System.Nullable<decimal> _d21;
        
        private System.Nullable<decimal> _d22;
        
        private System.Nullable<decimal> _d23;
        
        private System.Nullable<decimal> _d24;
        
        private System.Nullable<decimal> _d25;
        
        private System.Nullable<decimal> _d26;
        
        private System.Nullable<decimal> _d27;
        
        private System.Nullable<decimal> _d28;
        
        private System.Nullable<decimal> _d29;
        
        private System.Nullable<decimal> _d3;
        
        private System.Nullable<decimal> _d30;
        
        private System.Nullable<decimal> _d31;
        
        private System.Nullable<decimal> _d32;
        
        private System.Nullable<decimal> _d33;
        
        private System.Nullable<decimal> _d34;
        
        private System.Nullable<decimal> _d35;
        
        private System.Nullable<decimal> _d36;
        
        private System.Nullable<decimal> _d37;
        
        private System.Nullable<decimal> _d38;
        
        private System.Nullable<decimal> _d39;
        
        private System.Nullable<decimal> _d4;
        
        private System.Nullable<decimal> _d40;
        
        private System.Nullable<decimal> _d41;
        
        private System.Nullable<decimal> _d42;
        
        private System.Nullable<decimal> _d43;
        
        private System.Nullable<decimal> _d44;
        
        private System.Nullable<decimal> _d45;
        
        private System.Nullable<decimal> _d46;
        
        private System.Nullable<decimal> _d47;
        
        private System.Nullable<decimal> _d48;
        
        private System.Nullable<decimal> _d49;
        
        private System.Nullable<decimal> _d5;
        
        private System.Nullable<decimal> _d50;
        
        private System.Nullable<decimal> _d51;
        
        private System.Nullable<decimal> _d52;
        
        private System.Nullable<decimal> _d53;
        
        private System.Nullable<decimal> _d54;
        
        private System.Nullable<decimal> _d55;
        
        private System.Nullable<decimal> _d6;
        
        private System.Nullable<decimal> _d7;
        
        private System.Nullable<decimal> _d8;
        
        private System.Nullable<decimal> _d9;
        
        /// <summary>
        /// Non-nullable, so it starts false and has no unset state.
        /// </summary>
        private bool _done;
        
        /// <summary>
        /// First of 56 nullable decimal fields backing F0 to F55, laid out like the D block and
        /// sharing no storage with it.
        /// </summary>
        private System.Nullable<decimal> _f0;
        
        private System.Nullable<decimal> _f1;
        
        private System.Nullable<decimal> _f10;
        
        private System.Nullable<decimal> _f11;
        
        private System.Nullable<decimal> _f12;
        
        private System.Nullable<decimal> _f13;
        
        private System.Nullable<decimal> _f14;
        
        private System.Nullable<decimal> _f15;
        
        private System.Nullable<decimal> _f16;
        
        private System.Nullable<decimal> _f17;
        
        private System.Nullable<decimal> _f18;
        
        private System.Nullable<decimal> _f19;
        
        private System.Nullable<decimal> _f2;
        
        private System.Nullable<decimal> _f20;
        
        private System.Nullable<decimal> _f21;
        
        private System.Nullable<decimal> _f22;
        
        private System.Nullable<decimal> _f23;
        
        private System.Nullable<decimal> _f24;
        
        private System.Nullable<decimal> _f25;
        
        private System.Nullable<decimal> _f26;
        
        private System.Nullable<decimal> _f27;
        
        private System.Nullable<decimal> _f28;
        
        private System.Nullable<decimal> _f29;
        
        private System.Nullable<decimal> _f3;
        
        private System.Nullable<decimal> _f30;
        
        private System.Nullable<decimal> _f31;
        
        private System.Nullable<decimal> _f32;
        
        private System.Nullable<decimal> _f33;
        
        private System.Nullable<decimal> _f34;
        
        private System.Nullable<decimal> _f35;
        
        private System.Nullable<decimal> _f36;
        
        private System.Nullable<decimal> _f37;
        
        private System.Nullable<decimal> _f38;
        
        private System.Nullable<decimal> _f39;
        
        private System.Nullable<decimal> _f4;
        
        private System.Nullable<decimal> _f40;
        
        private System.Nullable<decimal> _f41;
        
        private System.Nullable<decimal> _f42;
        
        private System.Nullable<decimal> _f43;
        
        private System.Nullable<decimal> _f44;
        
        private System.Nullable<decimal> _f45;
        
        private System.Nullable<decimal> _f46;
        
        private System.Nullable<decimal> _f47;
        
        private System.Nullable<decimal> _f48;
        
        private System.Nullable<decimal> _f49;
        
        private System.Nullable<decimal> _f5;
        
        private System.Nullable<decimal> _f50;
        
        private System.Nullable<decimal> _f51;
        
        private System.Nullable<decimal> _f52;
        
        private System.Nullable<decimal> _f53;
        
        private System.Nullable<decimal> _f54;
        
        private System.Nullable<decimal> _f55;
        
        private System.Nullable<decimal> _f6;
        
        private System.Nullable<decimal> _f7;
        
        private System.Nullable<decimal> _f8;
        
        private System.Nullable<decimal> _f9;
        
        /// <summary>
        /// First of 56 nullable int fields backing M0 to M55, each null until assigned.
        /// </summary>
        private System.Nullable<int> _m0;
        
        private System.Nullable<int> _m1;
        
        private System.Nullable<int> _m10;
        
        private System.Nullable<int> _m11;
        
        private System.Nullable<int> _m12;
        
        private System.Nullable<int> _m13;
        
        private System.Nullable<int> _m14;
        
        private System.Nullable<int> _m15;
        
        private System.Nullable<int> _m16;
        
        private System.Nullable<int> _m17;
        
        private System.Nullable<int> _m18;
        
        private System.Nullable<int> _m19;
        
        private System.Nullable<int> _m2;
        
        private System.Nullable<int> _m20;
        
        private System.Nullable<int> _m21;
        
        private System.Nullable<int> _m22;
        
        private System.Nullable<int> _m23;
        
        private System.Nullable<int> _m24;
        
        private System.Nullable<int> _m25;
        
        private System.Nullable<int> _m26;
        
        private System.Nullable<int> _m27;
        
        private System.Nullable<int> _m28;
        
        private System.Nullable<int> _m29;
        
        private System.Nullable<int> _m3;
        
        private System.Nullable<int> _m30;
        
        private System.Nullable<int> _m31;
        
        private System.Nullable<int> _m32;
        
        private System.Nullable<int> _m33;
        
        private System.Nullable<int> _m34;
        
        private System.Nullable<int> _m35;
        
        private System.Nullable<int> _m36;
        
        private System.Nullable<int> _m37;
        
        private System.Nullable<int> _m38;
        
        private System.Nullable<int> _m39;
        
        private System.Nullable<int> _m4;
        
        private System.Nullable<int> _m40;
        
        private System.Nullable<int> _m41;
        
        private System.Nullable<int> _m42;
        
        private System.Nullable<int> _m43;
        
        private System.Nullable<int> _m44;
        
        private System.Nullable<int> _m45;
        
        private System.Nullable<int> _m46;
        
        private System.Nullable<int> _m47;
        
        private System.Nullable<int> _m48;
        
        private System.Nullable<int> _m49;
        
        private System.Nullable<int> _m5;
        
        private System.Nullable<int> _m50;
        
        private System.Nullable<int> _m51;
        
        private System.Nullable<int> _m52;
        
        private System.Nullable<int> _m53;
        
        private System.Nullable<int> _m54;
        
        private System.Nullable<int> _m55;
        
        private System.Nullable<int> _m6;
        
        private System.Nullable<int> _m7;
        
        private System.Nullable<int> _m8;
        
        private System.Nullable<int> _m9;
        
        /// <summary>
        /// Starts false like _done; a bool cannot record that it was never set.
        /// </summary>
        private bool _manualCalc;
        
        /// <summary>
        /// Nullable int starting null, kept apart from the key field _taskResId.
        /// </summary>
        private System.Nullable<int> _resourceId;
        
        /// <summary>
        /// Starts null; its setter compares it by string contents.
        /// </summary>
        private string _resourceName;
        
        /// <summary>
        /// Plain int starting at 0; unlike _resourceId it has no null state.
        /// </summary>
        private int _taskId;
        
        /// <summary>
        /// Holds the key that GetIdentity returns. It starts at 0, so instances whose key was never
        /// assigned all report identity 0.
        /// </summary>
        private int _taskResId;
        
        /// <summary>
        /// Plain decimal starting at 0, the only non-nullable decimal among the data members.
        /// </summary>
        private decimal _totalHours;
        
        /// <summary>
        /// Nullable decimal, null on a new instance and independent of _totalHours.
        /// </summary>
        private System.Nullable<decimal> _totalHrsCapFree;
        
        /// <summary>
        /// Starts null, and no code here checks it against _viewToDate.
        /// </summary>
        private System.Nullable<System.DateTime> _viewFromDate;
        
        /// <summary>
        /// Written only through ViewToDate and null on a new instance.
        /// </summary>
        private System.Nullable<System.DateTime> _viewToDate;
        
        /// <summary>
        /// Sets nothing, so every field keeps its type default: null for the nullable members and
        /// both strings, 0 for TaskId, TaskResId and TotalHours, and false for Done and ManualCalc.
        /// </summary>
        public GetTaskManualHourAllocationListResult() {
        }
        
        /// <summary>
        /// Nullable int where null means no level is stored and 0 is a real value, so assigning 0
        /// over null counts as a change and raises both notifications.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BookingLevel {
            // Returns the stored field with no side effects. Callers reading .Value must check
            // HasValue first, since a null level throws InvalidOperationException.
            get {
                return this._bookingLevel;
            }
            // The same four-step shape repeats in every data-member setter except TaskResId's, so
            // altering it here alone would leave this property tracked differently from its
            // neighbours.
            set {
                // Lifted != on int?: null against null is equal and exits, while null against 4,
                // or 4 against 5, differs. An equal value skips notifications, validation and the
                // write, so repeating an assignment has no effect.
                if ((this._bookingLevel != value)) {
                    // Raised before anything changes, while the field still holds the old value,
                    // so listeners on the changing side observe the prior state.
                    this.RaiseDataMemberChanging("BookingLevel");
                    // Validation runs on the incoming value before it is stored. If it throws, the
                    // next two lines never run, leaving the old value in place and the changing
                    // notification without a matching changed one.
                    this.ValidateProperty("BookingLevel", value);
                    // Storing before the changed notification means handlers that read
                    // BookingLevel from inside it see the new value.
                    this._bookingLevel = value;
                    // The name literal must match the property exactly; a typo would report the
                    // change against another member or none.
                    this.RaiseDataMemberChanged("BookingLevel");
                }
            }
        }
        
        /// <summary>
        /// String comparison is by contents: "A" over "A" does nothing, while null over "" or ""
        /// over null counts as a change and raises both notifications.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BookingLevelDescr {
            get {
                return this._bookingLevelDescr;
            }
            set {
                // This is the string != operator, comparing characters rather than references, so
                // a new string instance with the same text is treated as equal.
                if ((this._bookingLevelDescr != value)) {
                    this.RaiseDataMemberChanging("BookingLevelDescr");
                    this.ValidateProperty("BookingLevelDescr", value);
                    this._bookingLevelDescr = value;
                    this.RaiseDataMemberChanged("BookingLevelDescr");
                }
            }
        }
        
        /// <summary>
        /// D0 through D55 are independent nullable decimals. None of their setters reads or writes
        /// another member, so assigning D0 leaves F0 and M0 as they were.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D0 {
            get {
                return this._d0;
            }
            set {
                // Assigning null over null returns here without notifying. Assigning 0 over null
                // does not return, because lifted comparison treats null and 0 as different.
                if ((this._d0 != value)) {
                    this.RaiseDataMemberChanging("D0");
                    this.ValidateProperty("D0", value);
                    this._d0 = value;
                    this.RaiseDataMemberChanged("D0");
                }
            }
        }
        
        /// <summary>
        /// Decimal equality ignores trailing zeros. With 2.5 stored, assigning 2.50 is seen as no
        /// change, so the field keeps 2.5 with its scale and nothing is raised.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D1 {
            get {
                return this._d1;
            }
            set {
                if ((this._d1 != value)) {
                    this.RaiseDataMemberChanging("D1");
                    this.ValidateProperty("D1", value);
                    this._d1 = value;
                    this.RaiseDataMemberChanged("D1");
                }
            }
        }
        
        /// <summary>
        /// Declared between D1 and D11 because members follow ordinal name order, the same order
        /// DataContractSerializer uses for members with no explicit Order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D10 {
            get {
                return this._d10;
            }
            set {
                if ((this._d10 != value)) {
                    this.RaiseDataMemberChanging("D10");
                    // No range or required attribute sits on D10, so a value like -12.75 is not
                    // refused by anything declared on this property.
                    this.ValidateProperty("D10", value);
                    this._d10 = value;
                    this.RaiseDataMemberChanged("D10");
                }
            }
        }
        
        /// <summary>
        /// Reading D11.Value while the member is null throws InvalidOperationException.
        /// GetValueOrDefault() returns 0 instead, which cannot be told apart from a stored 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D11 {
            get {
                return this._d11;
            }
            set {
                if ((this._d11 != value)) {
                    this.RaiseDataMemberChanging("D11");
                    this.ValidateProperty("D11", value);
                    this._d11 = value;
                    this.RaiseDataMemberChanged("D11");
                }
            }
        }
        
        /// <summary>
        /// Lifted arithmetic propagates null: D12 holding 3.5 plus a null D13 yields null, not 3.5,
        /// so sums over this series need explicit handling of empty members.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D12 {
            get {
                return this._d12;
            }
            set {
                if ((this._d12 != value)) {
                    this.RaiseDataMemberChanging("D12");
                    this.ValidateProperty("D12", value);
                    this._d12 = value;
                    this.RaiseDataMemberChanged("D12");
                }
            }
        }
        
        /// <summary>
        /// Relational tests on a null value are false both ways: with D13 null, both D13 &gt; 0 and
        /// D13 &lt;= 0 are false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D13 {
            get {
                return this._d13;
            }
            set {
                if ((this._d13 != value)) {
                    this.RaiseDataMemberChanging("D13");
                    this.ValidateProperty("D13", value);
                    this._d13 = value;
                    this.RaiseDataMemberChanged("D13");
                }
            }
        }
        
        /// <summary>
        /// Setting D14 to 8 twice raises the notification pair only on the first assignment; the
        /// second meets equal values and returns.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D14 {
            get {
                return this._d14;
            }
            set {
                if ((this._d14 != value)) {
                    this.RaiseDataMemberChanging("D14");
                    this.ValidateProperty("D14", value);
                    this._d14 = value;
                    this.RaiseDataMemberChanged("D14");
                }
            }
        }
        
        /// <summary>
        /// The literal "D15" appears three times in this property, and renaming the property
        /// without updating all three would notify and validate under the old name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D15 {
            get {
                return this._d15;
            }
            set {
                if ((this._d15 != value)) {
                    this.RaiseDataMemberChanging("D15");
                    this.ValidateProperty("D15", value);
                    this._d15 = value;
                    this.RaiseDataMemberChanged("D15");
                }
            }
        }
        
        /// <summary>
        /// Serialized under its property name because the attribute sets no Name, so renaming D16
        /// also changes the name expected in serialized data.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D16 {
            get {
                return this._d16;
            }
            set {
                if ((this._d16 != value)) {
                    this.RaiseDataMemberChanging("D16");
                    this.ValidateProperty("D16", value);
                    this._d16 = value;
                    this.RaiseDataMemberChanged("D16");
                }
            }
        }
        
        /// <summary>
        /// No indexer exists over the D series, so code needing member 17 must name D17 directly.
        /// Adding a D56 would take a new field and a property of the same shape.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D17 {
            get {
                return this._d17;
            }
            set {
                if ((this._d17 != value)) {
                    this.RaiseDataMemberChanging("D17");
                    this.ValidateProperty("D17", value);
                    this._d17 = value;
                    this.RaiseDataMemberChanged("D17");
                }
            }
        }
        
        /// <summary>
        /// Decimal keeps up to 28 or 29 significant digits and nothing here rounds, so
        /// 0.3333333333333333333333333333 is stored exactly as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D18 {
            get {
                return this._d18;
            }
            set {
                if ((this._d18 != value)) {
                    this.RaiseDataMemberChanging("D18");
                    this.ValidateProperty("D18", value);
                    this._d18 = value;
                    this.RaiseDataMemberChanged("D18");
                }
            }
        }
        
        /// <summary>
        /// Moving from 1.5 to null is a change because the lifted comparison finds them unequal, so
        /// the changing notification, validation of null, the write and the changed notification
        /// all run.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D19 {
            get {
                return this._d19;
            }
            set {
                if ((this._d19 != value)) {
                    this.RaiseDataMemberChanging("D19");
                    this.ValidateProperty("D19", value);
                    this._d19 = value;
                    this.RaiseDataMemberChanged("D19");
                }
            }
        }
        
        /// <summary>
        /// Validation sees null as an ordinary input here. Since nothing on D2 requires a value,
        /// clearing it follows the same path as any other change.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D2 {
            get {
                return this._d2;
            }
            set {
                if ((this._d2 != value)) {
                    this.RaiseDataMemberChanging("D2");
                    this.ValidateProperty("D2", value);
                    this._d2 = value;
                    this.RaiseDataMemberChanged("D2");
                }
            }
        }

        /// <summary>
        /// The getter only returns the field, so bindings may read D20 repeatedly without
        /// triggering notifications or validation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D20 {
            get {
                return this._d20;
            }
            set {
                if ((this._d20 != value)) {
                    this.RaiseDataMemberChanging("D20");
                    this.ValidateProperty("D20", value);
                    this._d20 = value;
                    this.RaiseDataMemberChanged("D20");
                }
            }
        }
        
        /// <summary>
        /// If ValidateProperty throws for a new D21, listeners have already received the changing
        /// notification, but the field and the changed notification are left untouched.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D21 {
            get {
                return this._d21;
            }
            set {
                if ((this._d21 != value)) {
                    this.RaiseDataMemberChanging("D21");
                    this.ValidateProperty("D21", value);
                    this._d21 = value;
                    this.RaiseDataMemberChanged("D21");
                }
            }
        }
        
        /// <summary>
        /// Negative and fractional values pass through unchanged; -0.25 is stored as -0.25, with no
        /// clamping in this setter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D22 {
            get {
                return this._d22;
            }
            set {
                if ((this._d22 != value)) {
                    this.RaiseDataMemberChanging("D22");
                    this.ValidateProperty("D22", value);
                    this._d22 = value;
                    this.RaiseDataMemberChanged("D22");
                }
            }
        }
        
        /// <summary>
        /// Writing _d23 directly inside this class instead of through D23 would change the value
        /// with no changing or changed notification and no validation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D23 {
            get {
                return this._d23;
            }
            set {
                if ((this._d23 != value)) {
                    this.RaiseDataMemberChanging("D23");
                    this.ValidateProperty("D23", value);
                    this._d23 = value;
                    this.RaiseDataMemberChanged("D23");
                }
            }
        }
        
        /// <summary>
        /// Comparing 10 with 10.000 treats them as equal, so the field keeps whichever scale was
        /// stored first, and later formatting shows that scale.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D24 {
            get {
                return this._d24;
            }
            set {
                if ((this._d24 != value)) {
                    this.RaiseDataMemberChanging("D24");
                    this.ValidateProperty("D24", value);
                    this._d24 = value;
                    this.RaiseDataMemberChanged("D24");
                }
            }
        }
        
        /// <summary>
        /// The changed notification is raised only after the store, so a handler reading D25 inside
        /// it gets the new value, say 6.75, not the old one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D25 {
            get {
                return this._d25;
            }
            set {
                if ((this._d25 != value)) {
                    this.RaiseDataMemberChanging("D25");
                    this.ValidateProperty("D25", value);
                    this._d25 = value;
                    this.RaiseDataMemberChanged("D25");
                }
            }
        }
        
        /// <summary>
        /// Two consecutive assignments, 4 and then null, each pass the inequality check and each
        /// raise a full pair of notifications.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D26 {
            get {
                return this._d26;
            }
            set {
                if ((this._d26 != value)) {
                    this.RaiseDataMemberChanging("D26");
                    this.ValidateProperty("D26", value);
                    this._d26 = value;
                    this.RaiseDataMemberChanged("D26");
                }
            }
        }
        
        /// <summary>
        /// Nothing ties D27 to TotalHours, and changing it leaves TotalHours exactly as it was,
        /// since no member here is derived from another.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D27 {
            get {
                return this._d27;
            }
            set {
                if ((this._d27 != value)) {
                    this.RaiseDataMemberChanging("D27");
                    this.ValidateProperty("D27", value);
                    this._d27 = value;
                    this.RaiseDataMemberChanged("D27");
                }
            }
        }
        
        /// <summary>
        /// Summing the series with the null-coalescing operator, such as (D28 ?? 0), turns empty
        /// members into 0. Plain lifted addition instead makes the whole sum null if any one member
        /// is empty.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D28 {
            get {
                return this._d28;
            }
            set {
                if ((this._d28 != value)) {
                    this.RaiseDataMemberChanging("D28");
                    this.ValidateProperty("D28", value);
                    this._d28 = value;
                    this.RaiseDataMemberChanged("D28");
                }
            }
        }
        
        /// <summary>
        /// Holding 7.1, assigning 7.10 raises nothing, while assigning 7.11 raises both
        /// notifications because the values differ in the hundredths.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D29 {
            get {
                return this._d29;
            }
            set {
                if ((this._d29 != value)) {
                    this.RaiseDataMemberChanging("D29");
                    this.ValidateProperty("D29", value);
                    this._d29 = value;
                    this.RaiseDataMemberChanged("D29");
                }
            }
        }
        
        /// <summary>
        /// Each D member is independent of the others' nullness: D3 may hold 4.5 while D2 and D4
        /// are null, and nothing checks that the series is filled without gaps.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D3 {
            get {
                return this._d3;
            }
            set {
                if ((this._d3 != value)) {
                    this.RaiseDataMemberChanging("D3");
                    this.ValidateProperty("D3", value);
                    this._d3 = value;
                    this.RaiseDataMemberChanged("D3");
                }
            }
        }
        
        /// <summary>
        /// The attribute carries no Order, so D30's serialized position comes from alphabetical
        /// name ordering, which places it after D3 and before D31.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D30 {
            get {
                return this._d30;
            }
            set {
                if ((this._d30 != value)) {
                    this.RaiseDataMemberChanging("D30");
                    this.ValidateProperty("D30", value);
                    this._d30 = value;
                    this.RaiseDataMemberChanged("D30");
                }
            }
        }
        
        /// <summary>
        /// A null stored here compares unequal to 0, so D31 == 0 is false for an empty member, and
        /// a zero test alone misses empty members.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D31 {
            get {
                return this._d31;
            }
            set {
                if ((this._d31 != value)) {
                    this.RaiseDataMemberChanging("D31");
                    this.ValidateProperty("D31", value);
                    this._d31 = value;
                    this.RaiseDataMemberChanged("D31");
                }
            }
        }
        
        /// <summary>
        /// The validation call receives the boxed nullable, so a null D32 reaches it as a null
        /// object rather than as a decimal.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D32 {
            get {
                return this._d32;
            }
            set {
                if ((this._d32 != value)) {
                    this.RaiseDataMemberChanging("D32");
                    this.ValidateProperty("D32", value);
                    this._d32 = value;
                    this.RaiseDataMemberChanged("D32");
                }
            }
        }
        
        /// <summary>
        /// Setting D33 from 12 to 12 raises nothing. Setting it from 12 to 12.01 raises the
        /// changing notification, validates 12.01, stores it and raises the changed notification.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D33 {
            get {
                return this._d33;
            }
            set {
                if ((this._d33 != value)) {
                    this.RaiseDataMemberChanging("D33");
                    this.ValidateProperty("D33", value);
                    this._d33 = value;
                    this.RaiseDataMemberChanged("D33");
                }
            }
        }
        
        /// <summary>
        /// Large values up to the decimal maximum, 79228162514264337593543950335, are accepted as
        /// is; overflow can only arise in arithmetic callers perform, never in this setter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D34 {
            get {
                return this._d34;
            }
            set {
                if ((this._d34 != value)) {
                    this.RaiseDataMemberChanging("D34");
                    this.ValidateProperty("D34", value);
                    this._d34 = value;
                    this.RaiseDataMemberChanged("D34");
                }
            }
        }
        
        /// <summary>
        /// A change to D35 touches no other member's field and raises notifications only under the
        /// name D35.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D35 {
            get {
                return this._d35;
            }
            set {
                if ((this._d35 != value)) {
                    this.RaiseDataMemberChanging("D35");
                    this.ValidateProperty("D35", value);
                    this._d35 = value;
                    this.RaiseDataMemberChanged("D35");
                }
            }
        }
        
        /// <summary>
        /// Listeners on D36 are notified once per real change, never for assignments that repeat
        /// the current value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D36 {
            get {
                return this._d36;
            }
            set {
                if ((this._d36 != value)) {
                    this.RaiseDataMemberChanging("D36");
                    this.ValidateProperty("D36", value);
                    this._d36 = value;
                    this.RaiseDataMemberChanged("D36");
                }
            }
        }
        
        /// <summary>
        /// Reading D37 has no effect on change tracking; only the setter path reaches the
        /// notification calls.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D37 {
            get {
                return this._d37;
            }
            set {
                if ((this._d37 != value)) {
                    this.RaiseDataMemberChanging("D37");
                    this.ValidateProperty("D37", value);
                    this._d37 = value;
                    this.RaiseDataMemberChanged("D37");
                }
            }
        }
        
        /// <summary>
        /// Like the rest of the series, D38 carries no attribute beyond the data member marker, so
        /// any decimal or null may be assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D38 {
            get {
                return this._d38;
            }
            set {
                if ((this._d38 != value)) {
                    this.RaiseDataMemberChanging("D38");
                    this.ValidateProperty("D38", value);
                    this._d38 = value;
                    this.RaiseDataMemberChanged("D38");
                }
            }
        }
        
        /// <summary>
        /// Moving D39 from null to 0.5 and back to null raises two full notification pairs, one for
        /// each step.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D39 {
            get {
                return this._d39;
            }
            set {
                if ((this._d39 != value)) {
                    this.RaiseDataMemberChanging("D39");
                    this.ValidateProperty("D39", value);
                    this._d39 = value;
                    this.RaiseDataMemberChanged("D39");
                }
            }
        }
        
        /// <summary>
        /// Clearing D4 to null after it held 9 is seen as a change and validated like any other
        /// value; the inequality check does not skip null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D4 {
            get {
                return this._d4;
            }
            set {
                if ((this._d4 != value)) {
                    this.RaiseDataMemberChanging("D4");
                    this.ValidateProperty("D4", value);
                    this._d4 = value;
                    this.RaiseDataMemberChanged("D4");
                }
            }
        }
        
        /// <summary>
        /// Averaging non-null members, say D40 = 2 and D41 = 4 with the rest null, gives 3 only if
        /// nulls are excluded. Enumerable.Average over decimal? skips nulls and yields that 3.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D40 {
            get {
                return this._d40;
            }
            set {
                if ((this._d40 != value)) {
                    this.RaiseDataMemberChanging("D40");
                    this.ValidateProperty("D40", value);
                    this._d40 = value;
                    this.RaiseDataMemberChanged("D40");
                }
            }
        }
        
        /// <summary>
        /// The setter stores the caller's decimal as is: assigning 3.456 makes the getter return
        /// 3.456, with no rounding to two places here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D41 {
            get {
                return this._d41;
            }
            set {
                if ((this._d41 != value)) {
                    this.RaiseDataMemberChanging("D41");
                    this.ValidateProperty("D41", value);
                    this._d41 = value;
                    this.RaiseDataMemberChanged("D41");
                }
            }
        }
        
        /// <summary>
        /// Multiplying a null D42 by 2 yields null under lifted arithmetic, so callers scaling the
        /// series need a fallback for empty members.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D42 {
            get {
                return this._d42;
            }
            set {
                if ((this._d42 != value)) {
                    this.RaiseDataMemberChanging("D42");
                    this.ValidateProperty("D42", value);
                    this._d42 = value;
                    this.RaiseDataMemberChanged("D42");
                }
            }
        }
        
        /// <summary>
        /// Every D member shares the order notify, validate, store, notify. Moving the store ahead
        /// of the changing notification would let listeners see the new value too early.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D43 {
            get {
                return this._d43;
            }
            set {
                if ((this._d43 != value)) {
                    this.RaiseDataMemberChanging("D43");
                    this.ValidateProperty("D43", value);
                    this._d43 = value;
                    this.RaiseDataMemberChanged("D43");
                }
            }
        }
        
        /// <summary>
        /// When D44 already equals the incoming value, the method returns at the comparison, so a
        /// repeated assignment can never produce a validation error.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D44 {
            get {
                return this._d44;
            }
            set {
                if ((this._d44 != value)) {
                    this.RaiseDataMemberChanging("D44");
                    this.ValidateProperty("D44", value);
                    this._d44 = value;
                    this.RaiseDataMemberChanged("D44");
                }
            }
        }
        
        /// <summary>
        /// Changes to D45 reach listeners under the name D45 only; anything watching several
        /// members must listen for each name it needs.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D45 {
            get {
                return this._d45;
            }
            set {
                if ((this._d45 != value)) {
                    this.RaiseDataMemberChanging("D45");
                    this.ValidateProperty("D45", value);
                    this._d45 = value;
                    this.RaiseDataMemberChanged("D45");
                }
            }
        }
        
        /// <summary>
        /// Assigning 100 and then 100.0 leaves the first stored, since the second compares equal,
        /// so ToString() still shows 100.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D46 {
            get {
                return this._d46;
            }
            set {
                if ((this._d46 != value)) {
                    this.RaiseDataMemberChanging("D46");
                    this.ValidateProperty("D46", value);
                    this._d46 = value;
                    this.RaiseDataMemberChanged("D46");
                }
            }
        }
        
        /// <summary>
        /// A null D47 is serialized as null rather than 0, keeping empty and zero apart.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D47 {
            get {
                return this._d47;
            }
            set {
                if ((this._d47 != value)) {
                    this.RaiseDataMemberChanging("D47");
                    this.ValidateProperty("D47", value);
                    this._d47 = value;
                    this.RaiseDataMemberChanged("D47");
                }
            }
        }
        
        /// <summary>
        /// Assigning D48 the value D47 holds does not link them. Decimal? is a value type and is
        /// copied, so later changes to D47 leave D48 as assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D48 {
            get {
                return this._d48;
            }
            set {
                if ((this._d48 != value)) {
                    this.RaiseDataMemberChanging("D48");
                    this.ValidateProperty("D48", value);
                    this._d48 = value;
                    this.RaiseDataMemberChanged("D48");
                }
            }
        }
        
        /// <summary>
        /// HasValue being false is the only sign of emptiness; no separate flag records whether D49
        /// was ever assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D49 {
            get {
                return this._d49;
            }
            set {
                if ((this._d49 != value)) {
                    this.RaiseDataMemberChanging("D49");
                    this.ValidateProperty("D49", value);
                    this._d49 = value;
                    this.RaiseDataMemberChanged("D49");
                }
            }
        }
        
        /// <summary>
        /// D5 follows D49 and precedes D50 in the declarations, so members 5 to 9 sit far from 0 to
        /// 4 in the ordinal name order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D5 {
            get {
                return this._d5;
            }
            set {
                if ((this._d5 != value)) {
                    this.RaiseDataMemberChanging("D5");
                    this.ValidateProperty("D5", value);
                    this._d5 = value;
                    this.RaiseDataMemberChanged("D5");
                }
            }
        }
        
        /// <summary>
        /// A difference such as D50 minus D49 is null when either is null; with D50 = 6 and D49 =
        /// 2.5 it gives 3.5.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D50 {
            get {
                return this._d50;
            }
            set {
                if ((this._d50 != value)) {
                    this.RaiseDataMemberChanging("D50");
                    this.ValidateProperty("D50", value);
                    this._d50 = value;
                    this.RaiseDataMemberChanged("D50");
                }
            }
        }
        
        /// <summary>
        /// Assigning D51 = D51 rereads the stored value, which meets itself at the equality check,
        /// so nothing is raised.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D51 {
            get {
                return this._d51;
            }
            set {
                if ((this._d51 != value)) {
                    this.RaiseDataMemberChanging("D51");
                    this.ValidateProperty("D51", value);
                    this._d51 = value;
                    this.RaiseDataMemberChanged("D51");
                }
            }
        }
        
        /// <summary>
        /// Values of any size, such as 1000000, are stored as given. Only the validation step could
        /// refuse them, and nothing declared on D52 asks it to.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D52 {
            get {
                return this._d52;
            }
            set {
                if ((this._d52 != value)) {
                    this.RaiseDataMemberChanging("D52");
                    this.ValidateProperty("D52", value);
                    this._d52 = value;
                    this.RaiseDataMemberChanged("D52");
                }
            }
        }
        
        /// <summary>
        /// Rounding must happen in callers: Math.Round(D53.Value, 2) turns 1.005 into 1.00 under
        /// the default to-even rule, while the stored value keeps all its digits.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D53 {
            get {
                return this._d53;
            }
            set {
                if ((this._d53 != value)) {
                    this.RaiseDataMemberChanging("D53");
                    this.ValidateProperty("D53", value);
                    this._d53 = value;
                    this.RaiseDataMemberChanged("D53");
                }
            }
        }
        
        /// <summary>
        /// Like every D member, D54 starts null on a fresh instance because the constructor sets
        /// nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D54 {
            get {
                return this._d54;
            }
            set {
                if ((this._d54 != value)) {
                    this.RaiseDataMemberChanging("D54");
                    this.ValidateProperty("D54", value);
                    this._d54 = value;
                    this.RaiseDataMemberChanged("D54");
                }
            }
        }
        
        /// <summary>
        /// D55 is the highest index declared, so the series spans 56 members numbered 0 to 55.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D55 {
            get {
                return this._d55;
            }
            set {
                if ((this._d55 != value)) {
                    this.RaiseDataMemberChanging("D55");
                    this.ValidateProperty("D55", value);
                    this._d55 = value;
                    this.RaiseDataMemberChanged("D55");
                }
            }
        }
        
        /// <summary>
        /// A change from 3 to 4 and one from 4 back to 3 each raise their own notification pair;
        /// this class keeps no history of earlier values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D6 {
            get {
                return this._d6;
            }
            set {
                if ((this._d6 != value)) {
                    this.RaiseDataMemberChanging("D6");
                    this.ValidateProperty("D6", value);
                    this._d6 = value;
                    this.RaiseDataMemberChanged("D6");
                }
            }
        }
        
        /// <summary>
        /// Comparing D7 with another member through == uses lifted equality, so two null members
        /// compare equal and null never equals 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D7 {
            get {
                return this._d7;
            }
            set {
                if ((this._d7 != value)) {
                    this.RaiseDataMemberChanging("D7");
                    this.ValidateProperty("D7", value);
                    this._d7 = value;
                    this.RaiseDataMemberChanged("D7");
                }
            }
        }
        
        /// <summary>
        /// With 2.000 stored, assigning 2 makes the comparison false, so the field keeps 2.000,
        /// which still formats with three decimals.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D8 {
            get {
                return this._d8;
            }
            set {
                if ((this._d8 != value)) {
                    this.RaiseDataMemberChanging("D8");
                    this.ValidateProperty("D8", value);
                    this._d8 = value;
                    this.RaiseDataMemberChanged("D8");
                }
            }
        }

        /// <summary>
        /// Closes the D block. The next member, Done, is a non-nullable bool, so the null rules of
        /// the series do not apply to it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> D9 {
            get {
                return this._d9;
            }
            set {
                if ((this._d9 != value)) {
                    this.RaiseDataMemberChanging("D9");
                    this.ValidateProperty("D9", value);
                    this._d9 = value;
                    this.RaiseDataMemberChanged("D9");
                }
            }
        }

        /// <summary>
        /// A non-nullable bool that starts false and can only flip between true and false; each
        /// flip raises one notification pair and a repeat assignment raises none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Done {
            get {
                return this._done;
            }
            set {
                if ((this._done != value)) {
                    this.RaiseDataMemberChanging("Done");
                    this.ValidateProperty("Done", value);
                    this._done = value;
                    this.RaiseDataMemberChanged("Done");
                }
            }
        }
        
        /// <summary>
        /// F0 to F55 repeat the D series' shape and type in their own fields; F0 and D0 share a
        /// number in their names but no storage or code.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F0 {
            get {
                return this._f0;
            }
            set {
                // Lifted comparison on decimal?: F0 moving from null to 0 is a change, while
                // moving from 0 to 0.0 is not.
                if ((this._f0 != value)) {
                    this.RaiseDataMemberChanging("F0");
                    this.ValidateProperty("F0", value);
                    this._f0 = value;
                    this.RaiseDataMemberChanged("F0");
                }
            }
        }
        
        /// <summary>
        /// Assigning 1.25 over a stored 1.25 returns at the comparison. Assigning 1.26 raises the
        /// changing notification before the field moves.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F1 {
            get {
                return this._f1;
            }
            set {
                if ((this._f1 != value)) {
                    this.RaiseDataMemberChanging("F1");
                    this.ValidateProperty("F1", value);
                    this._f1 = value;
                    this.RaiseDataMemberChanged("F1");
                }
            }
        }
        
        /// <summary>
        /// Ordinal ordering puts F10 right after F1 here, the same place the serializer gives it
        /// when ordering members by name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F10 {
            get {
                return this._f10;
            }
            set {
                if ((this._f10 != value)) {
                    this.RaiseDataMemberChanging("F10");
                    this.ValidateProperty("F10", value);
                    this._f10 = value;
                    this.RaiseDataMemberChanged("F10");
                }
            }
        }
        
        /// <summary>
        /// With F11 null, F11.GetValueOrDefault(5) returns 5 instead of throwing, while F11.Value
        /// throws InvalidOperationException.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F11 {
            get {
                return this._f11;
            }
            set {
                if ((this._f11 != value)) {
                    this.RaiseDataMemberChanging("F11");
                    this.ValidateProperty("F11", value);
                    this._f11 = value;
                    this.RaiseDataMemberChanged("F11");
                }
            }
        }
        
        /// <summary>
        /// The equality test ignores scale, so 0.50 over 0.5 is no change and the stored 0.5 keeps
        /// one decimal place.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F12 {
            get {
                return this._f12;
            }
            set {
                if ((this._f12 != value)) {
                    this.RaiseDataMemberChanging("F12");
                    this.ValidateProperty("F12", value);
                    this._f12 = value;
                    this.RaiseDataMemberChanged("F12");
                }
            }
        }
        
        /// <summary>
        /// F13 declares no validation attributes, so values like -1 or 1000000 reach the validation
        /// step with no property-level rule to check them against.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F13 {
            get {
                return this._f13;
            }
            set {
                if ((this._f13 != value)) {
                    this.RaiseDataMemberChanging("F13");
                    this.ValidateProperty("F13", value);
                    this._f13 = value;
                    this.RaiseDataMemberChanged("F13");
                }
            }
        }
        
        /// <summary>
        /// F14 plus F15 is null whenever either is null; with F14 = 2 and F15 = 3 it is 5.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F14 {
            get {
                return this._f14;
            }
            set {
                if ((this._f14 != value)) {
                    this.RaiseDataMemberChanging("F14");
                    this.ValidateProperty("F14", value);
                    this._f14 = value;
                    this.RaiseDataMemberChanged("F14");
                }
            }
        }
        
        /// <summary>
        /// The three "F15" literals tell change tracking and validation which member moved, so they
        /// must match the property name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F15 {
            get {
                return this._f15;
            }
            set {
                if ((this._f15 != value)) {
                    this.RaiseDataMemberChanging("F15");
                    this.ValidateProperty("F15", value);
                    this._f15 = value;
                    this.RaiseDataMemberChanged("F15");
                }
            }
        }
        
        /// <summary>
        /// Only assignments that alter the value reach the validation call; repeating F16's current
        /// value can never raise a validation error.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F16 {
            get {
                return this._f16;
            }
            set {
                if ((this._f16 != value)) {
                    this.RaiseDataMemberChanging("F16");
                    this.ValidateProperty("F16", value);
                    this._f16 = value;
                    this.RaiseDataMemberChanged("F16");
                }
            }
        }
        
        /// <summary>
        /// A handler reacting to F17's changed notification already sees the new value through the
        /// getter, because the field is written first.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F17 {
            get {
                return this._f17;
            }
            set {
                if ((this._f17 != value)) {
                    this.RaiseDataMemberChanging("F17");
                    this.ValidateProperty("F17", value);
                    this._f17 = value;
                    this.RaiseDataMemberChanged("F17");
                }
            }
        }
        
        /// <summary>
        /// With F18 null, both F18 &gt;= 0 and F18 &lt; 0 are false, so range filters drop empty
        /// members without notice.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F18 {
            get {
                return this._f18;
            }
            set {
                if ((this._f18 != value)) {
                    this.RaiseDataMemberChanging("F18");
                    this.ValidateProperty("F18", value);
                    this._f18 = value;
                    this.RaiseDataMemberChanged("F18");
                }
            }
        }
        
        /// <summary>
        /// Clearing F19 from 4 to null runs validation with null and raises both notifications, the
        /// same as any other real change.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F19 {
            get {
                return this._f19;
            }
            set {
                if ((this._f19 != value)) {
                    this.RaiseDataMemberChanging("F19");
                    this.ValidateProperty("F19", value);
                    this._f19 = value;
                    this.RaiseDataMemberChanged("F19");
                }
            }
        }
        
        /// <summary>
        /// F2 sits after F19 by ordinal name order; nothing in the declarations sorts numerically.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F2 {
            get {
                return this._f2;
            }
            set {
                if ((this._f2 != value)) {
                    this.RaiseDataMemberChanging("F2");
                    this.ValidateProperty("F2", value);
                    this._f2 = value;
                    this.RaiseDataMemberChanged("F2");
                }
            }
        }

        /// <summary>
        /// Setting F20 never notifies for D20 or M20, so listeners bound to those names see
        /// nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F20 {
            get {
                return this._f20;
            }
            set {
                if ((this._f20 != value)) {
                    this.RaiseDataMemberChanging("F20");
                    this.ValidateProperty("F20", value);
                    this._f20 = value;
                    this.RaiseDataMemberChanged("F20");
                }
            }
        }
        
        /// <summary>
        /// The field holds this class's only copy of F21's value; no second pending or prior value
        /// is stored beside it here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F21 {
            get {
                return this._f21;
            }
            set {
                if ((this._f21 != value)) {
                    this.RaiseDataMemberChanging("F21");
                    this.ValidateProperty("F21", value);
                    this._f21 = value;
                    this.RaiseDataMemberChanged("F21");
                }
            }
        }
        
        /// <summary>
        /// Assigning 0.1 three times in a row raises notifications only for the first of the three.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F22 {
            get {
                return this._f22;
            }
            set {
                if ((this._f22 != value)) {
                    this.RaiseDataMemberChanging("F22");
                    this.ValidateProperty("F22", value);
                    this._f22 = value;
                    this.RaiseDataMemberChanged("F22");
                }
            }
        }
        
        /// <summary>
        /// A validation exception from F23's setter leaves the old value, say 5, in the field, even
        /// though the changing notification for F23 has already gone out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F23 {
            get {
                return this._f23;
            }
            set {
                if ((this._f23 != value)) {
                    this.RaiseDataMemberChanging("F23");
                    this.ValidateProperty("F23", value);
                    this._f23 = value;
                    this.RaiseDataMemberChanged("F23");
                }
            }
        }
        
        /// <summary>
        /// Decimal represents 0.1 exactly, so adding 0.1 and 0.2 to F24 raises it by exactly 0.3,
        /// without the binary drift double would show.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F24 {
            get {
                return this._f24;
            }
            set {
                if ((this._f24 != value)) {
                    this.RaiseDataMemberChanging("F24");
                    this.ValidateProperty("F24", value);
                    this._f24 = value;
                    this.RaiseDataMemberChanged("F24");
                }
            }
        }
        
        /// <summary>
        /// The getter returns a copy of the nullable value, so changing what it returned never
        /// alters the field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F25 {
            get {
                return this._f25;
            }
            set {
                if ((this._f25 != value)) {
                    this.RaiseDataMemberChanging("F25");
                    this.ValidateProperty("F25", value);
                    this._f25 = value;
                    this.RaiseDataMemberChanged("F25");
                }
            }
        }
        
        /// <summary>
        /// F26 accepts null at every point; no constructor or setter step fills in a default such
        /// as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F26 {
            get {
                return this._f26;
            }
            set {
                if ((this._f26 != value)) {
                    this.RaiseDataMemberChanging("F26");
                    this.ValidateProperty("F26", value);
                    this._f26 = value;
                    this.RaiseDataMemberChanged("F26");
                }
            }
        }
        
        /// <summary>
        /// Assigning 27.5 and then 27.50 raises one notification pair, not two, because the second
        /// compares equal.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F27 {
            get {
                return this._f27;
            }
            set {
                if ((this._f27 != value)) {
                    this.RaiseDataMemberChanging("F27");
                    this.ValidateProperty("F27", value);
                    this._f27 = value;
                    this.RaiseDataMemberChanged("F27");
                }
            }
        }
        
        /// <summary>
        /// The setter does not inspect other members before storing, so F28 can hold 9.5 whatever
        /// TotalHours holds.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F28 {
            get {
                return this._f28;
            }
            set {
                if ((this._f28 != value)) {
                    this.RaiseDataMemberChanging("F28");
                    this.ValidateProperty("F28", value);
                    this._f28 = value;
                    this.RaiseDataMemberChanged("F28");
                }
            }
        }
        
        /// <summary>
        /// F29 comes before F3 in declaration order because of ordinal name sorting, which groups
        /// each tens digit with its single digit.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F29 {
            get {
                return this._f29;
            }
            set {
                if ((this._f29 != value)) {
                    this.RaiseDataMemberChanging("F29");
                    this.ValidateProperty("F29", value);
                    this._f29 = value;
                    this.RaiseDataMemberChanged("F29");
                }
            }
        }

        /// <summary>
        /// A change from 3 to -3 passes the comparison and is stored with its sign; no non-negative
        /// rule is applied.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F3 {
            get {
                return this._f3;
            }
            set {
                if ((this._f3 != value)) {
                    this.RaiseDataMemberChanging("F3");
                    this.ValidateProperty("F3", value);
                    this._f3 = value;
                    this.RaiseDataMemberChanged("F3");
                }
            }
        }
        
        /// <summary>
        /// When F30 is null, F30.ToString() yields an empty string rather than 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F30 {
            get {
                return this._f30;
            }
            set {
                if ((this._f30 != value)) {
                    this.RaiseDataMemberChanging("F30");
                    this.ValidateProperty("F30", value);
                    this._f30 = value;
                    this.RaiseDataMemberChanged("F30");
                }
            }
        }
        
        /// <summary>
        /// Enumerable.Sum over decimal? members skips nulls, so with F31 = 4 and every other F
        /// member null the sum is 4.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F31 {
            get {
                return this._f31;
            }
            set {
                if ((this._f31 != value)) {
                    this.RaiseDataMemberChanging("F31");
                    this.ValidateProperty("F31", value);
                    this._f31 = value;
                    this.RaiseDataMemberChanged("F31");
                }
            }
        }
        
        /// <summary>
        /// If every F member is null, Enumerable.Sum over them returns 0, not null, which hides
        /// whether any value was present.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F32 {
            get {
                return this._f32;
            }
            set {
                if ((this._f32 != value)) {
                    this.RaiseDataMemberChanging("F32");
                    this.ValidateProperty("F32", value);
                    this._f32 = value;
                    this.RaiseDataMemberChanged("F32");
                }
            }
        }
        
        /// <summary>
        /// Each assignment that changes F33 raises exactly one changing and one changed
        /// notification, in that order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F33 {
            get {
                return this._f33;
            }
            set {
                if ((this._f33 != value)) {
                    this.RaiseDataMemberChanging("F33");
                    this.ValidateProperty("F33", value);
                    this._f33 = value;
                    this.RaiseDataMemberChanged("F33");
                }
            }
        }
        
        /// <summary>
        /// The data member attribute sets no Name, so F34 is also the member name used when the
        /// record is serialized.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F34 {
            get {
                return this._f34;
            }
            set {
                if ((this._f34 != value)) {
                    this.RaiseDataMemberChanging("F34");
                    this.ValidateProperty("F34", value);
                    this._f34 = value;
                    this.RaiseDataMemberChanged("F34");
                }
            }
        }
        
        /// <summary>
        /// Because decimal? is compared by value, 35 and 35.00 are equal, so this setter cannot
        /// change only the scale of a stored number.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F35 {
            get {
                return this._f35;
            }
            set {
                if ((this._f35 != value)) {
                    this.RaiseDataMemberChanging("F35");
                    this.ValidateProperty("F35", value);
                    this._f35 = value;
                    this.RaiseDataMemberChanged("F35");
                }
            }
        }
        
        /// <summary>
        /// Between the changing notification and the store, validation runs while F36 still returns
        /// its old value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F36 {
            get {
                return this._f36;
            }
            set {
                if ((this._f36 != value)) {
                    this.RaiseDataMemberChanging("F36");
                    this.ValidateProperty("F36", value);
                    this._f36 = value;
                    this.RaiseDataMemberChanged("F36");
                }
            }
        }
        
        /// <summary>
        /// On a fresh instance, setting F37 to 0 is a change because the field starts null, while
        /// setting it to null is not.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F37 {
            get {
                return this._f37;
            }
            set {
                if ((this._f37 != value)) {
                    this.RaiseDataMemberChanging("F37");
                    this.ValidateProperty("F37", value);
                    this._f37 = value;
                    this.RaiseDataMemberChanged("F37");
                }
            }
        }
        
        /// <summary>
        /// Math.Round(F38.Value, 1) on 2.25 gives 2.2 under the default to-even rule; the setter
        /// itself never rounds.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F38 {
            get {
                return this._f38;
            }
            set {
                if ((this._f38 != value)) {
                    this.RaiseDataMemberChanging("F38");
                    this.ValidateProperty("F38", value);
                    this._f38 = value;
                    this.RaiseDataMemberChanged("F38");
                }
            }
        }
        
        /// <summary>
        /// F39 and D39 compare through lifted operators, so with both null, F39 == D39 is true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F39 {
            get {
                return this._f39;
            }
            set {
                if ((this._f39 != value)) {
                    this.RaiseDataMemberChanging("F39");
                    this.ValidateProperty("F39", value);
                    this._f39 = value;
                    this.RaiseDataMemberChanged("F39");
                }
            }
        }
        
        /// <summary>
        /// The single-digit F members are interleaved with the two-digit ones by ordinal ordering,
        /// with F4 sitting between F39 and F40.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F4 {
            get {
                return this._f4;
            }
            set {
                if ((this._f4 != value)) {
                    this.RaiseDataMemberChanging("F4");
                    this.ValidateProperty("F4", value);
                    this._f4 = value;
                    this.RaiseDataMemberChanged("F4");
                }
            }
        }
        
        /// <summary>
        /// A value with 28 decimal places, such as 0.1234567890123456789012345678, keeps every
        /// digit, and comparisons against it use the full precision.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F40 {
            get {
                return this._f40;
            }
            set {
                if ((this._f40 != value)) {
                    this.RaiseDataMemberChanging("F40");
                    this.ValidateProperty("F40", value);
                    this._f40 = value;
                    this.RaiseDataMemberChanged("F40");
                }
            }
        }
        
        /// <summary>
        /// A change to F41 does nothing to neighbouring members; F40 and F42 keep their values and
        /// raise nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F41 {
            get {
                return this._f41;
            }
            set {
                if ((this._f41 != value)) {
                    this.RaiseDataMemberChanging("F41");
                    this.ValidateProperty("F41", value);
                    this._f41 = value;
                    this.RaiseDataMemberChanged("F41");
                }
            }
        }
        
        /// <summary>
        /// Calling F42's setter with the value its getter just returned does nothing, since the
        /// values compare equal.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F42 {
            get {
                return this._f42;
            }
            set {
                if ((this._f42 != value)) {
                    this.RaiseDataMemberChanging("F42");
                    this.ValidateProperty("F42", value);
                    this._f42 = value;
                    this.RaiseDataMemberChanged("F42");
                }
            }
        }
        
        /// <summary>
        /// F43's changed notification follows its store immediately, with no other statement
        /// between them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F43 {
            get {
                return this._f43;
            }
            set {
                if ((this._f43 != value)) {
                    this.RaiseDataMemberChanging("F43");
                    this.ValidateProperty("F43", value);
                    this._f43 = value;
                    this.RaiseDataMemberChanged("F43");
                }
            }
        }
        
        /// <summary>
        /// With F44 = 1.5 and F45 null, F44 - F45 is null, while F44 - (F45 ?? 0) gives 1.5.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F44 {
            get {
                return this._f44;
            }
            set {
                if ((this._f44 != value)) {
                    this.RaiseDataMemberChanging("F44");
                    this.ValidateProperty("F44", value);
                    this._f44 = value;
                    this.RaiseDataMemberChanged("F44");
                }
            }
        }
        
        /// <summary>
        /// An empty F45 and a zero F45 both give 0 from GetValueOrDefault(), so only HasValue tells
        /// them apart.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F45 {
            get {
                return this._f45;
            }
            set {
                if ((this._f45 != value)) {
                    this.RaiseDataMemberChanging("F45");
                    this.ValidateProperty("F45", value);
                    this._f45 = value;
                    this.RaiseDataMemberChanged("F45");
                }
            }
        }
        
        /// <summary>
        /// Assigning null to F46 while it holds 0 is a change, since null and 0 are unequal under
        /// lifted comparison.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F46 {
            get {
                return this._f46;
            }
            set {
                if ((this._f46 != value)) {
                    this.RaiseDataMemberChanging("F46");
                    this.ValidateProperty("F46", value);
                    this._f46 = value;
                    this.RaiseDataMemberChanged("F46");
                }
            }
        }
        
        /// <summary>
        /// F47 has no editability attribute, unlike TaskResId, so nothing declared here restricts
        /// when it may be edited.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F47 {
            get {
                return this._f47;
            }
            set {
                if ((this._f47 != value)) {
                    this.RaiseDataMemberChanging("F47");
                    this.ValidateProperty("F47", value);
                    this._f47 = value;
                    this.RaiseDataMemberChanged("F47");
                }
            }
        }
        
        /// <summary>
        /// This class has no method that fills several F members at once; each changes only through
        /// its own property.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F48 {
            get {
                return this._f48;
            }
            set {
                if ((this._f48 != value)) {
                    this.RaiseDataMemberChanging("F48");
                    this.ValidateProperty("F48", value);
                    this._f48 = value;
                    this.RaiseDataMemberChanged("F48");
                }
            }
        }
        
        /// <summary>
        /// Setting F49 to -0.5 and then 0.5 raises two pairs, because the sign alone makes the
        /// values different.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F49 {
            get {
                return this._f49;
            }
            set {
                if ((this._f49 != value)) {
                    this.RaiseDataMemberChanging("F49");
                    this.ValidateProperty("F49", value);
                    this._f49 = value;
                    this.RaiseDataMemberChanged("F49");
                }
            }
        }
        
        /// <summary>
        /// F5 sits between F49 and F50, since the declarations follow the name, not the numeric
        /// suffix.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F5 {
            get {
                return this._f5;
            }
            set {
                if ((this._f5 != value)) {
                    this.RaiseDataMemberChanging("F5");
                    this.ValidateProperty("F5", value);
                    this._f5 = value;
                    this.RaiseDataMemberChanged("F5");
                }
            }
        }
        
        /// <summary>
        /// Dividing by F50 when it holds 0 throws DivideByZeroException for decimal. When it is
        /// null, lifted division yields null instead.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F50 {
            get {
                return this._f50;
            }
            set {
                if ((this._f50 != value)) {
                    this.RaiseDataMemberChanging("F50");
                    this.ValidateProperty("F50", value);
                    this._f50 = value;
                    this.RaiseDataMemberChanged("F50");
                }
            }
        }
        
        /// <summary>
        /// F51 holds whatever the last successful setter call stored; a failed validation throws
        /// before the write, so no partial value is left.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F51 {
            get {
                return this._f51;
            }
            set {
                if ((this._f51 != value)) {
                    this.RaiseDataMemberChanging("F51");
                    this.ValidateProperty("F51", value);
                    this._f51 = value;
                    this.RaiseDataMemberChanged("F51");
                }
            }
        }
        
        /// <summary>
        /// A handler that sets F52 again from inside F52's changed notification reenters this
        /// setter; an equal value returns at the comparison.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F52 {
            get {
                return this._f52;
            }
            set {
                if ((this._f52 != value)) {
                    this.RaiseDataMemberChanging("F52");
                    this.ValidateProperty("F52", value);
                    this._f52 = value;
                    this.RaiseDataMemberChanged("F52");
                }
            }
        }
        
        /// <summary>
        /// F53 == 53 is false when F53 is null, rather than throwing, because the comparison is
        /// lifted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F53 {
            get {
                return this._f53;
            }
            set {
                if ((this._f53 != value)) {
                    this.RaiseDataMemberChanging("F53");
                    this.ValidateProperty("F53", value);
                    this._f53 = value;
                    this.RaiseDataMemberChanged("F53");
                }
            }
        }
        
        /// <summary>
        /// F54 keeps 12.345 as 12.345; no formatting or rounding happens in this setter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F54 {
            get {
                return this._f54;
            }
            set {
                if ((this._f54 != value)) {
                    this.RaiseDataMemberChanging("F54");
                    this.ValidateProperty("F54", value);
                    this._f54 = value;
                    this.RaiseDataMemberChanged("F54");
                }
            }
        }
        
        /// <summary>
        /// F55 is the highest index in the F series, which thus spans 56 members, the same count as
        /// the D and M series.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F55 {
            get {
                return this._f55;
            }
            set {
                if ((this._f55 != value)) {
                    this.RaiseDataMemberChanging("F55");
                    this.ValidateProperty("F55", value);
                    this._f55 = value;
                    this.RaiseDataMemberChanged("F55");
                }
            }
        }
        
        /// <summary>
        /// A change from 6 to 6.5 passes the check and stores 6.5, and a later change back to 6
        /// raises its own pair and stores 6 again.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F6 {
            get {
                return this._f6;
            }
            set {
                if ((this._f6 != value)) {
                    this.RaiseDataMemberChanging("F6");
                    this.ValidateProperty("F6", value);
                    this._f6 = value;
                    this.RaiseDataMemberChanged("F6");
                }
            }
        }
        
        /// <summary>
        /// F7 raises no notification under the D7 or M7 names; each name is reported only by its
        /// own setter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F7 {
            get {
                return this._f7;
            }
            set {
                if ((this._f7 != value)) {
                    this.RaiseDataMemberChanging("F7");
                    this.ValidateProperty("F7", value);
                    this._f7 = value;
                    this.RaiseDataMemberChanged("F7");
                }
            }
        }
        
        /// <summary>
        /// On a new instance F8 reads null, and assigning null then does nothing because the
        /// comparison sees null equal to null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F8 {
            get {
                return this._f8;
            }
            set {
                if ((this._f8 != value)) {
                    this.RaiseDataMemberChanging("F8");
                    this.ValidateProperty("F8", value);
                    this._f8 = value;
                    this.RaiseDataMemberChanged("F8");
                }
            }
        }
        
        /// <summary>
        /// Ends the F block. M0 through M55 follow as nullable ints with the same setter shape.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> F9 {
            get {
                return this._f9;
            }
            set {
                if ((this._f9 != value)) {
                    this.RaiseDataMemberChanging("F9");
                    this.ValidateProperty("F9", value);
                    this._f9 = value;
                    this.RaiseDataMemberChanged("F9");
                }
            }
        }
        
        /// <summary>
        /// M0 to M55 use the same four-step setter as the decimal members but store nullable ints,
        /// so only whole numbers from -2147483648 to 2147483647 fit.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M0 {
            get {
                return this._m0;
            }
            set {
                // Lifted int? comparison: null against null is no change, null against 0 is a
                // change, and 3 against 3 returns here.
                if ((this._m0 != value)) {
                    this.RaiseDataMemberChanging("M0");
                    this.ValidateProperty("M0", value);
                    this._m0 = value;
                    this.RaiseDataMemberChanged("M0");
                }
            }
        }
        
        /// <summary>
        /// A decimal must be cast before it is assigned to M1, and a cast such as (int)2.9m
        /// truncates to 2, so the setter never sees the fraction.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M1 {
            get {
                return this._m1;
            }
            set {
                if ((this._m1 != value)) {
                    this.RaiseDataMemberChanging("M1");
                    this.ValidateProperty("M1", value);
                    this._m1 = value;
                    this.RaiseDataMemberChanged("M1");
                }
            }
        }
        
        /// <summary>
        /// M10 is declared right after M1 because members follow ordinal name order, the order the
        /// serializer gives data members without an Order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M10 {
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
        
        /// <summary>
        /// With M11 null, M11.Value throws InvalidOperationException and M11 ?? 0 gives 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M11 {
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
        
        /// <summary>
        /// Integer sums can overflow: M12 = 2147483647 plus 1 wraps to -2147483648 in an unchecked
        /// context and throws OverflowException in a checked one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M12 {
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
        
        /// <summary>
        /// Assigning 13 twice raises the notification pair once, because the second call returns at
        /// the comparison.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M13 {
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
        
        /// <summary>
        /// Dividing by M14 when it holds 0 throws DivideByZeroException; when it is null, lifted
        /// division gives null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M14 {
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
        
        /// <summary>
        /// Integer division truncates: with M15 = 7, M15 / 2 is 3, not 3.5.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M15 {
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
        
        /// <summary>
        /// The three "M16" literals name the member for both notifications and validation, so
        /// copying this block for a new member means changing all three.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M16 {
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
        
        /// <summary>
        /// M17 has no attribute beyond the data member marker, so any int or null reaches
        /// validation without a declared range.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M17 {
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
        
        /// <summary>
        /// With M18 null, M18 &gt; 0 and M18 &lt;= 0 are both false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M18 {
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
        
        /// <summary>
        /// Clearing M19 from 19 to null passes the comparison and runs the full changing, validate,
        /// store and changed sequence.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M19 {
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
        
        /// <summary>
        /// M2 sits between M19 and M20 because of ordinal, not numeric, ordering.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M2 {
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
        
        /// <summary>
        /// Nothing links M20 to D20 or F20; a change here leaves both untouched and silent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M20 {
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
        
        /// <summary>
        /// If validation throws for a new M21, the changing notification has already been raised,
        /// but the field still holds the previous value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M21 {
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
        
        /// <summary>
        /// Negative values such as -22 are stored as given; no sign or range rule is applied in
        /// this setter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M22 {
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
        
        /// <summary>
        /// Enumerable.Sum over int? members skips nulls: with M23 = 5 and every other M member null
        /// the sum is 5, and with all null it is 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M23 {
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
        
        /// <summary>
        /// Comparing M24 with D24 mixes int? and decimal?; the int converts implicitly, so 24 and
        /// 24.0 compare equal.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M24 {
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
        
        /// <summary>
        /// A handler reading M25 inside its changed notification gets the new value, because the
        /// field is written before that notification.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M25 {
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
        
        /// <summary>
        /// Writing _m26 directly inside this class would bypass notifications and validation; only
        /// the property path reports the change.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M26 {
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
        
        /// <summary>
        /// Reading M27 only returns the field; the getter does no loading or computation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M27 {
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
        
        /// <summary>
        /// Enumerable.Average over int? members skips nulls and returns a double?, so with M28 = 2,
        /// M29 = 3 and the rest null it gives 2.5.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M28 {
            get {
                return this._m28;
            }
            set {
                if ((this._m28 != value)) {
                    this.RaiseDataMemberChanging("M28");
                    this.ValidateProperty("M28", value);
                    this._m28 = value;
                    this.RaiseDataMemberChanged("M28");
                }
            }
        }
        
        /// <summary>
        /// If every M member is null, Enumerable.Average over them returns null rather than
        /// throwing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M29 {
            get {
                return this._m29;
            }
            set {
                if ((this._m29 != value)) {
                    this.RaiseDataMemberChanging("M29");
                    this.ValidateProperty("M29", value);
                    this._m29 = value;
                    this.RaiseDataMemberChanged("M29");
                }
            }
        }
        
        /// <summary>
        /// M3 starts null on a new instance, and assigning 0 there raises a notification pair
        /// because 0 differs from null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M3 {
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
        
        /// <summary>
        /// Serialized under the name M30, since the attribute sets none, so renaming the property
        /// changes the serialized name too.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M30 {
            get {
                return this._m30;
            }
            set {
                if ((this._m30 != value)) {
                    this.RaiseDataMemberChanging("M30");
                    this.ValidateProperty("M30", value);
                    this._m30 = value;
                    this.RaiseDataMemberChanged("M30");
                }
            }
        }
        
        /// <summary>
        /// M31.ToString() gives an empty string when null and the number otherwise, so a stored 31
        /// prints as 31.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M31 {
            get {
                return this._m31;
            }
            set {
                if ((this._m31 != value)) {
                    this.RaiseDataMemberChanging("M31");
                    this.ValidateProperty("M31", value);
                    this._m31 = value;
                    this.RaiseDataMemberChanged("M31");
                }
            }
        }
        
        /// <summary>
        /// The boxed value passed to validation is null when M32 is being cleared, and a boxed int
        /// otherwise.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M32 {
            get {
                return this._m32;
            }
            set {
                if ((this._m32 != value)) {
                    this.RaiseDataMemberChanging("M32");
                    this.ValidateProperty("M32", value);
                    this._m32 = value;
                    this.RaiseDataMemberChanged("M32");
                }
            }
        }
        
        /// <summary>
        /// Assigning M33 = M33 does nothing, because the stored value meets itself at the
        /// comparison.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M33 {
            get {
                return this._m33;
            }
            set {
                if ((this._m33 != value)) {
                    this.RaiseDataMemberChanging("M33");
                    this.ValidateProperty("M33", value);
                    this._m33 = value;
                    this.RaiseDataMemberChanged("M33");
                }
            }
        }
        
        /// <summary>
        /// Multiplying values such as 100000 by 100000 exceeds the int range and wraps unless done
        /// in a checked context.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M34 {
            get {
                return this._m34;
            }
            set {
                if ((this._m34 != value)) {
                    this.RaiseDataMemberChanging("M34");
                    this.ValidateProperty("M34", value);
                    this._m34 = value;
                    this.RaiseDataMemberChanged("M34");
                }
            }
        }
        
        /// <summary>
        /// Each real change of M35 raises one changing and one changed notification, and nothing
        /// under any other name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M35 {
            get {
                return this._m35;
            }
            set {
                if ((this._m35 != value)) {
                    this.RaiseDataMemberChanging("M35");
                    this.ValidateProperty("M35", value);
                    this._m35 = value;
                    this.RaiseDataMemberChanged("M35");
                }
            }
        }
        
        /// <summary>
        /// M36 == 36 is false when M36 is null and true only when it holds 36.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M36 {
            get {
                return this._m36;
            }
            set {
                if ((this._m36 != value)) {
                    this.RaiseDataMemberChanging("M36");
                    this.ValidateProperty("M36", value);
                    this._m36 = value;
                    this.RaiseDataMemberChanged("M36");
                }
            }
        }
        
        /// <summary>
        /// Changing M37 from 1 to 2 and back to 1 raises two pairs; the class keeps no record that
        /// the value returned to where it began.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M37 {
            get {
                return this._m37;
            }
            set {
                if ((this._m37 != value)) {
                    this.RaiseDataMemberChanging("M37");
                    this.ValidateProperty("M37", value);
                    this._m37 = value;
                    this.RaiseDataMemberChanged("M37");
                }
            }
        }
        
        /// <summary>
        /// The int? field defaults to null, not 0, so an instance never assigned M38 reports
        /// HasValue false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M38 {
            get {
                return this._m38;
            }
            set {
                if ((this._m38 != value)) {
                    this.RaiseDataMemberChanging("M38");
                    this.ValidateProperty("M38", value);
                    this._m38 = value;
                    this.RaiseDataMemberChanged("M38");
                }
            }
        }
        
        /// <summary>
        /// A validation failure can only occur on a real change, because reassigning M39's current
        /// value returns before validation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M39 {
            get {
                return this._m39;
            }
            set {
                if ((this._m39 != value)) {
                    this.RaiseDataMemberChanging("M39");
                    this.ValidateProperty("M39", value);
                    this._m39 = value;
                    this.RaiseDataMemberChanged("M39");
                }
            }
        }
        
        /// <summary>
        /// M4 holds whole numbers only, so assigning a decimal needs an explicit cast, which
        /// truncates 4.99 to 4.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M4 {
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
        
        /// <summary>
        /// Casting a long such as 3000000000 into M40 exceeds the int range: the value wraps unless
        /// the cast is checked, in which case it throws.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M40 {
            get {
                return this._m40;
            }
            set {
                if ((this._m40 != value)) {
                    this.RaiseDataMemberChanging("M40");
                    this.ValidateProperty("M40", value);
                    this._m40 = value;
                    this.RaiseDataMemberChanged("M40");
                }
            }
        }
        
        /// <summary>
        /// With M41 = 4 and M42 null, M41 + M42 is null, while M41 + (M42 ?? 0) gives 4.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M41 {
            get {
                return this._m41;
            }
            set {
                if ((this._m41 != value)) {
                    this.RaiseDataMemberChanging("M41");
                    this.ValidateProperty("M41", value);
                    this._m41 = value;
                    this.RaiseDataMemberChanged("M41");
                }
            }
        }

        /// <summary>
        /// Setting M42 to null while it already holds null returns at the comparison without
        /// calling validation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M42 {
            get {
                return this._m42;
            }
            set {
                if ((this._m42 != value)) {
                    this.RaiseDataMemberChanging("M42");
                    this.ValidateProperty("M42", value);
                    this._m42 = value;
                    this.RaiseDataMemberChanged("M42");
                }
            }
        }
        
        /// <summary>
        /// M43's changed notification is raised after the store, so every listener sees the same
        /// final value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M43 {
            get {
                return this._m43;
            }
            set {
                if ((this._m43 != value)) {
                    this.RaiseDataMemberChanging("M43");
                    this.ValidateProperty("M43", value);
                    this._m43 = value;
                    this.RaiseDataMemberChanged("M43");
                }
            }
        }
        
        /// <summary>
        /// M44 takes part in no calculation inside this class; TotalHours and TotalHrsCapFree do
        /// not move when it changes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M44 {
            get {
                return this._m44;
            }
            set {
                if ((this._m44 != value)) {
                    this.RaiseDataMemberChanging("M44");
                    this.ValidateProperty("M44", value);
                    this._m44 = value;
                    this.RaiseDataMemberChanged("M44");
                }
            }
        }
        
        /// <summary>
        /// A null M45 is serialized as null rather than 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M45 {
            get {
                return this._m45;
            }
            set {
                if ((this._m45 != value)) {
                    this.RaiseDataMemberChanging("M45");
                    this.ValidateProperty("M45", value);
                    this._m45 = value;
                    this.RaiseDataMemberChanged("M45");
                }
            }
        }
        
        /// <summary>
        /// Converting M46 to decimal for arithmetic with D46 is implicit and exact, so 46 becomes
        /// 46 with no loss.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M46 {
            get {
                return this._m46;
            }
            set {
                if ((this._m46 != value)) {
                    this.RaiseDataMemberChanging("M46");
                    this.ValidateProperty("M46", value);
                    this._m46 = value;
                    this.RaiseDataMemberChanged("M46");
                }
            }
        }
        
        /// <summary>
        /// Assigning -1 and then 1 raises two pairs, because the sign change alone makes the values
        /// unequal.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M47 {
            get {
                return this._m47;
            }
            set {
                if ((this._m47 != value)) {
                    this.RaiseDataMemberChanging("M47");
                    this.ValidateProperty("M47", value);
                    this._m47 = value;
                    this.RaiseDataMemberChanged("M47");
                }
            }
        }
        
        /// <summary>
        /// Ints carry no scale, so unlike the decimal members, an equal assignment to M48 can never
        /// leave a differently formatted value behind.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M48 {
            get {
                return this._m48;
            }
            set {
                if ((this._m48 != value)) {
                    this.RaiseDataMemberChanging("M48");
                    this.ValidateProperty("M48", value);
                    this._m48 = value;
                    this.RaiseDataMemberChanged("M48");
                }
            }
        }
        
        /// <summary>
        /// M49 has no editability or key attribute, unlike TaskResId, so nothing declared here
        /// limits edits after creation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M49 {
            get {
                return this._m49;
            }
            set {
                if ((this._m49 != value)) {
                    this.RaiseDataMemberChanging("M49");
                    this.ValidateProperty("M49", value);
                    this._m49 = value;
                    this.RaiseDataMemberChanged("M49");
                }
            }
        }
        
        /// <summary>
        /// M5 sits between M49 and M50 because declarations follow name order, not numeric order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M5 {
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
        
        /// <summary>
        /// Math.Max needs plain ints, so Math.Max(M50 ?? 0, M51 ?? 0) with M50 = 3 and M51 null
        /// gives 3.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M50 {
            get {
                return this._m50;
            }
            set {
                if ((this._m50 != value)) {
                    this.RaiseDataMemberChanging("M50");
                    this.ValidateProperty("M50", value);
                    this._m50 = value;
                    this.RaiseDataMemberChanged("M50");
                }
            }
        }
        
        /// <summary>
        /// A handler setting M51 from within M51's own changed notification reenters the setter: an
        /// equal value stops there, and a different one starts another pair.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M51 {
            get {
                return this._m51;
            }
            set {
                if ((this._m51 != value)) {
                    this.RaiseDataMemberChanging("M51");
                    this.ValidateProperty("M51", value);
                    this._m51 = value;
                    this.RaiseDataMemberChanged("M51");
                }
            }
        }
        
        /// <summary>
        /// No bounds are checked when M52 is set, so int.MaxValue, 2147483647, is accepted as
        /// readily as 1.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M52 {
            get {
                return this._m52;
            }
            set {
                if ((this._m52 != value)) {
                    this.RaiseDataMemberChanging("M52");
                    this.ValidateProperty("M52", value);
                    this._m52 = value;
                    this.RaiseDataMemberChanged("M52");
                }
            }
        }
        
        /// <summary>
        /// Unlike TotalHours, a plain decimal, M53 can be null, so readers must handle three
        /// states: null, zero and other values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M53 {
            get {
                return this._m53;
            }
            set {
                if ((this._m53 != value)) {
                    this.RaiseDataMemberChanging("M53");
                    this.ValidateProperty("M53", value);
                    this._m53 = value;
                    this.RaiseDataMemberChanged("M53");
                }
            }
        }
        
        /// <summary>
        /// Setting M54 inside a handler for another member's notification raises M54's own pair,
        /// nested within that handler's call.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M54 {
            get {
                return this._m54;
            }
            set {
                if ((this._m54 != value)) {
                    this.RaiseDataMemberChanging("M54");
                    this.ValidateProperty("M54", value);
                    this._m54 = value;
                    this.RaiseDataMemberChanged("M54");
                }
            }
        }
        
        /// <summary>
        /// M55 is the highest M index, giving the series 56 members numbered 0 to 55.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M55 {
            get {
                return this._m55;
            }
            set {
                if ((this._m55 != value)) {
                    this.RaiseDataMemberChanging("M55");
                    this.ValidateProperty("M55", value);
                    this._m55 = value;
                    this.RaiseDataMemberChanged("M55");
                }
            }
        }
        
        /// <summary>
        /// Sorting records by M6 puts nulls first, because Comparer&lt;int?&gt;.Default orders null
        /// below any value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M6 {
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
        /// Grouping records by M7 puts every null M7 into one group, since null equals null for
        /// nullable keys.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M7 {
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
        /// Assigning 8 over a stored 8 changes nothing, while assigning 9 raises the changing
        /// notification while 8 is still in the field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M8 {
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
        
        /// <summary>
        /// Ends the M block. The members after it hold the bools, ids, text, the two remaining
        /// decimals and the date pair.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> M9 {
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
        
        /// <summary>
        /// A non-nullable bool defaulting to false, so it has two states only and each flip raises
        /// one notification pair. Nothing in this class reads it to change how other members
        /// behave.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ManualCalc {
            get {
                return this._manualCalc;
            }
            set {
                if ((this._manualCalc != value)) {
                    this.RaiseDataMemberChanging("ManualCalc");
                    this.ValidateProperty("ManualCalc", value);
                    this._manualCalc = value;
                    this.RaiseDataMemberChanged("ManualCalc");
                }
            }
        }
        
        /// <summary>
        /// A nullable int distinct from the key TaskResId. It carries no key or editability
        /// attribute, so it may change after creation, and null is a valid value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ResourceId {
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
        /// Compared by contents, so changing only letter case, such as "a" to "A", counts as a
        /// change because the comparison is ordinal.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        /// A non-nullable int starting at 0. It is not the key, so several instances can share a
        /// TaskId while differing in TaskResId.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskId {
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
        
        /// <summary>
        /// The key. DataMember serializes it and Key marks it as identity. Editable(false,
        /// AllowInitialValue=true) lets it be set from its initial value but not edited after, and
        /// RoundtripOriginal sends its original value back with changes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int TaskResId {
            // Returns the raw key; GetIdentity reads this same field, so the two always agree.
            get {
                return this._taskResId;
            }
            // Unlike the other setters, this one raises no data-member changing or changed
            // notification; it validates, stores and raises a plain property-changed notification.
            set {
                // Assigning the current key, such as 0 on a new instance, returns here without
                // validation.
                if ((this._taskResId != value)) {
                    // Runs before the store, as in the other setters, so a thrown exception leaves
                    // the previous key in place.
                    this.ValidateProperty("TaskResId", value);
                    // The key changes here, and since GetIdentity reads this field, the identity
                    // reported afterwards is the new value.
                    this._taskResId = value;
                    // Only the plain property-changed event is raised, so listeners bound to
                    // TaskResId still refresh.
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }
        
        /// <summary>
        /// A plain decimal, not nullable, so it starts at 0 and can never be cleared; nothing here
        /// sums the D, F or M members into it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalHours {
            get {
                return this._totalHours;
            }
            set {
                // Non-nullable decimal comparison treats 8 and 8.0 as equal, so that assignment
                // raises nothing and keeps the stored scale.
                if ((this._totalHours != value)) {
                    this.RaiseDataMemberChanging("TotalHours");
                    this.ValidateProperty("TotalHours", value);
                    this._totalHours = value;
                    this.RaiseDataMemberChanged("TotalHours");
                }
            }
        }
        
        /// <summary>
        /// A nullable decimal independent of TotalHours. Either may change without the other, and
        /// null here is distinct from 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalHrsCapFree {
            get {
                return this._totalHrsCapFree;
            }
            set {
                if ((this._totalHrsCapFree != value)) {
                    this.RaiseDataMemberChanging("TotalHrsCapFree");
                    this.ValidateProperty("TotalHrsCapFree", value);
                    this._totalHrsCapFree = value;
                    this.RaiseDataMemberChanged("TotalHrsCapFree");
                }
            }
        }
        
        /// <summary>
        /// DateTime equality compares ticks and ignores Kind. Assigning a UTC value with the same
        /// ticks as a stored local one is treated as no change, and the old Kind stays.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ViewFromDate {
            get {
                return this._viewFromDate;
            }
            set {
                if ((this._viewFromDate != value)) {
                    this.RaiseDataMemberChanging("ViewFromDate");
                    this.ValidateProperty("ViewFromDate", value);
                    this._viewFromDate = value;
                    this.RaiseDataMemberChanged("ViewFromDate");
                }
            }
        }
        
        /// <summary>
        /// Nothing orders the two dates: ViewToDate may be earlier than ViewFromDate, and either
        /// may be null while the other has a value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ViewToDate {
            get {
                return this._viewToDate;
            }
            set {
                if ((this._viewToDate != value)) {
                    this.RaiseDataMemberChanging("ViewToDate");
                    this.ValidateProperty("ViewToDate", value);
                    this._viewToDate = value;
                    this.RaiseDataMemberChanged("ViewToDate");
                }
            }
        }
        
        /// <summary>
        /// Returns the value of the key that uniquely identifies this <see cref="GetTaskManualHourAllocationListResult"/>.
        /// </summary>
        public override object GetIdentity() {
            // The int key is boxed on each call. Two instances with the same TaskResId, such as
            // 42, report equal identities, and instances whose key was never set all report 0.
            return this._taskResId;
        }
    }
}
