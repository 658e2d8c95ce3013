#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;


    /// <summary>
    /// The 'JobGetActivityExternalPurchaseList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry")]
    public sealed class JobGetActivityExternalPurchaseList : Entity
    {
        
        /// <summary>
        /// These fields are read and written only by the matching properties; a setter stores a new
        /// value only after ValidateProperty has run on it.
        /// </summary>
        private string _actText;
        private int _aId;
        
        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal makes the original ActText travel back to the
        /// server with an update so a concurrent change can be detected; Required makes validation
        /// reject null or empty text.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        public string ActText
        {
            get
            {
                return this._actText;
            }
            set
            {
                // Assigning the value already held does nothing: no validation and no
                // notifications. Setting ActText to "Rent" twice raises the change events once.
                if ((this._actText != value))
                {
                    // Changing is raised before validation and the assignment, Changed after, so
                    // the change is bracketed by the pair; if ValidateProperty throws, Changed is
                    // never raised and the field keeps its old value.
                    this.RaiseDataMemberChanging("ActText");
                    this.ValidateProperty("ActText", value);
                    this._actText = value;
                    this.RaiseDataMemberChanged("ActText");
                }
            }
        }
        
        /// <summary>
        /// AId is the entity key; Editable(false, AllowInitialValue=true) allows it to be set when
        /// the entity is first created but marks later edits as not allowed.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                if ((this._aId != value))
                {
                    // Key setters raise only PropertyChanged rather than the
                    // DataMemberChanging/Changed pair used by the other properties.
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaisePropertyChanged("AId");
                }
            }
        }

        public override string ToString()
        {
            // Calling ToString on the string itself means a null ActText throws
            // NullReferenceException here instead of returning null; an empty string returns
            // empty.
            return ActText.ToString();
        }

        public override object GetIdentity()
        {
            // The boxed AId is the identity RIA Services uses to tell entities apart, so two
            // loaded items with AId 5 count as the same entity.
            return AId;
        }
    }

    /// <summary>
    /// The 'VendInvDtlAccountList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry")]
    public sealed class VendInvDtlAccountList : Entity
    {
        
        private int _accId;
        private string _accNo;
        private string _accText;
        /// <summary>
        /// AccId follows the same key pattern as AId: set once initially, validated, and announced
        /// with PropertyChanged only.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                if ((this._accId != value))
                {
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaisePropertyChanged("AccId");
                }
            }
        }

        /// <summary>
        /// AccNo is required but, unlike the VAT code fields, carries no StringLength limit, so
        /// validation accepts any non-empty length.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        public string AccNo
        {
            get
            {
                return this._accNo;
            }
            set
            {
                if ((this._accNo != value))
                {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        public string AccText
        {
            get
            {
                return this._accText;
            }
            set
            {
                if ((this._accText != value))
                {
                    this.RaiseDataMemberChanging("AccText");
                    this.ValidateProperty("AccText", value);
                    this._accText = value;
                    this.RaiseDataMemberChanged("AccText");
                }
            }
        }

        public override string ToString()
        {
            // Displays the account by AccText, not AccNo; a null AccText throws here.
            return AccText.ToString();
        }

        public override object GetIdentity()
        {
            // Identity comes from AccId alone, so AccNo or AccText changes never affect which
            // entity this is.
            return AccId;
        }
    }

    /// <summary>
    /// The 'ActVat' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry")]
    public sealed class ActVat : Entity
    {
        
        private string _actVatCd;

        private int _actVatId;

        private string _actVatName;

        private int _compId;
        
        /// <summary>
        /// StringLength(10) caps the code: a ten-character value validates, an eleven-character one
        /// is rejected by ValidateProperty before the field is set.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string ActVatCd
        {
            get
            {
                return this._actVatCd;
            }
            set
            {
                if ((this._actVatCd != value))
                {
                    this.RaiseDataMemberChanging("ActVatCd");
                    this.ValidateProperty("ActVatCd", value);
                    this._actVatCd = value;
                    this.RaiseDataMemberChanged("ActVatCd");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ActVatId
        {
            get
            {
                return this._actVatId;
            }
            set
            {
                if ((this._actVatId != value))
                {
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaisePropertyChanged("ActVatId");
                }
            }
        }

        /// <summary>
        /// ActVatName allows up to 255 characters and, being Required, no null or empty value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string ActVatName
        {
            get
            {
                return this._actVatName;
            }
            set
            {
                if ((this._actVatName != value))
                {
                    this.RaiseDataMemberChanging("ActVatName");
                    this.ValidateProperty("ActVatName", value);
                    this._actVatName = value;
                    this.RaiseDataMemberChanged("ActVatName");
                }
            }
        }

        /// <summary>
        /// CompId is an int without Required, so any value including the default 0 passes
        /// validation; it is not part of the key.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        public override string ToString()
        {
            // A null ActVatName makes this throw NullReferenceException.
            return ActVatName.ToString();
        }

        public override object GetIdentity()
        {
            // Identity is ActVatId only; CompId does not take part, so two rows with equal
            // ActVatId but different CompId count as one entity.
            return ActVatId;
        }
    }

    /// <summary>
    /// The 'ArpVat' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry")]
    public sealed class ArpVat : Entity
    {
        
        private string _arpVatCd;
        private int _arpVatId;
        private string _arpVatName;
        private int _compId;
        
        /// <summary>
        /// ArpVat repeats ActVat's layout: a ten-character required code, a key id, a 255-character
        /// required name and an unkeyed CompId.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string ArpVatCd
        {
            get
            {
                return this._arpVatCd;
            }
            set
            {
                if ((this._arpVatCd != value))
                {
                    this.RaiseDataMemberChanging("ArpVatCd");
                    this.ValidateProperty("ArpVatCd", value);
                    this._arpVatCd = value;
                    this.RaiseDataMemberChanged("ArpVatCd");
                }
            }
        }
        
        [DataMember]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ArpVatId
        {
            get
            {
                return this._arpVatId;
            }
            set
            {
                if ((this._arpVatId != value))
                {
                    // As with ActVatId, the key setter skips the DataMemberChanging/Changed pair.
                    this.ValidateProperty("ArpVatId", value);
                    this._arpVatId = value;
                    this.RaisePropertyChanged("ArpVatId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string ArpVatName
        {
            get
            {
                return this._arpVatName;
            }
            set
            {
                if ((this._arpVatName != value))
                {
                    this.RaiseDataMemberChanging("ArpVatName");
                    this.ValidateProperty("ArpVatName", value);
                    this._arpVatName = value;
                    this.RaiseDataMemberChanged("ArpVatName");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        public override string ToString()
        {
            // ToString shows ArpVatName and throws if it is null.
            return ArpVatName.ToString();
        }

        public override object GetIdentity()
        {
            // Identity is ArpVatId alone.
            return ArpVatId;
        }
    }
}
