/*
 * Defines three client-side entity types for approver data (approvers, rows of a job requisition
 * approver list, and job requisition roles), each derived from the domain services Entity base
 * class. Every data property setter follows one path: compare the new value with the backing
 * field, raise a changing notice, validate, write the field, then raise a changed notice.
 * Assigning an unchanged value therefore does nothing at all. Each type's identity is its integer
 * RecordID. JobReqRole also exposes a lazily built collection of wbEnum entities, matched on
 * RoleId and linked back to the role through attach and detach callbacks.
 */
namespace WorkBook.Server.Services.PurchaseOrderApporval {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'Approver' class.
    /// </summary>
    /// <remarks>
    /// Generated based on the [Key], [Timestamp], and [Editable(false)] attributes found on members of the server-side Approver type.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PurchaseOrderApporval")]
    public sealed class Approver : Entity {
        
        /// <summary>
        /// Backing fields are written only by the setters below. Assigning one directly would
        /// bypass validation and every change notice the setters raise.
        /// </summary>
        private string _enumName;
        
        private bool _isActive;
        
        private string _isoCode;
        
        /// <summary>
        /// Priority is nullable, so null stays distinct from zero. The setter's lifted comparison
        /// treats null to null as unchanged but null to 0 as a change.
        /// </summary>
        private Nullable<int> _priority;
        
        /// <summary>
        /// Non-nullable key field, so a new Approver reports RecordID 0 until a value is assigned.
        /// </summary>
        private int _recordID;
        
        private Nullable<int> _ressId;
        
        private string _ressNavn;
        
        private Nullable<int> _roleId;
        
        /// <summary>
        /// Nullable decimal, so a new Approver starts with null here rather than zero.
        /// </summary>
        private Nullable<decimal> _triggerAmount;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Approver"/> class.
        /// </summary>
        public Approver() {
        }
        
