/*
 * Carries a message text keyed by a numeric id, with a last-updated time, as a client-side RIA
 * Services entity. Only the key is roundtripped. The text and time go through the standard notify,
 * validate, store, notify sequence, and no member is concurrency checked.
 */
namespace WorkBook.Server.Services.Authentication {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContract(Namespace = @"http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Authentication")]
    public sealed partial class ErrorMessage : Entity {

        private System.DateTime _lastUpdated;

        /// <summary>
        /// Key field; it holds 0 until it is set.
        /// </summary>
        private int _messageID;

        private string _msgText;

        #region Extensibility Method Definitions

        partial void OnCreated();

        partial void OnLoaded(bool isInitialLoad);

        #endregion

        public ErrorMessage() {
            this.OnCreated();
        }

        [DataMember()]
        public System.DateTime LastUpdated {
            get {
                return this._lastUpdated;
            }
            set {
                if ((this._lastUpdated != value)) {
                    this.RaiseDataMemberChanging("LastUpdated");
                    this.ValidateProperty("LastUpdated", value);
                    this._lastUpdated = value;
                    this.RaiseDataMemberChanged("LastUpdated");
                }
            }
        }

        /// <summary>
        /// Settable on a new entity and not afterwards, per Editable(false,
        /// AllowInitialValue=true). Its setter skips the data-member changing notice and raises a
        /// plain property change.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int MessageID {
            get {
                return this._messageID;
            }
            set {
                if ((this._messageID != value)) {
                    this.ValidateProperty("MessageID", value);
                    this._messageID = value;
                    this.RaisePropertyChanged("MessageID");
                }
            }
        }

        [DataMember()]
        public string MsgText {
            get {
                return this._msgText;
            }
            set {
                // MsgText has no validation attributes, so null or a text of any length passes
                // ValidateProperty.
                if ((this._msgText != value)) {
                    this.RaiseDataMemberChanging("MsgText");
                    this.ValidateProperty("MsgText", value);
                    this._msgText = value;
                    this.RaiseDataMemberChanged("MsgText");
                }
            }
        }

        /// <summary>
        /// Identity is the message id, returned boxed as an object.
        /// </summary>
        public override object GetIdentity() {
            return _messageID;
        }
    }
}
