/*
 * Holds the same change-log fields as the composite-keyed overview entry, namely column number and
 * description, old and new values, CompInitial, log date, pipeline, resource, user and title, but
 * identifies each row by a single integer ID instead. Only ID is a key, so LogDate, PipelineId and
 * ResourceId are ordinary members whose setters raise the data-member changing and changed
 * notifications around validation and assignment. Each setter skips all work when the value is
 * unchanged, and GetIdentity returns ID alone.
 */
namespace WorkBook.Server.Services.PipelineManagement {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Client type corresponding to server type 'WorkBook.Server.Services.PipelineManagement.PipelineLogOverviewData'.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class PipelineLogOverviewData : Entity {
        
        /// <summary>
        /// Required and limited to 1000 characters.
        /// </summary>
        private string _columnDescription;
        
        /// <summary>
        /// Nullable; null means the entry has no column number.
        /// </summary>
        private Nullable<int> _columnNo;
        
        private string _compInitial;
        
        private int _id;
        
        private System.DateTime _logDate;
        
        private string _newValue;
        
        private string _oldValue;
        
        private int _pipelineId;
        
        private int _resourceId;
        
        private string _resourceName;
        
        private string _title;
        
        private int _userId;
        
        private string _userName;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PipelineLogOverviewData() {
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
                // Negated equality on Nullable<int>, equivalent to !=: assigning null over null or
                // 4 over 4 changes nothing, and any other combination updates and notifies.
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
        /// Optional and capped at 50 characters.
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
        /// The only key member; non-editable after its initial value, with its original value
        /// round-tripped for concurrency checks.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ID {
            get {
                return this._id;
            }
            // Raises only PropertyChanged, whereas every other setter here brackets its assignment
            // with RaiseDataMemberChanging and RaiseDataMemberChanged.
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        #pragma warning restore 1591

        #pragma warning disable 1591
        /// <summary>
        /// Not a key here, so unlike in the composite-keyed entry the log date can be edited and
        /// its changes go through the data-member notifications.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime LogDate {
            get {
                return this._logDate;
            }
            set {
                // DateTime inequality compares ticks only, so a value that differs only in Kind is
                // treated as unchanged.
                if ((this._logDate != value)) {
                    this.RaiseDataMemberChanging("LogDate");
                    this.ValidateProperty("LogDate", value);
                    this._logDate = value;
                    this.RaiseDataMemberChanged("LogDate");
                }
            }
        }
        #pragma warning restore 1591

        #pragma warning disable 1591
        /// <summary>
        /// No Required or length attribute, so the attribute checks accept null and text of any
        /// length.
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
        /// An ordinary member here, so changing it leaves the entity's identity unchanged.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PipelineId {
            get {
                return this._pipelineId;
            }
            set {
                if ((this._pipelineId != value)) {
                    this.RaiseDataMemberChanging("PipelineId");
                    this.ValidateProperty("PipelineId", value);
                    this._pipelineId = value;
                    this.RaiseDataMemberChanged("PipelineId");
                }
            }
        }
        #pragma warning restore 1591

        #pragma warning disable 1591
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        #pragma warning restore 1591

        #pragma warning disable 1591
        /// <summary>
        /// Required and capped at 255 characters.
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
                // String inequality compares content, so the same text from another string
                // instance is not treated as a change.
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
        /// Identity is the boxed ID alone; two rows with ID 10 are the same entity even if their
        /// LogDate or PipelineId differ, and rows with IDs 10 and 11 are distinct even when every
        /// other field matches.
        /// </summary>
        public override object GetIdentity() {
            return _id;
        }
        #pragma warning restore 1591
    }
}
