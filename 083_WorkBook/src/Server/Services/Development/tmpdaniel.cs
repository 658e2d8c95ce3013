/*
 * Client-side entity with an integer key, a text value and an optional update time, using the same
 * validate-and-notify setter pattern as the comment entities.
 */
namespace WorkBook.Server.Services.Development {
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Development")]
    public sealed class tmpdaniel : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private int _id;

        /// <summary>
        /// Key that is marked as editable only for its initial value; GetIdentity returns it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    // This setter raises only PropertyChanged, without the data-member changing
                    // and changed pair the other two setters use.
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        private string _textcolumn;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string textcolumn {
            get {
                return this._textcolumn;
            }
            set {
                // Equal text, compared by value, returns early with no validation and no notices.
                if ((this._textcolumn != value)) {
                    this.RaiseDataMemberChanging("textcolumn");
                    this.ValidateProperty("textcolumn", value);
                    this._textcolumn = value;
                    this.RaiseDataMemberChanged("textcolumn");
                }
            }
        }
        
        private System.Nullable<System.DateTime> _updatedate;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> updatedate {
            get {
                return this._updatedate;
            }
            set {
                // Lifted nullable comparison: null to null is no change.
                if ((this._updatedate != value)) {
                    this.RaiseDataMemberChanging("updatedate");
                    this.ValidateProperty("updatedate", value);
                    this._updatedate = value;
                    this.RaiseDataMemberChanged("updatedate");
                }
            }
        }
        
        /// <summary>
        /// The entity set identifies each instance by id alone.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
    }
}
