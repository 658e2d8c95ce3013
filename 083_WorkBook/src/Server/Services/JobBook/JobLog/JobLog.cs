/*
 * Client-side job log entities. Both derive from the RIA Services Entity base, so a domain context
 * can track and validate them. Job_Log carries string descriptions, a comment and a date, while
 * JobLog carries integer ids and codes, a comment and a date. Every member except the RecId keys
 * uses the same setter sequence: ignore an equal value, announce the coming change, validate
 * against the member's annotations, store, then announce the change. Neither type has navigation
 * properties, and each is identified by its RecId alone.
 */
namespace WorkBook.Server.Services.JobBook.JobLog {
    
    
    /// <summary>
    /// The 'Job_Log' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobLog")]
    public sealed class Job_Log : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _comment;
        
        private System.DateTime _logDate;
        
        private string _objectDescr;
        
        private int _recId;
        
        private string _resInitials;
        
        private string _updateDescr;

        public Job_Log() {
        }

        /// <summary>
        /// Comment is the only Job_Log string without Required, so a null value passes validation
        /// here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                // Assigning the same text again is ignored, and no validation or events occur.
                if ((this._comment != value)) {
                    // Announces the change to the base Entity before the value is validated and
                    // stored.
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }

        /// <summary>
        /// LogDate is not nullable, so an entity that never sets it holds DateTime.MinValue.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime LogDate {
            get {
                return this._logDate;
            }
            set {
                if ((this._logDate != value)) {
                    this.RaiseDataMemberChanging("LogDate");
                    this.ValidateProperty("LogDate", value);
                    this._logDate = value;
                    this.RaiseDataMemberChanged("LogDate");
                }
            }
        }

        /// <summary>
        /// ObjectDescr is required but has no length annotation, so ValidateProperty checks only
        /// that a value is present.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ObjectDescr {
            get {
                return this._objectDescr;
            }
            set {
                if ((this._objectDescr != value)) {
                    this.RaiseDataMemberChanging("ObjectDescr");
                    this.ValidateProperty("ObjectDescr", value);
                    this._objectDescr = value;
                    this.RaiseDataMemberChanged("ObjectDescr");
                }
            }
        }

        /// <summary>
        /// RecId is the key and can be set only as an initial value; unlike JobLog.RecId, it has no
        /// DatabaseGenerated marker.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                // The key setter validates, stores and raises a plain PropertyChanged, without the
                // data-member changing/changed pair.
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// ResInitials is required; no length limit is declared.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ResInitials {
            get {
                return this._resInitials;
            }
            set {
                if ((this._resInitials != value)) {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }

        /// <summary>
        /// UpdateDescr is required as well; the order of the annotations does not affect
        /// validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string UpdateDescr {
            get {
                return this._updateDescr;
            }
            set {
                if ((this._updateDescr != value)) {
                    this.RaiseDataMemberChanging("UpdateDescr");
                    this.ValidateProperty("UpdateDescr", value);
                    this._updateDescr = value;
                    this.RaiseDataMemberChanged("UpdateDescr");
                }
            }
        }
        
        /// <summary>
        /// The identity is RecId.
        /// </summary>
        public override object GetIdentity() {
            return _recId;
        }
    }
    
    /// <summary>
    /// The 'JobLog' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobLog")]
    public sealed class JobLog : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _comment;
        
        private int _jobId;
        
        private int _jobObject;
        
        private System.DateTime _logDate;
        
        private System.Nullable<int> _objectId;
        
        private System.Nullable<int> _pubLevel;
        
        private int _recId;
        
        private int _resId;
        
        private System.Nullable<int> _stat;
        
        private int _updateType;

        public JobLog() {
        }

        /// <summary>
        /// Comment is optional but limited to 255 characters, unlike Job_Log.Comment, which
        /// declares no limit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                // Equal values end the setter early, so re-assigning the same comment raises no
                // events.
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }

        /// <summary>
        /// JobId is a plain int with no navigation property attached in this class; it only stores
        /// the number.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobObject {
            get {
                return this._jobObject;
            }
            set {
                if ((this._jobObject != value)) {
                    this.RaiseDataMemberChanging("JobObject");
                    this.ValidateProperty("JobObject", value);
                    this._jobObject = value;
                    this.RaiseDataMemberChanged("JobObject");
                }
            }
        }

        /// <summary>
        /// LogDate holds DateTime.MinValue until it is set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime LogDate {
            get {
                return this._logDate;
            }
            set {
                if ((this._logDate != value)) {
                    this.RaiseDataMemberChanging("LogDate");
                    this.ValidateProperty("LogDate", value);
                    this._logDate = value;
                    this.RaiseDataMemberChanged("LogDate");
                }
            }
        }

        /// <summary>
        /// ObjectId is nullable: null and 0 are distinct, so moving from null to 0 runs validation
        /// and raises the change events.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> ObjectId {
            get {
                return this._objectId;
            }
            set {
                if ((this._objectId != value)) {
                    this.RaiseDataMemberChanging("ObjectId");
                    this.ValidateProperty("ObjectId", value);
                    this._objectId = value;
                    this.RaiseDataMemberChanged("ObjectId");
                }
            }
        }

        /// <summary>
        /// PubLevel is nullable as well, with no range annotation, so any int or null passes
        /// validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> PubLevel {
            get {
                return this._pubLevel;
            }
            set {
                if ((this._pubLevel != value)) {
                    this.RaiseDataMemberChanging("PubLevel");
                    this.ValidateProperty("PubLevel", value);
                    this._pubLevel = value;
                    this.RaiseDataMemberChanged("PubLevel");
                }
            }
        }

        /// <summary>
        /// RecId is a database-generated identity key, so a newly created JobLog holds 0 until a
        /// value is assigned.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                // The key setter raises only PropertyChanged, skipping the data-member
                // changing/changed pair.
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// ResId is a plain int, and no annotation limits its range.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ResId {
            get {
                return this._resId;
            }
            set {
                if ((this._resId != value)) {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }

        /// <summary>
        /// Stat is nullable, and null is kept distinct from 0 by the lifted comparison.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Stat {
            get {
                return this._stat;
            }
            set {
                if ((this._stat != value)) {
                    this.RaiseDataMemberChanging("Stat");
                    this.ValidateProperty("Stat", value);
                    this._stat = value;
                    this.RaiseDataMemberChanged("Stat");
                }
            }
        }

        /// <summary>
        /// UpdateType has no validation annotations, but ValidateProperty still runs on each real
        /// change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// The identity is the generated RecId.
        /// </summary>
        public override object GetIdentity() {
            return _recId;
        }
    }
}
