/*
 * Represents one row of a task change-log view as a WCF RIA Services client Entity, carrying what
 * changed (column, old and new value), when it changed, and which task, tab and resource it
 * concerns. Each data-member setter ignores equal values, raises the changing event, validates the
 * value against its attributes, stores it, and then raises the changed event. Every member has
 * RoundtripOriginal and ConcurrencyCheck, so original values go back with any submitted change.
 * RecId is the key. Its setter only raises PropertyChanged, and GetIdentity returns it to identify
 * the row.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.TaskControl
{
    /// <summary>
    /// The namespace must match the server's data contract for this type so that serialized members
    /// map onto these properties.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskControl")]
    public sealed class TableChangeLogTaskView : Entity
    {
        /// <summary>
        /// Creates a new instance of the <see cref="TableChangeLogTaskView"/> class.
        /// </summary>
        public TableChangeLogTaskView()
        {
        }

        /// <summary>
        /// Required, and at most 6 characters long: a 7-character value, or null, fails validation
        /// in ValidateProperty.
        /// </summary>
        private string _actionDescr;

        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(6)]
        [DataMemberAttribute()]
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
                    this.ValidateProperty("ActionDescr", value);
                    this._actionDescr = value;
                    this.RaiseDataMemberChanged("ActionDescr");
                }
            }
        }

        /// <summary>
        /// Required, with a limit of 13 characters enforced by StringLength.
        /// </summary>
        private string _actionIcon;

        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(13)]
        [DataMemberAttribute()]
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
                    this.ValidateProperty("ActionIcon", value);
                    this._actionIcon = value;
                    this.RaiseDataMemberChanged("ActionIcon");
                }
            }
        }

        /// <summary>
        /// Optional, and capped at 254 characters. Null passes, because StringLength does not
        /// reject null and Required is absent.
        /// </summary>
        private string _columnDescr;

        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(254)]
        [DataMemberAttribute()]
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
        /// Nullable, so a row may carry no date at all.
        /// </summary>
        private System.Nullable<System.DateTime> _logDate;

        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> LogDate
        {
            get
            {
                return this._logDate;
            }
            set
            {
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one only in Kind is treated as unchanged and raises nothing.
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
        /// Has no length attribute, so OldValue and Value accept strings of any length and null.
        /// </summary>
        private string _oldValue;

        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        /// Key of the row. Editable(false, AllowInitialValue=true) lets a first value be set but
        /// treats later edits as not allowed.
        /// </summary>
        private int _recId;

        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Unlike the data members, the key raises no changing or changed event, only
                // PropertyChanged after validation.
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// ResourceName and TaskResName are both optional and each capped at 255 characters.
        /// </summary>
        private string _resourceName;

        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
        [DataMemberAttribute()]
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
        /// Optional and capped at 50 characters; the member name is used as it stands.
        /// </summary>
        private string _ressourceInitials;

        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(50)]
        [DataMemberAttribute()]
        public string RessourceInitials
        {
            get
            {
                return this._ressourceInitials;
            }
            set
            {
                if ((this._ressourceInitials != value))
                {
                    this.RaiseDataMemberChanging("RessourceInitials");
                    this.ValidateProperty("RessourceInitials", value);
                    this._ressourceInitials = value;
                    this.RaiseDataMemberChanged("RessourceInitials");
                }
            }
        }

        /// <summary>
        /// Optional, with at most 128 characters.
        /// </summary>
        private string _tabTitle;

        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(128)]
        [DataMemberAttribute()]
        public string TabTitle
        {
            get
            {
                return this._tabTitle;
            }
            set
            {
                if ((this._tabTitle != value))
                {
                    this.RaiseDataMemberChanging("TabTitle");
                    this.ValidateProperty("TabTitle", value);
                    this._tabTitle = value;
                    this.RaiseDataMemberChanged("TabTitle");
                }
            }
        }

        /// <summary>
        /// Nullable, so a log row may have no task; going from null to any number, including 0,
        /// counts as a change.
        /// </summary>
        private System.Nullable<int> _taskId;

        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<int> TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                if ((this._taskId != value))
                {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }

        private string _taskResName;

        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
        [DataMemberAttribute()]
        public string TaskResName
        {
            get
            {
                return this._taskResName;
            }
            set
            {
                if ((this._taskResName != value))
                {
                    this.RaiseDataMemberChanging("TaskResName");
                    this.ValidateProperty("TaskResName", value);
                    this._taskResName = value;
                    this.RaiseDataMemberChanged("TaskResName");
                }
            }
        }

        /// <summary>
        /// The new value that pairs with OldValue; it has no attributes beyond roundtrip and
        /// concurrency.
        /// </summary>
        private string _value;

        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }
        #region dbMate Functions
        /// <summary>
        /// Boxes the int key, so the identity is never null; an unset key yields 0.
        /// </summary>
        public override object GetIdentity()
		{
			return _recId;
		}
        #endregion dbMate Functions
    }
}
