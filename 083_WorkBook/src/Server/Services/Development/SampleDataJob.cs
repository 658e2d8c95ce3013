/*
 * SampleDataJob is a client-side entity with a nullable job number, a required name of up to 255
 * characters and a one-to-one link to a SampleDataFinPosting. Every property setter sends a change
 * through partial hooks, change notifications and validation before it stores the value. The link
 * setter keeps both ends in step: it detaches the old posting, copies the new posting's JobId into
 * JobID and points the new posting back at this job. The link is resolved lazily through an
 * EntityRef filtered on matching job numbers, and JobID also serves as the entity's identity.
 */
namespace WorkBook.Server.Services.Development
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// Auto Generated Entity
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Development")]
    public sealed partial class SampleDataJob : Entity
    {
        
        #region Members
        
        /// <summary>
        /// Stays null until it is set, and the setter of the posting link resets it to null when
        /// that link is cleared.
        /// </summary>
        private Nullable<int> _jobID;
        
        private string _jobNavn;

        
        /// <summary>
        /// Left null until SampleDataFinPosting is first read, because its getter creates it on
        /// demand.
        /// </summary>
        private EntityRef<SampleDataFinPosting> _sampleDataFinPosting;
        
        #endregion
        
        
        #region Extensibility Method Definitions

        /// <summary>
        /// These partial hooks have no body here; if no other part of the class implements one, the
        /// compiler removes the calls to it.
        /// </summary>
        partial void OnCreated();
        partial void OnJobIDChanging(Nullable<int> value);
        partial void OnJobIDChanged();
        partial void OnJobNavnChanging(string value);
        partial void OnJobNavnChanged();
        partial void OnSampleDataFinPostingChanging(SampleDataFinPosting value);
        partial void OnSampleDataFinPostingChanged();

        #endregion
        
        
        #region Constructors

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public SampleDataJob()
        {
            // OnCreated runs once construction is done, while every field still holds its default
            // value.
            this.OnCreated();
        }
        
        #endregion
        
        
        #region Entity Properties
        
        /// <summary>
        /// JobID is both the key and a concurrency token, and RoundtripOriginal makes its original
        /// value travel with updates.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // An equal value skips the whole sequence, so assigning the same number again
                // raises no events and runs no validation.
                if ((this._jobID != value))
                {
                    this.OnJobIDChanging(value);
                    this.RaiseDataMemberChanging("JobID");
                    // Validation runs after the changing notifications and before the field is
                    // written, so the changed notification and hook come only after it.
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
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
                    this.OnJobNavnChanging(value);
                    this.RaiseDataMemberChanging("JobNavn");
                    // ValidateProperty checks the new name against the Required and
                    // StringLength(255) rules declared on this property.
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                    this.OnJobNavnChanged();
                }
            }
        }
        
        /// <summary>
        /// This side holds the foreign key: this entity's JobID is matched against the posting's
        /// JobId.
        /// </summary>
        [Association("SampleDataFinPosting_SampleDataJob", "JobID", "JobId", IsForeignKey = true)]
        public SampleDataFinPosting SampleDataFinPosting
        {
            get
            {
                if ((this._sampleDataFinPosting == null))
                {
                    // The EntityRef is built on first access and uses FilterSampleDataFinPosting
                    // as its predicate for picking the related posting.
                    this._sampleDataFinPosting = new EntityRef<SampleDataFinPosting>(this, "SampleDataFinPosting", this.FilterSampleDataFinPosting);
                }
                return this._sampleDataFinPosting.Entity;
            }
            set
            {
                // Reading through the getter also makes sure the EntityRef exists before the later
                // lines use it.
                SampleDataFinPosting previousValue = this.SampleDataFinPosting;
                if ((previousValue != value))
                {
                    this.OnSampleDataFinPostingChanging(value);
                    this.ValidateProperty("SampleDataFinPosting", value);
                    if ((previousValue != null))
                    {
                        // The old posting is detached from both ends before the new one is wired
                        // in, so neither object keeps pointing at the other.
                        this._sampleDataFinPosting.Entity = null;
                        previousValue.SampleDataJob = null;
                    }
                    if ((value != null))
                    {
                        // The key follows the partner through JobID's own setter, so assigning a
                        // posting with JobId 7 sets JobID to 7 and raises its events, while
                        // assigning null sets JobID back to null.
                        this.JobID = value.JobId;
                    }
                    else
                    {
                        this.JobID = default(Nullable<int>);
                    }
                    this._sampleDataFinPosting.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference is set only after this side holds the new posting.
                        value.SampleDataJob = this;
                    }
                    // The association is not a data member, so it raises a plain property change
                    // rather than the data-member notifications.
                    base.RaisePropertyChanged("SampleDataFinPosting");
                    this.OnSampleDataFinPostingChanged();
                }
            }
        }
        #endregion
        
        
        #region Private Methods

        private bool FilterSampleDataFinPosting(SampleDataFinPosting entity)
        {
            // A posting matches when its JobId equals this job's JobID.
            return ((entity.JobId == this.JobID) && (entity.JobId == this.JobID));

        }

        #endregion
        
        
        /// <summary>
        /// The identity is the nullable key itself, so it is null until a job number is assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return _jobID;
        }

        public override string ToString()
        {
            // The display text is the name alone, which can be null before a name is set.
            return JobNavn;
        }
    }
}
