namespace WorkBook.Server.Services.JobBook.JobPrice
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'Cust' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed class Cust : Entity
    {
        
        private System.Nullable<int> _currencyID;
        
        private int _custId;
        
        private string _custName;
        
        private System.Nullable<int> _lcid;
        
        private bool _quoteAllowChangeExtExpFactor;
        
        private bool _quoteAllowChangeTimeSale;
        
        /// <summary>
        /// Created on first read of ResAccess; matched by CustId, not by a foreign key on this
        /// side.
        /// </summary>
        private EntityRef<ResAccess> _resAccess;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Cust"/> class.
        /// </summary>
        public Cust()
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
                    this.RaiseDataMemberChanging("CurrencyID");
                    // CurrencyID is a plain nullable value here; no currency reference is linked
                    // to it in this class.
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
                    // CustId is the key and also the value FilterResAccess matches on, so it is
                    // fixed once the customer is tracked.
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
                    // Required rejects null or empty names and StringLength limits them to 250
                    // characters.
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
                    // LCID may be null; no range is checked beyond its nullable int type.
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
        /// Gets or sets the 'ResAccess' value.
        /// </summary>
        [Association("Cust_ResAccess", "CustId", "CustId")]
        public ResAccess ResAccess
        {
            get
            {
                if ((this._resAccess == null))
                {
                    this._resAccess = new EntityRef<ResAccess>(this, "ResAccess", this.FilterResAccess);
                }
                return this._resAccess.Entity;
            }
            set
            {
                if ((this.ResAccess != value))
                {
                    // Unlike the Currency association, no key is copied here, because the
                    // association links CustId on both sides rather than a foreign key held by
                    // this entity.
                    this.ValidateProperty("ResAccess", value);
                    var previous = this.ResAccess;
                    if ((previous != null))
                    {
                        // The old ResAccess is cleared before its Cust is nulled so its setter
                        // does not find this customer still linked.
                        this._resAccess.Entity = null;
                        previous.Cust = null;
                    }
                    this._resAccess.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference is set after storing the new value; the equality
                        // check in the other setter then stops repeated assignment.
                        value.Cust = this;
                    }
                    this.RaisePropertyChanged("ResAccess");
                }
            }
        }
        
        /// <summary>
        /// This method returns true if 'resAccess'
        /// satisfies the filter criteria for the 'ResAccess' property; otherwise, false.
        /// </summary>
        /// <param name="resAccess">Target object to be evaluated.</param>
        /// <returns>
        /// Returns true if the target object satisfies the filter for the 'ResAccess' property;
        /// otherwise, false.
        /// </returns>
        private bool FilterResAccess(ResAccess resAccess)
        {
            // ResAccess matches on CustId only, so at most one loaded ResAccess per customer is
            // expected for this single reference.
            return (resAccess.CustId == this.CustId);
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
            return this._custId;
        }
    }
}
