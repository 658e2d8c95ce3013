/*
 * Holds one imported mail message as a client-side WCF RIA Services entity, together with the job,
 * task, ticket, team and resource values stored beside it. Each scalar property keeps its value in
 * a private field. Each setter runs the same sequence from the Entity base class: change guard,
 * change notification, validation, assignment and changed notification. The key property
 * MailImportId follows a shorter sequence. MailImportId also ties the entity to its
 * MailImportAttachment children: the lazily built EntityCollection uses the private filter, attach
 * and detach methods at the end of the class, and GetIdentity returns the same key.
 */
namespace WorkBook.Server.Services.Documents
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'MailImportView' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class MailImportView : Entity
    {
        
        /// <summary>
        /// The private fields hold only the current values; the base Entity class does the change
        /// tracking when the setters raise their events, so writing these fields directly would
        /// bypass notification and validation.
        /// </summary>
        private int? _archived;
        
        private int? _archivedRefId;
        
        private int? _archivedRefType;
        
        private string _mailCcDisplay;
        
        private System.DateTime? _mailDate;
        
        private System.DateTime? _mailDateReceived;
        
        private string _mailFolderGroup;
        
        private string _mailFromDisplay;
        
        private string _mailFromDisplayName;
        
        private string _mailFromEmail;
        
        /// <summary>
        /// Non-nullable ints such as this one read 0 on a newly constructed instance until a value
        /// is deserialized or assigned, unlike the int? fields, which start as null.
        /// </summary>
        private int _mailFromEmailExist;
        
        private int _mailHasAttachments;
        
        /// <summary>
        /// Stays null until MailImportAttachments is first read; the getter then creates the
        /// collection once and reuses it on every later read.
        /// </summary>
        private EntityCollection<MailImportAttachment> _mailImportAttachments;
        
        /// <summary>
        /// Backing field of the entity key; it is 0 on a new instance and is what GetIdentity
        /// returns.
        /// </summary>
        private int _mailImportId;
        
        private int? _mailPriority;
        
        private string _mailSubject;
        
        private string _mailToDisplay;
        
        private int _mailToEmailExist;
        
        private int? _ownerResourceId;
        
        private string _serverMessageId;
        
        private int? _suggestedAssignedResourceId;
        
        /// <summary>
        /// Nullable decimal, so null and 0 are different values and switching between them counts
        /// as a change.
        /// </summary>
        private decimal? _suggestedBookingHours;

        private int? _suggestedConversationId;
        
        private int? _suggestedJobId;
        
        private string _suggestedJobName;
        
        private int? _suggestedParentResourceId;
        
        private int? _suggestedResourceId;
        
        private string _suggestedResourceName;
        
        private int? _suggestedServiceLineId;
        
        private int? _suggestedSlaDays;
        
        private int? _suggestedTaskId;
        
        private int? _suggestedTaskPriorityId;
        
        private int? _suggestedTaskResponsibleId;
        
        private int? _suggestedTeamId;
        
        private int? _suggestedTicketCategoryId;
        
        private int? _suggestedTicketStatusId;
        
        private int? _suggestedTicketTypeId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MailImportView"/> class.
        /// </summary>
        public MailImportView()
        {
        }
        
        /// <summary>
        /// DataMember puts the property in the serialized contract, RoundtripOriginal sends its
        /// original value back with updates, and ConcurrencyCheck makes that original value part of
        /// the optimistic concurrency comparison on submit; every scalar property in this class
        /// carries all three.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Archived
        {
            get
            {
                return this._archived;
            }
            set
            {
                // The guard skips the whole sequence when the value is unchanged, so assigning the
                // same value neither raises events nor marks the entity as modified; for int? the
                // lifted != treats null and null as equal and null and 5 as different.
                if ((this._archived != value))
                {
                    // Raised before the field changes so the base class can record the original
                    // value while it still exists; moving this after the assignment would lose the
                    // value that RoundtripOriginal needs.
                    this.RaiseDataMemberChanging("Archived");
                    // Validation runs against the incoming value before the assignment, so the
                    // field keeps its old value until validation has been attempted.
                    this.ValidateProperty("Archived", value);
                    this._archived = value;
                    // Raised only after assignment, so listeners that read Archived in their
                    // handler see the new value.
                    this.RaiseDataMemberChanged("Archived");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ArchivedRefId
        {
            get
            {
                return this._archivedRefId;
            }
            set
            {
                if ((this._archivedRefId != value))
                {
                    this.RaiseDataMemberChanging("ArchivedRefId");
                    this.ValidateProperty("ArchivedRefId", value);
                    this._archivedRefId = value;
                    this.RaiseDataMemberChanged("ArchivedRefId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ArchivedRefType
        {
            get
            {
                return this._archivedRefType;
            }
            set
            {
                // Same sequence as Archived; a change from null to 3 raises events, and assigning
                // 3 a second time does nothing because the guard compares equal.
                if ((this._archivedRefType != value))
                {
                    this.RaiseDataMemberChanging("ArchivedRefType");
                    this.ValidateProperty("ArchivedRefType", value);
                    this._archivedRefType = value;
                    this.RaiseDataMemberChanged("ArchivedRefType");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string MailCcDisplay
        {
            get
            {
                return this._mailCcDisplay;
            }
            set
            {
                // String != compares ordinal content, so a change of case alone ("Re" to "RE")
                // counts as a change, and null versus the empty string also counts as a change.
                if ((this._mailCcDisplay != value))
                {
                    this.RaiseDataMemberChanging("MailCcDisplay");
                    this.ValidateProperty("MailCcDisplay", value);
                    this._mailCcDisplay = value;
                    this.RaiseDataMemberChanged("MailCcDisplay");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime? MailDate
        {
            get
            {
                return this._mailDate;
            }
            set
            {
                // The lifted DateTime comparison looks at ticks only and ignores Kind, so
                // assigning the same instant tagged Utc instead of Local is treated as no change
                // and raises nothing.
                if ((this._mailDate != value))
                {
                    this.RaiseDataMemberChanging("MailDate");
                    this.ValidateProperty("MailDate", value);
                    this._mailDate = value;
                    this.RaiseDataMemberChanged("MailDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime? MailDateReceived
        {
            get
            {
                return this._mailDateReceived;
            }
            set
            {
                // Same tick-only comparison as MailDate; any tick difference, even one tick, runs
                // the full notify-and-validate sequence.
                if ((this._mailDateReceived != value))
                {
                    this.RaiseDataMemberChanging("MailDateReceived");
                    this.ValidateProperty("MailDateReceived", value);
                    this._mailDateReceived = value;
                    this.RaiseDataMemberChanged("MailDateReceived");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string MailFolderGroup
        {
            get
            {
                return this._mailFolderGroup;
            }
            set
            {
                if ((this._mailFolderGroup != value))
                {
                    this.RaiseDataMemberChanging("MailFolderGroup");
                    this.ValidateProperty("MailFolderGroup", value);
                    this._mailFolderGroup = value;
                    this.RaiseDataMemberChanged("MailFolderGroup");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string MailFromDisplay
        {
            get
            {
                return this._mailFromDisplay;
            }
            set
            {
                if ((this._mailFromDisplay != value))
                {
                    this.RaiseDataMemberChanging("MailFromDisplay");
                    this.ValidateProperty("MailFromDisplay", value);
                    this._mailFromDisplay = value;
                    this.RaiseDataMemberChanged("MailFromDisplay");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string MailFromDisplayName
        {
            get
            {
                return this._mailFromDisplayName;
            }
            set
            {
                if ((this._mailFromDisplayName != value))
                {
                    this.RaiseDataMemberChanging("MailFromDisplayName");
                    this.ValidateProperty("MailFromDisplayName", value);
                    this._mailFromDisplayName = value;
                    this.RaiseDataMemberChanged("MailFromDisplayName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string MailFromEmail
        {
            get
            {
                return this._mailFromEmail;
            }
            set
            {
                // Ordinary string property; no StringLength attribute is declared here, so the
                // ValidateProperty call has no length limit to check for it.
                if ((this._mailFromEmail != value))
                {
                    this.RaiseDataMemberChanging("MailFromEmail");
                    this.ValidateProperty("MailFromEmail", value);
                    this._mailFromEmail = value;
                    this.RaiseDataMemberChanged("MailFromEmail");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int MailFromEmailExist
        {
            get
            {
                return this._mailFromEmailExist;
            }
            set
            {
                // Plain int comparison; assigning 1 after 0 raises events, and assigning 0 to a
                // fresh instance does not, because the default is already 0.
                if ((this._mailFromEmailExist != value))
                {
                    this.RaiseDataMemberChanging("MailFromEmailExist");
                    this.ValidateProperty("MailFromEmailExist", value);
                    this._mailFromEmailExist = value;
                    this.RaiseDataMemberChanged("MailFromEmailExist");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int MailHasAttachments
        {
            get
            {
                return this._mailHasAttachments;
            }
            set
            {
                // Same as MailFromEmailExist: a non-nullable int, so it can never be cleared to
                // null, only set to another number.
                if ((this._mailHasAttachments != value))
                {
                    this.RaiseDataMemberChanging("MailHasAttachments");
                    this.ValidateProperty("MailHasAttachments", value);
                    this._mailHasAttachments = value;
                    this.RaiseDataMemberChanged("MailHasAttachments");
                }
            }
        }
        
        /// <summary>
        /// The association pairs this entity's MailImportId with the child's MailImportId; the
        /// collection has no DataMember, so it is not serialized with this entity and is filled
        /// from the attachment entities present on the client.
        /// </summary>
        [Association("MailImportView_MailImportAttachment", "MailImportId", "MailImportId")]
        public EntityCollection<MailImportAttachment> MailImportAttachments
        {
            get
            {
                // Lazy creation means a view whose attachments are never read never allocates a
                // collection.
                if ((this._mailImportAttachments == null))
                {
                    // The filter decides which MailImportAttachment entities belong to this
                    // parent, and the attach and detach callbacks run when children are added to
                    // or removed from the collection.
                    this._mailImportAttachments = new EntityCollection<MailImportAttachment>(this, "MailImportAttachments", this.FilterMailImportAttachments, this.AttachMailImportAttachments, this.DetachMailImportAttachments);
                }
                return this._mailImportAttachments;
            }
        }
        
        /// <summary>
        /// Key marks the entity identity; Editable(false, AllowInitialValue=true) means the value
        /// may be supplied once as an initial value but is not meant to be edited afterwards, a
        /// rule that ValidateProperty enforces.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int MailImportId
        {
            get
            {
                return this._mailImportId;
            }
            set
            {
                // The guard still applies, so setting the key to the value it already has does
                // nothing.
                if ((this._mailImportId != value))
                {
                    // Unlike the other setters, there is no RaiseDataMemberChanging before
                    // validation, so no original value is captured for the key through that path.
                    this.ValidateProperty("MailImportId", value);
                    this._mailImportId = value;
                    // Only PropertyChanged is raised, not the DataMemberChanged pair used
                    // elsewhere, so a key assignment notifies bindings without going through the
                    // data-member change path.
                    this.RaisePropertyChanged("MailImportId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? MailPriority
        {
            get
            {
                return this._mailPriority;
            }
            set
            {
                if ((this._mailPriority != value))
                {
                    // Nullable int like the Archived group; null is a valid state and passes
                    // validation unless an attribute forbids it, and none is declared here.
                    this.RaiseDataMemberChanging("MailPriority");
                    this.ValidateProperty("MailPriority", value);
                    this._mailPriority = value;
                    this.RaiseDataMemberChanged("MailPriority");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string MailSubject
        {
            get
            {
                return this._mailSubject;
            }
            set
            {
                // Subjects follow the ordinal string comparison described for MailCcDisplay, so
                // trailing whitespace differences also count as changes.
                if ((this._mailSubject != value))
                {
                    this.RaiseDataMemberChanging("MailSubject");
                    this.ValidateProperty("MailSubject", value);
                    this._mailSubject = value;
                    this.RaiseDataMemberChanged("MailSubject");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string MailToDisplay
        {
            get
            {
                return this._mailToDisplay;
            }
            set
            {
                if ((this._mailToDisplay != value))
                {
                    this.RaiseDataMemberChanging("MailToDisplay");
                    this.ValidateProperty("MailToDisplay", value);
                    this._mailToDisplay = value;
                    this.RaiseDataMemberChanged("MailToDisplay");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int MailToEmailExist
        {
            get
            {
                return this._mailToEmailExist;
            }
            set
            {
                if ((this._mailToEmailExist != value))
                {
                    this.RaiseDataMemberChanging("MailToEmailExist");
                    this.ValidateProperty("MailToEmailExist", value);
                    this._mailToEmailExist = value;
                    this.RaiseDataMemberChanged("MailToEmailExist");
                }
            }
        }
        
        /// <summary>
        /// A plain nullable value with no Association attribute in this class, so changing it
        /// updates only this number and does not load or link any other entity.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? OwnerResourceId
        {
            get
            {
                return this._ownerResourceId;
            }
            set
            {
                if ((this._ownerResourceId != value))
                {
                    this.RaiseDataMemberChanging("OwnerResourceId");
                    this.ValidateProperty("OwnerResourceId", value);
                    this._ownerResourceId = value;
                    this.RaiseDataMemberChanged("OwnerResourceId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ServerMessageId
        {
            get
            {
                return this._serverMessageId;
            }
            set
            {
                // Compared as an ordinary string; no key or uniqueness attribute is declared on
                // it, so only MailImportId identifies the entity.
                if ((this._serverMessageId != value))
                {
                    this.RaiseDataMemberChanging("ServerMessageId");
                    this.ValidateProperty("ServerMessageId", value);
                    this._serverMessageId = value;
                    this.RaiseDataMemberChanged("ServerMessageId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SuggestedAssignedResourceId
        {
            get
            {
                return this._suggestedAssignedResourceId;
            }
            set
            {
                // Null moves through the guard like any other value: setting null over 7 runs the
                // full sequence, and setting null over null does nothing.
                if ((this._suggestedAssignedResourceId != value))
                {
                    this.RaiseDataMemberChanging("SuggestedAssignedResourceId");
                    this.ValidateProperty("SuggestedAssignedResourceId", value);
                    this._suggestedAssignedResourceId = value;
                    this.RaiseDataMemberChanged("SuggestedAssignedResourceId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? SuggestedBookingHours
        {
            get
            {
                return this._suggestedBookingHours;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 1.00m when 1.0m is stored compares
                // equal and the stored value keeps its original scale.
                if ((this._suggestedBookingHours != value))
                {
                    this.RaiseDataMemberChanging("SuggestedBookingHours");
                    this.ValidateProperty("SuggestedBookingHours", value);
                    this._suggestedBookingHours = value;
                    this.RaiseDataMemberChanged("SuggestedBookingHours");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SuggestedConversationId
        {
            get
            {
                return this._suggestedConversationId;
            }
            set
            {
                if ((this._suggestedConversationId != value))
                {
                    this.RaiseDataMemberChanging("SuggestedConversationId");
                    this.ValidateProperty("SuggestedConversationId", value);
                    this._suggestedConversationId = value;
                    this.RaiseDataMemberChanged("SuggestedConversationId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SuggestedJobId
        {
            get
            {
                return this._suggestedJobId;
            }
            set
            {
                if ((this._suggestedJobId != value))
                {
                    this.RaiseDataMemberChanging("SuggestedJobId");
                    this.ValidateProperty("SuggestedJobId", value);
                    this._suggestedJobId = value;
                    this.RaiseDataMemberChanged("SuggestedJobId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) is the only length rule in this class, shared with
        /// SuggestedResourceName; a 256-character name is reported by the ValidateProperty call in
        /// the setter.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string SuggestedJobName
        {
            get
            {
                return this._suggestedJobName;
            }
            set
            {
                if ((this._suggestedJobName != value))
                {
                    this.RaiseDataMemberChanging("SuggestedJobName");
                    // Because validation comes after RaiseDataMemberChanging but before the
                    // assignment, an over-long name is checked against the limit before it is
                    // stored.
                    this.ValidateProperty("SuggestedJobName", value);
                    this._suggestedJobName = value;
                    this.RaiseDataMemberChanged("SuggestedJobName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SuggestedParentResourceId
        {
            get
            {
                return this._suggestedParentResourceId;
            }
            set
            {
                if ((this._suggestedParentResourceId != value))
                {
                    this.RaiseDataMemberChanging("SuggestedParentResourceId");
                    this.ValidateProperty("SuggestedParentResourceId", value);
                    this._suggestedParentResourceId = value;
                    this.RaiseDataMemberChanged("SuggestedParentResourceId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SuggestedResourceId
        {
            get
            {
                return this._suggestedResourceId;
            }
            set
            {
                if ((this._suggestedResourceId != value))
                {
                    this.RaiseDataMemberChanging("SuggestedResourceId");
                    this.ValidateProperty("SuggestedResourceId", value);
                    // Same sequence as the other nullable id properties; no Association links this
                    // id to another entity.
                    this._suggestedResourceId = value;
                    this.RaiseDataMemberChanged("SuggestedResourceId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string SuggestedResourceName
        {
            get
            {
                return this._suggestedResourceName;
            }
            set
            {
                if ((this._suggestedResourceName != value))
                {
                    this.RaiseDataMemberChanging("SuggestedResourceName");
                    // Validated against the same 255-character limit as SuggestedJobName; a name
                    // of exactly 255 characters passes.
                    this.ValidateProperty("SuggestedResourceName", value);
                    this._suggestedResourceName = value;
                    this.RaiseDataMemberChanged("SuggestedResourceName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SuggestedServiceLineId
        {
            get
            {
                return this._suggestedServiceLineId;
            }
            set
            {
                if ((this._suggestedServiceLineId != value))
                {
                    this.RaiseDataMemberChanging("SuggestedServiceLineId");
                    this.ValidateProperty("SuggestedServiceLineId", value);
                    this._suggestedServiceLineId = value;
                    this.RaiseDataMemberChanged("SuggestedServiceLineId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SuggestedSlaDays
        {
            get
            {
                return this._suggestedSlaDays;
            }
            set
            {
                if ((this._suggestedSlaDays != value))
                {
                    this.RaiseDataMemberChanging("SuggestedSlaDays");
                    // A nullable count of days with no Range attribute, so ValidateProperty places
                    // no bounds on it and negative numbers are not rejected here.
                    this.ValidateProperty("SuggestedSlaDays", value);
                    this._suggestedSlaDays = value;
                    this.RaiseDataMemberChanged("SuggestedSlaDays");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SuggestedTaskId
        {
            get
            {
                return this._suggestedTaskId;
            }
            set
            {
                if ((this._suggestedTaskId != value))
                {
                    this.RaiseDataMemberChanging("SuggestedTaskId");
                    this.ValidateProperty("SuggestedTaskId", value);
                    this._suggestedTaskId = value;
                    this.RaiseDataMemberChanged("SuggestedTaskId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SuggestedTaskPriorityId
        {
            get
            {
                return this._suggestedTaskPriorityId;
            }
            set
            {
                if ((this._suggestedTaskPriorityId != value))
                {
                    this.RaiseDataMemberChanging("SuggestedTaskPriorityId");
                    this.ValidateProperty("SuggestedTaskPriorityId", value);
                    this._suggestedTaskPriorityId = value;
                    this.RaiseDataMemberChanged("SuggestedTaskPriorityId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SuggestedTaskResponsibleId
        {
            get
            {
                return this._suggestedTaskResponsibleId;
            }
            set
            {
                if ((this._suggestedTaskResponsibleId != value))
                {
                    this.RaiseDataMemberChanging("SuggestedTaskResponsibleId");
                    this.ValidateProperty("SuggestedTaskResponsibleId", value);
                    this._suggestedTaskResponsibleId = value;
                    this.RaiseDataMemberChanged("SuggestedTaskResponsibleId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SuggestedTeamId
        {
            get
            {
                return this._suggestedTeamId;
            }
            set
            {
                if ((this._suggestedTeamId != value))
                {
                    this.RaiseDataMemberChanging("SuggestedTeamId");
                    this.ValidateProperty("SuggestedTeamId", value);
                    this._suggestedTeamId = value;
                    this.RaiseDataMemberChanged("SuggestedTeamId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SuggestedTicketCategoryId
        {
            get
            {
                return this._suggestedTicketCategoryId;
            }
            set
            {
                if ((this._suggestedTicketCategoryId != value))
                {
                    this.RaiseDataMemberChanging("SuggestedTicketCategoryId");
                    this.ValidateProperty("SuggestedTicketCategoryId", value);
                    this._suggestedTicketCategoryId = value;
                    this.RaiseDataMemberChanged("SuggestedTicketCategoryId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SuggestedTicketStatusId
        {
            get
            {
                return this._suggestedTicketStatusId;
            }
            set
            {
                if ((this._suggestedTicketStatusId != value))
                {
                    // As with the other Suggested ids, only the guard and the declared attributes
                    // control assignment; the setter itself applies no further checks.
                    this.RaiseDataMemberChanging("SuggestedTicketStatusId");
                    this.ValidateProperty("SuggestedTicketStatusId", value);
                    this._suggestedTicketStatusId = value;
                    this.RaiseDataMemberChanged("SuggestedTicketStatusId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SuggestedTicketTypeId
        {
            get
            {
                return this._suggestedTicketTypeId;
            }
            set
            {
                if ((this._suggestedTicketTypeId != value))
                {
                    // This is the last property in the class, and it runs the same changing,
                    // validate, assign and changed order as the rest.
                    this.RaiseDataMemberChanging("SuggestedTicketTypeId");
                    this.ValidateProperty("SuggestedTicketTypeId", value);
                    this._suggestedTicketTypeId = value;
                    this.RaiseDataMemberChanged("SuggestedTicketTypeId");
                }
            }
        }
        
        /// <summary>
        /// Called by the collection when a child is added; it points the child's MailImportView
        /// reference back at this parent so both sides agree.
        /// </summary>
        private void AttachMailImportAttachments(MailImportAttachment entity)
        {
            entity.MailImportView = this;
        }
        
        /// <summary>
        /// Called when a child is removed; it clears the back-reference by setting it to null, so
        /// it does not keep pointing at this parent.
        /// </summary>
        private void DetachMailImportAttachments(MailImportAttachment entity)
        {
            entity.MailImportView = null;
        }
        
        /// <summary>
        /// Membership is decided by key comparison alone: an attachment with MailImportId 42
        /// belongs only to the view whose MailImportId is 42, whatever its MailImportView reference
        /// holds.
        /// </summary>
        private bool FilterMailImportAttachments(MailImportAttachment entity)
        {
            return (entity.MailImportId == this.MailImportId);
        }
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object instance representing the identity.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key field directly, so two MailImportView instances with the same
            // MailImportId, such as 42, produce equal identities.
            return this._mailImportId;
        }
    }
}
