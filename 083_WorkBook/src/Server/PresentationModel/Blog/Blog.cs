/*
 * Client-side entity for a blog that belongs to a parent, identified by the pair of parent ID and
 * parent type rather than by an ID of its own. Each setter ignores a value equal to the current
 * one, validates the new value before storing it, and then raises a notification. Only
 * IsCurrentUserSubscribed raises the data-member changing and changed events, so it is the one
 * member here whose edits the base Entity tracks as changes; the others only notify bindings.
 * GetIdentity combines the two key fields into one composite identity.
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
    /// <summary>
    /// The contract namespace has to match the one the server serializes with, or incoming members
    /// will not be paired with these properties.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.PresentationModel.Blog")]
    public sealed class Blog : Entity {
        
        #region Members
        
        private string _blogName;

        private bool _isCurrentUserSubscribed;

        private int _parentID;

        private BlogParentType _parentType;

        private int _totalEntriesCount;
        
        #endregion
        
        
        [Editable(false)]
        [DataMember()]
        public string BlogName {
            get {
                return this._blogName;
            }
            // Validation runs before assignment, so a value that ValidateProperty rejects by
            // throwing leaves the previous name in place.
            set {
                if ((this._blogName != value)) {
                    this.ValidateProperty("BlogName", value);
                    this._blogName = value;
                    this.RaisePropertyChanged("BlogName");
                }
            }
        }
        
        [Editable(true)]
        [DataMember()]
        public bool IsCurrentUserSubscribed {
            get {
                return this._isCurrentUserSubscribed;
            }
            // The changing event is raised before validation and the changed event after the
            // store, so change tracking sees the old value first and then the new one.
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
        /// ParentID and ParentType together form the key; RoundtripOriginal sends their original
        /// values back with any submitted change.
        /// </summary>
        [Editable(false)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        public int ParentID {
            get {
                return this._parentID;
            }
            set {
                if ((this._parentID != value)) {
                    this.ValidateProperty("ParentID", value);
                    this._parentID = value;
                    this.RaisePropertyChanged("ParentID");
                }
            }
        }
        
        [Key()]
        [Editable(false)]
        [RoundtripOriginal()]
        [DataMember()]
        public BlogParentType ParentType {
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
        
        [Editable(false)]
        [DataMember()]
        public int TotalEntriesCount {
            get {
                return this._totalEntriesCount;
            }
            set {
                if ((this._totalEntriesCount != value)) {
                    this.ValidateProperty("TotalEntriesCount", value);
                    this._totalEntriesCount = value;
                    this.RaisePropertyChanged("TotalEntriesCount");
                }
            }
        }
        
        /// <summary>
        /// A composite key, so a blog under parent 7 of one parent type and a blog under parent 7
        /// of another type get different identities.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(this._parentID, this._parentType);
        }
    }
}
