namespace WorkBook.Server.Services.PipelineManagement.ResourceSearches
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// The 'SearchAttribute' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement.ResourceSearches")]
    public sealed partial class SearchAttribute : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// This method is invoked from the set accessor of the AttributeId property.
        /// </summary>
        partial void OnAttributeIdChanging(int value);
        
        /// <summary>
        /// This method is invoked from the set accessor of the AttributeId property.
        /// </summary>
        partial void OnAttributeIdChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the DefaultValue property.
        /// </summary>
        partial void OnDefaultValueChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the RecordId property.
        /// </summary>
        partial void OnRecordIdChanging(int value);
        
        /// <summary>
        /// This method is invoked from the set accessor of the RecordId property.
        /// </summary>
        partial void OnRecordIdChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the ResourceSearchId property.
        /// </summary>
        partial void OnResourceSearchIdChanging(int value);
        
        /// <summary>
        /// This method is invoked from the set accessor of the ResourceSearchId property.
        /// </summary>
        partial void OnResourceSearchIdChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchAttribute"/> class.
        /// </summary>
        public SearchAttribute()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Attribute' value.
        /// </summary>
        [Association("Attribute_SearchAttribute", "AttributeId", "AttributeId", IsForeignKey=true)]
        public Attribute Attribute
        {
            get
            {
                // The reference is created lazily on first read, because its filter depends on the
                // AttributeId current at that time.
                if ((this._attribute == null))
                {
                    this._attribute = new EntityRef<Attribute>(this, "Attribute", this.FilterAttribute);
                }
                return this._attribute.Entity;
            }
            set
            {
                // Reading through the property forces the lazy reference to exist before the
                // setter writes to _attribute.
                Attribute previous = this.Attribute;
                if ((previous != value))
                {
                    this.ValidateProperty("Attribute", value);
                    if ((previous != null))
                    {
                        // The old link is dropped before the reverse collection removal so that
                        // both sides do not recurse through each other.
                        this._attribute.Entity = null;
                        previous.SearchAttributes.Remove(this);
                    }
                    if ((value != null))
                    {
                        // AttributeId is set before the reference so that FilterAttribute agrees
                        // with the newly assigned entity.
                        this.AttributeId = value.AttributeId;
                    }
                    else
                    {
                        // Clearing the reference sets AttributeId to 0, and that change is tracked
                        // like any other edit.
                        this.AttributeId = default(int);
                    }
                    this._attribute.Entity = value;
                    if ((value != null))
                    {
                        // The reverse collection is added to last, once key and reference match.
                        value.SearchAttributes.Add(this);
                    }
                    this.RaisePropertyChanged("Attribute");
                }
            }
        }
        private EntityRef<Attribute> _attribute;

        /// <summary>
        /// Gets or sets the 'AttributeId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AttributeId
        {
            get
            {
                return this._attributeId;
            }
            set
            {
                if ((this._attributeId != value))
                {
                    this.OnAttributeIdChanging(value);
                    this.RaiseDataMemberChanging("AttributeId");
                    this.ValidateProperty("AttributeId", value);
                    this._attributeId = value;
                    this.RaiseDataMemberChanged("AttributeId");
                    this.OnAttributeIdChanged();
                }
            }
        }
        private int _attributeId;

        /// <summary>
        /// Gets or sets the 'DefaultValue' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string DefaultValue
        {
            get
            {
                return this._defaultValue;
            }
            set
            {
                // Unlike most setters here, DefaultValue has no Changing hook; only the Changed
                // hook runs.
                if ((this._defaultValue != value))
                {
                    this.RaiseDataMemberChanging("DefaultValue");
                    // StringLength(255) is checked here, so a longer value throws before the field
                    // is written.
                    this.ValidateProperty("DefaultValue", value);
                    this._defaultValue = value;
                    this.RaiseDataMemberChanged("DefaultValue");
                    this.OnDefaultValueChanged();
                }
            }
        }
        private string _defaultValue;

        /// <summary>
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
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
        private int _recordId;

        /// <summary>
        /// Gets or sets the 'ResourceSearchId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceSearchId
        {
            get
            {
                return this._resourceSearchId;
            }
            set
            {
                if ((this._resourceSearchId != value))
                {
                    this.OnResourceSearchIdChanging(value);
                    this.RaiseDataMemberChanging("ResourceSearchId");
                    this.ValidateProperty("ResourceSearchId", value);
                    this._resourceSearchId = value;
                    this.RaiseDataMemberChanged("ResourceSearchId");
                    this.OnResourceSearchIdChanged();
                }
            }
        }
        private int _resourceSearchId;

        private bool FilterAttribute(Attribute entity)
        {
            // Matching is by AttributeId alone, so any Attribute with the same id satisfies the
            // filter.
            return (entity.AttributeId == this.AttributeId);
        }

        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>The entity's unique identifier.</returns>
        public override object GetIdentity()
        {
            // Identity is RecordId, which stays 0 for every unsaved attribute until the server
            // assigns it.
            return this._recordId;
        }
    }
}
