/*
 * Stores one favourite entry with a ResourceId, optional JobId and TaskId values, and an IsPinned
 * flag, keyed by a database-generated RecordId. Most setters use the same tracked pattern: return
 * on an equal value, call the Changing hook, raise data-member changing, validate, store, raise
 * data-member changed, then call the Changed hook. The key setter is the exception: it only raises
 * a plain property change. There are no navigation properties, so no other entity is linked from
 * here.
 */
namespace WorkBook.Server.Services.TimeAndExpense {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    /// <summary>
    /// The 'TimeRegFavourite' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class TimeRegFavourite : Entity {
        
        private bool _isPinned;
        private int? _jobId;
        private int _recordId;
        private int _resourceId;
        private int? _taskId;
        
        /// <summary>
        /// A plain bool, so unlike JobId and TaskId it has no null state; a new instance starts as
        /// false.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsPinned {
            get {
                return this._isPinned;
            }
            set {
                if ((this._isPinned != value)) {
                    this.OnIsPinnedChanging(value);
                    this.RaiseDataMemberChanging("IsPinned");
                    this.ValidateProperty("IsPinned", value);
                    this._isPinned = value;
                    this.RaiseDataMemberChanged("IsPinned");
                    this.OnIsPinnedChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable: replacing a value with null, or null with a value, counts as a change and is
        /// tracked like any other edit.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.OnJobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) allows a first value but not later edits;
        /// DatabaseGenerated(Identity) marks the value as produced by the database, so an unsaved
        /// instance holds the default 0.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                // Unlike the other setters, this one skips the data-member changing and changed
                // calls and raises only RaisePropertyChanged, which matches the key being
                // non-editable after its initial value.
                if ((this._recordId != value)) {
                    this.OnRecordIdChanging(value);
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Not nullable, so a new instance holds 0 until a value is assigned.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.OnResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.OnTaskIdChanging(value);
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// Optional hooks for another part of this partial class; any hook left unimplemented does
        /// nothing and its call is dropped.
        /// </summary>
        partial void OnIsPinnedChanged();
        
        partial void OnIsPinnedChanging(bool value);
        
        partial void OnJobIdChanged();
        
        partial void OnJobIdChanging(int? value);
        
        partial void OnRecordIdChanged();
        
        partial void OnRecordIdChanging(int value);
        
        partial void OnResourceIdChanged();
        
        partial void OnResourceIdChanging(int value);
        
        partial void OnTaskIdChanged();
        
        partial void OnTaskIdChanging(int? value);
        #endregion
        
        /// <summary>
        /// Gets the primary key of the entity.
        /// </summary>
        /// <returns>The primary key of the entity.</returns>
        public override object GetIdentity() {
            // RecordId alone identifies the entry, so two instances with the same RecordId count
            // as the same entity.
            return this._recordId;
        }
    }
}
