namespace WorkBook.Server.Services.PipelineManagement.ResourceSearches
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// The 'SearchCriteriaArgumentValue' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagemen" +
        "t.ResourceSearches")]
    public sealed partial class SearchCriteriaArgumentValue : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// This method is invoked from the set accessor of the Id property.
        /// </summary>
        partial void OnIdChanging(int value);
        
        /// <summary>
        /// This method is invoked from the set accessor of the Id property.
        /// </summary>
        partial void OnIdChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the Name property.
        /// </summary>
        partial void OnNameChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the Type property.
        /// </summary>
        partial void OnTypeChanging(int value);
        
        /// <summary>
        /// This method is invoked from the set accessor of the Type property.
        /// </summary>
        partial void OnTypeChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchCriteriaArgumentValue"/> class.
        /// </summary>
        public SearchCriteriaArgumentValue()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Id is one half of a composite key with Type, and neither half is tracked as an
                // editable data member.
                if ((this._id != value))
                {
                    this.OnIdChanging(value);
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        private int _id;

        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    // Required rejects a null or empty Name when it is assigned here.
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        private string _name;

        partial void OnNameChanging(string value);

        /// <summary>
        /// Gets or sets the 'Type' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Type
        {
            get
            {
                return this._type;
            }
            set
            {
                // Type is part of the key, so changing it after the entity is attached alters its
                // identity in the entity set.
                if ((this._type != value))
                {
                    this.OnTypeChanging(value);
                    this.ValidateProperty("Type", value);
                    this._type = value;
                    this.RaisePropertyChanged("Type");
                    this.OnTypeChanged();
                }
            }
        }
        private int _type;

        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>The entity's unique identifier.</returns>
        public override object GetIdentity()
        {
            // The identity is the pair (Id, Type): for example Id 3 with Type 1 and Id 3 with Type
            // 2 are different entities.
            return EntityKey.Create(this._id, this._type);
        }
    }
}
