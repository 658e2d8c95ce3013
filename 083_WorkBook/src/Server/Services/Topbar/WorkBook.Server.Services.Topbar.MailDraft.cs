/*
 * Represents a mail draft on the client side of a WCF RIA Services domain context. It holds a key,
 * an owning user id, an optional reference triple, an archive flag, the addresses, the subject,
 * the body and a child collection of MailAttachment entities. Each scalar setter skips unchanged
 * values, validates the new value against the member's attributes, stores it and raises change
 * notifications, so the entity's change tracking and any bound UI see the edit. Every scalar
 * member carries ConcurrencyCheck and RoundtripOriginal, so its original value goes back to the
 * server with updates. Attachments are linked through matching DraftId values, and GetIdentity
 * exposes that same key.
 */
namespace WorkBook.Server.Services.Topbar
{
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Windows;
    
    
    /// <summary>
    /// The 'MailDraft' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar")]
    public sealed class MailDraft : Entity
    {
        
        private bool _archiveMail;
        
        private string _body;
        
        private int _draftId;
        
        private string _emailBCC;
        
        private string _emailCC;
        
        private string _emailFrom;
        
        private string _emailTo;
        
        /// <summary>
        /// Stays null until the MailAttachments getter first runs and creates the collection.
        /// </summary>
        private EntityCollection<MailAttachment> _mailAttachments;
        
        /// <summary>
        /// Nullable, like RefSubId and RefType, so null is a distinct state that the setters
        /// compare and store like any other value.
        /// </summary>
        private System.Nullable<int> _refId;
        
        private System.Nullable<int> _refSubId;
        
        private System.Nullable<int> _refType;
        
        private string _subject;
        
