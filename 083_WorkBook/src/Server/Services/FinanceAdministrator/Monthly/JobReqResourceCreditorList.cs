/*
 * Client entity with a ResourceId key and a required ResourceName of at most 250 characters. It
 * follows the same pattern as the other list entities here. The key setter validates, stores and
 * raises only a property-changed notice. The name setter raises changing and changed notices
 * around validation and the store. GetIdentity returns the stored id, and ToString returns the
 * name.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'JobReqResourceCreditorList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly" +
        "")]
    public sealed class JobReqResourceCreditorList : Entity
    {
        
        #region ResourceId
        
        private int _resourceId;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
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
                    // The key skips the data-member notices. Editable(false,
                    // AllowInitialValue=true) permits only the initial value.
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }
        #endregion
        
        #region ResourceName
        
        private string _resourceName;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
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
                    // Raised while the old name is still stored, before validation checks the new
                    // one against Required and the 250-character limit.
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Returns a value that uniquely identifies this entity instance within the context
        /// of its entity set.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed _resourceId, so two instances with the same ResourceId count as
            // the same entity in their set.
            return _resourceId;
        }
        
        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        public override string ToString()
        {
            // Dereferences ResourceName directly, so the name must be set first; if it is null,
            // this throws NullReferenceException.
            return ResourceName.ToString();
        }
    }
}
