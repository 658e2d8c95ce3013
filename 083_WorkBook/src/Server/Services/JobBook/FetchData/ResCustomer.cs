#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.FetchData
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The <see cref="WorkBook.Server.Services.JobBook.FetchData.ResCustomer"/> entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.FetchData")]
    public sealed class ResCustomer : Entity
    {
        
        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                // Same id is ignored so no change notice is raised.
                if ((this._custId != value))
                {
                    // CustId is the key and may only be set while the entity is new.
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    // Only a property change is raised, so a key edit is not recorded as a member
                    // change.
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        private int _custId;

        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                // Assigning an equal name leaves the entity unchanged.
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    // Required rejects a null or empty name before it is stored.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        private string _custName;

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the customer id alone.
            return this._custId;
        }
        
        /// <summary>
        /// Returns a string representation for this instance.
        /// </summary>
        /// <returns>A string representation for this instance.</returns>
        public override string ToString()
        {
            // The displayed text is the customer name, so lists bound to this entity show names.
            return this.CustName ?? string.Empty;
        }
    }
}
