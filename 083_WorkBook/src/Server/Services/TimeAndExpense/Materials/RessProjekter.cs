/*
 * Client-side entity keyed by ProjektID that also carries a RessID; both values are
 * concurrency-checked and sent back with their originals. It holds two single-entity references:
 * Job, matched on ProjektID and marked as the foreign-key side, and Cust, matched where CustId
 * equals RessID. Assigning Job copies its ProjektID into this entity's key, while assigning Cust
 * leaves RessID untouched. Both setters detach the previous partner on both sides and set the
 * RessProjekter back-reference on the new one before raising a property change.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Materials
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using WorkBook.Server.Services.TimeAndExpense.Materials;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Materials")]
    public sealed partial class RessProjekter : Entity
    {
        /// <summary>
        /// Created lazily by the Cust getter and resolved through FilterCust.
        /// </summary>
        private EntityRef<Cust> _cust;

        /// <summary>
        /// Created lazily by the Job getter and resolved through FilterJob.
        /// </summary>
        private EntityRef<Job> _job;

        private int _projektID;

        private int _ressID;

        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
              
        public RessProjekter()
        {
            this.OnCreated();
        }
        
        [Association("RessProjekter_Cust", "RessID", "CustId")]
        public Cust Cust
        {
            get
            {
                if ((this._cust == null))
                {
                    this._cust = new EntityRef<Cust>(this, "Cust", this.FilterCust);
                }
                return this._cust.Entity;
            }
            set
            {
                // Reading through the getter guarantees _cust exists before it is used below.
                Cust previous = this.Cust;
                if ((previous != value))
                {
                    this.ValidateProperty("Cust", value);
                    if ((previous != null))
                    {
                        this._cust.Entity = null;
                        previous.RessProjekter = null;
                    }
                    // Unlike the Job setter, no key is copied here; FilterCust only matches a Cust
                    // whose CustId equals RessID, so RessID has to be set separately.
                    this._cust.Entity = value;
                    if ((value != null))
                    {
                        value.RessProjekter = this;
                    }
                    this.RaisePropertyChanged("Cust");
                }
            }
        }
        
        [Association("Job_RessProjekter", "ProjektID", "ProjektID", IsForeignKey=true)]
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
                Job previous = this.Job;
                if ((previous != value))
                {
                    this.ValidateProperty("Job", value);
                    // The old Job loses its back-reference before the new one is attached.
                    if ((previous != null))
                    {
                        this._job.Entity = null;
                        previous.RessProjekter = null;
                    }
                    if ((value != null))
                    {
                        // Because ProjektID is the key, assigning a Job re-keys this entity: a Job
                        // with ProjektID 42 sets ProjektID to 42, and GetIdentity then returns 42.
                        this.ProjektID = value.ProjektID;
                    }
                    else
                    {
                        // Clearing the job resets the key to 0, not null, because ProjektID is a
                        // non-nullable int.
                        this.ProjektID = default(int);
                    }
                    this._job.Entity = value;
                    if ((value != null))
                    {
                        value.RessProjekter = this;
                    }
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int ProjektID
        {
            get
            {
                return this._projektID;
            }
            set
            {
                // Assigning the current value is a no-op, so no change events or validation run.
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
        /// Not part of the key; this is the value FilterCust compares with CustId.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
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
        /// Matching rule for the Cust reference: CustId must equal this entity's RessID.
        /// </summary>
        private bool FilterCust(Cust entity)
        {
            return (entity.CustId == this.RessID);
        }
        
        /// <summary>
        /// Matching rule for the Job reference: the two ProjektID values must be equal.
        /// </summary>
        private bool FilterJob(Job entity)
        {
            return (entity.ProjektID == this.ProjektID);
        }

        /// <summary>
        /// Identity is ProjektID alone, so two RessProjekter with the same project but different
        /// RessID report the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._projektID;
        }
    }
}
