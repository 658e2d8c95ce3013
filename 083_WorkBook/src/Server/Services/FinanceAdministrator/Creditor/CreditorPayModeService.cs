/*
 * Defines client-side WCF RIA Services entities for creditor and debtor payment setup: pay-mode
 * codes and purposes, pay modes, pay-mode method lists, and creditor and debtor payment terms.
 * Each type keeps private backing fields behind properties whose setters skip unchanged values,
 * validate the incoming value, and raise change notifications around the assignment. PayModeDb and
 * PayTerm expose lazily created, filtered collections of ArpAccount entities matched on key
 * fields, and keep each account's back-reference set as accounts are attached or detached.
 * PayModeList and PayTermDebtor expose a single ArpAccount reference whose setter copies the
 * account's fields into their own key fields and sets the account's back-reference to this entity.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor {
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The two literals are joined at compile time into one contract namespace, and serialized
    /// instances of this entity are matched by that full string, so an edit must keep both halves
    /// together and in step with the other side of the contract.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Cre" +
        "ditor")]
    public sealed class PayModeCrCode : Entity {
        
        private string _code;
        
        private string _description;
        
        private int _id;
        
        /// <summary>
        /// Nullable, so an unset type is stored as null rather than 0.
        /// </summary>
        private Nullable<int> _payModeTypeId;
        
        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal means the value loaded from the server is sent
        /// back with an update so it can be compared. StringLength(50) is enforced when
        /// ValidateProperty runs in the setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Code {
            get {
                return this._code;
            }
            set {
                // Assigning the current value again is a no-op: no validation runs and no change
                // events are raised. String comparison here is by value, not by reference.
                if ((this._code != value)) {
                    // Changing is raised before validation and assignment and Changed after, so
                    // handlers see the old value during Changing and the new one during Changed.
                    this.RaiseDataMemberChanging("Code");
                    // Validation runs against the incoming value before the field is overwritten,
                    // so the declared attributes are checked on the candidate value.
                    this.ValidateProperty("Code", value);
                    this._code = value;
                    this.RaiseDataMemberChanged("Code");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this._description;
            }
            set {
                if ((this._description != value)) {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// Key makes ID the entity's identity. The Identity option means the store assigns the
        /// value, and Editable(false, AllowInitialValue=true) lets it be given an initial value but
        /// not be edited afterwards.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    // Unlike the other setters, the key setter raises only PropertyChanged,
                    // without the DataMemberChanging/DataMemberChanged pair around the assignment.
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> PayModeTypeId {
            get {
                return this._payModeTypeId;
            }
            set {
                if ((this._payModeTypeId != value)) {
                    this.RaiseDataMemberChanging("PayModeTypeId");
                    this.ValidateProperty("PayModeTypeId", value);
                    this._payModeTypeId = value;
                    this.RaiseDataMemberChanged("PayModeTypeId");
                }
            }
        }
        
        /// <summary>
        /// Identity is the boxed ID, so any entity whose ID was never set reports identity 0.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
        
        /// <summary>
        /// Displays the entity by its Code and returns null when no code has been set.
        /// </summary>
        public override string ToString() {
            return this.Code;
        }
    }
    
    /// <summary>
    /// Entity for a payment purpose, holding a purpose code, name, definition, classification and
    /// optional number and type id, identified by a store-generated ID. It follows the same setter
    /// pattern as PayModeCrCode.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Cre" +
        "ditor")]
    public sealed class PayModeCrPurpose : Entity {
        
        private int _id;
        
        /// <summary>
        /// Null means no pay-mode type is set.
        /// </summary>
        private Nullable<int> _payModeTypeId;
        
        private string _purposeClassification;
        
        private string _purposeCode;
        
        private string _purposeDefinition;
        
        private string _purposeName;
        
        /// <summary>
        /// Optional number, null when not set; the mixed casing of the name is kept because the
        /// property name, change events and validation all refer to it by that exact spelling.
        /// </summary>
        private Nullable<int> _purPoseNo;
        
        /// <summary>
        /// Key, store-generated and only initially settable, as in PayModeCrCode; its setter raises
        /// only PropertyChanged.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> PayModeTypeId {
            get {
                return this._payModeTypeId;
            }
            set {
                if ((this._payModeTypeId != value)) {
                    this.RaiseDataMemberChanging("PayModeTypeId");
                    this.ValidateProperty("PayModeTypeId", value);
                    this._payModeTypeId = value;
                    this.RaiseDataMemberChanged("PayModeTypeId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PurposeClassification {
            get {
                return this._purposeClassification;
            }
            set {
                if ((this._purposeClassification != value)) {
                    this.RaiseDataMemberChanging("PurposeClassification");
                    this.ValidateProperty("PurposeClassification", value);
                    this._purposeClassification = value;
                    this.RaiseDataMemberChanged("PurposeClassification");
                }
            }
        }
        
        /// <summary>
        /// The only property in this class with a length limit: values over 50 characters fail
        /// ValidateProperty in the setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string PurposeCode {
            get {
                return this._purposeCode;
            }
            set {
                if ((this._purposeCode != value)) {
                    this.RaiseDataMemberChanging("PurposeCode");
                    // Validation sees the new code before it replaces the stored one.
                    this.ValidateProperty("PurposeCode", value);
                    this._purposeCode = value;
                    this.RaiseDataMemberChanged("PurposeCode");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PurposeDefinition {
            get {
                return this._purposeDefinition;
            }
            set {
                if ((this._purposeDefinition != value)) {
                    this.RaiseDataMemberChanging("PurposeDefinition");
                    this.ValidateProperty("PurposeDefinition", value);
                    this._purposeDefinition = value;
                    this.RaiseDataMemberChanged("PurposeDefinition");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PurposeName {
            get {
                return this._purposeName;
            }
            set {
                if ((this._purposeName != value)) {
                    this.RaiseDataMemberChanging("PurposeName");
                    this.ValidateProperty("PurposeName", value);
                    this._purposeName = value;
                    this.RaiseDataMemberChanged("PurposeName");
                }
            }
        }
        
        /// <summary>
        /// The string "PurPoseNo" passed to the change and validation calls must match the property
        /// name exactly, so renaming one requires renaming the other.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> PurPoseNo {
            get {
                return this._purPoseNo;
            }
            set {
                if ((this._purPoseNo != value)) {
                    this.RaiseDataMemberChanging("PurPoseNo");
                    this.ValidateProperty("PurPoseNo", value);
                    this._purPoseNo = value;
                    this.RaiseDataMemberChanged("PurPoseNo");
                }
            }
        }
        
        /// <summary>
        /// Identity is the boxed ID; an ID that was never set yields 0.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
        
        /// <summary>
        /// Displays the purpose by its code, which is null until set.
        /// </summary>
        public override string ToString() {
            return this.PurposeCode;
        }
    }
    
    /// <summary>
    /// Entity for a pay mode, owned by a company id, with a required name and number and an active
    /// flag. It is identified by a store-generated DbPayModeId, and it exposes the ArpAccount
    /// entities that reference that id.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Cre" +
        "ditor")]
    public sealed class PayModeDb : Entity {
        
        /// <summary>
        /// Created on first read of ArpAccounts and then reused for the entity's lifetime.
        /// </summary>
        private EntityCollection<ArpAccount> _arpAccounts;
        
        private int _compId;
        
        private int _dbPayModeId;
        
        private string _dbPayModeName;
        
        private string _dbPayModeNo;
        
        private bool _isActive;
        
        /// <summary>
        /// Association "PayModeDb_ArpAccount" pairs this entity's DbPayModeId with the DbPayModeId
        /// of each ArpAccount, and the filter below applies the same rule on the client.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PayModeDb_ArpAccount", "DbPayModeId", "DbPayModeId")]
        public EntityCollection<ArpAccount> ArpAccounts {
            get {
                // The collection is built lazily with three callbacks: the filter decides which
                // loaded accounts belong, and attach and detach keep each account's back-reference
                // in step with membership.
                if ((this._arpAccounts == null)) {
                    this._arpAccounts = new EntityCollection<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts, this.AttachArpAccounts, this.DetachArpAccounts);
                }
                return this._arpAccounts;
            }
        }
        
        /// <summary>
        /// Plain data member that takes part in concurrency checks. It plays no part in the
        /// ArpAccounts association or in identity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        /// <summary>
        /// Key and store-generated identity. Because FilterArpAccounts compares against this value,
        /// changing it changes which accounts the collection includes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DbPayModeId {
            get {
                return this._dbPayModeId;
            }
            set {
                if ((this._dbPayModeId != value)) {
                    this.ValidateProperty("DbPayModeId", value);
                    this._dbPayModeId = value;
                    this.RaisePropertyChanged("DbPayModeId");
                }
            }
        }
        
        /// <summary>
        /// Required and at most 255 characters, both checked by ValidateProperty in the setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DbPayModeName {
            get {
                return this._dbPayModeName;
            }
            set {
                if ((this._dbPayModeName != value)) {
                    this.RaiseDataMemberChanging("DbPayModeName");
                    this.ValidateProperty("DbPayModeName", value);
                    this._dbPayModeName = value;
                    this.RaiseDataMemberChanged("DbPayModeName");
                }
            }
        }
        
        /// <summary>
        /// Same behaviour as the other data members despite the different attribute order:
        /// required, at most 20 characters, round-tripped and concurrency-checked.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string DbPayModeNo {
            get {
                return this._dbPayModeNo;
            }
            set {
                if ((this._dbPayModeNo != value)) {
                    this.RaiseDataMemberChanging("DbPayModeNo");
                    this.ValidateProperty("DbPayModeNo", value);
                    this._dbPayModeNo = value;
                    this.RaiseDataMemberChanged("DbPayModeNo");
                }
            }
        }
        
        /// <summary>
        /// The setter's inequality check on a bool means assigning the current flag again raises
        /// nothing.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Called when an account is added to ArpAccounts, pointing the account's PayModeDb back at
        /// this entity so both sides agree.
        /// </summary>
        private void AttachArpAccounts(ArpAccount entity) {
            entity.PayModeDb = this;
        }
        
        /// <summary>
        /// Called when an account is removed from ArpAccounts, clearing its back-reference to this
        /// pay mode.
        /// </summary>
        private void DetachArpAccounts(ArpAccount entity) {
            entity.PayModeDb = null;
        }
        
        /// <summary>
        /// An account with no DbPayModeId is never a member. For example, with DbPayModeId 7, an
        /// account whose DbPayModeId is 7 is included, while accounts with 8 or null are not.
        /// </summary>
        private bool FilterArpAccounts(ArpAccount entity) {
            if (entity.DbPayModeId.HasValue) {
                return (this.DbPayModeId == entity.DbPayModeId.Value);
            }
            return false;
        }
        
        /// <summary>
        /// Identity is the boxed DbPayModeId, 0 until one is assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._dbPayModeId;
        }
        
        /// <summary>
        /// Displays the pay mode by its name.
        /// </summary>
        public override string ToString() {
            return this.DbPayModeName.ToString();
        }
    }

    /// <summary>
    /// Entity pairing a payment method with a pay mode for a company, with a required description.
    /// It is keyed by the method and mode ids together and linked to one ArpAccount through those
    /// two ids plus CompId.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Cre" +
        "ditor")]
    public sealed class PayModeList : Entity {
        
        /// <summary>
        /// Created on first read of ArpAccount. The setter also goes through that getter, so the
        /// reference exists before the setter writes to it.
        /// </summary>
        private EntityRef<ArpAccount> _arpAccount;
        
        private int _compId;
        
        /// <summary>
        /// Backs MethodDescr, which is required and at most 256 characters.
        /// </summary>
        private string _methodDescr;
        
        private Nullable<int> _payMethodId;
        
        private Nullable<int> _payModeId;
        
        /// <summary>
        /// Foreign-key association matching this entity's PayMethodId, PayModeId and CompId, in
        /// order, to the account's CrPayMethodId, CrPayModeId and CompId. The setter and
        /// FilterArpAccount both rely on this exact pairing.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ArpAccount_PayModeList", "PayMethodId,PayModeId,CompId", "CrPayMethodId,CrPayModeId,CompId", IsForeignKey=true)]
        public ArpAccount ArpAccount {
            get {
                if ((this._arpAccount == null)) {
                    // The filter lets the reference resolve to the loaded account whose three
                    // matching fields equal this entity's.
                    this._arpAccount = new EntityRef<ArpAccount>(this, "ArpAccount", this.FilterArpAccount);
                }
                return this._arpAccount.Entity;
            }
            set {
                // Reading through the property instead of the field ensures _arpAccount has been
                // created, so the writes to _arpAccount.Entity below never run on a null field.
                ArpAccount previous = this.ArpAccount;
                // Reassigning the same account does nothing, so no key fields are rewritten and no
                // event is raised.
                if ((previous != value)) {
                    this.ValidateProperty("ArpAccount", value);
                    // The old account is unlinked first: this side's reference is cleared before
                    // the old account's back-reference is reset, so by the time that account is
                    // touched this entity no longer points at it.
                    if ((previous != null)) {
                        this._arpAccount.Entity = null;
                        previous.PayModeList = null;
                    }
                    // The key fields are copied from the new account before the reference is
                    // stored, so the keys already match the account when the reference is set. For
                    // example, an account with CrPayMethodId 3, CrPayModeId 5 and CompId 1 sets
                    // PayMethodId 3, PayModeId 5 and CompId 1, each through its own setter with
                    // its own change events.
                    if ((value != null)) {
                        this.PayMethodId = value.CrPayMethodId;
                        this.PayModeId = value.CrPayModeId;
                        this.CompId = value.CompId;
                    }
                    else {
                        this.PayMethodId = default(Nullable<int>);
                        this.PayModeId = default(Nullable<int>);
                        this.CompId = default(int);
                    }
                    // Stored only after the keys are in place.
                    this._arpAccount.Entity = value;
                    // The new account's back-reference is set last, once this entity fully refers
                    // to it.
                    if ((value != null)) {
                        value.PayModeList = this;
                    }
                    // One PropertyChanged for the navigation property, raised after the key
                    // setters have raised their own events.
                    this.RaisePropertyChanged("ArpAccount");
                }
            }
        }
        
        /// <summary>
        /// Part of the account association but not of GetIdentity, so two entities with the same
        /// method and mode ids but different CompId share an identity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        /// <summary>
        /// Required and at most 256 characters, enforced by ValidateProperty.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(256)]
        public string MethodDescr {
            get {
                return this._methodDescr;
            }
            set {
                if ((this._methodDescr != value)) {
                    this.RaiseDataMemberChanging("MethodDescr");
                    this.ValidateProperty("MethodDescr", value);
                    this._methodDescr = value;
                    this.RaiseDataMemberChanged("MethodDescr");
                }
            }
        }
        
        /// <summary>
        /// First half of the composite key. It is nullable and not store-generated, and the
        /// ArpAccount setter overwrites it with the account's CrPayMethodId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> PayMethodId {
            get {
                return this._payMethodId;
            }
            set {
                if ((this._payMethodId != value)) {
                    this.RaiseDataMemberChanging("PayMethodId");
                    this.ValidateProperty("PayMethodId", value);
                    this._payMethodId = value;
                    this.RaiseDataMemberChanged("PayMethodId");
                }
            }
        }
        
        /// <summary>
        /// Second half of the composite key, written by the ArpAccount setter from the account's
        /// CrPayModeId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> PayModeId {
            get {
                return this._payModeId;
            }
            set {
                if ((this._payModeId != value)) {
                    this.RaiseDataMemberChanging("PayModeId");
                    this.ValidateProperty("PayModeId", value);
                    this._payModeId = value;
                    this.RaiseDataMemberChanged("PayModeId");
                }
            }
        }
        
        /// <summary>
        /// All three fields must match. Nullable comparisons are lifted, so null equals null. For
        /// example, PayMethodId 3, PayModeId 5 and CompId 1 match an account with 3, 5 and 1, but
        /// not one whose CompId is 2.
        /// </summary>
        private bool FilterArpAccount(ArpAccount entity) {
            if ((this.PayMethodId == entity.CrPayMethodId)) {
                if ((this.PayModeId == entity.CrPayModeId)) {
                    return (this.CompId == entity.CompId);
                }
            }
            return false;
        }
        
        /// <summary>
        /// With either key part null there is no identity and null is returned.
        /// </summary>
        public override object GetIdentity() {
            if (((this._payMethodId == null) 
                        || (this._payModeId == null))) {
                return null;
            }
            // Two-part key, for example EntityKey.Create(3, 5). CompId is not included.
            return EntityKey.Create(this._payMethodId, this._payModeId);
        }
        
        /// <summary>
        /// Falls back to an empty string, so this never returns null even before MethodDescr is
        /// set.
        /// </summary>
        public override string ToString() {
            return this.MethodDescr ?? string.Empty;
        }
    }
    
    /// <summary>
    /// Entity for a creditor payment term, with a required code and description. It is identified
    /// by a store-generated PayTermId, and it exposes the ArpAccount entities whose CrPayTermId
    /// refers to it.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Cre" +
        "ditor")]
    public sealed class PayTerm : Entity {
        
        /// <summary>
        /// Created lazily on first read of ArpAccounts.
        /// </summary>
        private EntityCollection<ArpAccount> _arpAccounts;
        
        private string _descr;
        
        private string _payTermCd;
        
        private int _payTermId;
        
        /// <summary>
        /// Association "PayTerm_ArpAccount" pairs this PayTermId with each account's CrPayTermId,
        /// the same rule FilterArpAccounts applies.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PayTerm_ArpAccount", "PayTermId", "CrPayTermId")]
        public EntityCollection<ArpAccount> ArpAccounts {
            get {
                // Built with filter, attach and detach callbacks that keep collection membership
                // and each account's PayTerm reference consistent.
                if ((this._arpAccounts == null)) {
                    this._arpAccounts = new EntityCollection<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts, this.AttachArpAccounts, this.DetachArpAccounts);
                }
                return this._arpAccounts;
            }
        }
        
        /// <summary>
        /// Required and at most 255 characters; ToString reads this value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Descr {
            get {
                return this._descr;
            }
            set {
                if ((this._descr != value)) {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }
        
        /// <summary>
        /// Required term code of at most 20 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string PayTermCd {
            get {
                return this._payTermCd;
            }
            set {
                if ((this._payTermCd != value)) {
                    this.RaiseDataMemberChanging("PayTermCd");
                    this.ValidateProperty("PayTermCd", value);
                    this._payTermCd = value;
                    this.RaiseDataMemberChanged("PayTermCd");
                }
            }
        }
        
        /// <summary>
        /// Key and store-generated identity; the setter raises only PropertyChanged.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PayTermId {
            get {
                return this._payTermId;
            }
            set {
                if ((this._payTermId != value)) {
                    this.ValidateProperty("PayTermId", value);
                    this._payTermId = value;
                    this.RaisePropertyChanged("PayTermId");
                }
            }
        }
        
        /// <summary>
        /// On add to ArpAccounts, the account's PayTerm is pointed at this term.
        /// </summary>
        private void AttachArpAccounts(ArpAccount entity) {
            entity.PayTerm = this;
        }
        
        /// <summary>
        /// On removal, the account's PayTerm reference is cleared.
        /// </summary>
        private void DetachArpAccounts(ArpAccount entity) {
            entity.PayTerm = null;
        }
        
        /// <summary>
        /// Accounts without a CrPayTermId are excluded. For example, PayTermId 4 includes accounts
        /// with CrPayTermId 4 and excludes those with 5 or null.
        /// </summary>
        private bool FilterArpAccounts(ArpAccount entity) {
            if (entity.CrPayTermId.HasValue) {
                return (this.PayTermId == entity.CrPayTermId.Value);
            }
            return false;
        }
        
        /// <summary>
        /// Identity is the boxed PayTermId, 0 until assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._payTermId;
        }
        
        /// <summary>
        /// Displays the term by its description.
        /// </summary>
        public override string ToString() {
            return this.Descr.ToString();
        }
    }
    
    /// <summary>
    /// Entity for a debtor payment term, with a required code and description and a nullable
    /// PayTermId key. It is linked to one ArpAccount through that account's DbPayTermId, and it has
    /// no ToString override.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Cre" +
        "ditor")]
    public sealed class PayTermDebtor : Entity {
        
        /// <summary>
        /// Created on first read of ArpAccount; the setter reads through the getter so the field
        /// exists before use.
        /// </summary>
        private EntityRef<ArpAccount> _arpAccount;
        
        private string _descr;
        
        private string _payTermCd;
        
        private Nullable<int> _payTermId;
        
        /// <summary>
        /// Foreign-key association pairing this PayTermId with the account's DbPayTermId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ArpAccount_PayTermDebtor", "PayTermId", "DbPayTermId", IsForeignKey=true)]
        public ArpAccount ArpAccount {
            get {
                if ((this._arpAccount == null)) {
                    this._arpAccount = new EntityRef<ArpAccount>(this, "ArpAccount", this.FilterArpAccount);
                }
                return this._arpAccount.Entity;
            }
            set {
                // Same sequence as PayModeList.ArpAccount: skip an identical value, validate,
                // unlink the old account, copy the key, store the reference, set the
                // back-reference, then raise PropertyChanged.
                ArpAccount previous = this.ArpAccount;
                if ((previous != value)) {
                    this.ValidateProperty("ArpAccount", value);
                    if ((previous != null)) {
                        this._arpAccount.Entity = null;
                        previous.PayTermDebtor = null;
                    }
                    if ((value != null)) {
                        // The key is taken from the account, for example an account with
                        // DbPayTermId 9 sets PayTermId to 9, and one with a null DbPayTermId sets
                        // it to null.
                        this.PayTermId = value.DbPayTermId;
                    }
                    else {
                        // Clearing the account sets PayTermId to null, which makes GetIdentity
                        // return null.
                        this.PayTermId = default(Nullable<int>);
                    }
                    this._arpAccount.Entity = value;
                    if ((value != null)) {
                        value.PayTermDebtor = this;
                    }
                    this.RaisePropertyChanged("ArpAccount");
                }
            }
        }
        
        /// <summary>
        /// Required and at most 255 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Descr {
            get {
                return this._descr;
            }
            set {
                if ((this._descr != value)) {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }
        
        /// <summary>
        /// Required code of at most 20 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string PayTermCd {
            get {
                return this._payTermCd;
            }
            set {
                if ((this._payTermCd != value)) {
                    this.RaiseDataMemberChanging("PayTermCd");
                    this.ValidateProperty("PayTermCd", value);
                    this._payTermCd = value;
                    this.RaiseDataMemberChanged("PayTermCd");
                }
            }
        }
        
        /// <summary>
        /// Key marked store-generated. Unlike the int keys of the other entities it is nullable and
        /// has no Editable restriction, and its setter raises the
        /// DataMemberChanging/DataMemberChanged pair.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> PayTermId {
            get {
                return this._payTermId;
            }
            set {
                if ((this._payTermId != value)) {
                    // Because this key's setter raises the same change pair as the data members,
                    // assignments from the ArpAccount setter go through full change notification.
                    this.RaiseDataMemberChanging("PayTermId");
                    this.ValidateProperty("PayTermId", value);
                    this._payTermId = value;
                    this.RaiseDataMemberChanged("PayTermId");
                }
            }
        }
        
        /// <summary>
        /// Direct lifted comparison with no HasValue check, so a null PayTermId matches an account
        /// whose DbPayTermId is also null. For example, PayTermId 9 matches DbPayTermId 9 and does
        /// not match 8 or null.
        /// </summary>
        private bool FilterArpAccount(ArpAccount entity) {
            return (this.PayTermId == entity.DbPayTermId);
        }
        
        /// <summary>
        /// Boxing a Nullable&lt;int&gt; with no value yields null, so an unset PayTermId gives no
        /// identity; otherwise the boxed int is returned.
        /// </summary>
        public override object GetIdentity() {
            return this._payTermId;
        }
    }
}
