/*
 * Client-side WCF RIA Services types for mail imports: the MailImportAttachment entity, keyed by
 * AttachmentId, plus two complex objects that each carry a ConversationId and a TaskId. Scalar
 * setters share one sequence: compare, raise changing, validate, assign, raise changed, so
 * observers see a change only when the value really differs. The two association properties,
 * MailImport and MailImportView, both resolve through the single foreign key MailImportId. Setting
 * either one writes that key and updates the other side's MailImportAttachments collection.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Documents {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'MailImportAttachment' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class MailImportAttachment : Entity {
        
        /// <summary>
        /// Backing field for the entity key; GetIdentity returns this field directly, so it
        /// identifies the attachment in change tracking.
        /// </summary>
        private int _attachmentId;
        
        private string _contentId;
        
        private string _contentType;
        
        private string _filename;
        
        /// <summary>
        /// Nullable so an unknown size can be held as null, which is distinct from a size of zero.
        /// </summary>
        private System.Nullable<int> _filesize;
        
        /// <summary>
        /// Stays null until the MailImport getter or setter first runs, which creates it on demand.
        /// </summary>
        private EntityRef<MailImport> _mailImport;
        
        /// <summary>
        /// One foreign key serves both associations: FilterMailImport and FilterMailImportView both
        /// compare against it, so changing it changes which entity each reference resolves to.
        /// </summary>
        private int _mailImportId;
        
        private EntityRef<MailImportView> _mailImportView;
        
        public MailImportAttachment() {
        }
        
        /// <summary>
        /// Gets or sets the 'AttachmentId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int AttachmentId {
            get {
                return this._attachmentId;
            }
            // This key setter raises only PropertyChanged, not the data-member changing and
            // changed pair the other properties raise; by the Editable attribute it is meant to be
            // set only as an initial value.
            set {
                // An unchanged value returns early, so no validation runs and no notification is
                // raised.
                if ((this._attachmentId != value)) {
                    // Validation runs before the assignment, so if it throws, the field keeps its
                    // previous value.
                    this.ValidateProperty("AttachmentId", value);
                    this._attachmentId = value;
                    this.RaisePropertyChanged("AttachmentId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ContentId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ContentId {
            get {
                return this._contentId;
            }
            set {
                // String inequality compares by content, so assigning equal text in a different
                // instance does not count as a change.
                if ((this._contentId != value)) {
                    this.RaiseDataMemberChanging("ContentId");
                    this.ValidateProperty("ContentId", value);
                    this._contentId = value;
                    this.RaiseDataMemberChanged("ContentId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ContentType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ContentType {
            get {
                return this._contentType;
            }
            set {
                if ((this._contentType != value)) {
                    this.RaiseDataMemberChanging("ContentType");
                    this.ValidateProperty("ContentType", value);
                    this._contentType = value;
                    this.RaiseDataMemberChanged("ContentType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Filename' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Filename {
            get {
                return this._filename;
            }
            set {
                if ((this._filename != value)) {
                    this.RaiseDataMemberChanging("Filename");
                    this.ValidateProperty("Filename", value);
                    this._filename = value;
                    this.RaiseDataMemberChanged("Filename");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Filesize' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> Filesize {
            get {
                return this._filesize;
            }
            set {
                // Nullable comparison treats null and 0 as different, so switching between them
                // raises the change events.
                if ((this._filesize != value)) {
                    this.RaiseDataMemberChanging("Filesize");
                    this.ValidateProperty("Filesize", value);
                    this._filesize = value;
                    this.RaiseDataMemberChanged("Filesize");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MailImport' value.
        /// </summary>
        [Association("MailImport_MailImportAttachment", "MailImportId", "MailImportId", IsForeignKey=true)]
        public MailImport MailImport {
            get {
                // Lazily builds the reference with FilterMailImport as its match rule; the getter
                // then returns whatever entity that rule selects.
                if ((this._mailImport == null)) {
                    this._mailImport = new EntityRef<MailImport>(this, "MailImport", this.FilterMailImport);
                }
                return this._mailImport.Entity;
            }
            set {
                // Reading through the property rather than the field guarantees the EntityRef
                // exists before the setter touches _mailImport.Entity.
                MailImport previous = this.MailImport;
                if ((previous != value)) {
                    this.ValidateProperty("MailImport", value);
                    if ((previous != null)) {
                        // The reference is cleared before removal from the old parent's
                        // collection, so that collection's update does not find the link still
                        // set.
                        this._mailImport.Entity = null;
                        previous.MailImportAttachments.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is copied from the new parent: assigning a MailImport whose
                        // MailImportId is 7 sets this MailImportId to 7; assigning null resets it
                        // to 0 through the else branch.
                        this.MailImportId = value.MailImportId;
                    }
                    else {
                        this.MailImportId = default(int);
                    }
                    // Assigned only after the key update, so the reference's filter and the stored
                    // key agree when the entity is set.
                    this._mailImport.Entity = value;
                    if ((value != null)) {
                        // Adding to the new parent's collection keeps both ends of the association
                        // consistent.
                        value.MailImportAttachments.Add(this);
                    }
                    this.RaisePropertyChanged("MailImport");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MailImportId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int MailImportId {
            get {
                return this._mailImportId;
            }
            set {
                if ((this._mailImportId != value)) {
                    this.RaiseDataMemberChanging("MailImportId");
                    this.ValidateProperty("MailImportId", value);
                    this._mailImportId = value;
                    this.RaiseDataMemberChanged("MailImportId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MailImportView' value.
        /// </summary>
        [Association("MailImportView_MailImportAttachment", "MailImportId", "MailImportId", IsForeignKey=true)]
        public MailImportView MailImportView {
            // Resolves through the same MailImportId as MailImport, so reading both after a key
            // change can yield a MailImport and a MailImportView with the same id.
            get {
                if ((this._mailImportView == null)) {
                    this._mailImportView = new EntityRef<MailImportView>(this, "MailImportView", this.FilterMailImportView);
                }
                return this._mailImportView.Entity;
            }
            set {
                // As with MailImport, reading through the property first guarantees the EntityRef
                // exists before its Entity is cleared or set.
                MailImportView previous = this.MailImportView;
                if ((previous != value)) {
                    this.ValidateProperty("MailImportView", value);
                    if ((previous != null)) {
                        this._mailImportView.Entity = null;
                        previous.MailImportAttachments.Remove(this);
                    }
                    if ((value != null)) {
                        // This also rewrites the key that the MailImport reference filters on:
                        // assigning a view with MailImportId 12 makes the MailImport getter look
                        // for id 12 as well.
                        this.MailImportId = value.MailImportId;
                    }
                    else {
                        // Clearing the view sets the shared key to 0, which also changes what the
                        // MailImport reference resolves to.
                        this.MailImportId = default(int);
                    }
                    this._mailImportView.Entity = value;
                    if ((value != null)) {
                        value.MailImportAttachments.Add(this);
                    }
                    this.RaisePropertyChanged("MailImportView");
                }
            }
        }
        
        /// <summary>
        /// Match rule for the MailImport reference: an entity is selected when its MailImportId
        /// equals this attachment's current key.
        /// </summary>
        private bool FilterMailImport(MailImport entity) {
            return (entity.MailImportId == this.MailImportId);
        }
        
        /// <summary>
        /// Same rule for the view reference, using the same key.
        /// </summary>
        private bool FilterMailImportView(MailImportView entity) {
            return (entity.MailImportId == this.MailImportId);
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // Returns the key boxed as object; AttachmentId alone identifies the entity, with no
            // composite parts.
            return this._attachmentId;
        }
    }
    
    /// <summary>
    /// The 'MailImportConvert2TicketAutoResult' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class MailImportConvert2TicketAutoResult : ComplexObject {
        
        /// <summary>
        /// Holds the conversation id; as a ComplexObject this type has no key and no GetIdentity.
        /// </summary>
        private int _conversationId;
        
        private int _taskId;
        
        /// <summary>
        /// Parameterless constructor that leaves both ids at 0 until set.
        /// </summary>
        public MailImportConvert2TicketAutoResult() {
        }
        
        /// <summary>
        /// Gets or sets the 'ConversationId' value.
        /// </summary>
        [DataMember()]
        public int ConversationId {
            // Changes go through the same changing, validate, assign, changed sequence as the
            // entity properties, so the enclosing object is notified.
            get {
                return this._conversationId;
            }
            set {
                if ((this._conversationId != value)) {
                    this.RaiseDataMemberChanging("ConversationId");
                    this.ValidateProperty("ConversationId", value);
                    this._conversationId = value;
                    this.RaiseDataMemberChanged("ConversationId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [DataMember()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
    }
    
    /// <summary>
    /// The 'MailImportConvert2TicketResult' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class MailImportConvert2TicketResult : ComplexObject {
        
        /// <summary>
        /// Same two fields as the auto variant; the separate type keeps the two results distinct
        /// when they are exchanged.
        /// </summary>
        private int _conversationId;
        
        private int _taskId;
        
        /// <summary>
        /// Both ids start at 0 until set.
        /// </summary>
        public MailImportConvert2TicketResult() {
        }
        
        /// <summary>
        /// Gets or sets the 'ConversationId' value.
        /// </summary>
        [DataMember()]
        public int ConversationId {
            get {
                return this._conversationId;
            }
            set {
                if ((this._conversationId != value)) {
                    this.RaiseDataMemberChanging("ConversationId");
                    this.ValidateProperty("ConversationId", value);
                    this._conversationId = value;
                    this.RaiseDataMemberChanged("ConversationId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [DataMember()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                // Equal values return early here too, so assigning the same task id raises no
                // events.
                if ((this._taskId != value)) {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
    }
}

#pragma warning restore 1591
