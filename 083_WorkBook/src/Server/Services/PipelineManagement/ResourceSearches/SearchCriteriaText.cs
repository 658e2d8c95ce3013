namespace WorkBook.Server.Services.PipelineManagement.ResourceSearches
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// The 'SearchCriteriaText' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagemen" +
        "t.ResourceSearches")]
    public sealed partial class SearchCriteriaText : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// This method is invoked from the set accessor of the EnumDesc property.
        /// </summary>
        partial void OnEnumDescChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the EnumHdrId property.
        /// </summary>
        partial void OnEnumHdrIdChanging(int value);
        
        /// <summary>
        /// This method is invoked from the set accessor of the EnumHdrId property.
        /// </summary>
        partial void OnEnumHdrIdChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the EnumInfo property.
        /// </summary>
        partial void OnEnumInfoChanging(string value);
        
        /// <summary>
        /// This method is invoked from the set accessor of the EnumInfo property.
        /// </summary>
        partial void OnEnumInfoChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the EnumName property.
        /// </summary>
        partial void OnEnumNameChanging(string value);
        
        /// <summary>
        /// This method is invoked from the set accessor of the EnumName property.
        /// </summary>
        partial void OnEnumNameChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the EnumVal property.
        /// </summary>
        partial void OnEnumValChanging(int value);
        
        /// <summary>
        /// This method is invoked from the set accessor of the EnumVal property.
        /// </summary>
        partial void OnEnumValChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the ValNum property.
        /// </summary>
        partial void OnValNumChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the ValText property.
        /// </summary>
        partial void OnValTextChanging(string value);
        
        /// <summary>
        /// This method is invoked from the set accessor of the ValText property.
        /// </summary>
        partial void OnValTextChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchCriteriaText"/> class.
        /// </summary>
        public SearchCriteriaText()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'EnumDesc' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(500)]
        public string EnumDesc
        {
            get
            {
                return this._enumDesc;
            }
            set
            {
                if ((this._enumDesc != value))
                {
                    this.OnEnumDescChanging(value);
                    this.RaiseDataMemberChanging("EnumDesc");
                    // Required and StringLength(500) are enforced here, so a null, empty or
                    // over-long description is rejected before the write.
                    this.ValidateProperty("EnumDesc", value);
                    this._enumDesc = value;
                    this.RaiseDataMemberChanged("EnumDesc");
                    this.OnEnumDescChanged();
                }
            }
        }
        private string _enumDesc;

        partial void OnEnumDescChanging(string value);

        /// <summary>
        /// Gets or sets the 'EnumHdrId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EnumHdrId
        {
            get
            {
                return this._enumHdrId;
            }
            set
            {
                // EnumHdrId and EnumVal form the composite key, and both allow only an initial
                // value.
                if ((this._enumHdrId != value))
                {
                    this.OnEnumHdrIdChanging(value);
                    this.ValidateProperty("EnumHdrId", value);
                    this._enumHdrId = value;
                    this.RaisePropertyChanged("EnumHdrId");
                    this.OnEnumHdrIdChanged();
                }
            }
        }
        private int _enumHdrId;

        /// <summary>
        /// Gets or sets the 'EnumInfo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string EnumInfo
        {
            get
            {
                return this._enumInfo;
            }
            set
            {
                if ((this._enumInfo != value))
                {
                    this.OnEnumInfoChanging(value);
                    this.RaiseDataMemberChanging("EnumInfo");
                    this.ValidateProperty("EnumInfo", value);
                    this._enumInfo = value;
                    this.RaiseDataMemberChanged("EnumInfo");
                    this.OnEnumInfoChanged();
                }
            }
        }
        private string _enumInfo;

        /// <summary>
        /// Gets or sets the 'EnumName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string EnumName
        {
            get
            {
                return this._enumName;
            }
            set
            {
                if ((this._enumName != value))
                {
                    this.OnEnumNameChanging(value);
                    this.RaiseDataMemberChanging("EnumName");
                    this.ValidateProperty("EnumName", value);
                    this._enumName = value;
                    this.RaiseDataMemberChanged("EnumName");
                    this.OnEnumNameChanged();
                }
            }
        }
        private string _enumName;

        /// <summary>
        /// Gets or sets the 'EnumVal' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EnumVal
        {
            get
            {
                return this._enumVal;
            }
            set
            {
                if ((this._enumVal != value))
                {
                    this.OnEnumValChanging(value);
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                    this.OnEnumValChanged();
                }
            }
        }
        private int _enumVal;

        /// <summary>
        /// Gets or sets the 'ValNum' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ValNum
        {
            get
            {
                return this._valNum;
            }
            set
            {
                if ((this._valNum != value))
                {
                    // ValNum has no Changing hook, only the Changed hook; null is a valid value
                    // and differs from 0.
                    this.RaiseDataMemberChanging("ValNum");
                    this.ValidateProperty("ValNum", value);
                    this._valNum = value;
                    this.RaiseDataMemberChanged("ValNum");
                    this.OnValNumChanged();
                }
            }
        }
        private int? _valNum;

        /// <summary>
        /// Gets or sets the 'ValText' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ValText
        {
            get
            {
                return this._valText;
            }
            set
            {
                if ((this._valText != value))
                {
                    this.OnValTextChanging(value);
                    this.RaiseDataMemberChanging("ValText");
                    this.ValidateProperty("ValText", value);
                    this._valText = value;
                    this.RaiseDataMemberChanged("ValText");
                    this.OnValTextChanged();
                }
            }
        }
        private string _valText;

        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>The entity's unique identifier.</returns>
        public override object GetIdentity()
        {
            // The key pairs header and value: for example header 5 with value 2 is distinct from
            // header 5 with value 3.
            return EntityKey.Create(this._enumHdrId, this._enumVal);
        }
        
        public override string ToString()
        {
            // EnumDesc is Required, but an entity built without it still holds null, and an empty
            // string is then returned.
            return this.EnumDesc ?? string.Empty;
        }
    }
}
