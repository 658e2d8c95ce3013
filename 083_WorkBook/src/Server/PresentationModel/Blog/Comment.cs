/*
 * Client-side entity for one comment, keyed by CommentID and attached to a parent through ParentID
 * and ParentType. Setters skip equal values and validate before storing; Content and ParentID
 * raise the data-member events so the base Entity tracks their edits, while the remaining members
 * only notify bindings. GetIdentity returns the comment ID alone.
 */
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
    public sealed class Comment : Entity {
        
        #region Members
        
        private int _commentID;

        private string _content;

        private System.DateTime _creationDate;

        private string _creatorName;

        private int _parentID;

        private CommentParentType _parentType;
        
        #endregion
        
        
        /// <summary>
        /// The key is read-only on the client; RoundtripOriginal sends the original ID back with
        /// updates so the server can find the stored comment.
        /// </summary>
        [Editable(false)]
        [DataMember()]
        [RoundtripOriginal()]
        [Key()]
        public int CommentID {
            get {
                return this._commentID;
            }
            set {
                if ((this._commentID != value)) {
                    this.ValidateProperty("CommentID", value);
                    this._commentID = value;
                    this.RaisePropertyChanged("CommentID");
                }
            }
        }
        
        /// <summary>
        /// Required and tracked; a null or empty comment body fails validation, and because
        /// validation runs before assignment, a rejected value never reaches the field.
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
        /// Read-only on the client and only notified, not tracked.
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
        /// Editable and tracked, so a new comment can be pointed at its parent before it is
        /// submitted.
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
        /// AllowInitialValue lets the parent type be set once on a new comment while keeping it
        /// read-only afterwards; its setter raises only property-changed, so setting it is not
        /// tracked as an edit.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [Required()]
        public CommentParentType ParentType {
            get {
                return this._parentType;
            }
            set {
                if ((this._parentType != value)) {
                    this.ValidateProperty("ParentType", value);
                    this._parentType = value;
                    this.RaisePropertyChanged("ParentType");
                }
            }
        }
        
        /// <summary>
        /// Only the comment ID counts for identity, so comments under different parents still need
        /// distinct IDs.
        /// </summary>
        public override object GetIdentity() {
            return this._commentID;
        }
    }
}
