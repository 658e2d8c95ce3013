/*
 * Holds one progress status row on the RIA Services client. The row carries its identity,
 * background colour text, default and done flags, label text, an optional sort position, and the
 * events that point to it. Each editable setter runs the same sequence: partial hook, changing
 * notification, validation, store, changed notification, then the second hook. This lets the base
 * Entity track edits and original values. The key has a plain setter that only validates, stores
 * and raises property change, and GetIdentity reads that same key. The events collection is built
 * on first access and relies on the filter, attach and detach methods below to keep each event
 * tied to this status.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.Home.SimpleTaskView
{
    /// <summary>
    /// WCF 中的 TaskResProgressStatus 实体类
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Home.SimpleTaskView")]
    public sealed partial class TaskResProgressStatus : Entity
    {
        private string _backgroundColorHex;
        private bool _isDefaultStatus;
        private bool _isDoneStatus;
        private string _progressStatus;
        private int? _sortIndex;
        /// <summary>
        /// Stays null until TaskResProgressEvents is first read; after that the same collection
        /// instance is returned on every read.
        /// </summary>
        private EntityCollection<TaskResProgressEvent> _taskResProgressEvents;
        private int _taskResProgressStatusId;
    
        /// <summary>
        /// Used by the RIA client when materialising instances. Runs the OnCreated partial hook on
        /// construction.
        /// </summary>
        public TaskResProgressStatus()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Database-generated identity key. The setter skips the partial hooks and the data-member
        /// changing and changed events, and only validates, stores and raises property change.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int TaskResProgressStatusId
        {
            get
            {
                return this._taskResProgressStatusId;
            }
            set
            {
                // Unequal-value guard: assigning the current key again does nothing, not even
                // validation.
                if (this._taskResProgressStatusId != value)
                {
                    this.ValidateProperty("TaskResProgressStatusId", value);
                    this._taskResProgressStatusId = value;
                    this.RaisePropertyChanged("TaskResProgressStatusId");
                }
            }
        }

        /// <summary>
        /// StringLength(12) caps the colour text at 12 characters.
        /// </summary>
        [DataMember()]
        [StringLength(12)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string BackgroundColorHex
        {
            get
            {
                return this._backgroundColorHex;
            }
            set
            {
                // Assigning the current value raises no events and skips validation. Otherwise
                // validation runs after the changing hook and notification but before the field is
                // written.
                if (this._backgroundColorHex != value)
                {
                    this.OnBackgroundColorHexChanging(value);
                    this.RaiseDataMemberChanging("BackgroundColorHex");
                    this.ValidateProperty("BackgroundColorHex", value);
                    this._backgroundColorHex = value;
                    this.RaiseDataMemberChanged("BackgroundColorHex");
                    this.OnBackgroundColorHexChanged();
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool IsDefaultStatus
        {
            get
            {
                return this._isDefaultStatus;
            }
            set
            {
                if (this._isDefaultStatus != value)
                {
                    this.OnIsDefaultStatusChanging(value);
                    this.RaiseDataMemberChanging("IsDefaultStatus");
                    this.ValidateProperty("IsDefaultStatus", value);
                    this._isDefaultStatus = value;
                    this.RaiseDataMemberChanged("IsDefaultStatus");
                    this.OnIsDefaultStatusChanged();
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsDoneStatus
        {
            get
            {
                return this._isDoneStatus;
            }
            set
            {
                if (this._isDoneStatus != value)
                {
                    this.OnIsDoneStatusChanging(value);
                    this.RaiseDataMemberChanging("IsDoneStatus");
                    this.ValidateProperty("IsDoneStatus", value);
                    this._isDoneStatus = value;
                    this.RaiseDataMemberChanged("IsDoneStatus");
                    this.OnIsDoneStatusChanged();
                }
            }
        }

        /// <summary>
        /// Required, with a 200-character limit. ToString returns this value, so it is null until
        /// set.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(200)]
        [Required()]
        public string ProgressStatus
        {
            get
            {
                return this._progressStatus;
            }
            set
            {
                if (this._progressStatus != value)
                {
                    this.OnProgressStatusChanging(value);
                    this.RaiseDataMemberChanging("ProgressStatus");
                    this.ValidateProperty("ProgressStatus", value);
                    this._progressStatus = value;
                    this.RaiseDataMemberChanged("ProgressStatus");
                    this.OnProgressStatusChanged();
                }
            }
        }

        /// <summary>
        /// Nullable, so the lifted != counts a change between null and 0 as a real change and runs
        /// the full sequence.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? SortIndex
        {
            get
            {
                return this._sortIndex;
            }
            set
            {
                if (this._sortIndex != value)
                {
                    this.OnSortIndexChanging(value);
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                    this.OnSortIndexChanged();
                }
            }
        }

        /// <summary>
        /// Links the events whose TaskResProgressStatusId equals this status's key.
        /// </summary>
        [Association("TaskResProgressStatus_TaskResProgressEvent", "TaskResProgressStatusId", "TaskResProgressStatusId")]
        public EntityCollection<TaskResProgressEvent> TaskResProgressEvents
        {
            get
            {
                if ((this._taskResProgressEvents == null))
                {
                    // The filter decides which loaded events belong here. The attach and detach
                    // callbacks run when an event is added to or removed from the collection.
                    this._taskResProgressEvents = new EntityCollection<TaskResProgressEvent>(this, "TaskResProgressEvents", this.FilterTaskResProgressEvents, this.AttachTaskResProgressEvents, this.DetachTaskResProgressEvents);
                }
                return this._taskResProgressEvents;
            }
        }
        
        /// <summary>
        /// Partial hooks: any left unimplemented in the class's other parts are removed by the
        /// compiler, together with their calls.
        /// </summary>
        partial void OnCreated();
        
        partial void OnBackgroundColorHexChanging(string value);
        partial void OnBackgroundColorHexChanged();
        partial void OnIsDefaultStatusChanging(bool value);
        partial void OnIsDefaultStatusChanged();
        partial void OnIsDoneStatusChanging(bool value);
        partial void OnIsDoneStatusChanged();
        partial void OnProgressStatusChanging(string value);
        partial void OnProgressStatusChanged();
        partial void OnSortIndexChanging(int? value);
        partial void OnSortIndexChanged();
        
        private void AttachTaskResProgressEvents(TaskResProgressEvent entity)
        {
            // Sets the back reference so an added event also points at this status.
            entity.TaskResProgressStatus = this;
        }
        
        private void DetachTaskResProgressEvents(TaskResProgressEvent entity)
        {
            // Clears the back reference when an event leaves the collection.
            entity.TaskResProgressStatus = null;
        }
        
        private bool FilterTaskResProgressEvents(TaskResProgressEvent entity)
        {
            // Example: with TaskResProgressStatusId 5, an event whose TaskResProgressStatusId is 5
            // is included, while one with 7 is not.
            return (entity.TaskResProgressStatusId == this.TaskResProgressStatusId);
        }
        
        /// <summary>
        /// Gets the identity of the current Entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the key field boxed as an object. Before a key is assigned it is 0.
            return this._taskResProgressStatusId;
        }
        
        public override string ToString()
        {
            // Returns ProgressStatus directly, so it is null until that property is set.
            return this.ProgressStatus;
        }
    }
}
