/*
 * Defines client-side WCF RIA Services entities for payment methods, company payment-mode links
 * and a flat method view. The base Entity tracks each one through property setters that validate
 * the new value and raise change events. Associations are EntityRef fields that are built the
 * first time they are read, and their filter methods pick out related entities by comparing key
 * fields. When an association is set on its foreign-key side, the setter copies the partner's key
 * into this entity, stores the reference and then sets the back reference, so both ends agree.
 * PayModeTypeId feeds several filters at once, so writing it through one association also changes
 * what the others match.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment {
    /// <summary>
    /// A payment method row whose only key is the nullable PayMethodId; the DataContract namespace
    /// has to match the server contract for the type to deserialize.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        ".CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed class PayMethod : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _methodDescr;
        
        private System.Nullable<int> _payMethodId;
        
        /// <summary>
        /// Stays null until the PayModeCrMethod property is first read or set, and the getter
        /// creates it then.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<PayModeCrMethod> _payModeCrMethod;
        
        /// <summary>
        /// The value is required and may be at most 100 characters, and ValidateProperty in the
        /// setter checks the new value against these rules before it is stored; the original value
        /// is sent back with updates for the concurrency check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string MethodDescr {
            get {
                return this._methodDescr;
            }
            set {
                // Assigning an equal value returns early, so a no-op assignment raises no change
                // events.
                if ((this._methodDescr != value)) {
                    // Changing is raised before validation and the write, and Changed after them,
                    // so the base Entity brackets the store; keep this order when adding members.
                    this.RaiseDataMemberChanging("MethodDescr");
                    this.ValidateProperty("MethodDescr", value);
                    this._methodDescr = value;
                    this.RaiseDataMemberChanged("MethodDescr");
                }
            }
        }
        
        /// <summary>
        /// This is the sole key, and GetIdentity returns this field directly, so an entity with a
        /// null id has no identity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PayMethodId {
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
        /// This is the foreign-key side of PayModeCrMethod_PayMethod: this.PayMethodId is matched
        /// against PayModeCrMethod.PayMethodId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PayModeCrMethod_PayMethod", "PayMethodId", "PayMethodId", IsForeignKey=true)]
        public PayModeCrMethod PayModeCrMethod {
            get {
                if ((this._payModeCrMethod == null)) {
                    this._payModeCrMethod = new global::System.ServiceModel.DomainServices.Client.EntityRef<PayModeCrMethod>(this, "PayModeCrMethod", this.FilterPayModeCrMethod);
                }
                return this._payModeCrMethod.Entity;
            }
            set {
                // Reading through the getter also creates the EntityRef, and the Entity writes
                // below depend on it existing.
                PayModeCrMethod previousValue = this.PayModeCrMethod;
                if ((previousValue != value)) {
                    this.ValidateProperty("PayModeCrMethod", value);
                    if ((previousValue != null)) {
                        // This side is cleared before the old partner's back reference is, so when
                        // that partner's setter reads this property back it finds nothing left to
                        // change and the mutual calls stop.
                        this._payModeCrMethod.Entity = null;
                        previousValue.PayMethod = null;
                    }
                    if ((value != null)) {
                        // The key is copied before the reference is stored so that
                        // FilterPayModeCrMethod agrees with the new partner; for example, a
                        // partner with PayMethodId 7 sets this.PayMethodId to 7.
                        this.PayMethodId = value.PayMethodId;
                    }
                    else {
                        // Clearing the partner resets the key to null.
                        this.PayMethodId = default(System.Nullable<int>);
                    }
                    this._payModeCrMethod.Entity = value;
                    if ((value != null)) {
                        // The new partner's setter is called with this entity so it points back
                        // here; because the partner's reference already equals this, the call does
                        // not loop.
                        value.PayMethod = this;
                    }
                    this.RaisePropertyChanged("PayModeCrMethod");
                }
            }
        }
        
        /// <summary>
        /// Matches on PayMethodId with lifted nullable equality, so two null ids also count as a
        /// match.
        /// </summary>
        private bool FilterPayModeCrMethod(PayModeCrMethod entity) {
            return (entity.PayMethodId == this.PayMethodId);
        }
        
        public override object GetIdentity() {
            return this._payMethodId;
        }
        
        public override string ToString() {
            // A null description is shown as an empty string.
            return this.MethodDescr ?? "";
        }
    }
    
    /// <summary>
    /// A company-specific payment-mode link keyed by the database-assigned RecId, with foreign keys
    /// into PayModeCrMethod (PayModeTypeId) and VendInv (PayModeTypeId with CompId).
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        ".CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed class PayModeCrComp : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private int _compId;
        
        private bool _isActive;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<PayModeCrMethod> _payModeCrMethod;
        
        private System.Nullable<int> _payModeId;
        
        private string _payModeName;
        
        private System.Nullable<int> _payModeTypeId;
        
        private int _recId;
        
        /// <summary>
        /// Like _payModeCrMethod, this is created the first time its property is used, and
        /// FilterVendInv supplies its match rule.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<VendInv> _vendInv;
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// This foreign-key side matches on PayModeTypeId alone; the VendInv setter writes the same
        /// field, so the two references share it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PayModeCrMethod_PayModeCrComp", "PayModeTypeId", "PayModeTypeId", IsForeignKey=true)]
        public PayModeCrMethod PayModeCrMethod {
            get {
                if ((this._payModeCrMethod == null)) {
                    this._payModeCrMethod = new global::System.ServiceModel.DomainServices.Client.EntityRef<PayModeCrMethod>(this, "PayModeCrMethod", this.FilterPayModeCrMethod);
                }
                return this._payModeCrMethod.Entity;
            }
            set {
                // Reading through the getter makes sure _payModeCrMethod exists before its Entity
                // is written below.
                PayModeCrMethod previousValue = this.PayModeCrMethod;
                if ((previousValue != value)) {
                    this.ValidateProperty("PayModeCrMethod", value);
                    if ((previousValue != null)) {
                        this._payModeCrMethod.Entity = null;
                        previousValue.PayModeCrComp = null;
                    }
                    if ((value != null)) {
                        // The partner's PayModeTypeId is copied before the reference is stored, so
                        // FilterPayModeCrMethod finds the new partner.
                        this.PayModeTypeId = value.PayModeTypeId;
                    }
                    else {
                        this.PayModeTypeId = default(System.Nullable<int>);
                    }
                    this._payModeCrMethod.Entity = value;
                    if ((value != null)) {
                        value.PayModeCrComp = this;
                    }
                    this.RaisePropertyChanged("PayModeCrMethod");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PayModeId {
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
        /// The only declared rule is a maximum of 255 characters; the value is not required, and
        /// ToString falls back to an empty string when it is null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string PayModeName {
            get {
                return this._payModeName;
            }
            set {
                if ((this._payModeName != value)) {
                    this.RaiseDataMemberChanging("PayModeName");
                    this.ValidateProperty("PayModeName", value);
                    this._payModeName = value;
                    this.RaiseDataMemberChanged("PayModeName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PayModeTypeId {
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
        /// An identity key generated by the database that cannot be edited after its initial value;
        /// its setter raises only PropertyChanged, without the data-member changing and changed
        /// pair that the other setters use.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Composite foreign key: this entity's PayModeTypeId and CompId are paired, in that order,
        /// with VendInv's PayModeId and CompId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("VendInv_PayModeCrComp", "PayModeTypeId,CompId", "PayModeId,CompId", IsForeignKey=true)]
        public VendInv VendInv {
            get {
                if ((this._vendInv == null)) {
                    this._vendInv = new global::System.ServiceModel.DomainServices.Client.EntityRef<VendInv>(this, "VendInv", this.FilterVendInv);
                }
                return this._vendInv.Entity;
            }
            set {
                // As in the other association setters, the getter call creates the EntityRef, and
                // this side is cleared before the old invoice's back reference.
                VendInv previousValue = this.VendInv;
                if ((previousValue != value)) {
                    this.ValidateProperty("VendInv", value);
                    if ((previousValue != null)) {
                        this._vendInv.Entity = null;
                        previousValue.PayModeCrComp = null;
                    }
                    if ((value != null)) {
                        // Both key parts come from the invoice: PayModeId 4 and CompId 2 set
                        // PayModeTypeId to 4 and CompId to 2, which also changes the
                        // PayModeCrMethod that FilterPayModeCrMethod matches.
                        this.PayModeTypeId = value.PayModeId;
                        this.CompId = value.CompId;
                    }
                    else {
                        // With no invoice, PayModeTypeId becomes null but CompId drops to 0,
                        // because it is a non-nullable int.
                        this.PayModeTypeId = default(System.Nullable<int>);
                        this.CompId = default(int);
                    }
                    this._vendInv.Entity = value;
                    if ((value != null)) {
                        value.PayModeCrComp = this;
                    }
                    this.RaisePropertyChanged("VendInv");
                }
            }
        }
        
        /// <summary>
        /// Uses nullable equality, so when PayModeTypeId is null this matches a PayModeCrMethod
        /// whose PayModeTypeId is also null.
        /// </summary>
        private bool FilterPayModeCrMethod(PayModeCrMethod entity) {
            return (entity.PayModeTypeId == this.PayModeTypeId);
        }
        
        /// <summary>
        /// Both parts must match: the invoice's PayModeId is compared with this PayModeTypeId, and
        /// CompId is compared as a plain int.
        /// </summary>
        private bool FilterVendInv(VendInv entity) {
            return ((entity.PayModeId == this.PayModeTypeId) 
                        && (entity.CompId == this.CompId));
        }
        
        /// <summary>
        /// Returns RecId boxed, so an entity whose RecId was never set reports 0 as its identity.
        /// </summary>
        public override object GetIdentity() {
            return this._recId;
        }

        public override string ToString() {
            return this.PayModeName ?? "";
        }
    }
    
    /// <summary>
    /// Links a payment method to a payment-mode type under a composite key of PayMethodId and
    /// PayModeTypeId, and holds the non-foreign-key ends of the PayMethod, PayModeCrComp and
    /// PayModeList associations.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        ".CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed class PayModeCrMethod : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<PayMethod> _payMethod;
        
        private System.Nullable<int> _payMethodId;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<PayModeCrComp> _payModeCrComp;
        
        private System.Nullable<int> _payModeTypeId;
        
        private int _recId;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<VendInv> _vendInv;
        
        /// <summary>
        /// This is the non-foreign-key side: the setter only swaps references and never writes
        /// PayMethodId, and the existing key decides what FilterPayMethod matches.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PayModeCrMethod_PayMethod", "PayMethodId", "PayMethodId")]
        public PayMethod PayMethod {
            get {
                if ((this._payMethod == null)) {
                    this._payMethod = new global::System.ServiceModel.DomainServices.Client.EntityRef<PayMethod>(this, "PayMethod", this.FilterPayMethod);
                }
                return this._payMethod.Entity;
            }
            set {
                PayMethod previousValue = this.PayMethod;
                if ((previousValue != value)) {
                    this.ValidateProperty("PayMethod", value);
                    if ((previousValue != null)) {
                        // The local reference is cleared before the old PayMethod is told, so its
                        // back call into this setter finds the values already equal.
                        this._payMethod.Entity = null;
                        previousValue.PayModeCrMethod = null;
                    }
                    this._payMethod.Entity = value;
                    if ((value != null)) {
                        value.PayModeCrMethod = this;
                    }
                    this.RaisePropertyChanged("PayMethod");
                }
            }
        }
        
        /// <summary>
        /// The first part of the composite key; GetIdentity returns null while it is null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PayMethodId {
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
        /// This is also a non-foreign-key side; the setter leaves PayModeTypeId unchanged and
        /// relies on it already matching the partner.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PayModeCrMethod_PayModeCrComp", "PayModeTypeId", "PayModeTypeId")]
        public PayModeCrComp PayModeCrComp {
            get {
                if ((this._payModeCrComp == null)) {
                    this._payModeCrComp = new global::System.ServiceModel.DomainServices.Client.EntityRef<PayModeCrComp>(this, "PayModeCrComp", this.FilterPayModeCrComp);
                }
                return this._payModeCrComp.Entity;
            }
            set {
                PayModeCrComp previousValue = this.PayModeCrComp;
                if ((previousValue != value)) {
                    this.ValidateProperty("PayModeCrComp", value);
                    if ((previousValue != null)) {
                        this._payModeCrComp.Entity = null;
                        previousValue.PayModeCrMethod = null;
                    }
                    this._payModeCrComp.Entity = value;
                    if ((value != null)) {
                        value.PayModeCrMethod = this;
                    }
                    this.RaisePropertyChanged("PayModeCrComp");
                }
            }
        }
        
        /// <summary>
        /// The second key part, also written by the VendInv setter; changing it changes GetIdentity
        /// and what FilterPayModeCrComp and FilterVendInv match.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PayModeTypeId {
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
        /// Computed by the database and not part of the key, so it has no effect on GetIdentity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// This foreign-key side compares this entity's PayModeTypeId with VendInv's PayModeId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("VendInv_PayModeCrMethod", "PayModeTypeId", "PayModeId", IsForeignKey=true)]
        public VendInv VendInv {
            get {
                if ((this._vendInv == null)) {
                    this._vendInv = new global::System.ServiceModel.DomainServices.Client.EntityRef<VendInv>(this, "VendInv", this.FilterVendInv);
                }
                return this._vendInv.Entity;
            }
            set {
                VendInv previousValue = this.VendInv;
                if ((previousValue != value)) {
                    this.ValidateProperty("VendInv", value);
                    if ((previousValue != null)) {
                        this._vendInv.Entity = null;
                        previousValue.PayModeCrMethod = null;
                    }
                    if ((value != null)) {
                        // Writing the invoice's PayModeId into PayModeTypeId also rewrites half of
                        // this entity's key; for example, PayModeId 5 gives PayModeTypeId 5.
                        this.PayModeTypeId = value.PayModeId;
                    }
                    else {
                        // Clearing the invoice nulls PayModeTypeId, so GetIdentity returns null
                        // afterwards.
                        this.PayModeTypeId = default(System.Nullable<int>);
                    }
                    this._vendInv.Entity = value;
                    if ((value != null)) {
                        value.PayModeCrMethod = this;
                    }
                    this.RaisePropertyChanged("VendInv");
                }
            }
        }
        
        /// <summary>
        /// Nullable equality, so a PayMethod with a null id matches when this PayMethodId is also
        /// null.
        /// </summary>
        private bool FilterPayMethod(PayMethod entity) {
            return (entity.PayMethodId == this.PayMethodId);
        }
        
        private bool FilterPayModeCrComp(PayModeCrComp entity) {
            return (entity.PayModeTypeId == this.PayModeTypeId);
        }
        
        /// <summary>
        /// Compares the invoice's PayModeId, not any field named PayModeTypeId, with this entity's
        /// PayModeTypeId.
        /// </summary>
        private bool FilterVendInv(VendInv entity) {
            return (entity.PayModeId == this.PayModeTypeId);
        }
        
        /// <summary>
        /// Both key parts must be set; if either is null the entity reports no identity, otherwise
        /// PayMethodId 3 and PayModeTypeId 5 give the composite key (3, 5), built in
        /// PayMethodId-then-PayModeTypeId order.
        /// </summary>
        public override object GetIdentity() {
            if ((this._payMethodId == null)) {
                return null;
            }
            if ((this._payModeTypeId == null)) {
                return null;
            }
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(this._payMethodId, this._payModeTypeId);
        }
        
        public override string ToString() {
            // The text comes through the PayMethod association, so it is empty when no PayMethod
            // is linked and can be null when the linked one has a null MethodDescr.
            if ((this.PayMethod != null)) {
                return this.PayMethod.MethodDescr;
            }
            return "";
        }

        /// <summary>
        /// Stays null until the PayModeList property is first read or set.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<PayModeList> _payModeList;

        /// <summary>
        /// Gets or sets the associated <see cref="PayModeList"/> entity (the other side of 'PayModeCrMethod_PayModeList').
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("PayModeCrMethod_PayModeList", "PayMethodId", "PayMethodId")]
        public PayModeList PayModeList {
            get {
                if ((this._payModeList == null)) {
                    this._payModeList = new global::System.ServiceModel.DomainServices.Client.EntityRef<PayModeList>(this, "PayModeList", this.FilterPayModeList);
                }
                return this._payModeList.Entity;
            }
            set {
                // Like PayMethod, this non-foreign-key setter only swaps references and leaves
                // PayMethodId as it is.
                PayModeList previous = this.PayModeList;
                if ((previous != value)) {
                    this.ValidateProperty("PayModeList", value);
                    if ((previous != null)) {
                        this._payModeList.Entity = null;
                        previous.PayModeCrMethod = null;
                    }
                    this._payModeList.Entity = value;
                    if ((value != null)) {
                        value.PayModeCrMethod = this;
                    }
                    this.RaisePropertyChanged("PayModeList");
                }
            }
        }

        /// <summary>
        /// Matches on PayMethodId with nullable equality, the same field that FilterPayMethod uses.
        /// </summary>
        private bool FilterPayModeList(PayModeList entity) {
            return (entity.PayMethodId == this.PayMethodId);
        }
    }
    
    /// <summary>
    /// A flat read model that pairs MethodDescr with three key fields and has no associations; its
    /// identity needs all three keys.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        ".CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed class PayModeCrMethodSimple : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _methodDescr;
        
        private System.Nullable<int> _payMethodId;
        
        private System.Nullable<int> _payModeId;
        
        private System.Nullable<int> _payModeTypeId;
        
        /// <summary>
        /// The value is required, but unlike PayMethod.MethodDescr it has no length limit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// The key parts cannot be edited after their initial value, so their setters raise only
        /// PropertyChanged and skip the data-member changing and changed pair that MethodDescr
        /// uses.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PayMethodId {
            get {
                return this._payMethodId;
            }
            set {
                if ((this._payMethodId != value)) {
                    this.ValidateProperty("PayMethodId", value);
                    this._payMethodId = value;
                    this.RaisePropertyChanged("PayMethodId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PayModeId {
            get {
                return this._payModeId;
            }
            set {
                if ((this._payModeId != value)) {
                    this.ValidateProperty("PayModeId", value);
                    this._payModeId = value;
                    this.RaisePropertyChanged("PayModeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PayModeTypeId {
            get {
                return this._payModeTypeId;
            }
            set {
                if ((this._payModeTypeId != value)) {
                    this.ValidateProperty("PayModeTypeId", value);
                    this._payModeTypeId = value;
                    this.RaisePropertyChanged("PayModeTypeId");
                }
            }
        }
        
        /// <summary>
        /// Any null key part gives a null identity; with ids 3, 4 and 5 the key is (3, 4, 5), in
        /// PayMethodId, PayModeId, PayModeTypeId order.
        /// </summary>
        public override object GetIdentity() {
            if ((this._payMethodId == null)) {
                return null;
            }
            if ((this._payModeId == null)) {
                return null;
            }
            if ((this._payModeTypeId == null)) {
                return null;
            }
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(this._payMethodId, this._payModeId, this._payModeTypeId);
        }
        
        public override string ToString() {
            // Unlike the other entities, a null MethodDescr is returned as null rather than as an
            // empty string.
            return this.MethodDescr;
        }
    }
}
