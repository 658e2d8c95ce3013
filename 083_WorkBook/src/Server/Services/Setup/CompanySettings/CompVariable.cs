/*
 * Holds one company setting on the client. A setting is identified by the pair of compid and
 * SettingID, and carries a category, short and long descriptions, a default and a current value,
 * allowed-values text and a visibility flag. Each non-key setter returns early when the value is
 * unchanged. Otherwise it raises the changing notification, validates the new value against the
 * property's attributes, stores it and raises the changed notification, so change tracking sees
 * the old state before the field moves. The two key setters skip the data-member notifications and
 * raise only a plain property change. GetIdentity combines both key fields, so two settings count
 * as the same only when compid and SettingID both match.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings")]
    public sealed class CompVariable : Entity {

        /// <summary>
        /// Backing fields are meant to be written only through the setters below. Assigning them
        /// directly skips validation, change notification and change tracking.
        /// </summary>
        private string _category;
        private int _compid;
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
        /// Every data member in this class carries ConcurrencyCheck and RoundtripOriginal, so its
        /// original value is kept for an update and takes part in the concurrency comparison. A new
        /// property added without these attributes is left out of that comparison.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(100)]
        public string Category {
            get {
                return _category;
            }
            set {
                // String != compares by value, so assigning identical text raises no events, runs
                // no validation and does not mark the entity as changed.
                if ((_category != value)) {
                    // Changing is raised before validation and assignment so the entity can
                    // capture its pre-edit state while the old value is still in the field.
                    this.RaiseDataMemberChanging("Category");
                    // Checks the incoming value against StringLength(100) before it is stored; a
                    // 101-character category fails this check.
                    this.ValidateProperty("Category", value);
                    _category = value;
                    this.RaiseDataMemberChanged("Category");
                }
            }
        }

        /// <summary>
        /// First half of the composite key. Editable(false, AllowInitialValue=true) permits an
        /// initial value but marks the key as not editable afterwards.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        public int compid {
            get {
                return _compid;
            }
            set {
                // Key setters raise only RaisePropertyChanged and not the
                // RaiseDataMemberChanging/RaiseDataMemberChanged pair used by the ordinary data
                // members.
                if ((_compid != value)) {
                    this.ValidateProperty("compid", value);
                    _compid = value;
                    this.RaisePropertyChanged("compid");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<byte> DataType {
            get {
                return _dataType;
            }
            set {
                // Lifted nullable comparison: null against null counts as unchanged, while null
                // against 0 counts as a change and runs the full notify-and-validate path.
                if ((_dataType != value)) {
                    this.RaiseDataMemberChanging("DataType");
                    this.ValidateProperty("DataType", value);
                    _dataType = value;
                    this.RaiseDataMemberChanged("DataType");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(500)]
        public string DefaultValue {
            get {
                return _defaultValue;
            }
            set {
                // StringLength(500) allows a default twice as long as Value's 250 limit, so
                // copying a 300-character default into Value fails Value's validation.
                if ((_defaultValue != value)) {
                    this.RaiseDataMemberChanging("DefaultValue");
                    this.ValidateProperty("DefaultValue", value);
                    _defaultValue = value;
                    this.RaiseDataMemberChanged("DefaultValue");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(2000)]
        public string LongDescription {
            get {
                return _longDescription;
            }
            set {
                if ((_longDescription != value)) {
                    this.RaiseDataMemberChanging("LongDescription");
                    this.ValidateProperty("LongDescription", value);
                    _longDescription = value;
                    this.RaiseDataMemberChanged("LongDescription");
                }
            }
        }

        /// <summary>
        /// Second half of the composite key, paired with compid in GetIdentity.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        public int SettingID {
            get {
                return _settingID;
            }
            set {
                if ((_settingID != value)) {
                    this.ValidateProperty("SettingID", value);
                    _settingID = value;
                    this.RaisePropertyChanged("SettingID");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(100)]
        public string SettingName {
            get {
                return _settingName;
            }
            set {
                // Required together with StringLength(100) means null, an empty string and
                // anything over 100 characters all fail validation.
                if ((_settingName != value)) {
                    this.RaiseDataMemberChanging("SettingName");
                    this.ValidateProperty("SettingName", value);
                    _settingName = value;
                    this.RaiseDataMemberChanged("SettingName");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string ShortDescription {
            get {
                return _shortDescription;
            }
            set {
                if ((_shortDescription != value)) {
                    this.RaiseDataMemberChanging("ShortDescription");
                    this.ValidateProperty("ShortDescription", value);
                    _shortDescription = value;
                    this.RaiseDataMemberChanged("ShortDescription");
                }
            }
        }

        /// <summary>
        /// No length attribute, so the client places no limit on the allowed-values text.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ValidValues {
            get {
                return _validValues;
            }
            set {
                if ((_validValues != value)) {
                    this.RaiseDataMemberChanging("ValidValues");
                    this.ValidateProperty("ValidValues", value);
                    _validValues = value;
                    this.RaiseDataMemberChanged("ValidValues");
                }
            }
        }

        /// <summary>
        /// Like ValidValues, this has no StringLength rule; the text is stored as given.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ValidValuesSQL {
            get {
                return _validValuesSQL;
            }
            set {
                if ((_validValuesSQL != value)) {
                    this.RaiseDataMemberChanging("ValidValuesSQL");
                    this.ValidateProperty("ValidValuesSQL", value);
                    _validValuesSQL = value;
                    this.RaiseDataMemberChanged("ValidValuesSQL");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string Value {
            get {
                return _value;
            }
            set {
                // Limited to 250 characters by its StringLength attribute.
                if ((_value != value)) {
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    _value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool Visible {
            get {
                return _visible;
            }
            set {
                if ((_visible != value)) {
                    this.RaiseDataMemberChanging("Visible");
                    this.ValidateProperty("Visible", value);
                    _visible = value;
                    this.RaiseDataMemberChanged("Visible");
                }
            }
        }

        /// <summary>
        /// Builds the key from the backing fields in the order compid, then SettingID. Company 3
        /// with setting 12 and company 4 with setting 12 therefore give two distinct identities.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(_compid, _settingID);
        }
    }
}
