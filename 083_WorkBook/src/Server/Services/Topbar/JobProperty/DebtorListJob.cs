/*
 * Client-side entity for one debtor account linked to one job, used with WCF RIA Services. It
 * holds the account's id, number, name, text, tax code and three flags. Every setter skips equal
 * values and validates against the data annotations before storing. Key setters raise a plain
 * property-changed notification; all other setters wrap the store in data-member changing and
 * changed calls. The entity's identity combines the account id and the job id, and ToString builds
 * a short label from the number, name and two of the flags.
 */
namespace WorkBook.Server.Services.Topbar.JobProperty {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The contract namespace names this type in serialization, so changing it changes the wire
    /// contract.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class DebtorListJob : Entity {
        
        /// <summary>
        /// Backing fields are written only by the setters below, after validation, and read
        /// directly by GetIdentity.
        /// </summary>
        private int _arpAccId;
        
        private string _arpAccName;
        
        private string _arpAccNo;
        
        private string _arpAccText;
        
        private bool _deliveryDebtorOnly;
        
        private bool _isBlocked;
        
        private bool _isPrimary;
        
        private int _jobID;
        
        private string _taxCode;
        
        public DebtorListJob() {
        }
        
        /// <summary>
        /// First half of the composite key. Editable(false) with AllowInitialValue lets a new
        /// entity receive its id but not edit it later, and ConcurrencyCheck with RoundtripOriginal
        /// sends the original value back for optimistic concurrency.
        /// </summary>
        [DataMember]
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int ArpAccId {
            get {
                return _arpAccId;
            }
            set {
                // An equal value returns early, so it causes no validation and no notification.
                if (_arpAccId != value) {
                    ValidateProperty("ArpAccId", value);
                    _arpAccId = value;
                    // Key setters raise only PropertyChanged, not the data-member changing and
                    // changed pair, so assigning a key does not go through the base entity's edit
                    // tracking.
                    RaisePropertyChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// Required with a maximum length of 255, checked by ValidateProperty when the property is
        /// set.
        /// </summary>
        [DataMember]
        [Required]
        [StringLength(255)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string ArpAccName {
            get {
                return _arpAccName;
            }
            set {
                if (_arpAccName != value) {
                    // Changing is raised before validation and the store so the base Entity can
                    // record the state before the edit, then Changed closes the edit once the new
                    // value is in place.
                    RaiseDataMemberChanging("ArpAccName");
                    ValidateProperty("ArpAccName", value);
                    _arpAccName = value;
                    RaiseDataMemberChanged("ArpAccName");
                }
            }
        }
        
        [DataMember]
        [Required]
        [StringLength(50)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string ArpAccNo {
            get {
                return _arpAccNo;
            }
            set {
                if (_arpAccNo != value) {
                    RaiseDataMemberChanging("ArpAccNo");
                    ValidateProperty("ArpAccNo", value);
                    _arpAccNo = value;
                    RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }
        
        [DataMember]
        [Required]
        [StringLength(310)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string ArpAccText {
            get {
                return _arpAccText;
            }
            set {
                if (_arpAccText != value) {
                    RaiseDataMemberChanging("ArpAccText");
                    ValidateProperty("ArpAccText", value);
                    _arpAccText = value;
                    RaiseDataMemberChanged("ArpAccText");
                }
            }
        }
        
        /// <summary>
        /// There is no Required attribute here because a bool is never null.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool DeliveryDebtorOnly {
            get {
                return _deliveryDebtorOnly;
            }
            set {
                if (_deliveryDebtorOnly != value) {
                    RaiseDataMemberChanging("DeliveryDebtorOnly");
                    ValidateProperty("DeliveryDebtorOnly", value);
                    _deliveryDebtorOnly = value;
                    RaiseDataMemberChanged("DeliveryDebtorOnly");
                }
            }
        }
        
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool IsBlocked {
            get {
                return _isBlocked;
            }
            set {
                if (_isBlocked != value) {
                    RaiseDataMemberChanging("IsBlocked");
                    ValidateProperty("IsBlocked", value);
                    _isBlocked = value;
                    RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool IsPrimary {
            get {
                return _isPrimary;
            }
            set {
                if (_isPrimary != value) {
                    RaiseDataMemberChanging("IsPrimary");
                    ValidateProperty("IsPrimary", value);
                    _isPrimary = value;
                    RaiseDataMemberChanged("IsPrimary");
                }
            }
        }
        
        /// <summary>
        /// Second half of the composite key. It is set on creation like ArpAccId and is not
        /// editable afterwards.
        /// </summary>
        [DataMember]
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int JobID {
            get {
                return _jobID;
            }
            set {
                if (_jobID != value) {
                    ValidateProperty("JobID", value);
                    _jobID = value;
                    RaisePropertyChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Optional, up to 128 characters. Unlike the other strings it is not Required, and this
        /// class's ToString does not use it.
        /// </summary>
        [DataMember]
        [StringLength(128)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string TaxCode {
            get {
                return _taxCode;
            }
            set {
                if (_taxCode != value) {
                    RaiseDataMemberChanging("TaxCode");
                    ValidateProperty("TaxCode", value);
                    _taxCode = value;
                    RaiseDataMemberChanged("TaxCode");
                }
            }
        }
        
        /// <summary>
        /// Identity is built from the fields in the order account id, then job id, so the same
        /// account under two jobs gives two distinct entities.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(_arpAccId, _jobID);
        }
        
        /// <summary>
        /// Example: number "1001" and name "Acme" give "1001 - Acme". With DeliveryDebtorOnly set
        /// this becomes "1001 - Acme *". A null number or name adds nothing to the text.
        /// </summary>
        public override string ToString() {
            string text = ArpAccNo + " - " + ArpAccName + (DeliveryDebtorOnly ? " *" : string.Empty);
            // Blocked accounts are wrapped in parentheses, for example "(1001 - Acme *)". The star
            // is added before the wrap, so it stays inside.
            if (IsBlocked) {
                return "(" + text + ")";
            }
            return text;
        }
    }
}
