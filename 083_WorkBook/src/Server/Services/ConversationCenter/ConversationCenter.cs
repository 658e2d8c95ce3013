/*
 * Client-side entity types for a RIA Services domain context: CollectedDataView2, Conversation and
 * ConversationAddUserList each derive from Entity and expose serializable data members. Each
 * scalar setter runs the same sequence. It returns early when the value is unchanged, then calls a
 * partial Changing hook and the base change-tracking notifications. It validates the new value
 * against the property's attributes, stores it, and calls a partial Changed hook. Key properties
 * skip the data-member notifications and raise only PropertyChanged. GetIdentity combines the key
 * fields into each entity's identity. Conversation also exposes related entities through lazily
 * created EntityCollection and EntityRef wrappers, whose filter, attach and detach callbacks
 * decide membership and keep back-references in step.
 */
namespace WorkBook.Server.Services.ConversationCenter {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'CollectedDataView2' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCente" +
        "r")]
    public sealed partial class CollectedDataView2 : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing fields hold the serialized state; setters write them only after validation, and
        /// GetIdentity reads _dimNum and _jobID directly rather than through the properties.
        /// </summary>
        private string _custName;
        
        private int? _dimDtlId;
        
        private string _dimDtlName;
        
        private string _dimName;
        
        private int _dimNum;
        
        private int _jobID;
        
        private string _jobNavn;
        
        private int _jobStatusID;
        
        private int _projectManagerId;
        
        private string _refColumnJob;
        
        private int _selID;

        /// <summary>
        /// Default constructor for the 'CollectedDataView2' entity class.
        /// </summary>
        public CollectedDataView2() {
        }
        
        /// <summary>
        /// Required plus StringLength(250) are the rules ValidateProperty checks before the field
        /// is written; RoundtripOriginal and ConcurrencyCheck make the original value travel back
        /// with a submit so the server can compare it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // String inequality here is by value, so assigning an equal but separate string
                // instance is a no-op: no hooks, no validation, no change notification.
                if ((this._custName != value)) {
                    // The order matters: the Changing hook sees the new value while the field
                    // still holds the old one, the base entity is told before the write, and
                    // validation runs before the field is overwritten.
                    this.OnCustNameChanging(value);
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    // Raised only after the field holds the new value, so PropertyChanged
                    // listeners read the updated value.
                    this.RaiseDataMemberChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable key-like value with no Required attribute, so null is an accepted state and
        /// validation has no length rule to apply.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DimDtlId {
            get {
                return this._dimDtlId;
            }
            set {
                // Lifted comparison on int?: null to null counts as equal and skips the body,
                // while null to 5 or 5 to null counts as different and runs it.
                if ((this._dimDtlId != value)) {
                    this.OnDimDtlIdChanging(value);
                    this.RaiseDataMemberChanging("DimDtlId");
                    this.ValidateProperty("DimDtlId", value);
                    this._dimDtlId = value;
                    this.RaiseDataMemberChanged("DimDtlId");
                    this.OnDimDtlIdChanged();
                }
            }
        }

        /// <summary>
        /// Optional string capped by StringLength(269); unlike CustName and DimName it has no
        /// Required attribute, so null or empty passes validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(269)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string DimDtlName {
            get {
                return this._dimDtlName;
            }
            set {
                if ((this._dimDtlName != value)) {
                    this.OnDimDtlNameChanging(value);
                    this.RaiseDataMemberChanging("DimDtlName");
                    this.ValidateProperty("DimDtlName", value);
                    this._dimDtlName = value;
                    this.RaiseDataMemberChanged("DimDtlName");
                    this.OnDimDtlNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 255 characters; the same setter sequence as CustName applies.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string DimName {
            get {
                return this._dimName;
            }
            set {
                if ((this._dimName != value)) {
                    this.OnDimNameChanging(value);
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                    this.OnDimNameChanged();
                }
            }
        }
        
        /// <summary>
        /// First half of the composite key used by GetIdentity. Editable(false,
        /// AllowInitialValue=true) allows only the initial assignment, so treat the value as fixed
        /// once the entity is tracked.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                if ((this._dimNum != value)) {
                    this.OnDimNumChanging(value);
                    // Key setters validate but do not call RaiseDataMemberChanging, so a key
                    // change does not go through the data-member change tracking that ordinary
                    // properties use.
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    // Only a plain PropertyChanged notification is raised for the key, which is
                    // enough for bound UI to refresh.
                    this.RaisePropertyChanged("DimNum");
                    this.OnDimNumChanged();
                }
            }
        }
        
        /// <summary>
        /// Second half of the composite key; it has RoundtripOriginal but no ConcurrencyCheck,
        /// unlike DimNum.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.OnJobIDChanging(value);
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 255 characters; it is round-tripped but carries no
        /// ConcurrencyCheck, so its original value is sent without being part of the concurrency
        /// comparison.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string JobNavn {
            get {
                return this._jobNavn;
            }
            set {
                if ((this._jobNavn != value)) {
                    this.OnJobNavnChanging(value);
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                    this.OnJobNavnChanged();
                }
            }
        }
        
        /// <summary>
        /// Round-tripped but not concurrency-checked, and with no validation attributes, so any int
        /// is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.OnJobStatusIDChanging(value);
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                    this.OnJobStatusIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Concurrency-checked int with no range attribute; validation passes for any value,
        /// including 0 and negatives.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ProjectManagerId {
            get {
                return this._projectManagerId;
            }
            set {
                if ((this._projectManagerId != value)) {
                    this.OnProjectManagerIdChanging(value);
                    this.RaiseDataMemberChanging("ProjectManagerId");
                    this.ValidateProperty("ProjectManagerId", value);
                    this._projectManagerId = value;
                    this.RaiseDataMemberChanged("ProjectManagerId");
                    this.OnProjectManagerIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Optional string limited to 128 characters and concurrency-checked.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string RefColumnJob {
            get {
                return this._refColumnJob;
            }
            set {
                if ((this._refColumnJob != value)) {
                    this.OnRefColumnJobChanging(value);
                    this.RaiseDataMemberChanging("RefColumnJob");
                    this.ValidateProperty("RefColumnJob", value);
                    this._refColumnJob = value;
                    this.RaiseDataMemberChanged("RefColumnJob");
                    this.OnRefColumnJobChanged();
                }
            }
        }
        
        /// <summary>
        /// Round-tripped only; it has no key, concurrency or validation attributes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int SelID {
            get {
                return this._selID;
            }
            set {
                if ((this._selID != value)) {
                    this.OnSelIDChanging(value);
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                    this.OnSelIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Partial extension points called by the setters. When no other part of the class
        /// implements a pair, the language drops both the declaration and the calls, so the setters
        /// behave as if the hooks were absent.
        /// </summary>
        partial void OnCustNameChanging(string value);
        partial void OnCustNameChanged();
        
        partial void OnDimDtlIdChanging(int? value);
        partial void OnDimDtlIdChanged();
        
        partial void OnDimDtlNameChanging(string value);
        partial void OnDimDtlNameChanged();
        
        partial void OnDimNameChanging(string value);
        partial void OnDimNameChanged();
        
        partial void OnDimNumChanging(int value);
        partial void OnDimNumChanged();
        
        partial void OnJobIDChanging(int value);
        partial void OnJobIDChanged();
        
        partial void OnJobNavnChanging(string value);
        partial void OnJobNavnChanged();
        
        partial void OnJobStatusIDChanging(int value);
        partial void OnJobStatusIDChanged();
        
        partial void OnProjectManagerIdChanging(int value);
        partial void OnProjectManagerIdChanged();
        
        partial void OnRefColumnJobChanging(string value);
        partial void OnRefColumnJobChanged();
        
        partial void OnSelIDChanging(int value);
        partial void OnSelIDChanged();
        
        /// <summary>
        /// Builds the identity from both key fields in DimNum, JobID order. For example, DimNum 3
        /// and JobID 42 give a key equal to any other CollectedDataView2 with 3 and 42, and
        /// distinct from one with 42 and 3.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(_dimNum, _jobID);
        }
    }

    /// <summary>
    /// The 'Conversation' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCente" +
        "r")]
    public sealed partial class Conversation : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Single-column identity; the DatabaseGenerated Identity option on the property means the
        /// store assigns the value, so a new instance reads 0 until a saved value arrives.
        /// </summary>
        private int _conversationId;
        
        /// <summary>
        /// The association wrapper fields start null and are created on first read of their
        /// property, so an entity that never touches a relation never allocates one.
        /// </summary>
        private EntityCollection<ConversationsComment> _conversationsComments;
        
        private EntityRef<ConversationsSubject> _conversationsSubject;
        
        private EntityCollection<ConversationsUserGroupData> _conversationsUserGroupDatas;
        
        private global::System.DateTime? _createDate;
        
        private int? _createResourceId;
        
        private EntityCollection<ConversationsResource> _currentUserConversationsResource;
        
        private int _groupId;
        
        private bool _hasFilesAttached;
        
        private bool _isPrivate;
        
        private int? _jobId;
        
        private int? _lastConvComId;
        
        private int? _lastPublicConvComId;
        
        private bool _locked;
        
        private EntityRef<ObjectReference> _objectReference;
        
        private int? _parentResourceId;
        
        private bool _pinned;
        
        private int? _refId;
        
        private int _refType;
        
        private EntityCollection<TagRef> _tagRefs;

        /// <summary>
        /// Default constructor for the 'Conversation' entity class.
        /// </summary>
        public Conversation() {
        }
        
        /// <summary>
        /// Key, store-generated, and editable only as an initial value. GetIdentity returns this
        /// field, and every collection filter below compares against it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ConversationId {
            get {
                return this._conversationId;
            }
            set {
                // Key setter: it validates and raises PropertyChanged but skips the data-member
                // notifications, like the other keys in this file.
                if ((this._conversationId != value)) {
                    this.OnConversationIdChanging(value);
                    this.ValidateProperty("ConversationId", value);
                    this._conversationId = value;
                    this.RaisePropertyChanged("ConversationId");
                    this.OnConversationIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Comments belong to this conversation when their ConversationId equals this
        /// ConversationId, as FilterConversationsComments decides.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Conversation_ConversationsComment", "ConversationId", "ConversationId")]
        public EntityCollection<ConversationsComment> ConversationsComments {
            get {
                // Lazy creation passes three callbacks. The filter picks matching entities from
                // the loaded set, attach sets each added comment's Conversation to this, and
                // detach clears it on removal.
                if ((this._conversationsComments == null)) {
                    this._conversationsComments = new EntityCollection<ConversationsComment>(this, "ConversationsComments", this.FilterConversationsComments, this.AttachConversationsComments, this.DetachConversationsComments);
                }
                return this._conversationsComments;
            }
        }
        
        /// <summary>
        /// Single related subject matched on ConversationId; unlike the collections, its EntityRef
        /// gets only a filter callback.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Conversation_ConversationsSubject", "ConversationId", "ConversationId")]
        public ConversationsSubject ConversationsSubject {
            get {
                if ((this._conversationsSubject == null)) {
                    // The EntityRef uses FilterConversationsSubject to find the matching subject
                    // among loaded entities when Entity is read.
                    this._conversationsSubject = new EntityRef<ConversationsSubject>(this, "ConversationsSubject", this.FilterConversationsSubject);
                }
                return this._conversationsSubject.Entity;
            }
            set {
                // Reading through the property rather than the field ensures _conversationsSubject
                // is created before the Entity assignments below.
                ConversationsSubject previous = this.ConversationsSubject;
                if ((previous != value)) {
                    this.ValidateProperty("ConversationsSubject", value);
                    // The old subject is unlinked from this side first and then has its own
                    // Conversation reference cleared, so neither side keeps pointing at the other
                    // after reassignment.
                    if ((previous != null)) {
                        this._conversationsSubject.Entity = null;
                        previous.Conversation = null;
                    }
                    // Assigning null is allowed: it leaves the reference empty and skips the
                    // back-link step.
                    this._conversationsSubject.Entity = value;
                    if ((value != null)) {
                        value.Conversation = this;
                    }
                    // Raised once, after both the old and new sides have been updated.
                    this.RaisePropertyChanged("ConversationsSubject");
                }
            }
        }
        
        /// <summary>
        /// Same lazy EntityCollection pattern as ConversationsComments, matched on ConversationId,
        /// with attach and detach setting or clearing Conversation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Conversation_ConversationsUserGroupData", "ConversationId", "ConversationId")]
        public EntityCollection<ConversationsUserGroupData> ConversationsUserGroupDatas {
            get {
                if ((this._conversationsUserGroupDatas == null)) {
                    this._conversationsUserGroupDatas = new EntityCollection<ConversationsUserGroupData>(this, "ConversationsUserGroupDatas", this.FilterConversationsUserGroupDatas, this.AttachConversationsUserGroupDatas, this.DetachConversationsUserGroupDatas);
                }
                return this._conversationsUserGroupDatas;
            }
        }
        
        /// <summary>
        /// Nullable timestamp that is concurrency-checked; a null to null assignment is treated as
        /// unchanged by the lifted comparison.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.DateTime? CreateDate {
            get {
                return this._createDate;
            }
            set {
                if ((this._createDate != value)) {
                    this.OnCreateDateChanging(value);
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                    this.OnCreateDateChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CreateResourceId {
            get {
                return this._createResourceId;
            }
            set {
                if ((this._createResourceId != value)) {
                    this.OnCreateResourceIdChanging(value);
                    this.RaiseDataMemberChanging("CreateResourceId");
                    this.ValidateProperty("CreateResourceId", value);
                    this._createResourceId = value;
                    this.RaiseDataMemberChanged("CreateResourceId");
                    this.OnCreateResourceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Despite the property name, FilterCurrentUserConversationsResource matches only on
        /// ConversationId, so every loaded ConversationsResource with this conversation's id is
        /// included.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Conversation_ConversationsResource", "ConversationId", "ConversationId")]
        public EntityCollection<ConversationsResource> CurrentUserConversationsResource {
            get {
                if ((this._currentUserConversationsResource == null)) {
                    this._currentUserConversationsResource = new EntityCollection<ConversationsResource>(this, "CurrentUserConversationsResource", this.FilterCurrentUserConversationsResource, this.AttachCurrentUserConversationsResource, this.DetachCurrentUserConversationsResource);
                }
                return this._currentUserConversationsResource;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int GroupId {
            get {
                return this._groupId;
            }
            set {
                if ((this._groupId != value)) {
                    this.OnGroupIdChanging(value);
                    this.RaiseDataMemberChanging("GroupId");
                    this.ValidateProperty("GroupId", value);
                    this._groupId = value;
                    this.RaiseDataMemberChanged("GroupId");
                    this.OnGroupIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Round-tripped but not concurrency-checked, unlike the other bool flags on this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool HasFilesAttached {
            get {
                return this._hasFilesAttached;
            }
            set {
                if ((this._hasFilesAttached != value)) {
                    this.OnHasFilesAttachedChanging(value);
                    this.RaiseDataMemberChanging("HasFilesAttached");
                    this.ValidateProperty("HasFilesAttached", value);
                    this._hasFilesAttached = value;
                    this.RaiseDataMemberChanged("HasFilesAttached");
                    this.OnHasFilesAttachedChanged();
                }
            }
        }
        
        /// <summary>
        /// Boolean setters compare by value, so setting true when it is already true does nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsPrivate {
            get {
                return this._isPrivate;
            }
            set {
                if ((this._isPrivate != value)) {
                    this.OnIsPrivateChanging(value);
                    this.RaiseDataMemberChanging("IsPrivate");
                    this.ValidateProperty("IsPrivate", value);
                    this._isPrivate = value;
                    this.RaiseDataMemberChanged("IsPrivate");
                    this.OnIsPrivateChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? LastConvComId {
            get {
                return this._lastConvComId;
            }
            set {
                if ((this._lastConvComId != value)) {
                    this.OnLastConvComIdChanging(value);
                    this.RaiseDataMemberChanging("LastConvComId");
                    this.ValidateProperty("LastConvComId", value);
                    this._lastConvComId = value;
                    this.RaiseDataMemberChanged("LastConvComId");
                    this.OnLastConvComIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? LastPublicConvComId {
            get {
                return this._lastPublicConvComId;
            }
            set {
                if ((this._lastPublicConvComId != value)) {
                    this.OnLastPublicConvComIdChanging(value);
                    this.RaiseDataMemberChanging("LastPublicConvComId");
                    this.ValidateProperty("LastPublicConvComId", value);
                    this._lastPublicConvComId = value;
                    this.RaiseDataMemberChanged("LastPublicConvComId");
                    this.OnLastPublicConvComIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool Locked {
            get {
                return this._locked;
            }
            set {
                if ((this._locked != value)) {
                    this.OnLockedChanging(value);
                    this.RaiseDataMemberChanging("Locked");
                    this.ValidateProperty("Locked", value);
                    this._locked = value;
                    this.RaiseDataMemberChanged("Locked");
                    this.OnLockedChanged();
                }
            }
        }
        
        /// <summary>
        /// This reference is matched on RefType against the ObjectReference's ReferenceType, not on
        /// ConversationId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Conversation_ObjectReference", "RefType", "ReferenceType")]
        public ObjectReference ObjectReference {
            get {
                if ((this._objectReference == null)) {
                    // The EntityRef takes only a filter, so which loaded ObjectReference is
                    // returned depends solely on FilterObjectReference.
                    this._objectReference = new EntityRef<ObjectReference>(this, "ObjectReference", this.FilterObjectReference);
                }
                return this._objectReference.Entity;
            }
            set {
                // Same unlink and relink sequence as ConversationsSubject: the getter guarantees
                // the wrapper exists, the previous entity's back-reference is cleared, and the new
                // one is pointed at this.
                ObjectReference previous = this.ObjectReference;
                if ((previous != value)) {
                    this.ValidateProperty("ObjectReference", value);
                    if ((previous != null)) {
                        this._objectReference.Entity = null;
                        previous.Conversation = null;
                    }
                    this._objectReference.Entity = value;
                    if ((value != null)) {
                        value.Conversation = this;
                    }
                    this.RaisePropertyChanged("ObjectReference");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ParentResourceId {
            get {
                return this._parentResourceId;
            }
            set {
                if ((this._parentResourceId != value)) {
                    this.OnParentResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ParentResourceId");
                    this.ValidateProperty("ParentResourceId", value);
                    this._parentResourceId = value;
                    this.RaiseDataMemberChanged("ParentResourceId");
                    this.OnParentResourceIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool Pinned {
            get {
                return this._pinned;
            }
            set {
                if ((this._pinned != value)) {
                    this.OnPinnedChanging(value);
                    this.RaiseDataMemberChanging("Pinned");
                    this.ValidateProperty("Pinned", value);
                    this._pinned = value;
                    this.RaiseDataMemberChanged("Pinned");
                    this.OnPinnedChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? RefId {
            get {
                return this._refId;
            }
            set {
                if ((this._refId != value)) {
                    this.OnRefIdChanging(value);
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                    this.OnRefIdChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RefType {
            get {
                return this._refType;
            }
            set {
                if ((this._refType != value)) {
                    this.OnRefTypeChanging(value);
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                    this.OnRefTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Tags link through their RefId, which must match this ConversationId according to
        /// FilterTagRefs.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Conversation_TagRef", "ConversationId", "RefId")]
        public EntityCollection<TagRef> TagRefs {
            get {
                if ((this._tagRefs == null)) {
                    this._tagRefs = new EntityCollection<TagRef>(this, "TagRefs", this.FilterTagRefs, this.AttachTagRefs, this.DetachTagRefs);
                }
                return this._tagRefs;
            }
        }
        
        /// <summary>
        /// Hooks for the key setter; like every partial pair here they are optional.
        /// </summary>
        partial void OnConversationIdChanging(int value);
        partial void OnConversationIdChanged();
        
        /// <summary>
        /// Called by the EntityCollection when a comment is added, so the child's Conversation
        /// property points back here without the caller setting it.
        /// </summary>
        private void AttachConversationsComments(ConversationsComment entity) {
            entity.Conversation = this;
        }
        
        /// <summary>
        /// Called on removal; it clears the child's back-reference so the comment no longer points
        /// at this conversation.
        /// </summary>
        private void DetachConversationsComments(ConversationsComment entity) {
            entity.Conversation = null;
        }
        
        /// <summary>
        /// Membership test for the comments collection: a comment is included exactly when its
        /// ConversationId equals this ConversationId.
        /// </summary>
        private bool FilterConversationsComments(ConversationsComment entity) {
            return (entity.ConversationId == this.ConversationId);
        }
        
        /// <summary>
        /// Used by the EntityRef to locate the subject; with several loaded subjects sharing the
        /// id, which one is returned depends on EntityRef.
        /// </summary>
        private bool FilterConversationsSubject(ConversationsSubject entity) {
            return (entity.ConversationId == this.ConversationId);
        }
        
        private void AttachConversationsUserGroupDatas(ConversationsUserGroupData entity) {
            entity.Conversation = this;
        }
        
        private void DetachConversationsUserGroupDatas(ConversationsUserGroupData entity) {
            entity.Conversation = null;
        }
        
        private bool FilterConversationsUserGroupDatas(ConversationsUserGroupData entity) {
            return (entity.ConversationId == this.ConversationId);
        }
        
        partial void OnCreateDateChanging(global::System.DateTime? value);
        partial void OnCreateDateChanged();
        
        partial void OnCreateResourceIdChanging(int? value);
        partial void OnCreateResourceIdChanged();
        
        private void AttachCurrentUserConversationsResource(ConversationsResource entity) {
            entity.Conversation = this;
        }
        
        private void DetachCurrentUserConversationsResource(ConversationsResource entity) {
            entity.Conversation = null;
        }
        
        private bool FilterCurrentUserConversationsResource(ConversationsResource entity) {
            return (entity.ConversationId == this.ConversationId);
        }
        
        partial void OnGroupIdChanging(int value);
        partial void OnGroupIdChanged();
        
        partial void OnHasFilesAttachedChanging(bool value);
        partial void OnHasFilesAttachedChanged();
        
        partial void OnIsPrivateChanging(bool value);
        partial void OnIsPrivateChanged();
        
        partial void OnJobIdChanging(int? value);
        partial void OnJobIdChanged();
        
        partial void OnLastConvComIdChanging(int? value);
        partial void OnLastConvComIdChanged();
        
        partial void OnLastPublicConvComIdChanging(int? value);
        partial void OnLastPublicConvComIdChanged();

        partial void OnLockedChanging(bool value);
        partial void OnLockedChanged();

        /// <summary>
        /// Compares only the type code. For example, with RefType 2, any loaded ObjectReference
        /// whose ReferenceType is 2 passes, whatever its other values.
        /// </summary>
        private bool FilterObjectReference(ObjectReference entity) {
            return (entity.ReferenceType == this.RefType);
        }
        
        partial void OnParentResourceIdChanging(int? value);
        partial void OnParentResourceIdChanged();
        
        partial void OnPinnedChanging(bool value);
        partial void OnPinnedChanged();
        
        partial void OnRefIdChanging(int? value);
        partial void OnRefIdChanged();
        
        partial void OnRefTypeChanging(int value);
        partial void OnRefTypeChanged();
        
        private void AttachTagRefs(TagRef entity) {
            entity.Conversation = this;
        }
        
        private void DetachTagRefs(TagRef entity) {
            entity.Conversation = null;
        }
        
        /// <summary>
        /// RefId is nullable while ConversationId is not, so b is ConversationId lifted to int? and
        /// always has a value.
        /// </summary>
        private bool FilterTagRefs(TagRef entity) {
            int? a = entity.RefId;
            int? b = this.ConversationId;
            // Both checks are needed. A tag with RefId null gives 0 from GetValueOrDefault, which
            // would equal a ConversationId of 0, but HasValue differs (false vs true), so it is
            // excluded. A tag with RefId 7 matches only conversation 7.
            return ((a.GetValueOrDefault() == b.GetValueOrDefault()) 
                        && (a.HasValue == b.HasValue));
        }
        
        /// <summary>
        /// Returns the boxed key field. New instances share the default 0 until a stored id is set.
        /// </summary>
        public override object GetIdentity() {
            return _conversationId;
        }
        
        /// <summary>
        /// Plain auto-property with no DataMember attribute, so it is not part of the data contract
        /// and its setter raises no change notifications or validation.
        /// </summary>
        public bool Dirty {
            get;
            set;
        }
    }
    
    
    /// <summary>
    /// The 'ConversationAddUserList' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCente" +
        "r")]
    public sealed partial class ConversationAddUserList : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing fields for the user-list entity; _resourceId and _userId form its composite
        /// identity.
        /// </summary>
        private string _resInitials;
        
        private int _resourceId;
        
        private string _resourceName;
        
        private short _resourceTypeId;
        
        private int _userId;

        /// <summary>
        /// Default constructor for the 'ConversationAddUserList' entity class.
        /// </summary>
        public ConversationAddUserList() {
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ResInitials {
            get {
                return this._resInitials;
            }
            set {
                if ((this._resInitials != value)) {
                    this.OnResInitialsChanging(value);
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                    this.OnResInitialsChanged();
                }
            }
        }
        
        /// <summary>
        /// First half of the composite key: editable only as an initial value and changed through
        /// the key setter path without data-member notifications.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.OnResourceIdChanging(value);
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(564)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                if ((this._resourceName != value)) {
                    this.OnResourceNameChanging(value);
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                    this.OnResourceNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored as short; the inequality check compares the values after both are widened to int,
        /// so only a real value change runs the setter body.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public short ResourceTypeId {
            get {
                return this._resourceTypeId;
            }
            set {
                if ((this._resourceTypeId != value)) {
                    this.OnResourceTypeIdChanging(value);
                    this.RaiseDataMemberChanging("ResourceTypeId");
                    this.ValidateProperty("ResourceTypeId", value);
                    this._resourceTypeId = value;
                    this.RaiseDataMemberChanged("ResourceTypeId");
                    this.OnResourceTypeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Second half of the composite key; same key setter path as ResourceId.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int UserId {
            get {
                return this._userId;
            }
            set {
                if ((this._userId != value)) {
                    this.OnUserIdChanging(value);
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaisePropertyChanged("UserId");
                    this.OnUserIdChanged();
                }
            }
        }
        
        partial void OnResInitialsChanging(string value);
        partial void OnResInitialsChanged();
        
        partial void OnResourceIdChanging(int value);
        partial void OnResourceIdChanged();
        
        partial void OnResourceNameChanging(string value);
        partial void OnResourceNameChanged();
        
        partial void OnResourceTypeIdChanging(short value);
        partial void OnResourceTypeIdChanged();
        
        partial void OnUserIdChanging(int value);
        partial void OnUserIdChanged();
        
        /// <summary>
        /// The identity pairs ResourceId then UserId. For example, ResourceId 10 with UserId 4
        /// equals another entry with 10 and 4, and is distinct from 4 and 10.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(_resourceId, _userId);
        }
        
        /// <summary>
        /// Returns the resource name as the display text, or null when ResourceName has not been
        /// set.
        /// </summary>
        public override string ToString() {
            return this.ResourceName;
        }
    }
}
