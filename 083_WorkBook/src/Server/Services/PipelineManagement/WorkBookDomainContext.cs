namespace WorkBook.Server.Services.PipelineManagement {
    using System;
    using WorkBook.Server.Services.PipelineManagement;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'ActiveProjectManager' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'ActiveProjectManager' Entity Type.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class ActiveProjectManager : Entity {
        /// <summary>
        /// The backing field for the EmpId property.
        /// </summary>
        private int _empId;
        /// <summary>
        /// The backing field for the EmpName property.
        /// </summary>
        private string _empName;
        /// <summary>
        /// Creates a new instance of the ActiveProjectManager class.
        /// </summary>
        public ActiveProjectManager() {
        }
        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    // Key setter skips RaiseDataMemberChanging, so a key change is not recorded as
                    // a data member edit; the Editable attribute allows only the initial value,
                    // and ValidateProperty runs before assignment so a rejected value leaves the
                    // field unchanged.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                // Reference inequality on strings still compares content, so assigning an equal
                // string raises no events and does not mark the entity modified.
                if ((this._empName != value)) {
                    // Changing is raised before validation so change tracking can snapshot the
                    // original value; with RoundtripOriginal and ConcurrencyCheck that original
                    // goes back to the server and is compared to detect a concurrent edit.
                    this.RaiseDataMemberChanging("EmpName");
                    // EmpName must be non-null and at most 255 characters; a longer value throws
                    // here and the entity keeps the previous name.
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The identity is only EmpId, so two instances with the same EmpId are treated as the
            // same entity in an entity set even when EmpName differs.
            return this._empId;
        }
        /// <summary>
        /// Returns a string that represents the current entity instance.
        /// </summary>
        /// <returns>A <see cref="T:System.String"/> that represents the current entity instance.</returns>
        public override string ToString() {
            // ToString returns EmpName as is, so a list that displays the entity shows null or
            // empty text when the name has not been set, even though Required forbids that on
            // validation.
            return this.EmpName;
        }
    }
    
    /// <summary>
    /// The 'ActivityAttr' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'ActivityAttr' Entity Type.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class ActivityAttr : Entity {
        /// <summary>
        /// The backing field for the AttributeId property.
        /// </summary>
        private int _attributeId;
        /// <summary>
        /// The backing field for the AttributeName property.
        /// </summary>
        private string _attributeName;
        /// <summary>
        /// The backing field for the DataType property.
        /// </summary>
        private int _dataType;
        /// <summary>
        /// The backing field for the Id property.
        /// </summary>
        private System.Guid _id;
        /// <summary>
        /// The backing field for the RecordId property.
        /// </summary>
        private int _recordId;
        /// <summary>
        /// The backing field for the ResourceActivityId property.
        /// </summary>
        private int _resourceActivityId;
        /// <summary>
        /// The backing field for the Value property.
        /// </summary>
        private string _value;
        /// <summary>
        /// The backing field for the ValueTxt property.
        /// </summary>
        private string _valueTxt;
        /// <summary>
        /// Creates a new instance of the ActivityAttr class.
        /// </summary>
        public ActivityAttr() {
        }
        /// <summary>
        /// Gets or sets the 'AttributeId' value.
        /// </summary>
        [DataMember()]
        public int AttributeId {
            get {
                return this._attributeId;
            }
            set {
                // Every non-key member of ActivityAttr carries no validation attributes, so
                // ValidateProperty here only enforces what the entity type itself declares, and
                // any int or string, including null, is accepted.
                if ((this._attributeId != value)) {
                    this.RaiseDataMemberChanging("AttributeId");
                    this.ValidateProperty("AttributeId", value);
                    this._attributeId = value;
                    this.RaiseDataMemberChanged("AttributeId");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'AttributeName' value.
        /// </summary>
        [DataMember()]
        public string AttributeName {
            get {
                return this._attributeName;
            }
            set {
                if ((this._attributeName != value)) {
                    this.RaiseDataMemberChanging("AttributeName");
                    this.ValidateProperty("AttributeName", value);
                    this._attributeName = value;
                    this.RaiseDataMemberChanged("AttributeName");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'DataType' value.
        /// </summary>
        [DataMember()]
        public int DataType {
            get {
                return this._dataType;
            }
            set {
                if ((this._dataType != value)) {
                    this.RaiseDataMemberChanging("DataType");
                    this.ValidateProperty("DataType", value);
                    this._dataType = value;
                    this.RaiseDataMemberChanged("DataType");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Guid Id {
            get {
                return this._id;
            }
            set {
                // A Guid is compared by value, so reassigning the same Guid is a no-op.
                if ((this._id != value)) {
                    // As with the other key properties, only property changed is raised here and
                    // not the data member changing pair, so changing the key after attach is not
                    // tracked as an edit.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [DataMember()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                if ((this._recordId != value)) {
                    this.RaiseDataMemberChanging("RecordId");
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaiseDataMemberChanged("RecordId");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ResourceActivityId' value.
        /// </summary>
        [DataMember()]
        public int ResourceActivityId {
            get {
                return this._resourceActivityId;
            }
            set {
                if ((this._resourceActivityId != value)) {
                    this.RaiseDataMemberChanging("ResourceActivityId");
                    this.ValidateProperty("ResourceActivityId", value);
                    this._resourceActivityId = value;
                    this.RaiseDataMemberChanged("ResourceActivityId");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Value' value.
        /// </summary>
        [DataMember()]
        public string Value {
            get {
                return this._value;
            }
            set {
                // Value and ValueTxt are tracked independently; changing one does not update the
                // other, so callers that keep both in step must set each.
                if ((this._value != value)) {
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ValueTxt' value.
        /// </summary>
        [DataMember()]
        public string ValueTxt {
            get {
                return this._valueTxt;
            }
            set {
                if ((this._valueTxt != value)) {
                    this.RaiseDataMemberChanging("ValueTxt");
                    this.ValidateProperty("ValueTxt", value);
                    this._valueTxt = value;
                    this.RaiseDataMemberChanged("ValueTxt");
                }
            }
        }
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The identity is the Guid Id alone; an unassigned Id is Guid.Empty, so several new
            // instances left with the default share one identity and clash when added to the same
            // entity set.
            return this._id;
        }
    }
    
    /// <summary>
    /// The 'ActivityAttribute' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'ActivityAttribute' Entity Type.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class ActivityAttribute : Entity {
        /// <summary>
        /// The backing field for the AttributeId property.
        /// </summary>
        private int _attributeId;
        /// <summary>
        /// The backing field for the AttributeName property.
        /// </summary>
        private string _attributeName;
        /// <summary>
        /// The backing field for the IsActive property.
        /// </summary>
        private bool _isActive;
        /// <summary>
        /// Creates a new instance of the ActivityAttribute class.
        /// </summary>
        public ActivityAttribute() {
        }
        /// <summary>
        /// Gets or sets the 'AttributeId' value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [ConcurrencyCheck()]
        public int AttributeId {
            get {
                return this._attributeId;
            }
            set {
                if ((this._attributeId != value)) {
                    // The Identity option means the server fills this value after insert and the
                    // client receives it back; setting it on a new instance is allowed once by
                    // AllowInitialValue.
                    this.ValidateProperty("AttributeId", value);
                    this._attributeId = value;
                    this.RaisePropertyChanged("AttributeId");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'AttributeName' value.
        /// </summary>
        [Required()]
        [StringLength(128)]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public string AttributeName {
            get {
                return this._attributeName;
            }
            set {
                // AttributeName must be non-null and at most 128 characters; ValidateProperty
                // throws on a violation before the field is written, so the old name stays in
                // place.
                if ((this._attributeName != value)) {
                    this.RaiseDataMemberChanging("AttributeName");
                    this.ValidateProperty("AttributeName", value);
                    this._attributeName = value;
                    this.RaiseDataMemberChanged("AttributeName");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                // Bool comparison means toggling to the current value raises nothing and leaves
                // the entity unmodified.
                if ((this._isActive != value)) {
                    // IsActive is round-tripped and concurrency-checked, so a submit fails as a
                    // conflict if another client changed the flag since this copy was loaded.
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Identity is AttributeId, which is database generated, so every new instance starts
            // at zero and shares the identity 0 until the server assigns the real key on submit.
            return this._attributeId;
        }
        /// <summary>
        /// Returns a string that represents the current entity instance.
        /// </summary>
        /// <returns>A <see cref="T:System.String"/> that represents the current entity instance.</returns>
        public override string ToString() {
            // ToString returns AttributeName, so a display of an unnamed new attribute shows null
            // text.
            return this.AttributeName;
        }
    }
}
