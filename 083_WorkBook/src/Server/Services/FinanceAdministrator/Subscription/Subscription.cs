/*
 * Holds six client-side entity classes that mirror subscription records from the server for a WCF
 * RIA Services domain context, each deriving from the framework's Entity base. Every data property
 * setter follows one order: compare, raise DataMemberChanging, validate, store, raise
 * DataMemberChanged, so the base class can track changes and notify listeners. Key properties skip
 * the changing step and only raise PropertyChanged. Associations are lazily created
 * EntityCollection or EntityRef objects whose filter callbacks match entities by key values.
 * SubsCustCommission and SubsCustCommissionDetail update each other's side whenever either end of
 * their link changes, and each GetIdentity returns the key field the framework uses to tell
 * instances apart.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription {
    /// <summary>
    /// Contains the client representation of the SubsCust2 entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.Subscription")]
    public sealed class SubsCust2 : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Stays null until ArpAccount1s is first read; the getter then builds it once and reuses
        /// that same collection for the life of this entity.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ArpAccount1> _arpAccount1s;
        private int _custId;
        private int? _debtorId;
        private string _email;
        /// <summary>
        /// Key of this entity: GetIdentity returns it, and it is marked database-generated, so a
        /// new instance holds the int default until the server assigns a value.
        /// </summary>
        private int _subsCustId;
        /// <summary>
        /// Initializes a new instance of the <see cref="SubsCust2"/> class.
        /// </summary>
        public SubsCust2() {
        }
        /// <summary>
        /// Gets the 'ArpAccount1s' association.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SubsCust2_ArpAccount1", "DebtorId", "ArpAccId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ArpAccount1> ArpAccount1s {
            // Builds the collection on first access rather than in the constructor, so entities
            // that are created or deserialized but never asked for their accounts do not allocate
            // one.
            get {
                if ((this._arpAccount1s == null)) {
                    // The three callbacks connect the collection to this entity: the filter
                    // decides which ArpAccount1 instances belong, and attach and detach set or
                    // clear their back-reference to this SubsCust2 when members are added or
                    // removed.
                    this._arpAccount1s = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ArpAccount1>(this, "ArpAccount1s", this.FilterArpAccount1s, this.AttachArpAccount1s, this.DetachArpAccount1s);
                }
                // Every later read returns the cached instance, so handlers hooked to it stay
                // valid even after DebtorId changes; membership then follows the filter, not a new
                // collection.
                return this._arpAccount1s;
            }
        }

        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                // Assigning the value already held does nothing: no events, no validation and no
                // change tracking, so writing CustId 5 over 5 leaves the entity's state as it was.
                if ((this._custId != value)) {
                    // The changing notice comes before validation and the store, so the base class
                    // sees the member while it still has its old value, for example 5 before it
                    // becomes 6.
                    this.RaiseDataMemberChanging("CustId");
                    // Validation runs before the field is written, using the data annotations on
                    // this property.
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    // Raised only after the field holds the new value, so handlers that read
                    // CustId see the updated number.
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DebtorId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? DebtorId {
            get {
                return this._debtorId;
            }
            set {
                // Lifted nullable comparison: null against null counts as equal and raises
                // nothing, while null against 42 or 42 against 43 counts as a change.
                if ((this._debtorId != value)) {
                    this.RaiseDataMemberChanging("DebtorId");
                    this.ValidateProperty("DebtorId", value);
                    this._debtorId = value;
                    this.RaiseDataMemberChanged("DebtorId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Email' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this._email;
            }
            set {
                // String != compares the characters, not references, so assigning an equal string
                // held in another instance raises nothing. Unlike the other data members here,
                // Email has no ConcurrencyCheck, though its original value is still round-tripped.
                if ((this._email != value)) {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SubsCustId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SubsCustId {
            get {
                return this._subsCustId;
            }
            set {
                // As the key, SubsCustId skips RaiseDataMemberChanging and RaiseDataMemberChanged
                // and only raises PropertyChanged; its Editable(false, AllowInitialValue=true)
                // attribute allows only an initial value, and ValidateProperty applies that rule.
                if ((this._subsCustId != value)) {
                    this.ValidateProperty("SubsCustId", value);
                    this._subsCustId = value;
                    this.RaisePropertyChanged("SubsCustId");
                }
            }
        }

        /// <summary>
        /// Both sides are boxed before object.Equals, so a match needs the same runtime type and
        /// value: an ArpAccId of int 42 matches a DebtorId of 42, and a null DebtorId matches only
        /// an entity whose ArpAccId also boxes to null.
        /// </summary>
        private bool FilterArpAccount1s(ArpAccount1 entity) {
            return (object.Equals(entity.ArpAccId, this.DebtorId) == true);
        }
        /// <summary>
        /// Called when an account joins the collection; it points the account's SubsCust2 reference
        /// at this instance so both ends of the link agree.
        /// </summary>
        private void AttachArpAccount1s(ArpAccount1 entity) {
            entity.SubsCust2 = this;
        }
        /// <summary>
        /// Called when an account leaves the collection; clearing its SubsCust2 reference keeps the
        /// account from still pointing at this customer.
        /// </summary>
        private void DetachArpAccount1s(ArpAccount1 entity) {
            entity.SubsCust2 = null;
        }
        /// <summary>
        /// Computes a key of the specified type that uniquely identifies this instance.
        /// </summary>
        /// <returns>An object that identifies this instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed SubsCustId, so two SubsCust2 objects with the same key are treated
            // as one identity by the entity container.
            return this._subsCustId;
        }
    }

    /// <summary>
    /// Contains the client representation of the SubsCustAttr entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.Subscription")]
    public sealed class SubsCustAttr : global::System.ServiceModel.DomainServices.Client.Entity {
        private int _attributeId;
        private string _attributeName;
        private int _dataType;
        /// <summary>
        /// Guid key that GetIdentity returns. Unlike the other keys in this namespace it carries no
        /// DatabaseGenerated attribute, so its value comes from whoever creates or loads the
        /// entity.
        /// </summary>
        private System.Guid _id;
        private int _recordId;
        private int _subsCustId;
        /// <summary>
        /// Value and ValueTxt are separate string members; no code here derives one from the other,
        /// so each must be set on its own.
        /// </summary>
        private string _value;
        private string _valueTxt;
        /// <summary>
        /// Initializes a new instance of the <see cref="SubsCustAttr"/> class.
        /// </summary>
        public SubsCustAttr() {
        }
        /// <summary>
        /// Gets or sets the 'AttributeId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AttributeId {
            get {
                return this._attributeId;
            }
            set {
                // In this class only Id carries RoundtripOriginal, so AttributeId and the other
                // data members send no original value back with an update, and none takes part in
                // a concurrency check.
                if ((this._attributeId != value)) {
                    this.RaiseDataMemberChanging("AttributeId");
                    this.ValidateProperty("AttributeId", value);
                    this._attributeId = value;
                    this.RaiseDataMemberChanged("AttributeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AttributeName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AttributeName {
            get {
                return this._attributeName;
            }
            set {
                if ((this._attributeName != value)) {
                    this.RaiseDataMemberChanging("AttributeName");
                    this.ValidateProperty("AttributeName", value);
                    this._attributeName = value;
                    this.RaiseDataMemberChanged("AttributeName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DataType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DataType {
            get {
                return this._dataType;
            }
            set {
                if ((this._dataType != value)) {
                    this.RaiseDataMemberChanging("DataType");
                    // DataType is a plain int; no attribute or code here limits its range or ties
                    // it to the contents of Value.
                    this.ValidateProperty("DataType", value);
                    this._dataType = value;
                    this.RaiseDataMemberChanged("DataType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id {
            get {
                return this._id;
            }
            set {
                // Guid != compares all the bytes of the identifier, so only a different Guid
                // triggers validation and the change notice.
                if ((this._id != value)) {
                    // Editable(false, AllowInitialValue=true) lets Id be given a first value;
                    // ValidateProperty enforces that rule before the new Guid is stored.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    // Key setter: like the other keys it raises only PropertyChanged and skips the
                    // data-member change pair.
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                if ((this._recordId != value)) {
                    this.RaiseDataMemberChanging("RecordId");
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaiseDataMemberChanged("RecordId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SubsCustId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SubsCustId {
            get {
                return this._subsCustId;
            }
            set {
                // SubsCustId here is a plain data member, not a key or an association, so changing
                // it does not move this attribute to another SubsCust2 by itself.
                if ((this._subsCustId != value)) {
                    this.RaiseDataMemberChanging("SubsCustId");
                    this.ValidateProperty("SubsCustId", value);
                    this._subsCustId = value;
                    this.RaiseDataMemberChanged("SubsCustId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Value' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                if ((this._value != value)) {
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ValueTxt' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ValueTxt {
            get {
                return this._valueTxt;
            }
            set {
                if ((this._valueTxt != value)) {
                    this.RaiseDataMemberChanging("ValueTxt");
                    this.ValidateProperty("ValueTxt", value);
                    this._valueTxt = value;
                    this.RaiseDataMemberChanged("ValueTxt");
                }
            }
        }

        /// <summary>
        /// Computes a key of the specified type that uniquely identifies this instance.
        /// </summary>
        /// <returns>An object that identifies this instance.</returns>
        public override object GetIdentity() {
            // Identity is the Guid Id, not RecordId or SubsCustId, so two SubsCustAttr rows that
            // share a RecordId are still separate entities.
            return this._id;
        }
    }

    /// <summary>
    /// Contains the client representation of the SubsCustAttribute entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.Subscription")]
    public sealed class SubsCustAttribute : global::System.ServiceModel.DomainServices.Client.Entity {
        private int _attributeId;
        /// <summary>
        /// Carries a deleted flag as ordinary data: setting it to true changes only this member and
        /// does not remove the entity from any set.
        /// </summary>
        private bool _isDeleted;
        private int _recordId;
        private int _subsCustId;
        /// <summary>
        /// Limited to 255 characters by the StringLength attribute on Value, which ValidateProperty
        /// checks whenever a different string is assigned.
        /// </summary>
        private string _value;
        /// <summary>
        /// Initializes a new instance of the <see cref="SubsCustAttribute"/> class.
        /// </summary>
        public SubsCustAttribute() {
        }
        /// <summary>
        /// Gets or sets the 'AttributeId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AttributeId {
            get {
                return this._attributeId;
            }
            set {
                if ((this._attributeId != value)) {
                    this.RaiseDataMemberChanging("AttributeId");
                    this.ValidateProperty("AttributeId", value);
                    this._attributeId = value;
                    this.RaiseDataMemberChanged("AttributeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsDeleted' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted {
            get {
                return this._isDeleted;
            }
            set {
                if ((this._isDeleted != value)) {
                    this.RaiseDataMemberChanging("IsDeleted");
                    // A bool changing false to true passes the guard, gets validated and is
                    // tracked like any other data member.
                    this.ValidateProperty("IsDeleted", value);
                    this._isDeleted = value;
                    this.RaiseDataMemberChanged("IsDeleted");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                // Key setter: database-generated, so a new instance holds 0 until the server
                // supplies the real RecordId; only PropertyChanged is raised.
                if ((this._recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SubsCustId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SubsCustId {
            get {
                return this._subsCustId;
            }
            set {
                if ((this._subsCustId != value)) {
                    this.RaiseDataMemberChanging("SubsCustId");
                    this.ValidateProperty("SubsCustId", value);
                    this._subsCustId = value;
                    this.RaiseDataMemberChanged("SubsCustId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Value' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                if ((this._value != value)) {
                    this.RaiseDataMemberChanging("Value");
                    // A 256-character string fails the StringLength(255) rule here, and that check
                    // runs before _value is written.
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }

        /// <summary>
        /// Computes a key of the specified type that uniquely identifies this instance.
        /// </summary>
        /// <returns>An object that identifies this instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed RecordId, the key for this class; SubsCustId and AttributeId play
            // no part in identity.
            return this._recordId;
        }
    }

    /// <summary>
    /// Contains the client representation of the SubsCustCommission entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.Subscription")]
    public sealed class SubsCustCommission : global::System.ServiceModel.DomainServices.Client.Entity {
        private string _approveComment;
        /// <summary>
        /// Approval fields are nullable, so an unapproved commission can hold null for date and
        /// resource; no code here requires them to be set together.
        /// </summary>
        private System.DateTime? _approveDate;
        private int? _approveResourceId;
        /// <summary>
        /// BeginDate and EndDate are independent non-nullable dates; neither setter checks that the
        /// end falls on or after the begin.
        /// </summary>
        private System.DateTime _beginDate;
        private string _commissionDescr;
        private int _commissionId;
        private System.DateTime _endDate;
        /// <summary>
        /// Nullable decimal; null and zero are different values here, so changing 0 to null counts
        /// as a change and raises the events.
        /// </summary>
        private decimal? _maxCommissionPerCent;
        /// <summary>
        /// Lazily built collection of detail rows whose CommissionId matches this commission's
        /// CommissionId.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<SubsCustCommissionDetail> _subsCustCommissionDetails;
        private int _subsCustId;
        /// <summary>
        /// Initializes a new instance of the <see cref="SubsCustCommission"/> class.
        /// </summary>
        public SubsCustCommission() {
        }
        /// <summary>
        /// Gets or sets the 'ApproveComment' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ApproveComment {
            get {
                return this._approveComment;
            }
            set {
                if ((this._approveComment != value)) {
                    this.RaiseDataMemberChanging("ApproveComment");
                    this.ValidateProperty("ApproveComment", value);
                    this._approveComment = value;
                    this.RaiseDataMemberChanged("ApproveComment");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ApproveDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? ApproveDate {
            get {
                return this._approveDate;
            }
            set {
                // Nullable DateTime comparison: null against a date is a change, and two dates
                // with equal ticks are equal even if their Kind differs.
                if ((this._approveDate != value)) {
                    this.RaiseDataMemberChanging("ApproveDate");
                    this.ValidateProperty("ApproveDate", value);
                    this._approveDate = value;
                    this.RaiseDataMemberChanged("ApproveDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ApproveResourceId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ApproveResourceId {
            get {
                return this._approveResourceId;
            }
            set {
                if ((this._approveResourceId != value)) {
                    this.RaiseDataMemberChanging("ApproveResourceId");
                    this.ValidateProperty("ApproveResourceId", value);
                    this._approveResourceId = value;
                    this.RaiseDataMemberChanged("ApproveResourceId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'BeginDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime BeginDate {
            get {
                return this._beginDate;
            }
            set {
                // Any DateTime passes this guard, including default(DateTime); nothing here
                // validates the range.
                if ((this._beginDate != value)) {
                    this.RaiseDataMemberChanging("BeginDate");
                    this.ValidateProperty("BeginDate", value);
                    this._beginDate = value;
                    this.RaiseDataMemberChanged("BeginDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CommissionDescr' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CommissionDescr {
            get {
                return this._commissionDescr;
            }
            set {
                if ((this._commissionDescr != value)) {
                    this.RaiseDataMemberChanging("CommissionDescr");
                    // Runs the StringLength(200) rule on CommissionDescr before the description is
                    // stored.
                    this.ValidateProperty("CommissionDescr", value);
                    this._commissionDescr = value;
                    this.RaiseDataMemberChanged("CommissionDescr");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CommissionId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CommissionId {
            get {
                return this._commissionId;
            }
            set {
                // Key setter for a database-generated identity: new commissions hold 0 until the
                // server assigns the key, and only PropertyChanged is raised.
                if ((this._commissionId != value)) {
                    this.ValidateProperty("CommissionId", value);
                    this._commissionId = value;
                    this.RaisePropertyChanged("CommissionId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EndDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndDate {
            get {
                return this._endDate;
            }
            set {
                if ((this._endDate != value)) {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MaxCommissionPerCent' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? MaxCommissionPerCent {
            get {
                return this._maxCommissionPerCent;
            }
            set {
                // Decimal equality ignores trailing zeros, so assigning 1.00 over 1.0 counts as no
                // change: no events fire and the stored value keeps the old scale.
                if ((this._maxCommissionPerCent != value)) {
                    this.RaiseDataMemberChanging("MaxCommissionPerCent");
                    this.ValidateProperty("MaxCommissionPerCent", value);
                    this._maxCommissionPerCent = value;
                    this.RaiseDataMemberChanged("MaxCommissionPerCent");
                }
            }
        }

        /// <summary>
        /// Gets the 'SubsCustCommissionDetails' association.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SubsCustCommission_SubsCustCommissionDetail", "CommissionId", "CommissionId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<SubsCustCommissionDetail> SubsCustCommissionDetails {
            get {
                if ((this._subsCustCommissionDetails == null)) {
                    // Filter, attach and detach link this commission to its detail rows; adding a
                    // detail here runs AttachSubsCustCommissionDetails, which sets the detail's
                    // back-reference.
                    this._subsCustCommissionDetails = new global::System.ServiceModel.DomainServices.Client.EntityCollection<SubsCustCommissionDetail>(this, "SubsCustCommissionDetails", this.FilterSubsCustCommissionDetails, this.AttachSubsCustCommissionDetails, this.DetachSubsCustCommissionDetails);
                }
                // Returns the same cached collection on every read, so bindings to it survive
                // later edits of CommissionId.
                return this._subsCustCommissionDetails;
            }
        }

        /// <summary>
        /// Gets or sets the 'SubsCustId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SubsCustId {
            get {
                return this._subsCustId;
            }
            set {
                if ((this._subsCustId != value)) {
                    this.RaiseDataMemberChanging("SubsCustId");
                    this.ValidateProperty("SubsCustId", value);
                    this._subsCustId = value;
                    this.RaiseDataMemberChanged("SubsCustId");
                }
            }
        }

        /// <summary>
        /// Integer key match: a detail with CommissionId 7 belongs to commission 7 and to no other.
        /// </summary>
        private bool FilterSubsCustCommissionDetails(SubsCustCommissionDetail entity) {
            return entity.CommissionId == this.CommissionId;
        }
        /// <summary>
        /// Setting the detail's reference runs its setter, which copies this CommissionId into the
        /// detail and adds the detail back here; that setter stores the reference before adding, so
        /// a second pass through it sees no change and stops.
        /// </summary>
        private void AttachSubsCustCommissionDetails(SubsCustCommissionDetail entity) {
            entity.SubsCustCommission = this;
        }
        /// <summary>
        /// Clearing the detail's reference runs its setter, which resets the detail's CommissionId
        /// to 0 and removes it from this commission's collection.
        /// </summary>
        private void DetachSubsCustCommissionDetails(SubsCustCommissionDetail entity) {
            entity.SubsCustCommission = null;
        }
        /// <summary>
        /// Computes a key of the specified type that uniquely identifies this instance.
        /// </summary>
        /// <returns>An object that identifies this instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed CommissionId, the key matched by FilterSubsCustCommissionDetails
            // and copied into details by their reference setter.
            return this._commissionId;
        }
    }

    /// <summary>
    /// Contains the client representation of the SubsCustCommissionDetail entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.Subscription")]
    public sealed class SubsCustCommissionDetail : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Nullable account id carried as data only; no association on this class uses it.
        /// </summary>
        private int? _arpAccId;
        private int _commissionId;
        private decimal? _commissionPerCent;
        private int? _commissionTypeId;
        private string _detailComment;
        private int _recordId;
        /// <summary>
        /// Lazily created reference to the parent commission; its filter compares CommissionId
        /// values.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<SubsCustCommission> _subsCustCommission;
        /// <summary>
        /// Initializes a new instance of the <see cref="SubsCustCommissionDetail"/> class.
        /// </summary>
        public SubsCustCommissionDetail() {
        }
        /// <summary>
        /// Gets or sets the 'ArpAccId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ArpAccId {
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
        /// Gets or sets the 'CommissionId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CommissionId {
            get {
                return this._commissionId;
            }
            set {
                // Also written by the SubsCustCommission setter, which copies the parent's key
                // here; a direct assignment changes the key but leaves the held reference as it
                // was.
                if ((this._commissionId != value)) {
                    this.RaiseDataMemberChanging("CommissionId");
                    this.ValidateProperty("CommissionId", value);
                    this._commissionId = value;
                    this.RaiseDataMemberChanged("CommissionId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CommissionPerCent' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? CommissionPerCent {
            get {
                return this._commissionPerCent;
            }
            set {
                if ((this._commissionPerCent != value)) {
                    this.RaiseDataMemberChanging("CommissionPerCent");
                    // Same decimal rule as elsewhere: 5 and 5.00 compare equal, so reassigning an
                    // equal amount with a different scale raises nothing.
                    this.ValidateProperty("CommissionPerCent", value);
                    this._commissionPerCent = value;
                    this.RaiseDataMemberChanged("CommissionPerCent");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CommissionTypeId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? CommissionTypeId {
            get {
                return this._commissionTypeId;
            }
            set {
                if ((this._commissionTypeId != value)) {
                    this.RaiseDataMemberChanging("CommissionTypeId");
                    this.ValidateProperty("CommissionTypeId", value);
                    this._commissionTypeId = value;
                    this.RaiseDataMemberChanged("CommissionTypeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DetailComment' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailComment {
            get {
                return this._detailComment;
            }
            set {
                if ((this._detailComment != value)) {
                    this.RaiseDataMemberChanging("DetailComment");
                    this.ValidateProperty("DetailComment", value);
                    this._detailComment = value;
                    this.RaiseDataMemberChanged("DetailComment");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                // Key setter: database-generated, so new details hold 0 until the server assigns
                // RecordId; only PropertyChanged is raised.
                if ((this._recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SubsCustCommission' reference.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SubsCustCommission_SubsCustCommissionDetail", "CommissionId", "CommissionId", IsForeignKey=true)]
        public SubsCustCommission SubsCustCommission {
            // Creates the EntityRef on first access, in the getter and in the setter through its
            // read of the current value, so the field is never null once either has run.
            get {
                if ((this._subsCustCommission == null)) {
                    this._subsCustCommission = new global::System.ServiceModel.DomainServices.Client.EntityRef<SubsCustCommission>(this, "SubsCustCommission", this.FilterSubsCustCommission);
                }
                // Returns whatever commission the EntityRef holds, which may be null when nothing
                // is linked.
                return this._subsCustCommission.Entity;
            }
            set {
                // Reads through the getter, so the EntityRef exists before the steps below write
                // to _subsCustCommission.Entity.
                SubsCustCommission previousValue = this.SubsCustCommission;
                // Reference comparison: assigning the commission already linked returns at once,
                // which is what ends the re-entrant call coming back from the collection's Add.
                if ((previousValue != value)) {
                    // Validates the new reference before any link changes, so both sides are still
                    // intact if validation objects.
                    this.ValidateProperty("SubsCustCommission", value);
                    if ((previousValue != null)) {
                        // Clears the held reference before removing this detail from the old
                        // commission's collection, so the old side is unlinked first and the
                        // detach callback that the Remove triggers finds nothing left to clear.
                        this._subsCustCommission.Entity = null;
                        previousValue.SubsCustCommissionDetails.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the parent's key so the foreign key matches: linking commission 7
                        // sets CommissionId to 7, and the filters on both sides then pair them.
                        // The copy is made once here and does not follow later changes to the
                        // commission's key.
                        this.CommissionId = value.CommissionId;
                    }
                    else {
                        // Unlinking writes the int default 0, so a detached detail carries
                        // CommissionId 0 rather than its former parent's key.
                        this.CommissionId = default(int);
                    }
                    // Stores the new reference before adding to the collection; when that Add
                    // calls back into this setter, the guard sees the same commission and does
                    // nothing.
                    this._subsCustCommission.Entity = value;
                    if ((value != null)) {
                        // Adds this detail to the new parent's collection so the one-to-many side
                        // reflects the link as well.
                        value.SubsCustCommissionDetails.Add(this);
                    }
                    // Only PropertyChanged is raised for the reference; the CommissionId
                    // assignment above has already gone through its own data-member change
                    // tracking.
                    this.RaisePropertyChanged("SubsCustCommission");
                }
            }
        }

        /// <summary>
        /// Matches the commission whose key equals this detail's CommissionId, so the reference is
        /// found from the key when the field has not been set directly.
        /// </summary>
        private bool FilterSubsCustCommission(SubsCustCommission entity) {
            return entity.CommissionId == this.CommissionId;
        }
        /// <summary>
        /// Computes a key of the specified type that uniquely identifies this instance.
        /// </summary>
        /// <returns>An object that identifies this instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed RecordId; CommissionId identifies the parent, not this row.
            return this._recordId;
        }
    }

    /// <summary>
    /// Contains the client representation of the SubsCustDim entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.Subscription")]
    public sealed class SubsCustDim : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Lazily created single reference to a DimensionPx, matched by DimNum against this
        /// entity's DimId; this side is not marked as the foreign key.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<DimensionPx> _dimensionPxes;
        private int _dimId;
        private int? _dimValue;
        private int _recId;
        private int _subsCustId;
        /// <summary>
        /// Initializes a new instance of the <see cref="SubsCustDim"/> class.
        /// </summary>
        public SubsCustDim() {
        }
        /// <summary>
        /// Gets or sets the 'DimensionPxes' reference.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SubsCustDim_DimensionPx", "DimId", "DimNum")]
        public DimensionPx DimensionPxes {
            get {
                if ((this._dimensionPxes == null)) {
                    this._dimensionPxes = new global::System.ServiceModel.DomainServices.Client.EntityRef<DimensionPx>(this, "DimensionPxes", this.FilterDimensionPxes);
                }
                // Returns the linked DimensionPx, or null when none is held.
                return this._dimensionPxes.Entity;
            }
            set {
                // Reading the current value through the getter creates the EntityRef if needed
                // before the setter writes to it.
                DimensionPx previousValue = this.DimensionPxes;
                // Reference comparison: assigning the same DimensionPx returns at once, which ends
                // the round trip when the partner's SubsCustDim setter assigns back.
                if ((previousValue != value)) {
                    this.ValidateProperty("DimensionPxes", value);
                    if ((previousValue != null)) {
                        // Clears this side first, then the old partner's back-reference, so the
                        // old DimensionPx no longer points here once a new one is linked.
                        this._dimensionPxes.Entity = null;
                        previousValue.SubsCustDim = null;
                    }
                    // Unlike the commission detail setter, this does not copy DimNum into DimId,
                    // so the caller must keep DimId equal to the partner's DimNum for
                    // FilterDimensionPxes to find the same entity later.
                    this._dimensionPxes.Entity = value;
                    if ((value != null)) {
                        // Sets the partner's back-reference to this dimension row so the
                        // one-to-one link holds from both sides.
                        value.SubsCustDim = this;
                    }
                    this.RaisePropertyChanged("DimensionPxes");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DimId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DimId {
            get {
                return this._dimId;
            }
            set {
                if ((this._dimId != value)) {
                    this.RaiseDataMemberChanging("DimId");
                    // Changing DimId does not update the held DimensionPx reference; the filter
                    // only matches the new DimNum when the framework resolves the reference again.
                    this.ValidateProperty("DimId", value);
                    this._dimId = value;
                    this.RaiseDataMemberChanged("DimId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DimValue' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? DimValue {
            get {
                return this._dimValue;
            }
            set {
                // Nullable int: clearing a value to null counts as a change, and null over null
                // raises nothing.
                if ((this._dimValue != value)) {
                    this.RaiseDataMemberChanging("DimValue");
                    this.ValidateProperty("DimValue", value);
                    this._dimValue = value;
                    this.RaiseDataMemberChanged("DimValue");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                // Key setter: database-generated, so new rows hold 0 until the server supplies
                // RecId; only PropertyChanged is raised.
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SubsCustId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SubsCustId {
            get {
                return this._subsCustId;
            }
            set {
                if ((this._subsCustId != value)) {
                    this.RaiseDataMemberChanging("SubsCustId");
                    this.ValidateProperty("SubsCustId", value);
                    this._subsCustId = value;
                    this.RaiseDataMemberChanged("SubsCustId");
                }
            }
        }

        /// <summary>
        /// Equality match: a DimensionPx with DimNum 3 pairs with a SubsCustDim whose DimId is 3.
        /// </summary>
        private bool FilterDimensionPxes(DimensionPx entity) {
            return entity.DimNum == this.DimId;
        }
        /// <summary>
        /// Computes a key of the specified type that uniquely identifies this instance.
        /// </summary>
        /// <returns>An object that identifies this instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed RecId; DimId and SubsCustId can repeat across rows without
            // affecting identity.
            return this._recId;
        }
    }
}
