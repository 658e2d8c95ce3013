/*
 * Client-side entity for one blog post, keyed by its own BlogEntryID and pointing at its owner
 * through ParentID and ParentType. Setters skip equal values and validate before storing. Members
 * the user can edit (headline, content, tags, subscription flag and the parent reference) raise
 * the data-member changing and changed events so the base Entity records them as changes.
 * Read-only members filled from the server (name, counts, creator, date, ID) only raise
 * property-changed for bindings. GetIdentity returns the ID alone, so two entries with the same ID
 * are treated as the same entity.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.BusinessLogic.Blog;

namespace WorkBook.Server.PresentationModel.Blog {
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.PresentationModel.Blog")]
    public sealed class BlogEntry : Entity {
        
        #region Members
        
        private int _blogEntryID;

        private string _blogName;

        private int _commentCount;

        private string _content;

        private System.DateTime _creationDate;

        private string _creatorName;

        private string _headline;

        private bool _isCurrentUserSubscribed;

        private int _parentID;

        private BlogParentType _parentType;

        private IEnumerable<string> _tags;
        
        #endregion
        
        
        /// <summary>
        /// Single-field key; RoundtripOriginal sends the original ID back on submit so the server
        /// can locate the row even after local changes.
        /// </summary>
        [Editable(false)]
        [DataMember()]
        [RoundtripOriginal()]
        [Key()]
        public int BlogEntryID {
            get {
                return this._blogEntryID;
            }
            set {
                if ((this._blogEntryID != value)) {
                    this.ValidateProperty("BlogEntryID", value);
                    this._blogEntryID = value;
                    this.RaisePropertyChanged("BlogEntryID");
                }
            }
        }
        
        /// <summary>
        /// Copied from the owning blog so an entry can be shown without loading the Blog entity; it
        /// is not tracked as an edit.
        /// </summary>
        [Editable(false)]
        [DataMember()]
        public string BlogName {
            get {
                return this._blogName;
            }
            set {
                if ((this._blogName != value)) {
                    this.ValidateProperty("BlogName", value);
                    this._blogName = value;
                    this.RaisePropertyChanged("BlogName");
                }
            }
        }
        
        /// <summary>
        /// Read-only count supplied with the entry; it is not updated here when comments are added
        /// on the client.
        /// </summary>
        [Editable(false)]
        [DataMember()]
        public int CommentCount {
            get {
                return this._commentCount;
            }
            set {
                if ((this._commentCount != value)) {
                    this.ValidateProperty("CommentCount", value);
                    this._commentCount = value;
                    this.RaisePropertyChanged("CommentCount");
                }
            }
        }
        
        /// <summary>
        /// Required, so an empty or null content fails validation; the changing event fires before
        /// ValidateProperty, and if validation throws the field keeps its old value.
        /// </summary>
        [Editable(true)]
        [DataMember()]
        [Required()]
        public string Content {
            get {
                return this._content;
            }
            set {
                if ((this._content != value)) {
                    this.RaiseDataMemberChanging("Content");
                    this.ValidateProperty("Content", value);
                    this._content = value;
                    this.RaiseDataMemberChanged("Content");
                }
            }
        }
        
        /// <summary>
        /// Value types compare by value, so setting the same timestamp again raises nothing.
        /// </summary>
        [Editable(false)]
        [DataMember()]
        public System.DateTime CreationDate {
            get {
                return this._creationDate;
            }
            set {
                if ((this._creationDate != value)) {
                    this.ValidateProperty("CreationDate", value);
                    this._creationDate = value;
                    this.RaisePropertyChanged("CreationDate");
                }
            }
        }
        
        [Editable(false)]
        [DataMember()]
        public string CreatorName {
            get {
                return this._creatorName;
            }
            set {
                if ((this._creatorName != value)) {
                    this.ValidateProperty("CreatorName", value);
                    this._creatorName = value;
                    this.RaisePropertyChanged("CreatorName");
                }
            }
        }
        
        /// <summary>
        /// Like Content, the headline is required and its edits are tracked.
        /// </summary>
        [Editable(true)]
        [DataMember()]
        [Required()]
        public string Headline {
            get {
                return this._headline;
            }
            set {
                if ((this._headline != value)) {
                    this.RaiseDataMemberChanging("Headline");
                    this.ValidateProperty("Headline", value);
                    this._headline = value;
                    this.RaiseDataMemberChanged("Headline");
                }
            }
        }
        
        [Editable(true)]
        [DataMember()]
        public bool IsCurrentUserSubscribed {
            get {
                return this._isCurrentUserSubscribed;
            }
            set {
                if ((this._isCurrentUserSubscribed != value)) {
                    this.RaiseDataMemberChanging("IsCurrentUserSubscribed");
                    this.ValidateProperty("IsCurrentUserSubscribed", value);
                    this._isCurrentUserSubscribed = value;
                    this.RaiseDataMemberChanged("IsCurrentUserSubscribed");
                }
            }
        }
        
        /// <summary>
        /// Unlike on Blog, the parent reference here is editable and tracked, since it says which
        /// blog a new entry is posted to rather than identifying the entry.
        /// </summary>
        [Editable(true)]
        [DataMember()]
        [Required()]
        public int ParentID {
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
        
        /// <summary>
        /// The parent type pairs with ParentID; both together match the composite key of a Blog.
        /// </summary>
        [Editable(true)]
        [DataMember()]
        [Required()]
        public BlogParentType ParentType {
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
        /// The equality check compares references, so adding to the same collection raises no event
        /// and is not tracked, while assigning a new collection with identical contents is treated
        /// as a change.
        /// </summary>
        [Editable(true)]
        [DataMember()]
        public IEnumerable<string> Tags {
            get {
                return this._tags;
            }
            set {
                if ((this._tags != value)) {
                    this.RaiseDataMemberChanging("Tags");
                    this.ValidateProperty("Tags", value);
                    this._tags = value;
                    this.RaiseDataMemberChanged("Tags");
                }
            }
        }
        
        /// <summary>
        /// Identity depends only on BlogEntryID, not on the parent fields.
        /// </summary>
        public override object GetIdentity() {
            return this._blogEntryID;
        }
    }
}
