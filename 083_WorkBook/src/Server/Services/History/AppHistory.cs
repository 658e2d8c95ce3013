/*
 * Client-side entity for one history record, serialized under a data contract whose namespace must
 * agree with the server's. Every property setter follows the same order: skip if the value is
 * unchanged, announce the change, validate, store, then report it, so edits are tracked and change
 * notifications go out. Every data member round-trips its original value and takes part in
 * concurrency checks. GetIdentity exposes HistoryId as the key the entity set uses.
 */
namespace WorkBook.Server.Services.History {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'AppHistory' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.History")]
    public sealed class AppHistory : Entity {
        /// <summary>
        /// Backing fields for the properties below; within this class only the setters write them,
        /// so every write there passes validation and change notification.
        /// </summary>
        private int _bookId;
        private int _historyId;
        private bool _pinned;
        private DateTime _timeStamp;
        private string _title;
        private int _uid;
        private string _url;
        private int _visitCount;
        
        /// <summary>
        /// Initializes a new instance of the 'AppHistory' class.
        /// </summary>
        public AppHistory() {
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int BookId {
            get {
                return this._bookId;
            }
            set {
                // The equality check keeps a same-value assignment from marking the entity
                // modified or raising events; for example, setting BookId to 5 when it is already
                // 5 does nothing.
                if ((this._bookId != value)) {
                    // The changing notice comes before validation and the write, and the changed
                    // notice after, so the pair brackets the actual update.
                    this.RaiseDataMemberChanging("BookId");
                    this.ValidateProperty("BookId", value);
                    this._bookId = value;
                    this.RaiseDataMemberChanged("BookId");
                }
            }
        }
        
        /// <summary>
        /// Key value assigned by the database on insert; Editable(false, AllowInitialValue=true)
        /// lets it be set only while it still holds its initial value, and a new entity keeps the
        /// default 0 until the server supplies one.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [ConcurrencyCheck()]
        public int HistoryId {
            get {
                return this._historyId;
            }
            set {
                // Unlike the other setters, this one raises only PropertyChanged, without the
                // changing/changed pair, so a key change is announced but not reported as a data
                // member edit.
                if ((this._historyId != value)) {
                    this.ValidateProperty("HistoryId", value);
                    this._historyId = value;
                    this.RaisePropertyChanged("HistoryId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Pinned {
            get {
                return this._pinned;
            }
            set {
                if ((this._pinned != value)) {
                    this.RaiseDataMemberChanging("Pinned");
                    this.ValidateProperty("Pinned", value);
                    this._pinned = value;
                    this.RaiseDataMemberChanged("Pinned");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime TimeStamp {
            get {
                return this._timeStamp;
            }
            set {
                if ((this._timeStamp != value)) {
                    this.RaiseDataMemberChanging("TimeStamp");
                    this.ValidateProperty("TimeStamp", value);
                    this._timeStamp = value;
                    this.RaiseDataMemberChanged("TimeStamp");
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty applies Required and StringLength(250) in the setter, so null or a
        /// 251-character title fails validation, while exactly 250 characters passes.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Uid {
            get {
                return this._uid;
            }
            set {
                if ((this._uid != value)) {
                    this.RaiseDataMemberChanging("Uid");
                    this.ValidateProperty("Uid", value);
                    this._uid = value;
                    this.RaiseDataMemberChanged("Uid");
                }
            }
        }
        
        /// <summary>
        /// Same rules as Title: a value is required and may have at most 250 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string URL {
            get {
                return this._url;
            }
            set {
                if ((this._url != value)) {
                    this.RaiseDataMemberChanging("URL");
                    this.ValidateProperty("URL", value);
                    this._url = value;
                    this.RaiseDataMemberChanged("URL");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int VisitCount {
            get {
                return this._visitCount;
            }
            set {
                if ((this._visitCount != value)) {
                    this.RaiseDataMemberChanging("VisitCount");
                    this.ValidateProperty("VisitCount", value);
                    this._visitCount = value;
                    this.RaiseDataMemberChanged("VisitCount");
                }
            }
        }
        
        /// <summary>
        /// Identity is HistoryId alone, so the entity set treats two instances with the same id as
        /// one entity; unsaved entities all share 0 until the server assigns ids.
        /// </summary>
        public override object GetIdentity() {
            return this._historyId;
        }
    }
}
