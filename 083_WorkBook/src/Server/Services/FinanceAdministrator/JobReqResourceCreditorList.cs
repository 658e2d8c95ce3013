namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// The 'JobReqResourceCreditorList' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor")]
    public sealed class JobReqResourceCreditorList : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// ResourceName is the display text, so an entity whose name is still null throws here
        /// instead of returning an empty string.
        /// </summary>
        public override string ToString()
        {
            return ResourceName.ToString();
        }
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public JobReqResourceCreditorList()
        {
        }
        /// <summary>
        /// ResourceId is the entity key; GetIdentity returns it, so two instances with the same id
        /// count as the same entity in the client's entity set.
        /// </summary>
        private int _resourceId;
        
        /// <summary>
        /// Gets or sets the 'ResourceId' value.
        /// </summary>
        [RoundtripOriginal()]
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                // Setting the same value is a no-op, so no validation runs and no change
                // notification is raised.
                if ((this._resourceId != value))
                {
                    // Validation runs before the field is stored, so a rejected value leaves the
                    // old id in place.
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }
        
        private string _resourceName;
        
        /// <summary>
        /// Gets or sets the 'ResourceName' value.
        /// </summary>
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [DataMember()]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                // RaiseDataMemberChanging must come before the write so the entity can record the
                // original value that is sent back for the concurrency check.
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
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An instance of the Object type that represents the value of the key fields for this entity.
        /// </returns>
        public override object GetIdentity()
        {
            // Returns the boxed key; this must stay in step with the Key attribute on ResourceId.
            return _resourceId;
        }
    }
}
