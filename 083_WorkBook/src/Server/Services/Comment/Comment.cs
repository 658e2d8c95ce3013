/*
 * Client-side entity types for the comment service: comments, their mention records and the Ress
 * record of a comment's creator. Each keeps its values in private fields behind setters that
 * mostly follow one sequence: return if the value is unchanged, announce the coming change,
 * validate, store, announce the finished change. Comment is linked to CommentMention and to Ress
 * through entity references that are created lazily and find the other end with a key-matching
 * filter. Each association setter calls the opposite setter so that both ends point at each other,
 * and the side marked as foreign key copies the linked key into its own field.
 */
namespace WorkBook.Server.Services.Comment {
    
    /// <summary>
    /// The identity is CommentID, which GetIdentity returns. Every scalar member carries
    /// RoundtripOriginal and ConcurrencyCheck, so its original value travels back to the server
    /// with a change and takes part in optimistic concurrency checks.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Comment")]
    public sealed class Comment : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private int _commentID;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int CommentID {
            get {
                return this._commentID;
            }
            set {
                // Assigning the number the field already holds returns at once, so nothing is
                // validated or raised.
                if ((this._commentID != value)) {
                    // Raised while the field still holds the old value, so the base class's change
                    // tracking sees the state before the edit.
                    this.RaiseDataMemberChanging("CommentID");
                    this.ValidateProperty("CommentID", value);
                    this._commentID = value;
                    this.RaiseDataMemberChanged("CommentID");
                }
            }
        }
        
        /// <summary>
        /// Created on first read rather than in a constructor. The setter reads the property before
        /// writing, which guarantees the reference exists by the time it is assigned.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<CommentMention> _commentMention;

        /// <summary>
        /// This side is the foreign key: a comment's own CommentID is set from the linked mention's
        /// CommentId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("CommentMention_Comment", "CommentID", "CommentId", IsForeignKey=true)]
        public CommentMention CommentMention {
            get {
                if ((this._commentMention == null)) {
                    // The filter decides which loaded CommentMention counts as linked: one whose
                    // CommentId equals this comment's CommentID.
                    this._commentMention = new global::System.ServiceModel.DomainServices.Client.EntityRef<CommentMention>(this, "CommentMention", this.FilterCommentMention);
                }
                return this._commentMention.Entity;
            }
            set {
                CommentMention previous = this.CommentMention;
                // This test also ends the mutual calls between the two setters. Once both ends
                // already point at each other, the call back into this setter finds previous equal
                // to value and stops.
                if ((previous != value)) {
                    this.ValidateProperty("CommentMention", value);
                    if ((previous != null)) {
                        // Cleared before the old mention is told, so that its Comment setter,
                        // calling back here with null, finds null already current and returns
                        // instead of looping.
                        this._commentMention.Entity = null;
                        previous.Comment = null;
                    }
                    if ((value != null)) {
                        // Copies the mention's key into this comment's key through the CommentID
                        // setter, with its notices. For example, a mention whose CommentId is 7
                        // makes CommentID 7.
                        this.CommentID = value.CommentId;
                    }
                    else {
                        // Unlinking resets CommentID to 0.
                        this.CommentID = default(int);
                    }
                    // Stored before the back-reference below, so the mention's Comment setter,
                    // when it calls back into this setter, sees this mention as current and
                    // returns.
                    this._commentMention.Entity = value;
                    if ((value != null)) {
                        value.Comment = this;
                    }
                    // Only a plain property-changed notice is raised here; the tracked edit is the
                    // CommentID change above.
                    this.RaisePropertyChanged("CommentMention");
                }
            }
        }
        
        private string _content;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Content {
            get {
                return this._content;
            }
            set {
                // Strings compare by value, so assigning equal text raises nothing. Null and the
                // empty string still count as different values.
                if ((this._content != value)) {
                    this.RaiseDataMemberChanging("Content");
                    this.ValidateProperty("Content", value);
                    this._content = value;
                    this.RaiseDataMemberChanged("Content");
                }
            }
        }
        
        private System.Nullable<System.DateTime> _creationDate;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> CreationDate {
            get {
                return this._creationDate;
            }
            set {
                // Lifted comparison on the nullable date: null to null counts as unchanged, and
                // null to a date counts as a change.
                if ((this._creationDate != value)) {
                    this.RaiseDataMemberChanging("CreationDate");
                    this.ValidateProperty("CreationDate", value);
                    this._creationDate = value;
                    this.RaiseDataMemberChanged("CreationDate");
                }
            }
        }
        
