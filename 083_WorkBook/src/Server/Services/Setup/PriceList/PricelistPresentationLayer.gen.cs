namespace WorkBook.Server.Services.Setup.PriceList
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'PricelistPresentationLayer' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based upon table: 'PricelistPresentationLayer'.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
    public sealed partial class PricelistPresentationLayer : Entity
    {
        #region Extensibility Method Definitions
        partial void OnActivityIdChanging(System.Nullable<int> value);
        partial void OnActivityIdChanged();
        partial void OnEmployeeGroupingIdChanging(System.Nullable<int> value);
        partial void OnEmployeeGroupingIdChanged();
        partial void OnEmployeeGroupingTypeChanging(System.Nullable<int> value);
        partial void OnEmployeeGroupingTypeChanged();
        partial void OnExternalCostChanging(System.Nullable<decimal> value);
        partial void OnExternalCostChanged();
        partial void OnExternalProfitFactorChanging(System.Nullable<decimal> value);
        partial void OnExternalProfitFactorChanged();
        partial void OnHourSaleChanging(System.Nullable<decimal> value);
        partial void OnHourSaleChanged();
        partial void OnMaterialsUnitSaleChanging(System.Nullable<decimal> value);
        partial void OnMaterialsUnitSaleChanged();
        partial void OnMaxPerTimeEntryChanging(System.Nullable<decimal> value);
        partial void OnMaxPerTimeEntryChanged();
        partial void OnPricelistChanging(Pricelist value);
        partial void OnPricelistChanged();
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
        [RoundtripOriginal()]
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
                // Nullable comparison counts null against a value as a change, so clearing a field
                // is tracked like any other edit.
                if ((this._activityId != value))
                {
                    this.OnActivityIdChanging(value);
                    this.RaiseDataMemberChanging("ActivityId");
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
        [RoundtripOriginal()]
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
        [RoundtripOriginal()]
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
        /// Backing field for the 'ExternalCost' property.
        /// </summary>
        private System.Nullable<decimal> _externalCost;
        /// <summary>
        /// Gets or sets the 'ExternalCost' value.
        /// </summary>
        /// <remarks>
        /// Key: 'False', Required: 'False', MaximumLength: '0', Type: 'Decimal'.
        /// </remarks>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<decimal> ExternalCost
        {
            get
            {
                return this._externalCost;
            }
            set
            {
                // Decimal equality ignores scale, so 1.0 and 1.00 count as the same value and
                // leave the entity unmodified.
                if ((this._externalCost != value))
                {
                    this.OnExternalCostChanging(value);
                    this.RaiseDataMemberChanging("ExternalCost");
                    this.ValidateProperty("ExternalCost", value);
                    this._externalCost = value;
                    this.RaiseDataMemberChanged("ExternalCost");
                    this.OnExternalCostChanged();
                }
            }
        }
        
        /// <summary>
        /// Backing field for the 'ExternalProfitFactor' property.
        /// </summary>
        private System.Nullable<decimal> _externalProfitFactor;
        /// <summary>
        /// Gets or sets the 'ExternalProfitFactor' value.
        /// </summary>
        /// <remarks>
        /// Key: 'False', Required: 'False', MaximumLength: '0', Type: 'Decimal'.
        /// </remarks>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<decimal> ExternalProfitFactor
        {
            get
            {
                return this._externalProfitFactor;
            }
            set
            {
                if ((this._externalProfitFactor != value))
                {
                    this.OnExternalProfitFactorChanging(value);
                    this.RaiseDataMemberChanging("ExternalProfitFactor");
                    this.ValidateProperty("ExternalProfitFactor", value);
                    this._externalProfitFactor = value;
                    this.RaiseDataMemberChanged("ExternalProfitFactor");
                    this.OnExternalProfitFactorChanged();
                }
            }
        }
        
        /// <summary>
        /// Backing field for the 'HourSale' property.
        /// </summary>
        private System.Nullable<decimal> _hourSale;
        /// <summary>
        /// Gets or sets the 'HourSale' value.
        /// </summary>
        /// <remarks>
        /// Key: 'False', Required: 'False', MaximumLength: '0', Type: 'Decimal'.
        /// </remarks>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<decimal> HourSale
        {
            get
            {
                return this._hourSale;
            }
            set
            {
                if ((this._hourSale != value))
                {
                    this.OnHourSaleChanging(value);
                    this.RaiseDataMemberChanging("HourSale");
                    this.ValidateProperty("HourSale", value);
                    this._hourSale = value;
                    this.RaiseDataMemberChanged("HourSale");
                    this.OnHourSaleChanged();
                }
            }
        }
        
        /// <summary>
        /// Backing field for the 'MaterialsUnitSale' property.
        /// </summary>
        private System.Nullable<decimal> _materialsUnitSale;
        /// <summary>
        /// Gets or sets the 'MaterialsUnitSale' value.
        /// </summary>
        /// <remarks>
        /// Key: 'False', Required: 'False', MaximumLength: '0', Type: 'Decimal'.
        /// </remarks>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<decimal> MaterialsUnitSale
        {
            get
            {
                return this._materialsUnitSale;
            }
            set
            {
                if ((this._materialsUnitSale != value))
                {
                    this.OnMaterialsUnitSaleChanging(value);
                    this.RaiseDataMemberChanging("MaterialsUnitSale");
                    this.ValidateProperty("MaterialsUnitSale", value);
                    this._materialsUnitSale = value;
                    this.RaiseDataMemberChanged("MaterialsUnitSale");
                    this.OnMaterialsUnitSaleChanged();
                }
            }
        }
        
        /// <summary>
        /// Backing field for the 'MaxPerTimeEntry' property.
        /// </summary>
        private System.Nullable<decimal> _maxPerTimeEntry;
        /// <summary>
        /// Gets or sets the 'MaxPerTimeEntry' value.
        /// </summary>
        /// <remarks>
        /// Key: 'False', Required: 'False', MaximumLength: '0', Type: 'Decimal'.
        /// </remarks>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<decimal> MaxPerTimeEntry
        {
            get
            {
                return this._maxPerTimeEntry;
            }
            set
            {
                if ((this._maxPerTimeEntry != value))
                {
                    this.OnMaxPerTimeEntryChanging(value);
                    this.RaiseDataMemberChanging("MaxPerTimeEntry");
                    this.ValidateProperty("MaxPerTimeEntry", value);
                    this._maxPerTimeEntry = value;
                    this.RaiseDataMemberChanged("MaxPerTimeEntry");
                    this.OnMaxPerTimeEntryChanged();
                }
            }
        }
        
        /// <summary>
        /// Backing field for the 'Pricelist' property.
        /// </summary>
        private EntityRef<Pricelist> _pricelist;
        /// <summary>
        /// Gets or sets the 'Pricelist' value.
        /// </summary>
        /// <remarks>
        /// Key: 'False', Required: 'False', MaximumLength: '0', Type: 'Pricelist'.
        /// </remarks>
        [Association("Pricelist_PricelistPresentationLayer", "PriceListId", "PriceListId", IsForeignKey = true)]
        public Pricelist Pricelist
        {
            get
            {
                // The reference is created on first read, with FilterPricelist choosing which
                // loaded Pricelist matches this row's PriceListId.
                if ((this._pricelist == null))
                {
                    this._pricelist = new EntityRef<Pricelist>(this, "Pricelist", this.FilterPricelist);
                }
                return this._pricelist.Entity;
            }
            set
            {
                // Reading the getter here also creates the lazy reference, so _pricelist is never
                // null in the steps below.
                Pricelist previous = this.Pricelist;
                if ((previous != value))
                {
                    this.OnPricelistChanging(value);
                    this.ValidateProperty("Pricelist", value);
                    // The old parent is detached on both sides first, so its
                    // PricelistPresentationLayers no longer lists this row.
                    if ((previous != null))
                    {
                        this._pricelist.Entity = null;
                        previous.PricelistPresentationLayers.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is kept equal to the parent's key; assigning null clears
                        // PriceListId to null.
                        this.PriceListId = value.PriceListId;
                    }
                    else
                    {
                        this.PriceListId = default(Nullable<int>);
                    }
                    // The reference is set only after the foreign key, so the filter and the key
                    // agree when the parent's collection is updated.
                    this._pricelist.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new parent's collection keeps both ends of the association
                        // consistent.
                        value.PricelistPresentationLayers.Add(this);
                    }
                    this.RaisePropertyChanged("Pricelist");
                    this.OnPricelistChanged();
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
        [RoundtripOriginal()]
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
        [RoundtripOriginal()]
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
                // Changes to the key raise only a plain property change, since it can only be
                // given its initial value.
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
        /// Filters the Pricelist association.
        /// </summary>
        private bool FilterPricelist(Pricelist entity)
        {
         // A row with a null PriceListId matches no Pricelist. For example, PriceListId 7 matches
         // only the Pricelist whose key is 7, and null matches none.
         int EntitySetKey = entity.PriceListId;
         return ((EntitySetKey == this.PriceListId) 
                        && (this.PriceListId.HasValue == true));
        }
        
        /// <summary>
        /// Returns the Key.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is the record id, which the entity set uses to detect duplicates.
            return this._recordId;
        }
    }
}
