/*
 * Client-side RIA Services entity for a notification, holding an integer key and a required title
 * of at most 128 characters. The title is also what ToString returns, so it serves as the display
 * text.
 */
namespace WorkBook.Server.Services.Setup.Notifications {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// DTO for Notification
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Notifications")]
    public sealed partial class Notification : Entity {
        private int _notificationId;
        private string _notificationTitle;
        
        public Notification() {
        }
        
        /// <summary>
        /// Key settable only as an initial value; its original value goes back with submits and is
        /// compared for concurrency.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int NotificationId {
            get {
                return this._notificationId;
            }
            set {
                // Assigning the current id again raises no event and skips validation.
                if ((this._notificationId != value)) {
                    this.ValidateProperty("NotificationId", value);
                    this._notificationId = value;
                    this.RaisePropertyChanged("NotificationId");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        public string NotificationTitle {
            get {
                return this._notificationTitle;
            }
            set {
                // Required and StringLength(128) are checked by ValidateProperty before the field
                // changes: a null, empty or 129-character title fails.
                if ((this._notificationTitle != value)) {
                    this.RaiseDataMemberChanging("NotificationTitle");
                    this.ValidateProperty("NotificationTitle", value);
                    this._notificationTitle = value;
                    this.RaiseDataMemberChanged("NotificationTitle");
                }
            }
        }
        
        /// <summary>
        /// Identity is the id, so rows sharing it count as one entity.
        /// </summary>
        public override object GetIdentity() {
            return this._notificationId;
        }
        
        /// <summary>
        /// Returns null while the title is unset.
        /// </summary>
        public override string ToString() {
            return this.NotificationTitle;
        }
    }
}
