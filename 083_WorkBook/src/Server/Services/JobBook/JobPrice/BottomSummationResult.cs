/*
 * A client-side entity carrying one row of figures for a price, keyed by PriceId: a required
 * currency code and eight decimal values. Every non-key setter runs the same sequence: an
 * unchanged-value check, the changing notification, validation against the property's attributes,
 * storing, then the changed notification, and the base Entity class tracks changes through these.
 * All ten properties carry RoundtripOriginal and ConcurrencyCheck, so their original values
 * accompany a submitted change and take part in the optimistic concurrency comparison. The key
 * setter raises only a plain property-changed notification, and GetIdentity returns the key so an
 * entity set can tell instances apart.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'BottomSummationResult' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed class BottomSummationResult : Entity
    {
        
        /// <summary>
        /// This field starts as null. Because the setter skips equal values, assigning null to a
        /// fresh instance never reaches ValidateProperty, so the Required check on CurrencyCode is
        /// not run by that assignment.
        /// </summary>
        private string _currencyCode;
        
        /// <summary>
        /// Decimal fields start at 0m, so assigning 0m to a new instance raises no events.
        /// </summary>
        private decimal _pecentOfAmtCM;
        
        private decimal _pecentOfAmtGp;
        
        /// <summary>
        /// This is the key backing field read by GetIdentity; it holds 0 until a value is assigned.
        /// </summary>
        private int _priceId;
        
        private decimal _sumAmtCM;
        
        private decimal _sumAmtGP;
        
        private decimal _sumAmtGrs;
        
        private decimal _sumAmtGrsCurr;
        
        private decimal _sumAmtNetCurr;
        
        private decimal _sumTNum;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BottomSummationResult"/> class.
        /// </summary>
        public BottomSummationResult()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyCode' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                // String != compares contents, so assigning an equal string that was built
                // separately still counts as unchanged.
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
        /// Gets or sets the 'PecentOfAmtCM' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal PecentOfAmtCM
        {
            get
            {
                return this._pecentOfAmtCM;
            }
            set
            {
                // Decimal comparison is by numeric value, so 1.5m and 1.50m compare equal.
                // Replacing one with the other raises no events and keeps the old scale.
                if ((this._pecentOfAmtCM != value))
                {
                    // This is announced before validation and storage so the base entity still
                    // holds the old value when it is notified.
                    this.RaiseDataMemberChanging("PecentOfAmtCM");
                    this.ValidateProperty("PecentOfAmtCM", value);
                    this._pecentOfAmtCM = value;
                    this.RaiseDataMemberChanged("PecentOfAmtCM");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PecentOfAmtGp' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal PecentOfAmtGp
        {
            get
            {
                return this._pecentOfAmtGp;
            }
            set
            {
                if ((this._pecentOfAmtGp != value))
                {
                    this.RaiseDataMemberChanging("PecentOfAmtGp");
                    this.ValidateProperty("PecentOfAmtGp", value);
                    this._pecentOfAmtGp = value;
                    this.RaiseDataMemberChanged("PecentOfAmtGp");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'PriceId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PriceId
        {
            get
            {
                return this._priceId;
            }
            set
            {
                if ((this._priceId != value))
                {
                    // Key changes skip the data-member changing/changed pair and raise only
                    // PropertyChanged, so they are not reported as data-member edits.
                    // Editable(false, AllowInitialValue=true) permits only the initial assignment.
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaisePropertyChanged("PriceId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SumAmtCM' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal SumAmtCM
        {
            get
            {
                return this._sumAmtCM;
            }
            set
            {
                // Because SumAmtCM, like every property here, is marked ConcurrencyCheck, its
                // original value is part of the concurrency comparison when changes are submitted.
                if ((this._sumAmtCM != value))
                {
                    this.RaiseDataMemberChanging("SumAmtCM");
                    this.ValidateProperty("SumAmtCM", value);
                    this._sumAmtCM = value;
                    this.RaiseDataMemberChanged("SumAmtCM");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SumAmtGP' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal SumAmtGP
        {
            get
            {
                return this._sumAmtGP;
            }
            set
            {
                if ((this._sumAmtGP != value))
                {
                    this.RaiseDataMemberChanging("SumAmtGP");
                    this.ValidateProperty("SumAmtGP", value);
                    this._sumAmtGP = value;
                    this.RaiseDataMemberChanged("SumAmtGP");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SumAmtGrs' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal SumAmtGrs
        {
            get
            {
                return this._sumAmtGrs;
            }
            set
            {
                // Each setter writes only its own field and none derives another figure, so
                // setting SumAmtGrs leaves SumAmtGrsCurr and SumAmtNetCurr unchanged.
                if ((this._sumAmtGrs != value))
                {
                    this.RaiseDataMemberChanging("SumAmtGrs");
                    this.ValidateProperty("SumAmtGrs", value);
                    this._sumAmtGrs = value;
                    this.RaiseDataMemberChanged("SumAmtGrs");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SumAmtGrsCurr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal SumAmtGrsCurr
        {
            get
            {
                return this._sumAmtGrsCurr;
            }
            set
            {
                if ((this._sumAmtGrsCurr != value))
                {
                    // ValidateProperty checks the incoming value before the assignment below, so
                    // the field is written only after the property's attributes have been
                    // evaluated.
                    this.RaiseDataMemberChanging("SumAmtGrsCurr");
                    this.ValidateProperty("SumAmtGrsCurr", value);
                    this._sumAmtGrsCurr = value;
                    this.RaiseDataMemberChanged("SumAmtGrsCurr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SumAmtNetCurr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal SumAmtNetCurr
        {
            get
            {
                return this._sumAmtNetCurr;
            }
            set
            {
                if ((this._sumAmtNetCurr != value))
                {
                    this.RaiseDataMemberChanging("SumAmtNetCurr");
                    this.ValidateProperty("SumAmtNetCurr", value);
                    this._sumAmtNetCurr = value;
                    this.RaiseDataMemberChanged("SumAmtNetCurr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SumTNum' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal SumTNum
        {
            get
            {
                return this._sumTNum;
            }
            set
            {
                if ((this._sumTNum != value))
                {
                    // This is the same guard, notify, validate, store, notify order as the other
                    // setters. Keeping RaiseDataMemberChanging first means the base entity is told
                    // before the stored value changes.
                    this.RaiseDataMemberChanging("SumTNum");
                    this.ValidateProperty("SumTNum", value);
                    this._sumTNum = value;
                    this.RaiseDataMemberChanged("SumTNum");
                }
            }
        }
        
        /// <summary>
        /// This method returns an identity for this instance based on it's
        /// key fields (if any). This key allows a client to retrieve a correct reference
        /// to this instance from another object.
        /// </summary>
        /// <returns>
        /// Returns the 'PriceId' value.
        /// </returns>
        public override object GetIdentity()
        {
            // This returns PriceId boxed, so two results with PriceId 7 report equal identities
            // and an entity set can match them by key.
            return this._priceId;
        }
    }
}
