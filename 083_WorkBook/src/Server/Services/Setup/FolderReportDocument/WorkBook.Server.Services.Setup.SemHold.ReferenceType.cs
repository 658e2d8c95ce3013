namespace WorkBook.Server.Services.Setup.FolderReportDocument
{
    using System.Runtime.Serialization;
    using System.Windows;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations;
    using DataAnnotations = System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// The 'ReferenceType' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FolderReportDocument" +
        "")]
    public sealed partial class ReferenceType : Entity
    {
        
        /// <summary>
        /// Id is the single-column identity key for the type.
        /// </summary>
        private int _id;
        
        private string _name;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
    	
        /// <summary>
        /// This method is invoked from the set accessor before the Id property is changed.
        /// </summary>
        partial void OnIdChanging(int value);
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the Id property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnIdChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the Name property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnNameChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ReferenceType"/> class.
        /// </summary>
        public ReferenceType()
        {
            this.OnCreated();
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    // Id can be set once, and later changes fail validation.
                    this.OnIdChanging(value);
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        [DataAnnotations::RequiredAttribute()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    // Required rejects null and empty names before the store.
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns the value of the primary key for this 'ReferenceType' instance.
        /// </summary>
        /// <returns>A value that uniquely identifies this 'ReferenceType'.</returns>
        public override object GetIdentity()
        {
            // The identity is the bare Id.
            return this._id;
        }
        
        /// <summary>
        /// Returns a string that represents this 'ReferenceType' instance.
        /// </summary>
        /// <returns>A string representation of this 'ReferenceType'.</returns>
        public override string ToString()
        {
            return this.Name ?? string.Empty;
        }
    }
}
