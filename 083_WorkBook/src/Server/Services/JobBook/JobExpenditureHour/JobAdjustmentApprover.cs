/*
 * Holds one approver record for a job adjustment as a client-side, change-tracked entity. Each
 * data-member setter compares the incoming value with the stored one and acts only on a real
 * change: it raises the changing notification, validates, stores the value and raises the changed
 * notification. Every data member is sent back with its original value, and all but JobCustomer
 * are marked for concurrency checking, so the original snapshot travels with submitted edits.
 * RecordId is the key that GetIdentity returns. The JobAdjustment navigation property is resolved
 * lazily through an EntityRef that matches on JobAdjustmentId, and its setter keeps the related
 * adjustment's back-reference in step with this side.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour {
    /// <summary>
    /// The contract namespace is part of the serialized form, so both ends of the exchange must use
    /// the same string or the members will not map onto each other.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditureHour")]
    public sealed class JobAdjustmentApprover : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// These fields back the public properties. Writing a field directly bypasses the
        /// comparison, validation and change notifications the setters perform, so code outside the
        /// setters should go through the properties.
        /// </summary>
        private System.Nullable<int> _addedByResourceId;
        
        private System.Nullable<System.DateTime> _approveDate;
        
        private System.Nullable<int> _approveResourceId;
        
        private System.Nullable<decimal> _authorityAmount;
        
        private bool _isApproved;
        
        private bool _isDeleted;
        
        private bool _isNotified;
        
        /// <summary>
        /// Stays null until the JobAdjustment getter first runs, which creates it on demand
        /// together with its matching filter.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<JobAdjustment> _jobAdjustment;
        
        private int _jobAdjustmentId;
        
        private string _jobCustomer;
        
        private System.Nullable<int> _priority;
        
        /// <summary>
        /// Holds the key value; GetIdentity returns this field, so it decides which tracked
        /// instance this entity is treated as.
        /// </summary>
        private int _recordId;
        
        private string _rejectComment;
        
        private System.Nullable<System.DateTime> _rejectDate;
        
        private System.Nullable<int> _rejectResourceId;
        
        private int _resourceId;
        
        private int _roleId;
        
        private System.Nullable<int> _substituteOriginalResourceId;
        
        private System.Nullable<int> _substituteOriginalRoleId;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateResourceId;
        
        /// <summary>
        /// Nothing is initialised here, so a new instance starts with nullable members null, bools
        /// false, ints 0 and strings null.
        /// </summary>
        public JobAdjustmentApprover() {
        }

        /// <summary>
        /// RoundtripOriginal keeps the value as first loaded so it is sent back with changes, and
        /// ConcurrencyCheck marks it as a member whose original value takes part in the optimistic
        /// concurrency comparison.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AddedByResourceId {
            get {
                return this._addedByResourceId;
            }
            set {
                System.Nullable<int> oldValue = this._addedByResourceId;
                System.Nullable<int> temp = value;
                // Both tests are needed because GetValueOrDefault alone cannot tell null from 0:
                // with old null and new 0 both defaults are 0, but HasValue differs (false and
                // true), so the change is detected. Old 5 and new 5 match on both tests and the
                // setter does nothing.
                if (((oldValue.GetValueOrDefault() != temp.GetValueOrDefault()) 
                            || (oldValue.HasValue != temp.HasValue))) {
                    // The changing notification comes first so the entity can note its state
                    // before the field moves, validation then runs on the incoming value, and the
                    // changed notification follows only once the field holds the new value.
                    this.RaiseDataMemberChanging("AddedByResourceId");
                    this.ValidateProperty("AddedByResourceId", value);
                    this._addedByResourceId = value;
                    this.RaiseDataMemberChanged("AddedByResourceId");
                }
            }
        }
        
        /// <summary>
        /// Same round-trip and concurrency treatment as the other data members, with a date-aware
        /// comparison in the setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ApproveDate {
            get {
                return this._approveDate;
            }
            set {
                System.Nullable<System.DateTime> oldValue = this._approveDate;
                System.Nullable<System.DateTime> temp = value;
                // A change is detected when exactly one side is null, or when both have values
                // that differ. Old null and new null give equal HasValue and a false second
                // clause, so nothing is raised; old null and a new date differ on HasValue and the
                // value is stored.
                if (((oldValue.HasValue != temp.HasValue) 
                            || ((oldValue.HasValue && temp.HasValue) 
                                && (oldValue.GetValueOrDefault() != temp.GetValueOrDefault())))) {
                    this.RaiseDataMemberChanging("ApproveDate");
                    this.ValidateProperty("ApproveDate", value);
                    this._approveDate = value;
                    this.RaiseDataMemberChanged("ApproveDate");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ApproveResourceId {
            get {
                return this._approveResourceId;
            }
            set {
                System.Nullable<int> oldValue = this._approveResourceId;
                System.Nullable<int> temp = value;
                if (((oldValue.GetValueOrDefault() != temp.GetValueOrDefault()) 
                            || (oldValue.HasValue != temp.HasValue))) {
                    this.RaiseDataMemberChanging("ApproveResourceId");
                    this.ValidateProperty("ApproveResourceId", value);
                    this._approveResourceId = value;
                    this.RaiseDataMemberChanged("ApproveResourceId");
                }
            }
        }
        
        /// <summary>
        /// Decimal amount compared the same way as the nullable ints: null versus 0 counts as a
        /// change, while 0 versus 0.00 compares equal as decimals and does not.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AuthorityAmount {
            get {
                return this._authorityAmount;
            }
            set {
                System.Nullable<decimal> oldValue = this._authorityAmount;
                System.Nullable<decimal> temp = value;
                if (((oldValue.GetValueOrDefault() != temp.GetValueOrDefault()) 
                            || (oldValue.HasValue != temp.HasValue))) {
                    this.RaiseDataMemberChanging("AuthorityAmount");
                    this.ValidateProperty("AuthorityAmount", value);
                    this._authorityAmount = value;
                    this.RaiseDataMemberChanged("AuthorityAmount");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsApproved {
            get {
                return this._isApproved;
            }
            set {
                // Assigning the value already held returns at once, so re-setting false on a new
                // instance raises no notification and marks nothing as changed.
                if ((this._isApproved != value)) {
                    this.RaiseDataMemberChanging("IsApproved");
                    this.ValidateProperty("IsApproved", value);
                    this._isApproved = value;
                    this.RaiseDataMemberChanged("IsApproved");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted {
            get {
                return this._isDeleted;
            }
            set {
                if ((this._isDeleted != value)) {
                    this.RaiseDataMemberChanging("IsDeleted");
                    this.ValidateProperty("IsDeleted", value);
                    this._isDeleted = value;
                    this.RaiseDataMemberChanged("IsDeleted");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsNotified {
            get {
                return this._isNotified;
            }
            set {
                if ((this._isNotified != value)) {
                    this.RaiseDataMemberChanging("IsNotified");
                    this.ValidateProperty("IsNotified", value);
                    this._isNotified = value;
                    this.RaiseDataMemberChanged("IsNotified");
                }
            }
        }
        
        /// <summary>
        /// Declares a relationship named JobAdjustmentApprover_JobAdjustment in which this entity's
        /// JobAdjustmentId is matched against the JobAdjustmentId of the related adjustment.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("JobAdjustmentApprover_JobAdjustment", "JobAdjustmentId", "JobAdjustmentId")]
        public JobAdjustment JobAdjustment {
            get {
                // The EntityRef is created on first access and given FilterJobAdjustment, which it
                // uses to find the related adjustment among loaded entities.
                if ((this._jobAdjustment == null)) {
                    this._jobAdjustment = new System.ServiceModel.DomainServices.Client.EntityRef<JobAdjustment>(this, "JobAdjustment", this.FilterJobAdjustment);
                }
                return this._jobAdjustment.Entity;
            }
            set {
                // Reading through the getter rather than the field guarantees the EntityRef exists
                // before the code below touches its Entity property.
                JobAdjustment previousValue = this.JobAdjustment;
                // The inequality check makes assigning the entity already linked a no-op, so no
                // validation or notification happens in that case.
                if ((previousValue != value)) {
                    this.ValidateProperty("JobAdjustment", value);
                    // The old link is cleared on both sides: this side's reference first, then the
                    // previous adjustment's pointer back to this approver, so neither keeps a
                    // stale one-to-one link.
                    if ((previousValue != null)) {
                        this._jobAdjustment.Entity = null;
                        previousValue.JobAdjustmentApprover = null;
                    }
                    // The new adjustment is stored and, when it is not null, told that this
                    // approver is its counterpart. Assigning null therefore just leaves both
                    // former partners unlinked.
                    this._jobAdjustment.Entity = value;
                    if ((value != null)) {
                        value.JobAdjustmentApprover = this;
                    }
                    // The association is not a data member, so only a plain property-change
                    // notification is raised. The setter does not itself change JobAdjustmentId.
                    this.RaisePropertyChanged("JobAdjustment");
                }
            }
        }
        
        /// <summary>
        /// The foreign key that FilterJobAdjustment compares with each candidate adjustment's
        /// JobAdjustmentId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobAdjustmentId {
            get {
                return this._jobAdjustmentId;
            }
            set {
                if ((this._jobAdjustmentId != value)) {
                    this.RaiseDataMemberChanging("JobAdjustmentId");
                    this.ValidateProperty("JobAdjustmentId", value);
                    this._jobAdjustmentId = value;
                    this.RaiseDataMemberChanged("JobAdjustmentId");
                }
            }
        }
        
        /// <summary>
        /// Unlike every other data member it carries RoundtripOriginal without ConcurrencyCheck, so
        /// its original value is sent back but it is not marked as a concurrency member.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JobCustomer {
            get {
                return this._jobCustomer;
            }
            set {
                // The string inequality operator compares contents, so assigning an equal string
                // is ignored, while null and an empty string count as different values.
                if ((this._jobCustomer != value)) {
                    this.RaiseDataMemberChanging("JobCustomer");
                    this.ValidateProperty("JobCustomer", value);
                    this._jobCustomer = value;
                    this.RaiseDataMemberChanged("JobCustomer");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Priority {
            get {
                return this._priority;
            }
            set {
                System.Nullable<int> oldValue = this._priority;
                System.Nullable<int> temp = value;
                if (((oldValue.GetValueOrDefault() != temp.GetValueOrDefault()) 
                            || (oldValue.HasValue != temp.HasValue))) {
                    this.RaiseDataMemberChanging("Priority");
                    this.ValidateProperty("Priority", value);
                    this._priority = value;
                    this.RaiseDataMemberChanged("Priority");
                }
            }
        }
        
        /// <summary>
        /// Marked as the entity key and as a database-generated identity, and declared non-editable
        /// apart from an initial value, so client code is expected to leave it alone after the
        /// entity exists.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                // Unlike the other members, a change here raises only a plain property-change
                // notification, not the changing and changed pair, before the key is updated.
                if ((this._recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RejectComment {
            get {
                return this._rejectComment;
            }
            set {
                // Same content-based comparison as JobCustomer; a comment of null differs from an
                // empty one.
                if ((this._rejectComment != value)) {
                    this.RaiseDataMemberChanging("RejectComment");
                    this.ValidateProperty("RejectComment", value);
                    this._rejectComment = value;
                    this.RaiseDataMemberChanged("RejectComment");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RejectDate {
            get {
                return this._rejectDate;
            }
            set {
                System.Nullable<System.DateTime> oldValue = this._rejectDate;
                System.Nullable<System.DateTime> temp = value;
                // Same comparison as ApproveDate: a change is raised only when nullness differs or
                // two present dates differ.
                if (((oldValue.HasValue != temp.HasValue) 
                            || ((oldValue.HasValue && temp.HasValue) 
                                && (oldValue.GetValueOrDefault() != temp.GetValueOrDefault())))) {
                    this.RaiseDataMemberChanging("RejectDate");
                    this.ValidateProperty("RejectDate", value);
                    this._rejectDate = value;
                    this.RaiseDataMemberChanged("RejectDate");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RejectResourceId {
            get {
                return this._rejectResourceId;
            }
            set {
                System.Nullable<int> oldValue = this._rejectResourceId;
                System.Nullable<int> temp = value;
                // Nullable int comparison as in AddedByResourceId, so clearing a value of 0 to
                // null still counts as a change.
                if (((oldValue.GetValueOrDefault() != temp.GetValueOrDefault()) 
                            || (oldValue.HasValue != temp.HasValue))) {
                    this.RaiseDataMemberChanging("RejectResourceId");
                    this.ValidateProperty("RejectResourceId", value);
                    this._rejectResourceId = value;
                    this.RaiseDataMemberChanged("RejectResourceId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                // A plain int compare; since a new instance starts at 0, assigning 0 to it raises
                // nothing.
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RoleId {
            get {
                return this._roleId;
            }
            set {
                // Same plain compare as ResourceId, with validation running only on a real change.
                if ((this._roleId != value)) {
                    this.RaiseDataMemberChanging("RoleId");
                    this.ValidateProperty("RoleId", value);
                    this._roleId = value;
                    this.RaiseDataMemberChanged("RoleId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SubstituteOriginalResourceId {
            get {
                return this._substituteOriginalResourceId;
            }
            set {
                System.Nullable<int> oldValue = this._substituteOriginalResourceId;
                System.Nullable<int> temp = value;
                // Same two-part nullable comparison as the other nullable ints, so null and 0 are
                // kept distinct.
                if (((oldValue.GetValueOrDefault() != temp.GetValueOrDefault()) 
                            || (oldValue.HasValue != temp.HasValue))) {
                    this.RaiseDataMemberChanging("SubstituteOriginalResourceId");
                    this.ValidateProperty("SubstituteOriginalResourceId", value);
                    this._substituteOriginalResourceId = value;
                    this.RaiseDataMemberChanged("SubstituteOriginalResourceId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SubstituteOriginalRoleId {
            get {
                return this._substituteOriginalRoleId;
            }
            set {
                System.Nullable<int> oldValue = this._substituteOriginalRoleId;
                System.Nullable<int> temp = value;
                // Nullable comparison identical to SubstituteOriginalResourceId; the two are
                // independent members, and neither setter touches the other.
                if (((oldValue.GetValueOrDefault() != temp.GetValueOrDefault()) 
                            || (oldValue.HasValue != temp.HasValue))) {
                    this.RaiseDataMemberChanging("SubstituteOriginalRoleId");
                    this.ValidateProperty("SubstituteOriginalRoleId", value);
                    this._substituteOriginalRoleId = value;
                    this.RaiseDataMemberChanged("SubstituteOriginalRoleId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                System.Nullable<System.DateTime> oldValue = this._updateDate;
                System.Nullable<System.DateTime> temp = value;
                // Date comparison as in ApproveDate and RejectDate; two equal non-null dates
                // compare equal and raise nothing.
                if (((oldValue.HasValue != temp.HasValue) 
                            || ((oldValue.HasValue && temp.HasValue) 
                                && (oldValue.GetValueOrDefault() != temp.GetValueOrDefault())))) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UpdateResourceId {
            get {
                return this._updateResourceId;
            }
            set {
                System.Nullable<int> oldValue = this._updateResourceId;
                System.Nullable<int> temp = value;
                // Same nullable int test as the other resource ids before the changing, validate,
                // store and changed sequence runs.
                if (((oldValue.GetValueOrDefault() != temp.GetValueOrDefault()) 
                            || (oldValue.HasValue != temp.HasValue))) {
                    this.RaiseDataMemberChanging("UpdateResourceId");
                    this.ValidateProperty("UpdateResourceId", value);
                    this._updateResourceId = value;
                    this.RaiseDataMemberChanged("UpdateResourceId");
                }
            }
        }
        
        /// <summary>
        /// Predicate passed to the EntityRef: an adjustment matches when its JobAdjustmentId equals
        /// this entity's, so with JobAdjustmentId 42 only an adjustment whose id is 42 qualifies.
        /// It reads the property at call time, so it uses whatever value the key holds when the
        /// lookup runs.
        /// </summary>
        private bool FilterJobAdjustment(JobAdjustment entity) {
            return (entity.JobAdjustmentId == this.JobAdjustmentId);
        }

        /// <summary>
        /// The identity is the boxed RecordId field, so two instances holding the same RecordId
        /// report equal identities, and a new instance whose key has not been set reports the int
        /// default of 0.
        /// </summary>
        public override object GetIdentity()
        {
            return _recordId;
        }
    }
}
