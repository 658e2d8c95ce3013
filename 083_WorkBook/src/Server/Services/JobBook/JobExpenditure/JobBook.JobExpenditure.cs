/*
 * Defines the client-side entity for one row of an expenditure view, identified only by RowId.
 * Every setter ignores an unchanged value, validates the new one, stores it and raises
 * notification. RowId, the sole key, raises plain property change, while the other twenty-three
 * members wrap the write in data-member changing and changed calls. None of the non-key members
 * carries a required, length or concurrency attribute, so each may stay null. GetIdentity returns
 * the RowId value.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// No documentation is currently available for this type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure" +
        "")]
    public sealed class GetJobExpenseAdvancedViewResult : Entity
    {
        /// <summary>
        /// Backing fields; every value type here is nullable except _rowId, so a fresh instance
        /// holds 0 for the key and null everywhere else.
        /// </summary>
        private int? _aid;
        private string _atxt;
        private DateTime? _consMonth;
        private decimal? _consSale;
        private string _currencyCode;
        private int? _currencyID;
        private string _groupName;
        private int? _groupNum;
        private decimal? _invTotal;
        private int? _jobID;
        private decimal? _matSale;
        private decimal? _openAmt;
        private decimal? _partInvRefAmt;
        private decimal? _planConsDiffWithExtExp;
        private decimal? _planSaleWithExtExp;
        private decimal? _price;
        private decimal? _priceConsDiff;
        private decimal? _realUpDown;
        private decimal? _reqSale;
        private int _rowId;
        private int? _rowType;
        private int? _sortOrder;
        private decimal? _timeSale;
        private decimal? _vendsale;

        /// <summary>
        /// The constructor sets nothing, so two new instances both report identity 0 until RowId is
        /// assigned.
        /// </summary>
        public GetJobExpenseAdvancedViewResult()
        {
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        public int? aid
        {
            get
            {
                return this._aid;
            }
            set
            {
                // Lifted int? comparison treats null to 0 as a change that validates and notifies,
                // and 0 to 0 as no change; aid is not a key, so changing it leaves the identity
                // unchanged.
                if ((this._aid != value))
                {
                    this.RaiseDataMemberChanging("aid");
                    this.ValidateProperty("aid", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("aid");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        public string Atxt
        {
            get
            {
                return this._atxt;
            }
            set
            {
                // String != compares contents, so a new but equal string raises nothing. Unlike
                // ATxt on the fetch result, Atxt here has no required or length rule and is not
                // part of the key, so null is accepted.
                if ((this._atxt != value))
                {
                    this.RaiseDataMemberChanging("Atxt");
                    this.ValidateProperty("Atxt", value);
                    this._atxt = value;
                    this.RaiseDataMemberChanged("Atxt");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        public DateTime? ConsMonth
        {
            get
            {
                return this._consMonth;
            }
            set
            {
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different Kind counts as unchanged and the stored Kind stays as it was.
                if ((this._consMonth != value))
                {
                    this.RaiseDataMemberChanging("ConsMonth");
                    this.ValidateProperty("ConsMonth", value);
                    this._consMonth = value;
                    this.RaiseDataMemberChanged("ConsMonth");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        public decimal? ConsSale
        {
            get
            {
                return this._consSale;
            }
            set
            {
                // Decimal equality ignores scale, so setting 1.00 over a stored 1.0 is treated as
                // unchanged and the stored value keeps its single decimal place.
                if ((this._consSale != value))
                {
                    this.RaiseDataMemberChanging("ConsSale");
                    this.ValidateProperty("ConsSale", value);
                    this._consSale = value;
                    this.RaiseDataMemberChanged("ConsSale");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                // CurrencyCode and CurrencyID are set independently, and nothing in this class
                // keeps them consistent, so each is set by the caller.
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
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        public int? CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                // A null CurrencyID stays null rather than becoming 0, and moving between null and
                // 0 raises notifications like any other change.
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
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        public string GroupName
        {
            get
            {
                return this._groupName;
            }
            set
            {
                // GroupName and GroupNum are independent in the same way as the currency pair;
                // neither setter reads or changes the other.
                if ((this._groupName != value))
                {
                    this.RaiseDataMemberChanging("GroupName");
                    this.ValidateProperty("GroupName", value);
                    this._groupName = value;
                    this.RaiseDataMemberChanged("GroupName");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        public int? GroupNum
        {
            get
            {
                return this._groupNum;
            }
            set
            {
                if ((this._groupNum != value))
                {
                    this.RaiseDataMemberChanging("GroupNum");
                    this.ValidateProperty("GroupNum", value);
                    this._groupNum = value;
                    this.RaiseDataMemberChanged("GroupNum");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        public decimal? InvTotal
        {
            get
            {
                return this._invTotal;
            }
            set
            {
                // Each decimal amount is stored exactly as given. No member is derived from
                // another, so totals such as this one are not recalculated when their parts
                // change.
                if ((this._invTotal != value))
                {
                    this.RaiseDataMemberChanging("InvTotal");
                    this.ValidateProperty("InvTotal", value);
                    this._invTotal = value;
                    this.RaiseDataMemberChanged("InvTotal");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        public int? JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // JobID is ordinary data here, not a key, so many rows may carry the same JobID
                // and still be told apart by RowId.
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        public decimal? OpenAmt
        {
            get
            {
                return this._openAmt;
            }
            set
            {
                if ((this._openAmt != value))
                {
                    // OpenAmt may be null, zero or negative; no attribute restricts it, and null
                    // and 0 count as different values.
                    this.RaiseDataMemberChanging("OpenAmt");
                    this.ValidateProperty("OpenAmt", value);
                    this._openAmt = value;
                    this.RaiseDataMemberChanged("OpenAmt");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        public decimal? PartInvRefAmt
        {
            get
            {
                return this._partInvRefAmt;
            }
            set
            {
                if ((this._partInvRefAmt != value))
                {
                    this.RaiseDataMemberChanging("PartInvRefAmt");
                    this.ValidateProperty("PartInvRefAmt", value);
                    this._partInvRefAmt = value;
                    this.RaiseDataMemberChanged("PartInvRefAmt");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        public decimal? PlanConsDiffWithExtExp
        {
            get
            {
                return this._planConsDiffWithExtExp;
            }
            set
            {
                if ((this._planConsDiffWithExtExp != value))
                {
                    // Changing is raised before validation, so listeners hear the change announced
                    // before the new value is checked; the field itself changes only after
                    // validation returns.
                    this.RaiseDataMemberChanging("PlanConsDiffWithExtExp");
                    this.ValidateProperty("PlanConsDiffWithExtExp", value);
                    this._planConsDiffWithExtExp = value;
                    this.RaiseDataMemberChanged("PlanConsDiffWithExtExp");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        public decimal? PlanSaleWithExtExp
        {
            get
            {
                return this._planSaleWithExtExp;
            }
            set
            {
                if ((this._planSaleWithExtExp != value))
                {
                    this.RaiseDataMemberChanging("PlanSaleWithExtExp");
                    this.ValidateProperty("PlanSaleWithExtExp", value);
                    this._planSaleWithExtExp = value;
                    this.RaiseDataMemberChanged("PlanSaleWithExtExp");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        public decimal? price
        {
            get
            {
                return this._price;
            }
            set
            {
                if ((this._price != value))
                {
                    // The lowercase name is passed as written to validation and to both
                    // notifications, so listeners see the name price and not a capitalised form.
                    this.RaiseDataMemberChanging("price");
                    this.ValidateProperty("price", value);
                    this._price = value;
                    this.RaiseDataMemberChanged("price");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        public decimal? PriceConsDiff
        {
            get
            {
                return this._priceConsDiff;
            }
            set
            {
                if ((this._priceConsDiff != value))
                {
                    this.RaiseDataMemberChanging("PriceConsDiff");
                    this.ValidateProperty("PriceConsDiff", value);
                    this._priceConsDiff = value;
                    this.RaiseDataMemberChanged("PriceConsDiff");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        public decimal? RealUpDown
        {
            get
            {
                return this._realUpDown;
            }
            set
            {
                if ((this._realUpDown != value))
                {
                    // No range attribute is declared, so negative values are not rejected by this
                    // member's attributes.
                    this.RaiseDataMemberChanging("RealUpDown");
                    this.ValidateProperty("RealUpDown", value);
                    this._realUpDown = value;
                    this.RaiseDataMemberChanged("RealUpDown");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        public decimal? ReqSale
        {
            get
            {
                return this._reqSale;
            }
            set
            {
                if ((this._reqSale != value))
                {
                    this.RaiseDataMemberChanging("ReqSale");
                    this.ValidateProperty("ReqSale", value);
                    this._reqSale = value;
                    this.RaiseDataMemberChanged("ReqSale");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                // RowId is the only key member and is marked non-editable with an initial value
                // allowed; like the key members of the fetch result, it raises plain property
                // change without the data-member changing and changed calls.
                if ((this._rowId != value))
                {
                    // If validation throws, _rowId keeps its prior value and no notification goes
                    // out.
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        public int? RowType
        {
            get
            {
                return this._rowType;
            }
            set
            {
                if ((this._rowType != value))
                {
                    // RowType is only stored; the class branches on none of its values, and null
                    // stays distinct from 0.
                    this.RaiseDataMemberChanging("RowType");
                    this.ValidateProperty("RowType", value);
                    this._rowType = value;
                    this.RaiseDataMemberChanged("RowType");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        public int? SortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
                if ((this._sortOrder != value))
                {
                    // SortOrder is only stored; the class does no ordering itself, and a null
                    // order is kept as null.
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        public decimal? TimeSale
        {
            get
            {
                return this._timeSale;
            }
            set
            {
                if ((this._timeSale != value))
                {
                    // TimeSale follows the same pattern as the other amounts: compared by value,
                    // validated, stored, then announced.
                    this.RaiseDataMemberChanging("TimeSale");
                    this.ValidateProperty("TimeSale", value);
                    this._timeSale = value;
                    this.RaiseDataMemberChanged("TimeSale");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        public decimal? vendsale
        {
            get
            {
                return this._vendsale;
            }
            set
            {
                if ((this._vendsale != value))
                {
                    // The name vendsale keeps its lowercase form in every notification and
                    // validation string.
                    this.RaiseDataMemberChanging("vendsale");
                    this.ValidateProperty("vendsale", value);
                    this._vendsale = value;
                    this.RaiseDataMemberChanged("vendsale");
                }
            }
        }
        
        /// <summary>
        /// This entity uses a single-value key, so it just returns the value of the RowId property.
        /// 
        /// </summary>
        /// <returns>Value of 'RowId' property.</returns>
        public override object GetIdentity()
        {
            // The int is boxed into the returned object, so the identity is 0 for a row whose
            // RowId was never set and follows RowId whenever it is reassigned.
            return this._rowId;
        }
    }
}
