#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'ArpVAT' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrato" +
        "r.Creditor")]
    public sealed class ArpVAT : Entity {
        
        /// <summary>
        /// Stays null until ArpAccounts is first read, so an ArpVAT that never touches its accounts
        /// never builds the collection.
        /// </summary>
        private EntityCollection<ArpAccount> _arpAccounts;
        
        /// <summary>
        /// Created on first read of ArpAccounts1. The setter reads that property before doing
        /// anything else, so the field is also non-null by the time the setter writes to it.
        /// </summary>
        private EntityRef<ArpAccount> _arpAccounts1;
        
        private string _arpVatCd;
        
        /// <summary>
        /// Key and identity value. GetIdentity returns it boxed, and both filters compare account
        /// foreign keys against it.
        /// </summary>
        private int _arpVatId;
        
        private string _arpVatName;
        
        private int _compId;
        
        private string _extCode;
        
        private System.Nullable<int> _extType;
        
        private System.Nullable<int> _tmpId;

        private bool _useOnCreditor;

        private bool _useOnDebtor;

        private bool _useOnManualllyCorrection;

        private bool _useOnVendInvVatLine;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ArpVAT"/> class.
        /// </summary>
        public ArpVAT() {
        }

        /// <summary>
        /// Gets the ArpAccounts.
        /// </summary>
        [AssociationAttribute("ArpVAT_ArpAccount", "ArpVatId", "DbVatId")]
        public EntityCollection<ArpAccount> ArpAccounts
        {
            // Builds the collection once and returns the same instance on every later read.
            // Callers can therefore keep a reference to it safely.
            get
            {
                if ((this._arpAccounts == null))
                {
                    // Passes this entity as owner together with three callbacks. FilterArpAccounts
                    // decides which loaded accounts belong, and the attach and detach callbacks
                    // update an account's back-reference when it is added or removed through this
                    // collection. The DbVatId match mirrors the "ArpVatId", "DbVatId" key pair in
                    // the association attribute above.
                    this._arpAccounts = new EntityCollection<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts, this.AttachArpAccounts, this.DetachArpAccounts);
                }
                return this._arpAccounts;
            }
        }
        
        /// <summary>
        /// Gets the ArpAccounts1.
        /// </summary>
        [AssociationAttribute("ArpVAT_ArpAccount1", "ArpVatId", "CrVatId")]
        public ArpAccount ArpAccounts1
        {
            // Returns whichever ArpAccount satisfies FilterArpAccounts1 (CrVatId equal to
            // ArpVatId). Returns null when no loaded account matches.
            get
            {
                if ((this._arpAccounts1 == null))
                {
                    this._arpAccounts1 = new EntityRef<ArpAccount>(this, "ArpAccounts1", this.FilterArpAccounts1);
                }
                return this._arpAccounts1.Entity;
            }
            set
            {
                // Reading through the getter returns the currently linked account and also
                // guarantees _arpAccounts1 exists. The dereferences of the field below depend on
                // that.
                ArpAccount previous = this.ArpAccounts1;
                // Compares by reference, so assigning the instance that is already linked returns
                // early and raises no notification.
                if ((previous != value))
                {
                    // Validation runs before either side of the link is touched. If it throws, the
                    // old account stays linked and its back-pointer is unchanged.
                    this.ValidateProperty("ArpAccounts1", value);
                    // Unlinks the old account first: this side's reference is cleared, then the
                    // old account's ArpVAT1 is set to null so it no longer points here.
                    if ((previous != null))
                    {
                        this._arpAccounts1.Entity = null;
                        previous.ArpVAT1 = null;
                    }
                    // Stores the new account, then points its ArpVAT1 back at this entity.
                    // Example: moving from account A to B ends with A.ArpVAT1 null and B.ArpVAT1
                    // equal to this. Assigning null only performs the unlink.
                    this._arpAccounts1.Entity = value;
                    if ((value != null))
                    {
                        value.ArpVAT1 = this;
                    }
                    // Raises one plain property-change notification for the whole relink. This
                    // navigation property carries no DataMember attribute, so it is not tracked as
                    // a data member.
                    this.RaisePropertyChanged("ArpAccounts1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpVatCd' value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(10)]
        [RequiredAttribute()]
        public string ArpVatCd
        {
            get
            {
                return this._arpVatCd;
            }
            // Follows the shared setter order. Because the changing notification goes out before
            // ValidateProperty, listeners are told of the change even when validation then throws;
            // if it does throw, the old value remains stored.
            set
            {
                // String inequality compares by value, so assigning an equal string raises nothing
                // and skips validation entirely.
                if ((this._arpVatCd != value))
                {
                    this.RaiseDataMemberChanging("ArpVatCd");
                    // Checks Required and StringLength(10). A null or empty code fails Required,
                    // and an 11-character code fails the length rule.
                    this.ValidateProperty("ArpVatCd", value);
                    this._arpVatCd = value;
                    this.RaiseDataMemberChanged("ArpVatCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpVatId' value.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int ArpVatId
        {
            get
            {
                return this._arpVatId;
            }
            // Unlike the other setters, the key raises only a plain property change and no
            // data-member changing or changed notification. Its attributes mark it as the key,
            // database-generated, and editable only for its initial value.
            set
            {
                if ((this._arpVatId != value))
                {
                    this.ValidateProperty("ArpVatId", value);
                    this._arpVatId = value;
                    this.RaisePropertyChanged("ArpVatId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpVatName' value.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        [ConcurrencyCheckAttribute()]
        public string ArpVatName
        {
            get
            {
                return this._arpVatName;
            }
            // Same order as ArpVatCd, except the required name may be up to 255 characters; 256
            // characters fail validation.
            set
            {
                if ((this._arpVatName != value))
                {
                    this.RaiseDataMemberChanging("ArpVatName");
                    this.ValidateProperty("ArpVatName", value);
                    this._arpVatName = value;
                    this.RaiseDataMemberChanged("ArpVatName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            // Integer comparison. The default is 0 until a value is assigned, and assigning 0 to a
            // fresh entity raises nothing.
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExtCode' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        [ConcurrencyCheckAttribute()]
        public string ExtCode
        {
            get
            {
                return this._extCode;
            }
            // No Required attribute, so null is accepted. Only strings longer than 50 characters
            // fail validation.
            set
            {
                if ((this._extCode != value))
                {
                    this.RaiseDataMemberChanging("ExtCode");
                    this.ValidateProperty("ExtCode", value);
                    this._extCode = value;
                    this.RaiseDataMemberChanged("ExtCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExtType' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> ExtType
        {
            get
            {
                return this._extType;
            }
            // Nullable comparison is lifted: null to 5 and 5 to null both count as changes, while
            // null to null does not and raises nothing.
            set
            {
                if ((this._extType != value))
                {
                    this.RaiseDataMemberChanging("ExtType");
                    this.ValidateProperty("ExtType", value);
                    this._extType = value;
                    this.RaiseDataMemberChanged("ExtType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TmpId' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> TmpId
        {
            get
            {
                return this._tmpId;
            }
            // Uses the same lifted nullable comparison as ExtType.
            set
            {
                if ((this._tmpId != value))
                {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UseOnCreditor' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool UseOnCreditor
        {
            get
            {
                return this._useOnCreditor;
            }
            // Each flag is stored independently, and nothing here ties the four UseOn values to
            // each other. Setting a flag to its current value raises no notification.
            set
            {
                if ((this._useOnCreditor != value))
                {
                    this.RaiseDataMemberChanging("UseOnCreditor");
                    this.ValidateProperty("UseOnCreditor", value);
                    this._useOnCreditor = value;
                    this.RaiseDataMemberChanged("UseOnCreditor");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UseOnDebtor' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool UseOnDebtor
        {
            get
            {
                return this._useOnDebtor;
            }
            // Same pattern as UseOnCreditor, with its own notification name.
            set
            {
                if ((this._useOnDebtor != value))
                {
                    this.RaiseDataMemberChanging("UseOnDebtor");
                    this.ValidateProperty("UseOnDebtor", value);
                    this._useOnDebtor = value;
                    this.RaiseDataMemberChanged("UseOnDebtor");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UseOnManualllyCorrection' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool UseOnManualllyCorrection
        {
            get
            {
                return this._useOnManualllyCorrection;
            }
            // The member name is used exactly as spelled, both in the notification strings and the
            // data contract.
            set
            {
                if ((this._useOnManualllyCorrection != value))
                {
                    this.RaiseDataMemberChanging("UseOnManualllyCorrection");
                    this.ValidateProperty("UseOnManualllyCorrection", value);
                    this._useOnManualllyCorrection = value;
                    this.RaiseDataMemberChanged("UseOnManualllyCorrection");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UseOnVendInvVatLine' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool UseOnVendInvVatLine
        {
            get
            {
                return this._useOnVendInvVatLine;
            }
            // Same pattern as the other UseOn flags.
            set
            {
                if ((this._useOnVendInvVatLine != value))
                {
                    this.RaiseDataMemberChanging("UseOnVendInvVatLine");
                    this.ValidateProperty("UseOnVendInvVatLine", value);
                    this._useOnVendInvVatLine = value;
                    this.RaiseDataMemberChanged("UseOnVendInvVatLine");
                }
            }
        }
        
        /// <summary>
        /// Called by the ArpAccounts collection when an account is added through it. It sets the
        /// account's ArpVat reference so both ends of the DbVatId link agree.
        /// </summary>
        private void AttachArpAccounts(ArpAccount entity) {
            entity.ArpVat = this;
        }
        
        /// <summary>
        /// Called when an account is removed through ArpAccounts. It clears the account's ArpVat
        /// reference.
        /// </summary>
        private void DetachArpAccounts(ArpAccount entity) {
            entity.ArpVat = null;
        }
        
        /// <summary>
        /// Membership test for ArpAccounts. With ArpVatId 7, an account with DbVatId 7 is included
        /// and one with DbVatId 8 is not.
        /// </summary>
        private bool FilterArpAccounts(ArpAccount entity) {
            return (entity.DbVatId == this.ArpVatId);
        }
        
        /// <summary>
        /// Selects the single reference for ArpAccounts1 by CrVatId rather than DbVatId. The same
        /// account can therefore appear on both sides, under different VAT records.
        /// </summary>
        private bool FilterArpAccounts1(ArpAccount entity) {
            return (entity.CrVatId == this.ArpVatId);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Reads the field directly, so two instances with the same ArpVatId report equal
            // identities whatever their other values.
            return this._arpVatId;
        }

        /// <summary>
        /// Converts the current instance to its corresponding string representation.
        /// </summary>
        public override string ToString() {
            // Never returns null. A record with no name yet renders as an empty string.
            return this.ArpVatName ?? string.Empty;
        }
    }

    /// <summary>
    /// The 'ArpVAT2' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrato" +
        "r.Creditor")]
    public sealed class ArpVAT2 : Entity {
        
        /// <summary>
        /// Single reference matched on CrVatId, the counterpart of ArpVAT.ArpAccounts1. The name is
        /// plural even though it holds at most one account.
        /// </summary>
        private EntityRef<ArpAccount> _arpAccounts;
        
        /// <summary>
        /// Collection matched on DbVatId, created lazily by ArpAccounts1.
        /// </summary>
        private EntityCollection<ArpAccount> _arpAccounts1;
        
        private string _arpVatCd;
        
        private int _arpVatId;
        
        private string _arpVatName;
        
        private int _compId;
        
        private System.Nullable<int> _extType;

        /// <summary>
        /// Initializes a new instance of the <see cref="ArpVAT2"/> class.
        /// </summary>
        public ArpVAT2() {
        }

        /// <summary>
        /// Gets the ArpAccounts.
        /// </summary>
        [AssociationAttribute("ArpVAT2_ArpAccount", "ArpVatId", "CrVatId")]
        public ArpAccount ArpAccounts
        {
            // Builds the reference on first read, filtered by FilterArpAccounts. Returns null when
            // no loaded account has a matching CrVatId.
            get
            {
                if ((this._arpAccounts == null))
                {
                    this._arpAccounts = new EntityRef<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts);
                }
                return this._arpAccounts.Entity;
            }
            set
            {
                // Same relinking order as ArpVAT.ArpAccounts1, but here the back-pointer on the
                // account is CrVat. The getter call also ensures _arpAccounts exists before it is
                // dereferenced.
                ArpAccount previous = this.ArpAccounts;
                if ((previous != value))
                {
                    this.ValidateProperty("ArpAccounts", value);
                    if ((previous != null))
                    {
                        this._arpAccounts.Entity = null;
                        // Clears the old account's CrVat after this side is unlinked, so it stops
                        // pointing at this entity.
                        previous.CrVat = null;
                    }
                    this._arpAccounts.Entity = value;
                    if ((value != null))
                    {
                        // Points the newly linked account's CrVat at this entity. Assigning null
                        // leaves only the unlink step.
                        value.CrVat = this;
                    }
                    this.RaisePropertyChanged("ArpAccounts");
                }
            }
        }

        /// <summary>
        /// Gets the ArpAccounts1.
        /// </summary>
        [AssociationAttribute("ArpVAT2_ArpAccount1", "ArpVatId", "DbVatId")]
        public EntityCollection<ArpAccount> ArpAccounts1
        {
            get
            {
                if ((this._arpAccounts1 == null))
                {
                    // The attach and detach callbacks here set or clear the account's DbVat,
                    // rather than the ArpVat reference used by ArpVAT.
                    this._arpAccounts1 = new EntityCollection<ArpAccount>(this, "ArpAccounts1", this.FilterArpAccounts1, this.AttachArpAccounts1, this.DetachArpAccounts1);
                }
                return this._arpAccounts1;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpVatCd' value.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(10)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string ArpVatCd
        {
            get
            {
                return this._arpVatCd;
            }
            set
            {
                // Same shared order and rules as ArpVAT.ArpVatCd: required, at most 10 characters,
                // and no-op on an equal string.
                if ((this._arpVatCd != value))
                {
                    this.RaiseDataMemberChanging("ArpVatCd");
                    this.ValidateProperty("ArpVatCd", value);
                    this._arpVatCd = value;
                    this.RaiseDataMemberChanged("ArpVatCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpVatId' value.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheckAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int ArpVatId
        {
            get
            {
                return this._arpVatId;
            }
            set
            {
                // Key setter with plain property-change notification only, the same as
                // ArpVAT.ArpVatId.
                if ((this._arpVatId != value))
                {
                    this.ValidateProperty("ArpVatId", value);
                    this._arpVatId = value;
                    this.RaisePropertyChanged("ArpVatId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpVatName' value.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        [ConcurrencyCheckAttribute()]
        public string ArpVatName
        {
            get
            {
                return this._arpVatName;
            }
            set
            {
                // Required, at most 255 characters. Reassigning an equal string is skipped.
                if ((this._arpVatName != value))
                {
                    this.RaiseDataMemberChanging("ArpVatName");
                    this.ValidateProperty("ArpVatName", value);
                    this._arpVatName = value;
                    this.RaiseDataMemberChanged("ArpVatName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Integer comparison; no notification if the value is unchanged.
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExtType' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> ExtType
        {
            get
            {
                return this._extType;
            }
            set
            {
                // Lifted nullable comparison, so null to null raises nothing.
                if ((this._extType != value))
                {
                    this.RaiseDataMemberChanging("ExtType");
                    this.ValidateProperty("ExtType", value);
                    this._extType = value;
                    this.RaiseDataMemberChanged("ExtType");
                }
            }
        }
        
        /// <summary>
        /// Single-reference filter: CrVatId must equal this ArpVatId.
        /// </summary>
        private bool FilterArpAccounts(ArpAccount entity) {
            return (entity.CrVatId == this.ArpVatId);
        }
        
        /// <summary>
        /// Runs when an account is added through ArpAccounts1 and sets its DbVat to this entity.
        /// </summary>
        private void AttachArpAccounts1(ArpAccount entity) {
            entity.DbVat = this;
        }
        
        /// <summary>
        /// Runs on removal through ArpAccounts1 and clears the account's DbVat.
        /// </summary>
        private void DetachArpAccounts1(ArpAccount entity) {
            entity.DbVat = null;
        }
        
        /// <summary>
        /// Collection membership test on DbVatId. For ArpVatId 3, accounts with DbVatId 3 belong.
        /// </summary>
        private bool FilterArpAccounts1(ArpAccount entity) {
            return (entity.DbVatId == this.ArpVatId);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Boxed key field, so instances with equal ArpVatId report equal identity.
            return this._arpVatId;
        }
    }
    
    /// <summary>
    /// The 'CommunicationLog' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrato" +
        "r.Creditor")]
    public sealed class CommunicationLog : Entity {
        
        private string _actContact;
        
        private System.Nullable<System.DateTime> _actDate;
        
        private string _actDescr;
        
        private string _actSubject;
        
        /// <summary>
        /// Not the key, yet marked database-generated. Its setter still raises full data-member
        /// notifications.
        /// </summary>
        private int _arpAccId;

        private string _arpAccName;

        private string _arpAccNo;

        private int _arpAccType;
        
        private System.Nullable<int> _compId;
        
        private bool _done;
        
        private System.Nullable<int> _invoiceId;
        
        private string _resInitials;
        
        /// <summary>
        /// Key and identity value, returned by GetIdentity.
        /// </summary>
        private int _rowId;

        /// <summary>
        /// Initializes a new instance of the <see cref="CommunicationLog"/> class.
        /// </summary>
        public CommunicationLog() {
        }
        
        /// <summary>
        /// Gets or sets the 'ActContact' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string ActContact
        {
            get
            {
                return this._actContact;
            }
            // Optional text of up to 255 characters; null passes validation.
            set
            {
                if ((this._actContact != value))
                {
                    this.RaiseDataMemberChanging("ActContact");
                    this.ValidateProperty("ActContact", value);
                    this._actContact = value;
                    this.RaiseDataMemberChanged("ActContact");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ActDate' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> ActDate
        {
            get
            {
                return this._actDate;
            }
            // Nullable DateTime comparison: any change between null and a date, or between two
            // different dates, goes through the full setter sequence.
            set
            {
                if ((this._actDate != value))
                {
                    this.RaiseDataMemberChanging("ActDate");
                    this.ValidateProperty("ActDate", value);
                    this._actDate = value;
                    this.RaiseDataMemberChanged("ActDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ActDescr' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(1000)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string ActDescr
        {
            get
            {
                return this._actDescr;
            }
            // Allows the longest text in this entity, 1000 characters. A 1001-character
            // description fails validation.
            set
            {
                if ((this._actDescr != value))
                {
                    this.RaiseDataMemberChanging("ActDescr");
                    this.ValidateProperty("ActDescr", value);
                    this._actDescr = value;
                    this.RaiseDataMemberChanged("ActDescr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ActSubject' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string ActSubject
        {
            get
            {
                return this._actSubject;
            }
            set
            {
                if ((this._actSubject != value))
                {
                    this.RaiseDataMemberChanging("ActSubject");
                    this.ValidateProperty("ActSubject", value);
                    this._actSubject = value;
                    this.RaiseDataMemberChanged("ActSubject");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpAccId' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            // Raises data-member changing and changed notifications like any ordinary field,
            // unlike RowId, even though its attribute says the database generates it.
            set
            {
                if ((this._arpAccId != value))
                {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpAccName' value.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string ArpAccName
        {
            get
            {
                return this._arpAccName;
            }
            // Required and at most 255 characters, so null or empty fails.
            set
            {
                if ((this._arpAccName != value))
                {
                    this.RaiseDataMemberChanging("ArpAccName");
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpAccNo' value.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(50)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string ArpAccNo
        {
            get
            {
                return this._arpAccNo;
            }
            // Required and at most 50 characters, so a 51-character number fails.
            set
            {
                if ((this._arpAccNo != value))
                {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpAccType' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int ArpAccType
        {
            get
            {
                return this._arpAccType;
            }
            // Plain integer that defaults to 0. No validation attribute restricts its range.
            set
            {
                if ((this._arpAccType != value))
                {
                    this.RaiseDataMemberChanging("ArpAccType");
                    this.ValidateProperty("ArpAccType", value);
                    this._arpAccType = value;
                    this.RaiseDataMemberChanged("ArpAccType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> CompId
        {
            get
            {
                return this._compId;
            }
            // Nullable here, unlike the non-nullable CompId on the VAT entities, so a log row may
            // have no company value.
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Done' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool Done
        {
            get
            {
                return this._done;
            }
            // Skips all notifications when the new value equals the stored flag.
            set
            {
                if ((this._done != value))
                {
                    this.RaiseDataMemberChanging("Done");
                    this.ValidateProperty("Done", value);
                    this._done = value;
                    this.RaiseDataMemberChanged("Done");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InvoiceId' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> InvoiceId
        {
            get
            {
                return this._invoiceId;
            }
            // Nullable link value with no association defined in this class, so no entity is
            // resolved from it.
            set
            {
                if ((this._invoiceId != value))
                {
                    this.RaiseDataMemberChanging("InvoiceId");
                    this.ValidateProperty("InvoiceId", value);
                    this._invoiceId = value;
                    this.RaiseDataMemberChanged("InvoiceId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResInitials' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        [RoundtripOriginalAttribute()]
        public string ResInitials
        {
            get
            {
                return this._resInitials;
            }
            // The only data member of CommunicationLog without a ConcurrencyCheck attribute,
            // though its original value is still round-tripped.
            set
            {
                if ((this._resInitials != value))
                {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RowId' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [KeyAttribute()]
        [ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            // Key setter: validates, stores, and raises only a plain property change.
            set
            {
                if ((this._rowId != value))
                {
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Identity is the RowId field alone, so two log instances with the same RowId are
            // treated as the same entity.
            return this._rowId;
        }
    }
}
#pragma warning restore 1591
