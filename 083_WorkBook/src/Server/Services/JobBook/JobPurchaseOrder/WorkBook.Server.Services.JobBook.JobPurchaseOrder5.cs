namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'JobTypeList' domain entity. DataContract with an implicit System.Runtime.Serialization contract. Members that are not decorated with a System.Runtime.Serialization attribute are not included in the contract.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed class JobTypeList : Entity
    {
        
        /// <summary>
        /// JobTypeId is the key and defaults to 0 until it is set.
        /// </summary>
        private int _jobTypeId;
        
        private string _jobTypeName;
        
        public JobTypeList()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'JobTypeId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        public int JobTypeId
        {
            get
            {
                return this._jobTypeId;
            }
            set
            {
                // Key assignment validates the value and then notifies bindings without entering
                // change tracking.
                if ((this._jobTypeId != value))
                {
                    this.ValidateProperty("JobTypeId", value);
                    this._jobTypeId = value;
                    this.RaisePropertyChanged("JobTypeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobTypeName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(250)]
        public string JobTypeName
        {
            // JobTypeName is Required, with at most 250 characters. ToString returns this name for
            // display in lists.
            get
            {
                return this._jobTypeName;
            }
            set
            {
                if ((this._jobTypeName != value))
                {
                    this.RaiseDataMemberChanging("JobTypeName");
                    this.ValidateProperty("JobTypeName", value);
                    this._jobTypeName = value;
                    this.RaiseDataMemberChanged("JobTypeName");
                }
            }
        }
        
        /// <summary>
        /// Computes a key that uniquely identifies this domain object.
        /// </summary>
        public override object GetIdentity()
        {
            // The identity is the JobTypeId value alone, so job types with the same name but
            // different IDs remain distinct.
            return this._jobTypeId;
        }
        
        /// <summary>
        /// Returns the string representation for this object.
        /// </summary>
        public override string ToString()
        {
            return this.JobTypeName ?? string.Empty;
        }
    }
}
