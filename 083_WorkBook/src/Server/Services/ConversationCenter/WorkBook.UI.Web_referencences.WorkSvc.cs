/*
 * Client-side data classes for a RIA Services domain context: five entities, each with a key and a
 * GetIdentity override, plus one complex object with no key. Every scalar setter follows the same
 * steps. If the new value equals the stored one it does nothing. Otherwise it announces the
 * change, runs ValidateProperty against the property's attributes, stores the value and announces
 * completion, so the Entity base can track edits and original values. Ress and ResourcePicture
 * link one-to-one through EntityRef fields whose setters update each other and the foreign key,
 * and Ress holds a second such link to ConversationsResource. ToString on three classes supplies
 * display text for bound controls.
 */
namespace WorkBook.Server.Services.ConversationCenter {
    using System;
    using System.Windows.Controls;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Entity keyed by ReqId alone. Every data member carries RoundtripOriginal and
    /// ConcurrencyCheck, so each loaded value goes back with an update and takes part in the
    /// concurrency comparison, not just the edited ones.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class OpenPurchaseOrder : Entity {
        
        /// <summary>
        /// Backing fields hold current values; the setters are the only writers shown, and
        /// GetIdentity reads _reqId directly without going through the property.
        /// </summary>
        private string _currencyCode;
        
        private int _custId;
        
        private string _custName;
        
        private string _hasApproved;
        
        private string _hasNotApproved;
        
        private int _jobID;
        
        private string _jobName;
        
        private int _jobStatusID;
        
        private decimal _reqCost;
        
        private int _reqId;
        
        private decimal _reqSale;
        
        private int _reqStat;
        
        private string _responsibleName;
        
        private int _responsibleResourceId;
        
        private string _statusDescr;
        
