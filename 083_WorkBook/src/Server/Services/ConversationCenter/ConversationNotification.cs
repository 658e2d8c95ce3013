/*
 * Holds one notification about a conversation as a client-side entity whose data members are
 * serialized and whose edits are tracked. Each data member setter follows the same sequence: skip
 * if the value is unchanged, raise the changing event, validate the incoming value, store it, then
 * raise the changed event, so listeners see each real edit once. The Id key is set differently and
 * also supplies the identity the entity container matches instances by.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The contract namespace is part of the serialized type name, so it has to match the namespace
    /// used for this type on the other side of the wire, or the data members will not be read into
    /// this class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class ConversationNotification : Entity
    {
        /// <summary>
        /// The backing fields are written only through the property setters below, which keeps
        /// change notification and validation in step with the stored values; assigning a field
        /// directly would bypass both.
        /// </summary>
        private int _commentId;
        private int _conversationId;
        private int _id;
        private string _message;
        private bool _private;
        private string _referenceIcon;
        private int _referenceType;
        private string _sender;
        private int _senderId;
        private string _topic;
        /// <summary>
        /// Leaves every field at its default (0, false or null); real values arrive later through
        /// the property setters.
        /// </summary>
        public ConversationNotification()
        {
        }
        [DataMemberAttribute()]
        public int CommentId
        {
            get
            {
                return this._commentId;
            }
            set
            {
                // Comparing first makes assigning the same number again a no-op: no changing or
                // changed events and no validation run.
                if ((this._commentId != value))
                {
                    // The changing event is raised before validation and storage, so change
                    // tracking can note the entity's state before this edit.
                    this.RaiseDataMemberChanging("CommentId");
                    // Validation runs against the incoming value, not the stored one, which is why
                    // it comes before the assignment.
                    this.ValidateProperty("CommentId", value);
                    this._commentId = value;
                    this.RaiseDataMemberChanged("CommentId");
                }
            }
        }
        [DataMemberAttribute()]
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
        /// Key of the entity. Editable(false, AllowInitialValue=true) allows an initial value but
        /// no later edit, and RoundtripOriginal sends the original value back with updates.
        /// </summary>
        [KeyAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Unlike the other setters, the key setter raises no data member changing or
                // changed events, only a plain property-changed notification, so setting the key
                // is not handled like an edit of the entity's data.
                if ((this._id != value))
                {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        [DataMemberAttribute()]
        public string Message
        {
            get
            {
                return this._message;
            }
            set
            {
                // String inequality here compares contents, so assigning an equal string from
                // another instance does nothing, while null and the empty string count as
                // different values and switching between them raises both events.
                if ((this._message != value))
                {
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                }
            }
        }
        [DataMemberAttribute()]
        public bool Private
        {
            get
            {
                return this._private;
            }
            set
            {
                if ((this._private != value))
                {
                    this.RaiseDataMemberChanging("Private");
                    this.ValidateProperty("Private", value);
                    this._private = value;
                    this.RaiseDataMemberChanged("Private");
                }
            }
        }
        [DataMemberAttribute()]
        public string ReferenceIcon
        {
            get
            {
                return this._referenceIcon;
            }
            set
            {
                if ((this._referenceIcon != value))
                {
                    this.RaiseDataMemberChanging("ReferenceIcon");
                    this.ValidateProperty("ReferenceIcon", value);
                    this._referenceIcon = value;
                    this.RaiseDataMemberChanged("ReferenceIcon");
                }
            }
        }
        /// <summary>
        /// No annotation limits this integer, so ValidateProperty has no attribute rule here that
        /// would reject any int value.
        /// </summary>
        [DataMemberAttribute()]
        public int ReferenceType
        {
            get
            {
                return this._referenceType;
            }
            set
            {
                if ((this._referenceType != value))
                {
                    this.RaiseDataMemberChanging("ReferenceType");
                    this.ValidateProperty("ReferenceType", value);
                    this._referenceType = value;
                    this.RaiseDataMemberChanged("ReferenceType");
                }
            }
        }
        /// <summary>
        /// Sender and SenderId are independent members: setting one does not update the other, so
        /// callers must keep the pair consistent themselves.
        /// </summary>
        [DataMemberAttribute()]
        public string Sender
        {
            get
            {
                return this._sender;
            }
            set
            {
                if ((this._sender != value))
                {
                    this.RaiseDataMemberChanging("Sender");
                    this.ValidateProperty("Sender", value);
                    this._sender = value;
                    this.RaiseDataMemberChanged("Sender");
                }
            }
        }
        [DataMemberAttribute()]
        public int SenderId
        {
            get
            {
                return this._senderId;
            }
            set
            {
                if ((this._senderId != value))
                {
                    this.RaiseDataMemberChanging("SenderId");
                    this.ValidateProperty("SenderId", value);
                    this._senderId = value;
                    this.RaiseDataMemberChanged("SenderId");
                }
            }
        }
        [DataMemberAttribute()]
        public string Topic
        {
            get
            {
                return this._topic;
            }
            set
            {
                if ((this._topic != value))
                {
                    this.RaiseDataMemberChanging("Topic");
                    this.ValidateProperty("Topic", value);
                    this._topic = value;
                    this.RaiseDataMemberChanged("Topic");
                }
            }
        }

        /// <summary>
        /// Returns the boxed key so the entity container can treat two instances with the same Id
        /// as one entity; it reads the field directly and gives 0 until a key is set.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
