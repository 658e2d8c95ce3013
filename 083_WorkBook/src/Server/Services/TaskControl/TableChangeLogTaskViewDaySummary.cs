/*
 * Carries one row of a daily summary of the task change log as a WCF RIA Services client Entity,
 * with the same members and attributes as the per-entry change-log view. The one difference is
 * that the key, RecId, is a nullable int. Data-member setters skip equal values, raise the
 * changing event, validate against their attributes, assign, and then raise the changed event. The
 * key setter only validates, assigns and raises PropertyChanged. GetIdentity hands back RecId as
 * the row's identity.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.TaskControl
{
    /// <summary>
    /// Contract namespace shared with the server type; changing it breaks how the members bind
    /// during serialization.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskControl")]
    public sealed class TableChangeLogTaskViewDaySummary : Entity
    {
        /// <summary>
        /// Creates a new instance of the <see cref="TableChangeLogTaskViewDaySummary"/> class.
        /// </summary>
        public TableChangeLogTaskViewDaySummary()
        {
        }

        /// <summary>
        /// Required, with at most 6 characters; null or a longer string fails validation.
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
        /// Required and limited to 13 characters.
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
        /// Optional; capped at 254 characters.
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

        private System.Nullable<System.DateTime> _logDate;

        /// <summary>
        /// Nullable date; the change check compares ticks only, so a value that differs just in
        /// DateTimeKind is ignored.
        /// </summary>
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
                if ((this._logDate != value))
                {
                    this.RaiseDataMemberChanging("LogDate");
                    this.ValidateProperty("LogDate", value);
                    this._logDate = value;
                    this.RaiseDataMemberChanged("LogDate");
                }
            }
        }

        private string _oldValue;

        /// <summary>
        /// Has no length limit; together with Value it holds the before and after text of the
        /// change.
        /// </summary>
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
        /// The key is nullable here, so a summary row may exist without a key value.
        /// </summary>
        private Nullable<int> _recId;

        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue = true)]
        public Nullable<int> RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Lifted comparison: null and 0 are different, so setting 0 on an unset key goes
                // on to validate and assign.
                if ((this._recId != value))
                {
                    // Editable(false, AllowInitialValue=true) is checked here, so only a first
                    // assignment of the key is permitted.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    // Only PropertyChanged is raised, without the changing or changed events of
                    // the data members.
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        private string _resourceName;

        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
        [DataMemberAttribute()]
        public string ResourceName
        {
            // Optional; at most 255 characters.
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

        private string _ressourceInitials;

        /// <summary>
        /// Optional, and capped at 50 characters.
        /// </summary>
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

        private string _tabTitle;

        /// <summary>
        /// Optional; up to 128 characters.
        /// </summary>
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
        /// A nullable task reference; null means the summary row names no task.
        /// </summary>
        private Nullable<int> _taskId;

        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> TaskId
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

        /// <summary>
        /// Optional and capped at 255 characters, like ResourceName.
        /// </summary>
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

        private string _value;

        /// <summary>
        /// Holds the new value as free text; it has no length limit.
        /// </summary>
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
        /// Boxing a Nullable&lt;int&gt; that has no value gives a null reference, so the identity
        /// is null until RecId is set; with RecId 42 it returns a boxed 42.
        /// </summary>
        public override object GetIdentity()
        {
            return _recId;
        }
        #endregion dbMate Functions
    }
}
