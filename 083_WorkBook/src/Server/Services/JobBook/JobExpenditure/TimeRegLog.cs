/*
 * Client-side RIA Services entity for a time-registration log record. It holds AId, registered
 * hours, cost and sale amounts with their currency amounts and currency ids, a price list id and
 * lookup date, and the update date, resource and type. Its identity is composite, built from a
 * database-generated ID and a supplied TimeRegRecId, both marked as keys. Value setters return
 * early on unchanged input, then raise changing, validate, store and raise changed, while both key
 * setters use only RaisePropertyChanged. Nothing is computed here; each field holds what the
 * service sends.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class TimeRegLog : Entity
    {
        public TimeRegLog()
        {
        }

        #region Properties

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AId
        {
            get
            {
                return _aId;
            }
            set
            {
                // Returning early on an equal value keeps a repeated assignment of the same AId
                // from marking the record changed.
                if ((_aId != value))
                {
                    RaiseDataMemberChanging("AId");
                    ValidateProperty("AId", value);
                    _aId = value;
                    RaiseDataMemberChanged("AId");
                }
            }
        }
        private int _aId;


        /// <summary>
        /// Cost and CostCurrency are separate stored fields; no conversion between them happens
        /// here.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal Cost
        {
            get
            {
                return _cost;
            }
            set
            {
                // Decimal comparison ignores scale, so assigning 2.50m over 2.5m raises nothing
                // and the old scale is kept.
                if ((_cost != value))
                {
                    RaiseDataMemberChanging("Cost");
                    ValidateProperty("Cost", value);
                    _cost = value;
                    RaiseDataMemberChanged("Cost");
                }
            }
        }
        private decimal _cost;


        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal CostCurrency
        {
            get
            {
                return _costCurrency;
            }
            set
            {
                if ((_costCurrency != value))
                {
                    RaiseDataMemberChanging("CostCurrency");
                    ValidateProperty("CostCurrency", value);
                    _costCurrency = value;
                    RaiseDataMemberChanged("CostCurrency");
                }
            }
        }
        private decimal _costCurrency;


        /// <summary>
        /// No validation attributes, so any int passes ValidateProperty.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CostCurrencyId
        {
            get
            {
                return _costCurrencyId;
            }
            set
            {
                if ((_costCurrencyId != value))
                {
                    RaiseDataMemberChanging("CostCurrencyId");
                    ValidateProperty("CostCurrencyId", value);
                    _costCurrencyId = value;
                    RaiseDataMemberChanged("CostCurrencyId");
                }
            }
        }
        private int _costCurrencyId;


        /// <summary>
        /// One half of the composite key: the database assigns it on insert, and Editable(false,
        /// AllowInitialValue = true) allows only the initial value to be set.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID
        {
            get
            {
                return _id;
            }
            set
            {
                if ((_id != value))
                {
                    // The key setter validates and raises RaisePropertyChanged but skips the
                    // changing/changed pair that the value fields use.
                    ValidateProperty("ID", value);
                    _id = value;
                    RaisePropertyChanged("ID");
                }
            }
        }
        private int _id;


        /// <summary>
        /// A plain int, not an association, so nothing here checks that it names an existing price
        /// list.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PricelistID
        {
            get
            {
                return _pricelistID;
            }
            set
            {
                if ((_pricelistID != value))
                {
                    RaiseDataMemberChanging("PricelistID");
                    ValidateProperty("PricelistID", value);
                    _pricelistID = value;
                    RaiseDataMemberChanged("PricelistID");
                }
            }
        }
        private int _pricelistID;


        /// <summary>
        /// DateTime != compares ticks and ignores Kind, so assigning the same tick count with a
        /// different Kind counts as no change and keeps the stored Kind.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime PriceLookupDate
        {
            get
            {
                return _priceLookupDate;
            }
            set
            {
                if ((_priceLookupDate != value))
                {
                    RaiseDataMemberChanging("PriceLookupDate");
                    ValidateProperty("PriceLookupDate", value);
                    _priceLookupDate = value;
                    RaiseDataMemberChanged("PriceLookupDate");
                }
            }
        }
        private DateTime _priceLookupDate;


        /// <summary>
        /// No range attribute, so zero or negative hours pass validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal RegHrs
        {
            get
            {
                return _regHrs;
            }
            set
            {
                if ((_regHrs != value))
                {
                    RaiseDataMemberChanging("RegHrs");
                    ValidateProperty("RegHrs", value);
                    _regHrs = value;
                    RaiseDataMemberChanged("RegHrs");
                }
            }
        }
        private decimal _regHrs;


        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal Sale
        {
            get
            {
                return _sale;
            }
            set
            {
                if ((_sale != value))
                {
                    RaiseDataMemberChanging("Sale");
                    ValidateProperty("Sale", value);
                    _sale = value;
                    RaiseDataMemberChanged("Sale");
                }
            }
        }
        private decimal _sale;


        /// <summary>
        /// Stored independently of Sale; nothing here converts one into the other.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal SaleCurrency
        {
            get
            {
                return _saleCurrency;
            }
            set
            {
                if ((_saleCurrency != value))
                {
                    RaiseDataMemberChanging("SaleCurrency");
                    ValidateProperty("SaleCurrency", value);
                    _saleCurrency = value;
                    RaiseDataMemberChanged("SaleCurrency");
                }
            }
        }
        private decimal _saleCurrency;


        /// <summary>
        /// Any int is accepted, and it is not tied to CostCurrencyId.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SaleCurrencyId
        {
            get
            {
                return _saleCurrencyId;
            }
            set
            {
                if ((_saleCurrencyId != value))
                {
                    RaiseDataMemberChanging("SaleCurrencyId");
                    ValidateProperty("SaleCurrencyId", value);
                    _saleCurrencyId = value;
                    RaiseDataMemberChanged("SaleCurrencyId");
                }
            }
        }
        private int _saleCurrencyId;


        /// <summary>
        /// Second half of the composite key; unlike ID it is not database-generated, so it holds
        /// whatever the caller or service sets and reads 0 until then.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int TimeRegRecId
        {
            get
            {
                return _timeRegRecId;
            }
            set
            {
                if ((_timeRegRecId != value))
                {
                    ValidateProperty("TimeRegRecId", value);
                    _timeRegRecId = value;
                    RaisePropertyChanged("TimeRegRecId");
                }
            }
        }
        private int _timeRegRecId;


        /// <summary>
        /// Stored as given, with the same tick-only comparison as PriceLookupDate; no code here
        /// stamps it when other fields change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime UpdateDate
        {
            get
            {
                return _updateDate;
            }
            set
            {
                if ((_updateDate != value))
                {
                    RaiseDataMemberChanging("UpdateDate");
                    ValidateProperty("UpdateDate", value);
                    _updateDate = value;
                    RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        private DateTime _updateDate;


        /// <summary>
        /// A plain int that is validated and tracked like the other fields, with no link to a
        /// resource entity.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int UpdateResourceId
        {
            get
            {
                return _updateResourceId;
            }
            set
            {
                if ((_updateResourceId != value))
                {
                    RaiseDataMemberChanging("UpdateResourceId");
                    ValidateProperty("UpdateResourceId", value);
                    _updateResourceId = value;
                    RaiseDataMemberChanged("UpdateResourceId");
                }
            }
        }
        private int _updateResourceId;


        /// <summary>
        /// Any int is accepted; no attribute limits the values.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int UpdateType
        {
            get
            {
                return _updateType;
            }
            set
            {
                if ((_updateType != value))
                {
                    RaiseDataMemberChanging("UpdateType");
                    ValidateProperty("UpdateType", value);
                    _updateType = value;
                    RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        private int _updateType;

        #endregion
        /// <summary>
        /// Builds the identity from ID and TimeRegRecId in that order. For ID 12 and TimeRegRecId
        /// 340 the key is the pair (12, 340), so records that share one half but differ in the
        /// other stay distinct.
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(this._id, this._timeRegRecId);
        }
    }
}
