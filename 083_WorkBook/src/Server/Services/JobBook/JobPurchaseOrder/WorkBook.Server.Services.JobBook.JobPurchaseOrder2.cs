/*
 * Holds one read row keyed by ReqId that gathers cost, currency, status icon, title, resource and
 * vendor values. Each non-key setter returns early on an equal value, then raises changing,
 * validates, stores and raises changed, so the base Entity tracks the edit. ReqId instead raises
 * only PropertyChanged, because it is the key and may take only its initial value. ReqStatIcon and
 * VendorName are the only Required members; several strings carry length limits. RoundtripOriginal
 * and ConcurrencyCheck on every member send original values back with updates.
 */
namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'JobReqImportDataView' domain entity. DataContract with an implicit System.Runtime.Serialization contract. Members that are not decorated with a System.Runtime.Serialization attribute are not included in the contract.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed class JobReqImportDataView : Entity
    {
        
        /// <summary>
        /// At most 10 characters under StringLength(10); null passes because the property has no
        /// Required attribute.
        /// </summary>
        private string _currencyCode;
        
        /// <summary>
        /// Limited to 521 characters by its StringLength attribute.
        /// </summary>
        private string _jobText;
        
        /// <summary>
        /// Decimal equality ignores scale, so assigning 1.00 while 1.0 is held counts as unchanged
        /// and raises no events.
        /// </summary>
        private decimal _reqCostCurr;
        
        /// <summary>
        /// Sole key: GetIdentity returns it, so two rows with equal ReqId share one identity even
        /// if their other values differ.
        /// </summary>
        private int _reqId;
        
        /// <summary>
        /// Required and at most 20 characters; Required rejects null, empty and whitespace-only
        /// text by default.
        /// </summary>
        private string _reqStatIcon;
        
        private string _reqTitle;
        
        /// <summary>
        /// An ordinary tracked member, not part of the identity.
        /// </summary>
        private int _resId;
        
        /// <summary>
        /// At most 255 characters; null passes.
        /// </summary>
        private string _ressNavn;
        
        /// <summary>
        /// Required with a 255-character limit, so null, empty and whitespace-only names fail
        /// validation.
        /// </summary>
        private string _vendorName;
        
        public JobReqImportDataView()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyCode' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(10)]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                if ((this._currencyCode != value))
                {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobText' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(521)]
        public string JobText
        {
            get
            {
                return this._jobText;
            }
            set
            {
                if ((this._jobText != value))
                {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReqCostCurr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal ReqCostCurr
        {
            get
            {
                return this._reqCostCurr;
            }
            set
            {
                // Plain decimal, so there is no null case; 0 is the default on a new instance.
                if ((this._reqCostCurr != value))
                {
                    this.RaiseDataMemberChanging("ReqCostCurr");
                    this.ValidateProperty("ReqCostCurr", value);
                    this._reqCostCurr = value;
                    this.RaiseDataMemberChanged("ReqCostCurr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReqId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        public int ReqId
        {
            get
            {
                return this._reqId;
            }
            set
            {
                if ((this._reqId != value))
                {
                    // Validation runs before the write, so a rejected key value never reaches the
                    // field.
                    this.ValidateProperty("ReqId", value);
                    this._reqId = value;
                    // Only PropertyChanged is raised, because key edits bypass the data member
                    // changing and changed pair.
                    this.RaisePropertyChanged("ReqId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReqStatIcon' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(20)]
        public string ReqStatIcon
        {
            get
            {
                return this._reqStatIcon;
            }
            set
            {
                if ((this._reqStatIcon != value))
                {
                    this.RaiseDataMemberChanging("ReqStatIcon");
                    // A null or blank icon fails Required here, as does one longer than 20
                    // characters.
                    this.ValidateProperty("ReqStatIcon", value);
                    this._reqStatIcon = value;
                    this.RaiseDataMemberChanged("ReqStatIcon");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReqTitle' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string ReqTitle
        {
            get
            {
                return this._reqTitle;
            }
            set
            {
                if ((this._reqTitle != value))
                {
                    this.RaiseDataMemberChanging("ReqTitle");
                    // StringLength(255) applies; the title may be null.
                    this.ValidateProperty("ReqTitle", value);
                    this._reqTitle = value;
                    this.RaiseDataMemberChanged("ReqTitle");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                if ((this._resId != value))
                {
                    this.RaiseDataMemberChanging("ResId");
                    // No validation attribute of its own, so any int passes.
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                if ((this._ressNavn != value))
                {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VendorName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(255)]
        public string VendorName
        {
            get
            {
                return this._vendorName;
            }
            set
            {
                if ((this._vendorName != value))
                {
                    this.RaiseDataMemberChanging("VendorName");
                    // The same Required and 255-character checks apply on every change.
                    this.ValidateProperty("VendorName", value);
                    this._vendorName = value;
                    this.RaiseDataMemberChanged("VendorName");
                }
            }
        }
        
        /// <summary>
        /// Computes a key that uniquely identifies this domain object.
        /// </summary>
        public override object GetIdentity()
        {
            // Boxed ReqId; ResId plays no part in identity.
            return this._reqId;
        }
    }
}
