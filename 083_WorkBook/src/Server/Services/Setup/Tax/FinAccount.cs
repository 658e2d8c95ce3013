/*
 * Represents one financial account record as a WCF RIA Services client entity, with one private
 * backing field for each of the 38 serialized data-member properties. Every setter except the
 * AccId setter follows the same sequence: skip when the value is unchanged, announce the coming
 * change, validate the incoming value against the property's attributes, store it, then announce
 * completion. That sequence lets the base Entity track edits and keep original values for
 * submission. AccId is the key and feeds GetIdentity, and its setter takes a lighter notification
 * path. ToString joins the account number and description into display text.
 */
namespace WorkBook.Server.Services.Setup.Tax {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The data contract namespace must match the one the server serializes under, or the data
    /// members would not bind when the payload is read. Because the class is sealed, no subclass
    /// can override GetIdentity or change the setter sequence.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Tax")]
    public sealed class FinAccount : Entity {
        /// <summary>
        /// Backing fields are written only by the setters below, and the DataMember attributes sit
        /// on the properties, so incoming data also passes through those setters.
        /// </summary>
        private string _accDesc;
        /// <summary>
        /// Holds the entity key. GetIdentity reads this field directly instead of going through the
        /// AccId getter.
        /// </summary>
        private int _accId;
        private string _accNo;
        private int _accType;
        /// <summary>
        /// Nullable fields keep null distinct from zero: a null here means no value was stored, and
        /// the setters treat null and 0 as different values.
        /// </summary>
        private System.Nullable<int> _actVatId;
        private bool _allowVendInv;
        private bool _automatic;
        private string _cd1;
        private string _cd2;
        private string _cd3;
        private string _cd4;
        private string _cd5;
        private string _comment;
        private int _compId;
        private System.Nullable<int> _defaultPostingType;
        private System.Nullable<int> _dimConfId;
        /// <summary>
        /// These two are long rather than int, so they cover a wider range than the int-typed
        /// fields beside them.
        /// </summary>
        private System.Nullable<long> _dimNotAllowed;
        private System.Nullable<long> _dimRequered;
        private string _extAccNo;
        private bool _isBlocked;
        private bool _isReportingGroup;
        private System.Nullable<int> _lineNum;
        private System.Nullable<int> _lineStyle;
        private System.Nullable<int> _repGrpId1;
        private System.Nullable<int> _repGrpId2;
        private System.Nullable<int> _repGrpId3;
        private System.Nullable<int> _repGrpId4;
        private System.Nullable<int> _repGrpId5;
        private System.Nullable<int> _reportIndentation;
        private System.Nullable<int> _reportLineFeed;
        private bool _reportPageBreak;
        private System.Nullable<int> _respEmpId;
        private System.Nullable<int> _sumFrom;
        private string _sumSpec;
        private System.Nullable<int> _tmpId;
        /// <summary>
        /// The only date-valued member. It is nullable, so an entity that was never given a date
        /// holds null rather than DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _updateDate;
        private System.Nullable<int> _updateResId;
        private System.Nullable<int> _updateType;
        
        /// <summary>
        /// Leaves every field at its CLR default: strings are null, ints are 0, bools are false and
        /// nullables are null. AccDesc and AccNo are Required, so a fresh instance fails validation
        /// on those two until both are set.
        /// </summary>
        public FinAccount() {
        }
        
