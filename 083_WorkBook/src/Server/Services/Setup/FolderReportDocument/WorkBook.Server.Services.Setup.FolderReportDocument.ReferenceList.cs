namespace WorkBook.Server.Services.Setup.FolderReportDocument
{
    using System.Runtime.Serialization;
    using System.Windows;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations;
    using DataAnnotations = System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// The 'ReferenceList' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FolderReportDocument" +
        "")]
    public sealed partial class ReferenceList : Entity
    {
        
        /// <summary>
        /// RefId and RefType together form a composite key. Neither is unique on its own.
        /// </summary>
        private int _refId;
        
        private string _refName;
        
        private int _refType;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
    	
        /// <summary>
        /// This method is invoked from the set accessor before the RefId property is changed.
        /// </summary>
        partial void OnRefIdChanging(int value);
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the RefId property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnRefIdChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the RefName property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnRefNameChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor before the RefType property is changed.
        /// </summary>
        partial void OnRefTypeChanging(int value);
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the RefType property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnRefTypeChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ReferenceList"/> class.
        /// </summary>
        public ReferenceList()
        {
            this.OnCreated();
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        public int RefId
        {
            get
            {
                return this._refId;
            }
            set
            {
                if ((this._refId != value))
                {
                    // RefId can be set once, and later changes fail validation.
                    this.OnRefIdChanging(value);
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaisePropertyChanged("RefId");
                    this.OnRefIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        [DataAnnotations::RequiredAttribute()]
        public string RefName
        {
            get
            {
                return this._refName;
            }
            set
            {
                if ((this._refName != value))
                {
                    this.RaiseDataMemberChanging("RefName");
                    // Required applies, but there is no length limit.
                    this.ValidateProperty("RefName", value);
                    this._refName = value;
                    this.RaiseDataMemberChanged("RefName");
                    this.OnRefNameChanged();
                }
            }
        }

        /// <summary>
        /// RefType is the second half of the composite key, with the same set-once rule.
        /// </summary>
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        [DataAnnotations::EditableAttribute(false, AllowInitialValue=true)]
        [DataAnnotations::KeyAttribute()]
        public int RefType
        {
            get
            {
                return this._refType;
            }
            set
            {
                if ((this._refType != value))
                {
                    this.OnRefTypeChanging(value);
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaisePropertyChanged("RefType");
                    this.OnRefTypeChanged();
                }
            }
        }

        /// <summary>
        /// Returns the value of the composite primary key for this 'ReferenceList' instance.
        /// </summary>
        /// <returns>A value that uniquely identifies this 'ReferenceList'.</returns>
        public override object GetIdentity()
        {
            // The composite key pairs RefId with RefType. For example, RefId 5 with RefType 1 and
            // RefId 5 with RefType 2 are different entities.
            return EntityKey.Create(this._refId, this._refType);
        }
        
        /// <summary>
        /// Returns a string that represents this 'ReferenceList' instance.
        /// </summary>
        /// <returns>A string representation of this 'ReferenceList'.</returns>
        public override string ToString()
        {
            // This returns RefName as it is.
            return this.RefName;
        }
    }
}
