/*
 * Keeps one value belonging to a dimension, identified by the pair DimDtlId and DimNum. Both keys
 * are marked Editable(false, AllowInitialValue=true) and use a setter that raises only
 * PropertyChanged. CustomKey and DimDtlName go through the full sequence: hook, data-member
 * notification, validation, store, notification, hook. GetIdentity joins the two keys into an
 * EntityKey, and ToString shows DimDtlName.
 */
namespace WorkBook.Server.Services.JobBook.JobList
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'DimensionValue' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed partial class DimensionValue : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnCustomKeyChanging(string value);
        partial void OnCustomKeyChanged();
        partial void OnDimDtlIdChanging(int value);
        partial void OnDimDtlIdChanged();
        partial void OnDimDtlNameChanging(string value);
        partial void OnDimDtlNameChanged();
        partial void OnDimNumChanging(int value);
        partial void OnDimNumChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionValue"/> class.
        /// </summary>
        public DimensionValue()
        {
            // Construction only calls OnCreated, so both keys start at 0 and both strings start as
            // null.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'CustomKey' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        public string CustomKey
        {
            get
            {
                return this._customKey;
            }
            set
            {
                if ((this._customKey != value))
                {
                    this.OnCustomKeyChanging(value);
                    this.RaiseDataMemberChanging("CustomKey");
                    // CustomKey is Required but has no length limit, so validation rejects only a
                    // null or empty value.
                    this.ValidateProperty("CustomKey", value);
                    this._customKey = value;
                    this.RaiseDataMemberChanged("CustomKey");
                    this.OnCustomKeyChanged();
                }
            }
        }
        private string _customKey;
        
        /// <summary>
        /// Gets or sets the 'DimDtlId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int DimDtlId
        {
            get
            {
                return this._dimDtlId;
            }
            set
            {
                if ((this._dimDtlId != value))
                {
                    this.OnDimDtlIdChanging(value);
                    // Validation treats DimDtlId as settable once and read-only afterward, because
                    // of Editable(false, AllowInitialValue=true).
                    this.ValidateProperty("DimDtlId", value);
                    this._dimDtlId = value;
                    // Only PropertyChanged is raised, so this key write skips the data-member
                    // changing/changed pair used by the other properties.
                    this.RaisePropertyChanged("DimDtlId");
                    this.OnDimDtlIdChanged();
                }
            }
        }
        private int _dimDtlId;
        
        /// <summary>
        /// Gets or sets the 'DimDtlName' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string DimDtlName
        {
            get
            {
                return this._dimDtlName;
            }
            set
            {
                if ((this._dimDtlName != value))
                {
                    this.OnDimDtlNameChanging(value);
                    this.RaiseDataMemberChanging("DimDtlName");
                    // DimDtlName carries neither Required nor StringLength, so validation accepts
                    // null and strings of any length.
                    this.ValidateProperty("DimDtlName", value);
                    this._dimDtlName = value;
                    this.RaiseDataMemberChanged("DimDtlName");
                    this.OnDimDtlNameChanged();
                }
            }
        }
        private string _dimDtlName;
        
        /// <summary>
        /// Gets or sets the 'DimNum' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int DimNum
        {
            get
            {
                return this._dimNum;
            }
            set
            {
                if ((this._dimNum != value))
                {
                    this.OnDimNumChanging(value);
                    // DimNum follows the same initial-value-only rule as DimDtlId.
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                    this.OnDimNumChanged();
                }
            }
        }
        private int _dimNum;
        
        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>An object containing the entity's key values.</returns>
        public override object GetIdentity()
        {
            // The identity is DimDtlId followed by DimNum. Values 4 and 2 give a different key
            // from 2 and 4, so two values with the same DimDtlId in different dimensions stay
            // distinct.
            return EntityKey.Create(_dimDtlId, _dimNum);
        }

        public override string ToString()
        {
            // Shows the value's name as stored, which may be null because the name is not
            // required.
            return DimDtlName;
        }
    }
}
