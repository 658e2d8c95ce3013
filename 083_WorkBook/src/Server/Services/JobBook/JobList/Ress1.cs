/*
 * Defines a client-side entity for a resource with a nullable key and a required name, linked
 * one-to-one to the Job whose CreateEmpId equals its RessID. The Job getter lazily builds an
 * EntityRef that uses FilterJob to find that Job. The setter keeps both ends in step: it clears
 * the old job's CreateRess, copies the new job's CreateEmpId into RessID, and points the new job's
 * CreateRess back here.
 */
namespace WorkBook.Server.Services.JobBook.JobList
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'Ress1' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class Ress1 : Entity
    {
        /// <summary>
        /// Primary key; null until a value is assigned or loaded, and GetIdentity returns it
        /// unchanged.
        /// </summary>
        private int? _ressID;
        private string _ressNavn;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Ress1()
        {
        }

        #region Association Properties

        /// <summary>
        /// Created on first read of Job, not in the constructor.
        /// </summary>
        private EntityRef<Job> _job;

        /// <summary>
        /// Gets or sets the 'Job' association.
        /// </summary>
        [Association("Job_Ress1", "RessID", "CreateEmpId", IsForeignKey=true)]
        public Job Job
        {
            get
            {
                if ((_job == null))
                {
                    _job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return _job.Entity;
            }
            set
            {
                // Reading through the getter also ensures _job exists before the writes to
                // _job.Entity below.
                Job currentValue = this.Job;
                if ((currentValue != value))
                {
                    // Validation runs before any state changes, so a throw leaves both ends as
                    // they were.
                    this.ValidateProperty("Job", value);
                    if ((currentValue != null))
                    {
                        _job.Entity = null;
                        currentValue.CreateRess = null;
                    }
                    // The key follows the job: a Job with CreateEmpId 7 sets RessID to 7, and
                    // clearing the job sets RessID to null.
                    if ((value != null))
                    {
                        this.RessID = value.CreateEmpId;
                    }
                    else
                    {
                        this.RessID = default(int?);
                    }
                    // Assigned only after RessID has changed, so key and reference agree before
                    // the new job is pointed back here.
                    _job.Entity = value;
                    if ((value != null))
                    {
                        value.CreateRess = this;
                    }
                    this.RaisePropertyChanged("Job");
                }
            }
        }

        #endregion


        #region Primitive Properties

        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int? RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                // An unchanged value raises no events; the changing and changed notifications
                // bracket the write.
                if ((this._ressID != value))
                {
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [Required()]
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                if ((this._ressNavn != value))
                {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }

        #endregion

        private bool FilterJob(Job entity)
        {
            // Nullable.Equals treats a null against a value as unequal, so a Ress1 with a null
            // RessID matches no Job that has a CreateEmpId.
            return (Nullable.Equals(entity.CreateEmpId, this.RessID));
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        public override object GetIdentity()
        {
            // Boxes the nullable key, so an unset RessID gives a null identity.
            return this._ressID;
        }
    }
}
