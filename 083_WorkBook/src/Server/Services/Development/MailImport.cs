/*
 * Holds one imported mail message on the client as a change-tracked entity that is serialized
 * through its data contract: sender, recipients, subject, dates, flag, priority, folder, a server
 * message id, an owner id and an optional id for the body's rich text storage. Every property
 * except MailImportId uses the same setter steps: an equality check, a changing notification,
 * validation, the store, then a changed notification. This lets the Entity base see the old value
 * before it is overwritten. MailImportId is the key and the value GetIdentity returns.
 */
namespace WorkBook.Server.Services.Development {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'MailImport' entity class.
    /// </summary>
    /// <remarks>
    /// Namespace: WorkBook.Server.Services.Development
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Development")]
    public sealed class MailImport : Entity {
        
        /// <summary>
        /// Each backing field keeps its default, null or 0 for _mailImportId, until a setter writes
        /// it. DataContract deserialization also fills the DataMember properties through those
        /// setters.
        /// </summary>
        private int? _mailBodyRichTextStorageId;
        
        private string _mailCcDisplay;
        
        private DateTime? _mailDate;
        
        private DateTime? _mailDateReceived;
        
        private string _mailFromDisplay;
        
        private string _mailFromDisplayName;
        
        private string _mailFromEmail;
        
        private int _mailImportId;
        
        private bool? _mailIsFlagged;
        
        private int? _mailPriority;
        
        private string _mailSubFolder;
        
        private string _mailSubject;
        
        private string _mailToDisplay;
        
        private int? _ownerResourceId;
        
        private string _serverMessageId;
        
        /// <summary>
        /// The constructor sets nothing, so a new instance has a MailImportId of 0 and nulls
        /// everywhere else.
        /// </summary>
        public MailImport() {
        }
        