        private int _userId;
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DraftId
        {
            get
            {
                return this._draftId;
            }
            set
            {
                // Assigning the value the field already holds does nothing: no validation and no
                // notification.
                if ((this._draftId != value))
                {
                    // ValidateProperty checks the value against the attributes on DraftId.
                    // Editable(false, AllowInitialValue=true) admits an initial key but not later
                    // edits. DraftId raises only RaisePropertyChanged, not the
                    // DataMemberChanging/Changed pair that the other members use for change
                    // tracking.
                    this.ValidateProperty("DraftId", value);
                    this._draftId = value;
                    this.RaisePropertyChanged("DraftId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int UserId
        {
            get
            {
                return this._userId;
            }
            set
            {
                if ((this._userId != value))
                {
                    // Changing is raised before validation and the write, so the entity is
                    // notified while the old value is still in place. Together with Changed, it is
                    // how the edit reaches the entity's change tracking.
                    this.RaiseDataMemberChanging("UserId");
                    // Validation runs before the write, so a value that fails throws and the field
                    // keeps its previous value.
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> RefId
        {
            get
            {
                return this._refId;
            }
            set
            {
                // Nullable comparison treats null and null as equal, so setting null on a null
                // RefId is a no-op, while null to 5 or 5 to null both count as changes.
                if ((this._refId != value))
                {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> RefSubId
        {
            get
            {
                return this._refSubId;
            }
            set
            {
                if ((this._refSubId != value))
                {
                    this.RaiseDataMemberChanging("RefSubId");
                    this.ValidateProperty("RefSubId", value);
                    this._refSubId = value;
                    this.RaiseDataMemberChanged("RefSubId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> RefType
        {
            get
            {
                return this._refType;
            }
            set
            {
                if ((this._refType != value))
                {
                    // Uses the same order as the other tracked members: announce the change,
                    // validate, store, then confirm.
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ArchiveMail
        {
            get
            {
                return this._archiveMail;
            }
            set
            {
                if ((this._archiveMail != value))
                {
                    // A bool has only two states, so each accepted assignment here flips the flag.
                    this.RaiseDataMemberChanging("ArchiveMail");
                    this.ValidateProperty("ArchiveMail", value);
                    this._archiveMail = value;
                    this.RaiseDataMemberChanged("ArchiveMail");
                }
            }
        }
        
        [DataMember()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string Subject
        {
            get
            {
                return this._subject;
            }
            set
            {
                if ((this._subject != value))
                {
                    this.RaiseDataMemberChanging("Subject");
                    // StringLength(255) is enforced here, so a 256-character subject throws and
                    // leaves the old subject in place. A null subject passes the length check.
                    this.ValidateProperty("Subject", value);
                    this._subject = value;
                    this.RaiseDataMemberChanged("Subject");
                }
            }
        }
        
        [DataMember()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string EmailTo
        {
            get
            {
                return this._emailTo;
            }
            set
            {
                if ((this._emailTo != value))
                {
                    this.RaiseDataMemberChanging("EmailTo");
                    // Receives the same 255-character limit as Subject. The value is stored as a
                    // single string, and the code does nothing to split it into separate
                    // addresses.
                    this.ValidateProperty("EmailTo", value);
                    this._emailTo = value;
                    this.RaiseDataMemberChanged("EmailTo");
                }
            }
        }
        
        [DataMember()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string EmailCC
        {
            get
            {
                return this._emailCC;
            }
            set
            {
                if ((this._emailCC != value))
                {
                    this.RaiseDataMemberChanging("EmailCC");
                    this.ValidateProperty("EmailCC", value);
                    this._emailCC = value;
                    this.RaiseDataMemberChanged("EmailCC");
                }
            }
        }
        
        [DataMember()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string EmailBCC
        {
            get
            {
                return this._emailBCC;
            }
            set
            {
                if ((this._emailBCC != value))
                {
                    this.RaiseDataMemberChanging("EmailBCC");
                    this.ValidateProperty("EmailBCC", value);
                    this._emailBCC = value;
                    this.RaiseDataMemberChanged("EmailBCC");
                }
            }
        }
        
        [DataMember()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string EmailFrom
        {
            get
            {
                return this._emailFrom;
            }
            set
            {
                if ((this._emailFrom != value))
                {
                    this.RaiseDataMemberChanging("EmailFrom");
                    this.ValidateProperty("EmailFrom", value);
                    this._emailFrom = value;
                    this.RaiseDataMemberChanged("EmailFrom");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string Body
        {
            get
            {
                return this._body;
            }
            set
            {
                if ((this._body != value))
                {
                    this.RaiseDataMemberChanging("Body");
                    // Body declares no StringLength, so validation places no length limit on it.
                    this.ValidateProperty("Body", value);
                    this._body = value;
                    this.RaiseDataMemberChanged("Body");
                }
            }
        }
        
        /// <summary>
        /// Navigation property for the 'MailAttachments' relationship.
        /// </summary>
        [Association("MailDraft_MailAttachment", "DraftId", "DraftId")]
        public EntityCollection<MailAttachment> MailAttachments
        {
            get
            {
                // Created lazily, so a draft whose attachments are never read never allocates the
                // collection.
                if ((this._mailAttachments == null))
                {
                    // The filter decides which loaded MailAttachment entities belong to this
                    // draft. The attach and detach callbacks keep each attachment's MailDraft
                    // back-reference in step when items are added or removed.
                    this._mailAttachments = new EntityCollection<MailAttachment>(this, "MailAttachments", this.FilterMailAttachments, this.AttachMailAttachments, this.DetachMailAttachments);
                }
                return this._mailAttachments;
            }
        }
        
        /// <summary>
        /// This is the default constructor.
        /// </summary>
        public MailDraft()
        {
        }
        
        private void AttachMailAttachments(MailAttachment entity)
        {
            // Points the added attachment back at this draft, so both sides of the association
            // agree.
            entity.MailDraft = this;
        }
        
        private void DetachMailAttachments(MailAttachment entity)
        {
            // Clears the back-reference, so a removed attachment no longer points at this draft.
            entity.MailDraft = null;
        }
        
        private bool FilterMailAttachments(MailAttachment entity)
        {
            // Membership depends only on key equality. A draft with DraftId 7 sees only
            // attachments whose DraftId is 7, and a new draft still at 0 matches attachments whose
            // DraftId is also 0.
            return (entity.DraftId == this.DraftId);
        }
        
        /// <summary>
        /// This property's getter returns the (primitive) value for DraftId.
        /// </summary>
        /// <returns>An object that represents the identity of this instance.</returns>
        public override object GetIdentity()
        {
            // Reads the field directly rather than the property, returning the int boxed as
            // object. Two MailDraft instances with the same DraftId yield equal identities.
            return this._draftId;
        }
    }
}
