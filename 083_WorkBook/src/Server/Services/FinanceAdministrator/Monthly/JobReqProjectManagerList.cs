/*
 * Client entity pairing an EmpId key with a required EmpName of at most 250 characters. EmpId
 * supplies the identity through GetIdentity and its setter raises only a property-changed notice.
 * EmpName goes through the changing, validate, store and changed sequence. ToString returns the
 * name, so the entity appears as its name wherever it is turned into text.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'JobReqProjectManagerList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly" +
        "")]
    public sealed class JobReqProjectManagerList : Entity
    {
        
        #region EmpId
        
        private int _empId;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    // No data-member changing/changed pair, only validation and
                    // RaisePropertyChanged. The key's first value is allowed and later edits are
                    // not.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        #endregion
        
        #region EmpName
        
        private string _empName;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    // A null or empty name, or one over 250 characters, fails here before the
                    // field is touched.
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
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
            // The boxed _empId, read from the field, so entities with equal EmpId share an
            // identity.
            return _empId;
        }
        
        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        public override string ToString()
        {
            // Calls ToString on EmpName itself, so EmpName has to be assigned first; a null name
            // makes this call throw NullReferenceException.
            return EmpName.ToString();
        }
    }
}
