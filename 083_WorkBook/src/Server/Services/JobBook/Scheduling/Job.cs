/*
 * Defines the Job entity: keyed by JobID, with a required JobNavn of up to 255 characters and
 * three int members, JobStatusID, ProjektID and SelID. Unlike the other entities here, none of its
 * members carry ConcurrencyCheck. They keep RoundtripOriginal, so original values still go back
 * with a submit but are not marked for concurrency comparison. Setters follow the same validate,
 * store and notify sequence, with only the key skipping the tracked change pair.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Job' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling")]
    public sealed partial class Job : Entity
    {
        private int _jobID;
        
        private string _jobNavn;
        
        private int _jobStatusID;
        
        private int _projektID;
        
        private int _selID;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public Job()
        {
        }
        
        /// <summary>
        /// JobID can be set only while the Job is new. It carries no DatabaseGenerated attribute,
        /// so the creator supplies the value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and empty names, and StringLength allows at most 255 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string JobNavn
        {
            get
            {
                return this._jobNavn;
            }
            set
            {
                if ((this._jobNavn != value))
                {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        
        /// <summary>
        /// Without ConcurrencyCheck, JobStatusID is not among the members marked for comparison
        /// when an update is checked.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int JobStatusID
        {
            get
            {
                return this._jobStatusID;
            }
            set
            {
                if ((this._jobStatusID != value))
                {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        /// <summary>
        /// ProjektID is a plain tracked int that defaults to 0. Nothing here checks its value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int ProjektID
        {
            get
            {
                return this._projektID;
            }
            set
            {
                if ((this._projektID != value))
                {
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                }
            }
        }
        
        /// <summary>
        /// SelID has the same shape as SelID on Department, but without ConcurrencyCheck.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int SelID
        {
            get
            {
                return this._selID;
            }
            set
            {
                if ((this._selID != value))
                {
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                }
            }
        }

        /// <summary>
        /// Computes the identifier of this instance.
        /// </summary>
        /// <returns>The identifier of this instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed JobID, so two Job objects with the same JobID resolve to one
            // identity.
            return _jobID;
        }
    }
}
