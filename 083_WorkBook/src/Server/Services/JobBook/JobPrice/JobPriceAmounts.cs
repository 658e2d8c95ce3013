/*
 * Holds the price amounts for one job price line as a change-tracked client entity, keyed by
 * PriceId alone. The amounts are kept in pairs: a base figure such as GrossProfit with a Currency
 * variant, and percentage versions of gross profit and contribution margin. JobCurrencyCode and
 * PriceCurrencyCode travel with the figures as plain strings, and no conversion between the two
 * happens here. Every non-key setter runs the same sequence: skip if the value is unchanged,
 * announce the change, validate, store, then announce completion. The key setter raises only a
 * plain property change, and GetIdentity returns the key to the entity framework that owns
 * instances.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;


    /// <summary>
    /// The data contract namespace must match the namespace used at the other end of the service,
    /// or the serializer will not map these members when reading or writing messages.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed class JobPriceAmounts : Entity
    {

        /// <summary>
        /// Each backing field is written only through its property setter, so change tracking and
        /// validation see every update; amounts start at 0 and the two currency codes start as null
        /// until the entity is filled.
        /// </summary>
        private decimal _contributionMargin;

        private decimal _contributionMarginCurrency;

        private decimal _contributionMarginCurrencyPercent;

        private decimal _contributionMarginPercent;

        private decimal _grossProfit;

        private decimal _grossProfitCurrency;

        private decimal _grossProfitCurrencyPercent;

        private decimal _grossProfitPercent;

        private decimal _hours;

        private string _jobCurrencyCode;

        private string _priceCurrencyCode;

        private int _priceId;

        private decimal _purchase;

        private decimal _revenue;

        private decimal _revenueCurrency;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public JobPriceAmounts()
        {
        }

        /// <summary>
        /// Marked as a data member so the value is serialized and sent with the entity; a property
        /// without this attribute would not cross the service boundary.
        /// </summary>
        [DataMember()]
        public decimal ContributionMargin
        {
            get
            {
                return this._contributionMargin;
            }
            set
            {
                // The equality guard makes assigning the same value a no-op, with no events and no
                // validation; decimal equality ignores trailing zeros, so setting 12.5m when
                // 12.50m is stored raises nothing.
                if ((this._contributionMargin != value))
                {
                    // The changing notification comes before the field is written so the entity
                    // can still see the old value, for example to record original state for change
                    // tracking.
                    this.RaiseDataMemberChanging("ContributionMargin");
                    // ValidateProperty checks the incoming value against the property's attributes
                    // before the field changes, so the stored value is not updated until this call
                    // returns.
                    this.ValidateProperty("ContributionMargin", value);
                    this._contributionMargin = value;
                    // The changed notification comes last so that listeners reading the property
                    // get the new value.
                    this.RaiseDataMemberChanged("ContributionMargin");
                }
            }
        }

        [DataMember()]
        public decimal ContributionMarginCurrency
        {
            get
            {
                return this._contributionMarginCurrency;
            }
            set
            {
                if ((this._contributionMarginCurrency != value))
                {
                    this.RaiseDataMemberChanging("ContributionMarginCurrency");
                    this.ValidateProperty("ContributionMarginCurrency", value);
                    this._contributionMarginCurrency = value;
                    this.RaiseDataMemberChanged("ContributionMarginCurrency");
                }
            }
        }

        [DataMember()]
        public decimal ContributionMarginCurrencyPercent
        {
            get
            {
                return this._contributionMarginCurrencyPercent;
            }
            set
            {
                if ((this._contributionMarginCurrencyPercent != value))
                {
                    this.RaiseDataMemberChanging("ContributionMarginCurrencyPercent");
                    this.ValidateProperty("ContributionMarginCurrencyPercent", value);
                    this._contributionMarginCurrencyPercent = value;
                    this.RaiseDataMemberChanged("ContributionMarginCurrencyPercent");
                }
            }
        }

        [DataMember()]
        public decimal ContributionMarginPercent
        {
            get
            {
                return this._contributionMarginPercent;
            }
            set
            {
                if ((this._contributionMarginPercent != value))
                {
                    this.RaiseDataMemberChanging("ContributionMarginPercent");
                    this.ValidateProperty("ContributionMarginPercent", value);
                    this._contributionMarginPercent = value;
                    this.RaiseDataMemberChanged("ContributionMarginPercent");
                }
            }
        }

        [DataMember()]
        public decimal GrossProfit
        {
            get
            {
                return this._grossProfit;
            }
            set
            {
                if ((this._grossProfit != value))
                {
                    this.RaiseDataMemberChanging("GrossProfit");
                    this.ValidateProperty("GrossProfit", value);
                    this._grossProfit = value;
                    this.RaiseDataMemberChanged("GrossProfit");
                }
            }
        }

        [DataMember()]
        public decimal GrossProfitCurrency
        {
            get
            {
                return this._grossProfitCurrency;
            }
            set
            {
                if ((this._grossProfitCurrency != value))
                {
                    this.RaiseDataMemberChanging("GrossProfitCurrency");
                    this.ValidateProperty("GrossProfitCurrency", value);
                    this._grossProfitCurrency = value;
                    this.RaiseDataMemberChanged("GrossProfitCurrency");
                }
            }
        }

        [DataMember()]
        public decimal GrossProfitCurrencyPercent
        {
            get
            {
                return this._grossProfitCurrencyPercent;
            }
            set
            {
                if ((this._grossProfitCurrencyPercent != value))
                {
                    this.RaiseDataMemberChanging("GrossProfitCurrencyPercent");
                    this.ValidateProperty("GrossProfitCurrencyPercent", value);
                    this._grossProfitCurrencyPercent = value;
                    this.RaiseDataMemberChanged("GrossProfitCurrencyPercent");
                }
            }
        }

        [DataMember()]
        public decimal GrossProfitPercent
        {
            get
            {
                return this._grossProfitPercent;
            }
            set
            {
                if ((this._grossProfitPercent != value))
                {
                    this.RaiseDataMemberChanging("GrossProfitPercent");
                    this.ValidateProperty("GrossProfitPercent", value);
                    this._grossProfitPercent = value;
                    this.RaiseDataMemberChanged("GrossProfitPercent");
                }
            }
        }

        [DataMember()]
        public decimal Hours
        {
            get
            {
                return this._hours;
            }
            set
            {
                // Hours follows the same guard and event order as the money amounts, so assigning
                // 8m over 8.0m is treated as unchanged.
                if ((this._hours != value))
                {
                    this.RaiseDataMemberChanging("Hours");
                    this.ValidateProperty("Hours", value);
                    this._hours = value;
                    this.RaiseDataMemberChanged("Hours");
                }
            }
        }

        [DataMember()]
        public string JobCurrencyCode
        {
            get
            {
                return this._jobCurrencyCode;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string raises
                // nothing, but null and an empty string count as different and do trigger the
                // events.
                if ((this._jobCurrencyCode != value))
                {
                    this.RaiseDataMemberChanging("JobCurrencyCode");
                    this.ValidateProperty("JobCurrencyCode", value);
                    this._jobCurrencyCode = value;
                    this.RaiseDataMemberChanged("JobCurrencyCode");
                }
            }
        }

        [DataMember()]
        public string PriceCurrencyCode
        {
            get
            {
                return this._priceCurrencyCode;
            }
            set
            {
                if ((this._priceCurrencyCode != value))
                {
                    this.RaiseDataMemberChanging("PriceCurrencyCode");
                    this.ValidateProperty("PriceCurrencyCode", value);
                    this._priceCurrencyCode = value;
                    this.RaiseDataMemberChanged("PriceCurrencyCode");
                }
            }
        }

        /// <summary>
        /// This column contains Id for the price line.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int PriceId
        {
            // PriceId is the entity key; [Editable(false, AllowInitialValue=true)] lets it be set
            // when the entity is first populated but not edited afterwards, and
            // [RoundtripOriginal] sends its original value back with updates.
            get
            {
                return this._priceId;
            }
            set
            {
                if ((this._priceId != value))
                {
                    // Unlike the other setters, the key does not raise the data-member changing
                    // and changed notifications; it is validated, stored, and then announced only
                    // as an ordinary property change.
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaisePropertyChanged("PriceId");
                }
            }
        }

        [DataMember()]
        public decimal Purchase
        {
            get
            {
                return this._purchase;
            }
            set
            {
                if ((this._purchase != value))
                {
                    this.RaiseDataMemberChanging("Purchase");
                    this.ValidateProperty("Purchase", value);
                    this._purchase = value;
                    this.RaiseDataMemberChanged("Purchase");
                }
            }
        }

        [DataMember()]
        public decimal Revenue
        {
            get
            {
                return this._revenue;
            }
            set
            {
                if ((this._revenue != value))
                {
                    this.RaiseDataMemberChanging("Revenue");
                    this.ValidateProperty("Revenue", value);
                    this._revenue = value;
                    this.RaiseDataMemberChanged("Revenue");
                }
            }
        }

        [DataMember()]
        public decimal RevenueCurrency
        {
            get
            {
                return this._revenueCurrency;
            }
            set
            {
                if ((this._revenueCurrency != value))
                {
                    this.RaiseDataMemberChanging("RevenueCurrency");
                    this.ValidateProperty("RevenueCurrency", value);
                    this._revenueCurrency = value;
                    this.RaiseDataMemberChanged("RevenueCurrency");
                }
            }
        }

        /// <inheritdoc cref="Entity.GetIdentity()" />
        public override object GetIdentity()
        {
            // Returns the boxed PriceId as the identity that the entity framework uses to tell
            // instances apart, so two instances with the same PriceId are treated as the same
            // entity; new instances all share the default 0 until a key is assigned.
            return this._priceId;
        }
    }
}
