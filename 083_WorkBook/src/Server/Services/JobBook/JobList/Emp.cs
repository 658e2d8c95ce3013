/*
 * Keeps one employee record on the client as a change-tracked entity keyed by the nullable EmpId.
 * The company number, key and name use the same guarded setter sequence: hook, change
 * notification, validation, store, notification, hook. The Job association is the foreign-key
 * side. Assigning a job copies its CreateEmpId into EmpId and points the job's CreateEmp back at
 * this employee. FilterJob matches jobs by that same field.
 */
namespace WorkBook.Server.Services.JobBook.JobList
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Emp' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed partial class Emp : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        /// <summary>
        /// EmpId is the only nullable key in these entities, so its hooks receive an int?.
        /// </summary>
        partial void OnEmpIdChanging(System.Nullable<int> value);
        partial void OnEmpIdChanged();
        partial void OnEmpNameChanging(string value);
        partial void OnEmpNameChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Emp"/> class.
        /// </summary>
        public Emp()
        {
            // Construction only calls OnCreated, so EmpId starts as null and CompId as 0.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        private int _compId;
        
        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public System.Nullable<int> EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // Lifted comparison means null to null is no change, while null to 5 or 5 to null
                // is a change.
                if ((this._empId != value))
                {
                    this.OnEmpIdChanging(value);
                    this.RaiseDataMemberChanging("EmpId");
                    // The changing notification precedes validation and the store, so change
                    // tracking sees the old key before it is replaced.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        private System.Nullable<int> _empId;
        
        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    // Validation applies Required and StringLength(255), so a null, empty or
                    // 256-character name does not pass.
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }
        private string _empName;
        
        /// <summary>
        /// Gets or sets the 'Job' object associated with this 'Emp'.
        /// </summary>
        [Association("Job_Emp", "EmpId", "CreateEmpId", IsForeignKey=true)]
        public Job Job
        {
            get
            {
                if ((this._job == null))
                {
                    // Created on first read; FilterJob decides which Job is this employee's.
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            set
            {
                // Reading this.Job creates _job if needed, so the Entity access below is on an
                // existing reference.
                if ((this.Job != value))
                {
                    Job previousValue = this._job.Entity;
                    this.ValidateProperty("Job", value);
                    if ((previousValue != null))
                    {
                        // The link is cleared before the old job's CreateEmp is reset, so a call
                        // back into this setter finds Job already null and stops at the guard.
                        this._job.Entity = null;
                        previousValue.CreateEmp = null;
                    }
                    if ((value != null))
                    {
                        // The job's CreateEmpId becomes EmpId through the full key setter; a job
                        // with CreateEmpId 12 makes this employee's identity 12.
                        this.EmpId = value.CreateEmpId;
                    }
                    else
                    {
                        // Removing the job sets EmpId to null, not to 0.
                        this.EmpId = default(Nullable<int>);
                    }
                    this._job.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference makes the job's CreateEmp point at this employee.
                        value.CreateEmp = this;
                    }
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        private EntityRef<Job> _job;
        
        private bool FilterJob(Job entity)
        {
            // Lifted equality: with EmpId null, no job whose CreateEmpId holds a number matches.
            return (entity.CreateEmpId == this.EmpId);
        }
        
        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>An object containing the entity's key values.</returns>
        public override object GetIdentity()
        {
            // Boxing the nullable key gives null when EmpId has no value, and the boxed int
            // otherwise.
            return this._empId;
        }
    }
}
