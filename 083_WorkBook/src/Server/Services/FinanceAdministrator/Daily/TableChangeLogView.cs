/*
 * Holds one change-log record on the client as a WCF RIA Services entity, with one private backing
 * field per serialized property and a single integer key. Every property setter except RecId runs
 * the same steps: it returns early when the value is unchanged, announces the pending change,
 * validates the incoming value against the property's data annotations, stores it, then announces
 * the completed change, so the base Entity can follow original values and edit state. RecId is the
 * key; its setter uses only plain property change notification, and GetIdentity returns it so the
 * client container can tell instances apart. Every property carries RoundtripOriginal and
 * ConcurrencyCheck, so original values travel back with any submitted change and take part in the
 * server's concurrency comparison.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily {
    
    /// <summary>
    /// DataContractSerializer matches a type by both name and namespace, so this namespace must
    /// match the one the service writes for the type, or rows read from the service will not bind
    /// to this class. The two string literals are joined at compile time into a single namespace
    /// value.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.Daily")]
    public sealed class TableChangeLogView : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Nullable backing fields let a row leave a value out. In the setters, null and a value
        /// compare unequal, so a move between them raises change events, while assigning null over
        /// null does nothing.
        /// </summary>
        private int? _action;
        
        private string _actionDescr;
        
        private string _actionIcon;
        
        private string _columnDescr;
        
        private string _columnName;
        
        private int? _compId;
        
        private int? _logCategoryId;
        
        private System.DateTime? _logDate;
        
        private int? _logType;
        
        private string _logTypeDescr;
        
        private string _newValue;
        
        private string _oldValue;
        
        private int? _primaryKeyId;
        
        /// <summary>
        /// This is the only non-nullable field. It stays 0 until a value is assigned, and
        /// GetIdentity reads it directly rather than going through the property.
        /// </summary>
        private int _recId;

        private string _resourceName;

        private int? _ressourceId;
        
        private string _sourceDescr;
        
        private string _tableDescr;
        
        private string _tabTitle;
        
        /// <summary>
        /// Action shows the shared setter pattern with a traced case. Setting it from null to 3
        /// raises DataMemberChanging, validates 3, stores it and raises DataMemberChanged. Setting
        /// 3 again stops at the inequality test, with no events and no validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Action {
            get {
                return this._action;
            }
            set {
                // The lifted != on int? is what suppresses redundant notifications. Without it,
                // every assignment of an identical value would still be reported to the base
                // entity as a member change.
                if ((_action != value)) {
                    // Changing is raised while the field still holds the old value, so the base
                    // Entity can note that value before it is overwritten. Moving this call below
                    // the assignment would hand it the new value instead.
                    this.RaiseDataMemberChanging("Action");
                    // Validation checks the incoming value before it is stored, using this
                    // property's attributes. Action has none beyond its type, so any int or null
                    // is accepted.
                    this.ValidateProperty("Action", value);
                    this._action = value;
                    this.RaiseDataMemberChanged("Action");
                }
            }
        }
        
        /// <summary>
        /// Required together with StringLength(6) rejects null, an empty string and anything longer
        /// than six characters. For example, a seven-character description fails validation, while
        /// one of exactly six characters passes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(6)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActionDescr {
            get {
                return this._actionDescr;
            }
            set {
                if ((_actionDescr != value)) {
                    this.RaiseDataMemberChanging("ActionDescr");
                    this.ValidateProperty("ActionDescr", value);
                    this._actionDescr = value;
                    this.RaiseDataMemberChanged("ActionDescr");
                }
            }
        }
        
        /// <summary>
        /// ActionIcon follows the same Required rule as ActionDescr but allows up to 13 characters.
        /// A 14-character value fails validation on assignment.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(13)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActionIcon {
            get {
                return this._actionIcon;
            }
            set {
                if ((_actionIcon != value)) {
                    this.RaiseDataMemberChanging("ActionIcon");
                    this.ValidateProperty("ActionIcon", value);
                    this._actionIcon = value;
                    this.RaiseDataMemberChanged("ActionIcon");
                }
            }
        }
        
        /// <summary>
        /// ColumnDescr has no Required attribute, so null passes. Only a string longer than 254
        /// characters fails its length check.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(254)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ColumnDescr {
            get {
                return this._columnDescr;
            }
            set {
                if ((_columnDescr != value)) {
                    this.RaiseDataMemberChanging("ColumnDescr");
                    this.ValidateProperty("ColumnDescr", value);
                    this._columnDescr = value;
                    this.RaiseDataMemberChanged("ColumnDescr");
                }
            }
        }
        
        /// <summary>
        /// ColumnName is also optional, with a limit of 255 characters. That is one more than
        /// ColumnDescr, so the two limits must be kept separately when either one changes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ColumnName {
            get {
                return this._columnName;
            }
            set {
                if ((_columnName != value)) {
                    this.RaiseDataMemberChanging("ColumnName");
                    this.ValidateProperty("ColumnName", value);
                    this._columnName = value;
                    this.RaiseDataMemberChanged("ColumnName");
                }
            }
        }
        
        /// <summary>
        /// CompId has no validation attributes beyond its type. It still takes part in the
        /// concurrency check, so its original value goes back with any submitted change.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? CompId {
            get {
                return this._compId;
            }
            set {
                if ((_compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// LogCategoryId follows the same nullable, unconstrained pattern as CompId. It raises the
        /// full changing and changed pair whenever it moves between null and a value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? LogCategoryId {
            get {
                return this._logCategoryId;
            }
            set {
                if ((_logCategoryId != value)) {
                    this.RaiseDataMemberChanging("LogCategoryId");
                    this.ValidateProperty("LogCategoryId", value);
                    this._logCategoryId = value;
                    this.RaiseDataMemberChanged("LogCategoryId");
                }
            }
        }
        
        /// <summary>
        /// The lifted != on DateTime? compares only Ticks, not Kind. So assigning the same instant
        /// with a different Kind counts as unchanged and raises no events.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LogDate {
            get {
                return this._logDate;
            }
            set {
                if ((_logDate != value)) {
                    this.RaiseDataMemberChanging("LogDate");
                    this.ValidateProperty("LogDate", value);
                    this._logDate = value;
                    this.RaiseDataMemberChanged("LogDate");
                }
            }
        }
        
        /// <summary>
        /// LogType is an unconstrained nullable int. Its description text is held separately in
        /// LogTypeDescr, and nothing here keeps the two consistent.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? LogType {
            get {
                return this._logType;
            }
            set {
                if ((_logType != value)) {
                    this.RaiseDataMemberChanging("LogType");
                    this.ValidateProperty("LogType", value);
                    this._logType = value;
                    this.RaiseDataMemberChanged("LogType");
                }
            }
        }
        
        /// <summary>
        /// LogTypeDescr is optional, with a 255-character limit that is checked during
        /// ValidateProperty before the field is written.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LogTypeDescr {
            get {
                return this._logTypeDescr;
            }
            set {
                if ((_logTypeDescr != value)) {
                    this.RaiseDataMemberChanging("LogTypeDescr");
                    this.ValidateProperty("LogTypeDescr", value);
                    this._logTypeDescr = value;
                    this.RaiseDataMemberChanged("LogTypeDescr");
                }
            }
        }
        
        /// <summary>
        /// NewValue and OldValue carry no StringLength attribute, so no length limit applies to
        /// them here. Null is accepted for both.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NewValue {
            get {
                return this._newValue;
            }
            set {
                if ((_newValue != value)) {
                    this.RaiseDataMemberChanging("NewValue");
                    this.ValidateProperty("NewValue", value);
                    this._newValue = value;
                    this.RaiseDataMemberChanged("NewValue");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OldValue {
            get {
                return this._oldValue;
            }
            set {
                if ((_oldValue != value)) {
                    this.RaiseDataMemberChanging("OldValue");
                    this.ValidateProperty("OldValue", value);
                    this._oldValue = value;
                    this.RaiseDataMemberChanged("OldValue");
                }
            }
        }
        
        /// <summary>
        /// PrimaryKeyId is an ordinary nullable data member with no key role in this entity.
        /// Identity comes only from RecId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? PrimaryKeyId {
            get {
                return this._primaryKeyId;
            }
            set {
                if ((_primaryKeyId != value)) {
                    this.RaiseDataMemberChanging("PrimaryKeyId");
                    this.ValidateProperty("PrimaryKeyId", value);
                    this._primaryKeyId = value;
                    this.RaiseDataMemberChanged("PrimaryKeyId");
                }
            }
        }
        
        /// <summary>
        /// RecId is the entity key. Editable(false, AllowInitialValue=true) allows it to be set
        /// while the entity is new but marks it as not editable after that.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                // Unlike the other setters, this one raises no DataMemberChanging/Changed pair,
                // only RaisePropertyChanged. A key change therefore goes through plain property
                // notification rather than the data-member change path the other properties use.
                if ((_recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// ResourceName is optional, with a limit of 255 characters. It is a separate member from
        /// the nullable RessourceId below, and each has its own change events.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                if ((_resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        /// <summary>
        /// RessourceId has no constraints beyond its type and behaves like the other nullable ids
        /// in the setter pattern.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? RessourceId {
            get {
                return this._ressourceId;
            }
            set {
                if ((_ressourceId != value)) {
                    this.RaiseDataMemberChanging("RessourceId");
                    this.ValidateProperty("RessourceId", value);
                    this._ressourceId = value;
                    this.RaiseDataMemberChanged("RessourceId");
                }
            }
        }
        
        /// <summary>
        /// SourceDescr allows up to 308 characters. A longer value fails ValidateProperty before it
        /// reaches the field.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(308)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceDescr {
            get {
                return this._sourceDescr;
            }
            set {
                if ((_sourceDescr != value)) {
                    this.RaiseDataMemberChanging("SourceDescr");
                    this.ValidateProperty("SourceDescr", value);
                    this._sourceDescr = value;
                    this.RaiseDataMemberChanged("SourceDescr");
                }
            }
        }
        
        /// <summary>
        /// TableDescr has the widest length limit in this entity, 1000 characters. Null is still
        /// accepted because there is no Required attribute.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TableDescr {
            get {
                return this._tableDescr;
            }
            set {
                if ((_tableDescr != value)) {
                    this.RaiseDataMemberChanging("TableDescr");
                    this.ValidateProperty("TableDescr", value);
                    this._tableDescr = value;
                    this.RaiseDataMemberChanged("TableDescr");
                }
            }
        }
        
        /// <summary>
        /// TabTitle allows up to 128 characters and is optional. It follows the same changing,
        /// validate, store and changed order as the other string members.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TabTitle {
            get {
                return this._tabTitle;
            }
            set {
                if ((_tabTitle != value)) {
                    this.RaiseDataMemberChanging("TabTitle");
                    this.ValidateProperty("TabTitle", value);
                    this._tabTitle = value;
                    this.RaiseDataMemberChanged("TabTitle");
                }
            }
        }
        
        /// <summary>
        /// Returns the key field boxed as an object. The client entity container compares these
        /// identities, so two instances with equal RecId values are treated as the same record.
        /// </summary>
        public override object GetIdentity() {
            return this._recId;
        }
    }
}
