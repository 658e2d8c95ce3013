/*
 * Defines two client-side entities for a RIA Services domain context: a rich-text draft holding
 * document bytes, plain text, title, icon and storage-provider details, and a log record linking a
 * rich-text storage id to a resource and a LogEmp. Every data property setter runs the same
 * sequence: skip if the value is unchanged, announce the coming change, validate, store, then
 * announce the change. This sequence lets the base Entity keep original values for round-tripping
 * and concurrency checks. Both types are keyed by a server-assigned integer that GetIdentity
 * returns.
 */
namespace WorkBook.Server.Services.StorageProvider {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The data contract namespace must match the one the server uses for this type, or serialized
    /// drafts won't bind to it.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.StorageProvider")]
    public sealed class RichTextDraft : Entity {
        
        /// <summary>
        /// Each backing field is written only through its property setter, so that change tracking
        /// and validation run on every update.
        /// </summary>
        private Nullable<bool> _documentChanged;
        
        private byte[] _documentData;
        
        private string _documentPlainText;
        
        private string _draftIcon;
        
        private string _draftTitle;
        
        private int _ownerResourceId;
        
        private int _richTextDraftId;
        
        private Nullable<int> _richTextStorageId;
        
        private string _storageProviderFilename;
        
        private Nullable<int> _storageProviderId;
        
        public RichTextDraft() {
        }
        
        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal sends the value loaded from the server
        /// back with an update, so the server can compare it with the stored value for optimistic
        /// concurrency.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<bool> DocumentChanged {
            get {
                return this._documentChanged;
            }
            set {
                // The equality guard stops unchanged assignments from marking the entity modified;
                // with Nullable, null compared to null counts as equal and raises nothing.
                if ((this._documentChanged != value)) {
                    // Changing is raised before the field is overwritten so the base Entity can
                    // snapshot the original value; raising it after assignment would record the
                    // new value as the original.
                    this.RaiseDataMemberChanging("DocumentChanged");
                    this.ValidateProperty("DocumentChanged", value);
                    this._documentChanged = value;
                    this.RaiseDataMemberChanged("DocumentChanged");
                }
            }
        }
        
