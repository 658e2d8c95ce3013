/*
 * Keeps one dimension definition on the client, keyed by DimNum. DimNum is marked Editable(false,
 * AllowInitialValue=true) and uses a shorter setter that raises only PropertyChanged. The name and
 * the two flags use the full sequence: hook, data-member notification, validation, store,
 * notification, hook. GetIdentity returns DimNum, and ToString returns DimName for display.
 */
namespace WorkBook.Server.Services.JobBook.JobList
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Dimension' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed partial class Dimension : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnDimNameChanging(string value);
        partial void OnDimNameChanged();
        partial void OnDimNumChanging(int value);
        partial void OnDimNumChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        partial void OnJobEnableChanging(bool value);
        partial void OnJobEnableChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Dimension"/> class.
        /// </summary>
        public Dimension()
        {
            // Construction only calls OnCreated, so DimNum starts at 0 and both flags start as
            // false.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'DimName' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string DimName
        {
            get
            {
                return this._dimName;
            }
            set
            {
                if ((this._dimName != value))
                {
                    this.OnDimNameChanging(value);
                    this.RaiseDataMemberChanging("DimName");
                    // Validation applies Required and StringLength(255), so a null, empty or
                    // 256-character name does not pass.
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                    this.OnDimNameChanged();
                }
            }
        }
        private string _dimName;
        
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
                // Assigning the current number is a no-op; only a real change runs validation and
                // notification.
                if ((this._dimNum != value))
                {
                    this.OnDimNumChanging(value);
                    // Because DimNum is Editable(false, AllowInitialValue=true), validation allows
                    // its initial value but treats later edits as read-only.
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    // This key skips the data-member changing/changed pair and raises only
                    // PropertyChanged.
                    this.RaisePropertyChanged("DimNum");
                    this.OnDimNumChanged();
                }
            }
        }
        private int _dimNum;
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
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
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        private bool _isActive;
        
        /// <summary>
        /// Gets or sets the 'JobEnable' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool JobEnable
        {
            get
            {
                return this._jobEnable;
            }
            set
            {
                if ((this._jobEnable != value))
                {
                    this.OnJobEnableChanging(value);
                    this.RaiseDataMemberChanging("JobEnable");
                    this.ValidateProperty("JobEnable", value);
                    this._jobEnable = value;
                    this.RaiseDataMemberChanged("JobEnable");
                    this.OnJobEnableChanged();
                }
            }
        }
        private bool _jobEnable;
        
        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>An object containing the entity's key values.</returns>
        public override object GetIdentity()
        {
            // The identity is the boxed DimNum alone.
            return this._dimNum;
        }

        public override string ToString()
        {
            // Displays the name as stored; an unset name gives null.
            return DimName;
        }
    }
}
