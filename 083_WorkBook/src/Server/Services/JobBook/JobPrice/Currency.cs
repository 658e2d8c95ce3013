namespace WorkBook.Server.Services.JobBook.JobPrice
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'Currency' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed class Currency : Entity
    {
        
        private System.Nullable<int> _currencyID;
        
        private string _currencyName;
        
        private bool _isBlocked;
        
        private string _isoCode;
        
        /// <summary>
        /// This reference is created on first read of JobPrice, not in the constructor.
        /// </summary>
        private EntityRef<JobPrice> _jobPrice;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Currency"/> class.
        /// </summary>
        public Currency()
        {
        }
        
        /// <summary>
        /// Gets the 'CurrencyID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Nullable<int> CurrencyID
        {
            // The key is nullable, so a null CurrencyID is a valid identity here and is matched as
            // such by FilterJobPrice.
            get
            {
                return this._currencyID;
            }
            set
            {
                if ((this._currencyID != value))
                {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CurrencyName
        {
            get
            {
                return this._currencyName;
            }
            set
            {
                if ((this._currencyName != value))
                {
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsBlocked' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                if ((this._isBlocked != value))
                {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsoCode' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(10)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string IsoCode
        {
            get
            {
                return this._isoCode;
            }
            set
            {
                if ((this._isoCode != value))
                {
                    this.RaiseDataMemberChanging("IsoCode");
                    // Required plus StringLength(10) rejects null, empty, or codes longer than ten
                    // characters.
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobPrice' value.
        /// </summary>
        [Association("JobPrice_Currency", "CurrencyID", "CurrencyID", IsForeignKey=true)]
        public JobPrice JobPrice
        {
            get
            {
                if ((this._jobPrice == null))
                {
                    // The filter runs against candidate JobPrice entities to find the one whose
                    // CurrencyID matches this currency.
                    this._jobPrice = new EntityRef<JobPrice>(this, "JobPrice", this.FilterJobPrice);
                }
                return this._jobPrice.Entity;
            }
            set
            {
                if ((this.JobPrice != value))
                {
                    this.ValidateProperty("JobPrice", value);
                    // The old link is cut on both sides first so the previous JobPrice stops
                    // pointing back at this currency.
                    var previous = this.JobPrice;
                    if ((previous != null))
                    {
                        this._jobPrice.Entity = null;
                        previous.Currency = null;
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied from the new JobPrice before the reference is
                        // stored, so key and reference agree; clearing the reference nulls the
                        // key.
                        this.CurrencyID = value.CurrencyID;
                    }
                    else
                    {
                        this.CurrencyID = default(System.Nullable<int>);
                    }
                    this._jobPrice.Entity = value;
                    if ((value != null))
                    {
                        // The reverse side is set last; its setter sees this currency is already
                        // linked and does not loop.
                        value.Currency = this;
                    }
                    this.RaisePropertyChanged("JobPrice");
                }
            }
        }
        
        /// <summary>
        /// This method returns true if 'jobPrice'
        /// satisfies the filter criteria for the 'JobPrice' property; otherwise, false.
        /// </summary>
        /// <param name="jobPrice">Target object to be evaluated.</param>
        /// <returns>
        /// Returns true if the target object satisfies the filter for the 'JobPrice' property;
        /// otherwise, false.
        /// </returns>
        private bool FilterJobPrice(JobPrice jobPrice)
        {
            // Two nulls match each other as well as equal values, so an unsaved currency and a
            // JobPrice with no currency pair up.
            return ((this.CurrencyID == jobPrice.CurrencyID) 
                        || ((jobPrice.CurrencyID == null) 
                        && (this.CurrencyID == null)));
        }
        
        /// <summary>
        /// This method returns an identity for this instance based on it's
        /// key fields (if any). This key allows a client to retrieve a correct reference
        /// to this instance from another object.
        /// </summary>
        /// <returns>
        /// Returns the 'CurrencyID' value.
        /// </returns>
        public override object GetIdentity()
        {
            return this._currencyID;
        }
        
        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        public override string ToString()
        {
            // Convert.ToString turns a null into an empty string, so with IsoCode "EUR" and a null
            // name this gives "EUR - ".
            return (System.Convert.ToString(this.IsoCode) 
                        + (" - " + System.Convert.ToString(this.CurrencyName)));
        }
    }
}