        private System.Nullable<int> _creatorResourceID;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> CreatorResourceID {
            get {
                return this._creatorResourceID;
            }
            set {
                // This value is also what the Ress reference's filter matches against RessID.
                if ((this._creatorResourceID != value)) {
                    this.RaiseDataMemberChanging("CreatorResourceID");
                    this.ValidateProperty("CreatorResourceID", value);
                    this._creatorResourceID = value;
                    this.RaiseDataMemberChanged("CreatorResourceID");
                }
            }
        }
        
        private System.Nullable<int> _parentID;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ParentID {
            get {
                return this._parentID;
            }
            set {
                if ((this._parentID != value)) {
                    this.RaiseDataMemberChanging("ParentID");
                    this.ValidateProperty("ParentID", value);
                    this._parentID = value;
                    this.RaiseDataMemberChanged("ParentID");
                }
            }
        }
        
        private System.Nullable<int> _parentType;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ParentType {
            get {
                return this._parentType;
            }
            set {
                if ((this._parentType != value)) {
                    this.RaiseDataMemberChanging("ParentType");
                    this.ValidateProperty("ParentType", value);
                    this._parentType = value;
                    this.RaiseDataMemberChanged("ParentType");
                }
            }
        }
        
        /// <summary>
        /// Resolved by matching Ress.RessID against CreatorResourceID. This side is not the foreign
        /// key, so its setter leaves CreatorResourceID as it is.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Ress> _ress;

        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Comment_Ress", "CreatorResourceID", "RessID")]
        public Ress Ress {
            get {
                if ((this._ress == null)) {
                    this._ress = new global::System.ServiceModel.DomainServices.Client.EntityRef<Ress>(this, "Ress", this.FilterRess);
                }
                return this._ress.Entity;
            }
            set {
                // Reading the property first creates the reference if it does not exist yet.
                Ress previous = this.Ress;
                if ((previous != value)) {
                    this.ValidateProperty("Ress", value);
                    if ((previous != null)) {
                        // Cleared before the old Ress is told, so its Comment setter, calling back
                        // here with null, returns at once.
                        this._ress.Entity = null;
                        previous.Comment = null;
                    }
                    // Stored before the back-reference so that Ress.Comment, calling back into
                    // this setter, finds this Ress already current and stops.
                    this._ress.Entity = value;
                    if ((value != null)) {
                        value.Comment = this;
                    }
                    this.RaisePropertyChanged("Ress");
                }
            }
        }
        
        private System.Nullable<int> _textFormatID;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> TextFormatID {
            get {
                return this._textFormatID;
            }
            set {
                if ((this._textFormatID != value)) {
                    this.RaiseDataMemberChanging("TextFormatID");
                    this.ValidateProperty("TextFormatID", value);
                    this._textFormatID = value;
                    this.RaiseDataMemberChanged("TextFormatID");
                }
            }
        }
        
        /// <summary>
        /// Used by the mention reference: a mention matches when its CommentId equals this
        /// comment's key.
        /// </summary>
        private bool FilterCommentMention(CommentMention entity) {
            return (entity.CommentId == this.CommentID);
        }
        
        /// <summary>
        /// Nullable equality: a comment with no CreatorResourceID matches a Ress whose RessID is
        /// also null.
        /// </summary>
        private bool FilterRess(Ress entity) {
            return (entity.RessID == this.CreatorResourceID);
        }
        
