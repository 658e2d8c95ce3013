/*
 * Holds one time registration on the client as a RIA Services entity: an employee's hours against
 * a job, with its dates, descriptions, cost and sale figures and correction details. Each data
 * property setter other than RecId's runs the same sequence: equality check,
 * RaiseDataMemberChanging, ValidateProperty, field write, then RaiseDataMemberChanged. This lets
 * the base Entity track edits and keep original values for the round trip. The Emp and Job
 * navigation properties resolve related entities lazily through EntityRef fields. Their filter
 * functions compare the foreign keys EmpId and JobId with the candidate's key. RecId is the
 * store-generated key and is also the identity reported to the entity set.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// The contract namespace is built from two concatenated string literals, and it must equal the
    /// namespace the server serializes under or the members will not be matched during
    /// deserialization.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure" +
        "Hour")]
    public sealed class TimeReg : Entity
    {
        /// <summary>
        /// Backing fields are meant to change only through the property setters, so that each
        /// change passes through validation and change tracking; assigning a field directly inside
        /// the class skips both.
        /// </summary>
        private int _aId;
        
        private System.Nullable<System.DateTime> _correctionDate;
        
        private string _correctionNote;
        
        private System.Nullable<decimal> _cost;
        
        /// <summary>
        /// Left null here and created on the first read of Emp, so no reference object exists until
        /// the navigation property is used.
        /// </summary>
        private EntityRef<Emp> _emp;
        
        private int _empId;
        
        private EntityRef<Job> _job;
        
        private int _jobId;
        
        private int _journNo;
        
        private System.DateTime _postDate;
        
        private System.Nullable<bool> _recCustVis;
        
        private int _recId;
        
        private System.DateTime _regDate;
        
        private string _regDescr;
        
        private string _regDescrInternal;
        
        private bool _regDescrReq;
        
        private System.Nullable<decimal> _regHrs;
        
        private System.Nullable<decimal> _sale;
        
        private System.Nullable<int> _taskId;
        
        public TimeReg()
        {
        }
        
        /// <summary>
        /// RoundtripOriginal keeps the value loaded from the server so it is sent back with an
        /// update, and ConcurrencyCheck puts that original into the optimistic concurrency
        /// comparison; every data member of this entity carries the same pair.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AId
        {
            get
            {
                return this._aId;
            }
            // The order matters: RaiseDataMemberChanging lets the base entity see the edit before
            // the field moves, ValidateProperty checks the new value against the property's
            // attributes before it is stored, and RaiseDataMemberChanged fires after the write so
            // listeners read the new value.
            set
            {
                // Assigning the value already held returns early with no notification, validation
                // or change tracking; for an int, 5 assigned over 5 does nothing.
                if ((this._aId != value))
                {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        
        /// <summary>
        /// Registering is corrected at this date (e.g. for more quick handling) - action on Invoice Posting Instruct/Time Transfer/Un-Transfer.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> CorrectionDate
        {
            get
            {
                return this._correctionDate;
            }
            set
            {
                // Lifted comparison on a nullable date: null over null is equal and skipped, while
                // null against any date counts as a change, so clearing a stored date runs the
                // full sequence.
                if ((this._correctionDate != value))
                {
                    this.RaiseDataMemberChanging("CorrectionDate");
                    this.ValidateProperty("CorrectionDate", value);
                    this._correctionDate = value;
                    this.RaiseDataMemberChanged("CorrectionDate");
                }
            }
        }
        
        /// <summary>
        /// Correction is explained in this free text filed - action on Invoice Posting Instruct/Time Transfer/Un-Transfer.
        /// </summary>
        [DataMember()]
        [StringLength(2000)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CorrectionNote
        {
            get
            {
                return this._correctionNote;
            }
            // The StringLength(2000) limit is checked by ValidateProperty in this setter before
            // the field changes; string != compares content, so null and empty text count as
            // different values.
            set
            {
                if ((this._correctionNote != value))
                {
                    this.RaiseDataMemberChanging("CorrectionNote");
                    this.ValidateProperty("CorrectionNote", value);
                    this._correctionNote = value;
                    this.RaiseDataMemberChanged("CorrectionNote");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> Cost
        {
            get
            {
                return this._cost;
            }
            set
            {
                // Decimal equality ignores scale, so with 1.0 stored, assigning 1.00 compares
                // equal and the field keeps 1.0 with no notifications, while assigning 0 over null
                // is a change.
                if ((this._cost != value))
                {
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                }
            }
        }
        
        /// <summary>
        /// Pairs this entity's EmpId with the Emp entity's EmpId; the property has no DataMember,
        /// so it is not serialized as a value and is only resolved on the client.
        /// </summary>
        [Association("TimeReg_Emp", "EmpId", "EmpId")]
        public Emp Emp
        {
            get
            {
                // Creates the reference on first use, passing FilterEmp so the reference picks the
                // Emp whose key matches the current EmpId.
                if ((this._emp == null))
                {
                    this._emp = new EntityRef<Emp>(this, "Emp", this.FilterEmp);
                }
                return this._emp.Entity;
            }
            set
            {
                // Reads the current Emp through the getter, which also makes sure _emp exists
                // before it is used below.
                Emp previousValue = this.Emp;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Emp", value);
                    // The old Emp is detached from both sides before switching: this reference is
                    // cleared first, then the old Emp's TimeReg back-reference is set to null.
                    if ((previousValue != null))
                    {
                        this._emp.Entity = null;
                        previousValue.TimeReg = null;
                    }
                    this._emp.Entity = value;
                    // The new Emp is pointed back at this TimeReg so both ends agree; assigning
                    // null only clears this side.
                    if ((value != null))
                    {
                        value.TimeReg = this;
                    }
                    // Raises a plain property change instead of the data member pair, since Emp is
                    // a navigation property and not a tracked data member.
                    this.RaisePropertyChanged("Emp");
                }
            }
        }
        
        /// <summary>
        /// EmpId is the value FilterEmp compares against, so it decides which Emp the navigation
        /// property resolves to.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// The key names differ in case: this side's JobId is matched to the Job entity's JobID,
        /// the same pairing FilterJob uses.
        /// </summary>
        [Association("TimeReg_Job", "JobId", "JobID")]
        public Job Job
        {
            get
            {
                if ((this._job == null))
                {
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            set
            {
                Job previousValue = this.Job;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Job", value);
                    // Same detach and relink sequence as Emp: the old Job is cleared on both sides
                    // first, then the new Job is stored and its TimeReg set to this entity.
                    if ((previousValue != null))
                    {
                        this._job.Entity = null;
                        previousValue.TimeReg = null;
                    }
                    this._job.Entity = value;
                    if ((value != null))
                    {
                        value.TimeReg = this;
                    }
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JournNo
        {
            get
            {
                return this._journNo;
            }
            set
            {
                if ((this._journNo != value))
                {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<bool> RecCustVis
        {
            get
            {
                return this._recCustVis;
            }
            set
            {
                if ((this._recCustVis != value))
                {
                    this.RaiseDataMemberChanging("RecCustVis");
                    this.ValidateProperty("RecCustVis", value);
                    this._recCustVis = value;
                    this.RaiseDataMemberChanged("RecCustVis");
                }
            }
        }
        
        /// <summary>
        /// RecId is the key and is generated by the database as an identity column; Editable(false,
        /// AllowInitialValue=true) lets it receive a first value but marks later edits as not
        /// allowed.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Unlike the other setters, this one has no RaiseDataMemberChanging and
                // RaiseDataMemberChanged pair, only validation followed by a plain property change
                // notification.
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                if ((this._regDate != value))
                {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }
        
        /// <summary>
        /// Limited to 1000 characters by StringLength and checked in the setter's ValidateProperty
        /// call; RegDescrInternal below carries no length attribute.
        /// </summary>
        [DataMember()]
        [StringLength(1000)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RegDescr
        {
            get
            {
                return this._regDescr;
            }
            set
            {
                if ((this._regDescr != value))
                {
                    this.RaiseDataMemberChanging("RegDescr");
                    this.ValidateProperty("RegDescr", value);
                    this._regDescr = value;
                    this.RaiseDataMemberChanged("RegDescr");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RegDescrInternal
        {
            get
            {
                return this._regDescrInternal;
            }
            set
            {
                if ((this._regDescrInternal != value))
                {
                    this.RaiseDataMemberChanging("RegDescrInternal");
                    this.ValidateProperty("RegDescrInternal", value);
                    this._regDescrInternal = value;
                    this.RaiseDataMemberChanged("RegDescrInternal");
                }
            }
        }
        
        /// <summary>
        /// A plain bool, so unlike the nullable members it always holds true or false, and a new
        /// instance starts at false.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool RegDescrReq
        {
            get
            {
                return this._regDescrReq;
            }
            set
            {
                if ((this._regDescrReq != value))
                {
                    this.RaiseDataMemberChanging("RegDescrReq");
                    this.ValidateProperty("RegDescrReq", value);
                    this._regDescrReq = value;
                    this.RaiseDataMemberChanged("RegDescrReq");
                }
            }
        }
        
        /// <summary>
        /// Time registered
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> RegHrs
        {
            get
            {
                return this._regHrs;
            }
            set
            {
                if ((this._regHrs != value))
                {
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                }
            }
        }
        
        /// <summary>
        /// If entered Employee Book: sale number = sale rate * RegHrs, depending of Invoice setup - updating Proj and Job and Invoice Content and Invoice
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> Sale
        {
            get
            {
                return this._sale;
            }
            set
            {
                if ((this._sale != value))
                {
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so a registration may carry no task; assigning null over null is skipped by
        /// the equality check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                if ((this._taskId != value))
                {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// Filter function for the 'Emp' navigation property
        /// </summary>
        private bool FilterEmp(Emp entity)
        {
            // Used by the Emp reference to pick the matching entity: an Emp with EmpId 7 matches
            // only while this entity's EmpId is 7, so changing EmpId changes which Emp the getter
            // returns.
            return (entity.EmpId == this.EmpId);
        }
        
        /// <summary>
        /// Filter function for the 'Job' navigation property
        /// </summary>
        private bool FilterJob(Job entity)
        {
            // Same rule for Job, comparing the Job entity's JobID with this entity's JobId.
            return (entity.JobID == this.JobId);
        }

        /// <summary>
        /// Reports the RecId key, boxed as an object, as the identity; until the database assigns a
        /// key, every new instance reports 0.
        /// </summary>
        public override object GetIdentity()
        {
            return _recId;
        }
    }
}
