/*
 * Flat entity keyed by CurrencyID, with no associations, that carries a currency's name, ISO code,
 * a nullable rate and its ValidFrom date, plus an IsMissingRate flag. Each setter returns early on
 * an unchanged value; otherwise it validates, stores and notifies. Non-key members use
 * RaiseDataMemberChanging/Changed so change tracking sees them, while the CurrencyID key raises
 * only PropertyChanged. GetIdentity returns CurrencyID, so rows with the same CurrencyID resolve
 * to the same identity in an entity set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Runtime.Serialization;


namespace WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions
{
    /// <summary>
    /// The 'LatestCurrencyRateTable' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions")]
    public sealed class LatestCurrencyRateTable : Entity
    {
        
        /// <summary>
        /// Backing field for the key, which is also the identity. Editable(false,
        /// AllowInitialValue=true) on the property permits an initial value but no later edits.
        /// </summary>
        private int _currencyID;
        private string _currencyName;
        private decimal? _currencyRate;
        private bool _isMissingRate;
        private string _isoCode;
        private DateTime? _validFrom;
        /// <summary>
        /// Initializes a new instance of the <see cref="LatestCurrencyRateTable"/> class.
        /// </summary>
        public LatestCurrencyRateTable()
        {
        }
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                if ((this._currencyID != value))
                {
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaisePropertyChanged("CurrencyID");
                }
            }
        }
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
        /// The rate is nullable decimal and is compared with lifted !=. Changing null to 0 counts
        /// as a change and raises the events; setting null over null does not.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CurrencyRate
        {
            get
            {
                return this._currencyRate;
            }
            set
            {
                if ((this._currencyRate != value))
                {
                    this.RaiseDataMemberChanging("CurrencyRate");
                    this.ValidateProperty("CurrencyRate", value);
                    this._currencyRate = value;
                    this.RaiseDataMemberChanged("CurrencyRate");
                }
            }
        }
        /// <summary>
        /// Unlike the other members, IsMissingRate has no ConcurrencyCheck. Its original value is
        /// still sent back through RoundtripOriginal, but it is not one of the values compared for
        /// concurrency.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool IsMissingRate
        {
            get
            {
                return this._isMissingRate;
            }
            set
            {
                if ((this._isMissingRate != value))
                {
                    this.RaiseDataMemberChanging("IsMissingRate");
                    this.ValidateProperty("IsMissingRate", value);
                    this._isMissingRate = value;
                    this.RaiseDataMemberChanged("IsMissingRate");
                }
            }
        }
        [DataMember()]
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
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        /// <summary>
        /// Nullable, so a row can carry no ValidFrom date; the same early return on equal values
        /// applies.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? ValidFrom
        {
            get
            {
                return this._validFrom;
            }
            set
            {
                if ((this._validFrom != value))
                {
                    this.RaiseDataMemberChanging("ValidFrom");
                    this.ValidateProperty("ValidFrom", value);
                    this._validFrom = value;
                    this.RaiseDataMemberChanged("ValidFrom");
                }
            }
        }
        /// <summary>
        /// Returns the value of the key for this instance.
        /// This value can be used as a key in a map and is suitable for change tracking.
        /// </summary>
        /// <returns>
        /// An object that is the key for this instance.
        /// </returns>
        public override object GetIdentity()
        {
            // Identity is the CurrencyID key, boxed as an object.
            return _currencyID;
        }
    }
}
