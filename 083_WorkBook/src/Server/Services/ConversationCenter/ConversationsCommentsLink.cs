/*
 * Represents a web link attached to a conversation comment, as a client-side entity with tracked
 * edits whose scalar members send original values back for concurrency checks. It follows the same
 * pattern as the attachment entity above: a lazily created entity reference finds the parent
 * comment by the pair ConvComId and ConversationId, and assigning the parent through the
 * navigation property rewrites that pair and moves the link between the parents' link collections.
 * Here ConvComId is a non-nullable int, so a link detached from any comment holds 0 in both key
 * parts rather than null.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class ConversationsCommentsLink : Entity
    {
        private int _convComId;
        
        private int _conversationId;
        
        /// <summary>
        /// Created lazily by the ConversationsComment getter and null until that getter first runs.
        /// </summary>
        private EntityRef<ConversationsComment> _conversationsComment;
        
        private int _linkId;
        
        private string _title;
        
        private string _url;
        
        public ConversationsCommentsLink()
        {
        }
        
        /// <summary>
        /// Plain int, unlike the attachment's nullable field, so the default and the value after
        /// detaching is 0.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int ConvComId
        {
            get
            {
                return this._convComId;
            }
            set
            {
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
        /// Foreign-key association: ConvComId and ConversationId here must equal the parent
        /// comment's ConvComId and ConversationId, paired in that order.
        /// </summary>
        [AssociationAttribute("ConversationsComment_ConversationsCommentsLink", "ConvComId,ConversationId", "ConvComId,ConversationId", IsForeignKey=true)]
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
                // Going through the getter guarantees _conversationsComment is created before the
                // code below assigns its Entity.
                ConversationsComment previous = this.ConversationsComment;
                if ((previous != value))
                {
                    this.ValidateProperty("ConversationsComment", value);
                    // The old parent is detached first: the reference is cleared, then this link
                    // is removed from that parent's link collection.
                    if ((previous != null))
                    {
                        this._conversationsComment.Entity = null;
                        previous.ConversationsCommentsLinks.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Keys are copied through their setters, so each raises its own events; a
                        // parent with ConvComId 4 and ConversationId 9 leaves this link at (4, 9).
                        ConvComId = value.ConvComId;
                        ConversationId = value.ConversationId;
                    }
                    else
                    {
                        // Detaching resets both keys to 0.
                        ConvComId = 0;
                        ConversationId = 0;
                    }
                    // Set only after the keys change, so the new parent already matches the
                    // filter.
                    this._conversationsComment.Entity = value;
                    if ((value != null))
                    {
                        // Keeps the parent's link collection in step; a re-entrant set with the
                        // same parent stops at the equality check at the top.
                        value.ConversationsCommentsLinks.Add(this);
                    }
                    this.RaisePropertyChanged("ConversationsComment");
                }
            }
        }
        
        /// <summary>
        /// Identity key generated by the database; it may receive an initial value but cannot be
        /// edited afterwards.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        public int LinkId
        {
            get
            {
                return this._linkId;
            }
            set
            {
                // The key setter raises only a property-changed notification, not the data member
                // changing and changed events.
                if ((this._linkId != value))
                {
                    this.ValidateProperty("LinkId", value);
                    this._linkId = value;
                    this.RaisePropertyChanged("LinkId");
                }
            }
        }
        
        /// <summary>
        /// Title is limited to 250 characters but not required, so null passes validation.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(250)]
        [ConcurrencyCheckAttribute()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Url carries Required but no length limit, so only a missing value fails its annotations.
        /// </summary>
        [RequiredAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string Url
        {
            get
            {
                return this._url;
            }
            set
            {
                if ((this._url != value))
                {
                    this.RaiseDataMemberChanging("Url");
                    this.ValidateProperty("Url", value);
                    this._url = value;
                    this.RaiseDataMemberChanged("Url");
                }
            }
        }
        
        /// <summary>
        /// Plain integer comparison on both key parts; a detached link holding (0, 0) matches only
        /// a comment whose two keys are both 0.
        /// </summary>
        private bool FilterConversationsComment(ConversationsComment entity)
        {
            return ((entity.ConvComId == this.ConvComId) 
                        && (entity.ConversationId == this.ConversationId));
        }

        /// <summary>
        /// Returns the boxed LinkId as the identity the entity container matches instances by; it
        /// is 0 until a key is assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return this._linkId;
        }
    }
}
