/*
 * Represents one log entry about a change to a pipeline column on the client, carrying the old and
 * new values, the column's number and description, and the user and resource involved. Identity is
 * composite: five members, CompId, LogDate, PipelineId, RecId and ResourceId, are each marked as
 * keys, and GetIdentity combines them in that order into one key. The key setters validate, assign
 * and raise PropertyChanged only, while the other setters wrap the assignment in
 * RaiseDataMemberChanging and RaiseDataMemberChanged. Every setter returns early when the incoming
 * value equals the current one, so repeating an assignment raises nothing.
 */
namespace WorkBook.Server.Services.PipelineManagement {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Client type corresponding to server type 'WorkBook.Server.Services.PipelineManagement.PipelineLogOverview'.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class PipelineLogOverview : Entity {
        
        /// <summary>
        /// Required and limited to 1000 characters, a wider cap than the 255 used for the name
        /// fields and the 50 for CompInitial.
        /// </summary>
        private string _columnDescription;
        
        /// <summary>
        /// Nullable so an entry may have no column number.
        /// </summary>
        private Nullable<int> _columnNo;
        
        private int _compId;
        
        private string _compInitial;
        
        private System.DateTime _logDate;
        
        private string _newValue;
        
        private string _oldValue;
        
        private int _pipelineId;
        
        private int _recId;
        
        private int _resourceId;
        
        private string _resourceName;
        
        private string _title;
        
        private int _userId;
        
        private string _userName;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PipelineLogOverview() {
        }
        #pragma warning disable 1591
        [DataMember()]
        [Required()]
        [StringLength(1000)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ColumnDescription {
            get {
                return this._columnDescription;
            }
            set {
                if ((this._columnDescription != value)) {
                    this.RaiseDataMemberChanging("ColumnDescription");
                    this.ValidateProperty("ColumnDescription", value);
                    this._columnDescription = value;
                    this.RaiseDataMemberChanged("ColumnDescription");
                }
            }
        }
        #pragma warning restore 1591

        #pragma warning disable 1591
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ColumnNo {
            get {
                return this._columnNo;
            }
            set {
                // Written as the negation of ==, which for Nullable<int> is the same test as !=:
                // null over null or 5 over 5 skips the update, while null to 5 or 5 to 6 goes
                // through.
                if (((_columnNo == value) 
                            == false)) {
                    this.RaiseDataMemberChanging("ColumnNo");
                    this.ValidateProperty("ColumnNo", value);
                    this._columnNo = value;
                    this.RaiseDataMemberChanged("ColumnNo");
                }
            }
        }
        #pragma warning restore 1591

        #pragma warning disable 1591
        /// <summary>
        /// One of five key parts; non-editable after its initial value, with its original value
        /// round-tripped for the concurrency check.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            // Key setters skip RaiseDataMemberChanging and RaiseDataMemberChanged and raise only
            // PropertyChanged, unlike the non-key setters below.
            set {
                if ((this._compId != value)) {
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        #pragma warning restore 1591

        #pragma warning disable 1591
        /// <summary>
        /// Capped at 50 characters and not required.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }
        #pragma warning restore 1591

        #pragma warning disable 1591
        /// <summary>
        /// A non-nullable DateTime key part, so an entry whose date is never set keeps
        /// default(DateTime), and that value still takes part in the composite identity.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime LogDate {
            get {
                return this._logDate;
            }
            set {
                // DateTime inequality compares ticks only, so a value that differs only in Kind is
                // treated as unchanged and raises nothing.
                if ((this._logDate != value)) {
                    this.ValidateProperty("LogDate", value);
                    this._logDate = value;
                    this.RaisePropertyChanged("LogDate");
                }
            }
        }
        #pragma warning restore 1591

        #pragma warning disable 1591
        /// <summary>
        /// Carries no Required or length attribute, unlike the neighbouring string members, so the
        /// attribute checks accept null and text of any length.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string NewValue {
            get {
                return this._newValue;
            }
            set {
                if ((this._newValue != value)) {
                    this.RaiseDataMemberChanging("NewValue");
                    this.ValidateProperty("NewValue", value);
                    this._newValue = value;
                    this.RaiseDataMemberChanged("NewValue");
                }
            }
        }
        #pragma warning restore 1591

        #pragma warning disable 1591
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string OldValue {
            get {
                return this._oldValue;
            }
            set {
                if ((this._oldValue != value)) {
                    this.RaiseDataMemberChanging("OldValue");
                    this.ValidateProperty("OldValue", value);
                    this._oldValue = value;
                    this.RaiseDataMemberChanged("OldValue");
                }
            }
        }
        #pragma warning restore 1591

        #pragma warning disable 1591
        /// <summary>
        /// A key part here, whereas in the other two log types PipelineId is an ordinary member
        /// with data-member notifications.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PipelineId {
            get {
                return this._pipelineId;
            }
            set {
                if ((this._pipelineId != value)) {
                    this.ValidateProperty("PipelineId", value);
                    this._pipelineId = value;
                    this.RaisePropertyChanged("PipelineId");
                }
            }
        }
        #pragma warning restore 1591

        #pragma warning disable 1591
        /// <summary>
        /// Entries that match in the other four key parts are told apart only by RecId.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        #pragma warning restore 1591

        #pragma warning disable 1591
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }
        #pragma warning restore 1591

        #pragma warning disable 1591
        /// <summary>
        /// Required and capped at 255 characters, like the same-named member in the other log
        /// types.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                if ((this._resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        #pragma warning restore 1591

        #pragma warning disable 1591
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        #pragma warning restore 1591

        #pragma warning disable 1591
        /// <summary>
        /// Not part of the key, so two entries that differ only by user share one identity.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int UserId {
            get {
                return this._userId;
            }
            set {
                if ((this._userId != value)) {
                    this.RaiseDataMemberChanging("UserId");
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                }
            }
        }
        #pragma warning restore 1591

        #pragma warning disable 1591
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string UserName {
            get {
                return this._userName;
            }
            set {
                if ((this._userName != value)) {
                    this.RaiseDataMemberChanging("UserName");
                    this.ValidateProperty("UserName", value);
                    this._userName = value;
                    this.RaiseDataMemberChanged("UserName");
                }
            }
        }
        #pragma warning restore 1591
        
        #pragma warning disable 1591
        /// <summary>
        /// Builds a composite key from the five key fields in a fixed order; entries (3, same
        /// LogDate, 7, 1, 2) and (3, same LogDate, 7, 1, 5) differ only in ResourceId and get
        /// distinct identities, while entries matching in all five are one entity even if their old
        /// and new values differ.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(_compId, _logDate, _pipelineId, _recId, _resourceId);
        }
        #pragma warning restore 1591
    }
}
