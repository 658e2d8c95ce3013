/*
 * A client-side RIA Services entity for a company bank record. It holds the key BankId, the owning
 * CompId, bank codes, account and registration numbers, IBAN and SWIFT/BIC, a creditor flag, and
 * optional links kept as nullable ints. Every non-key setter follows one order: return on an equal
 * value, raise the data-member changing notice, validate, write the field, then raise the changed
 * notice. Validation runs before the write, so a value that breaks Required or StringLength never
 * reaches the field. Every member carries ConcurrencyCheck and RoundtripOriginal, so original
 * values are sent back with submitted changes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CompanySettings {
    /// <summary>
    /// The namespace must match the one the service uses for this contract. Otherwise the
    /// DataContractSerializer will not bind incoming members to these properties.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings")]
    public sealed class Bank : Entity {

        /// <summary>
        /// Nullable ids may stay unset. The lifted != in their setters treats null to null as no
        /// change.
        /// </summary>
        private int? _accId;
        private string _accountNo;
        private int? _arpVatId;
        private string _bankCd;
        private string _bankCode;
        private int _bankId;
        private string _bankTitle;
        private int _compId;
        private string _iban;
        private int? _journHdrId;
        private string _regNo;
        private string _swiftBIC;
        private bool _useAsCreditor;

        public Bank() {
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? AccId {
            get { return _accId; }
            set {
                // For example, null to 5 or 5 to null counts as a change and raises notices, while
                // 5 to 5 returns at once.
                if (_accId != value) {
                    RaiseDataMemberChanging("AccId");
                    ValidateProperty("AccId", value);
                    _accId = value;
                    RaiseDataMemberChanged("AccId");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string AccountNo {
            get { return _accountNo; }
            set {
                if (_accountNo != value) {
                    RaiseDataMemberChanging("AccountNo");
                    ValidateProperty("AccountNo", value);
                    _accountNo = value;
                    RaiseDataMemberChanged("AccountNo");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? ArpVatId {
            get { return _arpVatId; }
            set {
                if (_arpVatId != value) {
                    RaiseDataMemberChanging("ArpVatId");
                    ValidateProperty("ArpVatId", value);
                    _arpVatId = value;
                    RaiseDataMemberChanged("ArpVatId");
                }
            }
        }

        /// <summary>
        /// This is required and limited to 10 characters. A null, empty or 11-character value fails
        /// ValidateProperty before _bankCd is written.
        /// </summary>
        [DataMember]
        [Required]
        [StringLength(10)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string BankCd {
            get { return _bankCd; }
            set {
                if (_bankCd != value) {
                    RaiseDataMemberChanging("BankCd");
                    ValidateProperty("BankCd", value);
                    _bankCd = value;
                    RaiseDataMemberChanged("BankCd");
                }
            }
        }

        /// <summary>
        /// Unlike BankCd, this is optional, but it has the same 10-character limit.
        /// </summary>
        [DataMember]
        [StringLength(10)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string BankCode {
            get { return _bankCode; }
            set {
                if (_bankCode != value) {
                    RaiseDataMemberChanging("BankCode");
                    ValidateProperty("BankCode", value);
                    _bankCode = value;
                    RaiseDataMemberChanged("BankCode");
                }
            }
        }

        /// <summary>
        /// The database-generated key. It can only be given a value at creation.
        /// </summary>
        [DataMember]
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int BankId {
            get { return _bankId; }
            set {
                if (_bankId != value) {
                    // The key setter validates and raises only PropertyChanged. It skips the
                    // RaiseDataMemberChanging/Changed pair that the other setters wrap around
                    // their write.
                    ValidateProperty("BankId", value);
                    _bankId = value;
                    RaisePropertyChanged("BankId");
                }
            }
        }

        /// <summary>
        /// This is required, with up to 255 characters.
        /// </summary>
        [DataMember]
        [Required]
        [StringLength(255)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string BankTitle {
            get { return _bankTitle; }
            set {
                if (_bankTitle != value) {
                    RaiseDataMemberChanging("BankTitle");
                    ValidateProperty("BankTitle", value);
                    _bankTitle = value;
                    RaiseDataMemberChanged("BankTitle");
                }
            }
        }

        /// <summary>
        /// This is non-nullable, so it reads 0 until a value is assigned.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int CompId {
            get { return _compId; }
            set {
                if (_compId != value) {
                    RaiseDataMemberChanging("CompId");
                    ValidateProperty("CompId", value);
                    _compId = value;
                    RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// The only check here is length, with at most 50 characters. The format itself is not
        /// validated.
        /// </summary>
        [DataMember]
        [StringLength(50)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string IBAN {
            get { return _iban; }
            set {
                if (_iban != value) {
                    RaiseDataMemberChanging("IBAN");
                    ValidateProperty("IBAN", value);
                    _iban = value;
                    RaiseDataMemberChanged("IBAN");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? JournHdrId {
            get { return _journHdrId; }
            set {
                if (_journHdrId != value) {
                    RaiseDataMemberChanging("JournHdrId");
                    ValidateProperty("JournHdrId", value);
                    _journHdrId = value;
                    RaiseDataMemberChanged("JournHdrId");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string RegNo {
            get { return _regNo; }
            set {
                if (_regNo != value) {
                    RaiseDataMemberChanging("RegNo");
                    ValidateProperty("RegNo", value);
                    _regNo = value;
                    RaiseDataMemberChanged("RegNo");
                }
            }
        }

        /// <summary>
        /// An 11-character limit fits the long BIC form. An 8-character code also passes.
        /// </summary>
        [DataMember]
        [StringLength(11)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string SwiftBIC {
            get { return _swiftBIC; }
            set {
                if (_swiftBIC != value) {
                    RaiseDataMemberChanging("SwiftBIC");
                    ValidateProperty("SwiftBIC", value);
                    _swiftBIC = value;
                    RaiseDataMemberChanged("SwiftBIC");
                }
            }
        }

        /// <summary>
        /// This defaults to false. Like the other members, its original value is round-tripped for
        /// concurrency.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool UseAsCreditor {
            get { return _useAsCreditor; }
            set {
                if (_useAsCreditor != value) {
                    RaiseDataMemberChanging("UseAsCreditor");
                    ValidateProperty("UseAsCreditor", value);
                    _useAsCreditor = value;
                    RaiseDataMemberChanged("UseAsCreditor");
                }
            }
        }

        /// <summary>
        /// Reports the key as the entity's identity, boxed from _bankId.
        /// </summary>
        public override object GetIdentity() {
            return _bankId;
        }
    }
}
