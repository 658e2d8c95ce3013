/*
 * ConversationsSubject is a client-side entity holding the subject of one conversation: subject
 * text, large and small icon file names, a reference id and type, an optional ticket type and an
 * optional ConvComId. Its key, ConversationId, is also the foreign key to Conversation, so there
 * is at most one subject per conversation identity. The Conversation setter clears the previous
 * conversation's ConversationsSubject back-reference, copies the new conversation's id into
 * ConversationId and then points the new conversation back at this subject. Every data member is
 * round-tripped and concurrency-checked, and each setter validates and raises changing and changed
 * notifications only when the value actually differs.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using WorkBook.Server.Services.ConversationCenter;
using System.ServiceModel.DomainServices.Client;
namespace WorkBook.Server.Services.ConversationCenter {
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class ConversationsSubject : Entity {
        /// <summary>
        /// Nullable, so an unset ConvComId is null rather than 0.
        /// </summary>
        private int? _convComId;
        private EntityRef<Conversation> _conversation = null;
        private int _conversationId;
        private string _iconFile;
        private string _iconFileSmall;
        private int? _refId;
        private int _reftype;
        private string _subjectText;
        private int? _ticketTypeId;

        public ConversationsSubject() {
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int? ConvComId {
            get {
                return this._convComId;
            }
            set {
                if ((this._convComId != value)) {
                    this.RaiseDataMemberChanging("ConvComId");
                    this.ValidateProperty("ConvComId", value);
                    this._convComId = value;
                    this.RaiseDataMemberChanged("ConvComId");
                }
            }
        }

        /// <summary>
        /// The key doubles as the foreign key, so attaching a different conversation also changes
        /// this entity's identity.
        /// </summary>
        [Association("Conversation_ConversationsSubject", "ConversationId", "ConversationId", IsForeignKey=true)]
        public Conversation Conversation {
            get {
                if ((this._conversation == null)) {
                    this._conversation = new EntityRef<Conversation>(this, "Conversation", this.FilterConversation);
                }
                return this._conversation.Entity;
            }
            set {
                // Reading through the getter creates the EntityRef if needed, so _conversation is
                // non-null for the rest of the setter.
                Conversation previousValue = this.Conversation;
                if ((previousValue != value)) {
                    this.ValidateProperty("Conversation", value);
                    if ((previousValue != null)) {
                        this._conversation.Entity = null;
                        // Conversation holds a single ConversationsSubject, so the old
                        // conversation is emptied before this subject moves to the new one.
                        previousValue.ConversationsSubject = null;
                    }
                    // Example: assigning a conversation with ConversationId 42 sets the key to 42;
                    // assigning null sets it to 0, and GetIdentity then returns 0.
                    if ((value != null)) {
                        this.ConversationId = value.ConversationId;
                    }
                    else {
                        this.ConversationId = 0;
                    }
                    this._conversation.Entity = value;
                    if ((value != null)) {
                        value.ConversationsSubject = this;
                    }
                    this.RaisePropertyChanged("Conversation");
                }
            }
        }

        /// <summary>
        /// ConversationId is the key, but unlike GroupId and ConvResId it has no Editable(false)
        /// attribute, and its setter raises the data-member events like any ordinary property, so
        /// the Conversation setter can rewrite it.
        /// </summary>
        [DataMember()]
        [Key()]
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
        /// Icon file names are limited to 128 characters, checked during ValidateProperty; null
        /// passes because StringLength alone does not require a value.
        /// </summary>
        [DataMember()]
        [StringLength(128)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public string IconFile {
            get {
                return this._iconFile;
            }
            set {
                if ((this._iconFile != value)) {
                    this.RaiseDataMemberChanging("IconFile");
                    this.ValidateProperty("IconFile", value);
                    this._iconFile = value;
                    this.RaiseDataMemberChanged("IconFile");
                }
            }
        }

        [DataMember()]
        [StringLength(128)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public string IconFileSmall {
            get {
                return this._iconFileSmall;
            }
            set {
                if ((this._iconFileSmall != value)) {
                    this.RaiseDataMemberChanging("IconFileSmall");
                    this.ValidateProperty("IconFileSmall", value);
                    this._iconFileSmall = value;
                    this.RaiseDataMemberChanged("IconFileSmall");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int? RefId {
            get {
                return this._refId;
            }
            set {
                if ((this._refId != value)) {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int Reftype {
            get {
                return this._reftype;
            }
            set {
                if ((this._reftype != value)) {
                    this.RaiseDataMemberChanging("Reftype");
                    this.ValidateProperty("Reftype", value);
                    this._reftype = value;
                    this.RaiseDataMemberChanged("Reftype");
                }
            }
        }

        /// <summary>
        /// SubjectText allows up to 514 characters and may be null, since it is not marked
        /// Required.
        /// </summary>
        [DataMember()]
        [StringLength(514)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public string SubjectText {
            get {
                return this._subjectText;
            }
            set {
                if ((this._subjectText != value)) {
                    this.RaiseDataMemberChanging("SubjectText");
                    this.ValidateProperty("SubjectText", value);
                    this._subjectText = value;
                    this.RaiseDataMemberChanged("SubjectText");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int? TicketTypeId {
            get {
                return this._ticketTypeId;
            }
            set {
                if ((this._ticketTypeId != value)) {
                    this.RaiseDataMemberChanging("TicketTypeId");
                    this.ValidateProperty("TicketTypeId", value);
                    this._ticketTypeId = value;
                    this.RaiseDataMemberChanged("TicketTypeId");
                }
            }
        }

        private bool FilterConversation(Conversation entity) {
            // Lookup compares against the current key, so after ConversationId changes, the
            // reference resolves to the conversation with the new id.
            return (entity.ConversationId == this.ConversationId);
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this Entity instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed ConversationId, the same value FilterConversation matches on.
            return this._conversationId;
        }
    }
}
