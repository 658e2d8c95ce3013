/*
 * Holds one budgeting row on the client side of a WCF RIA Services domain context. It carries
 * account and dimension identifiers, twenty-four nullable amount slots plus a total, approval,
 * responsibility and last-update values, and it is keyed by FbAccDtlId. Every public property
 * follows one pattern: the getter returns its backing field, and the setter does nothing unless
 * the new value differs. When it does differ, the setter announces the change, validates, stores
 * and announces completion through the Entity base class, so change tracking and data binding see
 * each edit. GetIdentity exposes the key so the framework can tell instances apart.
 */
namespace WorkBook.Server.Services.Finance.Budgeting {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    /// <summary>
    /// The 'DimensionBudgeting' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Finance.Budgeting" +
        "")]
    public sealed class DimensionBudgeting : Entity {
        /// <summary>
        /// Backing fields hold the current values. The property setters below are the only code in
        /// this class that writes them, and the base class learns of edits only through those
        /// setters, so assigning a field directly would skip validation and every change
        /// notification.
        /// </summary>
        private string _accountText;
        /// <summary>
        /// _accType is a plain int? rather than an enum, so any integer or null is accepted; no
        /// range is enforced anywhere in this class.
        /// </summary>
        private int? _accType;
        /// <summary>
        /// _amt01 through _amt24 are independent nullable slots. Null means no value, which is
        /// distinct from 0, and nothing in this class adds the slots into _amtTotal.
        /// </summary>
        private decimal? _amt01;
        private decimal? _amt02;
        private decimal? _amt03;
        private decimal? _amt04;
        private decimal? _amt05;
        private decimal? _amt06;
        private decimal? _amt07;
        private decimal? _amt08;
        private decimal? _amt09;
        private decimal? _amt10;
        private decimal? _amt11;
        private decimal? _amt12;
        private decimal? _amt13;
        private decimal? _amt14;
        private decimal? _amt15;
        private decimal? _amt16;
        private decimal? _amt17;
        private decimal? _amt18;
        private decimal? _amt19;
        private decimal? _amt20;
        private decimal? _amt21;
        private decimal? _amt22;
        private decimal? _amt23;
        private decimal? _amt24;
        /// <summary>
        /// _amtTotal is stored, not derived. After Amt01 = 10 and Amt02 = 5 it still holds whatever
        /// was last assigned to AmtTotal, which is null on a fresh instance.
        /// </summary>
        private decimal? _amtTotal;
        /// <summary>
        /// _apprDate and _apprResId are nullable, so a fresh instance carries no approval values
        /// until they are set explicitly.
        /// </summary>
        private DateTime? _apprDate;
        private int? _apprResId;
        private int? _dimDtlId;
        private string _dimDtlName;
        private int? _dimNum;
        /// <summary>
        /// _fbAccDtlId is the only non-nullable identifier. It is 0 on a new instance until a value
        /// is assigned, and the Identity option on its property marks that value as produced by the
        /// database.
        /// </summary>
        private int _fbAccDtlId;
        private string _responsibleName;
        private int? _respResId;
        private string _updateByName;
        private DateTime? _updateDate;
        private int? _updateResId;
        
        /// <summary>
        /// Leaves every field at its default: null for the nullable and string fields and 0 for
        /// _fbAccDtlId. No setter runs here, so construction raises no change or validation events.
        /// </summary>
        public DimensionBudgeting() {
        }
        
        /// <summary>
        /// RoundtripOriginal sends the originally loaded value back alongside the edited one on
        /// submit, and ConcurrencyCheck marks the member for the optimistic concurrency comparison.
        /// Every data member in this class carries both attributes, so each column takes part in
        /// that check, not just the key.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string AccountText {
            get {
                return this._accountText;
            }
            // This is the setter pattern shared by every property except FbAccDtlId: compare,
            // raise Changing, validate, store, raise Changed. The early return keeps a no-op
            // assignment from firing notifications or marking the entity changed. For strings the
            // comparison is by value, so assigning an equal copy of the current text does nothing.
            set {
                if ((this._accountText != value)) {
                    // Raised before the field is written, so the base class is told of the edit
                    // while the old value is still in place. Keep the order Changing, validate,
                    // write, Changed when adding members.
                    this.RaiseDataMemberChanging("AccountText");
                    // Validation runs against the incoming value before it is stored, using the
                    // attributes on this property. AccountText has no length or range rule, so
                    // only the framework's own checks apply.
                    this.ValidateProperty("AccountText", value);
                    this._accountText = value;
                    // Raised after the write, so listeners and the base class read the new value
                    // rather than the old one.
                    this.RaiseDataMemberChanged("AccountText");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? AccType {
            get {
                return this._accType;
            }
            set {
                // Comparison on nullable values: null against null counts as equal and returns
                // early, while null against any number, including 0, counts as a change and runs
                // the full setter.
                if ((this._accType != value)) {
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt01 {
            get {
                return this._amt01;
            }
            set {
                // Decimal equality is numeric, so changing Amt01 from 5.00m to 5.0m is treated as
                // no change. No events fire, and the stored value keeps its two decimal places.
                if ((this._amt01 != value)) {
                    this.RaiseDataMemberChanging("Amt01");
                    this.ValidateProperty("Amt01", value);
                    this._amt01 = value;
                    this.RaiseDataMemberChanged("Amt01");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt02 {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt03 {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt04 {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt05 {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt06 {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt07 {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt08 {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt09 {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt10 {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt11 {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt12 {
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
        
        /// <summary>
        /// Amt13 through Amt24 repeat the Amt01 pattern exactly. Nothing here limits which slots
        /// may be filled, requires them to be filled in order, or checks sign or size.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt13 {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt14 {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt15 {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt16 {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt17 {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt18 {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt19 {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt20 {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt21 {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt22 {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt23 {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amt24 {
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
        /// AmtTotal is an ordinary stored member with the same setter pattern. Callers that change
        /// the Amt values must assign it themselves if it is to match their sum; for example,
        /// setting Amt01 = 10 and Amt02 = 5 leaves it untouched until AmtTotal = 15 is assigned.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AmtTotal {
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
        /// DateTime equality compares ticks and ignores Kind. Assigning a value with the same ticks
        /// but a different Kind is therefore skipped, and the stored Kind stays as it was.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? ApprDate {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ApprResId {
            get {
                return this._apprResId;
            }
            set {
                if ((this._apprResId != value)) {
                    this.RaiseDataMemberChanging("ApprResId");
                    this.ValidateProperty("ApprResId", value);
                    this._apprResId = value;
                    this.RaiseDataMemberChanged("ApprResId");
                }
            }
        }
        
        /// <summary>
        /// DimDtlId, DimDtlName and DimNum are independent members, and none of the setters here
        /// cross-check them against each other.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DimDtlId {
            get {
                return this._dimDtlId;
            }
            set {
                if ((this._dimDtlId != value)) {
                    this.RaiseDataMemberChanging("DimDtlId");
                    this.ValidateProperty("DimDtlId", value);
                    this._dimDtlId = value;
                    this.RaiseDataMemberChanged("DimDtlId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) is the only length rule in this class, and ValidateProperty checks it
        /// on each assignment. A 256-character name is reported as invalid, while null passes
        /// because that attribute accepts null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string DimDtlName {
            get {
                return this._dimDtlName;
            }
            set {
                if ((this._dimDtlName != value)) {
                    this.RaiseDataMemberChanging("DimDtlName");
                    this.ValidateProperty("DimDtlName", value);
                    this._dimDtlName = value;
                    this.RaiseDataMemberChanged("DimDtlName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DimNum {
            get {
                return this._dimNum;
            }
            set {
                if ((this._dimNum != value)) {
                    this.RaiseDataMemberChanging("DimNum");
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaiseDataMemberChanged("DimNum");
                }
            }
        }
        
        /// <summary>
        /// This is the key. Identity generation means the database assigns the value on insert.
        /// Editable(false, AllowInitialValue=true) permits an initial value but not later edits.
        /// </summary>
        [DataMember()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int FbAccDtlId {
            get {
                return this._fbAccDtlId;
            }
            // Unlike the other setters, this one skips RaiseDataMemberChanging and
            // RaiseDataMemberChanged and calls only RaisePropertyChanged. Assigning the key
            // therefore notifies bindings without being recorded as a data member edit. An equal
            // value still returns early and raises nothing.
            set {
                if ((this._fbAccDtlId != value)) {
                    this.ValidateProperty("FbAccDtlId", value);
                    this._fbAccDtlId = value;
                    this.RaisePropertyChanged("FbAccDtlId");
                }
            }
        }
        
        /// <summary>
        /// ResponsibleName and RespResId are stored separately. Setting one does not change the
        /// other, so keeping them consistent is up to the caller.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? RespResId {
            get {
                return this._respResId;
            }
            set {
                if ((this._respResId != value)) {
                    this.RaiseDataMemberChanging("RespResId");
                    this.ValidateProperty("RespResId", value);
                    this._respResId = value;
                    this.RaiseDataMemberChanged("RespResId");
                }
            }
        }
        
        /// <summary>
        /// UpdateByName, UpdateDate and UpdateResId are plain data members. Nothing in this class
        /// fills them when other properties change, so any update stamp must be assigned
        /// explicitly.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? UpdateDate {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                if ((this._updateResId != value)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        /// <summary>
        /// The base class uses this value to identify the instance. The method reads the field
        /// directly, so it reflects the current key: 0 until a key is assigned, then the assigned
        /// number boxed as an object.
        /// </summary>
        public override object GetIdentity() {
            return _fbAccDtlId;
        }
    }
}
