namespace WorkBook.Server.Services.Setup.BasicSettings {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Server.Services.Setup.BasicSettings;
    
    
    /// <summary>
    /// The 'BasicSetting' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.BasicSettings")]
    public sealed class BasicSetting : Entity {
        
        private string _category;
        
        private System.Nullable<byte> _dataType;
        
        private string _defaultValue;
        
        private string _longDescription;
        
        private int _settingID;
        
        private string _settingName;
        
        private string _shortDescription;
        
        private string _validValues;
        
        private string _validValuesSQL;
        
        private string _value;
        
        private bool _visible;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BasicSetting"/> class.
        /// </summary>
        public BasicSetting() {
        }
        
        /// <summary>
        /// Gets or sets the 'Category' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(100)]
        [RoundtripOriginal()]
        public string Category {
            get {
                return this._category;
            }
            set {
                if ((this._category != value)) {
                    this.RaiseDataMemberChanging("Category");
                    this.ValidateProperty("Category", value);
                    this._category = value;
                    this.RaiseDataMemberChanged("Category");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DataType' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<byte> DataType {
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
        /// Gets or sets the 'DefaultValue' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(500)]
        [RoundtripOriginal()]
        public string DefaultValue {
            get {
                return this._defaultValue;
            }
            set {
                if ((this._defaultValue != value)) {
                    this.RaiseDataMemberChanging("DefaultValue");
                    this.ValidateProperty("DefaultValue", value);
                    this._defaultValue = value;
                    this.RaiseDataMemberChanged("DefaultValue");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LongDescription' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(2000)]
        [RoundtripOriginal()]
        public string LongDescription {
            get {
                return this._longDescription;
            }
            set {
                if ((this._longDescription != value)) {
                    this.RaiseDataMemberChanging("LongDescription");
                    this.ValidateProperty("LongDescription", value);
                    this._longDescription = value;
                    this.RaiseDataMemberChanged("LongDescription");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SettingID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        public int SettingID {
            get {
                return this._settingID;
            }
            set {
                if ((this._settingID != value)) {
                    this.ValidateProperty("SettingID", value);
                    this._settingID = value;
                    this.RaisePropertyChanged("SettingID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SettingName' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(100)]
        [Required()]
        [RoundtripOriginal()]
        public string SettingName {
            get {
                return this._settingName;
            }
            set {
                if ((this._settingName != value)) {
                    this.RaiseDataMemberChanging("SettingName");
                    this.ValidateProperty("SettingName", value);
                    this._settingName = value;
                    this.RaiseDataMemberChanged("SettingName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ShortDescription' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(400)]
        [RoundtripOriginal()]
        public string ShortDescription {
            get {
                return this._shortDescription;
            }
            set {
                if ((this._shortDescription != value)) {
                    this.RaiseDataMemberChanging("ShortDescription");
                    this.ValidateProperty("ShortDescription", value);
                    this._shortDescription = value;
                    this.RaiseDataMemberChanged("ShortDescription");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ValidValues' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ValidValues {
            get {
                return this._validValues;
            }
            set {
                if ((this._validValues != value)) {
                    this.RaiseDataMemberChanging("ValidValues");
                    this.ValidateProperty("ValidValues", value);
                    this._validValues = value;
                    this.RaiseDataMemberChanged("ValidValues");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ValidValuesSQL' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ValidValuesSQL {
            get {
                return this._validValuesSQL;
            }
            set {
                if ((this._validValuesSQL != value)) {
                    this.RaiseDataMemberChanging("ValidValuesSQL");
                    this.ValidateProperty("ValidValuesSQL", value);
                    this._validValuesSQL = value;
                    this.RaiseDataMemberChanged("ValidValuesSQL");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Value' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(4000)]
        [RoundtripOriginal()]
        public string Value {
            get {
                return this._value;
            }
            set {
                if ((this._value != value)) {
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Visible' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool Visible {
            get {
                return this._visible;
            }
            set {
                if ((this._visible != value)) {
                    this.RaiseDataMemberChanging("Visible");
                    this.ValidateProperty("Visible", value);
                    this._visible = value;
                    this.RaiseDataMemberChanged("Visible");
                }
            }
        }

        /// <summary>
        /// Returns the key value that identifies this <see cref="BasicSetting"/> instance.
        /// </summary>
        public override object GetIdentity()
        {
            return this._settingID;
        }
    }
}
