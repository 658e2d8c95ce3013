/*
 * Represents a file attached to a conversation comment, as a client-side entity whose scalar
 * members all carry RoundtripOriginal and ConcurrencyCheck, so their original values go back with
 * updates for optimistic concurrency checks. The link to the parent comment is held lazily in an
 * entity reference that finds the parent by the composite key ConvComId plus ConversationId.
 * Assigning the parent through the navigation property rewrites both key fields and moves this
 * attachment from the old parent's attachment collection to the new one, keeping keys and
 * reference consistent.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class ConversationsCommentsAttachment : Entity
    {
        private int _attachmentId;

        /// <summary>
        /// Nullable, so an attachment can hold no comment key at all; the link entity below stores
        /// a plain int here instead.
        /// </summary>
        private Nullable<int> _convComId;

        private int _conversationId;

        /// <summary>
        /// Created lazily by the ConversationsComment getter and null until that getter first runs.
        /// </summary>
        private EntityRef<ConversationsComment> _conversationsComment;

        private string _fileName;

        private Nullable<System.DateTime> _uploadDate;

        public ConversationsCommentsAttachment()
        {
        }
        
        /// <summary>
        /// Identity key generated by the database; Editable(false, AllowInitialValue=true) allows
        /// it to receive an initial value but not to be edited afterwards.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        public int AttachmentId
        {
            get
            {
                return this._attachmentId;
            }
            set
            {
                // Like the other key setter, this raises only a property-changed notification and
                // no data member changing or changed events.
                if ((this._attachmentId != value))
                {
                    this.ValidateProperty("AttachmentId", value);
                    this._attachmentId = value;
                    this.RaisePropertyChanged("AttachmentId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> ConvComId
        {
            get
            {
                return this._convComId;
            }
            set
            {
                // Nullable comparison: null against 5 is unequal and null against null is equal,
                // so clearing an already-null value raises nothing.
                if ((this._convComId != value))
                {
                    this.RaiseDataMemberChanging("ConvComId");
                    this.ValidateProperty("ConvComId", value);
                    this._convComId = value;
                    this.RaiseDataMemberChanged("ConvComId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int ConversationId
        {
            get
            {
                return this._conversationId;
            }
            set
            {
                if ((this._conversationId != value))
                {
                    this.RaiseDataMemberChanging("ConversationId");
                    this.ValidateProperty("ConversationId", value);
                    this._conversationId = value;
                    this.RaiseDataMemberChanged("ConversationId");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key association: this entity's ConvComId and ConversationId must equal the
        /// parent comment's ConvComId and ConversationId, paired in that order.
        /// </summary>
        [AssociationAttribute("ConversationsComment_ConversationsCommentsAttachment", "ConvComId,ConversationId", "ConvComId,ConversationId", IsForeignKey=true)]
        public ConversationsComment ConversationsComment
        {
            get
            {
                if ((this._conversationsComment == null))
                {
                    this._conversationsComment = new EntityRef<ConversationsComment>(this, "ConversationsComment", this.FilterConversationsComment);
                }
                return this._conversationsComment.Entity;
            }
            set
            {
                // Reading through the getter both fetches the current parent and ensures
                // _conversationsComment exists, which the assignments below dereference.
                ConversationsComment previous = this.ConversationsComment;
                if ((previous != value))
                {
                    this.ValidateProperty("ConversationsComment", value);
                    // The old parent is detached first, clearing the reference before removing
                    // this attachment from that parent's collection.
                    if ((previous != null))
                    {
                        this._conversationsComment.Entity = null;
                        previous.ConversationsCommentsAttachments.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Keys are copied through their setters, so each change raises its own
                        // events and validation; a parent with ConvComId 7 and ConversationId 3
                        // leaves this attachment at (7, 3).
                        ConvComId = new Nullable<int>(value.ConvComId);
                        ConversationId = value.ConversationId;
                    }
                    else
                    {
                        // With no parent the keys fall back to null and 0, and the filter below
                        // never matches a null ConvComId.
                        ConvComId = default(Nullable<int>);
                        ConversationId = 0;
                    }
                    // Stored only after the keys are updated, so the new parent already satisfies
                    // the filter when it is assigned.
                    this._conversationsComment.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the parent's collection keeps the reverse side in step; if
                        // that collection sets this property back, the equality check at the top
                        // turns the repeat into a no-op.
                        value.ConversationsCommentsAttachments.Add(this);
                    }
                    this.RaisePropertyChanged("ConversationsComment");
                }
            }
        }
        
        /// <summary>
        /// FileName must be present and at most 255 characters; ValidateProperty checks these
        /// annotations against each incoming value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        public string FileName
        {
            get
            {
                return this._fileName;
            }
            set
            {
                if ((this._fileName != value))
                {
                    this.RaiseDataMemberChanging("FileName");
                    this.ValidateProperty("FileName", value);
                    this._fileName = value;
                    this.RaiseDataMemberChanged("FileName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<System.DateTime> UploadDate
        {
            get
            {
                return this._uploadDate;
            }
            set
            {
                if ((this._uploadDate != value))
                {
                    this.RaiseDataMemberChanging("UploadDate");
                    this.ValidateProperty("UploadDate", value);
                    this._uploadDate = value;
                    this.RaiseDataMemberChanged("UploadDate");
                }
            }
        }
        
        /// <summary>
        /// Matches the parent on both key parts. The int-to-nullable comparison is lifted and
        /// yields false whenever this attachment's ConvComId is null; for example (5, 2) matches a
        /// comment with ConvComId 5 and ConversationId 2, while (null, 2) matches none.
        /// </summary>
        private bool FilterConversationsComment(ConversationsComment entity)
        {
            return (((bool)((entity.ConvComId == this.ConvComId))) 
                        && (entity.ConversationId == this.ConversationId));
        }

        /// <summary>
        /// Returns the boxed AttachmentId as the identity the entity container matches instances
        /// by; it is 0 until a key is assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return this._attachmentId;
        }
    }
}
