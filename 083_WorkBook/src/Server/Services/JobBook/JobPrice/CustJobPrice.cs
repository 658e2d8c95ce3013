/*
 * A client-side entity keyed by CustId that holds a required customer name, a nullable currency
 * ID, a nullable LCID and two boolean flags. Each non-key setter ignores equal values, then raises
 * the changing notification, validates against the property's attributes, stores the value and
 * raises the changed notification; these are the hooks the base Entity class uses to track
 * changes. Every property is marked RoundtripOriginal and ConcurrencyCheck, so original values go
 * back with submitted changes and are compared for concurrency. The key setter raises only a plain
 * property-changed notification, and GetIdentity hands the key to the entity set.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'CustJobPrice' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed class CustJobPrice : Entity
    {
        
        /// <summary>
        /// Null is a valid value here. Nullable != treats null and null as equal but null and 0 as
        /// different, so changing null to 0 raises both notifications.
        /// </summary>
        private System.Nullable<int> _currencyID;
        
        private int _custId;
        
        /// <summary>
        /// The CustName attributes make this value required and limit it to 250 characters, and the
        /// setter checks both through ValidateProperty.
        /// </summary>
        private string _custName;
        
        private System.Nullable<int> _lcid;
        
        /// <summary>
        /// Booleans start false, so assigning false to a fresh instance raises no events.
        /// </summary>
        private bool _quoteAllowChangeExtExpFactor;
        
        private bool _quoteAllowChangeTimeSale;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CustJobPrice"/> class.
        /// </summary>
        public CustJobPrice()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                if ((this._currencyID != value))
                {
                    // The notification comes before validation and storage, so the base entity is
                    // told while the old value is still in place.
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'CustId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                if ((this._custId != value))
                {
                    // The key setter skips the data-member changing/changed pair and raises only
                    // PropertyChanged. Editable(false, AllowInitialValue=true) allows the first
                    // value and marks later edits as not allowed.
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    // A 251-character name exceeds StringLength(250) and fails here. An empty
                    // string passes the != guard when replacing null but is rejected by Required,
                    // whose default disallows empty strings.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LCID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> LCID
        {
            get
            {
                return this._lcid;
            }
            set
            {
                if ((this._lcid != value))
                {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'QuoteAllowChangeExtExpFactor' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool QuoteAllowChangeExtExpFactor
        {
            get
            {
                return this._quoteAllowChangeExtExpFactor;
            }
            set
            {
                if ((this._quoteAllowChangeExtExpFactor != value))
                {
                    this.RaiseDataMemberChanging("QuoteAllowChangeExtExpFactor");
                    this.ValidateProperty("QuoteAllowChangeExtExpFactor", value);
                    this._quoteAllowChangeExtExpFactor = value;
                    this.RaiseDataMemberChanged("QuoteAllowChangeExtExpFactor");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'QuoteAllowChangeTimeSale' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool QuoteAllowChangeTimeSale
        {
            get
            {
                return this._quoteAllowChangeTimeSale;
            }
            set
            {
                if ((this._quoteAllowChangeTimeSale != value))
                {
                    this.RaiseDataMemberChanging("QuoteAllowChangeTimeSale");
                    this.ValidateProperty("QuoteAllowChangeTimeSale", value);
                    this._quoteAllowChangeTimeSale = value;
                    this.RaiseDataMemberChanged("QuoteAllowChangeTimeSale");
                }
            }
        }
        
        /// <summary>
        /// This method returns an identity for this instance based on it's
        /// key fields (if any). This key allows a client to retrieve a correct reference
        /// to this instance from another object.
        /// </summary>
        /// <returns>
        /// Returns the 'CustId' value.
        /// </returns>
        public override object GetIdentity()
        {
            // This returns CustId boxed, so instances with CustId 12 report equal identities and
            // an entity set can match them by key.
            return this._custId;
        }
    }
}