        /// <summary>
        /// DataMember includes the property in serialization. ConcurrencyCheck makes it part of the
        /// optimistic concurrency comparison on update. RoundtripOriginal keeps its original value
        /// so that value can be sent back along with the current one.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? MailBodyRichTextStorageId {
            get {
                return this._mailBodyRichTextStorageId;
            }
            set {
                // The lifted != on int? treats null and null as equal, so assigning null over
                // null, or 7 over 7, returns at once with no notification. Only a real change,
                // such as null to 7, goes through the steps below.
                if ((this._mailBodyRichTextStorageId != value)) {
                    // Raising the changing notification before the field is written lets the base
                    // class capture the current value as the original before it is replaced.
                    this.RaiseDataMemberChanging("MailBodyRichTextStorageId");
                    // Validation runs against the incoming value while the field still holds the
                    // old one.
                    this.ValidateProperty("MailBodyRichTextStorageId", value);
                    this._mailBodyRichTextStorageId = value;
                    // The changed notification comes after the store, so listeners that read the
                    // property see the new value.
                    this.RaiseDataMemberChanged("MailBodyRichTextStorageId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string MailCcDisplay {
            get {
                return this._mailCcDisplay;
            }
            set {
                // String != compares contents, so a different string instance with the same
                // characters raises nothing. Null and an empty string count as different.
                if ((this._mailCcDisplay != value)) {
                    this.RaiseDataMemberChanging("MailCcDisplay");
                    this.ValidateProperty("MailCcDisplay", value);
                    this._mailCcDisplay = value;
                    this.RaiseDataMemberChanged("MailCcDisplay");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> MailDate {
            get {
                return this._mailDate;
            }
            set {
                // DateTime equality compares ticks only, so the same ticks with a different Kind
                // count as unchanged. A null set over a date, or a date over null, counts as a
                // change.
                if ((this._mailDate != value)) {
                    this.RaiseDataMemberChanging("MailDate");
                    this.ValidateProperty("MailDate", value);
                    this._mailDate = value;
                    this.RaiseDataMemberChanged("MailDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> MailDateReceived {
            get {
                return this._mailDateReceived;
            }
            set {
                if ((this._mailDateReceived != value)) {
                    this.RaiseDataMemberChanging("MailDateReceived");
                    this.ValidateProperty("MailDateReceived", value);
                    this._mailDateReceived = value;
                    this.RaiseDataMemberChanged("MailDateReceived");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string MailFromDisplay {
            get {
                return this._mailFromDisplay;
            }
            set {
                if ((this._mailFromDisplay != value)) {
                    this.RaiseDataMemberChanging("MailFromDisplay");
                    this.ValidateProperty("MailFromDisplay", value);
                    this._mailFromDisplay = value;
                    this.RaiseDataMemberChanged("MailFromDisplay");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string MailFromDisplayName {
            get {
                return this._mailFromDisplayName;
            }
            set {
                if ((this._mailFromDisplayName != value)) {
                    this.RaiseDataMemberChanging("MailFromDisplayName");
                    this.ValidateProperty("MailFromDisplayName", value);
                    this._mailFromDisplayName = value;
                    this.RaiseDataMemberChanged("MailFromDisplayName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string MailFromEmail {
            get {
                return this._mailFromEmail;
            }
            set {
                if ((this._mailFromEmail != value)) {
                    this.RaiseDataMemberChanging("MailFromEmail");
                    this.ValidateProperty("MailFromEmail", value);
                    this._mailFromEmail = value;
                    this.RaiseDataMemberChanged("MailFromEmail");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated(Identity) marks the key as produced by the database on insert. Key
        /// makes it the entity key. Editable(false, AllowInitialValue=true) lets it take an initial
        /// value but not be edited afterwards.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        public int MailImportId {
            get {
                return this._mailImportId;
            }
            set {
                // Unlike the other setters, this one raises only PropertyChanged, with no
                // RaiseDataMemberChanging/RaiseDataMemberChanged pair around the assignment.
                if ((this._mailImportId != value)) {
                    this.ValidateProperty("MailImportId", value);
                    this._mailImportId = value;
                    this.RaisePropertyChanged("MailImportId");
                }
            }
        }
        
        /// <summary>
        /// A nullable bool has three distinct states, true, false and null, and any move between
        /// them counts as a change.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<bool> MailIsFlagged {
            get {
                return this._mailIsFlagged;
            }
            set {
                if ((this._mailIsFlagged != value)) {
                    this.RaiseDataMemberChanging("MailIsFlagged");
                    this.ValidateProperty("MailIsFlagged", value);
                    this._mailIsFlagged = value;
                    this.RaiseDataMemberChanged("MailIsFlagged");
                }
            }
        }
        
        /// <summary>
        /// No range attribute is declared here, so validation places no bound on the integer.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> MailPriority {
            get {
                return this._mailPriority;
            }
            set {
                if ((this._mailPriority != value)) {
                    this.RaiseDataMemberChanging("MailPriority");
                    this.ValidateProperty("MailPriority", value);
                    this._mailPriority = value;
                    this.RaiseDataMemberChanged("MailPriority");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string MailSubFolder {
            get {
                return this._mailSubFolder;
            }
            set {
                if ((this._mailSubFolder != value)) {
                    this.RaiseDataMemberChanging("MailSubFolder");
                    this.ValidateProperty("MailSubFolder", value);
                    this._mailSubFolder = value;
                    this.RaiseDataMemberChanged("MailSubFolder");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string MailSubject {
            get {
                return this._mailSubject;
            }
            set {
                if ((this._mailSubject != value)) {
                    this.RaiseDataMemberChanging("MailSubject");
                    this.ValidateProperty("MailSubject", value);
                    this._mailSubject = value;
                    this.RaiseDataMemberChanged("MailSubject");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string MailToDisplay {
            get {
                return this._mailToDisplay;
            }
            set {
                if ((this._mailToDisplay != value)) {
                    this.RaiseDataMemberChanging("MailToDisplay");
                    this.ValidateProperty("MailToDisplay", value);
                    this._mailToDisplay = value;
                    this.RaiseDataMemberChanged("MailToDisplay");
                }
            }
        }
        
        /// <summary>
        /// Only the owning resource's id is stored; this class declares no navigation property that
        /// resolves it to an entity.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? OwnerResourceId {
            get {
                return this._ownerResourceId;
            }
            set {
                if ((this._ownerResourceId != value)) {
                    this.RaiseDataMemberChanging("OwnerResourceId");
                    this.ValidateProperty("OwnerResourceId", value);
                    this._ownerResourceId = value;
                    this.RaiseDataMemberChanged("OwnerResourceId");
                }
            }
        }
        
        /// <summary>
        /// Like the other string members here, it has no Required or StringLength attribute, so
        /// null and strings of any length pass attribute validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ServerMessageId {
            get {
                return this._serverMessageId;
            }
            set {
                if ((this._serverMessageId != value)) {
                    this.RaiseDataMemberChanging("ServerMessageId");
                    this.ValidateProperty("ServerMessageId", value);
                    this._serverMessageId = value;
                    this.RaiseDataMemberChanged("ServerMessageId");
                }
            }
        }

        /// <summary>
        /// Returns the key boxed as an object. Because it is a non-nullable int, a new instance
        /// reports 0 until the key is assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._mailImportId;
        }
    }
}
