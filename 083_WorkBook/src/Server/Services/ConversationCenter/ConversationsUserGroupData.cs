/*
 * Links a conversation to a user group by id and also offers a navigable reference to the parent
 * Conversation. ConversationId is the foreign key. Conversation is resolved lazily through an
 * EntityRef whose filter matches loaded conversations on that key. Assigning Conversation keeps
 * the key, the reference and the parents' ConversationsUserGroupDatas collections in step.
 * ConversationsUserGroupId is only a stored number, and the key ConversationsUserGroupDataId is
 * what GetIdentity returns.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'ConversationsUserGroupData' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class ConversationsUserGroupData : Entity
    {
        
        /// <summary>
        /// Stays null until Conversation is first read; the getter creates it.
        /// </summary>
        private EntityRef<Conversation> _conversation;

        private int _conversationId;

        private int _conversationsUserGroupDataId;

        private int _conversationsUserGroupId;

        public ConversationsUserGroupData()
        {
        }

        /// <summary>
        /// Gets or sets the 'Conversation' parent entity.
        /// </summary>
        [Association("Conversation_ConversationsUserGroupData", "ConversationId", "ConversationId", IsForeignKey=true)]
        public Conversation Conversation
        {
            get
            {
                if ((this._conversation == null))
                {
                    // The EntityRef is built with FilterConversation, so it resolves to a
                    // conversation whose ConversationId equals this entity's foreign key.
                    this._conversation = new EntityRef<Conversation>(this, "Conversation", this.FilterConversation);
                }
                return this._conversation.Entity;
            }
            set
            {
                // The old value is read through the getter rather than the field, so the EntityRef
                // is guaranteed to exist before the setter writes to it further down.
                Conversation previous = this.Conversation;
                if ((previous != value))
                {
                    this.ValidateProperty("Conversation", value);
                    // The reference is cleared before removal from the old parent's collection, so
                    // this entity no longer reports that parent while the collection is updated.
                    if ((previous != null))
                    {
                        this._conversation.Entity = null;
                        previous.ConversationsUserGroupDatas.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is set before the reference so FilterConversation agrees
                        // with the new parent. Example: assigning a conversation with id 42 sets
                        // ConversationId to 42; assigning null resets it to 0.
                        this.ConversationId = value.ConversationId;
                    }
                    else
                    {
                        this.ConversationId = default(int);
                    }
                    this._conversation.Entity = value;
                    if ((value != null))
                    {
                        // The entity joins the new parent's collection only after the reference
                        // and key are set, so both sides of the link agree.
                        value.ConversationsUserGroupDatas.Add(this);
                    }
                    // Only a property-changed notice is raised here, because the ConversationId
                    // setter has already done the data-member change tracking.
                    this.RaisePropertyChanged("Conversation");
                }
            }
        }

        /// <summary>
        /// This is the value FilterConversation compares against when resolving the parent
        /// reference.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// The key is marked as database-generated and not editable beyond its initial value, and
        /// its setter raises only a property-changed notice.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ConversationsUserGroupDataId
        {
            get
            {
                return this._conversationsUserGroupDataId;
            }
            set
            {
                if ((this._conversationsUserGroupDataId != value))
                {
                    this.ValidateProperty("ConversationsUserGroupDataId", value);
                    this._conversationsUserGroupDataId = value;
                    this.RaisePropertyChanged("ConversationsUserGroupDataId");
                }
            }
        }

        /// <summary>
        /// Stored as a plain int with no association, so no navigable group reference follows from
        /// it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ConversationsUserGroupId
        {
            get
            {
                return this._conversationsUserGroupId;
            }
            set
            {
                if ((this._conversationsUserGroupId != value))
                {
                    this.RaiseDataMemberChanging("ConversationsUserGroupId");
                    this.ValidateProperty("ConversationsUserGroupId", value);
                    this._conversationsUserGroupId = value;
                    this.RaiseDataMemberChanged("ConversationsUserGroupId");
                }
            }
        }

        /// <summary>
        /// Returns true only when the ids match. For example, after Conversation is set to null,
        /// ConversationId is 0 and only a conversation with id 0 would match.
        /// </summary>
        private bool FilterConversation(Conversation entity)
        {
            return (entity.ConversationId == ConversationId);
        }

        /// <summary>
        /// Returns the key boxed as an int.
        /// </summary>
        public override object GetIdentity()
        {
            return this._conversationsUserGroupDataId;
        }
    }
}
