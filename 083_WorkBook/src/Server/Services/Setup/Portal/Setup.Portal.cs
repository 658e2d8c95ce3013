/*
 * Defines three client-side entity types for a portal setup service: Cust, Job and JobAccessList.
 * Each derives from the RIA Services Entity base class, so a domain context can track, validate
 * and submit their changes. Almost every scalar setter runs the same steps: skip if the value is
 * unchanged, raise a changing notice, validate against the property's data annotations, store the
 * field, then raise a changed notice. Associations are created lazily as EntityRef or
 * EntityCollection wrappers whose filter methods match related entities by key fields. Foreign-key
 * association setters copy the partner's key into a local field before storing the reference.
 */
namespace WorkBook.Server.Services.Setup.Portal {
    
    /// <summary>
    /// Customer record keyed by the nullable CustId. The same CustId is also the foreign key to a
    /// single PortalUserAccess and the value matched against RessID on RessProjekter rows. Changing
    /// it therefore changes both this entity's identity and which related rows its filters accept.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Portal"
)]
    public sealed class Cust : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Backing field for the key. It stays null until assigned, and null is then what
        /// GetIdentity returns.
        /// </summary>
        private System.Nullable<int> _custId;
        
        private string _custName;
        
        private short _custTypeId;
        
        private bool _isActive;
        
        private string _jobText;
        
        /// <summary>
        /// Built on the first read of PortalUserAccess rather than in the constructor, so a Cust
        /// that never touches the association carries no wrapper.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.Portal.PortalUserAccess> _portalUserAccess;
        
        /// <summary>
        /// Also built lazily, on the first read of RessProjekter, together with its filter, attach
        /// and detach callbacks.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<WorkBook.Server.Services.Setup.Portal.RessProjekter> _ressProjekter;
        
        public Cust() {
        }
        
        /// <summary>
        /// CustId is the key and is also overwritten by the PortalUserAccess setter, so assigning
        /// that association changes this entity's identity. RoundtripOriginal and ConcurrencyCheck
        /// send the value read from the server back with updates for optimistic concurrency
        /// comparison.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CustId {
            get {
                return this._custId;
            }
            set {
                // Uses lifted comparison on int?: null to null counts as unchanged, while null to
                // 0 counts as a change. Notifications fire only on a real transition.
                if ((this._custId != value)) {
                    // The changing notice is raised before validation and storage, so the base
                    // class acts while the old value is still in place. The changed notice follows
                    // once the field holds the new value.
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty checks the Required and StringLength(250) rules in the setter. A null
        /// name, an empty name or a 251-character name fails validation, while a 250-character name
        /// passes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // String inequality compares by value, so assigning identical text raises no
                // notifications.
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// A short, so the database range is limited to -32768 through 32767. Like CustName and
        /// IsActive, it takes part in concurrency checks.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Unlike the other Cust scalars, it has no ConcurrencyCheck or Required rule. Null passes
        /// validation, and the value plays no part in conflict detection.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JobText {
            get {
                return this._jobText;
            }
            set {
                if ((this._jobText != value)) {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }
        
        /// <summary>
        /// Marked as the foreign-key side, with both ends joined on CustId. This customer's CustId
        /// is what the related PortalUserAccess is matched by.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PortalUserAccess_Cust", "CustId", "CustId", IsForeignKey=true)]
        public WorkBook.Server.Services.Setup.Portal.PortalUserAccess PortalUserAccess {
            get {
                // Lazily wraps the reference, using FilterPortalUserAccess to decide which loaded
                // PortalUserAccess belongs to this customer.
                if ((this._portalUserAccess == null)) {
                    this._portalUserAccess = new global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.Portal.PortalUserAccess>(this, "PortalUserAccess", new global::System.Func<WorkBook.Server.Services.Setup.Portal.PortalUserAccess, bool>(this.FilterPortalUserAccess));
                }
                // Resolves through the filter, so the entity returned has a CustId equal to this
                // one, or is null when none matches.
                return this._portalUserAccess.Entity;
            }
            set {
                // Reading through the property rather than the field forces the EntityRef into
                // existence. The later assignments to _portalUserAccess.Entity rely on that.
                WorkBook.Server.Services.Setup.Portal.PortalUserAccess previousValue = this.PortalUserAccess;
                if ((previousValue != value)) {
                    this.ValidateProperty("PortalUserAccess", value);
                    // The local reference is cleared before the old partner is told, so this
                    // property already reads null while the old partner's Cust setter runs.
                    if ((previousValue != null)) {
                        this._portalUserAccess.Entity = null;
                        previousValue.Cust = null;
                    }
                    // The key is copied before the reference is stored, so FilterPortalUserAccess
                    // accepts the new entity. For example, a partner with CustId 42 sets this
                    // CustId to 42, which also changes what GetIdentity returns.
                    if ((value != null)) {
                        this.CustId = value.CustId;
                    }
                    else {
                        // Unlinking resets the key to null, so a Cust that loses its
                        // PortalUserAccess also loses its identity value.
                        this.CustId = default(System.Nullable<int>);
                    }
                    this._portalUserAccess.Entity = value;
                    if ((value != null)) {
                        // Sets the back-reference on the new partner so both sides point at each
                        // other.
                        value.Cust = this;
                    }
                    // Only a plain property change is raised here. The key change above already
                    // produced its own changing and changed notices through the CustId setter.
                    this.RaisePropertyChanged("PortalUserAccess");
                }
            }
        }
        
        /// <summary>
        /// One-to-many association: every RessProjekter whose RessID equals this CustId belongs to
        /// the collection.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Cust_RessProjekter", "CustId", "RessID")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<WorkBook.Server.Services.Setup.Portal.RessProjekter> RessProjekter {
            get {
                if ((this._ressProjekter == null)) {
                    // The filter decides membership. The attach and detach callbacks keep each
                    // item's Cust back-reference in step as items are added to or removed from the
                    // collection.
                    this._ressProjekter = new global::System.ServiceModel.DomainServices.Client.EntityCollection<WorkBook.Server.Services.Setup.Portal.RessProjekter>(this, "RessProjekter", new global::System.Func<WorkBook.Server.Services.Setup.Portal.RessProjekter, bool>(this.FilterRessProjekter), new global::System.Action<WorkBook.Server.Services.Setup.Portal.RessProjekter>(this.AttachRessProjekter), new global::System.Action<WorkBook.Server.Services.Setup.Portal.RessProjekter>(this.DetachRessProjekter));
                }
                return this._ressProjekter;
            }
        }
        
        /// <summary>
        /// Used by the EntityRef to pick the PortalUserAccess that shares this customer's CustId.
        /// </summary>
        private bool FilterPortalUserAccess(WorkBook.Server.Services.Setup.Portal.PortalUserAccess entity) {
            return (entity.CustId == this.CustId);
        }
        
        /// <summary>
        /// Runs for an item entering the collection and points that item back at this customer.
        /// </summary>
        private void AttachRessProjekter(WorkBook.Server.Services.Setup.Portal.RessProjekter entity) {
            entity.Cust = this;
        }
        
        /// <summary>
        /// Runs for an item leaving the collection and clears its customer link.
        /// </summary>
        private void DetachRessProjekter(WorkBook.Server.Services.Setup.Portal.RessProjekter entity) {
            entity.Cust = null;
        }
        
        /// <summary>
        /// Matches on the item's RessID rather than on a CustId field, following the
        /// Cust_RessProjekter association keys.
        /// </summary>
        private bool FilterRessProjekter(WorkBook.Server.Services.Setup.Portal.RessProjekter entity) {
            return (entity.RessID == this.CustId);
        }
        
        /// <summary>
        /// Returns the value of this object's key property or properties.
        /// </summary>
        public override object GetIdentity() {
            // Boxing a null int? yields a null reference, so a Cust without a CustId reports a
            // null identity.
            return this._custId;
        }

        public override string ToString()
        {
            // Gives the customer name wherever the entity is turned into text, and returns null if
            // no name has been set.
            return CustName;
        }
    }
    
    /// <summary>
    /// Job row keyed by JobID. It links to one JobTeam through a shared JobID and, as the
    /// foreign-key side, to one RessProjekter through ProjektID. None of its properties carry
    /// ConcurrencyCheck.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Portal"
)]
    public sealed class Job : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Non-nullable, so it holds DateTime.MinValue until set, unlike the two nullable dates
        /// further down.
        /// </summary>
        private System.DateTime _afslutningsDato;
        
        private int _jobAnsvarID;
        
        private int _jobID;
        
        private string _jobNavn;
        
        private int _jobStatusID;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.Portal.JobTeam> _jobTeam;
        
        private int _jobTypeID;
        
        private System.Nullable<System.DateTime> _leveringsDato;
        
        private System.Nullable<System.DateTime> _nextStepDato;
        
        private string _nextStepnote;
        
        private int _projektID;
        
        private bool _public;
        
        /// <summary>
        /// A single reference, because each Job points at one RessProjekter while that side keeps a
        /// collection of jobs.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.Portal.RessProjekter> _ressProjekter;
        
        private int _selID;
        
        private string _statusnote;
        
        public Job() {
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime AfslutningsDato {
            get {
                return this._afslutningsDato;
            }
            set {
                if ((this._afslutningsDato != value)) {
                    this.RaiseDataMemberChanging("AfslutningsDato");
                    this.ValidateProperty("AfslutningsDato", value);
                    this._afslutningsDato = value;
                    this.RaiseDataMemberChanged("AfslutningsDato");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobAnsvarID {
            get {
                return this._jobAnsvarID;
            }
            set {
                if ((this._jobAnsvarID != value)) {
                    this.RaiseDataMemberChanging("JobAnsvarID");
                    this.ValidateProperty("JobAnsvarID", value);
                    this._jobAnsvarID = value;
                    this.RaiseDataMemberChanged("JobAnsvarID");
                }
            }
        }
        
        /// <summary>
        /// Editable only while the entity is new. The setter skips RaiseDataMemberChanging and
        /// RaiseDataMemberChanged and raises only a plain property change.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Validation rejects a null or empty name, and any name longer than 255 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JobNavn {
            get {
                return this._jobNavn;
            }
            set {
                if ((this._jobNavn != value)) {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Not a foreign key: assigning JobTeam copies no key, unlike the RessProjekter setter
        /// below. FilterJobTeam matches by JobID.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Job_JobTeam", "JobID", "JobID")]
        public WorkBook.Server.Services.Setup.Portal.JobTeam JobTeam {
            get {
                if ((this._jobTeam == null)) {
                    this._jobTeam = new global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.Portal.JobTeam>(this, "JobTeam", new global::System.Func<WorkBook.Server.Services.Setup.Portal.JobTeam, bool>(this.FilterJobTeam));
                }
                return this._jobTeam.Entity;
            }
            set {
                // Reading through the property creates the EntityRef first, so _jobTeam is never
                // null in the steps below.
                WorkBook.Server.Services.Setup.Portal.JobTeam previousValue = this.JobTeam;
                if ((previousValue != value)) {
                    this.ValidateProperty("JobTeam", value);
                    // Clears the local reference before detaching the old team, so this property
                    // already reads null while that team's Job setter runs.
                    if ((previousValue != null)) {
                        this._jobTeam.Entity = null;
                        previousValue.Job = null;
                    }
                    this._jobTeam.Entity = value;
                    if ((value != null)) {
                        value.Job = this;
                    }
                    this.RaisePropertyChanged("JobTeam");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobTypeID {
            get {
                return this._jobTypeID;
            }
            set {
                if ((this._jobTypeID != value)) {
                    this.RaiseDataMemberChanging("JobTypeID");
                    this.ValidateProperty("JobTypeID", value);
                    this._jobTypeID = value;
                    this.RaiseDataMemberChanged("JobTypeID");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LeveringsDato {
            get {
                return this._leveringsDato;
            }
            set {
                // Lifted comparison: a switch between null and any date counts as a change, while
                // null to null does not.
                if ((this._leveringsDato != value)) {
                    this.RaiseDataMemberChanging("LeveringsDato");
                    this.ValidateProperty("LeveringsDato", value);
                    this._leveringsDato = value;
                    this.RaiseDataMemberChanged("LeveringsDato");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> NextStepDato {
            get {
                return this._nextStepDato;
            }
            set {
                if ((this._nextStepDato != value)) {
                    this.RaiseDataMemberChanging("NextStepDato");
                    this.ValidateProperty("NextStepDato", value);
                    this._nextStepDato = value;
                    this.RaiseDataMemberChanged("NextStepDato");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NextStepnote {
            get {
                return this._nextStepnote;
            }
            set {
                if ((this._nextStepnote != value)) {
                    this.RaiseDataMemberChanging("NextStepnote");
                    this.ValidateProperty("NextStepnote", value);
                    this._nextStepnote = value;
                    this.RaiseDataMemberChanged("NextStepnote");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ProjektID {
            get {
                return this._projektID;
            }
            set {
                if ((this._projektID != value)) {
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Public {
            get {
                return this._public;
            }
            set {
                if ((this._public != value)) {
                    this.RaiseDataMemberChanging("Public");
                    this.ValidateProperty("Public", value);
                    this._public = value;
                    this.RaiseDataMemberChanged("Public");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key side: Job.ProjektID is copied from the RessProjekter. The other side holds
        /// its jobs as a collection, so links are made with Add and Remove rather than by
        /// assignment.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("RessProjekter_Job", "ProjektID", "ProjektID", IsForeignKey=true)]
        public WorkBook.Server.Services.Setup.Portal.RessProjekter RessProjekter {
            get {
                if ((this._ressProjekter == null)) {
                    this._ressProjekter = new global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.Portal.RessProjekter>(this, "RessProjekter", new global::System.Func<WorkBook.Server.Services.Setup.Portal.RessProjekter, bool>(this.FilterRessProjekter));
                }
                return this._ressProjekter.Entity;
            }
            set {
                // Read through the property so the EntityRef exists before _ressProjekter.Entity
                // is assigned below.
                WorkBook.Server.Services.Setup.Portal.RessProjekter previousValue = this.RessProjekter;
                if ((previousValue != value)) {
                    this.ValidateProperty("RessProjekter", value);
                    if ((previousValue != null)) {
                        this._ressProjekter.Entity = null;
                        // The parent keeps many jobs, so this job is removed from the old parent's
                        // Job collection instead of a single reference being nulled.
                        previousValue.Job.Remove(this);
                    }
                    if ((value != null)) {
                        // Copied before the reference is stored so FilterRessProjekter matches.
                        // For example, a parent with ProjektID 7 sets this ProjektID to 7.
                        // ProjektID is not the key, so identity stays on JobID.
                        this.ProjektID = value.ProjektID;
                    }
                    else {
                        // Unlinking resets ProjektID to 0, the int default, because the field
                        // cannot hold null.
                        this.ProjektID = default(int);
                    }
                    this._ressProjekter.Entity = value;
                    if ((value != null)) {
                        // Adds this job to the new parent's collection so both sides agree.
                        value.Job.Add(this);
                    }
                    this.RaisePropertyChanged("RessProjekter");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SelID {
            get {
                return this._selID;
            }
            set {
                if ((this._selID != value)) {
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Statusnote {
            get {
                return this._statusnote;
            }
            set {
                if ((this._statusnote != value)) {
                    this.RaiseDataMemberChanging("Statusnote");
                    this.ValidateProperty("Statusnote", value);
                    this._statusnote = value;
                    this.RaiseDataMemberChanged("Statusnote");
                }
            }
        }
        
        /// <summary>
        /// Matches the team that carries the same JobID as this job.
        /// </summary>
        private bool FilterJobTeam(WorkBook.Server.Services.Setup.Portal.JobTeam entity) {
            return (entity.JobID == this.JobID);
        }
        
        /// <summary>
        /// Matches the parent project row by ProjektID, which the setter above keeps in step.
        /// </summary>
        private bool FilterRessProjekter(WorkBook.Server.Services.Setup.Portal.RessProjekter entity) {
            return (entity.ProjektID == this.ProjektID);
        }
        
        /// <summary>
        /// Returns the value of this object's key property or properties.
        /// </summary>
        public override object GetIdentity() {
            // Returns the boxed JobID, so a new Job reports 0 until its key is assigned.
            return this._jobID;
        }
    }
    
    /// <summary>
    /// Flat row keyed by Id that pairs a customer name with job text. It has no associations, and
    /// only Id carries RoundtripOriginal.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Portal"
)]
    public sealed class JobAccessList : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _custName;
        
        private int _id;
        
        private string _jobText;
        
        public JobAccessList() {
        }
        
        /// <summary>
        /// Has no RoundtripOriginal or validation attributes, so the value read from the server is
        /// not sent back as an original with updates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Editable only while the entity is new. As with Job.JobID, the setter raises only a plain
        /// property change.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JobText {
            get {
                return this._jobText;
            }
            set {
                if ((this._jobText != value)) {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }
        
        /// <summary>
        /// Returns the value of this object's key property or properties.
        /// </summary>
        public override object GetIdentity() {
            // Returns the boxed Id, so an unassigned row reports 0.
            return this._id;
        }
    }
}