        /// <summary>
        /// Unlike the other data members, DocumentData has no ConcurrencyCheck, so its original
        /// value is round-tripped but is not part of the concurrency comparison.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public byte[] DocumentData {
            get {
                return this._documentData;
            }
            set {
                // For a byte array, != compares references, not contents: assigning a fresh array
                // with identical bytes still counts as a change and marks the entity modified.
                if ((this._documentData != value)) {
                    this.RaiseDataMemberChanging("DocumentData");
                    this.ValidateProperty("DocumentData", value);
                    this._documentData = value;
                    this.RaiseDataMemberChanged("DocumentData");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string DocumentPlainText {
            get {
                return this._documentPlainText;
            }
            set {
                if ((this._documentPlainText != value)) {
                    this.RaiseDataMemberChanging("DocumentPlainText");
                    this.ValidateProperty("DocumentPlainText", value);
                    this._documentPlainText = value;
                    this.RaiseDataMemberChanged("DocumentPlainText");
                }
            }
        }
        
        /// <summary>
        /// StringLength(128) is enforced by ValidateProperty in the setter, so a title icon string
        /// longer than 128 characters fails validation before it is stored.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        public string DraftIcon {
            get {
                return this._draftIcon;
            }
            set {
                if ((this._draftIcon != value)) {
                    this.RaiseDataMemberChanging("DraftIcon");
                    this.ValidateProperty("DraftIcon", value);
                    this._draftIcon = value;
                    this.RaiseDataMemberChanged("DraftIcon");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string DraftTitle {
            get {
                return this._draftTitle;
            }
            set {
                if ((this._draftTitle != value)) {
                    this.RaiseDataMemberChanging("DraftTitle");
                    this.ValidateProperty("DraftTitle", value);
                    this._draftTitle = value;
                    this.RaiseDataMemberChanged("DraftTitle");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int OwnerResourceId {
            get {
                return this._ownerResourceId;
            }
            set {
                if ((this._ownerResourceId != value)) {
                    this.RaiseDataMemberChanging("OwnerResourceId");
                    this.ValidateProperty("OwnerResourceId", value);
                    this._ownerResourceId = value;
                    this.RaiseDataMemberChanged("OwnerResourceId");
                }
            }
        }
        
        /// <summary>
        /// The key is generated by the database as an identity, and Editable(false,
        /// AllowInitialValue=true) permits setting it only as an initial value, not editing it
        /// afterwards.
        /// </summary>
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        public int RichTextDraftId {
            get {
                return this._richTextDraftId;
            }
            set {
                if ((this._richTextDraftId != value)) {
                    // The key setter skips RaiseDataMemberChanging and raises only
                    // PropertyChanged, so setting the key is not recorded as a tracked data-member
                    // edit.
                    this.ValidateProperty("RichTextDraftId", value);
                    this._richTextDraftId = value;
                    this.RaisePropertyChanged("RichTextDraftId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> RichTextStorageId {
            get {
                return this._richTextStorageId;
            }
            set {
                if ((this._richTextStorageId != value)) {
                    this.RaiseDataMemberChanging("RichTextStorageId");
                    this.ValidateProperty("RichTextStorageId", value);
                    this._richTextStorageId = value;
                    this.RaiseDataMemberChanged("RichTextStorageId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string StorageProviderFilename {
            get {
                return this._storageProviderFilename;
            }
            set {
                if ((this._storageProviderFilename != value)) {
                    this.RaiseDataMemberChanging("StorageProviderFilename");
                    this.ValidateProperty("StorageProviderFilename", value);
                    this._storageProviderFilename = value;
                    this.RaiseDataMemberChanged("StorageProviderFilename");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> StorageProviderId {
            get {
                return this._storageProviderId;
            }
            set {
                if ((this._storageProviderId != value)) {
                    this.RaiseDataMemberChanging("StorageProviderId");
                    this.ValidateProperty("StorageProviderId", value);
                    this._storageProviderId = value;
                    this.RaiseDataMemberChanged("StorageProviderId");
                }
            }
        }
        
        /// <summary>
        /// The identity map of the entity set uses this value: two drafts with RichTextDraftId 5
        /// resolve to the same identity, while new drafts all report 0 until the server assigns an
        /// id.
        /// </summary>
        public override object GetIdentity() {
            return this._richTextDraftId;
        }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.StorageProvider")]
    public sealed class RichTextStorageLog : Entity {
        
        private int _logActionId;
        
        /// <summary>
        /// Created lazily on first access of LogEmp rather than in the constructor.
        /// </summary>
        private EntityRef<LogEmp> _logEmp;
        
        private int _recordId;
        
        private int _ressId;
        
        private int _richTextStorageId;
        
        private System.DateTime _timestamp;
        
        public RichTextStorageLog() {
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int LogActionId {
            get {
                return this._logActionId;
            }
            set {
                if ((this._logActionId != value)) {
                    this.RaiseDataMemberChanging("LogActionId");
                    this.ValidateProperty("LogActionId", value);
                    this._logActionId = value;
                    this.RaiseDataMemberChanged("LogActionId");
                }
            }
        }
        
        /// <summary>
        /// The association pairs this entity's RessId with LogEmp's RessID, matching the comparison
        /// in FilterLogEmp.
        /// </summary>
        [Association("RichTextStorageLog_LogEmp", "RessId", "RessID")]
        public LogEmp LogEmp {
            get {
                if ((this._logEmp == null)) {
                    // The EntityRef looks up the related LogEmp among loaded entities, using
                    // FilterLogEmp to pick the one whose RessID equals this log's RessId.
                    this._logEmp = new EntityRef<LogEmp>(this, "LogEmp", this.FilterLogEmp);
                }
                return this._logEmp.Entity;
            }
            set {
                // Reading through the property, not the field, ensures the EntityRef exists before
                // it is used below.
                LogEmp previous = this.LogEmp;
                if ((previous != value)) {
                    this.ValidateProperty("LogEmp", value);
                    // The old LogEmp is detached first and its back-reference cleared, so it no
                    // longer points at this log after the swap.
                    if ((previous != null)) {
                        this._logEmp.Entity = null;
                        previous.RichTextStorageLog = null;
                    }
                    this._logEmp.Entity = value;
                    if ((value != null)) {
                        // Setting the back-reference keeps both sides of the one-to-one link
                        // consistent; with a null value only this side is cleared.
                        value.RichTextStorageLog = this;
                    }
                    this.RaisePropertyChanged("LogEmp");
                }
            }
        }
        
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                if ((this._recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RessId {
            get {
                return this._ressId;
            }
            set {
                if ((this._ressId != value)) {
                    this.RaiseDataMemberChanging("RessId");
                    this.ValidateProperty("RessId", value);
                    this._ressId = value;
                    this.RaiseDataMemberChanged("RessId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RichTextStorageId {
            get {
                return this._richTextStorageId;
            }
            set {
                if ((this._richTextStorageId != value)) {
                    this.RaiseDataMemberChanging("RichTextStorageId");
                    this.ValidateProperty("RichTextStorageId", value);
                    this._richTextStorageId = value;
                    this.RaiseDataMemberChanged("RichTextStorageId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime Timestamp {
            get {
                return this._timestamp;
            }
            set {
                if ((this._timestamp != value)) {
                    this.RaiseDataMemberChanging("Timestamp");
                    this.ValidateProperty("Timestamp", value);
                    this._timestamp = value;
                    this.RaiseDataMemberChanged("Timestamp");
                }
            }
        }
        
        /// <summary>
        /// The filter reads RessId at lookup time, so changing RessId changes which loaded LogEmp
        /// the reference resolves to.
        /// </summary>
        private bool FilterLogEmp(LogEmp entity) {
            return (entity.RessID == this.RessId);
        }
        
        /// <summary>
        /// RecordId is the server-generated key, so unsaved log records all share identity 0 until
        /// the server assigns one.
        /// </summary>
        public override object GetIdentity() {
            return this._recordId;
        }
    }
}
