/*
 * Holds one entry of a change log on the client side of a RIA Services domain context: the changed
 * record's key, table and column descriptions, old and new values, a log date, action and log-type
 * codes with their descriptions, and resource and source details. RecId is the key, and
 * GetIdentity returns it. Every property carries RoundtripOriginal and ConcurrencyCheck, so on a
 * submit the original values of all of them travel back with the entity for the server's
 * concurrency comparison. The setters share one sequence: ignore an unchanged value, raise
 * changing, validate against the attributes, store, then raise changed. RecId alone skips the
 * changing/changed pair.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using WorkBook.Server.Services.FinanceAdministrator.Followup;

namespace WorkBook.Server.Services.FinanceAdministrator.Followup
{
    /// <summary>
    /// The 'TableChangeLogView' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdmin" +
        "istrator.Followup")]
    public sealed partial class TableChangeLogView : Entity
    {
        
        /// <summary>
        /// The nullable ints (Action, CompId, LogType, PrimaryKeyId, RessourceId) may hold null; in
        /// their setters, null to null is no change, but null to 0 is a change and raises events.
        /// </summary>
        private global::System.Nullable<int> _action;
        
        private string _actionDescr;
        
        private string _actionIcon;
        
        private string _columnDescr;
        
        private string _columnName;
        
        private global::System.Nullable<int> _compId;
        
        /// <summary>
        /// Nullable, so an entry may lack a log date; like every other member here, it is part of
        /// the concurrency check.
        /// </summary>
        private global::System.Nullable<System.DateTime> _logDate;
        
        private global::System.Nullable<int> _logType;
        
        private string _logTypeDescr;
        
        private string _newValue;
        
        private string _oldValue;
        
        private global::System.Nullable<int> _primaryKeyId;
        
        /// <summary>
        /// The only non-nullable int; it stays 0 until assigned and is the value GetIdentity
        /// returns.
        /// </summary>
        private int _recId;
        
        private string _resourceName;
        
        /// <summary>
        /// The serialized member name is taken from the property RessourceId as spelled, so
        /// renaming the property changes the data contract.
        /// </summary>
        private global::System.Nullable<int> _ressourceId;
        
        private string _sourceDescr;
        
        private string _tableDescr;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
    
        /// <summary>
        /// Initializes a new instance of the <see cref="TableChangeLogView"/> class.
        /// </summary>
        public TableChangeLogView()
        {
            // Runs once all fields hold their defaults (null strings and nullables, 0 for RecId);
            // without a declared partial body, the language removes the call.
            OnCreated();
        }
        
        /// <summary>
        /// Key of the entity and also a concurrency member; Editable(false, AllowInitialValue=true)
        /// marks it as settable only for its initial value, and RoundtripOriginal sends the
        /// original value back on submit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Assigning the key it already holds does nothing.
                if ((this._recId != value))
                {
                    // Only RaisePropertyChanged follows, not the data-member changing/changed
                    // pair, so setting the key updates bindings without recording a data-member
                    // edit.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<int> Action
        {
            get
            {
                return this._action;
            }
            set
            {
                // Lifted comparison: 5 to null or null to 5 counts as a change, while null to null
                // does not.
                if ((this._action != value))
                {
                    this.RaiseDataMemberChanging("Action");
                    this.ValidateProperty("Action", value);
                    this._action = value;
                    this.RaiseDataMemberChanged("Action");
                }
            }
        }
        
        /// <summary>
        /// Required together with StringLength(6): ValidateProperty rejects null, an empty string,
        /// and anything longer than six characters; a seven-character value throws before the field
        /// is touched.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(6)]
        public string ActionDescr
        {
            get
            {
                return this._actionDescr;
            }
            set
            {
                if ((this._actionDescr != value))
                {
                    this.RaiseDataMemberChanging("ActionDescr");
                    // Validation comes after the changing notification but before assignment, so a
                    // failing value throws and _actionDescr keeps its old value.
                    this.ValidateProperty("ActionDescr", value);
                    this._actionDescr = value;
                    this.RaiseDataMemberChanged("ActionDescr");
                }
            }
        }
        
        /// <summary>
        /// Required with a 13-character limit, so null, empty, or a 14-character value fails
        /// validation in the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(13)]
        public string ActionIcon
        {
            get
            {
                return this._actionIcon;
            }
            set
            {
                if ((this._actionIcon != value))
                {
                    this.RaiseDataMemberChanging("ActionIcon");
                    // Same ordering as the other setters: an invalid icon value throws here and is
                    // never stored or announced as changed.
                    this.ValidateProperty("ActionIcon", value);
                    this._actionIcon = value;
                    this.RaiseDataMemberChanged("ActionIcon");
                }
            }
        }
        
        /// <summary>
        /// Not Required, so null passes; StringLength treats null as valid and only rejects strings
        /// over 254 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(254)]
        public string ColumnDescr
        {
            get
            {
                return this._columnDescr;
            }
            set
            {
                if ((this._columnDescr != value))
                {
                    this.RaiseDataMemberChanging("ColumnDescr");
                    this.ValidateProperty("ColumnDescr", value);
                    this._columnDescr = value;
                    this.RaiseDataMemberChanged("ColumnDescr");
                }
            }
        }
        
        /// <summary>
        /// Optional, capped at 255 characters by validation; null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string ColumnName
        {
            get
            {
                return this._columnName;
            }
            set
            {
                if ((this._columnName != value))
                {
                    this.RaiseDataMemberChanging("ColumnName");
                    this.ValidateProperty("ColumnName", value);
                    this._columnName = value;
                    this.RaiseDataMemberChanged("ColumnName");
                }
            }
        }
        
        /// <summary>
        /// Nullable, with no validation attributes beyond the roundtrip and concurrency markers, so
        /// any int or null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<int> CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Nullable date with no range rule; any DateTime or null passes ValidateProperty.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<System.DateTime> LogDate
        {
            get
            {
                return this._logDate;
            }
            set
            {
                if ((this._logDate != value))
                {
                    this.RaiseDataMemberChanging("LogDate");
                    this.ValidateProperty("LogDate", value);
                    this._logDate = value;
                    this.RaiseDataMemberChanged("LogDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable code paired with LogTypeDescr; the two are stored and validated independently,
        /// with nothing here keeping them in step.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<int> LogType
        {
            get
            {
                return this._logType;
            }
            set
            {
                if ((this._logType != value))
                {
                    this.RaiseDataMemberChanging("LogType");
                    this.ValidateProperty("LogType", value);
                    this._logType = value;
                    this.RaiseDataMemberChanged("LogType");
                }
            }
        }
        
        /// <summary>
        /// Optional and limited to 255 characters; a 256-character string throws in the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string LogTypeDescr
        {
            get
            {
                return this._logTypeDescr;
            }
            set
            {
                if ((this._logTypeDescr != value))
                {
                    this.RaiseDataMemberChanging("LogTypeDescr");
                    this.ValidateProperty("LogTypeDescr", value);
                    this._logTypeDescr = value;
                    this.RaiseDataMemberChanged("LogTypeDescr");
                }
            }
        }
        
        /// <summary>
        /// NewValue and OldValue have no StringLength, so validation places no length limit on
        /// them, yet their full text still takes part in the concurrency check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string NewValue
        {
            get
            {
                return this._newValue;
            }
            set
            {
                if ((this._newValue != value))
                {
                    this.RaiseDataMemberChanging("NewValue");
                    this.ValidateProperty("NewValue", value);
                    this._newValue = value;
                    this.RaiseDataMemberChanged("NewValue");
                }
            }
        }
        
        /// <summary>
        /// Ordinal string inequality decides change: a value differing only in letter case counts
        /// as a change and raises events.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string OldValue
        {
            get
            {
                return this._oldValue;
            }
            set
            {
                if ((this._oldValue != value))
                {
                    this.RaiseDataMemberChanging("OldValue");
                    this.ValidateProperty("OldValue", value);
                    this._oldValue = value;
                    this.RaiseDataMemberChanged("OldValue");
                }
            }
        }
        
        /// <summary>
        /// Nullable, with no validation rule of its own; null and any int are accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<int> PrimaryKeyId
        {
            get
            {
                return this._primaryKeyId;
            }
            set
            {
                if ((this._primaryKeyId != value))
                {
                    this.RaiseDataMemberChanging("PrimaryKeyId");
                    this.ValidateProperty("PrimaryKeyId", value);
                    this._primaryKeyId = value;
                    this.RaiseDataMemberChanged("PrimaryKeyId");
                }
            }
        }
        
        /// <summary>
        /// Optional, with a 255-character limit enforced by ValidateProperty.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                if ((this._resourceName != value))
                {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so entries with no resource keep null; null to null raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<int> RessourceId
        {
            get
            {
                return this._ressourceId;
            }
            set
            {
                if ((this._ressourceId != value))
                {
                    this.RaiseDataMemberChanging("RessourceId");
                    this.ValidateProperty("RessourceId", value);
                    this._ressourceId = value;
                    this.RaiseDataMemberChanged("RessourceId");
                }
            }
        }
        
        /// <summary>
        /// Optional, capped at 308 characters; longer strings fail validation before assignment.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(308)]
        public string SourceDescr
        {
            get
            {
                return this._sourceDescr;
            }
            set
            {
                if ((this._sourceDescr != value))
                {
                    this.RaiseDataMemberChanging("SourceDescr");
                    this.ValidateProperty("SourceDescr", value);
                    this._sourceDescr = value;
                    this.RaiseDataMemberChanged("SourceDescr");
                }
            }
        }
        
        /// <summary>
        /// Optional, with the largest limit in this entity (1000 characters); null passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(1000)]
        public string TableDescr
        {
            get
            {
                return this._tableDescr;
            }
            set
            {
                if ((this._tableDescr != value))
                {
                    this.RaiseDataMemberChanging("TableDescr");
                    this.ValidateProperty("TableDescr", value);
                    this._tableDescr = value;
                    this.RaiseDataMemberChanged("TableDescr");
                }
            }
        }
        
        /// <summary>
        /// Identity comes from RecId alone, so two entries sharing a RecId are one entity
        /// regardless of their other values.
        /// </summary>
        public override object GetIdentity()
        {
            return this._recId;
        }
    }
}
