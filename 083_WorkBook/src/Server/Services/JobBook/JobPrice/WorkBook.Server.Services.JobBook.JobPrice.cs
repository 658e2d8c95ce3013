/*
 * Defines a client-side WCF RIA Services entity that holds one row of nullable numeric, text, flag
 * and currency values, plus an integer key. Each property keeps its value in a private backing
 * field. When a property is set to a different value, the setter routes the change through the
 * Entity base class, so change tracking, validation and change notification stay in step. The
 * integer ID is the entity key, and GetIdentity returns it so the framework can tell instances
 * apart. The ID setter takes a lighter path than the other setters. The DataContract namespace on
 * the class decides the serialized names, so the serializer on both ends must agree on it.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Client proxy for the 'JobPrepareWorkTableMaterialCopyResult' entity.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed class JobPrepareWorkTableMaterialCopyResult : Entity
    {
        /// <summary>
        /// Backing fields for the properties below. All of them except _id are nullable types or
        /// strings, so null is a normal stored value here and is not the same as zero.
        /// </summary>
        private int? _aid;
        private string _atxt;
        private string _currencyCode;
        private int? _currencyId;
        private decimal? _extCost;
        private decimal? _extProfit;
        private decimal? _extSale;
        private decimal? _hrsCost;
        private decimal? _hrsSale;
        private decimal? _hrsTotal;
        /// <summary>
        /// _id is a plain int, so a new instance starts with key 0 until a value is assigned or
        /// deserialized.
        /// </summary>
        private int _id;
        private int? _isOutput;
        private int? _lineNum;
        private int? _matCalcId;
        private decimal? _matCost;
        private decimal? _matProfit;
        private decimal? _matSale;
        private string _phsName;
        private int? _phsNo;
        private bool? _priceOrInvoice;
        private int? _priceOrInvoiceId;
        private decimal? _units;
        /// <summary>
        /// Each [DataMember] property is part of the serialized contract, and the property name is
        /// the wire name, so renaming one changes what is exchanged.
        /// </summary>
        [DataMember]
        public int? Aid
        {
            get
            {
                return this._aid;
            }
            set
            {
                // The nullable comparison is lifted: null equals null, and a value never equals
                // null. Setting the same value again, including null over null, raises no events
                // and records no change.
                if ((this._aid != value))
                {
                    // Raised before the field changes, so the base Entity can capture the original
                    // state for change tracking before the first edit.
                    this.RaiseDataMemberChanging("Aid");
                    // Runs the validation rules declared for the member. If it throws, the field
                    // keeps its old value, although the changing notification above has already
                    // been raised.
                    this.ValidateProperty("Aid", value);
                    this._aid = value;
                    // Raised only after the assignment, so listeners that read Aid see the new
                    // value.
                    this.RaiseDataMemberChanged("Aid");
                }
            }
        }
        [DataMember()]
        public string Atxt
        {
            get
            {
                return this._atxt;
            }
            set
            {
                // Strings compare by value and case-sensitively, so "abc" replacing "ABC" counts
                // as a change and goes through the full notify-and-validate sequence.
                if ((this._atxt != value))
                {
                    this.RaiseDataMemberChanging("Atxt");
                    this.ValidateProperty("Atxt", value);
                    this._atxt = value;
                    this.RaiseDataMemberChanged("Atxt");
                }
            }
        }
        [DataMember()]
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
        [DataMember]
        public int? CurrencyId
        {
            get
            {
                return this._currencyId;
            }
            set
            {
                if ((this._currencyId != value))
                {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        [DataMember]
        public decimal? ExtCost
        {
            get
            {
                return this._extCost;
            }
            set
            {
                // Decimal equality ignores trailing zeros. If _extCost holds 5.0m and 5.00m is
                // assigned, the two compare equal, so the stored scale stays 5.0 and no change is
                // recorded.
                if ((this._extCost != value))
                {
                    this.RaiseDataMemberChanging("ExtCost");
                    this.ValidateProperty("ExtCost", value);
                    this._extCost = value;
                    this.RaiseDataMemberChanged("ExtCost");
                }
            }
        }
        [DataMember]
        public decimal? ExtProfit
        {
            get
            {
                return this._extProfit;
            }
            set
            {
                if ((this._extProfit != value))
                {
                    this.RaiseDataMemberChanging("ExtProfit");
                    this.ValidateProperty("ExtProfit", value);
                    this._extProfit = value;
                    this.RaiseDataMemberChanged("ExtProfit");
                }
            }
        }
        [DataMember]
        public decimal? ExtSale
        {
            get
            {
                return this._extSale;
            }
            set
            {
                if ((this._extSale != value))
                {
                    this.RaiseDataMemberChanging("ExtSale");
                    this.ValidateProperty("ExtSale", value);
                    this._extSale = value;
                    this.RaiseDataMemberChanged("ExtSale");
                }
            }
        }
        [DataMember]
        public decimal? HrsCost
        {
            get
            {
                return this._hrsCost;
            }
            set
            {
                if ((this._hrsCost != value))
                {
                    this.RaiseDataMemberChanging("HrsCost");
                    this.ValidateProperty("HrsCost", value);
                    this._hrsCost = value;
                    this.RaiseDataMemberChanged("HrsCost");
                }
            }
        }
        [DataMember]
        public decimal? HrsSale
        {
            get
            {
                return this._hrsSale;
            }
            set
            {
                if ((this._hrsSale != value))
                {
                    this.RaiseDataMemberChanging("HrsSale");
                    this.ValidateProperty("HrsSale", value);
                    this._hrsSale = value;
                    this.RaiseDataMemberChanged("HrsSale");
                }
            }
        }
        [DataMember]
        public decimal? HrsTotal
        {
            get
            {
                return this._hrsTotal;
            }
            set
            {
                if ((this._hrsTotal != value))
                {
                    this.RaiseDataMemberChanging("HrsTotal");
                    this.ValidateProperty("HrsTotal", value);
                    this._hrsTotal = value;
                    this.RaiseDataMemberChanged("HrsTotal");
                }
            }
        }
        /// <summary>
        /// The key member. RoundtripOriginal sends its original value back with submitted changes.
        /// Editable(false, AllowInitialValue=true) makes it read-only apart from its initial value,
        /// and ValidateProperty in the setter applies that rule.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // Unlike every other setter in this class, this one raises no
                // DataMemberChanging/DataMemberChanged pair, only RaisePropertyChanged. Assigning
                // the key therefore notifies bindings without going through the data-member change
                // path the other properties use.
                if ((this._id != value))
                {
                    // Validation still runs before the assignment, so a rejected key leaves _id
                    // unchanged.
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        [DataMember]
        public int? IsOutput
        {
            get
            {
                return this._isOutput;
            }
            set
            {
                if ((this._isOutput != value))
                {
                    this.RaiseDataMemberChanging("IsOutput");
                    this.ValidateProperty("IsOutput", value);
                    this._isOutput = value;
                    this.RaiseDataMemberChanged("IsOutput");
                }
            }
        }
        [DataMember]
        public int? LineNum
        {
            get
            {
                return this._lineNum;
            }
            set
            {
                if ((this._lineNum != value))
                {
                    this.RaiseDataMemberChanging("LineNum");
                    this.ValidateProperty("LineNum", value);
                    this._lineNum = value;
                    this.RaiseDataMemberChanged("LineNum");
                }
            }
        }
        [DataMember]
        public int? MatCalcId
        {
            get
            {
                return this._matCalcId;
            }
            set
            {
                if ((this._matCalcId != value))
                {
                    this.RaiseDataMemberChanging("MatCalcId");
                    this.ValidateProperty("MatCalcId", value);
                    this._matCalcId = value;
                    this.RaiseDataMemberChanged("MatCalcId");
                }
            }
        }
        [DataMember]
        public decimal? MatCost
        {
            get
            {
                return this._matCost;
            }
            set
            {
                if ((this._matCost != value))
                {
                    this.RaiseDataMemberChanging("MatCost");
                    this.ValidateProperty("MatCost", value);
                    this._matCost = value;
                    this.RaiseDataMemberChanged("MatCost");
                }
            }
        }
        [DataMember]
        public decimal? MatProfit
        {
            get
            {
                return this._matProfit;
            }
            set
            {
                if ((this._matProfit != value))
                {
                    this.RaiseDataMemberChanging("MatProfit");
                    this.ValidateProperty("MatProfit", value);
                    this._matProfit = value;
                    this.RaiseDataMemberChanged("MatProfit");
                }
            }
        }
        [DataMember]
        public decimal? MatSale
        {
            get
            {
                return this._matSale;
            }
            set
            {
                if ((this._matSale != value))
                {
                    this.RaiseDataMemberChanging("MatSale");
                    this.ValidateProperty("MatSale", value);
                    this._matSale = value;
                    this.RaiseDataMemberChanged("MatSale");
                }
            }
        }
        [DataMember()]
        public string PhsName
        {
            get
            {
                return this._phsName;
            }
            set
            {
                // Null and the empty string are different here, so replacing null with "" raises
                // the full change sequence.
                if ((this._phsName != value))
                {
                    this.RaiseDataMemberChanging("PhsName");
                    this.ValidateProperty("PhsName", value);
                    this._phsName = value;
                    this.RaiseDataMemberChanged("PhsName");
                }
            }
        }
        [DataMember]
        public int? PhsNo
        {
            get
            {
                return this._phsNo;
            }
            set
            {
                if ((this._phsNo != value))
                {
                    this.RaiseDataMemberChanging("PhsNo");
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                }
            }
        }
        [DataMember]
        public bool? PriceOrInvoice
        {
            get
            {
                return this._priceOrInvoice;
            }
            set
            {
                // A bool? has three states. Moving between null and false counts as a change
                // because null != false.
                if ((this._priceOrInvoice != value))
                {
                    this.RaiseDataMemberChanging("PriceOrInvoice");
                    this.ValidateProperty("PriceOrInvoice", value);
                    this._priceOrInvoice = value;
                    this.RaiseDataMemberChanged("PriceOrInvoice");
                }
            }
        }
        [DataMember]
        public int? PriceOrInvoiceId
        {
            get
            {
                return this._priceOrInvoiceId;
            }
            set
            {
                // Assigning 0 where the field holds null is a change, because a lifted comparison
                // never treats null as equal to 0.
                if ((this._priceOrInvoiceId != value))
                {
                    this.RaiseDataMemberChanging("PriceOrInvoiceId");
                    this.ValidateProperty("PriceOrInvoiceId", value);
                    this._priceOrInvoiceId = value;
                    this.RaiseDataMemberChanged("PriceOrInvoiceId");
                }
            }
        }
        [DataMember]
        public decimal? Units
        {
            get
            {
                return this._units;
            }
            set
            {
                // The same guard as the other decimal properties applies: 1m and 1.0m compare
                // equal, so re-setting Units with only a different scale is ignored.
                if ((this._units != value))
                {
                    this.RaiseDataMemberChanging("Units");
                    this.ValidateProperty("Units", value);
                    this._units = value;
                    this.RaiseDataMemberChanged("Units");
                }
            }
        }
        /// <summary>
        /// Supplies the identity the framework uses to tell entity instances apart. It is built
        /// only from ID, so two instances with the same ID share one identity whatever their other
        /// values.
        /// </summary>
        public override object GetIdentity()
        {
            // ID is a value type, so the identity returned is a boxed int, and comparing
            // identities relies on value equality rather than reference equality.
            return this._id;
        }
    }
}