        /// <summary>
        /// Required and capped at 200 characters, and ValidateProperty in the setter checks both
        /// rules. ConcurrencyCheck plus RoundtripOriginal mean the value first loaded is sent back
        /// with an update, so the server can detect a concurrent change. Every data member below
        /// carries the same pair.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(200)]
        public string AccDesc {
            get {
                return this._accDesc;
            }
            set {
                // String != compares contents, not references. Assigning an equal string from
                // another instance is therefore a no-op and raises no events.
                if ((this._accDesc != value)) {
                    // Changing is raised before validation and storage so the base Entity can
                    // record the state before the edit.
                    this.RaiseDataMemberChanging("AccDesc");
                    // Validates the incoming value, not the stored one. Null and the empty string
                    // both fail Required, and 201 characters fails StringLength(200).
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    // Raised only after the field holds the new value, so listeners that read
                    // AccDesc see the updated text.
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        /// <summary>
        /// The entity key, generated by the database as an identity column. Editable(false,
        /// AllowInitialValue=true) allows an initial value but treats later edits as read-only.
        /// Until the generated value arrives, a new instance holds 0.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        public int AccId {
            get {
                return this._accId;
            }
            set {
                if ((this._accId != value)) {
                    // Unlike every other setter, no RaiseDataMemberChanging/RaiseDataMemberChanged
                    // pair surrounds this write. Only ValidateProperty and RaisePropertyChanged
                    // run, so the key change reaches bindings without passing through the
                    // data-member change hooks that the other properties use.
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    // Raised after the store, so a binding that reads AccId in response gets the
                    // new key.
                    this.RaisePropertyChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 50 characters. Together with AccDesc it forms the ToString text,
        /// so both appear wherever the entity is shown by its string form.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(50)]
        public string AccNo {
            get {
                return this._accNo;
            }
            set {
                if ((this._accNo != value)) {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        /// <summary>
        /// A plain int, so it can never be null and defaults to 0 on a new instance even if no
        /// caller sets it.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int AccType {
            get {
                return this._accType;
            }
            set {
                if ((this._accType != value)) {
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                }
            }
        }
        
        /// <summary>
        /// The != here is the lifted nullable comparison: null against null counts as equal and
        /// raises nothing, while null against 5, or 0 against null, counts as a change.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> ActVatId {
            get {
                return this._actVatId;
            }
            set {
                // Because null and 0 are not equal under this comparison, switching between them
                // runs the full changing, validate, store and changed sequence.
                if ((this._actVatId != value)) {
                    this.RaiseDataMemberChanging("ActVatId");
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaiseDataMemberChanged("ActVatId");
                }
            }
        }
        
        /// <summary>
        /// A plain bool that defaults to false. Setting it to false on a new instance is a no-op,
        /// since the value does not change.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool AllowVendInv {
            get {
                return this._allowVendInv;
            }
            set {
                if ((this._allowVendInv != value)) {
                    this.RaiseDataMemberChanging("AllowVendInv");
                    this.ValidateProperty("AllowVendInv", value);
                    this._allowVendInv = value;
                    this.RaiseDataMemberChanged("AllowVendInv");
                }
            }
        }
        
        /// <summary>
        /// Also a bool that defaults to false, tracked and round-tripped like the other data
        /// members.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool Automatic {
            get {
                return this._automatic;
            }
            set {
                if ((this._automatic != value)) {
                    this.RaiseDataMemberChanging("Automatic");
                    this.ValidateProperty("Automatic", value);
                    this._automatic = value;
                    this.RaiseDataMemberChanged("Automatic");
                }
            }
        }
        
        /// <summary>
        /// Cd1 through Cd5 are five parallel string members with no Required or StringLength
        /// attribute, so ValidateProperty imposes no length rule here on the client and null is
        /// accepted.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string Cd1 {
            get {
                return this._cd1;
            }
            set {
                if ((this._cd1 != value)) {
                    this.RaiseDataMemberChanging("Cd1");
                    this.ValidateProperty("Cd1", value);
                    this._cd1 = value;
                    this.RaiseDataMemberChanged("Cd1");
                }
            }
        }
        
        /// <summary>
        /// Same shape as Cd1, with its own field and its own change notifications. Editing one of
        /// the five never touches the others.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string Cd2 {
            get {
                return this._cd2;
            }
            set {
                if ((this._cd2 != value)) {
                    this.RaiseDataMemberChanging("Cd2");
                    this.ValidateProperty("Cd2", value);
                    this._cd2 = value;
                    this.RaiseDataMemberChanged("Cd2");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string Cd3 {
            get {
                return this._cd3;
            }
            set {
                if ((this._cd3 != value)) {
                    this.RaiseDataMemberChanging("Cd3");
                    this.ValidateProperty("Cd3", value);
                    this._cd3 = value;
                    this.RaiseDataMemberChanged("Cd3");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string Cd4 {
            get {
                return this._cd4;
            }
            set {
                if ((this._cd4 != value)) {
                    this.RaiseDataMemberChanging("Cd4");
                    this.ValidateProperty("Cd4", value);
                    this._cd4 = value;
                    this.RaiseDataMemberChanged("Cd4");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string Cd5 {
            get {
                return this._cd5;
            }
            set {
                if ((this._cd5 != value)) {
                    this.RaiseDataMemberChanging("Cd5");
                    this.ValidateProperty("Cd5", value);
                    this._cd5 = value;
                    this.RaiseDataMemberChanged("Cd5");
                }
            }
        }
        
        /// <summary>
        /// Like the five members above, Comment has no client-side length limit or Required rule,
        /// so any string or null passes validation.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        /// <summary>
        /// A non-nullable int that defaults to 0. Unlike the nullable id-style members, it cannot
        /// express the absence of a value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so leaving it unset stores null, which the server receives as a missing value
        /// rather than 0.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> DefaultPostingType {
            get {
                return this._defaultPostingType;
            }
            set {
                if ((this._defaultPostingType != value)) {
                    this.RaiseDataMemberChanging("DefaultPostingType");
                    this.ValidateProperty("DefaultPostingType", value);
                    this._defaultPostingType = value;
                    this.RaiseDataMemberChanged("DefaultPostingType");
                }
            }
        }
        
        /// <summary>
        /// A nullable int handled by the same guarded setter sequence. Setting null on a new
        /// instance raises nothing.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> DimConfId {
            get {
                return this._dimConfId;
            }
            set {
                if ((this._dimConfId != value)) {
                    this.RaiseDataMemberChanging("DimConfId");
                    this.ValidateProperty("DimConfId", value);
                    this._dimConfId = value;
                    this.RaiseDataMemberChanged("DimConfId");
                }
            }
        }
        
        /// <summary>
        /// Both this member and DimRequered are Nullable&lt;long&gt;. Their != compares the wrapped
        /// longs, so reassigning the same number is a no-op.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<long> DimNotAllowed {
            get {
                return this._dimNotAllowed;
            }
            set {
                if ((this._dimNotAllowed != value)) {
                    this.RaiseDataMemberChanging("DimNotAllowed");
                    this.ValidateProperty("DimNotAllowed", value);
                    this._dimNotAllowed = value;
                    this.RaiseDataMemberChanged("DimNotAllowed");
                }
            }
        }
        
        /// <summary>
        /// Name kept as declared, since it must match the data member the server sends.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<long> DimRequered {
            get {
                return this._dimRequered;
            }
            set {
                if ((this._dimRequered != value)) {
                    this.RaiseDataMemberChanging("DimRequered");
                    this.ValidateProperty("DimRequered", value);
                    this._dimRequered = value;
                    this.RaiseDataMemberChanged("DimRequered");
                }
            }
        }
        
        /// <summary>
        /// Optional because there is no Required attribute, but capped at 20 characters: null or ""
        /// passes, while a 21-character value fails StringLength(20) in ValidateProperty.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(20)]
        public string ExtAccNo {
            get {
                return this._extAccNo;
            }
            set {
                if ((this._extAccNo != value)) {
                    this.RaiseDataMemberChanging("ExtAccNo");
                    this.ValidateProperty("ExtAccNo", value);
                    this._extAccNo = value;
                    this.RaiseDataMemberChanged("ExtAccNo");
                }
            }
        }
        
        /// <summary>
        /// A bool flag, defaulting to false on a new instance, with the same change tracking and
        /// original-value round-trip as the rest.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsBlocked {
            get {
                return this._isBlocked;
            }
            set {
                if ((this._isBlocked != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// Another bool defaulting to false. It has no attribute beyond the shared three, so
        /// validation never rejects it.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsReportingGroup {
            get {
                return this._isReportingGroup;
            }
            set {
                if ((this._isReportingGroup != value)) {
                    this.RaiseDataMemberChanging("IsReportingGroup");
                    this.ValidateProperty("IsReportingGroup", value);
                    this._isReportingGroup = value;
                    this.RaiseDataMemberChanged("IsReportingGroup");
                }
            }
        }
        
        /// <summary>
        /// LineNum and LineStyle below are nullable ints with no range attribute, so any int or
        /// null passes client validation.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> LineNum {
            get {
                return this._lineNum;
            }
            set {
                if ((this._lineNum != value)) {
                    this.RaiseDataMemberChanging("LineNum");
                    this.ValidateProperty("LineNum", value);
                    this._lineNum = value;
                    this.RaiseDataMemberChanged("LineNum");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> LineStyle {
            get {
                return this._lineStyle;
            }
            set {
                if ((this._lineStyle != value)) {
                    this.RaiseDataMemberChanging("LineStyle");
                    this.ValidateProperty("LineStyle", value);
                    this._lineStyle = value;
                    this.RaiseDataMemberChanged("LineStyle");
                }
            }
        }
        
        /// <summary>
        /// RepGrpId1 through RepGrpId5 are five parallel nullable slots. Each has its own field,
        /// validation call and notifications, so they can be set independently and in any order.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> RepGrpId1 {
            get {
                return this._repGrpId1;
            }
            set {
                if ((this._repGrpId1 != value)) {
                    this.RaiseDataMemberChanging("RepGrpId1");
                    this.ValidateProperty("RepGrpId1", value);
                    this._repGrpId1 = value;
                    this.RaiseDataMemberChanged("RepGrpId1");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> RepGrpId2 {
            get {
                return this._repGrpId2;
            }
            set {
                if ((this._repGrpId2 != value)) {
                    this.RaiseDataMemberChanging("RepGrpId2");
                    this.ValidateProperty("RepGrpId2", value);
                    this._repGrpId2 = value;
                    this.RaiseDataMemberChanged("RepGrpId2");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> RepGrpId3 {
            get {
                return this._repGrpId3;
            }
            set {
                if ((this._repGrpId3 != value)) {
                    this.RaiseDataMemberChanging("RepGrpId3");
                    this.ValidateProperty("RepGrpId3", value);
                    this._repGrpId3 = value;
                    this.RaiseDataMemberChanged("RepGrpId3");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> RepGrpId4 {
            get {
                return this._repGrpId4;
            }
            set {
                if ((this._repGrpId4 != value)) {
                    this.RaiseDataMemberChanging("RepGrpId4");
                    this.ValidateProperty("RepGrpId4", value);
                    this._repGrpId4 = value;
                    this.RaiseDataMemberChanged("RepGrpId4");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> RepGrpId5 {
            get {
                return this._repGrpId5;
            }
            set {
                if ((this._repGrpId5 != value)) {
                    this.RaiseDataMemberChanging("RepGrpId5");
                    this.ValidateProperty("RepGrpId5", value);
                    this._repGrpId5 = value;
                    this.RaiseDataMemberChanged("RepGrpId5");
                }
            }
        }
        
        /// <summary>
        /// ReportIndentation and ReportLineFeed are nullable ints with no range check, so negative
        /// numbers are accepted here. ReportPageBreak below is a plain bool.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> ReportIndentation {
            get {
                return this._reportIndentation;
            }
            set {
                if ((this._reportIndentation != value)) {
                    this.RaiseDataMemberChanging("ReportIndentation");
                    this.ValidateProperty("ReportIndentation", value);
                    this._reportIndentation = value;
                    this.RaiseDataMemberChanged("ReportIndentation");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> ReportLineFeed {
            get {
                return this._reportLineFeed;
            }
            set {
                if ((this._reportLineFeed != value)) {
                    this.RaiseDataMemberChanging("ReportLineFeed");
                    this.ValidateProperty("ReportLineFeed", value);
                    this._reportLineFeed = value;
                    this.RaiseDataMemberChanged("ReportLineFeed");
                }
            }
        }
        
        /// <summary>
        /// Defaults to false. A bool cannot be null, so it always sends a definite value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool ReportPageBreak {
            get {
                return this._reportPageBreak;
            }
            set {
                if ((this._reportPageBreak != value)) {
                    this.RaiseDataMemberChanging("ReportPageBreak");
                    this.ValidateProperty("ReportPageBreak", value);
                    this._reportPageBreak = value;
                    this.RaiseDataMemberChanged("ReportPageBreak");
                }
            }
        }
        
        /// <summary>
        /// A nullable int. When no value has been assigned it stays null rather than defaulting to
        /// 0.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> RespEmpId {
            get {
                return this._respEmpId;
            }
            set {
                if ((this._respEmpId != value)) {
                    this.RaiseDataMemberChanging("RespEmpId");
                    this.ValidateProperty("RespEmpId", value);
                    this._respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                }
            }
        }
        
        /// <summary>
        /// A nullable int with no range attribute, handled by the same guarded setter sequence.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> SumFrom {
            get {
                return this._sumFrom;
            }
            set {
                if ((this._sumFrom != value)) {
                    this.RaiseDataMemberChanging("SumFrom");
                    this.ValidateProperty("SumFrom", value);
                    this._sumFrom = value;
                    this.RaiseDataMemberChanged("SumFrom");
                }
            }
        }
        
        /// <summary>
        /// Optional, with the largest length cap in the class at 1024 characters, so 1025
        /// characters fails StringLength while null passes.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(1024)]
        public string SumSpec {
            get {
                return this._sumSpec;
            }
            set {
                if ((this._sumSpec != value)) {
                    this.RaiseDataMemberChanging("SumSpec");
                    this.ValidateProperty("SumSpec", value);
                    this._sumSpec = value;
                    this.RaiseDataMemberChanged("SumSpec");
                }
            }
        }
        
        /// <summary>
        /// A nullable int, tracked and round-tripped like the other members. The client setter
        /// applies no special rule to it.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> TmpId {
            get {
                return this._tmpId;
            }
            set {
                if ((this._tmpId != value)) {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        
        /// <summary>
        /// The lifted DateTime comparison checks ticks only and ignores DateTimeKind. The same tick
        /// value with a different Kind therefore counts as unchanged, and the setter keeps the old
        /// value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                // The guard compares the wrapped values: null against a date is a change, and two
                // equal dates are not.
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// UpdateResId and UpdateType are plain nullable data members. Their client setters enforce
        /// nothing beyond the shared attributes, so any int or null is stored.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> UpdateResId {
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
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// Returns the key straight from the backing field as a boxed int. The base Entity uses
        /// this value for identity, so two instances with the same AccId resolve to the same
        /// identity, and unsaved instances all report 0 until a generated key is stored.
        /// </summary>
        public override object GetIdentity() {
            return this._accId;
        }
        
        /// <summary>
        /// C# concatenation treats null as an empty string. AccNo "1000" with AccDesc "Cash" gives
        /// "1000 - Cash", and a null AccNo gives " - Cash".
        /// </summary>
        public override string ToString() {
            return this.AccNo + " - " + this.AccDesc;
        }
    }
}
