/*
 * Client-side entity for a delivery debtor linked to a job. It has the same shape as the plain
 * debtor list entity, plus a DeliveryDebtorShowTaxCode flag. Setters skip equal values and
 * validate before storing. Key setters raise only a property-changed notification, while the other
 * setters raise data-member changing and changed around the store. Identity is the pair of account
 * id and job id. ToString can put the tax code into the label when the flag is set.
 */
namespace WorkBook.Server.Services.Topbar.JobProperty {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// This contract namespace is the one the plain debtor entity uses, so only the class name
    /// tells the two contracts apart.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class DeliveryDebtorListJob : Entity {
        
        /// <summary>
        /// These fields are read directly by GetIdentity, and the setters write them only after
        /// validation has run.
        /// </summary>
        private int _arpAccId;
        
        private string _arpAccName;
        
        private string _arpAccNo;
        
        private string _arpAccText;
        
        private bool _deliveryDebtorOnly;
        
        /// <summary>
        /// This flag controls whether ToString shows TaxCode.
        /// </summary>
        private bool _deliveryDebtorShowTaxCode;
        
        private bool _isBlocked;
        
        private bool _isPrimary;
        
        private int _jobID;
        
        private string _taxCode;
        
        public DeliveryDebtorListJob() {
        }
        
        /// <summary>
        /// First part of the composite key. It can be given a value on a new entity but not edited
        /// afterwards, and it carries ConcurrencyCheck and RoundtripOriginal so its original value
        /// travels back with updates.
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
                // The guard means setting the current value again neither validates nor notifies.
                if (_arpAccId != value) {
                    ValidateProperty("ArpAccId", value);
                    _arpAccId = value;
                    // Only PropertyChanged is raised here, so key assignment is kept out of
                    // data-member change tracking.
                    RaisePropertyChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// Required, at most 255 characters, enforced when ValidateProperty runs in the setter.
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
                    // The changing notification comes first so the base Entity can capture the
                    // prior state. Validation then runs before the field is overwritten.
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
        
        /// <summary>
        /// ArpAccText takes up to 310 characters, which is longer than the 255 allowed for
        /// ArpAccName.
        /// </summary>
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
        
        /// <summary>
        /// This property has RoundtripOriginal but no ConcurrencyCheck, so its original value is
        /// round-tripped without taking part in the concurrency check the other members use.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public bool DeliveryDebtorShowTaxCode {
            get {
                return _deliveryDebtorShowTaxCode;
            }
            set {
                if (_deliveryDebtorShowTaxCode != value) {
                    RaiseDataMemberChanging("DeliveryDebtorShowTaxCode");
                    ValidateProperty("DeliveryDebtorShowTaxCode", value);
                    _deliveryDebtorShowTaxCode = value;
                    RaiseDataMemberChanged("DeliveryDebtorShowTaxCode");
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
        /// Second key part. Together with ArpAccId it forms the identity used by GetIdentity.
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
        /// Optional and limited to 128 characters. It is not Required, so it can be null even when
        /// DeliveryDebtorShowTaxCode is true.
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
        /// The pair is read from the fields, account id first, matching the order of the two Key
        /// properties.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(_arpAccId, _jobID);
        }
        
        /// <summary>
        /// Example: "1001", "Acme", tax code "T1", with both flags set, give "1001 - Acme (T1) *".
        /// If the show flag is set but TaxCode is null, the text becomes "1001 - Acme () *".
        /// </summary>
        public override string ToString() {
            string text = ArpAccNo + " - " + ArpAccName
                + (DeliveryDebtorShowTaxCode ? " (" + TaxCode + ")" : string.Empty)
                + (DeliveryDebtorOnly ? " *" : string.Empty);
            // A blocked account is wrapped whole, for example "(1001 - Acme (T1) *)".
            if (IsBlocked) {
                return "(" + text + ")";
            }
            return text;
        }
    }
}
