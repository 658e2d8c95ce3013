/*
 * Defines two client-side domain entities: a material expense record, JobMatExp, and an approval
 * record, JobMatExpApprover, each built on the domain-services Entity base class so that changes
 * are tracked, validated and raised as notifications. Plain data properties follow one setter
 * pattern: raise a changing event, validate, store, raise a changed event. Navigation properties
 * wrap an EntityRef that is created on first read and uses a private filter method to pick the
 * matching related entity by key. Most data members carry ConcurrencyCheck and RoundtripOriginal,
 * so their original values travel back with updates. JobMatExp and JobMatExpApprover point at each
 * other, and their setters keep both sides linked.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Materials {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'JobMatExp' domain entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Ma" +
        "terials")]
    public sealed class JobMatExp : Entity {
        /// <summary>
        /// Backing store for ApprovalStatus; defaults to 0 until it is set or deserialized.
        /// </summary>
        private int _approvalStatus;
        
        /// <summary>
        /// Key value; GetIdentity returns this field, so it identifies the entity to the client
        /// framework.
        /// </summary>
        private int _id;
        
        /// <summary>
        /// Stays null until the Job getter first runs, which then creates the EntityRef with
        /// FilterJob.
        /// </summary>
        private EntityRef<Job> _job;
        
        private int? _jobID;
        
        /// <summary>
        /// Created on first read of JobMatExpApprover and then reused; the filter matches approvers
        /// by this entity's ID.
        /// </summary>
        private EntityRef<JobMatExpApprover> _jobMatExpApprover;
        
        private int _journNo;
        
        private System.Nullable<System.DateTime> _matDate;
        
        private string _matDescription;
        
        private int? _matID;
        
        private string _matSuppText;
        
        /// <summary>
        /// Nullable, so an unset quantity (null) stays distinct from an explicit quantity of 0.
        /// </summary>
        private decimal? _qty;
        
        private string _rejectComment;
        
        private System.Nullable<System.DateTime> _rejectDate;
        
        /// <summary>
        /// Key value used by the Ress association and by FilterRess; _ressID plays no part in that
        /// lookup.
        /// </summary>
        private int? _rejectResourceId;
        
        private EntityRef<Ress> _ress;
        
        private int? _ressID;
        
        private EntityRef<wbMaterials> _wbMaterial;
        
        /// <summary>
        /// Sets nothing itself: int fields start at 0, nullable and reference fields start at null,
        /// and every EntityRef is created lazily by its getter.
        /// </summary>
        public JobMatExp() {
        }
        
        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal keeps the value loaded from the server
        /// and sends it back on update, so it can be compared to detect concurrent changes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ApprovalStatus {
            get {
                return this._approvalStatus;
            }
            set {
                // Assigning an equal value does nothing: no events, no validation and no change
                // tracking.
                if ((this._approvalStatus != value)) {
                    // The changing notice comes before validation, and the field is written only
                    // after ValidateProperty returns, so listeners see the old value first.
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }
        
        /// <summary>
        /// Database-generated key; Editable(false) with AllowInitialValue lets a value be set
        /// initially but not edited afterward.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ID {
            get {
                return this._id;
            }
            set {
                // Unlike the other data members, the key setter raises only RaisePropertyChanged,
                // with no data-member changing and changed pair.
                if ((this._id != value)) {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Matches this.JobID to Job.JobID; this side is not marked as the foreign key, so the
        /// setter only links objects and never writes JobID.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("JobMatExp_Job", "JobID", "JobID")]
        public Job Job {
            get {
                // The EntityRef is created here on first read, which also guarantees it exists
                // before the setter assigns .Entity.
                if ((this._job == null)) {
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            set {
                // Reading through the getter, not the field, ensures the EntityRef exists before
                // the detach and assign steps below.
                Job previous = this.Job;
                if ((previous != value)) {
                    this.ValidateProperty("Job", value);
                    // The old link is cleared on this side before the old Job is told to drop its
                    // back-reference.
                    if ((previous != null)) {
                        this._job.Entity = null;
                        previous.JobMatExp = null;
                    }
                    this._job.Entity = value;
                    if ((value != null)) {
                        // Back-links the new Job. Its setter may call back here, and it then
                        // returns at the equality check because the reference is already set.
                        value.JobMatExp = this;
                    }
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? JobID {
            get {
                return this._jobID;
            }
            set {
                // The lifted comparison treats null and null as equal but null and 5 as different,
                // so clearing a set value still raises events.
                if ((this._jobID != value)) {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Matches this.ID to JobMatExpApprover.JobMatExpId. The approver side owns the foreign
        /// key, so this setter changes no key value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("JobMatExp_JobMatExpApprover", "ID", "JobMatExpId")]
        public JobMatExpApprover JobMatExpApprover {
            get {
                if ((this._jobMatExpApprover == null)) {
                    this._jobMatExpApprover = new EntityRef<JobMatExpApprover>(this, "JobMatExpApprover", this.FilterJobMatExpApprover);
                }
                return this._jobMatExpApprover.Entity;
            }
            set {
                // Previous is read through the lazy getter so that _jobMatExpApprover is never
                // null when .Entity is assigned.
                JobMatExpApprover previous = this.JobMatExpApprover;
                if ((previous != value)) {
                    this.ValidateProperty("JobMatExpApprover", value);
                    if ((previous != null)) {
                        this._jobMatExpApprover.Entity = null;
                        // Asks the old approver to drop its link; its JobMatExp setter then resets
                        // its JobMatExpId to 0.
                        previous.JobMatExp = null;
                    }
                    this._jobMatExpApprover.Entity = value;
                    if ((value != null)) {
                        // Trace: the approver's JobMatExp setter sets JobMatExpId to this.ID,
                        // stores this, then calls back here, and the call stops at the equality
                        // check because previous already equals value.
                        value.JobMatExp = this;
                    }
                    this.RaisePropertyChanged("JobMatExpApprover");
                }
            }
        }
        
        /// <summary>
        /// Same tracked setter pattern as ApprovalStatus; 0 is the default until set.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JournNo {
            get {
                return this._journNo;
            }
            set {
                if ((this._journNo != value)) {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        
        /// <summary>
        /// Nullable date; null and a set date count as different, so setting either way raises
        /// change events.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> MatDate {
            get {
                return this._matDate;
            }
            set {
                if ((this._matDate != value)) {
                    this.RaiseDataMemberChanging("MatDate");
                    this.ValidateProperty("MatDate", value);
                    this._matDate = value;
                    this.RaiseDataMemberChanged("MatDate");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string MatDescription {
            get {
                return this._matDescription;
            }
            set {
                if ((this._matDescription != value)) {
                    this.RaiseDataMemberChanging("MatDescription");
                    this.ValidateProperty("MatDescription", value);
                    this._matDescription = value;
                    this.RaiseDataMemberChanged("MatDescription");
                }
            }
        }
        
        /// <summary>
        /// Key for the wbMaterial association; FilterwbMaterial compares it against
        /// wbMaterials.MatID.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? MatID {
            get {
                return this._matID;
            }
            set {
                if ((this._matID != value)) {
                    this.RaiseDataMemberChanging("MatID");
                    this.ValidateProperty("MatID", value);
                    this._matID = value;
                    this.RaiseDataMemberChanged("MatID");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string MatSuppText {
            get {
                return this._matSuppText;
            }
            set {
                if ((this._matSuppText != value)) {
                    this.RaiseDataMemberChanging("MatSuppText");
                    this.ValidateProperty("MatSuppText", value);
                    this._matSuppText = value;
                    this.RaiseDataMemberChanged("MatSuppText");
                }
            }
        }
        
        /// <summary>
        /// Decimal? comparison: 1.50 and 1.5 are equal as decimals, so switching between them
        /// raises no events.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? Qty {
            get {
                return this._qty;
            }
            set {
                if ((this._qty != value)) {
                    this.RaiseDataMemberChanging("Qty");
                    this.ValidateProperty("Qty", value);
                    this._qty = value;
                    this.RaiseDataMemberChanged("Qty");
                }
            }
        }
        
        /// <summary>
        /// The three Reject members are tracked independently; no setter here fills one from
        /// another.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string RejectComment {
            get {
                return this._rejectComment;
            }
            set {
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
                if ((this._rejectDate != value)) {
                    this.RaiseDataMemberChanging("RejectDate");
                    this.ValidateProperty("RejectDate", value);
                    this._rejectDate = value;
                    this.RaiseDataMemberChanged("RejectDate");
                }
            }
        }
        
        /// <summary>
        /// Serves as this side's key for the Ress association, so changing it changes which Ress
        /// FilterRess matches.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? RejectResourceId {
            get {
                return this._rejectResourceId;
            }
            set {
                if ((this._rejectResourceId != value)) {
                    this.RaiseDataMemberChanging("RejectResourceId");
                    this.ValidateProperty("RejectResourceId", value);
                    this._rejectResourceId = value;
                    this.RaiseDataMemberChanged("RejectResourceId");
                }
            }
        }
        
        /// <summary>
        /// Associates through RejectResourceId, not RessID: Ress.RessID must equal RejectResourceId
        /// to match.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("JobMatExp_Ress", "RejectResourceId", "RessID")]
        public Ress Ress {
            get {
                if ((this._ress == null)) {
                    this._ress = new EntityRef<Ress>(this, "Ress", this.FilterRess);
                }
                return this._ress.Entity;
            }
            set {
                Ress previous = this.Ress;
                // Same detach, assign and back-link order as Job; the setter leaves
                // RejectResourceId unchanged.
                if ((previous != value)) {
                    this.ValidateProperty("Ress", value);
                    if ((previous != null)) {
                        this._ress.Entity = null;
                        previous.JobMatExp = null;
                    }
                    this._ress.Entity = value;
                    if ((value != null)) {
                        value.JobMatExp = this;
                    }
                    this.RaisePropertyChanged("Ress");
                }
            }
        }
        
        /// <summary>
        /// Tracked like the other members, but neither FilterRess nor the Ress association reads
        /// this value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// Matches this.MatID to wbMaterials.MatID; the setter links objects and leaves MatID as it
        /// is.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("JobMatExp_wbMaterials", "MatID", "MatID")]
        public wbMaterials wbMaterial {
            get {
                if ((this._wbMaterial == null)) {
                    this._wbMaterial = new EntityRef<wbMaterials>(this, "wbMaterial", this.FilterwbMaterial);
                }
                return this._wbMaterial.Entity;
            }
            set {
                wbMaterials previous = this.wbMaterial;
                if ((previous != value)) {
                    this.ValidateProperty("wbMaterial", value);
                    if ((previous != null)) {
                        this._wbMaterial.Entity = null;
                        // Clears the old material's back-reference after this side is already
                        // cleared, so a call back here sees the changed state.
                        previous.JobMatExp = null;
                    }
                    this._wbMaterial.Entity = value;
                    if ((value != null)) {
                        value.JobMatExp = this;
                    }
                    this.RaisePropertyChanged("wbMaterial");
                }
            }
        }
        
        /// <summary>
        /// Decides which Job the EntityRef yields: with JobID = 7, only a Job whose JobID is 7
        /// matches.
        /// </summary>
        private bool FilterJob(Job entity) {
            return (entity.JobID == this.JobID);
        }
        
        /// <summary>
        /// Matches approvers by this entity's ID: with ID = 12, an approver with JobMatExpId 12
        /// matches.
        /// </summary>
        private bool FilterJobMatExpApprover(JobMatExpApprover entity) {
            return (entity.JobMatExpId == this.ID);
        }
        
        /// <summary>
        /// Uses RejectResourceId: if it is 3, the Ress with RessID 3 matches.
        /// </summary>
        private bool FilterRess(Ress entity) {
            return (entity.RessID == this.RejectResourceId);
        }
        
        /// <summary>
        /// Material lookup by MatID; a change to MatID changes which wbMaterials entity matches.
        /// </summary>
        private bool FilterwbMaterial(wbMaterials entity) {
            return (entity.MatID == this.MatID);
        }
        
        /// <summary>
        /// Returns the boxed key _id; two instances with the same ID share one identity.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
    }
    
    /// <summary>
    /// The 'JobMatExpApprover' domain entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Ma" +
        "terials")]
    public sealed class JobMatExpApprover : Entity {
        /// <summary>
        /// Nullable approval date; null means no date is stored.
        /// </summary>
        private System.Nullable<System.DateTime> _approveDate;
        
        /// <summary>
        /// Created on first read of JobMatExp, with FilterJobMatExp as its filter.
        /// </summary>
        private EntityRef<JobMatExp> _jobMatExp;
        
        /// <summary>
        /// Foreign key to JobMatExp.ID, kept in step by the JobMatExp setter.
        /// </summary>
        private int _jobMatExpId;
        
        private int _recordID;
        
        /// <summary>
        /// Leaves every field at its default: JobMatExpId and RecordID are 0 and ApproveDate is
        /// null.
        /// </summary>
        public JobMatExpApprover() {
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ApproveDate {
            get {
                return this._approveDate;
            }
            set {
                if ((this._approveDate != value)) {
                    this.RaiseDataMemberChanging("ApproveDate");
                    this.ValidateProperty("ApproveDate", value);
                    this._approveDate = value;
                    this.RaiseDataMemberChanged("ApproveDate");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey marks this side as the key holder: JobMatExpId points to JobMatExp.ID,
        /// which is why this setter writes JobMatExpId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("JobMatExp_JobMatExpApprover", "JobMatExpId", "ID", IsForeignKey=true)]
        public JobMatExp JobMatExp {
            get {
                if ((this._jobMatExp == null)) {
                    this._jobMatExp = new EntityRef<JobMatExp>(this, "JobMatExp", this.FilterJobMatExp);
                }
                return this._jobMatExp.Entity;
            }
            set {
                JobMatExp previous = this.JobMatExp;
                // Equality guard; it also ends the mutual calls between the two entities' setters.
                if ((previous != value)) {
                    this.ValidateProperty("JobMatExp", value);
                    if ((previous != null)) {
                        this._jobMatExp.Entity = null;
                        // Tells the old expense record to drop its approver link before the new
                        // one is attached.
                        previous.JobMatExpApprover = null;
                    }
                    // The key is written before the reference so FilterJobMatExp agrees with it.
                    // With value.ID = 42, JobMatExpId becomes 42; with null it becomes 0.
                    if ((value != null)) {
                        this.JobMatExpId = value.ID;
                    }
                    else {
                        this.JobMatExpId = default(int);
                    }
                    // Assigned only after the key is updated, so the filter and the stored entity
                    // agree at this point.
                    this._jobMatExp.Entity = value;
                    if ((value != null)) {
                        // The expense record's setter calls back here; by then previous equals
                        // value, so that call makes no further change.
                        value.JobMatExpApprover = this;
                    }
                    this.RaisePropertyChanged("JobMatExp");
                }
            }
        }
        
        /// <summary>
        /// Writing this directly changes which JobMatExp the filter matches, but it does not update
        /// the stored reference.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobMatExpId {
            get {
                return this._jobMatExpId;
            }
            set {
                if ((this._jobMatExpId != value)) {
                    this.RaiseDataMemberChanging("JobMatExpId");
                    this.ValidateProperty("JobMatExpId", value);
                    this._jobMatExpId = value;
                    this.RaiseDataMemberChanged("JobMatExpId");
                }
            }
        }
        
        /// <summary>
        /// Database-generated key for the approver record; editable only as an initial value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int RecordID {
            get {
                return this._recordID;
            }
            set {
                // As with JobMatExp.ID, only RaisePropertyChanged is raised here, with no
                // data-member changing event.
                if ((this._recordID != value)) {
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaisePropertyChanged("RecordID");
                }
            }
        }
        
        /// <summary>
        /// Matches the expense record whose ID equals JobMatExpId: with JobMatExpId = 42, only the
        /// JobMatExp with ID 42 matches.
        /// </summary>
        private bool FilterJobMatExp(JobMatExp entity) {
            return (entity.ID == this.JobMatExpId);
        }
        
        /// <summary>
        /// Identity is RecordID, not JobMatExpId, so records that share a JobMatExpId keep separate
        /// identities.
        /// </summary>
        public override object GetIdentity() {
            return this._recordID;
        }
    }
}
