namespace WorkBook.Server.Services.JobBook.FetchData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'PriceListPresentationLayer' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based upon table: 'PriceListPresentationLayer'.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.FetchDa" +
        "ta")]
    public sealed partial class PriceListPresentationLayer : Entity
    {
        #region Extensibility Method Definitions
        partial void OnActivityIdChanging(System.Nullable<int> value);
        partial void OnActivityIdChanged();
        partial void OnEmployeeGroupingIdChanging(System.Nullable<int> value);
        partial void OnEmployeeGroupingIdChanged();
        partial void OnEmployeeGroupingTypeChanging(System.Nullable<int> value);
        partial void OnEmployeeGroupingTypeChanged();
        partial void OnPriceListIdChanging(System.Nullable<int> value);
        partial void OnPriceListIdChanged();
        partial void OnRecordIdChanging(int value);
        partial void OnRecordIdChanged();
        #endregion

        /// <summary>
        /// Backing field for the 'ActivityId' property.
        /// </summary>
        private System.Nullable<int> _activityId;
        /// <summary>
        /// Gets or sets the 'ActivityId' value.
        /// </summary>
        /// <remarks>
        /// Key: 'False', Required: 'False', MaximumLength: '0', Type: 'Int32'.
        /// </remarks>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<int> ActivityId
        {
            get
            {
                return this._activityId;
            }
            set
            {
                // Unchanged values skip the hooks, validation and change tracking, so setting the
                // same value never marks the entity modified.
                if ((this._activityId != value))
                {
                    // Order matters: the partial hook and the changing notice run before
                    // validation, and the field is stored only after validation passes.
                    this.OnActivityIdChanging(value);
                    this.RaiseDataMemberChanging("ActivityId");
                    // If validation throws, the field keeps its old value and the Changed notice
                    // never fires.
                    this.ValidateProperty("ActivityId", value);
                    this._activityId = value;
                    this.RaiseDataMemberChanged("ActivityId");
                    this.OnActivityIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Backing field for the 'EmployeeGroupingId' property.
        /// </summary>
        private System.Nullable<int> _employeeGroupingId;
        /// <summary>
        /// Gets or sets the 'EmployeeGroupingId' value.
        /// </summary>
        /// <remarks>
        /// Key: 'False', Required: 'False', MaximumLength: '0', Type: 'Int32'.
        /// </remarks>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<int> EmployeeGroupingId
        {
            get
            {
                return this._employeeGroupingId;
            }
            set
            {
                if ((this._employeeGroupingId != value))
                {
                    this.OnEmployeeGroupingIdChanging(value);
                    this.RaiseDataMemberChanging("EmployeeGroupingId");
                    this.ValidateProperty("EmployeeGroupingId", value);
                    this._employeeGroupingId = value;
                    this.RaiseDataMemberChanged("EmployeeGroupingId");
                    this.OnEmployeeGroupingIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Backing field for the 'EmployeeGroupingType' property.
        /// </summary>
        private System.Nullable<int> _employeeGroupingType;
        /// <summary>
        /// Gets or sets the 'EmployeeGroupingType' value.
        /// </summary>
        /// <remarks>
        /// Key: 'False', Required: 'False', MaximumLength: '0', Type: 'Int32'.
        /// </remarks>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<int> EmployeeGroupingType
        {
            get
            {
                return this._employeeGroupingType;
            }
            set
            {
                if ((this._employeeGroupingType != value))
                {
                    this.OnEmployeeGroupingTypeChanging(value);
                    this.RaiseDataMemberChanging("EmployeeGroupingType");
                    this.ValidateProperty("EmployeeGroupingType", value);
                    this._employeeGroupingType = value;
                    this.RaiseDataMemberChanged("EmployeeGroupingType");
                    this.OnEmployeeGroupingTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Backing field for the 'PriceListId' property.
        /// </summary>
        private System.Nullable<int> _priceListId;
        /// <summary>
        /// Gets or sets the 'PriceListId' value.
        /// </summary>
        /// <remarks>
        /// Key: 'False', Required: 'False', MaximumLength: '0', Type: 'Int32'.
        /// </remarks>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<int> PriceListId
        {
            get
            {
                return this._priceListId;
            }
            set
            {
                if ((this._priceListId != value))
                {
                    this.OnPriceListIdChanging(value);
                    this.RaiseDataMemberChanging("PriceListId");
                    this.ValidateProperty("PriceListId", value);
                    this._priceListId = value;
                    this.RaiseDataMemberChanged("PriceListId");
                    this.OnPriceListIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Backing field for the 'RecordId' property.
        /// </summary>
        private int _recordId;
        /// <summary>
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        /// <remarks>
        /// Key: 'True', Required: 'False', MaximumLength: '0', Type: 'Int32'.
        /// </remarks>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                // The key raises only a plain property change, not a data-member change, because
                // it cannot be edited once the entity has been given its first value.
                if ((this._recordId != value))
                {
                    this.OnRecordIdChanging(value);
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns the Key.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is the record id, so two instances with the same RecordId count as the same
            // entity in one entity set.
            return this._recordId;
        }
    }
}