        /// <summary>
        /// The entity set tells comments apart by CommentID alone, returned boxed as an object.
        /// </summary>
        public override object GetIdentity() {
            return this._commentID;
        }
    }
    
    /// <summary>
    /// A mention record tied to one comment through CommentId; its own key is CommentMentionId.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Comment")]
    public sealed class CommentMention : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Comment> _comment;

        /// <summary>
        /// Not the foreign-key side. Linking a comment here copies no key, while the Comment side's
        /// setter rewrites its own CommentID from this CommentId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("CommentMention_Comment", "CommentId", "CommentID")]
        public Comment Comment {
            get {
                if ((this._comment == null)) {
                    this._comment = new global::System.ServiceModel.DomainServices.Client.EntityRef<Comment>(this, "Comment", this.FilterComment);
                }
                return this._comment.Entity;
            }
            set {
                // Reading the property first creates the reference, so it is non-null below.
                Comment previous = this.Comment;
                if ((previous != value)) {
                    this.ValidateProperty("Comment", value);
                    if ((previous != null)) {
                        // Cleared first so that the old comment's CommentMention setter, calling
                        // back with null, sees null already current and returns.
                        this._comment.Entity = null;
                        previous.CommentMention = null;
                    }
                    // Set before the back-reference so the comment's setter, calling back here,
                    // finds this comment current and stops.
                    this._comment.Entity = value;
                    if ((value != null)) {
                        value.CommentMention = this;
                    }
                    this.RaisePropertyChanged("Comment");
                }
            }
        }
        
        private int _commentId;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CommentId {
            get {
                return this._commentId;
            }
            set {
                if ((this._commentId != value)) {
                    this.RaiseDataMemberChanging("CommentId");
                    this.ValidateProperty("CommentId", value);
                    this._commentId = value;
                    this.RaiseDataMemberChanged("CommentId");
                }
            }
        }
        
        private int _commentMentionId;

        /// <summary>
        /// Key that is marked as editable only for its initial value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int CommentMentionId {
            get {
                return this._commentMentionId;
            }
            set {
                if ((this._commentMentionId != value)) {
                    // Unlike the other setters, this one skips the
                    // RaiseDataMemberChanging/RaiseDataMemberChanged pair and raises only
                    // PropertyChanged.
                    this.ValidateProperty("CommentMentionId", value);
                    this._commentMentionId = value;
                    this.RaisePropertyChanged("CommentMentionId");
                }
            }
        }
        
        private int _resourceId;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// Matches the comment whose CommentID equals this mention's CommentId.
        /// </summary>
        private bool FilterComment(Comment entity) {
            return (entity.CommentID == this.CommentId);
        }
        
        public override object GetIdentity() {
            return this._commentMentionId;
        }
    }
    
    /// <summary>
    /// Keyed by the nullable RessID.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Comment")]
    public sealed class Ress : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Comment> _comment;

        /// <summary>
        /// Foreign-key side of the Comment_Ress link: linking a comment writes that comment's
        /// CreatorResourceID into RessID.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Comment_Ress", "RessID", "CreatorResourceID", IsForeignKey=true)]
        public Comment Comment {
            get {
                if ((this._comment == null)) {
                    this._comment = new global::System.ServiceModel.DomainServices.Client.EntityRef<Comment>(this, "Comment", this.FilterComment);
                }
                return this._comment.Entity;
            }
            set {
                Comment previous = this.Comment;
                if ((previous != value)) {
                    this.ValidateProperty("Comment", value);
                    if ((previous != null)) {
                        // Cleared before the old comment's Ress is set to null, so that call back
                        // here finds null current and returns.
                        this._comment.Entity = null;
                        previous.Ress = null;
                    }
                    if ((value != null)) {
                        // For example, a comment whose CreatorResourceID is 12 sets RessID, this
                        // entity's key, to 12. A comment with no CreatorResourceID sets RessID to
                        // null.
                        this.RessID = value.CreatorResourceID;
                    }
                    else {
                        // Unlinking clears the key to null.
                        this.RessID = default(System.Nullable<int>);
                    }
                    // Stored before the back-reference so the comment's Ress setter, calling back
                    // here, sees this comment as current and stops.
                    this._comment.Entity = value;
                    if ((value != null)) {
                        value.Ress = this;
                    }
                    this.RaisePropertyChanged("Comment");
                }
            }
        }
        
        private string _email;

        /// <summary>
        /// Limited to 255 characters by the StringLength check that runs in ValidateProperty.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Email {
            get {
                return this._email;
            }
            set {
                if ((this._email != value)) {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        private byte[] _picture;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public byte[] Picture {
            get {
                return this._picture;
            }
            set {
                // Arrays compare by reference, so a new array with the same bytes still counts as
                // a change and is validated and announced.
                if ((this._picture != value)) {
                    this.RaiseDataMemberChanging("Picture");
                    this.ValidateProperty("Picture", value);
                    this._picture = value;
                    this.RaiseDataMemberChanged("Picture");
                }
            }
        }
        
        private string _resInitials;

        /// <summary>
        /// At most 50 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ResInitials {
            get {
                return this._resInitials;
            }
            set {
                if ((this._resInitials != value)) {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        
        private System.Nullable<int> _ressID;

        /// <summary>
        /// The key is nullable, so an unset RessID is a possible identity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public System.Nullable<int> RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }
        
        private string _ressNavn;

        /// <summary>
        /// Required, and at most 255 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// Nullable equality: when both CreatorResourceID and RessID are null, they match.
        /// </summary>
        private bool FilterComment(Comment entity) {
            return (entity.CreatorResourceID == this.RessID);
        }
        
        /// <summary>
        /// Returns null, boxed, when RessID has no value.
        /// </summary>
        public override object GetIdentity() {
            return this._ressID;
        }
    }
}
