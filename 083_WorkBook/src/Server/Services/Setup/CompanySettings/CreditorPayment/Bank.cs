/*
 * Defines a client-side entity for a company bank record: codes, title, account, registration,
 * IBAN and SWIFT/BIC texts with length limits, optional account, VAT and journal ids, a
 * UseAsCreditor flag, and an identity-generated BankId key. Scalar setters check for a real
 * change, report it, validate against the attributes and write the field. The PayModeCrComp
 * property links the bank to its parent through CompId. Assigning a parent copies the parent's
 * CompId into the bank and keeps the parent's Banks collection in step. That collection and the
 * CompId copy must stay consistent, because the related entity is found by matching CompId.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment")]
    public sealed class Bank : Entity
    {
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
        /// <summary>
        /// Holds the reference to the parent entity. It is created lazily by the PayModeCrComp
        /// getter on first access.
        /// </summary>
        private EntityRef<PayModeCrComp> _payModeCrComp;
        private string _regNo;
        private string _swiftBIC;
        private bool _useAsCreditor;

        public Bank()
        {
        }

        /// <summary>
        /// AccId is an optional id with no range attribute. Null and any int are accepted.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? AccId
        {
            get
            {
                return _accId;
            }
            set
            {
                if (_accId != value)
                {
                    RaiseDataMemberChanging("AccId");
                    ValidateProperty("AccId", value);
                    _accId = value;
                    RaiseDataMemberChanged("AccId");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string AccountNo
        {
            get
            {
                return _accountNo;
            }
            set
            {
                if (_accountNo != value)
                {
                    RaiseDataMemberChanging("AccountNo");
                    ValidateProperty("AccountNo", value);
                    _accountNo = value;
                    RaiseDataMemberChanged("AccountNo");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? ArpVatId
        {
            get
            {
                return _arpVatId;
            }
            set
            {
                if (_arpVatId != value)
                {
                    RaiseDataMemberChanging("ArpVatId");
                    ValidateProperty("ArpVatId", value);
                    _arpVatId = value;
                    RaiseDataMemberChanged("ArpVatId");
                }
            }
        }

        /// <summary>
        /// BankCd is required and capped at 10 characters. BankCode has the same cap but is
        /// optional.
        /// </summary>
        [DataMember]
        [Required]
        [StringLength(10)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string BankCd
        {
            get
            {
                return _bankCd;
            }
            set
            {
                if (_bankCd != value)
                {
                    RaiseDataMemberChanging("BankCd");
                    ValidateProperty("BankCd", value);
                    _bankCd = value;
                    RaiseDataMemberChanged("BankCd");
                }
            }
        }

        [DataMember]
        [StringLength(10)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string BankCode
        {
            get
            {
                return _bankCode;
            }
            set
            {
                if (_bankCode != value)
                {
                    RaiseDataMemberChanging("BankCode");
                    ValidateProperty("BankCode", value);
                    _bankCode = value;
                    RaiseDataMemberChanged("BankCode");
                }
            }
        }

        /// <summary>
        /// BankId is the database-generated key. It may be assigned only as its initial value.
        /// </summary>
        [DataMember]
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int BankId
        {
            get
            {
                return _bankId;
            }
            set
            {
                if (_bankId != value)
                {
                    // The key setter validates and raises only PropertyChanged, without the
                    // Changing/Changed pair.
                    ValidateProperty("BankId", value);
                    _bankId = value;
                    RaisePropertyChanged("BankId");
                }
            }
        }

        [DataMember]
        [StringLength(255)]
        [Required]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string BankTitle
        {
            get
            {
                return _bankTitle;
            }
            set
            {
                if (_bankTitle != value)
                {
                    RaiseDataMemberChanging("BankTitle");
                    ValidateProperty("BankTitle", value);
                    _bankTitle = value;
                    RaiseDataMemberChanged("BankTitle");
                }
            }
        }

        /// <summary>
        /// CompId is also written by the PayModeCrComp setter. Changing it directly alters which
        /// parent the filter matches.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int CompId
        {
            get
            {
                return _compId;
            }
            set
            {
                if (_compId != value)
                {
                    RaiseDataMemberChanging("CompId");
                    ValidateProperty("CompId", value);
                    _compId = value;
                    RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// IBAN is limited to 50 characters, and SwiftBIC below to 11. Longer values fail
        /// validation.
        /// </summary>
        [DataMember]
        [StringLength(50)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string IBAN
        {
            get
            {
                return _iban;
            }
            set
            {
                if (_iban != value)
                {
                    RaiseDataMemberChanging("IBAN");
                    ValidateProperty("IBAN", value);
                    _iban = value;
                    RaiseDataMemberChanged("IBAN");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? JournHdrId
        {
            get
            {
                return _journHdrId;
            }
            set
            {
                if (_journHdrId != value)
                {
                    RaiseDataMemberChanging("JournHdrId");
                    ValidateProperty("JournHdrId", value);
                    _journHdrId = value;
                    RaiseDataMemberChanged("JournHdrId");
                }
            }
        }

        /// <summary>
        /// The association joins Bank.CompId to PayModeCrComp.CompId. IsForeignKey marks Bank's
        /// CompId as the side that holds the key.
        /// </summary>
        [Association("PayModeCrComp_Bank", "CompId", "CompId", IsForeignKey = true)]
        public PayModeCrComp PayModeCrComp
        {
            get
            {
                // Creates the reference on first read and registers FilterPayModeCrComp as the
                // match rule. After this line the field is never null.
                if ((this._payModeCrComp == null))
                {
                    this._payModeCrComp = new EntityRef<PayModeCrComp>(this, "PayModeCrComp", this.FilterPayModeCrComp);
                }
                return this._payModeCrComp.Entity;
            }
            set
            {
                // Reading through the getter also ensures that _payModeCrComp exists before the
                // later lines dereference it.
                PayModeCrComp previous = this.PayModeCrComp;
                if ((previous != value))
                {
                    this.ValidateProperty("PayModeCrComp", value);
                    // Detaches from the old parent first: it clears the reference and removes this
                    // bank from that parent's Banks collection.
                    if ((previous != null))
                    {
                        this._payModeCrComp.Entity = null;
                        previous.Banks.Remove(this);
                    }
                    // Copies the key before the reference is set. Assigning a parent with CompId 7
                    // makes this bank's CompId 7, and clearing the parent sets it to 0.
                    if ((value != null))
                    {
                        this.CompId = value.CompId;
                    }
                    else
                    {
                        this.CompId = default(int);
                    }
                    // Set after CompId is updated, so the stored entity and FilterPayModeCrComp
                    // agree on the same CompId.
                    this._payModeCrComp.Entity = value;
                    if ((value != null))
                    {
                        // Adds this bank to the new parent's Banks collection so both sides of the
                        // link match.
                        value.Banks.Add(this);
                    }
                    // Raises only PropertyChanged for the reference. The CompId change above
                    // already went through its own Changing/Changed pair.
                    this.RaisePropertyChanged("PayModeCrComp");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string RegNo
        {
            get
            {
                return _regNo;
            }
            set
            {
                if (_regNo != value)
                {
                    RaiseDataMemberChanging("RegNo");
                    ValidateProperty("RegNo", value);
                    _regNo = value;
                    RaiseDataMemberChanged("RegNo");
                }
            }
        }

        [DataMember]
        [StringLength(11)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string SwiftBIC
        {
            get
            {
                return _swiftBIC;
            }
            set
            {
                if (_swiftBIC != value)
                {
                    RaiseDataMemberChanging("SwiftBIC");
                    ValidateProperty("SwiftBIC", value);
                    _swiftBIC = value;
                    RaiseDataMemberChanged("SwiftBIC");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool UseAsCreditor
        {
            get
            {
                return _useAsCreditor;
            }
            set
            {
                if (_useAsCreditor != value)
                {
                    RaiseDataMemberChanging("UseAsCreditor");
                    ValidateProperty("UseAsCreditor", value);
                    _useAsCreditor = value;
                    RaiseDataMemberChanged("UseAsCreditor");
                }
            }
        }

        /// <summary>
        /// The match rule the reference uses: an entity qualifies when its CompId equals this
        /// bank's CompId. For example, CompId 7 matches only parents with CompId 7.
        /// </summary>
        private bool FilterPayModeCrComp(PayModeCrComp entity)
        {
            return (entity.CompId == this.CompId);
        }

        /// <summary>
        /// Gets the identity of this Entity instance. </summary>
        /// <returns>The identity, in the form of an object.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed BankId as the entity's identity.
            return _bankId;
        }

        public override string ToString()
        {
            // Returns BankTitle unchanged.
            return this.BankTitle;
        }
    }
}
