/*
 * Client-side employee entity with company, department, name and an active flag, plus the
 * collection of jobs whose creator is this employee. Scalar setters return early on an unchanged
 * value; otherwise they notify, validate, store and notify again, while the key EmpId raises only
 * a property change. The Jobs collection is created on first read and uses a filter to pick
 * matching jobs. Its attach and detach callbacks set or clear each Job's Emp reference, so both
 * sides stay in step.
 */
namespace WorkBook.Server.Services.JobBook
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// Class to describe the 'Emp' entity.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class Emp : Entity
    {

        private int CompIdValue;

        private int DepartmentIdValue;

        private int EmpIdValue;

        private string EmpNameValue;

        private bool IsActiveValue;

        /// <summary>
        /// Stays null until the Jobs getter first runs.
        /// </summary>
        private EntityCollection<Job> _jobs;

        /// <summary>
        /// Initializes a new instance of the <see cref="Emp"/> class.
        /// </summary>
        public Emp()
        {
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return this.CompIdValue;
            }
            set
            {
                if ((this.CompIdValue != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this.CompIdValue = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DepartmentId
        {
            get
            {
                return this.DepartmentIdValue;
            }
            set
            {
                if ((this.DepartmentIdValue != value))
                {
                    this.RaiseDataMemberChanging("DepartmentId");
                    this.ValidateProperty("DepartmentId", value);
                    this.DepartmentIdValue = value;
                    this.RaiseDataMemberChanged("DepartmentId");
                }
            }
        }

        /// <summary>
        /// Entity key, settable only as an initial value; its setter raises a plain property change
        /// instead of the data-member pair.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue = true)]
        [ConcurrencyCheck()]
        public int EmpId
        {
            get
            {
                return this.EmpIdValue;
            }
            set
            {
                if ((this.EmpIdValue != value))
                {
                    this.ValidateProperty("EmpId", value);
                    this.EmpIdValue = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// Required and capped at 50 characters; ToString returns it unchanged.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string EmpName
        {
            get
            {
                return this.EmpNameValue;
            }
            set
            {
                if ((this.EmpNameValue != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this.EmpNameValue = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive
        {
            get
            {
                return this.IsActiveValue;
            }
            set
            {
                if ((this.IsActiveValue != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this.IsActiveValue = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Owner side of the Emp_Job link, pairing EmpId with Job.CreateEmpId; it is not marked as
        /// the foreign key, so the Job side holds the key.
        /// </summary>
        [Association("Emp_Job", "EmpId", "CreateEmpId")]
        public EntityCollection<Job> Jobs
        {
            get
            {
                if ((this._jobs == null))
                {
                    // The collection is wired with the filter plus attach and detach callbacks, so
                    // adding or removing a Job also updates that Job's Emp.
                    this._jobs = new EntityCollection<Job>(this, "Jobs", this.FilterJobs, this.AttachJobs, this.DetachJobs);
                }
                return this._jobs;
            }
        }

        private void AttachJobs(Job entity)
        {
            // Called when a Job joins the collection; it points the Job back to this employee.
            entity.Emp = this;
        }

        private void DetachJobs(Job entity)
        {
            // Called when a Job leaves the collection; it clears the Job's link to this employee.
            entity.Emp = null;
        }

        private bool FilterJobs(Job entity)
        {
            // For example, with EmpId 5 a Job whose CreateEmpId is 5 matches, while a Job with a
            // null CreateEmpId never does.
            return ((entity.CreateEmpId == this.EmpId)
                        && entity.CreateEmpId.HasValue);
        }

        /// <summary>
        /// Returns the unique key value for the 'Emp' entity.
        /// </summary>
        /// <returns>The unique key value for the 'Emp' entity.</returns>
        public override object GetIdentity()
        {
            // Returns the int key boxed as object.
            return this.EmpIdValue;
        }

        public override string ToString()
        {
            // Returns null when no name has been set.
            return this.EmpName;
        }
    }
}
