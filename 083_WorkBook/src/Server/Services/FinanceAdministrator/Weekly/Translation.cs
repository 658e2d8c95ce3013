/*
 * Client-side entity holding one language's reminder texts, keyed by ID and tagged with a numeric
 * LCID. Each setter ignores a value equal to the current one. Otherwise it validates the new value
 * against the property's attributes before storing it, then raises change notifications. Every
 * data member is round-tripped with its original value and concurrency-checked, so both old and
 * new values travel with an update. GetIdentity returns the same _id the key property stores.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Weekly {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// This contract namespace must match the server-side type's namespace, or serialized instances
    /// will not map onto this class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.Weekly")]
    public sealed class Translation : System.ServiceModel.DomainServices.Client.Entity {
        
        private int _id;
        
        private string _langName;
        
        private int _lcid;
        
        private string _reminderBody;
        
        private string _reminderSubject;
        
        private string _reportReminderDescriptionText;
        
        public Translation() {
        }
        
        /// <summary>
        /// Editable(false) with AllowInitialValue lets ID be set once on a fresh entity, but later
        /// edits fail validation.
        /// </summary>
        [Key()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int ID {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    // The setter raises only a property notification, without the changing/changed
                    // pair the other setters use.
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Required rejects a null LangName during validation.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string LangName {
            get {
                return this._langName;
            }
            set {
                if ((this._langName != value)) {
                    // Changing is raised before validation, so the notification fires even when
                    // the new value is then rejected and the field is left as it was.
                    this.RaiseDataMemberChanging("LangName");
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int LCID {
            get {
                return this._lcid;
            }
            set {
                if ((this._lcid != value)) {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string ReminderBody {
            get {
                return this._reminderBody;
            }
            set {
                if ((this._reminderBody != value)) {
                    this.RaiseDataMemberChanging("ReminderBody");
                    this.ValidateProperty("ReminderBody", value);
                    this._reminderBody = value;
                    this.RaiseDataMemberChanged("ReminderBody");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(250)]
        [ConcurrencyCheckAttribute()]
        public string ReminderSubject {
            get {
                return this._reminderSubject;
            }
            set {
                if ((this._reminderSubject != value)) {
                    this.RaiseDataMemberChanging("ReminderSubject");
                    this.ValidateProperty("ReminderSubject", value);
                    this._reminderSubject = value;
                    this.RaiseDataMemberChanged("ReminderSubject");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(500)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string ReportReminderDescriptionText {
            get {
                return this._reportReminderDescriptionText;
            }
            set {
                if ((this._reportReminderDescriptionText != value)) {
                    this.RaiseDataMemberChanging("ReportReminderDescriptionText");
                    this.ValidateProperty("ReportReminderDescriptionText", value);
                    this._reportReminderDescriptionText = value;
                    this.RaiseDataMemberChanged("ReportReminderDescriptionText");
                }
            }
        }
        
        /// <summary>
        /// Returns the key field directly, so two instances with the same ID share one identity.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
    }
}
