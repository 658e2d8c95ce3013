/*
 * Defines two client-side entity types for account-chart data, both built on the domain services
 * client Entity base. FinanceAccount carries validation and concurrency metadata and links to an
 * ActVat parent and an EmpListBasic parent. FinanceAccountEx is a wider shape that adds nullable
 * Credit and Debit amounts and LineType, has no associations, and has no validation attributes
 * beyond its key. Every data setter follows the same path: it returns early on an equal value,
 * otherwise it signals that a change is starting, validates the incoming value, writes the backing
 * field and signals completion. Both types report their identity from AccId alone. In
 * FinanceAccount, the foreign keys ActVatId and RespEmpId are shared state between the scalar
 * setters and the association setters, which write them before attaching the related entity.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart {
    /// <summary>
    /// Implementation of the FinanceAccount entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator." +
        "AccountChart")]
    public sealed class FinanceAccount : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// In this code only the property setters write these backing fields, so the changing,
        /// validate and changed sequence in each setter is the one path by which a value enters the
        /// entity. The nullable int fields _actVatId and _respEmpId hold the foreign keys that the
        /// association properties near the end read and write.
        /// </summary>
        private string _accDesc;
        
        /// <summary>
        /// Defaults to 0 until a key is assigned, and GetIdentity returns that 0 for a freshly
        /// constructed instance.
        /// </summary>
        private int _accId;
        
        private string _accNo;
        
        private int _accType;
        
        private int? _actVatId;
        
        private bool _allowVendInv;
        
        private bool _automatic;
        
        private string _cd1;
        
        private string _cd2;
        
        private string _cd3;
        
        private string _cd4;
        
        private string _cd5;
        
        private int _compId;
        
        private int? _defaultPostingType;
        
        private string _extAccNo;
        
        private bool _isBlocked;
        
        private bool _isReportingGroup;
        
        private int? _lineNum;
        
        private int? _lineStyle;
        
        private int? _reportIndentation;
        
        private int? _reportLineFeed;
        
        private bool _reportPageBreak;
        
        private int? _respEmpId;
        
        private int? _sumFrom;
        
        private int? _taxCodeId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FinanceAccount"/> class.
        /// </summary>
        public FinanceAccount() {
        }
        
        /// <summary>
        /// AccDesc is Required and limited to 200 characters. The ConcurrencyCheck and
        /// RoundtripOriginal pair means its original value is sent back with updates for
        /// comparison. For example, a 201-character description breaks the length rule, and null or
        /// an empty string breaks Required, since Required rejects empty strings by default.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string AccDesc {
            get {
                return this._accDesc;
            }
            set {
                // String inequality is value-based and case-sensitive. Assigning an identical
                // string raises no events and skips validation, while "cash" replacing "Cash"
                // counts as a change.
                if ((this._accDesc != value)) {
                    // Runs while _accDesc still holds the old value; the matching
                    // RaiseDataMemberChanged fires only after the write, so the pair brackets the
                    // assignment.
                    this.RaiseDataMemberChanging("AccDesc");
                    // Validation is given the incoming value before the field is written, so the
                    // Required and 200-character rules are checked against what is about to be
                    // stored, not against the current value.
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        /// <summary>
        /// AccId is the only key member and is marked as a database identity. Editable(false,
        /// AllowInitialValue=true) allows it to be set only as an initial value. Because it is the
        /// sole key, GetIdentity returns it alone.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int AccId {
            get {
                return this._accId;
            }
            set {
                // Unlike the other data setters, this one skips the RaiseDataMemberChanging and
                // RaiseDataMemberChanged pair. It still validates first, but afterwards raises
                // only a plain property-changed notification.
                if ((this._accId != value)) {
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaisePropertyChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// AccNo is Required and capped at 50 characters. A null or empty account number breaks
        /// Required, and a 51-character one breaks the length rule.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// No attribute here limits AccType's value, so the default 0 and negative numbers are not
        /// rejected by attributes. It still takes part in the concurrency check and round-trips its
        /// original value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int AccType {
            get {
                return this._accType;
            }
            set {
                // For a plain int the equality check is exact. A new instance starts at 0, so
                // assigning 0 raises nothing and skips validation.
                if ((this._accType != value)) {
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                }
            }
        }
        
        /// <summary>
        /// ActVatId is the foreign key behind the ActVat association below. Writing it directly
        /// changes only this value and raises its own notifications; assigning the ActVat property
        /// writes it as one step of attaching a parent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ActVatId {
            get {
                return this._actVatId;
            }
            set {
                // For int?, two nulls compare equal and null against any number compares unequal.
                // Setting null on an already-null key does nothing, while changing 5 to null runs
                // the full changing, validate and changed sequence.
                if ((this._actVatId != value)) {
                    this.RaiseDataMemberChanging("ActVatId");
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaiseDataMemberChanged("ActVatId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowVendInv {
            get {
                return this._allowVendInv;
            }
            set {
                // Bool fields start false, so assigning false to a new instance raises nothing;
                // only an actual flip reaches validation and the change notifications.
                if ((this._allowVendInv != value)) {
                    this.RaiseDataMemberChanging("AllowVendInv");
                    this.ValidateProperty("AllowVendInv", value);
                    this._allowVendInv = value;
                    this.RaiseDataMemberChanged("AllowVendInv");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// Cd1 through Cd5 are five free-text members with no Required or StringLength attribute,
        /// so null, empty and long strings are not limited by attributes. They get the same
        /// concurrency and round-trip treatment as the other members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // CompId is a non-nullable int with no range attribute; the default 0 stays in
                // place until a different value is assigned.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DefaultPostingType {
            get {
                return this._defaultPostingType;
            }
            set {
                // Null here is a distinct state from 0. Moving from null to 0 is a change that
                // runs the full setter sequence.
                if ((this._defaultPostingType != value)) {
                    this.RaiseDataMemberChanging("DefaultPostingType");
                    this.ValidateProperty("DefaultPostingType", value);
                    this._defaultPostingType = value;
                    this.RaiseDataMemberChanged("DefaultPostingType");
                }
            }
        }
        
        /// <summary>
        /// ExtAccNo has a 20-character limit but no Required attribute. Null passes, an empty
        /// string passes, and a 21-character string breaks the length rule.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// LineNum and the members after it (LineStyle, ReportIndentation, ReportLineFeed,
        /// ReportPageBreak, SumFrom) carry no range attributes. Zero and negative values are not
        /// rejected by attributes, and null remains distinct from 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? LineNum {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? LineStyle {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ReportIndentation {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ReportLineFeed {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// RespEmpId is the foreign key for the EmpListBasic association. It is matched against the
        /// parent's EmpId, a member with a different name, not against a RespEmpId on the other
        /// side.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? RespEmpId {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? SumFrom {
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
        /// TaxCodeId has no association in this class, so setting it changes only the stored number
        /// and resolves no related entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? TaxCodeId {
            get {
                return this._taxCodeId;
            }
            set {
                if ((this._taxCodeId != value)) {
                    this.RaiseDataMemberChanging("TaxCodeId");
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaiseDataMemberChanged("TaxCodeId");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Boxes _accId as the identity. Two instances with the same AccId yield equal identity
            // values. New instances all report 0 until a key is assigned.
            return this._accId;
        }

        /// <summary>
        /// Created lazily by the ActVat getter rather than in the constructor. The setter reads the
        /// getter first, which ensures this field is non-null before the setter uses it.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ActVat> _actVat;

        /// <summary>
        /// Gets or sets the associated <see cref="ActVat"/> entity (this side of 'ActVat_FinanceAccount': ActVatId to its ActVatId),
        /// as ActVat.FinanceAccounts attaches and detaches it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("ActVat_FinanceAccount", "ActVatId", "ActVatId", IsForeignKey=true)]
        public ActVat ActVat {
            get {
                // On first access this builds the EntityRef bound to this entity, the member name
                // "ActVat" and FilterActVat; later accesses reuse it.
                if ((this._actVat == null)) {
                    this._actVat = new global::System.ServiceModel.DomainServices.Client.EntityRef<ActVat>(this, "ActVat", this.FilterActVat);
                }
                // The EntityRef holds the related parent and uses FilterActVat to judge
                // candidates, so the result depends on the current ActVatId.
                return this._actVat.Entity;
            }
            set {
                // Reading through the property gives the current parent and also ensures _actVat
                // has been created before the lines below dereference it.
                ActVat previous = this.ActVat;
                // Assigning the parent that is already attached does nothing, so no validation or
                // notification runs.
                if ((previous != value)) {
                    // Validation runs before any state changes. If it throws, the old reference,
                    // ActVatId and both parents' collections stay as they were.
                    this.ValidateProperty("ActVat", value);
                    if ((previous != null)) {
                        // The reference is cleared before this entity is removed from the old
                        // parent's FinanceAccounts. During that removal, the EntityRef therefore
                        // already holds no entity.
                        this._actVat.Entity = null;
                        previous.FinanceAccounts.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key is copied from the new parent before the reference is
                        // set, so FilterActVat already matches when the EntityRef is assigned. For
                        // example, a parent with ActVatId 7 first sets this entity's ActVatId to
                        // 7, then the reference.
                        this.ActVatId = value.ActVatId;
                    }
                    else {
                        // Detaching clears the key to null through the ActVatId setter, which
                        // raises that member's own changing and changed events.
                        this.ActVatId = default(int?);
                    }
                    // At this point ActVatId already equals the new parent's key, or null when
                    // detaching, so the reference and the key agree.
                    this._actVat.Entity = value;
                    if ((value != null)) {
                        // This entity joins the new parent's FinanceAccounts only after the key
                        // and the reference are both in place.
                        value.FinanceAccounts.Add(this);
                    }
                    // Only a plain property-changed notification is raised here; the tracked data
                    // change was already raised by the ActVatId setter.
                    this.RaisePropertyChanged("ActVat");
                }
            }
        }

        /// <summary>
        /// A candidate qualifies when its ActVatId equals this entity's current ActVatId. With
        /// ActVatId 7, only an ActVat whose ActVatId is 7 passes.
        /// </summary>
        private bool FilterActVat(ActVat entity) {
            return (entity.ActVatId == this.ActVatId);
        }

        /// <summary>
        /// Created lazily by the EmpListBasic getter. The setter's first read goes through that
        /// getter, so this field exists before the setter uses it.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<EmpListBasic> _empListBasic;

        /// <summary>
        /// Gets or sets the associated <see cref="EmpListBasic"/> entity (this side of 'EmpListBasic_FinanceAccount': RespEmpId to its EmpId),
        /// as EmpListBasic.FinanceAccounts attaches and detaches it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("EmpListBasic_FinanceAccount", "RespEmpId", "EmpId", IsForeignKey=true)]
        public EmpListBasic EmpListBasic {
            get {
                // Builds the EntityRef once, bound to this entity, the member name "EmpListBasic"
                // and FilterEmpListBasic.
                if ((this._empListBasic == null)) {
                    this._empListBasic = new global::System.ServiceModel.DomainServices.Client.EntityRef<EmpListBasic>(this, "EmpListBasic", this.FilterEmpListBasic);
                }
                // Which employee entry comes back depends on RespEmpId through FilterEmpListBasic,
                // so changing RespEmpId directly changes what the filter accepts.
                return this._empListBasic.Entity;
            }
            set {
                EmpListBasic previous = this.EmpListBasic;
                // Reassigning the same employee entry does nothing, so RespEmpId and both
                // collections are left untouched.
                if ((previous != value)) {
                    // Validation runs before anything changes; if it throws, the old link and
                    // RespEmpId remain.
                    this.ValidateProperty("EmpListBasic", value);
                    if ((previous != null)) {
                        // The reference is cleared first, and then this entity is removed from the
                        // previous entry's FinanceAccounts.
                        this._empListBasic.Entity = null;
                        previous.FinanceAccounts.Remove(this);
                    }
                    if ((value != null)) {
                        // The parent's EmpId is copied into RespEmpId before the reference is
                        // assigned. For example, an EmpListBasic with EmpId 42 sets RespEmpId to
                        // 42, and then FilterEmpListBasic accepts it.
                        this.RespEmpId = value.EmpId;
                    }
                    else {
                        // Detaching sets RespEmpId to null through its own setter, raising that
                        // member's change events.
                        this.RespEmpId = default(int?);
                    }
                    this._empListBasic.Entity = value;
                    if ((value != null)) {
                        // This entity is added to the new entry's collection only once the key and
                        // the reference agree.
                        value.FinanceAccounts.Add(this);
                    }
                    // Only a property-changed notification for the association itself; the data
                    // change was raised by RespEmpId.
                    this.RaisePropertyChanged("EmpListBasic");
                }
            }
        }

        /// <summary>
        /// Matches the parent's EmpId against this entity's RespEmpId. Because the names differ
        /// across the two sides, renaming either member requires updating this filter and the
        /// Association attribute together.
        /// </summary>
        private bool FilterEmpListBasic(EmpListBasic entity) {
            return (entity.EmpId == this.RespEmpId);
        }
    }
    
    /// <summary>
    /// Implementation of the FinanceAccountEx entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator." +
        "AccountChart")]
    public sealed class FinanceAccountEx : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Each instance keeps its own copy of these values. Compared with FinanceAccount, this
        /// class adds _credit, _debit and _lineType and has no _lineStyle.
        /// </summary>
        private string _accDesc;
        
        private int _accId;
        
        private string _accNo;
        
        private int _accType;
        
        private int? _actVatId;
        
        private bool _allowVendInv;
        
        private bool _automatic;
        
        private string _cd1;
        
        private string _cd2;
        
        private string _cd3;
        
        private string _cd4;
        
        private string _cd5;
        
        private int _compId;
        
        /// <summary>
        /// Nullable decimals keep "no amount" (null) distinct from a zero amount.
        /// </summary>
        private decimal? _credit;
        
        private decimal? _debit;
        
        private int? _defaultPostingType;
        
        private string _extAccNo;
        
        private bool _isBlocked;
        
        private bool _isReportingGroup;
        
        private int? _lineNum;
        
        private int? _lineType;
        
        private int? _reportIndentation;
        
        private int? _reportLineFeed;
        
        private bool _reportPageBreak;
        
        private int? _respEmpId;
        
        private int? _sumFrom;
        
        private int? _taxCodeId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FinanceAccountEx"/> class.
        /// </summary>
        public FinanceAccountEx() {
        }
        
        /// <summary>
        /// In this class, members other than AccId carry only DataMember. There is no Required,
        /// StringLength, ConcurrencyCheck or RoundtripOriginal on them, so a null AccDesc or AccNo
        /// is not rejected by attributes and their original values are not marked for
        /// round-tripping.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccDesc {
            get {
                return this._accDesc;
            }
            set {
                if ((this._accDesc != value)) {
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        /// <summary>
        /// AccId is again the only key and is round-tripped, but here it has no DatabaseGenerated
        /// or ConcurrencyCheck attribute.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int AccId {
            get {
                return this._accId;
            }
            set {
                // As in FinanceAccount, the key setter omits the data-member changing and changed
                // pair and raises only a plain property-changed notification.
                if ((this._accId != value)) {
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaisePropertyChanged("AccId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// This class has no ActVat association, so ActVatId is a plain value and setting it
        /// resolves no related entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ActVatId {
            get {
                return this._actVatId;
            }
            set {
                if ((this._actVatId != value)) {
                    this.RaiseDataMemberChanging("ActVatId");
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaiseDataMemberChanged("ActVatId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// CompId starts at 0 and has no attribute limiting its range in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Credit {
            get {
                return this._credit;
            }
            set {
                // Decimal equality ignores scale. With 1.0 stored, assigning 1.00 compares equal,
                // so no events fire and the stored value keeps its 1.0 form.
                if ((this._credit != value)) {
                    this.RaiseDataMemberChanging("Credit");
                    this.ValidateProperty("Credit", value);
                    this._credit = value;
                    this.RaiseDataMemberChanged("Credit");
                }
            }
        }
        
        /// <summary>
        /// Same comparison rules as Credit. Going from null to 0 counts as a change, while 0
        /// replacing 0.00 does not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Debit {
            get {
                return this._debit;
            }
            set {
                if ((this._debit != value)) {
                    this.RaiseDataMemberChanging("Debit");
                    this.ValidateProperty("Debit", value);
                    this._debit = value;
                    this.RaiseDataMemberChanged("Debit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? DefaultPostingType {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? LineNum {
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
        
        /// <summary>
        /// LineType exists here where FinanceAccount has LineStyle instead. They are separate
        /// members, so code moving values between the two types has to map them explicitly.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? LineType {
            get {
                return this._lineType;
            }
            set {
                if ((this._lineType != value)) {
                    this.RaiseDataMemberChanging("LineType");
                    this.ValidateProperty("LineType", value);
                    this._lineType = value;
                    this.RaiseDataMemberChanged("LineType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ReportIndentation {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ReportLineFeed {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// This class has no EmpListBasic association, so RespEmpId is only a stored number here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? RespEmpId {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? SumFrom {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? TaxCodeId {
            get {
                return this._taxCodeId;
            }
            set {
                if ((this._taxCodeId != value)) {
                    this.RaiseDataMemberChanging("TaxCodeId");
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaiseDataMemberChanged("TaxCodeId");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Identity comes from AccId alone. A FinanceAccountEx and a FinanceAccount with the
            // same AccId therefore yield equal identity values even though they are different
            // entity types.
            return this._accId;
        }
    }
}
