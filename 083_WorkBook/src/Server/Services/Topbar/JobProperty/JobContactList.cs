/*
 * Holds one resource attached to a job as a client-side RIA Services entity, identified by the
 * pair of JobID and ResourceId. Each setter does nothing when the value is unchanged. Otherwise it
 * validates the new value against the property's attributes, stores it and raises change
 * notification. Non-key setters use RaiseDataMemberChanging/Changed so the entity's change
 * tracking records the edit, while key setters only raise PropertyChanged.
 */
namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class JobContactList : Entity
    {
        private bool _isActive;

        /// <summary>
        /// Every data member here carries RoundtripOriginal and ConcurrencyCheck, so its original
        /// value goes back with an update and takes part in the optimistic concurrency comparison.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        private int _jobID;

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // The setter skips RaiseDataMemberChanging/Changed, so assigning the key is not
                // recorded as an edit; Editable(false, AllowInitialValue=true) permits only
                // setting the initial value.
                if ((this._jobID != value))
                {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }

        private int _resourceId;

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }

        private string _resourceName;

        /// <summary>
        /// Required rejects null or empty names, and StringLength(513) caps the name at 513
        /// characters; ValidateProperty checks both before the field changes.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [StringLength(513)]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                if ((this._resourceName != value))
                {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }

        /// <summary>
        /// Returns a composite identity value for the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Builds a composite key from both ids: JobID 12 with ResourceId 7 gives the key (12,
            // 7), and two instances with the same pair count as one entity in the entity set.
            return EntityKey.Create(this._jobID, this._resourceId);
        }

        /// <summary>
        /// Returns the string representation of this instance.
        /// </summary>
        /// <returns>A System.String representation of this instance.</returns>
        public override string ToString()
        {
            // Returns an empty string when ResourceName is null, which can happen on a new
            // entity before Required validation has run.
            return this.ResourceName ?? string.Empty;
        }
    }
}