        /// <summary>
        /// Gets or sets the 'EnumName' value.
        /// </summary>
        [DataMember()]
        public string EnumName {
            get {
                return this._enumName;
            }
            set {
                // This guard stops validation and both notifications when the value is unchanged.
                // For strings, != compares text, so assigning a different string instance with the
                // same characters is also skipped.
                if ((this._enumName != value)) {
                    // The changing notice is raised while the field still holds its old value. The
                    // changed notice follows only after the write.
                    this.RaiseDataMemberChanging("EnumName");
                    // EnumName declares no validation attributes, so no attribute rule of its own
                    // is checked here.
                    this.ValidateProperty("EnumName", value);
                    this._enumName = value;
                    this.RaiseDataMemberChanged("EnumName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                // The field defaults to false, so assigning false to a new Approver is a no-op and
                // raises nothing.
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsoCode' value.
        /// </summary>
        [DataMember()]
        public string IsoCode {
            get {
                return this._isoCode;
            }
            set {
                if ((this._isoCode != value)) {
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Priority' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> Priority {
            get {
                return this._priority;
            }
            set {
                // Example: null then 2 raises both notices and stores 2. Assigning 2 again does
                // nothing. Assigning null afterwards counts as a change and stores null.
                if ((this._priority != value)) {
                    this.RaiseDataMemberChanging("Priority");
                    this.ValidateProperty("Priority", value);
                    this._priority = value;
                    this.RaiseDataMemberChanged("Priority");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int RecordID {
            get {
                return this._recordID;
            }
            set {
                // Unlike the other setters, the key setter never raises the data member changing
                // and changed pair. It raises only RaisePropertyChanged after the write, so
                // bindings are told of the new value through that single notice.
                if ((this._recordID != value)) {
                    // Validation sees the Editable(false, AllowInitialValue=true) attribute on
                    // this key. That attribute allows an initial value but marks the key as not
                    // editable afterwards.
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaisePropertyChanged("RecordID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessId' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> RessId {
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
        
        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [DataMember()]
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
        /// Gets or sets the 'RoleId' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> RoleId {
            get {
                return this._roleId;
            }
            set {
                if ((this._roleId != value)) {
                    this.RaiseDataMemberChanging("RoleId");
                    this.ValidateProperty("RoleId", value);
                    this._roleId = value;
                    this.RaiseDataMemberChanged("RoleId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TriggerAmount' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> TriggerAmount {
            get {
                return this._triggerAmount;
            }
            set {
                // Decimal equality compares numeric value, not scale. For example, 10.0m over a
                // stored 10m counts as equal, so the assignment is skipped and the stored 10m
                // keeps its scale.
                if ((this._triggerAmount != value)) {
                    this.RaiseDataMemberChanging("TriggerAmount");
                    this.ValidateProperty("TriggerAmount", value);
                    this._triggerAmount = value;
                    this.RaiseDataMemberChanged("TriggerAmount");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Returns the key boxed as an object. Two Approvers still at the default RecordID of 0
            // yield equal identity values.
            return this._recordID;
        }
    }
    
    /// <summary>
    /// The 'GetJobRequisitionApproverListResultEx' class.
    /// </summary>
    /// <remarks>
    /// Generated based on the [Key], [Timestamp], and [Editable(false)] attributes found on members of the server-side GetJobRequisitionApproverListResultEx type.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PurchaseOrderApporval")]
    public sealed class GetJobRequisitionApproverListResultEx : Entity {
        
        /// <summary>
        /// Every property of this row type carries RoundtripOriginal and ConcurrencyCheck, so
        /// original values travel with updates and take part in optimistic concurrency comparison.
        /// </summary>
        private Nullable<System.DateTime> _approveDate;
        
        private string _icon;
        
        private Nullable<bool> _isDeleted;
        
        private Nullable<bool> _isRequered;
        
        /// <summary>
        /// RecordID is the key and is the only value GetIdentity uses. RowId is a separate ordinary
        /// integer with no part in identity.
        /// </summary>
        private int _recordID;
        
        private string _rejectComment;
        
        private Nullable<System.DateTime> _rejectDate;
        
        private string _rejectResourceName;
        
        private Nullable<int> _resourceID;
        
        private string _resourceName;
        
        private string _roleDescr;
        
        private Nullable<int> _roleID;
        
        /// <summary>
        /// RowId is non-nullable and, unlike RecordID, goes through the full changing and changed
        /// notice path.
        /// </summary>
        private int _rowId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetJobRequisitionApproverListResultEx"/> class.
        /// </summary>
        public GetJobRequisitionApproverListResultEx() {
        }
        
        /// <summary>
        /// Gets or sets the 'ApproveDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> ApproveDate {
            get {
                return this._approveDate;
            }
            set {
                // Nullable DateTime values are equal only when both are null or both hold the same
                // ticks. Kind is ignored, so a value differing only in Kind is skipped as
                // unchanged.
                if ((this._approveDate != value)) {
                    this.RaiseDataMemberChanging("ApproveDate");
                    this.ValidateProperty("ApproveDate", value);
                    this._approveDate = value;
                    this.RaiseDataMemberChanged("ApproveDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Icon' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Icon {
            get {
                return this._icon;
            }
            set {
                // Icon is Required, and validation runs before the write. A null, empty or
                // whitespace-only value fails the rule under the attribute's default settings.
                if ((this._icon != value)) {
                    this.RaiseDataMemberChanging("Icon");
                    this.ValidateProperty("Icon", value);
                    this._icon = value;
                    this.RaiseDataMemberChanged("Icon");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsDeleted' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<bool> IsDeleted {
            get {
                return this._isDeleted;
            }
            set {
                // Three distinct states apply here: null, true and false. Moving from null to
                // false counts as a change and raises both notices.
                if ((this._isDeleted != value)) {
                    this.RaiseDataMemberChanging("IsDeleted");
                    this.ValidateProperty("IsDeleted", value);
                    this._isDeleted = value;
                    this.RaiseDataMemberChanged("IsDeleted");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsRequered' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<bool> IsRequered {
            get {
                return this._isRequered;
            }
            set {
                if ((this._isRequered != value)) {
                    this.RaiseDataMemberChanging("IsRequered");
                    this.ValidateProperty("IsRequered", value);
                    this._isRequered = value;
                    this.RaiseDataMemberChanged("IsRequered");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecordID {
            get {
                return this._recordID;
            }
            set {
                // As with Approver, this key setter skips the data member notice pair and raises
                // only RaisePropertyChanged. It still validates first against the Editable and
                // ConcurrencyCheck attributes.
                if ((this._recordID != value)) {
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaisePropertyChanged("RecordID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RejectComment' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RejectComment {
            get {
                return this._rejectComment;
            }
            set {
                // RejectComment is Required like the other string columns of this row. Any value
                // assigned here must pass that rule during validation, before the field is
                // written.
                if ((this._rejectComment != value)) {
                    this.RaiseDataMemberChanging("RejectComment");
                    this.ValidateProperty("RejectComment", value);
                    this._rejectComment = value;
                    this.RaiseDataMemberChanged("RejectComment");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RejectDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> RejectDate {
            get {
                return this._rejectDate;
            }
            set {
                if ((this._rejectDate != value)) {
                    this.RaiseDataMemberChanging("RejectDate");
                    this.ValidateProperty("RejectDate", value);
                    this._rejectDate = value;
                    this.RaiseDataMemberChanged("RejectDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RejectResourceName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RejectResourceName {
            get {
                return this._rejectResourceName;
            }
            set {
                if ((this._rejectResourceName != value)) {
                    this.RaiseDataMemberChanging("RejectResourceName");
                    this.ValidateProperty("RejectResourceName", value);
                    this._rejectResourceName = value;
                    this.RaiseDataMemberChanged("RejectResourceName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResourceID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ResourceID {
            get {
                return this._resourceID;
            }
            set {
                if ((this._resourceID != value)) {
                    this.RaiseDataMemberChanging("ResourceID");
                    this.ValidateProperty("ResourceID", value);
                    this._resourceID = value;
                    this.RaiseDataMemberChanged("ResourceID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResourceName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Gets or sets the 'RoleDescr' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RoleDescr {
            get {
                return this._roleDescr;
            }
            set {
                if ((this._roleDescr != value)) {
                    this.RaiseDataMemberChanging("RoleDescr");
                    this.ValidateProperty("RoleDescr", value);
                    this._roleDescr = value;
                    this.RaiseDataMemberChanged("RoleDescr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RoleID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> RoleID {
            get {
                return this._roleID;
            }
            set {
                if ((this._roleID != value)) {
                    this.RaiseDataMemberChanging("RoleID");
                    this.ValidateProperty("RoleID", value);
                    this._roleID = value;
                    this.RaiseDataMemberChanged("RoleID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RowId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                if ((this._rowId != value)) {
                    this.RaiseDataMemberChanging("RowId");
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaiseDataMemberChanged("RowId");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The identity is RecordID alone. RowId and the other concurrency-checked values do
            // not affect which instance this row is taken to be.
            return this._recordID;
        }
    }
    
    /// <summary>
    /// The 'JobReqRole' class.
    /// </summary>
    /// <remarks>
    /// Generated based on the [Key], [Timestamp], and [Editable(false)] attributes found on members of the server-side JobReqRole type.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PurchaseOrderApporval")]
    public sealed class JobReqRole : Entity {
        
        /// <summary>
        /// CompId and RoleId are non-nullable here, whereas Approver declares RoleId as nullable. A
        /// new JobReqRole therefore starts with 0 in both.
        /// </summary>
        private int _compId;
        
        private bool _isActive;
        
        private Nullable<int> _priority;
        
        private int _recordID;
        
        private Nullable<int> _resourceId;
        
        /// <summary>
        /// FilterwbEnums compares against this field, so the current RoleId decides which wbEnum
        /// entities count as members of wbEnums.
        /// </summary>
        private int _roleId;
        
        private Nullable<decimal> _triggerAmount;
        
        /// <summary>
        /// Stays null until wbEnums is first read. The getter then creates the collection once and
        /// reuses it afterwards.
        /// </summary>
        private EntityCollection<wbEnum> _wbEnums;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobReqRole"/> class.
        /// </summary>
        public JobReqRole() {
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Gets or sets the 'Priority' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> Priority {
            get {
                return this._priority;
            }
            set {
                if ((this._priority != value)) {
                    this.RaiseDataMemberChanging("Priority");
                    this.ValidateProperty("Priority", value);
                    this._priority = value;
                    this.RaiseDataMemberChanged("Priority");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RecordID {
            // RecordID is marked DatabaseGenerated Identity, so the store supplies the value.
            // AllowInitialValue lets it be set once, for example when the entity is materialized
            // with its key.
            get {
                return this._recordID;
            }
            set {
                if ((this._recordID != value)) {
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaisePropertyChanged("RecordID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResourceId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ResourceId {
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
        /// Gets or sets the 'RoleId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RoleId {
            get {
                return this._roleId;
            }
            set {
                // FilterwbEnums reads RoleId each time it runs. After RoleId moves from 3 to 4,
                // the filter accepts wbEnums with EnumVal 4 instead of 3.
                if ((this._roleId != value)) {
                    this.RaiseDataMemberChanging("RoleId");
                    this.ValidateProperty("RoleId", value);
                    this._roleId = value;
                    this.RaiseDataMemberChanged("RoleId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TriggerAmount' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> TriggerAmount {
            get {
                return this._triggerAmount;
            }
            set {
                if ((this._triggerAmount != value)) {
                    this.RaiseDataMemberChanging("TriggerAmount");
                    this.ValidateProperty("TriggerAmount", value);
                    this._triggerAmount = value;
                    this.RaiseDataMemberChanged("TriggerAmount");
                }
            }
        }
        
        /// <summary>
        /// Gets the associated 'wbEnums' entities by 'RoleId'.
        /// </summary>
        [Association("JobReqRole_wbEnum", "RoleId", "EnumVal")]
        public EntityCollection<wbEnum> wbEnums {
            get {
                // The collection is built with this entity as owner, the property name, and three
                // callbacks. The filter picks the members, while the attach and detach callbacks
                // keep each wbEnum's back reference in step.
                if ((this._wbEnums == null)) {
                    this._wbEnums = new EntityCollection<wbEnum>(this, "wbEnums", this.FilterwbEnums, this.AttachwbEnums, this.DetachwbEnums);
                }
                return this._wbEnums;
            }
        }
        
        /// <summary>
        /// Called when a wbEnum joins the collection. It points the wbEnum's JobReqRole at this
        /// role, so both sides of the association refer to each other.
        /// </summary>
        private void AttachwbEnums(wbEnum entity) {
            entity.JobReqRole = this;
        }
        
        /// <summary>
        /// Called when a wbEnum leaves the collection. It clears that wbEnum's JobReqRole so the
        /// entity no longer refers back to this role.
        /// </summary>
        private void DetachwbEnums(wbEnum entity) {
            entity.JobReqRole = null;
        }
        
        /// <summary>
        /// Mirrors the association from RoleId to EnumVal. Example: with RoleId 7, a wbEnum whose
        /// EnumVal is 7 passes and one whose EnumVal is 8 is excluded.
        /// </summary>
        private bool FilterwbEnums(wbEnum entity) {
            return (entity.EnumVal == this.RoleId);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed RecordID. RoleId and CompId play no part, so two roles sharing a
            // RoleId stay distinct as long as their RecordIDs differ.
            return this._recordID;
        }
    }
}
