/*
 * Holds one account budget row as a client-side WCF RIA Services entity. It carries the account
 * identity and description, twenty-four nullable decimal amounts plus a total, approval and update
 * details, a lock value and a detail flag. Every tracked setter takes the same path: compare with
 * the stored field, then, only on a real change, tell the base Entity the member is changing,
 * validate the new value, store it and report the change. Every data member carries
 * RoundtripOriginal and ConcurrencyCheck, so each original value goes back with a submitted
 * change. FbAccDtlId is the key; GetIdentity returns it, and its setter skips the changing/changed
 * pair.
 */
namespace WorkBook.Server.Services.Finance.Budgeting {
    /// <summary>
    /// The contract namespace is built from two string literals joined with +, which form one
    /// string. That string has to match the namespace the server serializes with, or data-contract
    /// serialization will not map incoming members onto this type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Finance.Budg" +
        "eting")]
    public sealed class AccountBudgeting : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Backing field for AccDesc. The StringLength(200) rule on the property is checked only in
        /// the property setter, so writing this field directly bypasses it.
        /// </summary>
        private string _accDesc;
        /// <summary>
        /// Backing field for AccId. As a plain int it holds 0 on a new instance, which looks the
        /// same as an explicit 0.
        /// </summary>
        private int _accId;
        /// <summary>
        /// Backing field for AccNo. Its 50-character limit is enforced only through the property
        /// setter.
        /// </summary>
        private string _accNo;
        /// <summary>
        /// Backing field for AccType. It is nullable, so null means no value was given, which is
        /// distinct from 0; this class does not define what the integer means.
        /// </summary>
        private global::System.Nullable<int> _accType;
        /// <summary>
        /// First of twenty-four nullable amount fields, _amt01 through _amt24. Each backs its own
        /// property with the identical change path, and null stays distinct from 0m in every one.
        /// </summary>
        private global::System.Nullable<decimal> _amt01;
        private global::System.Nullable<decimal> _amt02;
        private global::System.Nullable<decimal> _amt03;
        private global::System.Nullable<decimal> _amt04;
        private global::System.Nullable<decimal> _amt05;
        private global::System.Nullable<decimal> _amt06;
        private global::System.Nullable<decimal> _amt07;
        private global::System.Nullable<decimal> _amt08;
        private global::System.Nullable<decimal> _amt09;
        private global::System.Nullable<decimal> _amt10;
        private global::System.Nullable<decimal> _amt11;
        private global::System.Nullable<decimal> _amt12;
        private global::System.Nullable<decimal> _amt13;
        private global::System.Nullable<decimal> _amt14;
        private global::System.Nullable<decimal> _amt15;
        private global::System.Nullable<decimal> _amt16;
        private global::System.Nullable<decimal> _amt17;
        private global::System.Nullable<decimal> _amt18;
        private global::System.Nullable<decimal> _amt19;
        private global::System.Nullable<decimal> _amt20;
        private global::System.Nullable<decimal> _amt21;
        private global::System.Nullable<decimal> _amt22;
        private global::System.Nullable<decimal> _amt23;
        private global::System.Nullable<decimal> _amt24;
        /// <summary>
        /// Backing field for AmtTotal, stored exactly as set. Nothing in this class adds up the
        /// twenty-four amount fields.
        /// </summary>
        private global::System.Nullable<decimal> _amtTotal;
        /// <summary>
        /// Approver name as free text, null until assigned.
        /// </summary>
        private string _apprByName;
        /// <summary>
        /// Nullable approval date; null means no approval date is recorded on this row.
        /// </summary>
        private global::System.Nullable<System.DateTime> _apprDate;
        /// <summary>
        /// Lock value held as an int rather than a bool, so any integer is accepted; no range is
        /// declared for it.
        /// </summary>
        private int _budIsLocked;
        /// <summary>
        /// Backing field for the key FbAccDtlId. GetIdentity returns it, so its value decides which
        /// row the entity container treats this instance as.
        /// </summary>
        private int _fbAccDtlId;
        /// <summary>
        /// Backing field for FbId, an integer separate from the key. It is an ordinary tracked
        /// member and not part of the identity.
        /// </summary>
        private int _fbId;
        /// <summary>
        /// Backing field for HasDetails; false on a new instance.
        /// </summary>
        private bool _hasDetails;
        private string _responsibleName;
        private string _updateByName;
        private global::System.Nullable<System.DateTime> _updateDate;
        /// <summary>
        /// Nullable update id. A switch between null and any value counts as a change in the setter
        /// comparison, and null is distinct from 0.
        /// </summary>
        private global::System.Nullable<int> _updateId;
        
        /// <summary>
        /// Description text limited to 200 characters by StringLength. A 201-character string fails
        /// validation when it reaches the setter, while null passes that rule because StringLength
        /// accepts null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string AccDesc {
            get {
                return this._accDesc;
            }
            set {
                // String != compares contents. Assigning an equal string held in a different
                // instance raises nothing and leaves the entity unmodified.
                if ((this._accDesc != value)) {
                    // Raised before the field changes, so the base Entity's change tracking runs
                    // while the old value is still in place. Moving it after the assignment would
                    // give the tracking the new value instead of the prior one.
                    this.RaiseDataMemberChanging("AccDesc");
                    // Validation runs against the incoming value before assignment, here including
                    // the 200-character limit. If validation throws, the field still holds the old
                    // value because the assignment has not run yet.
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    // Completes the pair begun by RaiseDataMemberChanging; the base Entity raises
                    // the change notification for AccDesc from here. The string passed to each of
                    // these calls must match the property name exactly.
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        /// <summary>
        /// Account id as a plain int, so this setter never receives null. Assigning 0 to a new
        /// instance raises nothing because the field already holds 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int AccId {
            get {
                return this._accId;
            }
            set {
                if ((this._accId != value)) {
                    this.RaiseDataMemberChanging("AccId");
                    // AccId declares no range attribute, so any int, including negatives and 0,
                    // passes the declared rules here.
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// Account number limited to 50 characters by StringLength. A 50-character value passes and
        /// a 51-character one fails when it reaches ValidateProperty.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string AccNo {
            get {
                return this._accNo;
            }
            set {
                // Same order as every tracked setter here: compare, announce the change, validate,
                // assign, then announce completion.
                if ((this._accNo != value)) {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        /// <summary>
        /// Nullable account type. No attribute restricts which integers are allowed.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> AccType {
            get {
                return this._accType;
            }
            set {
                // The lifted != treats two nulls as equal, so setting null over null does nothing,
                // while null to 0 or 3 to null counts as a change.
                if ((this._accType != value)) {
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                }
            }
        }
        
        /// <summary>
        /// Amt01 through Amt24 share one pattern, and each is a separate tracked member with its
        /// own name string. That name must match the property for validation and change
        /// notification to find the right member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt01 {
            get {
                return this._amt01;
            }
            set {
                // Decimal equality ignores trailing zeros, so replacing 5.00m with 5.0m compares
                // equal and raises no change. The stored value keeps its old scale of two decimal
                // places.
                if ((this._amt01 != value)) {
                    this.RaiseDataMemberChanging("Amt01");
                    this.ValidateProperty("Amt01", value);
                    this._amt01 = value;
                    this.RaiseDataMemberChanged("Amt01");
                }
            }
        }
        
        /// <summary>
        /// Same contract as Amt01. Clearing an amount from 0m to null is a tracked change because
        /// null and 0m compare unequal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt02 {
            get {
                return this._amt02;
            }
            set {
                if ((this._amt02 != value)) {
                    this.RaiseDataMemberChanging("Amt02");
                    this.ValidateProperty("Amt02", value);
                    this._amt02 = value;
                    this.RaiseDataMemberChanged("Amt02");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt03 {
            get {
                return this._amt03;
            }
            set {
                if ((this._amt03 != value)) {
                    this.RaiseDataMemberChanging("Amt03");
                    this.ValidateProperty("Amt03", value);
                    this._amt03 = value;
                    this.RaiseDataMemberChanged("Amt03");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt04 {
            get {
                return this._amt04;
            }
            set {
                if ((this._amt04 != value)) {
                    this.RaiseDataMemberChanging("Amt04");
                    this.ValidateProperty("Amt04", value);
                    this._amt04 = value;
                    this.RaiseDataMemberChanged("Amt04");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt05 {
            get {
                return this._amt05;
            }
            set {
                if ((this._amt05 != value)) {
                    this.RaiseDataMemberChanging("Amt05");
                    this.ValidateProperty("Amt05", value);
                    this._amt05 = value;
                    this.RaiseDataMemberChanged("Amt05");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt06 {
            get {
                return this._amt06;
            }
            set {
                if ((this._amt06 != value)) {
                    this.RaiseDataMemberChanging("Amt06");
                    this.ValidateProperty("Amt06", value);
                    this._amt06 = value;
                    this.RaiseDataMemberChanged("Amt06");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt07 {
            get {
                return this._amt07;
            }
            set {
                if ((this._amt07 != value)) {
                    this.RaiseDataMemberChanging("Amt07");
                    this.ValidateProperty("Amt07", value);
                    this._amt07 = value;
                    this.RaiseDataMemberChanged("Amt07");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt08 {
            get {
                return this._amt08;
            }
            set {
                if ((this._amt08 != value)) {
                    this.RaiseDataMemberChanging("Amt08");
                    this.ValidateProperty("Amt08", value);
                    this._amt08 = value;
                    this.RaiseDataMemberChanged("Amt08");
                }
            }
        }
        
        /// <summary>
        /// Like every numbered amount, Amt09 has no range attribute, so negative and very large
        /// decimals pass the declared rules.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt09 {
            get {
                return this._amt09;
            }
            set {
                if ((this._amt09 != value)) {
                    this.RaiseDataMemberChanging("Amt09");
                    this.ValidateProperty("Amt09", value);
                    this._amt09 = value;
                    this.RaiseDataMemberChanged("Amt09");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt10 {
            get {
                return this._amt10;
            }
            set {
                if ((this._amt10 != value)) {
                    this.RaiseDataMemberChanging("Amt10");
                    this.ValidateProperty("Amt10", value);
                    this._amt10 = value;
                    this.RaiseDataMemberChanged("Amt10");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt11 {
            get {
                return this._amt11;
            }
            set {
                if ((this._amt11 != value)) {
                    this.RaiseDataMemberChanging("Amt11");
                    this.ValidateProperty("Amt11", value);
                    this._amt11 = value;
                    this.RaiseDataMemberChanged("Amt11");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt12 {
            get {
                return this._amt12;
            }
            set {
                if ((this._amt12 != value)) {
                    this.RaiseDataMemberChanging("Amt12");
                    this.ValidateProperty("Amt12", value);
                    this._amt12 = value;
                    this.RaiseDataMemberChanged("Amt12");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt13 {
            get {
                return this._amt13;
            }
            set {
                if ((this._amt13 != value)) {
                    this.RaiseDataMemberChanging("Amt13");
                    this.ValidateProperty("Amt13", value);
                    this._amt13 = value;
                    this.RaiseDataMemberChanged("Amt13");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt14 {
            get {
                return this._amt14;
            }
            set {
                if ((this._amt14 != value)) {
                    this.RaiseDataMemberChanging("Amt14");
                    this.ValidateProperty("Amt14", value);
                    this._amt14 = value;
                    this.RaiseDataMemberChanged("Amt14");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt15 {
            get {
                return this._amt15;
            }
            set {
                if ((this._amt15 != value)) {
                    this.RaiseDataMemberChanging("Amt15");
                    this.ValidateProperty("Amt15", value);
                    this._amt15 = value;
                    this.RaiseDataMemberChanged("Amt15");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt16 {
            get {
                return this._amt16;
            }
            set {
                if ((this._amt16 != value)) {
                    this.RaiseDataMemberChanging("Amt16");
                    this.ValidateProperty("Amt16", value);
                    this._amt16 = value;
                    this.RaiseDataMemberChanged("Amt16");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt17 {
            get {
                return this._amt17;
            }
            set {
                if ((this._amt17 != value)) {
                    this.RaiseDataMemberChanging("Amt17");
                    this.ValidateProperty("Amt17", value);
                    this._amt17 = value;
                    this.RaiseDataMemberChanged("Amt17");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt18 {
            get {
                return this._amt18;
            }
            set {
                if ((this._amt18 != value)) {
                    this.RaiseDataMemberChanging("Amt18");
                    this.ValidateProperty("Amt18", value);
                    this._amt18 = value;
                    this.RaiseDataMemberChanged("Amt18");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt19 {
            get {
                return this._amt19;
            }
            set {
                if ((this._amt19 != value)) {
                    this.RaiseDataMemberChanging("Amt19");
                    this.ValidateProperty("Amt19", value);
                    this._amt19 = value;
                    this.RaiseDataMemberChanged("Amt19");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt20 {
            get {
                return this._amt20;
            }
            set {
                if ((this._amt20 != value)) {
                    this.RaiseDataMemberChanging("Amt20");
                    this.ValidateProperty("Amt20", value);
                    this._amt20 = value;
                    this.RaiseDataMemberChanged("Amt20");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt21 {
            get {
                return this._amt21;
            }
            set {
                if ((this._amt21 != value)) {
                    this.RaiseDataMemberChanging("Amt21");
                    this.ValidateProperty("Amt21", value);
                    this._amt21 = value;
                    this.RaiseDataMemberChanged("Amt21");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt22 {
            get {
                return this._amt22;
            }
            set {
                if ((this._amt22 != value)) {
                    this.RaiseDataMemberChanging("Amt22");
                    this.ValidateProperty("Amt22", value);
                    this._amt22 = value;
                    this.RaiseDataMemberChanged("Amt22");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt23 {
            get {
                return this._amt23;
            }
            set {
                if ((this._amt23 != value)) {
                    this.RaiseDataMemberChanging("Amt23");
                    this.ValidateProperty("Amt23", value);
                    this._amt23 = value;
                    this.RaiseDataMemberChanged("Amt23");
                }
            }
        }
        
        /// <summary>
        /// Last of the numbered amount properties. It follows the same path as Amt01, and nothing
        /// here limits how large or negative an amount may be.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amt24 {
            get {
                return this._amt24;
            }
            set {
                if ((this._amt24 != value)) {
                    this.RaiseDataMemberChanging("Amt24");
                    this.ValidateProperty("Amt24", value);
                    this._amt24 = value;
                    this.RaiseDataMemberChanged("Amt24");
                }
            }
        }
        
        /// <summary>
        /// Tracked on its own, apart from Amt01 through Amt24. Changing any numbered amount leaves
        /// AmtTotal as it was, and AmtTotal changes only when this setter is called with a
        /// different value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> AmtTotal {
            get {
                return this._amtTotal;
            }
            set {
                if ((this._amtTotal != value)) {
                    this.RaiseDataMemberChanging("AmtTotal");
                    this.ValidateProperty("AmtTotal", value);
                    this._amtTotal = value;
                    this.RaiseDataMemberChanged("AmtTotal");
                }
            }
        }
        
        /// <summary>
        /// Approver name with no length rule, unlike AccDesc and AccNo. Any string or null passes
        /// the attributes declared on this member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ApprByName {
            get {
                return this._apprByName;
            }
            set {
                if ((this._apprByName != value)) {
                    this.RaiseDataMemberChanging("ApprByName");
                    this.ValidateProperty("ApprByName", value);
                    this._apprByName = value;
                    this.RaiseDataMemberChanged("ApprByName");
                }
            }
        }
        
        /// <summary>
        /// Approval date. DateTime equality compares ticks only, so two values with equal ticks but
        /// a different Kind count as equal and raise no change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<System.DateTime> ApprDate {
            get {
                return this._apprDate;
            }
            set {
                if ((this._apprDate != value)) {
                    this.RaiseDataMemberChanging("ApprDate");
                    this.ValidateProperty("ApprDate", value);
                    this._apprDate = value;
                    this.RaiseDataMemberChanged("ApprDate");
                }
            }
        }
        
        /// <summary>
        /// Lock value as an int. The setter stores whatever integer it is given, and only a
        /// different integer raises the change pair.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int BudIsLocked {
            get {
                return this._budIsLocked;
            }
            set {
                if ((this._budIsLocked != value)) {
                    this.RaiseDataMemberChanging("BudIsLocked");
                    this.ValidateProperty("BudIsLocked", value);
                    this._budIsLocked = value;
                    this.RaiseDataMemberChanged("BudIsLocked");
                }
            }
        }
        
        /// <summary>
        /// Key marks this member as the entity key, and DatabaseGenerated(Identity) marks its value
        /// as produced by the database. Editable(false, AllowInitialValue=true) marks it read-only
        /// except for an initial value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int FbAccDtlId {
            get {
                return this._fbAccDtlId;
            }
            set {
                // Unlike the other setters, this one has no
                // RaiseDataMemberChanging/RaiseDataMemberChanged pair, so a new key value is not
                // reported through the data-member change path. It only validates, stores and
                // raises a plain property change.
                if ((this._fbAccDtlId != value)) {
                    // ValidateProperty is where this member's attributes, including Editable, are
                    // applied to the incoming key value before the field is touched.
                    this.ValidateProperty("FbAccDtlId", value);
                    this._fbAccDtlId = value;
                    // RaisePropertyChanged notifies listeners such as bindings that the key
                    // changed. It does not go through the data-member tracking used by the other
                    // properties.
                    this.RaisePropertyChanged("FbAccDtlId");
                }
            }
        }
        
        /// <summary>
        /// FbId is an ordinary tracked member and plays no part in GetIdentity. Two instances can
        /// share an FbId while keeping different keys.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int FbId {
            get {
                return this._fbId;
            }
            set {
                if ((this._fbId != value)) {
                    this.RaiseDataMemberChanging("FbId");
                    this.ValidateProperty("FbId", value);
                    this._fbId = value;
                    this.RaiseDataMemberChanged("FbId");
                }
            }
        }
        
        /// <summary>
        /// Detail flag; under bool equality only a flip between true and false raises the change
        /// pair.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool HasDetails {
            get {
                return this._hasDetails;
            }
            set {
                if ((this._hasDetails != value)) {
                    this.RaiseDataMemberChanging("HasDetails");
                    this.ValidateProperty("HasDetails", value);
                    this._hasDetails = value;
                    this.RaiseDataMemberChanged("HasDetails");
                }
            }
        }
        
        /// <summary>
        /// Responsible name as free text with no declared length rule. Null and empty both pass the
        /// attributes shown.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ResponsibleName {
            get {
                return this._responsibleName;
            }
            set {
                if ((this._responsibleName != value)) {
                    this.RaiseDataMemberChanging("ResponsibleName");
                    this.ValidateProperty("ResponsibleName", value);
                    this._responsibleName = value;
                    this.RaiseDataMemberChanged("ResponsibleName");
                }
            }
        }
        
        /// <summary>
        /// Name of the last updater, stored as given. Like every member here, its original value is
        /// round-tripped because of RoundtripOriginal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string UpdateByName {
            get {
                return this._updateByName;
            }
            set {
                if ((this._updateByName != value)) {
                    this.RaiseDataMemberChanging("UpdateByName");
                    this.ValidateProperty("UpdateByName", value);
                    this._updateByName = value;
                    this.RaiseDataMemberChanged("UpdateByName");
                }
            }
        }
        
        /// <summary>
        /// Update date. ConcurrencyCheck includes its original value in the concurrency comparison
        /// on submit, and this class never sets it on its own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable update id, changed only when a caller assigns it. Nothing in this class fills
        /// it in when other members change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> UpdateId {
            get {
                return this._updateId;
            }
            set {
                if ((this._updateId != value)) {
                    this.RaiseDataMemberChanging("UpdateId");
                    this.ValidateProperty("UpdateId", value);
                    this._updateId = value;
                    this.RaiseDataMemberChanged("UpdateId");
                }
            }
        }
        
        /// <summary>
        /// The key value that uniquely identifies the entity.
        /// This value is typically a Guid, int, or string.
        /// </summary>
        /// <returns>
        /// The key value that identifies the entity.
        /// </returns>
        public override object GetIdentity() {
            // Returns the key boxed as object, so identity depends on _fbAccDtlId alone. For
            // example, two instances both carrying FbAccDtlId 42 resolve to the same identity,
            // whatever their other members hold.
            return this._fbAccDtlId;
        }
    }
}
