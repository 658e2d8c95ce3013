/*
 * Client-side entity classes Emp, EnumTableResult and Job, which the WCF RIA Services client uses
 * to track, validate and send back changes. Nearly every data-member setter runs the same
 * sequence: it returns early if the value is unchanged, raises a changing notification, validates
 * against the property's data annotations, stores the value and raises a changed notification.
 * Associations live in EntityRef fields that are created on first read, each with a filter
 * predicate that picks the related entity by matching key fields. Association setters keep both
 * ends in step by detaching the previous partner and pointing the new one back at this entity.
 * GetIdentity returns the field marked as the key, so the entity set can track each instance by
 * it.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Emp' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpendit" +
        "ureHour")]
    public sealed class Emp : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private int _compId;
        
        private int _empId;
        
        private string _empName;
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public Emp() {
        }
        
        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal sends the original CompId back with an
        /// update, so the server can compare it with the stored value for optimistic concurrency.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // Returning early on an equal value means assigning the same number raises no
                // notifications and does not mark the entity as modified.
                if ((this._compId != value)) {
                    // The changing notification comes before the write so the entity can capture
                    // its state before this member is altered.
                    this.RaiseDataMemberChanging("CompId");
                    // Validation runs before the field is stored, so the annotations on this
                    // property are checked against the new value, not the old one.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// EmpId is the key and is also what GetIdentity returns, so changing it changes how the
        /// entity set identifies this instance.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, by default, empty or whitespace-only strings;
        /// StringLength(255) rejects longer names during the ValidateProperty call in the setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value</returns>
        public override object GetIdentity() {
            return _empId;
        }
        
        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>A string representation of this instance</returns>
        public override string ToString() {
            // Returns EmpName as it stands, so an instance whose name is not yet set shows as
            // null.
            return this.EmpName;
        }

        /// <summary>
        /// Stays null until TimeReg is first read. The getter creates the EntityRef on demand.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<TimeReg> _timeReg;

        /// <summary>
        /// Gets or sets the associated <see cref="TimeReg"/> entity (the other side of 'TimeReg_Emp').
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("TimeReg_Emp", "EmpId", "EmpId")]
        public TimeReg TimeReg {
            get {
                // The EntityRef is built lazily with FilterTimeReg, so the related TimeReg is
                // whichever one has the same EmpId as this Emp at lookup time.
                if ((this._timeReg == null)) {
                    this._timeReg = new global::System.ServiceModel.DomainServices.Client.EntityRef<TimeReg>(this, "TimeReg", this.FilterTimeReg);
                }
                return this._timeReg.Entity;
            }
            set {
                // Reading through the property, not the field, also makes sure _timeReg exists
                // before the lines below dereference it.
                TimeReg previous = this.TimeReg;
                if ((previous != value)) {
                    this.ValidateProperty("TimeReg", value);
                    // The local reference is cleared before previous.Emp is reset. If that
                    // assignment calls back into this setter, the getter then reads null, the
                    // inequality check fails, and the round trip stops.
                    if ((previous != null)) {
                        this._timeReg.Entity = null;
                        previous.Emp = null;
                    }
                    // Unlike Job.JobAdjustment, this association changes no key field here; EmpId
                    // stays as it was.
                    this._timeReg.Entity = value;
                    if ((value != null)) {
                        // Pointing the new TimeReg back at this Emp keeps both sides of
                        // 'TimeReg_Emp' consistent after the swap.
                        value.Emp = this;
                    }
                    this.RaisePropertyChanged("TimeReg");
                }
            }
        }

        private bool FilterTimeReg(TimeReg entity) {
            // Matching is on EmpId only; if EmpId changes later, a fresh lookup would select a
            // different TimeReg.
            return (entity.EmpId == this.EmpId);
        }
    }
    
    /// <summary>
    /// The 'EnumTableResult' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpendit" +
        "ureHour")]
    public sealed class EnumTableResult : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _enumDescr;
        
        private int _enumVal;
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public EnumTableResult() {
        }
        
        /// <summary>
        /// EnumDescr has no Required attribute, so null is allowed, but any value longer than 1000
        /// characters fails validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string EnumDescr {
            get {
                return this._enumDescr;
            }
            set {
                if ((this._enumDescr != value)) {
                    this.RaiseDataMemberChanging("EnumDescr");
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }
        
        /// <summary>
        /// Editable(false) with AllowInitialValue=true marks EnumVal as not editable while still
        /// allowing a first value to be assigned; it is also the key returned by GetIdentity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int EnumVal {
            get {
                return this._enumVal;
            }
            set {
                // Unlike the other data-member setters in this file, this one raises no changing
                // or changed data-member events, only a plain property-changed notification after
                // the value is stored.
                if ((this._enumVal != value)) {
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value</returns>
        public override object GetIdentity() {
            return _enumVal;
        }
        
        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>A string representation of this instance</returns>
        public override string ToString() {
            // ToString shows the description, not the key number, so two rows with the same
            // description display alike.
            return this.EnumDescr;
        }
    }
    
    /// <summary>
    /// The 'Job' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpendit" +
        "ureHour")]
    public sealed class Job : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Holds the lazily created reference to the Comp matched by FilterComp; null until Comp is
        /// first read.
        /// </summary>
        private EntityRef<Comp> _comp;
        
        /// <summary>
        /// Holds the lazily created reference to the JobAdjustment matched by FilterJobAdjustment;
        /// null until JobAdjustment is first read.
        /// </summary>
        private EntityRef<JobAdjustment> _jobAdjustment;
        
        private int _jobAnsvarID;
        
        private int _jobID;
        
        private string _jobNavn;
        
        private int _jobStatusID;
        
        private int _jobTypeID;
        
        private int _journNo;
        
        private int _projektID;
        
        private int _selID;
        
        private bool _templateJob;
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public Job() {
        }
        
        /// <summary>
        /// The 'Job_Comp' association joins this job's SelID to the Comp's CompID, so SelID, not a
        /// field named for the company, decides which Comp is found.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Job_Comp", "SelID", "CompID")]
        public Comp Comp {
            get {
                if ((this._comp == null)) {
                    this._comp = new EntityRef<Comp>(
                        this, 
                        "Comp", 
                        this.FilterComp);
                }
                return this._comp.Entity;
            }
            set {
                // Going through the getter ensures _comp has been created before it is cleared or
                // assigned below.
                Comp previousValue = this.Comp;
                if ((previousValue != value)) {
                    this.ValidateProperty("Comp", value);
                    // The previous Comp is detached on both sides before the new one is attached;
                    // SelID itself is left unchanged by this setter.
                    if ((previousValue != null)) {
                        this._comp.Entity = null;
                        previousValue.Job = null;
                    }
                    this._comp.Entity = value;
                    if ((value != null)) {
                        value.Job = this;
                    }
                    this.RaisePropertyChanged("Comp");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey=true marks JobID on this side as the foreign key, which is why the setter
        /// below writes JobID to follow the assigned JobAdjustment.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("JobAdjustment_Job", "JobID", "JobID", IsForeignKey=true)]
        public JobAdjustment JobAdjustment {
            get {
                if ((this._jobAdjustment == null)) {
                    this._jobAdjustment = new EntityRef<JobAdjustment>(
                        this, 
                        "JobAdjustment", 
                        this.FilterJobAdjustment);
                }
                return this._jobAdjustment.Entity;
            }
            set {
                JobAdjustment previousValue = this.JobAdjustment;
                if ((previousValue != value)) {
                    this.ValidateProperty("JobAdjustment", value);
                    if ((previousValue != null)) {
                        this._jobAdjustment.Entity = null;
                        previousValue.Job = null;
                    }
                    // The key is copied before the reference is stored. For example, assigning an
                    // adjustment whose JobID is 42 sets JobID to 42 first, so FilterJobAdjustment
                    // (42 == 42) matches the entity that is then stored.
                    if ((value != null)) {
                        this.JobID = value.JobID;
                    }
                    else {
                        // Clearing the adjustment resets JobID to 0. Because JobID is also this
                        // entity's key, this changes the value GetIdentity returns.
                        this.JobID = 0;
                    }
                    this._jobAdjustment.Entity = value;
                    if ((value != null)) {
                        value.Job = this;
                    }
                    this.RaisePropertyChanged("JobAdjustment");
                }
            }
        }
        
        /// <summary>
        /// JobAnsvarID has RoundtripOriginal but no ConcurrencyCheck, so its original value travels
        /// with updates without being a concurrency condition; the same holds for the other plain
        /// int members below.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// JobID is the key returned by GetIdentity, and the JobAdjustment setter also writes to
        /// it. Both FilterJobAdjustment and FilterTimeReg compare against it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// Required and StringLength(255) make a null, empty or overlong job name fail validation
        /// in the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        /// <summary>
        /// SelID is what FilterComp compares with Comp.CompID, so changing it changes which Comp a
        /// fresh lookup selects.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        /// <summary>
        /// A plain flag with the standard setter sequence; assigning the current value raises
        /// nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool TemplateJob {
            get {
                return this._templateJob;
            }
            set {
                if ((this._templateJob != value)) {
                    this.RaiseDataMemberChanging("TemplateJob");
                    this.ValidateProperty("TemplateJob", value);
                    this._templateJob = value;
                    this.RaiseDataMemberChanged("TemplateJob");
                }
            }
        }
        
        private bool FilterComp(Comp entity) {
            // Selects the Comp whose CompID equals this job's SelID, as the 'Job_Comp' association
            // declares.
            return (entity.CompID == this.SelID);
        }
        
        private bool FilterJobAdjustment(JobAdjustment entity) {
            // Selects the JobAdjustment whose JobID equals this job's JobID; the JobAdjustment
            // setter keeps this true for the entity it stores.
            return (entity.JobID == this.JobID);
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value</returns>
        public override object GetIdentity() {
            return _jobID;
        }
        
        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>A string representation of this instance</returns>
        public override string ToString() {
            // Displays JobNavn, which may be null on an instance whose name is not yet set.
            return this.JobNavn;
        }

        /// <summary>
        /// Holds the lazily created reference to the TimeReg matched by FilterTimeReg; null until
        /// TimeReg is first read.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<TimeReg> _timeReg;

        /// <summary>
        /// Gets or sets the associated <see cref="TimeReg"/> entity (the other side of 'TimeReg_Job').
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("TimeReg_Job", "JobID", "JobId")]
        public TimeReg TimeReg {
            // The 'TimeReg_Job' association names JobID on this side and JobId on the TimeReg
            // side, and FilterTimeReg compares those two members.
            get {
                if ((this._timeReg == null)) {
                    this._timeReg = new global::System.ServiceModel.DomainServices.Client.EntityRef<TimeReg>(this, "TimeReg", this.FilterTimeReg);
                }
                return this._timeReg.Entity;
            }
            set {
                // The getter runs first so _timeReg exists before the assignments below. Unlike
                // the JobAdjustment setter, this one leaves JobID untouched and only swaps the
                // reference and back-links.
                TimeReg previous = this.TimeReg;
                if ((previous != value)) {
                    this.ValidateProperty("TimeReg", value);
                    if ((previous != null)) {
                        this._timeReg.Entity = null;
                        // The local reference is cleared before previous.Job is reset, so a call
                        // back into this setter reads null and stops at the inequality check.
                        previous.Job = null;
                    }
                    this._timeReg.Entity = value;
                    if ((value != null)) {
                        value.Job = this;
                    }
                    this.RaisePropertyChanged("TimeReg");
                }
            }
        }

        private bool FilterTimeReg(TimeReg entity) {
            // Selects the TimeReg whose JobId equals this job's JobID; a change to JobID alters
            // which TimeReg a fresh lookup returns.
            return (entity.JobId == this.JobID);
        }
    }
}
