#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Documents
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'DocumentMergeDatasetResult' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Documents")]
    public sealed partial class DocumentMergeDatasetResult : Entity
    {
        #region Extensibility Method Definitions

        #endregion
    
        #region Factory Method
    
        #endregion
    
        #region Constructor
    
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentMergeDatasetResult"/> class.
        /// </summary>
        public DocumentMergeDatasetResult()
        {
        }
        #endregion

        #region Property FieldTag
    
        /// <summary>
        /// Backing field for the key and for GetIdentity. Editable(false, AllowInitialValue=true)
        /// lets a new instance be given a tag once but not edited afterwards.
        /// </summary>
        private string _fieldTag;
    
        /// <summary>
        /// Gets or sets the 'FieldTag' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [StringLength(128)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string FieldTag
        {
            get
            {
                return this._fieldTag;
            }
            set
            {
                // String inequality compares contents, so assigning "A" over a stored "A" skips
                // validation and notification. Null and empty string count as different values
                // here.
                if ((this._fieldTag != value))
                {
                    // Validation runs before the field is written, so a null value (Required) or
                    // one over 128 characters throws and leaves the old key in place.
                    this.ValidateProperty("FieldTag", value);
                    this._fieldTag = value;
                    // Key properties raise only a plain PropertyChanged and have no partial hooks,
                    // unlike Value below, which goes through the data-member changing/changed
                    // pair.
                    this.RaisePropertyChanged("FieldTag");
                }
            }
        }

        #endregion
    
        #region Property Value
    
        private string _value;
    
        /// <summary>
        /// Gets or sets the 'Value' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                if ((this._value != value))
                {
                    // The hook runs first so that a partial implementation sees the incoming value
                    // while the old one is still stored.
                    this.OnValueChanging(value);
                    // The changing/changed pair brackets the write so that change tracking can
                    // capture the old value before it is replaced. ConcurrencyCheck and
                    // RoundtripOriginal mark that original to travel back with updates.
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                    this.OnValueChanged();
                }
            }
        }

        /// <summary>
        /// Declared without a body. If no other part of the class implements these hooks, C# drops
        /// both calls in the setter.
        /// </summary>
        partial void OnValueChanging(string value);

        partial void OnValueChanged();

        #endregion
    
        #region Entity Identity
    
        /// <summary>
        /// Returns the unique identifier for this <see cref="Entity"/> instance.
        /// </summary>
        /// <returns>The primary key value of this <see cref="Entity"/> instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the FieldTag string, so two results with the same tag are the same
            // entity to any identity-keyed lookup.
            return this._fieldTag;
        }
        #endregion
    }

    /// <summary>
    /// The 'DocumentMergeField' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Documents")]
    public sealed partial class DocumentMergeField : Entity
    {
        #region Extensibility Method Definitions

        #endregion
    
        #region Factory Method
    
        #endregion
    
        #region Constructor
    
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentMergeField"/> class.
        /// </summary>
        public DocumentMergeField()
        {
        }
        #endregion

        #region Property DataArea
    
        /// <summary>
        /// DataArea, FieldName and FieldTag are optional strings capped at 128 characters. Only
        /// RecordId identifies a DocumentMergeField.
        /// </summary>
        private string _dataArea;
    
        /// <summary>
        /// Gets or sets the 'DataArea' value.
        /// </summary>
        [StringLength(128)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string DataArea
        {
            get
            {
                return this._dataArea;
            }
            set
            {
                if ((this._dataArea != value))
                {
                    this.OnDataAreaChanging(value);
                    this.RaiseDataMemberChanging("DataArea");
                    this.ValidateProperty("DataArea", value);
                    this._dataArea = value;
                    this.RaiseDataMemberChanged("DataArea");
                    this.OnDataAreaChanged();
                }
            }
        }

        partial void OnDataAreaChanging(string value);

        partial void OnDataAreaChanged();

        #endregion
    
        #region Property FieldName
    
        private string _fieldName;
    
        /// <summary>
        /// Gets or sets the 'FieldName' value.
        /// </summary>
        [StringLength(128)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string FieldName
        {
            get
            {
                return this._fieldName;
            }
            set
            {
                if ((this._fieldName != value))
                {
                    this.OnFieldNameChanging(value);
                    this.RaiseDataMemberChanging("FieldName");
                    this.ValidateProperty("FieldName", value);
                    this._fieldName = value;
                    this.RaiseDataMemberChanged("FieldName");
                    this.OnFieldNameChanged();
                }
            }
        }

        partial void OnFieldNameChanging(string value);

        partial void OnFieldNameChanged();

        #endregion
    
        #region Property FieldTag
    
        /// <summary>
        /// Here FieldTag is an ordinary editable data member with hooks, whereas in
        /// DocumentMergeDatasetResult the same-named value is the write-once key.
        /// </summary>
        private string _fieldTag;
    
        /// <summary>
        /// Gets or sets the 'FieldTag' value.
        /// </summary>
        [StringLength(128)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string FieldTag
        {
            get
            {
                return this._fieldTag;
            }
            set
            {
                if ((this._fieldTag != value))
                {
                    this.OnFieldTagChanging(value);
                    this.RaiseDataMemberChanging("FieldTag");
                    this.ValidateProperty("FieldTag", value);
                    this._fieldTag = value;
                    this.RaiseDataMemberChanged("FieldTag");
                    this.OnFieldTagChanged();
                }
            }
        }

        partial void OnFieldTagChanging(string value);

        partial void OnFieldTagChanged();

        #endregion
    
        #region Property RecordId
    
        /// <summary>
        /// Integer key. A fresh instance holds 0 until it is assigned.
        /// </summary>
        private int _recordId;
    
        /// <summary>
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                // A plain int comparison, so setting 5 over 5 raises nothing.
                if ((this._recordId != value))
                {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }

        #endregion
    
        #region Entity Identity
    
        /// <summary>
        /// Returns the unique identifier for this <see cref="Entity"/> instance.
        /// </summary>
        /// <returns>The primary key value of this <see cref="Entity"/> instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed RecordId. RecordId 7 yields identity 7 whatever the string fields
            // hold.
            return this._recordId;
        }
        #endregion
    }
}

#pragma warning restore 1591
