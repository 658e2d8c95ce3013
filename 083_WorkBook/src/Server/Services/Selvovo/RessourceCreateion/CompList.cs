using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Server.Services.Selvovo.RessourceCreateion
{
    /// <summary>
    /// Represents the <see cref="CompList" /> entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.Ress" +
        "ourceCreateion")]
    public sealed partial class CompList : Entity
    {

        #region Extensibility Method Definitions

        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();

        #endregion
    
        /// <summary>
        /// Initializes a new instance of the <see cref="CompList"/> class.
        /// </summary>
        public CompList()
        {
            this.OnCreated();
        }
        /// <summary>
        /// CompanyType is nullable, so null and any int are accepted. There is no range check.
        /// </summary>
        private System.Nullable<int> _companyType;
    
        /// <summary>
        /// Gets or sets the 'CompanyType' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CompanyType
        {
            get
            {
                return this._companyType;
            }
            set
            {
                if ((this._companyType != value))
                {
                    this.RaiseDataMemberChanging("CompanyType");
                    this.ValidateProperty("CompanyType", value);
                    this._companyType = value;
                    this.RaiseDataMemberChanged("CompanyType");
                }
            }
        }
        /// <summary>
        /// The key is neither generated nor changeable after it is first set, because of
        /// Editable(false, AllowInitialValue=true). It is also sent as a concurrency value.
        /// </summary>
        private int _compID;
    
        /// <summary>
        /// Gets or sets the 'CompID' value.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                if ((this._compID != value))
                {
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaisePropertyChanged("CompID");
                }
            }
        }
        /// <summary>
        /// CompInitial is optional, up to 50 characters.
        /// </summary>
        private string _compInitial;
        
        /// <summary>
        /// Gets or sets the 'CompInitial' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string CompInitial
        {
            get
            {
                return this._compInitial;
            }
            set
            {
                if ((this._compInitial != value))
                {
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }
        /// <summary>
        /// CompName is Required and limited to 250 characters. ToString returns it.
        /// </summary>
        private string _compName;
        
        /// <summary>
        /// Gets or sets the 'CompName' value.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
                if ((this._compName != value))
                {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        /// <summary>
        /// IsActive takes part in the concurrency check, so a company that someone else switched on
        /// or off in the meantime makes the update conflict.
        /// </summary>
        private bool _isActive;
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // CompID alone identifies the company within its entity set.
            return this._compID;
        }
        
        /// <summary>
        /// Returns a String that represents the current CompName.
        /// </summary>
        /// <returns>A String that represents the current CompName.</returns>
        public override string ToString()
        {
            return this.CompName;
        }
    }
}
