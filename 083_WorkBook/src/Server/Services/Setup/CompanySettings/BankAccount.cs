/*
 * A client-side RIA Services entity with the same members, attributes and key (BankId) as Bank,
 * serialized under the same contract namespace. Each non-key setter returns early on an equal
 * value, then raises the data-member changing notice, validates the value against the property's
 * attributes, writes the field and raises the changed notice. Because validation comes before the
 * write, a value that breaks Required or StringLength is not stored. ConcurrencyCheck and
 * RoundtripOriginal on every member send original values back with updates, so the server can
 * compare them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CompanySettings {
    /// <summary>
    /// The namespace must match the service's contract namespace, or the DataContractSerializer
    /// will not map incoming members.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings")]
    public sealed class BankAccount : Entity {

        /// <summary>
        /// Nullable ids can remain unset. For them, null to null is treated as equal, so no notices
        /// fire.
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

        public BankAccount() {
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? AccId {
            get { return _accId; }
            set {
                // For example, changing 3 to null fires changing, validation and changed, while
                // null to null returns immediately.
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
        /// This is required, with at most 10 characters. A null, empty or longer value is rejected
        /// by ValidateProperty before the field changes.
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
        /// This is optional and shares the 10-character limit with BankCd.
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
        /// The database-generated key. It can be set at creation but is not editable afterwards.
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
                    // The key path validates, then raises only PropertyChanged. It does not use
                    // the data-member changing/changed pair seen in the other setters.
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
        /// This is a plain int, so it reads 0 until assigned.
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
        /// Only the 50-character length is enforced here, not the IBAN format.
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
        /// An 11-character limit allows the long BIC form. Shorter 8-character codes also pass.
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
        /// This defaults to false until set.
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
        /// Identity is the boxed key value.
        /// </summary>
        public override object GetIdentity() {
            return _bankId;
        }
    }
}
