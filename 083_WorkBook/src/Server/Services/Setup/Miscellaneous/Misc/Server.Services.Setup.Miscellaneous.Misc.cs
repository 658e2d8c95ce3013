/*
 * Defines a client-side entity for a sender email account: its address and display name, SMTP
 * server, port, login, credentials and SSL flag, plus an optional company id and a reference id.
 * Each property setter follows the same sequence. It skips unchanged values, signals the coming
 * change, validates, stores the new value and signals that the change happened. This lets an
 * entity set track edits and send them back. The key property is handled differently from the
 * others, and GetIdentity exposes that same key so the entity can be told apart from others.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous.Misc {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The data contract namespace decides the XML names this entity uses on the wire, so it has to
    /// match the server side's contract exactly or values will not deserialize.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous.M" +
        "isc")]
    public sealed class SenderEmailAccount : Entity {
        
        /// <summary>
        /// Nullable, so a missing company id is a distinct state from 0.
        /// </summary>
        private Nullable<int> _compId;
        
        private string _emailAddress;
        
        private string _emailName;
        
        private bool _emailOverwrite;
        
        private int _senderEmailAccountId;
        
        private int _senderEmailRefId;
        
        private string _smtpLogin;
        
        private string _smtpPassword;
        
        private string _smtpPort;
        
        private string _smtpServer;
        
        private bool _smtpSSL;
        
        private string _smtpUsername;

        public SenderEmailAccount() {
        }

        /// <summary>
        /// Every data member carries RoundtripOriginal and ConcurrencyCheck, so its original value
        /// is kept and sent back with updates and can be compared against the stored row to detect
        /// conflicting edits.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> CompId {
            get {
                return this._compId;
            }
            set {
                // A value equal to the current one is ignored, so no events or validation run. For
                // a nullable int, null to 0 counts as a change, while 5 to 5 does not.
                if ((this._compId != value)) {
                    // Raised before the field is written so change tracking can note the value as
                    // it was before this edit.
                    this.RaiseDataMemberChanging("CompId");
                    // Checks the incoming value against the property's annotations before it is
                    // stored.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(1000) makes ValidateProperty flag any address longer than 1000 characters.
        /// </summary>
        [DataMember()]
        [StringLength(1000)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string EmailAddress {
            get {
                return this._emailAddress;
            }
            set {
                if ((this._emailAddress != value)) {
                    this.RaiseDataMemberChanging("EmailAddress");
                    this.ValidateProperty("EmailAddress", value);
                    this._emailAddress = value;
                    this.RaiseDataMemberChanged("EmailAddress");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string EmailName {
            get {
                return this._emailName;
            }
            set {
                if ((this._emailName != value)) {
                    this.RaiseDataMemberChanging("EmailName");
                    this.ValidateProperty("EmailName", value);
                    this._emailName = value;
                    this.RaiseDataMemberChanged("EmailName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool EmailOverwrite {
            get {
                return this._emailOverwrite;
            }
            set {
                if ((this._emailOverwrite != value)) {
                    this.RaiseDataMemberChanging("EmailOverwrite");
                    this.ValidateProperty("EmailOverwrite", value);
                    this._emailOverwrite = value;
                    this.RaiseDataMemberChanged("EmailOverwrite");
                }
            }
        }
        
        /// <summary>
        /// The primary key is marked as identity-generated and not editable except for its first
        /// value, so the store supplies it and the client may only set it once.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SenderEmailAccountId {
            get {
                return this._senderEmailAccountId;
            }
            set {
                // Unlike the other setters, this one raises only RaisePropertyChanged, so a key
                // assignment is not recorded as a data-member edit.
                if ((this._senderEmailAccountId != value)) {
                    this.ValidateProperty("SenderEmailAccountId", value);
                    this._senderEmailAccountId = value;
                    this.RaisePropertyChanged("SenderEmailAccountId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SenderEmailRefId {
            get {
                return this._senderEmailRefId;
            }
            set {
                if ((this._senderEmailRefId != value)) {
                    this.RaiseDataMemberChanging("SenderEmailRefId");
                    this.ValidateProperty("SenderEmailRefId", value);
                    this._senderEmailRefId = value;
                    this.RaiseDataMemberChanged("SenderEmailRefId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string SmtpLogin {
            get {
                return this._smtpLogin;
            }
            set {
                if ((this._smtpLogin != value)) {
                    this.RaiseDataMemberChanging("SmtpLogin");
                    this.ValidateProperty("SmtpLogin", value);
                    this._smtpLogin = value;
                    this.RaiseDataMemberChanged("SmtpLogin");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string SmtpPassword {
            get {
                return this._smtpPassword;
            }
            set {
                if ((this._smtpPassword != value)) {
                    this.RaiseDataMemberChanging("SmtpPassword");
                    this.ValidateProperty("SmtpPassword", value);
                    this._smtpPassword = value;
                    this.RaiseDataMemberChanged("SmtpPassword");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string SmtpPort {
            get {
                return this._smtpPort;
            }
            set {
                if ((this._smtpPort != value)) {
                    this.RaiseDataMemberChanging("SmtpPort");
                    this.ValidateProperty("SmtpPort", value);
                    this._smtpPort = value;
                    this.RaiseDataMemberChanged("SmtpPort");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string SmtpServer {
            get {
                return this._smtpServer;
            }
            set {
                if ((this._smtpServer != value)) {
                    this.RaiseDataMemberChanging("SmtpServer");
                    this.ValidateProperty("SmtpServer", value);
                    this._smtpServer = value;
                    this.RaiseDataMemberChanged("SmtpServer");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool SmtpSSL {
            get {
                return this._smtpSSL;
            }
            set {
                if ((this._smtpSSL != value)) {
                    this.RaiseDataMemberChanging("SmtpSSL");
                    this.ValidateProperty("SmtpSSL", value);
                    this._smtpSSL = value;
                    this.RaiseDataMemberChanged("SmtpSSL");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string SmtpUsername {
            get {
                return this._smtpUsername;
            }
            set {
                if ((this._smtpUsername != value)) {
                    this.RaiseDataMemberChanging("SmtpUsername");
                    this.ValidateProperty("SmtpUsername", value);
                    this._smtpUsername = value;
                    this.RaiseDataMemberChanged("SmtpUsername");
                }
            }
        }
        
        /// <summary>
        /// Returns the key, which the entity set uses to treat two instances with the same
        /// SenderEmailAccountId as one entity.
        /// </summary>
        public override object GetIdentity() {
            return this._senderEmailAccountId;
        }
    }
}
