/*
 * Client-side entity for one company setting row, exchanged with the domain service through the
 * data contract declared below. Each non-key setter follows one order: return if the value is
 * unchanged, raise the data-member changing notification, run the property's validation attributes
 * on the incoming value, store it, then raise the changed notification. SettingID is the key and
 * GetIdentity returns it. Every member carries ConcurrencyCheck and RoundtripOriginal, so original
 * values go back with updates for conflict detection.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings
{
    using System.ServiceModel.DomainServices.Client;
    
    /// <summary>
    /// Derives from Entity, which supplies the notification, validation and identity members that
    /// the setters call.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings")]
    public sealed class BasicSetting : Entity
    {
        
        /// <summary>
        /// In this class, the backing fields are written only by the property setters, so each
        /// change passes through that setter's validation and notifications.
        /// </summary>
        private string _Category;
        
        private byte? _DataType;
        
        private string _DefaultValue;
        
        private string _LongDescription;
        
        private int _SettingID;
        
        private string _SettingName;
        
        private string _ShortDescription;
        
        private string _ValidValues;
        
        private string _ValidValuesSQL;
        
        private string _Value;
        
        private bool _Visible;
        
        /// <summary>
        /// Leaves every field at its type default: strings and DataType null, SettingID 0, Visible
        /// false.
        /// </summary>
        public BasicSetting()
        {
        }
        
        /// <summary>
        /// StringLength(100) limits Category to 100 characters when the setter validates it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string Category
        {
            get
            {
                return this._Category;
            }
            set
            {
                // Assigning the value already held runs no validation and raises no notification;
                // string != compares content, not reference.
                if ((this._Category != value))
                {
                    // Changing is raised while the field still holds the old value, and Changed
                    // only after the new value is written.
                    this.RaiseDataMemberChanging("Category");
                    this.ValidateProperty("Category", value);
                    this._Category = value;
                    this.RaiseDataMemberChanged("Category");
                }
            }
        }
        
        /// <summary>
        /// Nullable byte with no validation attribute, so null or any value from 0 to 255 can be
        /// set.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte? DataType
        {
            get
            {
                return this._DataType;
            }
            set
            {
                // The lifted comparison treats two nulls as equal, so null over null does nothing,
                // while null against 0 counts as a change.
                if ((this._DataType != value))
                {
                    this.RaiseDataMemberChanging("DataType");
                    this.ValidateProperty("DataType", value);
                    this._DataType = value;
                    this.RaiseDataMemberChanged("DataType");
                }
            }
        }
        
        /// <summary>
        /// DefaultValue is capped at 500 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        public string DefaultValue
        {
            get
            {
                return this._DefaultValue;
            }
            set
            {
                if ((this._DefaultValue != value))
                {
                    this.RaiseDataMemberChanging("DefaultValue");
                    this.ValidateProperty("DefaultValue", value);
                    this._DefaultValue = value;
                    this.RaiseDataMemberChanged("DefaultValue");
                }
            }
        }
        
        /// <summary>
        /// LongDescription allows up to 2000 characters, the largest limit in this entity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(2000)]
        public string LongDescription
        {
            get
            {
                return this._LongDescription;
            }
            set
            {
                if ((this._LongDescription != value))
                {
                    this.RaiseDataMemberChanging("LongDescription");
                    this.ValidateProperty("LongDescription", value);
                    this._LongDescription = value;
                    this.RaiseDataMemberChanged("LongDescription");
                }
            }
        }
        
        /// <summary>
        /// Key of the entity. Editable(false, AllowInitialValue = true) lets the value be given for
        /// a new instance but not edited afterwards.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int SettingID
        {
            get
            {
                return this._SettingID;
            }
            set
            {
                if ((this._SettingID != value))
                {
                    // Unlike the other setters, this one raises only a plain property change, with
                    // no data-member changing or changed pair around it.
                    this.ValidateProperty("SettingID", value);
                    this._SettingID = value;
                    this.RaisePropertyChanged("SettingID");
                }
            }
        }
        
        /// <summary>
        /// SettingName is the only Required member and is also capped at 100 characters, so a null
        /// or empty name fails validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string SettingName
        {
            get
            {
                return this._SettingName;
            }
            set
            {
                if ((this._SettingName != value))
                {
                    this.RaiseDataMemberChanging("SettingName");
                    this.ValidateProperty("SettingName", value);
                    this._SettingName = value;
                    this.RaiseDataMemberChanged("SettingName");
                }
            }
        }
        
        /// <summary>
        /// ShortDescription is capped at 200 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string ShortDescription
        {
            get
            {
                return this._ShortDescription;
            }
            set
            {
                if ((this._ShortDescription != value))
                {
                    this.RaiseDataMemberChanging("ShortDescription");
                    this.ValidateProperty("ShortDescription", value);
                    this._ShortDescription = value;
                    this.RaiseDataMemberChanged("ShortDescription");
                }
            }
        }
        
        /// <summary>
        /// ValidValues is capped at 500 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        public string ValidValues
        {
            get
            {
                return this._ValidValues;
            }
            set
            {
                if ((this._ValidValues != value))
                {
                    this.RaiseDataMemberChanging("ValidValues");
                    this.ValidateProperty("ValidValues", value);
                    this._ValidValues = value;
                    this.RaiseDataMemberChanged("ValidValues");
                }
            }
        }
        
        /// <summary>
        /// ValidValuesSQL has no StringLength attribute, so validation puts no length limit on it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValidValuesSQL
        {
            get
            {
                return this._ValidValuesSQL;
            }
            set
            {
                if ((this._ValidValuesSQL != value))
                {
                    this.RaiseDataMemberChanging("ValidValuesSQL");
                    this.ValidateProperty("ValidValuesSQL", value);
                    this._ValidValuesSQL = value;
                    this.RaiseDataMemberChanged("ValidValuesSQL");
                }
            }
        }
        
        /// <summary>
        /// Value is capped at 500 characters, the same limit as DefaultValue.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if ((this._Value != value))
                {
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._Value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Visible is non-nullable, so it starts as false and only ever holds true or false.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Visible
        {
            get
            {
                return this._Visible;
            }
            set
            {
                if ((this._Visible != value))
                {
                    this.RaiseDataMemberChanging("Visible");
                    this.ValidateProperty("Visible", value);
                    this._Visible = value;
                    this.RaiseDataMemberChanged("Visible");
                }
            }
        }

        /// <summary>
        /// Returns SettingID boxed as an object. Equal keys give equal identities, so two instances
        /// that still hold the default 0 report the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._SettingID;
        }

    }
}
