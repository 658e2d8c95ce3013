namespace WorkBook.Server.Services.SchedulingBook
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Department' entity class.
    /// </summary>
    /// <remarks>
    /// Automatically generated.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBo" +
        "ok")]
    public sealed partial class Department : Entity
    {
        
        #region Extensibility Method Definitions
        
        #endregion
        
        #region Constructor
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Department"/> class.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        public Department()
        {
        }

        #endregion

        #region Data Member Changed/Changing

        /// <summary>
        /// Required name. Validation rejects null or empty before assignment.
        /// </summary>
        private string _departmentName;
        partial void OnDepartmentNameChanging(string value);
        partial void OnDepartmentNameChanged();

        /// <summary>
        /// Entity key; GetIdentity returns this value.
        /// </summary>
        private int _departmentId;
        partial void OnDepartmentIdChanging(int value);
        partial void OnDepartmentIdChanged();

        #endregion
        #region Entity Property Changed/Changing
        #endregion

        #region Data Properties
    
        /// <summary>
        /// Gets or sets the 'DepartmentId' value.
        /// </summary>
        /// <remarks>
        /// Indicates whether the property is part of the entity key.
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int DepartmentId
        {
            get
            {
                return this._departmentId;
            }
            set
            {
                // Assigning the current value is a no-op and raises no events.
                if ((this._departmentId != value))
                {
                    this.OnDepartmentIdChanging(value);
                    // Editable(false) with AllowInitialValue means only an initial key value
                    // passes validation.
                    this.ValidateProperty("DepartmentId", value);
                    this._departmentId = value;
                    // Only PropertyChanged is raised for the key, so the change is not tracked as
                    // an edit.
                    this.RaisePropertyChanged("DepartmentId");
                    this.OnDepartmentIdChanged();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'DepartmentName' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RequiredAttribute()]
        [RoundtripOriginal()]
        public string DepartmentName
        {
            get
            {
                return this._departmentName;
            }
            set
            {
                if ((this._departmentName != value))
                {
                    this.OnDepartmentNameChanging(value);
                    // Raised before validation so the original name is kept. It is sent back for
                    // the concurrency check.
                    this.RaiseDataMemberChanging("DepartmentName");
                    // A rejected name throws here, before the field is assigned.
                    this.ValidateProperty("DepartmentName", value);
                    this._departmentName = value;
                    this.RaiseDataMemberChanged("DepartmentName");
                    this.OnDepartmentNameChanged();
                }
            }
        }

        #endregion
        #region Navigation Properties
        #endregion

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        public override object GetIdentity()
        {
            // Returns the boxed DepartmentId as the identity.
            return this._departmentId;
        }
    }
}
