namespace WorkBook.Server.Services.Setup.FolderReportDocument
{
    using System.Runtime.Serialization;
    using System.Windows;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations;
    using DataAnnotations = System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// The 'Cust' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FolderReportDocument" +
        "")]
    public sealed partial class Cust : Entity
    {
        
        private int _custId;
        
        private string _custName;
        
        private bool _isActive;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
    	
        /// <summary>
        /// This method is invoked from the set accessor before the CustId property is changed.
        /// </summary>
        partial void OnCustIdChanging(int value);
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the CustId property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnCustIdChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the CustName property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnCustNameChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the IsActive property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnIsActiveChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Cust"/> class.
        /// </summary>
        public Cust()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// CustId is the identity key. It can be set once and is rejected by validation afterwards.
        /// </summary>
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                if ((this._custId != value))
                {
                    // The Changing hook runs before validation, so it sees a proposed value that
                    // may still be rejected.
                    this.OnCustIdChanging(value);
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        [DataAnnotations::RequiredAttribute()]
        [DataAnnotations::StringLengthAttribute(250)]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    // Required together with StringLength(250) means a null, empty or over-long
                    // name throws before the store.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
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
                    this.OnIsActiveChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns the value of the primary key for this 'Cust' instance.
        /// </summary>
        /// <returns>A value that uniquely identifies this 'Cust'.</returns>
        public override object GetIdentity()
        {
            return this._custId;
        }
        
        /// <summary>
        /// Returns a string that represents this 'Cust' instance.
        /// </summary>
        /// <returns>A string representation of this 'Cust'.</returns>
        public override string ToString()
        {
            // This returns CustName as it is, which may be null on a new entity.
            return this.CustName;
        }
    }
}
