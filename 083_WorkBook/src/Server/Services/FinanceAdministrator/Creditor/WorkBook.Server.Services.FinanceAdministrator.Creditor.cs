/*
 * Defines three client-side WCF RIA Services entities, ArpGrp, ArpListBalance and ArpPayCheque,
 * which mirror data contracts in the server's Creditor namespace. Most data setters follow one
 * path: skip when the value is unchanged, raise the changing notice, validate against the data
 * annotations, store the field, then raise the changed notice. Key setters drop the changing and
 * changed pair and raise only a property-change notice. ArpGrp exposes a lazily built collection
 * of ArpAccount entities matched on ArpGrpId, while the other two each hold a lazily built single
 * reference whose setter also updates the back-reference on the other entity. GetIdentity hands
 * the key field to the entity container so loaded instances can be matched.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    /// <summary>
    /// The namespace string is split over two literals that join into one value; it must match the
    /// service's contract namespace, or the data contract serializer will not map incoming members
    /// onto this type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdmin" +
        "istrator.Creditor")]
    public sealed class ArpGrp : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Nullable, so the setter's inequality test uses lifted comparison: going from null to 5,
        /// or from 5 to null, counts as a change and raises notices, while null to null does not.
        /// </summary>
        private int? _arpAccGrpId;
        
        /// <summary>
        /// Stays null until ArpAccounts is first read, when the getter builds it with this entity's
        /// filter, attach and detach callbacks.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ArpAccount> _arpAccounts;
        
        private string _arpGrpDesc;
        
        /// <summary>
        /// Key field; as a plain int it starts at 0 on a new instance and keeps that value until
        /// one is assigned.
        /// </summary>
        private int _arpGrpId;
        
        private string _arpGrpNo;
        
        private int _arpScope;
        
        private int _compId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ArpGrp"/> class.
        /// </summary>
        public ArpGrp()
        {
        }
        
        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal keeps the value as first loaded and
        /// sends it back on submit, so the server can compare it against the stored row.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ArpAccGrpId
        {
            get
            {
                return this._arpAccGrpId;
            }
            set
            {
                // The guard stops an assignment of the same value from raising notices or running
                // validation, so it does not mark the entity as changed.
                if ((this._arpAccGrpId != value))
                {
                    // The changing notice comes before validation and the store, so the entity can
                    // take note of its state before the field moves; the changed notice comes only
                    // after the new value is in place.
                    this.RaiseDataMemberChanging("ArpAccGrpId");
                    this.ValidateProperty("ArpAccGrpId", value);
                    this._arpAccGrpId = value;
                    this.RaiseDataMemberChanged("ArpAccGrpId");
                }
            }
        }
        
        /// <summary>
        /// Links this group's ArpGrpId to ArpAccount.ArpGrpId; IsForeignKey is not set, so this
        /// side is the principal and holds no foreign key.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ArpGrp_ArpAccount", "ArpGrpId", "ArpGrpId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ArpAccount> ArpAccounts
        {
            get
            {
                // Lazy creation means no collection exists for a group whose accounts are never
                // read.
                if ((this._arpAccounts == null))
                {
                    // The filter decides which ArpAccount entities already in the context belong
                    // to this collection; attach and detach run when accounts are added to or
                    // removed from it.
                    this._arpAccounts = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts, this.AttachArpAccounts, this.DetachArpAccounts);
                }
                return this._arpAccounts;
            }
        }
        
        /// <summary>
        /// Required rejects a null value and StringLength rejects more than 255 characters, so a
        /// 300-character description fails validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ArpGrpDesc
        {
            get
            {
                return this._arpGrpDesc;
            }
            set
            {
                if ((this._arpGrpDesc != value))
                {
                    this.RaiseDataMemberChanging("ArpGrpDesc");
                    this.ValidateProperty("ArpGrpDesc", value);
                    this._arpGrpDesc = value;
                    this.RaiseDataMemberChanged("ArpGrpDesc");
                }
            }
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) lets the key be set while the entity is new but
        /// not edited afterwards, and the Identity option means the database produces the value, so
        /// a new group holds 0 until it is saved.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ArpGrpId
        {
            get
            {
                return this._arpGrpId;
            }
            set
            {
                // Unlike the data members above, the key setter skips the changing and changed
                // pair and only validates, stores and raises a property-change notice.
                if ((this._arpGrpId != value))
                {
                    this.ValidateProperty("ArpGrpId", value);
                    this._arpGrpId = value;
                    this.RaisePropertyChanged("ArpGrpId");
                }
            }
        }
        
        /// <summary>
        /// Required and at most 50 characters, so a null number or one of 51 characters fails
        /// validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ArpGrpNo
        {
            get
            {
                return this._arpGrpNo;
            }
            set
            {
                if ((this._arpGrpNo != value))
                {
                    this.RaiseDataMemberChanging("ArpGrpNo");
                    this.ValidateProperty("ArpGrpNo", value);
                    this._arpGrpNo = value;
                    this.RaiseDataMemberChanged("ArpGrpNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ArpScope
        {
            get
            {
                return this._arpScope;
            }
            set
            {
                if ((this._arpScope != value))
                {
                    this.RaiseDataMemberChanging("ArpScope");
                    this.ValidateProperty("ArpScope", value);
                    this._arpScope = value;
                    this.RaiseDataMemberChanged("ArpScope");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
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
        /// Attach ArpAccount to this ArpGrp
        /// </summary>
        private void AttachArpAccounts(ArpAccount entity)
        {
            // Runs when an account is added to ArpAccounts; it points the account's ArpGrp at this
            // group, so both ends of the link agree.
            entity.ArpGrp = this;
        }
        
        /// <summary>
        /// Detach ArpAccount from this ArpGrp
        /// </summary>
        private void DetachArpAccounts(ArpAccount entity)
        {
            // Runs when an account is removed from ArpAccounts; it clears the account's ArpGrp so
            // the account no longer points here.
            entity.ArpGrp = null;
        }
        
        /// <summary>
        /// Determines whether ArpAccount should be a member of the ArpAccounts collection
        /// </summary>
        private bool FilterArpAccounts(ArpAccount entity)
        {
            // For example, a group with ArpGrpId 7 takes accounts whose ArpGrpId is 7; a new,
            // unsaved group still holds 0 and so matches only accounts whose ArpGrpId is also 0.
            return (entity.ArpGrpId == this.ArpGrpId);
        }
        /// <summary>
        /// The boxed key becomes the identity the entity container uses to match this instance with
        /// others of the same key.
        /// </summary>
        public override object GetIdentity()
        {
            return _arpGrpId;
        }
        public override string ToString()
        {
            // A null description is turned into an empty string, so callers of ToString never
            // receive null.
            return this.ArpGrpDesc ?? string.Empty;
        }
    }
    
    /// <summary>
    /// Keyed on ArpAccId, which also serves as the foreign key to ArpAccount, so each balance row
    /// lines up with one account.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdmin" +
        "istrator.Creditor")]
    public sealed class ArpListBalance : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        private int _arpAccId;
        
        /// <summary>
        /// Stays null until ArpAccount is first read, when the getter builds it with
        /// FilterArpAccount.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ArpAccount> _arpAccount;
        
        private string _arpGrpTitle;
        
        /// <summary>
        /// Nullable, so null means no amount was supplied; the setter treats null to 0 as a change.
        /// </summary>
        private decimal? _remAmtDue;
        
        private decimal? _remAmtTotal;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ArpListBalance"/> class.
        /// </summary>
        public ArpListBalance()
        {
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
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
        /// IsForeignKey=true marks this side as holding the foreign key: ArpAccId here must equal
        /// ArpAccount.ArpAccId on the linked account.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ArpAccount_ArpListBalance", "ArpAccId", "ArpAccId", IsForeignKey=true)]
        public ArpAccount ArpAccount
        {
            get
            {
                if ((this._arpAccount == null))
                {
                    // The reference gets a filter but no attach or detach callbacks; the setter
                    // below updates the other side by hand.
                    this._arpAccount = new global::System.ServiceModel.DomainServices.Client.EntityRef<ArpAccount>(this, "ArpAccount", this.FilterArpAccount);
                }
                return this._arpAccount.Entity;
            }
            set
            {
                // Reading through the property getter, rather than the field, creates _arpAccount
                // when it is still null, so the dereference of _arpAccount.Entity further down
                // cannot hit a null reference.
                if ((this.ArpAccount != value))
                {
                    this.ValidateProperty("ArpAccount", value);
                    ArpAccount previousValue = this._arpAccount.Entity;
                    // When an account is already linked, this side's reference is cleared and the
                    // old account's ArpListBalances is reset to null, so the old account no longer
                    // points to this balance.
                    if ((previousValue != null))
                    {
                        this._arpAccount.Entity = null;
                        previousValue.ArpListBalances = null;
                    }
                    // The foreign key is copied from the new account so the key and the reference
                    // agree: linking an account with ArpAccId 42 sets ArpAccId to 42, and
                    // assigning null sets it to 0.
                    if ((value != null))
                    {
                        this.ArpAccId = value.ArpAccId;
                    }
                    else
                    {
                        this.ArpAccId = default(int);
                    }
                    // The reference is stored only after the key has been copied, and then the new
                    // account's ArpListBalances is pointed back at this balance.
                    this._arpAccount.Entity = value;
                    if ((value != null))
                    {
                        value.ArpListBalances = this;
                    }
                    // Only a property-change notice is raised for the reference itself; the
                    // ArpAccId setter has already raised its own notices if the key moved.
                    this.RaisePropertyChanged("ArpAccount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ArpGrpTitle
        {
            get
            {
                return this._arpGrpTitle;
            }
            set
            {
                if ((this._arpGrpTitle != value))
                {
                    this.RaiseDataMemberChanging("ArpGrpTitle");
                    this.ValidateProperty("ArpGrpTitle", value);
                    this._arpGrpTitle = value;
                    this.RaiseDataMemberChanged("ArpGrpTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? RemAmtDue
        {
            get
            {
                return this._remAmtDue;
            }
            set
            {
                if ((this._remAmtDue != value))
                {
                    this.RaiseDataMemberChanging("RemAmtDue");
                    this.ValidateProperty("RemAmtDue", value);
                    this._remAmtDue = value;
                    this.RaiseDataMemberChanged("RemAmtDue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? RemAmtTotal
        {
            get
            {
                return this._remAmtTotal;
            }
            set
            {
                if ((this._remAmtTotal != value))
                {
                    this.RaiseDataMemberChanging("RemAmtTotal");
                    this.ValidateProperty("RemAmtTotal", value);
                    this._remAmtTotal = value;
                    this.RaiseDataMemberChanged("RemAmtTotal");
                }
            }
        }
        
        /// <summary>
        /// Determines whether this ArpListBalance is related to the specified ArpAccount
        /// </summary>
        private bool FilterArpAccount(ArpAccount entity)
        {
            // A balance with ArpAccId 42 resolves to the account whose ArpAccId is 42; after the
            // reference is cleared, ArpAccId is 0 and only an account with key 0 would match.
            return (entity.ArpAccId == this.ArpAccId);
        }
        
        /// <summary>
        /// Returns the key, which is also the foreign key, so the balance's identity is the same as
        /// the account's id.
        /// </summary>
        public override object GetIdentity()
        {
            return _arpAccId;
        }
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdmin" +
        "istrator.Creditor")]
    public sealed class ArpPayCheque : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Nullable, so a cheque can exist with no value here; the setter's lifted comparison
        /// counts null to a number as a change.
        /// </summary>
        private int? _arpPayId;
        
        /// <summary>
        /// Also used as the join value for the ArpPaySettle reference below, so changing it changes
        /// which settle entity the filter matches.
        /// </summary>
        private int? _arpPayPaymentId;
        
        /// <summary>
        /// Nullable date, so a null means no cheque date was recorded, and null to a date counts as
        /// a change.
        /// </summary>
        private System.Nullable<global::System.DateTime> _chequeDate;
        
        private int _chequeId;
        
        private string _chequeNo;
        
        private int? _compId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ArpPayCheque"/> class.
        /// </summary>
        public ArpPayCheque()
        {
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ArpPayId
        {
            get
            {
                return this._arpPayId;
            }
            set
            {
                if ((this._arpPayId != value))
                {
                    this.RaiseDataMemberChanging("ArpPayId");
                    this.ValidateProperty("ArpPayId", value);
                    this._arpPayId = value;
                    this.RaiseDataMemberChanged("ArpPayId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ArpPayPaymentId
        {
            get
            {
                return this._arpPayPaymentId;
            }
            set
            {
                if ((this._arpPayPaymentId != value))
                {
                    this.RaiseDataMemberChanging("ArpPayPaymentId");
                    this.ValidateProperty("ArpPayPaymentId", value);
                    this._arpPayPaymentId = value;
                    this.RaiseDataMemberChanged("ArpPayPaymentId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<global::System.DateTime> ChequeDate
        {
            get
            {
                return this._chequeDate;
            }
            set
            {
                if ((this._chequeDate != value))
                {
                    this.RaiseDataMemberChanging("ChequeDate");
                    this.ValidateProperty("ChequeDate", value);
                    this._chequeDate = value;
                    this.RaiseDataMemberChanged("ChequeDate");
                }
            }
        }
        
        /// <summary>
        /// Database-generated key that may be set only while the entity is new, so a new cheque
        /// holds 0 until it is saved.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ChequeId
        {
            get
            {
                return this._chequeId;
            }
            set
            {
                // Like the other key setters, it skips the changing and changed pair and raises
                // only a property-change notice after validating and storing.
                if ((this._chequeId != value))
                {
                    this.ValidateProperty("ChequeId", value);
                    this._chequeId = value;
                    this.RaisePropertyChanged("ChequeId");
                }
            }
        }
        
        /// <summary>
        /// Required and at most 50 characters, so a null or empty cheque number fails validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ChequeNo
        {
            get
            {
                return this._chequeNo;
            }
            set
            {
                if ((this._chequeNo != value))
                {
                    this.RaiseDataMemberChanging("ChequeNo");
                    this.ValidateProperty("ChequeNo", value);
                    this._chequeNo = value;
                    this.RaiseDataMemberChanged("ChequeNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CompId
        {
            get
            {
                return this._compId;
            }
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
        /// The boxed ChequeId is what the entity container uses to tell cheques apart.
        /// </summary>
        public override object GetIdentity()
        {
            return _chequeId;
        }

        /// <summary>
        /// Stays null until ArpPaySettle is first read, when the getter builds it with
        /// FilterArpPaySettle.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ArpPaySettle> _arpPaySettle;

        /// <summary>
        /// Gets or sets the associated <see cref="ArpPaySettle"/> entity (the other side of 'ArpPaySettle_ArpPayCheque').
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("ArpPaySettle_ArpPayCheque", "ArpPayPaymentId", "ArpPayPaymentId")]
        public ArpPaySettle ArpPaySettle {
            get {
                if ((this._arpPaySettle == null)) {
                    this._arpPaySettle = new global::System.ServiceModel.DomainServices.Client.EntityRef<ArpPaySettle>(this, "ArpPaySettle", this.FilterArpPaySettle);
                }
                return this._arpPaySettle.Entity;
            }
            set {
                // Reading through the getter creates _arpPaySettle when it is still null, so the
                // later writes to _arpPaySettle.Entity have a reference to use.
                ArpPaySettle previous = this.ArpPaySettle;
                if ((previous != value)) {
                    this.ValidateProperty("ArpPaySettle", value);
                    // An existing settle is unlinked on both sides: this side's reference is
                    // cleared and the old settle's ArpPayCheque is reset to null.
                    if ((previous != null)) {
                        this._arpPaySettle.Entity = null;
                        previous.ArpPayCheque = null;
                    }
                    // The association is not marked as a foreign key, so unlike
                    // ArpListBalance.ArpAccount this setter does not copy ArpPayPaymentId, and the
                    // ids on both sides are not brought in line here.
                    this._arpPaySettle.Entity = value;
                    if ((value != null)) {
                        // The new settle's ArpPayCheque is pointed back at this cheque, so the two
                        // sides agree.
                        value.ArpPayCheque = this;
                    }
                    this.RaisePropertyChanged("ArpPaySettle");
                }
            }
        }

        private bool FilterArpPaySettle(ArpPaySettle entity) {
            // Compares nullable ids with C# lifted equality: a cheque with ArpPayPaymentId 15
            // matches a settle with 15; when this side is null, only a null on the other side can
            // compare equal.
            return (entity.ArpPayPaymentId == this.ArpPayPaymentId);
        }
    }
}
