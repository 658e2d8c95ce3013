/*
 * ConversationsResource is a client-side entity that links one resource to one conversation and
 * holds that resource's per-conversation state: favorite, mention and inbox flags, last-read time,
 * unread count and update and unsubscribe dates. It is keyed by a store-generated ConvResId. It
 * holds three lazily created entity references: Conversation and ConversationsComment, whose
 * setters copy the related keys into ConversationId and ResourceId, and Ress, whose setter leaves
 * ResourceId unchanged. Each association setter first detaches this entity from the previous
 * related entity's back-reference and then attaches it to the new one. Each reference is resolved
 * by a filter method that compares key fields, so changing ConversationId or ResourceId changes
 * which related entities match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using WorkBook.Server.Services.ConversationCenter;
using System.ServiceModel.DomainServices.Client;
namespace WorkBook.Server.Services.ConversationCenter {

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class ConversationsResource : Entity {
        /// <summary>
        /// EntityRef fields start null and are created on first access by the matching property
        /// getter, which supplies the filter used to find the related entity.
        /// </summary>
        private EntityRef<Conversation> _conversation = null;
        private int _conversationId;
        private EntityRef<ConversationsComment> _conversationsComment = null;
        private int _convResId;
        private int? _createResourceId;
        private bool _favorite;
        private bool _isMentioned;
        private DateTime? _lastRead;
        private int _resourceId;
        private EntityRef<Ress> _ress = null;
        private bool _showInInbox;
        private int? _unReadPosts;
        private DateTime? _unsubscribeDate;
        private DateTime? _updateDate;

        public ConversationsResource() {
        }

        /// <summary>
        /// This is the foreign-key side of the link to Conversation: ConversationId holds the key,
        /// and the Conversation keeps this entity in its CurrentUserConversationsResource
        /// collection.
        /// </summary>
        [Association("Conversation_ConversationsResource", "ConversationId", "ConversationId", IsForeignKey=true)]
        public Conversation Conversation {
            get {
                // The reference is created lazily here, so the setter, which reads the getter
                // first, always finds _conversation non-null before it uses it.
                if ((this._conversation == null)) {
                    this._conversation = new EntityRef<Conversation>(this, "Conversation", this.FilterConversation);
                }
                return this._conversation.Entity;
            }
            set {
                Conversation previousValue = Conversation;
                if ((previousValue != value)) {
                    this.ValidateProperty("Conversation", value);
                    if ((previousValue != null)) {
                        this._conversation.Entity = null;
                        // The reference is cleared before the old conversation's collection is
                        // updated, so this side no longer points at the old conversation while
                        // that collection changes.
                        previousValue.CurrentUserConversationsResource.Remove(this);
                    }
                    // The foreign key is kept in step with the reference. Example: assigning a
                    // conversation whose ConversationId is 42 sets ConversationId to 42, and
                    // assigning null resets it to 0.
                    if ((value != null)) {
                        this.ConversationId = value.ConversationId;
                    }
                    else {
                        this.ConversationId = 0;
                    }
                    this._conversation.Entity = value;
                    if ((value != null)) {
                        // The new conversation's collection is updated only after the reference
                        // and key are set, so it sees a fully attached entity.
                        value.CurrentUserConversationsResource.Add(this);
                    }
                    this.RaisePropertyChanged("Conversation");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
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
        /// This link uses a two-part key. ResourceId and ConversationId must both equal the
        /// comment's values, and the comment points back through its single ConversationsResource
        /// property.
        /// </summary>
        [Association("ConversationsComment_ConversationsResource", "ResourceId,ConversationId", "ResourceId,ConversationId", IsForeignKey=true)]
        public ConversationsComment ConversationsComment {
            get {
                if ((this._conversationsComment == null)) {
                    this._conversationsComment = new EntityRef<ConversationsComment>(this, "ConversationsComment", this.FilterConversationsComment);
                }
                return this._conversationsComment.Entity;
            }
            set {
                ConversationsComment previousValue = this.ConversationsComment;
                if ((previousValue != value)) {
                    this.ValidateProperty("ConversationsComment", value);
                    if ((previousValue != null)) {
                        this._conversationsComment.Entity = null;
                        previousValue.ConversationsResource = null;
                    }
                    // Both key parts are copied from the comment. Example: a comment with
                    // ResourceId 5 and ConversationId 42 sets both fields; null resets both to 0.
                    // ConversationId is shared with the Conversation association, so this also
                    // changes which Conversation FilterConversation matches.
                    if ((value != null)) {
                        this.ResourceId = value.ResourceId;
                        this.ConversationId = value.ConversationId;
                    }
                    else {
                        this.ResourceId = 0;
                        this.ConversationId = 0;
                    }
                    this._conversationsComment.Entity = value;
                    if ((value != null)) {
                        value.ConversationsResource = this;
                    }
                    this.RaisePropertyChanged("ConversationsComment");
                }
            }
        }

        /// <summary>
        /// ConvResId is the key, and the store generates it as an identity value. A new instance
        /// keeps the int default of 0 until a value is assigned.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int ConvResId {
            get {
                return this._convResId;
            }
            set {
                // The key setter raises only PropertyChanged and not the data-member events that
                // the other properties use.
                if ((this._convResId != value)) {
                    this.ValidateProperty("ConvResId", value);
                    this._convResId = value;
                    this.RaisePropertyChanged("ConvResId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int? CreateResourceId {
            get {
                return this._createResourceId;
            }
            set {
                if ((this._createResourceId != value)) {
                    this.RaiseDataMemberChanging("CreateResourceId");
                    this.ValidateProperty("CreateResourceId", value);
                    this._createResourceId = value;
                    this.RaiseDataMemberChanged("CreateResourceId");
                }
            }
        }

        /// <summary>
        /// Favorite, and the flags, dates and counter below it, are sent back with their original
        /// values but are not marked for concurrency checking, so an update is not refused only
        /// because one of them changed elsewhere.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        public bool Favorite {
            get {
                return this._favorite;
            }
            set {
                if ((this._favorite != value)) {
                    this.RaiseDataMemberChanging("Favorite");
                    this.ValidateProperty("Favorite", value);
                    this._favorite = value;
                    this.RaiseDataMemberChanged("Favorite");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        public bool IsMentioned {
            get {
                return this._isMentioned;
            }
            set {
                if ((this._isMentioned != value)) {
                    this.RaiseDataMemberChanging("IsMentioned");
                    this.ValidateProperty("IsMentioned", value);
                    this._isMentioned = value;
                    this.RaiseDataMemberChanged("IsMentioned");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        public DateTime? LastRead {
            get {
                return this._lastRead;
            }
            set {
                if ((this._lastRead != value)) {
                    this.RaiseDataMemberChanging("LastRead");
                    this.ValidateProperty("LastRead", value);
                    this._lastRead = value;
                    this.RaiseDataMemberChanged("LastRead");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// This association is not marked as a foreign key. Ress matches when its RessID equals
        /// this entity's ResourceId, and the setter below never writes ResourceId, so assigning a
        /// Ress does not change which one the filter matches.
        /// </summary>
        [Association("ConversationsResource_Ress", "ResourceId", "RessID")]
        public Ress Ress {
            get {
                if ((this._ress == null)) {
                    this._ress = new EntityRef<Ress>(this, "Ress", this.FilterRess);
                }
                return this._ress.Entity;
            }
            set {
                Ress previousValue = this.Ress;
                if ((previousValue != value)) {
                    this.ValidateProperty("Ress", value);
                    if ((previousValue != null)) {
                        this._ress.Entity = null;
                        // Ress holds at most one ConversationsResource back-reference, so the
                        // previous Ress is cleared before the new one is pointed at this entity.
                        previousValue.ConversationsResource = null;
                    }
                    this._ress.Entity = value;
                    if ((value != null)) {
                        value.ConversationsResource = this;
                    }
                    this.RaisePropertyChanged("Ress");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        public bool ShowInInbox {
            get {
                return this._showInInbox;
            }
            set {
                if ((this._showInInbox != value)) {
                    this.RaiseDataMemberChanging("ShowInInbox");
                    this.ValidateProperty("ShowInInbox", value);
                    this._showInInbox = value;
                    this.RaiseDataMemberChanged("ShowInInbox");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        public int? UnReadPosts {
            get {
                return this._unReadPosts;
            }
            set {
                if ((this._unReadPosts != value)) {
                    this.RaiseDataMemberChanging("UnReadPosts");
                    this.ValidateProperty("UnReadPosts", value);
                    this._unReadPosts = value;
                    this.RaiseDataMemberChanged("UnReadPosts");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        public DateTime? UnsubscribeDate {
            get {
                return this._unsubscribeDate;
            }
            set {
                if ((this._unsubscribeDate != value)) {
                    this.RaiseDataMemberChanging("UnsubscribeDate");
                    this.ValidateProperty("UnsubscribeDate", value);
                    this._unsubscribeDate = value;
                    this.RaiseDataMemberChanged("UnsubscribeDate");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        public DateTime? UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        private bool FilterConversation(Conversation entity) {
            // EntityRef uses this filter to pick the related Conversation, so it reads the current
            // ConversationId at each lookup, not the value seen when the reference was created.
            return (entity.ConversationId == this.ConversationId);
        }

        private bool FilterConversationsComment(ConversationsComment entity) {
            // Both parts must match. A comment with the right ConversationId but a different
            // ResourceId is not related.
            return ((entity.ResourceId == this.ResourceId) 
                        && (entity.ConversationId == this.ConversationId));
        }

        private bool FilterRess(Ress entity) {
            // Matches on RessID, the target-side key named in the Ress association attribute.
            return (entity.RessID == this.ResourceId);
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this Entity instance.</returns>
        public override object GetIdentity() {
            // Identity comes from ConvResId alone, so ResourceId and ConversationId play no part
            // in telling instances apart.
            return this._convResId;
        }
    }
}
