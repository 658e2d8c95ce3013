namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Windows;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// This is a generated entity type provided by the 'CustomerGroupSetting' DomainService.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSetting" +
        "s")]
    public sealed class CustomerInformation : Entity
    {
        /// <summary>
        /// Every field is sent to the server through DataMember, and its original value is sent
        /// back too because of RoundtripOriginal.
        /// </summary>
        private int _custId;
        private string _custName;
        private short _custTypeId;
        private bool _isActive;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public CustomerInformation()
        {
        }

        #region Properties
        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CustId
        {
            // CustId is the key and editable only as an initial value, so it is set when the
            // entity is first created or loaded.
            get
            {
                return this._custId;
            }
            set
            {
                // Assigning the same value does nothing, so validation and change events run only
                // on a real change.
                if ((this._custId != value))
                {
                    // Being the key, this setter raises a plain PropertyChanged, not the data
                    // member changing/changed pair, so no change is tracked.
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                // Required and StringLength(250) are checked by ValidateProperty before the store;
                // a null or longer value throws and the field keeps its old value.
                if ((this._custName != value))
                {
                    // Changing is raised before validation, so an edit is recorded even if the
                    // entity set's operation flags then reject it.
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustTypeId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short CustTypeId
        {
            get
            {
                return this._custTypeId;
            }
            set
            {
                if ((this._custTypeId != value))
                {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember()]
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
        #endregion

        /// <summary>
        /// Returns the value of the property that has been tagged as the entity identity.
        /// </summary>
        public override object GetIdentity()
        {
            // The identity is the raw key, and the entity set uses it to recognise the same
            // customer across loads.
            return this._custId;
        }

        /// <summary>
        /// Returns the instance as a <see cref="string"/>.
        /// </summary>
        public override string ToString()
        {
            // ToString returns CustName, which may be null for an entity not yet filled in.
            return this.CustName;
        }
    }
}