        private string _statusIcon;

        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers), so Required members such
        /// as CustName, JobName and ResponsibleName would fail a Required check until they are
        /// assigned.
        /// </summary>
        public OpenPurchaseOrder() {
        }
        /// <summary>
        /// StringLength(10) limits the code to ten characters; an eleven-character value fails the
        /// check that ValidateProperty applies in the setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                // String != compares contents, so assigning equal text raises nothing. Otherwise
                // Changing comes before the write and Changed after it, which lets the Entity base
                // capture the original before it is overwritten; ValidateProperty sits between
                // them.
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        /// <summary>
        /// No Range attribute is declared, so zero and negative ids pass validation; only the
        /// concurrency and round-trip attributes apply.
        /// </summary>
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        /// <summary>
        /// Required plus StringLength(250): null fails, and so does text longer than 250
        /// characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        /// <summary>
        /// No length or Required rule, so null and text of any length pass validation; the value is
        /// only tracked for concurrency and round-tripped.
        /// </summary>
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string HasApproved {
            get {
                return this._hasApproved;
            }
            set {
                if ((this._hasApproved != value)) {
                    this.RaiseDataMemberChanging("HasApproved");
                    this.ValidateProperty("HasApproved", value);
                    this._hasApproved = value;
                    this.RaiseDataMemberChanged("HasApproved");
                }
            }
        }
        /// <summary>
        /// Same rules as HasApproved: no Required or length check, only concurrency tracking and
        /// round-tripping of the original.
        /// </summary>
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string HasNotApproved {
            get {
                return this._hasNotApproved;
            }
            set {
                if ((this._hasNotApproved != value)) {
                    this.RaiseDataMemberChanging("HasNotApproved");
                    this.ValidateProperty("HasNotApproved", value);
                    this._hasNotApproved = value;
                    this.RaiseDataMemberChanged("HasNotApproved");
                }
            }
        }
        /// <summary>
        /// Plain int with no range rule; the setter raises events only when the number actually
        /// differs.
        /// </summary>
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        /// <summary>
        /// Required and at most 255 characters, the same limit as ResponsibleName.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        /// <summary>
        /// No validation attributes beyond the concurrency pair, so any int is accepted.
        /// </summary>
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        /// <summary>
        /// Decimal != compares numeric value, so changing 1.0m to 1.00m counts as no change and
        /// raises nothing even though the scale differs.
        /// </summary>
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal ReqCost {
            get {
                return this._reqCost;
            }
            set {
                // Equal decimals skip the whole sequence, including validation, so a re-bind that
                // writes back the same amount does not mark the entity as modified.
                if ((this._reqCost != value)) {
                    this.RaiseDataMemberChanging("ReqCost");
                    this.ValidateProperty("ReqCost", value);
                    this._reqCost = value;
                    this.RaiseDataMemberChanged("ReqCost");
                }
            }
        }
        /// <summary>
        /// Key of the entity. EditableAttribute(false, AllowInitialValue=true) lets the key be
        /// given a value on a new instance but marks it as not editable afterwards.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ReqId {
            get {
                return this._reqId;
            }
            set {
                // Unlike the non-key setters, this one skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged and raises only a property-change notification after
                // validation.
                if ((this._reqId != value)) {
                    this.ValidateProperty("ReqId", value);
                    this._reqId = value;
                    this.RaisePropertyChanged("ReqId");
                }
            }
        }
        /// <summary>
        /// Same decimal comparison as ReqCost: values equal in amount but different in scale raise
        /// no events.
        /// </summary>
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal ReqSale {
            get {
                return this._reqSale;
            }
            set {
                if ((this._reqSale != value)) {
                    this.RaiseDataMemberChanging("ReqSale");
                    this.ValidateProperty("ReqSale", value);
                    this._reqSale = value;
                    this.RaiseDataMemberChanged("ReqSale");
                }
            }
        }
        /// <summary>
        /// Int with no range rule, tracked for concurrency like the other members of this class.
        /// </summary>
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ReqStat {
            get {
                return this._reqStat;
            }
            set {
                if ((this._reqStat != value)) {
                    this.RaiseDataMemberChanging("ReqStat");
                    this.ValidateProperty("ReqStat", value);
                    this._reqStat = value;
                    this.RaiseDataMemberChanged("ReqStat");
                }
            }
        }
        /// <summary>
        /// Required and at most 255 characters; null or longer text fails validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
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
        /// Int with no range rule; only the concurrency and round-trip attributes apply.
        /// </summary>
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ResponsibleResourceId {
            get {
                return this._responsibleResourceId;
            }
            set {
                if ((this._responsibleResourceId != value)) {
                    this.RaiseDataMemberChanging("ResponsibleResourceId");
                    this.ValidateProperty("ResponsibleResourceId", value);
                    this._responsibleResourceId = value;
                    this.RaiseDataMemberChanged("ResponsibleResourceId");
                }
            }
        }
        /// <summary>
        /// StringLength(1000) is the widest limit in this class; there is no Required rule, so null
        /// passes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string StatusDescr {
            get {
                return this._statusDescr;
            }
            set {
                if ((this._statusDescr != value)) {
                    this.RaiseDataMemberChanging("StatusDescr");
                    this.ValidateProperty("StatusDescr", value);
                    this._statusDescr = value;
                    this.RaiseDataMemberChanged("StatusDescr");
                }
            }
        }
        /// <summary>
        /// At most 31 characters and not Required.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(31)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string StatusIcon {
            get {
                return this._statusIcon;
            }
            set {
                if ((this._statusIcon != value)) {
                    this.RaiseDataMemberChanging("StatusIcon");
                    this.ValidateProperty("StatusIcon", value);
                    this._statusIcon = value;
                    this.RaiseDataMemberChanged("StatusIcon");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed ReqId. Two instances with the same ReqId have equal identity, so the
        /// framework treats them as the same record; a new instance whose ReqId was never set has
        /// identity 0.
        /// </summary>
        public override object GetIdentity() {
            return this._reqId;
        }
    }
    
    /// <summary>
    /// Entity with a composite key of EmpId and KeyId. Both key properties use the non-editable key
    /// pattern, and ToString exposes ResourceName for display.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class QuickSearhResourceData : Entity {
        
        private int _empId;
        
        private bool _isActive;
        
        private int _keyId;
        
        private int _resourceId;
        
        private string _resourceName;
        
        private short _resourceTypeId;

        public QuickSearhResourceData() {
        }
        /// <summary>
        /// First part of the composite key; settable on a new instance, marked non-editable
        /// afterwards, and its setter raises only a property-change notification.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        /// <summary>
        /// Bool compares by value, so writing the same flag again raises nothing; any change is
        /// validated and tracked for concurrency.
        /// </summary>
        [DataMember()]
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
        /// Second part of the composite key; same key setter pattern as EmpId, so it is not
        /// reported through the data-member change pair.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int KeyId {
            get {
                return this._keyId;
            }
            set {
                if ((this._keyId != value)) {
                    this.ValidateProperty("KeyId", value);
                    this._keyId = value;
                    this.RaisePropertyChanged("KeyId");
                }
            }
        }
        /// <summary>
        /// ResourceId here is an ordinary data member, not a key or foreign key; no association
        /// attribute ties it to another entity in this class.
        /// </summary>
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        /// <summary>
        /// Required and at most 512 characters, the longest name limit among the entities in this
        /// namespace.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(512)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                if ((this._resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        /// <summary>
        /// Short, so only values from -32768 to 32767 can be stored; there is no further range
        /// rule.
        /// </summary>
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public short ResourceTypeId {
            get {
                return this._resourceTypeId;
            }
            set {
                if ((this._resourceTypeId != value)) {
                    this.RaiseDataMemberChanging("ResourceTypeId");
                    this.ValidateProperty("ResourceTypeId", value);
                    this._resourceTypeId = value;
                    this.RaiseDataMemberChanged("ResourceTypeId");
                }
            }
        }
        
        /// <summary>
        /// Identity is an EntityKey built from EmpId then KeyId, so two instances match only when
        /// both parts match. For example, EmpId 7 with KeyId 2 matches another 7/2 instance but not
        /// 7/3.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(this._empId, this._keyId);
        }
        
        /// <summary>
        /// Returns ResourceName unchanged, which is the text a bound list or combo box shows for
        /// this item.
        /// </summary>
        public override string ToString() {
            return this.ResourceName;
        }
    }
    
    /// <summary>
    /// ComplexObject rather than Entity, so it has no key and no GetIdentity and is handled as a
    /// value rather than by identity. Its members carry no validation, concurrency or round-trip
    /// attributes.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class ResourceInformation : ComplexObject {
        
        private bool _done;
        
        private string _parentResourceName;
        
        private int _ressId;
        
        private string _ressName;

        public ResourceInformation() {
        }
        /// <summary>
        /// The setter still calls ValidateProperty, but with no attributes on the member there is
        /// nothing for it to reject.
        /// </summary>
        [DataMember()]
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
        [DataMember()]
        public string ParentResourceName {
            get {
                return this._parentResourceName;
            }
            set {
                if ((this._parentResourceName != value)) {
                    this.RaiseDataMemberChanging("ParentResourceName");
                    this.ValidateProperty("ParentResourceName", value);
                    this._parentResourceName = value;
                    this.RaiseDataMemberChanged("ParentResourceName");
                }
            }
        }
        /// <summary>
        /// Plain int with no key role here; nothing in this class links it to a Ress instance.
        /// </summary>
        [DataMember()]
        public int RessId {
            get {
                return this._ressId;
            }
            set {
                if ((this._ressId != value)) {
                    this.RaiseDataMemberChanging("RessId");
                    this.ValidateProperty("RessId", value);
                    this._ressId = value;
                    this.RaiseDataMemberChanged("RessId");
                }
            }
        }
        [DataMember()]
        public string RessName {
            get {
                return this._ressName;
            }
            set {
                if ((this._ressName != value)) {
                    this.RaiseDataMemberChanging("RessName");
                    this.ValidateProperty("RessName", value);
                    this._ressName = value;
                    this.RaiseDataMemberChanged("RessName");
                }
            }
        }
    }
    
    /// <summary>
    /// Dependent side of a one-to-one link with Ress: ResourceId is both this entity's key and the
    /// foreign key that must equal Ress.RessID.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class ResourcePicture : Entity {
        
        private int _resourceId;
        
        /// <summary>
        /// Created lazily by the Ress getter, so it stays null until the property is first read or
        /// set.
        /// </summary>
        private EntityRef<Ress> _ress;

        public ResourcePicture() {
        }
        /// <summary>
        /// Key without EditableAttribute, and its setter uses the full data-member change pair,
        /// because the Ress setter writes it whenever the association changes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [DataMember()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        /// <summary>
        /// IsForeignKey=true marks this side as holding the foreign key: ResourceId here pairs with
        /// RessID on Ress.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Ress_ResourcePicture", "ResourceId", "RessID", IsForeignKey=true)]
        public Ress Ress {
            get {
                // Builds the EntityRef on first access and passes FilterRess, so the reference can
                // find the matching Ress by key.
                if ((this._ress == null)) {
                    this._ress = new EntityRef<Ress>(this, "Ress", this.FilterRess);
                }
                return this._ress.Entity;
            }
            set {
                // Reading through the getter both gets the old value and guarantees _ress exists
                // before the lines below touch _ress.Entity.
                Ress previousValue = this.Ress;
                if ((previousValue != value)) {
                    this.ValidateProperty("Ress", value);
                    // Clearing this side first matters. When previousValue.ResourcePicture = null
                    // calls back into this setter, the getter now returns null, which equals the
                    // null being assigned, so the callback stops instead of recursing.
                    if ((previousValue != null)) {
                        this._ress.Entity = null;
                        previousValue.ResourcePicture = null;
                    }
                    // Copies the key so the foreign key and FilterRess agree; assigning null
                    // writes 0. For example, linking a Ress with RessID 12 sets ResourceId to 12.
                    if ((value != null)) {
                        this.ResourceId = value.RessID;
                    }
                    else {
                        this.ResourceId = default(int);
                    }
                    // The reference is set after ResourceId so it is stored with a matching key.
                    // Then the other side is told; its setter calls back here, finds the same
                    // value already present and does nothing.
                    this._ress.Entity = value;
                    if ((value != null)) {
                        value.ResourcePicture = this;
                    }
                    // The association is not a DataMember, so only a property-change notification
                    // is raised; the key change was already reported by the ResourceId setter.
                    this.RaisePropertyChanged("Ress");
                }
            }
        }
        
        /// <summary>
        /// Predicate the EntityRef uses to pick the related Ress: a candidate matches when its
        /// RessID equals this ResourceId.
        /// </summary>
        private bool FilterRess(Ress entity) {
            return (entity.RessID == this.ResourceId);
        }
        
        /// <summary>
        /// Identity is the key ResourceId, which the Ress setter changes when a Ress is linked or
        /// unlinked.
        /// </summary>
        public override object GetIdentity() {
            return this._resourceId;
        }
    }
    
    /// <summary>
    /// Entity keyed by RessID that is principal for ResourcePicture and dependent on
    /// ConversationsResource. Only IsActive carries ConcurrencyCheck; most other members only
    /// round-trip their originals.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class Ress : Entity {
        
        private int _childRessId;
        
        /// <summary>
        /// Lazily created by the ConversationsResource getter, like _resourcePicture by its getter.
        /// </summary>
        private EntityRef<ConversationsResource> _conversationsResource;
        
        private string _email;
        
        private bool _isActive;
        
        /// <summary>
        /// Nullable, so null is a valid stored value distinct from 0.
        /// </summary>
        private Nullable<int> _parentResId;
        
        private string _parentRessName;
        
        private Nullable<int> _portalId;
        
        private string _resInitials;
        
        private EntityRef<ResourcePicture> _resourcePicture;
        
        private int _ressID;
        
        private string _ressNavn;
        
        private short _ressTypeID;
        
        private string _userLogin;

        public Ress() {
        }
        /// <summary>
        /// Round-trips its original value but carries no ConcurrencyCheck or validation rule.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        public int ChildRessId {
            get {
                return this._childRessId;
            }
            set {
                if ((this._childRessId != value)) {
                    this.RaiseDataMemberChanging("ChildRessId");
                    this.ValidateProperty("ChildRessId", value);
                    this._childRessId = value;
                    this.RaiseDataMemberChanged("ChildRessId");
                }
            }
        }
        /// <summary>
        /// This side holds the foreign key: RessID on this entity pairs with
        /// ConversationsResource.ResourceId, so linking one rewrites RessID.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ConversationsResource_Ress", "RessID", "ResourceId", IsForeignKey=true)]
        public ConversationsResource ConversationsResource {
            get {
                if ((this._conversationsResource == null)) {
                    this._conversationsResource = new EntityRef<ConversationsResource>(this, "ConversationsResource", this.FilterConversationsResource);
                }
                return this._conversationsResource.Entity;
            }
            set {
                // Same detach-then-attach sequence as ResourcePicture.Ress. The getter call
                // ensures the EntityRef exists, and clearing it before previousValue.Ress = null
                // keeps the callback from recursing.
                ConversationsResource previousValue = this.ConversationsResource;
                if ((previousValue != value)) {
                    this.ValidateProperty("ConversationsResource", value);
                    if ((previousValue != null)) {
                        this._conversationsResource.Entity = null;
                        previousValue.Ress = null;
                    }
                    // RessID is also this entity's key, so assigning a ConversationsResource
                    // replaces the key with its ResourceId, and assigning null sets the key to 0,
                    // which changes the value GetIdentity returns.
                    if ((value != null)) {
                        this.RessID = value.ResourceId;
                    }
                    else {
                        this.RessID = default(int);
                    }
                    this._conversationsResource.Entity = value;
                    if ((value != null)) {
                        value.Ress = this;
                    }
                    this.RaisePropertyChanged("ConversationsResource");
                }
            }
        }
        /// <summary>
        /// At most 255 characters and not Required, so null passes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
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
        /// The only member of Ress marked ConcurrencyCheck, so it is the only value of this class
        /// that takes part in the concurrency comparison.
        /// </summary>
        [DataMember()]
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
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        public Nullable<int> ParentResId {
            get {
                return this._parentResId;
            }
            set {
                // Lifted != on Nullable<int>: null to null is no change, while null to 5 or 5 to
                // null counts as a change and raises events.
                if ((this._parentResId != value)) {
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        public string ParentRessName {
            get {
                return this._parentRessName;
            }
            set {
                if ((this._parentRessName != value)) {
                    this.RaiseDataMemberChanging("ParentRessName");
                    this.ValidateProperty("ParentRessName", value);
                    this._parentRessName = value;
                    this.RaiseDataMemberChanged("ParentRessName");
                }
            }
        }
        /// <summary>
        /// Nullable like ParentResId; null and a number compare as different values.
        /// </summary>
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> PortalId {
            get {
                return this._portalId;
            }
            set {
                if ((this._portalId != value)) {
                    this.RaiseDataMemberChanging("PortalId");
                    this.ValidateProperty("PortalId", value);
                    this._portalId = value;
                    this.RaiseDataMemberChanged("PortalId");
                }
            }
        }
        /// <summary>
        /// At most 50 characters; ToString inserts this value after the name.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        public string ResInitials {
            get {
                return this._resInitials;
            }
            set {
                if ((this._resInitials != value)) {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        /// <summary>
        /// No IsForeignKey, so this is the principal side: its setter never touches RessID, because
        /// the key lives on ResourcePicture.ResourceId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Ress_ResourcePicture", "RessID", "ResourceId")]
        public ResourcePicture ResourcePicture {
            get {
                if ((this._resourcePicture == null)) {
                    this._resourcePicture = new EntityRef<ResourcePicture>(this, "ResourcePicture", this.FilterResourcePicture);
                }
                return this._resourcePicture.Entity;
            }
            set {
                // Reads through the getter to ensure _resourcePicture exists. It detaches the old
                // picture by clearing this side before previousValue.Ress = null, so the callback
                // sees no change and stops.
                ResourcePicture previousValue = this.ResourcePicture;
                if ((previousValue != value)) {
                    this.ValidateProperty("ResourcePicture", value);
                    if ((previousValue != null)) {
                        this._resourcePicture.Entity = null;
                        previousValue.Ress = null;
                    }
                    // After storing the new picture, value.Ress = this lets the picture's setter
                    // copy RessID into its ResourceId and detach it from any Ress it pointed to
                    // before.
                    this._resourcePicture.Entity = value;
                    if ((value != null)) {
                        value.Ress = this;
                    }
                    this.RaisePropertyChanged("ResourcePicture");
                }
            }
        }
        /// <summary>
        /// Key with DatabaseGenerated Identity, so the database supplies the value on insert; a new
        /// instance holds 0 until then. It has no EditableAttribute because the
        /// ConversationsResource setter writes it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }
        /// <summary>
        /// Required and at most 255 characters; ToString places it first in the display text.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        /// <summary>
        /// Short, so only -32768 to 32767 can be stored; no other rule applies.
        /// </summary>
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public short RessTypeID {
            get {
                return this._ressTypeID;
            }
            set {
                if ((this._ressTypeID != value)) {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        /// <summary>
        /// At most 50 characters and not Required, so null passes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        public string UserLogin {
            get {
                return this._userLogin;
            }
            set {
                if ((this._userLogin != value)) {
                    this.RaiseDataMemberChanging("UserLogin");
                    this.ValidateProperty("UserLogin", value);
                    this._userLogin = value;
                    this.RaiseDataMemberChanged("UserLogin");
                }
            }
        }
        
        /// <summary>
        /// Matches a ConversationsResource whose ResourceId equals this RessID, the same pairing
        /// that the association attribute declares.
        /// </summary>
        private bool FilterConversationsResource(ConversationsResource entity) {
            return (entity.ResourceId == this.RessID);
        }
        
        /// <summary>
        /// Matches a ResourcePicture whose ResourceId equals this RessID, so a picture is found
        /// only once its key has been set to this Ress.
        /// </summary>
        private bool FilterResourcePicture(ResourcePicture entity) {
            return (entity.ResourceId == this.RessID);
        }
        
        /// <summary>
        /// Identity is RessID, which changes when a ConversationsResource is linked or unlinked
        /// and, for new rows, when the database assigns it.
        /// </summary>
        public override object GetIdentity() {
            return this._ressID;
        }
        
        public override string ToString() {
            return this.RessNavn + " (@" + this.ResInitials + ")";
        }
    }
    
    /// <summary>
    /// Entity keyed by CustId with every member tracked for concurrency and round-tripped; ToString
    /// exposes CustName for display.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class SearchFilterCust : Entity {
        
        private int _custId;
        
        private string _custName;
        
        private short _custTypeId;
        
        private bool _isActive;

        public SearchFilterCust() {
        }
        /// <summary>
        /// Key using the non-editable pattern: settable on a new instance, and its setter raises
        /// only a property-change notification.
        /// </summary>
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        /// <summary>
        /// Required and at most 250 characters, the same limit as OpenPurchaseOrder.CustName.
        /// </summary>
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        /// <summary>
        /// Short, so values outside -32768 to 32767 cannot be stored; no other rule applies.
        /// </summary>
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public short CustTypeId {
            get {
                return this._custTypeId;
            }
            set {
                if ((this._custTypeId != value)) {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        [DataMember()]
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
        /// Identity is the boxed CustId, so instances with the same CustId are treated as one
        /// record.
        /// </summary>
        public override object GetIdentity() {
            return this._custId;
        }
        
        /// <summary>
        /// Returns CustName as the display text, for example in a filter list.
        /// </summary>
        public override string ToString() {
            return this.CustName;
        }
    }
}
