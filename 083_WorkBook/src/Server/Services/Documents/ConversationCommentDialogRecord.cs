/*
 * Holds one comment row as a serializable complex object: a display text plus two integer
 * references. Each setter does work only when the value actually changes, then raises a changing
 * notice, validates, stores the value and raises a changed notice. ToString returns the display
 * text.
 */
namespace WorkBook.Server.Services.Documents {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// Represents the row of data that contains Display Text and other details to be shown as a Comment.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class ConversationCommentDialogRecord : ComplexObject {
        
        private string _displayText;
        
        private int _refId;
        
        private int _refType;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ConversationCommentDialogRecord"/> class.
        /// </summary>
        public ConversationCommentDialogRecord() {
        }
        
        [DataMember()]
        public string DisplayText {
            get {
                return this._displayText;
            }
            set {
                // The inequality guard means assigning the current value raises no notifications
                // and skips validation; validation runs before the field is written.
                if ((this._displayText != value)) {
                    this.RaiseDataMemberChanging("DisplayText");
                    this.ValidateProperty("DisplayText", value);
                    this._displayText = value;
                    this.RaiseDataMemberChanged("DisplayText");
                }
            }
        }
        
        [DataMember()]
        public int RefId {
            get {
                return this._refId;
            }
            set {
                // The field starts at the int default of 0, so setting 0 on a fresh record changes
                // nothing and raises no events.
                if ((this._refId != value)) {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }
        
        [DataMember()]
        public int RefType {
            get {
                return this._refType;
            }
            set {
                // Follows the same changing, validate, assign, changed order as RefId.
                if ((this._refType != value)) {
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                }
            }
        }
        
        public override string ToString() {
            // Returns null on a record whose DisplayText was never set.
            return this.DisplayText;
        }
    }
}
