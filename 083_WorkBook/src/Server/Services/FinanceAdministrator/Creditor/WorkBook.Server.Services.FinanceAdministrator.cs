#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor {
    
    
    /// <summary>
    /// 'ArpActivityLog' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdminis" +
        "trator.Creditor")]
    public sealed class ArpActivityLog : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// ArpActivityLog's backing fields map one to one onto the properties below. Each field is
        /// written only in its own setter, after ValidateProperty has run for the new value.
        /// GetIdentity and FilterEmpListBasic read the fields directly, bypassing the getters.
        /// </summary>
        private string _actContact;
        
        private System.Nullable<System.DateTime> _actDate;
        
        private string _actDescr;
        
        private string _actSubject;
        
        private int _arpAccId;
        
        private bool _done;
        
        /// <summary>
        /// Nullable, so "no value" is null rather than 0. The setter's lifted != treats null to
        /// null as no change, and null to any number (even 0) as a change.
        /// </summary>
        private System.Nullable<int> _invoiceId;
        
        private bool _isAutoCreated;
        
        /// <summary>
        /// Foreign key for the EmpListBasic association. It is written both by direct assignment
        /// and by the EmpListBasic setter, which copies the new entity's EmpId or resets it to
        /// null.
        /// </summary>
        private System.Nullable<int> _respEmpId;
        
        /// <summary>
        /// Holds the primary key. The DatabaseGenerated attribute on RowId makes the database
        /// assign it, so a new instance keeps the default 0 until a value comes back from the
        /// server.
        /// </summary>
        private int _rowId;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateResId;
        
        /// <summary>
        /// Pattern shared by the data properties of all four types. String != compares content, so
        /// assigning equal text raises nothing. Otherwise RaiseDataMemberChanging runs first, then
        /// ValidateProperty, then the store, then RaiseDataMemberChanged. RoundtripOriginal and
        /// ConcurrencyCheck keep the original value so it is sent back for the concurrency check.
        /// StringLength(255) rejects a 256-character value but lets null through.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string ActContact {
            get {
                return this._actContact;
            }
            set {
                if ((this._actContact != value)) {
                    this.RaiseDataMemberChanging("ActContact");
                    // Validation runs before the field is written, so at this point the field
                    // still holds the old value while the new one is checked against the
                    // attributes.
                    this.ValidateProperty("ActContact", value);
                    this._actContact = value;
                    this.RaiseDataMemberChanged("ActContact");
                }
            }
        }
        
        /// <summary>
        /// The Nullable&lt;DateTime&gt; comparison is lifted: setting null over null does nothing,
        /// and a date replacing null (or the reverse) raises the changing/changed pair. Two equal
        /// DateTime values count as no change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> ActDate {
            get {
                return this._actDate;
            }
            set {
                if ((this._actDate != value)) {
                    this.RaiseDataMemberChanging("ActDate");
                    this.ValidateProperty("ActDate", value);
                    this._actDate = value;
                    this.RaiseDataMemberChanged("ActDate");
                }
            }
        }
        
        /// <summary>
        /// Same setter pattern with a 1000-character limit. A 1001-character description fails
        /// validation, while an empty string or null passes the length check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        public string ActDescr {
            get {
                return this._actDescr;
            }
            set {
                if ((this._actDescr != value)) {
                    this.RaiseDataMemberChanging("ActDescr");
                    this.ValidateProperty("ActDescr", value);
                    this._actDescr = value;
                    this.RaiseDataMemberChanged("ActDescr");
                }
            }
        }
        
        /// <summary>
        /// Another 255-character string member. Unlike the Required members of the account types,
        /// it has no presence rule, so null is acceptable here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string ActSubject {
            get {
                return this._actSubject;
            }
            set {
                if ((this._actSubject != value)) {
                    this.RaiseDataMemberChanging("ActSubject");
                    this.ValidateProperty("ActSubject", value);
                    this._actSubject = value;
                    this.RaiseDataMemberChanged("ActSubject");
                }
            }
        }
        
        /// <summary>
        /// Here ArpAccId is an ordinary concurrency-checked data member, not a key, and it has no
        /// association attribute in this class. In ArpBalanceAccount the same name is the key.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                if ((this._arpAccId != value)) {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// Bool members start false. Assigning false to a fresh instance is therefore equal to the
        /// field and raises no events.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// Nullable link value with no association declared in this class. Moving between null and
        /// a number is a change, but repeating the same number is not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> InvoiceId {
            get {
                return this._invoiceId;
            }
            set {
                if ((this._invoiceId != value)) {
                    this.RaiseDataMemberChanging("InvoiceId");
                    this.ValidateProperty("InvoiceId", value);
                    this._invoiceId = value;
                    this.RaiseDataMemberChanged("InvoiceId");
                }
            }
        }
        
        /// <summary>
        /// Plain bool flag with the standard setter. Nothing else in this file reads or sets it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool IsAutoCreated {
            get {
                return this._isAutoCreated;
            }
            set {
                if ((this._isAutoCreated != value)) {
                    this.RaiseDataMemberChanging("IsAutoCreated");
                    this.ValidateProperty("IsAutoCreated", value);
                    this._isAutoCreated = value;
                    this.RaiseDataMemberChanged("IsAutoCreated");
                }
            }
        }
        
        /// <summary>
        /// The EmpListBasic setter assigns this property itself. So changing the association raises
        /// this member's changing/changed pair as well as the PropertyChanged for EmpListBasic.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// Key property. Editable(false, AllowInitialValue=true) permits only the initial
        /// assignment, and DatabaseGenerated(Identity) says the store produces the number. The
        /// setter raises only RaisePropertyChanged, without the data-member changing/changed pair
        /// used by the non-key members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                // Even for a key, an unchanged value returns early. Assigning RowId 7 to an
                // instance already holding 7 neither validates nor notifies.
                if ((this._rowId != value)) {
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                }
            }
        }
        
        /// <summary>
        /// UpdateDate and UpdateResId use the standard nullable setter, with only the roundtrip and
        /// concurrency markings and no range or length rules.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> UpdateDate {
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
        /// Same nullable pattern as UpdateDate. Clearing a stored number to null counts as a change
        /// and raises both notifications.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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

        /// <summary>
        /// Identity is the boxed RowId, so two ArpActivityLog instances both holding RowId 7 report
        /// equal identities. A new instance reports 0 until the server supplies a key.
        /// </summary>
        public override object GetIdentity() {
            return _rowId;
        }

        /// <summary>
        /// Stays null until the EmpListBasic getter first runs. The getter then creates it bound to
        /// this instance and to FilterEmpListBasic.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<EmpListBasic> _empListBasic;

        /// <summary>
        /// Gets or sets the associated <see cref="EmpListBasic"/> entity (this side of 'EmpListBasic_ArpActivityLog': RespEmpId to its EmpId),
        /// as EmpListBasic.ArpActivityLogs attaches and detaches it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("EmpListBasic_ArpActivityLog", "RespEmpId", "EmpId", IsForeignKey=true)]
        public EmpListBasic EmpListBasic {
            get {
                // Lazy creation. Every later access to this field inside the setter relies on the
                // getter having run at least once.
                if ((this._empListBasic == null)) {
                    this._empListBasic = new global::System.ServiceModel.DomainServices.Client.EntityRef<EmpListBasic>(this, "EmpListBasic", this.FilterEmpListBasic);
                }
                // Returns whatever the EntityRef holds. That is null when no EmpListBasic is
                // attached or none matches the filter.
                return this._empListBasic.Entity;
            }
            set {
                // Reading through the property, not the field, creates the EntityRef when it is
                // missing. This guarantees _empListBasic is non-null before the field is
                // dereferenced below.
                EmpListBasic previous = this.EmpListBasic;
                // Reference comparison. Assigning the entity already attached skips validation,
                // the key update and all collection changes.
                if ((previous != value)) {
                    this.ValidateProperty("EmpListBasic", value);
                    if ((previous != null)) {
                        // The reference is cleared before removing this log from the previous
                        // employee's ArpActivityLogs. That collection then sees this entity
                        // already detached from the previous side.
                        this._empListBasic.Entity = null;
                        previous.ArpActivityLogs.Remove(this);
                    }
                    // The foreign key is set before the EntityRef takes the new entity, so
                    // FilterEmpListBasic agrees with the stored entity. For example, value.EmpId
                    // 42 makes RespEmpId 42, and the filter then accepts that employee.
                    if ((value != null)) {
                        this.RespEmpId = value.EmpId;
                    }
                    else {
                        // Detaching resets the foreign key to null, so the filter no longer
                        // matches the employee removed above.
                        this.RespEmpId = default(System.Nullable<int>);
                    }
                    this._empListBasic.Entity = value;
                    if ((value != null)) {
                        // The reverse side is updated last, after the key and reference already
                        // point at the new employee. PropertyChanged for EmpListBasic follows only
                        // when both sides agree.
                        value.ArpActivityLogs.Add(this);
                    }
                    this.RaisePropertyChanged("EmpListBasic");
                }
            }
        }

        /// <summary>
        /// Decides which loaded EmpListBasic the EntityRef resolves to: the one whose EmpId equals
        /// the current RespEmpId. For example, RespEmpId 42 selects the employee with EmpId 42.
        /// </summary>
        private bool FilterEmpListBasic(EmpListBasic entity) {
            return (entity.EmpId == this.RespEmpId);
        }
    }
    
    /// <summary>
    /// 'ArpBalanceAccount' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdminis" +
        "trator.Creditor")]
    public sealed class ArpBalanceAccount : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Fields of ArpBalanceAccount, keyed on _arpAccId alone. The class has no associations, so
        /// all of its state is these scalar values.
        /// </summary>
        private string _accContact;
        
        private string _accContactTel;
        
        private int _arpAccId;
        
        private string _arpAccName;
        
        private string _arpAccNo;
        
        private int _arpAccType;
        
        private string _arpGrpTitle;
        
        private int _compId;
        
        private string _email;
        
        private bool _isBlocked;
        
        private System.Nullable<decimal> _remAmtDue;
        
        private System.Nullable<decimal> _remAmtTotal;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string AccContact {
            get {
                return this._accContact;
            }
            set {
                if ((this._accContact != value)) {
                    this.RaiseDataMemberChanging("AccContact");
                    this.ValidateProperty("AccContact", value);
                    this._accContact = value;
                    this.RaiseDataMemberChanged("AccContact");
                }
            }
        }
        
        /// <summary>
        /// Telephone text limited to 100 characters. Only length is checked, with no format rule.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string AccContactTel {
            get {
                return this._accContactTel;
            }
            set {
                if ((this._accContactTel != value)) {
                    this.RaiseDataMemberChanging("AccContactTel");
                    this.ValidateProperty("AccContactTel", value);
                    this._accContactTel = value;
                    this.RaiseDataMemberChanged("AccContactTel");
                }
            }
        }
        
        /// <summary>
        /// Single-column key, set once through AllowInitialValue and afterwards non-editable. Its
        /// setter raises only PropertyChanged, like RowId in ArpActivityLog.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                if ((this._arpAccId != value)) {
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaisePropertyChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(255). Required fails on null, an empty string or whitespace
        /// alone, and 255 characters is the most accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string ArpAccName {
            get {
                return this._arpAccName;
            }
            set {
                if ((this._arpAccName != value)) {
                    this.RaiseDataMemberChanging("ArpAccName");
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }
        
        /// <summary>
        /// Required with a 50-character limit. A 51-character account number fails validation, and
        /// so does an empty one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ArpAccNo {
            get {
                return this._arpAccNo;
            }
            set {
                if ((this._arpAccNo != value)) {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }
        
        /// <summary>
        /// Unconstrained int with no range attribute, so any int value is accepted by validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ArpAccType {
            get {
                return this._arpAccType;
            }
            set {
                if ((this._arpAccType != value)) {
                    this.RaiseDataMemberChanging("ArpAccType");
                    this.ValidateProperty("ArpAccType", value);
                    this._arpAccType = value;
                    this.RaiseDataMemberChanged("ArpAccType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string ArpGrpTitle {
            get {
                return this._arpGrpTitle;
            }
            set {
                if ((this._arpGrpTitle != value)) {
                    this.RaiseDataMemberChanging("ArpGrpTitle");
                    this.ValidateProperty("ArpGrpTitle", value);
                    this._arpGrpTitle = value;
                    this.RaiseDataMemberChanged("ArpGrpTitle");
                }
            }
        }
        
        /// <summary>
        /// Plain int member. It is concurrency-checked like the others but has no association
        /// attribute in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// Length-limited to 250 characters. No address-format attribute is applied, so any text up
        /// to that length passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string Email {
            get {
                return this._email;
            }
            set {
                if ((this._email != value)) {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// Bool flag with the standard setter. No other member in this file reads or changes it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// Nullable decimal, so null and 0 are distinct. Moving from null to 0.00 is a change and
        /// raises both notifications. Decimal equality ignores trailing zeros, so 5.0 replacing 5
        /// is not a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> RemAmtDue {
            get {
                return this._remAmtDue;
            }
            set {
                if ((this._remAmtDue != value)) {
                    this.RaiseDataMemberChanging("RemAmtDue");
                    this.ValidateProperty("RemAmtDue", value);
                    this._remAmtDue = value;
                    this.RaiseDataMemberChanged("RemAmtDue");
                }
            }
        }
        
        /// <summary>
        /// Same nullable decimal handling as RemAmtDue, with no range attribute: negative amounts
        /// pass validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> RemAmtTotal {
            get {
                return this._remAmtTotal;
            }
            set {
                if ((this._remAmtTotal != value)) {
                    this.RaiseDataMemberChanging("RemAmtTotal");
                    this.ValidateProperty("RemAmtTotal", value);
                    this._remAmtTotal = value;
                    this.RaiseDataMemberChanged("RemAmtTotal");
                }
            }
        }

        /// <summary>
        /// Identity is the boxed account key. An ArpBalanceAccount and an ArpActivityLog can share
        /// the number, since identity is tracked per entity type.
        /// </summary>
        public override object GetIdentity() {
            return _arpAccId;
        }
    }
    
    /// <summary>
    /// 'ArpCreditorPayCreditorSum' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdminis" +
        "trator.Creditor")]
    public sealed class ArpCreditorPayCreditorSum : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Fields of ArpCreditorPayCreditorSum. _arpAccId and _arpPayId together form the key, and
        /// the nullable decimals hold the amounts.
        /// </summary>
        private System.Nullable<decimal> _amtTotal;
        
        private int _arpAccId;
        
        private string _arpAccName;
        
        private string _arpAccNo;
        
        private int _arpPayId;
        
        private System.Nullable<decimal> _payAmt;
        
        /// <summary>
        /// Nullable total with no range rule. Null and 0 are different values to the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> AmtTotal {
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
        /// First part of the composite key. It is editable only at first assignment and notifies
        /// with PropertyChanged alone.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                if ((this._arpAccId != value)) {
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaisePropertyChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// Required and at most 255 characters, matching the rule on ArpBalanceAccount.ArpAccName.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string ArpAccName {
            get {
                return this._arpAccName;
            }
            set {
                if ((this._arpAccName != value)) {
                    this.RaiseDataMemberChanging("ArpAccName");
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }
        
        /// <summary>
        /// Required, at most 50 characters, the same limits as ArpBalanceAccount.ArpAccNo.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ArpAccNo {
            get {
                return this._arpAccNo;
            }
            set {
                if ((this._arpAccNo != value)) {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }
        
        /// <summary>
        /// Second key part. Like ArpAccId, it is set initially and not edited afterwards.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ArpPayId {
            get {
                return this._arpPayId;
            }
            set {
                if ((this._arpPayId != value)) {
                    this.ValidateProperty("ArpPayId", value);
                    this._arpPayId = value;
                    this.RaisePropertyChanged("ArpPayId");
                }
            }
        }
        
        /// <summary>
        /// Nullable payment amount with the standard setter and no range check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> PayAmt {
            get {
                return this._payAmt;
            }
            set {
                if ((this._payAmt != value)) {
                    this.RaiseDataMemberChanging("PayAmt");
                    this.ValidateProperty("PayAmt", value);
                    this._payAmt = value;
                    this.RaiseDataMemberChanged("PayAmt");
                }
            }
        }

        /// <summary>
        /// Composite identity from both key parts. Rows (ArpAccId 5, ArpPayId 1) and (5, 2) are
        /// distinct, while two rows with (5, 1) share an identity.
        /// </summary>
        public override object GetIdentity() {
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(_arpAccId, _arpPayId);
        }
    }
    
    /// <summary>
    /// 'ArpCreditorPaymentBookItResult' complex type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdminis" +
        "trator.Creditor")]
    public sealed class ArpCreditorPaymentBookItResult : global::System.ServiceModel.DomainServices.Client.ComplexObject {
        
        /// <summary>
        /// Fields of a ComplexObject result: it has no key or GetIdentity, and its members carry no
        /// roundtrip, concurrency or length attributes.
        /// </summary>
        private bool _checkCreated;
        
        private System.Nullable<int> _journNo;
        
        private int _returnCode;
        
        /// <summary>
        /// Lower-case member names are the data-contract names as declared. The setter still
        /// validates and raises the changing/changed pair.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool checkCreated {
            get {
                return this._checkCreated;
            }
            set {
                if ((this._checkCreated != value)) {
                    this.RaiseDataMemberChanging("checkCreated");
                    this.ValidateProperty("checkCreated", value);
                    this._checkCreated = value;
                    this.RaiseDataMemberChanged("checkCreated");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so the result can carry no number at all. Null to null is no change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> journNo {
            get {
                return this._journNo;
            }
            set {
                if ((this._journNo != value)) {
                    this.RaiseDataMemberChanging("journNo");
                    this.ValidateProperty("journNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("journNo");
                }
            }
        }

        /// <summary>
        /// Int defaulting to 0 until assigned. The setter raises nothing when the same code is set
        /// again.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int returnCode {
            get {
                return this._returnCode;
            }
            set {
                if ((this._returnCode != value)) {
                    this.RaiseDataMemberChanging("returnCode");
                    this.ValidateProperty("returnCode", value);
                    this._returnCode = value;
                    this.RaiseDataMemberChanged("returnCode");
                }
            }
        }
    }
}

#pragma warning restore 1591
