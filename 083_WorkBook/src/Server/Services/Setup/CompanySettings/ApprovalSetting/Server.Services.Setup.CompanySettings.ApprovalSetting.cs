/*
 * Defines client-side RIA Services entities. CompApprAdditional holds an amount limit, a type and
 * a company id, and can point at a resource through ResId. Ress is the record linked one-to-one to
 * it, and UserListFullAccess is a flat id-and-name entry. Each scalar setter skips unchanged
 * values, validates against the data-annotation attributes, then stores the value and raises
 * change notifications, so the base Entity can track edits and send marked originals back for
 * concurrency checks. CompApprAdditional and Ress keep their one-to-one link in step by calling
 * each other's setters. The Resource link also adds this entity to, and removes it from,
 * Resource.CompApprAdditionals. Both links resolve lazily through EntityRef filters that compare
 * against ResId.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.ApprovalSetting {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// The 'CompApprAdditional' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.ApprovalSetting")]
    public sealed class CompApprAdditional : Entity {
        /// <summary>
        /// Only the property setters below raise change notifications, so code inside the class
        /// that writes a backing field directly bypasses validation and change tracking.
        /// </summary>
        private decimal? _amtLimit;
        private int _apprType;
        private int _compId;
        private int? _resId;
        /// <summary>
        /// Not created in the constructor: the Ress getter builds it on first read with FilterRess,
        /// so the related Ress is found by matching ResId.
        /// </summary>
        private EntityRef<Ress> _ress;
        private int _rowId;
        public CompApprAdditional() {
        }
        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal sends the value loaded from the server back with
        /// an update so it can be compared; null is an allowed value here.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? AmtLimit {
            get {
                return this._amtLimit;
            }
            set {
                // Assigning an equal value returns without validation or events, so repeated
                // assignment does not mark the entity changed; the lifted != treats two nulls as
                // equal.
                if ((this._amtLimit != value)) {
                    this.RaiseDataMemberChanging("AmtLimit");
                    // Validation runs after RaiseDataMemberChanging but before the field is
                    // written, so a value the attribute checks reject never reaches the field.
                    this.ValidateProperty("AmtLimit", value);
                    this._amtLimit = value;
                    this.RaiseDataMemberChanged("AmtLimit");
                }
            }
        }
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int ApprType {
            get {
                return this._apprType;
            }
            set {
                if ((this._apprType != value)) {
                    this.RaiseDataMemberChanging("ApprType");
                    this.ValidateProperty("ApprType", value);
                    this._apprType = value;
                    this.RaiseDataMemberChanged("ApprType");
                }
            }
        }
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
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
        /// ResId is the join column for both the Ress and the Resource associations, so changing it
        /// changes what FilterRess and FilterResource match; the Resource setter sets it to null
        /// when that link is cleared.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? ResId {
            get {
                return this._resId;
            }
            set {
                if ((this._resId != value)) {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        /// <summary>
        /// This side is not marked as the foreign key, so assigning Ress never writes ResId;
        /// instead the Ress setter copies ResId into its own RessID.
        /// </summary>
        [Association("CompApprAdditional_Ress", "ResId", "RessID")]
        public Ress Ress {
            get {
                if ((this._ress == null)) {
                    this._ress = new EntityRef<Ress>(this, "Ress", this.FilterRess);
                }
                return this._ress.Entity;
            }
            set {
                // Reading through the getter creates _ress if needed and yields the currently
                // linked Ress to compare with.
                Ress previousValue = this.Ress;
                if ((previousValue != value)) {
                    this.ValidateProperty("Ress", value);
                    // The old partner is detached in order: first this side's reference is
                    // cleared, then the partner's back-reference, whose setter calls back into
                    // this one; the inequality check at the top ends that exchange once both sides
                    // agree.
                    if ((previousValue != null)) {
                        this._ress.Entity = null;
                        previousValue.CompApprAdditional = null;
                    }
                    // Linking a new Ress also sets its back-reference, and Ress.CompApprAdditional
                    // then sets that Ress's RessID from this ResId.
                    this._ress.Entity = value;
                    if ((value != null)) {
                        value.CompApprAdditional = this;
                    }
                    this.RaisePropertyChanged("Ress");
                }
            }
        }
        /// <summary>
        /// RowId is the entity key and identity; it is database-generated and, under
        /// Editable(false, AllowInitialValue=true), can be given an initial value but not edited
        /// afterwards.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                // Unlike the other scalars, the key setter raises only RaisePropertyChanged,
                // without the data-member changing/changed pair.
                if ((this._rowId != value)) {
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                }
            }
        }
        /// <summary>
        /// Nullable.Compare returns 0 when both values are null or both hold the same number. For
        /// example, ResId 5 matches only RessID 5, and a null ResId matches a Ress whose RessID is
        /// also null.
        /// </summary>
        private bool FilterRess(Ress entity) {
            return (Nullable.Compare(entity.RessID, this.ResId) == 0);
        }
        /// <summary>
        /// Returns the RowId key boxed; before the database assigns a key it is 0.
        /// </summary>
        public override object GetIdentity() {
            return this._rowId;
        }

        /// <summary>
        /// Built lazily by the Resource getter with FilterResource, in the same way as _ress.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Resource> _resource;

        /// <summary>
        /// Gets or sets the associated <see cref="Resource"/> entity (this side of 'Resource_CompApprAdditional': ResId to its RessID),
        /// as Resource.CompApprAdditionals attaches and detaches it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("Resource_CompApprAdditional", "ResId", "RessID", IsForeignKey=true)]
        public Resource Resource {
            get {
                if ((this._resource == null)) {
                    this._resource = new global::System.ServiceModel.DomainServices.Client.EntityRef<Resource>(this, "Resource", this.FilterResource);
                }
                return this._resource.Entity;
            }
            set {
                // The getter creates _resource if needed and returns the current Resource to
                // compare with.
                Resource previous = this.Resource;
                if ((previous != value)) {
                    this.ValidateProperty("Resource", value);
                    // Removing this entity from the previous owner's CompApprAdditionals keeps
                    // that collection consistent with the cleared link.
                    if ((previous != null)) {
                        this._resource.Entity = null;
                        previous.CompApprAdditionals.Remove(this);
                    }
                    // This side is the foreign key: ResId is copied from the new Resource's
                    // RessID, or set to null, before the reference is stored, so FilterResource
                    // and FilterRess both compare against the new value.
                    if ((value != null)) {
                        this.ResId = value.RessID;
                    }
                    else {
                        this.ResId = default(int?);
                    }
                    this._resource.Entity = value;
                    if ((value != null)) {
                        // Completes the two-way link by adding this entity to the new Resource's
                        // CompApprAdditionals.
                        value.CompApprAdditionals.Add(this);
                    }
                    this.RaisePropertyChanged("Resource");
                }
            }
        }

        /// <summary>
        /// Uses lifted == rather than Nullable.Compare; the match follows whatever ResId the
        /// Resource setter last wrote.
        /// </summary>
        private bool FilterResource(Resource entity) {
            return (entity.RessID == this.ResId);
        }
    }
    
    /// <summary>
    /// The 'Ress' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.ApprovalSetting")]
    public sealed class Ress : Entity {
        /// <summary>
        /// Backing reference for the one-to-one link back to CompApprAdditional, created on first
        /// read with FilterCompApprAdditional.
        /// </summary>
        private EntityRef<CompApprAdditional> _compApprAdditional;
        private bool _ressAktiv;
        private int? _ressID;
        private string _ressNavn;
        private int? _userAcountType;
        public Ress() {
        }
        /// <summary>
        /// This is the foreign-key side of CompApprAdditional_Ress, so assigning a
        /// CompApprAdditional rewrites RessID even though RessID is also this entity's key.
        /// </summary>
        [Association("CompApprAdditional_Ress", "RessID", "ResId", IsForeignKey=true)]
        public CompApprAdditional CompApprAdditional {
            get {
                if ((this._compApprAdditional == null)) {
                    this._compApprAdditional = new EntityRef<CompApprAdditional>(this, "CompApprAdditional", this.FilterCompApprAdditional);
                }
                return this._compApprAdditional.Entity;
            }
            set {
                CompApprAdditional previousValue = this.CompApprAdditional;
                if ((previousValue != value)) {
                    this.ValidateProperty("CompApprAdditional", value);
                    if ((previousValue != null)) {
                        this._compApprAdditional.Entity = null;
                        previousValue.Ress = null;
                    }
                    // RessID follows the partner's ResId, so a partner with ResId 12 sets RessID
                    // to 12. Clearing the link sets RessID to null, and GetIdentity then returns
                    // null.
                    if ((value != null)) {
                        this.RessID = value.ResId;
                    }
                    else {
                        this.RessID = default(Nullable<int>);
                    }
                    // The reference is stored only after RessID is updated, and then the partner's
                    // Ress setter is called to point back here.
                    this._compApprAdditional.Entity = value;
                    if ((value != null)) {
                        value.Ress = this;
                    }
                    this.RaisePropertyChanged("CompApprAdditional");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        public bool RessAktiv {
            get {
                return this._ressAktiv;
            }
            set {
                if ((this._ressAktiv != value)) {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        /// <summary>
        /// RessID is the key and identity, yet it is nullable and has no Editable restriction, so
        /// the CompApprAdditional setter above can overwrite it.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginal()]
        public int? RessID {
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
        /// ValidateProperty in the setter enforces Required and StringLength(255), so a null, empty
        /// or over-255-character name is rejected when assigned.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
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
        [DataMember()]
        [RoundtripOriginal()]
        public int? UserAcountType {
            get {
                return this._userAcountType;
            }
            set {
                if ((this._userAcountType != value)) {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        private bool FilterCompApprAdditional(CompApprAdditional entity) {
            return (Nullable.Compare(entity.ResId, this.RessID) == 0);
        }
        public override object GetIdentity() {
            return this._ressID;
        }
    }
    
    /// <summary>
    /// The 'UserListFullAccess' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.ApprovalSetting")]
    public sealed class UserListFullAccess : Entity {
        private int _recordId;
        private int _resourceId;
        private string _resourceName;
        public UserListFullAccess() {
        }
        /// <summary>
        /// RecordId is the key; it may be given an initial value only, and its setter raises only
        /// PropertyChanged.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                if ((this._recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        /// <summary>
        /// ConcurrencyCheck and RoundtripOriginal on ResourceId and ResourceName send their loaded
        /// values back with any update for comparison.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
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
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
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
        public override object GetIdentity() {
            return this._recordId;
        }
        /// <summary>
        /// Joins id and name for display: ResourceId 7 and ResourceName "X" give "7 - X". A null
        /// name gives "7 - ", because string concatenation treats null as empty.
        /// </summary>
        public override string ToString () {
            return (this.ResourceId + (" - " 
                        + this.ResourceName));
        }
    }
}
